using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Pickup and delivery.
    /// </summary>
    public partial class frmSetUp_BS_Services_PickupAndDelivery : Form
    {
        public frmSetUp_BS_Services_PickupAndDelivery()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

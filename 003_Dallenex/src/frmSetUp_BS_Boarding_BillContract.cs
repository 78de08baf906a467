using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Bill contract.
    /// </summary>
    public partial class frmSetUp_BS_Boarding_BillContract : Form
    {
        public frmSetUp_BS_Boarding_BillContract()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Outside services.
    /// </summary>
    public partial class frmSetUp_BS_Services_AllServices : Form
    {
        public frmSetUp_BS_Services_AllServices()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

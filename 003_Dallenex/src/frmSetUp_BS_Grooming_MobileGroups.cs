using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Mobile grooming groups.
    /// </summary>
    public partial class frmSetUp_BS_Grooming_MobileGroups : Form
    {
        public frmSetUp_BS_Grooming_MobileGroups()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Daycare preferred group.
    /// </summary>
    public partial class frmSetUp_BS_Daycare_AssignPreferredGroup : Form
    {
        public frmSetUp_BS_Daycare_AssignPreferredGroup()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

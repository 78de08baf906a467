using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Training groups and options.
    /// </summary>
    public partial class frmSetUp_BS_Training_GroupsAndOptions : Form
    {
        public frmSetUp_BS_Training_GroupsAndOptions()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Training class scheduler.
    /// </summary>
    public partial class frmSetUp_BS_Training_ClassScheduler : Form
    {
        public frmSetUp_BS_Training_ClassScheduler()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

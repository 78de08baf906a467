using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Grooming services.
    /// </summary>
    public partial class frmSetUp_BS_Grooming_Services : Form
    {
        public frmSetUp_BS_Grooming_Services()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

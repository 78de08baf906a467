using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Grooming rates.
    /// </summary>
    public partial class frmSetUp_BS_Grooming_Rates : Form
    {
        public frmSetUp_BS_Grooming_Rates()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

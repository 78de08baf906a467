using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Diet and medication.
    /// </summary>
    public partial class frmSetUp_BS_DietAndMedication : Form
    {
        public frmSetUp_BS_DietAndMedication()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

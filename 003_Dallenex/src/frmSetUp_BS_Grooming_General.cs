using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Grooming general options.
    /// </summary>
    public partial class frmSetUp_BS_Grooming_General : Form
    {
        public frmSetUp_BS_Grooming_General()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

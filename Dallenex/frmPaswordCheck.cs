using System;
using System.Windows.Forms;

namespace Dallenex
{
    /// <summary>
    /// Asks for a password. The callers show it as a dialog and then compare the static Password
    /// with the password their action needs; closing without OK leaves Password empty.
    /// </summary>
    public partial class frmPaswordCheck : Form
    {
        public static string Password = "";

        public frmPaswordCheck()
        {
            InitializeComponent();
            Password = "";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Password = txtPassword.Text;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Password = "";
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}

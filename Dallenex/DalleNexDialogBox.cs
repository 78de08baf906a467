using System;
using System.Windows.Forms;

namespace Dallenex
{
    /// <summary>
    /// A small input box: a caption, a prompt and a text box filled with the current value.
    /// OK leaves the text in the static returnValue; Cancel (or closing) leaves it null.
    /// </summary>
    public partial class DalleNexDialogBox : Form
    {
        public static string returnValue;

        public DalleNexDialogBox(string caption, string prompt, string value)
        {
            InitializeComponent();
            returnValue = null;
            Text = caption;
            lblPrompt.Text = prompt;
            txtValue.Text = value;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            returnValue = txtValue.Text;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            returnValue = null;
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}

using System;
using System.Windows.Forms;

namespace Dallenex
{
    /// <summary>
    /// The webcam screen (Type 0 the kennel logo, 1 the client's photo, 2 pet ID's photo). The
    /// webcam is a device this build has no driver for: the screen reports that no camera was
    /// found and takes no picture, so the stored picture stays as it is.
    /// </summary>
    public partial class frmWebCame : Form
    {
        private readonly int Type;
        private readonly int ID;

        public frmWebCame(int Type, int ID)
        {
            InitializeComponent();
            this.Type = Type;
            this.ID = ID;
        }

        private void frmWebCame_Load(object sender, EventArgs e)
        {
            lblTarget.Text = Type == 0 ? "Kennel logo" : Type == 1 ? "Client photo" : "Pet photo";
            cboCamera.Items.Clear();
            lblStatus.Text = "No camera was found.";
            btnCapture.Enabled = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

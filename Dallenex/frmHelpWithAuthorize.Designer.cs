namespace Dallenex
{
    partial class frmHelpWithAuthorize
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblHelp = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Location = new System.Drawing.Point(12, 12);
            this.lblHelp.Size = new System.Drawing.Size(436, 120);
            this.Controls.Add(this.lblHelp);
            this.btnClose.Name = "btnClose";
            this.btnClose.Location = new System.Drawing.Point(350, 150);
            this.btnClose.Size = new System.Drawing.Size(95, 30);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.Controls.Add(this.btnClose);
            this.Load += new System.EventHandler(this.frmHelpWithAuthorize_Load);

            this.ClientSize = new System.Drawing.Size(460, 200);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHelpWithAuthorize";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Card payments help";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblHelp;
        private System.Windows.Forms.Button btnClose;
    }
}

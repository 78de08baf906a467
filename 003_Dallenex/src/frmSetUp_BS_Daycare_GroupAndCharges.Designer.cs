namespace Dallenex
{
    partial class frmSetUp_BS_Daycare_GroupAndCharges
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
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // btnClose
            this.btnClose.Location = new System.Drawing.Point(480, 420);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 30);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // frmSetUp_BS_Daycare_GroupAndCharges
            this.ClientSize = new System.Drawing.Size(600, 465);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetUp_BS_Daycare_GroupAndCharges";
            this.Text = "Daycare groups and charges";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnClose;
    }
}

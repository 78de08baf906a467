namespace Dallenex
{
    partial class frmConfiguration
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
            this.lblPrinter = new System.Windows.Forms.Label();
            this.cboPrinter = new System.Windows.Forms.ComboBox();
            this.lblPort = new System.Windows.Forms.Label();
            this.cboPort = new System.Windows.Forms.ComboBox();
            this.lblDrawer = new System.Windows.Forms.Label();
            this.lblDrawerStatus = new System.Windows.Forms.Label();
            this.btnTestDrawer = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lblPrinter.Name = "lblPrinter";
            this.lblPrinter.Location = new System.Drawing.Point(12, 15);
            this.lblPrinter.Size = new System.Drawing.Size(130, 22);
            this.lblPrinter.Text = "Receipt printer";
            this.Controls.Add(this.lblPrinter);
            this.cboPrinter.Name = "cboPrinter";
            this.cboPrinter.Location = new System.Drawing.Point(150, 12);
            this.cboPrinter.Size = new System.Drawing.Size(270, 24);
            this.Controls.Add(this.cboPrinter);
            this.lblPort.Name = "lblPort";
            this.lblPort.Location = new System.Drawing.Point(12, 47);
            this.lblPort.Size = new System.Drawing.Size(130, 22);
            this.lblPort.Text = "Pole display port";
            this.Controls.Add(this.lblPort);
            this.cboPort.Name = "cboPort";
            this.cboPort.Location = new System.Drawing.Point(150, 44);
            this.cboPort.Size = new System.Drawing.Size(270, 24);
            this.Controls.Add(this.cboPort);
            this.lblDrawer.Name = "lblDrawer";
            this.lblDrawer.Location = new System.Drawing.Point(12, 80);
            this.lblDrawer.Size = new System.Drawing.Size(130, 22);
            this.lblDrawer.Text = "Cash drawer";
            this.Controls.Add(this.lblDrawer);
            this.lblDrawerStatus.Name = "lblDrawerStatus";
            this.lblDrawerStatus.Location = new System.Drawing.Point(150, 80);
            this.lblDrawerStatus.Size = new System.Drawing.Size(270, 40);
            this.lblDrawerStatus.Text = "";
            this.Controls.Add(this.lblDrawerStatus);
            this.btnTestDrawer.Name = "btnTestDrawer";
            this.btnTestDrawer.Location = new System.Drawing.Point(150, 130);
            this.btnTestDrawer.Size = new System.Drawing.Size(130, 30);
            this.btnTestDrawer.Text = "Test drawer";
            this.btnTestDrawer.Click += new System.EventHandler(this.btnTestDrawer_Click);
            this.Controls.Add(this.btnTestDrawer);
            this.btnClose.Name = "btnClose";
            this.btnClose.Location = new System.Drawing.Point(300, 185);
            this.btnClose.Size = new System.Drawing.Size(120, 30);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.Controls.Add(this.btnClose);
            this.Load += new System.EventHandler(this.frmConfiguration_Load);

            this.ClientSize = new System.Drawing.Size(440, 230);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfiguration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Point of sale devices";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblPrinter;
        private System.Windows.Forms.ComboBox cboPrinter;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.ComboBox cboPort;
        private System.Windows.Forms.Label lblDrawer;
        private System.Windows.Forms.Label lblDrawerStatus;
        private System.Windows.Forms.Button btnTestDrawer;
        private System.Windows.Forms.Button btnClose;
    }
}

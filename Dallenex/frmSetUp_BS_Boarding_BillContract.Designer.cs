namespace Dallenex
{
    partial class frmSetUp_BS_Boarding_BillContract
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
            this.lblContract = new System.Windows.Forms.Label();
            this.txtContract = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // lblContract
            this.lblContract.Location = new System.Drawing.Point(10, 10);
            this.lblContract.Name = "lblContract";
            this.lblContract.Size = new System.Drawing.Size(540, 23);
            this.lblContract.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblContract.Text = "Text printed on the boarding bill / contract (up to 500 characters)";
            // txtContract
            this.txtContract.Location = new System.Drawing.Point(10, 40);
            this.txtContract.Name = "txtContract";
            this.txtContract.Size = new System.Drawing.Size(540, 230);
            this.txtContract.Multiline = true;
            this.txtContract.MaxLength = 500;
            // btnSave
            this.btnSave.Location = new System.Drawing.Point(340, 285);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 28);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // btnClose
            this.btnClose.Location = new System.Drawing.Point(450, 285);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 28);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // frmSetUp_BS_Boarding_BillContract
            this.ClientSize = new System.Drawing.Size(560, 330);
            this.Controls.Add(this.lblContract);
            this.Controls.Add(this.txtContract);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetUp_BS_Boarding_BillContract";
            this.Text = "Boarding bill contract";
            this.Load += new System.EventHandler(this.frmSetUp_BS_Boarding_BillContract_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblContract;
        private System.Windows.Forms.TextBox txtContract;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}

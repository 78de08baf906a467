namespace Dallenex
{
    partial class frmSetUpAccount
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

        private System.Windows.Forms.Label AddLabel(string text, int y)
        {
            System.Windows.Forms.Label label = new System.Windows.Forms.Label();
            label.AutoSize = true;
            label.Location = new System.Drawing.Point(12, y + 3);
            label.Text = text;
            this.Controls.Add(label);
            return label;
        }

        private void InitializeComponent()
        {
            this.txtLoginId = new System.Windows.Forms.TextBox();
            this.txtTransKey = new System.Windows.Forms.TextBox();
            this.chkTestEnvironment = new System.Windows.Forms.CheckBox();
            this.txtHPTransactionKey = new System.Windows.Forms.TextBox();
            this.txtEMVUser = new System.Windows.Forms.TextBox();
            this.txtEMVPassword = new System.Windows.Forms.TextBox();
            this.chkEMV = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            AddLabel("API login ID", 12);
            this.txtLoginId.Location = new System.Drawing.Point(150, 12);
            this.txtLoginId.MaxLength = 50;
            this.txtLoginId.Name = "txtLoginId";
            this.txtLoginId.Size = new System.Drawing.Size(280, 20);
            AddLabel("Transaction key", 40);
            this.txtTransKey.Location = new System.Drawing.Point(150, 40);
            this.txtTransKey.MaxLength = 50;
            this.txtTransKey.Name = "txtTransKey";
            this.txtTransKey.Size = new System.Drawing.Size(280, 20);
            this.chkTestEnvironment.AutoSize = true;
            this.chkTestEnvironment.Location = new System.Drawing.Point(150, 68);
            this.chkTestEnvironment.Name = "chkTestEnvironment";
            this.chkTestEnvironment.Text = "Test environment";
            AddLabel("Heartland key", 96);
            this.txtHPTransactionKey.Location = new System.Drawing.Point(150, 96);
            this.txtHPTransactionKey.MaxLength = 500;
            this.txtHPTransactionKey.Name = "txtHPTransactionKey";
            this.txtHPTransactionKey.Size = new System.Drawing.Size(280, 20);
            AddLabel("EMV user", 124);
            this.txtEMVUser.Location = new System.Drawing.Point(150, 124);
            this.txtEMVUser.Name = "txtEMVUser";
            this.txtEMVUser.Size = new System.Drawing.Size(280, 20);
            AddLabel("EMV password", 152);
            this.txtEMVPassword.Location = new System.Drawing.Point(150, 152);
            this.txtEMVPassword.MaxLength = 100;
            this.txtEMVPassword.Name = "txtEMVPassword";
            this.txtEMVPassword.PasswordChar = '*';
            this.txtEMVPassword.Size = new System.Drawing.Size(280, 20);
            this.chkEMV.AutoSize = true;
            this.chkEMV.Location = new System.Drawing.Point(150, 180);
            this.chkEMV.Name = "chkEMV";
            this.chkEMV.Text = "Use the EMV terminal";
            this.btnSave.Location = new System.Drawing.Point(244, 212);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 25);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnClose.Location = new System.Drawing.Point(340, 212);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 25);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 250);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.txtLoginId, this.txtTransKey, this.chkTestEnvironment, this.txtHPTransactionKey, this.txtEMVUser, this.txtEMVPassword, this.chkEMV, this.btnSave, this.btnClose });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetUpAccount";
            this.ShowInTaskbar = false;
            this.Text = "Merchant Account";
            this.Load += new System.EventHandler(this.frmSetUpAccount_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txtLoginId;
        private System.Windows.Forms.TextBox txtTransKey;
        private System.Windows.Forms.CheckBox chkTestEnvironment;
        private System.Windows.Forms.TextBox txtHPTransactionKey;
        private System.Windows.Forms.TextBox txtEMVUser;
        private System.Windows.Forms.TextBox txtEMVPassword;
        private System.Windows.Forms.CheckBox chkEMV;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}

namespace Dallenex
{
    partial class frmSetUp_Setting_BasicInformation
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblKennelName = new System.Windows.Forms.Label();
            this.txtKennelName = new System.Windows.Forms.TextBox();
            this.lblKennelAddress = new System.Windows.Forms.Label();
            this.txtKennelAddress = new System.Windows.Forms.TextBox();
            this.lblPhone1 = new System.Windows.Forms.Label();
            this.txtPhone1 = new System.Windows.Forms.TextBox();
            this.lblPhone2 = new System.Windows.Forms.Label();
            this.txtPhone2 = new System.Windows.Forms.TextBox();
            this.lblFax = new System.Windows.Forms.Label();
            this.txtFax = new System.Windows.Forms.TextBox();
            this.lblKennelEmail = new System.Windows.Forms.Label();
            this.txtKennelEmail = new System.Windows.Forms.TextBox();
            this.lblKennelWebSite = new System.Windows.Forms.Label();
            this.txtKennelWebSite = new System.Windows.Forms.TextBox();
            this.lblApiLogin = new System.Windows.Forms.Label();
            this.txtApiLogin = new System.Windows.Forms.TextBox();
            this.lblTransKey = new System.Windows.Forms.Label();
            this.txtTransKey = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lblKennelName.AutoSize = true;
            this.lblKennelName.Location = new System.Drawing.Point(12, 18);
            this.lblKennelName.Name = "lblKennelName";
            this.lblKennelName.Text = "Business name";
            this.txtKennelName.Location = new System.Drawing.Point(162, 15);
            this.txtKennelName.Name = "txtKennelName";
            this.txtKennelName.Size = new System.Drawing.Size(370, 22);
            this.txtKennelName.TabIndex = 0;
            this.lblKennelAddress.AutoSize = true;
            this.lblKennelAddress.Location = new System.Drawing.Point(12, 46);
            this.lblKennelAddress.Name = "lblKennelAddress";
            this.lblKennelAddress.Text = "Address";
            this.txtKennelAddress.Location = new System.Drawing.Point(162, 43);
            this.txtKennelAddress.Name = "txtKennelAddress";
            this.txtKennelAddress.Size = new System.Drawing.Size(370, 22);
            this.txtKennelAddress.TabIndex = 1;
            this.lblPhone1.AutoSize = true;
            this.lblPhone1.Location = new System.Drawing.Point(12, 74);
            this.lblPhone1.Name = "lblPhone1";
            this.lblPhone1.Text = "Phone 1";
            this.txtPhone1.Location = new System.Drawing.Point(162, 71);
            this.txtPhone1.Name = "txtPhone1";
            this.txtPhone1.Size = new System.Drawing.Size(370, 22);
            this.txtPhone1.TabIndex = 2;
            this.lblPhone2.AutoSize = true;
            this.lblPhone2.Location = new System.Drawing.Point(12, 102);
            this.lblPhone2.Name = "lblPhone2";
            this.lblPhone2.Text = "Phone 2";
            this.txtPhone2.Location = new System.Drawing.Point(162, 99);
            this.txtPhone2.Name = "txtPhone2";
            this.txtPhone2.Size = new System.Drawing.Size(370, 22);
            this.txtPhone2.TabIndex = 3;
            this.lblFax.AutoSize = true;
            this.lblFax.Location = new System.Drawing.Point(12, 130);
            this.lblFax.Name = "lblFax";
            this.lblFax.Text = "Fax";
            this.txtFax.Location = new System.Drawing.Point(162, 127);
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(370, 22);
            this.txtFax.TabIndex = 4;
            this.lblKennelEmail.AutoSize = true;
            this.lblKennelEmail.Location = new System.Drawing.Point(12, 158);
            this.lblKennelEmail.Name = "lblKennelEmail";
            this.lblKennelEmail.Text = "E-mail";
            this.txtKennelEmail.Location = new System.Drawing.Point(162, 155);
            this.txtKennelEmail.Name = "txtKennelEmail";
            this.txtKennelEmail.Size = new System.Drawing.Size(370, 22);
            this.txtKennelEmail.TabIndex = 5;
            this.lblKennelWebSite.AutoSize = true;
            this.lblKennelWebSite.Location = new System.Drawing.Point(12, 186);
            this.lblKennelWebSite.Name = "lblKennelWebSite";
            this.lblKennelWebSite.Text = "Web site";
            this.txtKennelWebSite.Location = new System.Drawing.Point(162, 183);
            this.txtKennelWebSite.Name = "txtKennelWebSite";
            this.txtKennelWebSite.Size = new System.Drawing.Size(370, 22);
            this.txtKennelWebSite.TabIndex = 6;
            this.lblApiLogin.AutoSize = true;
            this.lblApiLogin.Location = new System.Drawing.Point(12, 214);
            this.lblApiLogin.Name = "lblApiLogin";
            this.lblApiLogin.Text = "Gateway API login";
            this.txtApiLogin.Location = new System.Drawing.Point(162, 211);
            this.txtApiLogin.Name = "txtApiLogin";
            this.txtApiLogin.Size = new System.Drawing.Size(370, 22);
            this.txtApiLogin.TabIndex = 7;
            this.lblTransKey.AutoSize = true;
            this.lblTransKey.Location = new System.Drawing.Point(12, 242);
            this.lblTransKey.Name = "lblTransKey";
            this.lblTransKey.Text = "Gateway transaction key";
            this.txtTransKey.Location = new System.Drawing.Point(162, 239);
            this.txtTransKey.Name = "txtTransKey";
            this.txtTransKey.Size = new System.Drawing.Size(370, 22);
            this.txtTransKey.TabIndex = 8;
            this.btnClose.Location = new System.Drawing.Point(445, 273);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnSave.Location = new System.Drawing.Point(350, 273);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 318);
            this.Controls.Add(this.lblKennelName);
            this.Controls.Add(this.txtKennelName);
            this.Controls.Add(this.lblKennelAddress);
            this.Controls.Add(this.txtKennelAddress);
            this.Controls.Add(this.lblPhone1);
            this.Controls.Add(this.txtPhone1);
            this.Controls.Add(this.lblPhone2);
            this.Controls.Add(this.txtPhone2);
            this.Controls.Add(this.lblFax);
            this.Controls.Add(this.txtFax);
            this.Controls.Add(this.lblKennelEmail);
            this.Controls.Add(this.txtKennelEmail);
            this.Controls.Add(this.lblKennelWebSite);
            this.Controls.Add(this.txtKennelWebSite);
            this.Controls.Add(this.lblApiLogin);
            this.Controls.Add(this.txtApiLogin);
            this.Controls.Add(this.lblTransKey);
            this.Controls.Add(this.txtTransKey);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetUp_Setting_BasicInformation";
            this.ShowInTaskbar = false;
            this.Text = "Basic Information";
            this.Load += new System.EventHandler(this.frmSetUp_Setting_BasicInformation_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblKennelName;
        private System.Windows.Forms.TextBox txtKennelName;
        private System.Windows.Forms.Label lblKennelAddress;
        private System.Windows.Forms.TextBox txtKennelAddress;
        private System.Windows.Forms.Label lblPhone1;
        private System.Windows.Forms.TextBox txtPhone1;
        private System.Windows.Forms.Label lblPhone2;
        private System.Windows.Forms.TextBox txtPhone2;
        private System.Windows.Forms.Label lblFax;
        private System.Windows.Forms.TextBox txtFax;
        private System.Windows.Forms.Label lblKennelEmail;
        private System.Windows.Forms.TextBox txtKennelEmail;
        private System.Windows.Forms.Label lblKennelWebSite;
        private System.Windows.Forms.TextBox txtKennelWebSite;
        private System.Windows.Forms.Label lblApiLogin;
        private System.Windows.Forms.TextBox txtApiLogin;
        private System.Windows.Forms.Label lblTransKey;
        private System.Windows.Forms.TextBox txtTransKey;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSave;
    }
}

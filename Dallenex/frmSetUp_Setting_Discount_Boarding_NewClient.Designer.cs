namespace Dallenex
{
    partial class frmSetUp_Setting_Discount_Boarding_NewClient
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
            this.chkIsNewClient = new System.Windows.Forms.CheckBox();
            this.lblType = new System.Windows.Forms.Label();
            this.cmboType = new System.Windows.Forms.ComboBox();
            this.lblNewAmount = new System.Windows.Forms.Label();
            this.txtNewAmount = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.chkIsNewClient.AutoSize = true;
            this.chkIsNewClient.Location = new System.Drawing.Point(12, 15);
            this.chkIsNewClient.Name = "chkIsNewClient";
            this.chkIsNewClient.TabIndex = 0;
            this.chkIsNewClient.Text = "Use the new client discount";
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(12, 44);
            this.lblType.Name = "lblType";
            this.lblType.Text = "Discount type";
            this.cmboType.Location = new System.Drawing.Point(212, 41);
            this.cmboType.Name = "cmboType";
            this.cmboType.Size = new System.Drawing.Size(240, 22);
            this.cmboType.TabIndex = 1;
            this.cmboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lblNewAmount.AutoSize = true;
            this.lblNewAmount.Location = new System.Drawing.Point(12, 72);
            this.lblNewAmount.Name = "lblNewAmount";
            this.lblNewAmount.Text = "Discount";
            this.txtNewAmount.Location = new System.Drawing.Point(212, 69);
            this.txtNewAmount.Name = "txtNewAmount";
            this.txtNewAmount.Size = new System.Drawing.Size(240, 22);
            this.txtNewAmount.TabIndex = 2;
            this.btnClose.Location = new System.Drawing.Point(365, 103);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnSave.Location = new System.Drawing.Point(270, 103);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 148);
            this.Controls.Add(this.chkIsNewClient);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.cmboType);
            this.Controls.Add(this.lblNewAmount);
            this.Controls.Add(this.txtNewAmount);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetUp_Setting_Discount_Boarding_NewClient";
            this.ShowInTaskbar = false;
            this.Text = "New Client Discount";
            this.Load += new System.EventHandler(this.frmSetUp_Setting_Discount_Boarding_NewClient_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.CheckBox chkIsNewClient;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.ComboBox cmboType;
        private System.Windows.Forms.Label lblNewAmount;
        private System.Windows.Forms.TextBox txtNewAmount;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSave;
    }
}

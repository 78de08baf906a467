namespace Dallenex
{
    partial class frmSetUp_Setting_Discount_Customizable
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
            this.chkCustom1 = new System.Windows.Forms.CheckBox();
            this.lblCustom1Name = new System.Windows.Forms.Label();
            this.txtCustom1Name = new System.Windows.Forms.TextBox();
            this.lblCustom1Desc = new System.Windows.Forms.Label();
            this.txtCustom1Desc = new System.Windows.Forms.TextBox();
            this.lblCustom1Amount = new System.Windows.Forms.Label();
            this.txtCustom1Amount = new System.Windows.Forms.TextBox();
            this.lblCustom1Limit = new System.Windows.Forms.Label();
            this.txtCustom1Limit = new System.Windows.Forms.TextBox();
            this.chkCustom2 = new System.Windows.Forms.CheckBox();
            this.lblCustom2Name = new System.Windows.Forms.Label();
            this.txtCustom2Name = new System.Windows.Forms.TextBox();
            this.lblCustom2Desc = new System.Windows.Forms.Label();
            this.txtCustom2Desc = new System.Windows.Forms.TextBox();
            this.lblCustom2Amount = new System.Windows.Forms.Label();
            this.txtCustom2Amount = new System.Windows.Forms.TextBox();
            this.lblCustom2Limit = new System.Windows.Forms.Label();
            this.txtCustom2Limit = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.chkCustom1.AutoSize = true;
            this.chkCustom1.Location = new System.Drawing.Point(12, 15);
            this.chkCustom1.Name = "chkCustom1";
            this.chkCustom1.TabIndex = 0;
            this.chkCustom1.Text = "Use discount 1";
            this.lblCustom1Name.AutoSize = true;
            this.lblCustom1Name.Location = new System.Drawing.Point(12, 44);
            this.lblCustom1Name.Name = "lblCustom1Name";
            this.lblCustom1Name.Text = "Name";
            this.txtCustom1Name.Location = new System.Drawing.Point(122, 41);
            this.txtCustom1Name.Name = "txtCustom1Name";
            this.txtCustom1Name.Size = new System.Drawing.Size(150, 22);
            this.txtCustom1Name.TabIndex = 1;
            this.lblCustom1Desc.AutoSize = true;
            this.lblCustom1Desc.Location = new System.Drawing.Point(12, 72);
            this.lblCustom1Desc.Name = "lblCustom1Desc";
            this.lblCustom1Desc.Text = "Description";
            this.txtCustom1Desc.Location = new System.Drawing.Point(122, 69);
            this.txtCustom1Desc.Name = "txtCustom1Desc";
            this.txtCustom1Desc.Size = new System.Drawing.Size(150, 22);
            this.txtCustom1Desc.TabIndex = 2;
            this.lblCustom1Amount.AutoSize = true;
            this.lblCustom1Amount.Location = new System.Drawing.Point(12, 100);
            this.lblCustom1Amount.Name = "lblCustom1Amount";
            this.lblCustom1Amount.Text = "Amount";
            this.txtCustom1Amount.Location = new System.Drawing.Point(122, 97);
            this.txtCustom1Amount.Name = "txtCustom1Amount";
            this.txtCustom1Amount.Size = new System.Drawing.Size(150, 22);
            this.txtCustom1Amount.TabIndex = 3;
            this.lblCustom1Limit.AutoSize = true;
            this.lblCustom1Limit.Location = new System.Drawing.Point(12, 128);
            this.lblCustom1Limit.Name = "lblCustom1Limit";
            this.lblCustom1Limit.Text = "Times per bill";
            this.txtCustom1Limit.Location = new System.Drawing.Point(122, 125);
            this.txtCustom1Limit.Name = "txtCustom1Limit";
            this.txtCustom1Limit.Size = new System.Drawing.Size(150, 22);
            this.txtCustom1Limit.TabIndex = 4;
            this.chkCustom2.AutoSize = true;
            this.chkCustom2.Location = new System.Drawing.Point(332, 15);
            this.chkCustom2.Name = "chkCustom2";
            this.chkCustom2.TabIndex = 5;
            this.chkCustom2.Text = "Use discount 2";
            this.lblCustom2Name.AutoSize = true;
            this.lblCustom2Name.Location = new System.Drawing.Point(332, 44);
            this.lblCustom2Name.Name = "lblCustom2Name";
            this.lblCustom2Name.Text = "Name";
            this.txtCustom2Name.Location = new System.Drawing.Point(442, 41);
            this.txtCustom2Name.Name = "txtCustom2Name";
            this.txtCustom2Name.Size = new System.Drawing.Size(150, 22);
            this.txtCustom2Name.TabIndex = 6;
            this.lblCustom2Desc.AutoSize = true;
            this.lblCustom2Desc.Location = new System.Drawing.Point(332, 72);
            this.lblCustom2Desc.Name = "lblCustom2Desc";
            this.lblCustom2Desc.Text = "Description";
            this.txtCustom2Desc.Location = new System.Drawing.Point(442, 69);
            this.txtCustom2Desc.Name = "txtCustom2Desc";
            this.txtCustom2Desc.Size = new System.Drawing.Size(150, 22);
            this.txtCustom2Desc.TabIndex = 7;
            this.lblCustom2Amount.AutoSize = true;
            this.lblCustom2Amount.Location = new System.Drawing.Point(332, 100);
            this.lblCustom2Amount.Name = "lblCustom2Amount";
            this.lblCustom2Amount.Text = "Amount";
            this.txtCustom2Amount.Location = new System.Drawing.Point(442, 97);
            this.txtCustom2Amount.Name = "txtCustom2Amount";
            this.txtCustom2Amount.Size = new System.Drawing.Size(150, 22);
            this.txtCustom2Amount.TabIndex = 8;
            this.lblCustom2Limit.AutoSize = true;
            this.lblCustom2Limit.Location = new System.Drawing.Point(332, 128);
            this.lblCustom2Limit.Name = "lblCustom2Limit";
            this.lblCustom2Limit.Text = "Times per bill";
            this.txtCustom2Limit.Location = new System.Drawing.Point(442, 125);
            this.txtCustom2Limit.Name = "txtCustom2Limit";
            this.txtCustom2Limit.Size = new System.Drawing.Size(150, 22);
            this.txtCustom2Limit.TabIndex = 9;
            this.btnClose.Location = new System.Drawing.Point(585, 159);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnSave.Location = new System.Drawing.Point(490, 159);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 204);
            this.Controls.Add(this.chkCustom1);
            this.Controls.Add(this.lblCustom1Name);
            this.Controls.Add(this.txtCustom1Name);
            this.Controls.Add(this.lblCustom1Desc);
            this.Controls.Add(this.txtCustom1Desc);
            this.Controls.Add(this.lblCustom1Amount);
            this.Controls.Add(this.txtCustom1Amount);
            this.Controls.Add(this.lblCustom1Limit);
            this.Controls.Add(this.txtCustom1Limit);
            this.Controls.Add(this.chkCustom2);
            this.Controls.Add(this.lblCustom2Name);
            this.Controls.Add(this.txtCustom2Name);
            this.Controls.Add(this.lblCustom2Desc);
            this.Controls.Add(this.txtCustom2Desc);
            this.Controls.Add(this.lblCustom2Amount);
            this.Controls.Add(this.txtCustom2Amount);
            this.Controls.Add(this.lblCustom2Limit);
            this.Controls.Add(this.txtCustom2Limit);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetUp_Setting_Discount_Customizable";
            this.ShowInTaskbar = false;
            this.Text = "Customizable Discounts";
            this.Load += new System.EventHandler(this.frmSetUp_Setting_Discount_Customizable_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.CheckBox chkCustom1;
        private System.Windows.Forms.Label lblCustom1Name;
        private System.Windows.Forms.TextBox txtCustom1Name;
        private System.Windows.Forms.Label lblCustom1Desc;
        private System.Windows.Forms.TextBox txtCustom1Desc;
        private System.Windows.Forms.Label lblCustom1Amount;
        private System.Windows.Forms.TextBox txtCustom1Amount;
        private System.Windows.Forms.Label lblCustom1Limit;
        private System.Windows.Forms.TextBox txtCustom1Limit;
        private System.Windows.Forms.CheckBox chkCustom2;
        private System.Windows.Forms.Label lblCustom2Name;
        private System.Windows.Forms.TextBox txtCustom2Name;
        private System.Windows.Forms.Label lblCustom2Desc;
        private System.Windows.Forms.TextBox txtCustom2Desc;
        private System.Windows.Forms.Label lblCustom2Amount;
        private System.Windows.Forms.TextBox txtCustom2Amount;
        private System.Windows.Forms.Label lblCustom2Limit;
        private System.Windows.Forms.TextBox txtCustom2Limit;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSave;
    }
}

namespace Dallenex
{
    partial class frmSetUp_Setting_Discount_Boarding_LongTerm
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
            this.chkLongTerm = new System.Windows.Forms.CheckBox();
            this.lblType = new System.Windows.Forms.Label();
            this.cmboType = new System.Windows.Forms.ComboBox();
            this.lblLongTermAfter1 = new System.Windows.Forms.Label();
            this.txtLongTermAfter1 = new System.Windows.Forms.TextBox();
            this.lblLongTerm1 = new System.Windows.Forms.Label();
            this.txtLongTerm1 = new System.Windows.Forms.TextBox();
            this.lblLongTermAfter2 = new System.Windows.Forms.Label();
            this.txtLongTermAfter2 = new System.Windows.Forms.TextBox();
            this.lblLongTerm2 = new System.Windows.Forms.Label();
            this.txtLongTerm2 = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.chkLongTerm.AutoSize = true;
            this.chkLongTerm.Location = new System.Drawing.Point(12, 15);
            this.chkLongTerm.Name = "chkLongTerm";
            this.chkLongTerm.TabIndex = 0;
            this.chkLongTerm.Text = "Use the long-term discount";
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(12, 44);
            this.lblType.Name = "lblType";
            this.lblType.Text = "Discount type";
            this.cmboType.Location = new System.Drawing.Point(232, 41);
            this.cmboType.Name = "cmboType";
            this.cmboType.Size = new System.Drawing.Size(220, 22);
            this.cmboType.TabIndex = 1;
            this.cmboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lblLongTermAfter1.AutoSize = true;
            this.lblLongTermAfter1.Location = new System.Drawing.Point(12, 72);
            this.lblLongTermAfter1.Name = "lblLongTermAfter1";
            this.lblLongTermAfter1.Text = "After this many nights";
            this.txtLongTermAfter1.Location = new System.Drawing.Point(232, 69);
            this.txtLongTermAfter1.Name = "txtLongTermAfter1";
            this.txtLongTermAfter1.Size = new System.Drawing.Size(220, 22);
            this.txtLongTermAfter1.TabIndex = 2;
            this.lblLongTerm1.AutoSize = true;
            this.lblLongTerm1.Location = new System.Drawing.Point(12, 100);
            this.lblLongTerm1.Name = "lblLongTerm1";
            this.lblLongTerm1.Text = "Discount per night";
            this.txtLongTerm1.Location = new System.Drawing.Point(232, 97);
            this.txtLongTerm1.Name = "txtLongTerm1";
            this.txtLongTerm1.Size = new System.Drawing.Size(220, 22);
            this.txtLongTerm1.TabIndex = 3;
            this.lblLongTermAfter2.AutoSize = true;
            this.lblLongTermAfter2.Location = new System.Drawing.Point(12, 128);
            this.lblLongTermAfter2.Name = "lblLongTermAfter2";
            this.lblLongTermAfter2.Text = "After this many nights";
            this.txtLongTermAfter2.Location = new System.Drawing.Point(232, 125);
            this.txtLongTermAfter2.Name = "txtLongTermAfter2";
            this.txtLongTermAfter2.Size = new System.Drawing.Size(220, 22);
            this.txtLongTermAfter2.TabIndex = 4;
            this.lblLongTerm2.AutoSize = true;
            this.lblLongTerm2.Location = new System.Drawing.Point(12, 156);
            this.lblLongTerm2.Name = "lblLongTerm2";
            this.lblLongTerm2.Text = "Discount per night";
            this.txtLongTerm2.Location = new System.Drawing.Point(232, 153);
            this.txtLongTerm2.Name = "txtLongTerm2";
            this.txtLongTerm2.Size = new System.Drawing.Size(220, 22);
            this.txtLongTerm2.TabIndex = 5;
            this.btnClose.Location = new System.Drawing.Point(365, 187);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnSave.Location = new System.Drawing.Point(270, 187);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 232);
            this.Controls.Add(this.chkLongTerm);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.cmboType);
            this.Controls.Add(this.lblLongTermAfter1);
            this.Controls.Add(this.txtLongTermAfter1);
            this.Controls.Add(this.lblLongTerm1);
            this.Controls.Add(this.txtLongTerm1);
            this.Controls.Add(this.lblLongTermAfter2);
            this.Controls.Add(this.txtLongTermAfter2);
            this.Controls.Add(this.lblLongTerm2);
            this.Controls.Add(this.txtLongTerm2);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetUp_Setting_Discount_Boarding_LongTerm";
            this.ShowInTaskbar = false;
            this.Text = "Boarding Long-Term Discount";
            this.Load += new System.EventHandler(this.frmSetUp_Setting_Discount_Boarding_LongTerm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.CheckBox chkLongTerm;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.ComboBox cmboType;
        private System.Windows.Forms.Label lblLongTermAfter1;
        private System.Windows.Forms.TextBox txtLongTermAfter1;
        private System.Windows.Forms.Label lblLongTerm1;
        private System.Windows.Forms.TextBox txtLongTerm1;
        private System.Windows.Forms.Label lblLongTermAfter2;
        private System.Windows.Forms.TextBox txtLongTermAfter2;
        private System.Windows.Forms.Label lblLongTerm2;
        private System.Windows.Forms.TextBox txtLongTerm2;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSave;
    }
}

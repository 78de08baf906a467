namespace Dallenex
{
    partial class frmSetUp_Setting_Discount_Grooming_FrequentGrooming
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
            this.chkGrooming = new System.Windows.Forms.CheckBox();
            this.lblType = new System.Windows.Forms.Label();
            this.cmboType = new System.Windows.Forms.ComboBox();
            this.lblGroomingAmount = new System.Windows.Forms.Label();
            this.txtGroomingAmount = new System.Windows.Forms.TextBox();
            this.chkIncludeBaths = new System.Windows.Forms.CheckBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.chkGrooming.AutoSize = true;
            this.chkGrooming.Location = new System.Drawing.Point(12, 15);
            this.chkGrooming.Name = "chkGrooming";
            this.chkGrooming.TabIndex = 0;
            this.chkGrooming.Text = "Use the frequent grooming discount";
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(12, 44);
            this.lblType.Name = "lblType";
            this.lblType.Text = "Discount type";
            this.cmboType.Location = new System.Drawing.Point(212, 41);
            this.cmboType.Name = "cmboType";
            this.cmboType.Size = new System.Drawing.Size(240, 22);
            this.cmboType.TabIndex = 1;
            this.cmboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lblGroomingAmount.AutoSize = true;
            this.lblGroomingAmount.Location = new System.Drawing.Point(12, 72);
            this.lblGroomingAmount.Name = "lblGroomingAmount";
            this.lblGroomingAmount.Text = "Discount";
            this.txtGroomingAmount.Location = new System.Drawing.Point(212, 69);
            this.txtGroomingAmount.Name = "txtGroomingAmount";
            this.txtGroomingAmount.Size = new System.Drawing.Size(240, 22);
            this.txtGroomingAmount.TabIndex = 2;
            this.chkIncludeBaths.AutoSize = true;
            this.chkIncludeBaths.Location = new System.Drawing.Point(12, 97);
            this.chkIncludeBaths.Name = "chkIncludeBaths";
            this.chkIncludeBaths.TabIndex = 3;
            this.chkIncludeBaths.Text = "Baths count as groomings";
            this.btnClose.Location = new System.Drawing.Point(365, 129);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnSave.Location = new System.Drawing.Point(270, 129);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 174);
            this.Controls.Add(this.chkGrooming);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.cmboType);
            this.Controls.Add(this.lblGroomingAmount);
            this.Controls.Add(this.txtGroomingAmount);
            this.Controls.Add(this.chkIncludeBaths);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetUp_Setting_Discount_Grooming_FrequentGrooming";
            this.ShowInTaskbar = false;
            this.Text = "Frequent Grooming Discount";
            this.Load += new System.EventHandler(this.frmSetUp_Setting_Discount_Grooming_FrequentGrooming_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.CheckBox chkGrooming;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.ComboBox cmboType;
        private System.Windows.Forms.Label lblGroomingAmount;
        private System.Windows.Forms.TextBox txtGroomingAmount;
        private System.Windows.Forms.CheckBox chkIncludeBaths;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSave;
    }
}

namespace Dallenex
{
    partial class frmSetUp_Setting_Discount_TotalBill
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
            this.lblSetName1 = new System.Windows.Forms.Label();
            this.txtSetName1 = new System.Windows.Forms.TextBox();
            this.lblSenior = new System.Windows.Forms.Label();
            this.txtSenior = new System.Windows.Forms.TextBox();
            this.lblSetName2 = new System.Windows.Forms.Label();
            this.txtSetName2 = new System.Windows.Forms.TextBox();
            this.lblMilitary = new System.Windows.Forms.Label();
            this.txtMilitary = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lblSetName1.AutoSize = true;
            this.lblSetName1.Location = new System.Drawing.Point(12, 18);
            this.lblSetName1.Name = "lblSetName1";
            this.lblSetName1.Text = "Discount 1 name";
            this.txtSetName1.Location = new System.Drawing.Point(212, 15);
            this.txtSetName1.Name = "txtSetName1";
            this.txtSetName1.Size = new System.Drawing.Size(240, 22);
            this.txtSetName1.TabIndex = 0;
            this.lblSenior.AutoSize = true;
            this.lblSenior.Location = new System.Drawing.Point(12, 46);
            this.lblSenior.Name = "lblSenior";
            this.lblSenior.Text = "Discount 1 (%)";
            this.txtSenior.Location = new System.Drawing.Point(212, 43);
            this.txtSenior.Name = "txtSenior";
            this.txtSenior.Size = new System.Drawing.Size(240, 22);
            this.txtSenior.TabIndex = 1;
            this.lblSetName2.AutoSize = true;
            this.lblSetName2.Location = new System.Drawing.Point(12, 74);
            this.lblSetName2.Name = "lblSetName2";
            this.lblSetName2.Text = "Discount 2 name";
            this.txtSetName2.Location = new System.Drawing.Point(212, 71);
            this.txtSetName2.Name = "txtSetName2";
            this.txtSetName2.Size = new System.Drawing.Size(240, 22);
            this.txtSetName2.TabIndex = 2;
            this.lblMilitary.AutoSize = true;
            this.lblMilitary.Location = new System.Drawing.Point(12, 102);
            this.lblMilitary.Name = "lblMilitary";
            this.lblMilitary.Text = "Discount 2 (%)";
            this.txtMilitary.Location = new System.Drawing.Point(212, 99);
            this.txtMilitary.Name = "txtMilitary";
            this.txtMilitary.Size = new System.Drawing.Size(240, 22);
            this.txtMilitary.TabIndex = 3;
            this.btnClose.Location = new System.Drawing.Point(365, 133);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnSave.Location = new System.Drawing.Point(270, 133);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 178);
            this.Controls.Add(this.lblSetName1);
            this.Controls.Add(this.txtSetName1);
            this.Controls.Add(this.lblSenior);
            this.Controls.Add(this.txtSenior);
            this.Controls.Add(this.lblSetName2);
            this.Controls.Add(this.txtSetName2);
            this.Controls.Add(this.lblMilitary);
            this.Controls.Add(this.txtMilitary);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetUp_Setting_Discount_TotalBill";
            this.ShowInTaskbar = false;
            this.Text = "Total Bill Discount";
            this.Load += new System.EventHandler(this.frmSetUp_Setting_Discount_TotalBill_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblSetName1;
        private System.Windows.Forms.TextBox txtSetName1;
        private System.Windows.Forms.Label lblSenior;
        private System.Windows.Forms.TextBox txtSenior;
        private System.Windows.Forms.Label lblSetName2;
        private System.Windows.Forms.TextBox txtSetName2;
        private System.Windows.Forms.Label lblMilitary;
        private System.Windows.Forms.TextBox txtMilitary;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSave;
    }
}

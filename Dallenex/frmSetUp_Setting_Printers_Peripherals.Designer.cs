namespace Dallenex
{
    partial class frmSetUp_Setting_Printers_Peripherals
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
            this.lblContractBill = new System.Windows.Forms.Label();
            this.txtContractBill = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lblContractBill.AutoSize = true;
            this.lblContractBill.Location = new System.Drawing.Point(12, 18);
            this.lblContractBill.Name = "lblContractBill";
            this.lblContractBill.Text = "Bill / contract text";
            this.txtContractBill.Location = new System.Drawing.Point(162, 15);
            this.txtContractBill.Name = "txtContractBill";
            this.txtContractBill.Size = new System.Drawing.Size(370, 60);
            this.txtContractBill.TabIndex = 0;
            this.txtContractBill.Multiline = true;
            this.btnClose.Location = new System.Drawing.Point(445, 87);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnSave.Location = new System.Drawing.Point(350, 87);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 132);
            this.Controls.Add(this.lblContractBill);
            this.Controls.Add(this.txtContractBill);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetUp_Setting_Printers_Peripherals";
            this.ShowInTaskbar = false;
            this.Text = "Printers and Peripherals";
            this.Load += new System.EventHandler(this.frmSetUp_Setting_Printers_Peripherals_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblContractBill;
        private System.Windows.Forms.TextBox txtContractBill;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSave;
    }
}

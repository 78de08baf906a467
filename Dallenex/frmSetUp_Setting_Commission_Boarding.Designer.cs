namespace Dallenex
{
    partial class frmSetUp_Setting_Commission_Boarding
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
            this.lblNewCustomer = new System.Windows.Forms.Label();
            this.txtNewCustomer = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lblNewCustomer.AutoSize = true;
            this.lblNewCustomer.Location = new System.Drawing.Point(12, 18);
            this.lblNewCustomer.Name = "lblNewCustomer";
            this.lblNewCustomer.Text = "Commission for a new client (%)";
            this.txtNewCustomer.Location = new System.Drawing.Point(232, 15);
            this.txtNewCustomer.Name = "txtNewCustomer";
            this.txtNewCustomer.Size = new System.Drawing.Size(220, 22);
            this.txtNewCustomer.TabIndex = 0;
            this.btnClose.Location = new System.Drawing.Point(365, 49);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnSave.Location = new System.Drawing.Point(270, 49);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 94);
            this.Controls.Add(this.lblNewCustomer);
            this.Controls.Add(this.txtNewCustomer);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetUp_Setting_Commission_Boarding";
            this.ShowInTaskbar = false;
            this.Text = "Boarding Commission";
            this.Load += new System.EventHandler(this.frmSetUp_Setting_Commission_Boarding_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblNewCustomer;
        private System.Windows.Forms.TextBox txtNewCustomer;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSave;
    }
}

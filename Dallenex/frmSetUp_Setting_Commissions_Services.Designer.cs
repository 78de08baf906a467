namespace Dallenex
{
    partial class frmSetUp_Setting_Commissions_Services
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
            this.lblServices = new System.Windows.Forms.Label();
            this.dgvServices = new System.Windows.Forms.DataGridView();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lblServices.AutoSize = true;
            this.lblServices.Location = new System.Drawing.Point(12, 15);
            this.lblServices.Name = "lblServices";
            this.lblServices.Text = "Services and their commission";
            this.dgvServices.AllowUserToAddRows = false;
            this.dgvServices.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvServices.Location = new System.Drawing.Point(12, 37);
            this.dgvServices.Name = "dgvServices";
            this.dgvServices.Size = new System.Drawing.Size(520, 260);
            this.dgvServices.TabIndex = 0;
            this.dgvServices.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvServices_DataError);
            this.btnClose.Location = new System.Drawing.Point(445, 313);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 358);
            this.Controls.Add(this.lblServices);
            this.Controls.Add(this.dgvServices);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetUp_Setting_Commissions_Services";
            this.ShowInTaskbar = false;
            this.Text = "Services Commissions";
            this.Load += new System.EventHandler(this.frmSetUp_Setting_Commissions_Services_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblServices;
        private System.Windows.Forms.DataGridView dgvServices;
        private System.Windows.Forms.Button btnClose;
    }
}

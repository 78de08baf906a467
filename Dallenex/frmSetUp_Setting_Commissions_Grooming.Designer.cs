namespace Dallenex
{
    partial class frmSetUp_Setting_Commissions_Grooming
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
            this.lblGroomers = new System.Windows.Forms.Label();
            this.dgvGroomers = new System.Windows.Forms.DataGridView();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lblGroomers.AutoSize = true;
            this.lblGroomers.Location = new System.Drawing.Point(12, 15);
            this.lblGroomers.Name = "lblGroomers";
            this.lblGroomers.Text = "Groomers (Commission %)";
            this.dgvGroomers.AllowUserToAddRows = false;
            this.dgvGroomers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGroomers.Location = new System.Drawing.Point(12, 37);
            this.dgvGroomers.Name = "dgvGroomers";
            this.dgvGroomers.Size = new System.Drawing.Size(520, 260);
            this.dgvGroomers.TabIndex = 0;
            this.dgvGroomers.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvGroomers_DataError);
            this.btnClose.Location = new System.Drawing.Point(445, 313);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnSave.Location = new System.Drawing.Point(350, 313);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 358);
            this.Controls.Add(this.lblGroomers);
            this.Controls.Add(this.dgvGroomers);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetUp_Setting_Commissions_Grooming";
            this.ShowInTaskbar = false;
            this.Text = "Grooming Commissions";
            this.Load += new System.EventHandler(this.frmSetUp_Setting_Commissions_Grooming_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblGroomers;
        private System.Windows.Forms.DataGridView dgvGroomers;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSave;
    }
}

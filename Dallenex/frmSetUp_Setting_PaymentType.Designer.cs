namespace Dallenex
{
    partial class frmSetUp_Setting_PaymentType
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
            this.lblPaymentType = new System.Windows.Forms.Label();
            this.dgvPaymentType = new System.Windows.Forms.DataGridView();
            this.btnAddPaymentType = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lblPaymentType.AutoSize = true;
            this.lblPaymentType.Location = new System.Drawing.Point(12, 15);
            this.lblPaymentType.Name = "lblPaymentType";
            this.lblPaymentType.Text = "Payment types (Inactive and AllowTips: Y or N)";
            this.btnAddPaymentType.Location = new System.Drawing.Point(445, 9);
            this.btnAddPaymentType.Name = "btnAddPaymentType";
            this.btnAddPaymentType.Size = new System.Drawing.Size(90, 24);
            this.btnAddPaymentType.Text = "Add row";
            this.btnAddPaymentType.Click += new System.EventHandler(this.btnAddPaymentType_Click);
            this.dgvPaymentType.AllowUserToAddRows = false;
            this.dgvPaymentType.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPaymentType.Location = new System.Drawing.Point(12, 37);
            this.dgvPaymentType.Name = "dgvPaymentType";
            this.dgvPaymentType.Size = new System.Drawing.Size(520, 260);
            this.dgvPaymentType.TabIndex = 0;
            this.dgvPaymentType.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvPaymentType_DataError);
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
            this.Controls.Add(this.lblPaymentType);
            this.Controls.Add(this.dgvPaymentType);
            this.Controls.Add(this.btnAddPaymentType);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetUp_Setting_PaymentType";
            this.ShowInTaskbar = false;
            this.Text = "Payment Types";
            this.Load += new System.EventHandler(this.frmSetUp_Setting_PaymentType_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblPaymentType;
        private System.Windows.Forms.DataGridView dgvPaymentType;
        private System.Windows.Forms.Button btnAddPaymentType;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSave;
    }
}

namespace Dallenex
{
    partial class frmSetUp_Setting_RunsAndPetSize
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
            this.lblRuns = new System.Windows.Forms.Label();
            this.dgvRuns = new System.Windows.Forms.DataGridView();
            this.btnAddRuns = new System.Windows.Forms.Button();
            this.lblPetSize = new System.Windows.Forms.Label();
            this.dgvPetSize = new System.Windows.Forms.DataGridView();
            this.btnAddPetSize = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lblRuns.AutoSize = true;
            this.lblRuns.Location = new System.Drawing.Point(12, 15);
            this.lblRuns.Name = "lblRuns";
            this.lblRuns.Text = "Runs (type, daily rate, half-day rate, limit)";
            this.btnAddRuns.Location = new System.Drawing.Point(645, 9);
            this.btnAddRuns.Name = "btnAddRuns";
            this.btnAddRuns.Size = new System.Drawing.Size(90, 24);
            this.btnAddRuns.Text = "Add row";
            this.btnAddRuns.Click += new System.EventHandler(this.btnAddRuns_Click);
            this.dgvRuns.AllowUserToAddRows = false;
            this.dgvRuns.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRuns.Location = new System.Drawing.Point(12, 37);
            this.dgvRuns.Name = "dgvRuns";
            this.dgvRuns.Size = new System.Drawing.Size(720, 180);
            this.dgvRuns.TabIndex = 0;
            this.dgvRuns.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvRuns_DataError);
            this.lblPetSize.AutoSize = true;
            this.lblPetSize.Location = new System.Drawing.Point(12, 227);
            this.lblPetSize.Name = "lblPetSize";
            this.lblPetSize.Text = "Pet sizes (weight from / to, rate)";
            this.btnAddPetSize.Location = new System.Drawing.Point(645, 221);
            this.btnAddPetSize.Name = "btnAddPetSize";
            this.btnAddPetSize.Size = new System.Drawing.Size(90, 24);
            this.btnAddPetSize.Text = "Add row";
            this.btnAddPetSize.Click += new System.EventHandler(this.btnAddPetSize_Click);
            this.dgvPetSize.AllowUserToAddRows = false;
            this.dgvPetSize.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPetSize.Location = new System.Drawing.Point(12, 249);
            this.dgvPetSize.Name = "dgvPetSize";
            this.dgvPetSize.Size = new System.Drawing.Size(720, 180);
            this.dgvPetSize.TabIndex = 1;
            this.dgvPetSize.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvPetSize_DataError);
            this.btnClose.Location = new System.Drawing.Point(645, 445);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnSave.Location = new System.Drawing.Point(550, 445);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 490);
            this.Controls.Add(this.lblRuns);
            this.Controls.Add(this.dgvRuns);
            this.Controls.Add(this.btnAddRuns);
            this.Controls.Add(this.lblPetSize);
            this.Controls.Add(this.dgvPetSize);
            this.Controls.Add(this.btnAddPetSize);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetUp_Setting_RunsAndPetSize";
            this.ShowInTaskbar = false;
            this.Text = "Runs and Pet Sizes";
            this.Load += new System.EventHandler(this.frmSetUp_Setting_RunsAndPetSize_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblRuns;
        private System.Windows.Forms.DataGridView dgvRuns;
        private System.Windows.Forms.Button btnAddRuns;
        private System.Windows.Forms.Label lblPetSize;
        private System.Windows.Forms.DataGridView dgvPetSize;
        private System.Windows.Forms.Button btnAddPetSize;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSave;
    }
}

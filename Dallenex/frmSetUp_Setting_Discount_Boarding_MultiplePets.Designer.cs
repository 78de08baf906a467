namespace Dallenex
{
    partial class frmSetUp_Setting_Discount_Boarding_MultiplePets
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
            this.chkUseAdvancedMultiple = new System.Windows.Forms.CheckBox();
            this.chkOnly = new System.Windows.Forms.CheckBox();
            this.lblRuns = new System.Windows.Forms.Label();
            this.dgvRuns = new System.Windows.Forms.DataGridView();
            this.lblPetSize = new System.Windows.Forms.Label();
            this.dgvPetSize = new System.Windows.Forms.DataGridView();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.chkUseAdvancedMultiple.AutoSize = true;
            this.chkUseAdvancedMultiple.Location = new System.Drawing.Point(12, 15);
            this.chkUseAdvancedMultiple.Name = "chkUseAdvancedMultiple";
            this.chkUseAdvancedMultiple.TabIndex = 0;
            this.chkUseAdvancedMultiple.Text = "Use the advanced multiple-pet discount";
            this.chkOnly.AutoSize = true;
            this.chkOnly.Location = new System.Drawing.Point(12, 41);
            this.chkOnly.Name = "chkOnly";
            this.chkOnly.TabIndex = 1;
            this.chkOnly.Text = "Only pets sharing a run";
            this.lblRuns.AutoSize = true;
            this.lblRuns.Location = new System.Drawing.Point(12, 67);
            this.lblRuns.Name = "lblRuns";
            this.lblRuns.Text = "Runs (InUse: Y or N; discount for 2, 3, 4+ pets)";
            this.dgvRuns.AllowUserToAddRows = false;
            this.dgvRuns.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRuns.Location = new System.Drawing.Point(12, 89);
            this.dgvRuns.Name = "dgvRuns";
            this.dgvRuns.Size = new System.Drawing.Size(600, 160);
            this.dgvRuns.TabIndex = 2;
            this.dgvRuns.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvRuns_DataError);
            this.lblPetSize.AutoSize = true;
            this.lblPetSize.Location = new System.Drawing.Point(12, 259);
            this.lblPetSize.Name = "lblPetSize";
            this.lblPetSize.Text = "Pet sizes (InUse: Y or N)";
            this.dgvPetSize.AllowUserToAddRows = false;
            this.dgvPetSize.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPetSize.Location = new System.Drawing.Point(12, 281);
            this.dgvPetSize.Name = "dgvPetSize";
            this.dgvPetSize.Size = new System.Drawing.Size(600, 140);
            this.dgvPetSize.TabIndex = 3;
            this.dgvPetSize.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvPetSize_DataError);
            this.btnClose.Location = new System.Drawing.Point(525, 437);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnSave.Location = new System.Drawing.Point(430, 437);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 482);
            this.Controls.Add(this.chkUseAdvancedMultiple);
            this.Controls.Add(this.chkOnly);
            this.Controls.Add(this.lblRuns);
            this.Controls.Add(this.dgvRuns);
            this.Controls.Add(this.lblPetSize);
            this.Controls.Add(this.dgvPetSize);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetUp_Setting_Discount_Boarding_MultiplePets";
            this.ShowInTaskbar = false;
            this.Text = "Boarding Multiple Pets Discount";
            this.Load += new System.EventHandler(this.frmSetUp_Setting_Discount_Boarding_MultiplePets_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.CheckBox chkUseAdvancedMultiple;
        private System.Windows.Forms.CheckBox chkOnly;
        private System.Windows.Forms.Label lblRuns;
        private System.Windows.Forms.DataGridView dgvRuns;
        private System.Windows.Forms.Label lblPetSize;
        private System.Windows.Forms.DataGridView dgvPetSize;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSave;
    }
}

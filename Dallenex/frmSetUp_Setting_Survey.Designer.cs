namespace Dallenex
{
    partial class frmSetUp_Setting_Survey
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
            this.lblSurvey = new System.Windows.Forms.Label();
            this.dgvSurvey = new System.Windows.Forms.DataGridView();
            this.btnAddSurvey = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lblSurvey.AutoSize = true;
            this.lblSurvey.Location = new System.Drawing.Point(12, 15);
            this.lblSurvey.Name = "lblSurvey";
            this.lblSurvey.Text = "How did you hear about us (Inactive: Y or N)";
            this.btnAddSurvey.Location = new System.Drawing.Point(445, 9);
            this.btnAddSurvey.Name = "btnAddSurvey";
            this.btnAddSurvey.Size = new System.Drawing.Size(90, 24);
            this.btnAddSurvey.Text = "Add row";
            this.btnAddSurvey.Click += new System.EventHandler(this.btnAddSurvey_Click);
            this.dgvSurvey.AllowUserToAddRows = false;
            this.dgvSurvey.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSurvey.Location = new System.Drawing.Point(12, 37);
            this.dgvSurvey.Name = "dgvSurvey";
            this.dgvSurvey.Size = new System.Drawing.Size(520, 260);
            this.dgvSurvey.TabIndex = 0;
            this.dgvSurvey.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvSurvey_DataError);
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
            this.Controls.Add(this.lblSurvey);
            this.Controls.Add(this.dgvSurvey);
            this.Controls.Add(this.btnAddSurvey);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetUp_Setting_Survey";
            this.ShowInTaskbar = false;
            this.Text = "Survey Sources";
            this.Load += new System.EventHandler(this.frmSetUp_Setting_Survey_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblSurvey;
        private System.Windows.Forms.DataGridView dgvSurvey;
        private System.Windows.Forms.Button btnAddSurvey;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSave;
    }
}

namespace Dallenex
{
    partial class frmSetUp_Setting_MedsAndDiet_AddingPreferences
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
            this.lblTypes = new System.Windows.Forms.Label();
            this.dgvTypes = new System.Windows.Forms.DataGridView();
            this.btnAddTypes = new System.Windows.Forms.Button();
            this.lblDoses = new System.Windows.Forms.Label();
            this.dgvDoses = new System.Windows.Forms.DataGridView();
            this.btnAddDoses = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lblTypes.AutoSize = true;
            this.lblTypes.Location = new System.Drawing.Point(12, 15);
            this.lblTypes.Name = "lblTypes";
            this.lblTypes.Text = "Types (Med: M for medication, D for diet)";
            this.btnAddTypes.Location = new System.Drawing.Point(445, 9);
            this.btnAddTypes.Name = "btnAddTypes";
            this.btnAddTypes.Size = new System.Drawing.Size(90, 24);
            this.btnAddTypes.Text = "Add row";
            this.btnAddTypes.Click += new System.EventHandler(this.btnAddTypes_Click);
            this.dgvTypes.AllowUserToAddRows = false;
            this.dgvTypes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTypes.Location = new System.Drawing.Point(12, 37);
            this.dgvTypes.Name = "dgvTypes";
            this.dgvTypes.Size = new System.Drawing.Size(520, 160);
            this.dgvTypes.TabIndex = 0;
            this.dgvTypes.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvTypes_DataError);
            this.lblDoses.AutoSize = true;
            this.lblDoses.Location = new System.Drawing.Point(12, 207);
            this.lblDoses.Name = "lblDoses";
            this.lblDoses.Text = "Doses (Med: M or D)";
            this.btnAddDoses.Location = new System.Drawing.Point(445, 201);
            this.btnAddDoses.Name = "btnAddDoses";
            this.btnAddDoses.Size = new System.Drawing.Size(90, 24);
            this.btnAddDoses.Text = "Add row";
            this.btnAddDoses.Click += new System.EventHandler(this.btnAddDoses_Click);
            this.dgvDoses.AllowUserToAddRows = false;
            this.dgvDoses.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDoses.Location = new System.Drawing.Point(12, 229);
            this.dgvDoses.Name = "dgvDoses";
            this.dgvDoses.Size = new System.Drawing.Size(520, 160);
            this.dgvDoses.TabIndex = 1;
            this.dgvDoses.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvDoses_DataError);
            this.btnClose.Location = new System.Drawing.Point(445, 405);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnDelete.Location = new System.Drawing.Point(350, 405);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(90, 28);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "Delete row";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnSave.Location = new System.Drawing.Point(255, 405);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 450);
            this.Controls.Add(this.lblTypes);
            this.Controls.Add(this.dgvTypes);
            this.Controls.Add(this.btnAddTypes);
            this.Controls.Add(this.lblDoses);
            this.Controls.Add(this.dgvDoses);
            this.Controls.Add(this.btnAddDoses);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetUp_Setting_MedsAndDiet_AddingPreferences";
            this.ShowInTaskbar = false;
            this.Text = "Meds and Diets: Preferences";
            this.Load += new System.EventHandler(this.frmSetUp_Setting_MedsAndDiet_AddingPreferences_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblTypes;
        private System.Windows.Forms.DataGridView dgvTypes;
        private System.Windows.Forms.Button btnAddTypes;
        private System.Windows.Forms.Label lblDoses;
        private System.Windows.Forms.DataGridView dgvDoses;
        private System.Windows.Forms.Button btnAddDoses;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnSave;
    }
}

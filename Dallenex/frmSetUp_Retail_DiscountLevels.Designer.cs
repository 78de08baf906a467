namespace Dallenex
{
    partial class frmSetUp_Retail_DiscountLevels
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.dgvLevel = new System.Windows.Forms.DataGridView();
            this.lblLevelID = new System.Windows.Forms.Label();
            this.txtLevelID = new System.Windows.Forms.TextBox();
            this.lblLevelName = new System.Windows.Forms.Label();
            this.txtLevelName = new System.Windows.Forms.TextBox();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLevel)).BeginInit();
            this.SuspendLayout();
            // dgvLevel
            this.dgvLevel.AllowUserToAddRows = false;
            this.dgvLevel.AllowUserToDeleteRows = false;
            this.dgvLevel.ReadOnly = true;
            this.dgvLevel.MultiSelect = false;
            this.dgvLevel.RowHeadersVisible = false;
            this.dgvLevel.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLevel.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
            this.dgvLevel.Location = new System.Drawing.Point(12, 12);
            this.dgvLevel.Name = "dgvLevel";
            this.dgvLevel.Size = new System.Drawing.Size(530, 300);
            this.dgvLevel.TabIndex = 0;
            this.dgvLevel.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLevel_CellClick);
            // lblLevelID
            this.lblLevelID.AutoSize = true;
            this.lblLevelID.Location = new System.Drawing.Point(560, 16);
            this.lblLevelID.Name = "lblLevelID";
            this.lblLevelID.Text = "Level number";
            // txtLevelID
            this.txtLevelID.Location = new System.Drawing.Point(700, 12);
            this.txtLevelID.Size = new System.Drawing.Size(90, 22);
            this.txtLevelID.Name = "txtLevelID";
            this.txtLevelID.TabIndex = 1;
            // lblLevelName
            this.lblLevelName.AutoSize = true;
            this.lblLevelName.Location = new System.Drawing.Point(560, 46);
            this.lblLevelName.Name = "lblLevelName";
            this.lblLevelName.Text = "Level name";
            // txtLevelName
            this.txtLevelName.Location = new System.Drawing.Point(700, 42);
            this.txtLevelName.Size = new System.Drawing.Size(190, 22);
            this.txtLevelName.Name = "txtLevelName";
            this.txtLevelName.TabIndex = 2;
            // btnNew
            this.btnNew.Location = new System.Drawing.Point(560, 82);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(100, 32);
            this.btnNew.TabIndex = 3;
            this.btnNew.Text = "New";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // btnSave
            this.btnSave.Location = new System.Drawing.Point(670, 82);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 32);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // btnClose
            this.btnClose.Location = new System.Drawing.Point(780, 82);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 32);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // frmSetUp_Retail_DiscountLevels
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 364);
            this.Controls.Add(this.dgvLevel);
            this.Controls.Add(this.lblLevelID);
            this.Controls.Add(this.txtLevelID);
            this.Controls.Add(this.lblLevelName);
            this.Controls.Add(this.txtLevelName);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetUp_Retail_DiscountLevels";
            this.Text = "Discount Levels";
            this.Load += new System.EventHandler(this.frmSetUp_Retail_DiscountLevels_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLevel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView dgvLevel;
        private System.Windows.Forms.Label lblLevelID;
        private System.Windows.Forms.TextBox txtLevelID;
        private System.Windows.Forms.Label lblLevelName;
        private System.Windows.Forms.TextBox txtLevelName;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}

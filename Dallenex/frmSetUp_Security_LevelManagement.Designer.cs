namespace Dallenex
{
    partial class frmSetUp_Security_LevelManagement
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
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblSecurityType = new System.Windows.Forms.Label();
            this.cboSecurityType = new System.Windows.Forms.ComboBox();
            this.lblAccess = new System.Windows.Forms.Label();
            this.clbAccess = new System.Windows.Forms.CheckedListBox();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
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
            this.dgvLevel.Size = new System.Drawing.Size(530, 500);
            this.dgvLevel.TabIndex = 0;
            this.dgvLevel.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLevel_CellClick);
            // lblName
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(560, 16);
            this.lblName.Name = "lblName";
            this.lblName.Text = "Level name";
            // txtName
            this.txtName.Location = new System.Drawing.Point(700, 12);
            this.txtName.Size = new System.Drawing.Size(190, 22);
            this.txtName.Name = "txtName";
            this.txtName.TabIndex = 1;
            // lblSecurityType
            this.lblSecurityType.AutoSize = true;
            this.lblSecurityType.Location = new System.Drawing.Point(560, 46);
            this.lblSecurityType.Name = "lblSecurityType";
            this.lblSecurityType.Text = "Show access for";
            // cboSecurityType
            this.cboSecurityType.Location = new System.Drawing.Point(700, 42);
            this.cboSecurityType.Size = new System.Drawing.Size(190, 22);
            this.cboSecurityType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSecurityType.Name = "cboSecurityType";
            this.cboSecurityType.TabIndex = 2;
            this.cboSecurityType.SelectedIndexChanged += new System.EventHandler(this.cboSecurityType_SelectedIndexChanged);
            // lblAccess
            this.lblAccess.AutoSize = true;
            this.lblAccess.Location = new System.Drawing.Point(560, 76);
            this.lblAccess.Name = "lblAccess";
            this.lblAccess.Text = "May open";
            // clbAccess
            this.clbAccess.Location = new System.Drawing.Point(700, 72);
            this.clbAccess.Size = new System.Drawing.Size(260, 300);
            this.clbAccess.CheckOnClick = true;
            this.clbAccess.Name = "clbAccess";
            this.clbAccess.TabIndex = 3;
            this.clbAccess.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.clbAccess_ItemCheck);
            // btnNew
            this.btnNew.Location = new System.Drawing.Point(560, 390);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(100, 32);
            this.btnNew.TabIndex = 4;
            this.btnNew.Text = "New";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // btnSave
            this.btnSave.Location = new System.Drawing.Point(670, 390);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 32);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // btnDelete
            this.btnDelete.Location = new System.Drawing.Point(780, 390);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(100, 32);
            this.btnDelete.TabIndex = 6;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // btnClose
            this.btnClose.Location = new System.Drawing.Point(560, 430);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 32);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // frmSetUp_Security_LevelManagement
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 564);
            this.Controls.Add(this.dgvLevel);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblSecurityType);
            this.Controls.Add(this.cboSecurityType);
            this.Controls.Add(this.lblAccess);
            this.Controls.Add(this.clbAccess);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetUp_Security_LevelManagement";
            this.Text = "Security Levels";
            this.Load += new System.EventHandler(this.frmSetUp_Security_LevelManagement_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLevel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView dgvLevel;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblSecurityType;
        private System.Windows.Forms.ComboBox cboSecurityType;
        private System.Windows.Forms.Label lblAccess;
        private System.Windows.Forms.CheckedListBox clbAccess;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClose;
    }
}

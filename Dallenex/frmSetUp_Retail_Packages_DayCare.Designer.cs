namespace Dallenex
{
    partial class frmSetUp_Retail_Packages_DayCare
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
            this.dgvPackage = new System.Windows.Forms.DataGridView();
            this.lblCode = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblRate = new System.Windows.Forms.Label();
            this.txtRate = new System.Windows.Forms.TextBox();
            this.lblUses = new System.Windows.Forms.Label();
            this.txtUses = new System.Windows.Forms.TextBox();
            this.lblExpires = new System.Windows.Forms.Label();
            this.txtExpires = new System.Windows.Forms.TextBox();
            this.chkHalfDays = new System.Windows.Forms.CheckBox();
            this.chkHourly = new System.Windows.Forms.CheckBox();
            this.chkInactive = new System.Windows.Forms.CheckBox();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPackage)).BeginInit();
            this.SuspendLayout();
            // dgvPackage
            this.dgvPackage.AllowUserToAddRows = false;
            this.dgvPackage.AllowUserToDeleteRows = false;
            this.dgvPackage.ReadOnly = true;
            this.dgvPackage.MultiSelect = false;
            this.dgvPackage.RowHeadersVisible = false;
            this.dgvPackage.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPackage.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
            this.dgvPackage.Location = new System.Drawing.Point(12, 12);
            this.dgvPackage.Name = "dgvPackage";
            this.dgvPackage.Size = new System.Drawing.Size(530, 380);
            this.dgvPackage.TabIndex = 0;
            this.dgvPackage.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPackage_CellClick);
            // lblCode
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(560, 16);
            this.lblCode.Name = "lblCode";
            this.lblCode.Text = "Product code (number)";
            // txtCode
            this.txtCode.Location = new System.Drawing.Point(700, 12);
            this.txtCode.Size = new System.Drawing.Size(120, 22);
            this.txtCode.Name = "txtCode";
            this.txtCode.TabIndex = 1;
            // lblName
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(560, 46);
            this.lblName.Name = "lblName";
            this.lblName.Text = "Package name";
            // txtName
            this.txtName.Location = new System.Drawing.Point(700, 42);
            this.txtName.Size = new System.Drawing.Size(190, 22);
            this.txtName.Name = "txtName";
            this.txtName.TabIndex = 2;
            // lblRate
            this.lblRate.AutoSize = true;
            this.lblRate.Location = new System.Drawing.Point(560, 76);
            this.lblRate.Name = "lblRate";
            this.lblRate.Text = "Price";
            // txtRate
            this.txtRate.Location = new System.Drawing.Point(700, 72);
            this.txtRate.Size = new System.Drawing.Size(90, 22);
            this.txtRate.Name = "txtRate";
            this.txtRate.TabIndex = 3;
            // lblUses
            this.lblUses.AutoSize = true;
            this.lblUses.Location = new System.Drawing.Point(560, 106);
            this.lblUses.Name = "lblUses";
            this.lblUses.Text = "Days";
            // txtUses
            this.txtUses.Location = new System.Drawing.Point(700, 102);
            this.txtUses.Size = new System.Drawing.Size(90, 22);
            this.txtUses.Name = "txtUses";
            this.txtUses.TabIndex = 4;
            // lblExpires
            this.lblExpires.AutoSize = true;
            this.lblExpires.Location = new System.Drawing.Point(560, 136);
            this.lblExpires.Name = "lblExpires";
            this.lblExpires.Text = "Expires after days";
            // txtExpires
            this.txtExpires.Location = new System.Drawing.Point(700, 132);
            this.txtExpires.Size = new System.Drawing.Size(90, 22);
            this.txtExpires.Name = "txtExpires";
            this.txtExpires.TabIndex = 5;
            // chkHalfDays
            this.chkHalfDays.AutoSize = true;
            this.chkHalfDays.Location = new System.Drawing.Point(700, 162);
            this.chkHalfDays.Text = "Half days";
            this.chkHalfDays.Name = "chkHalfDays";
            this.chkHalfDays.TabIndex = 6;
            // chkHourly
            this.chkHourly.AutoSize = true;
            this.chkHourly.Location = new System.Drawing.Point(700, 192);
            this.chkHourly.Text = "Hourly";
            this.chkHourly.Name = "chkHourly";
            this.chkHourly.TabIndex = 7;
            // chkInactive
            this.chkInactive.AutoSize = true;
            this.chkInactive.Location = new System.Drawing.Point(700, 222);
            this.chkInactive.Text = "Inactive";
            this.chkInactive.Name = "chkInactive";
            this.chkInactive.TabIndex = 8;
            // btnNew
            this.btnNew.Location = new System.Drawing.Point(560, 262);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(100, 32);
            this.btnNew.TabIndex = 9;
            this.btnNew.Text = "New";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // btnSave
            this.btnSave.Location = new System.Drawing.Point(670, 262);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 32);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // btnClose
            this.btnClose.Location = new System.Drawing.Point(780, 262);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 32);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // frmSetUp_Retail_Packages_DayCare
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 444);
            this.Controls.Add(this.dgvPackage);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblRate);
            this.Controls.Add(this.txtRate);
            this.Controls.Add(this.lblUses);
            this.Controls.Add(this.txtUses);
            this.Controls.Add(this.lblExpires);
            this.Controls.Add(this.txtExpires);
            this.Controls.Add(this.chkHalfDays);
            this.Controls.Add(this.chkHourly);
            this.Controls.Add(this.chkInactive);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetUp_Retail_Packages_DayCare";
            this.Text = "Daycare Packages";
            this.Load += new System.EventHandler(this.frmSetUp_Retail_Packages_DayCare_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPackage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView dgvPackage;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblRate;
        private System.Windows.Forms.TextBox txtRate;
        private System.Windows.Forms.Label lblUses;
        private System.Windows.Forms.TextBox txtUses;
        private System.Windows.Forms.Label lblExpires;
        private System.Windows.Forms.TextBox txtExpires;
        private System.Windows.Forms.CheckBox chkHalfDays;
        private System.Windows.Forms.CheckBox chkHourly;
        private System.Windows.Forms.CheckBox chkInactive;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}

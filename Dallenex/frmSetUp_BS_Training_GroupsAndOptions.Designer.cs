namespace Dallenex
{
    partial class frmSetUp_BS_Training_GroupsAndOptions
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

        private void InitializeComponent()
        {
            this.lblSearch = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.dgvGroups = new System.Windows.Forms.DataGridView();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblRank = new System.Windows.Forms.Label();
            this.txtRank = new System.Windows.Forms.TextBox();
            this.lblRate = new System.Windows.Forms.Label();
            this.txtRate = new System.Windows.Forms.TextBox();
            this.lblLimit = new System.Windows.Forms.Label();
            this.txtLimit = new System.Windows.Forms.TextBox();
            this.lblInstructions = new System.Windows.Forms.Label();
            this.txtInstructions = new System.Windows.Forms.TextBox();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblOptions = new System.Windows.Forms.Label();
            this.dgvOptions = new System.Windows.Forms.DataGridView();
            this.lblOption = new System.Windows.Forms.Label();
            this.txtOption = new System.Windows.Forms.TextBox();
            this.btnAddOption = new System.Windows.Forms.Button();
            this.btnSaveOptions = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOptions)).BeginInit();
            this.SuspendLayout();
            // lblSearch
            this.lblSearch.Location = new System.Drawing.Point(10, 10);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(60, 23);
            this.lblSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSearch.Text = "Find";
            // txtSearch
            this.txtSearch.Location = new System.Drawing.Point(70, 10);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(200, 23);
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // dgvGroups
            this.dgvGroups.Location = new System.Drawing.Point(10, 40);
            this.dgvGroups.Name = "dgvGroups";
            this.dgvGroups.Size = new System.Drawing.Size(740, 170);
            this.dgvGroups.AllowUserToAddRows = false;
            this.dgvGroups.AllowUserToDeleteRows = false;
            this.dgvGroups.ReadOnly = true;
            this.dgvGroups.MultiSelect = false;
            this.dgvGroups.RowHeadersVisible = false;
            this.dgvGroups.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGroups.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvGroups.SelectionChanged += new System.EventHandler(this.dgvGroups_SelectionChanged);
            this.dgvGroups.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGroups_SelectionChanged);
            // lblName
            this.lblName.Location = new System.Drawing.Point(10, 220);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(100, 23);
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblName.Text = "Group name";
            // txtName
            this.txtName.Location = new System.Drawing.Point(110, 220);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(200, 23);
            // lblRank
            this.lblRank.Location = new System.Drawing.Point(330, 220);
            this.lblRank.Name = "lblRank";
            this.lblRank.Size = new System.Drawing.Size(100, 23);
            this.lblRank.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRank.Text = "Rank";
            // txtRank
            this.txtRank.Location = new System.Drawing.Point(430, 220);
            this.txtRank.Name = "txtRank";
            this.txtRank.Size = new System.Drawing.Size(60, 23);
            // lblRate
            this.lblRate.Location = new System.Drawing.Point(10, 250);
            this.lblRate.Name = "lblRate";
            this.lblRate.Size = new System.Drawing.Size(100, 23);
            this.lblRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRate.Text = "Rate";
            // txtRate
            this.txtRate.Location = new System.Drawing.Point(110, 250);
            this.txtRate.Name = "txtRate";
            this.txtRate.Size = new System.Drawing.Size(100, 23);
            // lblLimit
            this.lblLimit.Location = new System.Drawing.Point(330, 250);
            this.lblLimit.Name = "lblLimit";
            this.lblLimit.Size = new System.Drawing.Size(100, 23);
            this.lblLimit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLimit.Text = "Limit (pets)";
            // txtLimit
            this.txtLimit.Location = new System.Drawing.Point(430, 250);
            this.txtLimit.Name = "txtLimit";
            this.txtLimit.Size = new System.Drawing.Size(60, 23);
            // lblInstructions
            this.lblInstructions.Location = new System.Drawing.Point(10, 280);
            this.lblInstructions.Name = "lblInstructions";
            this.lblInstructions.Size = new System.Drawing.Size(100, 23);
            this.lblInstructions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblInstructions.Text = "Instructions";
            // txtInstructions
            this.txtInstructions.Location = new System.Drawing.Point(110, 280);
            this.txtInstructions.Name = "txtInstructions";
            this.txtInstructions.Size = new System.Drawing.Size(640, 23);
            // btnNew
            this.btnNew.Location = new System.Drawing.Point(110, 310);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(100, 28);
            this.btnNew.Text = "New";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // btnSave
            this.btnSave.Location = new System.Drawing.Point(220, 310);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 28);
            this.btnSave.Text = "Save group";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // lblOptions
            this.lblOptions.Location = new System.Drawing.Point(10, 350);
            this.lblOptions.Name = "lblOptions";
            this.lblOptions.Size = new System.Drawing.Size(300, 23);
            this.lblOptions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblOptions.Text = "Options of the selected group";
            // dgvOptions
            this.dgvOptions.Location = new System.Drawing.Point(10, 375);
            this.dgvOptions.Name = "dgvOptions";
            this.dgvOptions.Size = new System.Drawing.Size(740, 120);
            this.dgvOptions.AllowUserToAddRows = false;
            this.dgvOptions.AllowUserToDeleteRows = false;
            this.dgvOptions.ReadOnly = true;
            this.dgvOptions.MultiSelect = false;
            this.dgvOptions.RowHeadersVisible = false;
            this.dgvOptions.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOptions.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            // lblOption
            this.lblOption.Location = new System.Drawing.Point(10, 505);
            this.lblOption.Name = "lblOption";
            this.lblOption.Size = new System.Drawing.Size(100, 23);
            this.lblOption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblOption.Text = "New option";
            // txtOption
            this.txtOption.Location = new System.Drawing.Point(110, 505);
            this.txtOption.Name = "txtOption";
            this.txtOption.Size = new System.Drawing.Size(200, 23);
            // btnAddOption
            this.btnAddOption.Location = new System.Drawing.Point(320, 503);
            this.btnAddOption.Name = "btnAddOption";
            this.btnAddOption.Size = new System.Drawing.Size(100, 28);
            this.btnAddOption.Text = "Add option";
            this.btnAddOption.Click += new System.EventHandler(this.btnAddOption_Click);
            // btnSaveOptions
            this.btnSaveOptions.Location = new System.Drawing.Point(430, 503);
            this.btnSaveOptions.Name = "btnSaveOptions";
            this.btnSaveOptions.Size = new System.Drawing.Size(110, 28);
            this.btnSaveOptions.Text = "Save options";
            this.btnSaveOptions.Click += new System.EventHandler(this.btnSaveOptions_Click);
            // btnClose
            this.btnClose.Location = new System.Drawing.Point(650, 520);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 28);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // frmSetUp_BS_Training_GroupsAndOptions
            this.ClientSize = new System.Drawing.Size(760, 560);
            this.Controls.Add(this.lblSearch);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.dgvGroups);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblRank);
            this.Controls.Add(this.txtRank);
            this.Controls.Add(this.lblRate);
            this.Controls.Add(this.txtRate);
            this.Controls.Add(this.lblLimit);
            this.Controls.Add(this.txtLimit);
            this.Controls.Add(this.lblInstructions);
            this.Controls.Add(this.txtInstructions);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblOptions);
            this.Controls.Add(this.dgvOptions);
            this.Controls.Add(this.lblOption);
            this.Controls.Add(this.txtOption);
            this.Controls.Add(this.btnAddOption);
            this.Controls.Add(this.btnSaveOptions);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetUp_BS_Training_GroupsAndOptions";
            this.Text = "Training groups and options";
            this.Load += new System.EventHandler(this.frmSetUp_BS_Training_GroupsAndOptions_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOptions)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.DataGridView dgvGroups;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblRank;
        private System.Windows.Forms.TextBox txtRank;
        private System.Windows.Forms.Label lblRate;
        private System.Windows.Forms.TextBox txtRate;
        private System.Windows.Forms.Label lblLimit;
        private System.Windows.Forms.TextBox txtLimit;
        private System.Windows.Forms.Label lblInstructions;
        private System.Windows.Forms.TextBox txtInstructions;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lblOptions;
        private System.Windows.Forms.DataGridView dgvOptions;
        private System.Windows.Forms.Label lblOption;
        private System.Windows.Forms.TextBox txtOption;
        private System.Windows.Forms.Button btnAddOption;
        private System.Windows.Forms.Button btnSaveOptions;
        private System.Windows.Forms.Button btnClose;
    }
}

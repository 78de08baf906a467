namespace Dallenex
{
    partial class frmSetUp_BS_Training_ClassScheduler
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
            this.dgvClasses = new System.Windows.Forms.DataGridView();
            this.lblGroup = new System.Windows.Forms.Label();
            this.cmboGroup = new System.Windows.Forms.ComboBox();
            this.lblTrainer = new System.Windows.Forms.Label();
            this.cmboTrainer = new System.Windows.Forms.ComboBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.lblDuration = new System.Windows.Forms.Label();
            this.txtDuration = new System.Windows.Forms.TextBox();
            this.lblRate = new System.Windows.Forms.Label();
            this.txtRate = new System.Windows.Forms.TextBox();
            this.lblLimit = new System.Windows.Forms.Label();
            this.txtLimit = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnChangeTrainer = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvClasses)).BeginInit();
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
            // dgvClasses
            this.dgvClasses.Location = new System.Drawing.Point(10, 40);
            this.dgvClasses.Name = "dgvClasses";
            this.dgvClasses.Size = new System.Drawing.Size(740, 220);
            this.dgvClasses.AllowUserToAddRows = false;
            this.dgvClasses.AllowUserToDeleteRows = false;
            this.dgvClasses.ReadOnly = true;
            this.dgvClasses.MultiSelect = false;
            this.dgvClasses.RowHeadersVisible = false;
            this.dgvClasses.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvClasses.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            // lblGroup
            this.lblGroup.Location = new System.Drawing.Point(10, 270);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(100, 23);
            this.lblGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGroup.Text = "Group";
            // cmboGroup
            this.cmboGroup.Location = new System.Drawing.Point(110, 270);
            this.cmboGroup.Name = "cmboGroup";
            this.cmboGroup.Size = new System.Drawing.Size(220, 23);
            this.cmboGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboGroup.SelectedIndexChanged += new System.EventHandler(this.cmboGroup_SelectedIndexChanged);
            // lblTrainer
            this.lblTrainer.Location = new System.Drawing.Point(360, 270);
            this.lblTrainer.Name = "lblTrainer";
            this.lblTrainer.Size = new System.Drawing.Size(100, 23);
            this.lblTrainer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTrainer.Text = "Trainer";
            // cmboTrainer
            this.cmboTrainer.Location = new System.Drawing.Point(460, 270);
            this.cmboTrainer.Name = "cmboTrainer";
            this.cmboTrainer.Size = new System.Drawing.Size(220, 23);
            this.cmboTrainer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // lblDate
            this.lblDate.Location = new System.Drawing.Point(10, 300);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(100, 23);
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDate.Text = "Date";
            // dtpDate
            this.dtpDate.Location = new System.Drawing.Point(110, 300);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(220, 23);
            // lblDuration
            this.lblDuration.Location = new System.Drawing.Point(360, 300);
            this.lblDuration.Name = "lblDuration";
            this.lblDuration.Size = new System.Drawing.Size(100, 23);
            this.lblDuration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDuration.Text = "Duration";
            // txtDuration
            this.txtDuration.Location = new System.Drawing.Point(460, 300);
            this.txtDuration.Name = "txtDuration";
            this.txtDuration.Size = new System.Drawing.Size(220, 23);
            // lblRate
            this.lblRate.Location = new System.Drawing.Point(10, 330);
            this.lblRate.Name = "lblRate";
            this.lblRate.Size = new System.Drawing.Size(100, 23);
            this.lblRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRate.Text = "Rate";
            // txtRate
            this.txtRate.Location = new System.Drawing.Point(110, 330);
            this.txtRate.Name = "txtRate";
            this.txtRate.Size = new System.Drawing.Size(100, 23);
            // lblLimit
            this.lblLimit.Location = new System.Drawing.Point(360, 330);
            this.lblLimit.Name = "lblLimit";
            this.lblLimit.Size = new System.Drawing.Size(100, 23);
            this.lblLimit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLimit.Text = "Limit (pets)";
            // txtLimit
            this.txtLimit.Location = new System.Drawing.Point(460, 330);
            this.txtLimit.Name = "txtLimit";
            this.txtLimit.Size = new System.Drawing.Size(100, 23);
            // btnAdd
            this.btnAdd.Location = new System.Drawing.Point(110, 365);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(120, 28);
            this.btnAdd.Text = "Schedule class";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // btnChangeTrainer
            this.btnChangeTrainer.Location = new System.Drawing.Point(240, 365);
            this.btnChangeTrainer.Name = "btnChangeTrainer";
            this.btnChangeTrainer.Size = new System.Drawing.Size(170, 28);
            this.btnChangeTrainer.Text = "Give class to trainer";
            this.btnChangeTrainer.Click += new System.EventHandler(this.btnChangeTrainer_Click);
            // btnDelete
            this.btnDelete.Location = new System.Drawing.Point(420, 365);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(120, 28);
            this.btnDelete.Text = "Delete class";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // btnClose
            this.btnClose.Location = new System.Drawing.Point(650, 460);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 28);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // frmSetUp_BS_Training_ClassScheduler
            this.ClientSize = new System.Drawing.Size(760, 500);
            this.Controls.Add(this.lblSearch);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.dgvClasses);
            this.Controls.Add(this.lblGroup);
            this.Controls.Add(this.cmboGroup);
            this.Controls.Add(this.lblTrainer);
            this.Controls.Add(this.cmboTrainer);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.lblDuration);
            this.Controls.Add(this.txtDuration);
            this.Controls.Add(this.lblRate);
            this.Controls.Add(this.txtRate);
            this.Controls.Add(this.lblLimit);
            this.Controls.Add(this.txtLimit);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnChangeTrainer);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetUp_BS_Training_ClassScheduler";
            this.Text = "Training class scheduler";
            this.Load += new System.EventHandler(this.frmSetUp_BS_Training_ClassScheduler_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvClasses)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.DataGridView dgvClasses;
        private System.Windows.Forms.Label lblGroup;
        private System.Windows.Forms.ComboBox cmboGroup;
        private System.Windows.Forms.Label lblTrainer;
        private System.Windows.Forms.ComboBox cmboTrainer;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.Label lblDuration;
        private System.Windows.Forms.TextBox txtDuration;
        private System.Windows.Forms.Label lblRate;
        private System.Windows.Forms.TextBox txtRate;
        private System.Windows.Forms.Label lblLimit;
        private System.Windows.Forms.TextBox txtLimit;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnChangeTrainer;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClose;
    }
}

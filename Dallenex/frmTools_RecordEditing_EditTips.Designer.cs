namespace Dallenex
{
    partial class frmTools_RecordEditing_EditTips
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
            this.lblDate = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.dgvTips = new System.Windows.Forms.DataGridView();
            this.lblTip = new System.Windows.Forms.Label();
            this.lblEmployee = new System.Windows.Forms.Label();
            this.cboEmployee = new System.Windows.Forms.ComboBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTips)).BeginInit();
            this.SuspendLayout();
            this.lblDate.Location = new System.Drawing.Point(12, 15);
            this.lblDate.Size = new System.Drawing.Size(40, 20);
            this.lblDate.Text = "Day";
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDate.Location = new System.Drawing.Point(55, 12);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(120, 20);
            this.dtpDate.ValueChanged += new System.EventHandler(this.dtpDate_ValueChanged);
            this.dgvTips.AllowUserToAddRows = false;
            this.dgvTips.AllowUserToDeleteRows = false;
            this.dgvTips.ReadOnly = true;
            this.dgvTips.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTips.MultiSelect = false;
            this.dgvTips.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvTips.Location = new System.Drawing.Point(12, 45);
            this.dgvTips.Name = "dgvTips";
            this.dgvTips.Size = new System.Drawing.Size(560, 240);
            this.dgvTips.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTips_CellClick);
            this.lblTip.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblTip.Location = new System.Drawing.Point(12, 295);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(560, 20);
            this.lblEmployee.Location = new System.Drawing.Point(12, 325);
            this.lblEmployee.Size = new System.Drawing.Size(70, 20);
            this.lblEmployee.Text = "Employee";
            this.cboEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEmployee.Location = new System.Drawing.Point(85, 322);
            this.cboEmployee.Name = "cboEmployee";
            this.cboEmployee.Size = new System.Drawing.Size(200, 21);
            this.btnSave.Location = new System.Drawing.Point(387, 320);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnClose.Location = new System.Drawing.Point(482, 320);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.ClientSize = new System.Drawing.Size(584, 360);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblDate, this.dtpDate, this.dgvTips, this.lblTip, this.lblEmployee, this.cboEmployee,
                this.btnSave, this.btnClose });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmTools_RecordEditing_EditTips";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit Tips";
            this.Load += new System.EventHandler(this.frmTools_RecordEditing_EditTips_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTips)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.DataGridView dgvTips;
        private System.Windows.Forms.Label lblTip;
        private System.Windows.Forms.Label lblEmployee;
        private System.Windows.Forms.ComboBox cboEmployee;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}

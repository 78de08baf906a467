namespace Dallenex
{
    partial class frmTools_RecordEditing_EditTimeClock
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
            this.lblEmployee = new System.Windows.Forms.Label();
            this.cboEmployee = new System.Windows.Forms.ComboBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.dgvTimeClock = new System.Windows.Forms.DataGridView();
            this.lblEntry = new System.Windows.Forms.Label();
            this.lblIn = new System.Windows.Forms.Label();
            this.dtpInDate = new System.Windows.Forms.DateTimePicker();
            this.dtpInTime = new System.Windows.Forms.DateTimePicker();
            this.lblOut = new System.Windows.Forms.Label();
            this.dtpOutDate = new System.Windows.Forms.DateTimePicker();
            this.dtpOutTime = new System.Windows.Forms.DateTimePicker();
            this.lblTotal = new System.Windows.Forms.Label();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTimeClock)).BeginInit();
            this.SuspendLayout();
            this.lblEmployee.Location = new System.Drawing.Point(12, 15);
            this.lblEmployee.Size = new System.Drawing.Size(70, 20);
            this.lblEmployee.Text = "Employee";
            this.cboEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEmployee.Location = new System.Drawing.Point(85, 12);
            this.cboEmployee.Name = "cboEmployee";
            this.cboEmployee.Size = new System.Drawing.Size(200, 21);
            this.cboEmployee.SelectedIndexChanged += new System.EventHandler(this.cboEmployee_SelectedIndexChanged);
            this.lblDate.Location = new System.Drawing.Point(305, 15);
            this.lblDate.Size = new System.Drawing.Size(40, 20);
            this.lblDate.Text = "Day";
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDate.Location = new System.Drawing.Point(350, 12);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(120, 20);
            this.dtpDate.ValueChanged += new System.EventHandler(this.dtpDate_ValueChanged);
            this.dgvTimeClock.AllowUserToAddRows = false;
            this.dgvTimeClock.AllowUserToDeleteRows = false;
            this.dgvTimeClock.ReadOnly = true;
            this.dgvTimeClock.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTimeClock.MultiSelect = false;
            this.dgvTimeClock.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvTimeClock.Location = new System.Drawing.Point(12, 45);
            this.dgvTimeClock.Name = "dgvTimeClock";
            this.dgvTimeClock.Size = new System.Drawing.Size(660, 220);
            this.dgvTimeClock.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTimeClock_CellClick);
            this.lblEntry.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblEntry.Location = new System.Drawing.Point(12, 275);
            this.lblEntry.Name = "lblEntry";
            this.lblEntry.Size = new System.Drawing.Size(400, 20);
            this.lblIn.Location = new System.Drawing.Point(12, 305);
            this.lblIn.Size = new System.Drawing.Size(70, 20);
            this.lblIn.Text = "Clock in";
            this.dtpInDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpInDate.Location = new System.Drawing.Point(85, 302);
            this.dtpInDate.Name = "dtpInDate";
            this.dtpInDate.Size = new System.Drawing.Size(120, 20);
            this.dtpInDate.ValueChanged += new System.EventHandler(this.Entry_ValueChanged);
            this.dtpInTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpInTime.ShowUpDown = true;
            this.dtpInTime.Location = new System.Drawing.Point(215, 302);
            this.dtpInTime.Name = "dtpInTime";
            this.dtpInTime.Size = new System.Drawing.Size(110, 20);
            this.dtpInTime.ValueChanged += new System.EventHandler(this.Entry_ValueChanged);
            this.lblOut.Location = new System.Drawing.Point(12, 335);
            this.lblOut.Size = new System.Drawing.Size(70, 20);
            this.lblOut.Text = "Clock out";
            this.dtpOutDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpOutDate.Location = new System.Drawing.Point(85, 332);
            this.dtpOutDate.Name = "dtpOutDate";
            this.dtpOutDate.Size = new System.Drawing.Size(120, 20);
            this.dtpOutDate.ValueChanged += new System.EventHandler(this.Entry_ValueChanged);
            this.dtpOutTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpOutTime.ShowUpDown = true;
            this.dtpOutTime.Location = new System.Drawing.Point(215, 332);
            this.dtpOutTime.Name = "dtpOutTime";
            this.dtpOutTime.Size = new System.Drawing.Size(110, 20);
            this.dtpOutTime.ValueChanged += new System.EventHandler(this.Entry_ValueChanged);
            this.lblTotal.Location = new System.Drawing.Point(345, 335);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(160, 20);
            this.btnNew.Location = new System.Drawing.Point(392, 370);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(90, 28);
            this.btnNew.Text = "New entry";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            this.btnSave.Location = new System.Drawing.Point(487, 370);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnClose.Location = new System.Drawing.Point(582, 370);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.ClientSize = new System.Drawing.Size(684, 410);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblEmployee, this.cboEmployee, this.lblDate, this.dtpDate, this.dgvTimeClock, this.lblEntry,
                this.lblIn, this.dtpInDate, this.dtpInTime, this.lblOut, this.dtpOutDate, this.dtpOutTime, this.lblTotal,
                this.btnNew, this.btnSave, this.btnClose });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmTools_RecordEditing_EditTimeClock";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit Time Clock";
            this.Load += new System.EventHandler(this.frmTools_RecordEditing_EditTimeClock_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTimeClock)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblEmployee;
        private System.Windows.Forms.ComboBox cboEmployee;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.DataGridView dgvTimeClock;
        private System.Windows.Forms.Label lblEntry;
        private System.Windows.Forms.Label lblIn;
        private System.Windows.Forms.DateTimePicker dtpInDate;
        private System.Windows.Forms.DateTimePicker dtpInTime;
        private System.Windows.Forms.Label lblOut;
        private System.Windows.Forms.DateTimePicker dtpOutDate;
        private System.Windows.Forms.DateTimePicker dtpOutTime;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}

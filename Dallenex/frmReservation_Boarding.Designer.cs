namespace Dallenex
{
    partial class frmReservation_Boarding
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
            this.lblPet = new System.Windows.Forms.Label();
            this.lblChkIn = new System.Windows.Forms.Label();
            this.dtpChkIn = new System.Windows.Forms.DateTimePicker();
            this.dtpChkInTime = new System.Windows.Forms.DateTimePicker();
            this.lblChkOut = new System.Windows.Forms.Label();
            this.dtpChkOut = new System.Windows.Forms.DateTimePicker();
            this.dtpChkOutTime = new System.Windows.Forms.DateTimePicker();
            this.lblRun = new System.Windows.Forms.Label();
            this.cmbRun = new System.Windows.Forms.ComboBox();
            this.btnLayout = new System.Windows.Forms.Button();
            this.lblRunCode = new System.Windows.Forms.Label();
            this.lblDeposit = new System.Windows.Forms.Label();
            this.txtDeposit = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.dgvReservations = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReservations)).BeginInit();
            this.SuspendLayout();
            // lblPet
            this.lblPet.AutoSize = true;
            this.lblPet.Location = new System.Drawing.Point(12, 12);
            this.lblPet.Name = "lblPet";
            this.lblPet.Text = "Pet";
            // lblChkIn
            this.lblChkIn.AutoSize = true;
            this.lblChkIn.Location = new System.Drawing.Point(12, 46);
            this.lblChkIn.Name = "lblChkIn";
            this.lblChkIn.Text = "Check in";
            // dtpChkIn
            this.dtpChkIn.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpChkIn.Location = new System.Drawing.Point(100, 42);
            this.dtpChkIn.Name = "dtpChkIn";
            this.dtpChkIn.Size = new System.Drawing.Size(120, 22);
            this.dtpChkIn.TabIndex = 0;
            // dtpChkInTime
            this.dtpChkInTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpChkInTime.ShowUpDown = true;
            this.dtpChkInTime.Location = new System.Drawing.Point(230, 42);
            this.dtpChkInTime.Name = "dtpChkInTime";
            this.dtpChkInTime.Size = new System.Drawing.Size(110, 22);
            this.dtpChkInTime.Value = new System.DateTime(2000, 1, 1, 9, 0, 0, 0);
            this.dtpChkInTime.TabIndex = 1;
            // lblChkOut
            this.lblChkOut.AutoSize = true;
            this.lblChkOut.Location = new System.Drawing.Point(12, 76);
            this.lblChkOut.Name = "lblChkOut";
            this.lblChkOut.Text = "Check out";
            // dtpChkOut
            this.dtpChkOut.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpChkOut.Location = new System.Drawing.Point(100, 72);
            this.dtpChkOut.Name = "dtpChkOut";
            this.dtpChkOut.Size = new System.Drawing.Size(120, 22);
            this.dtpChkOut.TabIndex = 2;
            // dtpChkOutTime
            this.dtpChkOutTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpChkOutTime.ShowUpDown = true;
            this.dtpChkOutTime.Location = new System.Drawing.Point(230, 72);
            this.dtpChkOutTime.Name = "dtpChkOutTime";
            this.dtpChkOutTime.Size = new System.Drawing.Size(110, 22);
            this.dtpChkOutTime.Value = new System.DateTime(2000, 1, 1, 12, 0, 0, 0);
            this.dtpChkOutTime.TabIndex = 3;
            // lblRun
            this.lblRun.AutoSize = true;
            this.lblRun.Location = new System.Drawing.Point(12, 106);
            this.lblRun.Name = "lblRun";
            this.lblRun.Text = "Run type";
            // cmbRun
            this.cmbRun.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRun.Location = new System.Drawing.Point(100, 102);
            this.cmbRun.Name = "cmbRun";
            this.cmbRun.Size = new System.Drawing.Size(240, 22);
            this.cmbRun.TabIndex = 4;
            // btnLayout
            this.btnLayout.Location = new System.Drawing.Point(350, 101);
            this.btnLayout.Name = "btnLayout";
            this.btnLayout.Size = new System.Drawing.Size(110, 25);
            this.btnLayout.TabIndex = 5;
            this.btnLayout.Text = "Kennel layout...";
            this.btnLayout.Click += new System.EventHandler(this.btnLayout_Click);
            // lblRunCode
            this.lblRunCode.AutoSize = true;
            this.lblRunCode.Location = new System.Drawing.Point(470, 106);
            this.lblRunCode.Name = "lblRunCode";
            this.lblRunCode.Text = "";
            // lblDeposit
            this.lblDeposit.AutoSize = true;
            this.lblDeposit.Location = new System.Drawing.Point(12, 136);
            this.lblDeposit.Name = "lblDeposit";
            this.lblDeposit.Text = "Deposit";
            // txtDeposit
            this.txtDeposit.Location = new System.Drawing.Point(100, 132);
            this.txtDeposit.Name = "txtDeposit";
            this.txtDeposit.Size = new System.Drawing.Size(120, 22);
            this.txtDeposit.TabIndex = 6;
            // btnSave
            this.btnSave.Location = new System.Drawing.Point(100, 166);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 28);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "Book stay";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // btnClose
            this.btnClose.Location = new System.Drawing.Point(210, 166);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 28);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // lblStatus
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(12, 204);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Text = "";
            // dgvReservations
            this.dgvReservations.AllowUserToAddRows = false;
            this.dgvReservations.AllowUserToDeleteRows = false;
            this.dgvReservations.ReadOnly = true;
            this.dgvReservations.RowHeadersVisible = false;
            this.dgvReservations.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReservations.Location = new System.Drawing.Point(12, 228);
            this.dgvReservations.Name = "dgvReservations";
            this.dgvReservations.Size = new System.Drawing.Size(700, 220);
            this.dgvReservations.TabIndex = 9;
            // frmReservation_Boarding
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(724, 460);
            this.Controls.Add(this.lblPet);
            this.Controls.Add(this.lblChkIn);
            this.Controls.Add(this.dtpChkIn);
            this.Controls.Add(this.dtpChkInTime);
            this.Controls.Add(this.lblChkOut);
            this.Controls.Add(this.dtpChkOut);
            this.Controls.Add(this.dtpChkOutTime);
            this.Controls.Add(this.lblRun);
            this.Controls.Add(this.cmbRun);
            this.Controls.Add(this.btnLayout);
            this.Controls.Add(this.lblRunCode);
            this.Controls.Add(this.lblDeposit);
            this.Controls.Add(this.txtDeposit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.dgvReservations);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReservation_Boarding";
            this.Text = "Boarding Reservation";
            this.Load += new System.EventHandler(this.frmReservation_Boarding_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReservations)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblPet;
        private System.Windows.Forms.Label lblChkIn;
        private System.Windows.Forms.DateTimePicker dtpChkIn;
        private System.Windows.Forms.DateTimePicker dtpChkInTime;
        private System.Windows.Forms.Label lblChkOut;
        private System.Windows.Forms.DateTimePicker dtpChkOut;
        private System.Windows.Forms.DateTimePicker dtpChkOutTime;
        private System.Windows.Forms.Label lblRun;
        private System.Windows.Forms.ComboBox cmbRun;
        private System.Windows.Forms.Button btnLayout;
        private System.Windows.Forms.Label lblRunCode;
        private System.Windows.Forms.Label lblDeposit;
        private System.Windows.Forms.TextBox txtDeposit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.DataGridView dgvReservations;
    }
}

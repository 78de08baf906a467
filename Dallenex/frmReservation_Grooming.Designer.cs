namespace Dallenex
{
    partial class frmReservation_Grooming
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
            this.lblDate = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.lblTime = new System.Windows.Forms.Label();
            this.dtpTime = new System.Windows.Forms.DateTimePicker();
            this.lblTimeOut = new System.Windows.Forms.Label();
            this.dtpTimeOut = new System.Windows.Forms.DateTimePicker();
            this.lblGroomer = new System.Windows.Forms.Label();
            this.cmbGroomer = new System.Windows.Forms.ComboBox();
            this.lblType = new System.Windows.Forms.Label();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.lblPrice = new System.Windows.Forms.Label();
            this.txtPrice = new System.Windows.Forms.TextBox();
            this.lblInst = new System.Windows.Forms.Label();
            this.txtInst = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.dgvAppointments = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAppointments)).BeginInit();
            this.SuspendLayout();
            // lblPet
            this.lblPet.AutoSize = true;
            this.lblPet.Location = new System.Drawing.Point(12, 12);
            this.lblPet.Name = "lblPet";
            this.lblPet.TabIndex = 0;
            this.lblPet.Text = "Pet";
            // lblDate
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(12, 46);
            this.lblDate.Name = "lblDate";
            this.lblDate.TabIndex = 1;
            this.lblDate.Text = "Date";
            // dtpDate
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDate.Location = new System.Drawing.Point(110, 42);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(120, 22);
            this.dtpDate.TabIndex = 2;
            // lblTime
            this.lblTime.AutoSize = true;
            this.lblTime.Location = new System.Drawing.Point(12, 76);
            this.lblTime.Name = "lblTime";
            this.lblTime.TabIndex = 3;
            this.lblTime.Text = "Start";
            // dtpTime
            this.dtpTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpTime.ShowUpDown = true;
            this.dtpTime.Value = new System.DateTime(2000, 1, 1, 10, 0, 0);
            this.dtpTime.Location = new System.Drawing.Point(110, 72);
            this.dtpTime.Name = "dtpTime";
            this.dtpTime.Size = new System.Drawing.Size(110, 22);
            this.dtpTime.TabIndex = 4;
            // lblTimeOut
            this.lblTimeOut.AutoSize = true;
            this.lblTimeOut.Location = new System.Drawing.Point(240, 76);
            this.lblTimeOut.Name = "lblTimeOut";
            this.lblTimeOut.TabIndex = 5;
            this.lblTimeOut.Text = "Finish";
            // dtpTimeOut
            this.dtpTimeOut.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpTimeOut.ShowUpDown = true;
            this.dtpTimeOut.Value = new System.DateTime(2000, 1, 1, 11, 0, 0);
            this.dtpTimeOut.Location = new System.Drawing.Point(300, 72);
            this.dtpTimeOut.Name = "dtpTimeOut";
            this.dtpTimeOut.Size = new System.Drawing.Size(110, 22);
            this.dtpTimeOut.TabIndex = 6;
            // lblGroomer
            this.lblGroomer.AutoSize = true;
            this.lblGroomer.Location = new System.Drawing.Point(12, 106);
            this.lblGroomer.Name = "lblGroomer";
            this.lblGroomer.TabIndex = 7;
            this.lblGroomer.Text = "Groomer";
            // cmbGroomer
            this.cmbGroomer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroomer.Location = new System.Drawing.Point(110, 102);
            this.cmbGroomer.Name = "cmbGroomer";
            this.cmbGroomer.Size = new System.Drawing.Size(200, 22);
            this.cmbGroomer.TabIndex = 8;
            // lblType
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(12, 136);
            this.lblType.Name = "lblType";
            this.lblType.TabIndex = 9;
            this.lblType.Text = "Type";
            // cmbType
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.Location = new System.Drawing.Point(110, 132);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(200, 22);
            this.cmbType.TabIndex = 10;
            // lblPrice
            this.lblPrice.AutoSize = true;
            this.lblPrice.Location = new System.Drawing.Point(12, 166);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.TabIndex = 11;
            this.lblPrice.Text = "Price";
            // txtPrice
            this.txtPrice.Location = new System.Drawing.Point(110, 162);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(100, 22);
            this.txtPrice.TabIndex = 12;
            // lblInst
            this.lblInst.AutoSize = true;
            this.lblInst.Location = new System.Drawing.Point(330, 106);
            this.lblInst.Name = "lblInst";
            this.lblInst.TabIndex = 13;
            this.lblInst.Text = "Instructions";
            // txtInst
            this.txtInst.Multiline = true;
            this.txtInst.Location = new System.Drawing.Point(420, 102);
            this.txtInst.Name = "txtInst";
            this.txtInst.Size = new System.Drawing.Size(290, 82);
            this.txtInst.TabIndex = 14;
            // btnSave
            this.btnSave.Location = new System.Drawing.Point(110, 196);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 28);
            this.btnSave.TabIndex = 15;
            this.btnSave.Text = "Book";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // btnClose
            this.btnClose.Location = new System.Drawing.Point(220, 196);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 28);
            this.btnClose.TabIndex = 16;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // lblStatus
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(12, 234);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.TabIndex = 17;
            this.lblStatus.Text = "";
            // dgvAppointments
            this.dgvAppointments.AllowUserToAddRows = false;
            this.dgvAppointments.AllowUserToDeleteRows = false;
            this.dgvAppointments.ReadOnly = true;
            this.dgvAppointments.MultiSelect = false;
            this.dgvAppointments.RowHeadersVisible = false;
            this.dgvAppointments.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAppointments.Location = new System.Drawing.Point(12, 258);
            this.dgvAppointments.Name = "dgvAppointments";
            this.dgvAppointments.Size = new System.Drawing.Size(700, 200);
            this.dgvAppointments.TabIndex = 18;
            // frmReservation_Grooming
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(724, 470);
            this.Controls.Add(this.lblPet);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.lblTime);
            this.Controls.Add(this.dtpTime);
            this.Controls.Add(this.lblTimeOut);
            this.Controls.Add(this.dtpTimeOut);
            this.Controls.Add(this.lblGroomer);
            this.Controls.Add(this.cmbGroomer);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.cmbType);
            this.Controls.Add(this.lblPrice);
            this.Controls.Add(this.txtPrice);
            this.Controls.Add(this.lblInst);
            this.Controls.Add(this.txtInst);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.dgvAppointments);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReservation_Grooming";
            this.Text = "Grooming Appointment";
            this.Load += new System.EventHandler(this.frmReservation_Grooming_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAppointments)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblPet;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.DateTimePicker dtpTime;
        private System.Windows.Forms.Label lblTimeOut;
        private System.Windows.Forms.DateTimePicker dtpTimeOut;
        private System.Windows.Forms.Label lblGroomer;
        private System.Windows.Forms.ComboBox cmbGroomer;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.Label lblPrice;
        private System.Windows.Forms.TextBox txtPrice;
        private System.Windows.Forms.Label lblInst;
        private System.Windows.Forms.TextBox txtInst;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.DataGridView dgvAppointments;
    }
}

namespace Dallenex
{
    partial class frmDayCare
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
            this.lblFrom = new System.Windows.Forms.Label();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.lblTo = new System.Windows.Forms.Label();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.lblTimeIn = new System.Windows.Forms.Label();
            this.dtpTimeIn = new System.Windows.Forms.DateTimePicker();
            this.lblTimeOut = new System.Windows.Forms.Label();
            this.dtpTimeOut = new System.Windows.Forms.DateTimePicker();
            this.lblGroup = new System.Windows.Forms.Label();
            this.cmbGroup = new System.Windows.Forms.ComboBox();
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
            this.lblPet.TabIndex = 0;
            this.lblPet.Text = "Pet";
            // lblFrom
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(12, 46);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.TabIndex = 1;
            this.lblFrom.Text = "First day";
            // dtpFrom
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(110, 42);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(120, 22);
            this.dtpFrom.TabIndex = 2;
            // lblTo
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(12, 76);
            this.lblTo.Name = "lblTo";
            this.lblTo.TabIndex = 3;
            this.lblTo.Text = "Last day";
            // dtpTo
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(110, 72);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(120, 22);
            this.dtpTo.TabIndex = 4;
            // lblTimeIn
            this.lblTimeIn.AutoSize = true;
            this.lblTimeIn.Location = new System.Drawing.Point(250, 46);
            this.lblTimeIn.Name = "lblTimeIn";
            this.lblTimeIn.TabIndex = 5;
            this.lblTimeIn.Text = "Drop off";
            // dtpTimeIn
            this.dtpTimeIn.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpTimeIn.ShowUpDown = true;
            this.dtpTimeIn.Value = new System.DateTime(2000, 1, 1, 8, 0, 0);
            this.dtpTimeIn.Location = new System.Drawing.Point(330, 42);
            this.dtpTimeIn.Name = "dtpTimeIn";
            this.dtpTimeIn.Size = new System.Drawing.Size(110, 22);
            this.dtpTimeIn.TabIndex = 6;
            // lblTimeOut
            this.lblTimeOut.AutoSize = true;
            this.lblTimeOut.Location = new System.Drawing.Point(250, 76);
            this.lblTimeOut.Name = "lblTimeOut";
            this.lblTimeOut.TabIndex = 7;
            this.lblTimeOut.Text = "Pick up";
            // dtpTimeOut
            this.dtpTimeOut.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpTimeOut.ShowUpDown = true;
            this.dtpTimeOut.Value = new System.DateTime(2000, 1, 1, 17, 0, 0);
            this.dtpTimeOut.Location = new System.Drawing.Point(330, 72);
            this.dtpTimeOut.Name = "dtpTimeOut";
            this.dtpTimeOut.Size = new System.Drawing.Size(110, 22);
            this.dtpTimeOut.TabIndex = 8;
            // lblGroup
            this.lblGroup.AutoSize = true;
            this.lblGroup.Location = new System.Drawing.Point(12, 106);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.TabIndex = 9;
            this.lblGroup.Text = "Group";
            // cmbGroup
            this.cmbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroup.Location = new System.Drawing.Point(110, 102);
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Size = new System.Drawing.Size(200, 22);
            this.cmbGroup.TabIndex = 10;
            // btnSave
            this.btnSave.Location = new System.Drawing.Point(110, 138);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 28);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "Book days";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // btnClose
            this.btnClose.Location = new System.Drawing.Point(220, 138);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 28);
            this.btnClose.TabIndex = 12;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // lblStatus
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(12, 176);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.TabIndex = 13;
            this.lblStatus.Text = "";
            // dgvReservations
            this.dgvReservations.AllowUserToAddRows = false;
            this.dgvReservations.AllowUserToDeleteRows = false;
            this.dgvReservations.ReadOnly = true;
            this.dgvReservations.MultiSelect = false;
            this.dgvReservations.RowHeadersVisible = false;
            this.dgvReservations.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReservations.Location = new System.Drawing.Point(12, 200);
            this.dgvReservations.Name = "dgvReservations";
            this.dgvReservations.Size = new System.Drawing.Size(700, 228);
            this.dgvReservations.TabIndex = 14;
            // frmDayCare
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(724, 440);
            this.Controls.Add(this.lblPet);
            this.Controls.Add(this.lblFrom);
            this.Controls.Add(this.dtpFrom);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.lblTimeIn);
            this.Controls.Add(this.dtpTimeIn);
            this.Controls.Add(this.lblTimeOut);
            this.Controls.Add(this.dtpTimeOut);
            this.Controls.Add(this.lblGroup);
            this.Controls.Add(this.cmbGroup);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.dgvReservations);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDayCare";
            this.Text = "Daycare Reservation";
            this.Load += new System.EventHandler(this.frmDayCare_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReservations)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblPet;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.Label lblTimeIn;
        private System.Windows.Forms.DateTimePicker dtpTimeIn;
        private System.Windows.Forms.Label lblTimeOut;
        private System.Windows.Forms.DateTimePicker dtpTimeOut;
        private System.Windows.Forms.Label lblGroup;
        private System.Windows.Forms.ComboBox cmbGroup;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.DataGridView dgvReservations;
    }
}

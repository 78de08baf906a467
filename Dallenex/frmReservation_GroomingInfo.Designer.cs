namespace Dallenex
{
    partial class frmReservation_GroomingInfo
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
            this.lblStay = new System.Windows.Forms.Label();
            this.lblType = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.lblTime = new System.Windows.Forms.Label();
            this.dtpTime = new System.Windows.Forms.DateTimePicker();
            this.lblGroomer = new System.Windows.Forms.Label();
            this.cmbGroomer = new System.Windows.Forms.ComboBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // lblStay
            this.lblStay.AutoSize = true;
            this.lblStay.Location = new System.Drawing.Point(12, 12);
            this.lblStay.Name = "lblStay";
            this.lblStay.TabIndex = 0;
            this.lblStay.Text = "Stay";
            // lblType
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(12, 36);
            this.lblType.Name = "lblType";
            this.lblType.TabIndex = 1;
            this.lblType.Text = "";
            // lblDate
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(12, 66);
            this.lblDate.Name = "lblDate";
            this.lblDate.TabIndex = 2;
            this.lblDate.Text = "Date";
            // dtpDate
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDate.Location = new System.Drawing.Point(110, 62);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(120, 22);
            this.dtpDate.TabIndex = 3;
            // lblTime
            this.lblTime.AutoSize = true;
            this.lblTime.Location = new System.Drawing.Point(12, 96);
            this.lblTime.Name = "lblTime";
            this.lblTime.TabIndex = 4;
            this.lblTime.Text = "Time";
            // dtpTime
            this.dtpTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpTime.ShowUpDown = true;
            this.dtpTime.Value = new System.DateTime(2000, 1, 1, 10, 0, 0);
            this.dtpTime.Location = new System.Drawing.Point(110, 92);
            this.dtpTime.Name = "dtpTime";
            this.dtpTime.Size = new System.Drawing.Size(110, 22);
            this.dtpTime.TabIndex = 5;
            // lblGroomer
            this.lblGroomer.AutoSize = true;
            this.lblGroomer.Location = new System.Drawing.Point(12, 126);
            this.lblGroomer.Name = "lblGroomer";
            this.lblGroomer.TabIndex = 6;
            this.lblGroomer.Text = "Groomer";
            // cmbGroomer
            this.cmbGroomer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroomer.Location = new System.Drawing.Point(110, 122);
            this.cmbGroomer.Name = "cmbGroomer";
            this.cmbGroomer.Size = new System.Drawing.Size(200, 22);
            this.cmbGroomer.TabIndex = 7;
            // btnSave
            this.btnSave.Location = new System.Drawing.Point(110, 160);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 28);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // btnClose
            this.btnClose.Location = new System.Drawing.Point(220, 160);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 28);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // frmReservation_GroomingInfo
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 230);
            this.Controls.Add(this.lblStay);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.lblTime);
            this.Controls.Add(this.dtpTime);
            this.Controls.Add(this.lblGroomer);
            this.Controls.Add(this.cmbGroomer);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReservation_GroomingInfo";
            this.Text = "Grooming During The Stay";
            this.Load += new System.EventHandler(this.frmReservation_GroomingInfo_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblStay;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.DateTimePicker dtpTime;
        private System.Windows.Forms.Label lblGroomer;
        private System.Windows.Forms.ComboBox cmbGroomer;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}

namespace Dallenex
{
    partial class frmEditStay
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
            this.dgvStays = new System.Windows.Forms.DataGridView();
            this.lblChkIn = new System.Windows.Forms.Label();
            this.dtpChkIn = new System.Windows.Forms.DateTimePicker();
            this.dtpChkInTime = new System.Windows.Forms.DateTimePicker();
            this.lblChkOut = new System.Windows.Forms.Label();
            this.dtpChkOut = new System.Windows.Forms.DateTimePicker();
            this.dtpChkOutTime = new System.Windows.Forms.DateTimePicker();
            this.lblRun = new System.Windows.Forms.Label();
            this.cmbRun = new System.Windows.Forms.ComboBox();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.lblReason = new System.Windows.Forms.Label();
            this.txtReason = new System.Windows.Forms.TextBox();
            this.btnCancelStay = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStays)).BeginInit();
            this.SuspendLayout();
            // lblPet
            this.lblPet.AutoSize = true;
            this.lblPet.Location = new System.Drawing.Point(12, 12);
            this.lblPet.Name = "lblPet";
            this.lblPet.TabIndex = 0;
            this.lblPet.Text = "Pet";
            // dgvStays
            this.dgvStays.AllowUserToAddRows = false;
            this.dgvStays.AllowUserToDeleteRows = false;
            this.dgvStays.ReadOnly = true;
            this.dgvStays.MultiSelect = false;
            this.dgvStays.RowHeadersVisible = false;
            this.dgvStays.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStays.Location = new System.Drawing.Point(12, 36);
            this.dgvStays.Name = "dgvStays";
            this.dgvStays.Size = new System.Drawing.Size(700, 180);
            this.dgvStays.TabIndex = 1;
            this.dgvStays.SelectionChanged += new System.EventHandler(this.dgvStays_SelectionChanged);
            // lblChkIn
            this.lblChkIn.AutoSize = true;
            this.lblChkIn.Location = new System.Drawing.Point(12, 230);
            this.lblChkIn.Name = "lblChkIn";
            this.lblChkIn.TabIndex = 2;
            this.lblChkIn.Text = "Check in";
            // dtpChkIn
            this.dtpChkIn.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpChkIn.Location = new System.Drawing.Point(110, 226);
            this.dtpChkIn.Name = "dtpChkIn";
            this.dtpChkIn.Size = new System.Drawing.Size(120, 22);
            this.dtpChkIn.TabIndex = 3;
            // dtpChkInTime
            this.dtpChkInTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpChkInTime.ShowUpDown = true;
            this.dtpChkInTime.Value = new System.DateTime(2000, 1, 1, 9, 0, 0);
            this.dtpChkInTime.Location = new System.Drawing.Point(240, 226);
            this.dtpChkInTime.Name = "dtpChkInTime";
            this.dtpChkInTime.Size = new System.Drawing.Size(110, 22);
            this.dtpChkInTime.TabIndex = 4;
            // lblChkOut
            this.lblChkOut.AutoSize = true;
            this.lblChkOut.Location = new System.Drawing.Point(12, 260);
            this.lblChkOut.Name = "lblChkOut";
            this.lblChkOut.TabIndex = 5;
            this.lblChkOut.Text = "Check out";
            // dtpChkOut
            this.dtpChkOut.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpChkOut.Location = new System.Drawing.Point(110, 256);
            this.dtpChkOut.Name = "dtpChkOut";
            this.dtpChkOut.Size = new System.Drawing.Size(120, 22);
            this.dtpChkOut.TabIndex = 6;
            // dtpChkOutTime
            this.dtpChkOutTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpChkOutTime.ShowUpDown = true;
            this.dtpChkOutTime.Value = new System.DateTime(2000, 1, 1, 12, 0, 0);
            this.dtpChkOutTime.Location = new System.Drawing.Point(240, 256);
            this.dtpChkOutTime.Name = "dtpChkOutTime";
            this.dtpChkOutTime.Size = new System.Drawing.Size(110, 22);
            this.dtpChkOutTime.TabIndex = 7;
            // lblRun
            this.lblRun.AutoSize = true;
            this.lblRun.Location = new System.Drawing.Point(12, 290);
            this.lblRun.Name = "lblRun";
            this.lblRun.TabIndex = 8;
            this.lblRun.Text = "Run type";
            // cmbRun
            this.cmbRun.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRun.Location = new System.Drawing.Point(110, 286);
            this.cmbRun.Name = "cmbRun";
            this.cmbRun.Size = new System.Drawing.Size(240, 22);
            this.cmbRun.TabIndex = 9;
            // btnUpdate
            this.btnUpdate.Location = new System.Drawing.Point(110, 320);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(120, 28);
            this.btnUpdate.TabIndex = 10;
            this.btnUpdate.Text = "Save changes";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // lblReason
            this.lblReason.AutoSize = true;
            this.lblReason.Location = new System.Drawing.Point(12, 364);
            this.lblReason.Name = "lblReason";
            this.lblReason.TabIndex = 11;
            this.lblReason.Text = "Cancel reason";
            // txtReason
            this.txtReason.Location = new System.Drawing.Point(110, 360);
            this.txtReason.Name = "txtReason";
            this.txtReason.Size = new System.Drawing.Size(300, 22);
            this.txtReason.TabIndex = 12;
            // btnCancelStay
            this.btnCancelStay.Location = new System.Drawing.Point(420, 358);
            this.btnCancelStay.Name = "btnCancelStay";
            this.btnCancelStay.Size = new System.Drawing.Size(120, 28);
            this.btnCancelStay.TabIndex = 13;
            this.btnCancelStay.Text = "Cancel stay";
            this.btnCancelStay.Click += new System.EventHandler(this.btnCancelStay_Click);
            // btnClose
            this.btnClose.Location = new System.Drawing.Point(600, 420);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 28);
            this.btnClose.TabIndex = 14;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // lblStatus
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(12, 400);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.TabIndex = 15;
            this.lblStatus.Text = "";
            // frmEditStay
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(724, 470);
            this.Controls.Add(this.lblPet);
            this.Controls.Add(this.dgvStays);
            this.Controls.Add(this.lblChkIn);
            this.Controls.Add(this.dtpChkIn);
            this.Controls.Add(this.dtpChkInTime);
            this.Controls.Add(this.lblChkOut);
            this.Controls.Add(this.dtpChkOut);
            this.Controls.Add(this.dtpChkOutTime);
            this.Controls.Add(this.lblRun);
            this.Controls.Add(this.cmbRun);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.lblReason);
            this.Controls.Add(this.txtReason);
            this.Controls.Add(this.btnCancelStay);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditStay";
            this.Text = "Edit Stay";
            this.Load += new System.EventHandler(this.frmEditStay_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStays)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblPet;
        private System.Windows.Forms.DataGridView dgvStays;
        private System.Windows.Forms.Label lblChkIn;
        private System.Windows.Forms.DateTimePicker dtpChkIn;
        private System.Windows.Forms.DateTimePicker dtpChkInTime;
        private System.Windows.Forms.Label lblChkOut;
        private System.Windows.Forms.DateTimePicker dtpChkOut;
        private System.Windows.Forms.DateTimePicker dtpChkOutTime;
        private System.Windows.Forms.Label lblRun;
        private System.Windows.Forms.ComboBox cmbRun;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Label lblReason;
        private System.Windows.Forms.TextBox txtReason;
        private System.Windows.Forms.Button btnCancelStay;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblStatus;
    }
}

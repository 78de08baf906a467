namespace Dallenex
{
    partial class frmMedsAndDiet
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
            this.lblPet = new System.Windows.Forms.Label();
            this.lblReservation = new System.Windows.Forms.Label();
            this.lblTime = new System.Windows.Forms.Label();
            this.dtpChkInTime = new System.Windows.Forms.DateTimePicker();
            this.lblStayReason = new System.Windows.Forms.Label();
            this.cboStayReason = new System.Windows.Forms.ComboBox();
            this.lblMeds = new System.Windows.Forms.Label();
            this.dgvMeds = new System.Windows.Forms.DataGridView();
            this.lblDiets = new System.Windows.Forms.Label();
            this.dgvDiets = new System.Windows.Forms.DataGridView();
            this.btnMedsDiet = new System.Windows.Forms.Button();
            this.lblLuggage = new System.Windows.Forms.Label();
            this.lblLastLuggage = new System.Windows.Forms.Label();
            this.txtLuggage = new System.Windows.Forms.TextBox();
            this.btnCheckIn = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDiets)).BeginInit();
            this.SuspendLayout();
            //
            // lblPet
            //
            this.lblPet.AutoSize = true;
            this.lblPet.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblPet.Location = new System.Drawing.Point(12, 12);
            this.lblPet.Name = "lblPet";
            this.lblPet.Text = "Pet:";
            //
            // lblReservation
            //
            this.lblReservation.AutoSize = true;
            this.lblReservation.Location = new System.Drawing.Point(12, 40);
            this.lblReservation.Name = "lblReservation";
            this.lblReservation.Text = "Reservation:";
            //
            // lblTime
            //
            this.lblTime.AutoSize = true;
            this.lblTime.Location = new System.Drawing.Point(12, 70);
            this.lblTime.Name = "lblTime";
            this.lblTime.Text = "Check-in time:";
            //
            // dtpChkInTime
            //
            this.dtpChkInTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpChkInTime.ShowUpDown = true;
            this.dtpChkInTime.Location = new System.Drawing.Point(110, 66);
            this.dtpChkInTime.Name = "dtpChkInTime";
            this.dtpChkInTime.Size = new System.Drawing.Size(120, 20);
            //
            // lblStayReason
            //
            this.lblStayReason.AutoSize = true;
            this.lblStayReason.Location = new System.Drawing.Point(250, 70);
            this.lblStayReason.Name = "lblStayReason";
            this.lblStayReason.Text = "Stay reason:";
            //
            // cboStayReason
            //
            this.cboStayReason.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStayReason.Location = new System.Drawing.Point(335, 66);
            this.cboStayReason.Name = "cboStayReason";
            this.cboStayReason.Size = new System.Drawing.Size(200, 21);
            //
            // lblMeds
            //
            this.lblMeds.AutoSize = true;
            this.lblMeds.Location = new System.Drawing.Point(12, 100);
            this.lblMeds.Name = "lblMeds";
            this.lblMeds.Text = "Medications:";
            //
            // dgvMeds
            //
            this.dgvMeds.AllowUserToAddRows = false;
            this.dgvMeds.ReadOnly = true;
            this.dgvMeds.Location = new System.Drawing.Point(12, 118);
            this.dgvMeds.Name = "dgvMeds";
            this.dgvMeds.Size = new System.Drawing.Size(620, 110);
            //
            // lblDiets
            //
            this.lblDiets.AutoSize = true;
            this.lblDiets.Location = new System.Drawing.Point(12, 236);
            this.lblDiets.Name = "lblDiets";
            this.lblDiets.Text = "Diets:";
            //
            // dgvDiets
            //
            this.dgvDiets.AllowUserToAddRows = false;
            this.dgvDiets.ReadOnly = true;
            this.dgvDiets.Location = new System.Drawing.Point(12, 254);
            this.dgvDiets.Name = "dgvDiets";
            this.dgvDiets.Size = new System.Drawing.Size(620, 110);
            //
            // btnMedsDiet
            //
            this.btnMedsDiet.Location = new System.Drawing.Point(12, 372);
            this.btnMedsDiet.Name = "btnMedsDiet";
            this.btnMedsDiet.Size = new System.Drawing.Size(160, 26);
            this.btnMedsDiet.Text = "Edit Meds / Diets...";
            this.btnMedsDiet.Click += new System.EventHandler(this.btnMedsDiet_Click);
            //
            // lblLuggage
            //
            this.lblLuggage.AutoSize = true;
            this.lblLuggage.Location = new System.Drawing.Point(12, 408);
            this.lblLuggage.Name = "lblLuggage";
            this.lblLuggage.Text = "Belongings (luggage):";
            //
            // lblLastLuggage
            //
            this.lblLastLuggage.AutoSize = true;
            this.lblLastLuggage.Location = new System.Drawing.Point(160, 408);
            this.lblLastLuggage.Name = "lblLastLuggage";
            this.lblLastLuggage.Text = "";
            //
            // txtLuggage
            //
            this.txtLuggage.Location = new System.Drawing.Point(12, 426);
            this.txtLuggage.MaxLength = 250;
            this.txtLuggage.Multiline = true;
            this.txtLuggage.Name = "txtLuggage";
            this.txtLuggage.Size = new System.Drawing.Size(620, 60);
            //
            // btnCheckIn
            //
            this.btnCheckIn.Location = new System.Drawing.Point(432, 496);
            this.btnCheckIn.Name = "btnCheckIn";
            this.btnCheckIn.Size = new System.Drawing.Size(100, 30);
            this.btnCheckIn.Text = "Check In";
            this.btnCheckIn.Click += new System.EventHandler(this.btnCheckIn_Click);
            //
            // btnCancel
            //
            this.btnCancel.Location = new System.Drawing.Point(532, 496);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 30);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            //
            // frmMedsAndDiet
            //
            this.AcceptButton = this.btnCheckIn;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(646, 538);
            this.Controls.Add(this.lblPet);
            this.Controls.Add(this.lblReservation);
            this.Controls.Add(this.lblTime);
            this.Controls.Add(this.dtpChkInTime);
            this.Controls.Add(this.lblStayReason);
            this.Controls.Add(this.cboStayReason);
            this.Controls.Add(this.lblMeds);
            this.Controls.Add(this.dgvMeds);
            this.Controls.Add(this.lblDiets);
            this.Controls.Add(this.dgvDiets);
            this.Controls.Add(this.btnMedsDiet);
            this.Controls.Add(this.lblLuggage);
            this.Controls.Add(this.lblLastLuggage);
            this.Controls.Add(this.txtLuggage);
            this.Controls.Add(this.btnCheckIn);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMedsAndDiet";
            this.Text = "Check In - Meds, Diet and Belongings";
            this.Load += new System.EventHandler(this.frmMedsAndDiet_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDiets)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblPet;
        private System.Windows.Forms.Label lblReservation;
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.DateTimePicker dtpChkInTime;
        private System.Windows.Forms.Label lblStayReason;
        private System.Windows.Forms.ComboBox cboStayReason;
        private System.Windows.Forms.Label lblMeds;
        private System.Windows.Forms.DataGridView dgvMeds;
        private System.Windows.Forms.Label lblDiets;
        private System.Windows.Forms.DataGridView dgvDiets;
        private System.Windows.Forms.Button btnMedsDiet;
        private System.Windows.Forms.Label lblLuggage;
        private System.Windows.Forms.Label lblLastLuggage;
        private System.Windows.Forms.TextBox txtLuggage;
        private System.Windows.Forms.Button btnCheckIn;
        private System.Windows.Forms.Button btnCancel;
    }
}

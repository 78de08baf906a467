namespace Dallenex
{
    partial class frmReservation_Vacancies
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
            this.lblFrom = new System.Windows.Forms.Label();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.lblTo = new System.Windows.Forms.Label();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.lblGroup = new System.Windows.Forms.Label();
            this.cmbGroup = new System.Windows.Forms.ComboBox();
            this.btnShow = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblBoarding = new System.Windows.Forms.Label();
            this.dgvBoarding = new System.Windows.Forms.DataGridView();
            this.lblDaycare = new System.Windows.Forms.Label();
            this.dgvDaycare = new System.Windows.Forms.DataGridView();
            this.lblGroomers = new System.Windows.Forms.Label();
            this.dgvGroomers = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBoarding)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDaycare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroomers)).BeginInit();
            this.SuspendLayout();
            // lblFrom
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(12, 16);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.TabIndex = 0;
            this.lblFrom.Text = "From";
            // dtpFrom
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(60, 12);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(120, 22);
            this.dtpFrom.TabIndex = 1;
            // lblTo
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(200, 16);
            this.lblTo.Name = "lblTo";
            this.lblTo.TabIndex = 2;
            this.lblTo.Text = "To";
            // dtpTo
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(230, 12);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(120, 22);
            this.dtpTo.TabIndex = 3;
            // lblGroup
            this.lblGroup.AutoSize = true;
            this.lblGroup.Location = new System.Drawing.Point(370, 16);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.TabIndex = 4;
            this.lblGroup.Text = "Daycare group";
            // cmbGroup
            this.cmbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroup.Location = new System.Drawing.Point(470, 12);
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Size = new System.Drawing.Size(180, 22);
            this.cmbGroup.TabIndex = 5;
            // btnShow
            this.btnShow.Location = new System.Drawing.Point(670, 10);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(90, 26);
            this.btnShow.TabIndex = 6;
            this.btnShow.Text = "Show";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // btnClose
            this.btnClose.Location = new System.Drawing.Point(820, 10);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 26);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // lblBoarding
            this.lblBoarding.AutoSize = true;
            this.lblBoarding.Location = new System.Drawing.Point(12, 48);
            this.lblBoarding.Name = "lblBoarding";
            this.lblBoarding.TabIndex = 8;
            this.lblBoarding.Text = "Boarding runs by size";
            // dgvBoarding
            this.dgvBoarding.AllowUserToAddRows = false;
            this.dgvBoarding.AllowUserToDeleteRows = false;
            this.dgvBoarding.ReadOnly = true;
            this.dgvBoarding.MultiSelect = false;
            this.dgvBoarding.RowHeadersVisible = false;
            this.dgvBoarding.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBoarding.Location = new System.Drawing.Point(12, 68);
            this.dgvBoarding.Name = "dgvBoarding";
            this.dgvBoarding.Size = new System.Drawing.Size(540, 480);
            this.dgvBoarding.TabIndex = 9;
            // lblDaycare
            this.lblDaycare.AutoSize = true;
            this.lblDaycare.Location = new System.Drawing.Point(570, 48);
            this.lblDaycare.Name = "lblDaycare";
            this.lblDaycare.TabIndex = 10;
            this.lblDaycare.Text = "Daycare bookings";
            // dgvDaycare
            this.dgvDaycare.AllowUserToAddRows = false;
            this.dgvDaycare.AllowUserToDeleteRows = false;
            this.dgvDaycare.ReadOnly = true;
            this.dgvDaycare.MultiSelect = false;
            this.dgvDaycare.RowHeadersVisible = false;
            this.dgvDaycare.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDaycare.Location = new System.Drawing.Point(570, 68);
            this.dgvDaycare.Name = "dgvDaycare";
            this.dgvDaycare.Size = new System.Drawing.Size(340, 240);
            this.dgvDaycare.TabIndex = 11;
            // lblGroomers
            this.lblGroomers.AutoSize = true;
            this.lblGroomers.Location = new System.Drawing.Point(570, 320);
            this.lblGroomers.Name = "lblGroomers";
            this.lblGroomers.TabIndex = 12;
            this.lblGroomers.Text = "Groomers";
            // dgvGroomers
            this.dgvGroomers.AllowUserToAddRows = false;
            this.dgvGroomers.AllowUserToDeleteRows = false;
            this.dgvGroomers.ReadOnly = true;
            this.dgvGroomers.MultiSelect = false;
            this.dgvGroomers.RowHeadersVisible = false;
            this.dgvGroomers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGroomers.Location = new System.Drawing.Point(570, 340);
            this.dgvGroomers.Name = "dgvGroomers";
            this.dgvGroomers.Size = new System.Drawing.Size(340, 208);
            this.dgvGroomers.TabIndex = 13;
            // frmReservation_Vacancies
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(924, 560);
            this.Controls.Add(this.lblFrom);
            this.Controls.Add(this.dtpFrom);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.lblGroup);
            this.Controls.Add(this.cmbGroup);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblBoarding);
            this.Controls.Add(this.dgvBoarding);
            this.Controls.Add(this.lblDaycare);
            this.Controls.Add(this.dgvDaycare);
            this.Controls.Add(this.lblGroomers);
            this.Controls.Add(this.dgvGroomers);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReservation_Vacancies";
            this.Text = "Vacancy Screen";
            this.Load += new System.EventHandler(this.frmReservation_Vacancies_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBoarding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDaycare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroomers)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.Label lblGroup;
        private System.Windows.Forms.ComboBox cmbGroup;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblBoarding;
        private System.Windows.Forms.DataGridView dgvBoarding;
        private System.Windows.Forms.Label lblDaycare;
        private System.Windows.Forms.DataGridView dgvDaycare;
        private System.Windows.Forms.Label lblGroomers;
        private System.Windows.Forms.DataGridView dgvGroomers;
    }
}

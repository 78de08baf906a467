namespace Dallenex
{
    partial class frmSetUp_Setting_HolidayAndSeasons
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
            this.lblHolidays = new System.Windows.Forms.Label();
            this.dgvHolidays = new System.Windows.Forms.DataGridView();
            this.btnAddHolidays = new System.Windows.Forms.Button();
            this.lblSeasons = new System.Windows.Forms.Label();
            this.dgvSeasons = new System.Windows.Forms.DataGridView();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lblHolidays.AutoSize = true;
            this.lblHolidays.Location = new System.Drawing.Point(12, 15);
            this.lblHolidays.Name = "lblHolidays";
            this.lblHolidays.Text = "Holidays (Status: Open or Closed)";
            this.btnAddHolidays.Location = new System.Drawing.Point(585, 9);
            this.btnAddHolidays.Name = "btnAddHolidays";
            this.btnAddHolidays.Size = new System.Drawing.Size(90, 24);
            this.btnAddHolidays.Text = "Add row";
            this.btnAddHolidays.Click += new System.EventHandler(this.btnAddHolidays_Click);
            this.dgvHolidays.AllowUserToAddRows = false;
            this.dgvHolidays.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHolidays.Location = new System.Drawing.Point(12, 37);
            this.dgvHolidays.Name = "dgvHolidays";
            this.dgvHolidays.Size = new System.Drawing.Size(660, 180);
            this.dgvHolidays.TabIndex = 0;
            this.dgvHolidays.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvHolidays_DataError);
            this.lblSeasons.AutoSize = true;
            this.lblSeasons.Location = new System.Drawing.Point(12, 227);
            this.lblSeasons.Name = "lblSeasons";
            this.lblSeasons.Text = "Seasons (ModType 0 = amount, 1 = percent; ModRate)";
            this.dgvSeasons.AllowUserToAddRows = false;
            this.dgvSeasons.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSeasons.Location = new System.Drawing.Point(12, 249);
            this.dgvSeasons.Name = "dgvSeasons";
            this.dgvSeasons.Size = new System.Drawing.Size(660, 140);
            this.dgvSeasons.TabIndex = 1;
            this.dgvSeasons.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvSeasons_DataError);
            this.btnClose.Location = new System.Drawing.Point(585, 405);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnDelete.Location = new System.Drawing.Point(490, 405);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(90, 28);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "Delete row";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnSave.Location = new System.Drawing.Point(395, 405);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 450);
            this.Controls.Add(this.lblHolidays);
            this.Controls.Add(this.dgvHolidays);
            this.Controls.Add(this.btnAddHolidays);
            this.Controls.Add(this.lblSeasons);
            this.Controls.Add(this.dgvSeasons);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetUp_Setting_HolidayAndSeasons";
            this.ShowInTaskbar = false;
            this.Text = "Holidays and Seasons";
            this.Load += new System.EventHandler(this.frmSetUp_Setting_HolidayAndSeasons_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblHolidays;
        private System.Windows.Forms.DataGridView dgvHolidays;
        private System.Windows.Forms.Button btnAddHolidays;
        private System.Windows.Forms.Label lblSeasons;
        private System.Windows.Forms.DataGridView dgvSeasons;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnSave;
    }
}

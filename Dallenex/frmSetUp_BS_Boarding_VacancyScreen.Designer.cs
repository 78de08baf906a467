namespace Dallenex
{
    partial class frmSetUp_BS_Boarding_VacancyScreen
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
            this.lblFrom = new System.Windows.Forms.Label();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.lblTo = new System.Windows.Forms.Label();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.btnShow = new System.Windows.Forms.Button();
            this.dgvRuns = new System.Windows.Forms.DataGridView();
            this.lblFree = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRuns)).BeginInit();
            this.SuspendLayout();
            // lblFrom
            this.lblFrom.Location = new System.Drawing.Point(10, 10);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(60, 23);
            this.lblFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFrom.Text = "From";
            // dtpFrom
            this.dtpFrom.Location = new System.Drawing.Point(70, 10);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(150, 23);
            // lblTo
            this.lblTo.Location = new System.Drawing.Point(240, 10);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(40, 23);
            this.lblTo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTo.Text = "To";
            // dtpTo
            this.dtpTo.Location = new System.Drawing.Point(280, 10);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(150, 23);
            // btnShow
            this.btnShow.Location = new System.Drawing.Point(450, 8);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(100, 28);
            this.btnShow.Text = "Show";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // dgvRuns
            this.dgvRuns.Location = new System.Drawing.Point(10, 45);
            this.dgvRuns.Name = "dgvRuns";
            this.dgvRuns.Size = new System.Drawing.Size(540, 300);
            this.dgvRuns.AllowUserToAddRows = false;
            this.dgvRuns.AllowUserToDeleteRows = false;
            this.dgvRuns.ReadOnly = true;
            this.dgvRuns.MultiSelect = false;
            this.dgvRuns.RowHeadersVisible = false;
            this.dgvRuns.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRuns.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            // lblFree
            this.lblFree.Location = new System.Drawing.Point(10, 355);
            this.lblFree.Name = "lblFree";
            this.lblFree.Size = new System.Drawing.Size(540, 23);
            this.lblFree.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // btnClose
            this.btnClose.Location = new System.Drawing.Point(450, 390);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 28);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // frmSetUp_BS_Boarding_VacancyScreen
            this.ClientSize = new System.Drawing.Size(560, 430);
            this.Controls.Add(this.lblFrom);
            this.Controls.Add(this.dtpFrom);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.dgvRuns);
            this.Controls.Add(this.lblFree);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetUp_BS_Boarding_VacancyScreen";
            this.Text = "Boarding vacancies";
            this.Load += new System.EventHandler(this.frmSetUp_BS_Boarding_VacancyScreen_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRuns)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.DataGridView dgvRuns;
        private System.Windows.Forms.Label lblFree;
        private System.Windows.Forms.Button btnClose;
    }
}

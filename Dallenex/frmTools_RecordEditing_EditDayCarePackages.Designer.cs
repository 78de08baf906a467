namespace Dallenex
{
    partial class frmTools_RecordEditing_EditDayCarePackages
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
            this.lblCustomer = new System.Windows.Forms.Label();
            this.txtCustomerID = new System.Windows.Forms.TextBox();
            this.btnShow = new System.Windows.Forms.Button();
            this.dgvPackages = new System.Windows.Forms.DataGridView();
            this.lblPackage = new System.Windows.Forms.Label();
            this.lblUses = new System.Windows.Forms.Label();
            this.numUses = new System.Windows.Forms.NumericUpDown();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblUseDate = new System.Windows.Forms.Label();
            this.dtpUseDate = new System.Windows.Forms.DateTimePicker();
            this.dgvUses = new System.Windows.Forms.DataGridView();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPackages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUses)).BeginInit();
            this.SuspendLayout();
            this.lblCustomer.Location = new System.Drawing.Point(12, 15);
            this.lblCustomer.Size = new System.Drawing.Size(90, 20);
            this.lblCustomer.Text = "Client number";
            this.txtCustomerID.Location = new System.Drawing.Point(105, 12);
            this.txtCustomerID.Name = "txtCustomerID";
            this.txtCustomerID.Size = new System.Drawing.Size(100, 20);
            this.btnShow.Location = new System.Drawing.Point(215, 9);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 26);
            this.btnShow.Text = "Show";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            this.dgvPackages.AllowUserToAddRows = false;
            this.dgvPackages.AllowUserToDeleteRows = false;
            this.dgvPackages.ReadOnly = true;
            this.dgvPackages.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPackages.MultiSelect = false;
            this.dgvPackages.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPackages.Location = new System.Drawing.Point(12, 45);
            this.dgvPackages.Name = "dgvPackages";
            this.dgvPackages.Size = new System.Drawing.Size(560, 200);
            this.dgvPackages.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPackages_CellClick);
            this.lblPackage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblPackage.Location = new System.Drawing.Point(12, 255);
            this.lblPackage.Name = "lblPackage";
            this.lblPackage.Size = new System.Drawing.Size(560, 20);
            this.lblUses.Location = new System.Drawing.Point(12, 285);
            this.lblUses.Size = new System.Drawing.Size(70, 20);
            this.lblUses.Text = "Uses left";
            this.numUses.Location = new System.Drawing.Point(85, 282);
            this.numUses.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.numUses.Name = "numUses";
            this.numUses.Size = new System.Drawing.Size(80, 20);
            this.btnSave.Location = new System.Drawing.Point(175, 279);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 26);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.lblUseDate.Location = new System.Drawing.Point(12, 320);
            this.lblUseDate.Size = new System.Drawing.Size(100, 20);
            this.lblUseDate.Text = "Uses taken on";
            this.dtpUseDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpUseDate.Location = new System.Drawing.Point(115, 317);
            this.dtpUseDate.Name = "dtpUseDate";
            this.dtpUseDate.Size = new System.Drawing.Size(120, 20);
            this.dtpUseDate.ValueChanged += new System.EventHandler(this.dtpUseDate_ValueChanged);
            this.dgvUses.AllowUserToAddRows = false;
            this.dgvUses.AllowUserToDeleteRows = false;
            this.dgvUses.ReadOnly = true;
            this.dgvUses.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvUses.Location = new System.Drawing.Point(12, 345);
            this.dgvUses.Name = "dgvUses";
            this.dgvUses.Size = new System.Drawing.Size(560, 110);
            this.btnClose.Location = new System.Drawing.Point(482, 465);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.ClientSize = new System.Drawing.Size(584, 505);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblCustomer, this.txtCustomerID, this.btnShow, this.dgvPackages, this.lblPackage,
                this.lblUses, this.numUses, this.btnSave, this.lblUseDate, this.dtpUseDate, this.dgvUses, this.btnClose });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmTools_RecordEditing_EditDayCarePackages";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit Daycare Packages";
            this.Load += new System.EventHandler(this.frmTools_RecordEditing_EditDayCarePackages_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPackages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUses)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblCustomer;
        private System.Windows.Forms.TextBox txtCustomerID;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.DataGridView dgvPackages;
        private System.Windows.Forms.Label lblPackage;
        private System.Windows.Forms.Label lblUses;
        private System.Windows.Forms.NumericUpDown numUses;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lblUseDate;
        private System.Windows.Forms.DateTimePicker dtpUseDate;
        private System.Windows.Forms.DataGridView dgvUses;
        private System.Windows.Forms.Button btnClose;
    }
}

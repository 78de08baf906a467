namespace Dallenex
{
    partial class frmTools_RecordEditing_EditServicePackages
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
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPackages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUses)).BeginInit();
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
            this.dgvPackages.Size = new System.Drawing.Size(500, 200);
            this.dgvPackages.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPackages_CellClick);
            this.lblPackage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblPackage.Location = new System.Drawing.Point(12, 255);
            this.lblPackage.Name = "lblPackage";
            this.lblPackage.Size = new System.Drawing.Size(500, 20);
            this.lblUses.Location = new System.Drawing.Point(12, 285);
            this.lblUses.Size = new System.Drawing.Size(70, 20);
            this.lblUses.Text = "Uses left";
            this.numUses.Location = new System.Drawing.Point(85, 282);
            this.numUses.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.numUses.Name = "numUses";
            this.numUses.Size = new System.Drawing.Size(80, 20);
            this.btnSave.Location = new System.Drawing.Point(327, 280);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnClose.Location = new System.Drawing.Point(422, 280);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.ClientSize = new System.Drawing.Size(524, 320);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblCustomer, this.txtCustomerID, this.btnShow, this.dgvPackages, this.lblPackage,
                this.lblUses, this.numUses, this.btnSave, this.btnClose });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmTools_RecordEditing_EditServicePackages";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit Service Packages";
            this.Load += new System.EventHandler(this.frmTools_RecordEditing_EditServicePackages_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPackages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUses)).EndInit();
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
        private System.Windows.Forms.Button btnClose;
    }
}

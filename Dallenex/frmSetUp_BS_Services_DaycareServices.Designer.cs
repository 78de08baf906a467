namespace Dallenex
{
    partial class frmSetUp_BS_Services_DaycareServices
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
            this.dgvServices = new System.Windows.Forms.DataGridView();
            this.lblService = new System.Windows.Forms.Label();
            this.lblServiceName = new System.Windows.Forms.Label();
            this.chkPackage = new System.Windows.Forms.CheckBox();
            this.lblGroup = new System.Windows.Forms.Label();
            this.cmboGroup = new System.Windows.Forms.ComboBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvServices)).BeginInit();
            this.SuspendLayout();
            // dgvServices
            this.dgvServices.Location = new System.Drawing.Point(10, 10);
            this.dgvServices.Name = "dgvServices";
            this.dgvServices.Size = new System.Drawing.Size(540, 240);
            this.dgvServices.AllowUserToAddRows = false;
            this.dgvServices.AllowUserToDeleteRows = false;
            this.dgvServices.ReadOnly = true;
            this.dgvServices.MultiSelect = false;
            this.dgvServices.RowHeadersVisible = false;
            this.dgvServices.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvServices.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvServices.SelectionChanged += new System.EventHandler(this.dgvServices_SelectionChanged);
            this.dgvServices.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvServices_SelectionChanged);
            // lblService
            this.lblService.Location = new System.Drawing.Point(10, 260);
            this.lblService.Name = "lblService";
            this.lblService.Size = new System.Drawing.Size(120, 23);
            this.lblService.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblService.Text = "Service";
            // lblServiceName
            this.lblServiceName.Location = new System.Drawing.Point(130, 260);
            this.lblServiceName.Name = "lblServiceName";
            this.lblServiceName.Size = new System.Drawing.Size(300, 23);
            this.lblServiceName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // chkPackage
            this.chkPackage.Location = new System.Drawing.Point(130, 290);
            this.chkPackage.Name = "chkPackage";
            this.chkPackage.Size = new System.Drawing.Size(300, 23);
            this.chkPackage.Text = "Uses daycare packages";
            // lblGroup
            this.lblGroup.Location = new System.Drawing.Point(10, 320);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(120, 23);
            this.lblGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGroup.Text = "Daycare group";
            // cmboGroup
            this.cmboGroup.Location = new System.Drawing.Point(130, 320);
            this.cmboGroup.Name = "cmboGroup";
            this.cmboGroup.Size = new System.Drawing.Size(220, 23);
            this.cmboGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // btnSave
            this.btnSave.Location = new System.Drawing.Point(130, 355);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 28);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // btnClose
            this.btnClose.Location = new System.Drawing.Point(450, 360);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 28);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // frmSetUp_BS_Services_DaycareServices
            this.ClientSize = new System.Drawing.Size(560, 400);
            this.Controls.Add(this.dgvServices);
            this.Controls.Add(this.lblService);
            this.Controls.Add(this.lblServiceName);
            this.Controls.Add(this.chkPackage);
            this.Controls.Add(this.lblGroup);
            this.Controls.Add(this.cmboGroup);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetUp_BS_Services_DaycareServices";
            this.Text = "Daycare services";
            this.Load += new System.EventHandler(this.frmSetUp_BS_Services_DaycareServices_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvServices)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dgvServices;
        private System.Windows.Forms.Label lblService;
        private System.Windows.Forms.Label lblServiceName;
        private System.Windows.Forms.CheckBox chkPackage;
        private System.Windows.Forms.Label lblGroup;
        private System.Windows.Forms.ComboBox cmboGroup;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}

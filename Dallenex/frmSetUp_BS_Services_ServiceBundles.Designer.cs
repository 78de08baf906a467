namespace Dallenex
{
    partial class frmSetUp_BS_Services_ServiceBundles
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
            this.lblSearch = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.dgvServices = new System.Windows.Forms.DataGridView();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblCost = new System.Windows.Forms.Label();
            this.txtCost = new System.Windows.Forms.TextBox();
            this.lblAddOns = new System.Windows.Forms.Label();
            this.txtAddOns = new System.Windows.Forms.TextBox();
            this.chkBundle = new System.Windows.Forms.CheckBox();
            this.btnSaveService = new System.Windows.Forms.Button();
            this.lblDetail = new System.Windows.Forms.Label();
            this.dgvBundle = new System.Windows.Forms.DataGridView();
            this.lblAdd = new System.Windows.Forms.Label();
            this.cmboService = new System.Windows.Forms.ComboBox();
            this.lblPrice = new System.Windows.Forms.Label();
            this.txtPrice = new System.Windows.Forms.TextBox();
            this.chkAddOn = new System.Windows.Forms.CheckBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnSaveItem = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvServices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBundle)).BeginInit();
            this.SuspendLayout();
            // lblSearch
            this.lblSearch.Location = new System.Drawing.Point(10, 10);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(60, 23);
            this.lblSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSearch.Text = "Find";
            // txtSearch
            this.txtSearch.Location = new System.Drawing.Point(70, 10);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(180, 23);
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // dgvServices
            this.dgvServices.Location = new System.Drawing.Point(10, 40);
            this.dgvServices.Name = "dgvServices";
            this.dgvServices.Size = new System.Drawing.Size(390, 300);
            this.dgvServices.AllowUserToAddRows = false;
            this.dgvServices.AllowUserToDeleteRows = false;
            this.dgvServices.ReadOnly = true;
            this.dgvServices.MultiSelect = false;
            this.dgvServices.RowHeadersVisible = false;
            this.dgvServices.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvServices.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvServices.SelectionChanged += new System.EventHandler(this.dgvServices_SelectionChanged);
            this.dgvServices.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvServices_SelectionChanged);
            // lblName
            this.lblName.Location = new System.Drawing.Point(10, 350);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(90, 23);
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblName.Text = "Service";
            // txtName
            this.txtName.Location = new System.Drawing.Point(100, 350);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(180, 23);
            // lblCost
            this.lblCost.Location = new System.Drawing.Point(10, 380);
            this.lblCost.Name = "lblCost";
            this.lblCost.Size = new System.Drawing.Size(90, 23);
            this.lblCost.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCost.Text = "Price";
            // txtCost
            this.txtCost.Location = new System.Drawing.Point(100, 380);
            this.txtCost.Name = "txtCost";
            this.txtCost.Size = new System.Drawing.Size(80, 23);
            // lblAddOns
            this.lblAddOns.Location = new System.Drawing.Point(190, 380);
            this.lblAddOns.Name = "lblAddOns";
            this.lblAddOns.Size = new System.Drawing.Size(70, 23);
            this.lblAddOns.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAddOns.Text = "Add-ons";
            // txtAddOns
            this.txtAddOns.Location = new System.Drawing.Point(260, 380);
            this.txtAddOns.Name = "txtAddOns";
            this.txtAddOns.Size = new System.Drawing.Size(50, 23);
            // chkBundle
            this.chkBundle.Location = new System.Drawing.Point(100, 410);
            this.chkBundle.Name = "chkBundle";
            this.chkBundle.Size = new System.Drawing.Size(200, 23);
            this.chkBundle.Text = "Is a bundle";
            // btnSaveService
            this.btnSaveService.Location = new System.Drawing.Point(100, 440);
            this.btnSaveService.Name = "btnSaveService";
            this.btnSaveService.Size = new System.Drawing.Size(120, 28);
            this.btnSaveService.Text = "Save service";
            this.btnSaveService.Click += new System.EventHandler(this.btnSaveService_Click);
            // lblDetail
            this.lblDetail.Location = new System.Drawing.Point(420, 10);
            this.lblDetail.Name = "lblDetail";
            this.lblDetail.Size = new System.Drawing.Size(390, 23);
            this.lblDetail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDetail.Text = "Services in the selected bundle";
            // dgvBundle
            this.dgvBundle.Location = new System.Drawing.Point(420, 40);
            this.dgvBundle.Name = "dgvBundle";
            this.dgvBundle.Size = new System.Drawing.Size(390, 300);
            this.dgvBundle.AllowUserToAddRows = false;
            this.dgvBundle.AllowUserToDeleteRows = false;
            this.dgvBundle.ReadOnly = true;
            this.dgvBundle.MultiSelect = false;
            this.dgvBundle.RowHeadersVisible = false;
            this.dgvBundle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBundle.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBundle.SelectionChanged += new System.EventHandler(this.dgvBundle_SelectionChanged);
            this.dgvBundle.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBundle_SelectionChanged);
            // lblAdd
            this.lblAdd.Location = new System.Drawing.Point(420, 350);
            this.lblAdd.Name = "lblAdd";
            this.lblAdd.Size = new System.Drawing.Size(90, 23);
            this.lblAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAdd.Text = "Service";
            // cmboService
            this.cmboService.Location = new System.Drawing.Point(510, 350);
            this.cmboService.Name = "cmboService";
            this.cmboService.Size = new System.Drawing.Size(200, 23);
            this.cmboService.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // lblPrice
            this.lblPrice.Location = new System.Drawing.Point(420, 380);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(90, 23);
            this.lblPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPrice.Text = "Price";
            // txtPrice
            this.txtPrice.Location = new System.Drawing.Point(510, 380);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(80, 23);
            // chkAddOn
            this.chkAddOn.Location = new System.Drawing.Point(600, 380);
            this.chkAddOn.Name = "chkAddOn";
            this.chkAddOn.Size = new System.Drawing.Size(120, 23);
            this.chkAddOn.Text = "Add-on";
            // btnAdd
            this.btnAdd.Location = new System.Drawing.Point(510, 410);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(90, 28);
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // btnSaveItem
            this.btnSaveItem.Location = new System.Drawing.Point(610, 410);
            this.btnSaveItem.Name = "btnSaveItem";
            this.btnSaveItem.Size = new System.Drawing.Size(90, 28);
            this.btnSaveItem.Text = "Save";
            this.btnSaveItem.Click += new System.EventHandler(this.btnSaveItem_Click);
            // btnRemove
            this.btnRemove.Location = new System.Drawing.Point(710, 410);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(90, 28);
            this.btnRemove.Text = "Remove";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // btnClose
            this.btnClose.Location = new System.Drawing.Point(710, 480);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 28);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // frmSetUp_BS_Services_ServiceBundles
            this.ClientSize = new System.Drawing.Size(820, 520);
            this.Controls.Add(this.lblSearch);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.dgvServices);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblCost);
            this.Controls.Add(this.txtCost);
            this.Controls.Add(this.lblAddOns);
            this.Controls.Add(this.txtAddOns);
            this.Controls.Add(this.chkBundle);
            this.Controls.Add(this.btnSaveService);
            this.Controls.Add(this.lblDetail);
            this.Controls.Add(this.dgvBundle);
            this.Controls.Add(this.lblAdd);
            this.Controls.Add(this.cmboService);
            this.Controls.Add(this.lblPrice);
            this.Controls.Add(this.txtPrice);
            this.Controls.Add(this.chkAddOn);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnSaveItem);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetUp_BS_Services_ServiceBundles";
            this.Text = "Service bundles";
            this.Load += new System.EventHandler(this.frmSetUp_BS_Services_ServiceBundles_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvServices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBundle)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.DataGridView dgvServices;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblCost;
        private System.Windows.Forms.TextBox txtCost;
        private System.Windows.Forms.Label lblAddOns;
        private System.Windows.Forms.TextBox txtAddOns;
        private System.Windows.Forms.CheckBox chkBundle;
        private System.Windows.Forms.Button btnSaveService;
        private System.Windows.Forms.Label lblDetail;
        private System.Windows.Forms.DataGridView dgvBundle;
        private System.Windows.Forms.Label lblAdd;
        private System.Windows.Forms.ComboBox cmboService;
        private System.Windows.Forms.Label lblPrice;
        private System.Windows.Forms.TextBox txtPrice;
        private System.Windows.Forms.CheckBox chkAddOn;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnSaveItem;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Button btnClose;
    }
}

namespace Dallenex
{
    partial class frmSetUp_BS_Services_AllServices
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
            this.rbAsc = new System.Windows.Forms.RadioButton();
            this.rbDesc = new System.Windows.Forms.RadioButton();
            this.dgvServices = new System.Windows.Forms.DataGridView();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblPrice = new System.Windows.Forms.Label();
            this.txtPrice = new System.Windows.Forms.TextBox();
            this.lblDesc = new System.Windows.Forms.Label();
            this.txtDesc = new System.Windows.Forms.TextBox();
            this.lblLimit = new System.Windows.Forms.Label();
            this.txtLimit = new System.Windows.Forms.TextBox();
            this.lblOrder = new System.Windows.Forms.Label();
            this.txtOrder = new System.Windows.Forms.TextBox();
            this.lblAggressive = new System.Windows.Forms.Label();
            this.txtAggressive = new System.Windows.Forms.TextBox();
            this.chkSpecial = new System.Windows.Forms.CheckBox();
            this.chkInactive = new System.Windows.Forms.CheckBox();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvServices)).BeginInit();
            this.SuspendLayout();
            // rbAsc
            this.rbAsc.Location = new System.Drawing.Point(10, 10);
            this.rbAsc.Name = "rbAsc";
            this.rbAsc.Size = new System.Drawing.Size(160, 23);
            this.rbAsc.Text = "Display order 1, 2, 3";
            this.rbAsc.CheckedChanged += new System.EventHandler(this.rbAsc_CheckedChanged);
            // rbDesc
            this.rbDesc.Location = new System.Drawing.Point(180, 10);
            this.rbDesc.Name = "rbDesc";
            this.rbDesc.Size = new System.Drawing.Size(160, 23);
            this.rbDesc.Text = "Display order 3, 2, 1";
            this.rbDesc.CheckedChanged += new System.EventHandler(this.rbAsc_CheckedChanged);
            // dgvServices
            this.dgvServices.Location = new System.Drawing.Point(10, 40);
            this.dgvServices.Name = "dgvServices";
            this.dgvServices.Size = new System.Drawing.Size(740, 220);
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
            this.lblName.Location = new System.Drawing.Point(10, 270);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(100, 23);
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblName.Text = "Service";
            // txtName
            this.txtName.Location = new System.Drawing.Point(110, 270);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(200, 23);
            // lblPrice
            this.lblPrice.Location = new System.Drawing.Point(360, 270);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(110, 23);
            this.lblPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPrice.Text = "Price";
            // txtPrice
            this.txtPrice.Location = new System.Drawing.Point(470, 270);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(100, 23);
            // lblDesc
            this.lblDesc.Location = new System.Drawing.Point(10, 300);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(100, 23);
            this.lblDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDesc.Text = "Description";
            // txtDesc
            this.txtDesc.Location = new System.Drawing.Point(110, 300);
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Size = new System.Drawing.Size(460, 23);
            // lblLimit
            this.lblLimit.Location = new System.Drawing.Point(10, 330);
            this.lblLimit.Name = "lblLimit";
            this.lblLimit.Size = new System.Drawing.Size(100, 23);
            this.lblLimit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLimit.Text = "Limit a day";
            // txtLimit
            this.txtLimit.Location = new System.Drawing.Point(110, 330);
            this.txtLimit.Name = "txtLimit";
            this.txtLimit.Size = new System.Drawing.Size(100, 23);
            // lblOrder
            this.lblOrder.Location = new System.Drawing.Point(360, 330);
            this.lblOrder.Name = "lblOrder";
            this.lblOrder.Size = new System.Drawing.Size(110, 23);
            this.lblOrder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblOrder.Text = "Display order";
            // txtOrder
            this.txtOrder.Location = new System.Drawing.Point(470, 330);
            this.txtOrder.Name = "txtOrder";
            this.txtOrder.Size = new System.Drawing.Size(100, 23);
            // lblAggressive
            this.lblAggressive.Location = new System.Drawing.Point(10, 360);
            this.lblAggressive.Name = "lblAggressive";
            this.lblAggressive.Size = new System.Drawing.Size(100, 23);
            this.lblAggressive.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAggressive.Text = "Aggressive +";
            // txtAggressive
            this.txtAggressive.Location = new System.Drawing.Point(110, 360);
            this.txtAggressive.Name = "txtAggressive";
            this.txtAggressive.Size = new System.Drawing.Size(100, 23);
            // chkSpecial
            this.chkSpecial.Location = new System.Drawing.Point(360, 360);
            this.chkSpecial.Name = "chkSpecial";
            this.chkSpecial.Size = new System.Drawing.Size(120, 23);
            this.chkSpecial.Text = "Special";
            // chkInactive
            this.chkInactive.Location = new System.Drawing.Point(490, 360);
            this.chkInactive.Name = "chkInactive";
            this.chkInactive.Size = new System.Drawing.Size(120, 23);
            this.chkInactive.Text = "Inactive";
            // btnNew
            this.btnNew.Location = new System.Drawing.Point(110, 395);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(100, 28);
            this.btnNew.Text = "New";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // btnSave
            this.btnSave.Location = new System.Drawing.Point(220, 395);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 28);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // btnClose
            this.btnClose.Location = new System.Drawing.Point(650, 460);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 28);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // frmSetUp_BS_Services_AllServices
            this.ClientSize = new System.Drawing.Size(760, 500);
            this.Controls.Add(this.rbAsc);
            this.Controls.Add(this.rbDesc);
            this.Controls.Add(this.dgvServices);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblPrice);
            this.Controls.Add(this.txtPrice);
            this.Controls.Add(this.lblDesc);
            this.Controls.Add(this.txtDesc);
            this.Controls.Add(this.lblLimit);
            this.Controls.Add(this.txtLimit);
            this.Controls.Add(this.lblOrder);
            this.Controls.Add(this.txtOrder);
            this.Controls.Add(this.lblAggressive);
            this.Controls.Add(this.txtAggressive);
            this.Controls.Add(this.chkSpecial);
            this.Controls.Add(this.chkInactive);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetUp_BS_Services_AllServices";
            this.Text = "Outside services";
            this.Load += new System.EventHandler(this.frmSetUp_BS_Services_AllServices_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvServices)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.RadioButton rbAsc;
        private System.Windows.Forms.RadioButton rbDesc;
        private System.Windows.Forms.DataGridView dgvServices;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblPrice;
        private System.Windows.Forms.TextBox txtPrice;
        private System.Windows.Forms.Label lblDesc;
        private System.Windows.Forms.TextBox txtDesc;
        private System.Windows.Forms.Label lblLimit;
        private System.Windows.Forms.TextBox txtLimit;
        private System.Windows.Forms.Label lblOrder;
        private System.Windows.Forms.TextBox txtOrder;
        private System.Windows.Forms.Label lblAggressive;
        private System.Windows.Forms.TextBox txtAggressive;
        private System.Windows.Forms.CheckBox chkSpecial;
        private System.Windows.Forms.CheckBox chkInactive;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}

namespace Dallenex
{
    partial class frmSetUp_Retail_ProductByVendor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.dgvVendorProduct = new System.Windows.Forms.DataGridView();
            this.lblSearch = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.lblVendor = new System.Windows.Forms.Label();
            this.cboVendor = new System.Windows.Forms.ComboBox();
            this.lblProduct = new System.Windows.Forms.Label();
            this.cboProduct = new System.Windows.Forms.ComboBox();
            this.lblReorderNumber = new System.Windows.Forms.Label();
            this.txtReorderNumber = new System.Windows.Forms.TextBox();
            this.lblPrice = new System.Windows.Forms.Label();
            this.txtPrice = new System.Windows.Forms.TextBox();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVendorProduct)).BeginInit();
            this.SuspendLayout();
            // dgvVendorProduct
            this.dgvVendorProduct.AllowUserToAddRows = false;
            this.dgvVendorProduct.AllowUserToDeleteRows = false;
            this.dgvVendorProduct.ReadOnly = true;
            this.dgvVendorProduct.MultiSelect = false;
            this.dgvVendorProduct.RowHeadersVisible = false;
            this.dgvVendorProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvVendorProduct.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
            this.dgvVendorProduct.Location = new System.Drawing.Point(12, 12);
            this.dgvVendorProduct.Name = "dgvVendorProduct";
            this.dgvVendorProduct.Size = new System.Drawing.Size(530, 500);
            this.dgvVendorProduct.TabIndex = 0;
            this.dgvVendorProduct.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvVendorProduct_CellClick);
            // lblSearch
            this.lblSearch.AutoSize = true;
            this.lblSearch.Location = new System.Drawing.Point(560, 16);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Text = "Search";
            // txtSearch
            this.txtSearch.Location = new System.Drawing.Point(700, 12);
            this.txtSearch.Size = new System.Drawing.Size(190, 22);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.TabIndex = 1;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // lblVendor
            this.lblVendor.AutoSize = true;
            this.lblVendor.Location = new System.Drawing.Point(560, 46);
            this.lblVendor.Name = "lblVendor";
            this.lblVendor.Text = "Vendor";
            // cboVendor
            this.cboVendor.Location = new System.Drawing.Point(700, 42);
            this.cboVendor.Size = new System.Drawing.Size(190, 22);
            this.cboVendor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVendor.Name = "cboVendor";
            this.cboVendor.TabIndex = 2;
            // lblProduct
            this.lblProduct.AutoSize = true;
            this.lblProduct.Location = new System.Drawing.Point(560, 76);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Text = "Product";
            // cboProduct
            this.cboProduct.Location = new System.Drawing.Point(700, 72);
            this.cboProduct.Size = new System.Drawing.Size(190, 22);
            this.cboProduct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProduct.Name = "cboProduct";
            this.cboProduct.TabIndex = 3;
            // lblReorderNumber
            this.lblReorderNumber.AutoSize = true;
            this.lblReorderNumber.Location = new System.Drawing.Point(560, 106);
            this.lblReorderNumber.Name = "lblReorderNumber";
            this.lblReorderNumber.Text = "Vendor's item no.";
            // txtReorderNumber
            this.txtReorderNumber.Location = new System.Drawing.Point(700, 102);
            this.txtReorderNumber.Size = new System.Drawing.Size(190, 22);
            this.txtReorderNumber.Name = "txtReorderNumber";
            this.txtReorderNumber.TabIndex = 4;
            // lblPrice
            this.lblPrice.AutoSize = true;
            this.lblPrice.Location = new System.Drawing.Point(560, 136);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Text = "Vendor's price";
            // txtPrice
            this.txtPrice.Location = new System.Drawing.Point(700, 132);
            this.txtPrice.Size = new System.Drawing.Size(90, 22);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.TabIndex = 5;
            // btnNew
            this.btnNew.Location = new System.Drawing.Point(560, 172);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(100, 32);
            this.btnNew.TabIndex = 6;
            this.btnNew.Text = "New";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // btnSave
            this.btnSave.Location = new System.Drawing.Point(670, 172);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 32);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // btnDelete
            this.btnDelete.Location = new System.Drawing.Point(780, 172);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(100, 32);
            this.btnDelete.TabIndex = 8;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // btnClose
            this.btnClose.Location = new System.Drawing.Point(560, 212);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 32);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // frmSetUp_Retail_ProductByVendor
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 564);
            this.Controls.Add(this.dgvVendorProduct);
            this.Controls.Add(this.lblSearch);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.lblVendor);
            this.Controls.Add(this.cboVendor);
            this.Controls.Add(this.lblProduct);
            this.Controls.Add(this.cboProduct);
            this.Controls.Add(this.lblReorderNumber);
            this.Controls.Add(this.txtReorderNumber);
            this.Controls.Add(this.lblPrice);
            this.Controls.Add(this.txtPrice);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetUp_Retail_ProductByVendor";
            this.Text = "Products by Vendor";
            this.Load += new System.EventHandler(this.frmSetUp_Retail_ProductByVendor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvVendorProduct)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView dgvVendorProduct;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Label lblVendor;
        private System.Windows.Forms.ComboBox cboVendor;
        private System.Windows.Forms.Label lblProduct;
        private System.Windows.Forms.ComboBox cboProduct;
        private System.Windows.Forms.Label lblReorderNumber;
        private System.Windows.Forms.TextBox txtReorderNumber;
        private System.Windows.Forms.Label lblPrice;
        private System.Windows.Forms.TextBox txtPrice;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClose;
    }
}

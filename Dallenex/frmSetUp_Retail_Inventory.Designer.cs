namespace Dallenex
{
    partial class frmSetUp_Retail_Inventory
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
            this.dgvProduct = new System.Windows.Forms.DataGridView();
            this.lblCode = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblPrice = new System.Windows.Forms.Label();
            this.txtPrice = new System.Windows.Forms.TextBox();
            this.lblMSRP = new System.Windows.Forms.Label();
            this.txtMSRP = new System.Windows.Forms.TextBox();
            this.lblQuantity = new System.Windows.Forms.Label();
            this.txtQuantity = new System.Windows.Forms.TextBox();
            this.lblReorderAt = new System.Windows.Forms.Label();
            this.txtReorderAt = new System.Windows.Forms.TextBox();
            this.lblReorderTo = new System.Windows.Forms.Label();
            this.txtReorderTo = new System.Windows.Forms.TextBox();
            this.lblClass = new System.Windows.Forms.Label();
            this.cboClass = new System.Windows.Forms.ComboBox();
            this.chkTaxable = new System.Windows.Forms.CheckBox();
            this.chkInactive = new System.Windows.Forms.CheckBox();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).BeginInit();
            this.SuspendLayout();
            // dgvProduct
            this.dgvProduct.AllowUserToAddRows = false;
            this.dgvProduct.AllowUserToDeleteRows = false;
            this.dgvProduct.ReadOnly = true;
            this.dgvProduct.MultiSelect = false;
            this.dgvProduct.RowHeadersVisible = false;
            this.dgvProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProduct.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
            this.dgvProduct.Location = new System.Drawing.Point(12, 12);
            this.dgvProduct.Name = "dgvProduct";
            this.dgvProduct.Size = new System.Drawing.Size(530, 500);
            this.dgvProduct.TabIndex = 0;
            this.dgvProduct.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProduct_CellClick);
            // lblCode
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(560, 16);
            this.lblCode.Name = "lblCode";
            this.lblCode.Text = "Product code";
            // txtCode
            this.txtCode.Location = new System.Drawing.Point(700, 12);
            this.txtCode.Size = new System.Drawing.Size(190, 22);
            this.txtCode.Name = "txtCode";
            this.txtCode.TabIndex = 1;
            // lblName
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(560, 46);
            this.lblName.Name = "lblName";
            this.lblName.Text = "Name";
            // txtName
            this.txtName.Location = new System.Drawing.Point(700, 42);
            this.txtName.Size = new System.Drawing.Size(190, 22);
            this.txtName.Name = "txtName";
            this.txtName.TabIndex = 2;
            // lblPrice
            this.lblPrice.AutoSize = true;
            this.lblPrice.Location = new System.Drawing.Point(560, 76);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Text = "Price";
            // txtPrice
            this.txtPrice.Location = new System.Drawing.Point(700, 72);
            this.txtPrice.Size = new System.Drawing.Size(90, 22);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.TabIndex = 3;
            // lblMSRP
            this.lblMSRP.AutoSize = true;
            this.lblMSRP.Location = new System.Drawing.Point(560, 106);
            this.lblMSRP.Name = "lblMSRP";
            this.lblMSRP.Text = "MSRP";
            // txtMSRP
            this.txtMSRP.Location = new System.Drawing.Point(700, 102);
            this.txtMSRP.Size = new System.Drawing.Size(90, 22);
            this.txtMSRP.Name = "txtMSRP";
            this.txtMSRP.TabIndex = 4;
            // lblQuantity
            this.lblQuantity.AutoSize = true;
            this.lblQuantity.Location = new System.Drawing.Point(560, 136);
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.Text = "In stock";
            // txtQuantity
            this.txtQuantity.Location = new System.Drawing.Point(700, 132);
            this.txtQuantity.Size = new System.Drawing.Size(90, 22);
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.TabIndex = 5;
            // lblReorderAt
            this.lblReorderAt.AutoSize = true;
            this.lblReorderAt.Location = new System.Drawing.Point(560, 166);
            this.lblReorderAt.Name = "lblReorderAt";
            this.lblReorderAt.Text = "Reorder at";
            // txtReorderAt
            this.txtReorderAt.Location = new System.Drawing.Point(700, 162);
            this.txtReorderAt.Size = new System.Drawing.Size(90, 22);
            this.txtReorderAt.Name = "txtReorderAt";
            this.txtReorderAt.TabIndex = 6;
            // lblReorderTo
            this.lblReorderTo.AutoSize = true;
            this.lblReorderTo.Location = new System.Drawing.Point(560, 196);
            this.lblReorderTo.Name = "lblReorderTo";
            this.lblReorderTo.Text = "Reorder to";
            // txtReorderTo
            this.txtReorderTo.Location = new System.Drawing.Point(700, 192);
            this.txtReorderTo.Size = new System.Drawing.Size(90, 22);
            this.txtReorderTo.Name = "txtReorderTo";
            this.txtReorderTo.TabIndex = 7;
            // lblClass
            this.lblClass.AutoSize = true;
            this.lblClass.Location = new System.Drawing.Point(560, 226);
            this.lblClass.Name = "lblClass";
            this.lblClass.Text = "Class";
            // cboClass
            this.cboClass.Location = new System.Drawing.Point(700, 222);
            this.cboClass.Size = new System.Drawing.Size(190, 22);
            this.cboClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboClass.Name = "cboClass";
            this.cboClass.TabIndex = 8;
            // chkTaxable
            this.chkTaxable.AutoSize = true;
            this.chkTaxable.Location = new System.Drawing.Point(700, 252);
            this.chkTaxable.Text = "Taxable";
            this.chkTaxable.Name = "chkTaxable";
            this.chkTaxable.TabIndex = 9;
            // chkInactive
            this.chkInactive.AutoSize = true;
            this.chkInactive.Location = new System.Drawing.Point(700, 282);
            this.chkInactive.Text = "Inactive";
            this.chkInactive.Name = "chkInactive";
            this.chkInactive.TabIndex = 10;
            // btnNew
            this.btnNew.Location = new System.Drawing.Point(560, 322);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(100, 32);
            this.btnNew.TabIndex = 11;
            this.btnNew.Text = "New";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // btnSave
            this.btnSave.Location = new System.Drawing.Point(670, 322);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 32);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // btnDelete
            this.btnDelete.Location = new System.Drawing.Point(780, 322);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(100, 32);
            this.btnDelete.TabIndex = 13;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // btnClose
            this.btnClose.Location = new System.Drawing.Point(560, 362);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 32);
            this.btnClose.TabIndex = 14;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // frmSetUp_Retail_Inventory
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 564);
            this.Controls.Add(this.dgvProduct);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblPrice);
            this.Controls.Add(this.txtPrice);
            this.Controls.Add(this.lblMSRP);
            this.Controls.Add(this.txtMSRP);
            this.Controls.Add(this.lblQuantity);
            this.Controls.Add(this.txtQuantity);
            this.Controls.Add(this.lblReorderAt);
            this.Controls.Add(this.txtReorderAt);
            this.Controls.Add(this.lblReorderTo);
            this.Controls.Add(this.txtReorderTo);
            this.Controls.Add(this.lblClass);
            this.Controls.Add(this.cboClass);
            this.Controls.Add(this.chkTaxable);
            this.Controls.Add(this.chkInactive);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetUp_Retail_Inventory";
            this.Text = "Inventory";
            this.Load += new System.EventHandler(this.frmSetUp_Retail_Inventory_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView dgvProduct;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblPrice;
        private System.Windows.Forms.TextBox txtPrice;
        private System.Windows.Forms.Label lblMSRP;
        private System.Windows.Forms.TextBox txtMSRP;
        private System.Windows.Forms.Label lblQuantity;
        private System.Windows.Forms.TextBox txtQuantity;
        private System.Windows.Forms.Label lblReorderAt;
        private System.Windows.Forms.TextBox txtReorderAt;
        private System.Windows.Forms.Label lblReorderTo;
        private System.Windows.Forms.TextBox txtReorderTo;
        private System.Windows.Forms.Label lblClass;
        private System.Windows.Forms.ComboBox cboClass;
        private System.Windows.Forms.CheckBox chkTaxable;
        private System.Windows.Forms.CheckBox chkInactive;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClose;
    }
}

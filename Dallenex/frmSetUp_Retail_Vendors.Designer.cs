namespace Dallenex
{
    partial class frmSetUp_Retail_Vendors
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
            this.dgvVendor = new System.Windows.Forms.DataGridView();
            this.lblVendorName = new System.Windows.Forms.Label();
            this.txtVendorName = new System.Windows.Forms.TextBox();
            this.lblContact = new System.Windows.Forms.Label();
            this.txtContact = new System.Windows.Forms.TextBox();
            this.lblPhone = new System.Windows.Forms.Label();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.lblFax = new System.Windows.Forms.Label();
            this.txtFax = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.lblCity = new System.Windows.Forms.Label();
            this.txtCity = new System.Windows.Forms.TextBox();
            this.lblState = new System.Windows.Forms.Label();
            this.txtState = new System.Windows.Forms.TextBox();
            this.lblZip = new System.Windows.Forms.Label();
            this.txtZip = new System.Windows.Forms.TextBox();
            this.lblAccount = new System.Windows.Forms.Label();
            this.txtAccount = new System.Windows.Forms.TextBox();
            this.lblTerms = new System.Windows.Forms.Label();
            this.txtTerms = new System.Windows.Forms.TextBox();
            this.lblNotes = new System.Windows.Forms.Label();
            this.txtNotes = new System.Windows.Forms.TextBox();
            this.chkInactive = new System.Windows.Forms.CheckBox();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVendor)).BeginInit();
            this.SuspendLayout();
            // dgvVendor
            this.dgvVendor.AllowUserToAddRows = false;
            this.dgvVendor.AllowUserToDeleteRows = false;
            this.dgvVendor.ReadOnly = true;
            this.dgvVendor.MultiSelect = false;
            this.dgvVendor.RowHeadersVisible = false;
            this.dgvVendor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvVendor.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
            this.dgvVendor.Location = new System.Drawing.Point(12, 12);
            this.dgvVendor.Name = "dgvVendor";
            this.dgvVendor.Size = new System.Drawing.Size(530, 500);
            this.dgvVendor.TabIndex = 0;
            this.dgvVendor.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvVendor_CellClick);
            // lblVendorName
            this.lblVendorName.AutoSize = true;
            this.lblVendorName.Location = new System.Drawing.Point(560, 16);
            this.lblVendorName.Name = "lblVendorName";
            this.lblVendorName.Text = "Vendor";
            // txtVendorName
            this.txtVendorName.Location = new System.Drawing.Point(700, 12);
            this.txtVendorName.Size = new System.Drawing.Size(190, 22);
            this.txtVendorName.Name = "txtVendorName";
            this.txtVendorName.TabIndex = 1;
            // lblContact
            this.lblContact.AutoSize = true;
            this.lblContact.Location = new System.Drawing.Point(560, 46);
            this.lblContact.Name = "lblContact";
            this.lblContact.Text = "Contact";
            // txtContact
            this.txtContact.Location = new System.Drawing.Point(700, 42);
            this.txtContact.Size = new System.Drawing.Size(190, 22);
            this.txtContact.Name = "txtContact";
            this.txtContact.TabIndex = 2;
            // lblPhone
            this.lblPhone.AutoSize = true;
            this.lblPhone.Location = new System.Drawing.Point(560, 76);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Text = "Phone";
            // txtPhone
            this.txtPhone.Location = new System.Drawing.Point(700, 72);
            this.txtPhone.Size = new System.Drawing.Size(190, 22);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.TabIndex = 3;
            // lblFax
            this.lblFax.AutoSize = true;
            this.lblFax.Location = new System.Drawing.Point(560, 106);
            this.lblFax.Name = "lblFax";
            this.lblFax.Text = "Fax";
            // txtFax
            this.txtFax.Location = new System.Drawing.Point(700, 102);
            this.txtFax.Size = new System.Drawing.Size(190, 22);
            this.txtFax.Name = "txtFax";
            this.txtFax.TabIndex = 4;
            // lblEmail
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(560, 136);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Text = "E-mail";
            // txtEmail
            this.txtEmail.Location = new System.Drawing.Point(700, 132);
            this.txtEmail.Size = new System.Drawing.Size(190, 22);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.TabIndex = 5;
            // lblAddress
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(560, 166);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Text = "Address";
            // txtAddress
            this.txtAddress.Location = new System.Drawing.Point(700, 162);
            this.txtAddress.Size = new System.Drawing.Size(190, 22);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.TabIndex = 6;
            // lblCity
            this.lblCity.AutoSize = true;
            this.lblCity.Location = new System.Drawing.Point(560, 196);
            this.lblCity.Name = "lblCity";
            this.lblCity.Text = "City";
            // txtCity
            this.txtCity.Location = new System.Drawing.Point(700, 192);
            this.txtCity.Size = new System.Drawing.Size(190, 22);
            this.txtCity.Name = "txtCity";
            this.txtCity.TabIndex = 7;
            // lblState
            this.lblState.AutoSize = true;
            this.lblState.Location = new System.Drawing.Point(560, 226);
            this.lblState.Name = "lblState";
            this.lblState.Text = "State";
            // txtState
            this.txtState.Location = new System.Drawing.Point(700, 222);
            this.txtState.Size = new System.Drawing.Size(60, 22);
            this.txtState.Name = "txtState";
            this.txtState.TabIndex = 8;
            // lblZip
            this.lblZip.AutoSize = true;
            this.lblZip.Location = new System.Drawing.Point(560, 256);
            this.lblZip.Name = "lblZip";
            this.lblZip.Text = "Zip";
            // txtZip
            this.txtZip.Location = new System.Drawing.Point(700, 252);
            this.txtZip.Size = new System.Drawing.Size(90, 22);
            this.txtZip.Name = "txtZip";
            this.txtZip.TabIndex = 9;
            // lblAccount
            this.lblAccount.AutoSize = true;
            this.lblAccount.Location = new System.Drawing.Point(560, 286);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Text = "Account";
            // txtAccount
            this.txtAccount.Location = new System.Drawing.Point(700, 282);
            this.txtAccount.Size = new System.Drawing.Size(190, 22);
            this.txtAccount.Name = "txtAccount";
            this.txtAccount.TabIndex = 10;
            // lblTerms
            this.lblTerms.AutoSize = true;
            this.lblTerms.Location = new System.Drawing.Point(560, 316);
            this.lblTerms.Name = "lblTerms";
            this.lblTerms.Text = "Terms";
            // txtTerms
            this.txtTerms.Location = new System.Drawing.Point(700, 312);
            this.txtTerms.Size = new System.Drawing.Size(190, 22);
            this.txtTerms.Name = "txtTerms";
            this.txtTerms.TabIndex = 11;
            // lblNotes
            this.lblNotes.AutoSize = true;
            this.lblNotes.Location = new System.Drawing.Point(560, 346);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Text = "Notes";
            // txtNotes
            this.txtNotes.Location = new System.Drawing.Point(700, 342);
            this.txtNotes.Size = new System.Drawing.Size(190, 22);
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.TabIndex = 12;
            // chkInactive
            this.chkInactive.AutoSize = true;
            this.chkInactive.Location = new System.Drawing.Point(700, 372);
            this.chkInactive.Text = "Inactive";
            this.chkInactive.Name = "chkInactive";
            this.chkInactive.TabIndex = 13;
            // btnNew
            this.btnNew.Location = new System.Drawing.Point(560, 412);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(100, 32);
            this.btnNew.TabIndex = 14;
            this.btnNew.Text = "New";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // btnSave
            this.btnSave.Location = new System.Drawing.Point(670, 412);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 32);
            this.btnSave.TabIndex = 15;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // btnDelete
            this.btnDelete.Location = new System.Drawing.Point(780, 412);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(100, 32);
            this.btnDelete.TabIndex = 16;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // btnClose
            this.btnClose.Location = new System.Drawing.Point(560, 452);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 32);
            this.btnClose.TabIndex = 17;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // frmSetUp_Retail_Vendors
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 564);
            this.Controls.Add(this.dgvVendor);
            this.Controls.Add(this.lblVendorName);
            this.Controls.Add(this.txtVendorName);
            this.Controls.Add(this.lblContact);
            this.Controls.Add(this.txtContact);
            this.Controls.Add(this.lblPhone);
            this.Controls.Add(this.txtPhone);
            this.Controls.Add(this.lblFax);
            this.Controls.Add(this.txtFax);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.lblCity);
            this.Controls.Add(this.txtCity);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.txtState);
            this.Controls.Add(this.lblZip);
            this.Controls.Add(this.txtZip);
            this.Controls.Add(this.lblAccount);
            this.Controls.Add(this.txtAccount);
            this.Controls.Add(this.lblTerms);
            this.Controls.Add(this.txtTerms);
            this.Controls.Add(this.lblNotes);
            this.Controls.Add(this.txtNotes);
            this.Controls.Add(this.chkInactive);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetUp_Retail_Vendors";
            this.Text = "Vendors";
            this.Load += new System.EventHandler(this.frmSetUp_Retail_Vendors_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvVendor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView dgvVendor;
        private System.Windows.Forms.Label lblVendorName;
        private System.Windows.Forms.TextBox txtVendorName;
        private System.Windows.Forms.Label lblContact;
        private System.Windows.Forms.TextBox txtContact;
        private System.Windows.Forms.Label lblPhone;
        private System.Windows.Forms.TextBox txtPhone;
        private System.Windows.Forms.Label lblFax;
        private System.Windows.Forms.TextBox txtFax;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.TextBox txtCity;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.TextBox txtState;
        private System.Windows.Forms.Label lblZip;
        private System.Windows.Forms.TextBox txtZip;
        private System.Windows.Forms.Label lblAccount;
        private System.Windows.Forms.TextBox txtAccount;
        private System.Windows.Forms.Label lblTerms;
        private System.Windows.Forms.TextBox txtTerms;
        private System.Windows.Forms.Label lblNotes;
        private System.Windows.Forms.TextBox txtNotes;
        private System.Windows.Forms.CheckBox chkInactive;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClose;
    }
}

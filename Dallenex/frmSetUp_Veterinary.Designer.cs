namespace Dallenex
{
    partial class frmSetUp_Veterinary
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
            this.dgvVet = new System.Windows.Forms.DataGridView();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblContactName = new System.Windows.Forms.Label();
            this.txtContactName = new System.Windows.Forms.TextBox();
            this.lblPhoneArea = new System.Windows.Forms.Label();
            this.txtPhoneArea = new System.Windows.Forms.TextBox();
            this.lblPhone = new System.Windows.Forms.Label();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.lblFaxArea = new System.Windows.Forms.Label();
            this.txtFaxArea = new System.Windows.Forms.TextBox();
            this.lblFax = new System.Windows.Forms.Label();
            this.txtFax = new System.Windows.Forms.TextBox();
            this.lblStreet = new System.Windows.Forms.Label();
            this.txtStreet = new System.Windows.Forms.TextBox();
            this.lblCity = new System.Windows.Forms.Label();
            this.txtCity = new System.Windows.Forms.TextBox();
            this.lblState = new System.Windows.Forms.Label();
            this.txtState = new System.Windows.Forms.TextBox();
            this.lblZipCode = new System.Windows.Forms.Label();
            this.txtZipCode = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblNotes = new System.Windows.Forms.Label();
            this.txtNotes = new System.Windows.Forms.TextBox();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVet)).BeginInit();
            this.SuspendLayout();
            // dgvVet
            this.dgvVet.AllowUserToAddRows = false;
            this.dgvVet.AllowUserToDeleteRows = false;
            this.dgvVet.ReadOnly = true;
            this.dgvVet.MultiSelect = false;
            this.dgvVet.RowHeadersVisible = false;
            this.dgvVet.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvVet.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
            this.dgvVet.Location = new System.Drawing.Point(12, 12);
            this.dgvVet.Name = "dgvVet";
            this.dgvVet.Size = new System.Drawing.Size(530, 500);
            this.dgvVet.TabIndex = 0;
            this.dgvVet.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvVet_CellClick);
            // lblName
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(560, 16);
            this.lblName.Name = "lblName";
            this.lblName.Text = "Name";
            // txtName
            this.txtName.Location = new System.Drawing.Point(700, 12);
            this.txtName.Size = new System.Drawing.Size(190, 22);
            this.txtName.Name = "txtName";
            this.txtName.TabIndex = 1;
            // lblContactName
            this.lblContactName.AutoSize = true;
            this.lblContactName.Location = new System.Drawing.Point(560, 46);
            this.lblContactName.Name = "lblContactName";
            this.lblContactName.Text = "Contact";
            // txtContactName
            this.txtContactName.Location = new System.Drawing.Point(700, 42);
            this.txtContactName.Size = new System.Drawing.Size(190, 22);
            this.txtContactName.Name = "txtContactName";
            this.txtContactName.TabIndex = 2;
            // lblPhoneArea
            this.lblPhoneArea.AutoSize = true;
            this.lblPhoneArea.Location = new System.Drawing.Point(560, 76);
            this.lblPhoneArea.Name = "lblPhoneArea";
            this.lblPhoneArea.Text = "Phone area";
            // txtPhoneArea
            this.txtPhoneArea.Location = new System.Drawing.Point(700, 72);
            this.txtPhoneArea.Size = new System.Drawing.Size(60, 22);
            this.txtPhoneArea.Name = "txtPhoneArea";
            this.txtPhoneArea.TabIndex = 3;
            // lblPhone
            this.lblPhone.AutoSize = true;
            this.lblPhone.Location = new System.Drawing.Point(560, 106);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Text = "Phone";
            // txtPhone
            this.txtPhone.Location = new System.Drawing.Point(700, 102);
            this.txtPhone.Size = new System.Drawing.Size(190, 22);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.TabIndex = 4;
            // lblFaxArea
            this.lblFaxArea.AutoSize = true;
            this.lblFaxArea.Location = new System.Drawing.Point(560, 136);
            this.lblFaxArea.Name = "lblFaxArea";
            this.lblFaxArea.Text = "Fax area";
            // txtFaxArea
            this.txtFaxArea.Location = new System.Drawing.Point(700, 132);
            this.txtFaxArea.Size = new System.Drawing.Size(60, 22);
            this.txtFaxArea.Name = "txtFaxArea";
            this.txtFaxArea.TabIndex = 5;
            // lblFax
            this.lblFax.AutoSize = true;
            this.lblFax.Location = new System.Drawing.Point(560, 166);
            this.lblFax.Name = "lblFax";
            this.lblFax.Text = "Fax";
            // txtFax
            this.txtFax.Location = new System.Drawing.Point(700, 162);
            this.txtFax.Size = new System.Drawing.Size(190, 22);
            this.txtFax.Name = "txtFax";
            this.txtFax.TabIndex = 6;
            // lblStreet
            this.lblStreet.AutoSize = true;
            this.lblStreet.Location = new System.Drawing.Point(560, 196);
            this.lblStreet.Name = "lblStreet";
            this.lblStreet.Text = "Street";
            // txtStreet
            this.txtStreet.Location = new System.Drawing.Point(700, 192);
            this.txtStreet.Size = new System.Drawing.Size(190, 22);
            this.txtStreet.Name = "txtStreet";
            this.txtStreet.TabIndex = 7;
            // lblCity
            this.lblCity.AutoSize = true;
            this.lblCity.Location = new System.Drawing.Point(560, 226);
            this.lblCity.Name = "lblCity";
            this.lblCity.Text = "City";
            // txtCity
            this.txtCity.Location = new System.Drawing.Point(700, 222);
            this.txtCity.Size = new System.Drawing.Size(190, 22);
            this.txtCity.Name = "txtCity";
            this.txtCity.TabIndex = 8;
            // lblState
            this.lblState.AutoSize = true;
            this.lblState.Location = new System.Drawing.Point(560, 256);
            this.lblState.Name = "lblState";
            this.lblState.Text = "State";
            // txtState
            this.txtState.Location = new System.Drawing.Point(700, 252);
            this.txtState.Size = new System.Drawing.Size(60, 22);
            this.txtState.Name = "txtState";
            this.txtState.TabIndex = 9;
            // lblZipCode
            this.lblZipCode.AutoSize = true;
            this.lblZipCode.Location = new System.Drawing.Point(560, 286);
            this.lblZipCode.Name = "lblZipCode";
            this.lblZipCode.Text = "Zip";
            // txtZipCode
            this.txtZipCode.Location = new System.Drawing.Point(700, 282);
            this.txtZipCode.Size = new System.Drawing.Size(90, 22);
            this.txtZipCode.Name = "txtZipCode";
            this.txtZipCode.TabIndex = 10;
            // lblEmail
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(560, 316);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Text = "E-mail";
            // txtEmail
            this.txtEmail.Location = new System.Drawing.Point(700, 312);
            this.txtEmail.Size = new System.Drawing.Size(190, 22);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.TabIndex = 11;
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
            // btnNew
            this.btnNew.Location = new System.Drawing.Point(560, 382);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(100, 32);
            this.btnNew.TabIndex = 13;
            this.btnNew.Text = "New";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // btnSave
            this.btnSave.Location = new System.Drawing.Point(670, 382);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 32);
            this.btnSave.TabIndex = 14;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // btnDelete
            this.btnDelete.Location = new System.Drawing.Point(780, 382);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(100, 32);
            this.btnDelete.TabIndex = 15;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // btnClose
            this.btnClose.Location = new System.Drawing.Point(560, 422);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 32);
            this.btnClose.TabIndex = 16;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // frmSetUp_Veterinary
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 564);
            this.Controls.Add(this.dgvVet);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblContactName);
            this.Controls.Add(this.txtContactName);
            this.Controls.Add(this.lblPhoneArea);
            this.Controls.Add(this.txtPhoneArea);
            this.Controls.Add(this.lblPhone);
            this.Controls.Add(this.txtPhone);
            this.Controls.Add(this.lblFaxArea);
            this.Controls.Add(this.txtFaxArea);
            this.Controls.Add(this.lblFax);
            this.Controls.Add(this.txtFax);
            this.Controls.Add(this.lblStreet);
            this.Controls.Add(this.txtStreet);
            this.Controls.Add(this.lblCity);
            this.Controls.Add(this.txtCity);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.txtState);
            this.Controls.Add(this.lblZipCode);
            this.Controls.Add(this.txtZipCode);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.lblNotes);
            this.Controls.Add(this.txtNotes);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetUp_Veterinary";
            this.Text = "Veterinarians";
            this.Load += new System.EventHandler(this.frmSetUp_Veterinary_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvVet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView dgvVet;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblContactName;
        private System.Windows.Forms.TextBox txtContactName;
        private System.Windows.Forms.Label lblPhoneArea;
        private System.Windows.Forms.TextBox txtPhoneArea;
        private System.Windows.Forms.Label lblPhone;
        private System.Windows.Forms.TextBox txtPhone;
        private System.Windows.Forms.Label lblFaxArea;
        private System.Windows.Forms.TextBox txtFaxArea;
        private System.Windows.Forms.Label lblFax;
        private System.Windows.Forms.TextBox txtFax;
        private System.Windows.Forms.Label lblStreet;
        private System.Windows.Forms.TextBox txtStreet;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.TextBox txtCity;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.TextBox txtState;
        private System.Windows.Forms.Label lblZipCode;
        private System.Windows.Forms.TextBox txtZipCode;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label lblNotes;
        private System.Windows.Forms.TextBox txtNotes;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClose;
    }
}

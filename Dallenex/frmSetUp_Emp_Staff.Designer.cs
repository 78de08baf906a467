namespace Dallenex
{
    partial class frmSetUp_Emp_Staff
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
            this.dgvEmployee = new System.Windows.Forms.DataGridView();
            this.lblFName = new System.Windows.Forms.Label();
            this.txtFName = new System.Windows.Forms.TextBox();
            this.lblLName = new System.Windows.Forms.Label();
            this.txtLName = new System.Windows.Forms.TextBox();
            this.lblHPhoneArea = new System.Windows.Forms.Label();
            this.txtHPhoneArea = new System.Windows.Forms.TextBox();
            this.lblHPhone = new System.Windows.Forms.Label();
            this.txtHPhone = new System.Windows.Forms.TextBox();
            this.lblCPhoneArea = new System.Windows.Forms.Label();
            this.txtCPhoneArea = new System.Windows.Forms.TextBox();
            this.lblCPhone = new System.Windows.Forms.Label();
            this.txtCPhone = new System.Windows.Forms.TextBox();
            this.lblStreet = new System.Windows.Forms.Label();
            this.txtStreet = new System.Windows.Forms.TextBox();
            this.lblCity = new System.Windows.Forms.Label();
            this.txtCity = new System.Windows.Forms.TextBox();
            this.lblState = new System.Windows.Forms.Label();
            this.txtState = new System.Windows.Forms.TextBox();
            this.lblZip = new System.Windows.Forms.Label();
            this.txtZip = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.chkInactive = new System.Windows.Forms.CheckBox();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmployee)).BeginInit();
            this.SuspendLayout();
            // dgvEmployee
            this.dgvEmployee.AllowUserToAddRows = false;
            this.dgvEmployee.AllowUserToDeleteRows = false;
            this.dgvEmployee.ReadOnly = true;
            this.dgvEmployee.MultiSelect = false;
            this.dgvEmployee.RowHeadersVisible = false;
            this.dgvEmployee.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEmployee.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
            this.dgvEmployee.Location = new System.Drawing.Point(12, 12);
            this.dgvEmployee.Name = "dgvEmployee";
            this.dgvEmployee.Size = new System.Drawing.Size(530, 500);
            this.dgvEmployee.TabIndex = 0;
            this.dgvEmployee.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEmployee_CellClick);
            // lblFName
            this.lblFName.AutoSize = true;
            this.lblFName.Location = new System.Drawing.Point(560, 16);
            this.lblFName.Name = "lblFName";
            this.lblFName.Text = "First name";
            // txtFName
            this.txtFName.Location = new System.Drawing.Point(700, 12);
            this.txtFName.Size = new System.Drawing.Size(190, 22);
            this.txtFName.Name = "txtFName";
            this.txtFName.TabIndex = 1;
            // lblLName
            this.lblLName.AutoSize = true;
            this.lblLName.Location = new System.Drawing.Point(560, 46);
            this.lblLName.Name = "lblLName";
            this.lblLName.Text = "Last name";
            // txtLName
            this.txtLName.Location = new System.Drawing.Point(700, 42);
            this.txtLName.Size = new System.Drawing.Size(190, 22);
            this.txtLName.Name = "txtLName";
            this.txtLName.TabIndex = 2;
            // lblHPhoneArea
            this.lblHPhoneArea.AutoSize = true;
            this.lblHPhoneArea.Location = new System.Drawing.Point(560, 76);
            this.lblHPhoneArea.Name = "lblHPhoneArea";
            this.lblHPhoneArea.Text = "Home phone area";
            // txtHPhoneArea
            this.txtHPhoneArea.Location = new System.Drawing.Point(700, 72);
            this.txtHPhoneArea.Size = new System.Drawing.Size(60, 22);
            this.txtHPhoneArea.Name = "txtHPhoneArea";
            this.txtHPhoneArea.TabIndex = 3;
            // lblHPhone
            this.lblHPhone.AutoSize = true;
            this.lblHPhone.Location = new System.Drawing.Point(560, 106);
            this.lblHPhone.Name = "lblHPhone";
            this.lblHPhone.Text = "Home phone";
            // txtHPhone
            this.txtHPhone.Location = new System.Drawing.Point(700, 102);
            this.txtHPhone.Size = new System.Drawing.Size(190, 22);
            this.txtHPhone.Name = "txtHPhone";
            this.txtHPhone.TabIndex = 4;
            // lblCPhoneArea
            this.lblCPhoneArea.AutoSize = true;
            this.lblCPhoneArea.Location = new System.Drawing.Point(560, 136);
            this.lblCPhoneArea.Name = "lblCPhoneArea";
            this.lblCPhoneArea.Text = "Cell phone area";
            // txtCPhoneArea
            this.txtCPhoneArea.Location = new System.Drawing.Point(700, 132);
            this.txtCPhoneArea.Size = new System.Drawing.Size(60, 22);
            this.txtCPhoneArea.Name = "txtCPhoneArea";
            this.txtCPhoneArea.TabIndex = 5;
            // lblCPhone
            this.lblCPhone.AutoSize = true;
            this.lblCPhone.Location = new System.Drawing.Point(560, 166);
            this.lblCPhone.Name = "lblCPhone";
            this.lblCPhone.Text = "Cell phone";
            // txtCPhone
            this.txtCPhone.Location = new System.Drawing.Point(700, 162);
            this.txtCPhone.Size = new System.Drawing.Size(190, 22);
            this.txtCPhone.Name = "txtCPhone";
            this.txtCPhone.TabIndex = 6;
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
            // lblZip
            this.lblZip.AutoSize = true;
            this.lblZip.Location = new System.Drawing.Point(560, 286);
            this.lblZip.Name = "lblZip";
            this.lblZip.Text = "Zip";
            // txtZip
            this.txtZip.Location = new System.Drawing.Point(700, 282);
            this.txtZip.Size = new System.Drawing.Size(90, 22);
            this.txtZip.Name = "txtZip";
            this.txtZip.TabIndex = 10;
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
            // chkInactive
            this.chkInactive.AutoSize = true;
            this.chkInactive.Location = new System.Drawing.Point(700, 342);
            this.chkInactive.Text = "Inactive";
            this.chkInactive.Name = "chkInactive";
            this.chkInactive.TabIndex = 12;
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
            // frmSetUp_Emp_Staff
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 564);
            this.Controls.Add(this.dgvEmployee);
            this.Controls.Add(this.lblFName);
            this.Controls.Add(this.txtFName);
            this.Controls.Add(this.lblLName);
            this.Controls.Add(this.txtLName);
            this.Controls.Add(this.lblHPhoneArea);
            this.Controls.Add(this.txtHPhoneArea);
            this.Controls.Add(this.lblHPhone);
            this.Controls.Add(this.txtHPhone);
            this.Controls.Add(this.lblCPhoneArea);
            this.Controls.Add(this.txtCPhoneArea);
            this.Controls.Add(this.lblCPhone);
            this.Controls.Add(this.txtCPhone);
            this.Controls.Add(this.lblStreet);
            this.Controls.Add(this.txtStreet);
            this.Controls.Add(this.lblCity);
            this.Controls.Add(this.txtCity);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.txtState);
            this.Controls.Add(this.lblZip);
            this.Controls.Add(this.txtZip);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.chkInactive);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetUp_Emp_Staff";
            this.Text = "Staff";
            this.Load += new System.EventHandler(this.frmSetUp_Emp_Staff_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmployee)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView dgvEmployee;
        private System.Windows.Forms.Label lblFName;
        private System.Windows.Forms.TextBox txtFName;
        private System.Windows.Forms.Label lblLName;
        private System.Windows.Forms.TextBox txtLName;
        private System.Windows.Forms.Label lblHPhoneArea;
        private System.Windows.Forms.TextBox txtHPhoneArea;
        private System.Windows.Forms.Label lblHPhone;
        private System.Windows.Forms.TextBox txtHPhone;
        private System.Windows.Forms.Label lblCPhoneArea;
        private System.Windows.Forms.TextBox txtCPhoneArea;
        private System.Windows.Forms.Label lblCPhone;
        private System.Windows.Forms.TextBox txtCPhone;
        private System.Windows.Forms.Label lblStreet;
        private System.Windows.Forms.TextBox txtStreet;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.TextBox txtCity;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.TextBox txtState;
        private System.Windows.Forms.Label lblZip;
        private System.Windows.Forms.TextBox txtZip;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.CheckBox chkInactive;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClose;
    }
}

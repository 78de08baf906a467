namespace Dallenex
{
    partial class frmSetUp_Emp_Groomer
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
            this.dgvGroomer = new System.Windows.Forms.DataGridView();
            this.lblFName = new System.Windows.Forms.Label();
            this.txtFName = new System.Windows.Forms.TextBox();
            this.lblLName = new System.Windows.Forms.Label();
            this.txtLName = new System.Windows.Forms.TextBox();
            this.lblCPhoneArea = new System.Windows.Forms.Label();
            this.txtCPhoneArea = new System.Windows.Forms.TextBox();
            this.lblCPhone = new System.Windows.Forms.Label();
            this.txtCPhone = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblLimit = new System.Windows.Forms.Label();
            this.txtLimit = new System.Windows.Forms.TextBox();
            this.chkMon = new System.Windows.Forms.CheckBox();
            this.chkTue = new System.Windows.Forms.CheckBox();
            this.chkWed = new System.Windows.Forms.CheckBox();
            this.chkThu = new System.Windows.Forms.CheckBox();
            this.chkFri = new System.Windows.Forms.CheckBox();
            this.chkSat = new System.Windows.Forms.CheckBox();
            this.chkSun = new System.Windows.Forms.CheckBox();
            this.lblTimeIn = new System.Windows.Forms.Label();
            this.dtpTimeIn = new System.Windows.Forms.DateTimePicker();
            this.lblTimeOut = new System.Windows.Forms.Label();
            this.dtpTimeOut = new System.Windows.Forms.DateTimePicker();
            this.chkMobile = new System.Windows.Forms.CheckBox();
            this.chkInactive = new System.Windows.Forms.CheckBox();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroomer)).BeginInit();
            this.SuspendLayout();
            // dgvGroomer
            this.dgvGroomer.AllowUserToAddRows = false;
            this.dgvGroomer.AllowUserToDeleteRows = false;
            this.dgvGroomer.ReadOnly = true;
            this.dgvGroomer.MultiSelect = false;
            this.dgvGroomer.RowHeadersVisible = false;
            this.dgvGroomer.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGroomer.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
            this.dgvGroomer.Location = new System.Drawing.Point(12, 12);
            this.dgvGroomer.Name = "dgvGroomer";
            this.dgvGroomer.Size = new System.Drawing.Size(530, 500);
            this.dgvGroomer.TabIndex = 0;
            this.dgvGroomer.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGroomer_CellClick);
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
            // lblCPhoneArea
            this.lblCPhoneArea.AutoSize = true;
            this.lblCPhoneArea.Location = new System.Drawing.Point(560, 76);
            this.lblCPhoneArea.Name = "lblCPhoneArea";
            this.lblCPhoneArea.Text = "Phone area";
            // txtCPhoneArea
            this.txtCPhoneArea.Location = new System.Drawing.Point(700, 72);
            this.txtCPhoneArea.Size = new System.Drawing.Size(60, 22);
            this.txtCPhoneArea.Name = "txtCPhoneArea";
            this.txtCPhoneArea.TabIndex = 3;
            // lblCPhone
            this.lblCPhone.AutoSize = true;
            this.lblCPhone.Location = new System.Drawing.Point(560, 106);
            this.lblCPhone.Name = "lblCPhone";
            this.lblCPhone.Text = "Phone";
            // txtCPhone
            this.txtCPhone.Location = new System.Drawing.Point(700, 102);
            this.txtCPhone.Size = new System.Drawing.Size(190, 22);
            this.txtCPhone.Name = "txtCPhone";
            this.txtCPhone.TabIndex = 4;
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
            // lblLimit
            this.lblLimit.AutoSize = true;
            this.lblLimit.Location = new System.Drawing.Point(560, 166);
            this.lblLimit.Name = "lblLimit";
            this.lblLimit.Text = "Pets a day";
            // txtLimit
            this.txtLimit.Location = new System.Drawing.Point(700, 162);
            this.txtLimit.Size = new System.Drawing.Size(60, 22);
            this.txtLimit.Name = "txtLimit";
            this.txtLimit.TabIndex = 6;
            // chkMon
            this.chkMon.AutoSize = true;
            this.chkMon.Location = new System.Drawing.Point(700, 192);
            this.chkMon.Text = "Monday";
            this.chkMon.Name = "chkMon";
            this.chkMon.TabIndex = 7;
            // chkTue
            this.chkTue.AutoSize = true;
            this.chkTue.Location = new System.Drawing.Point(700, 222);
            this.chkTue.Text = "Tuesday";
            this.chkTue.Name = "chkTue";
            this.chkTue.TabIndex = 8;
            // chkWed
            this.chkWed.AutoSize = true;
            this.chkWed.Location = new System.Drawing.Point(700, 252);
            this.chkWed.Text = "Wednesday";
            this.chkWed.Name = "chkWed";
            this.chkWed.TabIndex = 9;
            // chkThu
            this.chkThu.AutoSize = true;
            this.chkThu.Location = new System.Drawing.Point(700, 282);
            this.chkThu.Text = "Thursday";
            this.chkThu.Name = "chkThu";
            this.chkThu.TabIndex = 10;
            // chkFri
            this.chkFri.AutoSize = true;
            this.chkFri.Location = new System.Drawing.Point(700, 312);
            this.chkFri.Text = "Friday";
            this.chkFri.Name = "chkFri";
            this.chkFri.TabIndex = 11;
            // chkSat
            this.chkSat.AutoSize = true;
            this.chkSat.Location = new System.Drawing.Point(700, 342);
            this.chkSat.Text = "Saturday";
            this.chkSat.Name = "chkSat";
            this.chkSat.TabIndex = 12;
            // chkSun
            this.chkSun.AutoSize = true;
            this.chkSun.Location = new System.Drawing.Point(700, 372);
            this.chkSun.Text = "Sunday";
            this.chkSun.Name = "chkSun";
            this.chkSun.TabIndex = 13;
            // lblTimeIn
            this.lblTimeIn.AutoSize = true;
            this.lblTimeIn.Location = new System.Drawing.Point(560, 406);
            this.lblTimeIn.Name = "lblTimeIn";
            this.lblTimeIn.Text = "Starts at";
            // dtpTimeIn
            this.dtpTimeIn.Location = new System.Drawing.Point(700, 402);
            this.dtpTimeIn.Size = new System.Drawing.Size(100, 22);
            this.dtpTimeIn.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTimeIn.CustomFormat = "hh:mm tt";
            this.dtpTimeIn.ShowUpDown = true;
            this.dtpTimeIn.Name = "dtpTimeIn";
            this.dtpTimeIn.TabIndex = 14;
            // lblTimeOut
            this.lblTimeOut.AutoSize = true;
            this.lblTimeOut.Location = new System.Drawing.Point(560, 436);
            this.lblTimeOut.Name = "lblTimeOut";
            this.lblTimeOut.Text = "Ends at";
            // dtpTimeOut
            this.dtpTimeOut.Location = new System.Drawing.Point(700, 432);
            this.dtpTimeOut.Size = new System.Drawing.Size(100, 22);
            this.dtpTimeOut.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTimeOut.CustomFormat = "hh:mm tt";
            this.dtpTimeOut.ShowUpDown = true;
            this.dtpTimeOut.Name = "dtpTimeOut";
            this.dtpTimeOut.TabIndex = 15;
            // chkMobile
            this.chkMobile.AutoSize = true;
            this.chkMobile.Location = new System.Drawing.Point(700, 462);
            this.chkMobile.Text = "Mobile groomer";
            this.chkMobile.Name = "chkMobile";
            this.chkMobile.TabIndex = 16;
            // chkInactive
            this.chkInactive.AutoSize = true;
            this.chkInactive.Location = new System.Drawing.Point(700, 492);
            this.chkInactive.Text = "Inactive";
            this.chkInactive.Name = "chkInactive";
            this.chkInactive.TabIndex = 17;
            // btnNew
            this.btnNew.Location = new System.Drawing.Point(560, 532);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(100, 32);
            this.btnNew.TabIndex = 18;
            this.btnNew.Text = "New";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // btnSave
            this.btnSave.Location = new System.Drawing.Point(670, 532);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 32);
            this.btnSave.TabIndex = 19;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // btnDelete
            this.btnDelete.Location = new System.Drawing.Point(780, 532);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(100, 32);
            this.btnDelete.TabIndex = 20;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // btnClose
            this.btnClose.Location = new System.Drawing.Point(560, 572);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 32);
            this.btnClose.TabIndex = 21;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // frmSetUp_Emp_Groomer
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 672);
            this.Controls.Add(this.dgvGroomer);
            this.Controls.Add(this.lblFName);
            this.Controls.Add(this.txtFName);
            this.Controls.Add(this.lblLName);
            this.Controls.Add(this.txtLName);
            this.Controls.Add(this.lblCPhoneArea);
            this.Controls.Add(this.txtCPhoneArea);
            this.Controls.Add(this.lblCPhone);
            this.Controls.Add(this.txtCPhone);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.lblLimit);
            this.Controls.Add(this.txtLimit);
            this.Controls.Add(this.chkMon);
            this.Controls.Add(this.chkTue);
            this.Controls.Add(this.chkWed);
            this.Controls.Add(this.chkThu);
            this.Controls.Add(this.chkFri);
            this.Controls.Add(this.chkSat);
            this.Controls.Add(this.chkSun);
            this.Controls.Add(this.lblTimeIn);
            this.Controls.Add(this.dtpTimeIn);
            this.Controls.Add(this.lblTimeOut);
            this.Controls.Add(this.dtpTimeOut);
            this.Controls.Add(this.chkMobile);
            this.Controls.Add(this.chkInactive);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetUp_Emp_Groomer";
            this.Text = "Groomers";
            this.Load += new System.EventHandler(this.frmSetUp_Emp_Groomer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroomer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView dgvGroomer;
        private System.Windows.Forms.Label lblFName;
        private System.Windows.Forms.TextBox txtFName;
        private System.Windows.Forms.Label lblLName;
        private System.Windows.Forms.TextBox txtLName;
        private System.Windows.Forms.Label lblCPhoneArea;
        private System.Windows.Forms.TextBox txtCPhoneArea;
        private System.Windows.Forms.Label lblCPhone;
        private System.Windows.Forms.TextBox txtCPhone;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label lblLimit;
        private System.Windows.Forms.TextBox txtLimit;
        private System.Windows.Forms.CheckBox chkMon;
        private System.Windows.Forms.CheckBox chkTue;
        private System.Windows.Forms.CheckBox chkWed;
        private System.Windows.Forms.CheckBox chkThu;
        private System.Windows.Forms.CheckBox chkFri;
        private System.Windows.Forms.CheckBox chkSat;
        private System.Windows.Forms.CheckBox chkSun;
        private System.Windows.Forms.Label lblTimeIn;
        private System.Windows.Forms.DateTimePicker dtpTimeIn;
        private System.Windows.Forms.Label lblTimeOut;
        private System.Windows.Forms.DateTimePicker dtpTimeOut;
        private System.Windows.Forms.CheckBox chkMobile;
        private System.Windows.Forms.CheckBox chkInactive;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClose;
    }
}

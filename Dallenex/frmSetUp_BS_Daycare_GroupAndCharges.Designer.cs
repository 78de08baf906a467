namespace Dallenex
{
    partial class frmSetUp_BS_Daycare_GroupAndCharges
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
            this.dgvGroups = new System.Windows.Forms.DataGridView();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblMainGroup = new System.Windows.Forms.Label();
            this.cmboMainGroup = new System.Windows.Forms.ComboBox();
            this.lblRate = new System.Windows.Forms.Label();
            this.txtRate = new System.Windows.Forms.TextBox();
            this.lblHalfDayRate = new System.Windows.Forms.Label();
            this.txtHalfDayRate = new System.Windows.Forms.TextBox();
            this.lblPerHour = new System.Windows.Forms.Label();
            this.txtPerHour = new System.Windows.Forms.TextBox();
            this.lblLimit = new System.Windows.Forms.Label();
            this.txtLimit = new System.Windows.Forms.TextBox();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblRules = new System.Windows.Forms.Label();
            this.lblHalfDay = new System.Windows.Forms.Label();
            this.txtHalfDay = new System.Windows.Forms.TextBox();
            this.lblMinHours = new System.Windows.Forms.Label();
            this.txtMinHours = new System.Windows.Forms.TextBox();
            this.lblAfterHours = new System.Windows.Forms.Label();
            this.txtAfterHours = new System.Windows.Forms.TextBox();
            this.lblPenalty = new System.Windows.Forms.Label();
            this.txtPenalty = new System.Windows.Forms.TextBox();
            this.lblRounding = new System.Windows.Forms.Label();
            this.txtRounding = new System.Windows.Forms.TextBox();
            this.lblOverbook = new System.Windows.Forms.Label();
            this.txtOverbook = new System.Windows.Forms.TextBox();
            this.lblChkOut = new System.Windows.Forms.Label();
            this.dtpChkOut = new System.Windows.Forms.DateTimePicker();
            this.lblDefaultGroup = new System.Windows.Forms.Label();
            this.cmboDefaultGroup = new System.Windows.Forms.ComboBox();
            this.chkDefaultPerHour = new System.Windows.Forms.CheckBox();
            this.chkFastCheckIn = new System.Windows.Forms.CheckBox();
            this.chkHalfDayByHours = new System.Windows.Forms.CheckBox();
            this.btnSaveRules = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroups)).BeginInit();
            this.SuspendLayout();
            // dgvGroups
            this.dgvGroups.Location = new System.Drawing.Point(10, 10);
            this.dgvGroups.Name = "dgvGroups";
            this.dgvGroups.Size = new System.Drawing.Size(740, 200);
            this.dgvGroups.AllowUserToAddRows = false;
            this.dgvGroups.AllowUserToDeleteRows = false;
            this.dgvGroups.ReadOnly = true;
            this.dgvGroups.MultiSelect = false;
            this.dgvGroups.RowHeadersVisible = false;
            this.dgvGroups.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGroups.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvGroups.SelectionChanged += new System.EventHandler(this.dgvGroups_SelectionChanged);
            this.dgvGroups.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGroups_SelectionChanged);
            // lblName
            this.lblName.Location = new System.Drawing.Point(10, 220);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(110, 23);
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblName.Text = "Group name";
            // txtName
            this.txtName.Location = new System.Drawing.Point(120, 220);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(200, 23);
            // lblMainGroup
            this.lblMainGroup.Location = new System.Drawing.Point(380, 220);
            this.lblMainGroup.Name = "lblMainGroup";
            this.lblMainGroup.Size = new System.Drawing.Size(110, 23);
            this.lblMainGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMainGroup.Text = "Main group";
            // cmboMainGroup
            this.cmboMainGroup.Location = new System.Drawing.Point(490, 220);
            this.cmboMainGroup.Name = "cmboMainGroup";
            this.cmboMainGroup.Size = new System.Drawing.Size(200, 23);
            this.cmboMainGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // lblRate
            this.lblRate.Location = new System.Drawing.Point(10, 250);
            this.lblRate.Name = "lblRate";
            this.lblRate.Size = new System.Drawing.Size(110, 23);
            this.lblRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRate.Text = "Day rate";
            // txtRate
            this.txtRate.Location = new System.Drawing.Point(120, 250);
            this.txtRate.Name = "txtRate";
            this.txtRate.Size = new System.Drawing.Size(100, 23);
            // lblHalfDayRate
            this.lblHalfDayRate.Location = new System.Drawing.Point(380, 250);
            this.lblHalfDayRate.Name = "lblHalfDayRate";
            this.lblHalfDayRate.Size = new System.Drawing.Size(110, 23);
            this.lblHalfDayRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHalfDayRate.Text = "Half day rate";
            // txtHalfDayRate
            this.txtHalfDayRate.Location = new System.Drawing.Point(490, 250);
            this.txtHalfDayRate.Name = "txtHalfDayRate";
            this.txtHalfDayRate.Size = new System.Drawing.Size(100, 23);
            // lblPerHour
            this.lblPerHour.Location = new System.Drawing.Point(10, 280);
            this.lblPerHour.Name = "lblPerHour";
            this.lblPerHour.Size = new System.Drawing.Size(110, 23);
            this.lblPerHour.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPerHour.Text = "Rate per hour";
            // txtPerHour
            this.txtPerHour.Location = new System.Drawing.Point(120, 280);
            this.txtPerHour.Name = "txtPerHour";
            this.txtPerHour.Size = new System.Drawing.Size(100, 23);
            // lblLimit
            this.lblLimit.Location = new System.Drawing.Point(380, 280);
            this.lblLimit.Name = "lblLimit";
            this.lblLimit.Size = new System.Drawing.Size(110, 23);
            this.lblLimit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLimit.Text = "Limit (pets)";
            // txtLimit
            this.txtLimit.Location = new System.Drawing.Point(490, 280);
            this.txtLimit.Name = "txtLimit";
            this.txtLimit.Size = new System.Drawing.Size(100, 23);
            // btnNew
            this.btnNew.Location = new System.Drawing.Point(120, 310);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(100, 28);
            this.btnNew.Text = "New";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // btnSave
            this.btnSave.Location = new System.Drawing.Point(230, 310);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 28);
            this.btnSave.Text = "Save group";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // lblRules
            this.lblRules.Location = new System.Drawing.Point(10, 350);
            this.lblRules.Name = "lblRules";
            this.lblRules.Size = new System.Drawing.Size(300, 23);
            this.lblRules.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRules.Text = "Charging rules";
            // lblHalfDay
            this.lblHalfDay.Location = new System.Drawing.Point(10, 380);
            this.lblHalfDay.Name = "lblHalfDay";
            this.lblHalfDay.Size = new System.Drawing.Size(140, 23);
            this.lblHalfDay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHalfDay.Text = "Half day (hours)";
            // txtHalfDay
            this.txtHalfDay.Location = new System.Drawing.Point(150, 380);
            this.txtHalfDay.Name = "txtHalfDay";
            this.txtHalfDay.Size = new System.Drawing.Size(100, 23);
            // lblMinHours
            this.lblMinHours.Location = new System.Drawing.Point(380, 380);
            this.lblMinHours.Name = "lblMinHours";
            this.lblMinHours.Size = new System.Drawing.Size(140, 23);
            this.lblMinHours.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMinHours.Text = "Minimum hours";
            // txtMinHours
            this.txtMinHours.Location = new System.Drawing.Point(520, 380);
            this.txtMinHours.Name = "txtMinHours";
            this.txtMinHours.Size = new System.Drawing.Size(100, 23);
            // lblAfterHours
            this.lblAfterHours.Location = new System.Drawing.Point(10, 410);
            this.lblAfterHours.Name = "lblAfterHours";
            this.lblAfterHours.Size = new System.Drawing.Size(140, 23);
            this.lblAfterHours.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAfterHours.Text = "After hours charge";
            // txtAfterHours
            this.txtAfterHours.Location = new System.Drawing.Point(150, 410);
            this.txtAfterHours.Name = "txtAfterHours";
            this.txtAfterHours.Size = new System.Drawing.Size(100, 23);
            // lblPenalty
            this.lblPenalty.Location = new System.Drawing.Point(380, 410);
            this.lblPenalty.Name = "lblPenalty";
            this.lblPenalty.Size = new System.Drawing.Size(140, 23);
            this.lblPenalty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPenalty.Text = "Day board penalty";
            // txtPenalty
            this.txtPenalty.Location = new System.Drawing.Point(520, 410);
            this.txtPenalty.Name = "txtPenalty";
            this.txtPenalty.Size = new System.Drawing.Size(100, 23);
            // lblRounding
            this.lblRounding.Location = new System.Drawing.Point(10, 440);
            this.lblRounding.Name = "lblRounding";
            this.lblRounding.Size = new System.Drawing.Size(140, 23);
            this.lblRounding.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRounding.Text = "Round hours to (min)";
            // txtRounding
            this.txtRounding.Location = new System.Drawing.Point(150, 440);
            this.txtRounding.Name = "txtRounding";
            this.txtRounding.Size = new System.Drawing.Size(100, 23);
            // lblOverbook
            this.lblOverbook.Location = new System.Drawing.Point(380, 440);
            this.lblOverbook.Name = "lblOverbook";
            this.lblOverbook.Size = new System.Drawing.Size(140, 23);
            this.lblOverbook.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblOverbook.Text = "Overbook by";
            // txtOverbook
            this.txtOverbook.Location = new System.Drawing.Point(520, 440);
            this.txtOverbook.Name = "txtOverbook";
            this.txtOverbook.Size = new System.Drawing.Size(100, 23);
            // lblChkOut
            this.lblChkOut.Location = new System.Drawing.Point(10, 470);
            this.lblChkOut.Name = "lblChkOut";
            this.lblChkOut.Size = new System.Drawing.Size(140, 23);
            this.lblChkOut.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblChkOut.Text = "Check-out time";
            // dtpChkOut
            this.dtpChkOut.Location = new System.Drawing.Point(150, 470);
            this.dtpChkOut.Name = "dtpChkOut";
            this.dtpChkOut.Size = new System.Drawing.Size(120, 23);
            // lblDefaultGroup
            this.lblDefaultGroup.Location = new System.Drawing.Point(380, 470);
            this.lblDefaultGroup.Name = "lblDefaultGroup";
            this.lblDefaultGroup.Size = new System.Drawing.Size(140, 23);
            this.lblDefaultGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDefaultGroup.Text = "Default group";
            // cmboDefaultGroup
            this.cmboDefaultGroup.Location = new System.Drawing.Point(520, 470);
            this.cmboDefaultGroup.Name = "cmboDefaultGroup";
            this.cmboDefaultGroup.Size = new System.Drawing.Size(200, 23);
            this.cmboDefaultGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // chkDefaultPerHour
            this.chkDefaultPerHour.Location = new System.Drawing.Point(10, 500);
            this.chkDefaultPerHour.Name = "chkDefaultPerHour";
            this.chkDefaultPerHour.Size = new System.Drawing.Size(220, 23);
            this.chkDefaultPerHour.Text = "Charge by the hour by default";
            // chkFastCheckIn
            this.chkFastCheckIn.Location = new System.Drawing.Point(240, 500);
            this.chkFastCheckIn.Name = "chkFastCheckIn";
            this.chkFastCheckIn.Size = new System.Drawing.Size(140, 23);
            this.chkFastCheckIn.Text = "Fast check-in";
            // chkHalfDayByHours
            this.chkHalfDayByHours.Location = new System.Drawing.Point(380, 500);
            this.chkHalfDayByHours.Name = "chkHalfDayByHours";
            this.chkHalfDayByHours.Size = new System.Drawing.Size(360, 23);
            this.chkHalfDayByHours.Text = "Charge the half day rate by the hours stayed";
            // btnSaveRules
            this.btnSaveRules.Location = new System.Drawing.Point(150, 535);
            this.btnSaveRules.Name = "btnSaveRules";
            this.btnSaveRules.Size = new System.Drawing.Size(120, 28);
            this.btnSaveRules.Text = "Save rules";
            this.btnSaveRules.Click += new System.EventHandler(this.btnSaveRules_Click);
            // btnClose
            this.btnClose.Location = new System.Drawing.Point(640, 535);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 28);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // frmSetUp_BS_Daycare_GroupAndCharges
            this.ClientSize = new System.Drawing.Size(760, 575);
            this.Controls.Add(this.dgvGroups);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblMainGroup);
            this.Controls.Add(this.cmboMainGroup);
            this.Controls.Add(this.lblRate);
            this.Controls.Add(this.txtRate);
            this.Controls.Add(this.lblHalfDayRate);
            this.Controls.Add(this.txtHalfDayRate);
            this.Controls.Add(this.lblPerHour);
            this.Controls.Add(this.txtPerHour);
            this.Controls.Add(this.lblLimit);
            this.Controls.Add(this.txtLimit);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblRules);
            this.Controls.Add(this.lblHalfDay);
            this.Controls.Add(this.txtHalfDay);
            this.Controls.Add(this.lblMinHours);
            this.Controls.Add(this.txtMinHours);
            this.Controls.Add(this.lblAfterHours);
            this.Controls.Add(this.txtAfterHours);
            this.Controls.Add(this.lblPenalty);
            this.Controls.Add(this.txtPenalty);
            this.Controls.Add(this.lblRounding);
            this.Controls.Add(this.txtRounding);
            this.Controls.Add(this.lblOverbook);
            this.Controls.Add(this.txtOverbook);
            this.Controls.Add(this.lblChkOut);
            this.Controls.Add(this.dtpChkOut);
            this.Controls.Add(this.lblDefaultGroup);
            this.Controls.Add(this.cmboDefaultGroup);
            this.Controls.Add(this.chkDefaultPerHour);
            this.Controls.Add(this.chkFastCheckIn);
            this.Controls.Add(this.chkHalfDayByHours);
            this.Controls.Add(this.btnSaveRules);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetUp_BS_Daycare_GroupAndCharges";
            this.Text = "Daycare groups and charges";
            this.Load += new System.EventHandler(this.frmSetUp_BS_Daycare_GroupAndCharges_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroups)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dgvGroups;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblMainGroup;
        private System.Windows.Forms.ComboBox cmboMainGroup;
        private System.Windows.Forms.Label lblRate;
        private System.Windows.Forms.TextBox txtRate;
        private System.Windows.Forms.Label lblHalfDayRate;
        private System.Windows.Forms.TextBox txtHalfDayRate;
        private System.Windows.Forms.Label lblPerHour;
        private System.Windows.Forms.TextBox txtPerHour;
        private System.Windows.Forms.Label lblLimit;
        private System.Windows.Forms.TextBox txtLimit;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lblRules;
        private System.Windows.Forms.Label lblHalfDay;
        private System.Windows.Forms.TextBox txtHalfDay;
        private System.Windows.Forms.Label lblMinHours;
        private System.Windows.Forms.TextBox txtMinHours;
        private System.Windows.Forms.Label lblAfterHours;
        private System.Windows.Forms.TextBox txtAfterHours;
        private System.Windows.Forms.Label lblPenalty;
        private System.Windows.Forms.TextBox txtPenalty;
        private System.Windows.Forms.Label lblRounding;
        private System.Windows.Forms.TextBox txtRounding;
        private System.Windows.Forms.Label lblOverbook;
        private System.Windows.Forms.TextBox txtOverbook;
        private System.Windows.Forms.Label lblChkOut;
        private System.Windows.Forms.DateTimePicker dtpChkOut;
        private System.Windows.Forms.Label lblDefaultGroup;
        private System.Windows.Forms.ComboBox cmboDefaultGroup;
        private System.Windows.Forms.CheckBox chkDefaultPerHour;
        private System.Windows.Forms.CheckBox chkFastCheckIn;
        private System.Windows.Forms.CheckBox chkHalfDayByHours;
        private System.Windows.Forms.Button btnSaveRules;
        private System.Windows.Forms.Button btnClose;
    }
}

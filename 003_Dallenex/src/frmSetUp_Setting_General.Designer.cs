namespace Dallenex
{
    partial class frmSetUp_Setting_General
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.chkBoarding = new System.Windows.Forms.CheckBox();
            this.chkGrooming = new System.Windows.Forms.CheckBox();
            this.chkDaycare = new System.Windows.Forms.CheckBox();
            this.chkTraining = new System.Windows.Forms.CheckBox();
            this.chkDayboard = new System.Windows.Forms.CheckBox();
            this.chkMobileGrooming = new System.Windows.Forms.CheckBox();
            this.chkOutServices = new System.Windows.Forms.CheckBox();
            this.chkAllowTips = new System.Windows.Forms.CheckBox();
            this.chkDisableCreditCard = new System.Windows.Forms.CheckBox();
            this.chkDisablePaymentProcess = new System.Windows.Forms.CheckBox();
            this.chkManualDiscounts = new System.Windows.Forms.CheckBox();
            this.chkChkOutDiscounts = new System.Windows.Forms.CheckBox();
            this.chkCustomerAddSurvey = new System.Windows.Forms.CheckBox();
            this.chkShowIncomeSurvey = new System.Windows.Forms.CheckBox();
            this.chkpPetID = new System.Windows.Forms.CheckBox();
            this.lblLanguageBill = new System.Windows.Forms.Label();
            this.cmboLanguageBill = new System.Windows.Forms.ComboBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.chkBoarding.AutoSize = true;
            this.chkBoarding.Location = new System.Drawing.Point(12, 15);
            this.chkBoarding.Name = "chkBoarding";
            this.chkBoarding.TabIndex = 0;
            this.chkBoarding.Text = "Boarding";
            this.chkGrooming.AutoSize = true;
            this.chkGrooming.Location = new System.Drawing.Point(12, 41);
            this.chkGrooming.Name = "chkGrooming";
            this.chkGrooming.TabIndex = 1;
            this.chkGrooming.Text = "Grooming";
            this.chkDaycare.AutoSize = true;
            this.chkDaycare.Location = new System.Drawing.Point(12, 67);
            this.chkDaycare.Name = "chkDaycare";
            this.chkDaycare.TabIndex = 2;
            this.chkDaycare.Text = "Daycare";
            this.chkTraining.AutoSize = true;
            this.chkTraining.Location = new System.Drawing.Point(12, 93);
            this.chkTraining.Name = "chkTraining";
            this.chkTraining.TabIndex = 3;
            this.chkTraining.Text = "Training";
            this.chkDayboard.AutoSize = true;
            this.chkDayboard.Location = new System.Drawing.Point(12, 119);
            this.chkDayboard.Name = "chkDayboard";
            this.chkDayboard.TabIndex = 4;
            this.chkDayboard.Text = "Day board";
            this.chkMobileGrooming.AutoSize = true;
            this.chkMobileGrooming.Location = new System.Drawing.Point(12, 145);
            this.chkMobileGrooming.Name = "chkMobileGrooming";
            this.chkMobileGrooming.TabIndex = 5;
            this.chkMobileGrooming.Text = "Mobile grooming";
            this.chkOutServices.AutoSize = true;
            this.chkOutServices.Location = new System.Drawing.Point(12, 171);
            this.chkOutServices.Name = "chkOutServices";
            this.chkOutServices.TabIndex = 6;
            this.chkOutServices.Text = "Outside services";
            this.chkAllowTips.AutoSize = true;
            this.chkAllowTips.Location = new System.Drawing.Point(12, 197);
            this.chkAllowTips.Name = "chkAllowTips";
            this.chkAllowTips.TabIndex = 7;
            this.chkAllowTips.Text = "Allow tips";
            this.chkDisableCreditCard.AutoSize = true;
            this.chkDisableCreditCard.Location = new System.Drawing.Point(332, 15);
            this.chkDisableCreditCard.Name = "chkDisableCreditCard";
            this.chkDisableCreditCard.TabIndex = 8;
            this.chkDisableCreditCard.Text = "Disable credit card processing";
            this.chkDisablePaymentProcess.AutoSize = true;
            this.chkDisablePaymentProcess.Location = new System.Drawing.Point(332, 41);
            this.chkDisablePaymentProcess.Name = "chkDisablePaymentProcess";
            this.chkDisablePaymentProcess.TabIndex = 9;
            this.chkDisablePaymentProcess.Text = "Disable payment processing";
            this.chkManualDiscounts.AutoSize = true;
            this.chkManualDiscounts.Location = new System.Drawing.Point(332, 67);
            this.chkManualDiscounts.Name = "chkManualDiscounts";
            this.chkManualDiscounts.TabIndex = 10;
            this.chkManualDiscounts.Text = "Manual discounts";
            this.chkChkOutDiscounts.AutoSize = true;
            this.chkChkOutDiscounts.Location = new System.Drawing.Point(332, 93);
            this.chkChkOutDiscounts.Name = "chkChkOutDiscounts";
            this.chkChkOutDiscounts.TabIndex = 11;
            this.chkChkOutDiscounts.Text = "Discounts at check-out";
            this.chkCustomerAddSurvey.AutoSize = true;
            this.chkCustomerAddSurvey.Location = new System.Drawing.Point(332, 119);
            this.chkCustomerAddSurvey.Name = "chkCustomerAddSurvey";
            this.chkCustomerAddSurvey.TabIndex = 12;
            this.chkCustomerAddSurvey.Text = "Survey when adding a client";
            this.chkShowIncomeSurvey.AutoSize = true;
            this.chkShowIncomeSurvey.Location = new System.Drawing.Point(332, 145);
            this.chkShowIncomeSurvey.Name = "chkShowIncomeSurvey";
            this.chkShowIncomeSurvey.TabIndex = 13;
            this.chkShowIncomeSurvey.Text = "Show income survey";
            this.chkpPetID.AutoSize = true;
            this.chkpPetID.Location = new System.Drawing.Point(332, 171);
            this.chkpPetID.Name = "chkpPetID";
            this.chkpPetID.TabIndex = 14;
            this.chkpPetID.Text = "Show pet ID";
            this.lblLanguageBill.AutoSize = true;
            this.lblLanguageBill.Location = new System.Drawing.Point(332, 200);
            this.lblLanguageBill.Name = "lblLanguageBill";
            this.lblLanguageBill.Text = "Language of bills";
            this.cmboLanguageBill.Location = new System.Drawing.Point(482, 197);
            this.cmboLanguageBill.Name = "cmboLanguageBill";
            this.cmboLanguageBill.Size = new System.Drawing.Size(150, 22);
            this.cmboLanguageBill.TabIndex = 15;
            this.cmboLanguageBill.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.btnClose.Location = new System.Drawing.Point(545, 231);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.TabIndex = 16;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnSave.Location = new System.Drawing.Point(450, 231);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.TabIndex = 17;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(660, 276);
            this.Controls.Add(this.chkBoarding);
            this.Controls.Add(this.chkGrooming);
            this.Controls.Add(this.chkDaycare);
            this.Controls.Add(this.chkTraining);
            this.Controls.Add(this.chkDayboard);
            this.Controls.Add(this.chkMobileGrooming);
            this.Controls.Add(this.chkOutServices);
            this.Controls.Add(this.chkAllowTips);
            this.Controls.Add(this.chkDisableCreditCard);
            this.Controls.Add(this.chkDisablePaymentProcess);
            this.Controls.Add(this.chkManualDiscounts);
            this.Controls.Add(this.chkChkOutDiscounts);
            this.Controls.Add(this.chkCustomerAddSurvey);
            this.Controls.Add(this.chkShowIncomeSurvey);
            this.Controls.Add(this.chkpPetID);
            this.Controls.Add(this.lblLanguageBill);
            this.Controls.Add(this.cmboLanguageBill);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetUp_Setting_General";
            this.ShowInTaskbar = false;
            this.Text = "General Options";
            this.Load += new System.EventHandler(this.frmSetUp_Setting_General_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.CheckBox chkBoarding;
        private System.Windows.Forms.CheckBox chkGrooming;
        private System.Windows.Forms.CheckBox chkDaycare;
        private System.Windows.Forms.CheckBox chkTraining;
        private System.Windows.Forms.CheckBox chkDayboard;
        private System.Windows.Forms.CheckBox chkMobileGrooming;
        private System.Windows.Forms.CheckBox chkOutServices;
        private System.Windows.Forms.CheckBox chkAllowTips;
        private System.Windows.Forms.CheckBox chkDisableCreditCard;
        private System.Windows.Forms.CheckBox chkDisablePaymentProcess;
        private System.Windows.Forms.CheckBox chkManualDiscounts;
        private System.Windows.Forms.CheckBox chkChkOutDiscounts;
        private System.Windows.Forms.CheckBox chkCustomerAddSurvey;
        private System.Windows.Forms.CheckBox chkShowIncomeSurvey;
        private System.Windows.Forms.CheckBox chkpPetID;
        private System.Windows.Forms.Label lblLanguageBill;
        private System.Windows.Forms.ComboBox cmboLanguageBill;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSave;
    }
}

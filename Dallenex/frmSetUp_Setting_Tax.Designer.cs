namespace Dallenex
{
    partial class frmSetUp_Setting_Tax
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
            this.lblTax = new System.Windows.Forms.Label();
            this.txtTax = new System.Windows.Forms.TextBox();
            this.chkTaxBoarding = new System.Windows.Forms.CheckBox();
            this.chkTaxBath = new System.Windows.Forms.CheckBox();
            this.chkTaxGrooming = new System.Windows.Forms.CheckBox();
            this.chkTaxMedications = new System.Windows.Forms.CheckBox();
            this.chkTaxServices = new System.Windows.Forms.CheckBox();
            this.chkTaxRetail = new System.Windows.Forms.CheckBox();
            this.chkTaxDiets = new System.Windows.Forms.CheckBox();
            this.chkTaxDaycare = new System.Windows.Forms.CheckBox();
            this.chkTax2InUse = new System.Windows.Forms.CheckBox();
            this.lblTax2Name = new System.Windows.Forms.Label();
            this.txtTax2Name = new System.Windows.Forms.TextBox();
            this.lblTax2 = new System.Windows.Forms.Label();
            this.txtTax2 = new System.Windows.Forms.TextBox();
            this.chkTaxBoardingTax2 = new System.Windows.Forms.CheckBox();
            this.chkTaxBathTax2 = new System.Windows.Forms.CheckBox();
            this.chkTaxGroomingTax2 = new System.Windows.Forms.CheckBox();
            this.chkTaxMedicationsTax2 = new System.Windows.Forms.CheckBox();
            this.chkTaxServicesTax2 = new System.Windows.Forms.CheckBox();
            this.chkTaxRetailTax2 = new System.Windows.Forms.CheckBox();
            this.chkTaxDietsTax2 = new System.Windows.Forms.CheckBox();
            this.chkTaxDaycare2 = new System.Windows.Forms.CheckBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lblTax.AutoSize = true;
            this.lblTax.Location = new System.Drawing.Point(12, 18);
            this.lblTax.Name = "lblTax";
            this.lblTax.Text = "Tax rate (%)";
            this.txtTax.Location = new System.Drawing.Point(132, 15);
            this.txtTax.Name = "txtTax";
            this.txtTax.Size = new System.Drawing.Size(150, 22);
            this.txtTax.TabIndex = 0;
            this.chkTaxBoarding.AutoSize = true;
            this.chkTaxBoarding.Location = new System.Drawing.Point(12, 43);
            this.chkTaxBoarding.Name = "chkTaxBoarding";
            this.chkTaxBoarding.TabIndex = 1;
            this.chkTaxBoarding.Text = "Boarding taxable";
            this.chkTaxBath.AutoSize = true;
            this.chkTaxBath.Location = new System.Drawing.Point(12, 69);
            this.chkTaxBath.Name = "chkTaxBath";
            this.chkTaxBath.TabIndex = 2;
            this.chkTaxBath.Text = "Baths taxable";
            this.chkTaxGrooming.AutoSize = true;
            this.chkTaxGrooming.Location = new System.Drawing.Point(12, 95);
            this.chkTaxGrooming.Name = "chkTaxGrooming";
            this.chkTaxGrooming.TabIndex = 3;
            this.chkTaxGrooming.Text = "Grooming taxable";
            this.chkTaxMedications.AutoSize = true;
            this.chkTaxMedications.Location = new System.Drawing.Point(12, 121);
            this.chkTaxMedications.Name = "chkTaxMedications";
            this.chkTaxMedications.TabIndex = 4;
            this.chkTaxMedications.Text = "Medications taxable";
            this.chkTaxServices.AutoSize = true;
            this.chkTaxServices.Location = new System.Drawing.Point(12, 147);
            this.chkTaxServices.Name = "chkTaxServices";
            this.chkTaxServices.TabIndex = 5;
            this.chkTaxServices.Text = "Services taxable";
            this.chkTaxRetail.AutoSize = true;
            this.chkTaxRetail.Location = new System.Drawing.Point(12, 173);
            this.chkTaxRetail.Name = "chkTaxRetail";
            this.chkTaxRetail.TabIndex = 6;
            this.chkTaxRetail.Text = "Retail taxable";
            this.chkTaxDiets.AutoSize = true;
            this.chkTaxDiets.Location = new System.Drawing.Point(12, 199);
            this.chkTaxDiets.Name = "chkTaxDiets";
            this.chkTaxDiets.TabIndex = 7;
            this.chkTaxDiets.Text = "Diets taxable";
            this.chkTaxDaycare.AutoSize = true;
            this.chkTaxDaycare.Location = new System.Drawing.Point(12, 225);
            this.chkTaxDaycare.Name = "chkTaxDaycare";
            this.chkTaxDaycare.TabIndex = 8;
            this.chkTaxDaycare.Text = "Daycare taxable";
            this.chkTax2InUse.AutoSize = true;
            this.chkTax2InUse.Location = new System.Drawing.Point(332, 15);
            this.chkTax2InUse.Name = "chkTax2InUse";
            this.chkTax2InUse.TabIndex = 9;
            this.chkTax2InUse.Text = "Use a second tax";
            this.lblTax2Name.AutoSize = true;
            this.lblTax2Name.Location = new System.Drawing.Point(332, 44);
            this.lblTax2Name.Name = "lblTax2Name";
            this.lblTax2Name.Text = "Second tax name";
            this.txtTax2Name.Location = new System.Drawing.Point(452, 41);
            this.txtTax2Name.Name = "txtTax2Name";
            this.txtTax2Name.Size = new System.Drawing.Size(150, 22);
            this.txtTax2Name.TabIndex = 10;
            this.lblTax2.AutoSize = true;
            this.lblTax2.Location = new System.Drawing.Point(332, 72);
            this.lblTax2.Name = "lblTax2";
            this.lblTax2.Text = "Second tax rate (%)";
            this.txtTax2.Location = new System.Drawing.Point(452, 69);
            this.txtTax2.Name = "txtTax2";
            this.txtTax2.Size = new System.Drawing.Size(150, 22);
            this.txtTax2.TabIndex = 11;
            this.chkTaxBoardingTax2.AutoSize = true;
            this.chkTaxBoardingTax2.Location = new System.Drawing.Point(332, 97);
            this.chkTaxBoardingTax2.Name = "chkTaxBoardingTax2";
            this.chkTaxBoardingTax2.TabIndex = 12;
            this.chkTaxBoardingTax2.Text = "Boarding";
            this.chkTaxBathTax2.AutoSize = true;
            this.chkTaxBathTax2.Location = new System.Drawing.Point(332, 123);
            this.chkTaxBathTax2.Name = "chkTaxBathTax2";
            this.chkTaxBathTax2.TabIndex = 13;
            this.chkTaxBathTax2.Text = "Baths";
            this.chkTaxGroomingTax2.AutoSize = true;
            this.chkTaxGroomingTax2.Location = new System.Drawing.Point(332, 149);
            this.chkTaxGroomingTax2.Name = "chkTaxGroomingTax2";
            this.chkTaxGroomingTax2.TabIndex = 14;
            this.chkTaxGroomingTax2.Text = "Grooming";
            this.chkTaxMedicationsTax2.AutoSize = true;
            this.chkTaxMedicationsTax2.Location = new System.Drawing.Point(332, 175);
            this.chkTaxMedicationsTax2.Name = "chkTaxMedicationsTax2";
            this.chkTaxMedicationsTax2.TabIndex = 15;
            this.chkTaxMedicationsTax2.Text = "Medications";
            this.chkTaxServicesTax2.AutoSize = true;
            this.chkTaxServicesTax2.Location = new System.Drawing.Point(332, 201);
            this.chkTaxServicesTax2.Name = "chkTaxServicesTax2";
            this.chkTaxServicesTax2.TabIndex = 16;
            this.chkTaxServicesTax2.Text = "Services";
            this.chkTaxRetailTax2.AutoSize = true;
            this.chkTaxRetailTax2.Location = new System.Drawing.Point(332, 227);
            this.chkTaxRetailTax2.Name = "chkTaxRetailTax2";
            this.chkTaxRetailTax2.TabIndex = 17;
            this.chkTaxRetailTax2.Text = "Retail";
            this.chkTaxDietsTax2.AutoSize = true;
            this.chkTaxDietsTax2.Location = new System.Drawing.Point(332, 253);
            this.chkTaxDietsTax2.Name = "chkTaxDietsTax2";
            this.chkTaxDietsTax2.TabIndex = 18;
            this.chkTaxDietsTax2.Text = "Diets";
            this.chkTaxDaycare2.AutoSize = true;
            this.chkTaxDaycare2.Location = new System.Drawing.Point(332, 279);
            this.chkTaxDaycare2.Name = "chkTaxDaycare2";
            this.chkTaxDaycare2.TabIndex = 19;
            this.chkTaxDaycare2.Text = "Daycare";
            this.btnClose.Location = new System.Drawing.Point(545, 311);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.TabIndex = 20;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnSave.Location = new System.Drawing.Point(450, 311);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.TabIndex = 21;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(660, 356);
            this.Controls.Add(this.lblTax);
            this.Controls.Add(this.txtTax);
            this.Controls.Add(this.chkTaxBoarding);
            this.Controls.Add(this.chkTaxBath);
            this.Controls.Add(this.chkTaxGrooming);
            this.Controls.Add(this.chkTaxMedications);
            this.Controls.Add(this.chkTaxServices);
            this.Controls.Add(this.chkTaxRetail);
            this.Controls.Add(this.chkTaxDiets);
            this.Controls.Add(this.chkTaxDaycare);
            this.Controls.Add(this.chkTax2InUse);
            this.Controls.Add(this.lblTax2Name);
            this.Controls.Add(this.txtTax2Name);
            this.Controls.Add(this.lblTax2);
            this.Controls.Add(this.txtTax2);
            this.Controls.Add(this.chkTaxBoardingTax2);
            this.Controls.Add(this.chkTaxBathTax2);
            this.Controls.Add(this.chkTaxGroomingTax2);
            this.Controls.Add(this.chkTaxMedicationsTax2);
            this.Controls.Add(this.chkTaxServicesTax2);
            this.Controls.Add(this.chkTaxRetailTax2);
            this.Controls.Add(this.chkTaxDietsTax2);
            this.Controls.Add(this.chkTaxDaycare2);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetUp_Setting_Tax";
            this.ShowInTaskbar = false;
            this.Text = "Tax";
            this.Load += new System.EventHandler(this.frmSetUp_Setting_Tax_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblTax;
        private System.Windows.Forms.TextBox txtTax;
        private System.Windows.Forms.CheckBox chkTaxBoarding;
        private System.Windows.Forms.CheckBox chkTaxBath;
        private System.Windows.Forms.CheckBox chkTaxGrooming;
        private System.Windows.Forms.CheckBox chkTaxMedications;
        private System.Windows.Forms.CheckBox chkTaxServices;
        private System.Windows.Forms.CheckBox chkTaxRetail;
        private System.Windows.Forms.CheckBox chkTaxDiets;
        private System.Windows.Forms.CheckBox chkTaxDaycare;
        private System.Windows.Forms.CheckBox chkTax2InUse;
        private System.Windows.Forms.Label lblTax2Name;
        private System.Windows.Forms.TextBox txtTax2Name;
        private System.Windows.Forms.Label lblTax2;
        private System.Windows.Forms.TextBox txtTax2;
        private System.Windows.Forms.CheckBox chkTaxBoardingTax2;
        private System.Windows.Forms.CheckBox chkTaxBathTax2;
        private System.Windows.Forms.CheckBox chkTaxGroomingTax2;
        private System.Windows.Forms.CheckBox chkTaxMedicationsTax2;
        private System.Windows.Forms.CheckBox chkTaxServicesTax2;
        private System.Windows.Forms.CheckBox chkTaxRetailTax2;
        private System.Windows.Forms.CheckBox chkTaxDietsTax2;
        private System.Windows.Forms.CheckBox chkTaxDaycare2;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSave;
    }
}

namespace Dallenex
{
    partial class frmSetUp_Setting_MedsAndDiet_ChargesAndRates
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
            this.lblMedicationCost = new System.Windows.Forms.Label();
            this.txtMedicationCost = new System.Windows.Forms.TextBox();
            this.lblDietCost = new System.Windows.Forms.Label();
            this.txtDietCost = new System.Windows.Forms.TextBox();
            this.lblVal2 = new System.Windows.Forms.Label();
            this.cmboVal2 = new System.Windows.Forms.ComboBox();
            this.lblVal3 = new System.Windows.Forms.Label();
            this.cmboVal3 = new System.Windows.Forms.ComboBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lblMedicationCost.AutoSize = true;
            this.lblMedicationCost.Location = new System.Drawing.Point(12, 18);
            this.lblMedicationCost.Name = "lblMedicationCost";
            this.lblMedicationCost.Text = "Medication charge";
            this.txtMedicationCost.Location = new System.Drawing.Point(212, 15);
            this.txtMedicationCost.Name = "txtMedicationCost";
            this.txtMedicationCost.Size = new System.Drawing.Size(240, 22);
            this.txtMedicationCost.TabIndex = 0;
            this.lblDietCost.AutoSize = true;
            this.lblDietCost.Location = new System.Drawing.Point(12, 46);
            this.lblDietCost.Name = "lblDietCost";
            this.lblDietCost.Text = "Diet charge";
            this.txtDietCost.Location = new System.Drawing.Point(212, 43);
            this.txtDietCost.Name = "txtDietCost";
            this.txtDietCost.Size = new System.Drawing.Size(240, 22);
            this.txtDietCost.TabIndex = 1;
            this.lblVal2.AutoSize = true;
            this.lblVal2.Location = new System.Drawing.Point(12, 74);
            this.lblVal2.Name = "lblVal2";
            this.lblVal2.Text = "Charge medications per";
            this.cmboVal2.Location = new System.Drawing.Point(212, 71);
            this.cmboVal2.Name = "cmboVal2";
            this.cmboVal2.Size = new System.Drawing.Size(240, 22);
            this.cmboVal2.TabIndex = 2;
            this.cmboVal2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lblVal3.AutoSize = true;
            this.lblVal3.Location = new System.Drawing.Point(12, 102);
            this.lblVal3.Name = "lblVal3";
            this.lblVal3.Text = "Charge diets per";
            this.cmboVal3.Location = new System.Drawing.Point(212, 99);
            this.cmboVal3.Name = "cmboVal3";
            this.cmboVal3.Size = new System.Drawing.Size(240, 22);
            this.cmboVal3.TabIndex = 3;
            this.cmboVal3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.btnClose.Location = new System.Drawing.Point(365, 133);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnSave.Location = new System.Drawing.Point(270, 133);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 178);
            this.Controls.Add(this.lblMedicationCost);
            this.Controls.Add(this.txtMedicationCost);
            this.Controls.Add(this.lblDietCost);
            this.Controls.Add(this.txtDietCost);
            this.Controls.Add(this.lblVal2);
            this.Controls.Add(this.cmboVal2);
            this.Controls.Add(this.lblVal3);
            this.Controls.Add(this.cmboVal3);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetUp_Setting_MedsAndDiet_ChargesAndRates";
            this.ShowInTaskbar = false;
            this.Text = "Meds and Diets: Charges and Rates";
            this.Load += new System.EventHandler(this.frmSetUp_Setting_MedsAndDiet_ChargesAndRates_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblMedicationCost;
        private System.Windows.Forms.TextBox txtMedicationCost;
        private System.Windows.Forms.Label lblDietCost;
        private System.Windows.Forms.TextBox txtDietCost;
        private System.Windows.Forms.Label lblVal2;
        private System.Windows.Forms.ComboBox cmboVal2;
        private System.Windows.Forms.Label lblVal3;
        private System.Windows.Forms.ComboBox cmboVal3;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSave;
    }
}

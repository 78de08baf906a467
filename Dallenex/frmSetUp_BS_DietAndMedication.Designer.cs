namespace Dallenex
{
    partial class frmSetUp_BS_DietAndMedication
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
            this.lblMedication = new System.Windows.Forms.Label();
            this.txtMedicationCost = new System.Windows.Forms.TextBox();
            this.lblPerMed = new System.Windows.Forms.Label();
            this.cmboVal2 = new System.Windows.Forms.ComboBox();
            this.lblDiet = new System.Windows.Forms.Label();
            this.txtDietCost = new System.Windows.Forms.TextBox();
            this.lblPerDiet = new System.Windows.Forms.Label();
            this.cmboVal3 = new System.Windows.Forms.ComboBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // lblMedication
            this.lblMedication.Location = new System.Drawing.Point(10, 20);
            this.lblMedication.Name = "lblMedication";
            this.lblMedication.Size = new System.Drawing.Size(130, 23);
            this.lblMedication.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMedication.Text = "Medication charge";
            // txtMedicationCost
            this.txtMedicationCost.Location = new System.Drawing.Point(140, 20);
            this.txtMedicationCost.Name = "txtMedicationCost";
            this.txtMedicationCost.Size = new System.Drawing.Size(80, 23);
            // lblPerMed
            this.lblPerMed.Location = new System.Drawing.Point(230, 20);
            this.lblPerMed.Name = "lblPerMed";
            this.lblPerMed.Size = new System.Drawing.Size(40, 23);
            this.lblPerMed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPerMed.Text = "per";
            // cmboVal2
            this.cmboVal2.Location = new System.Drawing.Point(270, 20);
            this.cmboVal2.Name = "cmboVal2";
            this.cmboVal2.Size = new System.Drawing.Size(120, 23);
            this.cmboVal2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // lblDiet
            this.lblDiet.Location = new System.Drawing.Point(10, 55);
            this.lblDiet.Name = "lblDiet";
            this.lblDiet.Size = new System.Drawing.Size(130, 23);
            this.lblDiet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDiet.Text = "Diet charge";
            // txtDietCost
            this.txtDietCost.Location = new System.Drawing.Point(140, 55);
            this.txtDietCost.Name = "txtDietCost";
            this.txtDietCost.Size = new System.Drawing.Size(80, 23);
            // lblPerDiet
            this.lblPerDiet.Location = new System.Drawing.Point(230, 55);
            this.lblPerDiet.Name = "lblPerDiet";
            this.lblPerDiet.Size = new System.Drawing.Size(40, 23);
            this.lblPerDiet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPerDiet.Text = "per";
            // cmboVal3
            this.cmboVal3.Location = new System.Drawing.Point(270, 55);
            this.cmboVal3.Name = "cmboVal3";
            this.cmboVal3.Size = new System.Drawing.Size(120, 23);
            this.cmboVal3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // btnSave
            this.btnSave.Location = new System.Drawing.Point(180, 150);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 28);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // btnClose
            this.btnClose.Location = new System.Drawing.Point(290, 150);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 28);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // frmSetUp_BS_DietAndMedication
            this.ClientSize = new System.Drawing.Size(420, 200);
            this.Controls.Add(this.lblMedication);
            this.Controls.Add(this.txtMedicationCost);
            this.Controls.Add(this.lblPerMed);
            this.Controls.Add(this.cmboVal2);
            this.Controls.Add(this.lblDiet);
            this.Controls.Add(this.txtDietCost);
            this.Controls.Add(this.lblPerDiet);
            this.Controls.Add(this.cmboVal3);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetUp_BS_DietAndMedication";
            this.Text = "Diet and medication charges";
            this.Load += new System.EventHandler(this.frmSetUp_BS_DietAndMedication_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblMedication;
        private System.Windows.Forms.TextBox txtMedicationCost;
        private System.Windows.Forms.Label lblPerMed;
        private System.Windows.Forms.ComboBox cmboVal2;
        private System.Windows.Forms.Label lblDiet;
        private System.Windows.Forms.TextBox txtDietCost;
        private System.Windows.Forms.Label lblPerDiet;
        private System.Windows.Forms.ComboBox cmboVal3;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}

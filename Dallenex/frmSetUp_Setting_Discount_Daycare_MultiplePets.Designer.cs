namespace Dallenex
{
    partial class frmSetUp_Setting_Discount_Daycare_MultiplePets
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
            this.lblTypeDay2 = new System.Windows.Forms.Label();
            this.cmboTypeDay2 = new System.Windows.Forms.ComboBox();
            this.lblDaycare2Pets = new System.Windows.Forms.Label();
            this.txtDaycare2Pets = new System.Windows.Forms.TextBox();
            this.lblTypeDay3 = new System.Windows.Forms.Label();
            this.cmboTypeDay3 = new System.Windows.Forms.ComboBox();
            this.lblDaycare3Pets = new System.Windows.Forms.Label();
            this.txtDaycare3Pets = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lblTypeDay2.AutoSize = true;
            this.lblTypeDay2.Location = new System.Drawing.Point(12, 18);
            this.lblTypeDay2.Name = "lblTypeDay2";
            this.lblTypeDay2.Text = "Type for 2 pets";
            this.cmboTypeDay2.Location = new System.Drawing.Point(212, 15);
            this.cmboTypeDay2.Name = "cmboTypeDay2";
            this.cmboTypeDay2.Size = new System.Drawing.Size(240, 22);
            this.cmboTypeDay2.TabIndex = 0;
            this.cmboTypeDay2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lblDaycare2Pets.AutoSize = true;
            this.lblDaycare2Pets.Location = new System.Drawing.Point(12, 46);
            this.lblDaycare2Pets.Name = "lblDaycare2Pets";
            this.lblDaycare2Pets.Text = "Discount for 2 pets";
            this.txtDaycare2Pets.Location = new System.Drawing.Point(212, 43);
            this.txtDaycare2Pets.Name = "txtDaycare2Pets";
            this.txtDaycare2Pets.Size = new System.Drawing.Size(240, 22);
            this.txtDaycare2Pets.TabIndex = 1;
            this.lblTypeDay3.AutoSize = true;
            this.lblTypeDay3.Location = new System.Drawing.Point(12, 74);
            this.lblTypeDay3.Name = "lblTypeDay3";
            this.lblTypeDay3.Text = "Type for 3+ pets";
            this.cmboTypeDay3.Location = new System.Drawing.Point(212, 71);
            this.cmboTypeDay3.Name = "cmboTypeDay3";
            this.cmboTypeDay3.Size = new System.Drawing.Size(240, 22);
            this.cmboTypeDay3.TabIndex = 2;
            this.cmboTypeDay3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lblDaycare3Pets.AutoSize = true;
            this.lblDaycare3Pets.Location = new System.Drawing.Point(12, 102);
            this.lblDaycare3Pets.Name = "lblDaycare3Pets";
            this.lblDaycare3Pets.Text = "Discount for 3+ pets";
            this.txtDaycare3Pets.Location = new System.Drawing.Point(212, 99);
            this.txtDaycare3Pets.Name = "txtDaycare3Pets";
            this.txtDaycare3Pets.Size = new System.Drawing.Size(240, 22);
            this.txtDaycare3Pets.TabIndex = 3;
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
            this.Controls.Add(this.lblTypeDay2);
            this.Controls.Add(this.cmboTypeDay2);
            this.Controls.Add(this.lblDaycare2Pets);
            this.Controls.Add(this.txtDaycare2Pets);
            this.Controls.Add(this.lblTypeDay3);
            this.Controls.Add(this.cmboTypeDay3);
            this.Controls.Add(this.lblDaycare3Pets);
            this.Controls.Add(this.txtDaycare3Pets);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetUp_Setting_Discount_Daycare_MultiplePets";
            this.ShowInTaskbar = false;
            this.Text = "Daycare Multiple Pets Discount";
            this.Load += new System.EventHandler(this.frmSetUp_Setting_Discount_Daycare_MultiplePets_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblTypeDay2;
        private System.Windows.Forms.ComboBox cmboTypeDay2;
        private System.Windows.Forms.Label lblDaycare2Pets;
        private System.Windows.Forms.TextBox txtDaycare2Pets;
        private System.Windows.Forms.Label lblTypeDay3;
        private System.Windows.Forms.ComboBox cmboTypeDay3;
        private System.Windows.Forms.Label lblDaycare3Pets;
        private System.Windows.Forms.TextBox txtDaycare3Pets;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSave;
    }
}

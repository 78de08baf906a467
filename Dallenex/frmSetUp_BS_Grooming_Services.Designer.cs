namespace Dallenex
{
    partial class frmSetUp_BS_Grooming_Services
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
            this.rbBath = new System.Windows.Forms.RadioButton();
            this.rbHaircut = new System.Windows.Forms.RadioButton();
            this.dgvServices = new System.Windows.Forms.DataGridView();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvServices)).BeginInit();
            this.SuspendLayout();
            // rbBath
            this.rbBath.Location = new System.Drawing.Point(10, 10);
            this.rbBath.Name = "rbBath";
            this.rbBath.Size = new System.Drawing.Size(120, 23);
            this.rbBath.Text = "Baths";
            this.rbBath.CheckedChanged += new System.EventHandler(this.rbBath_CheckedChanged);
            // rbHaircut
            this.rbHaircut.Location = new System.Drawing.Point(140, 10);
            this.rbHaircut.Name = "rbHaircut";
            this.rbHaircut.Size = new System.Drawing.Size(120, 23);
            this.rbHaircut.Text = "Haircuts";
            this.rbHaircut.CheckedChanged += new System.EventHandler(this.rbBath_CheckedChanged);
            // dgvServices
            this.dgvServices.Location = new System.Drawing.Point(10, 40);
            this.dgvServices.Name = "dgvServices";
            this.dgvServices.Size = new System.Drawing.Size(880, 280);
            this.dgvServices.AllowUserToAddRows = false;
            this.dgvServices.AllowUserToDeleteRows = false;
            this.dgvServices.ReadOnly = true;
            this.dgvServices.MultiSelect = false;
            this.dgvServices.RowHeadersVisible = false;
            this.dgvServices.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvServices.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            // btnSave
            this.btnSave.Location = new System.Drawing.Point(680, 335);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 28);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // btnClose
            this.btnClose.Location = new System.Drawing.Point(790, 335);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 28);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // frmSetUp_BS_Grooming_Services
            this.ClientSize = new System.Drawing.Size(900, 380);
            this.Controls.Add(this.rbBath);
            this.Controls.Add(this.rbHaircut);
            this.Controls.Add(this.dgvServices);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetUp_BS_Grooming_Services";
            this.Text = "Grooming services by pet size";
            this.Load += new System.EventHandler(this.frmSetUp_BS_Grooming_Services_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvServices)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.RadioButton rbBath;
        private System.Windows.Forms.RadioButton rbHaircut;
        private System.Windows.Forms.DataGridView dgvServices;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}

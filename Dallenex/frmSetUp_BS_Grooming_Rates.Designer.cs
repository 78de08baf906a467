namespace Dallenex
{
    partial class frmSetUp_BS_Grooming_Rates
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
            this.dgvRates = new System.Windows.Forms.DataGridView();
            this.lblType = new System.Windows.Forms.Label();
            this.txtType = new System.Windows.Forms.TextBox();
            this.lblMultiplier = new System.Windows.Forms.Label();
            this.txtMultiplier = new System.Windows.Forms.TextBox();
            this.chkChangePrice = new System.Windows.Forms.CheckBox();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblCharge = new System.Windows.Forms.Label();
            this.txtCharge = new System.Windows.Forms.TextBox();
            this.chkLastPrice = new System.Windows.Forms.CheckBox();
            this.btnSaveCharge = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRates)).BeginInit();
            this.SuspendLayout();
            // dgvRates
            this.dgvRates.Location = new System.Drawing.Point(10, 10);
            this.dgvRates.Name = "dgvRates";
            this.dgvRates.Size = new System.Drawing.Size(540, 200);
            this.dgvRates.AllowUserToAddRows = false;
            this.dgvRates.AllowUserToDeleteRows = false;
            this.dgvRates.ReadOnly = true;
            this.dgvRates.MultiSelect = false;
            this.dgvRates.RowHeadersVisible = false;
            this.dgvRates.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRates.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvRates.SelectionChanged += new System.EventHandler(this.dgvRates_SelectionChanged);
            this.dgvRates.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRates_SelectionChanged);
            // lblType
            this.lblType.Location = new System.Drawing.Point(10, 220);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(130, 23);
            this.lblType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblType.Text = "Grooming type";
            // txtType
            this.txtType.Location = new System.Drawing.Point(140, 220);
            this.txtType.Name = "txtType";
            this.txtType.Size = new System.Drawing.Size(200, 23);
            // lblMultiplier
            this.lblMultiplier.Location = new System.Drawing.Point(10, 250);
            this.lblMultiplier.Name = "lblMultiplier";
            this.lblMultiplier.Size = new System.Drawing.Size(130, 23);
            this.lblMultiplier.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMultiplier.Text = "Price multiplier";
            // txtMultiplier
            this.txtMultiplier.Location = new System.Drawing.Point(140, 250);
            this.txtMultiplier.Name = "txtMultiplier";
            this.txtMultiplier.Size = new System.Drawing.Size(100, 23);
            // chkChangePrice
            this.chkChangePrice.Location = new System.Drawing.Point(260, 250);
            this.chkChangePrice.Name = "chkChangePrice";
            this.chkChangePrice.Size = new System.Drawing.Size(280, 23);
            this.chkChangePrice.Text = "Price can be changed at booking";
            // btnNew
            this.btnNew.Location = new System.Drawing.Point(140, 280);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(100, 28);
            this.btnNew.Text = "New";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // btnSave
            this.btnSave.Location = new System.Drawing.Point(250, 280);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 28);
            this.btnSave.Text = "Save rate";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // lblCharge
            this.lblCharge.Location = new System.Drawing.Point(10, 325);
            this.lblCharge.Name = "lblCharge";
            this.lblCharge.Size = new System.Drawing.Size(130, 23);
            this.lblCharge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCharge.Text = "Grooming per hour";
            // txtCharge
            this.txtCharge.Location = new System.Drawing.Point(140, 325);
            this.txtCharge.Name = "txtCharge";
            this.txtCharge.Size = new System.Drawing.Size(100, 23);
            // chkLastPrice
            this.chkLastPrice.Location = new System.Drawing.Point(260, 325);
            this.chkLastPrice.Name = "chkLastPrice";
            this.chkLastPrice.Size = new System.Drawing.Size(280, 23);
            this.chkLastPrice.Text = "Use the pet's last grooming price";
            // btnSaveCharge
            this.btnSaveCharge.Location = new System.Drawing.Point(140, 380);
            this.btnSaveCharge.Name = "btnSaveCharge";
            this.btnSaveCharge.Size = new System.Drawing.Size(100, 28);
            this.btnSaveCharge.Text = "Save";
            this.btnSaveCharge.Click += new System.EventHandler(this.btnSaveCharge_Click);
            // btnClose
            this.btnClose.Location = new System.Drawing.Point(450, 380);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 28);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // frmSetUp_BS_Grooming_Rates
            this.ClientSize = new System.Drawing.Size(560, 420);
            this.Controls.Add(this.dgvRates);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.txtType);
            this.Controls.Add(this.lblMultiplier);
            this.Controls.Add(this.txtMultiplier);
            this.Controls.Add(this.chkChangePrice);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblCharge);
            this.Controls.Add(this.txtCharge);
            this.Controls.Add(this.chkLastPrice);
            this.Controls.Add(this.btnSaveCharge);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetUp_BS_Grooming_Rates";
            this.Text = "Grooming rates";
            this.Load += new System.EventHandler(this.frmSetUp_BS_Grooming_Rates_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRates)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dgvRates;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.TextBox txtType;
        private System.Windows.Forms.Label lblMultiplier;
        private System.Windows.Forms.TextBox txtMultiplier;
        private System.Windows.Forms.CheckBox chkChangePrice;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lblCharge;
        private System.Windows.Forms.TextBox txtCharge;
        private System.Windows.Forms.CheckBox chkLastPrice;
        private System.Windows.Forms.Button btnSaveCharge;
        private System.Windows.Forms.Button btnClose;
    }
}

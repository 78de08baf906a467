namespace Dallenex
{
    partial class frmPetTracker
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
            this.lblMessage1 = new System.Windows.Forms.Label();
            this.txtMessage1 = new System.Windows.Forms.TextBox();
            this.lblMessage2 = new System.Windows.Forms.Label();
            this.txtMessage2 = new System.Windows.Forms.TextBox();
            this.chkOldPetTracker = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.dgvPrinters = new System.Windows.Forms.DataGridView();
            this.lblGroupName = new System.Windows.Forms.Label();
            this.txtGroupName = new System.Windows.Forms.TextBox();
            this.lblPrinterPath = new System.Windows.Forms.Label();
            this.txtPrinterPath = new System.Windows.Forms.TextBox();
            this.lblTemplate = new System.Windows.Forms.Label();
            this.txtTemplate = new System.Windows.Forms.TextBox();
            this.btnAddPrinter = new System.Windows.Forms.Button();
            this.btnDeletePrinter = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrinters)).BeginInit();
            this.SuspendLayout();
            this.lblMessage1.AutoSize = true;
            this.lblMessage1.Location = new System.Drawing.Point(12, 15);
            this.lblMessage1.Text = "Message 1";
            this.txtMessage1.Location = new System.Drawing.Point(110, 12);
            this.txtMessage1.MaxLength = 50;
            this.txtMessage1.Name = "txtMessage1";
            this.txtMessage1.Size = new System.Drawing.Size(350, 20);
            this.lblMessage2.AutoSize = true;
            this.lblMessage2.Location = new System.Drawing.Point(12, 45);
            this.lblMessage2.Text = "Message 2";
            this.txtMessage2.Location = new System.Drawing.Point(110, 42);
            this.txtMessage2.MaxLength = 50;
            this.txtMessage2.Name = "txtMessage2";
            this.txtMessage2.Size = new System.Drawing.Size(350, 20);
            this.chkOldPetTracker.AutoSize = true;
            this.chkOldPetTracker.Location = new System.Drawing.Point(110, 72);
            this.chkOldPetTracker.Name = "chkOldPetTracker";
            this.chkOldPetTracker.Text = "Old version collars";
            this.btnSave.Location = new System.Drawing.Point(470, 40);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 25);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.dgvPrinters.AllowUserToAddRows = false;
            this.dgvPrinters.ReadOnly = true;
            this.dgvPrinters.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPrinters.Location = new System.Drawing.Point(12, 105);
            this.dgvPrinters.Name = "dgvPrinters";
            this.dgvPrinters.Size = new System.Drawing.Size(548, 160);
            this.lblGroupName.AutoSize = true;
            this.lblGroupName.Location = new System.Drawing.Point(12, 278);
            this.lblGroupName.Text = "Group";
            this.txtGroupName.Location = new System.Drawing.Point(110, 275);
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.Size = new System.Drawing.Size(200, 20);
            this.lblPrinterPath.AutoSize = true;
            this.lblPrinterPath.Location = new System.Drawing.Point(12, 304);
            this.lblPrinterPath.Text = "Printer";
            this.txtPrinterPath.Location = new System.Drawing.Point(110, 301);
            this.txtPrinterPath.Name = "txtPrinterPath";
            this.txtPrinterPath.Size = new System.Drawing.Size(350, 20);
            this.lblTemplate.AutoSize = true;
            this.lblTemplate.Location = new System.Drawing.Point(12, 330);
            this.lblTemplate.Text = "Template";
            this.txtTemplate.Location = new System.Drawing.Point(110, 327);
            this.txtTemplate.Name = "txtTemplate";
            this.txtTemplate.Size = new System.Drawing.Size(350, 20);
            this.btnAddPrinter.Location = new System.Drawing.Point(470, 273);
            this.btnAddPrinter.Name = "btnAddPrinter";
            this.btnAddPrinter.Size = new System.Drawing.Size(90, 25);
            this.btnAddPrinter.Text = "Add printer";
            this.btnAddPrinter.Click += new System.EventHandler(this.btnAddPrinter_Click);
            this.btnDeletePrinter.Location = new System.Drawing.Point(470, 301);
            this.btnDeletePrinter.Name = "btnDeletePrinter";
            this.btnDeletePrinter.Size = new System.Drawing.Size(90, 25);
            this.btnDeletePrinter.Text = "Delete";
            this.btnDeletePrinter.Click += new System.EventHandler(this.btnDeletePrinter_Click);
            this.btnClose.Location = new System.Drawing.Point(470, 360);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 25);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(574, 397);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblMessage1, this.txtMessage1, this.lblMessage2, this.txtMessage2, this.chkOldPetTracker, this.btnSave,
                this.dgvPrinters, this.lblGroupName, this.txtGroupName, this.lblPrinterPath, this.txtPrinterPath, this.lblTemplate, this.txtTemplate,
                this.btnAddPrinter, this.btnDeletePrinter, this.btnClose });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPetTracker";
            this.ShowInTaskbar = false;
            this.Text = "Pet Tracker";
            this.Load += new System.EventHandler(this.frmPetTracker_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrinters)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblMessage1;
        private System.Windows.Forms.TextBox txtMessage1;
        private System.Windows.Forms.Label lblMessage2;
        private System.Windows.Forms.TextBox txtMessage2;
        private System.Windows.Forms.CheckBox chkOldPetTracker;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.DataGridView dgvPrinters;
        private System.Windows.Forms.Label lblGroupName;
        private System.Windows.Forms.TextBox txtGroupName;
        private System.Windows.Forms.Label lblPrinterPath;
        private System.Windows.Forms.TextBox txtPrinterPath;
        private System.Windows.Forms.Label lblTemplate;
        private System.Windows.Forms.TextBox txtTemplate;
        private System.Windows.Forms.Button btnAddPrinter;
        private System.Windows.Forms.Button btnDeletePrinter;
        private System.Windows.Forms.Button btnClose;
    }
}

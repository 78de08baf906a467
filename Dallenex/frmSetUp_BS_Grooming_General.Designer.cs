namespace Dallenex
{
    partial class frmSetUp_BS_Grooming_General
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
            this.chkAutoBook = new System.Windows.Forms.CheckBox();
            this.txtWeeks = new System.Windows.Forms.TextBox();
            this.lblWeeks = new System.Windows.Forms.Label();
            this.lblBase1 = new System.Windows.Forms.Label();
            this.txtBase1 = new System.Windows.Forms.TextBox();
            this.lblBase2 = new System.Windows.Forms.Label();
            this.txtBase2 = new System.Windows.Forms.TextBox();
            this.chkBathDefault = new System.Windows.Forms.CheckBox();
            this.chkLimitByHours = new System.Windows.Forms.CheckBox();
            this.chkVirtualReceptionist = new System.Windows.Forms.CheckBox();
            this.lblOverbook = new System.Windows.Forms.Label();
            this.txtOverbook = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // chkAutoBook
            this.chkAutoBook.Location = new System.Drawing.Point(10, 10);
            this.chkAutoBook.Name = "chkAutoBook";
            this.chkAutoBook.Size = new System.Drawing.Size(300, 23);
            this.chkAutoBook.Text = "Book the next grooming automatically after";
            // txtWeeks
            this.txtWeeks.Location = new System.Drawing.Point(310, 10);
            this.txtWeeks.Name = "txtWeeks";
            this.txtWeeks.Size = new System.Drawing.Size(60, 23);
            // lblWeeks
            this.lblWeeks.Location = new System.Drawing.Point(380, 10);
            this.lblWeeks.Name = "lblWeeks";
            this.lblWeeks.Size = new System.Drawing.Size(80, 23);
            this.lblWeeks.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWeeks.Text = "weeks";
            // lblBase1
            this.lblBase1.Location = new System.Drawing.Point(10, 45);
            this.lblBase1.Name = "lblBase1";
            this.lblBase1.Size = new System.Drawing.Size(200, 23);
            this.lblBase1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblBase1.Text = "Name of base grooming 1";
            // txtBase1
            this.txtBase1.Location = new System.Drawing.Point(210, 45);
            this.txtBase1.Name = "txtBase1";
            this.txtBase1.Size = new System.Drawing.Size(200, 23);
            // lblBase2
            this.lblBase2.Location = new System.Drawing.Point(10, 75);
            this.lblBase2.Name = "lblBase2";
            this.lblBase2.Size = new System.Drawing.Size(200, 23);
            this.lblBase2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblBase2.Text = "Name of base grooming 2";
            // txtBase2
            this.txtBase2.Location = new System.Drawing.Point(210, 75);
            this.txtBase2.Name = "txtBase2";
            this.txtBase2.Size = new System.Drawing.Size(200, 23);
            // chkBathDefault
            this.chkBathDefault.Location = new System.Drawing.Point(10, 110);
            this.chkBathDefault.Name = "chkBathDefault";
            this.chkBathDefault.Size = new System.Drawing.Size(400, 23);
            this.chkBathDefault.Text = "Reservations default to a bath";
            // chkLimitByHours
            this.chkLimitByHours.Location = new System.Drawing.Point(10, 140);
            this.chkLimitByHours.Name = "chkLimitByHours";
            this.chkLimitByHours.Size = new System.Drawing.Size(400, 23);
            this.chkLimitByHours.Text = "Limit groomers by hours";
            // chkVirtualReceptionist
            this.chkVirtualReceptionist.Location = new System.Drawing.Point(10, 170);
            this.chkVirtualReceptionist.Name = "chkVirtualReceptionist";
            this.chkVirtualReceptionist.Size = new System.Drawing.Size(400, 23);
            this.chkVirtualReceptionist.Text = "Limit groomers by number of pets";
            // lblOverbook
            this.lblOverbook.Location = new System.Drawing.Point(10, 205);
            this.lblOverbook.Name = "lblOverbook";
            this.lblOverbook.Size = new System.Drawing.Size(200, 23);
            this.lblOverbook.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblOverbook.Text = "Overbook grooming by";
            // txtOverbook
            this.txtOverbook.Location = new System.Drawing.Point(210, 205);
            this.txtOverbook.Name = "txtOverbook";
            this.txtOverbook.Size = new System.Drawing.Size(60, 23);
            // btnSave
            this.btnSave.Location = new System.Drawing.Point(300, 285);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 28);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // btnClose
            this.btnClose.Location = new System.Drawing.Point(410, 285);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 28);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // frmSetUp_BS_Grooming_General
            this.ClientSize = new System.Drawing.Size(520, 330);
            this.Controls.Add(this.chkAutoBook);
            this.Controls.Add(this.txtWeeks);
            this.Controls.Add(this.lblWeeks);
            this.Controls.Add(this.lblBase1);
            this.Controls.Add(this.txtBase1);
            this.Controls.Add(this.lblBase2);
            this.Controls.Add(this.txtBase2);
            this.Controls.Add(this.chkBathDefault);
            this.Controls.Add(this.chkLimitByHours);
            this.Controls.Add(this.chkVirtualReceptionist);
            this.Controls.Add(this.lblOverbook);
            this.Controls.Add(this.txtOverbook);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetUp_BS_Grooming_General";
            this.Text = "Grooming general options";
            this.Load += new System.EventHandler(this.frmSetUp_BS_Grooming_General_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.CheckBox chkAutoBook;
        private System.Windows.Forms.TextBox txtWeeks;
        private System.Windows.Forms.Label lblWeeks;
        private System.Windows.Forms.Label lblBase1;
        private System.Windows.Forms.TextBox txtBase1;
        private System.Windows.Forms.Label lblBase2;
        private System.Windows.Forms.TextBox txtBase2;
        private System.Windows.Forms.CheckBox chkBathDefault;
        private System.Windows.Forms.CheckBox chkLimitByHours;
        private System.Windows.Forms.CheckBox chkVirtualReceptionist;
        private System.Windows.Forms.Label lblOverbook;
        private System.Windows.Forms.TextBox txtOverbook;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}

namespace Dallenex
{
    partial class frmClient_Deposits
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
            this.label1 = new System.Windows.Forms.Label();
            this.lblCustomer = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmboPayment = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Size = new System.Drawing.Size(100, 20);
            this.label1.Text = "Client";
            this.lblCustomer.Location = new System.Drawing.Point(120, 15);
            this.lblCustomer.Size = new System.Drawing.Size(220, 20);
            this.lblCustomer.Name = "lblCustomer";
            this.label2.Location = new System.Drawing.Point(12, 48);
            this.label2.Size = new System.Drawing.Size(100, 20);
            this.label2.Text = "Payment type";
            this.cmboPayment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboPayment.Location = new System.Drawing.Point(120, 45);
            this.cmboPayment.Size = new System.Drawing.Size(220, 21);
            this.cmboPayment.Name = "cmboPayment";
            this.label3.Location = new System.Drawing.Point(12, 81);
            this.label3.Size = new System.Drawing.Size(100, 20);
            this.label3.Text = "Amount";
            this.txtAmount.Location = new System.Drawing.Point(120, 78);
            this.txtAmount.Size = new System.Drawing.Size(120, 20);
            this.txtAmount.Name = "txtAmount";
            this.btnSave.Location = new System.Drawing.Point(120, 115);
            this.btnSave.Size = new System.Drawing.Size(100, 28);
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnClose.Location = new System.Drawing.Point(240, 115);
            this.btnClose.Size = new System.Drawing.Size(100, 28);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.ClientSize = new System.Drawing.Size(360, 160);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblCustomer);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmboPayment);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmClient_Deposits";
            this.Text = "Deposit";
            this.Load += new System.EventHandler(this.frmClient_Deposits_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblCustomer;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmboPayment;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}

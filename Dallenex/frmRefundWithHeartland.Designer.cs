namespace Dallenex
{
    partial class frmRefundWithHeartland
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
            this.lblTrx = new System.Windows.Forms.Label();
            this.txtTransactionID = new System.Windows.Forms.TextBox();
            this.lblAmount = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.lblResult = new System.Windows.Forms.Label();
            this.btnRefund = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lblTrx.Name = "lblTrx";
            this.lblTrx.Location = new System.Drawing.Point(12, 15);
            this.lblTrx.Size = new System.Drawing.Size(130, 22);
            this.lblTrx.Text = "Transaction number";
            this.Controls.Add(this.lblTrx);
            this.txtTransactionID.Name = "txtTransactionID";
            this.txtTransactionID.Location = new System.Drawing.Point(150, 12);
            this.txtTransactionID.Size = new System.Drawing.Size(250, 22);
            this.Controls.Add(this.txtTransactionID);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Location = new System.Drawing.Point(12, 45);
            this.lblAmount.Size = new System.Drawing.Size(130, 22);
            this.lblAmount.Text = "Amount";
            this.Controls.Add(this.lblAmount);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Location = new System.Drawing.Point(150, 42);
            this.txtAmount.Size = new System.Drawing.Size(120, 22);
            this.Controls.Add(this.txtAmount);
            this.lblResult.Name = "lblResult";
            this.lblResult.Location = new System.Drawing.Point(12, 75);
            this.lblResult.Size = new System.Drawing.Size(390, 45);
            this.lblResult.Text = "";
            this.Controls.Add(this.lblResult);
            this.btnRefund.Name = "btnRefund";
            this.btnRefund.Location = new System.Drawing.Point(150, 140);
            this.btnRefund.Size = new System.Drawing.Size(120, 30);
            this.btnRefund.Text = "Refund";
            this.btnRefund.Click += new System.EventHandler(this.btnRefund_Click);
            this.Controls.Add(this.btnRefund);
            this.btnClose.Name = "btnClose";
            this.btnClose.Location = new System.Drawing.Point(280, 140);
            this.btnClose.Size = new System.Drawing.Size(120, 30);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.Controls.Add(this.btnClose);

            this.ClientSize = new System.Drawing.Size(420, 190);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRefundWithHeartland";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Refund a card payment";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblTrx;
        private System.Windows.Forms.TextBox txtTransactionID;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label lblResult;
        private System.Windows.Forms.Button btnRefund;
        private System.Windows.Forms.Button btnClose;
    }
}

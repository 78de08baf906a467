using System;
using System.Windows.Forms;

namespace Dallenex
{
    /// <summary>
    /// Sends a refund of a card payment to the Heartland service through the kennel web service.
    /// The service here is a stand-in that approves nothing, so the refund is shown as declined.
    /// </summary>
    public partial class frmRefundWithHeartland : Form
    {
        private readonly int customerID;

        public frmRefundWithHeartland(int customerID)
        {
            InitializeComponent();
            this.customerID = customerID;
        }

        private void btnRefund_Click(object sender, EventArgs e)
        {
            double amount;
            if (txtTransactionID.Text.Trim() == "" || !double.TryParse(txtAmount.Text, out amount) || amount <= 0)
            {
                MessageBox.Show("Enter the transaction number and an amount above zero", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            renreren.k9WebService service = new renreren.k9WebService();
            renreren.ResponceBE answer = service.k9Service(txtTransactionID.Text.Trim(), "", amount.ToString("0.00"), "", "", "", "", "HpsRefund");
            lblResult.Text = answer.Description == "APPROVAL" ? "Refund approved: " + answer.TransectionID : "Refund not made: " + answer.Description;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

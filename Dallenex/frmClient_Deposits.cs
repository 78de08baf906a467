using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Takes a deposit (an advance payment) from the client held in frmMenu.customer_ID: a
    /// FinancialHistory row with TrxID -4, not yet tied to a stay, which check-out, the point of
    /// sale and the pending bills offer to use. Card deposits go through the card screens of
    /// check-out, so only the cash, cheque and gift card types are offered here.
    /// </summary>
    public partial class frmClient_Deposits : Form
    {
        public const int DepositTrxID = -4;
        clsDeposits obj_Deposits = new clsDeposits();
        clsPayment obj_Payment = new clsPayment();

        public frmClient_Deposits(string customerName)
        {
            InitializeComponent();
            lblCustomer.Text = customerName;
        }

        private void frmClient_Deposits_Load(object sender, EventArgs e)
        {
            DataTable dt = obj_Deposits.Get_PaymentType();
            cmboPayment.DisplayMember = "Description";
            cmboPayment.ValueMember = "PaymentID";
            cmboPayment.DataSource = dt;
        }

        /// <summary>Writes the deposit; false (and a message) when the amount is not a positive number.</summary>
        public bool SaveDeposit(int customerID, string amountText, int paymentID)
        {
            double amount;
            if (!double.TryParse(amountText, out amount) || amount <= 0)
            {
                MessageBox.Show("Please enter the deposit amount", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            obj_Payment.CreatePaymentEntry(DepositTrxID, paymentID, amount, amount, 0, 0, 0, 0, customerID, Environment.MachineName, Login.employee_ID, "", 0);
            return obj_Payment.sErrorCode == null || obj_Payment.sErrorCode.Trim() == "";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (cmboPayment.SelectedValue == null) return;
            if (SaveDeposit(Convert.ToInt32(frmMenu.customer_ID), txtAmount.Text, Convert.ToInt32(cmboPayment.SelectedValue)))
            {
                MessageBox.Show("Deposit saved", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

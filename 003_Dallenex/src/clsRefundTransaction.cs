using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Records a refund paid out in cash as a payment entry with a negative amount, so it shows in
    /// the day's payments and lowers the cash total.
    /// </summary>
    public class clsRefundTransaction
    {
        public string sErrorCode = "";

        /// <summary>
        /// Writes one payment entry (stp_Payment branch 0) for the refund: amount is the refunded
        /// sum (negative), paymentID the payment type it is paid back in.
        /// </summary>
        public void RefundWithCash(int TrxID, System.DateTime date, double amount, int paymentID, int employeeID, int customerID)
        {
            clsPayment payment = new clsPayment();
            payment.CreatePaymentEntry(TrxID, paymentID, amount, amount, 0, 0, 0, 0, customerID, System.Environment.MachineName, employeeID, "", 0);
            sErrorCode = payment.sErrorCode;
        }
    }
}

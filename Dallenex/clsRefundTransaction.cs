using System.Data;
using AuthorizeNet.Api.Contracts.V1;
using AuthorizeNet.Api.Controllers;
using AuthorizeNet.Api.Controllers.Bases;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Refunds a card transaction through the gateway, as clsProcessPayment charges one. Records a
    /// refund paid out in cash as a payment entry with a negative amount, so it shows in
    /// the day's payments and lowers the cash total.
    /// </summary>
    public class clsRefundTransaction
    {
        public string sErrorCode = "";
        public static string message;
        public static string[] ReturnAfterProcessPayment = new string[6];

        /// <summary>
        /// Sends a refund of amount against transaction TransactionID to the gateway set up in
        /// the business settings (stp_KennelInfo 9). The answer goes to ReturnAfterProcessPayment
        /// and message; slot 5 stays empty when the gateway gave no answer.
        /// </summary>
        public ANetApiResponse RefundPayment(string ApiLoginID, string ApiTransactionKey, double amount, string CcNumber, string Street, string Zip, string ExpDate, string Ccv, string FName, string LName, string TransactionID)
        {
            DataTable dtGetway = new clsBasicInformation().GetGaewayInfo();
            bool production = dtGetway.Rows.Count > 0 && System.Convert.ToBoolean(dtGetway.Rows[0]["TransEnv"].ToString());
            ApiOperationBase<ANetApiRequest, ANetApiResponse>.RunEnvironment = production ? AuthorizeNet.Environment.PRODUCTION : AuthorizeNet.Environment.SANDBOX;
            ApiOperationBase<ANetApiRequest, ANetApiResponse>.MerchantAuthentication = new merchantAuthenticationType()
            {
                name = ApiLoginID,
                ItemElementName = ItemChoiceType.transactionKey,
                Item = ApiTransactionKey,
            };
            var transactionRequest = new transactionRequestType
            {
                transactionType = transactionTypeEnum.refundTransaction.ToString(),
                amount = System.Convert.ToDecimal(amount),
                payment = new paymentType { Item = new creditCardType { cardNumber = CcNumber, expirationDate = ExpDate, cardCode = Ccv } },
                billTo = new customerAddressType { firstName = FName, lastName = LName, address = Street, zip = Zip },
                refTransId = TransactionID
            };
            var controller = new createTransactionController(new createTransactionRequest { transactionRequest = transactionRequest });
            controller.Execute();
            var response = controller.GetApiResponse();
            ReturnAfterProcessPayment[5] = "";
            if (response != null)
            {
                ReturnAfterProcessPayment[5] = response.messages.resultCode.ToString();
                message = response.messages.message[0].text;
                if (response.messages.resultCode == messageTypeEnum.Ok && response.transactionResponse != null)
                {
                    ReturnAfterProcessPayment[0] = response.transactionResponse.transId;
                    ReturnAfterProcessPayment[1] = response.transactionResponse.responseCode;
                    ReturnAfterProcessPayment[2] = response.transactionResponse.authCode;
                    ReturnAfterProcessPayment[3] = response.transactionResponse.accountType;
                }
            }
            return response;
        }

        /// <summary>
        /// Writes one payment entry (stp_Payment branch 0) for the refund: amount is the refunded
        /// sum (negative), paid back in cash (payment type 1); paymentReason is the reason the
        /// callers give (4, a refund, as frmClientPetCreditRefunds writes its refunds).
        /// </summary>
        public void RefundWithCash(int TrxID, System.DateTime date, double amount, int paymentReason, int employeeID, int customerID)
        {
            clsPayment payment = new clsPayment();
            payment.CreatePaymentEntry(TrxID, 1, amount, amount, paymentReason, 0, 0, 0, customerID, System.Environment.MachineName, employeeID, "", 0);
            sErrorCode = payment.sErrorCode;
        }
    }
}

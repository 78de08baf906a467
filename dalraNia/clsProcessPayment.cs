/*
 * Charges a credit card as a single authorize-and-capture transaction through the Authorize.Net
 * SDK. It reads the gateway settings to choose production or sandbox, sets the SDK's static
 * environment and merchant credentials, builds the card, billing address and request, forces TLS
 * 1.2 and runs the controller. The outcome comes back two ways: the response object is returned,
 * and the static fields message and ReturnAfterProcessPayment are filled from it. Because those
 * fields are static, every instance shares them and they hold whatever the last call wrote.
 */
using System;
using System.Data;
using System.Linq;
using System.Net;
using AuthorizeNet.Api.Contracts.V1;
using AuthorizeNet.Api.Controllers;
using AuthorizeNet.Api.Controllers.Bases;

namespace dalraNia
{
    public class clsProcessPayment
    {
        /// <summary>
        /// Source of the gateway settings row that decides the environment; each instance creates
        /// its own.
        /// </summary>
        clsBasicInformation objInfo = new clsBasicInformation();

        /// <summary>
        /// Static text of the last outcome, either the success message, an error text, or empty
        /// when no response came back; only some paths write it, and nothing clears it at the start
        /// of a call.
        /// </summary>
        public static String message;
        /// <summary>
        /// Slots 0 to 4 are filled only on success. Slot 4 repeats the auth code from slot 2. Slot
        /// 5 holds the result code, and is empty when there is no response; slots 0 to 4 and
        /// message are then emptied too.
        /// </summary>
        public static string[] ReturnAfterProcessPayment = new string[6];
        /// <summary>
        /// dt must not be null because its Rows.Count is read; ApiLoginID and ApiTransactionKey are
        /// stored in a static SDK property, so they also serve any later SDK call in the process
        /// until replaced.
        /// </summary>
        public AuthorizeNet.Api.Contracts.V1.ANetApiResponse ProcessPayment(String ApiLoginID, String ApiTransactionKey, double amount, String CcNumber, string Street, String Zip, String ExpDate, String Ccv, String FName, String LName, DataTable dt)
        {
            DataTable dtGetway = new DataTable();
            dtGetway = objInfo.GetGaewayInfo();
            bool transevn;
            if (dtGetway.Rows.Count > 0)
            {
                // TransEnv is parsed with Convert.ToBoolean, which accepts True or False in any
                // letter case and throws FormatException for other text such as 1; a table with no
                // rows falls back to the sandbox.
                transevn = Convert.ToBoolean(dtGetway.Rows[0]["TransEnv"].ToString());
            }
            else
            {
                transevn = false;
            }

            // RunEnvironment is static on ApiOperationBase, so this choice holds for every SDK
            // request in the process until set again.
            if (transevn == true)

                ApiOperationBase<ANetApiRequest, ANetApiResponse>.RunEnvironment = AuthorizeNet.Environment.PRODUCTION;
            else
                ApiOperationBase<ANetApiRequest, ANetApiResponse>.RunEnvironment = AuthorizeNet.Environment.SANDBOX;

            // define the merchant information (authentication / transaction id)
            ApiOperationBase<ANetApiRequest, ANetApiResponse>.MerchantAuthentication = new merchantAuthenticationType()
            {
                name = ApiLoginID,
                ItemElementName = ItemChoiceType.transactionKey,
                Item = ApiTransactionKey,
            };

            // Card number, expiry date and CCV go to the SDK exactly as given, with no format
            // check here.
            var creditCard = new creditCardType
            {
                cardNumber = CcNumber,
                expirationDate = ExpDate,
                cardCode = Ccv
            };

            // The billing address carries only names, street and zip, taken as given.
            var billingAddress = new customerAddressType
            {
                firstName = FName,
                lastName = LName,
                address = Street,
                zip = Zip
            };

            var paymentType = new paymentType { Item = creditCard };
            var transactionRequest = new transactionRequestType();
            int rowsCount = dt.Rows.Count;

            lineItemType[] lineItems = new lineItemType[rowsCount];

            if (rowsCount > 0)
            {
                for (int i = 0; i < rowsCount - 1; i++)
                {
                    lineItems[i] = new lineItemType()
                    {
                        itemId = i.ToString(),
                        name = dt.Rows[i]["Name"].ToString(),
                        quantity = Convert.ToDecimal(dt.Rows[i]["Qty"].ToString()),
                        unitPrice = Convert.ToDecimal(dt.Rows[i]["Qty"].ToString()),
                    };
                }
            }
            // Convert.ToDecimal turns the double amount into the decimal the SDK expects; NaN or
            // infinity throws OverflowException at this point.
            transactionRequest = new transactionRequestType
            {
                transactionType = transactionTypeEnum.authCaptureTransaction.ToString(),    // charge the card

                amount = Convert.ToDecimal(amount),
                payment = paymentType,
                billTo = (billingAddress),
                retail = new transRetailInfoType
                { deviceType = "2", marketType = "2" }

            };

            // Sets the process-wide protocol to TLS 1.2 alone, replacing any flags set earlier,
            // before the controller opens its connection.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            var request = new createTransactionRequest { transactionRequest = transactionRequest };

            // instantiate the controller that will call the service
            var controller = new createTransactionController(request);
            // Exceptions from Execute are swallowed, so the outcome is judged only by
            // GetApiResponse; a null response leads to the branch that empties the results.
            try
            {
                controller.Execute();
            }
            catch (Exception)
            {
            }
            // get the response from the service (errors contained if any)
            var response = controller.GetApiResponse();
            if (response != null)
            {
                // Stores the enum's name, such as Ok or Error, as text.
                ReturnAfterProcessPayment[5] = response.messages.resultCode.ToString();

                if (response.messages.resultCode == messageTypeEnum.Ok)
                {
                    if (response.transactionResponse != null)
                    {
                        ReturnAfterProcessPayment[0] = response.transactionResponse.transId;
                        ReturnAfterProcessPayment[1] = response.transactionResponse.responseCode;
                        ReturnAfterProcessPayment[2] = response.transactionResponse.authCode;
                        ReturnAfterProcessPayment[3] = response.transactionResponse.accountType;
                        ReturnAfterProcessPayment[4] = response.transactionResponse.authCode;

                        message = response.messages.message[0].text;
                    }
                    else
                    {
                        Console.WriteLine("Failed Transaction.");
                        // This branch runs only when transactionResponse is null, so its errors
                        // are read only when it is present.
                        if (response.transactionResponse != null && response.transactionResponse.errors != null)
                        {
                            Console.WriteLine("Error Code: " + response.transactionResponse.errors[0].errorCode);
                            message = response.transactionResponse.errors[0].errorText;
                            Console.WriteLine("Error message: " + response.transactionResponse.errors[0].errorText);
                        }
                    }
                }
                else
                {
                    Console.WriteLine("Failed Transaction.");
                    // Prefers the first transaction-level error and falls back to the first
                    // top-level service message, so message always ends up holding a single error
                    // text on this path.
                    if (response.transactionResponse != null && response.transactionResponse.errors != null)
                    {
                        Console.WriteLine("Error Code: " + response.transactionResponse.errors[0].errorCode);
                        message = response.transactionResponse.errors[0].errorText;
                    }
                    else
                    {
                        Console.WriteLine("Error Code: " + response.messages.message[0].code);
                        message = response.messages.message[0].text;
                    }
                }
            }
            else
            {
                // Nothing is left from an earlier call.
                for (int i = 0; i < 5; i++)
                {
                    ReturnAfterProcessPayment[i] = "";
                }
                ReturnAfterProcessPayment[5] = "";
                message = "";
            }

            return response;
        }
    }
}

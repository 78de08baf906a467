// Stand-in for the Authorize.Net payment gateway SDK (AuthorizeNet): no gateway is reachable, so every transaction comes back refused and nothing is charged.
namespace AuthorizeNet
{
    /// <summary>Which gateway a request would go to; there is none, so both are the same.</summary>
    public sealed class Environment
    {
        /// <summary>
        /// In the SDK these choose the live or the test gateway endpoint; here nothing reads them,
        /// and no request goes to either.
        /// </summary>
        public static readonly Environment PRODUCTION = new Environment();
        public static readonly Environment SANDBOX = new Environment();

        private Environment() { }
    }
}

namespace AuthorizeNet.Api.Contracts.V1
{
    public class ANetApiRequest { }

    public class ANetApiResponse
    {
        public ApiMessages messages { get; set; }
    }

    public enum messageTypeEnum
    {
        Ok,
        Error,
    }

    public class ApiMessages
    {
        public messageTypeEnum resultCode { get; set; }
        public ApiMessage[] message { get; set; }
    }

    public class ApiMessage
    {
        public string code { get; set; }
        public string text { get; set; }
    }

    /// <summary>The answer to a charge request.</summary>
    public class TransactionResponse : ANetApiResponse
    {
        /// <summary>Details of a processed transaction; null when nothing was processed.</summary>
        public TransactionResult transactionResponse { get; set; }
    }

    public class TransactionResult
    {
        public string transId { get; set; }
        public string responseCode { get; set; }
        public string authCode { get; set; }
        public string accountType { get; set; }
        public TransactionError[] errors { get; set; }
    }

    public class TransactionError
    {
        public string errorCode { get; set; }
        public string errorText { get; set; }
    }

    public enum ItemChoiceType
    {
        transactionKey,
    }

    public enum transactionTypeEnum
    {
        authCaptureTransaction,
        refundTransaction,
    }

    public class merchantAuthenticationType
    {
        public string name { get; set; }
        public ItemChoiceType ItemElementName { get; set; }
        public object Item { get; set; }
    }

    public class creditCardType
    {
        public string cardNumber { get; set; }
        public string expirationDate { get; set; }
        public string cardCode { get; set; }
    }

    public class customerAddressType
    {
        public string firstName { get; set; }
        public string lastName { get; set; }
        public string address { get; set; }
        public string zip { get; set; }
    }

    public class paymentType
    {
        public object Item { get; set; }
    }

    public class lineItemType
    {
        public string itemId { get; set; }
        public string name { get; set; }
        public decimal quantity { get; set; }
        public decimal unitPrice { get; set; }
    }

    public class transRetailInfoType
    {
        public string deviceType { get; set; }
        public string marketType { get; set; }
    }

    public class transactionRequestType
    {
        public string transactionType { get; set; }
        public decimal amount { get; set; }
        public paymentType payment { get; set; }
        public customerAddressType billTo { get; set; }
        public transRetailInfoType retail { get; set; }
        public string refTransId { get; set; }
    }

    public class createTransactionRequest : ANetApiRequest
    {
        public transactionRequestType transactionRequest { get; set; }
    }
}

namespace AuthorizeNet.Api.Controllers.Bases
{
    using AuthorizeNet.Api.Contracts.V1;

    /// <summary>Settings that every later request would use.</summary>
    public static class ApiOperationBase<TRequest, TResponse>
    {
        public static AuthorizeNet.Environment RunEnvironment { get; set; }
        public static merchantAuthenticationType MerchantAuthentication { get; set; }
    }
}

namespace AuthorizeNet.Api.Controllers
{
    using AuthorizeNet.Api.Contracts.V1;

    public class createTransactionController
    {
        private TransactionResponse response;

        /// <summary>
        /// The request is thrown away. In the SDK it is what Execute sends, so nothing in it is
        /// checked here, not even the amount.
        /// </summary>
        public createTransactionController(createTransactionRequest request) { }

        /// <summary>No gateway is available: the answer is an error and no card is charged.</summary>
        public void Execute()
        {
            // The SDK posts to the gateway with the environment and merchant credentials set on
            // ApiOperationBase; this builds the same refusal whatever was set there.
            response = new TransactionResponse
            {
                messages = new ApiMessages
                {
                    resultCode = messageTypeEnum.Error,
                    message = new[]
                    {
                        new ApiMessage
                        {
                            code = "NO_GATEWAY",
                            text = "No payment gateway is available: the card was not charged.",
                        },
                    },
                },
            };
        }

        /// <summary>The answer from the last Execute, or null before it.</summary>
        public TransactionResponse GetApiResponse()
        {
            return response;
        }
    }
}

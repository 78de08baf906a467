// Stand-in for the Heartland card service behind the kennel web service (renreren.k9WebService):
// no payment service is reachable here, so every request is declined.
namespace Dallenex.renreren
{
    /// <summary>The answer of the card service: its description and transaction number.</summary>
    public class ResponceBE
    {
        public string Description { get; set; }
        public long TransectionID { get; set; }
    }

    /// <summary>
    /// Sends a charge or refund to the card service. The stand-in approves nothing: it returns
    /// a declined answer with transaction number 0, so callers record no payment.
    /// </summary>
    public class k9WebService
    {
        public ResponceBE k9Service(string key, string zip, string amount, string cardNumber, string expDate, string cvv, string street, string action)
        {
            return new ResponceBE { Description = "DECLINED: no card service is available", TransectionID = 0 };
        }
    }
}

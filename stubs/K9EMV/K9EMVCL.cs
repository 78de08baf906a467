// Stand-in for the K9EMV card terminal library (K9EMV.K9EMVCL): no EMV terminal is attached, so no card is charged.
namespace K9EMV
{
    public class K9EMVCL
    {
        /// <summary>Outcome of the last approved transaction; none ever is.</summary>
        public static bool TransectionStatus = false;
        public static string TransectionMessage = "";
        public static string TransactionID = "";

        /// <summary>Returns the terminal's answer: there is no terminal, and it is not an approval.</summary>
        public string EMVDev(string user, string password, string amount, string mode)
        {
            return "No EMV card terminal is connected: the card was not charged.";
        }

        /// <summary>No transaction was made: empty.</summary>
        public string ReturnTransactionID()
        {
            return "";
        }
    }
}

// Stand-in for the vendor's licence service, which checks an add-on activation code and answers with the licence it grants: no licence service is reachable, so no code is ever accepted.
using System;

namespace LicenceServer
{
    /// <summary>The licence a service grants for an activation code: the product and its start and end dates.</summary>
    public class LicenceGrant
    {
        public int ProductNumber { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
    }

    public static class ActivationService
    {
        public const string NotReachable = "The licence service could not be reached, so the activation code was not accepted.";

        /// <summary>Asks the licence service about an activation code; there is none, so the answer is always null (refused).</summary>
        public static LicenceGrant Activate(string activationCode, int productNumber, int businessID)
        {
            return null;
        }
    }
}

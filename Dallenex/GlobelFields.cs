using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Values the program's start fills once and the forms read afterwards, plus the card fields
    /// frmCreditCard leaves for the payment that follows it.
    /// </summary>
    public static class GlobelFields
    {
        public static int BusinessID;
        public static int EmployeeLoggedIn;
        public static CurrencyBE objcurrency = new CurrencyBE();

        public static string CNumber;
        public static string CVC;
        public static string ExpiryDate;
        public static string Street;
        public static string Zip;
    }
}

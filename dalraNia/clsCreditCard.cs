/*
 * Provides credit card helpers and one terminal charge path. ValidCard maps a card number to a
 * short type code using ordered prefix-and-length patterns. CheckSelectedCardValidation checks a
 * number against a type the user chose. Two query methods read stp_Customer with fixed conditions
 * 18 and 19. CreditCardDefaultsEMV reads gateway settings, charges through K9EMVCL and publishes
 * the outcome in public static fields that every instance shares, so callers read those fields
 * after the method returns. It shows Windows Forms message boxes itself, so it needs a UI context.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using calraVan;
using K9EMV;


namespace dalraNia
{
    public class clsCreditCard
    {
        #region User-Defined Properties
        private string strErrorCode;
        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }

        /// <summary>
        /// These are set by CreditCardDefaultsEMV. Only EMVResponce, EMVTransStatus and
        /// TransectionStatus are reset at the start of each call, so TransectionMessage and
        /// TransactionID keep the values from the last approval.
        /// </summary>
        public static string EMVResponce;
        public static bool EMVTransStatus;
        public static bool TransectionStatus;
        public static string TransectionMessage;
        public static string TransactionID;
        #endregion

        #region User-Defined Methods
        /// <summary>
        /// Supplies the gateway settings row read by CreditCardDefaultsEMV.
        /// </summary>
        private clsBasicInformation objInfo = new clsBasicInformation();

        /// <summary>
        /// Patterns are tried top to bottom and the first match wins; no match returns "". For
        /// example, "4111111111111111" (16 digits, leading 4) gives "VI". Spaces or dashes in the
        /// input make every pattern fail, and a null input makes Regex.IsMatch throw.
        /// </summary>
        public string ValidCard(string ccnumber)
        {
            string strCheck;
            if (System.Text.RegularExpressions.Regex.IsMatch(ccnumber, @"^4[0-9]{12}(?:[0-9]{3})?$"))
            {
                // A leading 4 followed by 12 or 15 digits, so 13 or 16 digits in total.
                strCheck = "VI";
            }
            else if (System.Text.RegularExpressions.Regex.IsMatch(ccnumber, @"^(?:5[1-5][0-9]{2}|222[1-9]|22[3-9][0-9]|2[3-6][0-9]{2}|27[01][0-9]|2720)[0-9]{12}$"))
            {
                // Either 51–55 followed by 14 digits, or a four-digit prefix from 2221 to 2720
                // followed by 12 digits, always 16 digits in total.
                strCheck = "MC";
            }
            else if (System.Text.RegularExpressions.Regex.IsMatch(ccnumber, @"^3[47][0-9]{13}$"))
            {
                // A leading 3 and then 4 or 7, for 15 digits in total.
                strCheck = "AX";
            }
            else if (System.Text.RegularExpressions.Regex.IsMatch(ccnumber, @"^3(?:0[0-5]|[68][0-9])[0-9]{11}$"))
            {
                // Prefixes 300–305, or 36 or 38 followed by any digit, for 14 digits in total; for
                // example, "30569309025904" gives "DC".
                strCheck = "DC";
            }
            else if (System.Text.RegularExpressions.Regex.IsMatch(ccnumber, @"^3[47][0-9]{13}$"))
            {
                strCheck = "AX";
            }
            else if (System.Text.RegularExpressions.Regex.IsMatch(ccnumber, @"^6(?:011|5[0-9]{2})[0-9]{12}$"))
            {
                // Prefix 6011 or 65 plus two digits, for 16 digits in total.
                strCheck = "DS";
            }
            else if (System.Text.RegularExpressions.Regex.IsMatch(ccnumber, @"^(?:2131|1800|35\d{3})\d{11}$"))
            {
                // 2131 or 1800 followed by 11 digits (15 in total), or 35 plus three digits
                // followed by 11 digits (16 in total).
                strCheck = "JCB";
            }
            else
            {
                return "";
            }

            return strCheck;
        }

        /// <summary>
        /// Get the data for file
        /// </summary>
        /// <param name="customerId">Customer id</param>
        /// <returns>Returns datatable</returns>
        public DataTable GetFileData(int customerId)
        {
            // Passes the fixed condition 18 to stp_Customer.
            DataBase objData = new DataBase();
            SqlCommand Cmd = new SqlCommand();
            Cmd.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, customerId));
            Cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 18));
            DataTable dt = objData.Get_DT_SP("stp_Customer", Cmd);
            strErrorCode = objData.sErrorCode.Trim();
            return dt;
        }

        /// <summary>
        /// Get Payment Type
        /// </summary>
        /// <param name="paymentType">type of payment</param>
        /// <returns>Returns data table</returns>
        public DataTable GetPaymentType(string paymentType)
        {
            DataBase objData = new DataBase();
            SqlCommand Cmd = new SqlCommand();
            // The payment type parameter is declared with a length of 4 and sent with the fixed
            // condition 19.
            Cmd.Parameters.Add(new SqlParameter("@PaymentType", SqlDbType.NVarChar, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, paymentType));
            Cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 19));
            DataTable dt = objData.Get_DT_SP("stp_Customer", Cmd);
            strErrorCode = objData.sErrorCode.Trim();
            return dt;
        }

        /// <summary>
        /// check card valid or not
        /// </summary>
        /// <param name="CCNumber">Cart Number</param>
        /// <param name="CCType">Cart Type</param>
        /// <returns>Returns boolean</returns>
        public Boolean CheckSelectedCardValidation(string CCNumber, string CCType)
        {
            // Checks the prefix and the exact length for "VI", "MC", "AX" and "DC". Any other
            // code, including "DS", "JCB" or "", falls to the default and returns true. An empty
            // CCNumber makes Substring throw, "MC" needs at least four characters, and non-digit
            // prefixes make Convert.ToInt32 throw.
            Boolean isValid = false;
            int iCCNumber = 0;
            int iCCNumber_1 = 0;
            string checkStr = CCNumber.Substring(0, 1);
            switch (CCType)
            {
                case "VI":
                    // Only 16-digit numbers starting with 4 pass here.
                    if ((CCNumber.Substring(0, 1) == "4") && (CCNumber.Length == 16))
                        isValid = true;
                    break;
                case "MC":
                    // For example, "5500…" gives 55, which is in the list; "2300…" gives 2300 for
                    // the four-digit prefix, which lies within 2221–2720.
                    iCCNumber = Convert.ToInt32(CCNumber.Substring(0, 2));
                    iCCNumber_1 = Convert.ToInt32(CCNumber.Substring(0, 4));
                    if ((new[] {51, 52, 53, 54, 55}.Contains(iCCNumber) || (iCCNumber_1 >= 2221 && iCCNumber_1 <= 2720)) && (CCNumber.Length == 16))
                        isValid = true;
                    break;
                case "AX":
                    iCCNumber = Convert.ToInt32(CCNumber.Substring(0, 2));
                    // Accepts two-digit prefixes 34–37 with exactly 15 digits.
                    if ((new[] {34, 35, 36, 37}.Contains(iCCNumber)) && (CCNumber.Length == 15))
                        isValid = true;
                    break;
                case "DC":
                    iCCNumber_1 = Convert.ToInt32(CCNumber.Substring(0, 3));
                    iCCNumber = Convert.ToInt32(CCNumber.Substring(0, 2));
                    // For example, "3056…" passes through its three-digit prefix 305, and "3800…"
                    // through its two-digit prefix 38; the length must be 14.
                    if ((new[] {300, 301, 302, 303, 304, 305}.Contains(iCCNumber_1) || new[] {36, 38}.Contains(iCCNumber)) &&
                        (CCNumber.Length == 14))
                        isValid = true;
                    break;
                default:
                    isValid = true;
                    break;
            }
            return isValid;
        }

        #endregion

        #region EMV CreditCard Call

        /// <summary>
        /// Calls the EMV terminal & get the credit card informations
        /// </summary>
        /// <param name="amount">amount to pay</param>
        /// <param name="fname">first name</param>
        /// <param name="lname">last name</param>
        /// <returns>Returns true or false</returns>
        public bool CreditCardDefaultsEMV(string amount, string fname, string lname)
        {
            // Requires GetGaewayInfo to return at least one row, because dt.Rows[0] is read
            // without a count check. The result is true only when the response shows approval and
            // K9EMVCL reports a true transaction status.
            K9EMVCL emvCL = new K9EMVCL();
            DataTable dt = new DataTable();
            dt = objInfo.GetGaewayInfo(); 
            // Defaults are set before any check, so a skipped or failed charge still leaves a
            // message and false statuses for callers.
            clsCreditCard.EMVResponce = "EMV is not called, Make Sure you have correct Login Details";
            clsCreditCard.EMVTransStatus = false;
            clsCreditCard.TransectionStatus = false;
            string EMVUser = "";
            string EMVPassword = "";
            string customerName = fname;
            string accountName = lname;
            bool IsEmv = false;

            // All three columns must be non-null; otherwise the user and password stay empty and
            // the "No EMV Login details found" branch runs.
            if (dt.Rows[0]["EMVUser"] != DBNull.Value && dt.Rows[0]["EMVPassword"] != DBNull.Value && dt.Rows[0]["EMV"] != DBNull.Value)
            {
                EMVUser = dt.Rows[0]["EMVUser"].ToString();
                EMVPassword = dt.Rows[0]["EMVPassword"].ToString();
                // Convert.ToBoolean on a string accepts only "True" or "False", ignoring case; any
                // other text throws FormatException.
                IsEmv = Convert.ToBoolean(dt.Rows[0]["EMV"].ToString());
            }

            // The non-short-circuit & evaluates all three operands, which gives the same result as
            // && here because none of them has side effects.
            if (EMVUser != "" & EMVPassword != "" & IsEmv)
            {
                // The mode passed to EMVDev is always "production".
                string emlType = "production";

                clsCreditCard.EMVResponce = emvCL.EMVDev(EMVUser, EMVPassword, amount, emlType);
                string strTransNO = emvCL.ReturnTransactionID();
                // Approval is detected only by the substring "Transaction Approved" in the
                // response text, matched case-sensitively; any other text takes the failure
                // branch.
                if (clsCreditCard.EMVResponce.IndexOf("Transaction Approved") > -1)
                {
                    System.Windows.Forms.MessageBox.Show(clsCreditCard.EMVResponce);
                    // Copied from K9EMVCL's static fields, so these values reflect that class's
                    // most recent transaction.
                    clsCreditCard.TransectionStatus = K9EMVCL.TransectionStatus;
                    clsCreditCard.TransectionMessage = K9EMVCL.TransectionMessage;
                    clsCreditCard.TransactionID = K9EMVCL.TransactionID;

                    string tmpBillName = accountName + " " + customerName;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(clsCreditCard.EMVResponce);
                    clsCreditCard.EMVTransStatus = false;
                }
            }
            else
            {
                // Overwrites the default message so callers can tell missing settings apart from a
                // declined charge.
                clsCreditCard.EMVResponce = "No EMV Login details found";
                clsCreditCard.EMVTransStatus = false;
                System.Windows.Forms.MessageBox.Show("No EMV Login details found");
            }
            // Returns the shared static status, which is reset on each call and set only on approval.
            return clsCreditCard.TransectionStatus;
        }

        #endregion
    }
}

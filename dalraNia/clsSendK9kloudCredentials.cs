/*
 * Issues or reissues per-customer login credentials by email. SendCredentials is the entry point:
 * a status equal to StatusSent rereads the customer's stored password and emails it. Any other
 * status first generates a random eight-character password, writes it and the access flag to the
 * customer row, then rereads that row and emails what was stored. Both paths go through
 * GetCustomerDetailByCustomerID and SendEmail, and the database calls copy the helper's error code
 * into strErrorCode. GetCustomers separately builds the full customer list with each customer's
 * sent or not-sent status.
 */
using calraVan;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace dalraNia
{
    public class clsSendK9kloudCredentials
    {
        /// <summary>
        /// These texts are both the status shown for each customer and the value SendCredentials
        /// compares against. Changing StatusSent therefore changes both the listing and which path
        /// a send takes.
        /// </summary>
        public static string StatusSent = "Sent";
        public static string StatusNotSent = "Not Sent";

        /// <summary>
        /// Holds the trimmed error code from the most recent database call made by the lookup or
        /// the update. Every such call overwrites it, so read it right after the operation of
        /// interest.
        /// </summary>
        public string strErrorCode { get; set; }

        DataBase clsDataBase = new DataBase();

        /// <summary>
        /// Queries one customer by ID and maps the row into a fresh object. If several rows come
        /// back, the last one wins. If no row comes back, or the table is null, the returned object
        /// still has CustomerID 0, and both callers treat that as not found.
        /// </summary>
        private SendCredentialsBE GetCustomerDetailByCustomerID(int CustomerID)
        {
            SendCredentialsBE objCust = new SendCredentialsBE();
            DataTable dtCustomerInfo;
            SqlCommand objCmd = new SqlCommand();
            objCmd.CommandText = "select * from customer where Customerid=" + CustomerID.ToString();
            dtCustomerInfo = clsDataBase.Get_DT_Qry(objCmd.CommandText);
            if (dtCustomerInfo != null)
            {
                foreach (DataRow dr in dtCustomerInfo.Rows)
                {
                    objCust = new SendCredentialsBE();
                    objCust.CustomerID = dr["CustomerID"] == DBNull.Value ? 0 : Convert.ToInt32(dr["CustomerID"].ToString());
                    objCust.FName = dr["FName"] == DBNull.Value ? "" : dr["FName"].ToString();
                    objCust.LName = dr["LName"] == DBNull.Value ? "" : dr["LName"].ToString();
                    objCust.Email = dr["Email"] == DBNull.Value ? "" : dr["Email"].ToString();
                    objCust.K9kloudPassword = dr["K9kloudPassword"] == DBNull.Value ? "" : dr["K9kloudPassword"].ToString();
                    // The column value is parsed through its string form, so a bit column holding
                    // true gives "True" and parses to true. A null column counts as no access.
                    objCust.k9kloudAccess = dr["k9kloudAccess"] == DBNull.Value ? false : Convert.ToBoolean(dr["k9kloudAccess"].ToString());
                    // Status is derived from the access flag rather than stored, so a customer
                    // shows as sent as soon as the update has set the flag.
                    if (objCust.k9kloudAccess)
                    {
                        objCust.Status = clsSendK9kloudCredentials.StatusSent;
                    }
                    else
                    {
                        objCust.Status = clsSendK9kloudCredentials.StatusNotSent;
                    }
                    objCust.Address = objCust.Street;
                }
            }
            strErrorCode = clsDataBase.sErrorCode.Trim();
            return objCust;
        }

        /// <summary>
        /// Chooses the path by an exact, case-sensitive comparison with StatusSent. Any other text,
        /// including null or StatusNotSent, generates a new password. For example, "Sent" resends
        /// the existing password, while "sent" creates and stores a new one.
        /// </summary>
        public bool SendCredentials(int CustomerID, string EmailStatus, string EmailTempletePath, string URL)
        {
            bool result = false;
            if (EmailStatus == clsSendK9kloudCredentials.StatusSent)
            {
                result = ResendCredentials(CustomerID, EmailTempletePath, URL);
            }
            else
            {
                result = GenerateCredentials(CustomerID, EmailTempletePath, URL);
            }
            return result;
        }

        private bool ResendCredentials(int CustomerID, string EmailTempletePath, string URL)
        {
            bool result = false;
            SendCredentialsBE Userobj = new SendCredentialsBE();

            // A zero or negative ID returns false without any database call.
            if (CustomerID > 0)
            {
                Userobj = GetCustomerDetailByCustomerID(CustomerID);
                if (Userobj != null && Userobj.CustomerID > 0)
                {
                    Userobj.URL = URL;
                    result = SendEmail(Userobj, EmailTempletePath);
                }
            }
            return result;
        }

        private bool GenerateCredentials(int CustomerID, string EmailTempletePath, string URL)
        {
            bool result = false;
            SendCredentialsBE Userobj = new SendCredentialsBE();
            // The password is generated before the ID check, so it is simply discarded when the ID
            // is not positive.
            string Password = GeneratePassword(8);
            if (CustomerID > 0)
            {
                result = InsertCustomerDetailWithCredentials(CustomerID, Password);
                if (result)
                {
                    // Reset so that the method's result reports whether the email went out, not
                    // just whether the update succeeded. A successful update followed by a failed
                    // send returns false, with the new password already stored.
                    result = false;
                    Userobj = GetCustomerDetailByCustomerID(CustomerID);
                    if (Userobj != null && Userobj.CustomerID > 0)
                    {
                        Userobj.URL = URL;
                        result = SendEmail(Userobj, EmailTempletePath);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Reads the template file and replaces each literal, case-sensitive placeholder at every
        /// occurrence with the customer's values. It then sends the result as HTML with a fixed
        /// subject to the customer's stored email. Any exception, such as a missing template file
        /// or a null URL reaching ToString, is caught and reported as false.
        /// </summary>
        private bool SendEmail(SendCredentialsBE Userobj, string EmailTempletePath)
        {
            bool result = false;
            try
            {
                string Template = string.Empty;
                string Subject;

                using (StreamReader reader = new StreamReader(EmailTempletePath))
                {
                    Template = reader.ReadToEnd();
                }

                Template = string.Empty;

                using (StreamReader reader = new StreamReader(EmailTempletePath))
                {
                    Template = reader.ReadToEnd();
                }

                // The name is the first name, one space, then the last name; an empty last name
                // leaves a trailing space.
                Template = Template.Replace("_CustomerName", Userobj.FName + " " + Userobj.LName);
                Template = Template.Replace("_Email", Userobj.Email);
                Template = Template.Replace("_K9kloudPassword", Userobj.K9kloudPassword);
                Template = Template.Replace("_URL", Userobj.URL.ToString());
                Subject = "K9kloud Login Credentials";
                clsMailingSystemConverter mailconvert = new clsMailingSystemConverter();
                result = mailconvert.SendMailWithSandGridAsHTML(Subject, Template, Userobj.Email);
            }
            catch (Exception)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Fetches the list with search type 0, search text 0 and no record limit, then maps every
        /// row the same way the single lookup does. This listing uses column names such as "First
        /// Name" and "Last Name" where the direct table query uses FName and LName, so each mapping
        /// must follow its own source. An empty result gives an empty list.
        /// </summary>
        public List<SendCredentialsBE> GetCustomers()
        {
            try
            {
                clsSearch objClsSearch = new clsSearch();
                List<SendCredentialsBE> lstConsumer = new List<SendCredentialsBE>();
                int SearchTypeNbr = 0; // By Customer Type
                int SearchTextNbr = 0;
                int RecordLimit = 0; // All recs
                DataTable dt = new DataTable();
                dt = objClsSearch.Get_List(SearchTypeNbr, SearchTextNbr, RecordLimit);
                if (dt.Rows.Count > 0)
                {

                    foreach (DataRow dr in dt.Rows)
                    {
                        SendCredentialsBE objCust = new SendCredentialsBE();
                        objCust.CustomerID = dr["CustomerID"] == DBNull.Value ? 0 : Convert.ToInt32(dr["CustomerID"].ToString());
                        objCust.FName = dr["First Name"] == DBNull.Value ? "" : dr["First Name"].ToString();
                        objCust.LName = dr["Last Name"] == DBNull.Value ? "" : dr["Last Name"].ToString();
                        objCust.Email = dr["Email"] == DBNull.Value ? "" : dr["Email"].ToString();
                        objCust.Street = dr["Street"] == DBNull.Value ? "" : dr["Street"].ToString();
                        objCust.fullName = dr["fullName"] == DBNull.Value ? "" : dr["fullName"].ToString();
                        objCust.K9kloudPassword = dr["K9kloudPassword"] == DBNull.Value ? "" : dr["K9kloudPassword"].ToString();
                        objCust.k9kloudAccess = dr["k9kloudAccess"] == DBNull.Value ? false : Convert.ToBoolean(dr["k9kloudAccess"].ToString());
                        if (objCust.k9kloudAccess)
                        {
                            objCust.Status = clsSendK9kloudCredentials.StatusSent;
                        }
                        else
                        {
                            objCust.Status = clsSendK9kloudCredentials.StatusNotSent;
                        }
                        objCust.Address = objCust.Street;
                        lstConsumer.Add(objCust);
                    }
                }
                return lstConsumer;
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Builds a string of the requested length. For each character it reads four
        /// cryptographically random bytes as an unsigned integer and takes that value modulo the
        /// 53-character alphabet. For example, a value of 100 gives index 47 (100 - 53), which is
        /// '^'. A length of zero or less skips the loop and returns an empty string.
        /// </summary>
        public string GeneratePassword(int length)
        {
            int nbrLeft = length;
            string strPassChar = "abcdefghijklmnozABCDEFGHIJKLMNOZ1234567890!@#$%^*()-=";  // Generated Password Characters
            // The capacity of 100 is only a starting size; longer lengths still work because the
            // builder grows as needed.
            StringBuilder mybuilder = new StringBuilder(100);
            using (RNGCryptoServiceProvider randNum = new RNGCryptoServiceProvider())
            {
                byte[] buffer = new byte[4];
                while (0 < nbrLeft--)
                {
                    randNum.GetBytes(buffer);
                    mybuilder.Append(strPassChar[(int)(BitConverter.ToUInt32(buffer, 0) % (uint)strPassChar.Length)]);
                }
            }
            return mybuilder.ToString();
        }

        /// <summary>
        /// Sets the access flag and the password in one update statement. Single quotes in the
        /// password are doubled so the value stays inside the SQL string literal. Returns the
        /// helper's result, or false if anything throws.
        /// </summary>
        private bool InsertCustomerDetailWithCredentials(int Customerid, string K9kloudPassword)
        {
            bool ret = false;

            try
            {
                SqlCommand myCmd = new SqlCommand();
                myCmd.CommandText = "update customer set k9kloudAccess =1, K9kloudPassword = '" + K9kloudPassword.Replace("'", "''") + "' where CustomerID=" + Customerid.ToString();
                ret = clsDataBase.Exec_Qry(myCmd.CommandText);
                strErrorCode = clsDataBase.sErrorCode.Trim();
            }
            catch (Exception)
            {
                ret = false;
            }
            return ret;
        }
    }

    /// <summary>
    /// Carries one customer's details between the database mapping, the listing and the email. URL
    /// is set only just before sending.
    /// </summary>
    public class SendCredentialsBE
    {
        public string URL { get; set; }
        public int CustomerID { get; set; }
        public string Status { get; set; }
        public string FName { get; set; }
        public string LName { get; set; }
        public string fullName { get; set; }
        public string Email { get; set; }
        public string Address { get; set; }
        public string K9kloudPassword { get; set; }
        public bool k9kloudAccess { get; set; }
        public string Street { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public int StatusID { get; set; }
    }
}

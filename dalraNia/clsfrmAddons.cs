/*
 * Reads, checks and writes per-feature licences that are stored as encrypted strings through the
 * stored procedure stp_frmAddons. GetLicenseFromDB reads one row for a service type (Condition 1)
 * and decrypts each column with StringCipher and ServicesEncK into a clsfrmAddonsBE.
 * ValidateLicanse then tests those values against the database server's date and against the
 * business ID held in the shared global data set. Insert_Licanse (Condition 0) and
 * Insert_LicanseForDemo (Condition 2) encrypt the same fields for writing, and the demo path also
 * stores a machine string built from a network adapter's physical address. Each database call
 * copies the data layer's trimmed error text into sErrorCode.
 */
using calraVan;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;

namespace dalraNia
{
   public class clsfrmAddons
    {
        string strErrorCode;

        //-------------- Encryption Keys ---------------------------//

        public string ServicesEncK = "ENCRYPTION_KEY_PLACEHOLDER";
        /// <summary>
        /// These are the status values written into ServicesST; ServicesBlocked is the status set
        /// on every failure path of GetLicenseFromDB and ValidateLicanse.
        /// </summary>
        public string ServicesActivated = "Activated";
        public string ServicesBlocked = "Blocked";
        public string ServicesDemo = "Trial";
        /// <summary>
        /// Insert_LicanseForDemo stores this value, not ServicesDemo, as the status.
        /// </summary>
        public string ServicesDemoAfterActivated = "Demo";
        //-------------- Encryption Keys ---------------------------//



        //--------------------- License Table for application ----------------//

        public string ServicesCreditCard = "CreditCard";
        /// <summary>
        /// These strings match the ones tested in getProductNumberByProductType.
        /// </summary>
        public string ServicesPetTracker = "PetTracker";
        public string ServicesElectronicSignature = "ElectronicSignature";
        public string ServicesBiometricManager = "BiometricManager";
        public string ServicesPoleDisplay = "PoleDisplay";
        public string ServicesK9Kloud = "K9Kloud";
        public string ServicesMaintance = "Maintance"; 

        public string sErrorCode
        {
            get
            {
                return strErrorCode;
            }

            set
            {
                strErrorCode = value;
            }
        }
        /// <summary>
        /// Maps a licence type string to a product number by exact, case-sensitive comparison: for
        /// example, "CreditCard" gives 902, "Maintance" gives 2, and any unrecognised or null
        /// string gives 0.
        /// </summary>
        public int getProductNumberByProductType(string licenseType)
        {
            int productNumber = 0;
            
           productNumber= 0;
            if (licenseType == "CreditCard")
                productNumber = 902;
            else if (licenseType == "PetTracker")
                productNumber = 900;

            else if (licenseType == "ElectronicSignature")
                productNumber = 901;
            else if (licenseType == "BiometricManager")
                productNumber = 904;
            else if (licenseType == "PoleDisplay")
                productNumber = 903;
            else if (licenseType == "K9Kloud")
                productNumber = 905;
            else if (licenseType == "Maintance")
                productNumber = 2;
            return productNumber;

        }

        //---------------- return Businsess id ---------------//
        private static int ReturnBusinessID()
        {
            // Reads the first row of table 1 of clsLoadBasicInfo.dsGlobalLoad, returning -1 when
            // that table is empty, so ValidateLicanse blocks unless the stored ID is also -1. Any
            // exception here is raised inside ValidateLicanse's try block and ends in its catch.
            int BusinessID = -1;
            DataTable dtGlobal = clsLoadBasicInfo.dsGlobalLoad.Tables[1];
            if (dtGlobal.Rows.Count > 0)
            {
                BusinessID = Convert.ToInt32(dtGlobal.Rows[0]["BusinessID"]);
            }

            return BusinessID;
        }
        // Get Data from DB for ServicesDateST,ServicesDateED,ServicesBD,ServicesST

        public clsfrmAddonsBE GetLicenseFromDB(int ServicesType)
        {
            clsfrmAddonsBE CBE = new clsfrmAddonsBE();
            CBE.Validator = true;
            try
            {
                DataBase Dba = new DataBase();
                DataTable dtService;
                SqlCommand sqlSave = new SqlCommand();
                // Condition 1 selects the read operation of stp_frmAddons for the given service
                // type.
                sqlSave.Parameters.Add("@ServicesType", SqlDbType.Int).Value = ServicesType;
                sqlSave.Parameters.Add("@Condition", SqlDbType.Int).Value = 1;
                dtService = Dba.Get_DT_SP("stp_frmAddons", sqlSave);
                strErrorCode = Dba.sErrorCode.Trim();
                if (dtService.Rows.Count == 1)
                {
                    foreach (DataRow dr in dtService.Rows)
                    {
                        if (dr["ServicesAC"] != null)
                        {
                            CBE.ServicesACEnc = dr["ServicesAC"].ToString();
                            // Both the stored encrypted text (the Enc properties) and the
                            // decrypted value are kept on the result. A value that fails to
                            // decrypt or convert throws, which lands in the catch below.
                            CBE.ServicesAC = StringCipher.Decrypt(CBE.ServicesACEnc, ServicesEncK);
                        }
                        else CBE.Validator = false;

                        if (dr["ServicesDateST"] != null)
                        {
                            CBE.ServicesDateSTEnc = dr["ServicesDateST"].ToString();
                            // Convert.ToDateTime parses with the current culture, as
                            // DateTime.ToString() does in the insert methods, so the writing and
                            // reading machines need compatible date formats.
                            CBE.ServicesDateST = Convert.ToDateTime(StringCipher.Decrypt(CBE.ServicesDateSTEnc, ServicesEncK));
                        }

                        else CBE.Validator = false;

                        if (dr["ServicesDateED"] != null)
                        {
                            CBE.ServicesDateEDEnc = dr["ServicesDateED"].ToString();
                            CBE.ServicesDateED = Convert.ToDateTime(StringCipher.Decrypt(CBE.ServicesDateEDEnc, ServicesEncK));
                        }

                        else CBE.Validator = false;

                        if (dr["ServicesBD"] != null)
                        {
                            CBE.ServicesBDEnc = dr["ServicesBD"].ToString();
                            CBE.ServicesBD = Convert.ToInt32(StringCipher.Decrypt(CBE.ServicesBDEnc, ServicesEncK));
                        }
                        else CBE.Validator = false;


                        if (dr["ServicesST"] != null)
                        {
                            CBE.ServicesSTEnc = dr["ServicesST"].ToString();
                            CBE.ServicesST = StringCipher.Decrypt(CBE.ServicesSTEnc, ServicesEncK);

                        }
                        else CBE.Validator = false;

                        if (dr["ServicesType"] != null)
                        {
                            // ServicesType is stored as plain text and is converted without
                            // decryption.
                            CBE.ServicesType = Convert.ToInt32(dr["ServicesType"].ToString());
                        }
                        else CBE.Validator = false;
                    }

                }

                // When a column check has failed, a fresh blocked object replaces the partly
                // filled one, so the caller gets none of the decrypted fields.
                if (CBE.Validator)
                    return CBE;
                else
                {
                    CBE = new clsfrmAddonsBE();
                    CBE.Validator = false;
                    CBE.ServicesST = ServicesBlocked;
                    CBE.Message = "Unable to get all license Details";
                    return CBE;
                }
            }
            catch (Exception ex)
            {
                // Exceptions, including decryption and parse failures, also return a blocked
                // result, carrying the exception message instead of propagating.
                CBE = new clsfrmAddonsBE();
                CBE.Validator = false;
                CBE.ServicesST = ServicesBlocked;
                CBE.Message = "Unable to get all license Details, Error:" + ex.Message;
                return CBE;
            }
        }



        public DateTime GetTodayDateFromDB()
        {
            // This far-future fallback is returned when the query fails or does not return exactly
            // one row; any licence end date before it then fails the expiry check in
            // ValidateLicanse, so a failed clock read blocks.
            DateTime dt = Convert.ToDateTime("01/01/2999");
            try
            {
                DataBase Dba = new DataBase();
                DataTable dtService;
                // Today's date comes from the server's GETDATE(), so the local machine's clock has
                // no effect on the expiry comparison.
                string sSQL = "select GETDATE() as _DateTime";
                dtService = Dba.Get_DT_Qry(sSQL);
                strErrorCode = Dba.sErrorCode.Trim();
                if (dtService.Rows.Count == 1)
                {
                    dt = Convert.ToDateTime(dtService.Rows[0]["_DateTime"].ToString());
                }
                return dt;
            }
            catch (Exception)
            {
                return dt;
            }
        }

        //--------------------- License Table for application ----------------//



        //-------------------------- All AD hacks and validations Region Start ---------------------//
        public string GetMACAddressFromSystem()
        {
            // The loop keeps the first adapter whose physical address text is non-empty, in the
            // order GetAllNetworkInterfaces returns them; adapters with an empty address are
            // passed over.
            string macAddresses = string.Empty;
            try
            {
                System.Net.NetworkInformation.NetworkInterface[] nics = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();

                foreach (var item in nics)
                {
                    if (macAddresses == string.Empty)
                    {
                        macAddresses = item.GetPhysicalAddress().ToString();
                    }
                }
                // Wraps the address in fixed text before and after; with no usable adapter, the
                // result is the fixed text alone.
                macAddresses = "kZ9AC4CC" + macAddresses + "44TD45ZD76";
                return macAddresses;
            }
            catch (Exception)
            {
                // Any exception returns a fixed placeholder string instead of an address.
                return "AAABBBCCCDDD";
            }
              
        }

        public string GetMACAddressFromSystemEncrypted()
        {
            // This fallback is encrypted and returned when no adapter reports an address, and
            // returned unencrypted when an exception occurs. Unlike GetMACAddressFromSystem, no
            // fixed text is added around the address.
            string MACEncripted = "AAABBBCCCDDD";
            string macAddresses = string.Empty;
            try
            {
                System.Net.NetworkInformation.NetworkInterface[] nics = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();

                foreach (var item in nics)
                {
                    if (macAddresses == string.Empty)
                    {
                        macAddresses = item.GetPhysicalAddress().ToString();
                    }
                }
                if (macAddresses == string.Empty)
                    macAddresses = MACEncripted;
                // Encrypted with the same ServicesEncK as the licence columns.
                macAddresses = StringCipher.Encrypt(macAddresses, ServicesEncK);
                return macAddresses;
            }
            catch (Exception)
            {
                return MACEncripted;
            }

        }

        //-------------------------- All AD hacks and validations Region End ---------------------//



        public clsfrmAddonsBE ValidateLicanse(int ServicesType)
        {
            var CBE = new clsfrmAddonsBE();

            CBE = new clsfrmAddonsBE();
            // These blocked defaults only matter if GetLicenseFromDB itself throws; once it
            // returns, its object replaces them.
            CBE.Validator = false;
            CBE.ServicesST = ServicesBlocked;

            try
            {
                CBE = GetLicenseFromDB(ServicesType);


                #region BUsiness_Rule
                if (CBE != null)
                {
                    if (CBE.Validator)
                    {
                        // Validator is cleared so that only the final success branch sets it back
                        // to true.
                        CBE.Validator = false;
                        // The server date, or the far-future fallback on failure, is stored on the
                        // result for the comparisons below.
                        CBE.TodayDate = GetTodayDateFromDB();
                        DateTime Start_date = CBE.ServicesDateST;
                        DateTime End_Date = CBE.ServicesDateED;

                        // The checks run in order: equal start and end, start after end, end
                        // already past, then business ID mismatch. Example: a start ten days ago,
                        // an end twenty days ahead and a matching business ID pass all four and
                        // reach the success branch.
                        if (CBE.ServicesDateST == CBE.ServicesDateED)
                        {
                            //-------------Blocked-------------------------------------------
                            CBE.Validator = false;
                            CBE.Message = "Your license has been expired, Please contact technical support  at support@vendor.example";
                            CBE.ServicesST = ServicesBlocked;
                        }

                        else if (CBE.ServicesDateST >= CBE.ServicesDateED)
                        {
                            //-------------Blocked-------------------------------------------
                            CBE.Validator = false;
                            CBE.Message = "Your license has been expired, Please contact technical support  at support@vendor.example";
                            CBE.ServicesST = ServicesBlocked;
                        }
                        else if (CBE.ServicesDateED < CBE.TodayDate)
                        {
                            //-------------Blocked-------------------------------------------
                            CBE.Validator = false;
                            CBE.Message = "Your license has been expired, Please contact technical support  at support@vendor.example";
                            CBE.ServicesST = ServicesBlocked;
                        }
                        else if (CBE.ServicesBD != ReturnBusinessID())
                        {
                            //-------------Blocked-------------------------------------------
                            CBE.Validator = false;
                            CBE.Message = "Your license has been expired, Please contact technical support  at support@vendor.example";
                            CBE.ServicesST = ServicesBlocked;
                        }
                        else if (CBE.ServicesDateED >= CBE.TodayDate && CBE.ServicesDateED > CBE.ServicesDateST && CBE.ServicesBD == ReturnBusinessID())
                        {
                            // The condition restates the earlier checks in positive form.
                            // ServicesST is not compared anywhere here, so it keeps the decrypted
                            // status read from the database.
                            CBE.Validator = true;
                        }
                        else
                        {
                            CBE.Validator = false;
                            CBE.ServicesST = ServicesBlocked;
                            CBE.Message = "Your license has been expired, Please contact technical support  at support@vendor.example";
                        }
                    }
                    else
                    {
                        //-------------Blocked-------------------------------------------
                        CBE.Validator = false;
                        // Reached when GetLicenseFromDB reported unreadable data; its message is
                        // replaced with the expiry text.
                        CBE.ServicesST = ServicesBlocked;
                        CBE.Message = "Your license has been expired, Please contact technical support  at support@vendor.example";
                    }
                }
                else
                {
                    //-------------Blocked-------------------------------------------
                    CBE.Validator = false;
                    CBE.ServicesST = ServicesBlocked;
                }

                #endregion
                return CBE;
            }
            catch (Exception ex)
            {
                // CBE holds whatever object was last assigned, so decrypted fields from
                // GetLicenseFromDB may remain beside the blocked status, for example when
                // ReturnBusinessID throws.
                CBE.Validator = false;
                CBE.ServicesST = ServicesBlocked;
                CBE.Message = "Unable to get the License Details, Please contact technical Support Error:" + ex.Message;
                return CBE;
            }
        }

        public string ActivateTrialLicense(int BusinessID)
        {
            return "Error";
        }

        public bool IsTrialEligible()
        {
            return false;
        }

    
        /// <summary>
        /// Writes a demo licence with Condition 2. The status is fixed to
        /// ServicesDemoAfterActivated, and every value except ServicesSC and ServicesType is
        /// encrypted. ServicesSC receives the wrapped, unencrypted machine string from
        /// GetMACAddressFromSystem.
        /// </summary>
        public string Insert_LicanseForDemo(string ServicesAC,DateTime ServicesDateST, DateTime ServicesDateED, int ServicesBD, int ServicesType)
        {
                string e = ServicesDemoAfterActivated;
                string macAddresses = string.Empty;

                macAddresses = GetMACAddressFromSystem();
                if (macAddresses != "")
                {
                    DataBase Dba2 = new DataBase();
                    SqlCommand sqlSave2 = new SqlCommand();
                    sqlSave2.Parameters.Add(new SqlParameter("@ServicesAC", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, StringCipher.Encrypt(ServicesAC, ServicesEncK)));
                    sqlSave2.Parameters.Add(new SqlParameter("@ServicesSC", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, macAddresses));
                    sqlSave2.Parameters.Add(new SqlParameter("@ServicesDateST", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, StringCipher.Encrypt(ServicesDateST.ToString(), ServicesEncK)));
                    sqlSave2.Parameters.Add(new SqlParameter("@ServicesDateED", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, StringCipher.Encrypt(ServicesDateED.ToString(), ServicesEncK)));
                    sqlSave2.Parameters.Add(new SqlParameter("@ServicesBD", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, StringCipher.Encrypt(ServicesBD.ToString(), ServicesEncK)));
                    sqlSave2.Parameters.Add(new SqlParameter("@ServicesST", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, StringCipher.Encrypt(e.ToString(), ServicesEncK)));
                    sqlSave2.Parameters.Add(new SqlParameter("@ServicesType", SqlDbType.Int, 6, ParameterDirection.Output, false, 0, 0, "", DataRowVersion.Default, ServicesType));
                    sqlSave2.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 2));
                    // The scalar result is discarded, and only the error text decides the returned
                    // message.
                    Dba2.ExecScalar_Int_SP("stp_frmAddons", sqlSave2);
                    strErrorCode = Dba2.sErrorCode.Trim();
                    // An empty error string means success, so the return value is either the
                    // success text or the data layer's error text.
                    if (strErrorCode == "")
                        e = "Demo version is activated sucessfully";
                    else
                        e = strErrorCode;
                }
                else
                {
                    e = "Unable to varify the System, Please contact Admin";
                }
                return e;
           
        }

        /// <summary>
        /// Writes a full licence with Condition 0 and the status ServicesActivated. All values
        /// except ServicesType are encrypted, and unlike the demo insert no machine string is sent.
        /// </summary>
        public string Insert_Licanse(string ServicesAC, DateTime ServicesDateST, DateTime ServicesDateED, int ServicesBD, int ServicesType)
        {
            string e = ServicesActivated;
       
                DataBase Dba2 = new DataBase();
                SqlCommand sqlSave2 = new SqlCommand();
                sqlSave2.Parameters.Add(new SqlParameter("@ServicesAC", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, StringCipher.Encrypt(ServicesAC, ServicesEncK)));
                sqlSave2.Parameters.Add(new SqlParameter("@ServicesDateST", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, StringCipher.Encrypt(ServicesDateST.ToString(),ServicesEncK)));
                sqlSave2.Parameters.Add(new SqlParameter("@ServicesDateED", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, StringCipher.Encrypt(ServicesDateED.ToString(),ServicesEncK)));
                sqlSave2.Parameters.Add(new SqlParameter("@ServicesBD", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, StringCipher.Encrypt(ServicesBD.ToString(), ServicesEncK)));
                sqlSave2.Parameters.Add(new SqlParameter("@ServicesST", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, StringCipher.Encrypt(e.ToString(), ServicesEncK)));
                sqlSave2.Parameters.Add(new SqlParameter("@ServicesType", SqlDbType.Int, 6, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ServicesType));
                sqlSave2.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 0));
                // Uses Exec_Int_SP rather than the scalar call of the demo insert, and its return
                // value is likewise discarded.
                Dba2.Exec_Int_SP("stp_frmAddons", sqlSave2);
                strErrorCode = Dba2.sErrorCode.Trim();
                if (strErrorCode == "")
                    e = "Application is activated sucessfully";
                else
                    e = strErrorCode;
                return e;
            

        }
       

    }

    /// <summary>
    /// Carries one licence record between the data layer and callers. Each decrypted value sits
    /// beside its encrypted source string in the matching Enc property, with Validator and Message
    /// holding the outcome.
    /// </summary>
    public class clsfrmAddonsBE
    {

        //-------------------------- MetaData ---------------------//
        public string Message { get; set; }

        //-------------------------- MetaData ---------------------//

        //ServicesAC = 'Serial Key' 

        //ServicesSC = 'System Key'

        //ServicesDateST = 'Services Start Date'

        //ServicesDateED = 'Services End Date' 

        //ServicesBD = 'Businss Id'

        //ServicesST = 'Service Status'
        public string ServicesAC { get; set; }

        /// <summary>
        /// The raw column text as read, kept so the encrypted and decrypted forms can be compared.
        /// </summary>
        public string ServicesACEnc { get; set; }

        public string ServicesSC { get; set; }


        public string ServicesSCSystems { get; set; }

        public string ServicesSCEnc { get; set; }

        public DateTime ServicesDateST { get; set; }

        public string ServicesDateSTEnc { get; set; }

        public DateTime ServicesDateED { get; set; }

        public string ServicesDateEDEnc { get; set; }

        public int ServicesBD { get; set; }

        public string ServicesBDEnc { get; set; }

        public string ServicesSTEnc { get; set; }

        public string ServicesST { get; set; }


        public int ServicesType { get; set; }

        public int ID { get; set; }

        /// <summary>
        /// ValidateLicanse fills this from the server's date; GetLicenseFromDB leaves it at its
        /// default.
        /// </summary>
        public DateTime TodayDate { get; set; }



        /// <summary>
        /// After GetLicenseFromDB, this reports whether no column was found missing or unreadable;
        /// after ValidateLicanse, it reports whether the licence passed the date and business
        /// checks.
        /// </summary>
        public bool Validator { get; set; }

    }
}

/*
 * Wraps calls to the stored procedures stp_ClientPetPrivate and stp_BasicInformation. Each public
 * method creates its own calraVan.DataBase and SqlCommand and adds typed input parameters. Each
 * command also carries an integer @Condition that tells the procedure which branch to run, either
 * passed in or fixed in the method. The command then goes to one of DB's Get_DS_SP, Get_DT_SP or
 * Exec_Int_SP helpers. After every call the helper's error code is trimmed and copied into
 * strErrorCode, the only state the class keeps, so callers read sErrorCode right after the call
 * they care about.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace dalraNia
{
    /// <summary>
    /// Holds no connection or command between calls. Every method builds and discards its own
    /// DataBase object, so the methods can be called in any order.
    /// </summary>
    public class clsClientPetPrivate
    {
        #region [ Local Variables ]
        /// <summary>
        /// Overwritten by every method in the class, so it reflects only the most recent database
        /// call made through this instance.
        /// </summary>
        string strErrorCode;

        #endregion

        #region [ Properties ]
        /// <summary>
        /// Readable and writable. A caller can clear it before a call and inspect it afterwards to
        /// tell whether that particular call reported an error.
        /// </summary>
        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }

        #endregion

        #region [ Get & Set Methods ]
        public System.Data.DataSet GetAllRecords(int CustomerId)
        {
            calraVan.DataBase DB = new calraVan.DataBase();
            SqlCommand pSqlCommand = new SqlCommand();

            pSqlCommand.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CustomerId));
            // SourceColumn is empty, so the DataRowVersion argument (Proposed here, Default
            // elsewhere) is not used when the command is executed directly. Only the value 13
            // matters.
            pSqlCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 13));

            DataSet ds = DB.Get_DS_SP("stp_ClientPetPrivate", pSqlCommand);
            strErrorCode = DB.sErrorCode.Trim();
            return ds;
        }
        
        public DataTable FillCbo(
            int Condition )
        {
            calraVan.DataBase DB = new calraVan.DataBase();
            SqlCommand pSqlCommand = new SqlCommand();

            pSqlCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));

            DataTable dt = DB.Get_DT_SP("stp_ClientPetPrivate", pSqlCommand);
            strErrorCode = DB.sErrorCode.Trim();
            return dt;
        }
        
        /// <summary>
        /// Unlike the other methods, this one targets stp_BasicInformation. All nine text fields go
        /// as VarChar(100), so longer strings are cut to 100 characters or rejected by the server
        /// depending on the procedure's declared widths.
        /// </summary>
        public int Save_Update(
            int BusinessID,
            string KennelWebSite,
            string KennelEmail,
            string KennelName,
            string KennelAddress,
            string Phone1,
            string Phone2,
            string Fax,
            string KennelAddress1,
            string KennelAddress2,
            int Condition)
        {
            calraVan.DataBase DB = new calraVan.DataBase();
            SqlCommand pSqlCommand = new SqlCommand();

            pSqlCommand.Parameters.Add(new SqlParameter("@BusinessID", SqlDbType.Int, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, BusinessID));
            pSqlCommand.Parameters.Add(new SqlParameter("@KennelWebSite", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, KennelWebSite));
            pSqlCommand.Parameters.Add(new SqlParameter("@KennelEmail", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, KennelEmail));
            pSqlCommand.Parameters.Add(new SqlParameter("@KennelName", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, KennelName));
            pSqlCommand.Parameters.Add(new SqlParameter("@KennelAddress", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, KennelAddress));

            pSqlCommand.Parameters.Add(new SqlParameter("@Phone1", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Phone1));
            pSqlCommand.Parameters.Add(new SqlParameter("@Phone2", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Phone2));
            pSqlCommand.Parameters.Add(new SqlParameter("@Fax", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Fax));
            pSqlCommand.Parameters.Add(new SqlParameter("@KennelAddress1", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, KennelAddress1));
            pSqlCommand.Parameters.Add(new SqlParameter("@KennelAddress2", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, KennelAddress2));
            
            // The caller chooses the branch, so the same parameter set can serve more than one
            // operation in stp_BasicInformation.
            pSqlCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));

            DB.Exec_Int_SP("stp_BasicInformation", pSqlCommand);
            strErrorCode = DB.sErrorCode.Trim();
            
            // The result of Exec_Int_SP is discarded and 0 is returned in every case. Success or
            // failure can only be seen through sErrorCode.
            return 0;
        }
        public int Update_Customer(int RetailLevel, string License, bool Senior
            , bool Military, bool TaxExempt, bool MailExclude, int IncomeID, DateTime? DOB, int CustomerID)
        {
            calraVan.DataBase DB = new calraVan.DataBase();
            SqlCommand pSqlCommand = new SqlCommand();
            
            pSqlCommand.Parameters.Add(new SqlParameter("@RetailLevel", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default,RetailLevel));
            pSqlCommand.Parameters.Add(new SqlParameter("@License", SqlDbType.VarChar, 500, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, License));
            pSqlCommand.Parameters.Add(new SqlParameter("@Senior", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Senior));
            pSqlCommand.Parameters.Add(new SqlParameter("@Military", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Military));
            pSqlCommand.Parameters.Add(new SqlParameter("@TaxExempt", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, TaxExempt));
            pSqlCommand.Parameters.Add(new SqlParameter("@MailExclude", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, MailExclude));
            pSqlCommand.Parameters.Add(new SqlParameter("@IncomeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, IncomeID));
            // A null nullable DateTime is sent as DBNull.Value so the column receives SQL NULL.
            // Boxing a null DOB would leave the parameter's Value null, which ADO.NET treats as no
            // value supplied rather than as NULL.
            if (!DOB.HasValue)
            {
                pSqlCommand.Parameters.Add(new SqlParameter("@DOB", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, System.DBNull.Value));
            }
            else
            {
                pSqlCommand.Parameters.Add(new SqlParameter("@DOB", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, DOB));

            }
            pSqlCommand.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CustomerID));
            // The branch number is hard-coded, so callers cannot redirect this method to another
            // operation.
            pSqlCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 7));
            DB.Exec_Int_SP("stp_ClientPetPrivate", pSqlCommand);
            strErrorCode = DB.sErrorCode.Trim();

            return 0;
        }
        public DataTable GetRecordById(int CustomerID,  int Condition)
        {
            calraVan.DataBase DB = new calraVan.DataBase();
            SqlCommand pSqlCommand = new SqlCommand();

            pSqlCommand.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, CustomerID));
            pSqlCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));

            DataTable dt = DB.Get_DT_SP("stp_ClientPetPrivate", pSqlCommand);
            strErrorCode = DB.sErrorCode.Trim();
            return dt;

        }

        /// <summary>
        /// An empty StoreInfoID selects an insert-style branch, while any other value selects the
        /// branch that receives the id. The card number and last four digits are sent only when a
        /// card number is given.
        /// </summary>
        public int Save_Update_StoreInfo(string StoreInfoID,
            int EmployeeID, string ccNumber, string ccExp, string ccStreet, string cZip, string cName, int StoreInfoType, string cLastFour,
            int CustomerID, DateTime StoreInfoDate)
        {
            calraVan.DataBase DB = new calraVan.DataBase();
            SqlCommand pSqlCommand = new SqlCommand();


            // Exactly "" means no existing record. Only this string selects @Condition 9, and
            // @StoreInfoID is not sent at all.
            if(StoreInfoID=="")
            pSqlCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 9));
            else
            {
                // The id arrives as a string but is declared Int. It must be numeric text, for
                // example "42", or the conversion fails when the command runs.
                pSqlCommand.Parameters.Add(new SqlParameter("@StoreInfoID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, StoreInfoID));
                pSqlCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 10));
            }
            // A null, empty or whitespace card number leaves both @ccNumber and @cLastFour out of
            // the command. An update can then change the other fields without sending any card
            // data, and cLastFour is ignored in that case.
            if (!string.IsNullOrWhiteSpace(ccNumber))
            {
                // A size of -1 declares NVarChar(max), so the card value is not truncated on the
                // client side. The other text fields here are capped at 50.
                pSqlCommand.Parameters.Add(new SqlParameter("@ccNumber", SqlDbType.NVarChar, -1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ccNumber));
                pSqlCommand.Parameters.Add(new SqlParameter("@cLastFour", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, cLastFour));
            }

            pSqlCommand.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, EmployeeID));
            pSqlCommand.Parameters.Add(new SqlParameter("@StoreInfoDate", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, StoreInfoDate));
            pSqlCommand.Parameters.Add(new SqlParameter("@ccExp", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ccExp));

            pSqlCommand.Parameters.Add(new SqlParameter("@ccStreet", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ccStreet));
            pSqlCommand.Parameters.Add(new SqlParameter("@cZip", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, cZip));
            pSqlCommand.Parameters.Add(new SqlParameter("@cName", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, cName));
            pSqlCommand.Parameters.Add(new SqlParameter("@StoreInfoType", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, StoreInfoType));
            pSqlCommand.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CustomerID));

            DB.Exec_Int_SP("stp_ClientPetPrivate", pSqlCommand);
            strErrorCode = DB.sErrorCode.Trim();

            return 0;
        }

        public int Delete_CreditCard(int CustomerID, int EmployeeID)
        {
            calraVan.DataBase DB = new calraVan.DataBase();
            SqlCommand pSqlCommand = new SqlCommand();

            pSqlCommand.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, EmployeeID));
            pSqlCommand.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CustomerID));
            // Like every writer here, failure is reported only through sErrorCode, because the
            // method returns 0 whatever the procedure does.
            pSqlCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 12));

            DB.Exec_Int_SP("stp_ClientPetPrivate", pSqlCommand);
            strErrorCode = DB.sErrorCode.Trim();

            return 0;
        }
        #endregion
    }
}

using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace calraVan
{
    /// <summary>
    /// Plain property holder with no behaviour of its own. The value-type properties are nullable,
    /// so a missing value can stay null instead of turning into 0, false or DateTime.MinValue; code
    /// that reads them must handle null.
    /// </summary>
    public class Business
    {
        public int BusinessID { get; set; }
        public string Name { get; set; }
        public string Street { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string Phone1 { get; set; }
        public string Phone2 { get; set; }
        public string Phone_Notes { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public DateTime? Added { get; set; }
        public DateTime? Last_Modified { get; set; }
        public DateTime? Support_Started { get; set; }
        public DateTime? Support_Paid { get; set; }
        public long? FranchiseID { get; set; }
        public string Notes { get; set; }
        public bool? Inactive { get; set; }
        public int? Number_pcs { get; set; }
        public string Current_Version { get; set; }
        public int? Added_By { get; set; }
        public int? Modified_By { get; set; }
        public int? ClientSourceID { get; set; }
        public int? PreviousSoftwareID { get; set; }
        public int? SatisfactionID { get; set; }
        public decimal? Ammount_Owed { get; set; }
        public bool? CurrentlyUsing { get; set; }
        public string Other { get; set; }
        public int? VersionID { get; set; }
        public bool? NewsletterUnsubscribed { get; set; }
        public bool? PayPerCall { get; set; }
        public int? countryID { get; set; }
        public bool? BW { get; set; }
        public bool? confirmed { get; set; }
        public bool? IsLead { get; set; }
        public string Type { get; set; }
        public string DBName { get; set; }
        public string DBUserName { get; set; }
        public string DBPassword { get; set; }
        public string LoginPassword { get; set; }
        public DateTime? LStartDate { get; set; }
        public DateTime? LEndDate { get; set; }
        public string UserName { get; set; }

        //----CRM Columns-------
        public string RenewalStatus { get; set; }
        public string ClientLogo { get; set; }
        public string ClientFavicon { get; set; }
        

    }

    /// <summary>
    /// Wraps two SQL Server connections and runs text queries, stored procedures and transactions
    /// on them. Most methods catch exceptions, write a message to sErrorCode and return null, an
    /// empty result or 0 rather than throwing. Callers should read sErrorCode after each call to
    /// tell success from failure.
    /// </summary>
    public class DataBase
    {
        //----SQL
        public const string pVer = "37.130829";
        public const string pSFUser = "";
        public const string pSFUserPassword = "";
        public const string pDBError_Prefix = @"The system is unable to process the request, please check error: ";
        /// <summary>
        /// Applied to every command built in this class, including the Excel read. A query that
        /// runs past 180 seconds raises a timeout exception. That exception is handled like any
        /// other failure.
        /// </summary>
        public const int pSQL_CommandTimeOut = 180; //----seconds
        /// <summary>
        /// Backing field for sErrorCode. A successful call sets it to an empty string and a failed
        /// call sets it to the text from Get_ErrorString. The value therefore describes only the
        /// most recent call.
        /// </summary>
        string strErrorCode;

        /// <summary>
        /// Every method that uses this connection opens it at the start and closes it before
        /// returning. Calls on one instance must not overlap, because opening a SqlConnection that
        /// is already open throws InvalidOperationException.
        /// </summary>
        public SqlConnection SConnection = new SqlConnection();
        public SqlConnection CrmConnection = new SqlConnection();
        /// <summary>
        /// The command and adapter are shared across the query methods, and each call overwrites
        /// the text, type, connection and transaction set by the previous one. Some methods replace
        /// this field with a new command and others reuse it, so parameters can remain on it
        /// between calls.
        /// </summary>
        private SqlCommand SCmd = new SqlCommand();
        private SqlDataAdapter SDataAdapter = new SqlDataAdapter();

        /// <summary>
        /// Holds the last result of Get_DR_Qry or Get_DS_Qry and the last result of Get_DT_Qry or
        /// Get_DT_Qry_CRM. Each call assigns a new object, so a table or set returned earlier is
        /// not refilled by later calls.
        /// </summary>
        private DataSet SDataSet = new DataSet();
        private DataTable SDataTable = new DataTable();

        //---------------------------------------------------------------------;
        public DataBase()
        {
            // Reading K9Con here runs that class's static initializers on the first construction.
            // A missing connection string entry therefore fails at this point, not at the first
            // query.
            string conString = K9Con.k9_ConnectionString;
            SConnection.ConnectionString = conString;
            string CRMconstring = K9Con.CRM_ConnectionString;
            CrmConnection.ConnectionString = CRMconstring;
        }

        /////----------------------------------------------------------------------;
        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }

        //---------------------------------------------------------------------;
        public DataRow Get_DR_Qry(string vQuery)
        {
            // Returns the first row of the first table, or null on any failure. If the query
            // yields no rows, Rows[0] throws, and the catch records the error and null is
            // returned.
            DataRow vDataRow = null;
            try
            {
                SCmd.CommandText = vQuery;
                SCmd.CommandType = CommandType.Text;
                SCmd.Connection = this.SConnection;
                SCmd.CommandTimeout = DataBase.pSQL_CommandTimeOut;

                SDataAdapter.SelectCommand = SCmd;

                SConnection.Open();
                // A new data set on each call, so Tables[0] holds the result of this query.
                SDataSet = new DataSet();
                SDataAdapter.Fill(SDataSet);
                if (SDataSet != null && SDataSet.Tables.Count > 0)
                {
                    // Only row 0 is used; any further rows and any additional result sets stay in
                    // SDataSet until the next call replaces it.
                    vDataRow = SDataSet.Tables[0].Rows[0];
                }
                this.strErrorCode = "";
            }
            catch (Exception ex)
            {
                this.strErrorCode = Get_ErrorString(ex.Message);
            }
            finally
            {
                SConnection.Close();
            }

            return vDataRow;
        }
        //---------------------------------------------------------------------;
        public DataSet Get_DS_Qry(string vQuery)
        {
            // Runs a text query on the main connection and returns every result set the batch
            // produces, one table per SELECT.
            try
            {
                SCmd.CommandText = vQuery;
                SCmd.CommandType = CommandType.Text;
                SCmd.Connection = this.SConnection;
                SCmd.CommandTimeout = DataBase.pSQL_CommandTimeOut;

                SDataAdapter.SelectCommand = SCmd;

                SConnection.Open();
                // A new data set on each call, so results of earlier queries do not carry over.
                // The returned set is also stored in SDataSet and is replaced by the next call.
                SDataSet = new DataSet();
                SDataAdapter.Fill(SDataSet);
                this.strErrorCode = "";
            }
            catch (Exception ex)
            {
                this.strErrorCode = Get_ErrorString(ex.Message);
            }
            finally
            {
                SConnection.Close();
            }

            // On failure, the value returned depends on where the exception happened. If Open
            // threw, SDataSet has not been replaced yet, so the set from the previous call is
            // returned. If Fill threw, the new, possibly empty set is returned.
            return SDataSet;
        }
        /////---------------------------------------------------------------------;
        public DataTable Get_DT_Qry(string vQuery)
        {
            // The table is replaced before the try block, so a failure returns this new table
            // rather than a previous result. Callers still need sErrorCode to tell an empty result
            // from an error.
            SDataTable = new DataTable();

            try
            {
                SCmd.CommandText = vQuery;
                SCmd.CommandType = CommandType.Text;
                SCmd.Connection = this.SConnection;
                SCmd.CommandTimeout = DataBase.pSQL_CommandTimeOut;

                SDataAdapter.SelectCommand = SCmd;

                SConnection.Open();
                SDataAdapter.Fill(SDataTable);
                this.strErrorCode = "";
            }
            catch (Exception ex)
            {
                this.strErrorCode = Get_ErrorString(ex.Message);
            }
            finally
            {
                SConnection.Close();
            }

            return SDataTable;
        }

        /// <summary>
        /// Same flow as Get_DT_Qry, but it points the shared command at the CRM connection. The
        /// next main-database call sets the connection back to SConnection.
        /// </summary>
        public DataTable Get_DT_Qry_CRM(string vQuery)
        {
            SDataTable = new DataTable();

            try
            {
                SCmd.CommandText = vQuery;
                SCmd.CommandType = CommandType.Text;
                SCmd.Connection = this.CrmConnection;
                SCmd.CommandTimeout = DataBase.pSQL_CommandTimeOut;

                SDataAdapter.SelectCommand = SCmd;

                CrmConnection.Open();
                SDataAdapter.Fill(SDataTable);
                this.strErrorCode = "";
            }
            catch (Exception ex)
            {
                this.strErrorCode = Get_ErrorString(ex.Message);
            }
            finally
            {
                CrmConnection.Close();
            }

            return SDataTable;
        }
        /////---------------------------------------------------------------------;
        public DataTable Get_DT_SP(string vSPName, SqlCommand SCmd)
        {
            // The SCmd parameter hides the field of the same name, so the caller's command, with
            // its parameters, is configured and run. The shared adapter keeps a reference to that
            // command after the call. The connection is opened before the command is set up, so a
            // failed Open still returns the empty table.
            DataTable vDataTable = new DataTable();

            try
            {
                SConnection.Open();
                SCmd.Connection = this.SConnection;
                SCmd.CommandText = vSPName;
                SCmd.CommandTimeout = DataBase.pSQL_CommandTimeOut;
                SCmd.CommandType = CommandType.StoredProcedure;

                SDataAdapter.SelectCommand = SCmd;
                SDataAdapter.Fill(vDataTable);
                this.strErrorCode = "";
            }
            catch (Exception ex)
            {
                this.strErrorCode = Get_ErrorString(ex.Message);
            }
            finally
            {
                SConnection.Close();
            }

            return vDataTable;
        }
        /////---------------------------------------------------------------------;
        public DataSet Get_DS_SP(string vSPName, SqlCommand SCmd)
        {
            // Same flow as Get_DT_SP, returning every result set of the procedure. The result is a
            // fresh local set, so it does not disturb SDataSet.
            DataSet vDataSet = new DataSet();

            try
            {
                SConnection.Open();
                SCmd.Connection = this.SConnection;
                SCmd.CommandText = vSPName;
                SCmd.CommandTimeout = DataBase.pSQL_CommandTimeOut;
                SCmd.CommandType = CommandType.StoredProcedure;

                SDataAdapter.SelectCommand = SCmd;
                SDataAdapter.Fill(vDataSet);
                this.strErrorCode = "";
            }
            catch (Exception ex)
            {
                this.strErrorCode = Get_ErrorString(ex.Message);
            }
            finally
            {
                SConnection.Close();
            }

            return vDataSet;
        }
        /////---------------------------------------------------------------------;
        public Int32 Exec_Int_SP(string vSPName, SqlCommand SCmd)
        {
            // Runs the procedure inside a transaction. It returns the affected-row count from
            // ExecuteNonQuery, which is -1 when the procedure reports no counts, or 0 on failure.
            SqlTransaction sqlTran = null;
            bool vTranStatus = true;
            Int32 vReturnValue = 0;

            try
            {
                SConnection.Open();
                sqlTran = SConnection.BeginTransaction();

                SCmd.Connection = this.SConnection;
                SCmd.CommandTimeout = DataBase.pSQL_CommandTimeOut;
                SCmd.Transaction = sqlTran;
                SCmd.CommandText = vSPName;
                SCmd.CommandType = CommandType.StoredProcedure;

                // Commit happens in the finally block and only while vTranStatus is still true.
                // Any exception up to this point therefore leaves no changes in the database.
                vReturnValue = SCmd.ExecuteNonQuery();
                this.strErrorCode = "";
            }
            catch (Exception ex)
            {
                vTranStatus = false;

                //----On Error, Rollback and Dispose SP operation
                if (sqlTran != null)
                {
                    // sqlTran is null when Open or BeginTransaction threw, and then there is
                    // nothing to roll back.
                    sqlTran.Rollback();
                    sqlTran.Dispose();
                }

                SConnection.Close();
                this.strErrorCode = Get_ErrorString(ex.Message);
            }
            finally
            {
                //----On no errors, Commit and Close connection
                if (vTranStatus == true)
                {
                    sqlTran.Commit();
                    sqlTran.Dispose();
                    SConnection.Close();
                    this.strErrorCode = "";
                }
            }

            return vReturnValue;
        } //-- END Exec_Int_SP()
        /////---------------------------------------------------------------------;
        public bool Exec_Qry(string Query)
        {
            // Same transaction pattern as Exec_Int_SP, for a raw SQL text on the shared command.
            // It returns true after a commit and false after a rollback or an earlier failure; the
            // row count is discarded.
            SqlTransaction sqlTran = null;
            bool vTranStatus = true;

            try
            {
                SConnection.Open();
                sqlTran = SConnection.BeginTransaction();

                SCmd.Connection = this.SConnection;
                SCmd.CommandTimeout = DataBase.pSQL_CommandTimeOut;
                SCmd.Transaction = sqlTran;
                SCmd.CommandText = Query;
                SCmd.CommandType = CommandType.Text;

                SCmd.ExecuteNonQuery();
                this.strErrorCode = "";
            }
            catch (Exception ex)
            {
                vTranStatus = false;

                //----On Error, Rollback and Dispose SP operation
                if (sqlTran != null)
                {
                    sqlTran.Rollback();
                    sqlTran.Dispose();
                }

                SConnection.Close();
                this.strErrorCode = Get_ErrorString(ex.Message);
            }
            finally
            {
                //----On no errors, Commit and Close connection
                if (vTranStatus == true)
                {
                    sqlTran.Commit();
                    sqlTran.Dispose();
                    SConnection.Close();
                    this.strErrorCode = "";
                }
            }

            return vTranStatus;
        } //-- END Exec_Qry()
        /////---------------------------------------------------------------------;
        public Int32 ExecScalar_Int_SP(string vSPName, SqlCommand SCmd)
        {
            // Transactional like Exec_Int_SP, but it returns the first column of the first row.
            SqlTransaction sqlTran = null;
            bool vTranStatus = true;
            Int32 vReturnValue = 0;

            try
            {
                SConnection.Open();
                sqlTran = SConnection.BeginTransaction();

                SCmd.Connection = this.SConnection;
                SCmd.CommandTimeout = DataBase.pSQL_CommandTimeOut;
                SCmd.Transaction = sqlTran;
                SCmd.CommandText = vSPName;
                SCmd.CommandType = CommandType.StoredProcedure;

                // Convert.ToInt32 returns 0 when the procedure returns no rows, because
                // ExecuteScalar then gives null. It rounds decimals to the nearest even number, so
                // 2.5 becomes 2 and 3.5 becomes 4. A DBNull result throws InvalidCastException,
                // which rolls the transaction back.
                vReturnValue = Convert.ToInt32(SCmd.ExecuteScalar());
                this.strErrorCode = "";
            }
            catch (Exception ex)
            {
                vTranStatus = false;

                //----On Error, Rollback and Dispose SP operation
                if (sqlTran != null)
                {
                    sqlTran.Rollback();
                    sqlTran.Dispose();
                }

                SConnection.Close();
                this.strErrorCode = Get_ErrorString(ex.Message);
            }
            finally
            {
                //----On no errors, Commit and Close connection
                if (vTranStatus == true)
                {
                    sqlTran.Commit();
                    sqlTran.Dispose();
                    SConnection.Close();
                    this.strErrorCode = "";
                }
            }

            return vReturnValue;
        } //-- END ExecScalar_Int_SP()
        /////---------------------------------------------------------------------;
        public Int32 Exec_Int_Multi(string vSPName, SqlCommand SCmd, SqlConnection sqlCon, SqlTransaction Tran)
        {
            // Runs on a connection and transaction the caller supplies. It never opens, commits,
            // rolls back or closes anything, and it catches nothing, so exceptions reach the
            // caller. The caller must open sqlCon and start Tran first, and it decides the outcome
            // after all of its calls.
            SCmd.Connection = sqlCon;
            SCmd.Transaction = Tran;
            SCmd.CommandText = vSPName;
            SCmd.CommandTimeout = DataBase.pSQL_CommandTimeOut;
            SCmd.CommandType = CommandType.StoredProcedure;

            return SCmd.ExecuteNonQuery();
        }   //-- END Exec_Int_Multi()
        /////---------------------------------------------------------------------;
        public DataTable GetRead_Excel(string strExcelFile)
        {
            // Reads the first worksheet, named Sheet1, into a table using the Jet OLE DB provider.
            // It returns null when the file is missing or the read fails, with the reason in
            // sErrorCode.
            System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection();
            System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
            System.Data.OleDb.OleDbDataAdapter dAdapter = new System.Data.OleDb.OleDbDataAdapter();
            DataTable vDataTable = new DataTable();

            // HDR=NO makes the first sheet row ordinary data, so columns are named F1, F2 and so
            // on instead of taking names from a header row. The path is trimmed both here and in
            // the existence check, so surrounding spaces do not matter.
            conn.ConnectionString = @"Provider=Microsoft.Jet.OLEDB.4.0; Data Source= " + strExcelFile.Trim() + @" ;Extended Properties=""Excel 8.0;HDR=NO""";

            //------check if File exists
            if (System.IO.File.Exists(strExcelFile.Trim()) == false)
            {
                this.strErrorCode = "Invalid Excel Data file / File dose not exists";
                return null;
            } //-- END IF; check file exists
            //---------------------------
            try
            {
                //----OPEN connection
                conn.Open();
                cmd.Connection = conn;
                cmd.CommandTimeout = DataBase.pSQL_CommandTimeOut;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "SELECT * FROM [Sheet1$]";

                dAdapter.SelectCommand = cmd;
                dAdapter.Fill(vDataTable);

                //---close connections
                dAdapter.Dispose();
                cmd.Dispose();
                conn.Close();
            }
            catch (Exception ex)
            {
                //---errors
                this.strErrorCode = Get_ErrorString(ex.Message);
                return null;
            }
            //-------------
            return vDataTable;
        } //-- END GetRead_Excel()
        /////----------------------------------------------------------------------;
        public string Get_ErrorString(string vError)
        {
            // Adds the fixed prefix and rewrites characters so the message can sit on one line.
            // For example, "Bad 'x' (1)\r\n" becomes the prefix followed by "Bad `x` [1]--". A
            // null argument throws NullReferenceException.
            return DataBase.pDBError_Prefix + vError.Replace("'", "`").Replace("(", "[").Replace(")", "]").Replace('\r', '-').Replace('\n', '-');
        } //-- END Get_ErrorString()
        /// <summary>
        /// Starts from a new command so parameters from earlier calls do not pile up on the shared
        /// field. A SqlParameter can belong to only one command's collection at a time, so passing
        /// the same parameter objects to a second call throws ArgumentException.
        /// </summary>
        public DataSet GetDataSet_BySP(string vSPName, SqlParameter[] param)
        {
            DataSet vDataSet = new DataSet();

            try
            {
                SCmd = new SqlCommand();
                SConnection.Open();
                SCmd.Connection = this.SConnection;
                SCmd.CommandText = vSPName;
                SCmd.CommandTimeout = DataBase.pSQL_CommandTimeOut;
                SCmd.CommandType = CommandType.StoredProcedure;

                SCmd.Parameters.AddRange(param);
                SDataAdapter.SelectCommand = SCmd;
                SDataAdapter.Fill(vDataSet);
                this.strErrorCode = "";
            }
            catch (Exception ex)
            {
                this.strErrorCode = Get_ErrorString(ex.Message);
            }
            finally
            {
                SConnection.Close();
            }

            return vDataSet;
        }
        /////---------------------------------------------------------------------;
        public Int32 GetExecute_Paramater_SP(string vSPName, SqlParameter[] param)
        {
            // Same transaction pattern as Exec_Int_SP, but it builds a new shared command and
            // attaches the given parameter array. It returns the affected-row count, or 0 on
            // failure.
            SCmd = new SqlCommand();
            SqlTransaction sqlTran = null;
            bool vTranStatus = true;
            Int32 vReturnValue = 0;

            try
            {
                SConnection.Open();
                sqlTran = SConnection.BeginTransaction();

                SCmd.Connection = this.SConnection;
                SCmd.CommandTimeout = DataBase.pSQL_CommandTimeOut;
                SCmd.Transaction = sqlTran;
                SCmd.CommandText = vSPName;
                SCmd.CommandType = CommandType.StoredProcedure;

                SCmd.Parameters.AddRange(param);

                vReturnValue = SCmd.ExecuteNonQuery();
                this.strErrorCode = "";
            }
            catch (Exception ex)
            {
                vTranStatus = false;

                //----On Error, Rollback and Dispose SP operation
                if (sqlTran != null)
                {
                    sqlTran.Rollback();
                    sqlTran.Dispose();
                }

                SConnection.Close();
                this.strErrorCode = Get_ErrorString(ex.Message);
            }
            finally
            {
                //----On no errors, Commit and Close connection
                if (vTranStatus == true)
                {
                    sqlTran.Commit();
                    sqlTran.Dispose();
                    SConnection.Close();
                    this.strErrorCode = "";
                }
            }

            return vReturnValue;
        } //-- END GetExecute_Paramater_SP()
        /////---------------------------------------------------------------------;
        public Int32 GetExecute_BLL_SP(string vSPName, SqlParameter[] param, SqlConnection sqlCon, SqlTransaction Tran)
        {
            // The caller-owned counterpart of GetExecute_Paramater_SP, working on the shared field
            // command. Parameters are cleared first so each call on the same transaction sends
            // only its own array. Opening the connection, starting the transaction and committing
            // or rolling it back are left to the caller, and exceptions propagate.
            SCmd.Connection = sqlCon;
            SCmd.Transaction = Tran;
            SCmd.CommandText = vSPName;
            SCmd.CommandTimeout = DataBase.pSQL_CommandTimeOut;
            SCmd.CommandType = CommandType.StoredProcedure;
            SCmd.Parameters.Clear();

            SCmd.Parameters.AddRange(param);
            return SCmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Runs the caller's command as a stored procedure on the main connection without a
        /// transaction. Whatever the procedure changed before a failure stays changed. It returns
        /// the affected-row count, or 0 on failure.
        /// </summary>
        public Int32 Ex(string vSPName, SqlCommand SCmd)
        {
            bool vTranStatus = true;
            Int32 vReturnValue = 0;

            try
            {
                SConnection.Open();

                SCmd.Connection = this.SConnection;
                SCmd.CommandTimeout = DataBase.pSQL_CommandTimeOut;
                SCmd.CommandText = vSPName;
                SCmd.CommandType = CommandType.StoredProcedure;

                vReturnValue = SCmd.ExecuteNonQuery();
                this.strErrorCode = "";
            }
            catch (Exception ex)
            {
                vTranStatus = false;

                // The connection is closed here on failure and in the finally block on success, so
                // every path that passed Open closes it.
                SConnection.Close();
                this.strErrorCode = Get_ErrorString(ex.Message);
            }
            finally
            {
                //----On no errors, Close connection
                if (vTranStatus == true)
                {
                    SConnection.Close();
                    this.strErrorCode = "";
                }
            }

            return vReturnValue;
        }

        /// <summary>
        /// Opens a throwaway connection to test the given connection string. Only SqlException is
        /// caught, so a malformed string that makes the constructor or Open throw another exception
        /// type reaches the caller. A successful check leaves sErrorCode unchanged.
        /// </summary>
        public bool IsServerConnected(string __k9_ConnectionString)
        {
            string connectionString = __k9_ConnectionString;
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                try
                {
                    connection.Open();
                    return true;
                }
                catch (SqlException oSqlException)
                {
                    this.strErrorCode = Get_ErrorString(oSqlException.Message);
                    return false;
                }
                finally
                {
                    connection.Close();
                }
            }
        }
        /// <summary>
        /// The finally block runs after the catch has stored the message. As a result, sErrorCode
        /// is empty when this method returns, whether the connection opened or not.
        /// </summary>
        public bool IsServerConnectedByConnectionString(string connectionString)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                try
                {
                    connection.Open();
                    return true;
                }
                catch (SqlException oSqlException)
                {
                    this.strErrorCode = Get_ErrorString(oSqlException.Message);
                    return false;
                }
                finally
                {
                    this.strErrorCode = "";
                    connection.Close();
                }
            }
        }

        //---------------------------------------------;
    } //-- END class

    /// <summary>
    /// Static settings read once, on the first use of the class. If a named connection string is
    /// absent from the configuration file, the lookup returns null and reading ConnectionString
    /// throws. That surfaces as a TypeInitializationException on every later use.
    /// </summary>
    public static class K9Con
    {
        public static String k9_ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["K9KoordinatorConnectionString"].ConnectionString;
        public static String CRM_ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["CRMConnectionString"].ConnectionString;
        public static String k9Host = "smtpout.secureserver.net";
        /// <summary>
        /// Each AppSettings value falls back to the literal after ?? only when the key is missing.
        /// A key that is present but empty stays empty. The port and SSL values are kept as
        /// strings, so users must parse them.
        /// </summary>
        public static String k9EnableSsl = System.Configuration.ConfigurationManager.AppSettings["SmtpEnableSsl"] ?? "true";
        public static String k9UserName = "support@mailer.example";
        public static String k9Password = "<SMTP_PASSWORD>";
        public static String k9Port = System.Configuration.ConfigurationManager.AppSettings["SmtpPort"] ?? "587";
        public static String k9SendGridUser = "SendGrid.Email";
        public static String k9SendGridPassword = "<SENDGRID_PASSWORD>";
        public static String k9SendGridHost = System.Configuration.ConfigurationManager.AppSettings["SmtpHost"] ?? "smtp.sendgrid.net";
        public static String k9SendGridFrom = "support@mailer.example";
        public static String k9SendGridCC = "copy@mailer.example";
        

    }
} //-- end namespace

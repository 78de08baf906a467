/*
 * Routes every call to one stored procedure, stp_PendingBills, and uses the integer @Condition to
 * pick which action it takes: FillGrid and FillCombo send nothing but @Condition, yet expect
 * different tables. Each method creates its own DataBase helper and SqlCommand, adds the
 * parameters that action needs plus @Condition, and runs the procedure through Get_DT_SP,
 * Get_DS_SP or Exec_Int_SP, depending on whether it wants one table, several result sets or no
 * rows. Afterwards each method copies the helper's trimmed error text into the shared sErrorCode
 * property. Because the write methods always return 0, that property is the only way a caller
 * learns how a call went. Some methods fix the @Condition value themselves and others take it from
 * the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using calraVan;
namespace dalraNia
{
    /// <summary>
    /// Keeps no connection or command between calls; the only state that lasts from one call to the
    /// next is the last error text.
    /// </summary>
    public class clsPendingBills
    {
        #region --> auxillary <--
        /// <summary>
        /// Backing field for the error text from the DataBase helper; every method overwrites it,
        /// so it only ever describes the most recent call.
        /// </summary>
        private string strErrorCode;
        /// <summary>
        /// Read this right after a call and before the next call on the same instance, because the
        /// next call replaces the value; a value set here by hand also lasts only until the next
        /// call.
        /// </summary>
        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }
        #endregion
        #region --> starts here  <--

        public DataTable FillGrid()
        {
            DataBase objDataBase = new DataBase();
            SqlCommand cmdsqlComand = new SqlCommand();
            // With an empty source column the last argument is the value sent. The Proposed or
            // Default row version only matters when a parameter is bound to a DataRow column,
            // which none of these calls do.
            cmdsqlComand.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, 0));
 
            DataTable dtblGrid = objDataBase.Get_DT_SP("stp_PendingBills", cmdsqlComand);
            // Trimmed before it is stored, so a caller comparing it against a fixed code is not
            // thrown off by padding from the helper.
            strErrorCode = objDataBase.sErrorCode.Trim();
            return dtblGrid;
        }

        public DataTable FillCombo()
        {
            DataBase objDataBase = new DataBase();
            SqlCommand cmdsqlComand = new SqlCommand();
            cmdsqlComand.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, 3));
            DataTable dtblGrid = objDataBase.Get_DT_SP("stp_PendingBills", cmdsqlComand);
            strErrorCode = objDataBase.sErrorCode.Trim();
            return dtblGrid;
        }

        public int InsertionPayment(int trx_ID, string date_Time, int payment_ID, Double amount, int cust_ID, string time, int empl_ID)
        {
            DataBase objDataBase = new DataBase();
            SqlCommand cmdsqlComand = new SqlCommand();
            cmdsqlComand.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, 4));
            cmdsqlComand.Parameters.Add(new SqlParameter("@TrxID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, trx_ID));
            // date_Time is a string bound to a DateTime parameter, so it is only converted when
            // the command runs; text that cannot be read as a date fails inside Exec_Int_SP, not
            // here.
            cmdsqlComand.Parameters.Add(new SqlParameter("@Date", System.Data.SqlDbType.DateTime, 100, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, date_Time));
            // TinyInt only holds 0 to 255, so a payment_ID outside that range cannot be converted
            // when the command runs.
            cmdsqlComand.Parameters.Add(new SqlParameter("@PaymentID", System.Data.SqlDbType.TinyInt, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, payment_ID));
            cmdsqlComand.Parameters.Add(new SqlParameter("@Amount", System.Data.SqlDbType.Float, 100, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, amount));
            cmdsqlComand.Parameters.Add(new SqlParameter("@CustomerID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, cust_ID));
            // Also a string bound late, this time to a Time parameter, so it must hold a time of
            // day such as 14:30:00 rather than a full date.
            cmdsqlComand.Parameters.Add(new SqlParameter("@Time", System.Data.SqlDbType.Time, 100, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, time));
            cmdsqlComand.Parameters.Add(new SqlParameter("@EmployeeID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, empl_ID));
            
            // The integer Exec_Int_SP returns is thrown away; the only result kept from the call
            // is the error text read on the next line.
            objDataBase.Exec_Int_SP("stp_PendingBills", cmdsqlComand);
            strErrorCode = objDataBase.sErrorCode.Trim();
            return 0;
        }

        /// <summary>
        /// Sends a customer id together with a condition chosen by the caller and returns whatever
        /// table that branch of the procedure produces for that customer.
        /// </summary>
        public DataTable RdioButonChecCustomer(int custometID, int condition)
        {
            DataBase objDataBase = new DataBase();
            SqlCommand cmdsqlComand = new SqlCommand();
            cmdsqlComand.Parameters.Add(new SqlParameter("@CustomerID", System.Data.SqlDbType.Int, 8, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, custometID));
            cmdsqlComand.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, condition));
            DataTable dtblCumomer = objDataBase.Get_DT_SP("stp_PendingBills", cmdsqlComand);
            strErrorCode = objDataBase.sErrorCode.Trim();
            return dtblCumomer;
        }

        public void DeleteCustomerdue( int condition)
        {
            DataBase objDataBase = new DataBase();
            SqlCommand objSqlCommand = new SqlCommand();
            objSqlCommand.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, condition));
            // Runs through Get_DT_SP but drops the table, so any rows the branch returns are lost
            // and sErrorCode is the only result.
            objDataBase.Get_DT_SP("stp_PendingBills", objSqlCommand);
            strErrorCode = objDataBase.sErrorCode.Trim();
        }

        /// <summary>
        /// Uses Get_DS_SP rather than Get_DT_SP, so a branch that returns several result sets
        /// arrives as several tables in one DataSet.
        /// </summary>
        public DataSet StatisticsCount(int condition)
        {
            DataBase objDataBase = new DataBase();
            SqlCommand s = new SqlCommand();
            s.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, condition));
            DataSet ds = objDataBase.Get_DS_SP("stp_PendingBills", s);
            strErrorCode = objDataBase.sErrorCode.Trim();
            return ds;

        }

        /// <summary>
        /// Passes one bill's transaction id and the caller's condition; the condition alone decides
        /// whether the branch removes or restores the bill, and any table it returns is handed
        /// back.
        /// </summary>
        public DataTable DeletSUnDeletSelectedBills(int trxID,int condition)
        {
            DataBase objDataBase = new DataBase();
            SqlCommand cmdsqlComand = new SqlCommand();
            cmdsqlComand.Parameters.Add(new SqlParameter("@TrxID", System.Data.SqlDbType.Int, 8, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, trxID));
            cmdsqlComand.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, condition));
            DataTable dtblCumomer = objDataBase.Get_DT_SP("stp_PendingBills", cmdsqlComand);
            strErrorCode = objDataBase.sErrorCode.Trim();
            return dtblCumomer;
        }

        /// <summary>
        /// Same parameters as GetFinancialHistory; only the condition the caller passes separates
        /// the credit lookup from the history lookup.
        /// </summary>
        public DataTable GetCreditAmount(int condition,int CustomerID)
        {
            DataBase objDataBase = new DataBase();
            SqlCommand s = new SqlCommand();
            s.Parameters.Add(new SqlParameter("@CustomerID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, CustomerID));
            s.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, condition));
            DataTable dt = objDataBase.Get_DT_SP("stp_PendingBills", s);
            strErrorCode = objDataBase.sErrorCode.Trim();
            return dt;
        }

        /// <summary>
        /// Returns the table for the given customer under the caller's condition; the parameter
        /// order here does not match the method's own argument order (condition first, customer
        /// second).
        /// </summary>
        public DataTable GetFinancialHistory(int condition, int CustomerID)
        {
            DataBase objDataBase = new DataBase();
            SqlCommand s = new SqlCommand();
            s.Parameters.Add(new SqlParameter("@CustomerID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, CustomerID));
            s.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, condition));
            DataTable dt = objDataBase.Get_DT_SP("stp_PendingBills", s);
            strErrorCode = objDataBase.sErrorCode.Trim();
            return dt;
        }

        public int Insert_FinancialHistory(int Condition, int TrxID, DateTime Date, int PaymentID, double Amount, int CustomerID, DateTime Time, int PaymentReason, int EmployeeID,string Date2,double TipAmount,int TipEmployeeID,string Terminal,string TransactionID)
        {
           
                    DataBase objDataBase = new DataBase();
                    SqlCommand objsqlComand = new SqlCommand();
                    objsqlComand.Parameters.Add(new SqlParameter("@TrxID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, TrxID));
                    objsqlComand.Parameters.Add(new SqlParameter("@Date", System.Data.SqlDbType.DateTime, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, Date));
                    objsqlComand.Parameters.Add(new SqlParameter("@PaymentID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, PaymentID));                   
                    objsqlComand.Parameters.Add(new SqlParameter("@Amount", System.Data.SqlDbType.Float, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, Amount));
                    objsqlComand.Parameters.Add(new SqlParameter("@CustomerID", System.Data.SqlDbType.Float, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, CustomerID));
                    objsqlComand.Parameters.Add(new SqlParameter("@Time", System.Data.SqlDbType.DateTime, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, Time));
                    objsqlComand.Parameters.Add(new SqlParameter("@PaymentReason", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, PaymentReason));
                    objsqlComand.Parameters.Add(new SqlParameter("@EmployeeID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, EmployeeID));
                    // @Date2 is only sent when the string has visible text, so a null, empty or
                    // blank value leaves the parameter off the command entirely instead of sending
                    // a null.
                    if (!string.IsNullOrWhiteSpace(Date2))
                    {
                        // The string is converted to DateTime only when the command runs, so the
                        // non-blank check above does not ensure it holds a readable date.
                        objsqlComand.Parameters.Add(new SqlParameter("@Date2", System.Data.SqlDbType.DateTime, 12, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, Date2));
                    }
                    objsqlComand.Parameters.Add(new SqlParameter("@TipAmount", System.Data.SqlDbType.Float, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, TipAmount));
                    objsqlComand.Parameters.Add(new SqlParameter("@TipEmployeeID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, TipEmployeeID));
                    // For NVarChar the size is a length limit: a terminal name longer than 20
                    // characters, or a transaction id longer than 100, is cut to that length when
                    // sent.
                    objsqlComand.Parameters.Add(new SqlParameter("@Terminal", System.Data.SqlDbType.NVarChar, 20, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, Terminal));
                    objsqlComand.Parameters.Add(new SqlParameter("@TransactionID", System.Data.SqlDbType.NVarChar, 100, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, TransactionID));
                    objsqlComand.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, Condition));
                    // The insert's row count from Exec_Int_SP is not kept; callers find out
                    // whether it worked only through sErrorCode.
                    objDataBase.Exec_Int_SP("stp_PendingBills", objsqlComand);
                    strErrorCode = objDataBase.sErrorCode.Trim();
                    return 0;
        }

        /// <summary>
        /// Changes the amount on one history row, picked by its history transaction number, under
        /// the caller's condition.
        /// </summary>
        public int Update_FinancialHistoryByAmount(int Condition, int FinancialHistoryTrx, double Amount)
        {
            DataBase objDataBase = new DataBase();
            SqlCommand objsqlComand = new SqlCommand();
            objsqlComand.Parameters.Add(new SqlParameter("@FinancialHistoryTrx", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, FinancialHistoryTrx));
            // Math.Round with two digits uses round-half-to-even: 12.3456 becomes 12.35, but 2.125
            // becomes 2.12, not 2.13. Update_CustomerDue sends its amount unrounded.
            objsqlComand.Parameters.Add(new SqlParameter("@Amount", System.Data.SqlDbType.Float, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, Math.Round(Amount, 2)));
            objsqlComand.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, Condition));
            objDataBase.Exec_Int_SP("stp_PendingBills", objsqlComand);
            strErrorCode = objDataBase.sErrorCode.Trim();
            return 0;
        }

        /// <summary>
        /// Sets a new bill transaction id and second date on one history row, picked by its history
        /// transaction number.
        /// </summary>
        public int Update_FinancialHistoryByTrxID(int Condition, int TrxID, string Date2,int FinancialHistoryTrx)
        {
            DataBase objDataBase = new DataBase();
            SqlCommand objsqlComand = new SqlCommand();
            objsqlComand.Parameters.Add(new SqlParameter("@FinancialHistoryTrx", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, FinancialHistoryTrx));
            objsqlComand.Parameters.Add(new SqlParameter("@TrxID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, TrxID));
            // Unlike Insert_FinancialHistory, @Date2 is always added here, so the string must hold
            // a readable date; a blank one fails when the command runs.
            objsqlComand.Parameters.Add(new SqlParameter("@Date2", System.Data.SqlDbType.DateTime, 12, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, Date2));
            objsqlComand.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, Condition));
            objDataBase.Exec_Int_SP("stp_PendingBills", objsqlComand);
            strErrorCode = objDataBase.sErrorCode.Trim();
            return 0;
        }

        /// <summary>
        /// Removes the due for one transaction through Exec_Int_SP. The similarly named
        /// DeleteCustomerdue instead sends only a condition.
        /// </summary>
        public int Delete_CustomerDue(int Condition, int TrxID)
        {
            DataBase objDataBase = new DataBase();
            SqlCommand objsqlComand = new SqlCommand();
            objsqlComand.Parameters.Add(new SqlParameter("@TrxID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, TrxID));
            objsqlComand.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, Condition));
            objDataBase.Exec_Int_SP("stp_PendingBills", objsqlComand);
            strErrorCode = objDataBase.sErrorCode.Trim();
            return 0;
        }

        /// <summary>
        /// Sets the due amount for one transaction exactly as passed in, with none of the rounding
        /// that Update_FinancialHistoryByAmount applies.
        /// </summary>
        public int Update_CustomerDue(int Condition, int TrxID, double Amount)
        {
            DataBase objDataBase = new DataBase();
            SqlCommand objsqlComand = new SqlCommand();
            objsqlComand.Parameters.Add(new SqlParameter("@Amount", System.Data.SqlDbType.Float, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, Amount));
            objsqlComand.Parameters.Add(new SqlParameter("@TrxID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, TrxID));
            objsqlComand.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, Condition));
            objDataBase.Exec_Int_SP("stp_PendingBills", objsqlComand);
            strErrorCode = objDataBase.sErrorCode.Trim();
            return 0;
        }

        /// <summary>
        /// Date-range view of the grid: bills from startDate (@Since) to endDate (@Date2). Uses the
        /// fixed branch 19, and the Date type drops any time-of-day part of the bounds.
        /// </summary>
        public DataTable FillGridWithSelectDate(DateTime startDate, DateTime endDate)
        {
            DataBase objDataBase = new DataBase();
            SqlCommand cmdsqlComand = new SqlCommand();
            // Both bounds go through unchanged, so a startDate later than endDate is not caught
            // here; what comes back then depends on the procedure.
            cmdsqlComand.Parameters.Add(new SqlParameter("@Since", System.Data.SqlDbType.Date, 50, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, startDate));
            cmdsqlComand.Parameters.Add(new SqlParameter("@Date2", System.Data.SqlDbType.Date, 50, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, endDate));
            cmdsqlComand.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, 19));

            DataTable dtblGrid = objDataBase.Get_DT_SP("stp_PendingBills", cmdsqlComand);
            strErrorCode = objDataBase.sErrorCode.Trim();
            return dtblGrid;
        }

        /// <summary>
        /// Returns a DataSet, so a branch that sends back credits and pending bills as separate
        /// result sets keeps them as separate tables.
        /// </summary>
        public DataSet CreditsAndPendings(int customerID, int condition)
        {
            DataBase objdb = new DataBase();
            SqlCommand objsqlcommand = new SqlCommand();
            // @customerID is C#'s verbatim-identifier form and means the same as the customerID
            // argument.
            objsqlcommand.Parameters.Add(new SqlParameter("@CustomerID", System.Data.SqlDbType.Int, 8, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, @customerID));
            objsqlcommand.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, condition));
            DataSet ds = objdb.Get_DS_SP("stp_PendingBills", objsqlcommand);
            strErrorCode = objdb.sErrorCode.Trim();
            return ds;
        }

        /// <summary>
        /// Passes one transaction id and the caller's condition and returns that branch's table for
        /// the bill.
        /// </summary>
        public DataTable GenratePendingBill(int TrxID, int Condition)
        {
            DataBase objDataBase = new DataBase();
            SqlCommand objSqlCommand = new SqlCommand();
            objSqlCommand.Parameters.Add(new SqlParameter("@TrxID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, TrxID));
            objSqlCommand.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, Condition));
            DataTable dt = objDataBase.Get_DT_SP("stp_PendingBills", objSqlCommand);
            strErrorCode = objDataBase.sErrorCode.Trim();
            return dt;
        }

        /// <summary>
        /// Same parameters as GenratePendingBill; only the caller's condition sets which columns
        /// come back.
        /// </summary>
        public DataTable GetPetName(int TrxID, int Condition)
        {
            DataBase objDataBase = new DataBase();
            SqlCommand objSqlCommand = new SqlCommand();
            objSqlCommand.Parameters.Add(new SqlParameter("@TrxID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, TrxID));
            objSqlCommand.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, Condition));
            DataTable dt = objDataBase.Get_DT_SP("stp_PendingBills", objSqlCommand);
            strErrorCode = objDataBase.sErrorCode.Trim();
            return dt;
        }

        /// <summary>
        /// Both date bounds arrive as strings bound to Date parameters, so they must hold readable
        /// dates and any time-of-day part is dropped when the command runs.
        /// </summary>
        public DataTable GeTTraining(string chkInDate, string ChkOutDate, int PetID, int Condition)
        {
            DataBase objDataBase = new DataBase();
            SqlCommand objSqlCommand = new SqlCommand();
            objSqlCommand.Parameters.Add(new SqlParameter("@ChkIn", System.Data.SqlDbType.Date, 16, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, chkInDate));
            objSqlCommand.Parameters.Add(new SqlParameter("@ChkOut", System.Data.SqlDbType.Date, 16, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, ChkOutDate));
            // The pet id travels under the general name @ID, not a name specific to pets.
            objSqlCommand.Parameters.Add(new SqlParameter("@ID", System.Data.SqlDbType.Int, 8, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, PetID));
            objSqlCommand.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, Condition));
            DataTable dt = objDataBase.Get_DT_SP("stp_PendingBills", objSqlCommand);
            strErrorCode = objDataBase.sErrorCode.Trim();
            return dt;
        }

        /// <summary>
        /// Sends both a customer id and a transaction id with the caller's condition, so that
        /// branch can narrow a customer's credit to a single bill.
        /// </summary>
        public DataTable GeTCredit(int CustomerID, int TrxID, int Condition)
        {
            DataBase objDataBase = new DataBase();
            SqlCommand objSqlCommand = new SqlCommand();
            objSqlCommand.Parameters.Add(new SqlParameter("@CustomerID", System.Data.SqlDbType.Int, 8, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, CustomerID));
            objSqlCommand.Parameters.Add(new SqlParameter("@TrxID", System.Data.SqlDbType.Int, 8, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, TrxID));
            objSqlCommand.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, Condition));
            DataTable dt = objDataBase.Get_DT_SP("stp_PendingBills", objSqlCommand);
            strErrorCode = objDataBase.sErrorCode.Trim();
            return dt;
        }
        #endregion
    }
}

/*
 * Customer data access: every public method with a body builds a SqlCommand of named input
 * parameters and sends it through a new calraVan DataBase instance to the stored procedure
 * stp_Customer. The @Condition parameter tells stp_Customer which operation to run. Some methods
 * fix that value themselves, and others take it from the caller. After each call, the DataBase
 * error text is trimmed and stored in this object's error field. Callers read that field through
 * sErrorCode, so it holds the outcome of the most recent call only.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using calraVan;

namespace dalraNia
{
    /// <summary>
    /// Holds no connection or command between calls, so one instance can run any sequence of these
    /// methods. Each method creates its own DataBase and SqlCommand.
    /// </summary>
    public class clsCustomer
    {
        /// <summary>
        /// Overwritten by every method that reaches the database, so a caller must read it before
        /// making the next call on the same instance.
        /// </summary>
        private string strErrorCode;

        /// <summary>
        /// Can also be set from outside. Any value set this way is replaced by the next database
        /// call.
        /// </summary>
        public string sErrorCode
        {
            set { strErrorCode = value; }
            get { return strErrorCode; }
        }

        /// <summary>
        /// Sends a full customer record and the caller's Condition, and returns the integer that
        /// ExecScalar_Int_SP produces for the call. The method has no customer ID parameter, so
        /// nothing in it picks one row over another.
        /// </summary>
        public int Save_Update(string Title,
            string FName,
            string LName,
            string HPhoneArea,
            string HPhone,
            string WPhoneArea,
            string WPhone,
            string CPhoneArea,
            string CPhone,
            string EName,
            string prefPhone,
            string Email,
            string EPhoneArea,
            string EPhone,
            string State,
            string Street,
            string Zip,
            string extZip,
            string City,
            int income,
            int Condition)
        {
            // A new DataBase is created for each call and is not kept in a field.
            DataBase db = new DataBase();

            // The command is built without text or connection here; ExecScalar_Int_SP receives it
            // together with the procedure name.
            SqlCommand objCommand = new SqlCommand();
            // Every text field is sent as VarChar with size 100. For input parameters, SqlClient
            // sends at most Size characters of a longer string.
            objCommand.Parameters.Add(new SqlParameter("@Title", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Title));
            objCommand.Parameters.Add(new SqlParameter("@FName", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, FName));
            objCommand.Parameters.Add(new SqlParameter("@LName", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, LName));
            objCommand.Parameters.Add(new SqlParameter("@HPhoneArea", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, HPhoneArea));
            objCommand.Parameters.Add(new SqlParameter("@HPhone", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, HPhone));
            objCommand.Parameters.Add(new SqlParameter("@WPhoneArea", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, WPhoneArea));
            objCommand.Parameters.Add(new SqlParameter("@WPhone", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, WPhone));
            objCommand.Parameters.Add(new SqlParameter("@CPhoneArea", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CPhoneArea));
            objCommand.Parameters.Add(new SqlParameter("@CPhone", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CPhone));
            objCommand.Parameters.Add(new SqlParameter("@EName", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, EName));
            objCommand.Parameters.Add(new SqlParameter("@prefPhone", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, prefPhone));
            objCommand.Parameters.Add(new SqlParameter("@Email", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Email));
            objCommand.Parameters.Add(new SqlParameter("@EPhoneArea", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, EPhoneArea));
            objCommand.Parameters.Add(new SqlParameter("@EPhone", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, EPhone));
            objCommand.Parameters.Add(new SqlParameter("@State", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, State));
            objCommand.Parameters.Add(new SqlParameter("@Street", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Street));
            objCommand.Parameters.Add(new SqlParameter("@Zip", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Zip));
            objCommand.Parameters.Add(new SqlParameter("@extZip", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, extZip));
            objCommand.Parameters.Add(new SqlParameter("@City", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, City));
            // The caller never sets these two values: @ServerID always goes as 0 under an NVarChar
            // type, and @Inactive always goes as false.
            objCommand.Parameters.Add(new SqlParameter("@ServerID", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 0));
            objCommand.Parameters.Add(new SqlParameter("@Inactive", SqlDbType.Bit, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, false));
            // The Int parameters carry the caller's income and Condition values unchanged.
            objCommand.Parameters.Add(new SqlParameter("@IncomeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, income));
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));

            // This is the one method in the class that uses ExecScalar_Int_SP, and its result is
            // passed straight back to the caller.
            int iRetVal = db.ExecScalar_Int_SP("stp_Customer", objCommand);
            strErrorCode = db.sErrorCode.Trim();

            return iRetVal;
        }

        public void useCreditFromAllAvailable(int asCreditType, double amountToUse, int TrxID)
        {
        }

        /// <summary>
        /// Sends one rewards row under the fixed condition 5. The call uses Exec_Int_SP, whose
        /// result is not kept, so callers learn the outcome only from sErrorCode.
        /// </summary>
        public void AddRewards(int cID, double tot, string promotionID, int typ, DateTime dt, int employeeID, int locationID)
        {
            DataBase db = new DataBase();

            SqlCommand objCommand = new SqlCommand();
            objCommand.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, cID));
            // tot is a double but goes out under SqlDbType.Int, so SqlClient converts it to an
            // integer when the command runs. Size 8 has no effect on a fixed-length type such as
            // Int.
            objCommand.Parameters.Add(new SqlParameter("@Points", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, tot));
            objCommand.Parameters.Add(new SqlParameter("@PromotionID", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, promotionID));
            objCommand.Parameters.Add(new SqlParameter("@Type", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default,typ));
            // Typed as Date, so only the date part of dt reaches the procedure.
            objCommand.Parameters.Add(new SqlParameter("@Issued", SqlDbType.Date, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, dt));
            objCommand.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, employeeID));
            objCommand.Parameters.Add(new SqlParameter("@LocationID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, locationID));
            // The fixed value 5 selects this operation in stp_Customer, so the caller has no
            // Condition argument.
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "",DataRowVersion.Default,5));

            db.Exec_Int_SP("stp_Customer", objCommand);
            strErrorCode = db.sErrorCode.Trim();
        }

        /// <summary>
        /// Sends only a customer ID and the caller's condition, and returns whatever table
        /// Get_DT_SP builds from the procedure's result. Which rows come back depends on the
        /// condition passed.
        /// </summary>
        public DataTable useDepositCreditFromAllAvailable(int customerID, int condition)
        {
            DataBase db = new DataBase();

            SqlCommand objCommand = new SqlCommand();
            // These parameters use DataRowVersion.Proposed where Save_Update uses Default. The
            // source column is empty, so no adapter maps a row version and the Value given is what
            // gets sent.
            objCommand.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, customerID));
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, condition));

            DataTable dt = db.Get_DT_SP("stp_Customer", objCommand);
            strErrorCode = db.sErrorCode.Trim();

            return dt;
        }

        /// <summary>
        /// Uses Get_DT_SP but ignores the returned table, so the call is used only for its effect
        /// on the database and its error text.
        /// </summary>
        public void UpdateFinancialHistory(int trxID_New, double amount, DateTime dt, int FinancialHistoryTrx, int condition)
        {
            DataBase db = new DataBase();

            SqlCommand objCommand = new SqlCommand();
            objCommand.Parameters.Add(new SqlParameter("@TrxID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, trxID_New));
            // The double amount goes as Float, which holds a double without conversion.
            objCommand.Parameters.Add(new SqlParameter("@Amount", SqlDbType.Float, 16, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, amount));
            // Sent as Date, so any time part of dt is dropped.
            objCommand.Parameters.Add(new SqlParameter("@Date2", SqlDbType.Date, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, dt));
            objCommand.Parameters.Add(new SqlParameter("@FinancialHistoryTrx", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, FinancialHistoryTrx));
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, condition));

            db.Get_DT_SP("stp_Customer", objCommand);
            strErrorCode = db.sErrorCode.Trim();
        }


        public void InsertFinancialHistory(int TrxID_existing, DateTime par_Date, int PaymentID, double bal, int CustomerID, DateTime par_Time,
           int PaymentReason, int EmployeeID, string Date2, int TipEmployeeID, double tipAmount, string Terminal)
        {
            DataBase db = new DataBase();

            SqlCommand objCommand = new SqlCommand();
            // An empty string or the literal text NULL leaves @Date2 off the command altogether,
            // rather than sending a database NULL. A null reference passes both tests.
            if (Date2!="" && Date2!="NULL")
            {
                // Convert.ToDateTime parses with the current culture and throws FormatException on
                // text it cannot read. A null string gives DateTime.MinValue. For example, "NULL"
                // skips this block, while "2/3" is parsed by the current culture as a month/day or
                // day/month date.
                DateTime c = Convert.ToDateTime(Date2);
                objCommand.Parameters.Add(new SqlParameter("@Date2", SqlDbType.Date, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, c));
            }
            objCommand.Parameters.Add(new SqlParameter("@TrxID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, TrxID_existing));
            // par_Date goes as Date and par_Time goes as DateTime, so the date column loses its
            // time part and the time column keeps it.
            objCommand.Parameters.Add(new SqlParameter("@Date", SqlDbType.Date, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, par_Date));
            objCommand.Parameters.Add(new SqlParameter("@PaymentID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PaymentID));
            objCommand.Parameters.Add(new SqlParameter("@Amount", SqlDbType.Float, 16, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, bal));
            objCommand.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, CustomerID));
            objCommand.Parameters.Add(new SqlParameter("@Time", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, par_Time));
            objCommand.Parameters.Add(new SqlParameter("@PaymentReason", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PaymentReason));
            objCommand.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, EmployeeID));
            objCommand.Parameters.Add(new SqlParameter("@TipEmployeeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, TipEmployeeID));
            // Size 4 does nothing for Float. The full double tip amount is sent.
            objCommand.Parameters.Add(new SqlParameter("@TipAmount", SqlDbType.Float, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, tipAmount));
            // Terminal is NVarChar with size 15, so a longer terminal name is cut to its first 15
            // characters.
            objCommand.Parameters.Add(new SqlParameter("@Terminal", SqlDbType.NVarChar, 15, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Terminal));
            // The fixed value 9 selects this insert branch.
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 9));
           
            db.Get_DT_SP("stp_Customer", objCommand);
            strErrorCode = db.sErrorCode.Trim();
        }


        /// <summary>
        /// Sends deposit and payment details for a financial history transaction under the fixed
        /// condition 12. Any table that Get_DT_SP returns is thrown away.
        /// </summary>
        public void UpdateResBoarding(int FinancialHistoryTrx, bool DepositOwed, int PaymentID, DateTime dateTime, int TrxID_New)
        {
            DataBase db = new DataBase();

            SqlCommand objCommand = new SqlCommand();
            objCommand.Parameters.Add(new SqlParameter("@FinancialHistoryTrx", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, FinancialHistoryTrx));
            // The bool goes as a Bit: true is sent as 1 and false as 0.
            objCommand.Parameters.Add(new SqlParameter("@DepositOwed", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, DepositOwed));
            objCommand.Parameters.Add(new SqlParameter("@PaymentID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PaymentID));
            // Only the date part of dateTime is sent, because the type is Date.
            objCommand.Parameters.Add(new SqlParameter("@Date", SqlDbType.Date, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, dateTime));
            objCommand.Parameters.Add(new SqlParameter("@TrxID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, TrxID_New));
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 12));

           db.Get_DT_SP("stp_Customer", objCommand);
            strErrorCode = db.sErrorCode.Trim();
        }


        public void UpdateCredits(int employeeID, DateTime t, int TrxID, int UseAsCreditType, double CreditAmount, double creditAmount, int CreditTrxID, int condition)
        {
            DataBase db = new DataBase();

            SqlCommand objCommand = new SqlCommand();
            objCommand.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, employeeID));
            // UsedOn is DateTime, so the full timestamp t is kept.
            objCommand.Parameters.Add(new SqlParameter("@UsedOn", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, t));
            objCommand.Parameters.Add(new SqlParameter("@TrxID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, TrxID));
            objCommand.Parameters.Add(new SqlParameter("@CreditTypeWhenUsed", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, UseAsCreditType));
            objCommand.Parameters.Add(new SqlParameter("@UsedAmount", SqlDbType.Float, 16, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, CreditAmount));
            objCommand.Parameters.Add(new SqlParameter("@CreditAmount", SqlDbType.Float, 16, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, creditAmount));
            // CreditTrxID gives the procedure a transaction ID of its own, separate from @TrxID.
            objCommand.Parameters.Add(new SqlParameter("@CreditTrxID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, CreditTrxID));
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, condition));

           db.Get_DT_SP("stp_Customer", objCommand);
            strErrorCode = db.sErrorCode.Trim();
        }

        public void InsertCredits(int customerID, double bal, DateTime creditTimeStamp, string CreditDesc, int employeeID, int creditType)
        {
            DataBase db = new DataBase();

            SqlCommand objCommand = new SqlCommand();
            objCommand.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, customerID));
            objCommand.Parameters.Add(new SqlParameter("@CreditAmount", SqlDbType.Float, 16, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, bal));
            objCommand.Parameters.Add(new SqlParameter("@CreditTimeStamp", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, creditTimeStamp));
            // The description is cut to 100 characters when sent.
            objCommand.Parameters.Add(new SqlParameter("@CreditDesc", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, CreditDesc));
            objCommand.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, employeeID));
            objCommand.Parameters.Add(new SqlParameter("@CreditType", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, creditType));
            // Condition 16 is fixed here, so this method always runs the same branch of
            // stp_Customer.
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 16));

            db.Get_DT_SP("stp_Customer", objCommand);
            strErrorCode = db.sErrorCode.Trim();
        }

        /// <summary>
        /// Looks up data by zip code under the caller's condition and returns the table Get_DT_SP
        /// builds.
        /// </summary>
        public DataTable GetStateCity(string zipCode, int condition)
        {
            DataBase db = new DataBase();

            SqlCommand objCommand = new SqlCommand();
            // Size 8 means a zip string longer than 8 characters is cut before it is sent. For
            // example, "12345-67890" becomes "12345-67".
            objCommand.Parameters.Add(new SqlParameter("@ZipCode", SqlDbType.NVarChar, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, zipCode));
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, condition));

            DataTable dt = db.Get_DT_SP("stp_Customer", objCommand);
            strErrorCode = db.sErrorCode.Trim();

            return dt;
        }

        public void InsertReferrals(int surveyCustomerID, int customerID, int employeeID, bool isVet)
        {
            DataBase db = new DataBase();

            SqlCommand objCommand = new SqlCommand();
            objCommand.Parameters.Add(new SqlParameter("@RefCustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, surveyCustomerID));
            objCommand.Parameters.Add(new SqlParameter("@NewCustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, customerID));
            objCommand.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, employeeID));
            // isVet goes as a Bit flag.
            objCommand.Parameters.Add(new SqlParameter("@isVet", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, isVet));
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 21));

            db.Get_DT_SP("stp_Customer", objCommand);
            strErrorCode = db.sErrorCode.Trim();
        }

        public DataTable GetCustomerID(int condition)
        {
            DataBase db = new DataBase();

            SqlCommand objCommand = new SqlCommand();
           objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, condition));

            DataTable dt = db.Get_DT_SP("stp_Customer", objCommand);
            strErrorCode = db.sErrorCode.Trim();

            return dt;
        }

        public void InsertZip(string zipCode, string state, string country)
        {
            DataBase db = new DataBase();

            SqlCommand objCommand = new SqlCommand();
            // The sizes cut values before they are sent. A zip keeps 5 characters, so "12345-6789"
            // goes as "12345"; a state keeps 3, and the city keeps 50.
            objCommand.Parameters.Add(new SqlParameter("@ZipCode", SqlDbType.NVarChar, 5, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, zipCode));
            objCommand.Parameters.Add(new SqlParameter("@State", SqlDbType.NVarChar, 3, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, state));
            objCommand.Parameters.Add(new SqlParameter("@City", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, country));
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 23));

            db.Get_DT_SP("stp_Customer", objCommand);
            strErrorCode = db.sErrorCode.Trim();
        }

        /// <summary>
        /// Links a customer to a survey entry under the caller's condition. The result table is not
        /// kept.
        /// </summary>
        public void UPdateSurvey(int customerID, int surveyID, int condition)
        {
            DataBase db = new DataBase();

            SqlCommand objCommand = new SqlCommand();
            objCommand.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, customerID));
            objCommand.Parameters.Add(new SqlParameter("@SurveyEntryID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, surveyID));
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, condition));

            db.Get_DT_SP("stp_Customer", objCommand);
            strErrorCode = db.sErrorCode.Trim();
        }

        /// <summary>
        /// Takes no arguments and always runs condition 25. It returns the table from Get_DT_SP,
        /// and any error text is left in sErrorCode as in every other method.
        /// </summary>
        public DataTable GetLastCustomerID()
        {
            DataBase db = new DataBase();

            SqlCommand objCommand = new SqlCommand();
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 25));
           
            DataTable dt = db.Get_DT_SP("stp_Customer", objCommand);
            strErrorCode = db.sErrorCode.Trim();

            return dt;
        }
    }
}

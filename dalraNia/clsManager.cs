/*
 * Wraps the stored procedure stp_Manager, plus a raw-query path, for the dashboard screens. Each
 * method builds a fresh DataBase helper and an SqlCommand that holds only parameters. One of them
 * is always @Condition, which tells the procedure which query or update to run, while the helper
 * supplies the procedure name and runs it. After every call the helper's error text is trimmed and
 * copied into strErrorCode. A caller must therefore read sErrorCode right after the call it cares
 * about, because the next call on the same instance overwrites it. The methods share no other
 * state, so they can be called in any order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Threading.Tasks;
using calraVan;

namespace dalraNia
{
    /// <summary>
    /// There are the stored procedures for all dashboards(kennels,groomers and services)
    ///
    /// Also the stored procedure for the "Date from" and "Date To" that allows you to
    /// change information on the dashboards
    /// </summary>
    public class clsManager
    {
        /// <summary>
        /// Holds the trimmed error text of the most recent database call made through this
        /// instance. Every method replaces it with whatever the helper reported, so it never
        /// carries a message left over from an earlier call.
        /// </summary>
        private string strErrorCode;

        /// <summary>
        /// Lets callers read the result of the last call. Setting it only changes what reads return
        /// until the next method call replaces it.
        /// </summary>
        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }

        /// <summary>
        /// Runs the given SQL text as is through the helper's query path and returns the resulting
        /// table. It uses no parameters and no stored procedure, so the caller owns the whole
        /// statement, including any values written into it.
        /// </summary>
        public DataTable GetRecordByQuery(string Query)
        {
            DataBase db = new DataBase();
            DataTable dt = db.Get_DT_Qry(Query);
            strErrorCode = db.sErrorCode.Trim();
            return dt;
        }
        public async Task<DataTable> GetRecordByQueryAsync(string Query)
        {
            DataBase db = new DataBase();
            DataTable dt = db.Get_DT_Qry(Query);
            strErrorCode = db.sErrorCode.Trim();
            return dt;
        }

        /// <summary>
        /// Fetches the dashboard rows selected by condition for the window from ckhIn to ckhOut,
        /// limited to GroupID, and passes SortBy and OrderBy for the procedure to apply. The dates
        /// are strings placed in DateTime parameters, so they are converted only when the command
        /// runs and must be text that this conversion can read as a date.
        /// </summary>
        public DataTable GetInsRecordByCondition(int condition, string ckhIn, string ckhOut, int GroupID, bool SortBy, string OrderBy)
        {
            DataBase db = new DataBase();
            SqlCommand Comm = new SqlCommand();

            // The size 12 has no effect on a DateTime parameter. Because SourceColumn is empty,
            // the DataRowVersion setting is never consulted either; for a command run directly
            // only the name, type, direction and value matter.
            Comm.Parameters.Add(new SqlParameter("@ChkIn", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0,
                "", DataRowVersion.Proposed, ckhIn));
            Comm.Parameters.Add(new SqlParameter("@ChkOut", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0,
                "", DataRowVersion.Proposed, ckhOut));
            Comm.Parameters.Add(new SqlParameter("@GroupID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "",
                DataRowVersion.Proposed, GroupID));
            Comm.Parameters.Add(new SqlParameter("@SortBy", SqlDbType.Bit, 12, ParameterDirection.Input, false, 0, 0, "",
                DataRowVersion.Proposed, SortBy));
            // Size 50 caps the text sent for OrderBy, so a longer string reaches the procedure cut
            // to its first 50 characters.
            Comm.Parameters.Add(new SqlParameter("@OrderBy", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0,
                "", DataRowVersion.Proposed, OrderBy));
            Comm.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0,
                "", DataRowVersion.Proposed, condition));

            // The helper gets the procedure name together with the parameter-only command and
            // returns its table unchanged. The error text is captured before returning, so
            // sErrorCode describes this call.
            DataTable dt = db.Get_DT_SP("stp_Manager", Comm);
            strErrorCode = db.sErrorCode.Trim();
            return dt;
        }

        /// <summary>
        /// Follows the same pattern as GetInsRecordByCondition, with two extra flags, Daycare and
        /// Boarding, both sent as bits. The parameter names are shared across all these methods, so
        /// condition is what separates one request to stp_Manager from another.
        /// </summary>
        public DataTable GetOutsRecordByCondition(int condition, string ckhIn, string ckhOut, int GroupID, bool Daycare,
            bool Boarding, bool SortBy, string OrderBy)
        {
            DataBase db = new DataBase();
            SqlCommand Comm = new SqlCommand();

            Comm.Parameters.Add(new SqlParameter("@ChkIn", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0,
                "", DataRowVersion.Proposed, ckhIn));
            Comm.Parameters.Add(new SqlParameter("@ChkOut", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0,
                "", DataRowVersion.Proposed, ckhOut));
            Comm.Parameters.Add(new SqlParameter("@GroupID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "",
                DataRowVersion.Proposed, GroupID));
            Comm.Parameters.Add(new SqlParameter("@SortBy", SqlDbType.Bit, 12, ParameterDirection.Input, false, 0, 0, "",
                DataRowVersion.Proposed, SortBy));
            Comm.Parameters.Add(new SqlParameter("@OrderBy", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0,
                "", DataRowVersion.Proposed, OrderBy));
            Comm.Parameters.Add(new SqlParameter("@Daycare", SqlDbType.Bit, 12, ParameterDirection.Input, false, 0, 0, "",
                DataRowVersion.Proposed, Daycare));
            Comm.Parameters.Add(new SqlParameter("@Boarding", SqlDbType.Bit, 12, ParameterDirection.Input, false, 0, 0, "",
                DataRowVersion.Proposed, Boarding));
            Comm.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0,
                "", DataRowVersion.Proposed, condition));

            DataTable dt = db.Get_DT_SP("stp_Manager", Comm);
            strErrorCode = db.sErrorCode.Trim();
            return dt;
        }

        public DataTable GetDaycare(int condition, string ckhIn, string ckhOut, bool SortBy, string OrderBy)
        {
            DataBase db = new DataBase();
            SqlCommand Comm = new SqlCommand();

            Comm.Parameters.Add(new SqlParameter("@ChkIn", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0,
                "", DataRowVersion.Proposed, ckhIn));
            Comm.Parameters.Add(new SqlParameter("@ChkOut", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0,
                "", DataRowVersion.Proposed, ckhOut));
            Comm.Parameters.Add(new SqlParameter("@SortBy", SqlDbType.Bit, 12, ParameterDirection.Input, false, 0, 0, "",
                DataRowVersion.Proposed, SortBy));
            Comm.Parameters.Add(new SqlParameter("@OrderBy", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0,
                "", DataRowVersion.Proposed, OrderBy));
            Comm.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0,
                "", DataRowVersion.Proposed, condition));

            DataTable dt = db.Get_DT_SP("stp_Manager", Comm);
            strErrorCode = db.sErrorCode.Trim();
            return dt;
        }

        /// <summary>
        /// Sends exactly the same parameter set as GetDaycare, so the condition argument alone
        /// decides what comes back.
        /// </summary>
        public DataTable GetService(int condition, string ckhIn, string ckhOut, bool SortBy, string OrderBy)
        {
            DataBase db = new DataBase();
            SqlCommand Comm = new SqlCommand();

            Comm.Parameters.Add(new SqlParameter("@ChkIn", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0,
                "", DataRowVersion.Proposed, ckhIn));
            Comm.Parameters.Add(new SqlParameter("@ChkOut", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0,
                "", DataRowVersion.Proposed, ckhOut));
            Comm.Parameters.Add(new SqlParameter("@SortBy", SqlDbType.Bit, 12, ParameterDirection.Input, false, 0, 0, "",
                DataRowVersion.Proposed, SortBy));
            Comm.Parameters.Add(new SqlParameter("@OrderBy", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0,
                "", DataRowVersion.Proposed, OrderBy));
            Comm.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0,
                "", DataRowVersion.Proposed, condition));

            DataTable dt = db.Get_DT_SP("stp_Manager", Comm);
            strErrorCode = db.sErrorCode.Trim();
            return dt;
        }

        /// <summary>
        /// Adds groomer filters to the date and sort parameters. GroomerID and GroomerOption go as
        /// ints and CheckedInStatus goes as a bit, all passed through unchanged for the procedure
        /// to interpret.
        /// </summary>
        public DataTable GetGrooms(int condition, string ckhIn, string ckhOut, bool CheckedInStatus, int GroomerOption, int GroomerID,
            bool SortBy, string OrderBy)
        {
            DataBase db = new DataBase();
            SqlCommand Comm = new SqlCommand();

            Comm.Parameters.Add(new SqlParameter("@ChkIn", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0,
                "", DataRowVersion.Proposed, ckhIn));
            Comm.Parameters.Add(new SqlParameter("@ChkOut", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0,
                "", DataRowVersion.Proposed, ckhOut));
            Comm.Parameters.Add(new SqlParameter("@SortBy", SqlDbType.Bit, 12, ParameterDirection.Input, false, 0, 0, "",
                DataRowVersion.Proposed, SortBy));
            Comm.Parameters.Add(new SqlParameter("@OrderBy", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0,
                "", DataRowVersion.Proposed, OrderBy));
            Comm.Parameters.Add(new SqlParameter("@GroomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0,
                "", DataRowVersion.Proposed, GroomerID));
            Comm.Parameters.Add(new SqlParameter("@GroomerOption", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0,
                "", DataRowVersion.Proposed, GroomerOption));
            Comm.Parameters.Add(new SqlParameter("@CheckedInStatus", SqlDbType.Bit, 12, ParameterDirection.Input, false, 0, 0,
                "", DataRowVersion.Proposed, CheckedInStatus));
            Comm.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0,
                "", DataRowVersion.Proposed, condition));

            DataTable dt = db.Get_DT_SP("stp_Manager", Comm);
            strErrorCode = db.sErrorCode.Trim();
            return dt;
        }

        /// <summary>
        /// Sends the date window, the sort settings and CheckedInStatus with no group or groomer
        /// filter, and leaves the selection to condition.
        /// </summary>
        public DataTable GetAllInOne(int condition, string ckhIn, string ckhOut, bool CheckedInStatus, bool SortBy, string OrderBy)
        {
            DataBase db = new DataBase();
            SqlCommand Comm = new SqlCommand();

            Comm.Parameters.Add(new SqlParameter("@ChkIn", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0,
                "", DataRowVersion.Proposed, ckhIn));
            Comm.Parameters.Add(new SqlParameter("@ChkOut", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0,
                "", DataRowVersion.Proposed, ckhOut));
            Comm.Parameters.Add(new SqlParameter("@SortBy", SqlDbType.Bit, 12, ParameterDirection.Input, false, 0, 0, "",
                DataRowVersion.Proposed, SortBy));
            Comm.Parameters.Add(new SqlParameter("@OrderBy", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0,
                "", DataRowVersion.Proposed, OrderBy));
            Comm.Parameters.Add(new SqlParameter("@CheckedInStatus", SqlDbType.Bit, 12, ParameterDirection.Input, false, 0, 0,
                "", DataRowVersion.Proposed, CheckedInStatus));
            Comm.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0,
                "", DataRowVersion.Proposed, condition));

            DataTable dt = db.Get_DT_SP("stp_Manager", Comm);
            strErrorCode = db.sErrorCode.Trim();
            return dt;
        }

        public DataTable GetGroups(int condition)
        {
            DataBase db = new DataBase();
            SqlCommand Comm = new SqlCommand();
            Comm.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0,
                "", DataRowVersion.Proposed, condition));

            DataTable dt = db.Get_DT_SP("stp_Manager", Comm);
            strErrorCode = db.sErrorCode.Trim();
            return dt;
        }

        /// <summary>
        /// Sends just the date window and condition, with no sort, group or groomer values.
        /// </summary>
        public DataTable GetRecordByDate(int condition, string ckhIn, string ckhOut)
        {
            DataBase db = new DataBase();
            SqlCommand Comm = new SqlCommand();

            Comm.Parameters.Add(new SqlParameter("@ChkIn", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0,
                "", DataRowVersion.Proposed, ckhIn));
            Comm.Parameters.Add(new SqlParameter("@ChkOut", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0,
                "", DataRowVersion.Proposed, ckhOut));
            Comm.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0,
                "", DataRowVersion.Proposed, condition));

            DataTable dt = db.Get_DT_SP("stp_Manager", Comm);
            strErrorCode = db.sErrorCode.Trim();
            return dt;
        }

        public DataTable GetClientChkIn(int PetID)
        {
            DataBase db = new DataBase();
            SqlCommand Comm = new SqlCommand();

            Comm.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "",
                DataRowVersion.Proposed, PetID));
            Comm.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0,
                "", DataRowVersion.Proposed, 8));

            DataTable dt = db.Get_DT_SP("stp_Manager", Comm);
            strErrorCode = db.sErrorCode.Trim();
            return dt;
        }

        /// <summary>
        /// Sends an update through the non-query path and returns 0 whatever the procedure did.
        /// Success or failure shows only in sErrorCode afterwards.
        /// </summary>
        public int Grooming_Update(int Condition, int GroomingID, int Done)
        {
            DataBase db = new DataBase();
            SqlCommand Comm = new SqlCommand();
            Comm.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0,
                "", DataRowVersion.Default, Condition));
            // The GroomingID argument is carried in the parameter named @GroomerID, so it reaches
            // the procedure under that name.
            Comm.Parameters.Add(new SqlParameter("@GroomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0,
                "", DataRowVersion.Default, GroomingID));
            // Done goes as an int rather than a bit, so any integer the caller passes reaches the
            // procedure unchanged.
            Comm.Parameters.Add(new SqlParameter("@Done", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "",
                DataRowVersion.Default, Done));

            db.Exec_Int_SP("stp_Manager", Comm);
            strErrorCode = db.sErrorCode.Trim();
            return 0;
        }

        public DataTable GetPetDidntLeave()
        {
            DataBase db = new DataBase();
            SqlCommand Comm = new SqlCommand();

            // As with the other date parameters, the size 4 is ignored for a DateTime parameter.
            Comm.Parameters.Add(new SqlParameter("@ChkIn", SqlDbType.DateTime, 4, ParameterDirection.Input, false, 0, 0,
                "", DataRowVersion.Proposed, DateTime.Today));
            Comm.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0,
                "", DataRowVersion.Proposed, 10));

            DataTable dt = db.Get_DT_SP("stp_Manager", Comm);
            strErrorCode = db.sErrorCode.Trim();
            return dt;
        }

        /// <summary>
        /// Marks a service transaction with condition fixed at 1, sending SvcDone as a bit and
        /// SvcTrxID as an int. It returns 0 regardless of the outcome, so sErrorCode is the only
        /// signal.
        /// </summary>
        public int Service_Update(bool SvcDone, int SvcTrxID)
        {
            DataBase db = new DataBase();
            SqlCommand Comm = new SqlCommand();
            Comm.Parameters.Add(new SqlParameter("@SvcTrxID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0,
                "", DataRowVersion.Default, SvcTrxID));
            Comm.Parameters.Add(new SqlParameter("@SvcDone", SqlDbType.Bit, 12, ParameterDirection.Input, false, 0, 0, "",
                DataRowVersion.Default, SvcDone));
            Comm.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0,
                "", DataRowVersion.Default, 1));

            db.Exec_Int_SP("stp_Manager", Comm);
            strErrorCode = db.sErrorCode.Trim();

            return 0;
        }

        /// <summary>
        /// This overload takes a caller-chosen condition and sends EmployeeID instead of SvcDone.
        /// Both overloads take an int as their second argument, so C# picks this one when the first
        /// argument is an int and the bool-first overload otherwise.
        /// </summary>
        public int Service_Update(int Condition, int SvcTrxID, int EmployeeId)
        {
            DataBase db = new DataBase();
            SqlCommand Comm = new SqlCommand();
            Comm.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0,
                "", DataRowVersion.Default, EmployeeId));
            Comm.Parameters.Add(new SqlParameter("@SvcTrxID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "",
                DataRowVersion.Default, SvcTrxID));
            Comm.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0,
                "", DataRowVersion.Default, Condition));

            db.Exec_Int_SP("stp_Manager", Comm);
            strErrorCode = db.sErrorCode.Trim();

            return 0;
        }
    }
}

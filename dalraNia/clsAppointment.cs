/*
 * Wraps calls to one database routine, stp_Appointment, in typed methods that each return a
 * DataTable. Every method takes the same path: it creates a fresh DataBase helper and SqlCommand,
 * adds named input parameters built from its arguments, and hands the name and the command to
 * Get_DT_SP. It then copies the helper's trimmed sErrorCode into strErrorCode. That error string
 * is the only state kept between calls, and each call overwrites it, so read sErrorCode straight
 * after the call you care about. No filtering of rows happens in this class.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Security.Cryptography;
using calraVan;
using dalraNia;

namespace dalraNia
{
    /// <summary>
    /// Keeps no connection or command between calls, because each method builds and drops its own
    /// DataBase and SqlCommand. Creating a new instance per call loses nothing except the last
    /// error string.
    /// </summary>
    public class clsAppointment
    {
        /// <summary>
        /// Backing store for sErrorCode. Every data method sets it to the helper's trimmed error
        /// text, empty or not, so it only ever reflects the most recent call.
        /// </summary>
        string strErrorCode;

        #region Properties

        /// <summary>
        /// To check whether there is any data-Access error occurs
        /// </summary>
        public string sErrorCode
        {
            // Returns what the last data call left. It is null if no call has run and nothing was
            // assigned, since that is a string field's default.
            get { return strErrorCode; }
            // An assigned value lasts only until the next data method runs, because each one
            // overwrites strErrorCode.
            set { strErrorCode = value; }
        }
        #endregion

        #region Validation Methods
        /// <summary>
        /// Getting a Record By Date 
        /// </summary>
        /// <param name="Date"></param>
        /// <returns></returns>
        public DataTable GetRecordByDate(int Condition,string Date)
        {
            // A new helper per call keeps calls independent. Its sErrorCode is read back once the
            // table has been fetched.
            DataBase objDB = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            // The date travels as text, not as a DateTime. VarChar with size 12 sends at most 12
            // characters, so a 16-character date-and-time string reaches the routine with only its
            // first 12. SourceColumn is empty, so the DataRowVersion argument has no effect when
            // the command is executed directly.
            objCommand.Parameters.Add(new SqlParameter("@Date", SqlDbType.VarChar, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Date));
            // For Int the size argument does not limit the value, so any int passes through whole.
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));           
            DataTable objDT = objDB.Get_DT_SP("stp_Appointment", objCommand);
            // Trim strips surrounding whitespace, so a blank error report becomes an empty string
            // that callers can test with string.IsNullOrEmpty.
            strErrorCode = objDB.sErrorCode.Trim();
            // The table is returned whatever sErrorCode now holds, so the caller must check
            // sErrorCode rather than judge by the table alone.
            return objDT;
        }
        /// <summary>
        /// To get details depending on various conditions.
        /// </summary>
        /// <param name="Condition"></param>
        /// <param name="ConditionType"></param>
        /// <param name="ConditionValue"></param>
        /// <returns></returns>
        public DataTable GetRecordDetails(int Condition, int ConditionType, string ConditionValue, DateTime Start_Date, int ColumnId)
        {
            DataBase objDB = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            objCommand.Parameters.Add(new SqlParameter("@ConditionType", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ConditionType));
            // ConditionValue goes as VarChar limited to 25 characters, so longer text is cut to
            // its first 25 before it is sent.
            objCommand.Parameters.Add(new SqlParameter("@ConditionValue", SqlDbType.VarChar, 25, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ConditionValue));
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            // Start_Date is already a DateTime, so nothing is parsed here. Size 12 is not used for
            // this fixed-length type.
            objCommand.Parameters.Add(new SqlParameter("@Start_Date", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Start_Date));
            objCommand.Parameters.Add(new SqlParameter("@ColumnId", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ColumnId));
            // Same routine as GetRecordByDate, but the parameter set differs, adding
            // @ConditionType, @ConditionValue, @Start_Date and @ColumnId.
            DataTable objDT = objDB.Get_DT_SP("stp_Appointment", objCommand);
            strErrorCode = objDB.sErrorCode.Trim();
            return objDT;
        }
        
        /// <summary>
        /// To get all Details.
        /// </summary>
        /// <param name="Condition"></param>               
        /// <returns></returns>
        public DataTable GetDetails(int Condition)
        {
            DataBase objDB = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            // Sends @Condition alone, with no other value alongside it.
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataTable objDT = objDB.Get_DT_SP("stp_Appointment", objCommand);
            strErrorCode = objDB.sErrorCode.Trim();
            return objDT;
        }

        public DataTable GetRecords(int conditionType, Int32 conditionValue, DateTime startDate, DateTime endDate , int id)
        {
            DataBase objDB = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            objCommand.Parameters.Add(new SqlParameter("@ConditionType", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, conditionType));
            objCommand.Parameters.Add(new SqlParameter("@ConditionValue", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, conditionValue));
            // Both bounds are passed through unchanged. Nothing here checks that startDate comes
            // before endDate.
            objCommand.Parameters.Add(new SqlParameter("@StartDate", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, startDate));
            objCommand.Parameters.Add(new SqlParameter("@EndDate", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, endDate));
            objCommand.Parameters.Add(new SqlParameter("@Id", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, id));
            DataTable objDT = objDB.Get_DT_SP("stp_Appointment", objCommand);
            strErrorCode = objDB.sErrorCode.Trim();
            return objDT;
        }

        /// <summary>
        /// Builds exactly the command that the five-argument GetRecords builds. Only the method
        /// name differs.
        /// </summary>
        public DataTable GetRecords1(int conditionType, Int32 conditionValue, DateTime startDate, DateTime endDate, int id)
        {
            DataBase objDB = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            objCommand.Parameters.Add(new SqlParameter("@ConditionType", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, conditionType));
            objCommand.Parameters.Add(new SqlParameter("@ConditionValue", SqlDbType.Int,4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, conditionValue));
            objCommand.Parameters.Add(new SqlParameter("@StartDate", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, startDate));
            objCommand.Parameters.Add(new SqlParameter("@EndDate", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, endDate));
            objCommand.Parameters.Add(new SqlParameter("@Id", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, id));
            DataTable objDT = objDB.Get_DT_SP("stp_Appointment", objCommand);
            strErrorCode = objDB.sErrorCode.Trim();
            return objDT;
        }

        /// <summary>
        /// To get all Details.
        /// </summary>
        /// <param name="Condition"></param>               
        /// <returns></returns>
        public DataTable GetRecords(int Condition, string Day,int Id)
        {
            DataBase objDB = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            // Day is sent as VarChar of at most 15 characters, so a longer string arrives cut to
            // its first 15.
            objCommand.Parameters.Add(new SqlParameter("@Day", SqlDbType.VarChar, 15, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Day));
            objCommand.Parameters.Add(new SqlParameter("@Id", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Id));
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            // The three-argument GetRecords overload reaches the same routine as the other methods
            // here, told apart only by the parameters it sends.
            DataTable objDT = objDB.Get_DT_SP("stp_Appointment", objCommand);
            strErrorCode = objDB.sErrorCode.Trim();
            return objDT;
        }

        /// <summary>
        ///To get all Details.
        /// </summary>
        /// <param name="Condition"></param>
        /// <param name="Start_Date"></param>
        /// <returns></returns>
        public DataTable GetAllRecords(int Condition, DateTime Start_Date, int End_PetID)
        {
            DataBase objDB = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            // Start_Date is sent as a DateTime value, so no text conversion takes place for it.
            objCommand.Parameters.Add(new SqlParameter("@Start_Date", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Start_Date));
            // End_PetID is sent under its own name, @End_PetID, alongside @Condition and
            // @Start_Date.
            objCommand.Parameters.Add(new SqlParameter("@End_PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, End_PetID));
            DataTable objDT = objDB.Get_DT_SP("stp_Appointment", objCommand);
            strErrorCode = objDB.sErrorCode.Trim();
            return objDT;
        }
        #endregion
    }
}

/*
 * Wraps calls to the stored procedure stp_TimeOf for employee time-off records. Each method
 * creates a new DataBase helper and a bare SqlCommand that holds only parameters, then passes both
 * to the helper with the procedure name. Afterwards it copies the helper's trimmed error code into
 * sErrorCode. The methods differ only in the @Condition value they send and the parameters sent
 * beside it. No connection or other state is shared between calls except that error code, so
 * callers check sErrorCode after each call rather than relying on the return value.
 */
using System;
using calraVan;
using System.Data;
using System.Data.SqlClient;

namespace dalraNia
{
    public class clsTimeOfSechdule
    {
        #region variable
        /// <summary>
        /// Holds the error code of the most recent call only; every method overwrites it, so read
        /// it straight after the call it belongs to.
        /// </summary>
        string strErrorCode;
        #endregion

        #region property
        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }
        #endregion

        #region methods
        // FILL Combo
        public DataTable FillCombo()
        {
            DataBase objCore = new DataBase();
            SqlCommand objSql = new SqlCommand();

            // This method sends @Condition 1, FillGrid sends 4, FillGridByEmpID 5,
            // IsEmployeeAlreadyScheduled 6 and GridDelete 7; for the parameterless reads, this
            // number is the only thing that tells the calls apart.
            objSql.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 1));
            DataTable dt;

            dt = objCore.Get_DT_SP("stp_TimeOf", objSql);

            // The error code is copied after the call so sErrorCode describes this call; Trim
            // removes surrounding whitespace before callers compare it.
            sErrorCode = objCore.sErrorCode.Trim();

            return dt;
        }

        public DataTable FillGrid()
        {
            DataBase objCore = new DataBase();
            SqlCommand objSql = new SqlCommand();
            
            objSql.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 4)); 
            DataTable dt;

            dt = objCore.Get_DT_SP("stp_TimeOf", objSql);

            sErrorCode = objCore.sErrorCode.Trim();

            return dt;
        }

        public DataTable FillGridByEmpID(int EmployeeID)
        {
            DataBase objCore = new DataBase();
            SqlCommand objSql = new SqlCommand();

            // The int ID is bound to a VarChar(50) parameter, so its text form is sent; for
            // example, 42 goes as '42'.
            objSql.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.VarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, EmployeeID)); 
            objSql.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 5));
            DataTable dt;

            dt = objCore.Get_DT_SP("stp_TimeOf", objSql);

            sErrorCode = objCore.sErrorCode.Trim();

            return dt;
        }

        //Save Update
        public int Save_Update(string EmployeeID, string EmployeeName, DateTime DateStart, DateTime DateEnd, DateTime Taken, string TakenBy, string Limit, string TimeIn, string TimeOut, int Condition)
        {
            DataBase objCore = new DataBase();
            SqlCommand objSql = new SqlCommand();            

            // Only the exact empty string becomes DBNull.Value; any other text, including spaces,
            // is sent unchanged.
            if (EmployeeID == "")
                objSql.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.VarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, DBNull.Value));
            else
                objSql.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.VarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, EmployeeID));

            objSql.Parameters.Add(new SqlParameter("@EmployeeName", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, EmployeeName));

            // @DateStart and @DateEnd use SqlDbType.Date, so the time-of-day part is dropped (5
            // Mar 14:30 is sent as 5 Mar), while @Taken below keeps its full DateTime.
            objSql.Parameters.Add(new SqlParameter("@DateStart", SqlDbType.Date, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, DateStart));            
            objSql.Parameters.Add(new SqlParameter("@DateEnd", SqlDbType.Date, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, DateEnd));
            
            objSql.Parameters.Add(new SqlParameter("@Taken", SqlDbType.DateTime, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Taken));
            objSql.Parameters.Add(new SqlParameter("@TakenBy", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, TakenBy));
            objSql.Parameters.Add(new SqlParameter("@Limit", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Limit));

            // Both @TimeIn and @TimeOut are added only when TimeIn is non-null; when TimeIn is
            // null, neither parameter is sent, whatever TimeOut holds.
            if (TimeIn != null)
                objSql.Parameters.Add(new SqlParameter("@TimeIn", SqlDbType.DateTime, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, TimeIn == null ? "" : TimeIn));
            if (TimeIn != null)
                objSql.Parameters.Add(new SqlParameter("@TimeOut", SqlDbType.DateTime, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, TimeOut == null ? "" : TimeOut));

            // Here the caller supplies @Condition instead of a fixed value, so the caller's number
            // decides which stp_TimeOf operation runs.
            objSql.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));            

            objCore.Exec_Int_SP("stp_TimeOf", objSql);

            sErrorCode = objCore.sErrorCode.Trim();

            // Always returns 0, even when the call fails; sErrorCode is the only signal of the
            // outcome.
            return 0;
        }


        //Check if employee already scheduled
        public DataTable IsEmployeeAlreadyScheduled(string StartDate, string EndDate, int EmpID)
        {
            DataBase objCore = new DataBase();
            SqlCommand objSql = new SqlCommand();

            // The start and end dates arrive as strings bound to Date parameters and are converted
            // only when the helper runs the command, so text that cannot be read as a date fails
            // at that point, not here.
            objSql.Parameters.Add(new SqlParameter("@DateStart", SqlDbType.Date, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, StartDate));
            objSql.Parameters.Add(new SqlParameter("@DateEnd", SqlDbType.Date, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, EndDate));
            // Here the employee ID is an Int parameter, whereas FillGridByEmpID sends it as
            // VarChar.
            objSql.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, EmpID));
            objSql.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 6));
            DataTable dt;

            dt = objCore.Get_DT_SP("stp_TimeOf", objSql);

            sErrorCode = objCore.sErrorCode.Trim();

            return dt;
        }

       

        //Grid Delete
        public void GridDelete(int timeOffID)
        {
            DataBase objCore = new DataBase();
            SqlCommand objSql = new SqlCommand();

            // @TimeOffID is the only value sent with condition 7; the method returns nothing, so a
            // failure shows up only in sErrorCode.
            objSql.Parameters.Add(new SqlParameter("@TimeOffID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, timeOffID));
            objSql.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 7));

            objCore.Exec_Int_SP("stp_TimeOf", objSql);

            sErrorCode = objCore.sErrorCode.Trim();
        }

        #endregion
    }
}

/*
 * Lists, adds and edits employee time-clock entries through stp_editTimeClock. FillGridDDL sends
 * @Condition 3 alone, and FillGrid sends 2 with an employee id and a date. Save_Insert sends 0 and
 * Save_Update sends 1, both with the same seven fields, and Save_Update also sends the entry's id
 * as @TimeClockTrx. Dates, times and the total arrive as strings and are added unconverted, so
 * their format rests with the caller. Each method records the helper's trimmed error code in
 * sErrorCode.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using calraVan;

namespace dalraNia
{
    public class clsTimeClock
    {
        private string strErrorCode;
        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }

        public DataTable FillGridDDL()
        {
            DataBase DB = new DataBase();
            SqlCommand Cmd = new SqlCommand();
            Cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, 3));
            DataTable dt = DB.Get_DT_SP("stp_editTimeClock", Cmd);
            strErrorCode = DB.sErrorCode.Trim();
            return dt;
        }
        public DataTable FillGrid(int EmployeeID, string date)
        {
            DataBase DB = new DataBase();
            SqlCommand Cmd = new SqlCommand();
            Cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, 2));
            Cmd.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, EmployeeID));
            // The string becomes the value of a Date parameter, but adding the parameter converts
            // nothing. Text that is not a valid date fails only when the helper runs the command,
            // and the size argument has no effect on a Date.
            Cmd.Parameters.Add(new SqlParameter("@Date", SqlDbType.Date, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, date));
            DataTable dt = DB.Get_DT_SP("stp_editTimeClock", Cmd);
            strErrorCode = DB.sErrorCode.Trim();
            return dt;
        }

        public int Save_Insert(int EmployeeID, string dateStart, string timeStart, string dateEnd, string timeEnd, string totalTime)
        {
            DataBase DB = new DataBase();
            SqlCommand Cmd = new SqlCommand();
            Cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Default, 0));
            Cmd.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Default, EmployeeID));
            // Start and end each travel as a separate date string and time string, both typed
            // DateTime, which makes four values in all.
            Cmd.Parameters.Add(new SqlParameter("@InDate", SqlDbType.DateTime, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Default, dateStart));
            Cmd.Parameters.Add(new SqlParameter("@InTime", SqlDbType.DateTime, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Default, timeStart));
            Cmd.Parameters.Add(new SqlParameter("@OutDate", SqlDbType.DateTime, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Default, dateEnd));
            Cmd.Parameters.Add(new SqlParameter("@OutTime", SqlDbType.DateTime, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Default, timeEnd));
            // totalTime is a string sent as Float, so it must be numeric text such as "7.5".
            // Nothing here checks it against the in and out values.
            Cmd.Parameters.Add(new SqlParameter("@TotalTime", SqlDbType.Float, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Default, totalTime));
            DB.Exec_Int_SP("stp_editTimeClock", Cmd);
            strErrorCode = DB.sErrorCode.Trim();
            // 0 is returned whatever happens; sErrorCode carries the outcome.
            return 0;
        }

        public int Save_Update(int Id, int EmployeeID, string dateStart, string timeStart, string dateEnd, string timeEnd, string totalTime)
        {
            DataBase DB = new DataBase();
            
            SqlCommand Cmd = new SqlCommand();
            // Condition 1 instead of 0 and the extra @TimeClockTrx are the only differences from
            // Save_Insert's parameters.
            Cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Default, 1));
            Cmd.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Default, EmployeeID));
            Cmd.Parameters.Add(new SqlParameter("@InDate", SqlDbType.DateTime, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Default, dateStart));
            Cmd.Parameters.Add(new SqlParameter("@InTime", SqlDbType.DateTime, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Default, timeStart));
            Cmd.Parameters.Add(new SqlParameter("@OutDate", SqlDbType.DateTime, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Default, dateEnd));
            Cmd.Parameters.Add(new SqlParameter("@OutTime", SqlDbType.DateTime, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Default, timeEnd));
            Cmd.Parameters.Add(new SqlParameter("@TotalTime", SqlDbType.Float, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Default, totalTime));
            // The entry's id goes in @TimeClockTrx, the one value that tells this edit apart from
            // a fresh insert of the same fields.
            Cmd.Parameters.Add(new SqlParameter("@TimeClockTrx", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Default, Id));
            DB.Exec_Int_SP("stp_editTimeClock", Cmd);
            strErrorCode = DB.sErrorCode.Trim();
            return 0;
        }
    }
}

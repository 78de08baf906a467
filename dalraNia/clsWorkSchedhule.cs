/*
 * Runs every work-schedule read and write through the stored procedure stp_WorkSchedule, with the
 * @Condition parameter choosing which branch runs. Each method builds a fresh DataBase and
 * SqlCommand, adds its parameters, and runs the procedure through Get_DT_SP for reads or
 * Exec_Int_SP for writes. After each call the method copies the DataBase error code, trimmed, into
 * this object. The only state shared between calls is that error code, so callers should read
 * sErrorCode right after the call they care about.
 */
using System;
using System.Data;
using calraVan;
using System.Data.SqlClient;

namespace dalraNia
{
    public class clsWorkSchedhule
    {
        /// <summary>
        /// Holds the error code from the most recent call only; every method overwrites it.
        /// </summary>
        private string strErrorCode;
        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }

        public DataTable FillCombo()
        {
            DataBase obj_DB = new DataBase();
            SqlCommand obj_Cmd = new SqlCommand();
            // Condition 2 is the only parameter sent, so this branch takes no filter.
            obj_Cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 2));
            DataTable dt = (DataTable)obj_DB.Get_DT_SP("stp_WorkSchedule", obj_Cmd);


            strErrorCode = obj_DB.sErrorCode.Trim();
            return dt;

        }

        public DataTable FillGrid(DateTime dt)
        {
            DataBase obj_DB = new DataBase();
            SqlCommand obj_Cmd = new SqlCommand();
            // Typed as Date, so any time of day in dt is dropped before it reaches the procedure.
            obj_Cmd.Parameters.Add(new SqlParameter("@DateStart", SqlDbType.Date, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, dt));
            obj_Cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 3));
            DataTable dt_Employee = (DataTable)obj_DB.Get_DT_SP("stp_WorkSchedule", obj_Cmd);


            strErrorCode = obj_DB.sErrorCode.Trim();
            return dt_Employee;

        }
        public DataTable FillGridByDate(string Date)
        {
            DataBase obj_DB = new DataBase();
            SqlCommand obj_Cmd = new SqlCommand();
            // The string is sent to a DateTime parameter, so Date must be text the SQL client can
            // convert to a date and time when the command runs.
            obj_Cmd.Parameters.Add(new SqlParameter("@DateStart", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Date));
            obj_Cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 4));
            DataTable dt_Employee = (DataTable)obj_DB.Get_DT_SP("stp_WorkSchedule", obj_Cmd);


            strErrorCode = obj_DB.sErrorCode.Trim();
            return dt_Employee;
        }
        /// <summary>
        /// Condition is passed through unchanged, so the caller chooses which branch of the
        /// procedure runs.
        /// </summary>
        public int Save_Update(string EmployeeID, string DateStart,string ScheduledOn, string ScheduledBy, DateTime TimeIn, DateTime TimeOut, int Condition)
        {
            DataBase obj_DB = new DataBase();
            SqlCommand obj_Cmd = new SqlCommand();
            // An exact empty string sends NULL. Any other text, including blanks, goes to an Int
            // parameter and must convert to a number.
            if (EmployeeID == "")
            {
                obj_Cmd.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, DBNull.Value));
            }
            else
            {

                obj_Cmd.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, EmployeeID));
            }
            // DateStart is sent as text of up to 100 characters, not as a date type.
            obj_Cmd.Parameters.Add(new SqlParameter("@DateStart", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, DateStart));
            obj_Cmd.Parameters.Add(new SqlParameter("@TimeIn", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, TimeIn));

            obj_Cmd.Parameters.Add(new SqlParameter("@TimeOut", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, TimeOut));
            obj_Cmd.Parameters.Add(new SqlParameter("@ScheduledOn", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ScheduledOn));
            obj_Cmd.Parameters.Add(new SqlParameter("@ScheduledBy", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ScheduledBy));
            obj_Cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));
            obj_DB.Exec_Int_SP("stp_WorkSchedule", obj_Cmd);

            strErrorCode = obj_DB.sErrorCode.Trim();
            // Always returns 0. Success or failure shows only in sErrorCode.
            return 0;
        }
        public int Delete_Log(int EmployeeID, string ScheduledOn)
        {
            DataBase obj_DB = new DataBase();
            SqlCommand obj_Cmd = new SqlCommand();

            obj_Cmd.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, EmployeeID));
            // Typed as Date, so ScheduledOn must be text that converts to a date, and any time
            // part is dropped.
            obj_Cmd.Parameters.Add(new SqlParameter("@ScheduledOn", SqlDbType.Date, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ScheduledOn));
            obj_Cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 5));
            obj_DB.Exec_Int_SP("stp_WorkSchedule", obj_Cmd);

            strErrorCode = obj_DB.sErrorCode.Trim();
            return 0;
        }


    }
}

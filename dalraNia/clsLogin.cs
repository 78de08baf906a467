/*
 * Runs connection checks and calls to the stp_Login stored procedure. The two connection checks go
 * straight to the DataBase helper; the other methods build a SqlCommand with an @Condition value
 * (0, 1, 2 and 5 are fixed, Save_Update takes it from the caller) and pass it with the procedure
 * name to the helper. Most methods copy the helper's trimmed error text into strErrorCode, but
 * IsConnected never touches it and Get_UserLogin only sets it to "Error" when no rows come back,
 * so after those two sErrorCode can still hold text from an earlier call.
 */
using calraVan;
using System;
using System.Data;
using System.Data.SqlClient;

namespace dalraNia
{
    public class clsLogin
    {
        private string strErrorCode;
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
        /// Converts the helper's result with Convert.ToBoolean and leaves strErrorCode unchanged,
        /// unlike IsConnectedByConnectionString.
        /// </summary>
        public bool IsConnected(string __StringCon)
        {
            DataBase _DB = new DataBase();
          
            return Convert.ToBoolean(_DB.IsServerConnected(__StringCon));
        }
        public bool IsConnectedByConnectionString(String str)
        {
            DataBase _DB = new DataBase();
            bool bisConnected;

            bisConnected = _DB.IsServerConnectedByConnectionString(str);
            strErrorCode = _DB.sErrorCode.Trim();
            return Convert.ToBoolean(bisConnected);
        }
        // login form 
        public DataSet Get_User()
        {
            DataBase _DB = new DataBase();
            SqlCommand my_command = new SqlCommand();
            my_command.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 0));
            DataSet DT;
            DT = _DB.Get_DS_SP("stp_Login", my_command);
            strErrorCode = _DB.sErrorCode.Trim();
            return DT;
        }
        /// <summary>
        /// Returns 1 when the first table of the result has at least one row and -1 otherwise. A
        /// null result returns -1 without touching strErrorCode, while an empty table sets it to
        /// "Error"; the helper's own error text is never copied here.
        /// </summary>
        public int Get_UserLogin(String EmployeeName, String EmployeePassword)
        {
            DataBase _DB = new DataBase();
            SqlCommand my_command = new SqlCommand();
            DataSet DT;
            my_command.Parameters.Add(new SqlParameter("@sName", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, EmployeeName));
            my_command.Parameters.Add(new SqlParameter("@sEmployeePassword", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, EmployeePassword));
            my_command.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 1));
            DT = _DB.Get_DS_SP("stp_Login", my_command);
            if (DT != null)
            {
                if (DT.Tables[0].Rows.Count > 0)
                {
                    return 1;
                }
                else
                {
                    strErrorCode = "Error";
                    return -1;
                }
            }
            else
            {
                return -1;
            }
        }

        public DataTable GetData(int EmpID, string Date)
        {
            DataBase _DB = new DataBase();
            SqlCommand my_command = new SqlCommand();

            my_command.Parameters.Add(new SqlParameter("@EmpID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, EmpID));
            // The date arrives as a string and is sent as SqlDbType.Date, leaving SqlClient to
            // convert it when the command runs.
            my_command.Parameters.Add(new SqlParameter("@InDate", SqlDbType.Date, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Date));
            my_command.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 2));
            DataTable DT;
            DT = _DB.Get_DT_SP("stp_Login", my_command);
            strErrorCode = _DB.sErrorCode.Trim();
            return DT;
        }
        public int Save_Update(string TimeClockTrx,string EmpID, string OutDate,string OutTime,string TotalTime,int Condition)
        {
            DataBase _DB = new DataBase();
            SqlCommand my_command = new SqlCommand();


            // An empty TimeClockTrx is sent as DBNull.Value, meaning SQL NULL; any other text is
            // left for SqlClient to convert to Int, so "42" goes as 42.
            if (TimeClockTrx == "")
            {
                my_command.Parameters.Add(new SqlParameter("@TimeClockTrx", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, DBNull.Value));
            }
            else
            {
                my_command.Parameters.Add(new SqlParameter("@TimeClockTrx", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, TimeClockTrx));
            }

            my_command.Parameters.Add(new SqlParameter("@EmpID", SqlDbType.Int, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, EmpID));
            my_command.Parameters.Add(new SqlParameter("@InDate", SqlDbType.DateTime, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default,OutDate));
            my_command.Parameters.Add(new SqlParameter("@InTime", SqlDbType.DateTime, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default,OutTime));
            my_command.Parameters.Add(new SqlParameter("@TotalTime", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default,TotalTime));
            my_command.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default,Condition));
            _DB.Exec_Int_SP("stp_Login", my_command);
            strErrorCode = _DB.sErrorCode.Trim();
            // Returns 0 in every case; errors show only through sErrorCode.
            return 0;
        }

        public DataTable GetSecurityLevel(int EmpID)
        {
            DataBase _DB = new DataBase();
            SqlCommand my_command = new SqlCommand();

            my_command.Parameters.Add(new SqlParameter("@EmpID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, EmpID));
            my_command.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 5));
            DataTable DT;
            DT = _DB.Get_DT_SP("stp_Login", my_command);
            strErrorCode = _DB.sErrorCode.Trim();
            return DT;
        }
    }
}

/*
 * Queries the stored procedure stp_Search and picks the branch with @Condition. Get_List and
 * Search_Active pass the caller's code, GetTime sends 7 and GetDataSetForMenu sends 8. The last
 * two also send today's date, and GetDataSetForMenu returns a whole DataSet through Get_DS_SP
 * instead of a single table. Each call replaces sErrorCode.
 */
using System;
using System.Data;
using calraVan;
using System.Data.SqlClient;

namespace dalraNia
{
    public class clsSearch
    {
        string strErrorCode;
        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }

        /// <summary>
        /// ServerID, Inactive and Condition are plain ints passed straight through with no
        /// defaulting, so a 0 is sent as 0.
        /// </summary>
        public DataTable Get_List(int ServerID, int Inactive, int Condition)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@ServerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ServerID));
            cmd.Parameters.Add(new SqlParameter("@Inactive", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Inactive));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataTable dt_P = db.Get_DT_SP("stp_Search", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return dt_P;
        }

        public DataTable Search_Active(int condition)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, condition));
            DataTable dt_P = db.Get_DT_SP("stp_Search", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return dt_P;
        }

        public DataTable GetTime(int EmployeeID)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, EmployeeID));
            // The date is DateTime.Today, which has no time part. It is formatted with the current
            // culture's short date pattern and passed as text for a Date parameter.
            cmd.Parameters.Add(new SqlParameter("@Date", SqlDbType.Date, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, DateTime.Today.ToShortDateString()));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 7));
            DataTable dt_P = db.Get_DT_SP("stp_Search", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return dt_P;
        }

        public DataSet GetDataSetForMenu(int ServerID, int Inactive, int EmployeeID)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, EmployeeID));
            cmd.Parameters.Add(new SqlParameter("@ServerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ServerID));
            cmd.Parameters.Add(new SqlParameter("@Date", SqlDbType.Date, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, DateTime.Today.ToShortDateString()));
            cmd.Parameters.Add(new SqlParameter("@Inactive", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Inactive));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 8));
            DataSet dt_P = db.Get_DS_SP("stp_Search", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return dt_P;
        }

    }
}

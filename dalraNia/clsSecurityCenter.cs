/*
 * Sends employee and security-level values to the stored procedure stp_SecurityCenter and picks
 * the branch with @Condition. Save_Update passes the caller's code, and the three reads send 2, 3
 * and 4. Each method opens its own DataBase and SqlCommand and leaves the trimmed error code in
 * sErrorCode, replacing any earlier one.
 */
using System;
using System.Data;
using calraVan;
using System.Data.SqlClient;

namespace dalraNia
{
    public class clsSecurityCenter
    {
        string strErrorCode;
        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }

        /// <summary>
        /// Condition is the last argument here, unlike the Save_Update methods in the other
        /// classes. The method returns 0 whatever Exec_Int_SP yields.
        /// </summary>
        public int Save_Update(int EmployeeID, int SecurityLevel, int Condition)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, EmployeeID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));
            cmd.Parameters.Add(new SqlParameter("@SecurityLevel", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, SecurityLevel));
            int i = db.Exec_Int_SP("stp_SecurityCenter", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return 0;
        }

        public DataTable FillEmployeeDDL()
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 2));          
            DataTable dt_P = db.Get_DT_SP("stp_SecurityCenter", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return dt_P;
        }

        public DataTable FillSecurityLevelDDL()
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 3));
            DataTable dt_P = db.Get_DT_SP("stp_SecurityCenter", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return dt_P;
        }

        public DataTable GetSecurityLevel(int EmployeeID)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, EmployeeID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 4));
            DataTable  dt_P = db.Get_DT_SP("stp_SecurityCenter", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return dt_P;
        }
    }
}

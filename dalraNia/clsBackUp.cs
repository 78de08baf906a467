/*
 * Runs the stored procedure stp_BackUp with a backup path, a database name and a condition code
 * through the DataBase helper's Ex method, then copies the helper's trimmed error code into
 * sErrorCode.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using calraVan;

namespace dalraNia
{
    public class clsBackUp
    {
        private string strErrorCode;
        public string sErrorCode { get { return strErrorCode; } set { strErrorCode = value; } }
        /// <summary>
        /// Always returns 0; whether the call worked is shown only by sErrorCode.
        /// </summary>
        public int Save_Update(string Path, string DBName, int Condition)
        {
            DataBase dbo = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@BackUpPath", SqlDbType.NVarChar, 300, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Path));
            cmd.Parameters.Add(new SqlParameter("@dataBaseName", SqlDbType.NVarChar, 300, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, DBName));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));
            dbo.Ex("stp_BackUp", cmd);
            strErrorCode = dbo.sErrorCode.Trim();
            return 0;
        }
    }
}

/*
 * Checks whether a security ID holds a given security level by calling stp_SecurityAccess with
 * @Condition fixed at 1. GetData returns the raw rows, and IsEmployeeHaveAccess turns them into a
 * yes/no answer. Both are static, so the trimmed DataBase error code sits in one static field
 * shared by all callers.
 */
using System;
using System.Data;

namespace dalraNia
{
    public class clsSecurityAccess
    {
        /// <summary>
        /// Static and shared, so concurrent or back-to-back calls overwrite one another's error
        /// code.
        /// </summary>
        private static string strErrorCode;
        private static string sErrorCode
        {

            get { return strErrorCode; }
            set { strErrorCode = value; }
        }
        public static DataTable GetData(Int32 SecurityID, Int32 SecurityLevelID)
        {
            calraVan.DataBase dbconnection = new calraVan.DataBase();
            DataTable dtData;
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@SecurityID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, SecurityID));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@SecurityLevelID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, SecurityLevelID));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, 1));
            dtData = dbconnection.Get_DT_SP("stp_SecurityAccess", cmd);
            strErrorCode = dbconnection.sErrorCode.Trim();

            return dtData;
        }


        /// <summary>
        /// Grants access when GetData returns at least one row. For example, 1 matching row gives
        /// true and 0 rows gives false. The DataTable created first is replaced right away by
        /// GetData's result.
        /// </summary>
        public static Boolean IsEmployeeHaveAccess(Int32 SecurityID, Int32 SecurityLevelID)
        {
            DataTable dtData = new DataTable();
            dtData = clsSecurityAccess.GetData( SecurityID,  SecurityLevelID);
            if (dtData.Rows.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


    }
}

/*
 * Calls the stp_Level stored procedure for two operations: FillGrid sends @Condition 2 and returns
 * the helper's table, and Save_Update sends @Condition 1 with a level id and name. Both store the
 * helper's trimmed error text in strErrorCode for the caller to check afterwards.
 */
using calraVan;
using System;
using System.Data;
using System.Data.SqlClient;

namespace dalraNia
{
    public class clsLevels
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
        public DataTable FillGrid()
        {
            DataBase _DB = new DataBase();
            SqlCommand my_command = new SqlCommand();
            my_command.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 2));
            DataTable DT;
            DT = _DB.Get_DT_SP("stp_Level", my_command);
            strErrorCode = _DB.sErrorCode.Trim();
            return DT;
        }
        /// <summary>
        /// Always returns 0, so check sErrorCode for failure; LevelName is NVarChar of size 20, so
        /// a longer name is cut to 20 characters when sent.
        /// </summary>
        public int Save_Update(int LevelID, string LevelName)
        {
            DataBase _DB = new DataBase();
            SqlCommand my_command = new SqlCommand();
            my_command.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 1));
            my_command.Parameters.Add(new SqlParameter("@LevelID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, LevelID));
            my_command.Parameters.Add(new SqlParameter("@LevelName", SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, LevelName));
            _DB.Exec_Int_SP("stp_Level", my_command);
            strErrorCode = _DB.sErrorCode.Trim();
            return 0;
        }
    }
}

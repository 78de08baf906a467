/*
 * Reads and saves SMS account settings through one stored procedure, sp_SMSConfiguration, with
 * @Condition choosing the branch: 1 for the read in GetRecord and 0 for the save in SaveOrUpdate.
 * Each method builds a fresh DataBase helper and a parameter-only SqlCommand and hands both to the
 * helper. It then copies the helper's trimmed error code into srErrorCode, which is the only
 * outcome either method reports.
 */
using System;
using calraVan;
using System.Data;
using System.Data.SqlClient;

namespace dalraNia
{
    public class clsSMSConfiguration
    {
        private string StrErrorCode;
        public string srErrorCode
        {
            get { return StrErrorCode; }
            set { StrErrorCode = value; }
        }

        public DataTable GetRecord()
        {
            DataBase DB = new DataBase();
            SqlCommand Cmd = new SqlCommand();
            // Only the last argument, the value 1, matters here; the source-column and
            // DataRowVersion arguments are used only when a DataAdapter maps parameters to row
            // columns.
            Cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Default, 1));

            DataTable dt = DB.Get_DT_SP("sp_SMSConfiguration", Cmd);
            StrErrorCode = DB.sErrorCode.Trim();
            return dt;
        }

        public int SaveOrUpdate(string AccountSId, string AuthToken, string twilioPH, int CreatedBY, DateTime CreateDate)
        {
            DataBase DB = new DataBase();
            SqlCommand Cmd = new SqlCommand();
            Cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, 0));
            // VarChar size 500 caps each text value, so a 600-character string is sent as its
            // first 500 characters.
            Cmd.Parameters.Add(new SqlParameter("@AccountSID", SqlDbType.VarChar, 500, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Default, AccountSId));
            Cmd.Parameters.Add(new SqlParameter("@AuthToken", SqlDbType.VarChar, 500, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Default, AuthToken));
            Cmd.Parameters.Add(new SqlParameter("@TwilioPH", SqlDbType.VarChar, 500, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Default, twilioPH));
            Cmd.Parameters.Add(new SqlParameter("@CreateDate", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Default, CreateDate));
            Cmd.Parameters.Add(new SqlParameter("@CreatedBY", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Default, CreatedBY));

            DB.Exec_Int_SP("sp_SMSConfiguration", Cmd);
            StrErrorCode = DB.sErrorCode.Trim();
            // The helper's result is discarded, so 0 comes back whether or not the save worked.
            return 0;
        }
    }
}

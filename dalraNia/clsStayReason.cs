/*
 * Reads and writes pet stay reasons through stp_PetStayReason. FillGrid fixes @Condition at 1 and
 * returns the rows. Save_Update and UpdateStayReason take the condition from the caller, so the
 * caller decides which branch of the procedure runs. Every method records the helper's trimmed
 * error code in sErrorCode, and both writers return 0 regardless of outcome.
 */
using System;
using calraVan;
using System.Data;
using System.Data.SqlClient;

namespace dalraNia
{
    public class clsStayReason
    {
        private string strErrorCode;
        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }
        public DataTable FillGrid()
        {
            DataBase DB = new DataBase();
            SqlCommand Cmd = new SqlCommand();
            Cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, 1));
            DataTable dt = DB.Get_DT_SP("stp_PetStayReason", Cmd);
            strErrorCode = DB.sErrorCode.Trim();
            return dt;
        }
        public int Save_Update(string StayReason, int Condition)
        {
            DataBase DB = new DataBase();
            SqlCommand Cmd = new SqlCommand();
            // VarChar 100 caps the reason, so a 120-character string is sent as its first 100
            // characters.
            Cmd.Parameters.Add(new SqlParameter("@StayReason", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Default, StayReason));
            Cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Default, Condition));
            DB.Exec_Int_SP("stp_PetStayReason", Cmd);
            strErrorCode = DB.sErrorCode.Trim();
            return 0;
        }
        public int UpdateStayReason(string oldStayReason, string newStayReason, int Condition)
        {
            DataBase DB = new DataBase();
            SqlCommand Cmd = new SqlCommand();
            // The edit sends the current text in @oldStayReason next to the replacement, so the
            // entry is named by its old text rather than by an id; both values are capped at 100
            // characters.
            Cmd.Parameters.Add(new SqlParameter("@oldStayReason", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Default, oldStayReason));
            Cmd.Parameters.Add(new SqlParameter("@newStayReason", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Default, newStayReason));
            Cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Default, Condition));
            DB.Exec_Int_SP("stp_PetStayReason", Cmd);
            strErrorCode = DB.sErrorCode.Trim();
            return 0;
        }
    }
}

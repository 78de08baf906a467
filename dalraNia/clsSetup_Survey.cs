/*
 * Lists, adds and edits survey source entries through stp_Survey, with @Condition 0 to list, 1 to
 * insert and 2 to update. FillGrid goes through the DataBase helper and records its trimmed error
 * code. insertGrid and UpdateGrid instead open the helper's SConnection themselves, bind a
 * StoredProcedure command to it, run ExecuteNonQuery and close the connection. Because of that,
 * these two methods leave sErrorCode holding whatever an earlier call put there.
 */
using System;
using calraVan;
using System.Data;
using System.Data.SqlClient;

namespace dalraNia
{
    public class clsSetup_Survey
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
            Cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, 0));
            DataTable dt = DB.Get_DT_SP("stp_Survey", Cmd);
            strErrorCode = DB.sErrorCode.Trim();
            return dt;
        }
        public void insertGrid(string SDesc)
        {
            DataBase DB = new DataBase();
            // The connection must be open before ExecuteNonQuery runs, and each call opens and
            // closes it once.
            DB.SConnection.Open();
            SqlCommand Cmd = new SqlCommand("[stp_Survey]", DB.SConnection);
            Cmd.CommandType = CommandType.StoredProcedure;
            
            Cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, 1));
            // NVarChar 250 caps the description, so a 300-character text is sent as its first 250
            // characters.
            Cmd.Parameters.Add(new SqlParameter("@SourceDesc", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Default, SDesc));
            Cmd.ExecuteNonQuery();
            DB.SConnection.Close();
        }
        public void UpdateGrid(string desc, string inactive, int id)
        {
            bool inActive;
            DataBase DB = new DataBase();
            DB.SConnection.Open();
            SqlCommand Cmd = new SqlCommand("[stp_Survey]", DB.SConnection);
            Cmd.CommandType = CommandType.StoredProcedure;

            Cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, 2));

            // Only "y" or "Y" gives true; "n", "yes", an empty string or null all give false,
            // which marks the entry active.
            if (inactive == "y" || inactive == "Y")
            {
                inActive = true;
            }
            else {
                inActive = false;
            }
            Cmd.Parameters.Add(new SqlParameter("@SourceDesc", SqlDbType.NChar, 100, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Default, desc));
            Cmd.Parameters.Add(new SqlParameter("@Inactive", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, inActive));
            // The id is the only identifier sent with the new description and flag, and nothing is
            // returned to show whether a row matched it.
            Cmd.Parameters.Add(new SqlParameter("@SourceID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, id));
            Cmd.ExecuteNonQuery();
            DB.SConnection.Close();
        }

    }
}

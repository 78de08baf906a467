using System;
using System.Data;
using System.Data.SqlClient;
using calraVan;

namespace dalraNia
{
    public class clsBasicS_TrainingGroups
    {
        /// <summary>
        /// Only the three methods that return a DataTable assign this. After any insert or update
        /// it still holds the trimmed code from the last read, or whatever a caller set through the
        /// property.
        /// </summary>
        private string strErrorCode;

        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }

        public DataTable FillGroupGrid()
        {
            DataBase objDB = new DataBase();
            SqlCommand cmd = new SqlCommand();
            // Only the last constructor argument, the value 0, matters to the procedure. The
            // command has no text or connection here, because Get_DT_SP receives the procedure
            // name separately.
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 0));
            DataTable dt = objDB.Get_DT_SP("stp_BasicS_TrainingGroup", cmd);
            // The code is copied after the read so that callers can check sErrorCode once the grid
            // data comes back.
            strErrorCode = objDB.sErrorCode.Trim();
            return dt;
        }

        /// <summary>
        /// Runs on its own open connection instead of going through Exec_Int_SP, so sErrorCode is
        /// not updated. A SqlException from ExecuteNonQuery propagates to the caller.
        /// </summary>
        public void insertTrainingGroup(int rank, string name, string price, string limit)
        {
            DataBase objDB = new DataBase();
            // The connection is opened before the command is built and closed in the finally
            // below, so it never stays open after this method returns.
            objDB.SConnection.Open();
            // The bracketed name is the same procedure the other methods call without brackets.
            // Rank is an int sent as TinyInt, so a value outside 0–255 fails when the command
            // executes. Likewise, limit "40000" is beyond the SmallInt range and fails there too.
            SqlCommand cmd = new SqlCommand("[stp_BasicS_TrainingGroup]", objDB.SConnection)
            {
                CommandType = CommandType.StoredProcedure,
                Parameters = {
                new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 1),
                new SqlParameter("@Rank", SqlDbType.TinyInt, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, rank),
                new SqlParameter("@Name", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, name),
                new SqlParameter("@Rate", SqlDbType.Float, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, price),
                new SqlParameter("@Limit", SqlDbType.SmallInt, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, limit)
                }

            };
            try
            {
                // The non-query result, the number of rows affected, is discarded, so the caller
                // cannot tell whether a row was inserted.
                cmd.ExecuteNonQuery();
            }
            finally
            {
                // This Close runs whether or not ExecuteNonQuery throws.
                objDB.SConnection.Close();
            }
        }

        /// <summary>
        /// Rank, rate and limit are taken as strings here and converted when the command runs.
        /// sErrorCode is not set after this call, so it keeps its previous value.
        /// </summary>
        public void UpdateTrainingGroup(string rank, string name, string rate, string limit, string instruction, int id)
        {
            // Unlike insertTrainingGroup, this sends @Instructions and identifies the row by
            // @GroupID. It uses @Condition 2, which is added last here while other methods add it
            // first.
            DataBase objDB = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@Rank", SqlDbType.TinyInt, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, rank));
            cmd.Parameters.Add(new SqlParameter("@Name", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, name));
            cmd.Parameters.Add(new SqlParameter("@Rate", SqlDbType.Float, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, rate));
            cmd.Parameters.Add(new SqlParameter("@Limit", SqlDbType.SmallInt, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, limit));
            cmd.Parameters.Add(new SqlParameter("@Instructions", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, instruction));
            cmd.Parameters.Add(new SqlParameter("@GroupID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, id));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 2));
            // The int returned by Exec_Int_SP is ignored, and objDB.sErrorCode is not copied.
            objDB.Exec_Int_SP("stp_BasicS_TrainingGroup", cmd);
            

        }

        public DataTable FillOptionGrid(int groupId)
        {
            DataBase objDB = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@GroupID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, groupId));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 3));
            DataTable dt = objDB.Get_DT_SP("stp_BasicS_TrainingGroup", cmd);
            strErrorCode = objDB.sErrorCode.Trim();
            return dt;
        }

        public void insertTraininOption(string optionName, int groupId)
        {
            DataBase objDB = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@Name", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, optionName));
            cmd.Parameters.Add(new SqlParameter("@GroupID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, groupId));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 4));
            // As with the other writes, the result and error code from Exec_Int_SP are dropped.
            objDB.Exec_Int_SP("stp_BasicS_TrainingGroup", cmd);
        }

        public void UpdateTrainingOption(string name, string desc, string price, int id)
        {
            DataBase objDB = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@Name", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, name));
            cmd.Parameters.Add(new SqlParameter("@Description", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, desc));
            // Price is a string sent as Float, so for example "12.5" becomes 12.5 at execution,
            // while a non-numeric string fails only when Exec_Int_SP runs the command.
            cmd.Parameters.Add(new SqlParameter("@Rate", SqlDbType.Float, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, price));
            cmd.Parameters.Add(new SqlParameter("@TrainFieldID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, id));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 5));
            objDB.Exec_Int_SP("stp_BasicS_TrainingGroup", cmd);

        }

        public DataTable SearchFillGrid(string name)
        {
            DataBase objDB = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 6));
            cmd.Parameters.Add(new SqlParameter("@Name", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, name));
            DataTable dt = objDB.Get_DT_SP("[stp_BasicS_TrainingGroup]", cmd);
            // As in FillGroupGrid, the trimmed error code is stored so the caller can inspect it
            // after the search.
            strErrorCode = objDB.sErrorCode.Trim();
            return dt;
        }



    }
}

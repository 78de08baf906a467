/*
 * Wraps survey calls that go through stp_Survey via the DataBase helper, each choosing a branch
 * with @Condition. FillCmboSurvey uses 0, FillVetReferal uses 4 and Get_DataSets_Survey uses 6,
 * while InsertSuvey and GetSurveyID pass a caller-chosen value. The three DataSet methods use
 * Get_DS_SP, and GetSurveyID returns a single DataTable. Every method copies the helper's trimmed
 * error code into sErrorCode afterward, and that code is the only result InsertSuvey gives.
 */
using System;
using calraVan;
using System.Data;
using System.Data.SqlClient;

namespace dalraNia
{
    public class clsSurvey
    {
        private string strErrorCode;
        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }

        public void InsertSuvey(int SourceID, int EmployeeID, int cID, int condiotion)
        {
            DataBase DB = new DataBase();
            SqlCommand Cmd = new SqlCommand();
            // Size 8 does not widen these Int parameters: int is fixed-length, so the size has no
            // effect on the value sent.
            Cmd.Parameters.Add(new SqlParameter("@SourceID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, SourceID));
            Cmd.Parameters.Add(new SqlParameter("@AddedBy", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, EmployeeID));
            Cmd.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, cID));
            Cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, condiotion));
            // The write runs through Get_DT_SP and the returned table is dropped, so only the
            // error code is kept.
            DB.Get_DT_SP("stp_Survey", Cmd);
            strErrorCode = DB.sErrorCode.Trim();
        }

        public DataSet FillVetReferal()
        {
            DataBase DB = new DataBase();
            SqlCommand Cmd = new SqlCommand();
            Cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, 4));
            DataSet dt = DB.Get_DS_SP("stp_Survey", Cmd);
            strErrorCode = DB.sErrorCode.Trim();
            return dt;
        }
        public DataSet FillCmboSurvey()
        {
            DataBase DB = new DataBase();
            SqlCommand Cmd = new SqlCommand();
            // Condition 0 is also what clsSetup_Survey.FillGrid sends to the same procedure; here
            // the result is read as a DataSet rather than a DataTable.
            Cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, 0));
            DataSet dt = DB.Get_DS_SP("stp_Survey", Cmd);
            strErrorCode = DB.sErrorCode.Trim();
            return dt;
        }
        public DataTable GetSurveyID(int condition)
        {
            DataBase DB = new DataBase();
            SqlCommand Cmd = new SqlCommand();

            // The caller's condition is passed straight through, so any branch of stp_Survey can
            // be reached from here.
            Cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, condition));
            DataTable dt = DB.Get_DT_SP("stp_Survey", Cmd);
            strErrorCode = DB.sErrorCode.Trim();
            return dt;
        }
        public DataSet Get_DataSets_Survey()
        {
            DataBase DB = new DataBase();
            SqlCommand Cmd = new SqlCommand();
            Cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, 6));

            DataSet dt = DB.Get_DS_SP("stp_Survey", Cmd);
            strErrorCode = DB.sErrorCode.Trim();

          return dt;
       }
    }
}

/*
 * Wraps the stored procedure stp_AdvanceVacancyScreen, which every method here calls with an
 * @Condition code that picks what it returns. Each method builds a fresh DataBase and SqlCommand,
 * adds parameters only, and lets Get_DT_SP or Get_DS_SP run the procedure and return a DataTable
 * or DataSet. After every call the helper's error code is trimmed and copied into this object's
 * shared strErrorCode. The fixed methods use codes 0, 1, 2, 3, 5 and 7, and the two-argument
 * TotalBoardPet overload passes any code the caller gives.
 */
using System;
using calraVan;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;


namespace dalraNia
{
    public class clsAdvanceVaccancy
    {
        /// <summary>
        /// Holds only the error code of the most recent call on this instance; each method
        /// overwrites it, so callers read sErrorCode right after the call they care about.
        /// </summary>
        private string strErrorCode;
        public string sErrorCode { get { return strErrorCode; } set { strErrorCode = value; } }
        public DataTable FillCmboRuns()
        {
            DataBase dbo = new DataBase();
            SqlCommand cmd = new SqlCommand();

            // In this SqlParameter constructor the last argument is the value sent, here condition
            // 0; the size, direction, nullable, precision, scale, source column and row version
            // arguments only describe the parameter.
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 0));
            DataTable dt = dbo.Get_DT_SP("stp_AdvanceVacancyScreen", cmd);
            // Read after Get_DT_SP so it reflects this execution.
            strErrorCode = dbo.sErrorCode.Trim();
            return dt;
        }

        public DataTable FillDataGrid()
        {
            DataBase dbo = new DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 1));
            DataTable dt = dbo.Get_DT_SP("stp_AdvanceVacancyScreen", cmd);
            strErrorCode = dbo.sErrorCode.Trim();
            return dt;
        }

        /// <summary>
        /// Returns a DataSet rather than a table, so every result set the procedure yields for
        /// condition 2 is kept.
        /// </summary>
        public DataSet SumLimit()
        {
            DataBase dbo = new DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 2));
            DataSet dt = dbo.Get_DS_SP("stp_AdvanceVacancyScreen", cmd);
            strErrorCode = dbo.sErrorCode.Trim();
            return dt;
        }

        /// <summary>
        /// Sends the run and a date range with condition 3; SqlDbType.Date carries the date part
        /// only, so the time of day on ChkIn and ChkOut is not sent.
        /// </summary>
        public DataTable TotalBoardPet(int runID, DateTime ChkIn, DateTime ChkOut)
        {
            DataBase dbo = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@RunID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, runID));
            cmd.Parameters.Add(new SqlParameter("@chkIn", SqlDbType.Date, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ChkIn));
            cmd.Parameters.Add(new SqlParameter("@chkOut", SqlDbType.Date, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ChkOut));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 3));

            DataTable dt = dbo.Get_DT_SP("stp_AdvanceVacancyScreen", cmd);
            strErrorCode = dbo.sErrorCode.Trim();
            return dt;
        }

        public DataTable TotalBoardPet(int runID, int condition)
        {
            DataBase dbo = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@RunID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, runID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, condition));
            DataTable dt = dbo.Get_DT_SP("stp_AdvanceVacancyScreen", cmd);
            strErrorCode = dbo.sErrorCode.Trim();
            return dt;
        }

        public DataTable GetRunCode()
        {
            DataBase dbo = new DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 5));
            DataTable dt = dbo.Get_DT_SP("stp_AdvanceVacancyScreen", cmd);
            strErrorCode = dbo.sErrorCode.Trim();
            return dt;
        }

        /// <summary>
        /// Condition 7, returned as a DataSet so several result sets can come back together.
        /// </summary>
        public DataSet Get_Dataset_Vacancies()
        {
            DataBase dbo = new DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 7));
            DataSet dt = dbo.Get_DS_SP("stp_AdvanceVacancyScreen", cmd);
            strErrorCode = dbo.sErrorCode.Trim();
            return dt;
        }
    }
}

/*
 * Sends calls to the stored procedure stp_RewardsProgram, plus one lookup through stp_Employee,
 * and names the procedure branch with @Condition. Each method builds a fresh DataBase and
 * SqlCommand. Reads return the DataTable from Get_DT_SP. Writes run Exec_Int_SP and return 0 or
 * nothing, so sErrorCode, which every call overwrites, is the only report of how a call went.
 */
using System;
using System.Data;
using calraVan;
using System.Data.SqlClient;

namespace dalraNia
{
    public class clsRewarsProgram
    {
        string strErrorCode;
        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }

        public DataTable GetRecord(string EmployeeID)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, EmployeeID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 3));
            DataTable dt_P = db.Get_DT_SP("stp_Employee", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return dt_P;
        }

        public DataTable FillGrid()
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();
            // Sends @Condition 1. GridDelete sends 4, and both Save_Update overloads take the code
            // from the caller.
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 1));
            DataTable dt_P = db.Get_DT_SP("stp_RewardsProgram", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return dt_P;
        }

        /// <summary>
        /// Writes the promotion fields under the caller's Condition and returns 0 whatever
        /// Exec_Int_SP yields.
        /// </summary>
        public int Save_Update(int Condition, string PromotionNumber, string PromotionName, string Description, int Points, string Type, bool Active, string Expires, int EmployeeID)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));
            cmd.Parameters.Add(new SqlParameter("@PromotionNumber", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PromotionNumber));
            cmd.Parameters.Add(new SqlParameter("@PromotionName", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PromotionName));
            cmd.Parameters.Add(new SqlParameter("@Description", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Description));
            cmd.Parameters.Add(new SqlParameter("@Points", SqlDbType.Int, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Points));
            // Type arrives as a string but is sent as an Int, so it must hold integer text such as
            // "2"; text that is not a number fails when the command runs.
            cmd.Parameters.Add(new SqlParameter("@Type", SqlDbType.Int, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Type));
            cmd.Parameters.Add(new SqlParameter("@Active", SqlDbType.Bit, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Active));
            // Expires is also a string but is sent as DateTime, so it has to be text that converts
            // to a date.
            cmd.Parameters.Add(new SqlParameter("@Expires", SqlDbType.DateTime, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Expires));
            cmd.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, EmployeeID));
            int i = db.Exec_Int_SP("stp_RewardsProgram", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return 0;
        }

        /// <summary>
        /// The four-argument overload sends the Rewards flag and the two point ratios under the
        /// caller's Condition and, like the first overload, returns 0.
        /// </summary>
        public int Save_Update(int Condition, bool Reward, string RewardsPointsPerDollar, string RewardsPointsPerReferral)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));
            cmd.Parameters.Add(new SqlParameter("@Rewards", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Reward));
            // Both ratios are strings sent as Float, so they must be numeric text such as "1.5",
            // or the command fails when it runs.
            cmd.Parameters.Add(new SqlParameter("@RewardsPointsPerDollar", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, RewardsPointsPerDollar));
            cmd.Parameters.Add(new SqlParameter("@RewardsPointsPerReferral", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, RewardsPointsPerReferral));
            int i = db.Exec_Int_SP("stp_RewardsProgram", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return 0;
        }

        public void GridDelete(int PromotionID)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@PromotionID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PromotionID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 4));
            int i = db.Exec_Int_SP("stp_RewardsProgram", cmd);
            strErrorCode = db.sErrorCode.Trim();
        }
    }
}

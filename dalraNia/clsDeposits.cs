/*
 * Data access for deposits and rewards. Two readers fetch tables from stp_Login and stp_Deposits
 * with @Condition 0, and GetCusotmerRecord reads stp_ClientProfile with a caller-chosen Condition.
 * AddRewards works out a point total from the rewards settings. When that total is nonzero, it
 * passes the total to the private InsertRewardsTrx, which writes it through stp_RewardsProgram.
 * Each database call replaces strErrorCode with the DataBase object's trimmed error code.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using calraVan;

namespace dalraNia
{
    public class clsDeposits
    {
        string strErrorCode;
        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }

        public DataTable Get_User()
        {
            DataBase clsDataBase = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 0));
            DataTable dt = clsDataBase.Get_DT_SP("stp_Login", cmd);
            strErrorCode = clsDataBase.sErrorCode.Trim();
            return dt;
        }
        public DataTable Get_PaymentType()
        {
            DataBase clsDataBase = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 0));
            DataTable dt = clsDataBase.Get_DT_SP("stp_Deposits", cmd);
            strErrorCode = clsDataBase.sErrorCode.Trim();
            return dt;
        }
        /// <summary>
        /// Returns the points awarded, or 0 when Rewards is false. With fromPayment true, points is
        /// treated as an amount to multiply: a rate of 2 and points of 25.5 give 51. Otherwise
        /// points is used unchanged. A total of exactly 0 skips the insert, while a negative total
        /// is still recorded.
        /// </summary>
        public double AddRewards(bool Rewards, double RewardsPointsPerDollar, double points, string PromotionID,
                                 int typ, bool fromPayment, int customer_ID, int employeeID, int par_CustomerID)
        {
            // The timestamp is taken once, before any branching, and is later sent as @Issued.
            DateTime dt = System.DateTime.Now;

            double tot;
            if (Rewards == true)
            {
                if (fromPayment == true)
                {
                    tot = RewardsPointsPerDollar * points;
                }
                else
                {
                    tot = points;
                }
                if (tot != 0)
                {
                    // cID is par_CustomerID when it is positive, otherwise customer_ID.
                    int cID;
                    if (par_CustomerID == 0)
                    {
                        cID = customer_ID;
                    }
                    else if (par_CustomerID > 0)
                    {
                        cID = par_CustomerID;
                    }
                    else
                    {
                        cID = customer_ID;
                    }
                    InsertRewardsTrx(cID, tot, PromotionID, typ, dt, employeeID);
                }

            }
            else
            {
                tot = 0;
            }
            return tot;
        }

        private void InsertRewardsTrx(int cID, double tot, string PromotionID, int typ, DateTime date, int employeeID)
        {
            DataBase clsDataBase = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, cID));
            // tot is a double sent to an Int parameter, so its fractional part does not survive
            // the conversion when the command runs.
            cmd.Parameters.Add(new SqlParameter("@Points", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, tot));
            // PromotionID is declared NVarChar 8, so longer IDs are cut to 8 characters.
            cmd.Parameters.Add(new SqlParameter("@PromotionID", SqlDbType.NVarChar, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PromotionID));
            cmd.Parameters.Add(new SqlParameter("@Type", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, typ));
            cmd.Parameters.Add(new SqlParameter("@Issued", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, date));
            cmd.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, employeeID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 3));

            // Runs through Get_DT_SP with @Condition 3, but the returned table is discarded and
            // only the error code is kept.
            clsDataBase.Get_DT_SP("stp_RewardsProgram", cmd);
            strErrorCode = clsDataBase.sErrorCode.Trim();
        }
        /// <summary>
        /// Passes both the Condition and the CustomerID through unchanged, and returns whatever
        /// table stp_ClientProfile yields.
        /// </summary>
        public DataTable GetCusotmerRecord(int Condition, int CustomerID)
        {
            DataBase clsDataBase = new DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, CustomerID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataTable dt = clsDataBase.Get_DT_SP("stp_ClientProfile", cmd);
            strErrorCode = clsDataBase.sErrorCode.Trim();
            return dt;
        }
    }
}

/*
 * Wraps the stp_PendingDeposits stored procedure for pending-deposit lookups and one update, with
 * the @Condition parameter choosing which branch of the procedure runs. Each method builds a fresh
 * DataBase helper and a SqlCommand used only as a parameter holder, passes both to Get_DT_SP or
 * Exec_Int_SP, then copies the helper's trimmed error code into strErrorCode. That field is the
 * only state shared between calls, so sErrorCode reflects just the most recent call and should be
 * read right after it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using calraVan;

namespace dalraNia
{
    public class clsPendingDeposits
    { 
        #region "Error Code"
        /// <summary>
        /// Overwritten by every data method with the helper's trimmed sErrorCode; a value set by
        /// hand lasts only until the next call.
        /// </summary>
        private string strErrorCode;
        #endregion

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

        private string _fullNAme;

        public string fullNAme
        {
            get
            {
                return _fullNAme;
            }

            set
            {
                _fullNAme = value;
            }
        }
        public DataTable FillGrid(int CustomerID)
        {
            DataBase objDAB = new DataBase();

            // The command is never executed itself; it only carries the parameter list into the
            // DataBase helper.
            SqlCommand prm = new SqlCommand();
            prm.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 0));
            prm.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, CustomerID));
            DataTable dtblPara = objDAB.Get_DT_SP("stp_PendingDeposits", prm);
            strErrorCode = objDAB.sErrorCode.Trim();
            return dtblPara;
        }

        public DataTable TotalAmount()
        {
            DataBase objDAB = new DataBase();

            SqlCommand prm = new SqlCommand();
            prm.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 3));
            DataTable dtblPara = objDAB.Get_DT_SP("stp_PendingDeposits", prm);
            strErrorCode = objDAB.sErrorCode.Trim();
            return dtblPara;
        }

        public DataTable FillGridSearch(string LName, int condition)
        {
            DataBase objDAB = new DataBase();

            SqlCommand prm = new SqlCommand();
            prm.Parameters.Add(new SqlParameter("@Search", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, LName));
            prm.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, condition));
            DataTable dtblPara = objDAB.Get_DT_SP("stp_PendingDeposits", prm);
            strErrorCode = objDAB.sErrorCode.Trim();
            return dtblPara;
        }
        public DataTable FillGridFName(string FName)
        {
            DataBase objDAB = new DataBase();

            SqlCommand prm = new SqlCommand();
            prm.Parameters.Add(new SqlParameter("@FirstName", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, FName));
            prm.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 2));
            DataTable dtblPara = objDAB.Get_DT_SP("stp_PendingDeposits", prm);
            strErrorCode = objDAB.sErrorCode.Trim();
            return dtblPara;
        }

        /// <summary>
        /// Both the branch and the id come from the caller, so this one pair of parameters can
        /// serve several branches of the procedure.
        /// </summary>
        public DataTable GetTrxByCustomerID(int Condition, int CustomerID)
        {
            DataBase objDAB = new DataBase();

            SqlCommand prm = new SqlCommand();
            prm.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, CustomerID));
            prm.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataTable dtblPara = objDAB.Get_DT_SP("stp_PendingDeposits", prm);
            strErrorCode = objDAB.sErrorCode.Trim();
            return dtblPara;
        }

        public DataTable GetTrxByCustomerIDandDate(int Condition, int CustomerID, string Date)
        {
            DataBase objDAB = new DataBase();

            SqlCommand prm = new SqlCommand();
            prm.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, CustomerID));
            // The date arrives as a string but the parameter is typed SqlDbType.Date, so the
            // provider converts it when the command runs; text it cannot read as a date fails
            // there, not here.
            prm.Parameters.Add(new SqlParameter("@Date", SqlDbType.Date, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Date));
            prm.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataTable dtblPara = objDAB.Get_DT_SP("stp_PendingDeposits", prm);
            strErrorCode = objDAB.sErrorCode.Trim();
            return dtblPara;
        }
        public int Update_ResBoarding(int Condition, int FinancialHistoryTrx,int PaymentID,int resID)
        {
            DataBase objDAB = new DataBase();

            SqlCommand prm = new SqlCommand();
            prm.Parameters.Add(new SqlParameter("@DepositFinancialHistoryTrx", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, FinancialHistoryTrx));
            prm.Parameters.Add(new SqlParameter("@PaymentID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PaymentID));
            prm.Parameters.Add(new SqlParameter("@resID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, resID));
            prm.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            // The value Exec_Int_SP returns is discarded.
            objDAB.Exec_Int_SP("stp_PendingDeposits", prm);
            strErrorCode = objDAB.sErrorCode.Trim();
            // Returns 0 whatever happened, so callers learn the outcome only from sErrorCode.
            return 0;
        }
    }
}

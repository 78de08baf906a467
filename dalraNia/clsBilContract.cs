/*
 * Saves and reads contract billing text through stp_KennelInfo. Save_Update sends @Condition 4
 * with the employee ID through DataBase.Exec_Int_SP, and FillBill reads back with @Condition 5
 * through Get_DT_SP. Both copy the trimmed db.sErrorCode into sErrorCode, the only failure signal
 * a caller gets.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using calraVan;


namespace dalraNia
{
  public  class clsBilContract
    {
        #region BLL Section
        string strErrorCode;
        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }

        public int Save_Update(string ContractInfo, int EmpID)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();
            
            cmd.Parameters.Add(new SqlParameter("@EmpID", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, EmpID));
            cmd.Parameters.Add(new SqlParameter("@ContractBill", SqlDbType.VarChar, 500, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "",DataRowVersion.Default,ContractInfo));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, 4));

            db.Exec_Int_SP("stp_KennelInfo", cmd);
            strErrorCode = db.sErrorCode.Trim();
            // The value from Exec_Int_SP is dropped, so 0 comes back whatever happened; callers
            // must check sErrorCode.
            return 0;
        }

        public DataTable FillBill()
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();
            // Only @Condition is sent, so no employee ID narrows the result from this side.
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, 5));
            DataTable dtCheck = db.Get_DT_SP("stp_KennelInfo", cmd);

            strErrorCode = db.sErrorCode.Trim();
            return dtCheck;
        }
        #endregion
    }
}

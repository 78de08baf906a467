/*
 * Fetches a DataTable for one customer from the stored procedure stp_TrxValidator and records the
 * helper's trimmed error code in sErrorCode.
 */
using System;
using calraVan;
using System.Data;
using System.Data.SqlClient;


namespace dalraNia
{
    public class clsTrxValidator
    {

        #region variable
        string strErrorCode;    
        #endregion

        #region property
        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }
        #endregion

        #region methods
        // Get Customer
        public DataTable GetRecord(int CustomerID)
        {
            DataBase objCore = new DataBase();
            SqlCommand objSql = new SqlCommand();
             
            // The int CustomerID is bound as VarChar(100), so its text form is sent together with
            // @Condition 0; for example, 7 goes as '7'.
            objSql.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, CustomerID));
            objSql.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 0));
            DataTable dt;

            dt = objCore.Get_DT_SP("stp_TrxValidator", objSql);

            sErrorCode = objCore.sErrorCode.Trim();

            return dt;
        }

        #endregion
    }
}

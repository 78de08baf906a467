/*
 * Thin wrappers that run a stored procedure whose name the caller passes in, with each method
 * fixing its own @Condition: 2 for GetRecord, 0 for Save_Security and 3 for Save_ServicePackages.
 * Each method builds a new DataBase and SqlCommand per call and then copies the trimmed error code
 * into strErrorCode. The two save methods always return 0.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using calraVan;

namespace dalraNia
{
    public class clsEditServicePackages
    {
        string strErrorCode;
        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }

        public DataTable GetRecord(String Date, int CustomerID, String procName)
        {
            DataBase clsDataBase = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@Date", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Date));
            cmd.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, CustomerID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 2));
            DataTable dt = clsDataBase.Get_DT_SP(procName, cmd);
            strErrorCode = clsDataBase.sErrorCode.Trim();
            return dt;

        }

        /// <summary>
        /// Value is cut to 200 characters and Code to 50 when sent. The Exec_Int_SP result is
        /// dropped, so callers learn of a failure only through sErrorCode.
        /// </summary>
        public int Save_Security(int EmpID, String Value, String Code, String procName)
        {
            DataBase clsDataBase = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@EmpID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, EmpID));
            cmd.Parameters.Add(new SqlParameter("@Value", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Value));
            cmd.Parameters.Add(new SqlParameter("@Code", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Code));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 0));

            clsDataBase.Exec_Int_SP(procName, cmd);
            strErrorCode = clsDataBase.sErrorCode.Trim();

            return 0;
        }

        public int Save_ServicePackages(int Uses, int PackageTrxID, String procName)
        {
            DataBase clsDataBase = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@Uses", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Uses));
            cmd.Parameters.Add(new SqlParameter("@PackageTrxID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PackageTrxID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 3));

            clsDataBase.Exec_Int_SP(procName, cmd);
            strErrorCode = clsDataBase.sErrorCode.Trim();

            return 0;

        }
    }
}

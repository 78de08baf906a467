/*
 * Wraps the stored procedure stp_TraningPakage: three read methods return DataTables and
 * Save_Trianing writes one package. Every method creates its own DataBase helper and a
 * parameter-only SqlCommand, lets the helper run the procedure, and stores the helper's trimmed
 * error code in sErrorCode. The calls differ by the @Condition value sent: 2 for FillGrid, 5 for
 * GetID, 4 for GetCode and 0 for Save_Trianing. Nothing is kept between calls except that error
 * code.
 */
using System;
using calraVan;
using System.Data;
using System.Data.SqlClient;

namespace dalraNia
{
    public class clsTraningPackages
    {

        #region variable
        /// <summary>
        /// Overwritten after every call, so it describes only the most recent one.
        /// </summary>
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
        // FILL Grid
        public DataTable FillGrid()
        {
            DataBase objCore = new DataBase();
            SqlCommand objSql = new SqlCommand();
            
            objSql.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 2)); 
            DataTable dt;

            dt = objCore.Get_DT_SP("stp_TraningPakage", objSql);

            sErrorCode = objCore.sErrorCode.Trim();

            return dt;
        }

        // get id
        public DataTable GetID()
        {
            DataBase objCore = new DataBase();
            SqlCommand objSql = new SqlCommand();

            // Only @Condition 5 is sent, with no key, so the table returned depends entirely on
            // what the procedure produces for that value.
            objSql.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 5));
            DataTable dt;

            dt = objCore.Get_DT_SP("stp_TraningPakage", objSql);

            sErrorCode = objCore.sErrorCode.Trim();

            return dt;
        }

        // get ProductCode 
        public DataTable GetCode(string ProductCode)
        {
            DataBase objCore = new DataBase();
            SqlCommand objSql = new SqlCommand();

            // ProductCode is a string bound to an Int parameter and is converted when the command
            // runs, so '15' is sent as 15 and non-numeric text fails at that point.
            objSql.Parameters.Add(new SqlParameter("@ProductCode", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ProductCode));
            objSql.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 4));
            DataTable dt;

            dt = objCore.Get_DT_SP("stp_TraningPakage", objSql);

            sErrorCode = objCore.sErrorCode.Trim();

            return dt;
        }

       
        // Save Update
        public int Save_Trianing(int PackageID, string Name, decimal Rate, int Uses)
        {
            DataBase objCore = new DataBase();
            SqlCommand objSql = new SqlCommand();

            // PackageID, Name, Rate and Uses are sent with @Condition 0; the method returns 0
            // whatever the outcome, so check sErrorCode.
            objSql.Parameters.Add(new SqlParameter("@PackageID", SqlDbType.Int, 16, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PackageID));
            objSql.Parameters.Add(new SqlParameter("@Name", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Name));
            objSql.Parameters.Add(new SqlParameter("@rate", SqlDbType.Decimal, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Rate));
            objSql.Parameters.Add(new SqlParameter("@Uses", SqlDbType.Int, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Uses));
            objSql.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 0));

            objCore.Exec_Int_SP("stp_TraningPakage", objSql);

            sErrorCode = objCore.sErrorCode.Trim();

            return 0;
        }
        #endregion
    }
}

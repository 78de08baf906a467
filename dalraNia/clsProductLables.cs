/*
 * Wraps the stp_ProductLabel stored procedure for product-label work. Each public method builds a
 * fresh SqlCommand with input parameters and passes it to a new DataBase helper, then returns the
 * resulting DataTable or nothing. The methods differ mainly in which parameters they send and in
 * the @Condition integer. Some methods fix it at 0, 1, 2, 3 or 23, and others take it from the
 * caller. The only state kept between calls is the helper's error code, copied after each call, so
 * callers should read sErrorCode straight after the call whose outcome they need.
 */
using System;
using calraVan;
using System.Data;
using System.Data.SqlClient;

namespace dalraNia
{
    public class clsProductLables
    {
        /// <summary>
        /// Holds the trimmed error code of the most recent call only; every method overwrites it,
        /// so earlier codes are lost.
        /// </summary>
        private string strErrorCode;
        /// <summary>
        /// The setter lets callers overwrite or clear the stored code; nothing in this class reads
        /// the field except the getter.
        /// </summary>
        public string sErrorCode
        {
            set
            {
                strErrorCode = value;
            }
            get
            {
                return strErrorCode;
            }
        }

        public DataTable FillGrid()
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();

            // In this SqlParameter overload the last argument is the value sent; the ones before
            // it are size, direction, nullability, precision, scale, source column and row
            // version.
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 0));

            // Get_DT_SP receives the procedure name and the command carrying the parameters; the
            // error code is then read from that same helper instance.
            DataTable dt = db.Get_DT_SP("stp_ProductLabel", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return dt;

        }

        public DataTable FillCmboVendors()
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 1));

            DataTable dt = db.Get_DT_SP("stp_ProductLabel", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return dt;
        }

        public DataTable SearchFillGridActiveS(string productCode)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@ProductCode", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, productCode));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 2));

            DataTable dt = db.Get_DT_SP("[stp_ProductLabel]", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return dt;


        }

        public void Update_Printed(DateTime dateTime, int employeeID, int productID)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@LabelLastPrinted", SqlDbType.DateTime,100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, dateTime));
            cmd.Parameters.Add(new SqlParameter("@LabelLastPrintedBy", SqlDbType.Int, 4, ParameterDirection.Input, false, 0,0 , "", DataRowVersion.Proposed, employeeID));
            cmd.Parameters.Add(new SqlParameter("@ProductID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, productID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0 , 0, "", DataRowVersion.Proposed, 3));
            
            DataTable dt1 = db.Get_DT_SP("[stp_ProductLabel]", cmd);
            strErrorCode = db.sErrorCode.Trim();
            
        }



        public DataTable LastModified(DateTime dateStart, DateTime dateEnd, int condition)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@StarDate", SqlDbType.DateTime, 150, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, dateStart));
            cmd.Parameters.Add(new SqlParameter("@EndDate", SqlDbType.DateTime, 150, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, dateEnd));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, condition));
            
            DataTable dt = db.Get_DT_SP("[stp_ProductLabel]", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return dt;
        }

        public DataTable DisplayOption(int condition)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, condition));

            DataTable dt = db.Get_DT_SP("[stp_ProductLabel]", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return dt;
        }

        public DataTable DisplayOptionByVendors(int vendorID, DateTime dateStart, DateTime dateEnd, int condition)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@StarDate", SqlDbType.DateTime, 150, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, dateStart));
            cmd.Parameters.Add(new SqlParameter("@EndDate", SqlDbType.DateTime, 150, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, dateEnd));
            cmd.Parameters.Add(new SqlParameter("@VendorID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, vendorID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, condition));

            DataTable dt = db.Get_DT_SP("[stp_ProductLabel]", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return dt;

        }

        public void GridDelete(int ProductID)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@ProductID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ProductID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 23));
            db.Exec_Int_SP("stp_ProductLabel", cmd);
            strErrorCode = db.sErrorCode.Trim();
        }
    }
}

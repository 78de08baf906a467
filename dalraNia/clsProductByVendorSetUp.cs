/*
 * Manages vendor-to-product link records through the stp_ProductByVendorSetUp stored procedure.
 * Every method builds a new DataBase helper and SqlCommand, adds its parameters with a @Condition
 * that is either caller-supplied or fixed (4, 5 or 6), runs the procedure and copies the helper's
 * trimmed sErrorCode into the shared strErrorCode field. Reads return the DataTable from
 * Get_DT_SP. Save_Update and Security_Log return a constant 0, so failures are visible only
 * through sErrorCode.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using calraVan;

namespace dalraNia
{
    public class clsProductByVendorSetUp
    {
        /// <summary>
        /// Holds only the latest call's error text, because each method replaces it.
        /// </summary>
        private string strErrorCode;

        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }

        /// <summary>
        /// Returns rows for the given Condition, with Search as an optional filter value.
        /// </summary>
        public DataTable FillGrid(int Condition, string Search)
        {
            DataBase Conn = new DataBase();
            SqlCommand Cmd = new SqlCommand();

            Cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0,
                0, string.Empty, DataRowVersion.Proposed, Condition));
            // A null Search is replaced with DBNull, so the procedure receives an explicit SQL
            // NULL. A SqlParameter whose Value is null is instead not sent as a value at all.
            Cmd.Parameters.Add(new SqlParameter("@Search", SqlDbType.NVarChar, 50, ParameterDirection.Input, false,
                0, 0, string.Empty, DataRowVersion.Proposed, Search == null ? Convert.DBNull : (object)Search));

            DataTable dt;
            dt = Conn.Get_DT_SP("stp_ProductByVendorSetUp", Cmd);
            strErrorCode = Conn.sErrorCode.Trim();
            return dt;
        }
        public DataTable GetrecordById(int Condition, int Id)
        {
            DataBase Conn = new DataBase();
            SqlCommand Cmd = new SqlCommand();

            Cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0,
                0, string.Empty, DataRowVersion.Proposed, Condition));
            Cmd.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0,
                string.Empty, DataRowVersion.Proposed, Id));

            DataTable dt;
            dt = Conn.Get_DT_SP("stp_ProductByVendorSetUp", Cmd);
            strErrorCode = Conn.sErrorCode.Trim();
            return dt;
        }
        /// <summary>
        /// Sends ids, names, reorder number and price to the procedure and returns 0 regardless of
        /// outcome.
        /// </summary>
        public int Save_Update(int Condition, int VendorID, int ProductID, string VendorName, string ProductName, string ReorderNumber
            , string Price)
        {

            DataBase Conn = new DataBase();
            SqlCommand Cmd = new SqlCommand();

            Cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0,
                 string.Empty, DataRowVersion.Default, Condition));
            Cmd.Parameters.Add(new SqlParameter("@VendorID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0,
                 string.Empty, DataRowVersion.Default, VendorID));
            Cmd.Parameters.Add(new SqlParameter("@ProductID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0,
                 string.Empty, DataRowVersion.Default, ProductID));
            // VarChar with size 50 truncates longer values, so a 60-character name is stored as
            // its first 50 characters. The same limit applies to ProductName and ReorderNumber.
            Cmd.Parameters.Add(new SqlParameter("@VendorName", SqlDbType.VarChar, 50, ParameterDirection.Input, false, 0, 0,
               string.Empty, DataRowVersion.Default, VendorName));
            Cmd.Parameters.Add(new SqlParameter("@ProductName", SqlDbType.VarChar, 50, ParameterDirection.Input, false, 0,
                0, string.Empty, DataRowVersion.Default, ProductName));
            Cmd.Parameters.Add(new SqlParameter("@ReorderNumber", SqlDbType.VarChar, 50, ParameterDirection.Input, false,
                0, 0, string.Empty, DataRowVersion.Default, ReorderNumber));
            // Price is a string bound to a Float. It is parsed when the command executes, so
            // "12.50" becomes 12.5 and a non-numeric string throws at that point.
            Cmd.Parameters.Add(new SqlParameter("@Price", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0,
                 string.Empty, DataRowVersion.Default, Price));
            Conn.Exec_Int_SP("stp_ProductByVendorSetUp", Cmd);
            strErrorCode = Conn.sErrorCode.Trim();

            return 0;
        }
        public DataTable FillGridByProductD(int ProductID)
        {
            DataBase Conn = new DataBase();
            SqlCommand Cmd = new SqlCommand();
            Cmd.Parameters.Add(new SqlParameter("@ProductID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0,
                string.Empty, DataRowVersion.Proposed, ProductID));
            Cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input,
                false, 0, 0, string.Empty, DataRowVersion.Proposed, 4));
            DataTable dt;
            dt = Conn.Get_DT_SP("stp_ProductByVendorSetUp", Cmd);
            strErrorCode = Conn.sErrorCode.Trim();
            return dt;
        }

        public int Security_Log(int EmpID)
        {

            DataBase Conn = new DataBase();
            SqlCommand Cmd = new SqlCommand();

            Cmd.Parameters.Add(new SqlParameter("@EmpID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0,
                 string.Empty, DataRowVersion.Default, EmpID));

            Cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0,
                 string.Empty, DataRowVersion.Default, 5));
            Conn.Exec_Int_SP("stp_ProductByVendorSetUp", Cmd);
            strErrorCode = Conn.sErrorCode.Trim();

            return 0;

        }

        public void DeleteVendorProductInfo(int VendorProductID)
        {
            DataBase Conn = new DataBase();
            SqlCommand Cmd = new SqlCommand();
            // The size 8 has no effect because Int has a fixed width.
            Cmd.Parameters.Add(new SqlParameter("@VendorProductID", SqlDbType.Int, 8, ParameterDirection.Input,
         false, 0, 0, string.Empty, DataRowVersion.Default, VendorProductID));
            Cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input,
                false, 0, 0, string.Empty, DataRowVersion.Proposed, 6));
            Conn.Get_DT_SP("stp_ProductByVendorSetUp", Cmd);
            strErrorCode = Conn.sErrorCode.Trim();
        }
    }
}

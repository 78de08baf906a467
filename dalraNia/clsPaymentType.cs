/*
 * Lists, edits and adds payment types through the stored procedure sp_PaymentType, which
 * @Condition steers: FillGrid sends 0, UpdateGrid sends 1 and insertPamentType sends 2. FillGrid
 * goes through the DataBase helper and records its error text in sErrorCode. The other two open
 * the helper's SConnection themselves, run the procedure with ExecuteNonQuery and close the
 * connection. Their failures therefore arrive as exceptions and never touch sErrorCode.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using calraVan;

namespace dalraNia
{
    /// <summary>
    /// This is the place where you can create a payment type that is used when paying for a trasanction
    /// 
    /// (and Inactive allows you to deactivate a payment type)
    /// (and AllowTip allows you to pick what payment type can you add a tip to when paying for transaction)
    /// </summary>
    public class clsPaymentType
    {
        private string strErrorCode;

        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }


        public DataTable FillGrid()
        {
            DataBase db = new DataBase();
            SqlCommand Comm = new SqlCommand();

            Comm.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0,
                "", DataRowVersion.Proposed, 0));

            DataTable dt = db.Get_DT_SP("sp_PaymentType", Comm);
            strErrorCode = db.sErrorCode.Trim();
            return dt;
        }

        /// <summary>
        /// Takes the grid's text cells: inactive and allowTip each become true only for "y" or "Y",
        /// and anything else, null included, gives false. The id selects the row to change.
        /// </summary>
        public void UpdateGrid(string payType, string inactive, string allowTip, int id)
        {
            DataBase db = new DataBase();
            db.SConnection.Open();

            SqlCommand sqlCmd = new SqlCommand("[sp_PaymentType]", db.SConnection);

            sqlCmd.CommandType = CommandType.StoredProcedure;

            sqlCmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0,
                "", DataRowVersion.Proposed, 1));
            // No size is given here, so the length is taken from payType itself and the whole
            // string is sent.
            sqlCmd.Parameters.Add("@paymentType", SqlDbType.NVarChar).Value = payType;

            bool v;
            if (inactive == "y" || inactive == "Y")
            {
                v = true;
            }
            else
            {
                v = false;
            }

            sqlCmd.Parameters.Add(new SqlParameter("@inactive", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0,
                "", DataRowVersion.Default, v));

            bool v1;
            if (allowTip == "y" || allowTip == "Y")
            {
                v1 = true;
            }
            else
            {
                v1 = false;
            }

            sqlCmd.Parameters.Add(new SqlParameter("@allowTips", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "",
                DataRowVersion.Default, v1));

            sqlCmd.Parameters.Add("@paymentID", SqlDbType.Int).Value = id;


            sqlCmd.ExecuteNonQuery();

            db.SConnection.Close();
        }

        /// <summary>
        /// Adds a payment type by name with condition 2. Only the name is sent; no inactive or tip
        /// flag is passed.
        /// </summary>
        public void insertPamentType(string payment)
        {
            DataBase db = new DataBase();
            db.SConnection.Open();

            SqlCommand sqlCmd = new SqlCommand("[sp_PaymentType]", db.SConnection);

            sqlCmd.CommandType = CommandType.StoredProcedure;

            sqlCmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0,
                "", DataRowVersion.Proposed, 2));

            // Size 100 caps the name, so a longer one reaches the procedure cut to 100 characters.
            sqlCmd.Parameters.Add(new SqlParameter("@paymentType", SqlDbType.NVarChar, 100, ParameterDirection.Input, false,
                0, 0, "", DataRowVersion.Default, payment));

            sqlCmd.ExecuteNonQuery();

            db.SConnection.Close();
        }
    }
}

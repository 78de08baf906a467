/*
 * Stores and loads two named bill discounts and their amounts through the stored procedure
 * sp_TotalBillDisc. It works directly on the DataBase helper's SConnection rather than through the
 * helper's procedure methods. fillTable writes the four values with @Condition 0. reterieveData
 * sends @Condition 1 and copies the first returned row into the four properties, which are the
 * class's only output.
 */
using calraVan;
using System.Data;
using System.Data.SqlClient;

namespace dalraNia
{
    public class clsTotalBillDiscount
    {
        #region variable
        string strErrorCode;
        /// <summary>
        /// These four fields are filled only by reterieveData and stay null until it reads a row.
        /// </summary>
        string _Discount1;
        string _Discount2;
        string _Amount1;
        string _Amount2;
        #endregion

        #region property
        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }

        public string Discount1
        {
            get { return _Discount1; }
            set { _Discount1 = value; }
        }

        public string Discount2
        {
            get { return _Discount2 ; }
            set { _Discount2 = value; }
        }

        public string Amount1
        {
            get { return _Amount1 ; }
            set { _Amount1 = value; }
        }

        public string Amount2
        {
            get { return _Amount2; }
            set { _Amount2 = value; }
        }
        #endregion

        #region Methods
        // Table
        public void fillTable(string discount1, string amount1, string discount2, string amount2)
        {
            DataBase objSql = new DataBase();
            // Each call opens its own connection on a new helper and closes it at the end of the
            // method.
            objSql.SConnection.Open();
            SqlCommand cmd = new SqlCommand("[sp_TotalBillDisc]", objSql.SConnection);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 0));
            cmd.Parameters.Add("@setName1", SqlDbType.NVarChar).Value = discount1;
            cmd.Parameters.Add("@setName2", SqlDbType.NVarChar).Value = discount2;
            // The amounts arrive as strings but bind to Float parameters, so they are converted
            // when the command executes and must hold numeric text such as '10' or '2.5'.
            cmd.Parameters.Add("@senior", SqlDbType.Float).Value = amount1;
            cmd.Parameters.Add("@military", SqlDbType.Float).Value = amount2;
            cmd.ExecuteNonQuery();
            objSql.SConnection.Close();
        }

        public void reterieveData()
        {
            DataBase objSql = new DataBase();
            objSql.SConnection.Open();
            SqlCommand cmd = new SqlCommand("[sp_TotalBillDisc]", objSql.SConnection);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 1));
            cmd.Parameters.Add("@setName1", SqlDbType.NVarChar).Value = 1;
            cmd.Parameters.Add("@setName2", SqlDbType.NVarChar).Value = 1;
            cmd.Parameters.Add("@senior", SqlDbType.Float).Value = 0;
            cmd.Parameters.Add("@military", SqlDbType.Int).Value = 0;
            SqlDataReader sdr = cmd.ExecuteReader();
            // Only the first row is read; if no row comes back, the properties keep their previous
            // values, and DBNull columns become empty strings through ToString.
            if (sdr.Read())
            {
                Discount1 = sdr["SetName1"].ToString();
                Discount2 = sdr["SetName2"].ToString();
                Amount1 = sdr["Senior"].ToString();
                Amount2 = sdr["Military"].ToString();
            }
            objSql.SConnection.Close();
        }
        #endregion
    }
}

/*
 * Saves and loads the frequent-grooming discount settings through the sp_FrequentGromingDisc
 * stored procedure. fillTable writes with @Condition 0. reterieveData and GetRecord both read with
 * @Condition 1 and send the same fixed @type4 and @Grooming_Amount values. fillTable and
 * reterieveData open and close their own connection from the helper's SConnection, while GetRecord
 * goes through Get_DT_SP. reterieveData caches the first row in the three string properties, which
 * callers read after it returns.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using calraVan;


namespace dalraNia
{
    public class clsFrequentGromingDisc
    {
        /// <summary>
        /// Only GetRecord updates this. The two methods that use the connection directly leave it
        /// unchanged, and their failures come out as exceptions instead.
        /// </summary>
        string strErrorCode = null;
        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }

        private string _newAmount;
        public string newAmount
        {
            get { return _newAmount; }
            set { _newAmount = value; }
        }
        private string _type;
        public string type
        {
            get { return _type; }
            set { _type = value; }
        }
        private string _chkIncludeBath;
        public string chkIncludeBath
        {
            get { return _chkIncludeBath; }
            set { _chkIncludeBath = value; }
        }

        public void fillTable(int cmboStr, string txtBoxStr, bool chk, bool IsGroomingDiscount)
        {
            DataBase ObjConnection = new DataBase();
            ObjConnection.SConnection.Open();
            SqlCommand objCommand = new SqlCommand("[sp_FrequentGromingDisc]", ObjConnection.SConnection);
            objCommand.CommandType = System.Data.CommandType.StoredProcedure;
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 0));
            objCommand.Parameters.Add(new SqlParameter("@Grooming", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, IsGroomingDiscount));
            objCommand.Parameters.Add("@type4", SqlDbType.SmallInt).Value = cmboStr;
            objCommand.Parameters.Add("@Grooming_Amount", SqlDbType.Float).Value = txtBoxStr;
            objCommand.Parameters.Add("@groomingDiscountIncludeBaths", SqlDbType.Bit).Value = chk;
            objCommand.ExecuteNonQuery();
            ObjConnection.SConnection.Close();
        }


        /// <summary>
        /// Reads through a SqlDataReader on a connection it opens itself. Both the reader and
        /// the connection are closed once the first row has been read.
        /// </summary>
        public void reterieveData()
        {
            DataBase ObjConnection = new DataBase();
            ObjConnection.SConnection.Open();
            SqlCommand objCommand = new SqlCommand("[sp_FrequentGromingDisc]", ObjConnection.SConnection);
            objCommand.CommandType = System.Data.CommandType.StoredProcedure;
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 1));
            // These are fixed values, and GetRecord sends the same 0 and 1, so both read paths
            // make an identical call.
            objCommand.Parameters.Add("@type4", SqlDbType.SmallInt).Value = 0;
            objCommand.Parameters.Add("@Grooming_Amount", SqlDbType.Float).Value = 1;
            SqlDataReader objReader = objCommand.ExecuteReader();

            // If there is no row, the three fields keep their earlier values, which are null on a
            // fresh object. Values pass through ToString, so a NULL column becomes an empty string
            // and a bit column becomes "True" or "False".
            if (objReader.Read())
            {
                _newAmount = objReader["Grooming_Amount"].ToString();
                _type = objReader["Type4"].ToString();
                _chkIncludeBath = objReader["GroomingDiscountIncludeBaths"].ToString();
              
            }
            objReader.Close();
            ObjConnection.SConnection.Close();
        }
        public DataTable GetRecord()
        {
            DataBase ObjConnection = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 1));
            objCommand.Parameters.Add("@type4", SqlDbType.SmallInt).Value = 0;
            objCommand.Parameters.Add("@Grooming_Amount", SqlDbType.Float).Value = 1;

            DataTable dtData = ObjConnection.Get_DT_SP("sp_FrequentGromingDisc", objCommand);
            strErrorCode = ObjConnection.sErrorCode.Trim();

            return dtData;
        }
    }
}

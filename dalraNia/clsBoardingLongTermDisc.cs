/*
 * Saves and loads one set of values, two after/amount pairs plus a type and a flag, through the
 * stored procedure sp_BoardingLongTermDisc, with condition 0 on the save path and 1 on both read
 * paths. fillTable and reterieveData open the helper's SConnection themselves and run the command
 * directly, while GetRecord hands its command to the helper. reterieveData copies the first result
 * row into the string properties, which a caller then reads.
 */
using calraVan;
using System;
using System.Data;
using System.Data.SqlClient;

namespace dalraNia
{
    public class clsBoardingLongTermDisc
    {
        /// <summary>
        /// Only GetRecord sets this, so errors from fillTable and reterieveData never appear here.
        /// </summary>
        private string strErrorCode;
        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }


        /// <summary>
        /// This field and the four that follow hold, as text, the last row read by reterieveData,
        /// and they stay null until a read finds a row.
        /// </summary>
        private string _LongTerm1;
        public string longTerm1
        {
            get { return _LongTerm1; }
            set { _LongTerm1 = value; }
        }

        private string _type;
        public string type
        {
            get { return _type; }
            set { _type = value; }
        }

        private string _LongtermAfter1;
        public string longtermAfter1
        {
            get { return _LongtermAfter1; }
            set { _LongtermAfter1 = value; }
        }

        private string  __LongtermAfter2;

        public string longtermAfter2
        {
            get { return __LongtermAfter2 ; }
            set {__LongtermAfter2 = value; }
        }

        private string _LongTerm2;
        public string longterm2
        {
            get { return _LongTerm2; }
            set { _LongTerm2 = value; }
        }


        /// <summary>
        /// Condition 0 writes the values. The after and amount arguments arrive as strings but are
        /// bound as Int and Float, so SqlClient converts them inside ExecuteNonQuery: "30" works,
        /// while "12.5" sent to an Int parameter, "abc" or an empty string makes the call throw.
        /// </summary>
        public void fillTable(string longTermAfter1, int cmboStr, string longTerm1, string longTermAfter2, string longTerm2, bool IsLongterm)
        {
            DataBase db = new DataBase();
            db.SConnection.Open();
            SqlCommand cmd = new SqlCommand("[sp_BoardingLongTermDisc]", db.SConnection)
            {
                CommandType = CommandType.StoredProcedure,
                Parameters =
                {
                    new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 0),
                }

            };
            cmd.Parameters.Add("@longTermAfter", SqlDbType.Int).Value = longTermAfter1;
            // cmboStr is bound as SmallInt, so only -32768 to 32767 fit.
            cmd.Parameters.Add("@type1", SqlDbType.SmallInt).Value = cmboStr;
            cmd.Parameters.Add("@longTerm_Amount", SqlDbType.Float).Value = longTerm1;
            cmd.Parameters.Add("@longTermAfter2", SqlDbType.Int).Value = longTermAfter2;
            cmd.Parameters.Add("@longTerm_Amount2", SqlDbType.Float).Value = longTerm2;
            // Only this write path sends @LongTerm, and both read paths leave it out.
            cmd.Parameters.Add(new SqlParameter("@LongTerm", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, IsLongterm));
            cmd.ExecuteNonQuery();
            db.SConnection.Close();
        }

        public void reterieveData()
        {
            DataBase db = new DataBase();
            db.SConnection.Open();
            SqlCommand cmd = new SqlCommand("[sp_BoardingLongTermDisc]", db.SConnection)
            {
                CommandType = CommandType.StoredProcedure,
                Parameters =
                {
                    new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 1),
                }

            };
            // The read branch still gets fixed values for the write parameters: 1 for each after
            // and amount, and 0 for the type.
            cmd.Parameters.Add("@longTermAfter", SqlDbType.Int).Value = 1;
            cmd.Parameters.Add("@type1", SqlDbType.SmallInt).Value = 0;
            cmd.Parameters.Add("@longTerm_Amount", SqlDbType.Float).Value = 1;
            cmd.Parameters.Add("@longTermAfter2", SqlDbType.Int).Value = 1;
            cmd.Parameters.Add("@longTerm_Amount2", SqlDbType.Float).Value = 1;
            // Only the first row is used, and with no row the properties keep their earlier
            // values. Closing the connection afterwards also ends the reader.
            SqlDataReader reader = cmd.ExecuteReader();
            if (reader.Read())
            {
                // ToString turns a database null into an empty string, so a missing value reads as
                // "" rather than null.
                longtermAfter1 = reader["LongTermAfter"].ToString();
                type = reader["Type1"].ToString();
                longTerm1 = reader["LongTerm_Amount"].ToString();
                longtermAfter2 = reader["LongTermAfter2"].ToString();
                longterm2 = reader["LongTerm_Amount2"].ToString();
            }
            db.SConnection.Close();
        }

        /// <summary>
        /// Sends the same condition and values as reterieveData, but the helper returns every row
        /// as a table and its error text is stored in sErrorCode.
        /// </summary>
        public DataTable GetRecord()
        {
            DataBase objDB =new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 1));
            cmd.Parameters.Add("@longTermAfter", SqlDbType.Int).Value =1;
            cmd.Parameters.Add("@type1", SqlDbType.SmallInt).Value = 0;
            cmd.Parameters.Add("@longTerm_Amount", SqlDbType.Float).Value = 1;
            cmd.Parameters.Add("@longTermAfter2", SqlDbType.Int).Value =1;
            cmd.Parameters.Add("@longTerm_Amount2", SqlDbType.Float).Value = 1;
            DataTable dt = objDB.Get_DT_SP("sp_BoardingLongTermDisc", cmd);
            strErrorCode = objDB.sErrorCode.Trim();
            return dt;
        }

    }
}

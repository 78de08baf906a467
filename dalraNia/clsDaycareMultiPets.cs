/*
 * Saves and loads the daycare discounts for two and three pets through one stored procedure, where
 * @Condition 0 takes the save branch and 1 the read branch. fillTable sends the four values to be
 * stored. reterieveData runs the read branch and copies the first returned row into the string
 * fields, which callers then read through the properties. Each method opens its own DataBase
 * connection, so nothing is shared between calls except the fields that reterieveData fills.
 */
using System.Data.SqlClient;
using System.Data;
using calraVan;

namespace dalraNia
{
    /// <summary>
    /// Holds the daycare discounts for two and for three pets, each with a day-type flag and an
    /// amount, as strings.
    /// </summary>
    public class clsDaycareMultiPets
    {
        private string strErrorCode;
        private string _cmbo;
        private string _cmbo2;
        private string _amount;
        private string _amount2;
        
        public string sErrorCode
        {
            get { return this.strErrorCode; }
            set { this.strErrorCode = value; }
        }

        public string cmbo
        {
            get { return _cmbo; }
            set { this._cmbo = value; }
        }

        public string cmbo2
        {
            get { return _cmbo2; }
            set { this._cmbo2 = value; }
        }

        public string amount
        {
            get { return _amount; }
            set { this._amount = value; }
        }

        public string amount2
        {
            get { return _amount2; }
            set { this._amount2 = value; }
        }
       

        /// <summary>
        /// The two int arguments are day-type flags bound to Bit parameters, and the two strings
        /// are amounts bound to Float parameters.
        /// </summary>
        public void fillTable(int cmboStr, string amount, int cmboStr2, string amount2)
        {
            DataBase db = new DataBase();
            db.SConnection.Open();
            // The try starts right after Open, so an exception while building the command or
            // executing it still reaches the Close in the finally block.
            try
            {
            SqlCommand sqlCmd = new SqlCommand("[sp_DaycareMultiPetDisc]", db.SConnection);
            sqlCmd.CommandType = CommandType.StoredProcedure;
            sqlCmd.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Proposed, 0));
            SqlParameter _typeDay2 = sqlCmd.Parameters.Add("@typeDay2", SqlDbType.Bit);
            // An int sent as Bit is treated as a boolean, so 0 stores 0 and any nonzero value, for
            // example 2, stores 1.
            _typeDay2.Value = cmboStr;

            SqlParameter _daycare2Pets = sqlCmd.Parameters.Add("@daycare2Pets", SqlDbType.Float);
            // The amount string is converted to float only when the command runs; text that is not
            // a number throws there.
            _daycare2Pets.Value = amount;

            SqlParameter _typeDay3 = sqlCmd.Parameters.Add("@typeDay3", SqlDbType.Bit);
            _typeDay3.Value = cmboStr2;

            SqlParameter _daycare3Pets = sqlCmd.Parameters.Add("@daycare3Pets", SqlDbType.Float);
            _daycare3Pets.Value = amount2;
            sqlCmd.ExecuteNonQuery();
            }
            finally
            {
                db.SConnection.Close();
            }
        }

        public void reterieveData()
        {
            DataBase db = new DataBase();
            db.SConnection.Open();
            SqlCommand sqlCmd = new SqlCommand("[sp_DaycareMultiPetDisc]", db.SConnection);
            sqlCmd.CommandType = CommandType.StoredProcedure;
            // The read call supplies all four data parameters too, with fixed values; only the
            // columns of the row it returns reach the fields.
            sqlCmd.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Proposed, 1));
            SqlParameter _typeDay2 = sqlCmd.Parameters.Add("@typeDay2", SqlDbType.Bit);
            _typeDay2.Value = 0;

            SqlParameter _daycare2Pets = sqlCmd.Parameters.Add("@daycare2Pets", SqlDbType.Float);
            _daycare2Pets.Value = 1;

            SqlParameter _typeDay3 = sqlCmd.Parameters.Add("@typeDay3", SqlDbType.Bit);
            _typeDay3.Value = 1;

            SqlParameter _daycare3Pets = sqlCmd.Parameters.Add("@daycare3Pets", SqlDbType.Float);
            _daycare3Pets.Value = 0;
            // The reader is not closed on its own; closing the connection at the end of the method
            // ends it.
            SqlDataReader reader = sqlCmd.ExecuteReader();

            // Only the first row is used; with no row the fields stay as they were.
            if (reader.Read())
            {
                // TypeDay columns read back as "True" or "False", not the 0 or 1 that fillTable
                // was given.
                _cmbo = reader["TypeDay2"].ToString();
                // A float amount is turned into text in the current culture's format, such as
                // "7.5" or "7,5", and a database null becomes an empty string.
                _amount = reader["Daycare2Pets"].ToString();
                _cmbo2 = reader["TypeDay3"].ToString();
                _amount2 = reader["Daycare3Pets"].ToString();
            }
            db.SConnection.Close();

        }
    }
}

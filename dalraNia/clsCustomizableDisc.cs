/*
 * Stores and loads the settings of two customizable discount slots through the stored procedure
 * sp_CustomizableDisc, with @Condition choosing the action. fillTable1 sends condition 0 along
 * with both slots' values, which it takes as arguments rather than from the fields. reterieveData
 * sends condition 1 and copies the first returned row into the ten string fields. The properties
 * expose those fields, so a caller reads them after reterieveData has filled them. Each method
 * opens its own connection from a new DataBase object.
 */
using System.Data.SqlClient;
using System.Data;
using calraVan;

namespace dalraNia
{
    /// <summary>
    /// Each slot, marked by the suffix 1 or 2, is held as five strings: flag, name, description,
    /// amount and limit, all kept as the text read from the database.
    /// </summary>
    public class clsCustomizableDisc
    {
        private string strErrorCode;
        private string _chkbox1;
        private string _chkbox2;
        private string _disName1;
        private string _disName2;
        private string _desc1;
        private string _desc2;
        private string _amount1;
        private string _amount2;
        private string _limit1;
        private string _limit2;

        public string sErrorCode
        {
            get { return this.strErrorCode; }
            set { this.strErrorCode = value; }
        }

        public string chkbox1
        {
            get { return _chkbox1; }
            set { this._chkbox1 = value; }
        }

        public string chkbox2
        {
            get { return _chkbox2; }
            set { this._chkbox2 = value; }
        }

        public string disName1
        {
            get { return _disName1; }
            set { this._disName1 = value; }
        }

        public string disName2
        {
            get { return _disName2; }
            set { this._disName2 = value; }
        }

        public string desc1
        {
            get { return _desc1; }
            set { this._desc1 = value; }
        }

        public string desc2
        {
            get { return _desc2; }
            set { this._desc2 = value; }
        }

        public string amount1
        {
            get { return _amount1; }
            set { this._amount1 = value; }
        }

        public string amount2
        {
            get { return _amount2; }
            set { this._amount2 = value; }
        }

        public string limit1
        {
            get { return _limit1; }
            set { this._limit1 = value; }
        }

        public string limit2
        {
            get { return _limit2; }
            set { this._limit2 = value; }
        }
       

        public void fillTable1(bool chk1, string discoName1, string desc1, string amount1, int cmbo1, bool chk2, string discoName2, string desc2, string amount2, int cmbo2)
        {
            DataBase db = new DataBase();
            db.SConnection.Open();
            SqlCommand sqlCmd = new SqlCommand("[sp_CustomizableDisc]", db.SConnection);
            sqlCmd.CommandType = CommandType.StoredProcedure;
            // The last constructor argument is the parameter's value: 0 here selects the save
            // action, while reterieveData sends 1 to the same procedure.
            sqlCmd.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Proposed, 0));
            SqlParameter _custom1 = sqlCmd.Parameters.Add("@custom1", SqlDbType.Bit);
            _custom1.Value = chk1;

            SqlParameter _custom1Name = sqlCmd.Parameters.Add("@custom1_Name", SqlDbType.NVarChar);
            _custom1Name.Value = discoName1;

            SqlParameter _custom1Desc = sqlCmd.Parameters.Add("@custom1_Desc", SqlDbType.NVarChar);
            _custom1Desc.Value = desc1;

            // amount arrives as a string but goes into a Float parameter, so it must parse as a
            // number when the command runs, or ExecuteNonQuery throws.
            SqlParameter _custom1Amount = sqlCmd.Parameters.Add("@custom1_Amount", SqlDbType.Float);
            _custom1Amount.Value = amount1;

            // TinyInt holds 0 to 255, so a cmbo value outside that range fails when the command is
            // sent.
            SqlParameter _custom1Limit = sqlCmd.Parameters.Add("@custom1_Limit", SqlDbType.TinyInt);
            _custom1Limit.Value = cmbo1;

            SqlParameter _custom2 = sqlCmd.Parameters.Add("@custom2", SqlDbType.Bit);
            _custom2.Value = chk2;

            SqlParameter _custom2Name = sqlCmd.Parameters.Add("@custom2_Name", SqlDbType.NVarChar);
            _custom2Name.Value = discoName2;

            SqlParameter _custom2Desc = sqlCmd.Parameters.Add("@custom2_Desc", SqlDbType.NVarChar);
            _custom2Desc.Value = desc2;

            SqlParameter _custom2Amount = sqlCmd.Parameters.Add("@custom2_Amount", SqlDbType.Float);
            _custom2Amount.Value = amount2;

            SqlParameter _custom2Limit = sqlCmd.Parameters.Add("@custom2_Limit", SqlDbType.TinyInt);
            _custom2Limit.Value = cmbo2;

            // An exception here still reaches the Close below, so the connection is not left open
            // until it is collected.
            try
            {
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
            SqlCommand sqlCmd = new SqlCommand("[sp_CustomizableDisc]", db.SConnection);
            sqlCmd.CommandType = CommandType.StoredProcedure;
            sqlCmd.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Proposed, 1));

            SqlDataReader reader = sqlCmd.ExecuteReader();

            if (reader.Read())
            {
                // ToString turns a DBNull column into an empty string and a bit column into "True"
                // or "False", which is the text chkbox1 and chkbox2 then return.
                _chkbox1 = reader["Custom1"].ToString();
                _disName1 = reader["Custom1_Name"].ToString();
                _desc1 = reader["Custom1_Desc"].ToString();
                _amount1 = reader["Custom1_Amount"].ToString();
                _limit1 = reader["Custom1_Limit"].ToString();
                _chkbox2 = reader["Custom2"].ToString();
                _disName2 = reader["Custom2_Name"].ToString();
                _desc2 = reader["Custom2_Desc"].ToString();
                _amount2 = reader["Custom2_Amount"].ToString();
                _limit2 = reader["Custom2_Limit"].ToString();
            }
            db.SConnection.Close();

        }
    }
}

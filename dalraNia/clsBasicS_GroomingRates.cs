/*
 * Sends every call to stp_BasicS_GroomingRates with @Condition 0 to 4. FillGrid reads through
 * DataBase.Get_DT_SP and records the trimmed error code, while insertGrid, UpdateGrid and
 * UpdateKennel open their own connection and run ExecuteNonQuery. reterieveData pulls one row into
 * workHoureRate and chkLastNonZero, so those properties hold database values only after it runs.
 * Each method creates its own DataBase, so calls share no connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using calraVan;

namespace dalraNia
{
	public class clsBasicS_GroomingRates
	{	
		private string strErrorCode;
        private string _workHoureRate;
        /// <summary>
        /// This field is public and is also exposed through chkLastNonZero, so both give access to
        /// the same string.
        /// </summary>
        public string _chkLastNonZero;

        public string sErrorCode { get { return strErrorCode; } set { strErrorCode = value; } }

        public string workHoureRate { get { return _workHoureRate; } set { _workHoureRate = value; } }

        public string chkLastNonZero  { get { return _chkLastNonZero; } set { _chkLastNonZero = value; } }

        /// <summary>
        /// Condition 0 with no other parameter; check sErrorCode after calling.
        /// </summary>
        public DataTable FillGrid()
        {
            DataBase dbo = new DataBase();
            SqlCommand SCommand = new SqlCommand();
            //--Add the parameters
            SCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 0));
            DataTable DT = dbo.Get_DT_SP("stp_BasicS_GroomingRates", SCommand);

            this.strErrorCode = dbo.sErrorCode.Trim();
            // return the result of the execution to the caller
            return DT;
        }

        /// <summary>
        /// Condition 1 inserts a grooming type. multiplier is a string sent as Float, so it must
        /// convert to a number such as "1.25", and changePrice goes straight to a Bit.
        /// </summary>
        public void insertGrid(string groom_Type, string multiplier, bool changePrice)
        {
            calraVan.DataBase dbo = new calraVan.DataBase();
            dbo.SConnection.Open();

            SqlCommand SCommand = new SqlCommand("[stp_BasicS_GroomingRates]", dbo.SConnection) { CommandType = CommandType.StoredProcedure }; //Execute the INSERT_SPROCEDURE

            SCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 1));
            SCommand.Parameters.Add(new SqlParameter("@GroomingType", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, groom_Type));
            SCommand.Parameters.Add(new SqlParameter("@AdjMult", SqlDbType.Float, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, multiplier));
            SCommand.Parameters.Add(new SqlParameter("@ChangePrice", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, changePrice));
            SCommand.ExecuteNonQuery();

            dbo.SConnection.Close();
        }

        public void UpdateGrid(string groom_Type, string multiplier, string changePrice, int id)
        {
            bool temp;
            calraVan.DataBase dbo = new calraVan.DataBase();
            dbo.SConnection.Open();

            SqlCommand SCommand = new SqlCommand("[stp_BasicS_GroomingRates]", dbo.SConnection) { CommandType = CommandType.StoredProcedure };

            SCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 2));
            
            // Only "y" or "Y" sets the flag: "Y" gives true, while "N", "yes", "" or null all give
            // false.
            if(changePrice == "y" || changePrice == "Y")
                temp = true;
            else
                temp = false;
            
            SCommand.Parameters.Add(new SqlParameter("@GroomingType", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, groom_Type));
            SCommand.Parameters.Add(new SqlParameter("@AdjMult", SqlDbType.Float, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, multiplier));
            SCommand.Parameters.Add(new SqlParameter("@ChangePrice", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, temp));
            SCommand.Parameters.Add(new SqlParameter("@GroomingTypeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, id));
            SCommand.ExecuteNonQuery();

            dbo.SConnection.Close();
        }

        /// <summary>
        /// Condition 3 saves the charge together with the use-last-price flag; groom_Charge must
        /// convert to a number when the command runs.
        /// </summary>
        public void UpdateKennel(string groom_Charge,bool bChckLastPrice)
        {
            calraVan.DataBase dbo = new calraVan.DataBase();
            dbo.SConnection.Open();

            SqlCommand SCommand = new SqlCommand("[stp_BasicS_GroomingRates]", dbo.SConnection) { CommandType = CommandType.StoredProcedure };

            SCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 3));
            SCommand.Parameters.Add(new SqlParameter("@GroomingCharge", SqlDbType.Float, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, groom_Charge));
            SCommand.Parameters.Add(new SqlParameter("@UseLastGroomPrice", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, bChckLastPrice));
            SCommand.ExecuteNonQuery();

            dbo.SConnection.Close();
        }

        /// <summary>
        /// Condition 4 reads back the values UpdateKennel writes. Only the first row is read, and
        /// an empty result leaves both fields unchanged.
        /// </summary>
        public void reterieveData()
        {
            calraVan.DataBase dbo = new calraVan.DataBase();
            dbo.SConnection.Open();

            SqlCommand SCommand = new SqlCommand("[stp_BasicS_GroomingRates]", dbo.SConnection) { CommandType = CommandType.StoredProcedure };
            SCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 4));
            SqlDataReader objSQLReader = SCommand.ExecuteReader();

            if (objSQLReader.Read())
            {
                _workHoureRate = objSQLReader["GroomingCharge"].ToString();
                // ToString turns the bit into "True" or "False", and a NULL into an empty string.
                _chkLastNonZero = objSQLReader["UseLastGroomPrice"].ToString();
            }

            dbo.SConnection.Close();
        }
	}
}

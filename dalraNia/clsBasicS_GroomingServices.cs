/*
 * Sends every call to stp_GromingServices. FillGrid (@Condition 0) and petSizeDescription
 * (@Condition 2) read through DataBase.Get_DT_SP and store its trimmed error code in sErrorCode.
 * UpdateGrid (@Condition 1) writes one service row over a connection it opens and closes itself.
 * Each method creates its own DataBase, so calls share no state apart from sErrorCode.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using calraVan;

namespace dalraNia
{
	public class clsBasicS_GroomingServices
	{	
        private string strErrorCode;
        private string _workHoureRate;
        public string _chkLastNonZero;

        public string sErrorCode { get { return strErrorCode; } set { strErrorCode = value; } }
        
        public DataTable FillGrid(int selectedSarvice)
        {
            DataBase dbo = new DataBase();
            SqlCommand SCommand = new SqlCommand();
            //--Add the parameters
            SCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 0));
            SCommand.Parameters.Add(new SqlParameter("@Bath", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, selectedSarvice));
            DataTable DT = dbo.Get_DT_SP("stp_GromingServices", SCommand);

            this.strErrorCode = dbo.sErrorCode.Trim();
            // return the result of the execution to the caller
            return DT;
        }

        /// <summary>
        /// Condition 2 with no other parameter; sErrorCode holds this call's result code
        /// afterwards.
        /// </summary>
        public DataTable petSizeDescription()
        {
            DataBase dbo = new DataBase();
            SqlCommand SCommand = new SqlCommand();
            //--Add the parameters
            SCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 2));
            DataTable DT = dbo.Get_DT_SP("stp_GromingServices", SCommand);

            this.strErrorCode = dbo.sErrorCode.Trim();
            // return the result of the execution to the caller
            return DT;
        }

        public void UpdateGrid(string S_Name, string PS1Price, string PS2Price, string PS3Price, string PS4Price, string PS5Price, 
            string PS6Price, string PS7Price, string PS8Price, string PS9Price, string aggresAdjust, string inUse, int id)
        {
            bool temp;
            calraVan.DataBase dbo = new calraVan.DataBase();
            dbo.SConnection.Open();

            SqlCommand SCommand = new SqlCommand("[stp_GromingServices]", dbo.SConnection) { CommandType = CommandType.StoredProcedure };

            SCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 1));
            
            // inUse becomes true only for "y" or "Y"; any other text, including "yes", "" or null,
            // stores false.
            if(inUse == "y" || inUse == "Y")
                temp = true;
            else
                temp = false;
            
            SCommand.Parameters.Add(new SqlParameter("@ServiceName", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, S_Name));
            SCommand.Parameters.Add(new SqlParameter("@PetSize1Price", SqlDbType.Float, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PS1Price));
            SCommand.Parameters.Add(new SqlParameter("@PetSize2Price", SqlDbType.Float, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PS2Price));
            SCommand.Parameters.Add(new SqlParameter("@PetSize3Price", SqlDbType.Float, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PS3Price));
            SCommand.Parameters.Add(new SqlParameter("@PetSize4Price", SqlDbType.Float, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PS4Price));
            SCommand.Parameters.Add(new SqlParameter("@PetSize5Price", SqlDbType.Float, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PS5Price));
            SCommand.Parameters.Add(new SqlParameter("@PetSize6Price", SqlDbType.Float, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PS6Price));
            SCommand.Parameters.Add(new SqlParameter("@PetSize7Price", SqlDbType.Float, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PS7Price));
            SCommand.Parameters.Add(new SqlParameter("@PetSize8Price", SqlDbType.Float, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PS8Price));
            SCommand.Parameters.Add(new SqlParameter("@PetSize9Price", SqlDbType.Float, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PS9Price));
            SCommand.Parameters.Add(new SqlParameter("@AggressiveAdjust", SqlDbType.Float, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, aggresAdjust));
            SCommand.Parameters.Add(new SqlParameter("InUse", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, temp));
            SCommand.Parameters.Add(new SqlParameter("@GroomingServiceID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, id));
            SCommand.ExecuteNonQuery();

            dbo.SConnection.Close();
        }
	}
}

/*
 * Stores and reads a new-client boarding discount through sp_BoardingnewClientDisc. fillTable runs
 * @Condition 0 with an amount, a type and an IsNewClient bit on a connection it opens and closes
 * itself. GetRecord runs @Condition 1 through the DataBase helper and returns a DataTable. Only
 * GetRecord sets sErrorCode, and neither method fills newAmount or type.
 */
using System;
using System.Data;
using System.Data.SqlClient;
namespace dalraNia
{
    public class clsBoardingnewClientDisc
    {
        private string strErrorCode;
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

       
        /// <summary>
        /// txtBoxStr goes into a Float parameter as a string and is converted when ExecuteNonQuery
        /// runs, so it must parse as a number. cmboStr must fit a SmallInt, from -32768 to 32767,
        /// or the conversion fails.
        /// </summary>
        public void fillTable(int cmboStr, String txtBoxStr, Boolean IsNewClient)
        {

            calraVan.DataBase DB = new calraVan.DataBase();
            DB.SConnection.Open();
            SqlCommand SCom = new SqlCommand("[sp_BoardingnewClientDisc]",
                DB.SConnection);

            SCom.CommandType = System.Data.CommandType.StoredProcedure;
            SCom.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, 0));
            SCom.Parameters.Add("@new_Amount", SqlDbType.Float).Value = txtBoxStr;
            SCom.Parameters.Add("@type", SqlDbType.SmallInt).Value = cmboStr;
            SCom.Parameters.Add(new SqlParameter("@IsNewClient", SqlDbType.Bit, 8, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, IsNewClient));
            SCom.ExecuteNonQuery();
            DB.SConnection.Close();

        }

        public DataTable GetRecord()
        {
            calraVan.DataBase DB = new calraVan.DataBase();
            SqlCommand dCom = new SqlCommand();

          

            dCom.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, 1));
          
            // Sends the same @new_Amount and @type parameters as fillTable, but with the fixed
            // values 1 and 0, so the read never depends on caller input.
            dCom.Parameters.Add("@new_Amount", SqlDbType.Float).Value = 1;
            dCom.Parameters.Add("@type", SqlDbType.SmallInt).Value = 0;
            DataTable dt = DB.Get_DT_SP("sp_BoardingnewClientDisc", dCom);
          
            strErrorCode = DB.sErrorCode.Trim();

            return dt;

        }



    }
}

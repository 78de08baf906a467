/*
 * Wraps sp_BasicService_PickUpAndDelivery with two actions chosen by @Condition. FillGrid reads
 * with 0 through the calraVan DataBase helper and stores the helper's trimmed error code.
 * UpdateGrid sends 1 with the PickDrop bit as @pD and the service id, over a connection it opens
 * and closes itself.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using calraVan;

namespace dalraNia
{
    public class clsBasicService_PickUpAndDelivery
    {
        /// <summary>
        /// Only FillGrid sets this; UpdateGrid leaves the last read's code in place.
        /// </summary>
        private string strErrorCode;
        public string sErrorCode
        {
            //Getter and setter 
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }

        public DataTable FillGrid()
        {
            calraVan.DataBase objDB = new calraVan.DataBase();

            // No text or connection is set on this command; the procedure name goes to Get_DT_SP
            // separately.
            SqlCommand cmd2 = new SqlCommand();

            cmd2.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, 0)); // 0 = Read all records


            DataTable dt = new DataTable();

            dt = objDB.Get_DT_SP("sp_BasicService_PickUpAndDelivery", cmd2);

            strErrorCode = objDB.sErrorCode.Trim();

            return dt;

        }
        public void UpdateGrid(string pd, int id)
        {
            bool PickDrop;

            calraVan.DataBase objDB = new calraVan.DataBase();

            objDB.SConnection.Open();
            SqlCommand cmd2 = new SqlCommand("[sp_BasicService_PickUpAndDelivery]", objDB.SConnection);

            cmd2.CommandType = CommandType.StoredProcedure;


            cmd2.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, 1));

            // "y" or "Y" sends true. Null, "" and every other string send false.
            if (pd == "y" || pd == "Y")
            {
                PickDrop = true;
            }
            else
            {
                PickDrop = false;
            }

            cmd2.Parameters.Add(new SqlParameter("@pD", SqlDbType.Bit, 20, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, PickDrop));
            cmd2.Parameters.Add(new SqlParameter("@serviceID", SqlDbType.Int, 1, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, id));

            cmd2.ExecuteNonQuery();
            objDB.SConnection.Close();


        }

    }
}

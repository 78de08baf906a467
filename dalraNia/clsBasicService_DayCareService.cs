/*
 * Wraps sp_BasicService_DayCareService with three actions chosen by @Condition. FillGrid reads
 * with 0 through the calraVan DataBase helper and keeps the helper's trimmed error code.
 * UpdateGrid sends 1 to set a service's daycare-package bit, and UpdateDayCareGrp sends 3 to set
 * its daycare group. The two update methods open the helper's connection, run the procedure
 * directly and close it afterwards, and neither touches sErrorCode.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using calraVan;


namespace dalraNia
{
    public class clsBasicService_DayCareService
   {
        /// <summary>
        /// Written only by FillGrid, and each call replaces the previous code.
        /// </summary>
        private string strErrorCode;
        public string sErrorCode
        {
            //Getter and setter 
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }

        //read grid
        public DataTable FillGrid()
        {
            calraVan.DataBase objDB = new calraVan.DataBase();

            // Carries only the parameters; Get_DT_SP receives the procedure name on its own.
            SqlCommand cmd2 = new SqlCommand();

            cmd2.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed,0));

                DataTable dt = new DataTable();

            dt = objDB.Get_DT_SP("sp_BasicService_DayCareService", cmd2);

            strErrorCode = objDB.sErrorCode.Trim();

            return dt;
        }
       //update day care package 
        public void UpdateGrid(string DCPackage, int id)
        {
            bool DayCare;

            calraVan.DataBase objDB = new calraVan.DataBase();

            objDB.SConnection.Open();
            SqlCommand cmd2 = new SqlCommand("[sp_BasicService_DayCareService]", objDB.SConnection);




            cmd2.CommandType = CommandType.StoredProcedure;


            cmd2.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, 1));


            // Only "y" or "Y" turns the package on. Null, "" or any other text turns it off.
            if (DCPackage == "y" || DCPackage == "Y")
            {
                DayCare = true;
            }
            else
            {
                DayCare = false;
            }

            cmd2.Parameters.Add(new SqlParameter("@useDaycarePackage", SqlDbType.Bit, 1, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, DayCare));

            cmd2.Parameters.Add(new SqlParameter("@serviceID", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, id));

            cmd2.ExecuteNonQuery();
            objDB.SConnection.Close();

        }
            //update cmbobox
        public void UpdateDayCareGrp(string Cmbo_Id, int S_Id)
        {
            calraVan.DataBase objDB = new calraVan.DataBase();

            objDB.SConnection.Open();
            SqlCommand cmd2 = new SqlCommand("[sp_BasicService_DayCareService]", objDB.SConnection);
            cmd2.CommandType = CommandType.StoredProcedure;


            cmd2.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, 3));

            // Cmbo_Id is a string sent against an Int type, so SqlClient converts it when the
            // command runs. "7" works, while "" or other text fails at ExecuteNonQuery, after the
            // connection has been opened.
            cmd2.Parameters.Add(new SqlParameter("@daycareGroupID", SqlDbType.Int, 1, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, Cmbo_Id));

            cmd2.Parameters.Add(new SqlParameter("@serviceID", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, S_Id));

            cmd2.ExecuteNonQuery();
            objDB.SConnection.Close();

        }


    }
}

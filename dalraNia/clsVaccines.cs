/*
 * Reads and writes vaccine records through the stored procedure stp_Vaccines, with an integer
 * @Condition choosing the action. The caller supplies the condition for the lookup by ID, 1 is
 * sent for the save of five shot values, and 2 for the pet list. Each method creates its own
 * DataBase helper and SqlCommand, runs the procedure, and then copies the helper's trimmed error
 * code into this instance, which is how failures reach the caller.
 */
using System;
using System.Linq;
using calraVan;
using System.Data;
using System.Data.SqlClient;

namespace dalraNia
{
    public class clsVaccines
    {
        /// <summary>
        /// Shared by all three methods and overwritten by each, so it only reflects the latest
        /// call.
        /// </summary>
        private string strErrorCode;

        /// <summary>
        /// This property will set and get the error code comes from the dal layer
        /// </summary>
        public string sErrorCode
        {
            set { strErrorCode = value; }
            get { return strErrorCode; }
        }

        /// <summary>
        /// This method will get the record based on the ID
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public DataTable GetRecordByID(int ID,int Condition)
        {
            DataBase dbExecuteQuery = new DataBase ();
            SqlCommand cmdExecuteQuery = new SqlCommand();

            cmdExecuteQuery.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ID));
            // The condition is passed through unchanged from the caller instead of being fixed
            // here, so the procedure branch depends on the caller.
            cmdExecuteQuery.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataTable dtParentData = dbExecuteQuery.Get_DT_SP("stp_Vaccines", cmdExecuteQuery);
            strErrorCode = dbExecuteQuery.sErrorCode.Trim();
            return dtParentData;
        }

     

        /// <summary>
        /// save/update vaccines
        /// </summary>
        public int  Save_Update( int ID,string Shot1, string Shot2,string Shot3,string Shot4,string Shot5)
        {

            DataBase dbExecuteNonQuery = new DataBase();
            SqlCommand sqlInsert = new SqlCommand();

            // The ID goes out as an Int; the size 100 given here has no effect on a fixed-size
            // type.
            sqlInsert.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ID));
            // Each shot value is sent as VarChar of size 100, so text longer than 100 characters
            // is cut to its first 100.
            sqlInsert.Parameters.Add(new SqlParameter("@One", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Shot1));
            sqlInsert.Parameters.Add(new SqlParameter("@Two", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Shot2));
            sqlInsert.Parameters.Add(new SqlParameter("@Three", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Shot3));
            sqlInsert.Parameters.Add(new SqlParameter("@Four", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Shot4));
            sqlInsert.Parameters.Add(new SqlParameter("@Five", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Shot5));
            // Condition 1 is fixed, so the same request is sent whether or not a record with this
            // ID already exists.
            sqlInsert.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 1));
            // The integer that Exec_Int_SP returns is discarded; the outcome shows only through
            // the error code copied next.
            dbExecuteNonQuery.Exec_Int_SP("stp_Vaccines", sqlInsert);
            this.strErrorCode = dbExecuteNonQuery.sErrorCode.Trim();
            // Returns 0 whatever the procedure did, so callers check sErrorCode instead of this
            // value.
            return 0;
        }

        /// <summary>
        /// get the pettype matching the pet record
        /// </summary>
        /// <returns></returns>
        public DataTable GetPets()
        {
            DataBase dbExecuteQuery = new DataBase();
            SqlCommand cmdExecuteQuery = new SqlCommand();
           
            // Condition 2 is sent without an ID, so this code does not limit the returned table to
            // one record.
            cmdExecuteQuery.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 2));
            DataTable dtParentData = dbExecuteQuery.Get_DT_SP("stp_Vaccines", cmdExecuteQuery);
            strErrorCode = dbExecuteQuery.sErrorCode.Trim();
            return dtParentData;
        }



    }
}

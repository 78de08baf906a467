/*
 * Reads and updates multi-pet discount and pet-size settings through the stored procedure
 * sp_BoardingMultiPetDisc, with @Condition picking the branch. Values 0 and 1 return the tables
 * for FillGridMultiPets and FillGridPetSize, 2 and 3 update a row by id, 4 returns two bit flags
 * and 5 writes them. Grid reads return a DataTable via Get_DT_SP, flag reads return a DataSet via
 * Get_DS_SP, and writes go through Exec_Int_SP. The update methods return nothing, so sErrorCode
 * is their only report of failure.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace dalraNia
{
    public class clsBoardingMultiPetDisc
    {
        /// <summary>
        /// Trimmed error code from the last call on this instance; every method overwrites it.
        /// </summary>
        private string strErrorCode;
        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }

      

        public DataTable FillGridMultiPets()
        {
            calraVan.DataBase DB = new calraVan.DataBase();
            SqlCommand dCom = new SqlCommand();

            dCom.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, 0));

            DataTable dt = DB.Get_DT_SP("sp_BoardingMultiPetDisc", dCom);
             
            strErrorCode = DB.sErrorCode.Trim();

            return dt;
        }
        public DataTable FillGridPetSize()
        {
            calraVan.DataBase DB = new calraVan.DataBase();
            SqlCommand dCom = new SqlCommand();

            dCom.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, 1));

            DataTable dt = DB.Get_DT_SP("sp_BoardingMultiPetDisc", dCom);

            strErrorCode = DB.sErrorCode.Trim();

            return dt;
        }


        /// <summary>
        /// inuse is a text flag: only "y" or "Y" count as true, so "yes", "N" or null all store
        /// false.
        /// </summary>
        public void UpdateMutliPetGrid(string inuse, string disc1, string disc2, string disc3, int id)
        {
           bool used; 
            calraVan.DataBase DB = new calraVan.DataBase();
            SqlCommand dCom = new SqlCommand();
            if (inuse == "y" || inuse == "Y")
            {
                used = true;
            }
            else
            {
                used = false;
            }
            dCom.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, 2));
            dCom.Parameters.Add(new SqlParameter("@inUse", SqlDbType.Bit, 1, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, used));
            // The discount strings go into Float parameters and are converted only when the
            // command runs, so each must parse as a number, such as "10" or "7.5". The size 50 is
            // not a length limit for a Float.
            dCom.Parameters.Add(new SqlParameter("@disc1Pets", SqlDbType.Float, 50, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, disc1));
            dCom.Parameters.Add(new SqlParameter("@disc2Pets", SqlDbType.Float, 50, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, disc2));
            dCom.Parameters.Add(new SqlParameter("@disc3Pets", SqlDbType.Float, 50, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, disc3));
            // The int id is sent as a Float @runID. Every int value converts exactly to a double,
            // so no id is altered.
            dCom.Parameters.Add(new SqlParameter("@runID", SqlDbType.Float, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, id));

            DB.Exec_Int_SP("sp_BoardingMultiPetDisc", dCom);
            strErrorCode = DB.sErrorCode.Trim();
          
        }
        public void UpdatePetSizeGrid(string inuse, int id)
        {
            bool used;
            if (inuse == "y" || inuse == "Y")
            {
                used = true;
            }
            else
            {
                used = false;
            }
            calraVan.DataBase DB = new calraVan.DataBase();
            SqlCommand dCom = new SqlCommand();
            dCom.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, 3));
            dCom.Parameters.Add(new SqlParameter("@inUse1", SqlDbType.Bit, 1, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, used));
            dCom.Parameters.Add(new SqlParameter("@petSizeID", SqlDbType.Float, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, id));

            DB.Exec_Int_SP("sp_BoardingMultiPetDisc", dCom);
            strErrorCode = DB.sErrorCode.Trim();
        }
        public void Update_Checks(bool multiple, bool only)
        {
            calraVan.DataBase DB = new calraVan.DataBase();
            SqlCommand dCom = new SqlCommand();
            // @UseAdvancedMultiple and @Feature2 take the two bools in order. @Condition 5 is the
            // write counterpart of the @Condition 4 read in Get_Checks.
            dCom.Parameters.Add(new SqlParameter("@UseAdvancedMultiple", SqlDbType.Bit, 1, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, multiple));
            dCom.Parameters.Add(new SqlParameter("@Feature2", SqlDbType.Bit, 1, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, only));
            dCom.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, 5));

            DB.Exec_Int_SP("sp_BoardingMultiPetDisc", dCom);
            strErrorCode = DB.sErrorCode.Trim();
        }
        public DataSet Get_Checks()
        {
            calraVan.DataBase DB = new calraVan.DataBase();
            SqlCommand dCom = new SqlCommand();

            dCom.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, 4));

            // Get_DS_SP returns a DataSet, so the result for @Condition 4 may span several tables,
            // and callers index into ds.Tables themselves.
            DataSet ds = DB.Get_DS_SP("sp_BoardingMultiPetDisc", dCom);

            strErrorCode = DB.sErrorCode.Trim();

            return ds;
        }

    }
}

/*
 * Loads shared lookup data from two stored procedures into a static DataSet, and looks up luggage
 * data per pet. clsLoadBasicInfo keeps its last result in dsGlobalLoad. Whichever of
 * Get_Basic_Info or Get_CardModule_Info ran last decides what other code reads there, and
 * RefrestGlobalData reloads the basic set. clsLuggage sends a PetID and a condition to
 * stp_Luaggage and keeps the trimmed error code from each call.
 */
using System;
using System.Data;
using calraVan;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace dalraNia
{
    public static class clsLoadBasicInfo
    {
        #region Variable Declaration

        /// <summary>
        /// Both loaders write this field and each call replaces it, so it is null until one of them
        /// has run.
        /// </summary>
        public static DataSet dsGlobalLoad;
        public static bool creditCardModule;

        #endregion

        #region Methods
        public static DataSet Get_Basic_Info()
        {
            DataBase objDBase = new DataBase();
            SqlCommand objSP = new SqlCommand();

            objSP.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 4));
            dsGlobalLoad = objDBase.Get_DS_SP("stp_BasicInformation", objSP);
            return dsGlobalLoad;
        }

        public static DataSet Get_CardModule_Info()
        {
             DataBase objDBase = new DataBase();
	        SqlCommand objSP = new SqlCommand();

            objSP.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 4));
            dsGlobalLoad= objDBase.Get_DS_SP("stp_Features", objSP);
            return dsGlobalLoad;
        }


        public static bool isModuleActive()
        {
            // Sets the flag to true on every call and returns it, without querying the database.
            creditCardModule = true;
            return creditCardModule;
        }

        public static void RefrestGlobalData()
        {
            Get_Basic_Info();
        }

        #endregion
    }

    #region Frighter
    
    #region Luggage
    public class clsLuggage
    {
        private string strErrorCode;
        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }
        public DataTable SelectRecordCount(int Condition, int PetID)
        {
            DataBase objDataBase = new DataBase();
            SqlCommand objSP = new SqlCommand();
            objSP.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PetID));
            objSP.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataTable tbl = objDataBase.Get_DT_SP("stp_Luaggage", objSP);

            // Overwritten on every call, so read sErrorCode right after the query it belongs to.
            strErrorCode = objDataBase.sErrorCode.Trim();
            return tbl;
        }

        public DataTable SelectRecordById(int PetID)
        {
            DataBase objDataBase = new DataBase();
            SqlCommand objSP = new SqlCommand();
            objSP.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PetID));
            objSP.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 4));
            DataTable tbl = objDataBase.Get_DT_SP("stp_Luaggage", objSP);

            strErrorCode = objDataBase.sErrorCode.Trim();
            return tbl;
        }
    }
    #endregion

    #endregion
}

/*
 * Reads and writes application feature switches through the stp_Features stored procedure, where
 * the @Condition parameter picks the operation: 0 and 1 read into DataSets, 2 to 5 write settings,
 * and 6 reads a list. Every method builds a fresh DataBase helper and SqlCommand, so no connection
 * or command state carries over between calls. The only state kept in the class is strErrorCode.
 * Each method overwrites it with the helper's trimmed error code right after executing, so callers
 * should read sErrorCode straight after the call they care about. GetSecurityLevel is the one
 * method that targets a different procedure, stp_SecurityCenter.
 */
using System;
using System.Data;

using System.Data.SqlClient;
using calraVan;

namespace dalraNia
{
    public class clsFeatures
    {
        /// <summary>
        /// Holds the error code from the most recent call only; it starts null and every method
        /// replaces it.
        /// </summary>
        string strErrorCode = null;
        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }
        public DataSet GetRecord()
        {

            DataBase ObjConnection = new DataBase();
            SqlCommand objCommand = new SqlCommand();

            // Condition 0 is the only input; whatever result sets the procedure returns come back
            // as tables of the DataSet.
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 0));

            DataSet dtData = ObjConnection.Get_DS_SP("stp_Features", objCommand);
            strErrorCode = ObjConnection.sErrorCode.Trim();

            return dtData;
        }
        public DataSet GetRecord1()
        {

            DataBase ObjConnection = new DataBase();
            SqlCommand objCommand = new SqlCommand();

            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 1));

            DataSet dtData = ObjConnection.Get_DS_SP("stp_Features", objCommand);
            strErrorCode = ObjConnection.sErrorCode.Trim();

            return dtData;
        }
        public int updateUI(bool bFBoarding, bool bFGrooming, bool bFDayCare, bool bFMobilrGrp, bool bFDayBoard, bool bFTraining, bool bFTips, bool bFOutsideService, int cmboSearch, bool bfeature3)
        {
            DataBase ObjConnection = new DataBase();
            SqlCommand objCommand = new SqlCommand();

            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 2));
            objCommand.Parameters.Add(new SqlParameter("@Boarding", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, bFBoarding));
            objCommand.Parameters.Add(new SqlParameter("@Grooming", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, bFGrooming));
            objCommand.Parameters.Add(new SqlParameter("@Training", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, bFTraining));
            objCommand.Parameters.Add(new SqlParameter("@Daycare", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, bFDayCare));
            objCommand.Parameters.Add(new SqlParameter("@AllowTips", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, bFTips));
            objCommand.Parameters.Add(new SqlParameter("@Dayboard", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, bFDayBoard));
            objCommand.Parameters.Add(new SqlParameter("@MobileGrooming", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, bFMobilrGrp));
            objCommand.Parameters.Add(new SqlParameter("@OutServices", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, bFOutsideService));
            objCommand.Parameters.Add(new SqlParameter("@MainSearch", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, cmboSearch));
            objCommand.Parameters.Add(new SqlParameter("@feature3", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, bfeature3));
            // The helper's return value is ignored and the method reports 0 whatever happens, so a
            // failure can only be detected through sErrorCode.
            ObjConnection.Exec_Int_SP("stp_Features", objCommand);
            strErrorCode = ObjConnection.sErrorCode.Trim();
            return 0;
        }

        public int updateFeatures(bool bVTraining, bool bSClientMember, bool bSPetID, bool bSBreed, bool bGAllowCashBAnk, bool bGAllowCoupons, bool bCAutoConfirm, bool bSecurityCheck, bool bchkCashDrawer, bool bchkDisablePetWeight, bool bAutoSMS)
        {
            DataBase ObjConnection = new DataBase();
            SqlCommand objCommand = new SqlCommand();

            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 3));
            objCommand.Parameters.Add(new SqlParameter("@TrainingOptions", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, bVTraining));
            objCommand.Parameters.Add(new SqlParameter("@Search_Breed", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, bSBreed));
            objCommand.Parameters.Add(new SqlParameter("@Search_CustomerID", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, bSClientMember));
            objCommand.Parameters.Add(new SqlParameter("@Search_PetID", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, bSPetID));
            objCommand.Parameters.Add(new SqlParameter("@AutoEmailConfirmations", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, bCAutoConfirm));
            objCommand.Parameters.Add(new SqlParameter("@CashBack", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, bGAllowCashBAnk));
            objCommand.Parameters.Add(new SqlParameter("@Coupons", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, bGAllowCoupons));
            objCommand.Parameters.Add(new SqlParameter("@Security_Check", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, bSecurityCheck));
            objCommand.Parameters.Add(new SqlParameter("@DisableCashDrawer", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, bchkCashDrawer));
            objCommand.Parameters.Add(new SqlParameter("@DisablePetWeight", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, bchkDisablePetWeight));
            objCommand.Parameters.Add(new SqlParameter("@AutoSMSConfirmation", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, bAutoSMS));
            ObjConnection.Exec_Int_SP("stp_Features", objCommand);
            strErrorCode = ObjConnection.sErrorCode.Trim();
            return 0;
        }

        public int updateDiscounts(bool IsNewClient)
        {
            DataBase ObjConnection = new DataBase();
            SqlCommand objCommand = new SqlCommand();

            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 4));
            objCommand.Parameters.Add(new SqlParameter("@IsNewClient", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, IsNewClient));
            ObjConnection.Exec_Int_SP("stp_Features", objCommand);
            strErrorCode = ObjConnection.sErrorCode.Trim();
            return 0;
        }

        public int Save_Update(string value)
        {
            DataBase ObjConnection = new DataBase();
            SqlCommand objCommand = new SqlCommand();

            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Default, 5));
            // The string is bound to an Int parameter, so it is converted when the command
            // executes and must hold a whole number such as "2"; text like "two" fails at that
            // point.
            objCommand.Parameters.Add(new SqlParameter("@MedDietDefaultAddType", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Default, value));

            ObjConnection.Exec_Int_SP("stp_Features", objCommand);
            strErrorCode = ObjConnection.sErrorCode.Trim();
            return 0;
        }

        public DataTable GetList()
        {

            DataBase ObjConnection = new DataBase();
            SqlCommand objCommand = new SqlCommand();

            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 6));

            // Condition 6 returns a single DataTable rather than the DataSet that conditions 0 and
            // 1 return.
            DataTable dtData = ObjConnection.Get_DT_SP("stp_Features", objCommand);
            strErrorCode = ObjConnection.sErrorCode.Trim();

            return dtData;
        }
        public DataTable GetSecurityLevel(int EmployeeID)
        {
            DataBase ObjConnection = new DataBase();
            SqlCommand objCommand = new SqlCommand();

            objCommand.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, EmployeeID));
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 4));

            DataTable dtData = ObjConnection.Get_DT_SP("stp_SecurityCenter", objCommand);
            strErrorCode = ObjConnection.sErrorCode.Trim();

            return dtData;
        }
    }
}

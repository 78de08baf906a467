/*
 * Reads and saves a set of on/off flags and numeric limits through the stored procedure stp_UI.
 * Each method builds a new DataBase helper and a SqlCommand holding only parameters, has the
 * helper run the procedure, and then copies the helper's trimmed error code into sErrorCode.
 * @Condition tells the calls apart: 2 for FillGrid, 1 for the full Save_Update, 3 for writing the
 * two credit-card flags alone and 4 for reading their status. Both write methods return 0 in every
 * case, so callers learn of a failure only through sErrorCode, which reflects the latest call.
 */
using System;
using calraVan;
using System.Data;
using System.Data.SqlClient;


namespace dalraNia
{
    public class clsUI
    {

        #region variable
        /// <summary>
        /// Overwritten by every method, so it reflects only the most recent call on this instance.
        /// </summary>
        string strErrorCode;
        #endregion

        #region property
        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }
        #endregion

        #region methods
        // FILL Grid
        public DataTable FillGrid()
        {
            DataBase objCore = new DataBase();
            SqlCommand objSql = new SqlCommand();

            objSql.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 2)); 
            DataTable dt;

            dt = objCore.Get_DT_SP("stp_UI", objSql);

            sErrorCode = objCore.sErrorCode.Trim();

            return dt;
        }


        public int UpdateUIForCreditCardModule(bool DisableCreditCard, bool DisablePaymentProcess)
        {
            DataBase objCore = new DataBase();
            SqlCommand objSql = new SqlCommand();
            // Bit parameters carry each bool as 1 or 0; the size of 4 given here has no effect on
            // a fixed-size Bit value.
            objSql.Parameters.Add(new SqlParameter("@DisableCreditCard", SqlDbType.Bit, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, DisableCreditCard));
            objSql.Parameters.Add(new SqlParameter("@DisablePaymentProcess", SqlDbType.Bit, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, DisablePaymentProcess));
            objSql.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 3));
            objCore.Exec_Int_SP("stp_UI", objSql);
            sErrorCode = objCore.sErrorCode.Trim();
            return 0;
        }

        public DataTable GetStatusOfCreditCardModule()
        {
            DataBase objCore = new DataBase();
            // This empty DataTable is replaced by the helper's result a few lines later, so only
            // the helper's table reaches the caller.
            DataTable dt = new DataTable();
            SqlCommand objSql = new SqlCommand();
            objSql.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 4));
            dt = objCore.Get_DT_SP("stp_UI", objSql);
            sErrorCode = objCore.sErrorCode.Trim();
            return dt;
        }


        // Save Update 
        public int Save_Update(bool DisableCreditCard, bool ForceAddress, float PetAge,
       bool cMembership, bool cEmail, bool cContracts, bool pPetID, bool StayReason, bool CustomerAddSurvey,
       bool ShowIncomeSurvey, bool CellTexts, bool UseClock, bool POSgrltems, bool POSpricelevels, bool ChkOutEmail,
       bool ShowSoldBy, bool ManualDiscounts, bool ChkOutDiscounts, int LanguageBill, int ZipCodeMax, int AreaCodeMax, int PhoneMax,
       int CellAreaMax, int CellMax, int StateMax, bool DateFormat)
        {
            // Every argument becomes one named parameter, so adding a setting means adding both a
            // method argument and a matching Parameters.Add line whose name stp_UI accepts.
            DataBase objCore = new DataBase();
            SqlCommand objSql = new SqlCommand();

            objSql.Parameters.Add(new SqlParameter("@DisableCreditCard", SqlDbType.Bit, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, DisableCreditCard));
            objSql.Parameters.Add(new SqlParameter("@ForceAddress", SqlDbType.Bit, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ForceAddress));
            
            objSql.Parameters.Add(new SqlParameter("@cMembership", SqlDbType.Bit, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, cMembership));
            
            
            objSql.Parameters.Add(new SqlParameter("@cEmail", SqlDbType.Bit, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, cEmail));
            
            objSql.Parameters.Add(new SqlParameter("@cContracts", SqlDbType.Bit, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, cContracts));
            objSql.Parameters.Add(new SqlParameter("@pPetID", SqlDbType.Bit , 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, pPetID ));
            
            objSql.Parameters.Add(new SqlParameter("@StayReason", SqlDbType.Bit, 4 , ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, StayReason));
            
            objSql.Parameters.Add(new SqlParameter("@CustomerAddSurvey", SqlDbType.Bit, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CustomerAddSurvey));
            
            objSql.Parameters.Add(new SqlParameter("@ShowIncomeSurvey", SqlDbType.Bit, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ShowIncomeSurvey ));
            
            objSql.Parameters.Add(new SqlParameter("@CellTexts", SqlDbType.Bit, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CellTexts));
            
            objSql.Parameters.Add(new SqlParameter("@UseClock", SqlDbType.Bit, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, UseClock));
            
            objSql.Parameters.Add(new SqlParameter("@POSgrltems", SqlDbType.Bit, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, POSgrltems));
            
            objSql.Parameters.Add(new SqlParameter("@POSpricelevels", SqlDbType.Bit, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, POSpricelevels));
            
            objSql.Parameters.Add(new SqlParameter("@ChkOutEmail", SqlDbType.Bit, 4 , ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ChkOutEmail ));
            
            objSql.Parameters.Add(new SqlParameter("@ShowSoldBy", SqlDbType.Bit, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ShowSoldBy));
            
            objSql.Parameters.Add(new SqlParameter("@ManualDiscounts", SqlDbType.Bit, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ManualDiscounts));
            
            objSql.Parameters.Add(new SqlParameter("@ChkOutDiscounts", SqlDbType.Bit, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ChkOutDiscounts));
            
            // The limits from LanguageBill to StateMax are sent as Int parameters exactly as
            // given; this method checks no ranges.
            objSql.Parameters.Add(new SqlParameter("@LanguageBill", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, LanguageBill));
            
            objSql.Parameters.Add(new SqlParameter("@ZipCodeMax", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ZipCodeMax));
            
            objSql.Parameters.Add(new SqlParameter("@AreaCodeMax", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, AreaCodeMax));
            
            objSql.Parameters.Add(new SqlParameter("@PhoneMax", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PhoneMax ));
            
            objSql.Parameters.Add(new SqlParameter("@CellAreaMax", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CellAreaMax));
            
            objSql.Parameters.Add(new SqlParameter("@CellMax", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CellMax));
            
            objSql.Parameters.Add(new SqlParameter("@StateMax", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, StateMax));
            
            objSql.Parameters.Add(new SqlParameter("@DateFormat", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, DateFormat));
            
            // PetAge is the only float and is sent as an 8-byte Float; it is added last before
            // @Condition even though it is the third argument.
            objSql.Parameters.Add(new SqlParameter("@PetAge", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PetAge));
            
            // This full save sends @Condition 1, while the FillGrid read sends 2.
            objSql.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 1));

            objCore.Exec_Int_SP("stp_UI", objSql);

            sErrorCode = objCore.sErrorCode.Trim();

            // Returns 0 even if the procedure fails; read sErrorCode to learn the outcome.
            return 0;
        }

        #endregion
    }
}

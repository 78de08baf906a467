/*
 * Reads and saves tax settings through stp_taxable. FillGrid sends @Condition 2 and returns the
 * settings rows. Save_Update sends a primary rate with one on/off flag for each of eight charge
 * categories: boarding, bath, grooming, medications, services, retail, diets and daycare.
 * Save_UpdateOptional sends a second rate with its own eight flags, plus a display name and an
 * in-use switch. In both save methods the caller supplies @Condition. Each call builds a fresh
 * helper and command and records the helper's trimmed error code in sErrorCode.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using calraVan;


namespace dalraNia
{
    public class clsTaxable
    {
        private string strErrorCode;
        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }

        public DataTable FillGrid()
        {
            DataBase DB = new DataBase();
            SqlCommand Cmd = new SqlCommand();
            Cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, 2));
            DataTable dt = DB.Get_DT_SP("stp_taxable", Cmd);
            strErrorCode = DB.sErrorCode.Trim();
            return dt;
        }

        public int Save_Update(int Condition, float Tax, bool TaxBoarding, bool TaxBath, bool TaxGrooming, bool TaxMedications, bool TaxServices, bool TaxRetail, bool TaxDiets, bool TaxDaycare)
        {
            DataBase DB = new DataBase();
            SqlCommand Cmd = new SqlCommand();
            // The caller's condition picks the procedure branch, so the same method serves
            // whichever save the caller names.
            Cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Default, Condition));
            // The float rate is widened to a double for SqlDbType.Float, so its exact binary value
            // is sent: 8.25f arrives as 8.25, but 8.1f arrives as 8.1000003814697266. The size of
            // 4 does not shorten it.
            Cmd.Parameters.Add(new SqlParameter("@Tax", SqlDbType.Float, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Default, Tax));
            // Size 8 has no effect on a Bit parameter; each flag goes as 1 for true and 0 for
            // false. The eight flags are independent, so any combination of taxed categories can
            // be sent.
            Cmd.Parameters.Add(new SqlParameter("@TaxBoarding", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Default, TaxBoarding));
            Cmd.Parameters.Add(new SqlParameter("@TaxBath", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Default, TaxBath));
            Cmd.Parameters.Add(new SqlParameter("@TaxGrooming", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Default, TaxGrooming));
            Cmd.Parameters.Add(new SqlParameter("@TaxMedications", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Default, TaxMedications));
            Cmd.Parameters.Add(new SqlParameter("@TaxServices", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Default, TaxServices));
            Cmd.Parameters.Add(new SqlParameter("@TaxRetail", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Default, TaxRetail));
            Cmd.Parameters.Add(new SqlParameter("@TaxDiets", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Default, TaxDiets));
            Cmd.Parameters.Add(new SqlParameter("@TaxDaycare", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Default, TaxDaycare));

            DB.Exec_Int_SP("stp_taxable", Cmd);
            strErrorCode = DB.sErrorCode.Trim();
            // The helper's result is discarded and 0 is returned whatever happens, so sErrorCode
            // is the only sign of failure.
            return 0;
        }

        /// <summary>
        /// This method mirrors Save_Update for a second rate, sending its eight category flags
        /// together with Tax2InUse and Tax2Name in one call.
        /// </summary>
        public int Save_UpdateOptional(int Condition, float Tax2, bool TaxBoardingTax2, bool TaxBathTax2, bool TaxGroomingTax2, bool TaxMedicationsTax2, bool TaxServicesTax2, bool TaxRetailTax2, bool TaxDietsbitTax2, bool TaxDaycare2, bool Tax2InUse, string Tax2Name)
        {
            DataBase DB = new DataBase();
            SqlCommand Cmd = new SqlCommand();
            Cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Default, Condition));
            Cmd.Parameters.Add(new SqlParameter("@Tax2", SqlDbType.Float, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Default, Tax2));
            Cmd.Parameters.Add(new SqlParameter("@TaxBoardingTax2", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Default, TaxBoardingTax2));
            Cmd.Parameters.Add(new SqlParameter("@TaxBathTax2", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Default, TaxBathTax2));
            Cmd.Parameters.Add(new SqlParameter("@TaxGroomingTax2", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Default, TaxGroomingTax2));
            Cmd.Parameters.Add(new SqlParameter("@TaxMedicationsTax2", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Default, TaxMedicationsTax2));
            Cmd.Parameters.Add(new SqlParameter("@TaxServicesTax2", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Default, TaxServicesTax2));
            Cmd.Parameters.Add(new SqlParameter("@TaxRetailTax2", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Default, TaxRetailTax2));
            // The argument TaxDietsbitTax2 feeds @TaxDietsTax2, and the next one feeds
            // @TaxDaycare2 without the Tax2 suffix the others carry. A rename on either side must
            // keep each name matched to the procedure's parameter.
            Cmd.Parameters.Add(new SqlParameter("@TaxDietsTax2", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Default, TaxDietsbitTax2));
            Cmd.Parameters.Add(new SqlParameter("@TaxDaycare2", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Default, TaxDaycare2));

            // NVarChar 20 caps the name, so a 26-character name is sent as its first 20
            // characters.
            Cmd.Parameters.Add(new SqlParameter("@Tax2Name", SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Default, Tax2Name));
            // The in-use switch travels with the rate, name and flags, so switching it off still
            // sends every other value supplied in the same call.
            Cmd.Parameters.Add(new SqlParameter("@Tax2InUse", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Default, Tax2InUse));

            DB.Exec_Int_SP("stp_taxable", Cmd);
            strErrorCode = DB.sErrorCode.Trim();
            // As in Save_Update, 0 is returned regardless and the outcome is read from sErrorCode.
            return 0;
        }

    }
}

/*
 * Sends every call to the stored procedure stp_SetUpCharges and uses @Condition to choose the
 * procedure's branch. The reads send the fixed codes 2, 5 and 7 and return the DataTable from
 * Get_DT_SP, and the kennel and security writes send the fixed codes 6 and 8. The two rate writes
 * pass the caller's code through. Each method creates its own DataBase and SqlCommand, so no
 * parameters carry over between calls; the only state kept is strErrorCode.
 */
using System;
using System.Data;
using calraVan;
using System.Data.SqlClient;

namespace dalraNia
{
    public class clsCharges
    {
        /// <summary>
        /// Holds the trimmed error code from the most recent call only, so read sErrorCode right
        /// after the call that matters, because the next method called on this instance replaces
        /// it.
        /// </summary>
        string strErrorCode;
        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }

        public DataTable FillGrid()
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();
            // The last constructor argument is the value sent. The empty source column and the
            // DataRowVersion matter only when a DataAdapter maps rows, so they do not change what
            // this call sends.
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 2));
            DataTable dt_P = db.Get_DT_SP("stp_SetUpCharges", cmd);
            // Trim needs db.sErrorCode to be non-null after Get_DT_SP returns; otherwise this line
            // throws after the query has already run.
            strErrorCode = db.sErrorCode.Trim();
            return dt_P;
        }

        /// <summary>
        /// Sends the caller's Condition with all rate fields and returns 0 whatever Exec_Int_SP
        /// yields, so callers learn the outcome only through sErrorCode.
        /// </summary>
        public int Save_Update(int Condition, string Type, int Rate, int limit, bool InUse, bool Override, int RunId, int HalfDayRate)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();
            // A RunId of 0 is sent as DBNull, so the procedure receives NULL instead of zero; for
            // example, RunId 0 sends NULL while RunId 12 sends 12. Save_UpdatePetSize sends its
            // RunID as given.
            if (RunId == 0)
            {
                cmd.Parameters.Add(new SqlParameter("@RunID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, DBNull.Value));
            }
            else
            {
                cmd.Parameters.Add(new SqlParameter("@RunID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, RunId));
            }
           
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));
            cmd.Parameters.Add(new SqlParameter("@Type", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Type));          
            // Rate, limit and HalfDayRate are ints sent as Real parameters, so a Rate of 25
            // reaches the procedure as 25.0 and this overload cannot carry a fractional amount.
            cmd.Parameters.Add(new SqlParameter("@Rate", SqlDbType.Real, 20, ParameterDirection.Input, false, 0,0, "", DataRowVersion.Default, Rate));
            cmd.Parameters.Add(new SqlParameter("@Limit", SqlDbType.Real, 20, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, limit));
            cmd.Parameters.Add(new SqlParameter("@InUse", SqlDbType.Bit, 20, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, InUse));
            cmd.Parameters.Add(new SqlParameter("@Override", SqlDbType.Bit, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Override));
            cmd.Parameters.Add(new SqlParameter("@HalfDayRate", SqlDbType.Real, 20, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, HalfDayRate));
            int i = db.Exec_Int_SP("stp_SetUpCharges", cmd);           
            strErrorCode = db.sErrorCode.Trim();
            return 0;            
        }

        public DataTable FillGridPetSize()
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 5));
            DataTable dt_P = db.Get_DT_SP("stp_SetUpCharges", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return dt_P;
        }

        /// <summary>
        /// Writes one pet-size row under the caller's Condition and sends every field, PetSizeID
        /// and RunID included, exactly as given; it returns 0 in every case.
        /// </summary>
        public int Save_UpdatePetSize(int Condition, int PetSizeID, string PetSizeDesc, float Rate, bool InUse, float WeightFrom, float WeightTo, int RunID, float HalfDayRate)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));
            cmd.Parameters.Add(new SqlParameter("@PetSizeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PetSizeID));
            cmd.Parameters.Add(new SqlParameter("@PetSizeDesc", SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PetSizeDesc));
            // The float arguments are widened to double for the Float parameters, so 0.1f arrives
            // as about 0.10000000149 rather than 0.1.
            cmd.Parameters.Add(new SqlParameter("@Rate", SqlDbType.Float, 20, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Rate));
            cmd.Parameters.Add(new SqlParameter("@InUse", SqlDbType.Bit, 20, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, InUse));
            cmd.Parameters.Add(new SqlParameter("@WeightFrom", SqlDbType.Float, 20, ParameterDirection.Input, false, 0,0, "", DataRowVersion.Default, WeightFrom));
            cmd.Parameters.Add(new SqlParameter("@WeightTo", SqlDbType.Float, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, WeightTo));
            cmd.Parameters.Add(new SqlParameter("@RunID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, RunID));
            cmd.Parameters.Add(new SqlParameter("@HalfDayRate", SqlDbType.Float, 20, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, HalfDayRate));
            int i = db.Exec_Int_SP("stp_SetUpCharges", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return 0;
        }

        public int Save_UpdateKennel(bool round, float aggressive, bool roundDime, int EmpID, int KennelChargeType)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 6));
            cmd.Parameters.Add(new SqlParameter("@RoundTotals", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, round));
            // KennelChargeType is sent as TinyInt, whose range is 0 to 255, so an int outside that
            // range cannot be converted when the command runs.
            cmd.Parameters.Add(new SqlParameter("@KennelChargeType", SqlDbType.TinyInt, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, KennelChargeType));
            cmd.Parameters.Add(new SqlParameter("@Aggressive", SqlDbType.Float, 20, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, aggressive));
            cmd.Parameters.Add(new SqlParameter("@RoundTotalsDime", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, roundDime));
            cmd.Parameters.Add(new SqlParameter("@EmpID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, EmpID));
            int i = db.Exec_Int_SP("stp_SetUpCharges", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return 0;
        }

        public DataTable IsKennelChargeType()
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 7));
            DataTable dt_P = db.Get_DT_SP("stp_SetUpCharges", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return dt_P;
        }

        public int Security_Info(int EmpID)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 8));
            cmd.Parameters.Add(new SqlParameter("@EmpID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, EmpID));
            int i = db.Exec_Int_SP("stp_SetUpCharges", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return 0;
        }
    }
}

/*
 * Reads and writes commission settings for boarding, grooming, training, services and retail
 * through the stored procedure stp_SetupCommission. Every method creates its own DataBase helper
 * and SqlCommand, adds any inputs, and adds an integer @Condition that picks the procedure branch.
 * The read methods fix that number themselves, while FillDataGroom and all four save methods take
 * it from the caller. Reads return DataTables, and saves drop the procedure's result and always
 * return 0. Each call ends by trimming the helper's error code into strErrorCode, which callers
 * must read right after the call because the next call replaces it.
 */
using calraVan;
using System;
using System.Data;
using System.Data.SqlClient;

namespace dalraNia
{
    public class clsSetupCommision
    {
        /// <summary>
        /// Error text from the last call on this instance; it is one field shared by all methods.
        /// </summary>
        String strErrorCode;
        public String sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }

        /// <summary>
        /// Branch 0 with no inputs, returned as one table.
        /// </summary>
        public DataTable FillDataCommisionBoarding()
        {

            DataBase db = new DataBase();
            SqlCommand Cmd = new SqlCommand();

            // The final argument is the value 0, which selects the branch; no other parameter is
            // sent.
            SqlParameter paramCondition = new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 0);
            Cmd.Parameters.Add(paramCondition);

            DataTable dt = db.Get_DT_SP("stp_SetupCommission", Cmd);

            strErrorCode = db.sErrorCode.Trim();
            return dt;
        }

        /// <summary>
        /// Branch 4, with the groomer id as the only filter.
        /// </summary>
        public DataTable FillDataCommisionGrooming(int GroomerID)
        {

            DataBase db = new DataBase();
            SqlCommand Cmd = new SqlCommand();

            SqlParameter paramGR = new SqlParameter("@GroomerID", System.Data.SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, GroomerID);
            Cmd.Parameters.Add(paramGR);

            SqlParameter paramCondition = new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 4);
            Cmd.Parameters.Add(paramCondition);

            DataTable dt = db.Get_DT_SP("stp_SetupCommission", Cmd);

            strErrorCode = db.sErrorCode.Trim();
            return dt;
        }

        public DataTable FillDataCommisionTraining(int EmployeeID)
        {

            DataBase db = new DataBase();
            SqlCommand Cmd = new SqlCommand();

            SqlParameter EMP = new SqlParameter("@EmployeeID", System.Data.SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, EmployeeID);
            Cmd.Parameters.Add(EMP);

            SqlParameter paramCondition = new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 13);
            Cmd.Parameters.Add(paramCondition);

            DataTable dt = db.Get_DT_SP("stp_SetupCommission", Cmd);

            strErrorCode = db.sErrorCode.Trim();
            return dt;
        }

        /// <summary>
        /// Branches 7 here and 8 in FillGridRetailCommision load the services and retail grids, and
        /// neither sends any filter.
        /// </summary>
        public DataTable FillGridServicesCommision()
        {

            DataBase db = new DataBase();
            SqlCommand Cmd = new SqlCommand();

            SqlParameter paramCondition = new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 7);
            Cmd.Parameters.Add(paramCondition);

            DataTable dt = db.Get_DT_SP("stp_SetupCommission", Cmd);

            strErrorCode = db.sErrorCode.Trim();
            return dt;
        }

        public DataTable FillGridRetailCommision()
        {

            DataBase db = new DataBase();
            SqlCommand Cmd = new SqlCommand();

            SqlParameter paramCondition = new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 8);
            Cmd.Parameters.Add(paramCondition);

            DataTable dt = db.Get_DT_SP("stp_SetupCommission", Cmd);

            strErrorCode = db.sErrorCode.Trim();
            return dt;
        }

        /// <summary>
        /// Branch 9 with the product code text, typed VarChar 500, so codes up to 500 characters
        /// pass without being shortened.
        /// </summary>
        public DataTable FillGridRetailCommisionSearch(String ProductCode)
        {

            DataBase db = new DataBase();
            SqlCommand Cmd = new SqlCommand();

            SqlParameter paramPC = new SqlParameter("@ProductCode", System.Data.SqlDbType.VarChar, 500, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ProductCode);
            Cmd.Parameters.Add(paramPC);

            SqlParameter paramCondition = new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 9);
            Cmd.Parameters.Add(paramCondition);

            DataTable dt = db.Get_DT_SP("stp_SetupCommission", Cmd);

            strErrorCode = db.sErrorCode.Trim();
            return dt;
        }

        public DataTable FillDataGroom(int condition)
        {

            DataBase db = new DataBase();
            SqlCommand Cmd = new SqlCommand();

            SqlParameter paramCondition = new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, condition);
            Cmd.Parameters.Add(paramCondition);

            DataTable dt = db.Get_DT_SP("stp_SetupCommission", Cmd);

            strErrorCode = db.sErrorCode.Trim();
            return dt;
        }

        /// <summary>
        /// Branch 6 with no inputs, returned as one table.
        /// </summary>
        public DataTable FillRecord()
        {

            DataBase db = new DataBase();
            SqlCommand Cmd = new SqlCommand();

            SqlParameter paramCondition = new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 6);
            Cmd.Parameters.Add(paramCondition);

            DataTable dt = db.Get_DT_SP("stp_SetupCommission", Cmd);

            strErrorCode = db.sErrorCode.Trim();
            return dt;
        }

        /// <summary>
        /// Sends the NewCustomer text with the caller's condition as VarChar 50, so longer text is
        /// cut to 50 characters; it always returns 0.
        /// </summary>
        public int Save_UpdateFillDataCommisionBoarding(string NewCustomer, int Condition)
        {
            DataBase db = new DataBase();
            SqlCommand Cmd = new SqlCommand();

            SqlParameter paramP = new SqlParameter("@NewCustomer", System.Data.SqlDbType.VarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, NewCustomer);
            Cmd.Parameters.Add(paramP);

            SqlParameter paramCondition = new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition);
            Cmd.Parameters.Add(paramCondition);

            db.Exec_Int_SP("stp_SetupCommission", Cmd);

            strErrorCode = db.sErrorCode.Trim();

            return 0;
        }

        /// <summary>
        /// Stores one commission figure for one groomer under the caller's condition; the decimal
        /// is passed unchanged and the return is always 0.
        /// </summary>
        public int Save_UpdateFillDataCommisionGrooming(decimal Commission, int GroomerID, int Condition)
        {
            DataBase db = new DataBase();
            SqlCommand Cmd = new SqlCommand();

            SqlParameter param = new SqlParameter("@Commission", System.Data.SqlDbType.Decimal, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Commission);
            Cmd.Parameters.Add(param);

            SqlParameter paramG = new SqlParameter("@GroomerID", System.Data.SqlDbType.Int, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, GroomerID);
            Cmd.Parameters.Add(paramG);

            SqlParameter paramCondition = new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition);
            Cmd.Parameters.Add(paramCondition);

            db.Exec_Int_SP("stp_SetupCommission", Cmd);

            strErrorCode = db.sErrorCode.Trim();

            return 0;
        }

        public int Save_UpdateFillDataCommisionTraning(decimal Commission, int GroomerID, int Condition)
        {
            DataBase db = new DataBase();
            SqlCommand Cmd = new SqlCommand();

            SqlParameter param = new SqlParameter("@Commission", System.Data.SqlDbType.Decimal, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Commission);
            Cmd.Parameters.Add(param);

            // The procedure sees the parameter name @EmployeeID, not the argument name GroomerID.
            SqlParameter paramE = new SqlParameter("@EmployeeID", System.Data.SqlDbType.Int, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, GroomerID);
            Cmd.Parameters.Add(paramE);

            SqlParameter paramCondition = new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition);
            Cmd.Parameters.Add(paramCondition);

            db.Exec_Int_SP("stp_SetupCommission", Cmd);

            strErrorCode = db.sErrorCode.Trim();

            return 0;
        }

        /// <summary>
        /// Saves settings for three extras under one caller-chosen condition, with four values for
        /// each index 1 to 3: a flag, a total, an amount and a second flag. For example, Extra2,
        /// Extra2Total, Extra2Amount and ExtraMod2 are the four values sent for index 2.
        /// </summary>
        public int Save_UpdateFillDataCommisionGrooming2(bool Extra1, bool Extra2, bool Extra3,
            decimal Extra1Total, decimal Extra2Total, decimal Extra3Total,
            decimal Extra1Amount, decimal Extra2Amount, decimal Extra3Amount,
            bool ExtraMod1, bool ExtraMod2, bool ExtraMod3, int Condition)
        {
            DataBase db = new DataBase();
            SqlCommand Cmd = new SqlCommand();

            // The Extra flags are sent as Bit, with true as 1 and false as 0.
            SqlParameter paramE1 = new SqlParameter("@Extra1", System.Data.SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Extra1);
            Cmd.Parameters.Add(paramE1);

            SqlParameter paramE2 = new SqlParameter("@Extra2", System.Data.SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Extra2);
            Cmd.Parameters.Add(paramE2);

            SqlParameter paramE3 = new SqlParameter("@Extra3", System.Data.SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Extra3);
            Cmd.Parameters.Add(paramE3);

            // Totals and amounts are sent as Decimal; nothing here keeps them non-negative or
            // compares a total with its amount.
            SqlParameter paramET1 = new SqlParameter("@Extra1Total", System.Data.SqlDbType.Decimal, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Extra1Total);
            Cmd.Parameters.Add(paramET1);

            SqlParameter paramET2 = new SqlParameter("@Extra2Total", System.Data.SqlDbType.Decimal, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Extra2Total);
            Cmd.Parameters.Add(paramET2);

            SqlParameter paramET3 = new SqlParameter("@Extra3Total", System.Data.SqlDbType.Decimal, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Extra3Total);
            Cmd.Parameters.Add(paramET3);

            SqlParameter paramEA1 = new SqlParameter("@Extra1Amount", System.Data.SqlDbType.Decimal, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Extra1Amount);
            Cmd.Parameters.Add(paramEA1);

            SqlParameter paramEA2 = new SqlParameter("@Extra2Amount", System.Data.SqlDbType.Decimal, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Extra2Amount);
            Cmd.Parameters.Add(paramEA2);

            SqlParameter paramEA3 = new SqlParameter("@Extra3Amount", System.Data.SqlDbType.Decimal, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Extra3Amount);
            Cmd.Parameters.Add(paramEA3);

            SqlParameter paramEM1 = new SqlParameter("@ExtraMod1", System.Data.SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ExtraMod1);
            Cmd.Parameters.Add(paramEM1);

            SqlParameter paramEM2 = new SqlParameter("@ExtraMod2", System.Data.SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ExtraMod2);
            Cmd.Parameters.Add(paramEM2);

            SqlParameter paramEM3 = new SqlParameter("@ExtraMod3", System.Data.SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ExtraMod3);
            Cmd.Parameters.Add(paramEM3);

            SqlParameter paramCondition = new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition);
            Cmd.Parameters.Add(paramCondition);

            // The procedure's result is dropped; only the trimmed error code is kept, and 0 is
            // returned in every case.
            db.Exec_Int_SP("stp_SetupCommission", Cmd);

            strErrorCode = db.sErrorCode.Trim();

            return 0;
        }
    }
}

/*
 * Reads and updates payment transactions through the single stored procedure stp_EditPayments.
 * Each method sends a fixed @Condition value from 0 to 3, which is how the procedure tells the
 * requests apart. Every method builds a fresh DataBase helper and SqlCommand, adds input
 * parameters, and runs the procedure. It then copies the helper's trimmed error code into
 * sErrorCode, so that property reflects only the most recent call on this instance.
 */
using calraVan;
using System;
using System.Data;
using System.Data.SqlClient;

namespace dalraNia
{
    public  class clsEditPayments
    {
        /// <summary>
        /// Holds the error text from the last database call. Every method overwrites it, so read it
        /// straight after the call it belongs to.
        /// </summary>
        private string strErrorCode;
        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }
        public DataTable GetRecordByID(int Id)
        {

            DataBase DB = new DataBase();
            SqlCommand myCommand = new SqlCommand();

            // Condition 2 is sent together with @TrxID, the only key this lookup passes to the
            // procedure.
            myCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 2));
            myCommand.Parameters.Add(new SqlParameter("@TrxID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Id));


            DataTable dt = DB.Get_DT_SP("stp_EditPayments", myCommand);

            strErrorCode = DB.sErrorCode.Trim();

            return dt;
        }
        public DataTable FillGrid(DateTime startDate, DateTime endDate)
        {

            DataBase DB = new DataBase();
            SqlCommand myCommand = new SqlCommand();

            myCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 1));
            // Both bounds are sent as full DateTime values with the time of day included, unlike
            // the date-only parameters used by the other edit classes.
            myCommand.Parameters.Add(new SqlParameter("@chkIn", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, startDate));
            myCommand.Parameters.Add(new SqlParameter("@chkOut", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, endDate));

            DataTable dt = DB.Get_DT_SP("stp_EditPayments", myCommand);

            strErrorCode = DB.sErrorCode.Trim();

            return dt;
        }
        public int Save_Update(int TrxID,int PaymentID)
        {
            DataBase DB = new DataBase();
            SqlCommand myCommand = new SqlCommand();

            myCommand.Parameters.Add(new SqlParameter("@TrxID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, TrxID));
            myCommand.Parameters.Add(new SqlParameter("@PaymentID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PaymentID));

            // Condition 0 marks this as the write call. The result of Exec_Int_SP is discarded and
            // the method always returns 0, so success must be judged from sErrorCode.
            myCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 0));

            DB.Exec_Int_SP("stp_EditPayments", myCommand);

            strErrorCode = DB.sErrorCode.Trim();

            return 00;
        }
        public DataTable GetPaymentType()
        {

            DataBase DB = new DataBase();
            SqlCommand myCommand = new SqlCommand();

            // Condition 3 is the only parameter, so the returned table depends on no caller input.
            myCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 3));

            DataTable dt = DB.Get_DT_SP("stp_EditPayments", myCommand);

            strErrorCode = DB.sErrorCode.Trim();

            return dt;
        }
    }
}

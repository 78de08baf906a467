/*
 * Loads and edits tip records through stp_EditTips, with a fixed @Condition per method: 3 for
 * FillGridDDL, 2 for a single date, 4 for a single ID and 1 for the save. Each method creates its
 * own DataBase helper and SqlCommand. After the call it copies the helper's trimmed error code
 * into sErrorCode.
 */
using calraVan;
using System;
using System.Data;
using System.Data.SqlClient;

namespace dalraNia
{
    public class clsEditTips
    {
        /// <summary>
        /// Holds the trimmed error code from the newest call only, so read it before calling
        /// another method on the same instance.
        /// </summary>
        private string strErrorCode;
        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }
        public DataTable FillGridDDL()
        {

            DataBase DB = new DataBase();
            SqlCommand myCommand = new SqlCommand();

            myCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 3));

            DataTable dt = DB.Get_DT_SP("[stp_EditTips]", myCommand);

            strErrorCode = DB.sErrorCode.Trim();

            return dt;
        }
        public DataTable FillGrid(DateTime date)
        {

            DataBase DB = new DataBase();
            SqlCommand myCommand = new SqlCommand();

            myCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 2));
            // Only the date part of date reaches the procedure because the parameter is
            // SqlDbType.Date. For example, 10:30 on a given day sends the same value as midnight
            // on that day.
            myCommand.Parameters.Add(new SqlParameter("@Date", SqlDbType.Date, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, date));

            DataTable dt = DB.Get_DT_SP("[stp_EditTips]", myCommand);

            strErrorCode = DB.sErrorCode.Trim();

            return dt;
        }
        public DataTable GetRecordById(int Id)

        {
            DataBase DB = new DataBase();
            SqlCommand myCommand = new SqlCommand();
            myCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 4));
            myCommand.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Id));


            DataTable dt = DB.Get_DT_SP("[stp_EditTips]", myCommand);

            strErrorCode = DB.sErrorCode.Trim();

            return dt;
        }
        public int Save_Update(int TipEmployeeID,int FinancialHistoryTrx)
        {
            DataBase DB = new DataBase();
            SqlCommand myCommand = new SqlCommand();

            myCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 1));
            myCommand.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, TipEmployeeID));
            // TipEmployeeID is sent as @EmployeeID together with @FinancialHistoryTrx under
            // condition 1. The method always returns 0, so callers check sErrorCode for failure.
            myCommand.Parameters.Add(new SqlParameter("@FinancialHistoryTrx", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, FinancialHistoryTrx));

             DB.Exec_Int_SP("stp_EditTips", myCommand);

            strErrorCode = DB.sErrorCode.Trim();

            return 00;
        }
    }
}

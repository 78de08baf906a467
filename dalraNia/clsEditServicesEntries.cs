/*
 * Lists, searches and updates service entries, mostly through stp_EditServicesEntries. The
 * @Condition value is either fixed in the method or passed in by the caller. One lookup goes to
 * stp_Employee with condition 3 instead, the same call that clsEmployee.GetRecord makes. Each
 * method builds its own DataBase helper and SqlCommand, runs the procedure, and stores the
 * helper's trimmed error code in sErrorCode. The update methods return 0 regardless of that code.
 */
using calraVan;
using System;
using System.Data;
using System.Data.SqlClient;

namespace dalraNia
{
    public class clsEditServicesEntries
    {
        private string strErrorCode;
        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }
        /// <summary>
        /// Sends EmployeeID as VarChar(100) to stp_Employee rather than to this class's own
        /// procedure, using condition 3.
        /// </summary>
        public DataTable GetRecord(string EmployeeID)
        {
            
            DataBase DB = new DataBase();
            SqlCommand myCommand = new SqlCommand();

            myCommand.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, EmployeeID));            
            myCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 3));


            DataTable dt = DB.Get_DT_SP("stp_Employee", myCommand);

            strErrorCode = DB.sErrorCode.Trim();

            return dt;
        }
        public DataTable FillGrid(DateTime StartDate,DateTime EndDate)
        {

            DataBase DB = new DataBase();
            SqlCommand myCommand = new SqlCommand();

            myCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 2));
            // SqlDbType.Date carries only the calendar date, so the time of day on StartDate and
            // EndDate is not sent with the range.
            myCommand.Parameters.Add(new SqlParameter("@StartDate", SqlDbType.Date, 10, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, StartDate));
            myCommand.Parameters.Add(new SqlParameter("@EndDate", SqlDbType.Date, 10, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, EndDate));

            DataTable dt = DB.Get_DT_SP("stp_EditServicesEntries", myCommand);

            strErrorCode = DB.sErrorCode.Trim();

            return dt;
        }
        public int UpdateDoneById(int SvcTrxID, int EmployeeID, int Condition)
        {
            DataBase DB = new DataBase();
            SqlCommand myCommand = new SqlCommand();           

            myCommand.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, EmployeeID));
            myCommand.Parameters.Add(new SqlParameter("@SvcTrxID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, SvcTrxID));
            // The caller supplies Condition, so this one method can drive any update branch that
            // takes an employee and a service transaction. The return value is always 0.
            myCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));

            DB.Exec_Int_SP("stp_EditServicesEntries", myCommand);

            strErrorCode = DB.sErrorCode.Trim();

            return 00;
        }
        public int UpdateSvcDone(DateTime StartDate, DateTime EndDate,DateTime SvcDone)
        {
            DataBase DB = new DataBase();
            SqlCommand myCommand = new SqlCommand();

            myCommand.Parameters.Add(new SqlParameter("@SvcDone", SqlDbType.Date, 10, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, SvcDone));
            // Condition 5 is hardwired. A single call sends the new SvcDone date together with the
            // StartDate to EndDate range, all as date-only values.
            myCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 5));
            myCommand.Parameters.Add(new SqlParameter("@StartDate", SqlDbType.Date, 10, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, StartDate));
            myCommand.Parameters.Add(new SqlParameter("@EndDate", SqlDbType.Date, 10, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, EndDate));

             DB.Exec_Int_SP("stp_EditServicesEntries", myCommand);

            strErrorCode = DB.sErrorCode.Trim();

            return 00;
        }
        public DataTable FillGridDDL()
        {

            DataBase DB = new DataBase();
            SqlCommand myCommand = new SqlCommand();

            myCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 3));

            // The brackets are T-SQL identifier quoting, so this names the same procedure as the
            // unbracketed calls. Condition 3 takes no other input.
            DataTable dt = DB.Get_DT_SP("[stp_EditServicesEntries]", myCommand);

            strErrorCode = DB.sErrorCode.Trim();

            return dt;
        }
        public DataTable SearchBy(string Search, int Condition)
        {
            DataBase DB = new DataBase();
            SqlCommand myCommand = new SqlCommand();

            myCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            // Search is declared NVarChar(25), and SqlClient cuts longer text to that size.
            // SearchBy has no fixed condition, so the caller chooses which branch reads the text.
            myCommand.Parameters.Add(new SqlParameter("@Search", SqlDbType.NVarChar, 25, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Search));

            DataTable dt = DB.Get_DT_SP("[stp_EditServicesEntries]", myCommand);

            strErrorCode = DB.sErrorCode.Trim();

            return dt;
        }


    }
}

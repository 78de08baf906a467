/*
 * Reads vacancy data for display by calling the stored procedure stp_Vaccancy, with an integer
 * @Condition choosing the query. Condition 3 is sent alone, condition 1 with a start and end date,
 * and condition 2 with those dates plus a run identifier. Every method builds a fresh DataBase
 * helper and SqlCommand, passes them to Get_DT_SP and returns the DataTable it gives back. The
 * helper's trimmed error code is then copied into this instance, so callers read sErrorCode right
 * after the method whose outcome they need.
 */
using System;
using System.Linq;
using calraVan;
using System.Data;
using System.Data.SqlClient;


namespace dalraNia
{
    public class clsVaccancy
    {
        /// <summary>
        /// Holds the error code of the latest call on this instance; every method that completes
        /// overwrites it, so it never describes an earlier call.
        /// </summary>
        private string strErrorCode;

        /// <summary>
        /// This property will set and get the error code comes from the dal layer
        /// </summary>
        public string sErrorCode
        {
            set { strErrorCode = value; }
            get { return strErrorCode; }
        }

        /// <summary>
        /// This method will fill the rungroups
        /// </summary>
        /// <returns></returns>
        public DataTable FillRun()
        {
            DataBase dbExecuteQuery = new DataBase();
            SqlCommand cmdExecuteQuery = new SqlCommand();

            // Condition 3 is the only parameter, so no date or run filter is sent from this code.
            cmdExecuteQuery.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 3));
            DataTable dtParentData = dbExecuteQuery.Get_DT_SP("stp_Vaccancy", cmdExecuteQuery);
            // The code is trimmed before it is stored, so padding around it does not affect
            // comparisons; if the helper left it null, Trim would throw a NullReferenceException
            // instead.
            strErrorCode = dbExecuteQuery.sErrorCode.Trim();
            return dtParentData;

        }

        /// <summary>
        /// This method will fill the Grid to the form
        /// </summary>
        /// <returns></returns>
        public DataTable FillGrid(DateTime startdate,DateTime enddate)
        {
            DataBase dbExecuteQuery = new DataBase();
            SqlCommand cmdExecuteQuery = new SqlCommand();

            // Condition 1 goes with the date range alone; FillGridLimit and getReocrds send
            // condition 2 with a run parameter added.
            cmdExecuteQuery.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 1));
            // The size 4 has no effect on DateTime, a fixed-size type; both dates are passed
            // exactly as given, with no check that startdate comes before enddate.
            cmdExecuteQuery.Parameters.Add(new SqlParameter("@startdate", SqlDbType.DateTime, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, startdate));
            cmdExecuteQuery.Parameters.Add(new SqlParameter("@enddate", SqlDbType.DateTime, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, enddate));
            DataTable dtParentData = dbExecuteQuery.Get_DT_SP("stp_Vaccancy", cmdExecuteQuery);
            strErrorCode = dbExecuteQuery.sErrorCode.Trim();
            return dtParentData;

        }

        /// <summary>
        /// THis method will fill the grid for the selected run
        /// </summary>
        /// <returns></returns>
        public DataTable FillGridLimit(DateTime startdate, DateTime enddate,int RunID)
        {
            DataBase dbExecuteQuery = new DataBase();
            SqlCommand cmdExecuteQuery = new SqlCommand();

            cmdExecuteQuery.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 2));
            cmdExecuteQuery.Parameters.Add(new SqlParameter("@startdate", SqlDbType.DateTime, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, startdate));
            cmdExecuteQuery.Parameters.Add(new SqlParameter("@enddate", SqlDbType.DateTime, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, enddate));
            // The run goes out as an Int here, while getReocrds sends a parameter of the same name
            // under the same condition as VarChar.
            cmdExecuteQuery.Parameters.Add(new SqlParameter("@RunID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, RunID));
            DataTable dtParentData = dbExecuteQuery.Get_DT_SP("stp_Vaccancy", cmdExecuteQuery);
            strErrorCode = dbExecuteQuery.sErrorCode.Trim();
            return dtParentData;
        }

        /// <summary>
        /// Sends the same condition 2 and date range as FillGridLimit but takes the run as a
        /// string, passed as VarChar of size 16, so text longer than 16 characters is truncated
        /// before it reaches the procedure.
        /// </summary>
        public DataTable getReocrds(DateTime startdate, DateTime enddate, string RunID)
        {
            DataBase dbExecuteQuery = new DataBase();
            SqlCommand cmdExecuteQuery = new SqlCommand();

            cmdExecuteQuery.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 2));
            cmdExecuteQuery.Parameters.Add(new SqlParameter("@startdate", SqlDbType.DateTime, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, startdate));
            cmdExecuteQuery.Parameters.Add(new SqlParameter("@enddate", SqlDbType.DateTime, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, enddate));
            cmdExecuteQuery.Parameters.Add(new SqlParameter("@RunID", SqlDbType.VarChar, 16, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, RunID));
            DataTable dtParentData = dbExecuteQuery.Get_DT_SP("stp_Vaccancy", cmdExecuteQuery);
            strErrorCode = dbExecuteQuery.sErrorCode.Trim();
            return dtParentData;
        }
    }
}

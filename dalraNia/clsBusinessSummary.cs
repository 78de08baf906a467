/*
 * Fetches date-ranged summary tables as DataTables from the stored procedure stp_BussinessSummary,
 * plus one undated table from stp_GiftCardCenter. Each range method sends @dateStart, @dateEnd and
 * an @Condition that picks the result set. Arrivals use 0 or 1, arrivals already checked in use 2
 * or 3, and grooming uses 8 or 9, depending on the bool argument; departures use 4 and 5, and
 * overnight uses 6 and 7. Each call builds a fresh helper and SqlCommand and leaves the trimmed
 * error code in sErrorCode.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace dalraNia
{
    public class clsBusinessSummary
    {
        /// <summary>
        /// Every method overwrites this field with DB.sErrorCode.Trim(). A null code there would
        /// throw before the table is returned.
        /// </summary>
        private string strErrorCode;

        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }

        public DataTable FillGrid()
        {
            calraVan.DataBase DB = new calraVan.DataBase();
            SqlCommand dCom = new SqlCommand();


            dCom.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, 0));

            // The result depends on no date range, and the error code lands in the same sErrorCode
            // field that the summary methods use.
            DataTable dt = DB.Get_DT_SP("stp_GiftCardCenter", dCom);

            strErrorCode = DB.sErrorCode.Trim();

            return dt;

        }

        public DataTable getArrivals(DateTime start, DateTime end, Boolean getDaycare)
        {
            calraVan.DataBase DB = new calraVan.DataBase();
            SqlCommand dCom = new SqlCommand();

            // A switch on a bool acts as an if here. case true returns from inside the switch, and
            // false has no case, so it falls out to the code below. For example, getDaycare true
            // sends Condition 0 and false sends Condition 1.
            switch (getDaycare)
            {
                //to get dac data
                case true:
                    // Both dates are sent as SQL datetime, which stores time in steps of roughly 3
                    // milliseconds and rejects values below its minimum year. DateTime.MinValue
                    // therefore fails when the command runs.
                    dCom.Parameters.Add(new SqlParameter("@dateStart", SqlDbType.DateTime, 12, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, start));
                    dCom.Parameters.Add(new SqlParameter("@dateEnd", SqlDbType.DateTime, 12, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, end));

                    dCom.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, 0));
                    // The error code is captured before returning, so sErrorCode matches this
                    // call.
                    DataTable dt = DB.Get_DT_SP("stp_BussinessSummary", dCom);
                    strErrorCode = DB.sErrorCode.Trim();
                    return dt;
            }

            // Reached only when getDaycare is false. The command is still empty at this point,
            // because the parameter additions in the true case never ran on this path.
            dCom.Parameters.Add(new SqlParameter("@dateStart", SqlDbType.DateTime, 12, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, start));
            dCom.Parameters.Add(new SqlParameter("@dateEnd", SqlDbType.DateTime, 12, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, end));

            dCom.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, 1));
            DataTable d = DB.Get_DT_SP("stp_BussinessSummary", dCom);
            strErrorCode = DB.sErrorCode.Trim();
            return d;

        }

        public DataTable getArrivalsAlreadyCheckedIn(DateTime start, DateTime end, Boolean getDaycare)
        {
            calraVan.DataBase DB = new calraVan.DataBase();
            SqlCommand dCom = new SqlCommand();

            // Uses the same bool switch as getArrivals, shifted by two: true sends @Condition 2,
            // and false falls through to @Condition 3.
            switch (getDaycare)
            {
                //to get dac data
                case true:
                    dCom.Parameters.Add(new SqlParameter("@dateStart", SqlDbType.DateTime, 12, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, start));
                    dCom.Parameters.Add(new SqlParameter("@dateEnd", SqlDbType.DateTime, 12, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, end));

                    dCom.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, 2));
                    DataTable dt = DB.Get_DT_SP("stp_BussinessSummary", dCom);
                    strErrorCode = DB.sErrorCode.Trim();
                    return dt;
            }

            dCom.Parameters.Add(new SqlParameter("@dateStart", SqlDbType.DateTime, 12, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, start));
            dCom.Parameters.Add(new SqlParameter("@dateEnd", SqlDbType.DateTime, 12, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, end));

            dCom.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, 3));
            DataTable d = DB.Get_DT_SP("stp_BussinessSummary", dCom);
            strErrorCode = DB.sErrorCode.Trim();
            return d;

        }

        public DataTable getDepartures(DateTime start, DateTime end)
        {
            calraVan.DataBase DB = new calraVan.DataBase();
            SqlCommand dCom = new SqlCommand();

            dCom.Parameters.Add(new SqlParameter("@dateStart", SqlDbType.DateTime, 12, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, start));
            dCom.Parameters.Add(new SqlParameter("@dateEnd", SqlDbType.DateTime, 12, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, end));

            dCom.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, 4));
            DataTable dt = DB.Get_DT_SP("stp_BussinessSummary", dCom);
            strErrorCode = DB.sErrorCode.Trim();
            return dt;
        }

        public DataTable getDeparturesAlreadyCheckedIn(DateTime start, DateTime end)
        {
            calraVan.DataBase DB = new calraVan.DataBase();
            SqlCommand dCom = new SqlCommand();

            dCom.Parameters.Add(new SqlParameter("@dateStart", SqlDbType.DateTime, 12, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, start));
            dCom.Parameters.Add(new SqlParameter("@dateEnd", SqlDbType.DateTime, 12, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, end));

            dCom.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, 5));
            DataTable dt = DB.Get_DT_SP("stp_BussinessSummary", dCom);
            strErrorCode = DB.sErrorCode.Trim();
            return dt;
        }

        public DataTable getOvernight(DateTime start, DateTime end)
        {
            calraVan.DataBase DB = new calraVan.DataBase();
            SqlCommand dCom = new SqlCommand();

            dCom.Parameters.Add(new SqlParameter("@dateStart", SqlDbType.DateTime, 12, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, start));
            dCom.Parameters.Add(new SqlParameter("@dateEnd", SqlDbType.DateTime, 12, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, end));

            dCom.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, 6));
            DataTable dt = DB.Get_DT_SP("stp_BussinessSummary", dCom);
            strErrorCode = DB.sErrorCode.Trim();
            return dt;
        }

        public DataTable getOvernightAlreadyCheckedIn(DateTime start, DateTime end)
        {
            calraVan.DataBase DB = new calraVan.DataBase();
            SqlCommand dCom = new SqlCommand();

            dCom.Parameters.Add(new SqlParameter("@dateStart", SqlDbType.DateTime, 12, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, start));
            dCom.Parameters.Add(new SqlParameter("@dateEnd", SqlDbType.DateTime, 12, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, end));

            dCom.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, 7));
            DataTable dt = DB.Get_DT_SP("stp_BussinessSummary", dCom);
            strErrorCode = DB.sErrorCode.Trim();
            return dt;
        }

        public DataTable getGrooming(DateTime start, DateTime end, Boolean bath)
        {
            calraVan.DataBase DB = new calraVan.DataBase();
            SqlCommand dCom = new SqlCommand();

            switch (bath)
            {
                case true:
                    // The dates are passed unchanged, and nothing checks that start precedes end,
                    // so a reversed range reaches the procedure as given.
                    dCom.Parameters.Add(new SqlParameter("@dateStart", SqlDbType.DateTime, 12, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, start));
                    dCom.Parameters.Add(new SqlParameter("@dateEnd", SqlDbType.DateTime, 12, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, end));

                    dCom.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, 8));
                    DataTable dt = DB.Get_DT_SP("stp_BussinessSummary", dCom);
                    strErrorCode = DB.sErrorCode.Trim();

                    return dt;
            }

            dCom.Parameters.Add(new SqlParameter("@dateStart", SqlDbType.DateTime, 12, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, start));
            dCom.Parameters.Add(new SqlParameter("@dateEnd", SqlDbType.DateTime, 12, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, end));

            dCom.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, 9));
            DataTable d = DB.Get_DT_SP("stp_BussinessSummary", dCom);
            strErrorCode = DB.sErrorCode.Trim();

            return d;
        }
    }
}

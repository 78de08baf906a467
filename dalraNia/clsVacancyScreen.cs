/*
 * Fetches vacancy-screen data from the stored procedure stp_VacancyScreen through
 * calraVan.DataBase. Each method builds a new SqlCommand, adds any date inputs, then adds
 * @Condition (0 to 5), which is what sets that call apart from the others. It gets a single table
 * from Get_DT_SP or a set of tables from Get_DS_SP, then copies the data layer's trimmed error
 * code into sErrorCode before returning. That error code is the only state kept between calls.
 */
using System;
using System.Data.SqlClient;
using System.Data;
namespace dalraNia
{
    public class clsVacancyScreen
    {
        /// <summary>
        /// Holds the error code from the most recent call only, because every method on this
        /// instance replaces it.
        /// </summary>
        private string strErrorCode;

        public string sErrorCode
        {
            get
            {
                return strErrorCode;
            }
            set
            {
                strErrorCode = value;
            }
        }
        public DataTable FillCmboRuns()
        {
            calraVan.DataBase objData = new calraVan.DataBase();
            SqlCommand objCmd = new SqlCommand();
            objCmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 0));
            DataTable tbl = objData.Get_DT_SP("stp_VacancyScreen", objCmd);
            // Trim runs directly on the data layer's code, so if that code is null this line
            // throws after Get_DT_SP has already returned.
            strErrorCode = objData.sErrorCode.Trim();
            return tbl;

        }

        public DataTable FillGridRuns()
        {
            calraVan.DataBase objData = new calraVan.DataBase();
            SqlCommand objCmd = new SqlCommand();
            objCmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 1));
            DataTable tbl = objData.Get_DT_SP("stp_VacancyScreen", objCmd);
            strErrorCode = objData.sErrorCode.Trim();
            return tbl;

        }
        /// <summary>
        /// The dates arrive as strings and are stored unchanged as the values of Date parameters.
        /// Turning them into dates is left to SqlClient when the command runs, so a string it can't
        /// read as a date fails there rather than in this method.
        /// </summary>
        public DataTable ReservationBoarding(string ChkIn,string ChkOut)
        {
            calraVan.DataBase objData = new calraVan.DataBase();
            SqlCommand objCmd = new SqlCommand();
            objCmd.Parameters.Add(new SqlParameter("@chkOut", System.Data.SqlDbType.Date, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, ChkOut));
            objCmd.Parameters.Add(new SqlParameter("@chkIn", System.Data.SqlDbType.Date, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, ChkIn));
            objCmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 2));
            DataTable tbl = objData.Get_DT_SP("stp_VacancyScreen", objCmd);
            strErrorCode = objData.sErrorCode.Trim();
            return tbl;

        }

        public DataSet OutGromResGrom(DateTime gridDate)
        {
            calraVan.DataBase objData = new calraVan.DataBase();
            SqlCommand objCmd = new SqlCommand();
            objCmd.Parameters.Add(new SqlParameter("@GroomingDate", System.Data.SqlDbType.Date, 100, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, gridDate));
            objCmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 3));
            DataSet tbl = objData.Get_DS_SP("stp_VacancyScreen", objCmd);
            strErrorCode = objData.sErrorCode.Trim();
            return tbl;

        }
        public DataTable chkInTotal(DateTime gridDate)
        {
            calraVan.DataBase objData = new calraVan.DataBase();
            SqlCommand objCmd = new SqlCommand();
            objCmd.Parameters.Add(new SqlParameter("@chkIn", System.Data.SqlDbType.Date, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, gridDate));
            objCmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 4));
            DataTable tbl = objData.Get_DT_SP("stp_VacancyScreen", objCmd);
            strErrorCode = objData.sErrorCode.Trim();
            return tbl;

        }
        public DataSet Get_Dataset_VacancySimple( string ChkIn,string ChkOut)
        {
            calraVan.DataBase objData = new calraVan.DataBase();
            SqlCommand objCmd = new SqlCommand();
            objCmd.Parameters.Add(new SqlParameter("@chkOut", System.Data.SqlDbType.Date, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, ChkOut));
            objCmd.Parameters.Add(new SqlParameter("@chkIn", System.Data.SqlDbType.Date, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, ChkIn));
            objCmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 5));
            DataSet tbl = objData.Get_DS_SP("stp_VacancyScreen", objCmd);
            strErrorCode = objData.sErrorCode.Trim();
            return tbl;

        }

    }
}

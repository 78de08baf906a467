/*
 * Reads groomer vacancy data from sp_VacancyGroomers through calraVan.DataBase, with one method
 * for each @Condition value from 0 to 5. Every method builds a new SqlCommand, adds the date, date
 * range or groomer inputs it needs, and adds @Condition last. It then takes a DataTable from
 * Get_DT_SP and saves the data layer's trimmed error code. The Combo-prefixed methods add
 * @GroomerID to the inputs of their counterparts, and ComboFillGrid also replaces FillGrid's
 * single date with a range. The saved error code is the only state kept between calls.
 */
using System;
using System.Data.SqlClient;
using System.Data;
namespace dalraNia
{
    public class clsVacancy_Groomers
    {
        /// <summary>
        /// Holds only the latest call's code, because each method overwrites it after its query
        /// returns.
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
        public DataTable FillCmboGroomers()
        {
            calraVan.DataBase objData = new calraVan.DataBase();
            SqlCommand objCmd = new SqlCommand();
            objCmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 0));
            DataTable tbl = objData.Get_DT_SP("sp_VacancyGroomers", objCmd);
            strErrorCode = objData.sErrorCode.Trim();
            return tbl;

        }

        public DataTable RecordAtEachDate(DateTime each_Date)
        {
            calraVan.DataBase objData = new calraVan.DataBase();
            SqlCommand objCmd = new SqlCommand();
            objCmd.Parameters.Add(new SqlParameter("@GroomingDate", System.Data.SqlDbType.Date, 100, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, each_Date));
            objCmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 1));
            DataTable tbl = objData.Get_DT_SP("sp_VacancyGroomers", objCmd);
            strErrorCode = objData.sErrorCode.Trim();
            return tbl;

        }

        public DataTable FillGrid(DateTime selectedDate)
        {
            calraVan.DataBase objData = new calraVan.DataBase();
            SqlCommand objCmd = new SqlCommand();
            objCmd.Parameters.Add(new SqlParameter("@GroomingDate", System.Data.SqlDbType.Date, 100, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, selectedDate));
            objCmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 2));
            DataTable tbl = objData.Get_DT_SP("sp_VacancyGroomers", objCmd);
            strErrorCode = objData.sErrorCode.Trim();
            return tbl;

        }

        public DataTable ComboRecordAtEachDate(DateTime each_Date,int groomerID)
        {
            calraVan.DataBase objData = new calraVan.DataBase();
            SqlCommand objCmd = new SqlCommand();
            objCmd.Parameters.Add(new SqlParameter("@GroomingDate", System.Data.SqlDbType.Date, 100, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, each_Date));
            objCmd.Parameters.Add(new SqlParameter("@GroomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, groomerID));
            objCmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 3));
            DataTable tbl = objData.Get_DT_SP("sp_VacancyGroomers", objCmd);
            strErrorCode = objData.sErrorCode.Trim();
            return tbl;

        }

        public DataTable ComboFillGrid(DateTime startDate,DateTime endDate,int groomerID)
        {
            calraVan.DataBase objData = new calraVan.DataBase();
            SqlCommand objCmd = new SqlCommand();
            objCmd.Parameters.Add(new SqlParameter("@startDtate", System.Data.SqlDbType.Date, 100, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, startDate));
            objCmd.Parameters.Add(new SqlParameter("@endDtate", System.Data.SqlDbType.Date, 100, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, endDate));
            objCmd.Parameters.Add(new SqlParameter("@GroomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, groomerID));
            objCmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 4));
            DataTable tbl = objData.Get_DT_SP("sp_VacancyGroomers", objCmd);
            strErrorCode = objData.sErrorCode.Trim();
            return tbl;

        }

        public DataTable GroomerInfo(int groomerID)
        {
            calraVan.DataBase objData = new calraVan.DataBase();
            SqlCommand objCmd = new SqlCommand();
            objCmd.Parameters.Add(new SqlParameter("@GroomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, groomerID));
            objCmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false,0 ,0, "", DataRowVersion.Proposed,5));
            DataTable tbl = objData.Get_DT_SP("sp_VacancyGroomers", objCmd);
            // Trim runs directly on the data layer's code, so if that code is null this line
            // throws after Get_DT_SP has returned.
            strErrorCode = objData.sErrorCode.Trim();
            return tbl;

        }
    }
}

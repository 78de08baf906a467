/*
 * Reads day-care vacancy data from the stored procedure sp_VacancyDayCare through
 * calraVan.DataBase, with one method for each @Condition value from 0 to 3. Each method builds its
 * own SqlCommand and adds its date and group inputs ahead of @Condition. It then gets a DataTable
 * from Get_DT_SP and stores the data layer's trimmed error code before returning. That error code
 * is the only state shared between calls, and it reflects only the latest one.
 */
using System;
using System.Data.SqlClient;
using System.Data;
namespace dalraNia
{
    public class clsVacancy_Daycare
    {
        /// <summary>
        /// Every method overwrites this, so read it right after the call you want to check.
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

        public DataTable FillCmbo()
        {
            calraVan.DataBase objData = new calraVan.DataBase();
            SqlCommand objCmd = new SqlCommand();
            objCmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 0));
            DataTable tbl = objData.Get_DT_SP("sp_VacancyDayCare", objCmd);
            strErrorCode = objData.sErrorCode.Trim();
            return tbl;

        }

        public DataTable GetDataBetweenTwoDate(DateTime startDate,DateTime endDate,int GroupID)
        {
            calraVan.DataBase objData = new calraVan.DataBase();
            SqlCommand objCmd = new SqlCommand();
            objCmd.Parameters.Add(new SqlParameter("@startDtate", System.Data.SqlDbType.Date, 100, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, startDate));
            objCmd.Parameters.Add(new SqlParameter("@endDtate", System.Data.SqlDbType.Date, 100, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, endDate));

            objCmd.Parameters.Add(new SqlParameter("@GroupID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, GroupID));
            objCmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 2));
            DataTable tbl = objData.Get_DT_SP("sp_VacancyDayCare", objCmd);
            strErrorCode = objData.sErrorCode.Trim();
            return tbl;

        }


        public DataTable CountOfData(DateTime startDate, int GroupID)
        {
            calraVan.DataBase objData = new calraVan.DataBase();
            SqlCommand objCmd = new SqlCommand();
            objCmd.Parameters.Add(new SqlParameter("@startDtate", System.Data.SqlDbType.Date, 100, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, startDate));

            objCmd.Parameters.Add(new SqlParameter("@GroupID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, GroupID));
            objCmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 3));
            DataTable tbl = objData.Get_DT_SP("sp_VacancyDayCare", objCmd);
            strErrorCode = objData.sErrorCode.Trim();
            return tbl;

        }


        public DataTable GroupInfo(int GroupID)
        {
            calraVan.DataBase objData = new calraVan.DataBase();
            SqlCommand objCmd = new SqlCommand();
            objCmd.Parameters.Add(new SqlParameter("@GroupID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, GroupID));
            objCmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 1));
            DataTable tbl = objData.Get_DT_SP("sp_VacancyDayCare", objCmd);
            // Trim runs directly on the data layer's code, so a null code there throws after
            // Get_DT_SP has returned.
            strErrorCode = objData.sErrorCode.Trim();
            return tbl;

        }
    }
}

/*
 * Calls the stp_PetStatus stored procedure and picks the branch through the @Condition value each
 * method sends: 0 in FillGrid, 2 in UpdateGrid, 3 in GridDelete and a caller-chosen value in
 * Save_Status. Each method creates its own calraVan.DataBase object and uses a new SqlCommand only
 * to hold the named parameters passed to Get_DT_SP or Exec_Int_SP. After every call the database
 * object's error code is trimmed and copied into strErrorCode. The next call overwrites that
 * value, so callers read sErrorCode straight after the call they care about. UpdateGrid takes its
 * two flags as text and turns them into bits.
 */
using System;

namespace dalraNia
{
    public class clsPetStatus
    {
        #region GetSetProperty
        /// <summary>
        /// Holds the trimmed error code of the most recent stored procedure call on this instance;
        /// all methods write to it.
        /// </summary>
        private string strErrorCode;
        /// <summary>
        /// Setting this only changes the stored value; the next database call from any method
        /// replaces it.
        /// </summary>
        public string sErrorCode
        {
            set { strErrorCode = value; }
            get { return strErrorCode; }
        }
        #endregion

        /// <summary>
        /// This method calling stored procedure (stp_PetStatus) to Fill Grid
        /// </summary>
        public System.Data.DataTable FillGrid()
        {
            //Declaring the DataBase Object
            calraVan.DataBase objdb = new calraVan.DataBase();
            //Declaring the Sql Parameter
            System.Data.SqlClient.SqlCommand pSQLParameter = new System.Data.SqlClient.SqlCommand();
            //Adding the Stored procedure nparameter to the (pSQLParameter) Object
            pSQLParameter.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Condition", System.Data.SqlDbType.Int, 4,
                            System.Data.ParameterDirection.Input, false, 0, 0,
                            "", System.Data.DataRowVersion.Proposed, 0));
            //Storing the data table into the (pStrTable) table
            System.Data.DataTable pStrTable = objdb.Get_DT_SP("stp_PetStatus", pSQLParameter);
            // The error state must be copied here because the database object is local and is gone
            // once the method returns.
            strErrorCode = objdb.sErrorCode.Trim();
            //return DataTable
            return (pStrTable);
        }

        /// <summary>
        /// Save Pet Status
        /// </summary>
        /// <param name="status">Status</param>
        /// <param name="alertStatus">Alert</param>
        /// <param name="color">Color</param>
        /// <param name="chckBlack">Black Font</param>
        /// <param name="condition">Condition</param>
        public int Save_Status(string status, bool alertStatus, string color, bool chckBlack, int condition)
        {
            //Declaring the DataBase Object
            calraVan.DataBase objdb = new calraVan.DataBase();
            //Declaring the Sql Parameter
            System.Data.SqlClient.SqlCommand pSQLParameter = new System.Data.SqlClient.SqlCommand();
            //Adding the Stored procedure parameters to the (pSQLParameter) Object
            pSQLParameter.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Status", System.Data.SqlDbType.NVarChar, 100,
                System.Data.ParameterDirection.Input, false, 0, 0,
                "", System.Data.DataRowVersion.Default, status));
            // The bool is sent as a bit, so true becomes 1 and false 0.
            pSQLParameter.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Alert", System.Data.SqlDbType.Bit, 1,
                System.Data.ParameterDirection.Input, false, 0, 0,
                "", System.Data.DataRowVersion.Default, alertStatus));
            pSQLParameter.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Color", System.Data.SqlDbType.NVarChar, 100,
                System.Data.ParameterDirection.Input, false, 0, 0,
                "", System.Data.DataRowVersion.Default, color));
            pSQLParameter.Parameters.Add(new System.Data.SqlClient.SqlParameter("@BlackFont", System.Data.SqlDbType.Bit, 1,
                System.Data.ParameterDirection.Input, false, 0, 0,
                "", System.Data.DataRowVersion.Default, chckBlack));
            // The caller picks condition, so this one method can drive whichever branch of
            // stp_PetStatus that value selects.
            pSQLParameter.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Condition", System.Data.SqlDbType.Int, 4,
                System.Data.ParameterDirection.Input, false, 0, 0,
                "", System.Data.DataRowVersion.Default, condition));
            // The result of Exec_Int_SP is not kept; the outcome is reported only through
            // sErrorCode.
            objdb.Exec_Int_SP("stp_PetStatus", pSQLParameter);
            strErrorCode = objdb.sErrorCode.Trim();
            // Always returns 0 whatever happened, so the return value tells the caller nothing
            // about success.
            return (0);
        }
        /// <summary>
        /// This methos is used for in Update Grid
        /// </summary>
        /// <param name="status">Status</param>
        /// <param name="color">Color</param>
        /// <param name="alert">Alert</param>
        /// <param name="blackFont">FOnt</param>
        /// <param name="statusId">Id</param>
        public void UpdateGrid(string status, string color, string alert, string blackFont, int statusId)
        {
            // Only "Y" or "y" gives true; null, an empty string, "N" or "yes" all give false.
            bool alert1;
            if (alert == "Y" || alert == "y")
            {
                alert1 = true;
            }
            else
            {
                alert1 = false;
            }

            // Same rule as for alert: "y" gives true, while "Yes" gives false because only
            // single-letter Y matches.
            bool blackFont1;
            if (blackFont == "Y" || blackFont == "y")
            {
                blackFont1 = true;
            }
            else
            {
                blackFont1 = false;
            }
            //Declaring the DataBase Object
            calraVan.DataBase objdb = new calraVan.DataBase();
            //Declaring the Sql Parameter
            System.Data.SqlClient.SqlCommand pSQLParameter = new System.Data.SqlClient.SqlCommand();
            //Adding the Stored procedure parameters to the (pSQLParameter) Object
            pSQLParameter.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Status", System.Data.SqlDbType.NVarChar, 100,
                System.Data.ParameterDirection.Input, false, 0, 0,
                "", System.Data.DataRowVersion.Default, status));
            pSQLParameter.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Color", System.Data.SqlDbType.NVarChar, 100,
                System.Data.ParameterDirection.Input, false, 0, 0,
                "", System.Data.DataRowVersion.Default, color));
            pSQLParameter.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Alert", System.Data.SqlDbType.Bit, 1,
                System.Data.ParameterDirection.Input, false, 0, 0,
                "", System.Data.DataRowVersion.Default, alert1));
            pSQLParameter.Parameters.Add(new System.Data.SqlClient.SqlParameter("@BlackFont", System.Data.SqlDbType.Bit, 1,
                System.Data.ParameterDirection.Input, false, 0, 0,
                "", System.Data.DataRowVersion.Default, blackFont1));
            // The row to change is chosen by statusId; Save_Status sends no id at all.
            pSQLParameter.Parameters.Add(new System.Data.SqlClient.SqlParameter("@PetStatusID", System.Data.SqlDbType.Int, 4,
                System.Data.ParameterDirection.Input, false, 0, 0,
                "", System.Data.DataRowVersion.Default, statusId));
            // Condition is fixed at 2 here, unlike Save_Status where the caller supplies it.
            pSQLParameter.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Condition", System.Data.SqlDbType.Int, 4,
                System.Data.ParameterDirection.Input, false, 0, 0,
                "", System.Data.DataRowVersion.Default, 2));
            objdb.Exec_Int_SP("stp_PetStatus", pSQLParameter);
            // The method returns nothing, so checking sErrorCode is the only way to learn whether
            // the update failed.
            strErrorCode = objdb.sErrorCode.Trim();
        }

        /// <summary>
        /// Deleting Grid
        /// </summary>
        public void GridDelete(int StatusID)
        {
            //Declaring the DataBase Object
            calraVan.DataBase objdb = new calraVan.DataBase();
            //Declaring the Sql Parameter
            System.Data.SqlClient.SqlCommand pSQLParameter = new System.Data.SqlClient.SqlCommand();
            //Adding the Stored procedure parameters to the (pSQLParameter) Object
            pSQLParameter.Parameters.Add(new System.Data.SqlClient.SqlParameter("@PetStatusID", System.Data.SqlDbType.Int, 8,
                System.Data.ParameterDirection.Input, false, 0, 0,
                "", System.Data.DataRowVersion.Default, StatusID));
            // Condition 3 together with the id is what this class sends to remove a status row.
            pSQLParameter.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Condition", System.Data.SqlDbType.Int, 4,
                System.Data.ParameterDirection.Input, false, 0, 0,
                "", System.Data.DataRowVersion.Default, 3));
            objdb.Exec_Int_SP("stp_PetStatus", pSQLParameter);
            // As in UpdateGrid, the result of the delete is visible only through sErrorCode.
            strErrorCode = objdb.sErrorCode.Trim();
        }
    }
}

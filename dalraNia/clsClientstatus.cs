/*
 * Runs client-status operations through the single stored procedure stp_ClientStatus, with the
 * @Condition parameter choosing the operation: 0 in getStatusID, 2 in FillGrid, 3 in UpdateGrid, 4
 * in GridDelete, and whatever the caller passes in Save_Status. Each method builds its own
 * DataBase and SqlCommand, runs the procedure, then copies the trimmed DataBase.sErrorCode into
 * the shared error field. The error property therefore reflects only the most recent call on this
 * instance.
 */
using System;
using System.Data;
using calraVan;
using System.Data.SqlClient;

namespace dalraNia
{
    public class clsClientstatus
    {
            /// <summary>
            /// Overwritten after every procedure call, so read sErrorCodev straight after the call
            /// you care about.
            /// </summary>
            string strErrorCode;
            public string sErrorCodev
            {
                get { return strErrorCode; }
                set { strErrorCode = value; }
            }
        public DataTable FillGrid()
        {
            DataBase scl = new DataBase();

            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 2));
            DataTable dr = scl.Get_DT_SP("stp_ClientStatus", cmd);
            strErrorCode = scl.sErrorCode.Trim();
            return dr;
        }
        public int Save_Status(int statusID, string desc, bool alertStatus, string color, bool chckBlack, int condition)
        {
            DataBase scl = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@StatusID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, statusID));
            cmd.Parameters.Add(new SqlParameter("@StatDesc", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, desc));
            cmd.Parameters.Add(new SqlParameter("@Alert", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, alertStatus));
            cmd.Parameters.Add(new SqlParameter("@Color", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, color));
            cmd.Parameters.Add(new SqlParameter("@BlackFont", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, chckBlack));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, condition));
            scl.Exec_Int_SP("stp_ClientStatus", cmd);
            strErrorCode = scl.sErrorCode.Trim();
            return 0;

        }
        public DataTable getStatusID()
        {
            DataBase scl = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 0));
            DataTable dr = scl.Get_DT_SP("stp_ClientStatus", cmd);
            strErrorCode = scl.sErrorCode.Trim();
            return dr;
        }
        /// <summary>
        /// Takes the two flags as text, unlike Save_Status, which takes bools, and turns them into
        /// bit parameters before updating the row that matches statusId.
        /// </summary>
        public void UpdateGrid( string desc, string color, string alert, string blackFont, int statusId)
        {
            bool alertStatus;
            bool chckBlack;
            // Only "Y" or "y" sets a flag to true. For example, "y" gives true, while "yes", "N",
            // an empty string or null give false.
            if (alert == "Y" || alert == "y")
                alertStatus = true;
            else
                alertStatus = false;
            if (blackFont == "Y" || blackFont == "y")
                chckBlack = true;
            else
                chckBlack = false;
            DataBase scl = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@StatDesc", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, desc));
            cmd.Parameters.Add(new SqlParameter("@Color", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, color));
            cmd.Parameters.Add(new SqlParameter("@Alert", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, alertStatus));
            cmd.Parameters.Add(new SqlParameter("@BlackFont", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, chckBlack));
            cmd.Parameters.Add(new SqlParameter("@StatusID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, statusId));
            // Condition 3 selects the update branch of the procedure.
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 3));
            scl.Exec_Int_SP("stp_ClientStatus", cmd);
            strErrorCode = scl.sErrorCode.Trim();
        }
        public void GridDelete(int StatusID)
        {
            DataBase scl = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@StatusID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, StatusID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 4));
            scl.Exec_Int_SP("stp_ClientStatus", cmd);
            strErrorCode = scl.sErrorCode.Trim();
        }
    }
}

/*
 * Wraps calls to the stored procedure stp_Collars. Each method builds a SqlCommand whose integer
 * @Condition picks the procedure's branch, runs it through a fresh DataBase object, and copies
 * that object's trimmed error code into sErrorCode. The constructor first loads global basic info
 * and reads Feature1 from the third table of clsLoadBasicInfo.dsGlobalLoad. Only when that table
 * has rows does it also fetch the messages (condition 2) and the printers (condition 3). Because
 * every call overwrites sErrorCode, it reflects only the most recent call, including the ones made
 * during construction.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using calraVan;

namespace dalraNia
{
    public class clsCollars
    {
        /// <summary>
        /// Taken from Feature1 in the first feature row; stays false when the features table is
        /// empty.
        /// </summary>
        private bool oldVersionCollar ;
        /// <summary>
        /// Filled by position from the first and second columns of the first condition-2 row; left
        /// null when no row comes back.
        /// </summary>
        private string Message1, Message2;
        /// <summary>
        /// True only when condition 2 returned at least one row.
        /// </summary>
        private Boolean isConfigured;
        /// <summary>
        /// Starts as an empty table, so it is never null even when the constructor skips loading;
        /// replaced by the condition-3 result otherwise.
        /// </summary>
        private DataTable recSetPrinters = new DataTable();
        

        public clsCollars()
        {
            // Must run before dsGlobalLoad is read, since the next steps index its third table.
            clsLoadBasicInfo.Get_Basic_Info();
            DataTable dt_Features = new DataTable();
            dt_Features = clsLoadBasicInfo.dsGlobalLoad.Tables[2];
            if (dt_Features.Rows.Count > 0)
            {
                // Convert.ToBoolean throws on DBNull, so Feature1 must hold a value whenever the
                // features table has rows.
                this.oldVersionCollar = Convert.ToBoolean(dt_Features.Rows[0]["Feature1"]);
                DataTable dt_Config = new DataTable();
                // This query also overwrites strErrorCode, so after construction sErrorCode holds
                // the result of the last constructor query.
                dt_Config = this.GetMessagesPrinters(2);
                if (dt_Config.Rows.Count > 0)
                {
                    // The column order of the condition-2 result matters: column 0 becomes
                    // Message1 and column 1 becomes Message2.
                    this.Message1 = dt_Config.Rows[0][0].ToString();
                    this.Message2 = dt_Config.Rows[0][1].ToString();
                    this.isConfigured = true;
                }
                else
                {
                    this.isConfigured = false;
                }
                // Printers are loaded whether or not messages were found.
                this.recSetPrinters = GetMessagesPrinters(3);
            }
        }

        private string strErrorCode;
        /// <summary>
        /// Holds the trimmed error code reported by the DataBase object of the most recent call on
        /// this instance.
        /// </summary>
        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }

        public DataTable GetPetCollarSize(int PetID, int condition)
        {
            DataBase objData = new DataBase();
            SqlCommand Cmd = new SqlCommand();
            // With an empty source column, the row-version argument of this SqlParameter
            // constructor plays no part, and the value is passed as given.
            Cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PetID));
            Cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, condition));
            DataTable dt = objData.Get_DT_SP("stp_Collars", Cmd);
            strErrorCode = objData.sErrorCode.Trim();
            return dt;
        }

        public DataTable GetMessagesPrinters(int condition)
        {
            DataBase objData = new DataBase();
            SqlCommand Cmd = new SqlCommand();
            Cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, condition));
            DataTable dt = objData.Get_DT_SP("stp_Collars", Cmd);
            strErrorCode = objData.sErrorCode.Trim();
            return dt;
        }

        public DataTable GetbyCheckInDate(int PetID, DateTime ChckIn, int condition)
        {
            DataBase objData = new DataBase();
            SqlCommand Cmd = new SqlCommand();
            Cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PetID));
            // Sent as SqlDbType.Date, so only the date part of ChckIn reaches the procedure.
            Cmd.Parameters.Add(new SqlParameter("@ChkIn", SqlDbType.Date, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ChckIn));
            Cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, condition));
            DataTable dt = objData.Get_DT_SP("stp_Collars", Cmd);
            strErrorCode = objData.sErrorCode.Trim();
            return dt;
        }


        public DataTable PetBreedLookUp(int BreedID, int condition)
        {
            DataBase objData = new DataBase();
            SqlCommand Cmd = new SqlCommand();
            Cmd.Parameters.Add(new SqlParameter("@BreedID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, BreedID));
            Cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, condition));
            DataTable dt = objData.Get_DT_SP("stp_Collars", Cmd);
            strErrorCode = objData.sErrorCode.Trim();
            return dt;
        }

        /// <summary>
        /// Uses Get_DS_SP so that every result set the chosen branch returns arrives as a table of
        /// the DataSet.
        /// </summary>
        public DataSet LoadPageData(int condition)
        {
            DataBase objData = new DataBase();
            SqlCommand Cmd = new SqlCommand();
            Cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, condition));
            DataSet ds = objData.Get_DS_SP("stp_Collars", Cmd);
            strErrorCode = objData.sErrorCode.Trim();
            return ds;
        }

        public DataTable FillGrid(int condition)
        {
            DataBase objData = new DataBase();
            SqlCommand Cmd = new SqlCommand();
            Cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, condition));
            DataTable dt = objData.Get_DT_SP("stp_Collars", Cmd);
            strErrorCode = objData.sErrorCode.Trim();
            return dt;
        }

        /// <summary>
        /// Writes both messages and the Feature1 flag, but does not update this instance's
        /// Message1, Message2 or oldVersionCollar; a new instance reads the saved values.
        /// </summary>
        public void SaveMessage(string message1, string message2, bool oldPetTracker, int condition)
        {
            DataBase objData = new DataBase();
            SqlCommand Cmd = new SqlCommand();
            Cmd.Parameters.Add(new SqlParameter("@Message1", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, message1));
            Cmd.Parameters.Add(new SqlParameter("@Message2", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, message2));
            Cmd.Parameters.Add(new SqlParameter("@Feature1", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, oldPetTracker));
            Cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, condition));
            objData.Exec_Int_SP("stp_Collars", Cmd);
            strErrorCode = objData.sErrorCode.Trim();
        }

        /// <summary>
        /// groupID and statusID are typed object, so callers can pass a boxed int or DBNull.Value;
        /// both are sent as Int.
        /// </summary>
        public void AddCollarPrinter(object groupID, string printerPath, string template, object statusID, string statusName, string groupName, int condition)
        {
            DataBase objData = new DataBase();
            SqlCommand Cmd = new SqlCommand();
            Cmd.Parameters.Add(new SqlParameter("@GroupID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, groupID));
            Cmd.Parameters.Add(new SqlParameter("@PrinterPath", SqlDbType.NVarChar, 255, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, printerPath));
            Cmd.Parameters.Add(new SqlParameter("@Template", SqlDbType.NVarChar, 255, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, template));
            Cmd.Parameters.Add(new SqlParameter("@StatusID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, statusID));
            Cmd.Parameters.Add(new SqlParameter("@StatusName", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, statusName));
            Cmd.Parameters.Add(new SqlParameter("@GroupName", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, groupName));
            Cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, condition));
            objData.Exec_Int_SP("stp_Collars", Cmd);
            strErrorCode = objData.sErrorCode.Trim();
        }

        /// <summary>
        /// The condition is fixed at 12 rather than supplied by the caller.
        /// </summary>
        public void GridDelete(int daycareGroupCollar)
        {
            DataBase objData = new DataBase();
            SqlCommand Cmd = new SqlCommand();
            // The declared size of 8 does not widen the Int type, which is always four bytes.
            Cmd.Parameters.Add(new SqlParameter("@DaycareGroupCollar", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, daycareGroupCollar));
            Cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 12));
            objData.Exec_Int_SP("stp_Collars", Cmd);
            strErrorCode = objData.sErrorCode.Trim();
        }
    }
}

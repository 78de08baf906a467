/*
 * Wraps the stored procedure stp_RunTransfer for reading, inserting and deleting run-transfer and
 * per-pet run records. Every method builds a fresh SqlCommand holding only input parameters,
 * always including @Condition, and hands it to a new calraVan.DataBase together with the procedure
 * name. Reads come back as a DataTable through Get_DT_SP, and writes go through Exec_Int_SP. After
 * each call the trimmed DataBase.sErrorCode is copied into this instance's sErrorCode, so a caller
 * checks that property after the call to learn whether it failed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using calraVan;

namespace dalraNia
{
    /// <summary>
    /// Each instance keeps only the error code from its latest call, so a caller must read
    /// sErrorCode before making the next call on the same object.
    /// </summary>
    public class clsRunTransfer
    {
        /// <summary>
        /// Overwritten by every method after its database call, never cleared beforehand.
        /// </summary>
        private string strErrorCode;
        /// <summary>
        /// Also writable from outside, but every method replaces whatever was set here with the
        /// DataBase error code.
        /// </summary>
        public string sErrorCode
        {

            get { return strErrorCode; }
            set { strErrorCode = value; }
        }

        public DataTable GetRecordByID(Int32 Condition, Int32 ID)
        {
            DataBase dbconnection = new DataBase();
            DataTable dtData;
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            dtData = dbconnection.Get_DT_SP("stp_RunTransfer", cmd);
            // Trimmed so callers can compare the code without trailing padding.
            strErrorCode = dbconnection.sErrorCode.Trim();
            return dtData;
        }
        /// <summary>
        /// Passes the check-in and check-out strings, the ID and Condition to stp_RunTransfer.
        /// Whatever Exec_Int_SP returns is discarded.
        /// </summary>
        public int DeleteByIDandDate(Int32 Condition, string DateIn, string DateOut, Int32 ID)
        {
            DataBase dbconnection = new DataBase();
            SqlCommand cmd = new SqlCommand();
            // The dates arrive as strings but are typed SqlDbType.Date, so each string must be in
            // a form the provider can convert to a date when the command runs.
            cmd.Parameters.Add(new SqlParameter("@ChkIn", SqlDbType.Date, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, DateIn));
            cmd.Parameters.Add(new SqlParameter("@ChkOut", SqlDbType.Date, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, DateOut));
            cmd.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));
            dbconnection.Exec_Int_SP("stp_RunTransfer", cmd);
            strErrorCode = dbconnection.sErrorCode.Trim();

            // Always 0 whatever happened, so the return value says nothing about success; only
            // sErrorCode does.
            return 0;
        }

        /// <summary>
        /// Sends all nine run-transfer values, including the run name and the inbound and outbound
        /// run numbers as NVarChar(50), plus Condition in a single procedure call. The result is
        /// reported only through sErrorCode, and the method always returns 0.
        /// </summary>
        public Int32 Insert_RunTransfer(Int32 Condition, Int32 TrxID, Int32 RunID, String DateIn, String DateOut, String RunName, Int32 ResID, String RunNumberIn, String RunNumberOut)
        {
            DataBase dbconnection = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@TrxID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, TrxID));
            cmd.Parameters.Add(new SqlParameter("@RunID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, RunID));
            cmd.Parameters.Add(new SqlParameter("@ChkIn", SqlDbType.Date, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, DateIn));
            cmd.Parameters.Add(new SqlParameter("@ChkOut", SqlDbType.Date, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, DateOut));
            cmd.Parameters.Add(new SqlParameter("@RunName", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, RunName));
            cmd.Parameters.Add(new SqlParameter("@ResID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ResID));
            cmd.Parameters.Add(new SqlParameter("@RunNumberIn", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, RunNumberIn));
            cmd.Parameters.Add(new SqlParameter("@RunNumberOut", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, RunNumberOut));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));
            dbconnection.Exec_Int_SP("stp_RunTransfer", cmd);
            strErrorCode = dbconnection.sErrorCode.Trim();
            return 0;
        }
        public Int32 Delete_RunTransfer(Int32 Condition, Int32 ID)
        {
            DataBase dbconnection = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));
            dbconnection.Exec_Int_SP("stp_RunTransfer", cmd);
            strErrorCode = dbconnection.sErrorCode.Trim();

            return 0;
        }

        /// <summary>
        /// Writes one per-pet run record carrying its date, run, section, layout position, run
        /// code, kennel run, pet, reservation, check-out, extra-pet flag and transaction ID. The
        /// result is reported only through sErrorCode, and the method always returns 0.
        /// </summary>
        public Int32 Insert_Records(Int32 Condition, DateTime RecordDate, Int32 RunID, Int32 SectionID, Int32 LayoutPosition, String RunCode, Int32 KennelRunID, Int32 PetID, Int32 ResID, string chkOut, Boolean ExtraPet, Int32 TrxID)
        {
            DataBase dbconnection = new DataBase();
            SqlCommand cmd = new SqlCommand();
            // RecordDate is a real DateTime, while chkOut below is a string typed as DateTime, so
            // only chkOut depends on string-to-date conversion.
            cmd.Parameters.Add(new SqlParameter("@RecordDate", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, RecordDate));
            cmd.Parameters.Add(new SqlParameter("@RunID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, RunID));
            cmd.Parameters.Add(new SqlParameter("@SectionID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, SectionID));
            cmd.Parameters.Add(new SqlParameter("@LayoutPosition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, LayoutPosition));
            cmd.Parameters.Add(new SqlParameter("@RunCode", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, RunCode));
            cmd.Parameters.Add(new SqlParameter("@KennelRunID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, KennelRunID));
            cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PetID));
            cmd.Parameters.Add(new SqlParameter("@ResID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ResID));
            cmd.Parameters.Add(new SqlParameter("@chkOut", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, chkOut));
            // A C# Boolean maps to SQL bit, so true is sent as 1 and false as 0.
            cmd.Parameters.Add(new SqlParameter("@ExtraPet", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ExtraPet));
            cmd.Parameters.Add(new SqlParameter("@TrxID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, TrxID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));
            dbconnection.Exec_Int_SP("stp_RunTransfer", cmd);
            strErrorCode = dbconnection.sErrorCode.Trim();

            return 0;
        }
        public int DeleteByIDandDate(Int32 Condition, string DateIn, string DateOut, Int32 ID, Int32 TransferID)
        {
            DataBase dbconnection = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@ChkIn", SqlDbType.Date, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, DateIn));
            cmd.Parameters.Add(new SqlParameter("@ChkOut", SqlDbType.Date, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, DateOut));
            cmd.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ID));
            cmd.Parameters.Add(new SqlParameter("@TransferID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, TransferID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));
            dbconnection.Exec_Int_SP("stp_RunTransfer", cmd);
            strErrorCode = dbconnection.sErrorCode.Trim();

            return 0;
        }
        public DataTable GetRecordBylennelID(Int32 KennelRunID)
        {
            DataBase dbconnection = new DataBase();
            DataTable dtData;
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@KennelRunID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, KennelRunID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 13));
            dtData = dbconnection.Get_DT_SP("stp_RunTransfer", cmd);
            strErrorCode = dbconnection.sErrorCode.Trim();
            return dtData;
        }
    }
}

/*
 * Wraps one stored procedure, stp_EditStay, behind typed methods for reading and changing stay
 * records, services, runs, employees and kennel layout positions. Each call builds a new DataBase
 * helper and a new SqlCommand and adds input parameters. An integer @Condition is always among
 * them, and it is what tells apart calls that share the procedure. The command is then run through
 * Get_DT_SP, which returns a DataTable, or through Exec_Int_SP for writes. The helper's trimmed
 * error code is copied into the instance's sErrorCode. Calls are independent of one another; the
 * only shared state is that error code, which each call overwrites.
 */
using System;
using System.Data.SqlClient;
using calraVan;

namespace dalraNia
{
    /// <summary>
    /// Holds no connection or command between calls, so one instance can serve any number of calls
    /// in sequence; only the last error code survives.
    /// </summary>
    public class clsEditStay
    {
        /// <summary>
        /// Backing store for sErrorCode; it is replaced after every call, so a value read later
        /// reflects only the most recent method run on this instance.
        /// </summary>
        private string strErrorCode;
        /// <summary>
        /// Callers must read this after each call, because the write methods return 0 whatever
        /// happens and the DataTable methods give no other failure signal here.
        /// </summary>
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
        public System.Data.DataTable FillGridById(int TrxID, int ServiceID)
        {
            DataBase MyDataBase = new DataBase();
            SqlCommand MyCommand = new SqlCommand();
            // The SqlParameter arguments are name, type, size, direction, nullable, precision,
            // scale, source column, row version and value; for Int the size and row version have
            // no effect on what is sent.
            MyCommand.Parameters.Add(new SqlParameter("@ServiceID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, ServiceID));
            MyCommand.Parameters.Add(new SqlParameter("@TrxID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, TrxID));
            // The @Condition value, here 9, is the only thing that separates this call from the
            // others that share stp_EditStay; changing it sends the request down a different path
            // of the procedure.
            MyCommand.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, 9));
            // Get_DT_SP receives the procedure name and the pre-filled command; the command
            // carries no connection of its own, so the helper must supply one.
            System.Data.DataTable MyDataTable = MyDataBase.Get_DT_SP("stp_EditStay", MyCommand);
            // Trim assumes the helper leaves sErrorCode non-null after the call; surrounding
            // spaces are removed so callers can compare the code directly.
            strErrorCode = MyDataBase.sErrorCode.Trim();
            return MyDataTable;
        }
        public System.Data.DataTable FillGrid(int TrxID)
        {
            DataBase MyDataBase = new DataBase();
            SqlCommand MyCommand = new SqlCommand();
            MyCommand.Parameters.Add(new SqlParameter("@TrxID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, TrxID));
            // Condition 2 with only @TrxID; no @ServiceID is sent, so the procedure sees that
            // parameter as absent.
            MyCommand.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, 2));
            System.Data.DataTable MyDataTable = MyDataBase.Get_DT_SP("stp_EditStay", MyCommand);
            strErrorCode = MyDataBase.sErrorCode.Trim();
            return MyDataTable;
        }
        public System.Data.DataTable GetRecordByRunID(int RunID)
        {
            DataBase MyDataBase = new DataBase();
            SqlCommand MyCommand = new SqlCommand();
            MyCommand.Parameters.Add(new SqlParameter("@RunID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, RunID));
            MyCommand.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, 12));
            System.Data.DataTable MyDataTable = MyDataBase.Get_DT_SP("stp_EditStay", MyCommand);
            strErrorCode = MyDataBase.sErrorCode.Trim();
            return MyDataTable;
        }
        public System.Data.DataTable FillRuns()
        {
            DataBase MyDataBase = new DataBase();
            SqlCommand MyCommand = new SqlCommand();
            MyCommand.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, 11));
            System.Data.DataTable MyDataTable = MyDataBase.Get_DT_SP("stp_EditStay", MyCommand);
            strErrorCode = MyDataBase.sErrorCode.Trim();
            return MyDataTable;
        }
        public System.Data.DataTable GetCheckInByPetId(int Id)
        {
            DataBase MyDataBase = new DataBase();
            SqlCommand MyCommand = new SqlCommand();
            MyCommand.Parameters.Add(new SqlParameter("@PetID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, Id));
            MyCommand.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, 1));
            System.Data.DataTable MyDataTable = MyDataBase.Get_DT_SP("stp_EditStay", MyCommand);
            strErrorCode = MyDataBase.sErrorCode.Trim();
            return MyDataTable;
        }
        public System.Data.DataTable UpdateRun(int Id, string runupdate)
        {
            DataBase MyDataBase = new DataBase();
            SqlCommand MyCommand = new SqlCommand();
            MyCommand.Parameters.Add(new SqlParameter("@PetID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, Id));
            // Size 10 on an NVarChar input caps what is transmitted, so a run number longer than
            // ten characters reaches the server cut to its first ten; Update and Instant_Update
            // allow 50.
            MyCommand.Parameters.Add(new SqlParameter("@RunNumber", System.Data.SqlDbType.NVarChar, 10, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, runupdate));
            MyCommand.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, 17));
            System.Data.DataTable MyDataTable = MyDataBase.Get_DT_SP("stp_EditStay", MyCommand);
            strErrorCode = MyDataBase.sErrorCode.Trim();
            return MyDataTable;
        }
        public System.Data.DataTable GetCheckInByPetId(int Id, DateTime CheckIn)
        {
            DataBase MyDataBase = new DataBase();
            SqlCommand MyCommand = new SqlCommand();
            MyCommand.Parameters.Add(new SqlParameter("@PetID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, Id));
            MyCommand.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, 14));
            // CheckIn is a DateTime already, so no string conversion is involved here, unlike the
            // string dates passed to Update and Save_Update.
            MyCommand.Parameters.Add(new SqlParameter("@chkIn", System.Data.SqlDbType.DateTime, 100, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, CheckIn));
            System.Data.DataTable MyDataTable = MyDataBase.Get_DT_SP("stp_EditStay", MyCommand);
            strErrorCode = MyDataBase.sErrorCode.Trim();
            return MyDataTable;
        }
        public System.Data.DataTable GetServices()
        {
            DataBase MyDataBase = new DataBase();
            SqlCommand MyCommand = new SqlCommand();
            MyCommand.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, 3));
            System.Data.DataTable MyDataTable = MyDataBase.Get_DT_SP("stp_EditStay", MyCommand);
            strErrorCode = MyDataBase.sErrorCode.Trim();
            return MyDataTable;
        }
        public System.Data.DataTable GetServiceById(int Id)
        {
            DataBase MyDataBase = new DataBase();
            SqlCommand MyCommand = new SqlCommand();
            MyCommand.Parameters.Add(new SqlParameter("@ServiceID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, Id));
            MyCommand.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, 4));
            System.Data.DataTable MyDataTable = MyDataBase.Get_DT_SP("stp_EditStay", MyCommand);
            strErrorCode = MyDataBase.sErrorCode.Trim();
            return MyDataTable;
        }
        public int Save_Update(bool IsTime, int TrxID, int ServiceID, string SvcDate, int PetID, int EmployeeID, float Price, string Inst, int Frequency, String SvcTime, int PackageTrxID)
        {
            DataBase MyDataBase = new DataBase();
            SqlCommand MyCommand = new SqlCommand();

            MyCommand.Parameters.Add(new SqlParameter("@TrxID", System.Data.SqlDbType.Int, 8, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, TrxID));
            MyCommand.Parameters.Add(new SqlParameter("@ServiceID", System.Data.SqlDbType.Int, 8, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, ServiceID));
            // SvcDate arrives as a string but is typed DateTime, so it is converted when the
            // command runs; a string that conversion rejects fails at execution, not while the
            // parameter is added.
            MyCommand.Parameters.Add(new SqlParameter("@SvcDate", System.Data.SqlDbType.DateTime, 100, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, SvcDate));
            MyCommand.Parameters.Add(new SqlParameter("@PetID", System.Data.SqlDbType.Int, 8, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, PetID));
            MyCommand.Parameters.Add(new SqlParameter("@EmployeeID", System.Data.SqlDbType.Int, 8, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, EmployeeID));
            // The float Price widens to double for SQL Float, so a value such as 12.3f may reach
            // the server as 12.300000190734863.
            MyCommand.Parameters.Add(new SqlParameter("@Price", System.Data.SqlDbType.Float, 12, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, Price));
            // A null Inst leaves the parameter value null, which ADO.NET does not send at all;
            // DBNull.Value would be needed to send SQL NULL.
            MyCommand.Parameters.Add(new SqlParameter("@Inst", System.Data.SqlDbType.NVarChar, 200, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, Inst));
            // When IsTime is false, @SvcTime is left off the command entirely and SvcTime is
            // ignored, so the procedure gets no time value rather than a null one.
            if (IsTime == true)
            {
                MyCommand.Parameters.Add(new SqlParameter("@SvcTime", System.Data.SqlDbType.DateTime, 100, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, SvcTime));
            }
            // The Frequency argument is sent under the name @Times.
            MyCommand.Parameters.Add(new SqlParameter("@Times", System.Data.SqlDbType.Int, 8, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, Frequency));
            MyCommand.Parameters.Add(new SqlParameter("@PackageTrxID", System.Data.SqlDbType.Int, 8, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, PackageTrxID));
            MyCommand.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, 5));

            // The value returned by Exec_Int_SP is discarded; only the error code is kept.
            MyDataBase.Exec_Int_SP("stp_EditStay", MyCommand);
            strErrorCode = MyDataBase.sErrorCode.Trim();
            // The constant 0 carries no outcome; a caller that treats it as success must still
            // check sErrorCode.
            return 0;
        }
        public int Delete_Service(int TrxID, int PetID, int ServiceID)
        {
            DataBase MyDataBase = new DataBase();
            SqlCommand MyCommand = new SqlCommand();
            MyCommand.Parameters.Add(new SqlParameter("@ServiceID", System.Data.SqlDbType.Int, 8, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, ServiceID));
            MyCommand.Parameters.Add(new SqlParameter("@TrxID", System.Data.SqlDbType.Int, 8, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, TrxID));
            MyCommand.Parameters.Add(new SqlParameter("@PetID", System.Data.SqlDbType.Int, 8, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, PetID));
            MyCommand.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, 7));
            MyDataBase.Exec_Int_SP("stp_EditStay", MyCommand);
            strErrorCode = MyDataBase.sErrorCode.Trim();
            return 0;
        }
        public int Update(int TrxID, string ChkIn, string ChkOut, string ChckInTime, string ChkOutTime, string RunNo, bool ExtraPet, float BoardRate, int EmpID, int RunID, int GroupID, int LayoutPosition, int SectionID, int StayReasonID, int DayboardID)
        {
            DataBase MyDataBase = new DataBase();
            SqlCommand MyCommand = new SqlCommand();
            MyCommand.Parameters.Add(new SqlParameter("@RunID", System.Data.SqlDbType.Int, 8, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, RunID));
            MyCommand.Parameters.Add(new SqlParameter("@TrxID", System.Data.SqlDbType.Int, 8, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, TrxID));
            // ChkIn, ChckInTime, ChkOut and ChkOutTime are strings typed as DateTime, so each must
            // be convertible when the command runs; date and time travel as separate parameters.
            MyCommand.Parameters.Add(new SqlParameter("@chkIn", System.Data.SqlDbType.DateTime, 100, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, ChkIn));
            MyCommand.Parameters.Add(new SqlParameter("@chkInTime", System.Data.SqlDbType.DateTime, 100, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, ChckInTime));
            MyCommand.Parameters.Add(new SqlParameter("@chkOut", System.Data.SqlDbType.DateTime, 100, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, ChkOut));
            MyCommand.Parameters.Add(new SqlParameter("@chkOutTime", System.Data.SqlDbType.DateTime, 100, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, ChkOutTime));
            // RunNo is capped at 50 characters here, so a value accepted by this method can be
            // longer than what UpdateRun transmits.
            MyCommand.Parameters.Add(new SqlParameter("@RunNumber", System.Data.SqlDbType.NVarChar, 50, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, RunNo));
            // Size 200 on a Bit parameter has no effect; ExtraPet goes over as a single true or
            // false bit.
            MyCommand.Parameters.Add(new SqlParameter("@ExtraPet", System.Data.SqlDbType.Bit, 200, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, ExtraPet));
            MyCommand.Parameters.Add(new SqlParameter("@BoardingRate", System.Data.SqlDbType.Float, 8, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, BoardRate));
            MyCommand.Parameters.Add(new SqlParameter("@EmployeeID", System.Data.SqlDbType.Int, 8, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, EmpID));
            MyCommand.Parameters.Add(new SqlParameter("@GroupID", System.Data.SqlDbType.Int, 8, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, GroupID));
            MyCommand.Parameters.Add(new SqlParameter("@LayoutPosition", System.Data.SqlDbType.Int, 8, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, LayoutPosition));
            MyCommand.Parameters.Add(new SqlParameter("@SectionID", System.Data.SqlDbType.Int, 8, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, SectionID));
            MyCommand.Parameters.Add(new SqlParameter("@StayReasonID", System.Data.SqlDbType.Int, 8, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, StayReasonID));
            MyCommand.Parameters.Add(new SqlParameter("@DayboardID", System.Data.SqlDbType.Int, 8, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, DayboardID));
            MyCommand.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, 10));
            MyDataBase.Exec_Int_SP("stp_EditStay", MyCommand);
            strErrorCode = MyDataBase.sErrorCode.Trim();
            return 0;
        }
        public System.Data.DataTable GetEmployeeNameByID(int Id)
        {
            DataBase MyDataBase = new DataBase();
            SqlCommand MyCommand = new SqlCommand();
            MyCommand.Parameters.Add(new SqlParameter("@EmployeeID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, Id));
            MyCommand.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, 13));
            System.Data.DataTable MyDataTable = MyDataBase.Get_DT_SP("stp_EditStay", MyCommand);
            strErrorCode = MyDataBase.sErrorCode.Trim();
            return MyDataTable;
        }

        public System.Data.DataTable GetRecordById(int Condition, int ID)
        {
            DataBase MyDataBase = new DataBase();
            SqlCommand MyCommand = new SqlCommand();
            MyCommand.Parameters.Add(new SqlParameter("@ID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, ID));
            // Condition is passed straight through with no check, so a value matching a write
            // branch would run that branch through Get_DT_SP.
            MyCommand.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, Condition));
            System.Data.DataTable MyDataTable = MyDataBase.Get_DT_SP("stp_EditStay", MyCommand);
            strErrorCode = MyDataBase.sErrorCode.Trim();
            return MyDataTable;
        }
        public int Instant_Update(int TrxID, string RunNo, double BoardRate, int EmpID, int RunID, int LayoutPosition, int SectionID)
        {
            DataBase MyDataBase = new DataBase();
            SqlCommand MyCommand = new SqlCommand();
            MyCommand.Parameters.Add(new SqlParameter("@RunID", System.Data.SqlDbType.Int, 8, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, RunID));
            MyCommand.Parameters.Add(new SqlParameter("@TrxID", System.Data.SqlDbType.Int, 8, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, TrxID));
            MyCommand.Parameters.Add(new SqlParameter("@RunNumber", System.Data.SqlDbType.NVarChar, 50, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, RunNo));
            // BoardRate is a double here, while Update takes a float; both are sent as SQL Float.
            MyCommand.Parameters.Add(new SqlParameter("@BoardingRate", System.Data.SqlDbType.Float, 8, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, BoardRate));
            MyCommand.Parameters.Add(new SqlParameter("@EmployeeID", System.Data.SqlDbType.Int, 8, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, EmpID));
            MyCommand.Parameters.Add(new SqlParameter("@LayoutPosition", System.Data.SqlDbType.Int, 8, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, LayoutPosition));
            MyCommand.Parameters.Add(new SqlParameter("@SectionID", System.Data.SqlDbType.Int, 8, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, SectionID));
            MyCommand.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, 15));
            MyDataBase.Exec_Int_SP("stp_EditStay", MyCommand);
            strErrorCode = MyDataBase.sErrorCode.Trim();
            return 0;
        }

        public System.Data.DataTable GetKennelLayoutRecord(int sectionId,int layoutposition)
        {
            DataBase MyDataBase = new DataBase();
            SqlCommand MyCommand = new SqlCommand();
            MyCommand.Parameters.Add(new SqlParameter("@SectionID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, sectionId));
            MyCommand.Parameters.Add(new SqlParameter("@LayoutPosition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, layoutposition));
            MyCommand.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, 16));
            System.Data.DataTable MyDataTable = MyDataBase.Get_DT_SP("stp_EditStay", MyCommand);
            strErrorCode = MyDataBase.sErrorCode.Trim();
            return MyDataTable;
        }
    }

}

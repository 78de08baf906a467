/*
 * Wraps calls to SQL Server stored procedures for reservation, service, boarding and billing data.
 * Every method except two goes to stp_Reserve_Edit; Update_Daycare uses stp_Boarding and
 * Delete_RunTransfer uses stp_RunTransfer. Each method builds a fresh DataBase helper and
 * SqlCommand, adds input parameters including an @Condition integer, and passes the command to
 * Get_DT_SP, Get_DS_SP or Exec_Int_SP. It then copies the helper's trimmed error code into this
 * instance. Reads return the resulting DataTable or DataSet and writes always return 0, so the
 * shared error code is the only result the writes report back.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using calraVan;

namespace dalraNia
{
    public class clsReserve_Info
    {
        /// <summary>
        /// Holds the trimmed error code of the most recent call made through this instance. Every
        /// method overwrites it, so a value left by an earlier call is lost as soon as another
        /// method runs on the same object.
        /// </summary>
        string strErrorCode;

        /// <summary>
        /// Exposes the last call's error code. The setter lets callers clear or preset it, but the
        /// next method call replaces whatever was set.
        /// </summary>
        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }


        public DataTable FillGridById(int TrxID, int ServiceID)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();

            // Size 4 and DataRowVersion.Proposed change nothing here. Size is ignored for
            // fixed-length Int parameters, and the source version only matters when a DataAdapter
            // maps a source column, which is empty here.
            cmd.Parameters.Add(new SqlParameter("@ServiceID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ServiceID));
            cmd.Parameters.Add(new SqlParameter("@TrxID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, TrxID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 9));

            DataTable dtb = db.Get_DT_SP("stp_Reserve_Edit", cmd);
            // The code is copied straight after the call so that sErrorCode describes this query.
            // Callers check it alongside the returned table.
            strErrorCode = db.sErrorCode.Trim();
            return dtb;
        }

        public DataTable FillGrid(int TrxID)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@TrxID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, TrxID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 2));

            DataTable dtb = db.Get_DT_SP("stp_Reserve_Edit", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return dtb;
        }

        public DataTable FillGridGujjar(int TrxID)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@TrxID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, TrxID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 2223));

            DataTable dtb = db.Get_DT_SP("stp_Reserve_Edit", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return dtb;
        }

        public DataTable GetRecordByRunID(int RunID)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@RunID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, RunID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 12));

            DataTable dtb = db.Get_DT_SP("stp_Reserve_Edit", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return dtb;
        }

        public DataTable FillRuns()
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 11));

            DataTable dtb = db.Get_DT_SP("stp_Reserve_Edit", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return dtb;

        }

        public DataTable GetCheckInByPetId(int Id)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Id));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 1));

            DataTable dtb = db.Get_DT_SP("stp_Reserve_Edit", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return dtb;
        }

        public DataTable GetServices()
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 3));

            DataTable dtb = db.Get_DT_SP("stp_Reserve_Edit", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return dtb;

        }

        public DataTable GetServiceById(int Id)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@ServiceID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Id));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 4));

            DataTable dtb = db.Get_DT_SP("stp_Reserve_Edit", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return dtb;
        }
        public int Save_Update(bool IsTime, int TrxID, int ServiceID, string SvcDate, int PetID, int EmployeeID, float Price, string Inst, int Frequency, string SvcTime, int PackageTrxID)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@TrxID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, TrxID));
            cmd.Parameters.Add(new SqlParameter("@ServiceID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ServiceID));
            // SvcDate is a string bound to a DateTime parameter, so it is converted when the
            // command runs and must be text the provider can read as a date. The Size of 100 has
            // no effect on this fixed-length type.
            cmd.Parameters.Add(new SqlParameter("@SvcDate", SqlDbType.DateTime, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, SvcDate));
            cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PetID));
            cmd.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, EmployeeID));
            // Price arrives as a C# float, a single-precision value, and is widened to the 8-byte
            // Float type. Only about seven significant digits of the original carry over.
            cmd.Parameters.Add(new SqlParameter("@Price", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Price));
            // At most 200 characters of Inst are sent, because an explicit Size caps how much of a
            // variable-length value is transmitted.
            cmd.Parameters.Add(new SqlParameter("@Inst", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Inst));
            // When IsTime is false, @SvcTime is left off the command entirely rather than sent as
            // null, and the SvcTime argument is ignored. When IsTime is true, SvcTime must be a
            // parseable date string, just like SvcDate.
            if (IsTime == true)
            {
                cmd.Parameters.Add(new SqlParameter("@SvcTime", SqlDbType.DateTime, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, SvcTime));
            }
            cmd.Parameters.Add(new SqlParameter("@Times", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Frequency));
            cmd.Parameters.Add(new SqlParameter("@PackageTrxID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PackageTrxID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 5));

            db.Exec_Int_SP("stp_Reserve_Edit", cmd);

            strErrorCode = db.sErrorCode.Trim();
            return 0;
        }

        public int Delete_Service(int TrxID, int PetID, int ServiceID)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@ServiceID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ServiceID));
            cmd.Parameters.Add(new SqlParameter("@TrxID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, TrxID));
            cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PetID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 7));

            db.Exec_Int_SP("stp_Reserve_Edit", cmd);

            strErrorCode = db.sErrorCode.Trim();
            return 0;
        }

        public int Delete_Service_by_ID(int Condition, int ID)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ID));
            // Size 8 on an Int parameter is ignored, so this behaves exactly like the Size 4 used
            // for @Condition elsewhere.
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));

            db.Exec_Int_SP("stp_Reserve_Edit", cmd);

            strErrorCode = db.sErrorCode.Trim();
            return 0;
        }

        public int Update(int TrxID, string ChkIn, string ChkOut, string ChckInTime, string ChkOutTime, string RunNo, bool ExtraPet, float BoardRate, int EmpID, int RunID)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@RunID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, RunID));
            cmd.Parameters.Add(new SqlParameter("@TrxID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, TrxID));
            cmd.Parameters.Add(new SqlParameter("@chkIn", SqlDbType.DateTime, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ChkIn));
            // The C# and SQL names differ: ChckInTime goes out as @chkInTime and EmpID as
            // @EmployeeID. Each of the four date and time strings is converted to DateTime when
            // the command executes.
            cmd.Parameters.Add(new SqlParameter("@chkInTime", SqlDbType.DateTime, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ChckInTime));
            cmd.Parameters.Add(new SqlParameter("@chkOut", SqlDbType.DateTime, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ChkOut));
            cmd.Parameters.Add(new SqlParameter("@chkOutTime", SqlDbType.DateTime, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ChkOutTime));
            // At most 50 characters of RunNo are transmitted, because of the parameter Size.
            cmd.Parameters.Add(new SqlParameter("@RunNumber", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, RunNo));
            // ExtraPet is sent as Bit, and the Size of 200 has no effect on this fixed-length
            // type.
            cmd.Parameters.Add(new SqlParameter("@ExtraPet", SqlDbType.Bit, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ExtraPet));
            cmd.Parameters.Add(new SqlParameter("@BoardingRate", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, BoardRate));
            cmd.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, EmpID));

            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 10));

            db.Exec_Int_SP("stp_Reserve_Edit", cmd);

            strErrorCode = db.sErrorCode.Trim();
            return 0;
        }
        public DataTable GetEmployeeNameByID(int Id)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Id));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 13));
            
            DataTable dtb = db.Get_DT_SP("stp_Reserve_Edit", cmd);
            strErrorCode = db.sErrorCode.Trim();

            return dtb;
        }
        public DataTable GetRecordById(int Condition, int ID)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            
            DataTable dtb = db.Get_DT_SP("stp_Reserve_Edit", cmd);
            strErrorCode = db.sErrorCode.Trim();

            return dtb;
        }

        public DataTable GetRunTransfer(int Condition, int ResID)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@ResID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ResID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
           
            DataTable dtb = db.Get_DT_SP("stp_Reserve_Edit", cmd);
            strErrorCode = db.sErrorCode.Trim();

            return dtb;
        }

        public DataTable GetGroomsCount(int PetID, string ChkIn, string ChkOut)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@chkIn", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ChkIn));
            cmd.Parameters.Add(new SqlParameter("@chkOut", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ChkOut));
            cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PetID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 31));

            DataTable dtb = db.Get_DT_SP("stp_Reserve_Edit", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return dtb;
        }
        /// <summary>
        /// The caller chooses the condition, and all five parameters are always sent. A branch that
        /// uses only the pet, for example, still receives the customer and both date strings, and
        /// those strings must still convert to dates.
        /// </summary>
        public DataTable GetReservations(int Condition, int PetID, int CustomerID, string chkIn, string chkOut)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@chkIn", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, chkIn));
            cmd.Parameters.Add(new SqlParameter("@chkOut", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, chkOut));
            cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PetID));
            cmd.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CustomerID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));

            DataTable dtb = db.Get_DT_SP("stp_Reserve_Edit", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return dtb;
        }
        
        public int Update_Daycare(int Condition, int ResID, string ChkIn, string ChkOut, string ChckInTime, string ChkOutTime, int GroupID, int EmpID)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@chkIn", SqlDbType.DateTime, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ChkIn));
            cmd.Parameters.Add(new SqlParameter("@chkInTime", SqlDbType.DateTime, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ChckInTime));
            cmd.Parameters.Add(new SqlParameter("@chkOut", SqlDbType.DateTime, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ChkOut));
            cmd.Parameters.Add(new SqlParameter("@chkOutTime", SqlDbType.DateTime, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ChkOutTime));
            cmd.Parameters.Add(new SqlParameter("@GroupID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, GroupID));
            cmd.Parameters.Add(new SqlParameter("@ResID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ResID));
            cmd.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, EmpID));
            
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));

            db.Exec_Int_SP("stp_Boarding", cmd);

            strErrorCode = db.sErrorCode.Trim();
            return 0;
        }

        public int Update_Financials(int Condition,string ChkIn, int ID)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();
            // @chkIn is added only when ChkIn has content. Both null and "" leave it off, while a
            // whitespace string such as " " passes this test and then goes through date conversion
            // at execution.
            if (!String.IsNullOrEmpty(ChkIn))
            {
                cmd.Parameters.Add(new SqlParameter("@chkIn", SqlDbType.DateTime, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ChkIn));                
            }
            // ID and Condition are always sent, so the call still runs without a date when ChkIn
            // is empty.
            cmd.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));

            db.Exec_Int_SP("stp_Reserve_Edit", cmd);

            strErrorCode = db.sErrorCode.Trim();
            return 0;
        }

        public int Insert_Security_Logs(int Condition, int Employee, string Desc,string Code)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Employee));
            cmd.Parameters.Add(new SqlParameter("@Desc", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Desc));
            cmd.Parameters.Add(new SqlParameter("@Code", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Code));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));

            db.Exec_Int_SP("stp_Reserve_Edit", cmd);

            strErrorCode = db.sErrorCode.Trim();
            return 0;
        }
        public int Delete_Multiple_Records(int Condition, int ResID, int PetID, string ChkIn, string ChkOut)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@ResID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ResID));
            cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PetID));
            cmd.Parameters.Add(new SqlParameter("@chkIn", SqlDbType.DateTime, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ChkIn));
            cmd.Parameters.Add(new SqlParameter("@chkOut", SqlDbType.DateTime, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ChkOut));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));

            db.Exec_Int_SP("stp_Reserve_Edit", cmd);

            strErrorCode = db.sErrorCode.Trim();
            return 0;
        }
        public int Insert_Cancellation(int Condition, int TakenBy, string CancellationNumber, string Reason, int ResType, DateTime ResChkIn, DateTime ResChkOut, 
            int CustomerID, int PetID)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, TakenBy));
            cmd.Parameters.Add(new SqlParameter("@CancellationNumber", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CancellationNumber));
            cmd.Parameters.Add(new SqlParameter("@Reason", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Reason));
            cmd.Parameters.Add(new SqlParameter("@ResType", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ResType));
            // A default(DateTime) lies outside the range that the SQL datetime type accepts, so
            // callers need to pass real dates for both bounds.
            cmd.Parameters.Add(new SqlParameter("@chkIn", SqlDbType.DateTime, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ResChkIn));
            cmd.Parameters.Add(new SqlParameter("@chkOut", SqlDbType.DateTime, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ResChkOut));
            cmd.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CustomerID));
            cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PetID));
            
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));

            db.Exec_Int_SP("stp_Reserve_Edit", cmd);

            strErrorCode = db.sErrorCode.Trim();
            return 0;
        }
        public int Update_ForfeitDeposit(int Condition, DateTime date, int FinancialHistoryTrx)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@chkIn", SqlDbType.DateTime, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, date));
            cmd.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, FinancialHistoryTrx));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));

            db.Exec_Int_SP("stp_Reserve_Edit", cmd);

            strErrorCode = db.sErrorCode.Trim();
            return 0;
        }
        public int Delete_RunTransfer(int Condition, int ID)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));

            db.Exec_Int_SP("stp_RunTransfer", cmd);

            strErrorCode = db.sErrorCode.Trim();
            return 0;
        }
        public DataSet GetBillingDetail(int CustomerId,int ResID)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 35));
            cmd.Parameters.Add(new SqlParameter("@ResID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ResID));
            cmd.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CustomerId));

           DataSet dtb = db.Get_DS_SP("stp_Reserve_Edit", cmd);
           strErrorCode = db.sErrorCode.Trim();
           return dtb;
        }
    }
}

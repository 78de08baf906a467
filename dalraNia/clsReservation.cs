/*
 * Wraps calls to three stored procedures, stpReservation, stp_Boarding and stp_DayCare, which read
 * and write reservation, boarding, daycare, service and pet rows. Every method takes the same
 * path: it builds a fresh DataBase helper and SqlCommand, adds typed input parameters plus an
 * @Condition number that picks the branch inside the procedure, and runs the command. Reads go
 * through Get_DT_SP and return its DataTable; writes go through Exec_Int_SP. Each method then
 * copies the helper's trimmed error code into strErrorCode, the only state the methods share. Each
 * call overwrites that code, so a caller must read sErrorCode right after the call it cares about.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using calraVan;

namespace dalraNia
{
    /// <summary>
    /// Holds no connection or command between calls, because every method creates its own DataBase
    /// and SqlCommand. One instance can therefore run methods one after another without state
    /// leaking between them, apart from the error code.
    /// </summary>
    public class clsReservation
    {
        /// <summary>
        /// Receives the trimmed sErrorCode of the DataBase helper used by the most recent call. A
        /// later call replaces it, so the value always describes the last procedure that ran
        /// through this instance.
        /// </summary>
        private string strErrorCode;

        #region Properties
        /// <summary>
        /// Exposes strErrorCode. A caller can also assign it, and the next data call overwrites
        /// whatever was assigned.
        /// </summary>
        public string sErrorCode
        {
            set { strErrorCode = value; }
            get { return strErrorCode; }
        }
        /// <summary>
        /// Plain auto-property that keeps whatever table a caller assigns. It starts as null, and
        /// no method in this class reads or fills it.
        /// </summary>
        public DataTable RecommendedServices
        {
            get;
            set;
        }
        /// <summary>
        /// Same kind of caller-owned holder as RecommendedServices. It is null until a caller
        /// assigns it.
        /// </summary>
        public DataTable petsData
        {
            get;
            set;
        }
        /// <summary>
        /// Another caller-owned table slot. The database methods here leave it untouched.
        /// </summary>
        public DataTable dt_Service_To_beAdded
        {
            get;
            set;
        }
        #endregion

        #region Fill Controls
        //Description: Get Data from Database
        #region FillCombo
        public DataTable FillCombo()
        {
            // Each method makes its own helper, so the helper's sErrorCode belongs to this call
            // alone before it is copied to strErrorCode.
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();

            // The SqlParameter arguments are, in order: name, SQL type, size, direction, nullable
            // flag, precision, scale, source column, source row version and value. Only the last
            // one, here the constant 0, carries data for a directly executed command. The
            // row-version argument matters only when a DataAdapter maps values from DataRows.
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 0));
            // Calling stpReservation with @Condition as its only parameter means that branch of
            // the procedure needs no other input.
            DataTable dt = db.Get_DT_SP("stpReservation", cmd);
            // Trim is called on the helper's code without a null check, so a null code from
            // DataBase would throw here instead of being stored.
            strErrorCode = db.sErrorCode.Trim();
            return dt;
        }
        #endregion
        #region FillGroupCombo
        public DataTable FillGroupCombo()
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();

            // Passing 10 here, instead of FillCombo's 0, is the only difference between the two
            // methods.
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 10));
            DataTable dt = db.Get_DT_SP("stpReservation", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return dt;
        }
        #endregion
        #endregion

        #region Fill Grid
        //Description: Get Data from Database
        public DataTable FillGrid(string CustomerID)
        {
            // Combines a customer filter with the fixed branch 2 of stpReservation.
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();

            // CustomerID arrives as a string but is bound as Int, so SqlClient converts it when
            // the command runs. A value such as "42" becomes 42, while a non-numeric string fails
            // conversion when the procedure is called, not here.
            cmd.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, CustomerID));
            // The @Condition value is fixed rather than taken from the caller, so this method can
            // only ever reach branch 2.
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 2));
            DataTable dt = db.Get_DT_SP("stpReservation", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return dt;
        }
        #endregion

        #region"Get Record"
        //Description: Get Data from Database   
        public DataTable GetRecordById(int Condition, int Id)
        {
            // Unlike the fixed-branch readers, the caller chooses both the branch and the key
            // here, and stp_Boarding decides what @Id means for that branch.
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();

            // The key is sent under the name @Id, while GetRecordByID below uses @ID. Both methods
            // pass their key under their own parameter name.
            cmd.Parameters.Add(new SqlParameter("@Id", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Id));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            // Reads come from stp_Boarding, not stpReservation. The caller's Condition value must
            // be one that procedure understands.
            DataTable dt = db.Get_DT_SP("stp_Boarding", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return dt;
        }
        #endregion

        #region GetPetRecord
        #region"Get Record2"
        //Description: Get Data from Database   
        public DataTable GetPetRecord(string CustomerID, object PetID)
        {
            // Looks up pet data for a customer through branch 1 of stpReservation.
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();



            // PetID is typed object, so the caller may pass an int, a numeric string or DBNull.
            // SqlClient converts it to Int when the command executes. The size 50 has no effect on
            // a fixed-length Int.
            cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PetID));
            // Here the customer key goes as VarChar up to 100 characters. Other methods in this
            // class bind the same name as Int.
            cmd.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, CustomerID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 1));
            DataTable dt = db.Get_DT_SP("stpReservation", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return dt;
        }
        #endregion
        #endregion
        #region"Get Record Recommended Services"
        //Description: Get Data from Database   
        public DataTable GetRecommendedServices(int Condition, int PetID, int TrxID)
        {
            // Sends PetID, TrxID and a caller-chosen branch to stp_Boarding and returns whatever
            // rows that branch selects.
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();
            // Both ids are plain ints, so a caller with no transaction yet must still pass a
            // number, such as 0, for @TrxID.
            cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PetID));
            cmd.Parameters.Add(new SqlParameter("@TrxID", SqlDbType.Int, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, TrxID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataTable dt = db.Get_DT_SP("stp_Boarding", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return dt;
        }
        #endregion
        #region Get ReservationID
        /// <summary>
        /// Looks up by pet alone under a caller-chosen branch of stp_Boarding. The method name
        /// implies the returned table carries a reservation id, but its columns depend on that
        /// branch.
        /// </summary>
        public DataTable GetReservationID(int Condition, int PetID)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PetID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataTable dt = db.Get_DT_SP("stp_Boarding", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return dt;
        }
        #endregion
        #region Insert,Update,Delete

        /// <summary>
        /// Sends one row's worth of placement data (date, run, section, layout position, run code,
        /// kennel run, pet, reservation, checkout, extra-pet flag and transaction) to stp_Boarding
        /// under the caller's branch.
        /// </summary>
        public int Insert_Records(int Condition, DateTime RecordDate, int RunID, int SectionID, int LayoutPosition, string RunCode, int KennelRunID, int PetID, int ResID, string chkOut
            , bool ExtraPet, int TrxID)
        {

            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();

            // The size argument of 50 has no effect on a DateTime parameter. Only the value and
            // the type reach the procedure.
            cmd.Parameters.Add(new SqlParameter("@RecordDate", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, RecordDate));
            cmd.Parameters.Add(new SqlParameter("@RunID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, RunID));
            cmd.Parameters.Add(new SqlParameter("@SectionID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, SectionID));
            cmd.Parameters.Add(new SqlParameter("@LayoutPosition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, LayoutPosition));
            // NVarChar with size 50: SqlClient cuts a longer input string to 50 characters before
            // sending it, so a 60-character run code arrives as its first 50.
            cmd.Parameters.Add(new SqlParameter("@RunCode", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, RunCode));
            cmd.Parameters.Add(new SqlParameter("@KennelRunID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, KennelRunID));
            cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PetID));
            cmd.Parameters.Add(new SqlParameter("@ResID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ResID));
            // chkOut is a string bound as DateTime, so the text must parse as a date, such as
            // "2/3/2020 10:00", when the command executes. An empty or malformed string throws at
            // that point.
            cmd.Parameters.Add(new SqlParameter("@chkOut", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, chkOut));
            // The bool is bound as Bit, so true reaches the procedure as 1 and false as 0. The
            // size 8 is not used for Bit.
            cmd.Parameters.Add(new SqlParameter("@ExtraPet", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ExtraPet));
            cmd.Parameters.Add(new SqlParameter("@TrxID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, TrxID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));
            // The result of Exec_Int_SP is discarded. The method only observes the helper's error
            // code afterwards.
            db.Exec_Int_SP("stp_Boarding", cmd);
            strErrorCode = db.sErrorCode.Trim();
            // Always returns 0 when it returns, so success or failure must be judged from
            // sErrorCode.
            return 0;
        }
        #endregion
        #region
        /// <summary>
        /// Removes per-date data for one pet and one reservation by calling branch 23 of
        /// stp_Boarding with those three keys.
        /// </summary>
        public int Delete_RecordByDate(DateTime RecordDate, int PetID, int ResID)
        {

            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();


            cmd.Parameters.Add(new SqlParameter("@RecordDate", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, RecordDate));
            cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PetID));
            cmd.Parameters.Add(new SqlParameter("@ResID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ResID));
            // The branch is fixed at 23, so callers cannot reuse this method for another delete
            // branch.
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 23));
            db.Exec_Int_SP("stp_Boarding", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return 0;
        }
        #endregion
        #region
        /// <summary>
        /// Counterpart of Delete_RecordByDate that keys the rows by transaction id instead of
        /// reservation id, using fixed branch 26.
        /// </summary>
        public int Delete_RecordByDateTrxID(DateTime RecordDate, int PetID, int TrxID)
        {

            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();


            cmd.Parameters.Add(new SqlParameter("@RecordDate", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, RecordDate));
            cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PetID));
            cmd.Parameters.Add(new SqlParameter("@TrxID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, TrxID));
            // Branch 26 receives @RecordDate, @PetID and @TrxID here. The method below shares this
            // branch without the date.
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 26));
            db.Exec_Int_SP("stp_Boarding", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return 0;
        }
        #endregion
        #region
        public int Delete_RecordByDateResID(int PetID, int ResID)
        {

            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PetID));
            // The parameter name, not the C# argument name, decides which procedure argument gets
            // the value.
            cmd.Parameters.Add(new SqlParameter("@TrxID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ResID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 26));
            db.Exec_Int_SP("stp_Boarding", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return 0;
        }
        #endregion
        #region "Save Record Stay"
        /// <summary>
        /// Saves a full stay record through stp_Boarding under the caller's branch. Two parameters
        /// are optional and are added only when the caller has a value for them, so the procedure
        /// falls back on its own handling when they are absent.
        /// </summary>
        public int New_Boarding(int Condition, int ResID, DateTime chkIn, DateTime chkInTime, DateTime chkOut
            , DateTime chkOutTime, string Customer, int CustomerID, string Pet, int PetID, int BreedID, int RunID, double Deposit
            , bool DepositOwed, bool ExtraPet, int PaymentID, string PaymentTimeStamp, string DepositDue, int GroupID, int Type, int EmployeeID, string RunCode, int SectionID, int LayoutPosition, int StayReasonID, int DepositFinancialHistoryTrx, int DayBoardID)
        {

            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();

            // @ResID is added only for a positive id. For example, ResID 0 or -1 leaves the
            // parameter off the command, while ResID 17 sends 17. This lets the same method serve
            // records that do not have an id yet.
            if (ResID > 0)
            {
                cmd.Parameters.Add(new SqlParameter("@ResID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ResID));
            }
            cmd.Parameters.Add(new SqlParameter("@chkIn", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, chkIn));
            cmd.Parameters.Add(new SqlParameter("@chkInTime", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, chkInTime));
            cmd.Parameters.Add(new SqlParameter("@chkOut", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, chkOut));
            cmd.Parameters.Add(new SqlParameter("@chkOutTime", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, chkOutTime));
            cmd.Parameters.Add(new SqlParameter("@Customer", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Customer));
            cmd.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CustomerID));
            // @Pet is NVarChar(20), so a pet name longer than 20 characters reaches the procedure
            // cut to its first 20.
            cmd.Parameters.Add(new SqlParameter("@Pet", SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Pet));
            cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PetID));
            cmd.Parameters.Add(new SqlParameter("@BreedID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, BreedID));
            cmd.Parameters.Add(new SqlParameter("@RunID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, RunID));
            // A C# double maps directly to SQL Float. The size 4 does not narrow it.
            cmd.Parameters.Add(new SqlParameter("@Deposit", SqlDbType.Float, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Deposit));
            cmd.Parameters.Add(new SqlParameter("@DepositOwed", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, DepositOwed));
            cmd.Parameters.Add(new SqlParameter("@ExtraPet", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ExtraPet));
            cmd.Parameters.Add(new SqlParameter("@PaymentID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PaymentID));
            // PaymentTimeStamp is a string that is added, as DateTime, only when it is neither
            // null nor empty. An empty string therefore sends nothing. A non-empty string must
            // parse as a date when the command runs.
            if (!string.IsNullOrEmpty(PaymentTimeStamp))
            {
                cmd.Parameters.Add(new SqlParameter("@PaymentTimeStamp", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PaymentTimeStamp));
            }
            // DepositDue is a string bound as Float, so it must hold a number such as "25.50" when
            // the command executes. Unlike PaymentTimeStamp, it is always added, even when empty.
            cmd.Parameters.Add(new SqlParameter("@DepositDue", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, DepositDue));
            cmd.Parameters.Add(new SqlParameter("@GroupID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, GroupID));
            cmd.Parameters.Add(new SqlParameter("@Type", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Type));

            cmd.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, EmployeeID));
            cmd.Parameters.Add(new SqlParameter("@RunCode", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, RunCode));
            cmd.Parameters.Add(new SqlParameter("@SectionID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, SectionID));
            cmd.Parameters.Add(new SqlParameter("@StayReasonID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, StayReasonID));
            cmd.Parameters.Add(new SqlParameter("@DepositFinancialHistoryTrx", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, DepositFinancialHistoryTrx));
            cmd.Parameters.Add(new SqlParameter("@DayBoardID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, DayBoardID));
            cmd.Parameters.Add(new SqlParameter("@LayoutPosition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, LayoutPosition));
            // The branch number comes last, but parameters are bound by name, so their order on
            // the command does not matter.
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));
            // As in the other writers, the procedure's return is not used, and the method returns
            // 0.
            db.Exec_Int_SP("stp_Boarding", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return 0;
        }

        /// <summary>
        /// Adds one service line for a transaction and pet through stp_Boarding. The caller
        /// supplies the branch, service, date, frequency, instructions, price and employee.
        /// </summary>
        public int Insert_Service(int Condition, int TrxID, int ServiceID, DateTime SvcDate, int Frequency, string Inst, int PetID, double Price, int EmployeeID)
        {

            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();


            cmd.Parameters.Add(new SqlParameter("@TrxID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, TrxID));
            cmd.Parameters.Add(new SqlParameter("@ServiceID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ServiceID));
            cmd.Parameters.Add(new SqlParameter("@SvcDate", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, SvcDate));
            cmd.Parameters.Add(new SqlParameter("@Frequency", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Frequency));
            // Instructions are cut to 200 characters by the NVarChar size before they are sent.
            cmd.Parameters.Add(new SqlParameter("@Inst", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Inst));
            cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PetID));
            // Price is a double sent as Float, so fractional prices keep their binary
            // floating-point value.
            cmd.Parameters.Add(new SqlParameter("@Price", SqlDbType.Float, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Price));
            cmd.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, EmployeeID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));
            db.Exec_Int_SP("stp_Boarding", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return 0;
        }
        #endregion
        #region "Save Record Boarding"
        /// <summary>
        /// Creates a boarding record through stp_Boarding. Unlike New_Boarding, it sends no
        /// reservation id, run code, section or payment data, only dates, customer, pet, run,
        /// employee, deposit and the branch.
        /// </summary>
        public int Save_Boarding(DateTime chkIn, DateTime chkInTime, DateTime chkOut, DateTime chkOutTime, string Customer, string CustomerID, string Pet, int PetID, int BreedID, int RunID, int EmployeeID, decimal Deposit, int Condition)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@chkIn", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, chkIn));
            cmd.Parameters.Add(new SqlParameter("@chkInTime", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, chkInTime));
            cmd.Parameters.Add(new SqlParameter("@chkOut", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, chkOut));
            cmd.Parameters.Add(new SqlParameter("@chkOutTime", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, chkOutTime));
            // CustomerID is a string bound as Int, so it must hold digits, such as "42", by the
            // time the procedure runs.
            cmd.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CustomerID));
            cmd.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, EmployeeID));
            cmd.Parameters.Add(new SqlParameter("@Customer", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Customer));
            cmd.Parameters.Add(new SqlParameter("@Pet", SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Pet));
            cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PetID));
            cmd.Parameters.Add(new SqlParameter("@BreedID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, BreedID));
            cmd.Parameters.Add(new SqlParameter("@RunID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, RunID));
            // Deposit is a decimal here but the parameter is Float, so SqlClient converts it to a
            // double on the way out. For example, 12.5m travels as 12.5.
            cmd.Parameters.Add(new SqlParameter("@Deposit", SqlDbType.Float, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Deposit));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));
            db.Exec_Int_SP("stp_Boarding", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return 0;
        }
        #endregion
        #region "Update Boarding Record"
        /// <summary>
        /// Updates a boarding record keyed by ResId. Dates and deposit arrive as strings that
        /// SqlClient must convert to DateTime and Float, so each string must parse, such as
        /// "3/1/2020" for a date or "40" for the deposit.
        /// </summary>
        public int Update_Boarding(int ResId, string chkIn, string chkInTime, string chkOut, string chkOutTime, string Customer, string CustomerID, string Pet, int PetID, int BreedID, int RunID, int EmployeeID, string Deposit, int Condition)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@ResID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ResId));
            // An empty or unparsable date string fails the conversion when the command executes,
            // and the update then does not run.
            cmd.Parameters.Add(new SqlParameter("@chkIn", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, chkIn));
            cmd.Parameters.Add(new SqlParameter("@chkInTime", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, chkInTime));
            cmd.Parameters.Add(new SqlParameter("@chkOut", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, chkOut));
            cmd.Parameters.Add(new SqlParameter("@chkOutTime", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, chkOutTime));
            cmd.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CustomerID));
            cmd.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, EmployeeID));
            cmd.Parameters.Add(new SqlParameter("@Customer", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Customer));
            cmd.Parameters.Add(new SqlParameter("@Pet", SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Pet));
            cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PetID));
            cmd.Parameters.Add(new SqlParameter("@BreedID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, BreedID));
            cmd.Parameters.Add(new SqlParameter("@RunID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, RunID));
            // Deposit is passed as text to a Float parameter, so a value such as "40.00" converts
            // and a blank string fails conversion.
            cmd.Parameters.Add(new SqlParameter("@Deposit", SqlDbType.Float, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Deposit));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));
            db.Exec_Int_SP("stp_Boarding", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return 0;
        }
        #endregion
        #region save record daycare
        /// <summary>
        /// Saves a daycare booking through stp_DayCare, not stp_Boarding. It takes a group id where
        /// boarding takes a run id, and it sends no deposit.
        /// </summary>
        public int Save_DayCare(DateTime chkIn, DateTime chkInTime, DateTime chkOut, DateTime chkOutTime, string Customer, string CustomerID, string Pet, int PetID, int BreedID, int GroupID, int EmployeeID, int Condition)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@chkIn", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, chkIn));
            cmd.Parameters.Add(new SqlParameter("@chkInTime", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, chkInTime));
            cmd.Parameters.Add(new SqlParameter("@chkOut", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, chkOut));
            cmd.Parameters.Add(new SqlParameter("@chkOutTime", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, chkOutTime));
            cmd.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CustomerID));
            cmd.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, EmployeeID));
            // @Taken receives chkInTime, the same value bound to @chkInTime, so the procedure gets
            // the check-in time under two names.
            cmd.Parameters.Add(new SqlParameter("@Taken", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, chkInTime));
            cmd.Parameters.Add(new SqlParameter("@Customer", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Customer));
            cmd.Parameters.Add(new SqlParameter("@Pet", SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Pet));
            cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PetID));
            cmd.Parameters.Add(new SqlParameter("@BreedID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, BreedID));
            cmd.Parameters.Add(new SqlParameter("@GroupID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, GroupID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));
            // This is the daycare procedure, so the caller's Condition value must be a branch of
            // stp_DayCare.
            db.Exec_Int_SP("stp_DayCare", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return 0;
        }

        /// <summary>
        /// Updates a daycare booking by ResID through stp_DayCare and also records LastModifiedBy.
        /// The overload below shares the name but calls a different procedure.
        /// </summary>
        public int Update_DayCare(int ResID, DateTime chkIn, DateTime chkInTime, DateTime chkOut, DateTime chkOutTime, string Customer, string CustomerID, string Pet, int PetID, int BreedID, int GroupID, int EmployeeID, int LastModifiedBy, int Condition)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();
            // Size 8 on an Int parameter has no effect; the id is still sent as a 4-byte int.
            cmd.Parameters.Add(new SqlParameter("@ResID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ResID));
            cmd.Parameters.Add(new SqlParameter("@chkIn", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, chkIn));
            cmd.Parameters.Add(new SqlParameter("@chkInTime", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, chkInTime));
            cmd.Parameters.Add(new SqlParameter("@chkOut", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, chkOut));
            cmd.Parameters.Add(new SqlParameter("@chkOutTime", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, chkOutTime));
            cmd.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CustomerID));
            cmd.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, EmployeeID));
            cmd.Parameters.Add(new SqlParameter("@Customer", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Customer));
            cmd.Parameters.Add(new SqlParameter("@Pet", SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Pet));
            cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PetID));
            cmd.Parameters.Add(new SqlParameter("@BreedID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, BreedID));
            cmd.Parameters.Add(new SqlParameter("@GroupID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, GroupID));
            // Carries the id of whoever made the change. The save path above has no such
            // parameter.
            cmd.Parameters.Add(new SqlParameter("@LastModifiedBy", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, LastModifiedBy));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));
            db.Exec_Int_SP("stp_DayCare", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return 0;
        }
        #endregion
        #region IsDayCareReservationAvalible
        /// <summary>
        /// Asks branch 4 of stpReservation about a daycare booking for the given pet, customer and
        /// date range, and returns the rows it finds. The caller decides how to read the table.
        /// </summary>
        public DataTable IsDayCareReservationAvalible(DateTime ChkIn, DateTime ChkOut, string CustomerID, object PetID)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PetID));
            // CustomerID is a string bound as Int here, unlike GetPetRecord, which binds it as
            // VarChar.
            cmd.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, CustomerID));
            cmd.Parameters.Add(new SqlParameter("@chkIn", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ChkIn));
            cmd.Parameters.Add(new SqlParameter("@chkOut", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ChkOut));
            // The only difference from IsBoardingReservationAvalible is this branch number, 4
            // versus 5. Both send the same four parameters.
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 4));
            DataTable dt = db.Get_DT_SP("stpReservation", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return dt;
        }
        #endregion
        #region IsBoardingReservationAvalible
        /// <summary>
        /// Same check as the daycare version but through branch 5 of stpReservation.
        /// </summary>
        public DataTable IsBoardingReservationAvalible(DateTime ChkIn, DateTime ChkOut, string CustomerID, object PetID)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PetID));
            cmd.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, CustomerID));
            cmd.Parameters.Add(new SqlParameter("@chkIn", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ChkIn));
            cmd.Parameters.Add(new SqlParameter("@chkOut", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ChkOut));
            // Branch 5 receives the same pet, customer and date-range parameters as branch 4.
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 5));
            DataTable dt = db.Get_DT_SP("stpReservation", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return dt;
        }
        #endregion

        #region
        /// <summary>
        /// Despite sharing the name with the daycare update above, this overload sends only ResID
        /// with fixed branch 6 to stpReservation, not to stp_DayCare.
        /// </summary>
        public int Update_DayCare(int ResID)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@ResID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ResID));            
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 6));
            // The procedure is stpReservation, so branch 6 is read there, not in stp_DayCare.
            db.Exec_Int_SP("stpReservation", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return 0;
        }
        #endregion

        #region Lookups
        #region Get Row using different condition

        /// <summary>
        /// Reads branch 24 of stp_Boarding with a date range and a pet id.
        /// </summary>
        public DataTable GetLastReservation(string chkIn, string chkOut, int PetID)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();
            // chkIn and chkOut are strings bound as DateTime, so both must parse as dates when the
            // command runs. An empty string fails conversion at that point.
            cmd.Parameters.Add(new SqlParameter("@chkIn", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, chkIn));
            cmd.Parameters.Add(new SqlParameter("@chkOut", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, chkOut));
            cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PetID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 24));
            DataTable dt = db.Get_DT_SP("stp_Boarding", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return dt;

        }


        /// <summary>
        /// Looks up grooming data before or around a date for a pet, filtered by a grooming type
        /// string and a caller-chosen branch of stp_Boarding.
        /// </summary>
        public DataTable loadLastGrooming(int Condition, int PetID, string GroomingType, DateTime Date)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@Date", SqlDbType.DateTime, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Date));
            cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PetID));
            // The grooming type goes as @Type, NVarChar(50), so a longer value is cut to 50
            // characters.
            cmd.Parameters.Add(new SqlParameter("@Type", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, GroomingType));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataTable dt = db.Get_DT_SP("stp_Boarding", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return dt;
        }


        /// <summary>
        /// Checks a pet against one date under a caller-chosen branch of stp_Boarding.
        /// </summary>
        public DataTable IsPetCheckedInStay(int Condition, int PetID, DateTime Date)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@Date", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Date));
            cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PetID));
            // The same Date value is sent again as @Date1. For example, 3/1/2020 goes as both
            // @Date and @Date1, so a branch that compares a start and an end date sees a one-day
            // window.
            cmd.Parameters.Add(new SqlParameter("@Date1", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Date));

            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataTable dt = db.Get_DT_SP("stp_Boarding", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return dt;
        }

        public DataTable getEmployeeIDFromGroomerID(int Condition, int ID)
        {      
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataTable dt = db.Get_DT_SP("stp_Boarding", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return dt;
        }


        /// <summary>
        /// Reads records for one employee on one date under a caller-chosen branch of stp_Boarding.
        /// </summary>
        public DataTable GetRecordByDateEmp(int Condition, int EmployeeID, DateTime Date)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@Date", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Date));
            cmd.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, EmployeeID));
            // As in IsPetCheckedInStay, the single Date value fills both @Date and @Date1.
            cmd.Parameters.Add(new SqlParameter("@Date1", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Date));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataTable dt = db.Get_DT_SP("stp_Boarding", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return dt;
        }
        #endregion
        #region Get Row using different condition with petID

        public DataTable GetRecordByPetID(int Condition, int PetID)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PetID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataTable dt = db.Get_DT_SP("stp_Boarding", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return dt;
        }

        public DataTable GetRecordByID(int Condition, int ID)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataTable dt = db.Get_DT_SP("stp_Boarding", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return dt;
        }

        public DataTable GetRecordByIDandDate(int Condition, int ID, DateTime Date)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@Date", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Date));
            cmd.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataTable dt = db.Get_DT_SP("stp_Boarding", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return dt;
        }

        #endregion


        #region GetTrxID for Add OnCart
        /// <summary>
        /// Reads a transaction id for a pet within two dates under a caller-chosen branch of
        /// stp_Boarding.
        /// </summary>
        public DataTable GetTrxID(int Condition, int PetID, DateTime Date, DateTime Date1)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@Date", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Date));
            cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PetID));
            // Unlike IsPetCheckedInStay, @Date and @Date1 take separate arguments here, so the
            // caller sets both ends of the range.
            cmd.Parameters.Add(new SqlParameter("@Date1", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Date1));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataTable dt = db.Get_DT_SP("stp_Boarding", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return dt;
        }
        #endregion

        #region CheckInApart

        /// <summary>
        /// Sends a pet and a check-in date to fixed branch 25 of stp_Boarding and returns the rows
        /// that branch selects.
        /// </summary>
        public DataTable CheckInApart(int PetID, DateTime ChkIn)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@chkIn", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ChkIn));
            cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PetID));
            // The branch is fixed at 25, so this method cannot reach another branch even though
            // its parameters match other readers.
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 25));
            DataTable dt = db.Get_DT_SP("stp_Boarding", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return dt;

        }

        #endregion

        #endregion
    }
}

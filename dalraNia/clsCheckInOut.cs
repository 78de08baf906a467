/*
 * Wraps one routine, stp_CheckInOut, in many typed methods whose arguments cover pets, customers,
 * transactions, amounts, discounts, credits, packages, rewards and gift cards; CountTotalPackages
 * alone queries stp_EditDayCarePackages. Each method builds a fresh DataBase helper and
 * SqlCommand, adds named input parameters that always include @Condition, then calls Get_DT_SP to
 * read, Exec_Int_SP to write, or ExecScalar_Int_SP in the one save that returns a value. It then
 * copies the helper's trimmed sErrorCode into strErrorCode, the only state the instance keeps.
 * Every Exec_Int_SP method returns 0 whatever happens, so sErrorCode is their only reported
 * outcome.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Security.Cryptography;
using calraVan;
using dalraNia;

namespace dalraNia
{
    /// <summary>
    /// Each public method is self-contained, creating and discarding its own helper and command.
    /// The one value carried from call to call is the last error string.
    /// </summary>
    public class clsCheckInOut
    {
        /// <summary>
        /// Overwritten after every call, success or not, with the helper's trimmed error text.
        /// </summary>
        string strErrorCode;

        #region Properties

        /// <summary>
        /// To check whether there is any data-Access error occurs
        /// </summary>
        public string sErrorCode
        {
            // Read this immediately after the call you are checking, because the next call on this
            // instance replaces it.
            get { return strErrorCode; }
            // A value set here lasts only until the next data method runs.
            set { strErrorCode = value; }
        }
        #endregion

        #region Validation Methods
        /// <summary>
        /// Getting a Generic Record for Check In and Check Out
        /// </summary>
        /// <param name="Condition"></param>
        /// <param name="PetID"></param>
        /// <param name="Date"></param>
        /// <returns></returns>
        public DataTable GetGenericRecord(int Condition, int PetID, string Date)
        {
            // A new helper per call, so no command or parameters leak between methods.
            DataBase objDB = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            // Date is a string bound to SqlDbType.Date, so it is converted when the command
            // executes and must be text the runtime can parse as a date. The Date type holds no
            // time of day, so any time in the text is dropped. Size 12 is not used for this type.
            objCommand.Parameters.Add(new SqlParameter("@Date", SqlDbType.Date, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Date));
            objCommand.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PetID));
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            // Returns whatever table Get_DT_SP produces for these three parameters. No rows are
            // filtered here.
            DataTable objDT = objDB.Get_DT_SP("stp_CheckInOut", objCommand);
            // Trim turns a whitespace-only error report into an empty string, so an empty
            // sErrorCode after this line means the helper reported nothing.
            strErrorCode = objDB.sErrorCode.Trim();
            return objDT;
        }


        /// <summary>
        /// Getting a Incomplete Check ins for Till Out
        /// </summary>
        /// <param name="Condition"></param>
        /// <param name="PetID"></param>
        /// <returns></returns>
        public DataTable GetRecordByPetID(int Condition, int PetID)
        {
            DataBase objDB = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            // Sends only @PetID and @Condition. The three-argument overload below adds a check-in
            // date.
            objCommand.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PetID));
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataTable objDT = objDB.Get_DT_SP("stp_CheckInOut", objCommand);
            strErrorCode = objDB.sErrorCode.Trim();
            return objDT;
        }
        public DataTable GetRecordByPetID(int Condition, int PetID,DateTime ChkInDate)
        {
            DataBase objDB = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            objCommand.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PetID));
            // ChkInDate is a DateTime, so no text parsing happens. Size 12 is not used for
            // DateTime.
            objCommand.Parameters.Add(new SqlParameter("@ChkInDate", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ChkInDate));
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataTable objDT = objDB.Get_DT_SP("stp_CheckInOut", objCommand);
            strErrorCode = objDB.sErrorCode.Trim();
            return objDT;
        }
        /// <summary>
        /// Saving For Check In into KennelHistory
        /// </summary>
        /// <returns></returns>
        public int SaveUpdate_Into_KennelHistory(int Condition, int TrxID, int PetID, int CustomerID, Boolean checkInStatus, string ChkInDate, string chkInTime,
                                                 string ChkOutDate, string chkOutTime, int RunID, string RunNumber, int SectionID, int LayoutPosition,
                                                 Boolean ExtraPet, int GroupID, int EmployeeID,int eID, int StayReasonID, bool GroomingSvc, int VisitsTillDate, double BoardingRate, string Added,
                                                 string LastModified, int LastModifiedBy, int DayBoardID,
                                                 double TotalAmount,double ServiceAmount, double GroomingAmount, double MedicationsAmount, double DietsAmount,double ModifierAmount, double BoardingAmount, double TrainingAmount,
                                                 double BoardDiscount, double GroomDiscount, double ServicesDiscount, double DietDiscount, double MedDiscount, double TrainDiscount)
        {
            // The only method in this class that returns a value produced by the database call.
            // All the other write methods return 0.
            DataBase objDB = new DataBase();
            SqlCommand objCommand = new SqlCommand();

            // @TrxID is sent only for a positive TrxID. With TrxID 57 the command carries
            // @TrxID=57 then @Condition. With TrxID 0 or below, @TrxID is left out entirely.
            // @Condition is added in both branches, so the branches differ only in whether @TrxID
            // is present.
            if (TrxID > 0)
            {
                objCommand.Parameters.Add(new SqlParameter("@TrxID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, TrxID));
                objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            }
            else
            {
                objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            }
            // The remaining parameters are added unconditionally, whichever branch ran above.
            objCommand.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PetID));
            objCommand.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CustomerID));
            // The Boolean becomes a SQL bit: true as 1, false as 0. The size argument is not used
            // for Bit.
            objCommand.Parameters.Add(new SqlParameter("@chkInStatus", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, checkInStatus));
            // The check-in and check-out dates and times arrive as strings bound to DateTime
            // parameters. Each is converted only when the command executes, and unlike the
            // optional dates in Update_Customer_Due, blank values are not filtered out here.
            objCommand.Parameters.Add(new SqlParameter("@ChkInDate", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ChkInDate));
            objCommand.Parameters.Add(new SqlParameter("@chkInTime", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, chkInTime));
            objCommand.Parameters.Add(new SqlParameter("@ChkOutDate", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ChkOutDate));
            objCommand.Parameters.Add(new SqlParameter("@chkOutTime", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, chkOutTime));
            objCommand.Parameters.Add(new SqlParameter("@RunID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, RunID));
            objCommand.Parameters.Add(new SqlParameter("@eID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, eID));
            // RunNumber goes as VarChar of at most 50 characters, so longer text is cut to its
            // first 50.
            objCommand.Parameters.Add(new SqlParameter("@RunNumber", SqlDbType.VarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, RunNumber));
            objCommand.Parameters.Add(new SqlParameter("@SectionID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, SectionID));
            objCommand.Parameters.Add(new SqlParameter("@LayoutPosition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, LayoutPosition));
            objCommand.Parameters.Add(new SqlParameter("@ExtraPet", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ExtraPet));
            objCommand.Parameters.Add(new SqlParameter("@GroupID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, GroupID));
            objCommand.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, EmployeeID));
            // An Int parameter, so the size of 8 does not change how StayReasonID is sent.
            objCommand.Parameters.Add(new SqlParameter("@StayReasonID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, StayReasonID));
            objCommand.Parameters.Add(new SqlParameter("@GroomingSvc", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, GroomingSvc));
            // VisitsTillDate is an int bound to SmallInt, so it must lie between -32768 and 32767
            // to be converted when the command runs.
            objCommand.Parameters.Add(new SqlParameter("@VisitsTillDate", SqlDbType.SmallInt, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, VisitsTillDate));            
            objCommand.Parameters.Add(new SqlParameter("@Added", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Added));
            objCommand.Parameters.Add(new SqlParameter("@LastModified", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, LastModified));
            objCommand.Parameters.Add(new SqlParameter("@LastModifiedBy", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, LastModifiedBy));
            objCommand.Parameters.Add(new SqlParameter("@DayBoardID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, DayBoardID));
            // Each double maps directly onto a SQL float, so amounts and discounts are sent at
            // full double precision. Size 12 is not used for Float.
            objCommand.Parameters.Add(new SqlParameter("@TotalAmount", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, TotalAmount));
            objCommand.Parameters.Add(new SqlParameter("@ServiceAmount", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ServiceAmount));
            objCommand.Parameters.Add(new SqlParameter("@GroomingAmount", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, GroomingAmount));
            objCommand.Parameters.Add(new SqlParameter("@MedicationsAmount", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, MedicationsAmount));
            objCommand.Parameters.Add(new SqlParameter("@DietsAmount", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, DietsAmount));
            objCommand.Parameters.Add(new SqlParameter("@ModifierAmount", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ModifierAmount));
            objCommand.Parameters.Add(new SqlParameter("@BoardingAmount", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, BoardingAmount));
            objCommand.Parameters.Add(new SqlParameter("@TrainingAmount", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, TrainingAmount));
            // Six discount values follow the eight amount values. Update_KennelHistory_Amount
            // sends these six plus a day-board discount.
            objCommand.Parameters.Add(new SqlParameter("@BoardDiscount", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, BoardDiscount));
            objCommand.Parameters.Add(new SqlParameter("@GroomDiscount", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, GroomDiscount));
            objCommand.Parameters.Add(new SqlParameter("@ServicesDiscount", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ServicesDiscount));
            objCommand.Parameters.Add(new SqlParameter("@DietDiscount", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, DietDiscount));
            objCommand.Parameters.Add(new SqlParameter("@MedDiscount", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, MedDiscount));
            objCommand.Parameters.Add(new SqlParameter("@TrainDiscount", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, TrainDiscount));
            // ExecScalar_Int_SP supplies the integer result that this method hands back.
            int intResult = objDB.ExecScalar_Int_SP("stp_CheckInOut", objCommand);
            strErrorCode = objDB.sErrorCode.Trim();
            // An error report that is empty after trimming counts as success. With sErrorCode
            // "Timeout" the method returns 0. With an empty report it returns intResult. A genuine
            // result of 0 looks the same as a failure, so callers should test sErrorCode to tell
            // them apart.
            if (!string.IsNullOrEmpty(strErrorCode))
            {
                return 0;
            }
            // Reached only when no error text was reported, so this is the value from
            // ExecScalar_Int_SP.
            return intResult;
        }
        public DataTable GetRecordByID(int Condition, int Id)
        {
            DataBase objDB = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            // Sends @ID and @Condition only. GetRecordByTwoID adds @TrxID to these.
            objCommand.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Id));
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataTable objDT = objDB.Get_DT_SP("stp_CheckInOut", objCommand);
            strErrorCode = objDB.sErrorCode.Trim();
            return objDT;
        }
        public int Update_Record(int Condition, int TrxID,int ID, int PetID)
        {
            DataBase objDB = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            // TrxID, ID and PetID are all sent, with no check on their values. Zero or negative
            // numbers pass through as they are.
            objCommand.Parameters.Add(new SqlParameter("@TrxID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, TrxID));
            objCommand.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ID));
            objCommand.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PetID));            
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            // Any value Exec_Int_SP returns is discarded. The method's own result is always 0.
            objDB.Exec_Int_SP("stp_CheckInOut", objCommand);
            strErrorCode = objDB.sErrorCode.Trim();
            // Always 0, so success or failure shows only in sErrorCode.
            return 0;
        }
        public int Insert_Luggage( int Condition, int TrxID, string Luggage, int PetID)
        {
            DataBase objDB = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            objCommand.Parameters.Add(new SqlParameter("@TrxID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, TrxID));
            // Luggage goes as VarChar of at most 250 characters, so a 300-character description
            // arrives cut to its first 250.
            objCommand.Parameters.Add(new SqlParameter("@Luggage", SqlDbType.VarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Luggage));
            objCommand.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PetID));            
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            objDB.Exec_Int_SP("stp_CheckInOut", objCommand);
            strErrorCode = objDB.sErrorCode.Trim();
            // Always 0. Check sErrorCode to learn whether the insert went through.
            return 0;
        }
        public int Update_GroomingHistory(int Condition, int TrxID, int PetID, string chkIn, string chkOut)
       {
           DataBase objDB = new DataBase();
           SqlCommand objCommand = new SqlCommand();
           objCommand.Parameters.Add(new SqlParameter("@TrxID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, TrxID));
           // The chkIn and chkOut strings are bound to DateTime parameters and converted only when
           // the command executes, so each must be parseable text.
           objCommand.Parameters.Add(new SqlParameter("@ChkInDate", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, chkIn));
           objCommand.Parameters.Add(new SqlParameter("@ChkOutDate", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, chkOut));
           objCommand.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PetID));
           objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
           // Executes with the same five parameters that GetGroomingHistory uses to read, so the
           // two calls line up for the same arguments.
           objDB.Exec_Int_SP("stp_CheckInOut", objCommand);
           strErrorCode = objDB.sErrorCode.Trim();
           // Always 0. The outcome is only in sErrorCode.
           return 0;
       }
        /// <summary>
        /// Builds the same five-parameter command as Update_GroomingHistory but fetches a table
        /// instead of executing.
        /// </summary>
        public DataTable GetGroomingHistory(int Condition, int TrxID, int PetID, string chkIn, string chkOut)
        {
            DataBase objDB = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            objCommand.Parameters.Add(new SqlParameter("@TrxID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, TrxID));
            objCommand.Parameters.Add(new SqlParameter("@ChkInDate", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, chkIn));
            objCommand.Parameters.Add(new SqlParameter("@ChkOutDate", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, chkOut));
            objCommand.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PetID));
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            // Returns the fetched table whatever sErrorCode holds afterwards.
            DataTable objDT = objDB.Get_DT_SP("stp_CheckInOut", objCommand);
            strErrorCode = objDB.sErrorCode.Trim();
            return objDT;
        }
        public DataTable GetService(int Condition, int PetID,bool ResStatus)
        {
            DataBase objDB = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            // Sends PetID, ResStatus and Condition, with no other filter values.
            objCommand.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PetID));
            objCommand.Parameters.Add(new SqlParameter("@ResStatus", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ResStatus));
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            // Reads from the same routine as every other method here except CountTotalPackages.
            DataTable objDT = objDB.Get_DT_SP("stp_CheckInOut", objCommand);
            strErrorCode = objDB.sErrorCode.Trim();
            return objDT;
        }
         public DataTable GetRecordByTwoID(int Condition, int ID, int TrxID)
        {
            DataBase objDB = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            objCommand.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ID));
            objCommand.Parameters.Add(new SqlParameter("@TrxID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, TrxID));           
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataTable objDT = objDB.Get_DT_SP("stp_CheckInOut", objCommand);
            strErrorCode = objDB.sErrorCode.Trim();
            return objDT;
        }
        public DataTable GetRecordBy333(int Condition, int ID,int CustomerId)
        {
            DataBase objDB = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            objCommand.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ID));
            objCommand.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, CustomerId));
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataTable objDT = objDB.Get_DT_SP("stp_CheckInOut", objCommand);
            strErrorCode = objDB.sErrorCode.Trim();
            return objDT;
        }
        public DataTable GetRecordByIDandDate(int Condition, int ID, int TrxID, DateTime date)
        {
            DataBase objDB = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            // date is already a DateTime, so it is passed without parsing.
            objCommand.Parameters.Add(new SqlParameter("@Date", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, date));
            objCommand.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ID));
            objCommand.Parameters.Add(new SqlParameter("@TrxID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, TrxID));
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataTable objDT = objDB.Get_DT_SP("stp_CheckInOut", objCommand);
            strErrorCode = objDB.sErrorCode.Trim();
            return objDT;
        }
        /// <summary>
        /// Med and ShowInDaycare are sent as two separate SQL bits, so each can be true or false
        /// independently.
        /// </summary>
        public DataTable GetMeds(int Condition, Boolean Med,int PetID,bool ShowInDaycare)
        {
            DataBase objDB = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            objCommand.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PetID));
            // True maps to 1 and false to 0. Size 12 is not used for Bit.
            objCommand.Parameters.Add(new SqlParameter("@Med", SqlDbType.Bit, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Med));
            objCommand.Parameters.Add(new SqlParameter("@ShowInDaycare", SqlDbType.Bit, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ShowInDaycare));
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataTable objDT = objDB.Get_DT_SP("stp_CheckInOut", objCommand);
            strErrorCode = objDB.sErrorCode.Trim();
            return objDT;
        }
        public int Update_KennelHistory(int Condition, int TrxID, double  Rate)
        {
            DataBase objDB = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            objCommand.Parameters.Add(new SqlParameter("@TrxID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, TrxID));
            // Rate is sent as a SQL float at full double precision, together with TrxID and
            // Condition.
            objCommand.Parameters.Add(new SqlParameter("@Rate", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Rate));
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            objDB.Exec_Int_SP("stp_CheckInOut", objCommand);
            strErrorCode = objDB.sErrorCode.Trim();
            // Always 0. Read sErrorCode to detect a failed update.
            return 0;
        }
         public DataTable GetDaycarePackages(int Condition,int Uses,int CustomerID,DateTime Date,int Id, int GroupID, bool HalfDays)
        {
            DataBase objDB = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            objCommand.Parameters.Add(new SqlParameter("@Uses", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Uses));
            objCommand.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, CustomerID));
            // Date is a DateTime value, so it is sent without text conversion.
            objCommand.Parameters.Add(new SqlParameter("@Date", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Date));
            objCommand.Parameters.Add(new SqlParameter("@GroupID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, GroupID));
            objCommand.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Id));
            // HalfDays becomes a bit: 1 for true, 0 for false.
            objCommand.Parameters.Add(new SqlParameter("@HalfDays", SqlDbType.Bit, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, HalfDays));
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataTable objDT = objDB.Get_DT_SP("stp_CheckInOut", objCommand);
            strErrorCode = objDB.sErrorCode.Trim();
            return objDT;
        }
        /// <summary>
        /// To get all Details.
        /// </summary>
        /// <param name="Condition"></param>        
        /// <returns></returns>
        public DataTable GroomingServicesByBath(int Condition, bool Value)
        {
            DataBase objDB = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            // The Boolean argument is sent under the name @dbBOOL, not under its C# name Value.
            objCommand.Parameters.Add(new SqlParameter("@dbBOOL", SqlDbType.Bit, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Value));
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataTable objDT = objDB.Get_DT_SP("stp_CheckInOut", objCommand);
            strErrorCode = objDB.sErrorCode.Trim();
            return objDT;
        }

         public int Update_CheckOuts(int Condition, string Date, int PetID,int CustomerID,int ID,int TrxID)
         {
             DataBase objDB = new DataBase();
             SqlCommand objCommand = new SqlCommand();
             objCommand.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CustomerID));
             objCommand.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PetID));
             // Date is a string bound to a DateTime parameter, so it must parse when the command
             // executes.
             objCommand.Parameters.Add(new SqlParameter("@Date", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Date));
             objCommand.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ID));
             objCommand.Parameters.Add(new SqlParameter("@TrxID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, TrxID));
             objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
             // Executes with customer, pet, date, ID and transaction values. The method always
             // returns 0 afterwards.
             objDB.Exec_Int_SP("stp_CheckInOut", objCommand);
             strErrorCode = objDB.sErrorCode.Trim();
             return 0;
         }
         /// <summary>
        ///Update the Amount in kennel History
        /// </summary>
        /// <param name="Condition"></param>
        /// <param name="chkInStatus"></param>
        /// <param name="chkOutDate"></param>
        /// <param name="chkOutTime"></param>
        /// <param name="TotalAmount"></param>
        /// <param name="BoardingAmount"></param>
        /// <param name="ServiceAmount"></param>
        /// <param name="GroomingAmount"></param>
        /// <param name="TrainingAmount"></param>
        /// <param name="MedicationsAmount"></param>
        /// <param name="DietsAmount"></param>
        /// <param name="RetailAmount"></param>
        /// <param name="DayboardAmount"></param>
        /// <returns></returns>
         public int Update_KennelHistory_Amount(int Condition, bool chkInStatus,string chkOutDate, string chkOutTime,double TotalAmount,
                                                 double BoardingAmount,double ServiceAmount,double GroomingAmount,
                                                 double TrainingAmount,double MedicationsAmount,double DietsAmount,double RetailAmount,
                                                 double DayboardAmount, double ModifierAmount,int EmployeeID,double BoardDiscount,double GroomDiscount,double ServicesDiscount,
                                                 double DietDiscount,double MedDiscount,double TrainDiscount,double DayboardDiscount,int TrxID)
        {
            DataBase objDB = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            // The check-in flag goes as a bit. The check-out date and time strings follow as
            // DateTime parameters, converted when the command executes.
            objCommand.Parameters.Add(new SqlParameter("@chkInStatus", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, chkInStatus));
            objCommand.Parameters.Add(new SqlParameter("@ChkOutDate", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, chkOutDate));
            objCommand.Parameters.Add(new SqlParameter("@chkOutTime", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, chkOutTime));
            // Beyond the amounts SaveUpdate_Into_KennelHistory sends, this call also carries
            // @RetailAmount, @DayBoardAmount and @DayBoardDiscount.
            objCommand.Parameters.Add(new SqlParameter("@TotalAmount", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, TotalAmount));
            objCommand.Parameters.Add(new SqlParameter("@BoardingAmount", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, BoardingAmount));
            objCommand.Parameters.Add(new SqlParameter("@ServiceAmount", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ServiceAmount));
            objCommand.Parameters.Add(new SqlParameter("@GroomingAmount", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, GroomingAmount));
            objCommand.Parameters.Add(new SqlParameter("@TrainingAmount", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, TrainingAmount));
            objCommand.Parameters.Add(new SqlParameter("@MedicationsAmount", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, MedicationsAmount));
            objCommand.Parameters.Add(new SqlParameter("@DietsAmount", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, DietsAmount));
            objCommand.Parameters.Add(new SqlParameter("@RetailAmount", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, RetailAmount));
            objCommand.Parameters.Add(new SqlParameter("@DayBoardAmount", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, DayboardAmount));
            objCommand.Parameters.Add(new SqlParameter("@ModifierAmount", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ModifierAmount));
            // EmployeeID is the only integer sent among the monetary values, apart from @TrxID and
            // @Condition.
            objCommand.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, EmployeeID));
            objCommand.Parameters.Add(new SqlParameter("@BoardDiscount", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, BoardDiscount));
            objCommand.Parameters.Add(new SqlParameter("@GroomDiscount", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, GroomDiscount));
            objCommand.Parameters.Add(new SqlParameter("@ServicesDiscount", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ServicesDiscount));
            objCommand.Parameters.Add(new SqlParameter("@DietDiscount", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, DietDiscount));
            objCommand.Parameters.Add(new SqlParameter("@MedDiscount", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, MedDiscount));
            objCommand.Parameters.Add(new SqlParameter("@TrainDiscount", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, TrainDiscount));
            objCommand.Parameters.Add(new SqlParameter("@DayBoardDiscount", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, DayboardDiscount));
            objCommand.Parameters.Add(new SqlParameter("@TrxID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, TrxID));
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            // Any result of the execution is ignored. The return value is fixed at 0.
            objDB.Exec_Int_SP("stp_CheckInOut", objCommand);
            strErrorCode = objDB.sErrorCode.Trim();
            return 0;
         }

         /// <summary>
         /// Updating the Due details In Due&Tax Tables
         /// </summary>
         /// <param name="Condition"></param>
         /// <param name="TrxID"></param>
         /// <param name="AmountDue"></param>
         /// <returns></returns>
        public int Update_Customer_Due(int Condition, int CustomerID,int TrxID, double AmountDue,string Date,int EmployeeID ,string ServiceDate)
        {
            DataBase objDB = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            objCommand.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CustomerID));
            // AmountDue is a SQL float. The size of 4 is not used for Float, so the full double
            // value is sent.
            objCommand.Parameters.Add(new SqlParameter("@AmountDue", SqlDbType.Float, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, AmountDue));
            objCommand.Parameters.Add(new SqlParameter("@Date", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Date));
            objCommand.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, EmployeeID));
            objCommand.Parameters.Add(new SqlParameter("@TrxID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, TrxID));
            // @ServiceDate is added only when the string has visible characters. A null, empty or
            // all-space ServiceDate leaves the parameter out, so blank text never reaches date
            // conversion.
            if (!string.IsNullOrWhiteSpace(ServiceDate))
            {
                // A non-blank ServiceDate still has to parse as a date when the command executes.
                objCommand.Parameters.Add(new SqlParameter("@ServiceDate", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ServiceDate));
            }
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            // Runs with or without @ServiceDate, depending on the check above.
            objDB.Exec_Int_SP("stp_CheckInOut", objCommand);
            strErrorCode = objDB.sErrorCode.Trim();
            return 0;
        }
        /// <summary>
        /// Fetching Record based on condition.
        /// </summary>
        /// <param name="Condition"></param>
        /// <param name="CustomerID"></param>
        /// <param name="TrxID"></param>
        /// <returns></returns>
        public DataTable GetCustomerDue(int Condition, int CustomerID, int TrxID)
        {
            DataBase objDB = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            // Reads by customer and transaction. Both values are sent even when zero.
            objCommand.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, CustomerID));
            objCommand.Parameters.Add(new SqlParameter("@TrxID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, TrxID));
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataTable objDT = objDB.Get_DT_SP("stp_CheckInOut", objCommand);
            strErrorCode = objDB.sErrorCode.Trim();
            return objDT;
        }
        public int Update_Tax(int Condition,int CustomerID, double Tax1, double Tax2,int ID,string Date, bool isDue,int TrxID)
        {
            DataBase objDB = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            objCommand.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CustomerID));
            // Tax1 and Tax2 are separate floats and are sent as given. No total is computed here.
            objCommand.Parameters.Add(new SqlParameter("@Tax1", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Tax1));
            objCommand.Parameters.Add(new SqlParameter("@Tax2", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Tax2));
            // The isDue flag goes as a bit alongside the tax values, date and IDs.
            objCommand.Parameters.Add(new SqlParameter("@isDue", SqlDbType.Bit, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, isDue));
            objCommand.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ID));
            // Date is text bound to DateTime and is converted when the command executes.
            objCommand.Parameters.Add(new SqlParameter("@Date", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Date));
            objCommand.Parameters.Add(new SqlParameter("@TrxID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, TrxID));
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));  
            objDB.Exec_Int_SP("stp_CheckInOut", objCommand);
            strErrorCode = objDB.sErrorCode.Trim();
            return 0;
        }
        /// <summary>
        ///Update the Franchise, wellness,future Datewise.
        /// </summary>
        /// <param name="Condition"></param>
        /// <param name="TrxID"></param>
        /// <param name="PetID"></param>
        /// <returns></returns>
        public int Update_Records(int Condition, int TrxID, DateTime Date,int PetID)
        {
            DataBase objDB = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            // Date is a DateTime, so it is sent without parsing.
            objCommand.Parameters.Add(new SqlParameter("@Date", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Date));
            objCommand.Parameters.Add(new SqlParameter("@TrxID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, TrxID));
            objCommand.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PetID));
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));  
            // Always returns 0 after executing. Read sErrorCode for the result.
            objDB.Exec_Int_SP("stp_CheckInOut", objCommand);
            strErrorCode = objDB.sErrorCode.Trim();
            return 0;
        }
        public int Update_Service_History(int Condition,int Frequency,int DaycarePackageTrxID,double Price,int ID)
        {
            DataBase objDB = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            // Frequency, DaycarePackageTrxID, Price and ID are all sent unconditionally.
            objCommand.Parameters.Add(new SqlParameter("@Frequency", SqlDbType.Int, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Frequency));
            objCommand.Parameters.Add(new SqlParameter("@DaycarePackageTrxID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, DaycarePackageTrxID));
            objCommand.Parameters.Add(new SqlParameter("@Price", SqlDbType.Float, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Price));
            objCommand.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ID));
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            // Any value Exec_Int_SP produces is discarded. The method returns 0.
            objDB.Exec_Int_SP("stp_CheckInOut", objCommand);
            strErrorCode = objDB.sErrorCode.Trim();
            return 0;
        }
        public int Insert_Service_History(int Condition,int TrxID,int ServiceID,DateTime SvcDate,int Frequency,string Inst,int PetID,double Price,int EmployeeID,
            DateTime SvcTime,DateTime SvcDone,int DoneBy,bool OutSvc,int GroomingID,int LastModifiedBy,DateTime LastModified,DateTime Added,int PackageTrxID,
            int DaycarePackageTrxID)
        {
            DataBase objDB = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            // Every one of the nineteen arguments is sent. The DateTime ones need no parsing,
            // unlike the string dates elsewhere in this class.
            objCommand.Parameters.Add(new SqlParameter("@TrxID", SqlDbType.Int, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, TrxID));
            objCommand.Parameters.Add(new SqlParameter("@ServiceID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ServiceID));
            objCommand.Parameters.Add(new SqlParameter("@SvcDate", SqlDbType.DateTime, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, SvcDate));
            objCommand.Parameters.Add(new SqlParameter("@Frequency", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Frequency));
            // Inst goes as NVarChar of at most 200 characters, so longer instructions arrive cut
            // to their first 200.
            objCommand.Parameters.Add(new SqlParameter("@Inst", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Inst));
            objCommand.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PetID));
            objCommand.Parameters.Add(new SqlParameter("@Price", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Price));
            objCommand.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, EmployeeID));
            objCommand.Parameters.Add(new SqlParameter("@SvcTime", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, SvcTime));
            objCommand.Parameters.Add(new SqlParameter("@SvcDone", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, SvcDone));
            objCommand.Parameters.Add(new SqlParameter("@DoneBy", SqlDbType.Int, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, DoneBy));
            // OutSvc becomes a bit: 1 for true, 0 for false.
            objCommand.Parameters.Add(new SqlParameter("@OutSvc", SqlDbType.Bit, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, OutSvc));
            objCommand.Parameters.Add(new SqlParameter("@GroomingID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, GroomingID));
            objCommand.Parameters.Add(new SqlParameter("@LastModifiedBy", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, LastModifiedBy));
            objCommand.Parameters.Add(new SqlParameter("@LastModified", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, LastModified));
            // The Added argument is sent under the name @Date.
            objCommand.Parameters.Add(new SqlParameter("@Date", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Added));
            objCommand.Parameters.Add(new SqlParameter("@PackageTrxID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PackageTrxID));
            objCommand.Parameters.Add(new SqlParameter("@DaycarePackageTrxID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, DaycarePackageTrxID));
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            // Always returns 0 once the command has run.
            objDB.Exec_Int_SP("stp_CheckInOut", objCommand);
            strErrorCode = objDB.sErrorCode.Trim();
            return 0;
        }
        /// <summary>
        /// Update Record of Financial History
        /// </summary>
        /// <param name="Condition"></param>
        /// <param name="TrxID"></param>
        /// <param name="Date2"></param>
        /// <param name="ID"></param>
        /// <returns></returns>
        public int Update_FinancialHistory(int Condition, int TrxID, int ID, string Date2)
        {
            DataBase objDB = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            objCommand.Parameters.Add(new SqlParameter("@TrxID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, TrxID));
            objCommand.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ID));            
            // @Date2 is added only for non-blank text, so a null, empty or all-space Date2 leaves
            // it out and skips date conversion.
            if (!string.IsNullOrWhiteSpace(Date2))
            {
                objCommand.Parameters.Add(new SqlParameter("@Date2", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Date2));
            }
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            // Executes with @TrxID, @ID and @Condition, plus @Date2 when it was added above.
            objDB.Exec_Int_SP("stp_CheckInOut", objCommand);
            strErrorCode = objDB.sErrorCode.Trim();
            return 0;
        }
        public int Insert_FinancialHistory(int Condition, int TrxID,DateTime Date,int PaymentID,double Amount,int CustomerID,DateTime Time,int PaymentReason,int EmployeeID,string Date2,
            double TipAmount,int TipEmployeeID,string Terminal,string TransactionID)
        {
            DataBase objDB = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            objCommand.Parameters.Add(new SqlParameter("@TrxID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, TrxID));
            // Date and Time are already DateTime values. Size 4 is not used for DateTime.
            objCommand.Parameters.Add(new SqlParameter("@Date", SqlDbType.DateTime, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Date));
            objCommand.Parameters.Add(new SqlParameter("@PaymentID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PaymentID) );
            objCommand.Parameters.Add(new SqlParameter("@Amount", SqlDbType.Float, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Amount));
            objCommand.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Float, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CustomerID)) ;
            objCommand.Parameters.Add(new SqlParameter("@Time", SqlDbType.DateTime, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Time)) ;
            objCommand.Parameters.Add(new SqlParameter("@PaymentReason", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PaymentReason));
            objCommand.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, EmployeeID));
            // Date2 is optional in the same way as in Update_FinancialHistory: it is sent only
            // when it holds visible characters.
            if (!string.IsNullOrWhiteSpace(Date2))
            {
                objCommand.Parameters.Add(new SqlParameter("@Date2", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Date2));
            }
            objCommand.Parameters.Add(new SqlParameter("@TipAmount", SqlDbType.Float, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, TipAmount));
            objCommand.Parameters.Add(new SqlParameter("@TipEmployeeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, TipEmployeeID));
            // Terminal is limited to 20 characters and TransactionID to 100, both as NVarChar, so
            // longer strings arrive truncated.
            objCommand.Parameters.Add(new SqlParameter("@Terminal", SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Terminal));
            objCommand.Parameters.Add(new SqlParameter("@TransactionID", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, TransactionID)); 
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            // Always returns 0. A failed payment insert shows only through sErrorCode.
            objDB.Exec_Int_SP("stp_CheckInOut", objCommand);
            strErrorCode = objDB.sErrorCode.Trim();
            return 0;
        }
        /// <summary>
        /// Overload resolution picks by argument list: seven arguments with a string Date2 select
        /// this version, and six with a DateTime Date2 select the next.
        /// </summary>
        public int Update_FinancialHistoryByTrxID(int Condition, int TrxID,double Amount,int CustomerID,int PaymentReason,string Date2,int ID)
        {
            DataBase objDB = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            objCommand.Parameters.Add(new SqlParameter("@TrxID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, TrxID));
            objCommand.Parameters.Add(new SqlParameter("@Amount", SqlDbType.Float, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Amount));
            objCommand.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Float, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CustomerID));
            objCommand.Parameters.Add(new SqlParameter("@PaymentReason", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PaymentReason));
            // Unlike Update_FinancialHistory, this Date2 is always added, so blank text here goes
            // to date conversion when the command executes.
            objCommand.Parameters.Add(new SqlParameter("@Date2", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Date2));
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            objDB.Exec_Int_SP("stp_CheckInOut", objCommand);
            strErrorCode = objDB.sErrorCode.Trim();
            return 0;
        }
        public int Update_FinancialHistoryByTrxID(int Condition, int TrxID, double Amount,int PaymentReason, DateTime Date2, int ID)
        {
            DataBase objDB = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            objCommand.Parameters.Add(new SqlParameter("@TrxID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, TrxID));
            objCommand.Parameters.Add(new SqlParameter("@Amount", SqlDbType.Float, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Amount));           
            objCommand.Parameters.Add(new SqlParameter("@PaymentReason", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PaymentReason));
            // Date2 is a DateTime, so no text parsing happens.
            objCommand.Parameters.Add(new SqlParameter("@Date2", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Date2));
            objCommand.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default,  ID));
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            // Always returns 0.
            objDB.Exec_Int_SP("stp_CheckInOut", objCommand);
            strErrorCode = objDB.sErrorCode.Trim();
            return 0;
        }
        public int Insert_Credits(int Condition,int CustomerID,double CreditAmount,string CreditTimeStamp,string CreditDesc,bool Used,
                                        int EmployeeID,int UsedBy,int TrxID,double UsedAmount,int CreditType)
        {
            DataBase objDB = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            objCommand.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CustomerID));
            objCommand.Parameters.Add(new SqlParameter("@CreditAmount", SqlDbType.Float, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, CreditAmount));
            // @CreditTimeStamp is added only for non-blank text. When it is added,
            // Convert.ToDateTime parses the string here, in C#, using the current culture, so
            // unparseable text throws a FormatException before any database call is made.
            if (!string.IsNullOrWhiteSpace(CreditTimeStamp))
            {
                objCommand.Parameters.Add(new SqlParameter("@CreditTimeStamp", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Convert.ToDateTime(CreditTimeStamp)));
            }
            // CreditDesc goes as NVarChar of at most 50 characters, so a longer description is cut
            // to its first 50.
            objCommand.Parameters.Add(new SqlParameter("@CreditDesc", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CreditDesc));
            objCommand.Parameters.Add(new SqlParameter("@Used", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Used));
            objCommand.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, EmployeeID));
            objCommand.Parameters.Add(new SqlParameter("@UsedBy", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, UsedBy));
            objCommand.Parameters.Add(new SqlParameter("@TrxID", SqlDbType.Int, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, TrxID));
            objCommand.Parameters.Add(new SqlParameter("@UsedAmount", SqlDbType.Float, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, UsedAmount));
            objCommand.Parameters.Add(new SqlParameter("@CreditType", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CreditType));
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            // Executes with every credit field except @CreditTimeStamp, which is present only when
            // it was supplied.
            objDB.Exec_Int_SP("stp_CheckInOut", objCommand);
            strErrorCode = objDB.sErrorCode.Trim();
            return 0;
        }

        /// <summary>
        /// The nine-argument overload. It marks usage through Used, UsedBy and UsedOn and sends the
        /// amounts and type. The four-argument overload further down sends only ID, amount and
        /// type.
        /// </summary>
        public int Update_Credits(int Condition, int TrxID, bool Used,int UsedBy, string UsedOn,double CreditAmount,double UsedAmount, int CreditTypeWhenUsed,int ID)
        {
            DataBase objDB = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            objCommand.Parameters.Add(new SqlParameter("@TrxID", SqlDbType.Int, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, TrxID));
            // Here Used goes as a bit.
            objCommand.Parameters.Add(new SqlParameter("@Used", SqlDbType.Bit, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Used));
            objCommand.Parameters.Add(new SqlParameter("@UsedBy", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, UsedBy));
            // UsedOn is text bound to DateTime and is always added, so it must parse when the
            // command executes.
            objCommand.Parameters.Add(new SqlParameter("@UsedOn", SqlDbType.DateTime, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, UsedOn));
            objCommand.Parameters.Add(new SqlParameter("@CreditAmount", SqlDbType.Float, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, CreditAmount));
            objCommand.Parameters.Add(new SqlParameter("@UsedAmount", SqlDbType.Float, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, UsedAmount));
            objCommand.Parameters.Add(new SqlParameter("@CreditTypeWhenUsed", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CreditTypeWhenUsed));
            objCommand.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ID));
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            // Always returns 0 after executing.
            objDB.Exec_Int_SP("stp_CheckInOut", objCommand);
            strErrorCode = objDB.sErrorCode.Trim();
            return 0;
        }
        public int Update_Grooms(int Condition, int PetID, int TrxID, double DiscoutGiven)
        {
            DataBase objDB = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            objCommand.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PetID));
            objCommand.Parameters.Add(new SqlParameter("@TrxID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, TrxID));
            // The discount is sent under the name @DiscoutGiven, spelled as in the parameter name.
            objCommand.Parameters.Add(new SqlParameter("@DiscoutGiven", SqlDbType.Float, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, DiscoutGiven));
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            objDB.Exec_Int_SP("stp_CheckInOut", objCommand);
            strErrorCode = objDB.sErrorCode.Trim();
            return 0;
        }
        public int Update_Customer(int Condition, int CustomerID,string Date)
        {
            DataBase objDB = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            objCommand.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CustomerID));
            // Date is a string bound to SqlDbType.Date, so it is converted when executed and any
            // time of day is dropped.
            objCommand.Parameters.Add(new SqlParameter("@Date", SqlDbType.Date, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Date));
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            objDB.Exec_Int_SP("stp_CheckInOut", objCommand);
            strErrorCode = objDB.sErrorCode.Trim();
            return 0;
        }
        public int Update_Daycare(int Condition, int Uses, int ID, string Date,bool Activated,string Expires)
        {
            DataBase objDB = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            objCommand.Parameters.Add(new SqlParameter("@Uses", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Uses));
            objCommand.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int, 12,  ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ID));
            objCommand.Parameters.Add(new SqlParameter("@Activated", SqlDbType.Bit, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Activated));
            // Both dates are added together whenever either one is non-blank. With Date set and
            // Expires blank, both parameters go out and the blank Expires goes to date conversion.
            // Only when both are blank are both left out.
            if (!string.IsNullOrWhiteSpace(Date) || !string.IsNullOrWhiteSpace(Expires))
            {
                objCommand.Parameters.Add(new SqlParameter("@Date", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Date));
                objCommand.Parameters.Add(new SqlParameter("@Expires", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Expires));
            }
            
            // @Condition is added last, after the optional dates.
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            objDB.Exec_Int_SP("stp_CheckInOut", objCommand);
            strErrorCode = objDB.sErrorCode.Trim();
            return 0;
        }
        /// <summary>
        /// Sends Uses, ID, Activated and EmployeeID, and always sends Date, which is text converted
        /// to DateTime when the command executes.
        /// </summary>
        public int insert_DaycareUses(int Condition, int ID,int EmployeeID, string Date, int Uses, bool Activated)
        {
            DataBase objDB = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            objCommand.Parameters.Add(new SqlParameter("@Uses", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default,Uses));
            objCommand.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default,ID));
            objCommand.Parameters.Add(new SqlParameter("@Activated", SqlDbType.Bit, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Activated));
            objCommand.Parameters.Add(new SqlParameter("@Date", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default,Date));
            objCommand.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, EmployeeID));
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            // Always returns 0.
            objDB.Exec_Int_SP("stp_CheckInOut", objCommand);
            strErrorCode = objDB.sErrorCode.Trim();
            return 0;
        }
        public int Insert_TrainingPackages(int Condition, int ID, int Uses)
        {
            DataBase objDB = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            // Sends only Uses, ID and Condition.
            objCommand.Parameters.Add(new SqlParameter("@Uses", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Uses));
            objCommand.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ID));
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            objDB.Exec_Int_SP("stp_CheckInOut", objCommand);
            strErrorCode = objDB.sErrorCode.Trim();
            return 0;
        }
        public DataTable  GetSeason(int Condition,string SeasonDate,int ID)
        {
            DataBase objDB = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            // SeasonDate is sent as VarChar text of at most 20 characters, not as a date, so it is
            // never parsed here.
            objCommand.Parameters.Add(new SqlParameter("@SeasonDate", SqlDbType.VarChar, 20, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, SeasonDate));
            objCommand.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ID));
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataTable objDT = objDB.Get_DT_SP("stp_CheckInOut", objCommand);
            strErrorCode = objDB.sErrorCode.Trim();
            return objDT;
        }
        public DataTable GetRewardsPromotion(int Condition, string Rewards)
        {
            DataBase objDB = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            // Rewards goes as NVarChar of at most 20 characters, so longer text is cut to its
            // first 20.
            objCommand.Parameters.Add(new SqlParameter("@Rewards", SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Rewards));
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataTable objDT = objDB.Get_DT_SP("stp_CheckInOut", objCommand);
            strErrorCode = objDB.sErrorCode.Trim();
            return objDT;
        }
        public int Delete_RewardTrx(int Condition, int CustomerID, DateTime Issued)
        {
            DataBase objDB = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            // Issued is a DateTime value and CustomerID an int, both sent without conversion from
            // text.
            objCommand.Parameters.Add(new SqlParameter("@Issued", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Issued));
            objCommand.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CustomerID));
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            // Always returns 0 whether or not any rows were affected.
            objDB.Exec_Int_SP("stp_CheckInOut", objCommand);
            strErrorCode = objDB.sErrorCode.Trim();
            return 0;
        }
        public int InsertRewardTrx( int Condition, int CustomerID, int Points, int PromotionID, int Type, DateTime Issued,int EmployeeID)
        {
            DataBase objDB = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            objCommand.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CustomerID));
            objCommand.Parameters.Add(new SqlParameter("@Points", SqlDbType.Int, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Points));
            objCommand.Parameters.Add(new SqlParameter("@PromotionID", SqlDbType.Int, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PromotionID));
            objCommand.Parameters.Add(new SqlParameter("@Type", SqlDbType.Int, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Type));
            objCommand.Parameters.Add(new SqlParameter("@Issued", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Issued));
            // The EmployeeID argument is sent under the name @ID.
            objCommand.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, EmployeeID));
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            // Always returns 0 after executing.
            objDB.Exec_Int_SP("stp_CheckInOut", objCommand);
            strErrorCode = objDB.sErrorCode.Trim();
            return 0;
        }
        public DataTable GetGiftCards(int Condition, string Code)
        {
            DataBase objDB = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            // Code goes as NVarChar of at most 20 characters, so a longer code arrives cut to its
            // first 20.
            objCommand.Parameters.Add(new SqlParameter("@Code", SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Code));
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataTable objDT = objDB.Get_DT_SP("stp_CheckInOut", objCommand);
            strErrorCode = objDB.sErrorCode.Trim();
            return objDT;
        }
        public int Update_Giftcards(int Condition, double Amount, string Activated, int ID)
        {
            DataBase objDB = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            objCommand.Parameters.Add(new SqlParameter("@Amount", SqlDbType.Float, 12,  ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Amount));
            objCommand.Parameters.Add(new SqlParameter("@ID", SqlDbType. Int, 12,  ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ID));
            // @Activated is added only for non-blank text. A null, empty or all-space value leaves
            // it out, and the amount and ID are still sent.
            if (!string.IsNullOrWhiteSpace(Activated))
            {
                // Non-blank Activated text must parse as a date when the command executes.
                objCommand.Parameters.Add(new SqlParameter("@Activated", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Activated));
            }
            
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            objDB.Exec_Int_SP("stp_CheckInOut", objCommand);
            strErrorCode = objDB.sErrorCode.Trim();
            return 0;
        }
        public int Delete_Reservations(string ChkIn, int PetID)
        {
            DataBase objDB = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            // ChkIn is text bound to DateTime and is converted when executed.
            objCommand.Parameters.Add(new SqlParameter("@chkIn", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ChkIn));
            objCommand.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PetID));
            // The Condition value is the fixed literal 121 rather than a caller-supplied value.
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed,121));
            objDB.Exec_Int_SP("stp_CheckInOut", objCommand);
            strErrorCode = objDB.sErrorCode.Trim();
            return 0;
        }
        public int Update_Credits(int Condition,int CreditTrxID,double CreditAmount,int CreditType)
        {
            DataBase objDB = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            objCommand.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CreditTrxID));
            objCommand.Parameters.Add(new SqlParameter("@CreditAmount", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default,CreditAmount));
            objCommand.Parameters.Add(new SqlParameter("@CreditType", SqlDbType.Int, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default,CreditType));
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            // Always returns 0.
            objDB.Exec_Int_SP("stp_CheckInOut", objCommand);
            strErrorCode = objDB.sErrorCode.Trim();
            return 0;
        }

        public int CountTotalPackages(int CustomerId,int PackageId)
        {
            DataBase objDB = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            // @Condition is added first here, unlike the other methods, which add it last.
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 4));
            objCommand.Parameters.Add(new SqlParameter("@CustomerId", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, CustomerId));
            objCommand.Parameters.Add(new SqlParameter("@PackageId", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PackageId));
            // Fetches a table and keeps only how many rows it has.
            DataTable objDT = objDB.Get_DT_SP("stp_EditDayCarePackages", objCommand);
            strErrorCode = objDB.sErrorCode.Trim();
            // The result is the row count, not a value read from the rows: three returned rows
            // give 3, and an empty table gives 0. sErrorCode is set before counting, so check it
            // to tell an empty result from a failed call.
            return objDT.Rows.Count;
        }
        #endregion
    }
}

/*
 * Runs every grooming-reservation lookup and save through the one stored procedure
 * stp_Reserve_Grooming, using its @Condition parameter to pick the branch. Each public method
 * builds a fresh SqlCommand, adds only the inputs that branch reads, and hands the procedure name
 * and command to a new DataBase instance. Read methods return the DataTable from Get_DT_SP
 * unchanged. The two write methods first turn price and time strings into numbers, then call
 * ExecScalar_Int_SP or Exec_Int_SP. Some methods fix the Condition value in code, while others
 * take it from the caller, so the same command shape can reach different branches.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using calraVan;

namespace dalraNia
{
    /// <summary>
    /// No connection, command or result is kept between calls; the error string is the only member
    /// state. One instance can therefore serve a sequence of lookups, provided sErrorCode is
    /// checked between them.
    /// </summary>
    public class clsReserve_Grooming
    {
        /// <summary>
        /// Holds the error code of the most recent call only. Each method overwrites it, so it must
        /// be read right after the call it belongs to, and one instance shared across threads mixes
        /// results.
        /// </summary>
        private string strErrorCode;
        /// <summary>
        /// Exposes the same string the methods write. A value set from outside lasts only until the
        /// next method call, which replaces it with the trimmed code from that call's DataBase.
        /// </summary>
        public string sErrorCode
        {
            get { return strErrorCode; }
            // A value assigned here is never sent to the procedure. Every method writes the field
            // without reading it first.
            set { strErrorCode = value; }
        }

        /// <summary>
        /// Condition 6. The day is sent as VarChar(20), and a longer string is cut to 20 characters
        /// by the provider when it is sent.
        /// </summary>
        public DataTable IsGroomerAvalible(string Day, int GroomerID)
        {
            // A new DataBase and SqlCommand are created on each call, so nothing but the error
            // code carries over between calls.
            DataBase dbManager = new DataBase();
            // In this class the command only ever carries parameters. The procedure name is passed
            // as a separate argument to the DataBase call.
            SqlCommand objCommand = new SqlCommand();
            // Day is passed as text, so whatever format the caller uses reaches the procedure
            // unchanged, up to the 20-character limit. The empty source column and DataRowVersion
            // arguments matter only when a DataAdapter maps DataRow columns. In a direct call like
            // this, Proposed here and Default in the save methods behave the same.
            objCommand.Parameters.Add(new SqlParameter("@Day", SqlDbType.VarChar, 20, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Day));
            // GroomerID goes out as Int with no range check. A 0 or negative id is sent exactly as
            // given.
            objCommand.Parameters.Add(new SqlParameter("@GroomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, GroomerID));
            // The literal 6 is what routes the call. Changing it sends the same two inputs to a
            // different branch of stp_Reserve_Grooming.
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 6));
            // Day, GroomerID and Condition are the only parameters added. The procedure receives
            // nothing for any other input it declares.
            DataTable objDataTable = dbManager.Get_DT_SP("stp_Reserve_Grooming", objCommand);
            // The error code is copied after the query, so it reflects this lookup and replaces
            // any earlier value.
            strErrorCode = (dbManager.sErrorCode.Trim());
            // The table is returned as Get_DT_SP produced it, with no row count or null check
            // here. Callers must handle an empty or missing table themselves.
            return objDataTable;
        }

        /// <summary>
        /// Condition 2, with no other inputs.
        /// </summary>
        public DataTable FillGroomingTypeCombo()
        {
            DataBase dbManager = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            // No filter values are sent, so the result depends only on what branch 2 reads from
            // the database.
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 2));
            DataTable objDataTable = dbManager.Get_DT_SP("stp_Reserve_Grooming", objCommand);
            // Trim is called directly on DataBase.sErrorCode, so this line relies on that property
            // being non-null after every Get_DT_SP call.
            strErrorCode = (dbManager.sErrorCode.Trim());
            // No columns are selected, renamed or sorted here, so the shape of the returned list
            // is set entirely by branch 2.
            return objDataTable;
        }

        /// <summary>
        /// Condition 3, with no other inputs.
        /// </summary>
        public DataTable FillGroomingCombo()
        {
            DataBase dbManager = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            // This method has the same shape as FillGroomingTypeCombo and differs only in the
            // Condition value 3. If the two literals were made equal, both methods would return
            // the same list.
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 3));
            DataTable objDataTable = dbManager.Get_DT_SP("stp_Reserve_Grooming", objCommand);
            strErrorCode = (dbManager.sErrorCode.Trim());
            return objDataTable;
        }
        /// <summary>
        /// Condition 5. The bath flag goes out as Bit, so the size of 4 given for it has no effect.
        /// </summary>
        public DataTable FillServices(bool bath)
        {
            DataBase dbManager = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            // A true bath flag is sent as bit 1 and false as 0. It is the only value besides
            // Condition that reaches branch 5.
            objCommand.Parameters.Add(new SqlParameter("@Bath", SqlDbType.Bit, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, bath));
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 5));
            DataTable objDataTable = dbManager.Get_DT_SP("stp_Reserve_Grooming", objCommand);
            strErrorCode = (dbManager.sErrorCode.Trim());
            // No filtering by the flag happens in C#; the service rows are whatever branch 5
            // returns for it.
            return objDataTable;
        }

        /// <summary>
        /// Condition 4, filtered by customer id.
        /// </summary>
        public DataTable FillPetGridByCustomerID(int ID)
        {
            DataBase dbManager = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 4));
            // The int argument named ID goes out as @CustomerID. A caller passing some other kind
            // of id would still compile, because both are plain ints.
            objCommand.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ID));
            DataTable objDataTable = dbManager.Get_DT_SP("stp_Reserve_Grooming", objCommand);
            strErrorCode = (dbManager.sErrorCode.Trim());
            return objDataTable;
        }

        /// <summary>
        /// Inserts or updates one grooming appointment through a single stored procedure call. The
        /// caller's Condition picks the branch inside the procedure. Each add-on service is a
        /// triple: a Bit flag, a price and a discounted price.
        /// </summary>
        public int Save_Update_Grooming(int Condition, int GroomingID, bool waitingList, int GroomerID, string GroomingTime, string GroomingDate, bool isResident, string GroomingPrice, int PetID, string TimeOut, string gTime,
        string GroomingType, string TimeModifier, string DiscountGiven, double BasePrice, bool grSvc1, string grSvc1Price, string grSvc1PriceDisc, bool grSvc2, string grSvc2Price, string grSvc2PriceDisc,
        bool grSvc3, string grSvc3Price, string grSvc3PriceDisc, bool grSvc4, string grSvc4Price, string grSvc4PriceDisc, bool grSvc5, string grSvc5Price, string grSvc5PriceDisc, bool grSvc6,
        string grSvc6Price, string grSvc6PriceDisc, bool grSvc7, string grSvc7Price, string grSvc7PriceDisc, bool grSvc8, string grSvc8Price, string grSvc8PriceDisc, bool grSvc9, string grSvc9Price,
        string grSvc9PriceDisc, bool grSvc10, string grSvc10Price, string grSvc10PriceDisc, bool grSvc11, string grSvc11Price, string grSvc11PriceDisc, bool grSvc12, string grSvc12Price, string grSvc12PriceDisc,
        bool grSvc13, string grSvc13Price, string grSvc13PriceDisc, bool grSvc14, string grSvc14Price, string grSvc14PriceDisc, bool grSvc15, string grSvc15Price, string grSvc15PriceDisc, bool grSvc16,
        string grSvc16Price, string grSvc16PriceDisc, bool Done, int CreatedBy, string Added, string LastModified, string GroomingInst, int LinkID, int LastModifiedBy, string EmailedConfirmation, bool FromK9Konnect, int TrxID)
        {
            // Parameters are added in full before the single call. None is optional in this
            // method, so every argument must hold a value the provider can convert.
            DataBase dbManager = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            // A GroomingID of 0 is sent as DBNull rather than 0, so the procedure sees no existing
            // appointment id. Any other value is passed through to target that appointment.
            if (GroomingID == 0)
                    objCommand.Parameters.Add(new SqlParameter("@GroomingID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, System.DBNull.Value));
            else
                objCommand.Parameters.Add(new SqlParameter("@GroomingID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, GroomingID));

            //ResID
            if (isResident)
                objCommand.Parameters.Add(new SqlParameter("@ResID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 0));
            else
                objCommand.Parameters.Add(new SqlParameter("@ResID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 1));
            //TrxID
            if (waitingList)
                objCommand.Parameters.Add(new SqlParameter("@TrxID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, -1));
            else
                objCommand.Parameters.Add(new SqlParameter("@TrxID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, TrxID));
            //GroomerID
            objCommand.Parameters.Add(new SqlParameter("@GroomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, GroomerID));
            //GroomingTime
            objCommand.Parameters.Add(new SqlParameter("@GroomingTime", SqlDbType.DateTime, 20, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, GroomingTime));
            //GroomingDate
            objCommand.Parameters.Add(new SqlParameter("@GroomingDate", SqlDbType.DateTime, 20, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, GroomingDate));
            //GroomingPrice
            objCommand.Parameters.Add(new SqlParameter("@GroomingPrice", SqlDbType.Float , 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default,GroomingPrice==""?(float)Convert.ToDouble(0d):(float)Convert.ToDouble(GroomingPrice)));
            //PetID
            objCommand.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PetID));
            //TimeOut
            objCommand.Parameters.Add(new SqlParameter("@TimeOut", SqlDbType.DateTime, 20, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, TimeOut));
            //gTime
            objCommand.Parameters.Add(new SqlParameter("@gTime", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(gTime)));
            //GroomingType
            objCommand.Parameters.Add(new SqlParameter("@GroomingType", SqlDbType.NVarChar , 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, GroomingType));
            //TimeModifier
            objCommand.Parameters.Add(new SqlParameter("@TimeModifier", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, TimeModifier));
            //DiscountGiven
            objCommand.Parameters.Add(new SqlParameter("@DiscountGiven", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(DiscountGiven)));
            //BasePrice
            objCommand.Parameters.Add(new SqlParameter("@BasePrice", SqlDbType.Float , 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, BasePrice));
            //grSvc1
            objCommand.Parameters.Add(new SqlParameter("@grSvc1", SqlDbType.Bit , 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, grSvc1));
            //grSvc1Price
            objCommand.Parameters.Add(new SqlParameter("@grSvc1Price", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc1Price)));
            //@grSvc1PriceDisc
            objCommand.Parameters.Add(new SqlParameter("@grSvc1PriceDisc", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc1PriceDisc)));
            //@grSvc2
            objCommand.Parameters.Add(new SqlParameter("@grSvc2", SqlDbType.Bit , 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, grSvc2));
            //grSvc2Price
            objCommand.Parameters.Add(new SqlParameter("@grSvc2Price", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc2Price)));
            //@grSvc2PriceDisc
            objCommand.Parameters.Add(new SqlParameter("@grSvc2PriceDisc", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc2PriceDisc)));
            //@grSvc3
            objCommand.Parameters.Add(new SqlParameter("@grSvc3", SqlDbType.Bit , 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, grSvc3));
            //grSvc3Price
            objCommand.Parameters.Add(new SqlParameter("@grSvc3Price", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc3Price)));
            //@grSvc3PriceDisc
            objCommand.Parameters.Add(new SqlParameter("@grSvc3PriceDisc", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc3PriceDisc)));
            //@grSvc4
            objCommand.Parameters.Add(new SqlParameter("@grSvc4", SqlDbType.Bit , 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, grSvc4));
            //grSvc4Price
            objCommand.Parameters.Add(new SqlParameter("@grSvc4Price", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc4Price)));
            //@grSvc4PriceDisc
            objCommand.Parameters.Add(new SqlParameter("@grSvc4PriceDisc", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc4PriceDisc)));
            //@grSvc5
            objCommand.Parameters.Add(new SqlParameter("@grSvc5", SqlDbType.Bit , 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, grSvc5));
            //grSvc5Price
            objCommand.Parameters.Add(new SqlParameter("@grSvc5Price", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc5Price)));
            //@grSvc5PriceDisc
            objCommand.Parameters.Add(new SqlParameter("@grSvc5PriceDisc", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc5PriceDisc)));
            //@grSvc6
            objCommand.Parameters.Add(new SqlParameter("@grSvc6", SqlDbType.Bit , 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, grSvc6));
            //grSvc6Price
            objCommand.Parameters.Add(new SqlParameter("@grSvc6Price", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc6Price)));
            //@grSvc6PriceDisc
            objCommand.Parameters.Add(new SqlParameter("@grSvc6PriceDisc", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc6PriceDisc)));
            //@grSvc7
            objCommand.Parameters.Add(new SqlParameter("@grSvc7", SqlDbType.Bit , 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, grSvc7));
            //grSvc7Price
            objCommand.Parameters.Add(new SqlParameter("@grSvc7Price", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc7Price)));
            //@grSvc7PriceDisc
            objCommand.Parameters.Add(new SqlParameter("@grSvc7PriceDisc", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc7PriceDisc)));
            //@grSvc8
            objCommand.Parameters.Add(new SqlParameter("@grSvc8", SqlDbType.Bit , 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, grSvc8));
            //grSvc8Price
            objCommand.Parameters.Add(new SqlParameter("@grSvc8Price", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc8Price)));
            //@grSvc8PriceDisc
            objCommand.Parameters.Add(new SqlParameter("@grSvc8PriceDisc", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc8PriceDisc)));
            //@grSvc9
            objCommand.Parameters.Add(new SqlParameter("@grSvc9", SqlDbType.Bit , 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, grSvc9));
            //grSvc9Price
            objCommand.Parameters.Add(new SqlParameter("@grSvc9Price", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc9Price)));
            //@grSvc9PriceDisc
            objCommand.Parameters.Add(new SqlParameter("@grSvc9PriceDisc", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc9PriceDisc)));
            //@grSvc10
            objCommand.Parameters.Add(new SqlParameter("@grSvc10", SqlDbType.Bit , 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, grSvc10));
            //grSvc10Price
            objCommand.Parameters.Add(new SqlParameter("@grSvc10Price", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc10Price)));
            //@grSvc10PriceDisc
            objCommand.Parameters.Add(new SqlParameter("@grSvc10PriceDisc", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc10PriceDisc)));
            //@grSvc11
            objCommand.Parameters.Add(new SqlParameter("@grSvc11", SqlDbType.Bit , 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, grSvc11));
            //grSvc11Price
            objCommand.Parameters.Add(new SqlParameter("@grSvc11Price", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc11Price)));
            //@grSvc11PriceDisc
            objCommand.Parameters.Add(new SqlParameter("@grSvc11PriceDisc", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc11PriceDisc)));
            //@grSvc12
            objCommand.Parameters.Add(new SqlParameter("@grSvc12", SqlDbType.Bit , 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, grSvc12));
            //grSvc12Price
            objCommand.Parameters.Add(new SqlParameter("@grSvc12Price", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc12Price)));
            //@grSvc12PriceDisc
            objCommand.Parameters.Add(new SqlParameter("@grSvc12PriceDisc", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc12PriceDisc)));
            //@grSvc13
            objCommand.Parameters.Add(new SqlParameter("@grSvc13", SqlDbType.Bit , 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, grSvc13));
            //grSvc13Price
            objCommand.Parameters.Add(new SqlParameter("@grSvc13Price", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc13Price)));
            //@grSvc13PriceDisc
            objCommand.Parameters.Add(new SqlParameter("@grSvc13PriceDisc", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc13PriceDisc)));
            //@grSvc14
            objCommand.Parameters.Add(new SqlParameter("@grSvc14", SqlDbType.Bit , 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, grSvc14));
            //grSvc14Price
            objCommand.Parameters.Add(new SqlParameter("@grSvc14Price", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc14Price)));
            //@grSvc14PriceDisc
            objCommand.Parameters.Add(new SqlParameter("@grSvc14PriceDisc", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc14PriceDisc)));
            //@grSvc15
            objCommand.Parameters.Add(new SqlParameter("@grSvc15", SqlDbType.Bit , 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, grSvc15));
            //grSvc15Price
            objCommand.Parameters.Add(new SqlParameter("@grSvc15Price", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc15Price)));
            //@grSvc15PriceDisc
            objCommand.Parameters.Add(new SqlParameter("@grSvc15PriceDisc", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc15PriceDisc)));
            //@grSvc16
            objCommand.Parameters.Add(new SqlParameter("@grSvc16", SqlDbType.Bit , 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, grSvc16));
            //grSvc16Price
            objCommand.Parameters.Add(new SqlParameter("@grSvc16Price", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc16Price)));
            //@grSvc16PriceDisc
            objCommand.Parameters.Add(new SqlParameter("@grSvc16PriceDisc", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc16PriceDisc)));
            //Done 
            objCommand.Parameters.Add(new SqlParameter("@Done", SqlDbType.Bit , 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Done));
            //CreatedBy 
            objCommand.Parameters.Add(new SqlParameter("@CreatedBy", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CreatedBy));
            //Added 
            objCommand.Parameters.Add(new SqlParameter("@Added", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Added));
            //LastModified
            objCommand.Parameters.Add(new SqlParameter("@LastModified", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, LastModified));
            //GroomingInst
            objCommand.Parameters.Add(new SqlParameter("@GroomingInst", SqlDbType.NVarChar, 255, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, GroomingInst));
            //@LinkID
            objCommand.Parameters.Add(new SqlParameter("@LinkID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, LinkID));
            //@LastModifiedBy
            objCommand.Parameters.Add(new SqlParameter("@LastModifiedBy", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, LastModifiedBy));
            //@FromK9Konnect
            objCommand.Parameters.Add(new SqlParameter("@FromK9Konnect", SqlDbType.Bit , 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, FromK9Konnect));
            //Condition
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));
            // The procedure's scalar result, read as an int, is returned as is. Its meaning
            // depends on which Condition branch ran, so callers must check sErrorCode as well.
            int RecordAffected = dbManager.ExecScalar_Int_SP("stp_Reserve_Grooming", objCommand);
            // The error code is read after the call so that it describes this save only. It
            // overwrites whatever an earlier call on this instance left.
            strErrorCode = dbManager.sErrorCode.Trim();
            // The same int is returned whether GroomingID was 0 and sent as DBNull or named an
            // existing appointment. Nothing in C# tells an insert apart from an update on the way
            // back.
            return RecordAffected;
        }
        /// <summary>
        /// Condition 7, looked up by breed.
        /// </summary>
        public DataTable GetGtime(int BreedID)
        {
            DataBase dbManager = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            // BreedID is the only filter and is sent as given, so a 0 id reaches branch 7
            // unchanged.
            objCommand.Parameters.Add(new SqlParameter("@BreedID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, BreedID));
            // GetgTimeByBreedID builds the same two parameters but lets the caller choose the
            // Condition. Calling it with 7 therefore sends an identical command to this one.
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 7));
            DataTable objDataTable = dbManager.Get_DT_SP("stp_Reserve_Grooming", objCommand);
            strErrorCode = (dbManager.sErrorCode.Trim());
            return objDataTable;
        }
        /// <summary>
        /// Condition 8. The check-in and check-out strings are sent as DateTime and parsed by the
        /// provider at execution, so an unparsable date fails then rather than here.
        /// </summary>
        public DataTable GetResID(int PetID, string chkIn, string chkOut)
        {
            DataBase dbManager = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            // For DateTime parameters the size of 4 is ignored, because the type has a fixed
            // length.
            objCommand.Parameters.Add(new SqlParameter("@chkIn", SqlDbType.DateTime, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, chkIn));
            // Check-in and check-out are not compared here. A range whose end comes before its
            // start is sent as is and left to the procedure.
            objCommand.Parameters.Add(new SqlParameter("@chkOut", SqlDbType.DateTime, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, chkOut));
            objCommand.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PetID));
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 8));
            DataTable objDataTable = dbManager.Get_DT_SP("stp_Reserve_Grooming", objCommand);
            strErrorCode = (dbManager.sErrorCode.Trim());
            // No single id is pulled out of the table here. Callers read the value from the row
            // and column they expect, and must allow for there being no row.
            return objDataTable;
        }
        /// <summary>
        /// Condition 9. The price comes back as a table, so the caller must handle an empty result
        /// when no row matches the date, type and pet.
        /// </summary>
        public DataTable GetBasePrice(string GroomingDate,string GroomingType,int PetID)
        {
            DataBase dbManager = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            // The price comes back inside a table. Save_Update_Grooming and Update_Grooming_Info
            // take BasePrice as a double, so a value read from this result must be converted by
            // the caller before it is passed to them.
            objCommand.Parameters.Add(new SqlParameter("@GroomingDate", SqlDbType.DateTime, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, GroomingDate));
            // GroomingType is cut to 50 characters, matching GetGroomingIns,
            // GetAdjMulByGroomingType and both save methods, but not GetGroomingInst.
            objCommand.Parameters.Add(new SqlParameter("@GroomingType", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, GroomingType));
            objCommand.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PetID));
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 9));
            DataTable objDataTable = dbManager.Get_DT_SP("stp_Reserve_Grooming", objCommand);
            strErrorCode = (dbManager.sErrorCode.Trim());
            return objDataTable;
        }
        /// <summary>
        /// Condition 10. It takes the same inputs as GetResID and differs only in the Condition
        /// sent.
        /// </summary>
        public DataTable GetTrxID(int PetID, string chkIn, string chkOut)
        {
            DataBase dbManager = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            objCommand.Parameters.Add(new SqlParameter("@chkIn", SqlDbType.DateTime, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, chkIn));
            objCommand.Parameters.Add(new SqlParameter("@chkOut", SqlDbType.DateTime, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, chkOut));
            objCommand.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PetID));
            // When waitingList is true, Save_Update_Grooming sends -1 as @TrxID instead of any id
            // looked up here. A value from this table only takes effect for appointments off the
            // waiting list.
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 10));
            DataTable objDataTable = dbManager.Get_DT_SP("stp_Reserve_Grooming", objCommand);
            strErrorCode = (dbManager.sErrorCode.Trim());
            return objDataTable;
        }

        /// <summary>
        /// Condition 11. Only the check-in date is sent, with no check-out.
        /// </summary>
        public DataTable IsGroomingReservationAvalible(int PetID, string chkIn)
        {
            DataBase dbManager = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            // GetGroomingIns sends the same PetID and check-in pair with a GroomingType added.
            // Here the pair alone decides which rows come back.
            objCommand.Parameters.Add(new SqlParameter("@chkIn", SqlDbType.DateTime, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, chkIn));
            objCommand.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PetID));
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 11));
            DataTable objDataTable = dbManager.Get_DT_SP("stp_Reserve_Grooming", objCommand);
            strErrorCode = (dbManager.sErrorCode.Trim());
            // Availability is not decided in C#. The rows come back unread, and the caller
            // interprets whether they are present or absent.
            return objDataTable;
        }

        /// <summary>
        /// Condition 14. GroomingType is limited to 50 characters here.
        /// </summary>
        public DataTable GetGroomingIns(int PetID, string chkIn, string GroomingType)
        {
            DataBase dbManager = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            objCommand.Parameters.Add(new SqlParameter("@chkIn", SqlDbType.DateTime, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, chkIn));
            objCommand.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PetID));
            // For example, a 60-character type string is sent here as its first 50 characters but
            // in full by GetGroomingInst, so the two lookups can match different rows.
            objCommand.Parameters.Add(new SqlParameter("@GroomingType", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, GroomingType));
            // Condition 14 is fixed here. GetGroomingInst instead asks the caller for the
            // Condition and sends the date as @GroomingDate, so the two are separate entry points
            // despite their near-identical names.
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 14));
            DataTable objDataTable = dbManager.Get_DT_SP("stp_Reserve_Grooming", objCommand);
            strErrorCode = (dbManager.sErrorCode.Trim());
            return objDataTable;
        }
        /// <summary>
        /// The caller supplies Condition, so this method runs whichever branch it is given, with
        /// only BreedID set.
        /// </summary>
        public DataTable GetgTimeByBreedID(int Condition, int BreedID)
        {
            DataBase dbManager = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            objCommand.Parameters.Add(new SqlParameter("@BreedID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, BreedID));
            // Any int is accepted as Condition. A value outside the branches the procedure handles
            // is passed through with no check here.
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataTable objDataTable = dbManager.Get_DT_SP("stp_Reserve_Grooming", objCommand);
            strErrorCode = (dbManager.sErrorCode.Trim());
            return objDataTable;
        }
        /// <summary>
        /// The caller supplies Condition, with only GroomingType set.
        /// </summary>
        public DataTable GetAdjMulByGroomingType(int Condition, string GroomingType)
        {
            DataBase dbManager = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            // Only the type string is sent as a filter. At NVarChar 50, its first 50 characters
            // are all the procedure receives.
            objCommand.Parameters.Add(new SqlParameter("@GroomingType", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, GroomingType));
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataTable objDataTable = dbManager.Get_DT_SP("stp_Reserve_Grooming", objCommand);
            strErrorCode = (dbManager.sErrorCode.Trim());
            return objDataTable;
        }
        /// <summary>
        /// The caller supplies Condition, with only PetID set.
        /// </summary>
        public DataTable GetRecordByPetID(int Condition, int PetID)
        {
            DataBase dbManager = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            // IsReservationExists builds an identical command, so with the same Condition and
            // PetID the two methods send the same request.
            objCommand.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PetID));
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataTable objDataTable = dbManager.Get_DT_SP("stp_Reserve_Grooming", objCommand);
            strErrorCode = (dbManager.sErrorCode.Trim());
            return objDataTable;
        }

        /// <summary>
        /// The caller supplies Condition, with only GroomerID set.
        /// </summary>
        public DataTable GetEmployeeIDFromGroomerID(int Condition,int GroomerID)
        {
            DataBase dbManager = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            // The result is a table, not an int. The employee id that GetLimit needs has to be
            // read from its rows by the caller, and an empty table leaves no id to pass on.
            objCommand.Parameters.Add(new SqlParameter("@GroomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, GroomerID));
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataTable objDataTable = dbManager.Get_DT_SP("stp_Reserve_Grooming", objCommand);
            strErrorCode = (dbManager.sErrorCode.Trim());
            return objDataTable;
        }
        /// <summary>
        /// The caller supplies Condition, with a date range and an employee id. Callers may need
        /// GetEmployeeIDFromGroomerID first, because this method takes EmployeeID rather than
        /// GroomerID.
        /// </summary>
        public DataTable GetLimit(int Condition, string chkIn, string chkOut, int EmployeeID)
        {
            DataBase dbManager = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            objCommand.Parameters.Add(new SqlParameter("@chkIn", SqlDbType.DateTime, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, chkIn));
            objCommand.Parameters.Add(new SqlParameter("@chkOut", SqlDbType.DateTime, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, chkOut));
            // EmployeeID is sent as an Int with no mapping. Passing a GroomerID here by mistake
            // would still compile, because both are ints.
            objCommand.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, EmployeeID));
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataTable objDataTable = dbManager.Get_DT_SP("stp_Reserve_Grooming", objCommand);
            strErrorCode = (dbManager.sErrorCode.Trim());
            // How the range is bounded and what counts toward the limit are decided in the
            // procedure. The table comes back unread.
            return objDataTable;
        }

        /// <summary>
        /// The caller supplies Condition, with a single date and a groomer id.
        /// </summary>
        public DataTable GetGroomerLimitByHours(int Condition, string GroomingDate, int GroomerID)
        {
            DataBase dbManager = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            // A single GroomingDate takes the place of the chkIn/chkOut pair that GetLimit uses.
            // GroomerID is sent directly rather than an employee id, so no lookup through
            // GetEmployeeIDFromGroomerID is needed before this call.
            objCommand.Parameters.Add(new SqlParameter("@GroomingDate", SqlDbType.DateTime, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, GroomingDate));
            objCommand.Parameters.Add(new SqlParameter("@GroomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, GroomerID));
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataTable objDataTable = dbManager.Get_DT_SP("stp_Reserve_Grooming", objCommand);
            strErrorCode = (dbManager.sErrorCode.Trim());
            return objDataTable;
        }
        /// <summary>
        /// Updates an existing appointment's groomer, prices, times and the sixteen add-on triples.
        /// It always runs Condition 27, so the caller cannot pick the branch here.
        /// </summary>
        public int Update_Grooming_Info(int GroomingID, int GroomerID, string GroomingPrice,
        string GroomingType, double BasePrice, string TimeOut, string GroomingTime, string GroomingDate, bool grSvc1, 
        string grSvc1Price, string grSvc1PriceDisc, bool grSvc2, string grSvc2Price, string grSvc2PriceDisc,
        bool grSvc3, string grSvc3Price, string grSvc3PriceDisc, bool grSvc4, string grSvc4Price, string grSvc4PriceDisc, bool grSvc5, 
        string grSvc5Price, string grSvc5PriceDisc, bool grSvc6,string grSvc6Price, string grSvc6PriceDisc, bool grSvc7, string grSvc7Price,
        string grSvc7PriceDisc, bool grSvc8, string grSvc8Price, string grSvc8PriceDisc, bool grSvc9, string grSvc9Price,
        string grSvc9PriceDisc, bool grSvc10, string grSvc10Price, string grSvc10PriceDisc, bool grSvc11, string grSvc11Price, 
        string grSvc11PriceDisc, bool grSvc12, string grSvc12Price, string grSvc12PriceDisc,
        bool grSvc13, string grSvc13Price, string grSvc13PriceDisc, bool grSvc14, string grSvc14Price, string grSvc14PriceDisc, 
        bool grSvc15, string grSvc15Price, string grSvc15PriceDisc, bool grSvc16,
        string grSvc16Price, string grSvc16PriceDisc, string LastModified,int LastModifiedBy,string gTime)
        {
            // Unlike Save_Update_Grooming, this update sends no PetID, ResID, TrxID, TimeModifier,
            // DiscountGiven, Done, CreatedBy, GroomingInst or LinkID, so branch 27 receives none
            // of those values.
            DataBase dbManager = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            // GroomingID is sent as given, with none of the DBNull mapping Save_Update_Grooming
            // applies. A 0 here reaches the procedure as the number 0.
            objCommand.Parameters.Add(new SqlParameter("@GroomingID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, GroomingID));
            objCommand.Parameters.Add(new SqlParameter("@GroomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, GroomerID));
            objCommand.Parameters.Add(new SqlParameter("@GroomingPrice", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, GroomingPrice == "" ? (float)Convert.ToDouble(0d) : (float)Convert.ToDouble(GroomingPrice)));
            // GroomingType is sized NVarChar 50, the same as in Save_Update_Grooming, so both
            // write paths cut it at the same length.
            objCommand.Parameters.Add(new SqlParameter("@GroomingType", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, GroomingType));
            // BasePrice is already a double and goes out unchanged, without the float narrowing
            // the string prices get.
            objCommand.Parameters.Add(new SqlParameter("@BasePrice", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, BasePrice));
            objCommand.Parameters.Add(new SqlParameter("@TimeOut", SqlDbType.DateTime, 20, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, TimeOut));
            objCommand.Parameters.Add(new SqlParameter("@GroomingTime", SqlDbType.DateTime, 20, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, GroomingTime));
            objCommand.Parameters.Add(new SqlParameter("@GroomingDate", SqlDbType.DateTime, 20, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, GroomingDate));
            // Each add-on flag is sent as Bit, where the size of 12 has no effect.
            objCommand.Parameters.Add(new SqlParameter("@grSvc1", SqlDbType.Bit, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, grSvc1));
            // Add-on prices are parsed with the current culture before anything is sent. A value
            // like "12,50" therefore reads differently under a comma-decimal culture, and a
            // non-numeric string throws here before any database call.
            objCommand.Parameters.Add(new SqlParameter("@grSvc1Price", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc1Price)));
            // The discounted price is parsed separately from the regular one. Nothing checks that
            // it is the lower of the two, so a pair like 10 and 12 is sent as given.
            objCommand.Parameters.Add(new SqlParameter("@grSvc1PriceDisc", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc1PriceDisc)));
            // The second triple and all those after it repeat the first: flag, then price, then
            // discounted price, each sharing its index in the parameter names.
            objCommand.Parameters.Add(new SqlParameter("@grSvc2", SqlDbType.Bit, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, grSvc2));
            // Each price is narrowed to float before being sent as Float. For example, 0.1 goes
            // out as about 0.100000001490116, the nearest single-precision value.
            objCommand.Parameters.Add(new SqlParameter("@grSvc2Price", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc2Price)));
            objCommand.Parameters.Add(new SqlParameter("@grSvc2PriceDisc", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc2PriceDisc)));
            objCommand.Parameters.Add(new SqlParameter("@grSvc3", SqlDbType.Bit, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, grSvc3));
            objCommand.Parameters.Add(new SqlParameter("@grSvc3Price", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc3Price)));
            objCommand.Parameters.Add(new SqlParameter("@grSvc3PriceDisc", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc3PriceDisc)));
            objCommand.Parameters.Add(new SqlParameter("@grSvc4", SqlDbType.Bit, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, grSvc4));
            objCommand.Parameters.Add(new SqlParameter("@grSvc4Price", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc4Price)));
            objCommand.Parameters.Add(new SqlParameter("@grSvc4PriceDisc", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc4PriceDisc)));
            objCommand.Parameters.Add(new SqlParameter("@grSvc5", SqlDbType.Bit, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, grSvc5));
            objCommand.Parameters.Add(new SqlParameter("@grSvc5Price", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc5Price)));
            objCommand.Parameters.Add(new SqlParameter("@grSvc5PriceDisc", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc5PriceDisc)));
            objCommand.Parameters.Add(new SqlParameter("@grSvc6", SqlDbType.Bit, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, grSvc6));
            objCommand.Parameters.Add(new SqlParameter("@grSvc6Price", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc6Price)));
            objCommand.Parameters.Add(new SqlParameter("@grSvc6PriceDisc", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc6PriceDisc)));
            objCommand.Parameters.Add(new SqlParameter("@grSvc7", SqlDbType.Bit, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, grSvc7));
            objCommand.Parameters.Add(new SqlParameter("@grSvc7Price", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc7Price)));
            objCommand.Parameters.Add(new SqlParameter("@grSvc7PriceDisc", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc7PriceDisc)));
            objCommand.Parameters.Add(new SqlParameter("@grSvc8", SqlDbType.Bit, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, grSvc8));
            objCommand.Parameters.Add(new SqlParameter("@grSvc8Price", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc8Price)));
            objCommand.Parameters.Add(new SqlParameter("@grSvc8PriceDisc", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc8PriceDisc)));
            objCommand.Parameters.Add(new SqlParameter("@grSvc9", SqlDbType.Bit, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, grSvc9));
            objCommand.Parameters.Add(new SqlParameter("@grSvc9Price", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc9Price)));
            objCommand.Parameters.Add(new SqlParameter("@grSvc9PriceDisc", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc9PriceDisc)));
            objCommand.Parameters.Add(new SqlParameter("@grSvc10", SqlDbType.Bit, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, grSvc10));
            objCommand.Parameters.Add(new SqlParameter("@grSvc10Price", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc10Price)));
            objCommand.Parameters.Add(new SqlParameter("@grSvc10PriceDisc", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc10PriceDisc)));
            objCommand.Parameters.Add(new SqlParameter("@grSvc11", SqlDbType.Bit, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, grSvc11));
            objCommand.Parameters.Add(new SqlParameter("@grSvc11Price", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc11Price)));
            objCommand.Parameters.Add(new SqlParameter("@grSvc11PriceDisc", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc11PriceDisc)));
            objCommand.Parameters.Add(new SqlParameter("@grSvc12", SqlDbType.Bit, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, grSvc12));
            objCommand.Parameters.Add(new SqlParameter("@grSvc12Price", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc12Price)));
            objCommand.Parameters.Add(new SqlParameter("@grSvc12PriceDisc", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc12PriceDisc)));
            objCommand.Parameters.Add(new SqlParameter("@grSvc13", SqlDbType.Bit, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, grSvc13));
            objCommand.Parameters.Add(new SqlParameter("@grSvc13Price", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc13Price)));
            objCommand.Parameters.Add(new SqlParameter("@grSvc13PriceDisc", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc13PriceDisc)));
            objCommand.Parameters.Add(new SqlParameter("@grSvc14", SqlDbType.Bit, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, grSvc14));
            objCommand.Parameters.Add(new SqlParameter("@grSvc14Price", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc14Price)));
            objCommand.Parameters.Add(new SqlParameter("@grSvc14PriceDisc", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc14PriceDisc)));
            objCommand.Parameters.Add(new SqlParameter("@grSvc15", SqlDbType.Bit, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, grSvc15));
            objCommand.Parameters.Add(new SqlParameter("@grSvc15Price", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc15Price)));
            objCommand.Parameters.Add(new SqlParameter("@grSvc15PriceDisc", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc15PriceDisc)));
            // The sixteenth triple is the last, and there is no loop. Adding a seventeenth service
            // means a new method parameter and three more Parameters.Add lines here and in
            // Save_Update_Grooming.
            objCommand.Parameters.Add(new SqlParameter("@grSvc16", SqlDbType.Bit, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, grSvc16));
            objCommand.Parameters.Add(new SqlParameter("@grSvc16Price", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc16Price)));
            objCommand.Parameters.Add(new SqlParameter("@grSvc16PriceDisc", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (float)Convert.ToDouble(grSvc16PriceDisc)));
            // LastModified is a string given to a DateTime parameter. The caller supplies the
            // timestamp, since nothing here reads the current time.
            objCommand.Parameters.Add(new SqlParameter("@LastModified", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, LastModified));
            // LastModifiedBy is sent as given. No CreatedBy is sent by this method, so the creator
            // value passed by Save_Update_Grooming is not sent again.
            objCommand.Parameters.Add(new SqlParameter("@LastModifiedBy", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, LastModifiedBy));
            // gTime is handed over as a string, unlike in Save_Update_Grooming. The provider
            // converts it to Float only when the command runs, so a bad value fails at execution
            // rather than while parameters are built.
            objCommand.Parameters.Add(new SqlParameter("@gTime", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, gTime));
            // The fixed 27 means this method cannot reach any other branch. Save_Update_Grooming
            // called with a Condition of 27 would send its own, larger parameter set to the same
            // branch.
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 27));
            // The procedure's result is discarded and 0 is always returned. Success or failure is
            // visible only through sErrorCode.
            dbManager.Exec_Int_SP("stp_Reserve_Grooming", objCommand);
            strErrorCode = (dbManager.sErrorCode.Trim());
            // Callers handling both write methods must not read this 0 as a row count. The two
            // methods share the int return type but not its meaning.
            return 0;
        }

        /// <summary>
        /// The caller supplies Condition, with only PetID set. Whether any reservation exists is
        /// judged from the rows returned.
        /// </summary>
        public DataTable IsReservationExists(int Condition, int PetID)
        {
            DataBase dbManager = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            objCommand.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PetID));
            // Condition comes from the caller, so the method's name holds true only when the value
            // passed selects an existence check in the procedure.
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataTable objDataTable = dbManager.Get_DT_SP("stp_Reserve_Grooming", objCommand);
            strErrorCode = (dbManager.sErrorCode.Trim());
            return objDataTable;
        }
        /// <summary>
        /// The caller supplies Condition. GroomingType is sized NVarChar(200) here, while the other
        /// methods use 50, so longer type strings get through only in this method.
        /// </summary>
        public DataTable GetGroomingInst(int Condition, int PetID, string GroomingType, string GroomingDate)
        {
            DataBase dbManager = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            // The inputs mirror GetGroomingIns, except that the date travels as @GroomingDate
            // rather than @chkIn.
            objCommand.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PetID));
            objCommand.Parameters.Add(new SqlParameter("@GroomingDate", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, GroomingDate));
            // The provider cuts an input string to the declared size. With 200 here and 50
            // elsewhere, the same GroomingType can reach the procedure differently depending on
            // the method used.
            objCommand.Parameters.Add(new SqlParameter("@GroomingType", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, GroomingType));
            // Whatever branch the caller's Condition selects receives the date only as
            // @GroomingDate. GetGroomingIns, with Condition 14, sends it as @chkIn instead.
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataTable objDataTable = dbManager.Get_DT_SP("stp_Reserve_Grooming", objCommand);
            strErrorCode = (dbManager.sErrorCode.Trim());
            return objDataTable;
        }
    }
}

/*
 * Wraps the payment, sales, tax, card and day-care package operations of a point-of-sale database
 * as calls to stored procedures. Most calls go to stp_Payment; a few go to
 * stp_PaymentWithChkOutTime or stp_EditDayCarePackages. Each method builds a fresh DataBase and
 * SqlCommand and fills it with input parameters. An integer @Condition is always among them; it
 * tells the shared procedure which operation this parameter set belongs to. The method then runs
 * the command through Exec_Int_SP or Get_DT_SP and copies the wrapper's trimmed error code into
 * the one shared field. Every call overwrites that field, so callers must read sErrorCode right
 * after the call whose outcome they want.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using calraVan;


namespace dalraNia
{
	/// <summary>
	/// Holds no connection or command between calls; the only state kept across calls is the last
	/// error code. Two threads sharing one instance would see whichever call finished last.
	/// </summary>
	public class clsPayment
	{
		/// <summary>
		/// Trimmed copy of DataBase.sErrorCode from the most recent method call on this instance.
		/// It is written at the end of every method, after the procedure has run.
		/// </summary>
		private string strErrorCode;

		/// <summary>
		/// The setter lets a caller clear or preset the code, but the next data call replaces it
		/// regardless.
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

		public void CreatePaymentEntry(int TrxID, int paymentID, double Trxamount, double amount, int PaymentReason, double tipAmount, int TipEmployeeID, int FinancialType, int CustomerID, string terminal,  int employee_ID,string transactioID , int condition)
		{
            // A new wrapper per call means nothing is shared with earlier calls. The command
            // carries only parameters; the procedure name travels separately as the first argument
            // to Exec_Int_SP.
            DataBase dbase = new DataBase();
            SqlCommand oCommand = new SqlCommand();
            oCommand.Parameters.Add(new SqlParameter("@TrxID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, TrxID));
            // Sent as TinyInt, so paymentID has to lie between 0 and 255 to be converted. For
            // example, 300 cannot be sent as this type.
            oCommand.Parameters.Add(new SqlParameter("@PaymentID", SqlDbType.TinyInt, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, paymentID));
			oCommand.Parameters.Add(new SqlParameter("@TrxAmount", SqlDbType.Float, 16, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Trxamount));
			oCommand.Parameters.Add(new SqlParameter("@Amount", SqlDbType.Float, 16, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, amount));
            oCommand.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 16, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CustomerID));
			// SmallInt limits PaymentReason to the range -32768 to 32767, even though the argument
			// is a full int.
			oCommand.Parameters.Add(new SqlParameter("@PaymentReason", SqlDbType.SmallInt, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PaymentReason));
			oCommand.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, employee_ID));
			oCommand.Parameters.Add(new SqlParameter("@TipAmount", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, tipAmount));
			oCommand.Parameters.Add(new SqlParameter("@TipEmployeeID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, TipEmployeeID));
			oCommand.Parameters.Add(new SqlParameter("@FinancialType", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, FinancialType));
			// For NVarChar the size caps what SqlClient sends. A terminal name longer than 50
			// characters reaches the procedure cut to its first 50.
			oCommand.Parameters.Add(new SqlParameter("@Terminal", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, terminal));
			oCommand.Parameters.Add(new SqlParameter("@transactionId", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, transactioID));
			// The value is today's local date rendered as short-date text, not a DateTime. The
			// time of day never reaches the procedure, and the text must be converted back to a
			// date when the command runs.
			oCommand.Parameters.Add(new SqlParameter("@Date", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, DateTime.Now.ToShortDateString()));
            // Forwarded unchanged from the caller, unlike most methods below, which hard-code
            // their condition.
            oCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, condition));
			// Exec_Int_SP is used because nothing is read back here; any rows the procedure
			// returns are not looked at.
			dbase.Exec_Int_SP("stp_Payment", oCommand);
            // Trim needs DataBase to leave sErrorCode non-null after the call; a null there would
            // raise NullReferenceException at this line.
            strErrorCode = dbase.sErrorCode.Trim();          
		}



        public void InsertIntoSales(int cID, int productID, int Quantity, DateTime SaleDateTime, long TrxID, int employee_ID, double GeneralPrice, string GeneralDesc, bool GeneralTaxable, double Price, int SaleLevel, double Discount, double Cost,bool Paid, double Tax, int SoldBy,int promotionID)
        {
            DataBase dbase = new DataBase();
            SqlCommand oCommand = new SqlCommand();
            oCommand.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, cID));
            oCommand.Parameters.Add(new SqlParameter("@ProductID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, productID));
            oCommand.Parameters.Add(new SqlParameter("@Quantity", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Quantity));
            oCommand.Parameters.Add(new SqlParameter("@SaleDateTime", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, SaleDateTime));
            // TrxID is accepted as long but declared Int. A value above 2,147,483,647 cannot be
            // converted to Int when the command runs, so it must fit in 32 bits.
            oCommand.Parameters.Add(new SqlParameter("@TrxID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, TrxID));
            oCommand.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, employee_ID));
            oCommand.Parameters.Add(new SqlParameter("@GeneralPrice", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, GeneralPrice));
            // Descriptions longer than 50 characters are cut to 50 before they are sent.
            oCommand.Parameters.Add(new SqlParameter("@GeneralDesc", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, GeneralDesc));
            // Bit parameters take the bool directly: true is sent as 1 and false as 0.
            oCommand.Parameters.Add(new SqlParameter("@GeneralTaxable", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, GeneralTaxable));
            oCommand.Parameters.Add(new SqlParameter("@Price", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Price));
			oCommand.Parameters.Add(new SqlParameter("@SaleLevel", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, SaleLevel));
            oCommand.Parameters.Add(new SqlParameter("@Discount", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Discount));
            oCommand.Parameters.Add(new SqlParameter("@Cost", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Cost));
			oCommand.Parameters.Add(new SqlParameter("@Paid", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Paid));
			oCommand.Parameters.Add(new SqlParameter("@Tax", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Tax));
			oCommand.Parameters.Add(new SqlParameter("@SoldBy", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, SoldBy));
			oCommand.Parameters.Add(new SqlParameter("@PromotionID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, promotionID));
            // The constant 1 is what separates this parameter set from the other operations sent
            // to stp_Payment.
            oCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 1));
            dbase.Exec_Int_SP("stp_Payment", oCommand);
                   
            strErrorCode = dbase.sErrorCode.Trim();          
        }

        public void UpsdateProduct( int Quantity, int productID)
        {
            DataBase dbase = new DataBase();
            SqlCommand oCommand = new SqlCommand();
            oCommand.Parameters.Add(new SqlParameter("@ProductID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, productID));
            oCommand.Parameters.Add(new SqlParameter("@Quantity", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Quantity));
            oCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 2));
            dbase.Exec_Int_SP("stp_Payment", oCommand);
            strErrorCode = dbase.sErrorCode.Trim();          
        }
	    
		public void CreateTaxEntry(double Tax1,double Tax2,int CustomerDueTrxID,DateTime dateTime,bool isDue,int TrxID, int par_CustomerID)
        {
            DataBase dbase = new DataBase();
            SqlCommand oCommand = new SqlCommand();
			oCommand.Parameters.Add(new SqlParameter("@Tax1", SqlDbType.Float, 16, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Tax1));
            oCommand.Parameters.Add(new SqlParameter("@Tax2", SqlDbType.Float, 16, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Tax2));
            oCommand.Parameters.Add(new SqlParameter("@CustomerDueTrxID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CustomerDueTrxID));
			oCommand.Parameters.Add(new SqlParameter("@TaxTimeStamp", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, dateTime));
			oCommand.Parameters.Add(new SqlParameter("@isDue", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, isDue));
			oCommand.Parameters.Add(new SqlParameter("@TrxID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, TrxID));
			oCommand.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, par_CustomerID));
            oCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 3));
            dbase.Exec_Int_SP("stp_Payment", oCommand);
            strErrorCode = dbase.sErrorCode.Trim();
        }

        public DataTable SelectDayCarePackages(int pakageID)
        {
            DataTable dtDayCarePackages = new DataTable("DayCarePackages");
            DataBase dbase = new DataBase();
            SqlCommand oCommand = new SqlCommand();
            oCommand.Parameters.Add(new SqlParameter("@PackageID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, pakageID));
            oCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 4));
            dtDayCarePackages = dbase.Get_DT_SP("stp_Payment", oCommand);
            // The error code is stored before the table is returned. A caller can therefore check
            // sErrorCode to tell a failed query apart from an empty result.
            strErrorCode = dbase.sErrorCode.Trim();
            return dtDayCarePackages;
        }

        public DataTable GetProccessedPayment(int trxID,int CustomerID)
        {
            DataTable dt = new DataTable();
            DataBase dbase = new DataBase();
            SqlCommand oCommand = new SqlCommand();
            oCommand.Parameters.Add(new SqlParameter("@TrxID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, trxID));
            oCommand.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CustomerID));
            oCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 10));
            dt = dbase.Get_DT_SP("stp_Payment", oCommand);
            strErrorCode = dbase.sErrorCode.Trim();
            return dt;
        }

        public DataTable GetMaxPackageTrxId()
        {
            DataTable dtDayCarePackages = new DataTable("DayCarePackages");
            DataBase dbase = new DataBase();
            SqlCommand oCommand = new SqlCommand();
            oCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 11));
            dtDayCarePackages = dbase.Get_DT_SP("stp_Payment", oCommand);
            strErrorCode = dbase.sErrorCode.Trim();
            return dtDayCarePackages;
        }

        /// <summary>
        /// Inserts a package transaction with uses, taken count, sale date and expiry date. Here
        /// the condition is caller-chosen, unlike the three-argument overload below, which is
        /// pinned to 7 and sends neither Taken nor the two dates.
        /// </summary>
        public void InsertDaycarePackageTrx(int PackageID, int CustomerID, int Uses, int Taken, DateTime Sold, DateTime Expires, int Condition)
        {
            DataBase dbase = new DataBase();
            SqlCommand oCommand = new SqlCommand();
            oCommand.Parameters.Add(new SqlParameter("@PackageID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PackageID));
            oCommand.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CustomerID));
            oCommand.Parameters.Add(new SqlParameter("@Uses", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Uses));
            oCommand.Parameters.Add(new SqlParameter("@Taken", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Taken));
            // SqlDbType.Date carries no time component, so the time part of Sold and Expires does
            // not reach the procedure. For example, a sale at 15:40 on a given day is sent as that
            // day only.
            oCommand.Parameters.Add(new SqlParameter("@Sold", SqlDbType.Date, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Sold));
            oCommand.Parameters.Add(new SqlParameter("@Expires", SqlDbType.Date, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Expires));
            oCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));
            dbase.Exec_Int_SP("stp_Payment", oCommand);
            strErrorCode = dbase.sErrorCode.Trim();
        }

        public void InsertDaycareUsesTrx(int PackageTrxID, int EmployeeID, DateTime DaycareUseDate, int Uses, Boolean AutoUse)
        {
            DataBase dbase = new DataBase();
            SqlCommand oCommand = new SqlCommand();
            oCommand.Parameters.Add(new SqlParameter("@PackageTrxID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PackageTrxID));
            oCommand.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, EmployeeID));
            oCommand.Parameters.Add(new SqlParameter("@DaycareUseDate", SqlDbType.DateTime, 20, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, DaycareUseDate));
            // The size argument has no effect on an Int parameter; Uses is sent as a normal 32-bit
            // integer.
            oCommand.Parameters.Add(new SqlParameter("@Uses", SqlDbType.Int, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Uses));
            oCommand.Parameters.Add(new SqlParameter("@AutoUse", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, AutoUse));
            oCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 0));
            dbase.Exec_Int_SP("stp_EditDayCarePackages", oCommand);
            strErrorCode = dbase.sErrorCode.Trim();
        }
        public void InsertDaycarePackageTrx(int PackageID, int CustomerID, int Uses)
        {
            DataBase dbase = new DataBase();
            SqlCommand oCommand = new SqlCommand();
            oCommand.Parameters.Add(new SqlParameter("@PackageID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PackageID));
            oCommand.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CustomerID));
            oCommand.Parameters.Add(new SqlParameter("@Uses", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Uses));
            oCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 7));
            dbase.Exec_Int_SP("stp_Payment", oCommand);
            strErrorCode = dbase.sErrorCode.Trim();
        }
        public  void InsertCardTransaction(string terMinalName,double ProcessAmount,bool isDebit,int employeeID,DateTime date,string customerName,string CcNumber,string ccType,
            string ccAuth,int GatewayType,decimal GatewayTrxID)
        {
            DataBase dbase = new DataBase();
            SqlCommand oCommand = new SqlCommand();
            // With an empty SourceColumn, DataRowVersion.Proposed has no effect; it matters only
            // when a DataAdapter fills parameters from a DataRow. The value given as the last
            // argument is what gets sent.
            oCommand.Parameters.Add(new SqlParameter("@TerminalName", SqlDbType.NVarChar, 15, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, terMinalName));
            oCommand.Parameters.Add(new SqlParameter("@Amount", SqlDbType.Float, 16, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ProcessAmount));
            oCommand.Parameters.Add(new SqlParameter("@isDebit", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, isDebit));
            oCommand.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, employeeID));
            oCommand.Parameters.Add(new SqlParameter("@CardTransactionDateTime", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, date));
            oCommand.Parameters.Add(new SqlParameter("@CustName", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, customerName));
            // NVarChar size 4 means only the first four characters of CcNumber are transmitted.
            // Likewise, ccType on the next line is cut to three characters.
            oCommand.Parameters.Add(new SqlParameter("@ccNumber", SqlDbType.NVarChar, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, CcNumber));
            oCommand.Parameters.Add(new SqlParameter("@ccType", SqlDbType.NVarChar, 3, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ccType));
            oCommand.Parameters.Add(new SqlParameter("@ccAuth", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ccAuth));
            oCommand.Parameters.Add(new SqlParameter("@GatewayType", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, GatewayType));
            // The gateway ID is passed as a decimal and declared SqlDbType.Decimal. It keeps the
            // exact value instead of going through floating point as @Amount does.
            oCommand.Parameters.Add(new SqlParameter("@GatewayTrnxID", SqlDbType.Decimal, 38, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, GatewayTrxID));
            oCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 8));
            dbase.Get_DT_SP("stp_Payment", oCommand);
            strErrorCode = dbase.sErrorCode.Trim();
	     }

        public void InsertCardTransactionWithChkoutTime(string terMinalName, double ProcessAmount, bool isDebit, int employeeID, DateTime date, string customerName, string CcNumber, string ccType,
          string ccAuth, int GatewayType, decimal GatewayTrxID, DateTime chkOutTime)
        {
            DataBase dbase = new DataBase();
            SqlCommand oCommand = new SqlCommand();
            oCommand.Parameters.Add(new SqlParameter("@TerminalName", SqlDbType.NVarChar, 15, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, terMinalName));
            oCommand.Parameters.Add(new SqlParameter("@Amount", SqlDbType.Float, 16, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ProcessAmount));
            oCommand.Parameters.Add(new SqlParameter("@isDebit", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, isDebit));
            oCommand.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, employeeID));
            oCommand.Parameters.Add(new SqlParameter("@CardTransactionDateTime", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, date));
            oCommand.Parameters.Add(new SqlParameter("@CustName", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, customerName));
            oCommand.Parameters.Add(new SqlParameter("@ccNumber", SqlDbType.NVarChar, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, CcNumber));
            oCommand.Parameters.Add(new SqlParameter("@ccType", SqlDbType.NVarChar, 3, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ccType));
            oCommand.Parameters.Add(new SqlParameter("@ccAuth", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ccAuth));
            oCommand.Parameters.Add(new SqlParameter("@GatewayType", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, GatewayType));
            oCommand.Parameters.Add(new SqlParameter("@GatewayTrnxID", SqlDbType.Decimal, 38, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, GatewayTrxID));
            // DateTime keeps both date and time, so the full checkout moment is sent, unlike the
            // Date-typed fields in InsertDaycarePackageTrx.
            oCommand.Parameters.Add(new SqlParameter("@chkOutTime", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, chkOutTime));
            oCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 8));
           
            // The returned table is discarded here too; the outcome is visible only through
            // sErrorCode.
            dbase.Get_DT_SP("stp_PaymentWithChkOutTime", oCommand);
            strErrorCode = dbase.sErrorCode.Trim();
        }


        public DataTable GetPackageRecordByID(int Condition,int Id)
        {
            DataBase dbase = new DataBase();
            SqlCommand oCommand = new SqlCommand();
            oCommand.Parameters.Add(new SqlParameter("@TrxID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Id));
            oCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            // The table comes straight from the wrapper and is returned without inspection.
            // Callers must handle an empty or missing result themselves, checking sErrorCode where
            // needed.
            DataTable oTbl = dbase.Get_DT_SP("stp_Payment", oCommand);
            strErrorCode = dbase.sErrorCode.Trim();
            return oTbl;
        }

        public void CreatePaymentEntryWithChkoutTime(int TrxID, int paymentID, double Trxamount, double amount, int PaymentReason, double tipAmount, int TipEmployeeID, int FinancialType, int CustomerID, string terminal, int employee_ID, string transactioID, int condition, DateTime chkOutTime)
        {
            DataBase dbase = new DataBase();
            SqlCommand oCommand = new SqlCommand();
            oCommand.Parameters.Add(new SqlParameter("@TrxID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, TrxID));
            oCommand.Parameters.Add(new SqlParameter("@PaymentID", SqlDbType.TinyInt, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, paymentID));
            oCommand.Parameters.Add(new SqlParameter("@TrxAmount", SqlDbType.Float, 16, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Trxamount));
            oCommand.Parameters.Add(new SqlParameter("@Amount", SqlDbType.Float, 16, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, amount));
            oCommand.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 16, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CustomerID));
            oCommand.Parameters.Add(new SqlParameter("@PaymentReason", SqlDbType.SmallInt, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PaymentReason));
            oCommand.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, employee_ID));
            oCommand.Parameters.Add(new SqlParameter("@TipAmount", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, tipAmount));
            oCommand.Parameters.Add(new SqlParameter("@TipEmployeeID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, TipEmployeeID));
            oCommand.Parameters.Add(new SqlParameter("@FinancialType", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, FinancialType));
            oCommand.Parameters.Add(new SqlParameter("@Terminal", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, terminal));
            oCommand.Parameters.Add(new SqlParameter("@transactionId", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, transactioID));
            // Unlike the clock-derived short date in CreatePaymentEntry, this value keeps its time
            // of day. It is the only parameter in this method marked Proposed, which makes no
            // difference to what is sent.
            oCommand.Parameters.Add(new SqlParameter("@chkOutTime", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, chkOutTime));
            oCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, condition));
            // Run with Exec_Int_SP, so any rows the procedure returns are ignored and only the
            // error code is kept.
            dbase.Exec_Int_SP("stp_PaymentWithChkOutTime", oCommand);
            strErrorCode = dbase.sErrorCode.Trim();
        }

	}
}

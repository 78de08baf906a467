/*
 * Wraps calls to the stp_CreditsAndRefunds stored procedure. Each public method builds a fresh
 * SqlCommand of input parameters, adds a @Condition value, and hands it to a new calraVan DataBase
 * object. The read methods return the DataTable from Get_DT_SP. The write methods run Ex or
 * Exec_Int_SP and return 0 whatever happens. After each call the trimmed sErrorCode of that
 * DataBase object is copied into strErrorCode, so callers must read sErrorCode right after a
 * method to learn how that call went, because the next call overwrites it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using calraVan;

namespace dalraNia
{
    /// <summary>
    /// Instances hold no connection or command between calls, since each method creates its own
    /// DataBase and SqlCommand. One instance can therefore be reused for many calls, as long as
    /// sErrorCode is read before the next one.
    /// </summary>
    public class clsCreditsAndRefunds
    {
        /// <summary>
        /// Backing field for sErrorCode. It stays null until a method has run, then holds the
        /// trimmed error text of the most recent call.
        /// </summary>
        string strErrorCode;
        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }

        /// <summary>
        /// Runs the procedure with a backup path, a database name and a caller-chosen Condition. It
        /// uses DataBase.Ex rather than Exec_Int_SP, the only method here that does. Nothing from
        /// Ex is kept, and 0 is returned in every case.
        /// </summary>
        public int Save_Update(string Path, string DBName, int Condition)
        {
            DataBase clsDataBase = new DataBase();
            SqlCommand cmd = new SqlCommand();
            // The last argument is the value. SourceColumn is empty, so the DataRowVersion
            // argument would only matter if a DataAdapter used this command. With NVarChar size
            // 300, a longer path is cut to 300 characters when sent.
            cmd.Parameters.Add(new SqlParameter("@BackUpPath", SqlDbType.NVarChar, 300, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Path));
            cmd.Parameters.Add(new SqlParameter("@dataBaseName", SqlDbType.NVarChar, 300, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, DBName));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));

            clsDataBase.Ex("stp_CreditsAndRefunds", cmd);
            strErrorCode = clsDataBase.sErrorCode.Trim();

            return 0;
        }

        public DataTable FillCbo(int Condition)
        {
            DataBase clsDataBase = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));

            DataTable dt = clsDataBase.Get_DT_SP("stp_CreditsAndRefunds", cmd);
            strErrorCode = clsDataBase.sErrorCode.Trim();

            return dt;
        }
        public DataTable FillPetCbo(int CustomerID)
        {
            DataBase clsDataBase = new DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, CustomerID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 1));

            DataTable dt = clsDataBase.Get_DT_SP("stp_CreditsAndRefunds", cmd);
            strErrorCode = clsDataBase.sErrorCode.Trim();

            return dt;
        }

        public DataTable GetRecordByPetID(int PetID)
        {
            DataBase clsDataBase = new DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PetID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 3));

            DataTable dt = clsDataBase.Get_DT_SP("stp_CreditsAndRefunds", cmd);
            strErrorCode = clsDataBase.sErrorCode.Trim();

            return dt;
        }


        public int Insert_Credits(int CustomerID, double CreditAmount, string CreditTimeStamp, string CreditDesc, bool Used, int EmployeeID, int UsedBy, double UsedAmount, int CreditType)
        {
            DataBase clsDataBase = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CustomerID));
            cmd.Parameters.Add(new SqlParameter("@CreditAmount", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CreditAmount));
            // CreditTimeStamp is a string bound to a DateTime parameter. It must parse as a date
            // when the command executes, or the call fails there rather than at this line.
            cmd.Parameters.Add(new SqlParameter("@CreditTimeStamp", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CreditTimeStamp));
            // A CreditDesc longer than 100 characters is cut to 100 when sent.
            cmd.Parameters.Add(new SqlParameter("@CreditDesc", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CreditDesc));
            cmd.Parameters.Add(new SqlParameter("@Used", SqlDbType.Bit, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Used));
            cmd.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, EmployeeID));
            cmd.Parameters.Add(new SqlParameter("@UsedBy", SqlDbType.Int, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, UsedBy));
            cmd.Parameters.Add(new SqlParameter("@UsedAmount", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, UsedAmount));
            cmd.Parameters.Add(new SqlParameter("@CreditType", SqlDbType.Int, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CreditType));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 6));

            // The value Exec_Int_SP returns is dropped, so success or failure shows only through
            // sErrorCode.
            clsDataBase.Exec_Int_SP("stp_CreditsAndRefunds", cmd);
            strErrorCode = clsDataBase.sErrorCode.Trim();

            return 0;
        }

        public int Insert_KennelHistory(int PetID, string ChkInDate, string ChkInTime, string ChkOutDate, string ChkOutTime, double TotalAmount, double BoardingAmount, double ServiceAmount, double GroomingAmount, double MedicationsAmount, double DietsAmount, double TrainingAmount, int CustomerID, double BoardingRate, string RunNumber, double RetailAmount, int EmployeeID, int GroupID)
        {
            DataBase clsDataBase = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PetID));
            cmd.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CustomerID));
            // The check-in and check-out date and time strings all bind to DateTime parameters, so
            // each must parse as a date or time when the command runs.
            cmd.Parameters.Add(new SqlParameter("@ChkInDate", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ChkInDate));
            cmd.Parameters.Add(new SqlParameter("@chkInTime", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ChkInTime));
            cmd.Parameters.Add(new SqlParameter("@ChkOutDate", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ChkOutDate));
            cmd.Parameters.Add(new SqlParameter("@chkOutTime", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ChkOutTime));
            cmd.Parameters.Add(new SqlParameter("@RunNumber", SqlDbType.VarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, RunNumber));
            cmd.Parameters.Add(new SqlParameter("@GroupID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, GroupID));
            cmd.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, EmployeeID));

            // Float maps to SQL float, a double, so the declared Size 4 is ignored and each amount
            // keeps full double precision.
            cmd.Parameters.Add(new SqlParameter("@TotalAmount", SqlDbType.Float, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, TotalAmount));
            cmd.Parameters.Add(new SqlParameter("@BoardingAmount", SqlDbType.Float, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, BoardingAmount));
            cmd.Parameters.Add(new SqlParameter("@ServiceAmount", SqlDbType.Float, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ServiceAmount));
            cmd.Parameters.Add(new SqlParameter("@GroomingAmount", SqlDbType.Float, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, GroomingAmount));
            cmd.Parameters.Add(new SqlParameter("@MedicationsAmount", SqlDbType.Float, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, MedicationsAmount));
            cmd.Parameters.Add(new SqlParameter("@DietsAmount", SqlDbType.Float, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, DietsAmount));
            cmd.Parameters.Add(new SqlParameter("@TrainingAmount", SqlDbType.Float, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, TrainingAmount));
            cmd.Parameters.Add(new SqlParameter("@BoardingRate", SqlDbType.Float, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, BoardingRate));
            cmd.Parameters.Add(new SqlParameter("@RetailAmount", SqlDbType.Float, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, RetailAmount));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 7));

            clsDataBase.Exec_Int_SP("stp_CreditsAndRefunds", cmd);
            strErrorCode = clsDataBase.sErrorCode.Trim();

            return 0;
        }

        public int Insert_Taxes(int CustomerID, double Tax1, double Tax2, int CustomerDueTrxID, bool isDue, int TrxID)
        {
            DataBase clsDataBase = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CustomerID));
            cmd.Parameters.Add(new SqlParameter("@Tax1", SqlDbType.Float, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Tax1));
            cmd.Parameters.Add(new SqlParameter("@Tax2", SqlDbType.Float, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Tax2));
            cmd.Parameters.Add(new SqlParameter("@CustomerDueTrxID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CustomerDueTrxID));
            cmd.Parameters.Add(new SqlParameter("@isDue", SqlDbType.Bit, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, isDue));
            cmd.Parameters.Add(new SqlParameter("@TrxID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, TrxID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 9));


            clsDataBase.Exec_Int_SP("stp_CreditsAndRefunds", cmd);
            strErrorCode = clsDataBase.sErrorCode.Trim();

            return 0;
        }

        public int InsertRewardTrx(int Condition, int CustomerID, int Points,
                                   string PromotionID, int Type, DateTime Issued, int EmployeeID)
        {
            DataBase clsDataBase = new DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CustomerID));
            cmd.Parameters.Add(new SqlParameter("@Points", SqlDbType.Int, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Points));
            // PromotionID is declared NVarChar 12, so a longer ID is cut to 12 characters when
            // sent.
            cmd.Parameters.Add(new SqlParameter("@PromotionID", SqlDbType.NVarChar, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PromotionID));
            cmd.Parameters.Add(new SqlParameter("@Type", SqlDbType.Int, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Type));
            // Issued arrives as a DateTime value, unlike the string dates in Insert_Credits, so no
            // string parsing happens when the command executes.
            cmd.Parameters.Add(new SqlParameter("@Issued", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Issued));
            cmd.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, EmployeeID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));

            clsDataBase.Exec_Int_SP("stp_CreditsAndRefunds", cmd);
            strErrorCode = clsDataBase.sErrorCode.Trim();

            return 0;
        }

    }
}

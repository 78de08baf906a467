/*
 * Wraps calls to the stored procedures stp_BasicInformation and stp_KennelInfo for reading and
 * saving kennel settings. Each method builds a new DataBase helper and a new SqlCommand, adds
 * typed input parameters, and passes them to Get_DT_SP when rows are read or Exec_Int_SP when data
 * is written. For stp_KennelInfo the method sets a fixed @Condition number, and that number picks
 * the operation. The only state kept between calls is the error code, which each call overwrites
 * with the helper's trimmed value, so callers should read sErrorCode straight after the call they
 * care about.
 */
using calraVan;
using System.Data.SqlClient;
using System.Data;

namespace dalraNia
{
    public  class clsBasicInformation
    {
        #region Properties

        /// <summary>
        /// Holds the trimmed error code from the most recent database call on this instance; a
        /// later call replaces it.
        /// </summary>
        private string strErrorCode;

        /// <summary>
        /// Callers can also set this, but any later method call overwrites what they set.
        /// </summary>
        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }

        #endregion Properties

        /// <summary>
        /// Returns whatever table stp_BasicInformation produces for the given Condition; the caller
        /// picks the operation, unlike most stp_KennelInfo methods below, which fix it.
        /// </summary>
        public DataTable FillGrid(int Condition)
        {
            DataBase clsdb = new DataBase();
            SqlCommand _sqlCmd = new SqlCommand();
            // The long SqlParameter constructor takes name, type, size, direction, nullability,
            // precision, scale, source column, row version and value in that order; with an empty
            // source column the row version has no effect on a command run directly, so Proposed
            // and Default behave the same here.
            _sqlCmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataTable dt = clsdb.Get_DT_SP("stp_BasicInformation", _sqlCmd);
            strErrorCode = clsdb.sErrorCode.Trim();
            return dt;
        }

        /// <summary>
        /// Sends every field of the kennel record plus Condition to stp_BasicInformation, where
        /// Condition picks the action. The return is always 0, so success or failure can only be
        /// read from sErrorCode.
        /// </summary>
        public int Save_Update(int BusinessID ,string KennelWebSite, string KennelEmail, string KennelName, string KennelAddress, string Phone1, string Phone2, string Fax, string KennelAddress1, string KennelAddress2,string k9kloudurl,int Condition)
        {
            DataBase clsdb = new DataBase();
            SqlCommand _sqlCmd = new SqlCommand();
            _sqlCmd.Parameters.Add(new SqlParameter("@BusinessID", SqlDbType.Int, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, BusinessID));
            // Each VarChar parameter here has size 100, so a string longer than 100 characters is
            // cut to 100 when sent.
            _sqlCmd.Parameters.Add(new SqlParameter("@KennelWebSite", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, KennelWebSite));
            _sqlCmd.Parameters.Add(new SqlParameter("@KennelEmail", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, KennelEmail));
            _sqlCmd.Parameters.Add(new SqlParameter("@KennelName", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, KennelName));
            _sqlCmd.Parameters.Add(new SqlParameter("@KennelAddress", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, KennelAddress));
            _sqlCmd.Parameters.Add(new SqlParameter("@Phone1", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Phone1));
            _sqlCmd.Parameters.Add(new SqlParameter("@Phone2", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Phone2));
            _sqlCmd.Parameters.Add(new SqlParameter("@Fax", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Fax));
            _sqlCmd.Parameters.Add(new SqlParameter("@KennelAddress1", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, KennelAddress1));
            _sqlCmd.Parameters.Add(new SqlParameter("@KennelAddress2", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, KennelAddress2));
            _sqlCmd.Parameters.Add(new SqlParameter("@k9kloudurl", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, k9kloudurl));
            _sqlCmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));
            // Only the side effect matters here; the helper's return value is not used.
            clsdb.Exec_Int_SP("stp_BasicInformation", _sqlCmd);
            strErrorCode = clsdb.sErrorCode.Trim();
            return 0;
        }
        /// <summary>
        /// Stores the API login, transaction key and environment flag through stp_KennelInfo with
        /// Condition 7. Both strings are sent as NVarChar(50), so longer values are cut to 50
        /// characters; the method always returns 0.
        /// </summary>
        public int InsertUpdateAccount(string txtLoginId, string txtTransKey, int transEnv)
        {
            DataBase clsdb = new DataBase();
            SqlCommand _sqlCmd = new SqlCommand();
            _sqlCmd.Parameters.Add(new SqlParameter("@ApiLogin", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, txtLoginId));
            _sqlCmd.Parameters.Add(new SqlParameter("@TransectionKey", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, txtTransKey));
            _sqlCmd.Parameters.Add(new SqlParameter("@TransEnv", SqlDbType.Bit, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, transEnv));
            _sqlCmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 7));
            clsdb.Exec_Int_SP("stp_KennelInfo", _sqlCmd);
            strErrorCode = clsdb.sErrorCode.Trim();
            return 0;
        }

        /// <summary>
        /// Writes the transaction key for this gateway and the environment flag through Condition
        /// 8; the key may be up to 500 characters, unlike the 50 allowed in InsertUpdateAccount.
        /// </summary>
        public int InsertUpdateHPGateway(string txtTransKey, int transEnv)
        {
            DataBase clsdb = new DataBase();
            SqlCommand _sqlCmd = new SqlCommand();
            _sqlCmd.Parameters.Add(new SqlParameter("@HPTransactionKey", SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, txtTransKey));
            _sqlCmd.Parameters.Add(new SqlParameter("@TransEnv", SqlDbType.Bit, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, transEnv));
            _sqlCmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 8));
            clsdb.Exec_Int_SP("stp_KennelInfo", _sqlCmd);
            strErrorCode = clsdb.sErrorCode.Trim();
            return 0;
        }

        /// <summary>
        /// Saves the EMV user, password and enabled flag with Condition 10; the user name allows
        /// 500 characters and the password 100, and the method always returns 0.
        /// </summary>
        public int UpdateEMV(string Emvuser, string Emvpwd, bool EMV)
        {
            DataBase clsdb = new DataBase();
            SqlCommand _sqlCmd = new SqlCommand();
            _sqlCmd.Parameters.Add(new SqlParameter("@EMVUser", SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Emvuser));
            _sqlCmd.Parameters.Add(new SqlParameter("@EMVPassword", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Emvpwd));
            _sqlCmd.Parameters.Add(new SqlParameter("@EMV", SqlDbType.Bit, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, EMV));
            _sqlCmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 10));
            clsdb.Exec_Int_SP("stp_KennelInfo", _sqlCmd);
            strErrorCode = clsdb.sErrorCode.Trim();
            return 0;
        }
        /// <summary>
        /// Writes the logo image bytes with Condition 6. GetLogoPic reads them back with Condition
        /// 5.
        /// </summary>
        public void update_Logo(byte[] _Logo,int imgBytesLenght)
        {
            DataBase clsdb = new DataBase();
            SqlCommand _sqlCmd = new SqlCommand();
            // The parameter size comes from imgBytesLenght rather than from the array, and a size
            // smaller than the array cuts the bytes sent, so callers should pass _Logo.Length.
            _sqlCmd.Parameters.Add(new SqlParameter("@pic", SqlDbType.Image, imgBytesLenght, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, _Logo));
            _sqlCmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 6));
            clsdb.Exec_Int_SP("stp_KennelInfo", _sqlCmd);
            strErrorCode = clsdb.sErrorCode.Trim();
        }

        /// <summary>
        /// Reads the stored logo row or rows through Condition 5; the image column has to be read
        /// from the returned table by the caller.
        /// </summary>
        public DataTable GetLogoPic()
        {
            DataBase clsdb = new DataBase();
            SqlCommand _sqlCmd = new SqlCommand();
            _sqlCmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 5));
            DataTable dt = clsdb.Get_DT_SP("stp_KennelInfo", _sqlCmd);
            strErrorCode = clsdb.sErrorCode.Trim();
            return dt;
        }

        /// <summary>
        /// Returns the general kennel settings table from stp_KennelInfo with Condition 16.
        /// </summary>
        public DataTable GetGeneralInfo()
        {
            DataBase clsdb = new DataBase();
            SqlCommand _sqlCmd = new SqlCommand();
            _sqlCmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 16));
            DataTable dt = clsdb.Get_DT_SP("stp_KennelInfo", _sqlCmd);
            strErrorCode = clsdb.sErrorCode.Trim();
            return dt;
        }

        /// <summary>
        /// Writes check-in/check-out times, weekend and half-day charging flags, the contract file
        /// name and a total message in one Condition 15 call; the method always returns 0.
        /// </summary>
        public int Update_kennelinfo(int NumRecords, double ChkOutTimeHours, string ContractFile, System.DateTime chkOutTime, bool NoBoardIfGroomed, bool ChkOutTime2,
            System.DateTime DefaultChkInTime, bool ChargeSaturdays, bool ChargeSundays, bool ChargeHalfDaysChkIn, bool ChargeHalfDays, string TotalMessage)
        {
            DataBase clsdb = new DataBase();
            SqlCommand _sqlCmd = new SqlCommand();
            _sqlCmd.Parameters.Add(new SqlParameter("@NumRecords", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, NumRecords));
            _sqlCmd.Parameters.Add(new SqlParameter("@ChkOutTimeHours", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ChkOutTimeHours));
            // ContractFile has size 12, so a file name longer than 12 characters is cut to its
            // first 12 when sent.
            _sqlCmd.Parameters.Add(new SqlParameter("@ContractFile", SqlDbType.NVarChar, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ContractFile));
            _sqlCmd.Parameters.Add(new SqlParameter("@chkOutTime", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, chkOutTime));
            _sqlCmd.Parameters.Add(new SqlParameter("@NoBoardIfGroomed", SqlDbType.Bit, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, NoBoardIfGroomed));
            _sqlCmd.Parameters.Add(new SqlParameter("@ChkOutTime2", SqlDbType.Bit, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ChkOutTime2));
            _sqlCmd.Parameters.Add(new SqlParameter("@DefaultChkInTime", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, DefaultChkInTime));
            _sqlCmd.Parameters.Add(new SqlParameter("@ChargeSaturdays", SqlDbType.Bit, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ChargeSaturdays));
            _sqlCmd.Parameters.Add(new SqlParameter("@ChargeSundays", SqlDbType.Bit, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ChargeSundays));
            _sqlCmd.Parameters.Add(new SqlParameter("@ChargeHalfDaysChkIn", SqlDbType.Bit, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ChargeHalfDaysChkIn));
            _sqlCmd.Parameters.Add(new SqlParameter("@ChargeHalfDays", SqlDbType.Bit, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ChargeHalfDays));
            // TotalMessage is limited to 200 characters; anything past that is dropped.
            _sqlCmd.Parameters.Add(new SqlParameter("@TotalMessage", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, TotalMessage));
            _sqlCmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 15));
            clsdb.Exec_Int_SP("stp_KennelInfo", _sqlCmd);
            strErrorCode = clsdb.sErrorCode.Trim();
            return 0;
        }

        /// <summary>
        /// Fetches the stored gateway settings with Condition 9, the row set written by the
        /// Condition 7, 8 and 10 methods above.
        /// </summary>
        public DataTable GetGaewayInfo()
        {
            DataBase clsdb = new DataBase();
            SqlCommand _sqlCmd = new SqlCommand();
            _sqlCmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 9));
            DataTable dt = clsdb.Get_DT_SP("stp_KennelInfo", _sqlCmd);
            strErrorCode = clsdb.sErrorCode.Trim();
            return dt;
        }
    }
}

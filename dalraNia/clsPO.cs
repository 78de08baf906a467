/*
 * Sends purchase-order reads and writes to the stp_PO stored procedure. Each method creates its
 * own DataBase helper and SqlCommand, adds typed input parameters and hands the command to stp_PO:
 * reads return the DataTable from Get_DT_SP, and writes call Exec_Int_SP, discard its result and
 * return 0. After each call, every method copies the helper's trimmed sErrorCode into the one
 * shared strErrorCode field. Callers must read sErrorCode right after the call they care about,
 * before another call on the same instance overwrites it. The methods differ only in the
 * @Condition value and the other parameters they send.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using calraVan;

namespace dalraNia
{
    public class clsPO
    {
        /// <summary>
        /// Holds the error text from the most recent call on this instance. Every method below
        /// overwrites it, including reads, so it never keeps the results of earlier calls.
        /// </summary>
        private string strErrorCode;

        /// <summary>
        /// The setter lets a caller clear or preset the value, but the next database call replaces
        /// whatever was set.
        /// </summary>
        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }
        /// <summary>
        /// Sends both the caller's Condition and Search. Because the NVarChar parameter has size 0,
        /// SqlClient takes the size from the value, so a long search string is sent whole rather
        /// than cut short.
        /// </summary>
        public DataTable SearchByVendorName(int Condition, string Search)
        {
            DataBase Conn = new DataBase();
            SqlCommand Cmd = new SqlCommand();

            // SourceColumn is string.Empty, so the DataRowVersion argument is never consulted
            // here. Proposed and Default behave the same throughout this class.
            Cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input,
    false, 0, 0, string.Empty, DataRowVersion.Proposed, Condition));
            Cmd.Parameters.Add(new SqlParameter("@Search", SqlDbType.NVarChar, 0, ParameterDirection.Input,
    false, 0, 0, string.Empty, DataRowVersion.Proposed, Search));


            DataTable dt;
            dt = Conn.Get_DT_SP("stp_PO", Cmd);
            // Trim is called on the helper's sErrorCode without a null check, so that value must
            // be non-null after Get_DT_SP or this line throws.
            strErrorCode = Conn.sErrorCode.Trim();
            return dt;

        }
        public DataTable FillGrid(int Condition)
        {
            DataBase Conn = new DataBase();
            SqlCommand Cmd = new SqlCommand();

            Cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input,
    false, 0, 0, string.Empty, DataRowVersion.Proposed, Condition));

            DataTable dt;
            dt = Conn.Get_DT_SP("stp_PO", Cmd);
            strErrorCode = Conn.sErrorCode.Trim();
            return dt;

        }
        /// <summary>
        /// Writes a PO header row and always returns 0, whatever the procedure did. Success or
        /// failure can only be learned from sErrorCode after the call.
        /// </summary>
        public int Save_Update(int Condition, DateTime Issued, int EmployeeID, int Status, string POnumber)
        {

            DataBase Conn = new DataBase();
            SqlCommand Cmd = new SqlCommand();

            Cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input,
            false, 0, 0, string.Empty, DataRowVersion.Default, Condition));
            Cmd.Parameters.Add(new SqlParameter("@Issued", SqlDbType.DateTime, 100, ParameterDirection.Input,
          false, 0, 0, string.Empty, DataRowVersion.Default, Issued));
            Cmd.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 4, ParameterDirection.Input,
          false, 0, 0, string.Empty, DataRowVersion.Default, EmployeeID));
            // For Int parameters the size argument is ignored because the type has a fixed 4-byte
            // width. The 8 here, and the 100 used elsewhere, change nothing.
            Cmd.Parameters.Add(new SqlParameter("@Status", SqlDbType.Int, 8, ParameterDirection.Input,
         false, 0, 0, string.Empty, DataRowVersion.Default, Status));
            // Because Size is 100, a longer PO number is cut to its first 100 characters before it
            // is sent. Other values go through unchanged.
            Cmd.Parameters.Add(new SqlParameter("@POnumber", SqlDbType.VarChar, 100, ParameterDirection.Input,
         false, 0, 0, string.Empty, DataRowVersion.Default, POnumber));

            // The integer that Exec_Int_SP returns is dropped, so row counts or return codes never
            // reach the caller.
            Conn.Exec_Int_SP("stp_PO", Cmd);
            strErrorCode = Conn.sErrorCode.Trim();

            return 0;

        }
        public DataTable IsPoExist(string PoNumber)
        {
            DataBase Conn = new DataBase();
            SqlCommand Cmd = new SqlCommand();

            Cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input,
            false, 0, 0, string.Empty, DataRowVersion.Proposed, 5));
            Cmd.Parameters.Add(new SqlParameter("@POnumber", SqlDbType.VarChar, 100, ParameterDirection.Input,
 false, 0, 0, string.Empty, DataRowVersion.Default, PoNumber));
            DataTable dt;
            dt = Conn.Get_DT_SP("stp_PO", Cmd);
            strErrorCode = Conn.sErrorCode.Trim();
            return dt;
        }
        public DataTable GetRecordById(int Condition, int ID)
        {
            DataBase Conn = new DataBase();
            SqlCommand Cmd = new SqlCommand();
            Cmd.Parameters.Add(new SqlParameter("@VendorID", SqlDbType.Int, 4, ParameterDirection.Input,
     false, 0, 0, string.Empty, DataRowVersion.Proposed, ID));
            Cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input,
        false, 0, 0, string.Empty, DataRowVersion.Proposed, Condition));

            DataTable dt;
            dt = Conn.Get_DT_SP("stp_PO", Cmd);
            strErrorCode = Conn.sErrorCode.Trim();
            return dt;
        }
        public DataTable SearchRecordById(int Condition, int ID, string Search)
        {
            DataBase Conn = new DataBase();
            SqlCommand Cmd = new SqlCommand();
            Cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input,
        false, 0, 0, string.Empty, DataRowVersion.Proposed, Condition));
            Cmd.Parameters.Add(new SqlParameter("@VendorID", SqlDbType.Int, 4, ParameterDirection.Input,
    false, 0, 0, string.Empty, DataRowVersion.Proposed, ID));
            Cmd.Parameters.Add(new SqlParameter("@Search", SqlDbType.NVarChar, 20, ParameterDirection.Input,
false, 0, 0, string.Empty, DataRowVersion.Proposed, Search));

            DataTable dt;
            dt = Conn.Get_DT_SP("stp_PO", Cmd);
            strErrorCode = Conn.sErrorCode.Trim();
            return dt;
        }
        public DataTable GetRecord(int Condition)
        {
            DataBase Conn = new DataBase();
            SqlCommand Cmd = new SqlCommand();

            Cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input,
    false, 0, 0, string.Empty, DataRowVersion.Proposed, Condition));

            DataTable dt;
            dt = Conn.Get_DT_SP("stp_PO", Cmd);
            strErrorCode = Conn.sErrorCode.Trim();
            return dt;
        }
        public DataTable GetPOID(int Condition, int ID)
        {
            DataBase Conn = new DataBase();
            SqlCommand Cmd = new SqlCommand();
            Cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input,
        false, 0, 0, string.Empty, DataRowVersion.Proposed, Condition));
            Cmd.Parameters.Add(new SqlParameter("@POID", SqlDbType.Int, 4, ParameterDirection.Input,
    false, 0, 0, string.Empty, DataRowVersion.Proposed, ID));

            DataTable dt;
            dt = Conn.Get_DT_SP("stp_PO", Cmd);
            strErrorCode = Conn.sErrorCode.Trim();
            return dt;
        }
        public DataTable GetRecordByPOId(int Condition, int ID)
        {
            DataBase Conn = new DataBase();
            SqlCommand Cmd = new SqlCommand();
            Cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input,
        false, 0, 0, string.Empty, DataRowVersion.Proposed, Condition));
            Cmd.Parameters.Add(new SqlParameter("@POID", SqlDbType.Int, 4, ParameterDirection.Input,
    false, 0, 0, string.Empty, DataRowVersion.Proposed, ID));

            DataTable dt;
            dt = Conn.Get_DT_SP("stp_PO", Cmd);
            strErrorCode = Conn.sErrorCode.Trim();
            return dt;
        }
        /// <summary>
        /// Writes a PO line with cost, quantity, vendor, product, PO and employee values, and
        /// always returns 0. Errors surface only through sErrorCode.
        /// </summary>
        public int Save_UpdatePO(int Condition, float Cost, int Qty, int Status, int VendorID, int ProductID, int POID, int EmployeeID)
        {

            DataBase Conn = new DataBase();
            SqlCommand Cmd = new SqlCommand();

            Cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input,
            false, 0, 0, string.Empty, DataRowVersion.Default, Condition));
            // The float argument is widened to an 8-byte SQL float, which can add digits. For
            // example, 0.1f arrives as 0.100000001490116.
            Cmd.Parameters.Add(new SqlParameter("@Cost", SqlDbType.Float, 8, ParameterDirection.Input,
          false, 0, 0, string.Empty, DataRowVersion.Default, Cost));
            Cmd.Parameters.Add(new SqlParameter("@Qty", SqlDbType.Int, 8, ParameterDirection.Input,
          false, 0, 0, string.Empty, DataRowVersion.Default, Qty));
            Cmd.Parameters.Add(new SqlParameter("@Status", SqlDbType.Int, 8, ParameterDirection.Input,
         false, 0, 0, string.Empty, DataRowVersion.Default, Status));
            Cmd.Parameters.Add(new SqlParameter("@VendorID", SqlDbType.Int, 100, ParameterDirection.Input,
         false, 0, 0, string.Empty, DataRowVersion.Default, VendorID));
            Cmd.Parameters.Add(new SqlParameter("@ProductID", SqlDbType.Int, 100, ParameterDirection.Input,
        false, 0, 0, string.Empty, DataRowVersion.Default, ProductID));
            Cmd.Parameters.Add(new SqlParameter("@POID", SqlDbType.Int, 100, ParameterDirection.Input,
      false, 0, 0, string.Empty, DataRowVersion.Default, POID));
            Cmd.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 4, ParameterDirection.Input,
      false, 0, 0, string.Empty, DataRowVersion.Default, EmployeeID));

            Conn.Exec_Int_SP("stp_PO", Cmd);
            strErrorCode = Conn.sErrorCode.Trim();

            return 0;

        }
        public int UpdateAllStatus(int Condition, int Status, int POnumber)
        {

            DataBase Conn = new DataBase();
            SqlCommand Cmd = new SqlCommand();

            Cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input,
            false, 0, 0, string.Empty, DataRowVersion.Default, Condition));
            Cmd.Parameters.Add(new SqlParameter("@Status", SqlDbType.Int, 4, ParameterDirection.Input,
         false, 0, 0, string.Empty, DataRowVersion.Default, Status));
            Cmd.Parameters.Add(new SqlParameter("@POID", SqlDbType.Int, 4, ParameterDirection.Input,
         false, 0, 0, string.Empty, DataRowVersion.Default, POnumber));
            Conn.Exec_Int_SP("stp_PO", Cmd);
            strErrorCode = Conn.sErrorCode.Trim();

            return 0;

        }
        public int UpdateStatus(int Condition, int Status, int POnumber)
        {

            DataBase Conn = new DataBase();
            SqlCommand Cmd = new SqlCommand();

            Cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input,
            false, 0, 0, string.Empty, DataRowVersion.Default, Condition));
            Cmd.Parameters.Add(new SqlParameter("@Status", SqlDbType.Int, 4, ParameterDirection.Input,
         false, 0, 0, string.Empty, DataRowVersion.Default, Status));
            Cmd.Parameters.Add(new SqlParameter("@POTrxID", SqlDbType.Int, 4, ParameterDirection.Input,
         false, 0, 0, string.Empty, DataRowVersion.Default, POnumber));
            Conn.Exec_Int_SP("stp_PO", Cmd);
            strErrorCode = Conn.sErrorCode.Trim();

            return 0;

        }

        /// <summary>
        /// Sends Condition, Status and POTrxID together and returns whatever table stp_PO produces
        /// for that combination.
        /// </summary>
        public DataTable GetStatusById(int Condition, int Status, int POTrxID)
        {
            DataBase Conn = new DataBase();
            SqlCommand Cmd = new SqlCommand();
            Cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input,
                    false, 0, 0, string.Empty, DataRowVersion.Proposed, Condition));
            Cmd.Parameters.Add(new SqlParameter("@Status", SqlDbType.Int, 4, ParameterDirection.Input,
                    false, 0, 0, string.Empty, DataRowVersion.Proposed, Status));
            Cmd.Parameters.Add(new SqlParameter("@POTrxID", SqlDbType.Int, 4, ParameterDirection.Input,
    false, 0, 0, string.Empty, DataRowVersion.Proposed, POTrxID));
            DataTable dt;
            dt = Conn.Get_DT_SP("stp_PO", Cmd);
            strErrorCode = Conn.sErrorCode.Trim();
            return dt;
        }
        public DataTable GetRecordyByPOTrxID(int Condition, int POTrxID)
        {
            DataBase Conn = new DataBase();
            SqlCommand Cmd = new SqlCommand();
            Cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input,
        false, 0, 0, string.Empty, DataRowVersion.Proposed, Condition));
            Cmd.Parameters.Add(new SqlParameter("@POTrxID", SqlDbType.Int, 4, ParameterDirection.Input,
    false, 0, 0, string.Empty, DataRowVersion.Proposed, POTrxID));
            DataTable dt;
            dt = Conn.Get_DT_SP("stp_PO", Cmd);
            strErrorCode = Conn.sErrorCode.Trim();
            return dt;
        }
        public int UpdatePOTrx(int Qty, int RecQty, int POTrxID)
        {

            DataBase Conn = new DataBase();
            SqlCommand Cmd = new SqlCommand();

            Cmd.Parameters.Add(new SqlParameter("@Qty", SqlDbType.Int, 4, ParameterDirection.Input,
            false, 0, 0, string.Empty, DataRowVersion.Default, Qty));
            Cmd.Parameters.Add(new SqlParameter("@RecQty", SqlDbType.Int, 4, ParameterDirection.Input,
         false, 0, 0, string.Empty, DataRowVersion.Default, RecQty));
            Cmd.Parameters.Add(new SqlParameter("@POTrxID", SqlDbType.Int, 4, ParameterDirection.Input,
         false, 0, 0, string.Empty, DataRowVersion.Default, POTrxID));
            Cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input,
        false, 0, 0, string.Empty, DataRowVersion.Default, 15));
            Conn.Exec_Int_SP("stp_PO", Cmd);
            strErrorCode = Conn.sErrorCode.Trim();

            return 0;

        }
    }
}

/*
 * Builds calls to the single stored procedure stp_Reserve_WaitingList. Every method adds an
 * integer @Condition that picks the procedure branch, plus any key, date or field values that
 * branch reads. Reads hand the command to DataBase.Get_DT_SP and return its DataTable, while
 * writes hand it to DataBase.Exec_Int_SP and return a fixed 0 or nothing. Each call creates its
 * own DataBase and SqlCommand, so the only state kept between calls is strErrorCode, which every
 * method overwrites with the trimmed DataBase.sErrorCode once the procedure returns. A caller must
 * read sErrorCode right after the call it cares about, before making another.
 */
using System;
using System.Data.SqlClient;
using calraVan;

namespace dalraNia
{
    public class clsReserve_WaitingList
    {
        public clsReserve_WaitingList()
        {
        }

        /// <summary>
        /// Holds the error text of the latest call only, because each method replaces it. It stays
        /// null until the first method runs.
        /// </summary>
        private string strErrorCode;
        /// <summary>
        /// This is the only place a caller can see how a write went, since the write methods return
        /// 0 whatever happened. A value set here from outside lasts only until the next method call
        /// overwrites it.
        /// </summary>
        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }

        public System.Data.DataTable FillCombo()
        {//fills combo with availble customer ids      
            DataBase DBase = new DataBase();
            SqlCommand cmd_Query = new SqlCommand();

            cmd_Query.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Proposed, 2));
            // The procedure name is passed separately to Get_DT_SP, and the command itself carries
            // only the parameters.
            System.Data.DataTable dtrecords = DBase.Get_DT_SP("stp_Reserve_WaitingList", cmd_Query);

            // Trim needs DBase.sErrorCode to be non-null once the procedure call has returned.
            strErrorCode = DBase.sErrorCode.Trim();
            return dtrecords;
        }

        public System.Data.DataTable GetPetById(int Id)
        {
            DataBase DBase = new DataBase();
            SqlCommand cmd_Query = new SqlCommand();

            cmd_Query.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Proposed, 3));
            cmd_Query.Parameters.Add(new SqlParameter("@CustomerID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Proposed, Id));

            System.Data.DataTable dtrecords = DBase.Get_DT_SP("stp_Reserve_WaitingList", cmd_Query);

            strErrorCode = DBase.sErrorCode.Trim();
            return dtrecords;
        }

        public System.Data.DataTable GetCustomerName(int Id)
        {
            DataBase DBase = new DataBase();
            SqlCommand cmd_Query = new SqlCommand();

            cmd_Query.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, 4));
            cmd_Query.Parameters.Add(new SqlParameter("@CustomerID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, Id));
            System.Data.DataTable dtrecords = DBase.Get_DT_SP("stp_Reserve_WaitingList", cmd_Query);
            strErrorCode = DBase.sErrorCode.Trim();
            return dtrecords;
        }

        /// <summary>
        /// Serves as one entry point for several writes, since the caller's Condition picks the
        /// branch. It returns 0 in every case, so failures show only through sErrorCode.
        /// </summary>
        public int Save_Update(int WaitingId, int Priority, DateTime DateIn, DateTime DateOut, string NoDays, string Customer, int NoPets, int CustomerID, string RunType, DateTime Added, int AddedBy, string WaitingListNote, int Condition)
        {
            // NoDays arrives as text and is converted before any database work. For example, "5"
            // becomes 5 and null becomes 0, while text such as "5 days" throws FormatException, so
            // nothing is sent.
            int iNoDays = Convert.ToInt32(NoDays);
            DataBase DBase = new DataBase();
            SqlCommand cmd_Query = new SqlCommand();

            // A WaitingId of 0 is sent as DBNull rather than 0. Any other value, negatives
            // included, is sent as given.
            if (WaitingId != 0)
            {
                cmd_Query.Parameters.Add(new SqlParameter("@WaitingId", System.Data.SqlDbType.Int, 8, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, WaitingId));
            }

            else
            {
                cmd_Query.Parameters.Add(new SqlParameter("@WaitingId", System.Data.SqlDbType.Int, 8, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, DBNull.Value));
            }
            
            cmd_Query.Parameters.Add(new SqlParameter("@Priority", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, Priority));
            cmd_Query.Parameters.Add(new SqlParameter("@chkInDate", System.Data.SqlDbType.DateTime, 50, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, DateIn));
            cmd_Query.Parameters.Add(new SqlParameter("@chkOutDate", System.Data.SqlDbType.DateTime, 50, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, DateOut));
            // The converted day count goes out as @dateDiff. It is not worked out from DateIn and
            // DateOut here, so the caller keeps the three consistent.
            cmd_Query.Parameters.Add(new SqlParameter("@dateDiff", System.Data.SqlDbType.Int, 8, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, iNoDays));
            cmd_Query.Parameters.Add(new SqlParameter("@CustomerName", System.Data.SqlDbType.NVarChar, 50, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, Customer));
            cmd_Query.Parameters.Add(new SqlParameter("@CustomerID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, CustomerID));
            cmd_Query.Parameters.Add(new SqlParameter("@RunType", System.Data.SqlDbType.NVarChar, 50, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, RunType));
            cmd_Query.Parameters.Add(new SqlParameter("@NoPets", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, NoPets));
            cmd_Query.Parameters.Add(new SqlParameter("@Added", System.Data.SqlDbType.DateTime, 20, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Default, Added));
            cmd_Query.Parameters.Add(new SqlParameter("@AddedBy", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Default, AddedBy));
            cmd_Query.Parameters.Add(new SqlParameter("@WaitingListNotes", System.Data.SqlDbType.NVarChar, 100, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, WaitingListNote));

            // The Condition comes straight from the caller, unlike the other methods, which each
            // fix their own number.
            cmd_Query.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Default, Condition));
            // The value Exec_Int_SP gives back is discarded, and only the error text that follows
            // is kept.
            DBase.Exec_Int_SP("stp_Reserve_WaitingList", cmd_Query);
            strErrorCode = DBase.sErrorCode.Trim();
            return 0;
        }

        /// <summary>
        /// Uses Condition 5 with no other input.
        /// </summary>
        public System.Data.DataTable FillGrid()
        {
            DataBase DBase = new DataBase();
            SqlCommand cmd_Query = new SqlCommand();

            cmd_Query.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, 5));
            System.Data.DataTable dtrecords = DBase.Get_DT_SP("stp_Reserve_WaitingList", cmd_Query);
            strErrorCode = DBase.sErrorCode.Trim();
            return dtrecords;
        }

        public System.Data.DataTable GetRecordById(int Id)
        {
            DataBase DBase = new DataBase();
            SqlCommand cmd_Query = new SqlCommand();

            cmd_Query.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, 6));
            cmd_Query.Parameters.Add(new SqlParameter("@WaitingId", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, Id));
            System.Data.DataTable dtrecords = DBase.Get_DT_SP("stp_Reserve_WaitingList", cmd_Query);
            strErrorCode = DBase.sErrorCode.Trim();
            return dtrecords;
        }

        public System.Data.DataTable GetRecordByDates(string frm, string To)
        {
            DataBase DBase = new DataBase();
            SqlCommand cmd_Query = new SqlCommand();

            cmd_Query.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, 7));
            cmd_Query.Parameters.Add(new SqlParameter("@chkInDate", System.Data.SqlDbType.DateTime, 12, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Proposed, frm));
            cmd_Query.Parameters.Add(new SqlParameter("@chkOutDate", System.Data.SqlDbType.DateTime, 12, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Proposed, To));
            System.Data.DataTable dtrecords = DBase.Get_DT_SP("stp_Reserve_WaitingList", cmd_Query);
            strErrorCode = DBase.sErrorCode.Trim();
            return dtrecords;
        }

        public int DelRecords(string deleteDate)
        {
            DataBase DBase = new DataBase();
            SqlCommand cmd_Query = new SqlCommand();

            cmd_Query.Parameters.Add(new SqlParameter("@chkInDate", System.Data.SqlDbType.DateTime, 12, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, deleteDate));
            cmd_Query.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Default, 8));
            DBase.Exec_Int_SP("stp_Reserve_WaitingList", cmd_Query);

            strErrorCode = DBase.sErrorCode.Trim();
            return 0;
        }

        /// <summary>
        /// Uses Condition 9 with no inputs, so the branch works only on what is already stored.
        /// </summary>
        public int Reorder_WaitingList()
        {
            DataBase DBase = new DataBase();
            SqlCommand cmd_Query = new SqlCommand();

            cmd_Query.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, 9));
            DBase.Exec_Int_SP("stp_Reserve_WaitingList", cmd_Query);

            strErrorCode = DBase.sErrorCode.Trim();
            return 0;
        }

        /// <summary>
        /// Uses Condition 10 with no inputs and always returns 0.
        /// </summary>
        public int Restore_WaitingList()
        {
            DataBase DBase = new DataBase();
            SqlCommand cmd_Query = new SqlCommand();

            cmd_Query.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, 10));
            DBase.Exec_Int_SP("stp_Reserve_WaitingList", cmd_Query);

            strErrorCode = DBase.sErrorCode.Trim();
            return 0;
        }

        public void GridDelete(int WaitingListID)
        {//delete stuff in database.s     
            DataBase DBase = new DataBase();
            SqlCommand cmd_Query = new SqlCommand();

            cmd_Query.Parameters.Add(new SqlParameter("@WaitingId", System.Data.SqlDbType.Int, 8, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, WaitingListID));
            cmd_Query.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, 11));
            DBase.Exec_Int_SP("stp_Reserve_WaitingList", cmd_Query);
            strErrorCode = DBase.sErrorCode.Trim();
        }

    }
}

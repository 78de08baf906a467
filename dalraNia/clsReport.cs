using System;
using calraVan;
using System.Data;
using System.Data.SqlClient;

namespace dalraNia
{
    /// <summary>
    /// The lists of the reports screen, through stp_Report.
    /// </summary>
    public class clsReport
    {
        private string strErrorCode;

        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }

        /// <summary>
        /// Six tables, in this order: reports (ReportID, ReportName), daycare groups (GroupID,
        /// Name), groomers (GroomerID, Name), employees (EmployeeID, Name), services (ServiceID,
        /// ServiceName) and retail classes (ClassID, ClassName).
        /// </summary>
        public DataSet FillCombo()
        {
            DataBase db = new DataBase();
            SqlCommand Comm = new SqlCommand();
            Comm.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0,
                "", DataRowVersion.Proposed, 1));
            DataSet ds = db.Get_DS_SP("stp_Report", Comm);
            strErrorCode = db.sErrorCode.Trim();
            return ds;
        }
            private SqlCommand Parameters(int condition, int petID, int customerID, DateTime? chkIn, DateTime? chkOut)
        {
            SqlCommand Comm = new SqlCommand();
            Comm.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0,
                "", DataRowVersion.Proposed, condition));
            Comm.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0,
                "", DataRowVersion.Proposed, petID));
            Comm.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0,
                "", DataRowVersion.Proposed, customerID));
            Comm.Parameters.Add(new SqlParameter("@ChkIn", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0,
                "", DataRowVersion.Proposed, chkIn.HasValue ? (object)chkIn.Value : DBNull.Value));
            Comm.Parameters.Add(new SqlParameter("@ChkOut", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0,
                "", DataRowVersion.Proposed, chkOut.HasValue ? (object)chkOut.Value : DBNull.Value));
            return Comm;
        }

        private DataTable GetTable(SqlCommand Comm)
        {
            DataBase db = new DataBase();
            DataTable dt = db.Get_DT_SP("stp_Report", Comm);
            strErrorCode = db.sErrorCode.Trim();
            return dt;
        }

        private DataSet GetSet(SqlCommand Comm)
        {
            DataBase db = new DataBase();
            DataSet ds = db.Get_DS_SP("stp_Report", Comm);
            strErrorCode = db.sErrorCode.Trim();
            return ds;
        }

        /// <summary>The pet's grooms on that day, with pet, owner and groomer.</summary>
        public DataTable GetGroomerWorksheet(int PetID, DateTime GroomingDate)
        {
            return GetTable(Parameters(2, PetID, 0, GroomingDate, null));
        }

        /// <summary>Table 0 the client, table 1 his payments by date.</summary>
        public DataSet GetFinancialHistory(int CustomerID)
        {
            return GetSet(Parameters(3, 0, CustomerID, null, null));
        }

        /// <summary>Table 0 the client, table 1 his retail sales by date.</summary>
        public DataSet GetRetailHistory(int CustomerID)
        {
            return GetSet(Parameters(4, 0, CustomerID, null, null));
        }

        /// <summary>The checked-in pets in by the range's end, whatever their planned check-out, by run.</summary>
        public DataTable GetPetsInFacility(DateTime From, DateTime To)
        {
            return GetTable(Parameters(5, 0, 0, From, To));
        }

        /// <summary>
        /// The pet's current stay, or else his reservation arriving that day: one row or none.
        /// </summary>
        public DataTable GetCardRecord(int PetID, DateTime StartDate)
        {
            return GetTable(Parameters(6, PetID, 0, StartDate, null));
        }

        /// <summary>The pet's medications (Med true) first, then his diets.</summary>
        public DataTable GetMedDiet(int PetID)
        {
            return GetTable(Parameters(7, PetID, 0, null, null));
        }
    }
}

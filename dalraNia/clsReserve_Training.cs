/*
 * Wraps stp_Reserve_Training to fill the training reservation screens: lookup lists, the schedule
 * grid, a customer's pets, a check for an existing booking and saving a booking. Every method
 * creates its own DataBase helper and SqlCommand, sets @Condition to choose the operation inside
 * the procedure, and copies the helper's trimmed error code into strErrorCode. The usual flow
 * reads lists and the grid, calls IsReservationExist for a pet and training slot, then Save_Update
 * to write it; the shown code does not enforce that order.
 */
using System.Data;
using System.Data.SqlClient;
using calraVan;
using System;

namespace dalraNia
{

    public  class clsReserve_Training
    {
        #region Propertis

        /// <summary>
        /// Trimmed error code from the latest call on this instance; each method replaces it.
        /// </summary>
        private string strErrorCode;

        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }

        #endregion

        /// <summary>
        /// Returns the training field list for a combo box using Condition 6, with no other input.
        /// </summary>
        public DataTable FillTrainingFeildCombo()
        {
            DataBase clsdb = new DataBase();
            SqlCommand _sqlCmd = new SqlCommand();
            _sqlCmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 6));
            DataTable dt = clsdb.Get_DT_SP("stp_Reserve_Training", _sqlCmd);
            strErrorCode = clsdb.sErrorCode.Trim();
            return dt;
        }
        /// <summary>
        /// Like FillGrid but without a class filter or today's date; the date string is passed as
        /// given, with no parsing here.
        /// </summary>
        public DataTable DefaultGrid(int Condition, string date, bool Bookable)
        {
            DataBase clsdb = new DataBase();
            SqlCommand _sqlCmd = new SqlCommand();
            _sqlCmd.Parameters.Add(new SqlParameter("@Bookable", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Bookable));
            _sqlCmd.Parameters.Add(new SqlParameter("@SearchDate", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, date));
            _sqlCmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataTable dt = clsdb.Get_DT_SP("stp_Reserve_Training", _sqlCmd);
            strErrorCode = clsdb.sErrorCode.Trim();
            return dt;
        }

        /// <summary>
        /// Returns the class list for a combo box through Condition 7.
        /// </summary>
        public DataTable FillClassCombo()
        {
            DataBase clsdb = new DataBase();
            SqlCommand _sqlCmd = new SqlCommand();
            _sqlCmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 7));
            DataTable dt = clsdb.Get_DT_SP("stp_Reserve_Training", _sqlCmd);
            strErrorCode = clsdb.sErrorCode.Trim();
            return dt;
        }

        public DataTable FillGrid(int Condition, bool Bookable, string selectedClass, string SearchDate)
        {
            DataBase clsdb = new DataBase();
            SqlCommand _sqlCmd = new SqlCommand();
            // Convert.ToDateTime parses with the current culture and throws FormatException on
            // text it cannot read; a null string gives DateTime.MinValue.
            DateTime dt = Convert.ToDateTime(SearchDate);
            // The parsed value is rewritten as year-month-day with a 24-hour clock, so the
            // parameter no longer depends on how the caller's culture wrote the date.
            string date = dt.ToString("yyyy-MM-dd HH:mm:ss");
           
            _sqlCmd.Parameters.Add(new SqlParameter("@Bookable", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Bookable));
            _sqlCmd.Parameters.Add(new SqlParameter("@SearchDate", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, date));
            _sqlCmd.Parameters.Add(new SqlParameter("@cmbClassTxt", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, selectedClass));
            // ToShortDateString keeps only the date part in the current culture's format, so the
            // procedure receives midnight of today rather than the current time.
            _sqlCmd.Parameters.Add(new SqlParameter("@TodayDate", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, DateTime.Now.ToShortDateString()));
            _sqlCmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataTable dt1 = clsdb.Get_DT_SP("stp_Reserve_Training", _sqlCmd);
            strErrorCode = clsdb.sErrorCode.Trim();
            return dt1;
        }

        public DataTable GetPetById(int Id)
        {
            DataBase clsdb = new DataBase();
            SqlCommand _sqlCmd = new SqlCommand();
            _sqlCmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 2));
            _sqlCmd.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Id));
            DataTable dt = clsdb.Get_DT_SP("stp_Reserve_Training", _sqlCmd);
            strErrorCode = clsdb.sErrorCode.Trim();
            return dt;
        }

        public int Save_Update(int PetId, int CustomerId, int EmpId, int TrainingTrxID, string OwnerInstructions, int Focus)
        {
            DataBase clsdb = new DataBase();
            SqlCommand _sqlCmd = new SqlCommand();
            _sqlCmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PetId));
            _sqlCmd.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CustomerId));
            _sqlCmd.Parameters.Add(new SqlParameter("@EmpId", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, EmpId));
            _sqlCmd.Parameters.Add(new SqlParameter("@Id", SqlDbType.Int, 10, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, TrainingTrxID));
            _sqlCmd.Parameters.Add(new SqlParameter("@Inst", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, OwnerInstructions));
            _sqlCmd.Parameters.Add(new SqlParameter("@Focus",SqlDbType.Int,10,ParameterDirection.Input,false,0,0,"",DataRowVersion.Default, Focus));
            _sqlCmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 9));
            clsdb.Exec_Int_SP("stp_Reserve_Training", _sqlCmd);
            strErrorCode = clsdb.sErrorCode.Trim();
            return 0;
        }

        /// <summary>
        /// Returns the rows that match the pet and training slot (Condition 8); the caller decides
        /// from the row count whether a booking already exists.
        /// </summary>
        public DataTable IsReservationExist(int PetId, int TrainingTrxID)
        {
            DataBase clsdb = new DataBase();
            SqlCommand _sqlCmd = new SqlCommand();
            _sqlCmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PetId));
            _sqlCmd.Parameters.Add(new SqlParameter("@Id", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, TrainingTrxID));
            _sqlCmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 8));
            DataTable dt = clsdb.Get_DT_SP("stp_Reserve_Training", _sqlCmd);
            strErrorCode = clsdb.sErrorCode.Trim();
            return dt;
        }
    }
}

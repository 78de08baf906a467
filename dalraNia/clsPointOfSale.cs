/*
 * Wraps one stored procedure, stp_PointOfSale, behind a set of point-of-sale calls. Each method
 * builds a fresh SqlCommand that holds only parameters, adds an integer @Condition, and hands it
 * with the procedure name to a new DataBase object. Read methods return the DataTable or DataSet
 * that Get_DT_SP or Get_DS_SP gives back, while write methods make the same call and drop the
 * result. After every call the trimmed DataBase.sErrorCode is copied into strErrorCode, the one
 * piece of state the methods share, so a caller must read sErrorCode after the call whose outcome
 * it needs and before making another.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using calraVan;

namespace dalraNia
{
    public class clsPointOfSale
    {
        /// <summary>
        /// Holds the trimmed error code of the most recent call made through this instance; every
        /// method overwrites it whether the call succeeded or not, so a value only describes the
        /// call that produced it.
        /// </summary>
        private string strErrorCode;
        /// <summary>
        /// The setter lets callers reset or overwrite the code, but the next method call on this
        /// instance replaces whatever was set.
        /// </summary>
        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }

        public DataTable FillGrid()
        {
            DataBase objData = new DataBase();
            SqlCommand cmd = new SqlCommand();
            // Positional SqlParameter arguments are name, type, size, direction, nullable,
            // precision, scale, source column, source row version and value; size is ignored for
            // fixed-width types such as Int, and the row version is only used when a data adapter
            // maps rows, so Proposed versus Default has no effect on a direct call like this.
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 0));
            DataTable dt = objData.Get_DT_SP("stp_PointOfSale", cmd);
            // Trim is called directly on DataBase.sErrorCode, so a null code there would throw
            // NullReferenceException here instead of being stored; every method below follows the
            // same step.
            strErrorCode = objData.sErrorCode.Trim();
            return dt;
        }
        public DataSet FillCombo()
        {
            DataBase objData = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 1));
            DataSet dt = objData.Get_DS_SP("stp_PointOfSale", cmd);
            strErrorCode = objData.sErrorCode.Trim();
            return dt;
        }

        public DataTable FillGridName(string Name)
        {
            DataBase objData = new DataBase();
            SqlCommand cmd = new SqlCommand();
            // The value is sent as VarChar(100), so a name longer than 100 characters is cut to
            // that size by the parameter before it reaches the server.
            cmd.Parameters.Add(new SqlParameter("@Name", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Name));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 5));
            DataTable dt = objData.Get_DT_SP("stp_PointOfSale", cmd);
            strErrorCode = objData.sErrorCode.Trim();
            return dt;
        }
        public DataTable FillGridCode(string Code)
        {
            DataBase objData = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@Code", SqlDbType.VarChar, 20, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Code));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 6));
            DataTable dt = objData.Get_DT_SP("stp_PointOfSale", cmd);
            strErrorCode = objData.sErrorCode.Trim();
            return dt;
        }
        public DataTable RewardProgram(string promtionNumber)
        {
            DataBase objData = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@PromotionNumber", SqlDbType.VarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, promtionNumber));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 2));
            DataTable dt = objData.Get_DT_SP("stp_PointOfSale", cmd);
            strErrorCode = objData.sErrorCode.Trim();
            return dt;
        }
        public void InsertRewardTrx(int customerID, string points, string promotionID, string type, DateTime Expires, int employeeID, int locationID)
        {
                // Convert.ToInt32 parses the text before any database work, so " 150 " becomes
                // 150, "12.5" throws FormatException, a value past Int32 range throws
                // OverflowException, and a null string gives 0.
                int Points = Convert.ToInt32(points);
                DataBase objData = new DataBase();
                SqlCommand cmd = new SqlCommand();
                cmd.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, customerID));
                cmd.Parameters.Add(new SqlParameter("@Points", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Points));
                cmd.Parameters.Add(new SqlParameter("@PromotionID", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, promotionID));
                cmd.Parameters.Add(new SqlParameter("@Type", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, type));
                cmd.Parameters.Add(new SqlParameter("@Issued", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Expires));
                cmd.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, employeeID));
                cmd.Parameters.Add(new SqlParameter("@LocationID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, locationID));
                cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 3));
                DataTable dt = objData.Get_DT_SP("stp_PointOfSale", cmd);
                strErrorCode = objData.sErrorCode.Trim();
            
        }
        public void DeleteRewardTrx(int customerID,DateTime todayDate)
        {
            DataBase objData = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, customerID));
            cmd.Parameters.Add(new SqlParameter("@Issued", SqlDbType.DateTime,50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, todayDate));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 4));
            objData.Get_DT_SP("stp_PointOfSale", cmd);
            strErrorCode = objData.sErrorCode.Trim();
        }
        public DataTable FillGridOnComboChange(int condition, string columnName)
        {
            DataBase objData = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@leveName", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, columnName));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, condition));
            DataTable dt = objData.Get_DT_SP("stp_PointOfSale", cmd);
            strErrorCode = objData.sErrorCode.Trim();
            return dt;
        }
        public DataTable TaxExamption(int customerID,int condition)
        {
            DataBase objData = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, customerID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, condition));

            DataTable dt = objData.Get_DT_SP("stp_PointOfSale", cmd);
            strErrorCode = objData.sErrorCode.Trim();
            return dt;
        }
        /// <summary>
        /// Same inputs as TaxExamption but read through Get_DS_SP, so each result set becomes its
        /// own table and callers index the tables in the order the procedure returns them.
        /// </summary>
        public DataSet CreditsAndPendings(int customerID, int condition)
        {
            DataBase objData = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, customerID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, condition));
            DataSet dt = objData.Get_DS_SP("stp_PointOfSale", cmd);
            strErrorCode = objData.sErrorCode.Trim();
            return dt;
        }
        public DataTable GetPrice(int productID)
        {
            DataBase objData = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@productID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, productID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 11));
            DataTable dt = objData.Get_DT_SP("stp_PointOfSale", cmd);
            strErrorCode = objData.sErrorCode.Trim();
            return dt;
        }
        public void InsertKennelHistory(int petID, int customerID, DateTime _dt, string time, int employeeID, int visits, double totalAmount, DateTime date)
        {
            DataBase objData = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@petID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, petID));
            cmd.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, customerID));
            cmd.Parameters.Add(new SqlParameter("@ChkInDate", SqlDbType.Date, 16, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, _dt));
            // time is a string bound to a DateTime parameter, so it must be text that converts to
            // a date and time, such as 10:30 AM; text that does not convert makes the call fail
            // when the command runs.
            cmd.Parameters.Add(new SqlParameter("@chkInTime", SqlDbType.DateTime, 16, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, time));
            cmd.Parameters.Add(new SqlParameter("@ChkOutDate", SqlDbType.Date, 16, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, _dt));
            cmd.Parameters.Add(new SqlParameter("@chkOutTime", SqlDbType.DateTime, 16, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, time));
            cmd.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, employeeID));
            cmd.Parameters.Add(new SqlParameter("@reservationBy", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, employeeID));
            cmd.Parameters.Add(new SqlParameter("@CheckedInBy", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, employeeID));
            cmd.Parameters.Add(new SqlParameter("@VisitsTillDate", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, visits));
            // SQL float and C# double are both 64-bit floating point, so totalAmount is passed
            // without rounding.
            cmd.Parameters.Add(new SqlParameter("@TotalAmount", SqlDbType.Float, 16, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, totalAmount));
            cmd.Parameters.Add(new SqlParameter("@RetailAmount", SqlDbType.Float, 16, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, totalAmount));
            cmd.Parameters.Add(new SqlParameter("@Added", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, date));
            cmd.Parameters.Add(new SqlParameter("@LastModified", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, date));
            cmd.Parameters.Add(new SqlParameter("@LastModifiedBy", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, employeeID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 13));
            DataTable dt = objData.Get_DT_SP("stp_PointOfSale", cmd);
            strErrorCode = objData.sErrorCode.Trim();
        }
        public DataTable GetTrx(int petID, int customerID, int condition)
        {
            DataBase objData = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, petID));
            cmd.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, customerID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, condition));

            DataTable dt = objData.Get_DT_SP("stp_PointOfSale", cmd);
            strErrorCode = objData.sErrorCode.Trim();
            return dt;
        }

        public void InsertCustomerDue(int customerID, int trxID, double amount,DateTime date, int employeeID)
        {
            DataBase objData = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, customerID));
            cmd.Parameters.Add(new SqlParameter("@TrxID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, trxID));
            cmd.Parameters.Add(new SqlParameter("@AmountDue", SqlDbType.Float, 16, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, amount));
            cmd.Parameters.Add(new SqlParameter("@Since", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, date));
            cmd.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, employeeID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 15));
            DataTable dt = objData.Get_DT_SP("stp_PointOfSale", cmd);
            strErrorCode = objData.sErrorCode.Trim();
        }

        public DataTable GetCustomerDueTrxID(int trxID, int customerID,int condition)
        {
            DataBase objData = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@TrxID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, trxID));
            cmd.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, customerID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, condition));

            DataTable dt = objData.Get_DT_SP("stp_PointOfSale", cmd);
            strErrorCode = objData.sErrorCode.Trim();
            return dt;
        }

        public DataTable KennelMessage()
        {
            DataBase objData = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 17));

            DataTable dt = objData.Get_DT_SP("stp_PointOfSale", cmd);
            strErrorCode = objData.sErrorCode.Trim();
            return dt;
        }
        public DataTable ProductInfo(string ProductCode)
        {
            DataBase objData = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@ProductCode", SqlDbType.NVarChar,50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ProductCode));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 18));

            DataTable dt = objData.Get_DT_SP("stp_PointOfSale", cmd);
            strErrorCode = objData.sErrorCode.Trim();
            return dt;
        }

        public void DeleteSalesForPackageInfo(int SaleTrxId)
        {
            DataBase objData = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@SaleTrxId", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, SaleTrxId));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 19));

            objData.Get_DT_SP("stp_PointOfSale", cmd);
            strErrorCode = objData.sErrorCode.Trim();
        }
        public DataSet Get_DataSets_POS(Int32 CustomerId)
        {
            DataBase objData = new DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CustomerId));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 20));

            DataSet ds = objData.Get_DS_SP("stp_PointOfSale", cmd);
            strErrorCode = objData.sErrorCode.Trim();
            return ds;
        }
    }
}

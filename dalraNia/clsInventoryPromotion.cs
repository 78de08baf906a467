/*
 * Sends every promotion read and write to the one stored procedure stp_InventoryPromotion and
 * tells the calls apart by the @Condition each method adds: 0 in Save_Promotion, 1 in UpdateGrid,
 * 2 in FillGrid, 3 in FillCombo, 4 in GetCode, 5 in Save_SecurityLog and 6 in GridDelete. Every
 * method creates its own DataBase helper and SqlCommand, so no helper or command object is reused
 * between calls. The only shared state is strErrorCode, which each method overwrites with the
 * helper's trimmed error text after its call. The write methods report nothing through their
 * return value, so sErrorCode is the place to look for a failure.
 */
using calraVan;
using System;
using System.Data;
using System.Data.SqlClient;

namespace dalraNia
{
    public class clsInventoryPromotion
    {
        /// <summary>
        /// Trimmed error text from the last call on this instance; read it right after the call
        /// whose outcome matters.
        /// </summary>
        private string strErrorCode;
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
        public DataTable FillGrid()
        {
            DataBase _DB = new DataBase();
            SqlCommand my_command = new SqlCommand();

            my_command.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 2));
            DataTable DT;
            DT = _DB.Get_DT_SP("stp_InventoryPromotion", my_command);
            strErrorCode = _DB.sErrorCode.Trim();
            return DT;
        }
        public DataTable FillCombo()
        {
            DataBase _DB = new DataBase();
            SqlCommand my_command = new SqlCommand();

            my_command.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed,3));
            DataTable DT;
            DT = _DB.Get_DT_SP("stp_InventoryPromotion", my_command);
            strErrorCode = _DB.sErrorCode.Trim();
            return DT;
        }
        public DataTable GetCode(string ProductCode)
        {
            DataBase _DB = new DataBase();
            SqlCommand my_command = new SqlCommand();

            my_command.Parameters.Add(new SqlParameter("@ProductCode", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ProductCode));
            my_command.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 4));
            DataTable DT;
            DT = _DB.Get_DT_SP("stp_InventoryPromotion", my_command);
            strErrorCode = _DB.sErrorCode.Trim();
            return DT;
        }

        public int Save_SecurityLog(int EmpID)
        {
            DataBase _DB = new DataBase();

            SqlCommand my_command = new SqlCommand();
            my_command.Parameters.Add(new SqlParameter("@EmpID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, EmpID));
            my_command.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 5));
            _DB.Exec_Int_SP("stp_InventoryPromotion", my_command);
            strErrorCode = _DB.sErrorCode.Trim();
            return 0;
        }
        public int Save_Promotion(string promotionName, int productId, string productCode, DateTime taken, int emp_ID, DateTime expires, bool inactive, int reQnty, decimal amount, bool isPersentage, int cmbLevel, bool bInstant)
        {
            DataBase _DB = new DataBase();

            SqlCommand my_command = new SqlCommand();
            // PromotionName is NVarChar and ProductCode is VarChar, each cut to 100 characters
            // when sent.
            my_command.Parameters.Add(new SqlParameter("@PromotionName", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, promotionName));
            my_command.Parameters.Add(new SqlParameter("@ProductID", SqlDbType.Int, 16, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, productId));
            my_command.Parameters.Add(new SqlParameter("@ProductCode", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, productCode));
            my_command.Parameters.Add(new SqlParameter("@Taken", SqlDbType.DateTime, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, taken));
            my_command.Parameters.Add(new SqlParameter("@TakenBy", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, emp_ID));
            my_command.Parameters.Add(new SqlParameter("@Expires", SqlDbType.DateTime, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, expires));
            my_command.Parameters.Add(new SqlParameter("@Inactive", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, inactive));
            my_command.Parameters.Add(new SqlParameter("@ReqQty", SqlDbType.Int, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, reQnty));
            my_command.Parameters.Add(new SqlParameter("@Amount", SqlDbType.Decimal, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, amount));
            my_command.Parameters.Add(new SqlParameter("@isPercentage", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, isPersentage));
            my_command.Parameters.Add(new SqlParameter("@AllowedSaleLevel", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, cmbLevel));
            my_command.Parameters.Add(new SqlParameter("@AutomaticallyUse", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, bInstant));
            // @Condition 0 sets this call apart from UpdateGrid, which sends 1 to the same
            // procedure.
            my_command.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 0));
            _DB.Exec_Int_SP("stp_InventoryPromotion", my_command);
            strErrorCode = _DB.sErrorCode.Trim();
            return 0;
        }
        public void UpdateGrid(string promotionName, DateTime expires, string inactive, string reQnty, string amount, string percentage, string instant,int promotionId)
        {
            // Only an exact "Y" or "y" counts as true; "Yes", " Y", "N", an empty string or null
            // all give false. For example inactive = "y", percentage = "N", instant = "" yields
            // iParse true, isPersent false, isInstant false.
            bool iParse, isPersent, isInstant;
            if (inactive == "Y" || inactive == "y")
            {
                iParse = true;
            }
            else
            {
                iParse = false;
            }
            if (percentage == "Y" || percentage == "y")
            {
                isPersent = true;
            }
            else
            {
                isPersent = false;
            }
            if (instant == "Y" || instant == "y")
            {
                isInstant = true;
            }
            else
            {
                isInstant = false;
            }
            DataBase _DB = new DataBase();

            SqlCommand my_command = new SqlCommand();
            my_command.Parameters.Add(new SqlParameter("@PromotionName", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, promotionName));
            my_command.Parameters.Add(new SqlParameter("@Expires", SqlDbType.DateTime, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, expires));
            my_command.Parameters.Add(new SqlParameter("@Inactive", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, iParse));
            my_command.Parameters.Add(new SqlParameter("@ReqQty", SqlDbType.Int, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, reQnty));
            my_command.Parameters.Add(new SqlParameter("@Amount", SqlDbType.Float, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, amount));
            my_command.Parameters.Add(new SqlParameter("@isPercentage", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, isPersent));
            my_command.Parameters.Add(new SqlParameter("@AutomaticallyUse", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, isInstant));
            my_command.Parameters.Add(new SqlParameter("@PromotionID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, promotionId));
            my_command.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 1));
            _DB.Exec_Int_SP("stp_InventoryPromotion", my_command);
            strErrorCode = _DB.sErrorCode.Trim();
        }
        public void GridDelete(int PromotionID)
        {
            DataBase _DB = new DataBase();
            SqlCommand my_command = new SqlCommand();
            my_command.Parameters.Add(new SqlParameter("@PromotionID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PromotionID));
            my_command.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 6));
            _DB.Exec_Int_SP("stp_InventoryPromotion", my_command);
            strErrorCode = _DB.sErrorCode.Trim();
        }

        
    }
}

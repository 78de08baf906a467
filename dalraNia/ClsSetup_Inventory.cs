/*
 * Every method here talks to one stored procedure, stp_InventorySetup, and the integer @Condition
 * parameter picks which operation it runs. Each method builds a new SqlCommand, adds a @Condition
 * value and the inputs that operation needs, and hands it to a new calraVan.DataBase. Read methods
 * return the DataTable from Get_DT_SP, write methods call Exec_Int_SP, and UpdateGrid and
 * DeleteGridRow1 open the DataBase's SConnection and run the command themselves. After each
 * Get_DT_SP or Exec_Int_SP call, the database object's error text is trimmed and copied into the
 * shared strErrorCode field. No other state carries between calls, and no method needs another to
 * run first.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace dalraNia
{
    /// <summary>
    /// Holds no connection or command between calls, because each method creates its own DataBase
    /// and SqlCommand. One instance can be reused, but the error text it exposes belongs only to
    /// the last method that set it.
    /// </summary>
    public class clsSetup_Inventory
    {
        /// <summary>
        /// Last error text taken from the DataBase object, trimmed of surrounding whitespace. It is
        /// overwritten by every method that calls Get_DT_SP or Exec_Int_SP. UpdateGrid and
        /// DeleteGridRow1 leave it untouched, so after those it still holds the text from an
        /// earlier call.
        /// </summary>
        string strErrorCode;

        /// <summary>
        /// Outcome of the most recent data call. The int-returning methods always return 0, so this
        /// text is the only result they report. The setter lets a caller clear or replace it
        /// between calls.
        /// </summary>
        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }

        public DataTable FillGrid(int condition)
        {
            calraVan.DataBase db = new calraVan.DataBase();
            SqlCommand cmd = new SqlCommand();

            // This long SqlParameter constructor sets name, type, size, direction, nullability,
            // precision, scale, source column, row version and value. With an empty source column,
            // the DataRowVersion argument only matters to a DataAdapter, so Proposed versus
            // Default makes no difference to these direct calls.
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, condition));
            DataTable dtLog = db.Get_DT_SP("stp_InventorySetup", cmd);
            strErrorCode = db.sErrorCode.Trim();

            return dtLog;
        }

        public DataTable GetRecordByCondition(int Condition)
        {

            calraVan.DataBase db = new calraVan.DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));

            DataTable dtLog = db.Get_DT_SP("stp_InventorySetup", cmd);
            strErrorCode = db.sErrorCode.Trim();

            return dtLog;

        }

        public int InsertionInven(string pr_Code, string pr_Name, string price, string qty, string reor_At, string reor_To, string c_Name, bool bTax, int EmpID)
        {
            calraVan.DataBase db = new calraVan.DataBase();
            
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 1));
            cmd.Parameters.Add(new SqlParameter("@EmpID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Convert.ToInt32(EmpID)));
            // NVarChar with size 255, so strings longer than 255 characters are cut to that length
            // when sent. Update_Products and InsertDuplicate send @ProductCode with size 50.
            cmd.Parameters.Add(new SqlParameter("@ProductCode", SqlDbType.NVarChar, 255, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, pr_Code));
            cmd.Parameters.Add(new SqlParameter("@Name", SqlDbType.NVarChar,255, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, pr_Name));
            // price and qty are sent as strings against Float and SmallInt types, so their
            // conversion happens only when the command executes. A value outside the SmallInt
            // range, such as "40000", cannot be stored as @Quantity.
            cmd.Parameters.Add(new SqlParameter("@Price", SqlDbType.Float, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, price));
            cmd.Parameters.Add(new SqlParameter("@Quantity", SqlDbType.SmallInt,4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default,qty));
            cmd.Parameters.Add(new SqlParameter("@ReorderAt", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed,Convert.ToInt32(reor_At)));
            cmd.Parameters.Add(new SqlParameter("@ReorderTo", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Convert.ToInt32(reor_To)));
            cmd.Parameters.Add(new SqlParameter("@Class", SqlDbType.NVarChar, 255, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, c_Name));
            cmd.Parameters.Add(new SqlParameter("@Taxable", SqlDbType.Bit, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, bTax));
 
       
            // The number Exec_Int_SP returns is discarded; success or failure is read only from
            // the DataBase's sErrorCode on the next line.
            db.Exec_Int_SP("stp_InventorySetup", cmd);

            strErrorCode = db.sErrorCode.Trim();
            // Always 0, whatever the procedure did.
            return 0;


        }

        public DataTable FillCombo()
        {
            calraVan.DataBase db = new calraVan.DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 2));

            DataTable dt = db.Get_DT_SP("stp_InventorySetup", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return dt;

        }

        public void UpdateGrid(string qty, string reor_At, string reor_To, string taxable, int id)
        {
            bool b_taxable;
            calraVan.DataBase db = new calraVan.DataBase();
            // The connection must be open before ExecuteNonQuery. It is closed again at the end of
            // the method, after the command has run.
            db.SConnection.Open();
            SqlCommand cmd = new SqlCommand("[stp_InventorySetup]", db.SConnection);
            
            // With CommandType.StoredProcedure, parameters are matched to the procedure's
            // arguments by name, so the order of the Add calls does not matter.
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 3));

            // Only the exact single letters "y" and "Y" mean taxable. "yes", " Y", an empty string
            // or null all give false, since == on strings does not throw on null.
            if (taxable == "y" || taxable == "Y")
            {
                b_taxable = true;
            }
            else
            {
                b_taxable = false;
            }

            // qty, reor_At and reor_To stay strings here, unlike InsertionInven, which converts
            // the reorder values first, so text that is not a number only fails when
            // ExecuteNonQuery runs.
            cmd.Parameters.Add(new SqlParameter("@Quantity", SqlDbType.SmallInt, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, qty));
            cmd.Parameters.Add(new SqlParameter("@ReorderAt", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, reor_At));
            cmd.Parameters.Add(new SqlParameter("@ReorderTo", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, reor_To));
            cmd.Parameters.Add(new SqlParameter("@Taxable", SqlDbType.Bit, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, b_taxable));
            cmd.Parameters.Add(new SqlParameter("@ProductID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, id));

            cmd.ExecuteNonQuery();
            db.SConnection.Close();

        }


        public void DeleteGridRow1(int id)
        {
            calraVan.DataBase db = new calraVan.DataBase();
            db.SConnection.Open();
            SqlCommand cmd = new SqlCommand("[stp_InventorySetup]", db.SConnection);

            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 4));
            cmd.Parameters.Add(new SqlParameter("@ProductID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, id));

            cmd.ExecuteNonQuery();
            db.SConnection.Close();
        }

        public DataTable ReterieveClassData(int class_ID)
        {
            calraVan.DataBase db = new calraVan.DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 5));
            cmd.Parameters.Add(new SqlParameter("@ClassID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, class_ID));

            DataTable dt = db.Get_DT_SP("stp_InventorySetup", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return dt;

        }

        public DataTable ReterieveProductData(int product_ID)
        {
            calraVan.DataBase db = new calraVan.DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@ProductID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, product_ID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 6));

            DataTable dt = db.Get_DT_SP("stp_InventorySetup", cmd);
            strErrorCode = db.sErrorCode.Trim();

            return dt;
        }

        public DataTable GetProductsByProductCode(string ProductCode, int condition)
        {
            calraVan.DataBase db = new calraVan.DataBase();

            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@ProductCode", SqlDbType.NVarChar, 255, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ProductCode));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, condition));

            DataTable dtLog = db.Get_DT_SP("stp_InventorySetup", cmd);
            strErrorCode = db.sErrorCode.Trim();

            return dtLog;

        }

        public int Insert_SecurityLog(int EmpID)
        {
            calraVan.DataBase db = new calraVan.DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 7));
            cmd.Parameters.Add(new SqlParameter("@EmpID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Convert.ToInt32(EmpID)));

            db.Exec_Int_SP("stp_InventorySetup", cmd);

            strErrorCode = db.sErrorCode.Trim();
            return 0;
        }

        public int Update_AverageCost(float Average, int ProductID)
        {
            calraVan.DataBase db = new calraVan.DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 9));
            cmd.Parameters.Add(new SqlParameter("@ProductID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ProductID));
            // Math.Round uses banker's rounding by default, so an exact midpoint goes to the even
            // digit, for example 2.0625 becomes 2.062, not 2.063.
            cmd.Parameters.Add(new SqlParameter("@Average", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Math.Round(Average, 3)));

            db.Exec_Int_SP("stp_InventorySetup", cmd);

            strErrorCode = db.sErrorCode.Trim();
            return 0;


        }

        public int Update_InventoryCost(int EmpID, int ProductID, float Cost, float Qty, float PrevCost, float PrevQty, int VendorID, int POTrxID)
        {
            calraVan.DataBase db = new calraVan.DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@ProductID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ProductID));
            cmd.Parameters.Add(new SqlParameter("@EmpID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Convert.ToInt32(EmpID)));
            cmd.Parameters.Add(new SqlParameter("@Cost", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Cost));
            cmd.Parameters.Add(new SqlParameter("@Qty", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Qty));
            cmd.Parameters.Add(new SqlParameter("@PrevCost", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PrevCost));
            // The argument name is @PreQty, not @PrevQty, and the procedure's parameter must match
            // that exact spelling.
            cmd.Parameters.Add(new SqlParameter("@PreQty", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PrevQty));
            cmd.Parameters.Add(new SqlParameter("@VendorID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, VendorID));
            cmd.Parameters.Add(new SqlParameter("@POTrxID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, POTrxID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 10));

            db.Exec_Int_SP("stp_InventorySetup", cmd);

            strErrorCode = db.sErrorCode.Trim();
            return 0;


        }

        public int Update_Products(int ProductID, string ProductCode, string Name, float Qty, string Class, float Price, float MSRP, float Level1, float Level2, float Level3, float Level4, float Level5, float Level1Discount, float Level2Discount, float Level3Discount, float Level4Discount, float Level5Discount, bool Inactive, int EmpID, bool isNotInventory)
        {
            calraVan.DataBase db = new calraVan.DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@ProductID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ProductID));
            cmd.Parameters.Add(new SqlParameter("@ProductCode", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ProductCode));
            cmd.Parameters.Add(new SqlParameter("@Name", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Name));
            cmd.Parameters.Add(new SqlParameter("@Quantity", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Qty));
            cmd.Parameters.Add(new SqlParameter("@Class", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Class));
            cmd.Parameters.Add(new SqlParameter("@Price", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Math.Round(Price, 2)));
            // MSRP is the one amount in this method sent without rounding.
            cmd.Parameters.Add(new SqlParameter("@MSRP", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, MSRP));
            cmd.Parameters.Add(new SqlParameter("@Level1", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Math.Round(Level1, 2)));
            cmd.Parameters.Add(new SqlParameter("@Level2", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Math.Round(Level2, 2)));
            cmd.Parameters.Add(new SqlParameter("@Level3", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Math.Round(Level3, 2)));
            cmd.Parameters.Add(new SqlParameter("@Level4", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Math.Round(Level4, 2)));
            cmd.Parameters.Add(new SqlParameter("@Level5", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Math.Round(Level5, 2)));
            cmd.Parameters.Add(new SqlParameter("@Level1Discount", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Math.Round(Level1Discount, 2)));
            cmd.Parameters.Add(new SqlParameter("@Level2Discount", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Math.Round(Level2Discount, 2)));
            cmd.Parameters.Add(new SqlParameter("@Level3Discount", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Math.Round(Level3Discount, 2)));
            cmd.Parameters.Add(new SqlParameter("@Level4Discount", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Math.Round(Level4Discount, 2)));
            cmd.Parameters.Add(new SqlParameter("@Level5Discount", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Math.Round(Level5Discount, 2)));
            // A Bit parameter with size 8; the size has no effect for bit values, and true or
            // false is sent as 1 or 0.
            cmd.Parameters.Add(new SqlParameter("@Inactive", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Inactive));
            cmd.Parameters.Add(new SqlParameter("@EmpID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Convert.ToInt32(EmpID)));
            cmd.Parameters.Add(new SqlParameter("@isNotInventory", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, isNotInventory));

            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 11));

            db.Exec_Int_SP("stp_InventorySetup", cmd);

            strErrorCode = db.sErrorCode.Trim();
            return 0;
        }

        public DataTable GetAllTransactionByProductID(int ProductID)
        {
            calraVan.DataBase db = new calraVan.DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 12));
            cmd.Parameters.Add(new SqlParameter("@ProductID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ProductID));

            DataTable dt = db.Get_DT_SP("stp_InventorySetup", cmd);

            strErrorCode = db.sErrorCode.Trim();
            return dt;
        }

        public int Update_Average(int ProductID, double Average)
        {
            calraVan.DataBase db = new calraVan.DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@ProductID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ProductID));
            // Rounding to 3 places: 4.56789 is sent as 4.568.
            cmd.Parameters.Add(new SqlParameter("@Average", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Math.Round(Average, 3)));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 14));

            db.Exec_Int_SP("stp_InventorySetup", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return 0;
        }

        public int Update_Quantity(int ProductID, int Qty)
        {
            calraVan.DataBase db = new calraVan.DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@ProductID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ProductID));
            cmd.Parameters.Add(new SqlParameter("@Quantity", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Qty));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 15));

            db.Exec_Int_SP("stp_InventorySetup", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return 0;

        }

        /// <summary>
        /// Despite its name, it takes only a condition number and sends no id, so it behaves
        /// exactly like FillGrid and GetRecordByCondition.
        /// </summary>
        public DataTable GetRecordByID(int Condition)
        {

            calraVan.DataBase db = new calraVan.DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataTable dtLog = db.Get_DT_SP("stp_InventorySetup", cmd);
            strErrorCode = db.sErrorCode.Trim();
            return dtLog;

        }

        public void InsertDuplicate(string ProCode, string ProName, double Price, double Average, int Quantity, int ReorderAt, int ReorderTo,
            bool Taxable, string Class, double Level1, double Level2, double Level3, double Level4, double Level5, double Level1Discount, double Level2Discount,
            double Level3Discount, double Level4Discount, double Level5Discount, bool Inactive, double Commission, double MSRP,
            string Added, int AddedBy, string LastModified, int LastModifiedBy, int LabelLastPrintedBy)
        {
            calraVan.DataBase db = new calraVan.DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@ProductCode", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ProCode));
            cmd.Parameters.Add(new SqlParameter("@Name", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ProName));
            cmd.Parameters.Add(new SqlParameter("@Price", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Math.Round(Price, 2)));
            // Average is rounded to 2 decimals here, while Update_AverageCost and Update_Average
            // round it to 3, so 1.2345 is sent as 1.23 by this method.
            cmd.Parameters.Add(new SqlParameter("@Average", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Math.Round(Average, 2)));
            // Quantity is an int but is declared SmallInt, so values outside -32768 to 32767
            // cannot be stored in this parameter.
            cmd.Parameters.Add(new SqlParameter("@Quantity", SqlDbType.SmallInt, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Quantity));
            cmd.Parameters.Add(new SqlParameter("@ReorderAt", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ReorderAt));
            cmd.Parameters.Add(new SqlParameter("@ReorderTo", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ReorderTo));
            cmd.Parameters.Add(new SqlParameter("@Taxable", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Taxable));
            cmd.Parameters.Add(new SqlParameter("@Class", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Class));
            cmd.Parameters.Add(new SqlParameter("@Level1", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Math.Round(Level1, 2)));
            cmd.Parameters.Add(new SqlParameter("@Level2", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Math.Round(Level2, 2)));
            cmd.Parameters.Add(new SqlParameter("@Level3", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Math.Round(Level3, 2)));
            cmd.Parameters.Add(new SqlParameter("@Level4", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Math.Round(Level4, 2)));
            cmd.Parameters.Add(new SqlParameter("@Level5", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Math.Round(Level5, 2)));
            cmd.Parameters.Add(new SqlParameter("@Level1Discount", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Math.Round(Level1Discount, 2)));
            cmd.Parameters.Add(new SqlParameter("@Level2Discount", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Math.Round(Level2Discount, 2)));
            cmd.Parameters.Add(new SqlParameter("@Level3Discount", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Math.Round(Level3Discount, 2)));
            cmd.Parameters.Add(new SqlParameter("@Level4Discount", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Math.Round(Level4Discount, 2)));
            cmd.Parameters.Add(new SqlParameter("@Level5Discount", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Math.Round(Level5Discount, 2)));
            cmd.Parameters.Add(new SqlParameter("@Inactive", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Inactive));
            cmd.Parameters.Add(new SqlParameter("@Commission", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Math.Round(Commission, 2)));
            cmd.Parameters.Add(new SqlParameter("@MSRP", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, MSRP));


            // Added and LastModified arrive as strings but are declared DateTime, so each must be
            // text the provider can turn into a date when the command runs.
            cmd.Parameters.Add(new SqlParameter("@Added", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Added));
            cmd.Parameters.Add(new SqlParameter("@AddedBy", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, AddedBy));
            cmd.Parameters.Add(new SqlParameter("@LastModified", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, LastModified));
            cmd.Parameters.Add(new SqlParameter("@LastModifiedBy", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, LastModifiedBy));
            // Only who last printed the label is passed; this method sends no matching time value.
            cmd.Parameters.Add(new SqlParameter("@LabelLastPrintedBy", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, LabelLastPrintedBy));

            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 17));

            // As in the other write methods, the return value of Exec_Int_SP is not used.
            db.Exec_Int_SP("stp_InventorySetup", cmd);
            strErrorCode = db.sErrorCode.Trim();

        }


    }
}

/*
 * Wraps the stored procedure stp_RetailClasses in the same way. Each method fills a fresh
 * SqlCommand with named parameters and an integer @Condition that picks the procedure branch, then
 * calls DataBase.Get_DT_SP for reads or DataBase.Exec_Int_SP for writes. Reads return the
 * DataTable as given, while writes return 0 or nothing, so success shows only through sErrorCode,
 * which every method replaces with the trimmed DataBase.sErrorCode. The region methods work in
 * sequence: GetProductsToBeChanged lists products by class name, Update_Products sends rounded
 * level and discount values for one product, and Update_Class sends an old and a new class name.
 * None of them calls another, so the caller sets the order.
 */
using System;
using System.Data.SqlClient;
using calraVan;


namespace dalraNia
{
    public class clsRetailClasses
    {


        /// <summary>
        /// Holds the error text of the latest call only. It is null until the first method runs,
        /// and each method overwrites it.
        /// </summary>
        private string strErrorCode;

        /// <summary>
        /// Reading this right after a write is the only way to tell whether it worked, because the
        /// writes return a fixed 0 or nothing.
        /// </summary>
        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }

        /// <summary>
        /// Uses Condition 2 with no other input.
        /// </summary>
        public System.Data.DataTable FillGrid()
        {
            DataBase DBase = new DataBase();
            SqlCommand cmd_Query = new SqlCommand();

            cmd_Query.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, 2));
            System.Data.DataTable dtrecords = DBase.Get_DT_SP("stp_RetailClasses", cmd_Query);
            strErrorCode = DBase.sErrorCode.Trim();
            return dtrecords;
        }

        /// <summary>
        /// Uses Condition 4 with ClassID. These condition numbers belong to stp_RetailClasses and
        /// are separate from those of the waiting-list procedure, where 4 serves GetCustomerName.
        /// </summary>
        public System.Data.DataTable FindRecord(int ClassID)
        {
            DataBase DBase = new DataBase();
            SqlCommand cmd_Query = new SqlCommand();

            cmd_Query.Parameters.Add(new SqlParameter("@ClassID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, ClassID));
            cmd_Query.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, 4));
            System.Data.DataTable dtrecords = DBase.Get_DT_SP("stp_RetailClasses", cmd_Query);
            strErrorCode = DBase.sErrorCode.Trim();
            return dtrecords;
        }

        /// <summary>
        /// Uses Condition 3 with no other input.
        /// </summary>
        public System.Data.DataTable FillCombo()
        {
            DataBase DBase = new DataBase();
            SqlCommand cmd_Query = new SqlCommand();

            cmd_Query.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, 3));
            System.Data.DataTable dtrecords = DBase.Get_DT_SP("stp_RetailClasses", cmd_Query); 

            strErrorCode = DBase.sErrorCode.Trim();
            return dtrecords;
        }

        public int Save_Update(int ClassID, string ClassName, decimal Margin, decimal Markup, decimal Level1, decimal Level2, decimal Level3, decimal Level4, decimal Level5, int Condition)
        {//save changes to db s 
            DataBase DBase = new DataBase();
            SqlCommand cmd_Query = new SqlCommand();

            // For example, Save_Update(7, ..., 1) sends @ClassID = 7, while the same call with
            // Condition 2 sends no @ClassID at all.
            if (Condition == 1)
            {
                cmd_Query.Parameters.Add(new SqlParameter("@ClassID", System.Data.SqlDbType.Int, 50, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Default, ClassID));
            }

            cmd_Query.Parameters.Add(new SqlParameter("@ClassName", System.Data.SqlDbType.VarChar, 100, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, ClassName));
            cmd_Query.Parameters.Add(new SqlParameter("@Margin", System.Data.SqlDbType.Decimal, 50, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Default, Margin));
            cmd_Query.Parameters.Add(new SqlParameter("@Markup", System.Data.SqlDbType.Decimal, 50, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Default, Markup));
            cmd_Query.Parameters.Add(new SqlParameter("@Level1", System.Data.SqlDbType.Decimal, 50, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Default, Level1));
            cmd_Query.Parameters.Add(new SqlParameter("@Level2", System.Data.SqlDbType.Decimal, 50, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Default, Level2));
            cmd_Query.Parameters.Add(new SqlParameter("@Level3", System.Data.SqlDbType.Decimal, 50, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Default, Level3));
            cmd_Query.Parameters.Add(new SqlParameter("@Level4", System.Data.SqlDbType.Decimal, 50, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Default, Level4));
            cmd_Query.Parameters.Add(new SqlParameter("@Level5", System.Data.SqlDbType.Decimal, 50, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Default, Level5));

            // Condition is added last, after the nine value parameters. The result of Exec_Int_SP
            // is ignored, and the method returns 0.
            cmd_Query.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Default, Condition));
            DBase.Exec_Int_SP("stp_RetailClasses", cmd_Query);
            strErrorCode = DBase.sErrorCode.Trim();
            return 0;
        }

        public int Save_SecurityLog(int EmpID)
        {//save changes to db s 
            DataBase DBase = new DataBase();
            SqlCommand cmd_Query = new SqlCommand();

            
                cmd_Query.Parameters.Add(new SqlParameter("@EmpID", System.Data.SqlDbType.Int, 50, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Default, EmpID));
            

            

            cmd_Query.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Default, 5));
            DBase.Exec_Int_SP("stp_RetailClasses", cmd_Query);
            strErrorCode = DBase.sErrorCode.Trim();
            return 0;
        }


        #region Update Retail Classes

        /// <summary>
        /// Uses Condition 6 and picks the class by its name rather than its ClassID.
        /// </summary>
        public System.Data.DataTable GetProductsToBeChanged(string className)
        {
            DataBase DBase = new DataBase();
            SqlCommand cmd_Query = new SqlCommand();

            cmd_Query.Parameters.Add(new SqlParameter("@ClassName", System.Data.SqlDbType.NVarChar, 50, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Default, className));
           
            cmd_Query.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, 6));
            System.Data.DataTable dtrecords = DBase.Get_DT_SP("stp_RetailClasses", cmd_Query);

            strErrorCode = DBase.sErrorCode.Trim();
            return dtrecords;
        }

        /// <summary>
        /// Sends the values for a single product under Condition 8, so updating a whole class takes
        /// one call per product, for example one call per row from GetProductsToBeChanged.
        /// </summary>
        public int Update_Products(int ProductID, string Class, float Level1, float Level2, float Level3, float Level4, float Level5, float Level1Discount, float Level2Discount, float Level3Discount, float Level4Discount, float Level5Discount, int EmpID)
        {
            DataBase DBase = new DataBase();
            SqlCommand cmd_Query = new SqlCommand();

            cmd_Query.Parameters.Add(new SqlParameter("@ProductID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, ProductID));

            cmd_Query.Parameters.Add(new SqlParameter("@Class", System.Data.SqlDbType.NVarChar, 100, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, Class));
            // Math.Round on a float widens it to double and rounds to 2 decimals, with midpoints
            // going to the even digit. For example, 3.14159f becomes about 3.14. The widened value
            // can carry a tiny binary error.
            cmd_Query.Parameters.Add(new SqlParameter("@Level1", System.Data.SqlDbType.Float, 8, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, Math.Round(Level1,2)));
            cmd_Query.Parameters.Add(new SqlParameter("@Level2", System.Data.SqlDbType.Float, 8, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, Math.Round(Level2,2)));
            cmd_Query.Parameters.Add(new SqlParameter("@Level3", System.Data.SqlDbType.Float, 8, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, Math.Round(Level3,2)));
            cmd_Query.Parameters.Add(new SqlParameter("@Level4", System.Data.SqlDbType.Float, 8, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, Math.Round(Level4,2)));
            cmd_Query.Parameters.Add(new SqlParameter("@Level5", System.Data.SqlDbType.Float, 8, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, Math.Round(Level5,2)));
            cmd_Query.Parameters.Add(new SqlParameter("@Level1Discount", System.Data.SqlDbType.Float, 8, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, Math.Round(Level1Discount,2)));
            cmd_Query.Parameters.Add(new SqlParameter("@Level2Discount", System.Data.SqlDbType.Float, 8, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, Math.Round(Level2Discount,2)));
            cmd_Query.Parameters.Add(new SqlParameter("@Level3Discount", System.Data.SqlDbType.Float, 8, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, Math.Round(Level3Discount,2)));
            cmd_Query.Parameters.Add(new SqlParameter("@Level4Discount", System.Data.SqlDbType.Float, 8, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, Math.Round(Level4Discount, 2)));
            cmd_Query.Parameters.Add(new SqlParameter("@Level5Discount", System.Data.SqlDbType.Float, 8, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, Math.Round(Level5Discount, 2)));
            // EmpID is already an int, so Convert.ToInt32 passes it through unchanged.
            cmd_Query.Parameters.Add(new SqlParameter("@EmpID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, Convert.ToInt32(EmpID)));

            cmd_Query.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, 8));
            
            DBase.Exec_Int_SP("stp_RetailClasses", cmd_Query);

            strErrorCode = DBase.sErrorCode.Trim();

            return 0;
        }
        public int Update_Class(string ClassName, string ClassNameTo)
        {
            DataBase DBase = new DataBase();
            SqlCommand cmd_Query = new SqlCommand();

            cmd_Query.Parameters.Add(new SqlParameter("@ClassName", System.Data.SqlDbType.NVarChar, 100, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Proposed, ClassName));
            cmd_Query.Parameters.Add(new SqlParameter("@ToClassName", System.Data.SqlDbType.NVarChar, 100, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Proposed, ClassNameTo));
            cmd_Query.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, 7));
            DBase.Exec_Int_SP("stp_RetailClasses", cmd_Query);

            strErrorCode = DBase.sErrorCode.Trim();
            return 0;
        }


        #endregion

        /// <summary>
        /// Uses Condition 9, keyed by classID. The method returns void, so only sErrorCode reports
        /// the outcome.
        /// </summary>
        public void GridDelete(int classID)
        {
            DataBase DBase = new DataBase();
            SqlCommand cmd_Query = new SqlCommand();

            cmd_Query.Parameters.Add(new SqlParameter("@ClassID",System.Data.SqlDbType.Int, 8, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Default, classID));
            cmd_Query.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Default, 9));
            DBase.Exec_Int_SP("stp_RetailClasses", cmd_Query);
            strErrorCode = DBase.sErrorCode.Trim();
        }
    }
}

/*
 * Wraps every call to the stored procedure sp_BasicS_ServiceBundle, with each public method fixing
 * a distinct @Condition value from 0 to 10 that selects the procedure's branch. The read methods
 * (conditions 0, 2, 4, 5, 8 and 9) build a SqlCommand holding only parameters. They pass it with
 * the procedure name to DataBase.Get_DT_SP, copy the trimmed db.sErrorCode into sErrorCode and
 * return the DataTable. The write methods (1, 3, 6, 7 and 10) open db.SConnection themselves, run
 * ExecuteNonQuery and close it, and leave sErrorCode untouched. Every method creates its own
 * DataBase instance.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using calraVan;


namespace dalraNia
{
   /// <summary>
   /// The only state kept between calls is the last error text, so one instance can serve any
   /// sequence of calls in any order.
   /// </summary>
   public class clsBasicS_ServiceBundle
    {
        #region BLL Section
        /// <summary>
        /// Set only by the read methods, so after a write method it still holds the text from the
        /// last read.
        /// </summary>
        string strErrorCode;
        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }


        public DataTable FillGrid()
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, 0));
            DataTable dtCheck = db.Get_DT_SP("sp_BasicS_ServiceBundle", cmd);

            // Callers learn of failure by reading sErrorCode after the call; trimming removes
            // padding before any comparison.
            strErrorCode = db.sErrorCode.Trim();
            return dtCheck;
        }

        /// <summary>
        /// SCost (bound as Real, as in InsertServBundle) and Adons (bound as Int) arrive as strings, so
        /// the text is converted only at execution; an empty string fails inside ExecuteNonQuery.
        /// </summary>
        public void UpdateServiceGrid(String SName, String SCost, String SBundle, String Adons, int id)
        {
            Boolean SBun;

            DataBase db = new DataBase();
            // The connection is opened before the command is built because the command is bound to
            // it directly instead of going through Get_DT_SP.
            db.SConnection.Open();
            SqlCommand cmd = new SqlCommand("[sp_BasicS_ServiceBundle]", db.SConnection) { CommandType = CommandType.StoredProcedure ,Parameters = { new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, 1) } };
            // Only exactly "y" or "Y" sets the bundle bit; "N", "yes", an empty string and null
            // all give false. Example: SBundle "Y" sends @Bundle as true.
            if(SBundle=="y" || SBundle=="Y")
            { SBun = true; }
            else
            { SBun = false; }

            // @ServiceName is sized 100 here, as in the other methods.
            cmd.Parameters.Add(new SqlParameter("@ServiceName", SqlDbType.NVarChar,100, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, SName));
            cmd.Parameters.Add(new SqlParameter("@ServiceCost", SqlDbType.Real, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, SCost));
            cmd.Parameters.Add(new SqlParameter("@Bundle", SqlDbType.Bit, 1, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, SBun));
            cmd.Parameters.Add(new SqlParameter("@AddOns", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, Adons));
            // id is already an int, unlike SCost and Adons, so it needs no conversion when the
            // command runs.
            cmd.Parameters.Add(new SqlParameter("@ServiceID", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, id));
            cmd.ExecuteNonQuery();
            db.SConnection.Close();
        }

        public DataTable FillActiveServices()
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();
            // Same shape as FillGrid, differing only in @Condition 2.
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, 2));
            DataTable dtCheck = db.Get_DT_SP("sp_BasicS_ServiceBundle", cmd);

            strErrorCode = db.sErrorCode.Trim();
            return dtCheck;
        }

        public void UpdateBundles(int S_Id)
        {
            DataBase db = new DataBase();
            db.SConnection.Open();
            SqlCommand cmd = new SqlCommand("[sp_BasicS_ServiceBundle]", db.SConnection) { CommandType = CommandType.StoredProcedure, Parameters = { new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, 3) } };

            cmd.Parameters.Add(new SqlParameter("@ServiceID", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, S_Id));
            cmd.ExecuteNonQuery();
            db.SConnection.Close();
        }

        public DataTable FillBundleDetail(int S_Id)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();
            // Condition 4 is the only read here that also sends a service ID.
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, 4));
            cmd.Parameters.Add(new SqlParameter("@ServiceID", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, S_Id));
            DataTable dtCheck = db.Get_DT_SP("sp_BasicS_ServiceBundle", cmd);

            strErrorCode = db.sErrorCode.Trim();
            return dtCheck;
        }

        /// <summary>
        /// Condition 5 with no other parameter.
        /// </summary>
        public DataTable FillCombo()
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, 5));
            DataTable dtCheck = db.Get_DT_SP("sp_BasicS_ServiceBundle", cmd);

            strErrorCode = db.sErrorCode.Trim();
            return dtCheck;
        }

        /// <summary>
        /// Cmbo_Id is bound as Int and price as Real while both arrive as strings, so the text is
        /// converted only when ExecuteNonQuery runs; an empty or non-numeric string fails there.
        /// </summary>
        public void InsertServBundle(int S_Id, String Cmbo_Id, String S_Name, String price, String isadon)
        {
            Boolean Adon;
            // The add-on flag here is the string "1", unlike the "y"/"Y" test in UpdateBundleGrid.
            // So "1" gives true, and "Y" or "true" give false.
            if(isadon=="1")
            {
                Adon = true;
            }
            else
            {
                Adon = false;
            }
            DataBase db = new DataBase();
            db.SConnection.Open();
            // All six parameters are set in the initializer, so nothing is added to the command
            // after it is built.
            SqlCommand cmd = new SqlCommand("[sp_BasicS_ServiceBundle]", db.SConnection) { CommandType = CommandType.StoredProcedure, Parameters = { new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, 6),
                                                                                                                                                      new SqlParameter("@ServiceID", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, S_Id),
                                                                                                                                                      new SqlParameter("@ComboSID", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, Cmbo_Id),
                                                                                                                                                      new SqlParameter("@ServiceName", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, S_Name),
                                                                                                                                                      new SqlParameter("@ServiceCost", SqlDbType.Real, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, price),
                                                                                                                                                      new SqlParameter("@isAddOn", SqlDbType.Bit, 1, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, Adon)} };

            
            cmd.ExecuteNonQuery();
            db.SConnection.Close();
        }

        public void UpdateBundleGrid(String isadon, String price, int id)
        {
            Boolean Adon;

            DataBase db = new DataBase();
            db.SConnection.Open();
            // Condition 7 updates a bundle row, keyed by @BundleServiceID rather than @ServiceID.
            SqlCommand cmd = new SqlCommand("[sp_BasicS_ServiceBundle]", db.SConnection) { CommandType = CommandType.StoredProcedure, Parameters = { new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, 7)} };
            // Only exactly "y" or "Y" gives true; any other value, including "1", gives false.
            if (isadon == "y" || isadon == "Y")
            { Adon = true; }
            else
            { Adon = false; }

            cmd.Parameters.Add(new SqlParameter("@isAddOn", SqlDbType.Bit, 1, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, Adon));
            // The price goes to @ServicePrice as Float, while InsertServBundle sends its cost to
            // @ServiceCost as Real; the string is still converted only at execution.
            cmd.Parameters.Add(new SqlParameter("@ServicePrice", SqlDbType.Float, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, price));
            // The same @BundleServiceID key is used by DeleteGridRow1.
            cmd.Parameters.Add(new SqlParameter("@BundleServiceID", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, id));
            cmd.ExecuteNonQuery();
            db.SConnection.Close();
        }

        /// <summary>
        /// Condition 8; SearchFillGridAllS is identical except for condition 9, so the two differ
        /// only in which branch of the procedure they select.
        /// </summary>
        public DataTable SearchFillGridActiveS(String SName)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed,8));
            cmd.Parameters.Add(new SqlParameter("@ServiceName", SqlDbType.NVarChar,100, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, SName));
            // The bracketed name is T-SQL quoting of the same procedure that the other methods
            // name without brackets.
            DataTable dtCheck = db.Get_DT_SP("[sp_BasicS_ServiceBundle]", cmd);

            strErrorCode = db.sErrorCode.Trim();
            return dtCheck;
        }

        public DataTable SearchFillGridAllS(String SName)
        {
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, 9));
            cmd.Parameters.Add(new SqlParameter("@ServiceName", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, SName));
            DataTable dtCheck = db.Get_DT_SP("[sp_BasicS_ServiceBundle]", cmd);

            strErrorCode = db.sErrorCode.Trim();
            return dtCheck;
        }

        public void DeleteGridRow1(int BundleS_Id)
        {
            DataBase db = new DataBase();
            db.SConnection.Open();
            SqlCommand cmd = new SqlCommand("[sp_BasicS_ServiceBundle]", db.SConnection) { CommandType = CommandType.StoredProcedure, Parameters = { new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, 10),
                                                                                                                                                      new SqlParameter("@BundleServiceID", SqlDbType.Int , 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, BundleS_Id)} };           
           
            cmd.ExecuteNonQuery();
            db.SConnection.Close();
        }
        #endregion
    }
}

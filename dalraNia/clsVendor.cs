/*
 * Lists, fetches, saves and deletes vendor records through the stored procedure stp_Vendors, with
 * an integer @Condition choosing the action. Condition 2 returns the full list, 3 fetches one
 * vendor by ID, 4 deletes, and the caller supplies the value for the save. Vendor IDs arrive as
 * strings in the fetch and save and are converted to Int before sending, while the delete takes an
 * int directly. Each method builds its own DataBase helper and SqlCommand and, once the procedure
 * has run, copies the helper's trimmed error code into this instance, so the caller must read
 * sErrorCode after the call whose result it wants.
 */
using System;
using System.Linq;
using calraVan;
using System.Data;
using System.Data.SqlClient;

namespace dalraNia
{
    public class clsVendor
    {
        // Sets and get error returned from stored procedure
        private string strErrorCode;
        /// <summary>
        /// Callers may also set this value, but the next method call replaces whatever they set
        /// with the procedure's code.
        /// </summary>
        public string sErrorCode
        {
            set { strErrorCode = value; }
            get { return strErrorCode; }
        }


        /// <summary>
        /// This method will get the getting the Vendor By ID
        /// </summary>
        /// <param name="VendorID"></param>
        /// <returns></returns>
        public DataTable GetRecordById(string VendorID)
        {
            

            DataBase clsdsObject = new DataBase();
            SqlCommand cmdSearch = new SqlCommand();

            // Convert.ToInt32 throws FormatException for text that is not a whole number and
            // OverflowException for numbers outside the Int range. It turns a null string into 0,
            // so a null ID is sent as vendor 0 instead of failing.
            cmdSearch.Parameters.Add(new SqlParameter("@VendorID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Convert.ToInt32(VendorID)));
            cmdSearch.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 3));
            DataTable dtBillingofficeInfo = clsdsObject.Get_DT_SP("stp_Vendors", cmdSearch);
            strErrorCode = clsdsObject.sErrorCode.Trim();
            return dtBillingofficeInfo;
        }
     

        /// <summary>
        /// This method will fill the grid of Vendor 
        /// </summary>
        /// <returns></returns>
        public DataTable FillGrid()
        {

            DataBase clsFinancialObject = new DataBase();
            SqlCommand cmdSearch = new SqlCommand();
            // Condition 2 is the only parameter, so this code applies no vendor filter.
            cmdSearch.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 2));
            DataTable dtFinancialData = clsFinancialObject.Get_DT_SP("stp_Vendors", cmdSearch);
            strErrorCode = clsFinancialObject.sErrorCode.Trim();
            return dtFinancialData;

        }


        /// <summary>
        /// save/update vendor
        /// </summary>
        public int Save_Update(string VendorID,int Condition, string VendorName, string Address,string Phone,string Fax, string URL,string contact,string email,string account,string City,string State,string Zip,string AltPhone,string AltContact,string OtherPhone,string Notes,string Terms,bool Inactive)
        {

            DataBase dbExecuteNonQuery = new DataBase();
            SqlCommand sqlInsert = new SqlCommand();
            // An empty string sends DBNull as the ID. A null string is not equal to "", so it
            // falls to the else branch, where Convert.ToInt32 turns it into 0.
            if(VendorID=="")
            {
                  sqlInsert.Parameters.Add(new SqlParameter("@VendorID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, System.DBNull.Value));
            }
            else
            {
                // Text that is not numeric throws FormatException here, before any parameter
                // reaches the database.
                sqlInsert.Parameters.Add(new SqlParameter("@VendorID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (Convert.ToInt32(VendorID))));
            }
          
            
            // The caller chooses the procedure branch, and that choice is independent of whether
            // VendorID was empty.
            sqlInsert.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));
            // Each text field goes out as VarChar of size 100, so a longer value, such as lengthy
            // Notes, is truncated to its first 100 characters.
            sqlInsert.Parameters.Add(new SqlParameter("@VendorName", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, VendorName));
            sqlInsert.Parameters.Add(new SqlParameter("@Address", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Address));
            sqlInsert.Parameters.Add(new SqlParameter("@Phone", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Phone));
            sqlInsert.Parameters.Add(new SqlParameter("@Fax", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Fax));
            sqlInsert.Parameters.Add(new SqlParameter("@URL", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, URL));
            sqlInsert.Parameters.Add(new SqlParameter("@contact", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, contact));
          
            sqlInsert.Parameters.Add(new SqlParameter("@email", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, email));
            sqlInsert.Parameters.Add(new SqlParameter("@account", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, account));
            sqlInsert.Parameters.Add(new SqlParameter("@City", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, City));
            sqlInsert.Parameters.Add(new SqlParameter("@State", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, State));
            sqlInsert.Parameters.Add(new SqlParameter("@Zip ", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Zip));
            sqlInsert.Parameters.Add(new SqlParameter("@AltPhone", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, AltPhone));
            sqlInsert.Parameters.Add(new SqlParameter("@AltContact", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, AltContact));
            sqlInsert.Parameters.Add(new SqlParameter("@OtherPhone", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, OtherPhone));
            sqlInsert.Parameters.Add(new SqlParameter("@Notes", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Notes));
            sqlInsert.Parameters.Add(new SqlParameter("@Terms", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Terms));
            // The bool is sent as a Bit, with true as 1 and false as 0; the size given has no
            // effect on this fixed-size type.
            sqlInsert.Parameters.Add(new SqlParameter("@Inactive", SqlDbType.Bit, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Inactive));
            // The integer result of Exec_Int_SP is dropped; only the error code copied next tells
            // the caller how the save went.
            dbExecuteNonQuery.Exec_Int_SP("stp_Vendors", sqlInsert);
            this.strErrorCode = dbExecuteNonQuery.sErrorCode.Trim();
            // Returns 0 in every case, so a 0 result does not mean the save succeeded.
            return 0;
        }     


        /// <summary>
        /// This method will delete the vendor and vendor address
        /// </summary>
        /// <param name="VendorID"></param>
        public void DeleteVendorInfo(int VendorID)
        {
            DataBase clsFinancialObject = new DataBase();
            SqlCommand cmdSearch = new SqlCommand();
            // VendorID is already an int here, so no conversion can fail; the size 8 has no effect
            // on an Int.
            cmdSearch.Parameters.Add(new SqlParameter("@VendorID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, VendorID));
            cmdSearch.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 4));
            // Get_DT_SP runs the delete and its DataTable is discarded, so the method returns
            // nothing and reports its outcome only through sErrorCode.
            clsFinancialObject.Get_DT_SP("stp_Vendors", cmdSearch);
            strErrorCode = clsFinancialObject.sErrorCode.Trim();

         }

    }
}

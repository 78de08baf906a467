/*
 * Wraps the stp_Vet stored procedure to read, list, save and delete vet records, with the
 * @Condition parameter choosing which branch of the procedure runs. Each method builds a fresh
 * DataBase object and SqlCommand and fills in typed input parameters. It then calls Get_DT_SP to
 * get a DataTable, or Exec_Int_SP for work that returns no rows. After every call the DataBase
 * object's sErrorCode is trimmed and copied into strErrorCode, so sErrorCode only ever reflects
 * the most recent call. No connection or command is kept between calls, so the methods can be
 * called in any order.
 */
using System;
using System.Linq;
using calraVan;
using System.Data;
using System.Data.SqlClient;


namespace dalraNia
{
    /// <summary>
    /// Holds no database state of its own; the only field is the last error code, and every method
    /// overwrites it, so concurrent callers sharing one instance can read each other's error.
    /// </summary>
    public class clsVet
    {
        // Sets and get error returned from stored procedure
        private string strErrorCode;
        /// <summary>
        /// Read this right after a method returns, because the next call replaces it; before any
        /// call it is null, since the field is never initialised.
        /// </summary>
        public string sErrorCode
        {
            set { strErrorCode = value; }
            get { return strErrorCode; }
        }
    
      
        /// <summary>
        /// This method will get the getting the Vet By ID
        /// </summary>
        /// <param name="VetID"></param>
        /// <returns></returns>
        public DataTable GetRecordById(string VetID)
        {


            // The condition is fixed at 3 and sent with the ID, so callers of this method cannot
            // pick another branch of stp_Vet.
            DataBase clsdsObject = new DataBase();
            SqlCommand cmdSearch = new SqlCommand();

            // VetID must parse as an int: "" or "12a" throws FormatException and a value past int
            // range throws OverflowException, all before the procedure runs, while null becomes 0.
            cmdSearch.Parameters.Add(new SqlParameter("@VetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Convert.ToInt32(VetID)));
            cmdSearch.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 3));
            DataTable dtBillingofficeInfo = clsdsObject.Get_DT_SP("stp_Vet", cmdSearch);
            // Trim is called on the DataBase error code directly, so that object must leave
            // sErrorCode non-null after Get_DT_SP or this line throws.
            strErrorCode = clsdsObject.sErrorCode.Trim();
            return dtBillingofficeInfo;
        }

    
        /// <summary>
        /// This method will fill the grid of Vet
        /// </summary>
        /// <returns></returns>
        public DataTable FillGrid()
        {

            // Only @Condition, fixed at 2, is sent with no @VetID, so the rows returned depend
            // only on that branch of stp_Vet.
            DataBase clsFinancialObject = new DataBase();
            SqlCommand cmdSearch = new SqlCommand();
            cmdSearch.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 2));
            DataTable dtFinancialData = clsFinancialObject.Get_DT_SP("stp_Vet", cmdSearch);
            strErrorCode = clsFinancialObject.sErrorCode.Trim();
            return dtFinancialData;

        }


        /// <summary>
        /// save/update Vet
        /// </summary>
        public int Save_Update(string VetID,int Condition,string Name,string PhoneArea,string Phone,string FaxArea, string Fax,string Street,string City,string State,string ZipCode,string extZip,string PhoneArea2,string Phone2,string ContactName,string Email,string Notes)
        {

            // The return value is always 0, whatever the procedure does, so success or failure has
            // to be judged from sErrorCode afterwards; Condition is passed through unchanged to
            // pick the procedure's branch.
            DataBase dbExecuteNonQuery = new DataBase();
            SqlCommand sqlInsert = new SqlCommand();
            // Only the exact empty string sends DBNull; a null VetID converts to 0.
            if(VetID=="")
            {
                  sqlInsert.Parameters.Add(new SqlParameter("@VetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, System.DBNull.Value));
            }
            else
            {
                // Unlike GetRecordById, an empty string does not throw here, but any other
                // non-numeric text still throws FormatException before the command is sent.
                sqlInsert.Parameters.Add(new SqlParameter("@VetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, (Convert.ToInt32(VetID))));
            }
          
            
            sqlInsert.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));
            // Name and every text field below share the same 100-character VarChar size, so the
            // longest stored Name, Email or Notes is 100 characters.
            sqlInsert.Parameters.Add(new SqlParameter("@Name", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Name));
            // Area code and number travel as separate fields, and each is cut to 100 characters.
            sqlInsert.Parameters.Add(new SqlParameter("@PhoneArea", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PhoneArea));
            sqlInsert.Parameters.Add(new SqlParameter("@Phone", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Phone));
            sqlInsert.Parameters.Add(new SqlParameter("@FaxArea", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, FaxArea));
            sqlInsert.Parameters.Add(new SqlParameter("@Fax", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Fax));
            sqlInsert.Parameters.Add(new SqlParameter("@Street", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Street));
            sqlInsert.Parameters.Add(new SqlParameter("@City", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, City));
            sqlInsert.Parameters.Add(new SqlParameter("@State", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, State));
            sqlInsert.Parameters.Add(new SqlParameter("@ZipCode", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ZipCode));
            // extZip goes in its own parameter, apart from ZipCode.
            sqlInsert.Parameters.Add(new SqlParameter("@extZip", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, extZip));
            sqlInsert.Parameters.Add(new SqlParameter("@PhoneArea2", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PhoneArea2));
            sqlInsert.Parameters.Add(new SqlParameter("@Phone2", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Phone2));
            sqlInsert.Parameters.Add(new SqlParameter("@ContactName", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ContactName));
            sqlInsert.Parameters.Add(new SqlParameter("@Email", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Email));
            sqlInsert.Parameters.Add(new SqlParameter("@Notes", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Notes));
            // The integer that Exec_Int_SP returns is discarded; only the error code below
            // survives the call.
            dbExecuteNonQuery.Exec_Int_SP("stp_Vet", sqlInsert);
            this.strErrorCode = dbExecuteNonQuery.sErrorCode.Trim();
            return 0;
        }


        /// <summary>
        /// get the record from the vet address table based on the ID
        /// </summary>
        /// <param name="VetID"></param>
        /// <returns></returns>
        public DataTable VetCount(int VetID,int condiotion)
        {
            // Both the ID and the condition come from the caller, and the ID is already an int, so
            // no string parsing can fail here, unlike GetRecordById; the result is whatever table
            // the chosen branch returns.
            DataBase clsFinancialObject = new DataBase();
            SqlCommand cmdSearch = new SqlCommand();
            cmdSearch.Parameters.Add(new SqlParameter("@VetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, VetID));
            cmdSearch.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, condiotion));
            DataTable dtFinancialData = clsFinancialObject.Get_DT_SP("stp_Vet", cmdSearch);
            strErrorCode = clsFinancialObject.sErrorCode.Trim();
            return dtFinancialData;

        }

        /// <summary>
        /// To Delete The vet entry in the vet table
        /// </summary>
        /// <param name="VetID"></param>
        /// <param name="condiotion"></param>
        public void GridDelete(int VetID, int condiotion)
        {
            // Create Database Object
            DataBase dbDelete = new DataBase();


            // SQL Command
            SqlCommand cmdDelete = new SqlCommand();

            // Both values go in as typed ints, so the procedure sees exactly the numbers the
            // caller passed, including 0 or negative IDs.
            cmdDelete.Parameters.Add(new SqlParameter("@VetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, VetID));
            cmdDelete.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, condiotion));

            // Which action runs depends entirely on condiotion; passing a read branch here would
            // not delete anything.
            dbDelete.Exec_Int_SP("stp_Vet", cmdDelete);
            // The method returns void and drops the Exec_Int_SP result, so this error code is the
            // only sign the caller gets of whether the delete worked.
            this.strErrorCode = dbDelete.sErrorCode.Trim();

           

        }
        
    }
}

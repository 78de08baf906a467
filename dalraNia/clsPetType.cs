using System;

namespace dalraNia
{
    /// <summary>
    /// Wraps stp_PetType for the pet type list; sErrorCode holds the code of the last call.
    /// </summary>
    public class clsPetType
    {
        /// <summary>
        /// Null until a database method has run on this instance.
        /// </summary>
        private string strErrorCode;
        public string sErrorCode
        {
            set { strErrorCode = value; }
            get { return strErrorCode; }
        }

        /// <summary>
        /// This method calling stored procedure (stp_PetType) to Fill Grid
        /// </summary>
        public System.Data.DataTable FillGrid()
        {
            //Declaring the DataBase Object
            calraVan.DataBase objdb = new calraVan.DataBase();
            //Declaring the Sql Parameter
            System.Data.SqlClient.SqlCommand pSQLParameter = new System.Data.SqlClient.SqlCommand();
            //Adding the Stored procedure nparameter to the (pSQLParameter) Object
            pSQLParameter.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Condition", System.Data.SqlDbType.Int, 4,
                            System.Data.ParameterDirection.Input, false, 0, 0,
                            "", System.Data.DataRowVersion.Proposed, 2));
            //Storing the data table into the (pStrTable) table
            System.Data.DataTable pStrTable = objdb.Get_DT_SP("stp_PetType", pSQLParameter);
            // @Condition 2 returns the grid listing in stp_PetType.
            strErrorCode = objdb.sErrorCode.Trim();
            //return DataTable
            return (pStrTable);
        }

        /// <summary>
        /// This method calling stored procedure (stp_PetType) to SAVE or Update the records.
        /// </summary>
        public int Save_Update(string PetType, int Condition)
        {
            //Declaring the DataBase Object
            calraVan.DataBase objdb = new calraVan.DataBase();
            //Declaring the Sql Parameter
            System.Data.SqlClient.SqlCommand pSQLParameter = new System.Data.SqlClient.SqlCommand();
            //Adding the Stored procedure parameters to the (pSQLParameter) Object
            pSQLParameter.Parameters.Add(new System.Data.SqlClient.SqlParameter("@PetType", System.Data.SqlDbType.VarChar, 100,
                System.Data.ParameterDirection.Input, false, 0, 0,
                "", System.Data.DataRowVersion.Default, PetType));
            // Condition comes from the caller unchecked; together with this procedure's fixed 3
            // for delete, it selects the operation.
            pSQLParameter.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Condition", System.Data.SqlDbType.Int, 4,
                System.Data.ParameterDirection.Input, false, 0, 0,
                "", System.Data.DataRowVersion.Default, Condition));
            // The integer result from the DAL is not used.
            objdb.Exec_Int_SP("stp_PetType", pSQLParameter);
            // This is the only outcome report; callers must read sErrorCode after every
            // Save_Update.
            strErrorCode = objdb.sErrorCode.Trim();
            // Always returns 0.
            return (0);
        }

        /// <summary>
        /// This procedure is to Delete the Grid data
        /// </summary>
        /// <param name="PetTypeID">Pet Type Id</param>
        public void GridDelete(int PetTypeID)
        {
            //Declaring the DataBase Object
            calraVan.DataBase objdb = new calraVan.DataBase();
            //Declaring the Sql Parameter
            System.Data.SqlClient.SqlCommand pSQLParameter = new System.Data.SqlClient.SqlCommand();
            //Adding the Stored procedure parameters to the (pSQLParameter) Object
            pSQLParameter.Parameters.Add(new System.Data.SqlClient.SqlParameter("@PetTypeID", System.Data.SqlDbType.Int, 8,
                System.Data.ParameterDirection.Input, false, 0, 0,
                "", System.Data.DataRowVersion.Default, PetTypeID));
            // Delete is @Condition 3, as in clsPetStatus, but the code belongs to stp_PetType.
            // Changing it must follow that procedure.
            pSQLParameter.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Condition", System.Data.SqlDbType.Int, 4,
                System.Data.ParameterDirection.Input, false, 0, 0,
                "", System.Data.DataRowVersion.Default, 3));
            // Whether rows that depend on this type, such as breeds, block the delete is decided
            // by the procedure. Any error comes back only through sErrorCode.
            objdb.Exec_Int_SP("stp_PetType", pSQLParameter);
            // A failed delete leaves its code here; the method itself returns nothing.
            strErrorCode = objdb.sErrorCode.Trim();
        }
    }
}

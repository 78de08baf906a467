using System;

namespace dalraNia
{
    /// <summary>
    /// Wraps the stp_PetColor stored procedure for the colour lookup list; sErrorCode holds the
    /// result code of the last call only.
    /// </summary>
    public class clsPetColor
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
        /// This method calling stored procedure (stp_PetColor) to Fill Grid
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
            System.Data.DataTable pStrTable = objdb.Get_DT_SP("stp_PetColor", pSQLParameter);
            // The fixed @Condition of 2 selects the grid listing in stp_PetColor; the meaning of
            // the code is defined by the procedure.
            strErrorCode = objdb.sErrorCode.Trim();
            //return DataTable
            return (pStrTable);
        }

        /// <summary>
        /// This method calling stored procedure (stp_PetColor) to SAVE or Update the records.
        /// </summary>
        public int Save_Update(string ColorDesc, int Condition)
        {
            //Declaring the DataBase Object
            calraVan.DataBase objdb = new calraVan.DataBase();
            //Declaring the Sql Parameter
            System.Data.SqlClient.SqlCommand pSQLParameter = new System.Data.SqlClient.SqlCommand();
            //Adding the Stored procedure parameters to the (pSQLParameter) Object
            pSQLParameter.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ColorDesc", System.Data.SqlDbType.VarChar, 100,
                System.Data.ParameterDirection.Input, false, 0, 0,
                "", System.Data.DataRowVersion.Default, ColorDesc));
            // Condition comes from the caller unchecked and decides whether stp_PetColor saves or
            // updates.
            pSQLParameter.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Condition", System.Data.SqlDbType.Int, 4,
                System.Data.ParameterDirection.Input, false, 0, 0,
                "", System.Data.DataRowVersion.Default, Condition));
            // The DAL return value is ignored, so only sErrorCode reports the outcome.
            objdb.Exec_Int_SP("stp_PetColor", pSQLParameter);
            // Trim() assumes the DAL never leaves its error code null.
            strErrorCode = objdb.sErrorCode.Trim();
            // Always 0; callers cannot tell success from failure by the return value.
            return (0);
        }
    }
}

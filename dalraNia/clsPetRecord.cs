using System;

namespace dalraNia
{
    /// <summary>
    /// Wraps stp_PetRecord, which holds the four custom record labels. sErrorCode keeps the result
    /// of the last call only.
    /// </summary>
    public class clsPetRecord
    {
        #region GetSetProperty
        /// <summary>
        /// Null until FindRecord or Save_Update has run on this instance.
        /// </summary>
        private string strErrorCode;
        public string sErrorCode
        {
            set { strErrorCode = value; }
            get { return strErrorCode; }
        }
        #endregion
       
        /// <summary>
        /// Calling and fill Records
        /// </summary>
        /// <returns>Find Records</returns>
        public System.Data.DataTable FindRecord()
        {
            //Declaring the DataBase Object
            calraVan.DataBase objdb = new calraVan.DataBase();
            //Declaring the Sql Parameter
            System.Data.SqlClient.SqlCommand pSQLParameter = new System.Data.SqlClient.SqlCommand();
            //Adding the Stored procedure nparameter to the (pSQLParameter) Object
            pSQLParameter.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Condition", System.Data.SqlDbType.Int, 4,
                            System.Data.ParameterDirection.Input, false, 0, 0,
                            "", System.Data.DataRowVersion.Proposed, 1));
            //Storing the data table into the (pStrTable) table
            System.Data.DataTable pStrTable = objdb.Get_DT_SP("stp_PetRecord", pSQLParameter);
            // FindRecord always sends @Condition 1 and has no filter parameter, so it returns
            // whatever the procedure yields for that condition.
            strErrorCode = objdb.sErrorCode.Trim();
            return (pStrTable);
        }

        /// <summary>
        /// This method calling stored procedure (stp_PetRecord) to SAVE or Update the records.
        /// </summary>
        public int Save_Update(string Label1, string Label2, string Label3, string Label4, int Condition)
        {
            //Declaring the DataBase Object
            calraVan.DataBase objdb = new calraVan.DataBase();
            //Declaring the Sql Parameter
            System.Data.SqlClient.SqlCommand pSQLParameter = new System.Data.SqlClient.SqlCommand();
            //Adding the Stored procedure parameters to the (pSQLParameter) Object
            pSQLParameter.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Label1", System.Data.SqlDbType.VarChar, 100,
                System.Data.ParameterDirection.Input, false, 0, 0,
                "", System.Data.DataRowVersion.Default, Label1));
            // Every label is VarChar(100) and is sent in a fixed order. The procedure matches
            // parameters by name, so the names must stay @Label1 to @Label4.
            pSQLParameter.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Label2", System.Data.SqlDbType.VarChar, 100,
                System.Data.ParameterDirection.Input, false, 0, 0,
                "", System.Data.DataRowVersion.Default, Label2));
            // A null label is passed to the SqlParameter unchanged; what the procedure stores in
            // that case is up to the procedure.
            pSQLParameter.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Label3", System.Data.SqlDbType.VarChar, 100,
                System.Data.ParameterDirection.Input, false, 0, 0,
                "", System.Data.DataRowVersion.Default, Label3));
            // Label4 follows the same size limit as the other three labels.
            pSQLParameter.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Label4", System.Data.SqlDbType.VarChar, 100,
                System.Data.ParameterDirection.Input, false, 0, 0,
                "", System.Data.DataRowVersion.Default, Label4));
            // Condition decides between save and update inside stp_PetRecord; it is not validated
            // here.
            pSQLParameter.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Condition", System.Data.SqlDbType.Int, 4,
                System.Data.ParameterDirection.Input, false, 0, 0,
                "", System.Data.DataRowVersion.Default, Condition));
            // Any row count returned by the DAL is dropped.
            objdb.Exec_Int_SP("stp_PetRecord", pSQLParameter);
            // sErrorCode is the only failure report from this method.
            strErrorCode = objdb.sErrorCode.Trim();
            // Always returns 0, whatever the procedure did.
            return (0);
        }
    }
}

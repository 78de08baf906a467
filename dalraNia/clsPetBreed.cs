using System;

namespace dalraNia
{
    /// <summary>
    /// Wraps the stp_PetBreed stored procedure for the breed lookup list. Each call builds its own
    /// DataBase object, so sErrorCode only reflects the most recent call made on this instance.
    /// </summary>
    public class clsPetBreed
    {
        /// <summary>
        /// Stays null until a database method runs on this instance; the callers read it afterwards
        /// to see whether the last call failed.
        /// </summary>
        private string strErrorCode;
        public string sErrorCode
        {
            set { strErrorCode = value; }
            get { return strErrorCode; }
        }

        /// <summary>
        /// This method calling stored procedure (stp_PetBreed) to Fill the drop down list
        /// </summary>
        public System.Data.DataTable FillCombo()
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
            System.Data.DataTable pStrTable = objdb.Get_DT_SP("stp_PetBreed", pSQLParameter);
            // Trim() is called on the DAL error code directly, so it must never be null here or
            // this line throws before the table is returned.
            strErrorCode = objdb.sErrorCode.Trim();
            //return DataTable
            return (pStrTable);
        }

        /// <summary>
        /// This method calling stored procedure (stp_PetBreed) to Fill Grid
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
            System.Data.DataTable pStrTable = objdb.Get_DT_SP("stp_PetBreed", pSQLParameter);
            // The @Condition value 2 picks the grid listing, while FillCombo sends 1 for the drop
            // down list; which rows each returns is decided by the procedure.
            strErrorCode = objdb.sErrorCode.Trim();
            //return DataTable
            return (pStrTable);
        }

        /// <summary>
        /// This method calling stored procedure (stp_PetBreed) to SAVE or Update the records.
        /// </summary>
        public int Save_Update(string Breed, int PetTypeID, int Condition)
        {
            //Declaring the DataBase Object
            calraVan.DataBase objdb = new calraVan.DataBase();
            //Declaring the Sql Parameter
            System.Data.SqlClient.SqlCommand pSQLParameter = new System.Data.SqlClient.SqlCommand();
            //Adding the Stored procedure parameters to the (pSQLParameter) Object
            pSQLParameter.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Breed", System.Data.SqlDbType.VarChar, 100,
                System.Data.ParameterDirection.Input, false, 0, 0,
                "", System.Data.DataRowVersion.Default, Breed));
            // PetTypeID is an int but is sent as VarChar(100), so it reaches the procedure as text
            // such as "7". Changing the SqlDbType here must match the procedure's declared
            // parameter type.
            pSQLParameter.Parameters.Add(new System.Data.SqlClient.SqlParameter("@PetTypeID", System.Data.SqlDbType.VarChar, 100,
                System.Data.ParameterDirection.Input, false, 0, 0,
                "", System.Data.DataRowVersion.Default, PetTypeID));
            // Condition is passed through unchanged, so the caller chooses whether the procedure
            // saves or updates; this class does not check the value.
            pSQLParameter.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Condition", System.Data.SqlDbType.Int, 4,
                System.Data.ParameterDirection.Input, false, 0, 0,
                "", System.Data.DataRowVersion.Default, Condition));
            // The integer the DAL returns is discarded, so the affected row count never reaches
            // the caller.
            objdb.Exec_Int_SP("stp_PetBreed", pSQLParameter);
            // This is the only failure signal from Save_Update, so callers must read sErrorCode
            // after the call.
            strErrorCode = objdb.sErrorCode.Trim();
            // Always returns 0, whatever the outcome of the procedure.
            return (0);
        }

        /// <summary>
        /// This method onloading and fill data in grid
        /// </summary>
        public System.Data.DataTable FillGrid2(int PetTypeID, int Condition)
        {
            //Declaring the DataBase Object
            calraVan.DataBase objdb = new calraVan.DataBase();
            //Declaring the Sql Parameter
            System.Data.SqlClient.SqlCommand pSQLParameter = new System.Data.SqlClient.SqlCommand();
            //Adding the Stored procedure nparameter to the (pSQLParameter) Object
            pSQLParameter.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Condition", System.Data.SqlDbType.Int, 4,
                System.Data.ParameterDirection.Input, false, 0, 0,
                "", System.Data.DataRowVersion.Proposed, Condition));
            // Here PetTypeID is sent as Int, unlike Save_Update, which sends it as VarChar. The
            // two methods rely on different parameter signatures of the same procedure depending
            // on Condition.
            pSQLParameter.Parameters.Add(new System.Data.SqlClient.SqlParameter("@PetTypeID", System.Data.SqlDbType.Int, 4,
                System.Data.ParameterDirection.Input, false, 0, 0,
                "", System.Data.DataRowVersion.Proposed, PetTypeID));

            //Storing the data table into the (pStrTable) table
            System.Data.DataTable pStrTable = objdb.Get_DT_SP("stp_PetBreed", pSQLParameter);
            // Overwrites any error code left by an earlier call on the same instance.
            strErrorCode = objdb.sErrorCode.Trim();
            //return DataTable
            return (pStrTable);
        }
    }
}

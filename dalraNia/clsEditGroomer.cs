/*
 * Wraps the stored procedure stp_editGroomer for listing grooming records and groomers and for
 * assigning a groomer. Each method sends an @Condition number that picks the operation, runs the
 * procedure through a new DataBase object, and stores its trimmed error code in strErrorCode for
 * the caller to read.
 */
using System;
using calraVan;
using System.Data.SqlClient;
using System.Data;

namespace dalraNia
{
   public class clsEditGroomer
    {
        #region Properties
        private string strErrorCode;

        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }
        #endregion

        #region Methods
        //Method to fill grid
        public DataTable FillGrid()
        {
            DataBase dbMgr = new DataBase();
            SqlCommand cmdMgr = new SqlCommand();
            DataTable dtMgr = new DataTable();
            // Condition 3 with no other parameter gives the unfiltered grid list.
            cmdMgr.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 3));
            dtMgr = dbMgr.Get_DT_SP("stp_editGroomer", cmdMgr);
            strErrorCode = dbMgr.sErrorCode.Trim();
            return dtMgr;
        }
        //method to Fill Drop Down
        public DataTable FillGridDDL()
        {
            DataBase dbMgr = new DataBase();
            SqlCommand cmdMgr = new SqlCommand();
            DataTable dtMgr = new DataTable();
            // Condition 2 supplies the rows for the groomer drop-down.
            cmdMgr.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 2));
            dtMgr = dbMgr.Get_DT_SP("stp_editGroomer", cmdMgr);
            strErrorCode = dbMgr.sErrorCode.Trim();
            return dtMgr;
        }
        //Method to fill grid
        public DataTable FillGrid(int Groomer)
        {
            DataBase dbMgr = new DataBase();
            SqlCommand cmdMgr = new SqlCommand();
            DataTable dtMgr = new DataTable();
            // This overload uses Condition 1 and filters by groomer ID, unlike the parameterless
            // FillGrid, which uses Condition 3.
            cmdMgr.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 1));
            cmdMgr.Parameters.Add(new SqlParameter("@Groomer", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Groomer));
            dtMgr = dbMgr.Get_DT_SP("stp_editGroomer", cmdMgr);
            strErrorCode = dbMgr.sErrorCode.Trim();
            return dtMgr;
        }
        //Method to Groomer save
        public int Save_Update(int GroomingID, int GroomerID)
        {
            DataBase dbMgr = new DataBase();
            SqlCommand cmdMgr = new SqlCommand();
            cmdMgr.Parameters.Add(new SqlParameter("@GroomingID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, GroomingID));
            cmdMgr.Parameters.Add(new SqlParameter("@GroomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, GroomerID));
            // Condition 4 links the grooming record to the chosen groomer; the method returns 0
            // regardless, so callers check sErrorCode.
            cmdMgr.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 4));
            dbMgr.Exec_Int_SP("stp_editGroomer", cmdMgr);
            strErrorCode = dbMgr.sErrorCode.Trim();
            return 0;
        }
        #endregion

    }
}

/*
 * Wraps two stored-procedure calls keyed by an ID and a @Condition that the caller chooses, each
 * through its own DataBase instance, and copies the helper's trimmed error code into sErrorCode
 * afterwards.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using calraVan;


namespace dalraNia
{
    public class clsInvoice
    {
        private string strErrorCode;

        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }
        /// <summary>
        /// Runs stp_PetDayCareGroupSet with the given ID and Condition and always returns 0, so
        /// success or failure shows only in sErrorCode.
        /// </summary>
        public int Save_Update(int Id, int Condition)
        {
            DataBase obj = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Id));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));

            obj.Exec_Int_SP("stp_PetDayCareGroupSet", cmd);

            this.strErrorCode = obj.sErrorCode.Trim();

            return 0;
        }


        /// <summary>
        /// The caller supplies Condition, so one method serves whichever stp_Invoice query that
        /// number selects, and the rows come back as a DataTable.
        /// </summary>
        public DataTable GetRecordByID(int Condition, int ID)
        {
            DataBase obj = new DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataTable obj2 = obj.Get_DT_SP("stp_Invoice", cmd);

            strErrorCode = obj.sErrorCode.Trim();
            return obj2;
        }


    }
}

/*
 * Reads and reassigns pet ownership records through stp_EditPetOwnership, and leaves the choice of
 * operation to the @Condition value the caller supplies. Both methods create their own DataBase
 * helper and SqlCommand, run the procedure, and store the helper's trimmed error code in
 * sErrorCode.
 */
using calraVan;
using System;
using System.Data;
using System.Data.SqlClient;

namespace dalraNia
{
    public class clsEditPetOwnership
    {
        private string strErrorCode;
        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }
        public DataTable GetRecord(int ID, int Condition)
        {

            DataBase DB = new DataBase();
            SqlCommand myCommand = new SqlCommand();

            // Unlike most methods in the other edit classes, the caller picks the condition here,
            // so this one method covers every lookup that takes a single @ID.
            myCommand.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ID));
            myCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));


            DataTable dt = DB.Get_DT_SP("stp_EditPetOwnership", myCommand);

            strErrorCode = DB.sErrorCode.Trim();

            return dt;
        }
        public int Save_Update(int Condition, int PetID,int CustomerID,int PreCustomerID)
        {
            DataBase DB = new DataBase();
            SqlCommand myCommand = new SqlCommand();

            myCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));
            myCommand.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PetID));
            myCommand.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CustomerID));
            // PreCustomerID travels alongside CustomerID in the same call. The method returns 0
            // whatever Exec_Int_SP reports, which leaves sErrorCode as the only outcome signal.
            myCommand.Parameters.Add(new SqlParameter("@PreCustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PreCustomerID));

             DB.Exec_Int_SP("stp_EditPetOwnership", myCommand);

            strErrorCode = DB.sErrorCode.Trim();

            return 00;
        }
     
    }
}

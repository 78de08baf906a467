/*
 * Wraps calls to the stp_PetHunter stored procedure. Each method builds a fresh DataBase helper
 * and SqlCommand, adds its parameters including an @Condition number, and hands both to the
 * helper's Get_DT_SP, Get_DS_SP or Exec_Int_SP. The two reads use fixed @Condition values (3 in
 * FillCombo, 2 in FillGrid), while the two write methods take @Condition from the caller. After
 * every call the helper's error text is trimmed into strErrorCode, so callers must read sErrorCode
 * before the next call overwrites it.
 */
using calraVan;
using System;
using System.Data;
using System.Data.SqlClient;

namespace dalraNia
{
    public class clsHunter
    {
        /// <summary>
        /// Holds the trimmed error text from the most recent call on this instance; every method
        /// replaces it, so it reflects only the last operation.
        /// </summary>
        private string strErrorCode;
        public string sErrorCode
        {
            get
            {
                return strErrorCode;
            }
            set
            {
                strErrorCode = value;
            }
        }

        public DataTable FillCombo()
        {
            DataBase _DB = new DataBase();
            SqlCommand my_command = new SqlCommand();

            // The last constructor argument is the value, so this sends @Condition = 3; the
            // arguments before it fix type Int, size 4 and input direction.
            my_command.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 3));
            DataTable DT;
            DT = _DB.Get_DT_SP("stp_PetHunter", my_command);
            strErrorCode = _DB.sErrorCode.Trim();
            return DT;
        }
        public DataSet FillGrid()
        {
            DataBase _DB = new DataBase();
            SqlCommand my_command = new SqlCommand();

            my_command.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 2));
            DataSet DT;
            DT = _DB.Get_DS_SP("stp_PetHunter", my_command);
            strErrorCode = _DB.sErrorCode.Trim();
            return DT;
        }
        /// <summary>
        /// Returns 0 whatever the procedure does, so failure shows only in sErrorCode. Behavior and
        /// CommentColor are VarChar of size 100, so longer strings are cut to 100 characters when
        /// sent.
        /// </summary>
        public int Save_Update_Delete(string Behavior,int NatureID,int PrivacyID,string CommentColor,int BehaviorID,int Condition)
        {
            DataBase _DB = new DataBase();
            SqlCommand my_command = new SqlCommand();
            my_command.Parameters.Add(new SqlParameter("@Behavior", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Behavior));
            my_command.Parameters.Add(new SqlParameter("@NatureID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, NatureID));
            my_command.Parameters.Add(new SqlParameter("@PrivacyID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PrivacyID));
            my_command.Parameters.Add(new SqlParameter("@CommentColor", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CommentColor));
            my_command.Parameters.Add(new SqlParameter("@BehaviorID", SqlDbType.Int, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, BehaviorID));
            my_command.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));
            _DB.Exec_Int_SP("stp_PetHunter", my_command);
            strErrorCode = _DB.sErrorCode.Trim();
            return 0;
        }

        public int Save_UpdateAdjective_Delte(string Adjective,int Condition,int AdjectiveId)
        {
            DataBase _DB = new DataBase();
            SqlCommand my_command = new SqlCommand();

            my_command.Parameters.Add(new SqlParameter("@Adjective", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Adjective));
            my_command.Parameters.Add(new SqlParameter("@AdjectiveID", SqlDbType.Int, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, AdjectiveId));
            my_command.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));
            _DB.Exec_Int_SP("stp_PetHunter", my_command);
            strErrorCode = _DB.sErrorCode.Trim();
            return 0;
        }
    }
}

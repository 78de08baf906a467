/*
 * Wraps one stored procedure, stp_PetDayCareGroupSet, in typed calls. Every method builds a fresh
 * DataBase helper and SqlCommand, adds an @Condition integer plus any arguments, and hands the
 * command to the helper: writes go through Exec_Int_SP and reads through Get_DT_SP, which returns
 * a DataTable. After each call the helper's error code is trimmed into strErrorCode, so sErrorCode
 * reflects only the latest call on this instance.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace dalraNia
{
    public class clsBS_DayCare
    {
        /// <summary>
        /// Holds the trimmed error code of the last procedure call and is overwritten by every
        /// method; the Trim call needs the helper's sErrorCode to be non-null after the call.
        /// </summary>
        private string strErrorCode;

        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }

        public int Save_Update(int Id, int Condition)
        {
            calraVan.DataBase DB = new calraVan.DataBase();
            SqlCommand dCom = new SqlCommand();
            dCom.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, Id));
            dCom.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, Condition));

            DB.Exec_Int_SP("stp_PetDayCareGroupSet", dCom);
            strErrorCode = DB.sErrorCode.Trim();

            return 0;
        }

        public DataTable GetRecord()
        {
            calraVan.DataBase DB = new calraVan.DataBase();
            SqlCommand dCom = new SqlCommand();

       
            // Fixed @Condition 8 is the only parameter sent. DataRowVersion.Proposed has no effect
            // here, because the parameter has no source column and no DataAdapter uses it.
            dCom.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, 8));

            DataTable dt = DB.Get_DT_SP("stp_PetDayCareGroupSet", dCom);

            strErrorCode = DB.sErrorCode.Trim();

            return dt;

        }

        public DataTable FillCombo()
        {
            calraVan.DataBase DB = new calraVan.DataBase();
            SqlCommand dCom = new SqlCommand();


            // Differs from GetRecord only in sending @Condition 1 instead of 8.
            dCom.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, 1));

            DataTable dt = DB.Get_DT_SP("stp_PetDayCareGroupSet", dCom);

            strErrorCode = DB.sErrorCode.Trim();

            return dt;

        }

        public int Update_Security(int EmpID, int Condition)
        {
            calraVan.DataBase DB = new calraVan.DataBase();
            SqlCommand dCom = new SqlCommand();

           
            // @EmpID is sent with the caller's @Condition. As with Save_Update, the return value
            // is 0 in every case and failures show only in sErrorCode.
            dCom.Parameters.Add(new SqlParameter("@EmpID", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, EmpID));
            dCom.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, Condition));

            DB.Exec_Int_SP("stp_PetDayCareGroupSet", dCom);

            strErrorCode = DB.sErrorCode.Trim();

            return 0;

        }

        public int Save_UpdateDayboard(int DayboardGroupID, bool LastBoardByHour)
        {
            calraVan.DataBase DB = new calraVan.DataBase();
            SqlCommand dCom = new SqlCommand();

          
            // The bool is sent as a Bit, so true becomes 1 and false 0. @Condition is fixed at 5,
            // so callers cannot point this write at another branch of the procedure.
            dCom.Parameters.Add(new SqlParameter("@LastBoardByHour", SqlDbType.Bit, 8, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, LastBoardByHour));
            dCom.Parameters.Add(new SqlParameter("@DayboardGroupID", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, DayboardGroupID));
            dCom.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, 5));

            DB.Exec_Int_SP("stp_PetDayCareGroupSet", dCom);
            strErrorCode = DB.sErrorCode.Trim();

            return 0;
        }

        public DataTable GetHours(int Condition)
        {
            calraVan.DataBase DB = new calraVan.DataBase();
            SqlCommand dCom = new SqlCommand();


            // Unlike the other readers, this one takes @Condition from the caller and returns
            // whatever table the procedure produces for that value.
            dCom.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, Condition));

            DataTable dt = DB.Get_DT_SP("stp_PetDayCareGroupSet", dCom);

            strErrorCode = DB.sErrorCode.Trim();

            return dt;

        }

    }
}

/*
 * Wraps the stp_MessageSystem stored procedure for employee messages. Every public method builds a
 * fresh SqlCommand that holds only parameters, then passes it with the procedure name to a new
 * calraVan DataBase object. Afterwards it copies that object's trimmed error text into
 * strErrorCode. FillEmployee, GetRecordByEmpID and GetMessagesCount return the DataTable from
 * Get_DT_SP. The write methods call Exec_Int_SP and return 0 on every path, so a caller learns of
 * a failure only by reading sErrorCode after the call. @Condition is sent on every call alongside
 * that operation's values, and two methods fix it in code (1 and 4).
 */
using calraVan;
using System;
using System.Data;
using System.Data.SqlClient;

namespace dalraNia
{
    public class clsMessageSystem
    {
        /// <summary>
        /// Error text from the most recent call on this instance. It is null until the first call,
        /// and each later call overwrites it rather than appending to it.
        /// </summary>
        private string strErrorCode;

        /// <summary>
        /// Read this after any method to see whether the procedure reported an error. The setter
        /// lets a caller clear or preset it, but the next call replaces it anyway.
        /// </summary>
        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }

        public DataTable FillEmployee()
        {
            DataBase objDataBase = new DataBase();
            SqlCommand cmd = new SqlCommand();
            // This is the only parameter sent. @Condition is fixed at 1 and no employee or message
            // id goes with it, so the table returned depends only on what the procedure yields for
            // that value.
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 1));
            DataTable dt = objDataBase.Get_DT_SP("stp_MessageSystem", cmd);
            // Trimming means an error code padded with spaces is stored without them.
            strErrorCode = objDataBase.sErrorCode.Trim();
            return dt;
        }
        public DataTable GetRecordByEmpID(int Condition, int EmpID)
        {
            DataBase objDataBase = new DataBase();
            SqlCommand cmd = new SqlCommand();
            // @EmpID and @Condition both come from the caller. GetMessagesCount sends the same
            // pair to the same procedure, so the two methods differ only in the Condition value
            // the caller chooses.
            cmd.Parameters.Add(new SqlParameter("@EmpID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, EmpID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataTable dt = objDataBase.Get_DT_SP("stp_MessageSystem", cmd);
            strErrorCode = objDataBase.sErrorCode.Trim();
            return dt;
        }
        public int Update_Message(int Condition, int MsgID, bool Mark)
        {
            DataBase objDataBase = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@MsgID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, MsgID));
            // Mark is sent as a SQL Bit. The size argument 12 has no effect for this fixed-size
            // type.
            cmd.Parameters.Add(new SqlParameter("@Mark", SqlDbType.Bit, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Mark));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));
            int result = objDataBase.Exec_Int_SP("stp_MessageSystem", cmd);
            strErrorCode = objDataBase.sErrorCode.Trim();
            // Returns 0 whatever Exec_Int_SP gave back in result, so the outcome can be read only
            // through sErrorCode.
            return 0;
        }

        public int Update_remMessage(int Condition, DateTime remdate)
        {
            DataBase objDataBase = new DataBase();
            SqlCommand cmd = new SqlCommand();
            // SqlDbType.Date carries only the calendar day, so any time of day in remdate is
            // dropped. For example, 14:30 on a given day arrives as just that day.
            cmd.Parameters.Add(new SqlParameter("@remdate", SqlDbType.Date, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, remdate));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));
            int result = objDataBase.Exec_Int_SP("stp_MessageSystem", cmd);
            strErrorCode = objDataBase.sErrorCode.Trim();
            return 0;
        }

        public int Insert_Message(int Condition, int ForEmployee, int FromEmployee, string Msg, string MessageColor, int isreminder, DateTime remdate)
        {
            DataBase objDataBase = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@ForEmployee", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ForEmployee));
            cmd.Parameters.Add(new SqlParameter("@FromEmployee", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, FromEmployee));
            // Size 250 caps what is transmitted: a longer Msg is cut to its first 250 characters
            // rather than rejected. MessageColor is capped the same way at 100.
            cmd.Parameters.Add(new SqlParameter("@Msg", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Msg));
            cmd.Parameters.Add(new SqlParameter("@MessageColor", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, MessageColor));
            // isreminder is an int but is declared as a SQL Bit parameter, so the provider
            // converts it when the command is sent.
            cmd.Parameters.Add(new SqlParameter("@isreminder", SqlDbType.Bit, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, isreminder));
            cmd.Parameters.Add(new SqlParameter("@remdate", SqlDbType.Date, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, remdate));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));
            int result = objDataBase.Exec_Int_SP("stp_MessageSystem", cmd);
            strErrorCode = objDataBase.sErrorCode.Trim();
           
            return 0;
        }
        public DataTable GetMessagesCount(int Condition, int EmpID)
        {
            DataBase objDataBase = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@EmpID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, EmpID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataTable dt = objDataBase.Get_DT_SP("stp_MessageSystem", cmd);
            strErrorCode = objDataBase.sErrorCode.Trim();
            return dt;
        }

        public int Delete_Message(int Condition,int MessageID)
        {
            DataBase objDataBase = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@MsgID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, MessageID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition)); 
            int result = objDataBase.Exec_Int_SP("stp_MessageSystem", cmd);
            strErrorCode = objDataBase.sErrorCode.Trim();
            return 0;
        }

        public int Delete_Message( int MsgID, bool Mark)
        {
            DataBase objDataBase = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@MsgID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, MsgID));
            cmd.Parameters.Add(new SqlParameter("@Mark", SqlDbType.Bit, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Mark));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 4));
            int result = objDataBase.Exec_Int_SP("stp_MessageSystem", cmd);
            strErrorCode = objDataBase.sErrorCode.Trim();
            return 0;
        }
    }
}

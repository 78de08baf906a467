/*
 * Wraps the stp_NotePad stored procedure for pet notepad entries. Each method fills a new
 * SqlCommand with input parameters, runs it through a fresh calraVan DataBase object, and stores
 * that object's trimmed error text in strErrorCode. Save_Update_Notes, Save_NotePads, Save_Alarm
 * and Delete_NotePads turn that text into a status code: 1 when it holds any visible character, 0
 * otherwise. The read methods return the DataTable from Get_DT_SP and leave checking sErrorCode to
 * the caller. Every method uses the same procedure name and sends @Condition, so the Condition
 * value and the set of parameters are what distinguish one operation from another.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using calraVan;


namespace dalraNia
{
   public class clsNotePad
    {
        /// <summary>
        /// Holds the error text of the latest call only. Each method assigns it, so check it before
        /// calling again on the same instance.
        /// </summary>
        private string strErrorCode;

        /// <summary>
        /// Exposes the error text for the read methods, whose return value does not signal failure.
        /// The setter is overwritten by the next call.
        /// </summary>
        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }
        public int Save_Update_Notes(int Condition,int PetID,string FreeNote,int NotepadTypeID)
        {
            DataBase objDataBase = new DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PetID));
            // FreeNote is capped at 500 characters by its NVarChar size, so longer text is
            // truncated when sent.
            cmd.Parameters.Add(new SqlParameter("@FreeNote", SqlDbType.NVarChar,500, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, FreeNote));
            cmd.Parameters.Add(new SqlParameter("@NotepadTypeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, NotepadTypeID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));
            int result = objDataBase.Exec_Int_SP("stp_NotePad", cmd);
            strErrorCode = objDataBase.sErrorCode.Trim();
            // Whitespace-only text counts as no error: a code of "  " trims to an empty string,
            // IsNullOrWhiteSpace is true, and the method returns 0. Any other text, such as "E1",
            // gives 1. The int result from Exec_Int_SP plays no part in this decision.
            if(! string.IsNullOrWhiteSpace(strErrorCode))
            {
                return 1;
            }
            return 0;
        }
        /// <summary>
        /// Returns whatever table Get_DT_SP produces for this id and Condition. Any error lands in
        /// sErrorCode, not in the return value.
        /// </summary>
        public DataTable GetRecordById(int Condition,int ID)
        {
            DataBase objDataBase = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataTable dt = objDataBase.Get_DT_SP("stp_NotePad", cmd);
            strErrorCode = objDataBase.sErrorCode.Trim();
            return dt;
        }
        /// <summary>
        /// Unlike the other methods, Condition is the last argument here, which matters when
        /// calling by position. All four values are always sent, whatever Condition is chosen.
        /// </summary>
        public DataTable GetRecordByPet(int PetID, int CustomerID,int NotepadTypeID, int Condition)
        {
            DataBase objDataBase = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PetID));
            cmd.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CustomerID));
            cmd.Parameters.Add(new SqlParameter("@NotepadTypeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, NotepadTypeID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataTable dt = objDataBase.Get_DT_SP("stp_NotePad", cmd);
            strErrorCode = objDataBase.sErrorCode.Trim();
            return dt;
        }
      
        public int Save_NotePads( int Condition,string Employee ,string Pad,int PetID,string MessageColor,int NotepadTypeID,int CustomerID)
        {
            DataBase objDataBase = new DataBase();
            SqlCommand cmd = new SqlCommand();
            // Employee is a string capped at 20 characters, not an int id. MessageColor is also
            // capped at 20 and Pad at 500, and longer values are truncated on send.
            cmd.Parameters.Add(new SqlParameter("@Employee", SqlDbType.NVarChar,20, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Employee));
            cmd.Parameters.Add(new SqlParameter("@Pad", SqlDbType.NVarChar,500, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Pad));
            cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PetID));
            cmd.Parameters.Add(new SqlParameter("@MessageColor", SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, MessageColor));
            // NotepadTypeID is sent under the name @ID, the same name GetRecordById and
            // Delete_NotePads use for their id argument, so the procedure receives it as @ID.
            cmd.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, NotepadTypeID));
            cmd.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CustomerID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));
            int result = objDataBase.Exec_Int_SP("stp_NotePad", cmd);
            strErrorCode = objDataBase.sErrorCode.Trim();
            // Same status rule as Save_Update_Notes: 1 for any non-blank error text, otherwise 0.
            if (!string.IsNullOrWhiteSpace(strErrorCode))
            {
                return 1;
            }
            return 0;
        }
        public int Save_Alarm(int Condition,bool AlarmNotepad,int PetID )
        {
            DataBase objDataBase = new DataBase();
            SqlCommand cmd = new SqlCommand();
            // AlarmNotepad is sent as a SQL Bit. Together with PetID and Condition these are the
            // only values sent, so this call carries no note text or type.
            cmd.Parameters.Add(new SqlParameter("@AlarmNotepad", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, AlarmNotepad));
            cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PetID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));
            int result = objDataBase.Exec_Int_SP("stp_NotePad", cmd);
            strErrorCode = objDataBase.sErrorCode.Trim();
            if (!string.IsNullOrWhiteSpace(strErrorCode))
            {
                return 1;
            }
            return 0;
        }

        public int Delete_NotePads(int Condition,int ID)
        {
            DataBase objDataBase = new DataBase();
            SqlCommand cmd = new SqlCommand();
            // Only the id and Condition are sent. As in the save methods, non-blank error text
            // yields 1.
            cmd.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));
            int result = objDataBase.Exec_Int_SP("stp_NotePad", cmd);
            strErrorCode = objDataBase.sErrorCode.Trim();
            if (!string.IsNullOrWhiteSpace(strErrorCode))
            {
                return 1;
            }
            return 0;
        }

        public DataTable GetRecordByDate(int Condition,int PetID, DateTime start, DateTime end)
        {
            DataBase objDataBase = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PetID));
            // Both bounds are SqlDbType.Date, so time of day is dropped. For example, a range from
            // 09:00 on one day to 17:00 on the next is sent as those two whole dates.
            cmd.Parameters.Add(new SqlParameter("@StartDate", SqlDbType.Date, 12, ParameterDirection.Input, false,0, 0, "", DataRowVersion.Default,start));
            cmd.Parameters.Add(new SqlParameter("@EndDate", SqlDbType.Date, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, end));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataTable dt = objDataBase.Get_DT_SP("stp_NotePad", cmd);
            strErrorCode = objDataBase.sErrorCode.Trim();
            return dt;
        }
    }
}

/*
 * Maintains the list of notepad types through the stored procedure stp_PetNotePad, and the
 * @Condition value chooses the operation. FillGrid sends 1, GridDelete sends 2 and UpdateGrid
 * sends 3, while Save_Update takes its value from the caller. Each method uses a fresh DataBase
 * helper and copies its trimmed error text into strErrorCode. Callers read that text through
 * sErrorCode after the call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using calraVan;

namespace dalraNia
{
    /// <summary>
    /// Adding a new notepad on where to put in the information of a pet:
    /// 
    /// (Notepad name is what is put on the button you put in to add a notepad)
    /// (a Target pick where you want the information for that button be placed)
    /// </summary>
    public class clsNotePade
    {
        /// <summary>
        /// Holds the error text from the latest call on this instance; every method replaces it.
        /// </summary>
        private string strErrorCode;

        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }

        public DataTable FillGrid()
        {
            DataBase db = new DataBase();
            SqlCommand Comm = new SqlCommand();
            Comm.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0,
                "", DataRowVersion.Proposed, 1));

            DataTable dt = db.Get_DT_SP("stp_PetNotePad", Comm);
            strErrorCode = db.sErrorCode.Trim();
            return dt;
        }

        public int Save_Update(string NotepadTypeName, int NotepadTarget, int Condition)
        {
            DataBase db = new DataBase();
            SqlCommand Comm = new SqlCommand();

            Comm.Parameters.Add(new SqlParameter("@NotepadTypeName", SqlDbType.VarChar, 100, ParameterDirection.Input,
                false, 0, 0, "", DataRowVersion.Default, NotepadTypeName));
            // The integer target is placed in a VarChar(100) parameter, so it reaches the
            // procedure as its decimal text; 3, for example, becomes "3".
            Comm.Parameters.Add(new SqlParameter("@NotepadTarget", SqlDbType.VarChar, 100, ParameterDirection.Input,
                false, 0, 0, "", DataRowVersion.Default, NotepadTarget));
            Comm.Parameters.Add(new SqlParameter("@Inactive", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "",
                DataRowVersion.Default, 0));
            Comm.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0,
                "", DataRowVersion.Default, Condition));

            db.Exec_Int_SP("stp_PetNotePad", Comm);
            strErrorCode = db.sErrorCode.Trim();

            return 0;
        }

        /// <summary>
        /// Removes a type by NotepadTypeID with condition 2. Nothing is returned, so callers check
        /// sErrorCode to learn whether it worked.
        /// </summary>
        public void GridDelete(int NotepadTypeID)
        {
            DataBase db = new DataBase();
            SqlCommand Comm = new SqlCommand();
            Comm.Parameters.Add(new SqlParameter("@NotepadTypeID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0,
                0, "", DataRowVersion.Default, NotepadTypeID));
            Comm.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0,
                "", DataRowVersion.Default, 2));

            db.Exec_Int_SP("stp_PetNotePad", Comm);
            strErrorCode = db.sErrorCode.Trim();
        }

        /// <summary>
        /// Turns the grid's text cells into typed values before building the command. Only "Y" or
        /// "y" marks the type inactive; any other text, including null or "Yes", counts as active.
        /// </summary>
        public void UpdateGrid(string TypeName, string Inactive, string NotePadTarget, int NotepadTypeID)
        {
            bool v;
            if (Inactive == "Y" || Inactive == "y")
            {
                v = true;
            }
            else
            {
                v = false;
            }

            DataBase db = new DataBase();
            SqlCommand Comm = new SqlCommand();
            Comm.Parameters.Add(new SqlParameter("@NotepadTypeName", SqlDbType.NVarChar, 100, ParameterDirection.Input,
                false, 0, 0, "", DataRowVersion.Default, TypeName));
            Comm.Parameters.Add(new SqlParameter("@Inactive", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "",
                DataRowVersion.Default, v));
            // Convert.ToInt32 runs before any database work. Null becomes 0, while non-numeric
            // text such as "abc" throws FormatException, and then no update is sent.
            Comm.Parameters.Add(new SqlParameter("@NotepadTarget", SqlDbType.Int, 4, ParameterDirection.Input, false, 0,
                0, "", DataRowVersion.Default, Convert.ToInt32(NotePadTarget)));
            Comm.Parameters.Add(new SqlParameter("@NotepadTypeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0,
                0, "", DataRowVersion.Default, NotepadTypeID));
            Comm.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0,
                "", DataRowVersion.Default, 3));

            db.Exec_Int_SP("stp_PetNotePad", Comm);
            strErrorCode = db.sErrorCode.Trim();
        }
    }
}

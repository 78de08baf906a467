/*
 * Wraps stp_SecurityManagement, plus one call to stp_SecurityCenter, as a set of read and write
 * methods over security levels, permission flags and grants. Every method follows the same path:
 * it builds a fresh DataBase helper and a SqlCommand, then adds typed input parameters. These
 * include an integer @Condition that selects the branch the procedure runs. The command goes to
 * DB.Get_DT_SP for reads or DB.Exec_Int_SP for writes, and the helper's trimmed error code is then
 * copied into the shared strErrorCode field. Some methods take Condition from the caller and the
 * rest hard-code it, so those numbers must stay in step with the branches inside the procedure.
 */
using System;
using System.Data.SqlClient;
using calraVan;
using System.Data;

namespace dalraNia
{
    public class clsSecurityManagement
    {
        /// <summary>
        /// Every method overwrites this with the helper's trimmed code, so it only ever reflects
        /// the most recent database call made on this instance.
        /// </summary>
        string strErrorCode;
        /// <summary>
        /// Read this after a call to learn how it went, because the write methods all return 0 and
        /// this is their only outcome signal. A value set here by hand is lost on the next call.
        /// </summary>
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

        public DataTable GetRecordById(int Condition,int ID)
        {
            DataBase DB = new DataBase();
            SqlCommand cmd = new SqlCommand();
            // The source column is empty, so the row version argument has no column to draw from
            // and the ID passed in is the value the procedure receives.
            cmd.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));

            // The helper is given the procedure name and the filled command, and the table it
            // hands back is returned unchanged.
            DataTable dt = DB.Get_DT_SP("stp_SecurityManagement", cmd);
            // Trim is called directly on the helper's code, so a null code there would throw
            // NullReferenceException here before the table is returned.
            strErrorCode = DB.sErrorCode.Trim();

            return dt;
        }

        public DataTable FillGrid(int Condition)
        {
            DataBase DB = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));

            DataTable dt = DB.Get_DT_SP("stp_SecurityManagement", cmd);
            strErrorCode = DB.sErrorCode.Trim();

            return dt;
        }

        //security settings
        public int Save_Update(int Id, Boolean sec0, Boolean sec1, Boolean sec2, Boolean sec3, Boolean sec4
             , Boolean sec5, Boolean sec6, Boolean sec7, Boolean sec8, Boolean sec9
            , Boolean sec10, Boolean sec11, Boolean sec12, Boolean sec13, Boolean sec14
            , Boolean sec15, Boolean sec16, Boolean sec17, Boolean sec18, Boolean sec19
            , Boolean sec20, Boolean sec21, Boolean sec22, Boolean sec23, Boolean sec24

            , Boolean sec25, Boolean sec26, Boolean sec27, Boolean sec28, Boolean sec29
            , Boolean sec30, Boolean sec31, Boolean sec32, Boolean sec33, Boolean sec34

            , Boolean sec35, Boolean sec36, Boolean sec37, Boolean sec38, Boolean sec39
            , Boolean sec40, Boolean sec41, Boolean sec42, Boolean sec43, int Condition)
        {
            // Saves 44 permission flags, @sec0 through @sec43, for one record ID in a single call.
            // The argument position is the only mapping, so swapping two arguments stores the
            // flags under the wrong slots without any error. Condition comes from the caller and
            // picks the save branch.
            DataBase DB = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Id));
            // A Bit parameter carries the Boolean as 1 or 0, and the size of 8 has no effect on a
            // fixed-size type like Bit.
            cmd.Parameters.Add(new SqlParameter("@sec0", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, sec0));
            cmd.Parameters.Add(new SqlParameter("@sec1", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, sec1));
            cmd.Parameters.Add(new SqlParameter("@sec2", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, sec2));
            cmd.Parameters.Add(new SqlParameter("@sec3", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, sec3));
            cmd.Parameters.Add(new SqlParameter("@sec4", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, sec4));
            cmd.Parameters.Add(new SqlParameter("@sec5", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, sec5));
            cmd.Parameters.Add(new SqlParameter("@sec6", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, sec6));
            cmd.Parameters.Add(new SqlParameter("@sec7", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, sec7));
            cmd.Parameters.Add(new SqlParameter("@sec8", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, sec8));
            cmd.Parameters.Add(new SqlParameter("@sec9", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, sec9));
            cmd.Parameters.Add(new SqlParameter("@sec10", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, sec10));
            cmd.Parameters.Add(new SqlParameter("@sec11", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, sec11));
            cmd.Parameters.Add(new SqlParameter("@sec12", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, sec12));
            cmd.Parameters.Add(new SqlParameter("@sec13", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, sec13));
            cmd.Parameters.Add(new SqlParameter("@sec14", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, sec14));
            cmd.Parameters.Add(new SqlParameter("@sec15", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, sec15));
            cmd.Parameters.Add(new SqlParameter("@sec16", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, sec16));
            cmd.Parameters.Add(new SqlParameter("@sec17", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, sec17));
            cmd.Parameters.Add(new SqlParameter("@sec18", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, sec18));
            cmd.Parameters.Add(new SqlParameter("@sec19", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, sec19));
            cmd.Parameters.Add(new SqlParameter("@sec20", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, sec20));
            cmd.Parameters.Add(new SqlParameter("@sec21", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, sec21));
            cmd.Parameters.Add(new SqlParameter("@sec22", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, sec22));
            cmd.Parameters.Add(new SqlParameter("@sec23", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, sec23));
            cmd.Parameters.Add(new SqlParameter("@sec24", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, sec24));
            cmd.Parameters.Add(new SqlParameter("@sec25", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, sec25));
            cmd.Parameters.Add(new SqlParameter("@sec26", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, sec26));
            cmd.Parameters.Add(new SqlParameter("@sec27", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, sec27));
            cmd.Parameters.Add(new SqlParameter("@sec28", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, sec28));
            cmd.Parameters.Add(new SqlParameter("@sec29", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, sec29));
            cmd.Parameters.Add(new SqlParameter("@sec30", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, sec30));
            cmd.Parameters.Add(new SqlParameter("@sec31", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, sec31));
            cmd.Parameters.Add(new SqlParameter("@sec32", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, sec32));
            cmd.Parameters.Add(new SqlParameter("@sec33", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, sec33));
            cmd.Parameters.Add(new SqlParameter("@sec34", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, sec34));
            cmd.Parameters.Add(new SqlParameter("@sec35", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, sec35));
            cmd.Parameters.Add(new SqlParameter("@sec36", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, sec36));
            cmd.Parameters.Add(new SqlParameter("@sec37", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, sec37));
            cmd.Parameters.Add(new SqlParameter("@sec38", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, sec38));
            cmd.Parameters.Add(new SqlParameter("@sec39", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, sec39));
            cmd.Parameters.Add(new SqlParameter("@sec40", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, sec40));
            cmd.Parameters.Add(new SqlParameter("@sec41", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, sec41));
            cmd.Parameters.Add(new SqlParameter("@sec42", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, sec42));
            cmd.Parameters.Add(new SqlParameter("@sec43", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, sec43));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));

            // The procedure's integer result is stored in iRes but is not passed back, so only the
            // error code survives the call.
            int iRes = DB.Exec_Int_SP("stp_SecurityManagement", cmd);
            strErrorCode = DB.sErrorCode.Trim();

            // Returns 0 whether the save worked or not; callers must check sErrorCode to tell.
            return 0;
        }

        /// <summary>
        /// Inserts or updates a named security level, depending on ID and on the Condition the
        /// caller supplies.
        /// </summary>
        public int Save_UpdateSecurityLevel(int ID, Int32 Condition, string Name)
        {
            DataBase DB = new DataBase();
            SqlCommand cmd = new SqlCommand();
            // An ID of zero or below counts as new. For example, ID 0 or -1 sends SQL NULL for @ID
            // while ID 7 sends 7, which lets the procedure branch on NULL.
            if (ID <= 0)
            {
                cmd.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, System.DBNull.Value));
            }
            else
            {
                cmd.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ID));
            }
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            // With VarChar and an explicit size of 100, SqlClient truncates longer names to their
            // first 100 characters before sending them.
            cmd.Parameters.Add(new SqlParameter("@Name", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Name));


            int iRes = DB.Exec_Int_SP("stp_SecurityManagement", cmd);
            strErrorCode = DB.sErrorCode.Trim();

            // The result of Exec_Int_SP is dropped here as well; the level's outcome is known only
            // through sErrorCode.
            return 0;

        }

        public int Save_KennelInfo(int ID,Boolean Login,Boolean Exit)
        {
            DataBase DB = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ID));
            // Condition is fixed at 4, so this method can reach no other branch, and the number
            // must match the procedure's branch for these two flags.
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 4));
            cmd.Parameters.Add(new SqlParameter("@ForceLogin", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Login));
            cmd.Parameters.Add(new SqlParameter("@Exit", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Exit));

            int iRes = DB.Exec_Int_SP("stp_SecurityManagement", cmd);
            strErrorCode = DB.sErrorCode.Trim();
            // As with the other writers, the procedure result is dropped and 0 is returned.
            return 0;
        }

        /// <summary>
        /// Loads the security level list from stp_SecurityCenter, not stp_SecurityManagement.
        /// Condition 3 here is only meaningful inside that other procedure.
        /// </summary>
        public DataTable FillSecurityLevelDDL()
        {
            DataBase DB = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 3));

            // The error code is still copied to the same shared field, so it mixes with codes from
            // the other procedure in the order calls are made.
            DataTable dt = DB.Get_DT_SP("stp_SecurityCenter", cmd);
            strErrorCode = DB.sErrorCode.Trim();

            return dt;
        }

        public DataTable GetAllSecurityType(int SecurityID)
        {
            DataBase DB = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@SecurityID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, SecurityID));
            // Condition comes after @SecurityID in the collection. Each value is bound to the
            // parameter name it was added under.
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 8));
            DataTable dt = DB.Get_DT_SP("stp_SecurityManagement", cmd);
            strErrorCode = DB.sErrorCode.Trim();

            return dt;
        }

        public DataTable GetAllSecurityTypeByID(int SecurityID, int SecurityTypeID)
        {
            DataBase DB = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@SecurityID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, SecurityID));
            cmd.Parameters.Add(new SqlParameter("@SecurityTypeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, SecurityTypeID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 9));

            DataTable dt = DB.Get_DT_SP("stp_SecurityManagement", cmd);
            strErrorCode = DB.sErrorCode.Trim();

            return dt;
        }

        /// <summary>
        /// Takes no input beyond condition 10, so every caller gets the same result until the
        /// underlying data changes.
        /// </summary>
        public DataTable CboSecurityType()
        {
            DataBase DB = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 10));

            DataTable dt = DB.Get_DT_SP("stp_SecurityManagement", cmd);
            strErrorCode = DB.sErrorCode.Trim();

            return dt;
        }

        /// <summary>
        /// Returns the raw rows from condition 11 for one security and level pair. Any yes-or-no
        /// decision is left to the caller reading the table.
        /// </summary>
        public DataTable IsGranted(int SecurityID, int SecurityLevelID)
        {
            DataBase DB = new DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@SecurityID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, SecurityID));
            cmd.Parameters.Add(new SqlParameter("@SecurityLevelID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, SecurityLevelID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 11));

            DataTable dt = DB.Get_DT_SP("stp_SecurityManagement", cmd);
            strErrorCode = DB.sErrorCode.Trim();

            // The table from Get_DT_SP is returned as is, so the caller should check sErrorCode
            // before relying on its rows.
            return dt;
        }

        /// <summary>
        /// Writes a pair of security ID and level ID under condition 12. Delete sends the same two
        /// IDs under condition 13, so the pair is what links an add to its removal.
        /// </summary>
        public int Add(int SecurityID, int SecurityLevelID)
        {
            DataBase DB = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@SecurityID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, SecurityID));
            cmd.Parameters.Add(new SqlParameter("@SecurityLevelID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, SecurityLevelID));
            // This parameter uses DataRowVersion.Default while the ID parameters use Proposed.
            // With no source column, the difference does not change the value sent.
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 12));

            int iRes = DB.Exec_Int_SP("stp_SecurityManagement", cmd);
            strErrorCode = DB.sErrorCode.Trim();

            // Any handling of a pair that already exists is left to the procedure. This method
            // returns 0 either way.
            return 0;
        }

        /// <summary>
        /// Removes a pair created through Add, so both IDs must match the ones used there.
        /// </summary>
        public int Delete(int SecurityID, int SecurityLevelID)
        {
            DataBase DB = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@SecurityID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, SecurityID));
            cmd.Parameters.Add(new SqlParameter("@SecurityLevelID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, SecurityLevelID));
            // Condition 13 must stay distinct from 12, or a delete would run the add branch.
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 13));

            int iRes = DB.Exec_Int_SP("stp_SecurityManagement", cmd);
            strErrorCode = DB.sErrorCode.Trim();

            // Returns 0 even when no row matched; a failure shows only in sErrorCode.
            return 0;
        }

    }
}

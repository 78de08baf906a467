/*
 * Loads and saves training schedule data, with every public method going through the single stored
 * procedure stp_BasicS_TrainingScheduler. Each method picks that procedure's branch with an
 * integer @Condition and adds only the parameters that branch uses. Each call makes its own
 * DataBase helper and SqlCommand, so no connection or command is shared between calls. The only
 * state kept is the helper's error text, copied after each call and overwritten by the next one,
 * so a caller must read sErrorCode straight after the call it wants to check.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using calraVan;



namespace dalraNia
{
    public class clsBasicS_TrainingClassSchedul
    {
        /// <summary>
        /// Holds the trimmed error text from the most recent call on this instance, whether that
        /// call read or wrote.
        /// </summary>
        private string strErrorCode;

        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }

        /// <summary>
        /// Sends condition 0 and no other parameters, and returns the table the helper builds from
        /// the procedure's result.
        /// </summary>
        public DataTable FillGrid()
        {
            DataBase objDB = new DataBase();
            SqlCommand cmd = new SqlCommand();
            // This constructor sets size, direction, nullability, precision, scale, source column,
            // row version and value. With an empty source column the row version matters only to
            // data adapters, so here only the type, size and value count.
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 0));
            DataTable dt = objDB.Get_DT_SP("stp_BasicS_TrainingScheduler", cmd);
            strErrorCode = objDB.sErrorCode.Trim();
            return dt;
        }


        public DataTable FillGridByName(string Name)
        {
            DataBase objDB = new DataBase();
            SqlCommand cmd = new SqlCommand();
            // Size 50 truncates longer input, so a 60-character name is sent as its first 50
            // characters, while InsertData allows 250 for its @Name.
            cmd.Parameters.Add(new SqlParameter("@Name", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Name));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 8));

            DataTable dt = objDB.Get_DT_SP("stp_BasicS_TrainingScheduler", cmd);
            strErrorCode = objDB.sErrorCode.Trim();
            return dt;
        }

        /// <summary>
        /// Conditions 1, 2 and 3 back the group, trainer and class lists, and these three methods
        /// differ only in the number sent.
        /// </summary>
        public DataTable FillComboGroup()
        {
            DataBase objDB = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 1));
            DataTable dt = objDB.Get_DT_SP("stp_BasicS_TrainingScheduler", cmd);
            strErrorCode = objDB.sErrorCode.Trim();
            return dt;
        }

        public DataTable FillComboTrainer()
        {
            DataBase objDB = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 2));
            DataTable dt = objDB.Get_DT_SP("stp_BasicS_TrainingScheduler", cmd);
            strErrorCode = objDB.sErrorCode.Trim();
            return dt;
        }

        public DataTable FillComboClasses()
        {
            DataBase objDB = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 3));
            DataTable dt = objDB.Get_DT_SP("stp_BasicS_TrainingScheduler", cmd);
            strErrorCode = objDB.sErrorCode.Trim();
            return dt;
        }

        public DataTable ReterieveData(int group_ID)
        {
            DataBase objDB = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 4));
            cmd.Parameters.Add(new SqlParameter("@GroupID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, group_ID));

            DataTable dt = objDB.Get_DT_SP("stp_BasicS_TrainingScheduler", cmd);
            strErrorCode = objDB.sErrorCode.Trim();
            return dt;
        }

        /// <summary>
        /// Uses condition 5. The method always returns 0 and throws away the helper's result, so
        /// success or failure shows only in sErrorCode.
        /// </summary>
        public int InsertData(string trainer, int group_ID, string endDate, string duration, int group_Limit, int group_Rate, int empl_ID, string trainer1)
        {
            DataBase objDB = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 5));
            // trainer goes to @Name and trainer1 to @Trainer, so swapping the two arguments swaps
            // which parameter each value reaches.
            cmd.Parameters.Add(new SqlParameter("@Name", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, trainer));
            cmd.Parameters.Add(new SqlParameter("@GroupID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, group_ID));
            // endDate is a string bound as a Date, and SqlClient converts it when the command
            // runs, so text it can't read as a date fails at execution rather than on this line.
            cmd.Parameters.Add(new SqlParameter("@TrainingDate", SqlDbType.Date, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, endDate));
            cmd.Parameters.Add(new SqlParameter("@Duration", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, duration));
            // SmallInt holds -32768 to 32767, so a limit of 40000 fails on conversion. On the next
            // line the int rate is sent as a Float, so 25 arrives as 25.0.
            cmd.Parameters.Add(new SqlParameter("@Limit", SqlDbType.SmallInt, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, group_Limit));
            cmd.Parameters.Add(new SqlParameter("@Rate", SqlDbType.Float, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, group_Rate));
            cmd.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, empl_ID));
            cmd.Parameters.Add(new SqlParameter("@Trainer", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, trainer1));
            objDB.Exec_Int_SP("stp_BasicS_TrainingScheduler", cmd);
            strErrorCode = objDB.sErrorCode.Trim();
            return 0;
        }

        /// <summary>
        /// Condition 6 sends only the new trainer text and the transaction id, and like the other
        /// writes it returns 0.
        /// </summary>
        public int updateTrainer(string trainer, int trx_ID)
        {
            DataBase objDB = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 6));
            cmd.Parameters.Add(new SqlParameter("@Trainer", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, trainer));
            cmd.Parameters.Add(new SqlParameter("@TrainingTrxID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, trx_ID));
            objDB.Exec_Int_SP("stp_BasicS_TrainingScheduler", cmd);
            strErrorCode = objDB.sErrorCode.Trim();
            return 0;
        }

        /// <summary>
        /// Condition 9 picks its target by date, group and employee together, unlike DeleteTrx,
        /// which sends a single transaction id under condition 10.
        /// </summary>
        public int Delete(string TrainingDate, int group_ID, int empl_ID)
        {
            DataBase objDB = new DataBase();
            SqlCommand cmd = new SqlCommand();
            // The date string goes through the same conversion as InsertData's endDate, and
            // SqlClient ignores the size on a fixed-length Date parameter.
            cmd.Parameters.Add(new SqlParameter("@Date", SqlDbType.Date, 20, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, TrainingDate));
            cmd.Parameters.Add(new SqlParameter("@GroupID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, group_ID));
            cmd.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, empl_ID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 9));
            objDB.Exec_Int_SP("stp_BasicS_TrainingScheduler", cmd);
            strErrorCode = objDB.sErrorCode.Trim();
            return 0;
        }

        /// <summary>
        /// Condition 10 needs only the transaction id, and the method returns 0, leaving any status
        /// in sErrorCode.
        /// </summary>
        public int DeleteTrx(int trx_ID)
        {
            DataBase objDB = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@TrainingTrxID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, trx_ID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 10));
            objDB.Exec_Int_SP("stp_BasicS_TrainingScheduler", cmd);
            strErrorCode = objDB.sErrorCode.Trim();
            return 0;
        }



    }
}

/*
 * Wraps calls to SQL Server stored procedures for grooming reservations and day-care groups, each
 * method building a fresh calraVan.DataBase and SqlCommand, adding typed input parameters and
 * running one procedure. The four reading methods all call stp_Reserve_Grooming_Schedule and
 * differ only in the @Condition number they send and the extra parameters beside it. After every
 * call the database helper's error code is trimmed and copied to this instance, so a caller reads
 * sErrorCode after each call, and each call overwrites the previous value.
 */
using System;
using System.Data;

namespace dalraNia
{
    public class clsReservation_Schedule
    {

        /// <summary>
        /// Holds the trimmed error code from the latest procedure call made through this instance.
        /// </summary>
        string strErrorCode;
        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }
        /// <summary>
        /// Static, so one value is shared by every instance; nothing in this class reads or writes
        /// it.
        /// </summary>
        public static DateTime SelectedDateFormScheduling { get; set; }
        /// <summary>
        /// Sends both ints to stp_PetDayCareGroupSet and always returns 0, so success or failure
        /// can only be seen through sErrorCode.
        /// </summary>
        public int Save_Update(int DayboardGroupID, int Condition)
        {
            calraVan.DataBase cls = new calraVan.DataBase();
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();

            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@DayboardGroupID", SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, DayboardGroupID));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Condition", SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, Condition));

            cls.Exec_Int_SP("stp_PetDayCareGroupSet", cmd);
            strErrorCode = cls.sErrorCode.Trim();
            return 0;
        }
        public DataTable FillCombo()
        {
            calraVan.DataBase cls = new calraVan.DataBase();
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();

            // Condition 1 chooses the branch that fills the combo; the other readers send 2, 3 and
            // 4 to the same procedure, so each number must match a branch there.
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Condition", SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, 1));

            DataTable dt = cls.Get_DT_SP("stp_Reserve_Grooming_Schedule", cmd);
            strErrorCode = cls.sErrorCode.Trim();
            return dt;
        }

        public DataTable GetRecordByGroomerID(int GroomerID, DateTime GroomingDate)
        {
            calraVan.DataBase cls = new calraVan.DataBase();
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();

            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@GroomerID", SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, GroomerID));
            // The date goes through with whatever time part the caller's DateTime carries.
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@GroomingDate", SqlDbType.DateTime, 20, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Default, GroomingDate));
            // Condition 2 is the only branch sent both a groomer ID and a date.
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Condition", SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, 2));
            DataTable dt = cls.Get_DT_SP("stp_Reserve_Grooming_Schedule", cmd);
            strErrorCode = cls.sErrorCode.Trim();
            return dt;
        }

        public DataTable GetRecord()
        {
            calraVan.DataBase cls = new calraVan.DataBase();
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();

            // Condition 3 is sent with no other parameter.
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Condition", SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, 3));
            DataTable dt = cls.Get_DT_SP("stp_Reserve_Grooming_Schedule", cmd);
            strErrorCode = cls.sErrorCode.Trim();
            return dt;
        }

        public DataTable GetDaysByGroomerID(int GroomerID)
        {
            calraVan.DataBase cls = new calraVan.DataBase();
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();

            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@GroomerID", SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, GroomerID));

            // Condition 4 pairs the groomer ID with no date.
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Condition", SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, 4));
            DataTable dt = cls.Get_DT_SP("stp_Reserve_Grooming_Schedule", cmd);
            strErrorCode = cls.sErrorCode.Trim();
            return dt;
        }
    }
}

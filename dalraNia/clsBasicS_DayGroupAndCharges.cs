/*
 * Reads and writes day groups, their charges and related settings through the one stored procedure
 * stp_BasicS_DayGroupdAndCharges, with @Condition picking the action: 0 lists, 1 inserts, 2
 * updates a group, 3 saves settings, 4 and 5 save single values, 6 reads a record. Reads go
 * through DataBase.Get_DT_SP or Get_DS_SP and then set strErrorCode. Writes instead open
 * dBase.SConnection themselves, bind a stored-procedure command to it, run ExecuteNonQuery and
 * close it; they never touch strErrorCode, so a failure reaches the caller as an exception.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using calraVan;

namespace dalraNia
{
    public class clsBasicS_DayGroupAndCharges
    {
        /// <summary>
        /// Set only by FillGrid, FillCombo and GetRecord; the write methods leave it unchanged.
        /// </summary>
        private string strErrorCode;
        public string sErrorCode { get { return strErrorCode; } set { strErrorCode = value; } }

        public DataTable FillGrid()
        {
            DataBase dbo = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 0));
            DataTable dt = dbo.Get_DT_SP("stp_BasicS_DayGroupdAndCharges", cmd);
            strErrorCode = dbo.sErrorCode.Trim();
            return dt;
        }

        public void insertGrid(string name, string dayRate, string houreRate,int maiGroup_ID,string halfdayRate)
        {
            DataBase dBase = new DataBase();
            // The command below is bound to this connection, so it must be open before
            // ExecuteNonQuery.
            dBase.SConnection.Open();
              SqlCommand
                cmd = new SqlCommand("[stp_BasicS_DayGroupdAndCharges]", dBase.SConnection);
              // Without StoredProcedure the bracketed name would be sent as command text and the
              // named parameters would not bind as procedure arguments.
              cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 1));
            cmd.Parameters.Add(new SqlParameter("@Name", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, name));
            cmd.Parameters.Add(new SqlParameter("@Rate", SqlDbType.Float, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, dayRate));
            cmd.Parameters.Add(new SqlParameter("@perHour", SqlDbType.Float, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, houreRate));
            cmd.Parameters.Add(new SqlParameter("@MainGroupID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed,maiGroup_ID));
            cmd.Parameters.Add(new SqlParameter("@HalfDayRate", SqlDbType.Float, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, halfdayRate));
            cmd.ExecuteNonQuery();
            dBase.SConnection.Close();
        }


        public void UpdateGrid(string name, string dayRate,string limit, string houreRate, string maiGroup_ID, string halfdayRate,int id)
        {
            DataBase dBase = new DataBase();
            dBase.SConnection.Open();
            SqlCommand
              cmd = new SqlCommand("[stp_BasicS_DayGroupdAndCharges]", dBase.SConnection);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 2));
            cmd.Parameters.Add(new SqlParameter("@Name", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, name));
            cmd.Parameters.Add(new SqlParameter("@Rate", SqlDbType.Float, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, dayRate));
            cmd.Parameters.Add(new SqlParameter("@Limit", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, limit));
            cmd.Parameters.Add(new SqlParameter("@perHour", SqlDbType.Float, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, houreRate));
            cmd.Parameters.Add(new SqlParameter("@MainGroupID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, maiGroup_ID));
            cmd.Parameters.Add(new SqlParameter("@HalfDayRate", SqlDbType.Float, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, halfdayRate));
            cmd.Parameters.Add(new SqlParameter("@GroupID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, id));
            cmd.ExecuteNonQuery();
            dBase.SConnection.Close();
        }

        /// <summary>
        /// Sends the same condition 0 as FillGrid, so both return the same table.
        /// </summary>
        public DataTable FillCombo()
        {
            DataBase dbo = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 0));
            DataTable dt = dbo.Get_DT_SP("stp_BasicS_DayGroupdAndCharges", cmd);
            strErrorCode = dbo.sErrorCode.Trim();
            return dt;
        }

        /// <summary>
        /// Condition 3 saves the settings values in one call; the string arguments feed Float
        /// parameters and are converted at execution.
        /// </summary>
        public void Update(string cmboHalfDay,bool fastCheckIn,bool defaultPerHour,string cmboAfterHourCharge,string cmboMiniHoure,int rounding,string  penality,int cmboReservation,DateTime DaycareChkOutTime,Boolean WhenToChargeHalfDayRate)
        {
            DataBase dBase = new DataBase();
            dBase.SConnection.Open();
            SqlCommand
              cmd = new SqlCommand("[stp_BasicS_DayGroupdAndCharges]", dBase.SConnection);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 3));
            cmd.Parameters.Add(new SqlParameter("@HalfDay", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, cmboHalfDay));
            cmd.Parameters.Add(new SqlParameter("@FastCheckIn", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, fastCheckIn));
            cmd.Parameters.Add(new SqlParameter("@DefaultPerHour", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, defaultPerHour));
            cmd.Parameters.Add(new SqlParameter("@AfterHoursChargeDay", SqlDbType.Float, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, cmboAfterHourCharge));
            cmd.Parameters.Add(new SqlParameter("@MinHours", SqlDbType.Float, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, cmboMiniHoure));
            cmd.Parameters.Add(new SqlParameter("@PerHourRound", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, rounding));
            cmd.Parameters.Add(new SqlParameter("@DayBoardPenalty", SqlDbType.Float, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, penality));
            cmd.Parameters.Add(new SqlParameter("@ReservationOverbook", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, cmboReservation));
            // Sent as DateTime, so both the date and the time of DaycareChkOutTime reach the
            // procedure.
            cmd.Parameters.Add(new SqlParameter("@DaycareChkOutTime", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, DaycareChkOutTime));
            // The flag is sent inverted: WhenToChargeHalfDayRate true sends 0 and false sends 1.
            if (WhenToChargeHalfDayRate == true)
            {
                cmd.Parameters.Add(new SqlParameter("@WhenToChargeHalfDayRate", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 0));
            }
            else
            {
                cmd.Parameters.Add(new SqlParameter("@WhenToChargeHalfDayRate", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 1));
            }
            cmd.ExecuteNonQuery();
            dBase.SConnection.Close();

        }

        public void Update1(Boolean chckAutoCollar)
        {
            DataBase dBase = new DataBase();
            dBase.SConnection.Open();
            SqlCommand
              cmd = new SqlCommand("[stp_BasicS_DayGroupdAndCharges]", dBase.SConnection);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 4));
            cmd.Parameters.Add(new SqlParameter("@Section5InUse", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default,chckAutoCollar));
            cmd.ExecuteNonQuery();
            dBase.SConnection.Close();
        }

        public void Update2(int cmboDefault)
        {
            DataBase dBase = new DataBase();
            dBase.SConnection.Open();
            SqlCommand
              cmd = new SqlCommand("[stp_BasicS_DayGroupdAndCharges]", dBase.SConnection);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 5));
            cmd.Parameters.Add(new SqlParameter("@DefaultDaycareGroupID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, cmboDefault));
            cmd.ExecuteNonQuery();
            dBase.SConnection.Close();
        }

        /// <summary>
        /// Condition 6 returned as a DataSet, so every result set the procedure yields is kept.
        /// </summary>
        public DataSet GetRecord()
        {
           
            DataBase dbo = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 6));
            DataSet dt=dbo.Get_DS_SP("stp_BasicS_DayGroupdAndCharges", cmd);
            strErrorCode = dbo.sErrorCode.Trim();
            return dt;
        }
	}
}

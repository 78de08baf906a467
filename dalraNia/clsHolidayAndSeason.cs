/*
 * Reads and writes holiday, season and season-date records through one stored procedure,
 * stp_HolidayAndSeason, and each method is told apart only by the @Condition number it sends. The
 * grid, combo and date lookups, the holiday delete and the date insert and delete build a
 * parameter-only SqlCommand and hand it to the DataBase helper with the procedure name. They then
 * copy the helper's trimmed error code into sErrorCode. The holiday insert and update and the
 * season-rate update instead open DataBase.SConnection themselves and call ExecuteNonQuery, so
 * they leave sErrorCode as an earlier call set it. Every method creates its own DataBase instance,
 * so no connection is shared between calls.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using calraVan;

namespace dalraNia
{
    public class clsHolidayAndSeason
    {
        /// <summary>
        /// Holds the last trimmed error code copied from DataBase.sErrorCode; only the methods that
        /// go through a DataBase helper refresh it.
        /// </summary>
        private string strErrorCode;

        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }
        private int _ID;
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        /// <summary>
        /// Sends Condition 0 through Get_DT_SP and returns the resulting table as is; the caller
        /// should check sErrorCode afterwards, because a table is returned whatever code the helper
        /// reported.
        /// </summary>
        public DataTable FillGrid()
        {
            DataBase obj = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 0));
            DataTable obj2 = obj.Get_DT_SP("stp_HolidayAndSeason", cmd);
            strErrorCode = obj.sErrorCode.Trim();
            return obj2;
        }

        /// <summary>
        /// Sends Condition 10 with the given HolidayID through Exec_Int_SP; nothing is returned, so
        /// the caller learns the outcome only from sErrorCode.
        /// </summary>
        public void GridDelete(int HolidayID)
        {
            DataBase obj = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@HolidayID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, HolidayID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 10));
            obj.Exec_Int_SP("stp_HolidayAndSeason", cmd);
            this.strErrorCode = obj.sErrorCode.Trim();

        }
        public void insertGrid(string hol_Name, string date, string cmboSelect)
        {
            bool o;
            // Maps the combo text to the @KennelOpen bit by an exact, case-sensitive match: "Open"
            // gives true, while "Closed", "open" or null all give false.
            if(cmboSelect == "Open")
            {
                o = true;
            }
            else
            {
                o = false;
            }
            DataBase obj = new DataBase();

            // The connection is opened here because the command runs directly through
            // ExecuteNonQuery rather than through a DataBase helper, and it must be open before
            // that call.
            obj.SConnection.Open();
            SqlCommand cmd = new SqlCommand("[stp_HolidayAndSeason]", obj.SConnection);
            cmd.CommandType = CommandType.StoredProcedure;

            // Condition 1 inserts a row; the holiday date goes as NVarChar text exactly as the
            // caller passed it and is not parsed here.
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 1));
            cmd.Parameters.Add(new SqlParameter("@HolidayName", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, hol_Name));
            cmd.Parameters.Add(new SqlParameter("@HolidayDate", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, date));
            cmd.Parameters.Add(new SqlParameter("@KennelOpen", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed,o));
            cmd.ExecuteNonQuery();
            obj.SConnection.Close();

        }

        public void UpdateGrid(string hol_Name, string date, string cmboSelect, int HolidayID)
        {
            bool o;
            if (cmboSelect == "Open")
            {
                o = true;
            }
            else
            {
                o = false;
            }
            DataBase obj = new DataBase();

            obj.SConnection.Open();
            SqlCommand cmd = new SqlCommand("[stp_HolidayAndSeason]", obj.SConnection);
            cmd.CommandType = CommandType.StoredProcedure;

            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 11));
            cmd.Parameters.Add(new SqlParameter("@HolidayName", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, hol_Name));
            cmd.Parameters.Add(new SqlParameter("@HolidayDate", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, date));
            cmd.Parameters.Add(new SqlParameter("@KennelOpen", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, o));
            cmd.Parameters.Add(new SqlParameter("@HolidayID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, HolidayID));
            cmd.ExecuteNonQuery();
            obj.SConnection.Close();
        }

        /// <summary>
        /// Condition 2 is read through Get_DS_SP into a DataSet instead of a single DataTable, and
        /// sErrorCode is refreshed as in FillGrid.
        /// </summary>
        public DataSet reterieveRateAndSeason()
        {
            DataBase obj = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 2));
            DataSet ds = obj.Get_DS_SP("stp_HolidayAndSeason", cmd);
            strErrorCode = obj.sErrorCode.Trim();
            return ds;
        }

        public void updateRateAndSeason(bool chckUse, string seasonName, int cmboType, string rate, int seasonID)
        {
            bool o;
            // @ModType is true only when cmboType is exactly 1; a value of 0, 2 or any other
            // number gives false.
            if (cmboType == 1)
            {
                o = true;
            }
            else
            {
                o = false;
            }
            DataBase obj = new DataBase();

            obj.SConnection.Open();
            SqlCommand cmd = new SqlCommand("[stp_HolidayAndSeason]", obj.SConnection);
            cmd.CommandType = CommandType.StoredProcedure;

            // Condition 3 updates the season that @SeasonID names, and chckUse goes straight into
            // the @SeasonUse bit.
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 3));
            cmd.Parameters.Add(new SqlParameter("@SeasonUse", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, chckUse));
            cmd.Parameters.Add(new SqlParameter("@SeasonName", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, seasonName));
            cmd.Parameters.Add(new SqlParameter("@ModType", SqlDbType.Bit, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, o));
            // The rate string is converted to float only when ExecuteNonQuery runs: "12.5" is sent
            // as 12.5, while text that is not a number throws at that point rather than here.
            cmd.Parameters.Add(new SqlParameter("@ModRate", SqlDbType.Float, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, rate));
            cmd.Parameters.Add(new SqlParameter("@SeasonID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, seasonID));
            cmd.ExecuteNonQuery();
            obj.SConnection.Close();
        }
        /// <summary>
        /// Sends Condition 4 and returns a DataTable, with the same error-code handling as
        /// FillGrid.
        /// </summary>
        public DataTable FillCombo()
        {
            DataBase obj = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 4));
            DataTable obj2 = obj.Get_DT_SP("stp_HolidayAndSeason", cmd);
            strErrorCode = obj.sErrorCode.Trim();
            return obj2;
        }

        public void insertDates(string seasonDate, int seasonID, string cmboSeason)
        {
            // Parses the text with Convert.ToDateTime, which follows the current culture and
            // throws FormatException on text it cannot read, before any database work starts. The
            // SqlDbType.Date parameter then sends only the date part.
            DateTime dateOnly = Convert.ToDateTime(seasonDate);

            DataBase obj = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;

            // Condition 6 stores the date together with both the season ID and the season name
            // taken from the combo text.
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 6));
            cmd.Parameters.Add(new SqlParameter("@SeasonDate", SqlDbType.Date, 20, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, dateOnly));
            cmd.Parameters.Add(new SqlParameter("@SeasonID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, seasonID));
            cmd.Parameters.Add(new SqlParameter("@SeasonName", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, cmboSeason));
            obj.Exec_Int_SP("stp_HolidayAndSeason", cmd);
            strErrorCode = obj.sErrorCode.Trim();

        }

        /// <summary>
        /// Sends Condition 8; unlike insertDates, the date goes as raw NVarChar text of up to 20
        /// characters and is not parsed, so whether a row matches depends on the text form the
        /// caller supplies.
        /// </summary>
        public void deleteDates(string seasonDate)
        {
            DataBase obj = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;

            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 8));
            cmd.Parameters.Add(new SqlParameter("@SeasonDate", SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, seasonDate));
            obj.Exec_Int_SP("stp_HolidayAndSeason", cmd);
            strErrorCode = obj.sErrorCode.Trim();
        }

        /// <summary>
        /// Sends Condition 7 and returns the stored season dates as a DataTable.
        /// </summary>
        public DataTable FillDate()
        {
            DataBase obj = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 7));
            DataTable obj2 = obj.Get_DT_SP("stp_HolidayAndSeason", cmd);
            strErrorCode = obj.sErrorCode.Trim();
            return obj2;
        }

        /// <summary>
        /// Sends Condition 9 with the raw date text. The result is a DataTable rather than a bool,
        /// so callers judge whether the date exists from the table's contents.
        /// </summary>
        public DataTable IsDateExists(string seasonDate)
        {
            DataBase obj = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 9));
            cmd.Parameters.Add(new SqlParameter("@SeasonDate", SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, seasonDate));
            DataTable obj2 = obj.Get_DT_SP("stp_HolidayAndSeason", cmd);
            strErrorCode = obj.sErrorCode.Trim();
            return obj2;

        }

    }
}

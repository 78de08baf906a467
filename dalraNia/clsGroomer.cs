/*
 * Wraps the single stored procedure stp_Groomer, passing an @Condition integer that selects the
 * operation: 3 reads one groomer, 7 lists groomers by inactive flag, 4 reads the last id, 6
 * deletes, and both save methods forward the caller's Condition. Each method builds a fresh
 * DataBase helper and SqlCommand, adds parameters, runs the procedure through Get_DT_SP,
 * ExecScalar_Int_SP or Exec_Int_SP, then copies the helper's trimmed error text into the one
 * instance field. That field is the only state kept between calls, so read sErrorCode straight
 * after the call of interest, before the next call on the same instance overwrites it.
 */
using System;
using System.Data.SqlClient;
using calraVan;
using System.Data;

namespace dalraNia
{
    /// <summary>
    /// Holds no connection or command between calls; each method opens its own DataBase instance,
    /// so one clsGroomer can be reused for any sequence of calls.
    /// </summary>
    public class clsGroomer
    {
        /// <summary>
        /// Set from the helper's sErrorCode, with surrounding whitespace removed, at the end of
        /// every method below, replacing whatever the previous call left.
        /// </summary>
        string strErrorCode;
        /// <summary>
        /// Callers check this after a call to learn whether the procedure reported an error; it
        /// describes only the most recent call on this instance.
        /// </summary>
        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }
        /// <summary>
        /// Returns the table stp_Groomer yields for Condition 3 with the given id; the id goes over
        /// as text, so a value such as "12" and one with padding like "12 " reach the procedure as
        /// different strings.
        /// </summary>
        public DataTable GetRecord(string GroomerID)
        {
            DataBase conn = new DataBase();
            SqlCommand cmd = new SqlCommand();

            // Size 100 caps the text sent, so a longer id is cut to its first 100 characters;
            // SourceColumn and DataRowVersion only matter when a DataAdapter uses the command and
            // have no effect here.
            cmd.Parameters.Add(new SqlParameter("@GroomerID", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, GroomerID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 3));

            DataTable dt = conn.Get_DT_SP("stp_Groomer", cmd);
            // Runs after the query returns, so the error text always belongs to this fetch.
            strErrorCode = conn.sErrorCode.Trim();
            return dt;
        }
        /// <summary>
        /// Returns the table stp_Groomer yields for Condition 7, with the Inactive flag passed as a
        /// bit so the procedure can choose active or inactive rows.
        /// </summary>
        public DataTable FillGrid(bool Inactive)
        {
            DataBase conn = new DataBase();
            SqlCommand cmd = new SqlCommand();

            // The size argument is ignored for a fixed-length type like Bit; true goes over as 1
            // and false as 0.
            cmd.Parameters.Add(new SqlParameter("@Inactive", SqlDbType.Bit, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Inactive));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 7));

            DataTable dt = conn.Get_DT_SP("stp_Groomer", cmd);
            strErrorCode = conn.sErrorCode.Trim();
            return dt;
        }
        /// <summary>
        /// Sends a full groomer record, including an in and out time for each weekday, to
        /// stp_Groomer with the caller's Condition, and returns the integer that ExecScalar_Int_SP
        /// gives back from the procedure.
        /// </summary>
        public int Save_Update(
            string GroomerID,
            string FName,
            string LName,
            string HPhoneArea,
            string HPhone,
            string CPhoneArea,
            string CPhone,
            string Street,
            string City,
            string State,
            string Zip,
            int Limit,
            bool Mon,
            bool Tue,
            bool Wed,
            bool Thu,
            bool Fri,
            bool Sat,
            bool Sun,
            string Email,
            string extZip,
            string MonIn,
            string MonOut,
            string TueIn,
            string TueOut,
            string WedIn,
            string WedOut,
            string ThuIn,
            string ThuOut,
            string FriIn,
            string FriOut,
            string SatIn,
            string SatOut,
            string SunIn,
            string SunOut,
            bool isMobile,
            bool Inactive,
            int Condition)
        {
            DataBase conn = new DataBase();
            SqlCommand cmd = new SqlCommand();

            // Only the exact empty string becomes DBNull, which lets the procedure tell a record
            // with no id from an existing one; a blank such as " " is sent as text.
            if (GroomerID == "") cmd.Parameters.Add(new SqlParameter("@GroomerID", SqlDbType.VarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, DBNull.Value));
            else cmd.Parameters.Add(new SqlParameter("@GroomerID", SqlDbType.VarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, GroomerID));
            cmd.Parameters.Add(new SqlParameter("@FName", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, FName));
            cmd.Parameters.Add(new SqlParameter("@LName", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, LName));
            cmd.Parameters.Add(new SqlParameter("@HPhoneArea", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, HPhoneArea));
            cmd.Parameters.Add(new SqlParameter("@HPhone", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, HPhone));
            cmd.Parameters.Add(new SqlParameter("@CPhoneArea", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CPhoneArea));
            cmd.Parameters.Add(new SqlParameter("@CPhone", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CPhone));
            cmd.Parameters.Add(new SqlParameter("@Street", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Street));
            cmd.Parameters.Add(new SqlParameter("@City", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, City));
            cmd.Parameters.Add(new SqlParameter("@State", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, State));
            cmd.Parameters.Add(new SqlParameter("@Zip", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Zip));
            // Limit is declared smallint, so the int passed in must lie between -32768 and 32767
            // for the value to be sent.
            cmd.Parameters.Add(new SqlParameter("@Limit", SqlDbType.SmallInt, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Limit));
            cmd.Parameters.Add(new SqlParameter("@Email", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Email));
            cmd.Parameters.Add(new SqlParameter("@Mon", SqlDbType.Bit, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Mon));
            cmd.Parameters.Add(new SqlParameter("@Tue", SqlDbType.Bit, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Tue));
            cmd.Parameters.Add(new SqlParameter("@Wed", SqlDbType.Bit, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Wed));
            cmd.Parameters.Add(new SqlParameter("@Thu", SqlDbType.Bit, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Thu));
            cmd.Parameters.Add(new SqlParameter("@Fri", SqlDbType.Bit, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Fri));
            cmd.Parameters.Add(new SqlParameter("@Sat", SqlDbType.Bit, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Sat));
            cmd.Parameters.Add(new SqlParameter("@Sun", SqlDbType.Bit, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Sun));
            // Size 4 means only the first four characters go to the server: "12345" is sent as
            // "1234".
            cmd.Parameters.Add(new SqlParameter("@extZip", SqlDbType.NVarChar, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, extZip));
            // These time values arrive as strings but are typed DateTime, so SqlClient converts
            // each one when the command runs; every one of the fourteen strings must parse as a
            // date or time, and an empty string will not.
            cmd.Parameters.Add(new SqlParameter("@MonIn", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, MonIn));
            cmd.Parameters.Add(new SqlParameter("@MonOut", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, MonOut));
            cmd.Parameters.Add(new SqlParameter("@TueIn", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, TueIn));
            cmd.Parameters.Add(new SqlParameter("@TueOut", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, TueOut));
            cmd.Parameters.Add(new SqlParameter("@WedIn", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, WedIn));
            cmd.Parameters.Add(new SqlParameter("@WedOut", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, WedOut));
            cmd.Parameters.Add(new SqlParameter("@ThuIn", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ThuIn));
            cmd.Parameters.Add(new SqlParameter("@ThuOut", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ThuOut));
            cmd.Parameters.Add(new SqlParameter("@FriIn", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, FriIn));
            cmd.Parameters.Add(new SqlParameter("@FriOut", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, FriOut));
            cmd.Parameters.Add(new SqlParameter("@SatIn", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, SatIn));
            cmd.Parameters.Add(new SqlParameter("@SatOut", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, SatOut));
            cmd.Parameters.Add(new SqlParameter("@SunIn", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, SunIn));
            cmd.Parameters.Add(new SqlParameter("@SunOut", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, SunOut));
            cmd.Parameters.Add(new SqlParameter("@isMobile", SqlDbType.Bit, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, isMobile));
            cmd.Parameters.Add(new SqlParameter("@Inactive", SqlDbType.Bit, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Inactive));
            // The caller picks the operation here, unlike the fetch and delete methods which fix
            // their own Condition value.
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));

            // The procedure's single returned value becomes this method's result; what that number
            // means depends on the Condition the caller chose.
            int ret = conn.ExecScalar_Int_SP("stp_Groomer", cmd);
            strErrorCode = conn.sErrorCode.Trim();
            return ret;
        }
        /// <summary>
        /// Needs no input besides Condition 4 and returns the procedure's table as is; callers read
        /// the id from its rows.
        /// </summary>
        public DataTable GetLastGroomId()
        {

            DataBase conn = new DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 4));

            DataTable dt = conn.Get_DT_SP("stp_Groomer", cmd);
            strErrorCode = conn.sErrorCode.Trim();
            return dt;
        }
        /// <summary>
        /// Sends the same groomer fields as Save_Update but without any of the weekday in and out
        /// times, and runs the procedure without reading back a value.
        /// </summary>
        public int Save_Employee(
		    string GroomerID,
		    string FName,
		    string LName,
		    string HPhoneArea,
		    string HPhone,
		    string CPhoneArea,
		    string CPhone,
		    string Street,
		    string City,
		    string State,
		    string Zip,
		    int Limit,
		    bool Mon,
		    bool Tue,
		    bool Wed,
		    bool Thu,
		    bool Fri,
		    bool Sat,
		    bool Sun,
		    string Email,
		    string extZip,
		    bool isMobile,
		    bool Inactive,
		    int Condition)
        {
            DataBase conn = new DataBase();
            SqlCommand cmd = new SqlCommand();

            // With an empty id the parameter is @GroomerID set to DBNull; with any other id the
            // text goes under the name @Id typed Int, so a non-empty id must be numeric text, such
            // as "42", to convert when the command runs.
            if (GroomerID == "") cmd.Parameters.Add(new SqlParameter("@GroomerID", SqlDbType.VarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, DBNull.Value));
            else cmd.Parameters.Add(new SqlParameter("@Id", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, GroomerID));
            cmd.Parameters.Add(new SqlParameter("@FName", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, FName));
            cmd.Parameters.Add(new SqlParameter("@LName", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, LName));
            cmd.Parameters.Add(new SqlParameter("@HPhoneArea", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, HPhoneArea));
            cmd.Parameters.Add(new SqlParameter("@HPhone", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, HPhone));
            cmd.Parameters.Add(new SqlParameter("@CPhoneArea", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CPhoneArea));
            cmd.Parameters.Add(new SqlParameter("@CPhone", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CPhone));
            cmd.Parameters.Add(new SqlParameter("@Street", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Street));
            cmd.Parameters.Add(new SqlParameter("@City", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, City));
            cmd.Parameters.Add(new SqlParameter("@State", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, State));
            cmd.Parameters.Add(new SqlParameter("@Zip", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Zip));
            cmd.Parameters.Add(new SqlParameter("@Limit", SqlDbType.SmallInt, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Limit));
            cmd.Parameters.Add(new SqlParameter("@Email", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Email));
            cmd.Parameters.Add(new SqlParameter("@Mon", SqlDbType.Bit, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Mon));
            cmd.Parameters.Add(new SqlParameter("@Tue", SqlDbType.Bit, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Tue));
            cmd.Parameters.Add(new SqlParameter("@Wed", SqlDbType.Bit, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Wed));
            cmd.Parameters.Add(new SqlParameter("@Thu", SqlDbType.Bit, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Thu));
            cmd.Parameters.Add(new SqlParameter("@Fri", SqlDbType.Bit, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Fri));
            cmd.Parameters.Add(new SqlParameter("@Sat", SqlDbType.Bit, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Sat));
            cmd.Parameters.Add(new SqlParameter("@Sun", SqlDbType.Bit, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Sun));
            cmd.Parameters.Add(new SqlParameter("@extZip", SqlDbType.NVarChar, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, extZip));
            cmd.Parameters.Add(new SqlParameter("@isMobile", SqlDbType.Bit, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, isMobile));
            cmd.Parameters.Add(new SqlParameter("@Inactive", SqlDbType.Bit, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Inactive));
            // Condition again comes from the caller, so this method serves whichever operations
            // the procedure maps to the value given.
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));

            // Whatever Exec_Int_SP returns is not kept; only the error text below records the
            // outcome.
            conn.Exec_Int_SP("stp_Groomer", cmd);
            strErrorCode = conn.sErrorCode.Trim();
            // Always returns 0, whether or not the procedure succeeded; check sErrorCode to know
            // the result.
            return 0;
        }

        /// <summary>
        /// Sends Condition 6 with the id as an integer and returns nothing, so sErrorCode is the
        /// only sign of whether the delete ran.
        /// </summary>
        public void GroomerDelete(int GroomerID)
        {
            DataBase conn = new DataBase();
            SqlCommand cmd = new SqlCommand();

            // The size 8 is ignored for the fixed Int type; the id is sent as a 32-bit integer.
            cmd.Parameters.Add(new SqlParameter("@GroomerID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, GroomerID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 6));

            conn.Exec_Int_SP("stp_Groomer", cmd);
            // Records the error text from the delete, replacing the value any earlier call left.
            strErrorCode = conn.sErrorCode.Trim();
        }
    }
}

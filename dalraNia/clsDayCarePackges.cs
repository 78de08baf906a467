/*
 * Wraps the stored procedure stp_DayCarePakage for day-care packages. Every method builds a
 * SqlCommand that holds only parameters and hands it, with the procedure name, to a new DataBase
 * object, using @Condition to select the action. The reading methods call Get_DT_SP and return its
 * DataTable, while Save_DayCare and Update_DayCare call Exec_Int_SP and return nothing. After each
 * call, the DataBase object's sErrorCode is trimmed and copied into this class's sErrorCode. That
 * property therefore reflects only the most recent call, and a caller checks it after each one.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using calraVan;


namespace dalraNia
{
    /// <summary>
    /// The only state kept is the error text of the last call, so one instance can serve many calls
    /// in turn.
    /// </summary>
    public class clsDayCarePackges
    {
        /// <summary>
        /// Each method overwrites this with the trimmed error text of its own call.
        /// </summary>
        private string strErrorCode;
        public string sErrorCode
        {
            get { return this.strErrorCode; }
            set { this.strErrorCode = value; }
        }

        /// <summary>
        /// Sends condition 2 and no other parameter.
        /// </summary>
        public DataTable FillGrid()
        {
            DataBase db = new DataBase();
            // The command gets no connection, text or command type here; only its parameter
            // collection is used, since the procedure name is passed to Get_DT_SP separately.
            SqlCommand SqlCmd = new SqlCommand();
            // Positional constructor arguments are: name, type, size, direction, nullable,
            // precision, scale, source column, row version, and last the value, here 2.
            SqlCmd.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Proposed, 2));
            DataTable objtbl = db.Get_DT_SP("stp_DayCarePakage", SqlCmd);
            this.strErrorCode = db.sErrorCode.Trim();
            return objtbl;
        }
        /// <summary>
        /// Same pattern as FillGrid with condition 3. The (object) cast changes nothing, because
        /// the constructor's last argument is already of type object.
        /// </summary>
        public DataTable FillCombo()
        {
            DataBase db = new DataBase();
            SqlCommand SqlCmd = new SqlCommand();
            SqlCmd.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Proposed, (object)3));
            DataTable objtbl = db.Get_DT_SP("stp_DayCarePakage", SqlCmd);
            this.strErrorCode = db.sErrorCode.Trim();
            return objtbl;
        }

        /// <summary>
        /// Sends condition 5 and no other parameter.
        /// </summary>
        public DataTable GetID()
        {
            DataBase db = new DataBase();
            SqlCommand SqlCmd = new SqlCommand();
            SqlCmd.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Proposed,5));
            DataTable objtbl = db.Get_DT_SP("stp_DayCarePakage", SqlCmd);
            this.strErrorCode = db.sErrorCode.Trim();
            return objtbl;
        }

        public DataTable GetCode(string ProductCode)
        {
            DataBase db = new DataBase();
            SqlCommand SqlCmd = new SqlCommand();
            SqlCmd.Parameters.Add(new SqlParameter("@ProductCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Proposed, ProductCode));
            SqlCmd.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Proposed, 4));
            DataTable objtbl = db.Get_DT_SP("stp_DayCarePakage", SqlCmd);
            this.strErrorCode = db.sErrorCode.Trim();
            return objtbl;
        }

        public DataTable UpdatePackageStatus(int PackageId,bool InActive)
        {
            DataBase db = new DataBase();
            SqlCommand SqlCmd = new SqlCommand();
            SqlCmd.Parameters.Add(new SqlParameter("@PackageID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Proposed, (object)PackageId));
            SqlCmd.Parameters.Add(new SqlParameter("@InActive", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Proposed, InActive));
            SqlCmd.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Proposed, 6));
            DataTable objtbl = db.Get_DT_SP("stp_DayCarePakage", SqlCmd);
            this.strErrorCode = db.sErrorCode.Trim();
            return objtbl;
        }

        public DataTable UpdatePackageType(int PackageId, bool Type,int Condition)
        {
            DataBase db = new DataBase();
            SqlCommand SqlCmd = new SqlCommand();
            SqlCmd.Parameters.Add(new SqlParameter("@PackageID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Proposed, (object)PackageId));
            SqlCmd.Parameters.Add(new SqlParameter("@HalfDays", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Proposed, Type));
            SqlCmd.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Proposed, Condition));
            DataTable objtbl = db.Get_DT_SP("stp_DayCarePakage", SqlCmd);
            this.strErrorCode = db.sErrorCode.Trim();
            return objtbl;
        }

        /// <summary>
        /// Sends condition 0 with every package column, including PackageID. The method itself
        /// never branches on any value; it passes all of them straight through.
        /// </summary>
        public void Save_DayCare(int PackageID, string name, decimal rate, int expires, int uses, bool isHourly, bool halfDays, int groupID)
        {
            DataBase db = new DataBase();
            SqlCommand SqlCmd = new SqlCommand();
            // Sizes such as 16 or 100 on Int, Float and Bit parameters have no effect, because
            // those types have a fixed width. Only the 100 on @Name matters: a longer name is cut
            // to 100 characters.
            SqlCmd.Parameters.Add(new SqlParameter("@PackageID", System.Data.SqlDbType.Int, 16, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Default, PackageID));
            SqlCmd.Parameters.Add(new SqlParameter("@Name", System.Data.SqlDbType.VarChar, 100, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Default, name));
            // rate is a decimal sent as Float, so it becomes a double on the way; for example,
            // 12.50 arrives as 12.5.
            SqlCmd.Parameters.Add(new SqlParameter("@Rate", System.Data.SqlDbType.Float, 50, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Default, rate));
            SqlCmd.Parameters.Add(new SqlParameter("@Expires", System.Data.SqlDbType.Int, 16, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Default, expires));
            SqlCmd.Parameters.Add(new SqlParameter("@Uses", System.Data.SqlDbType.Int, 100, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Default, uses));
            SqlCmd.Parameters.Add(new SqlParameter("@HalfDays", System.Data.SqlDbType.Bit, 16, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Default, halfDays));
            SqlCmd.Parameters.Add(new SqlParameter("@isHourly", System.Data.SqlDbType.Bit, 16, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Default, isHourly));
            SqlCmd.Parameters.Add(new SqlParameter("@GroupID", System.Data.SqlDbType.Int, 16, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Default, groupID));
            SqlCmd.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Default,0));
            // The result of Exec_Int_SP is discarded, so the only feedback to the caller is the
            // error text copied on the next line.
            db.Exec_Int_SP("stp_DayCarePakage", SqlCmd);
            this.strErrorCode = db.sErrorCode.Trim();
        }

        public void Update_DayCare(int groupID,int packageID)
        {
            DataBase db = new DataBase();
            SqlCommand SqlCmd = new SqlCommand();
            SqlCmd.Parameters.Add(new SqlParameter("@GroupID", System.Data.SqlDbType.Int, 16, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Default, groupID));
            SqlCmd.Parameters.Add(new SqlParameter("@PackageID", System.Data.SqlDbType.Int, 16, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Default, packageID));
            SqlCmd.Parameters.Add(new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Default,4));
            db.Exec_Int_SP("stp_DayCarePakage", SqlCmd);
            this.strErrorCode = db.sErrorCode.Trim();
        }
    }
}

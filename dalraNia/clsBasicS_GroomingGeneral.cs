/*
 * Sends every call to the stored procedure stp_BasicS_GroomingGeneral, and each method passes its
 * own @Condition number, from 0 to 13, plus whatever extra parameters that call needs. Read
 * methods build a SqlCommand that holds only parameters and hand it to DataBase.Get_DT_SP, then
 * copy its trimmed sErrorCode into this object. Write methods open dbo.SConnection themselves, run
 * ExecuteNonQuery and close it. reterieveData is the one method that fills the instance fields, so
 * the ChckInuse to Scheduling properties hold database values only after it has been called, and
 * every method creates its own DataBase, so no connection is shared between calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using calraVan;

namespace dalraNia
{
	public class clsBasicS_GroomingGeneral
	{
		/// <summary>
		/// Only the methods that go through Get_DT_SP set this, so after a write method or
		/// reterieveData it still holds whatever an earlier read stored.
		/// </summary>
		private string strErrorCode;
        /// <summary>
        /// _chckInuse through _scheduling cache one settings row as text; they stay null until
        /// reterieveData finds a row.
        /// </summary>
        private string _chckInuse;
        private string _week;
        private string _typ1;
        private string _typ2;
        private string _defaultRes;
        private string _limits;
        private string _chckNmberPets;
        private string _scheduling;

        public string sErrorCode { get { return strErrorCode; } set { strErrorCode = value; } }

        public string ChckInuse { get { return _chckInuse; } set { _chckInuse = value; } }

        public string Week { get { return _week; } set { _week = value; } }

        public string Typ1 { get { return _typ1; } set { _typ1 = value; } }

        public string Typ2 { get { return _typ2; } set { _typ2 = value; } }

        public string DefaultRes { get { return _defaultRes; } set { _defaultRes = value; } }

        public string Limits { get { return _limits; } set { _limits = value; } }

        public string ChckNmberPets { get { return _chckNmberPets; } set { _chckNmberPets = value; } }

        public string Scheduling { get { return _scheduling; } set { _scheduling = value; } }

        /// <summary>
        /// Condition 0 with no other parameter; returns whatever table Get_DT_SP produces and
        /// records its error code, so check sErrorCode after the call.
        /// </summary>
        public DataTable FillGrid()
        {
            DataBase dbo = new DataBase();
            SqlCommand SCommand = new SqlCommand();
            //--Add the parameters
            SCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 0));
            // Only the procedure name and the parameters travel to Get_DT_SP; the command gets no
            // connection or command type of its own here.
            DataTable DT = dbo.Get_DT_SP("stp_BasicS_GroomingGeneral", SCommand);

            // Stored after the query so the code reflects this call rather than an earlier one.
            this.strErrorCode = dbo.sErrorCode.Trim();
            // return the result of the execution to the caller
            return DT;
        }

        public DataTable FillType(int selectType)
        {
            DataBase dbo = new DataBase();
            SqlCommand SCommand = new SqlCommand();
            //--Add the parameters
            SCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 1));
            SCommand.Parameters.Add(new SqlParameter("@PetTypeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, selectType));
            DataTable DT = dbo.Get_DT_SP("stp_BasicS_GroomingGeneral", SCommand);
            this.strErrorCode = dbo.sErrorCode.Trim();
            // return the result of the execution to the caller
            return DT;
        }

        /// <summary>
        /// Condition 2 with no other parameter, handled the same way as FillGrid.
        /// </summary>
        public DataTable FillPetType()
        {
            DataBase dbo = new DataBase();
            SqlCommand SCommand = new SqlCommand();
            //--Add the parameters
            SCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 2));
            DataTable DT = dbo.Get_DT_SP("stp_BasicS_GroomingGeneral", SCommand);

            this.strErrorCode = dbo.sErrorCode.Trim();
            // return the result of the execution to the caller
            return DT;
        }

        /// <summary>
        /// Condition 3 with no other parameter, handled the same way as FillGrid.
        /// </summary>
        public DataTable FillBreed()
        {
            DataBase dbo = new DataBase();
            SqlCommand SCommand = new SqlCommand();
            //--Add the parameters
            SCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 3));
            DataTable DT = dbo.Get_DT_SP("stp_BasicS_GroomingGeneral", SCommand);
            this.strErrorCode = dbo.sErrorCode.Trim();
            // return the result of the execution to the caller
            return DT;
        }

        /// <summary>
        /// Condition 4 writes two time values against one breed id. gTime and gTime2 arrive as
        /// strings but are declared Float, so each must convert to a number when ExecuteNonQuery
        /// sends it: "1.5" works, while "" or "abc" makes the call throw.
        /// </summary>
        public void UpdateGrid(string gTime, string gTime2, int id)
        {
            DataBase dbo = new DataBase();
            // The connection must be open before ExecuteNonQuery; this method opens and closes it
            // itself, so callers do not manage it.
            dbo.SConnection.Open();

            // Unlike the read methods, this command is bound to the connection and marked as a
            // stored procedure, because it is executed here rather than inside Get_DT_SP; the
            // brackets only quote the procedure name.
            SqlCommand SCommand = new SqlCommand("[stp_BasicS_GroomingGeneral]", dbo.SConnection) { CommandType = CommandType.StoredProcedure };
            SCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 4));
            SCommand.Parameters.Add(new SqlParameter("@gTime", SqlDbType.Float, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, gTime));
            SCommand.Parameters.Add(new SqlParameter("@gTime2", SqlDbType.Float, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, gTime2));
            SCommand.Parameters.Add(new SqlParameter("@BreedID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, id));
            SCommand.ExecuteNonQuery();

            dbo.SConnection.Close();
        }

        public void UpdateBath(string bath)
        {
            DataBase dbo = new DataBase();
            dbo.SConnection.Open();

            SqlCommand SCommand = new SqlCommand("[stp_BasicS_GroomingGeneral]", dbo.SConnection) { CommandType = CommandType.StoredProcedure };
            SCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 5));
            SCommand.Parameters.Add(new SqlParameter("@gTime", SqlDbType.Float, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, bath));
            SCommand.ExecuteNonQuery();

            dbo.SConnection.Close();
        }

        public void UpdateHairCut(string hairCut)
        {
            DataBase dbo = new DataBase();
            dbo.SConnection.Open();

            SqlCommand SCommand = new SqlCommand("[stp_BasicS_GroomingGeneral]", dbo.SConnection) { CommandType = CommandType.StoredProcedure };
            SCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 6));
            SCommand.Parameters.Add(new SqlParameter("@gTime2", SqlDbType.Float, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, hairCut));
            SCommand.ExecuteNonQuery();

            dbo.SConnection.Close();
        }

        public DataTable SearchFillGrid(string SBreed)
        {
            DataBase dbo = new DataBase();
            SqlCommand SCommand = new SqlCommand();
            //--Add the parameters
            SCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 7));
            SCommand.Parameters.Add(new SqlParameter("@Breed", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, SBreed));
            DataTable DT = dbo.Get_DT_SP("[stp_BasicS_GroomingGeneral]", SCommand);

            this.strErrorCode = dbo.sErrorCode.Trim();
            // return the result of the execution to the caller
            return DT;
        }

        /// <summary>
        /// Condition 8 with no other parameter, handled the same way as FillGrid.
        /// </summary>
        public DataTable FillGroomer()
        {
            DataBase dbo = new DataBase();
            SqlCommand SCommand = new SqlCommand();
            //--Add the parameters
            SCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 8));
            DataTable DT = dbo.Get_DT_SP("stp_BasicS_GroomingGeneral", SCommand);

            this.strErrorCode = dbo.sErrorCode.Trim();
            // return the result of the execution to the caller
            return DT;
        }

        /// <summary>
        /// Condition 9 saves the whole settings row in one call, with the same columns
        /// reterieveData reads back. The three bool flags go to Bit parameters, typ1 and typ2 go as
        /// text and cmboScheduling as Int. week goes to a SmallInt, so it must be a whole number
        /// from -32768 to 32767: "2" works, "2.5" or "" throws.
        /// </summary>
        public void updateTable(bool bChckInuse, string week, string typ1, string typ2, bool bDeafultRes, bool bLimit, bool bNumPets, int cmboScheduling)
        {
            calraVan.DataBase dbo = new calraVan.DataBase();
            dbo.SConnection.Open();

            SqlCommand SCommand = new SqlCommand("[stp_BasicS_GroomingGeneral]", dbo.SConnection) { CommandType = CommandType.StoredProcedure };

            SCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 9));
            SCommand.Parameters.Add(new SqlParameter("@AutoGroomAppInUse", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, bChckInuse));
            SCommand.Parameters.Add(new SqlParameter("@AutoGroomApp", SqlDbType.SmallInt, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, week));
            SCommand.Parameters.Add(new SqlParameter("@BaseGr1", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, typ1));
            SCommand.Parameters.Add(new SqlParameter("@BaseGr2", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, typ2));
            SCommand.Parameters.Add(new SqlParameter("@GroomingBathDefaultForReservations", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, bDeafultRes));
            SCommand.Parameters.Add(new SqlParameter("@GroomerLimitByHours", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, bLimit));
            SCommand.Parameters.Add(new SqlParameter("@VirtualGroomingReceptionist", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, bNumPets));
            SCommand.Parameters.Add(new SqlParameter("@GroomingOverbook", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, cmboScheduling));
            SCommand.ExecuteNonQuery();

            dbo.SConnection.Close();
        }

        /// <summary>
        /// Condition 10 loads the settings row into the private fields behind ChckInuse through
        /// Scheduling. Only the first row is read, and when the result is empty Read returns false
        /// and the fields keep their earlier values.
        /// </summary>
        public void reterieveData()
        {
            calraVan.DataBase dbo = new calraVan.DataBase();
            dbo.SConnection.Open();

            SqlCommand SCommand = new SqlCommand("[stp_BasicS_GroomingGeneral]", dbo.SConnection) { CommandType = CommandType.StoredProcedure };
            SCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 10));
            SqlDataReader objSQLReader = SCommand.ExecuteReader();

            if (objSQLReader.Read())
            {
                // ToString turns each column into text: a bit column that is true becomes "True",
                // a SmallInt 2 becomes "2", and a database NULL becomes an empty string.
                _chckInuse = objSQLReader["AutoGroomAppInUse"].ToString();
                _week = objSQLReader["AutoGroomApp"].ToString();
                _typ1 = objSQLReader["BaseGr1"].ToString();
                _typ2 = objSQLReader["BaseGr2"].ToString();
                _defaultRes = objSQLReader["GroomingBathDefaultForReservations"].ToString();
                _limits = objSQLReader["GroomerLimitByHours"].ToString();
                _chckNmberPets = objSQLReader["VirtualGroomingReceptionist"].ToString();
                _scheduling = objSQLReader["GroomingOverbook"].ToString();
            }

            dbo.SConnection.Close();
        }

        /// <summary>
        /// Condition 11 adds one priority entry carrying both the groomer's and the breed's id and
        /// name. priorty is a string sent as SmallInt, so it must be a whole number such as "3".
        /// </summary>
        public void InsertGroomPeriorty(int groom_ID, string groom_Name, int breed_ID, string breed, string priorty)
        {
            calraVan.DataBase dbo = new calraVan.DataBase();
            dbo.SConnection.Open();

            SqlCommand SCommand = new SqlCommand("[stp_BasicS_GroomingGeneral]", dbo.SConnection) { CommandType = CommandType.StoredProcedure }; //Execute the INSERT_SPROCEDURE

            SCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 11));
            SCommand.Parameters.Add(new SqlParameter("@GroomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, groom_ID));
            SCommand.Parameters.Add(new SqlParameter("@GroomerName", SqlDbType.NVarChar, 255, ParameterDirection.Input, false, 0, 0, "",DataRowVersion.Default, groom_Name));
            SCommand.Parameters.Add(new SqlParameter("@BreedID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, breed_ID));
            SCommand.Parameters.Add(new SqlParameter("@Breed", SqlDbType.NVarChar, 255, ParameterDirection.Input, false, 0, 0, "",DataRowVersion.Default, breed));
            SCommand.Parameters.Add(new SqlParameter("@Priority", SqlDbType.SmallInt, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, priorty));
            SCommand.ExecuteNonQuery();

            dbo.SConnection.Close();
        }

        /// <summary>
        /// Condition 12 returns the priority rows, with the same error-code handling as FillGrid.
        /// </summary>
        public DataTable FillGromPeriortyGrid()
        {
            DataBase dbo = new DataBase();
            SqlCommand SCommand = new SqlCommand();
            //--Add the parameters
            SCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 12));
            DataTable DT = dbo.Get_DT_SP("stp_BasicS_GroomingGeneral", SCommand);
            this.strErrorCode = dbo.sErrorCode.Trim();
            // return the result of the execution to the caller	
            return DT;
        }

        public void UpdateGromPeriortyGrid(string priorty, int id)
        {
            calraVan.DataBase dbo = new calraVan.DataBase();
            dbo.SConnection.Open();

            SqlCommand SCommand = new SqlCommand("[stp_BasicS_GroomingGeneral]", dbo.SConnection) { CommandType = CommandType.StoredProcedure };

            SCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 13));
            SCommand.Parameters.Add(new SqlParameter("@Priority", SqlDbType.Float, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, priorty));
            SCommand.Parameters.Add(new SqlParameter("@GroomerPriority", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, id));

            SCommand.ExecuteNonQuery();

            dbo.SConnection.Close();
        }
    }
}

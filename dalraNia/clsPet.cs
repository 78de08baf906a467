/*
 * Wraps calls to the stp_Pet stored procedure, plus one call to PetData, to read and save pet
 * records, and checks one pet's shot dates against a given date. Each public method builds a fresh
 * DataBase helper and SqlCommand and adds typed parameters, most of them with an integer
 * @Condition that picks the operation. It then runs the command and, in most methods, copies the
 * helper's trimmed error code into sErrorCode for the caller to read. Shot checking depends on
 * state kept on the instance. SetPetShotRecordByPetID must run first to fill the shots list and
 * the setpetshots flag. After that, checkShots builds its warning text from the first loaded row
 * and from a flag in a globally loaded account table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using calraVan;
using System.Windows.Forms;
namespace dalraNia
{
    /// <summary>
    /// Instances keep state between calls: the last error code, the rows from the last shot load,
    /// their flag and the picture text. A shot check therefore reflects whichever pet this instance
    /// loaded last.
    /// </summary>
    public  class clsPet
    {
       #region "Properties"
        /// <summary>
        /// Holds the trimmed error code from the most recent call that copies it. SetPetToInactive,
        /// DeletePet and SetCustomerActive return their result directly and leave this value
        /// unchanged.
        /// </summary>
        private string  strErrorCode;
        /// <summary>
        /// Becomes true only after a shot load returned at least one row. checkShots reads shots[0]
        /// only when this is true, which keeps that index in range.
        /// </summary>
        private bool setpetshots = false;
        public  string sErrorCode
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
        #endregion
        public DataSet FillCombo(  )
        {

           DataBase bl = new DataBase();
           SqlCommand com = new SqlCommand();

            com.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4,ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 1));
           DataSet ds = bl.Get_DS_SP("stp_Pet", com );
           // Trim is called on the helper's code, so that code must be non-null after the call;
           // every method that copies the code relies on the same thing.
           strErrorCode = bl.sErrorCode.Trim();
           return ds;

        }

       /// <summary>
       /// Insert Update PET
       /// </summary>
        public int Save_Master(Nullable<int> PetID, int CustomerID, int PetTypeID, string Name, int Breed, Nullable<DateTime> DOB, int SexID, string Color, string Weight, int VetID, int PetSizeID, bool isDecased, string shot1, string shot2, string shot3, string shot4, string shot5, string SHOT1GIVEN, string SHOT2GIVEN, string SHOT3GIVEN, string SHOT4GIVEN, string SHOT5GIVEN, int PetStatus,string DogID, int Condition)
        {
            DataBase bl = new DataBase();
           SqlCommand com = new SqlCommand();

           // A null PetID is sent as DBNull.Value. In that branch isDecased is never looked at, so
           // no @DeadSince or @isDecased parameter goes with it.
           if (PetID == null)
           {
               com.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, DBNull.Value));
           }
           else
           {
               // Only a true isDecased adds @DeadSince, set to today's date with no time part, and
               // @isDecased. When it is false neither parameter is sent, so the command carries no
               // deceased value at all rather than an explicit false.
               if(isDecased)
               {
                   com.Parameters.Add(new SqlParameter("@DeadSince", SqlDbType.DateTime,8,ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, DateTime.Today));
                   com.Parameters.Add(new SqlParameter("@isDecased", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, isDecased));
               }
                   com.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PetID));
           }
           // @txt is added only when DogID has visible characters; null, empty or whitespace-only
           // text leaves the parameter out entirely.
           if(!string.IsNullOrWhiteSpace(DogID))
           {
               com.Parameters.Add(new SqlParameter("@txt", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default,DogID));
           }
           

            
           
           com.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CustomerID));
           // DOB is a nullable date passed straight in. When it has no value, the parameter's
           // Value is null rather than DBNull.Value.
           com.Parameters.Add(new SqlParameter("@DOB", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, DOB));
           com.Parameters.Add(new SqlParameter("@PetTypeID", SqlDbType.Int, 4,  ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PetTypeID));
            com.Parameters.Add(new SqlParameter("@Breed", SqlDbType.Int, 4,  ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Breed));
           com.Parameters.Add(new SqlParameter("@SexID", SqlDbType.Int, 4,  ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, SexID));
           com.Parameters.Add(new SqlParameter("@Color", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Color));
           com.Parameters.Add(new SqlParameter("@PetSizeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PetSizeID));
           com.Parameters.Add(new SqlParameter("@Weight", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Weight));
           com.Parameters.Add(new SqlParameter("@Name", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Name));
            com.Parameters.Add(new SqlParameter("@VetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, VetID));
            // Each shot date and given date arrives as text. Blank or whitespace text becomes
            // null. Any other text goes unchanged to a DateTime parameter, so it must convert to a
            // date when the command runs, or that conversion fails at execution.
            com.Parameters.Add(new SqlParameter("@Shot1", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, string.IsNullOrWhiteSpace(shot1)?null:shot1));
            com.Parameters.Add(new SqlParameter("@Shot2", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, string.IsNullOrWhiteSpace(shot2)?null:shot2));
            com.Parameters.Add(new SqlParameter("@Shot3", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, string.IsNullOrWhiteSpace(shot3)?null:shot3));
            com.Parameters.Add(new SqlParameter("@Shot4", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, string.IsNullOrWhiteSpace(shot4)?null:shot4));
            com.Parameters.Add(new SqlParameter("@Shot5", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, string.IsNullOrWhiteSpace(shot5) ? null : shot5));
            com.Parameters.Add(new SqlParameter("@SHOT1GIVEN", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, string.IsNullOrWhiteSpace(SHOT1GIVEN) ? null : SHOT1GIVEN));
            com.Parameters.Add(new SqlParameter("@SHOT2GIVEN", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, string.IsNullOrWhiteSpace(SHOT2GIVEN) ? null : SHOT2GIVEN));
            com.Parameters.Add(new SqlParameter("@SHOT3GIVEN", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, string.IsNullOrWhiteSpace(SHOT3GIVEN) ? null : SHOT3GIVEN));
            com.Parameters.Add(new SqlParameter("@SHOT4GIVEN", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, string.IsNullOrWhiteSpace(SHOT4GIVEN) ? null : SHOT4GIVEN));
            com.Parameters.Add(new SqlParameter("@SHOT5GIVEN", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, string.IsNullOrWhiteSpace(SHOT5GIVEN) ? null : SHOT5GIVEN));
            com.Parameters.Add(new SqlParameter("@PetStatus", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PetStatus));
            // Condition comes from the caller, so this one parameter set serves every save variant
            // the procedure tells apart by that number.
            com.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));     
            // The procedure's scalar result comes back as an int and is returned unchanged once
            // the error code has been copied.
            int i = bl.ExecScalar_Int_SP("stp_Pet", com);
            strErrorCode = bl.sErrorCode.Trim();
            return i;
        
        }

        /// <summary>
        /// Get top Pet 
        /// </summary>
        public DataTable GetTopPetByCustomerID(int CustomerID)
        {
            DataBase bl = new DataBase();
           SqlCommand com = new SqlCommand();

            com.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4,ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, CustomerID));
            // The fixed @Condition of 8 is what separates this call from the others on stp_Pet.
            // The result comes back as a single DataTable rather than a DataSet.
            com.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4,ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 8));
           DataTable ds = bl.Get_DT_SP("stp_Pet", com );
           strErrorCode = bl.sErrorCode.Trim();
           return ds;
        }

        public DataSet FillComboDDl(int Condition)
        {

            DataBase bl = new DataBase();
            SqlCommand com = new SqlCommand();

            com.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataSet ds = bl.Get_DS_SP("stp_Pet", com);
            strErrorCode = bl.sErrorCode.Trim();
            return ds;

        }
        /// <summary>
        ///  Set Pet as Deceased -> Just with this one Pet
        /// </summary>
        public int SetPetasDeceased1(string PetID)
        {
            DataBase bl = new DataBase();
            SqlCommand com = new SqlCommand();

            // PetID arrives as text but goes into an Int parameter, so it must hold a whole number
            // by the time the command runs.
            com.Parameters.Add(new SqlParameter("@PetID",SqlDbType.Int,4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PetID));
            com.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 14));
            bl.Exec_Int_SP("stp_Pet", com);
            strErrorCode = bl.sErrorCode.Trim();
            // Always returns 0 whatever the procedure did; the outcome can only be seen through
            // sErrorCode.
            return 0;
        }

        /// <summary>
        /// Set Pet as Deceased -> Set all Pet as deceased if care taker is deceased
        /// </summary>
        public int SetPetasDeceased2(string CustomerID)
        {
            DataBase bl = new DataBase();
            SqlCommand com = new SqlCommand();

            // CustomerID text must convert to an int at execution, just as PetID does in
            // SetPetasDeceased1, and this method also returns a constant 0.
            com.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CustomerID));
            com.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 15));
            bl.Exec_Int_SP("stp_Pet", com);
            strErrorCode = bl.sErrorCode.Trim();
            return 0;
        }
        /// <summary>
        /// used to get what kennel charge type
        /// </summary>
        public DataTable IsKennelChargeType()
        {
            DataBase bl = new DataBase();
            SqlCommand com = new SqlCommand();


            // Sends only @Condition 6 and hands the single returned table to the caller, which
            // reads its columns.
            com.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 6));
            DataTable ds = bl.Get_DT_SP("stp_Pet", com);
            strErrorCode = bl.sErrorCode.Trim();
            return ds;

        }

        /// <summary>
        /// used to get pet size on weight
        /// </summary>
        public DataTable SelectPetsizeOnWeight(string Weight)
        {
            DataBase bl = new DataBase();
            SqlCommand com = new SqlCommand();


            // Weight goes in as text of up to 100 characters, not as a number, so no numeric check
            // or parsing happens on this side.
            com.Parameters.Add(new SqlParameter("@Weight", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Weight));
            com.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 7));
            DataTable ds = bl.Get_DT_SP("stp_Pet", com);
            strErrorCode = bl.sErrorCode.Trim();
            return ds;

        }
        /// <summary>
        /// Sets pet to in active 
        /// </summary>
        public int SetPetToInactive(int PetID, int Condition)
        {
            DataBase bl = new DataBase();
            SqlCommand com = new SqlCommand();

            com.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PetID));
            com.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));
            // Returns the scalar result directly and does not copy the helper's error code, so
            // afterwards sErrorCode still shows the previous call's value.
            return bl.ExecScalar_Int_SP("stp_Pet", com);

        }

        /// <summary>
        /// Delete Pet
        /// </summary>
        public int DeletePet(int PetID, int CustomerID, int Condition)
        {
            DataBase bl = new DataBase();
            SqlCommand com = new SqlCommand();

            com.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CustomerID));
            com.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PetID));
            com.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));
            // Sends both IDs and the caller's Condition. As in SetPetToInactive, the result is
            // returned without updating sErrorCode.
            return bl.ExecScalar_Int_SP("stp_Pet", com);

        }

        public DataTable GetRecordByCustomerIDandServerID(int Condition, int CustomerID, int ServerID)
        {
            DataBase bl = new DataBase();
            SqlCommand com = new SqlCommand();

            // ServerID and CustomerID are passed with a Condition the caller chooses, and the
            // single returned table is handed back as it is.
            com.Parameters.Add(new SqlParameter("@ServerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ServerID));
            com.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, CustomerID));
            com.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataTable ds = bl.Get_DT_SP("stp_Pet", com);
            strErrorCode = bl.sErrorCode.Trim();
            return ds;



        }


        /// <summary>
        /// Sets customer active or inactive
        /// </summary>
        public int SetCustomerActive(int Condition, bool Inactive, int CustomerID, int ServerID)
        {
            DataBase bl = new DataBase();
            SqlCommand com = new SqlCommand();

            com.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CustomerID));
            // Inactive is sent as a Bit, so true goes as 1 and false as 0. This method also leaves
            // sErrorCode untouched.
            com.Parameters.Add(new SqlParameter("@Inactive", SqlDbType.Bit, 12,  ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Inactive));
            com.Parameters.Add(new SqlParameter("@ServerID", SqlDbType.Int, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ServerID));
            com.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));
            return bl.ExecScalar_Int_SP("stp_Pet", com);

        }

        public DataTable GetPetShotsByPetID(int PetID)
        {
            DataBase bl = new DataBase();
            SqlCommand com = new SqlCommand();

            com.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PetID));
            // Condition 16 returns the rows that SetPetShotRecordByPetID reads. That method
            // indexes columns named pic, Shot1 to Shot5, Name1 to Name5, SHOT1GIVEN to SHOT5GIVEN
            // and PetName, and indexing a column the table lacks throws.
            com.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 16));
            DataTable ds = bl.Get_DT_SP("stp_Pet", com);
            strErrorCode = bl.sErrorCode.Trim();
            return ds;
        }
        public DataTable GetPetTrainRank(int PetID)
        {
            DataBase bl = new DataBase();
            SqlCommand com = new SqlCommand();

            com.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PetID));
            // Calls a different procedure, PetData, and sends no @Condition, only the pet ID.
            DataTable ds = bl.Get_DT_SP("PetData", com);
            strErrorCode = bl.sErrorCode.Trim();
            return ds;
        }
        /// <summary>
        /// Holds the picture text from the first row of the last shot load. A load that finds no
        /// rows leaves the earlier value in place.
        /// </summary>
        public string PetPic = "";
        /// <summary>
        /// Holds one entry per row of the last shot load and is cleared at the start of each load;
        /// checkShots only ever reads the first entry.
        /// </summary>
        List<cls_Shots> shots = new List<cls_Shots>();
        /// <summary>
        /// Loads the shot rows for one pet into the shots list and takes the picture from the first
        /// row. Each call replaces the rows from any earlier call, so checkShots reads the pet
        /// loaded last.
        /// </summary>
        public void SetPetShotRecordByPetID(int PetID)
        {
            DataTable dtShots = GetPetShotsByPetID(PetID);
            // The list and the flag are cleared before the result is examined. A pet with no shot
            // rows therefore makes checkShots return an empty string instead of reporting the
            // previous pet.
            shots.Clear();
            setpetshots = false;
            if(dtShots.Rows.Count>0)
            {
                PetPic = dtShots.Rows[0]["pic"].ToString();
                for (int i = 0;i<dtShots.Rows.Count;i++)
                {
                    // ToString turns a database null into an empty string, so each shotN_empty
                    // flag is read from the raw value to keep a null apart from empty text. The
                    // given-date columns get no such flag.
                    var cls_Shot = new cls_Shots()
                    {
                        shot1 = dtShots.Rows[i]["Shot1"].ToString(),
                        shot2 = dtShots.Rows[i]["Shot2"].ToString(),
                        shot3 = dtShots.Rows[i]["shot3"].ToString(),
                        shot4 = dtShots.Rows[i]["Shot4"].ToString(),
                        shot5 = dtShots.Rows[i]["Shot5"].ToString(),
                        shot1_empty = dtShots.Rows[i]["Shot1"] == DBNull.Value ? true : false,
                        shot2_empty = dtShots.Rows[i]["Shot2"] == DBNull.Value ? true : false,
                        shot3_empty = dtShots.Rows[i]["shot3"] == DBNull.Value ? true : false,
                        shot4_empty = dtShots.Rows[i]["Shot4"] == DBNull.Value ? true : false,
                        shot5_empty = dtShots.Rows[i]["Shot5"] == DBNull.Value ? true : false,
                        glb_shot1_Name = dtShots.Rows[i]["Name1"].ToString(),
                        glb_shot2_Name = dtShots.Rows[i]["Name2"].ToString(),
                        glb_shot3_Name = dtShots.Rows[i]["Name3"].ToString(),
                        glb_shot4_Name = dtShots.Rows[i]["Name4"].ToString(),
                        glb_shot5_Name = dtShots.Rows[i]["Name5"].ToString(),
                        glb_ShotGiven1_Name = dtShots.Rows[i]["SHOT1GIVEN"].ToString(),
                        glb_ShotGiven2_Name = dtShots.Rows[i]["SHOT2GIVEN"].ToString(),
                        glb_ShotGiven3_Name = dtShots.Rows[i]["SHOT3GIVEN"].ToString(),
                        glb_ShotGiven4_Name = dtShots.Rows[i]["SHOT4GIVEN"].ToString(),
                        glb_ShotGiven5_Name = dtShots.Rows[i]["SHOT5GIVEN"].ToString(),
                        PetName = dtShots.Rows[i]["PetName"].ToString()
                       
                    };
                    shots.Add(cls_Shot);
                }
                // The flag is set only after every row has been added, so if a row throws partway
                // through the loop, the flag stays false.
                setpetshots = true;
              }
            
        }
        /// <summary>
        /// Returns the warnings for the first loaded shot row, checking the five shots in order
        /// against dat and joining their messages with no separator or line break. When no load
        /// succeeded, the result is an empty string.
        /// </summary>
        public string checkShots(DateTime dat)
        {
            string missingShot = string.Empty;
            if (setpetshots)
            {
                // Row 0 of table 2 in the global data set supplies Feature3; when that value is
                // present and true, null shots are reported as missing. This line needs that table
                // to exist and hold at least one row.
                DataTable dtAccount = clsLoadBasicInfo.dsGlobalLoad.Tables[2];
                // shot1
                var shot1 = string.IsNullOrEmpty(shots[0].shot1) ? DateTime.Today.AddYears(-5) : Convert.ToDateTime(shots[0].shot1);
                // A shot is reported in two cases. Either its name is not "Not Used", its value is
                // not null and dat is later than the shot date, or Feature3 is on and the value is
                // null. The second case ignores the name, so a null shot is reported even when it
                // is named "Not Used". For example, a shot dated five days before dat with a real
                // name gives an expiry message, while a dat earlier than the shot date gives
                // nothing.
                if (((shots[0].glb_shot1_Name != "Not Used") && ((dat > shot1) && (!shots[0].shot1_empty))) || ((dtAccount.Rows[0]["Feature3"] != DBNull.Value && Convert.ToBoolean(dtAccount.Rows[0]["Feature3"])) && (shots[0].shot1_empty)))
                {
                    // A null value reports the shot as missing, and so does non-null empty text.
                    // That empty text received the fallback date of five years before today, so it
                    // passes the outer test whenever dat is later than that fallback.
                    if (shots[0].shot1_empty)
                    {
                        missingShot += shots[0].PetName + "'s " + shots[0].glb_shot1_Name + " is missing";
                       
                    }
                    else if (string.IsNullOrEmpty(shots[0].shot1))
                    {
                        missingShot += shots[0].PetName + "'s " + shots[0].glb_shot1_Name + " is missing";
                      
                    }
                    else
                    {
                        // In every other case the text is parsed again with Convert.ToDateTime and
                        // shown as a short date in the current culture, giving text like PetName's
                        // ShotName expires followed by that date.
                        missingShot += shots[0].PetName + "'s " + shots[0].glb_shot1_Name + " expires " + Convert.ToDateTime(shots[0].shot1).ToShortDateString();
                        
                    }
                }
                // shot2
                var shot2 = string.IsNullOrEmpty(shots[0].shot2) ? DateTime.Today.AddYears(-5) : Convert.ToDateTime(shots[0].shot2);
                // Shot 2 follows the same rules as shot 1 but uses the shot2 fields, and its
                // message is appended straight after any shot 1 message.
                if (((shots[0].glb_shot2_Name != "Not Used") && ((dat > shot2) && (!shots[0].shot2_empty))) || ((dtAccount.Rows[0]["Feature3"] != DBNull.Value && Convert.ToBoolean(dtAccount.Rows[0]["Feature3"])) && (shots[0].shot2_empty)))
                {
                    if (shots[0].shot2_empty)
                    {
                        missingShot += shots[0].PetName + "'s " + shots[0].glb_shot2_Name + " is missing";

                    }
                    else if (string.IsNullOrEmpty(shots[0].shot2))
                    {
                        missingShot += shots[0].PetName + "'s " + shots[0].glb_shot2_Name + " is missing";
                    }
                    else
                    {
                        missingShot += shots[0].PetName + "'s " + shots[0].glb_shot2_Name + " expires " + Convert.ToDateTime(shots[0].shot2).ToShortDateString();

                    }
                }
                // shot3
                var shot3 = string.IsNullOrEmpty(shots[0].shot3) ? DateTime.Today.AddYears(-5) : Convert.ToDateTime(shots[0].shot3);
                // Shot 3 repeats the same test with the shot3 fields and appends to the text built
                // so far.
                if (((shots[0].glb_shot3_Name != "Not Used") && ((dat > shot3) && (!shots[0].shot3_empty))) || ((dtAccount.Rows[0]["Feature3"] != DBNull.Value && Convert.ToBoolean(dtAccount.Rows[0]["Feature3"])) && (shots[0].shot3_empty)))
                {
                    if(shots[0].shot3_empty)
                    {
                        missingShot +=  shots[0].PetName + "'s " + shots[0].glb_shot3_Name + " is missing";
                    }
                    else if (string.IsNullOrEmpty(shots[0].shot3))
                    {
                        missingShot += shots[0].PetName + "'s " + shots[0].glb_shot3_Name + " is missing";
                    }
                    else
                    {
                        missingShot +=  shots[0].PetName + "'s " + shots[0].glb_shot3_Name + " expires " + Convert.ToDateTime(shots[0].shot3).ToShortDateString();
                        
                    }
                }
                // shot4
                var shot4 = string.IsNullOrEmpty(shots[0].shot4) ? DateTime.Today.AddYears(-5) : Convert.ToDateTime(shots[0].shot4);
                // Shot 4 repeats the same test with the shot4 fields and appends to the text built
                // so far.
                if (((shots[0].glb_shot4_Name != "Not Used") && ((dat > shot4) && (!shots[0].shot4_empty))) || ((dtAccount.Rows[0]["Feature3"] != DBNull.Value && Convert.ToBoolean(dtAccount.Rows[0]["Feature3"])) && (shots[0].shot4_empty)))
                {
                    if (shots[0].shot4_empty)
                    {
                        missingShot += shots[0].PetName + "'s " + shots[0].glb_shot4_Name + " is missing";

                    }
                    else if (string.IsNullOrEmpty(shots[0].shot4))
                    {
                        missingShot += shots[0].PetName + "'s " + shots[0].glb_shot4_Name + " is missing";
                    }
                    else
                    {
                        missingShot += shots[0].PetName + "'s " + shots[0].glb_shot4_Name + " expires " + Convert.ToDateTime(shots[0].shot4).ToShortDateString();

                    }
                }
                // shot5
                var shot5 = string.IsNullOrEmpty(shots[0].shot5) ? DateTime.Today.AddYears(-5) : Convert.ToDateTime(shots[0].shot5);
                // Shot 5 repeats the same test with the shot5 fields, which completes the text for
                // this row.
                if (((shots[0].glb_shot5_Name != "Not Used") && ((dat > shot5) && (!shots[0].shot5_empty))) || ((dtAccount.Rows[0]["Feature3"] != DBNull.Value && Convert.ToBoolean(dtAccount.Rows[0]["Feature3"])) && (shots[0].shot5_empty)))
                {
                    if (shots[0].shot5_empty)
                    {
                        missingShot += shots[0].PetName + "'s " + shots[0].glb_shot5_Name + " is missing";

                    }
                    else if (string.IsNullOrEmpty(shots[0].shot5))
                    {
                        missingShot +=  shots[0].PetName + "'s " + shots[0].glb_shot5_Name + " is missing";
                    }
                    else
                    {
                        missingShot +=  shots[0].PetName + "'s " + shots[0].glb_shot5_Name + " expires " + Convert.ToDateTime(shots[0].shot5).ToShortDateString();

                    }

                }
            }
            // An empty result means either that no successful load came first, or that none of the
            // five shots met a reporting rule.
            return missingShot;
        }
    }
    /// <summary>
    /// Carries one shot row as text, together with the null flags and display names that checkShots
    /// uses. The given-date fields are filled in but checkShots never reads them.
    /// </summary>
    public class cls_Shots
    {
        public string PetName { get; set; }
        public string shot1 { get; set; }
        public string shot2 { get; set; }
        public string shot3 { get; set; }
        public string shot4 { get; set; }
        public string shot5 { get; set; }
        /// <summary>
        /// True only when the column held a database null; empty text with a non-null value leaves
        /// the flag false.
        /// </summary>
        public bool shot1_empty { get; set; }
        public bool shot2_empty { get; set; }
        public bool shot3_empty { get; set; }
        public bool shot4_empty { get; set; }
        public bool shot5_empty { get; set; }
        /// <summary>
        /// Display names used in the messages. A value of "Not Used" turns off the expiry check for
        /// that shot but not the missing check driven by Feature3.
        /// </summary>
        public string glb_shot1_Name { get; set; }
        public string glb_shot2_Name { get; set; }
        public string glb_shot3_Name { get; set; }
        public string glb_shot4_Name { get; set; }
        public string glb_shot5_Name { get; set; }
        public string glb_ShotGiven1_Name { get; set; }
        public string glb_ShotGiven2_Name { get; set; }
        public string glb_ShotGiven3_Name { get; set; }
        public string glb_ShotGiven4_Name { get; set; }
        public string glb_ShotGiven5_Name { get; set; }
    }
}

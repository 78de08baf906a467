/*
 * Builds stored-procedure calls for client, pet, picture, sticky-note, reservation, grooming,
 * training, credit and log data, and hands back what the data layer returns. Almost every call
 * goes to the one procedure stp_ClientProfile. The @Condition parameter chooses which branch of
 * that procedure runs: some methods fix its value and others take it from the caller, and the
 * other parameters sent must match the names that branch reads. Each method makes its own DataBase
 * and SqlCommand, passes the procedure name and the command to Get_DT_SP, Get_DS_SP or
 * Exec_Int_SP, and then, in most methods, copies the trimmed sErrorCode of that DataBase into this
 * object. That error code is the only state kept between calls, and the next call that sets it
 * replaces it. CountTotalPackages is the one method that calls a second procedure.
 */
#region Using_Directives
using System;
using System.Data.SqlClient;
using calraVan;
using System.Data;
#endregion
namespace dalraNia
{
    /// <summary>
    /// Business class for clsClientProfile
    /// </summary>
    public class clsClientProfile
    {
        #region Property_declarations
        /// <summary>
        /// Holds the trimmed error code from the most recent call that set it. Nothing assigns it
        /// at construction, so it starts null: reading sErrorCode before any call gives null, not
        /// an empty string, and a caller that calls a string method on it at that point would
        /// throw. If one instance is shared between threads, the value is whichever call finished
        /// last.
        /// </summary>
        private string strErrorCode;

        /// <summary>
        /// Property sErrorCode 
        /// </summary>
        public string sErrorCode
        {
            get
            {
                return strErrorCode;
            }
            // The setter lets a caller clear or overwrite the code between calls. Any later method
            // that reads from DataBase replaces whatever was set here.
            set
            {
                strErrorCode = value;
            }
        }

       
        #endregion

        #region Methods
        /// <summary>
        /// Does no setup. strErrorCode stays null until the first method that copies a code from
        /// the data layer.
        /// </summary>
        public clsClientProfile()
        {
        }

        /// <summary>
        /// Property GetRecord 
        /// </summary>
        /// <param name="CustomerID"></param>
        /// <returns>Response</returns>
        public DataTable GetRecord(string CustomerID)
        {

            // The method uses its own DataBase object, so the sErrorCode read after the call
            // belongs to this call alone and not to an earlier one on the same instance.
            DataBase objcalraVan = new DataBase();
            // The command carries only parameters. The procedure name travels to Get_DT_SP as a
            // separate argument beside it.
            SqlCommand cmd = new SqlCommand();
            // Condition selects which branch of stp_ClientProfile runs. Every method here calls
            // that one procedure and differs only in the Condition value and the parameters it
            // sends, so a Condition number must match the branch that reads these parameter names.
            cmd.Parameters.Add(new SqlParameter("@nCustomerID", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, CustomerID));
            // The trailing constructor arguments (false, 0, 0, "", DataRowVersion) matter only
            // when a parameter is bound to a DataAdapter column. The source column is empty, so
            // the last argument is the value actually sent. The customer ID goes as VarChar(100),
            // so it reaches the procedure as text, and a string longer than 100 characters is cut
            // to 100 when sent.
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 0));
            // The table is returned as it comes back. The method checks it for neither rows nor
            // null.
            DataTable Rs = objcalraVan.Get_DT_SP("stp_ClientProfile", cmd);
            // Trim throws NullReferenceException if the data layer leaves sErrorCode null, so it
            // has to be a non-null string after every call. Each call overwrites the code left by
            // the previous call on this instance.
            strErrorCode = objcalraVan.sErrorCode.Trim();

            // The error code is stored before the table is returned, so a caller can check both
            // right after the call.
            return Rs;
        }


        public DataTable GetPetRecord(string CustomerID, object PetID)
        {

            DataBase objcalraVan = new DataBase();
            SqlCommand cmd = new SqlCommand();
            // PetID is typed object and declared VarChar, so an int or a string is sent as text of
            // at most 100 characters. A null PetID leaves the parameter without a value, and the
            // procedure then uses its default for @nPetID, if it has one.
            cmd.Parameters.Add(new SqlParameter("@nPetID", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PetID));
            cmd.Parameters.Add(new SqlParameter("@nCustomerID", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, CustomerID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 2));
            DataTable Rs = objcalraVan.Get_DT_SP("stp_ClientProfile", cmd);
            strErrorCode = objcalraVan.sErrorCode.Trim();

            return Rs;
        }

        /// <summary>
        /// Sends the same single customer parameter as GetRecord, but under Condition 94 instead of
        /// 0, so the two differ only in which branch runs.
        /// </summary>
        public DataTable GetPetRecordforcontract(string CustomerID)
        {

            DataBase objcalraVan = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@nCustomerID", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, CustomerID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 94));
            DataTable Rs = objcalraVan.Get_DT_SP("stp_ClientProfile", cmd);
            strErrorCode = objcalraVan.sErrorCode.Trim();

            return Rs;
        }

        /// <summary>
        /// Sends the same two parameters as GetRecord, with Condition 1. Only the Condition value
        /// separates what these two methods return.
        /// </summary>
        public DataTable FillCombo(string CustomerID)
        {

            DataBase objcalraVan = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@nCustomerID", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, CustomerID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 1));
            DataTable Rs = objcalraVan.Get_DT_SP("stp_ClientProfile", cmd);
            strErrorCode = objcalraVan.sErrorCode.Trim();

            return Rs;
        }

        /// <summary>
        /// Sends nothing but Condition 4, so its result cannot depend on a customer or pet. For the
        /// same database contents, every call returns the same rows.
        /// </summary>
        public DataTable FillComboVetAndVac()
        {

            DataBase objcalraVan = new DataBase();
            SqlCommand cmd = new SqlCommand();
 
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 4));
            DataTable Rs = objcalraVan.Get_DT_SP("stp_ClientProfile", cmd);
            strErrorCode = objcalraVan.sErrorCode.Trim();

            return Rs;
        }
        public DataTable GetVetAndVac(string CustomerID, object PetID)
        {

            DataBase objcalraVan = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@nPetID", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PetID));
            cmd.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, CustomerID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 6));
            DataTable Rs = objcalraVan.Get_DT_SP("stp_ClientProfile", cmd);
            strErrorCode = objcalraVan.sErrorCode.Trim();

            return Rs;
        }
        /// <summary>
        /// Returns 0 whatever happens; callers must read sErrorCode to learn whether the update
        /// succeeded.
        /// </summary>
        public int UpdateCustomerSigned(int CustomerID, DateTime? dateTime)
        {

            DataBase objcalraVan = new DataBase();
            SqlCommand cmd = new SqlCommand();
            // dateTime is nullable, so the signed date can be cleared as well as set.
            cmd.Parameters.Add(new SqlParameter("@SignedDate", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, dateTime));
            // The customer ID goes as Int here, while GetRecord sends its customer ID as VarChar
            // under another name. Both forms reach the same procedure, and each branch reads only
            // its own name.
            cmd.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CustomerID));
            // Condition 101 is fixed, so this method can reach only that branch, whatever the
            // caller intends.
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 101));
            // Any int that Exec_Int_SP returns is not kept.
            objcalraVan.Exec_Int_SP("stp_ClientProfile", cmd);
            strErrorCode = objcalraVan.sErrorCode.Trim();

            return 0;
        }

        /// <summary>
        /// Property Save_Master 
        /// </summary>
        /// <returns>Response</returns>
        public int Save_Master(int VetID, DateTime Shot1, DateTime Shot2, DateTime Shot3, DateTime SHOT1GIVEN, DateTime SHOT2GIVEN, DateTime SHOT3GIVEN, object PetID,string CustomerID, int vIsUpdate)
        {
            
                // vIsUpdate is sent as @Condition, so the caller chooses the branch, and this
                // method has no fixed Condition of its own. Each of the six shot and given dates
                // is a non-nullable DateTime and must hold a real date. default(DateTime), the
                // year 1, is below the smallest value SQL DateTime accepts, so execution fails if
                // one is left at its default.
                DataBase objcalraVan = new DataBase();
                SqlCommand cmd = new SqlCommand();
                // VetID is sent as Int with no check, so 0 or a negative value goes through as
                // given.
                cmd.Parameters.Add(new SqlParameter("@VetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, VetID));
                cmd.Parameters.Add(new SqlParameter("@Shot1", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Shot1));
                cmd.Parameters.Add(new SqlParameter("@Shot2", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Shot2));
                cmd.Parameters.Add(new SqlParameter("@Shot3", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Shot3));
                // Shot4 and Shot5, and their GIVEN partners below, are added with a plain null
                // value rather than DBNull.Value. ADO.NET then sends no value for them, so the
                // procedure falls back to its parameter defaults, and raises an error if those
                // parameters have none.
                cmd.Parameters.Add(new SqlParameter("@Shot4", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, null));
                cmd.Parameters.Add(new SqlParameter("@Shot5", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, null));
            // The three GIVEN dates are declared DateTime and keep their time of day, unlike the
            // @Date parameters declared Date elsewhere in this class, which drop it.
            cmd.Parameters.Add(new SqlParameter("@SHOT1GIVEN", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, SHOT1GIVEN));
            cmd.Parameters.Add(new SqlParameter("@SHOT2GIVEN", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, SHOT2GIVEN));
            cmd.Parameters.Add(new SqlParameter("@SHOT3GIVEN", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, SHOT3GIVEN));
            cmd.Parameters.Add(new SqlParameter("@SHOT4GIVEN", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, null));
            cmd.Parameters.Add(new SqlParameter("@SHOT5GIVEN", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, null));
            // CustomerID arrives as a string but is declared Int, so it is converted when the
            // command runs. Text that is not an integer fails at execution, not here.
            cmd.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CustomerID));
                // PetID is typed object but declared Int, so it must hold something that converts
                // to an int, such as 7 or "7". Text such as "abc" fails when the command runs, not
                // here.
                cmd.Parameters.Add(new SqlParameter("@nPetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PetID));
            
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, vIsUpdate));
            
                // The procedure's int result is discarded and the constant 0 is returned below, so
                // only sErrorCode shows whether the save worked.
                objcalraVan.Exec_Int_SP("stp_ClientProfile", cmd);
                strErrorCode = objcalraVan.sErrorCode.Trim();
           

            return 0;
        }

        /// <summary>
        /// Property Save_Update 
        /// </summary>
        /// <param name="CustomerID,LName, FNAme, SecondOwner,..,Condition"></param>
        /// <returns>Response</returns>
        public int Save_Update(string CustomerID, string LName, string FName, String SecondOwner, string CPhone, string HPhone, string Street, string City, string State, string Zip, string WPhone, string Email, int StatusID, int Condition)
        {

            // Condition comes from the caller, so the same thirteen data values can feed more than
            // one branch of the procedure. CustomerID is a string declared Int, the same
            // conversion Save_Master relies on.
            DataBase objcalraVan = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CustomerID));
            // Every text field here (names, phones, address and e-mail) is VarChar(100). Longer
            // values are cut to 100 characters when sent. VarChar is non-Unicode, unlike the
            // NVarChar fields used by the instruction and training methods in this class.
            cmd.Parameters.Add(new SqlParameter("@LName", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, LName));
            cmd.Parameters.Add(new SqlParameter("@FName", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, FName));
            // A null string here is sent with no value, so the procedure's default applies. An
            // empty string is sent as an empty string, and the two reach the procedure
            // differently.
            cmd.Parameters.Add(new SqlParameter("@SecondOwner", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, SecondOwner));
            cmd.Parameters.Add(new SqlParameter("@CPhone", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CPhone));
            cmd.Parameters.Add(new SqlParameter("@HPhone", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, HPhone));
            cmd.Parameters.Add(new SqlParameter("@Street", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Street));
            cmd.Parameters.Add(new SqlParameter("@City", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, City));
            cmd.Parameters.Add(new SqlParameter("@State", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, State));
            cmd.Parameters.Add(new SqlParameter("@Zip", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Zip));

            cmd.Parameters.Add(new SqlParameter("@WPhone", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, WPhone));
            cmd.Parameters.Add(new SqlParameter("@Email", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Email));
            // StatusID is a plain int with no range check. 0 is sent as 0, not left out.
            cmd.Parameters.Add(new SqlParameter("@StatusID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, StatusID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));
            
                objcalraVan.Exec_Int_SP("stp_ClientProfile", cmd);
                strErrorCode = objcalraVan.sErrorCode.Trim();
            // 0 comes back even when the procedure reports a problem, so the caller must look at
            // sErrorCode.
            return 0;
        }



        /// <summary>
        /// Property UpdateClientPic 
        /// </summary>
        /// <param name="CImg, P_CustomerID, imgLength"></param>
        public void UpdateClientPic(byte[] CImg, string P_CustomerID, int imgLength)
        {
            DataBase objcalraVan = new DataBase();
            // With imgLength 0, ADO.NET infers the size from the array and sends all of it. For
            // example, with a CImg of 5,000 bytes, an imgLength of 4,000 sends only the first
            // 4,000.
            SqlCommand cmd = new SqlCommand();
            // The parameter size is imgLength, and ADO.NET sends at most Size bytes. It should
            // equal CImg.Length, because a smaller value silently cuts off the end of the image.
            cmd.Parameters.Add(new SqlParameter("@pic", SqlDbType.Image, imgLength, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, CImg));
            // Convert.ToInt32 throws FormatException for non-numeric text, and turns a null string
            // into 0.
            cmd.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Convert.ToInt32(P_CustomerID)));
            // Condition 13 pairs @pic with @CustomerID. UpdatePetPic sends the same @pic under
            // Condition 14 with @PetID instead.
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 13));
            
                // Runs through the table-returning call and discards the result; only sErrorCode
                // shows the outcome.
                objcalraVan.Get_DT_SP("stp_ClientProfile", cmd);
                strErrorCode = objcalraVan.sErrorCode.Trim();
        }

        public void UpdateLogoPic(string picName)
        {
            DataBase objcalraVan = new DataBase();
            SqlCommand cmd = new SqlCommand();
            // The logo is stored by name (up to 255 characters), not as image bytes, unlike the
            // client and pet pictures.
            cmd.Parameters.Add(new SqlParameter("@pic", SqlDbType.NVarChar, 255, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, picName));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 86));

            // The returned table is dropped, and only the error code is kept.
            objcalraVan.Get_DT_SP("stp_ClientProfile", cmd);
            strErrorCode = objcalraVan.sErrorCode.Trim();
        }

        /// <summary>
        /// Unlike UpdateClientPic, the ID arrives as an int, so no string conversion can fail
        /// before the call. The image and size rule is the same.
        /// </summary>
        public void UpdatePetPic(byte[] PImg, int petID, int imgLength)
        {
            DataBase objcalraVan = new DataBase();
            SqlCommand cmd = new SqlCommand();
            // As with the client picture, imgLength caps the bytes sent and should equal
            // PImg.Length.
            cmd.Parameters.Add(new SqlParameter("@pic", SqlDbType.Image, imgLength, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PImg));
            cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed,petID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 14));
            
                objcalraVan.Get_DT_SP("stp_ClientProfile", cmd);
                strErrorCode = objcalraVan.sErrorCode.Trim();
           
        }

        /// <summary>
        /// Returns a DataSet from Get_DS_SP, so the chosen branch can give more than one result
        /// table. ResBindGrid sends the same three parameters but returns a single DataTable from
        /// Get_DT_SP.
        /// </summary>
        public DataSet FillReservation(int PetID, int Condition)
        {
            
            DataBase objcalraVan = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PetID));
            // DateTime.Today is the local date of the machine running this code, not of the
            // database server. Near midnight, or across time zones, the two can differ by a day.
            cmd.Parameters.Add(new SqlParameter("@Date", SqlDbType.Date, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, DateTime.Today));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            // Callers read the result tables from Ds.Tables. No table count is checked here.
            DataSet Ds = objcalraVan.Get_DS_SP("stp_ClientProfile", cmd);
            strErrorCode = objcalraVan.sErrorCode.Trim();
            return Ds;
        }

        /// <summary>
        /// Property ResBindGrid 
        /// </summary>
        /// <param name="Condition,PetID"></param>
        /// <returns>Response</returns>
        public DataTable ResBindGrid(int Condition, int PetID)
        {
           
                // Same parameters as FillReservation, with the date fixed to today on the machine
                // running this code. The body is identical to ResBindGridElse, so which rows come
                // back depends only on the Condition the caller passes.
                DataBase objcalraVan = new DataBase();
                SqlCommand cmd = new SqlCommand();
                cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PetID));
                // SqlDbType.Date keeps only the date part. DateTime.Today already carries a
                // midnight time, so nothing is lost here.
                cmd.Parameters.Add(new SqlParameter("@Date", SqlDbType.Date, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, DateTime.Today));
                cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
                DataTable Rs = objcalraVan.Get_DT_SP("stp_ClientProfile", cmd);
                strErrorCode = objcalraVan.sErrorCode.Trim();
           
            return Rs;
        }

        /// <summary>
        /// Same body as ResBindGrid. The two names behave no differently; only the Condition
        /// argument does.
        /// </summary>
        public DataTable ResBindGridElse(int Condition, int PetID)
        {
            
                DataBase objcalraVan = new DataBase();
                SqlCommand cmd = new SqlCommand();
                cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PetID));
                cmd.Parameters.Add(new SqlParameter("@Date", SqlDbType.Date, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, DateTime.Today));
                cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
                DataTable Rs = objcalraVan.Get_DT_SP("stp_ClientProfile", cmd);
                strErrorCode = objcalraVan.sErrorCode.Trim();
           
            return Rs;
        }
        /// <summary>
        /// Property GetRecordByPetType 
        /// </summary>
        /// <param name="PetTypeID"></param>
        /// <returns>Response</returns>
        public DataTable GetRecordByPetType(int PetTypeID)
        {

            // Condition 22, filtered by pet type alone, with no customer or pet ID sent. Every
            // caller asking for the same type gets the same rows.
            DataBase objcalraVan = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@PetTypeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PetTypeID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 22));
            DataTable Rs = objcalraVan.Get_DT_SP("stp_ClientProfile", cmd);
            strErrorCode = objcalraVan.sErrorCode.Trim();

            return Rs;
        }

        /// <summary>
        /// Property GetRecordByPetID 
        /// </summary>
        /// <param name="Condition, PetID"></param>
        /// <returns>Response</returns>
        public DataTable GetRecordByPetID(int Condition, int PetID)
        {
            
                // Sends only the pet and the caller's Condition, so the branch decides what the
                // rows about that pet contain.
                DataBase objcalraVan = new DataBase();
                SqlCommand cmd = new SqlCommand();
                cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PetID));
                cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
                DataTable Rs = objcalraVan.Get_DT_SP("stp_ClientProfile", cmd);
                strErrorCode = objcalraVan.sErrorCode.Trim();
            
            return Rs;
        }

        /// <summary>
        /// Property GetVet 
        /// </summary>
        /// <returns>Response</returns>
        public DataTable GetVet()
        {
            
            // Takes no arguments. It gives the same result as GetRecordByCondition(4), because
            // both send Condition 4 alone.
            DataBase objcalraVan = new DataBase();
            SqlCommand cmd = new SqlCommand();
            // Same Condition value 4 as FillComboVetAndVac, so both return the same result.
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 4));
            DataTable Rs = objcalraVan.Get_DT_SP("stp_ClientProfile", cmd);
            strErrorCode = objcalraVan.sErrorCode.Trim();
            
            return Rs;
        }

        public DataTable GetSignedDate( int CustomerID)
        {
            
            DataBase objcalraVan = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, CustomerID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 102));
            DataTable Rs = objcalraVan.Get_DT_SP("stp_ClientProfile", cmd);
            strErrorCode = objcalraVan.sErrorCode.Trim();

            return Rs;
        }


            /// <summary>
            /// Property GetCustomerRecord
            /// </summary>
            /// <param name="CustomerID"></param>
            /// <returns>Response</returns>
            public DataSet GetCustomerRecord(int CustomerID)
        {
            
            // Condition 24, returned as a DataSet, so this branch can return several tables for
            // the one customer ID sent.
            DataBase objcalraVan = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, CustomerID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 24));
            DataSet Ds = objcalraVan.Get_DS_SP("stp_ClientProfile", cmd);
            strErrorCode = objcalraVan.sErrorCode.Trim();
            
            return Ds;
        }

        /// <summary>
        /// Property GetStickyNotes 
        /// </summary>
        /// <param name="Id, Type"></param>
        /// <returns>Response</returns>
        public DataTable GetStickyNotes(int Id,int Type)
        {
            
            // The Id argument goes in as @CustomerID, so notes are selected by that value together
            // with @Type. Save_Update_StickyNotes and Delete_StickyNotes send the same @CustomerID
            // and @Type pair.
            DataBase objcalraVan = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Id));
            cmd.Parameters.Add(new SqlParameter("@Type", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Type));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 25));
            DataTable Rs = objcalraVan.Get_DT_SP("stp_ClientProfile", cmd);
            strErrorCode = objcalraVan.sErrorCode.Trim();
            
            return Rs;
        }
        /// <summary>
        /// Property Save_Update_StickyNotes 
        /// </summary>
        /// <param name="StickyNoteID,CustomerID,Line1,Line2..."></param>
        /// <returns>Response</returns>

        public int Save_Update_StickyNotes(string StickyNoteID, int CustomerID, string Line1, string Line2, string Line3, int ByEmployee, DateTime StickyUpdated, int PosX, int PosY, int Type)
        {
            
                // StickyNoteID chooses the branch. The empty string gives Condition 26 and sends
                // no @StickyNoteID. Any other value gives Condition 27 and sends that ID converted
                // to int.
                DataBase objcalraVan = new DataBase();
                SqlCommand cmd = new SqlCommand();
                // Only the exact empty string takes this branch. A null StickyNoteID goes to the
                // else branch, where Convert.ToInt32(null) gives 0, so the call runs Condition 27
                // with @StickyNoteID 0. A string of spaces throws FormatException there.
                if (StickyNoteID == "")
                {
                    cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 26));
                }
                else
                {
                    cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 27));
                    // For example, "12" sends Condition 27 with @StickyNoteID 12, while "abc"
                    // throws FormatException here, before the procedure is called.
                    cmd.Parameters.Add(new SqlParameter("@StickyNoteID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Convert.ToInt32(StickyNoteID)));
                }
                cmd.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CustomerID));
                // Empty lines are left out of the command entirely, so the procedure uses its own
                // parameter defaults for them instead of receiving empty strings. The check
                // compares with "" only, so whitespace-only text is still sent.
                if (Line1 != "")
                {
                    // Each line is capped at 1000 characters; longer text is truncated to the
                    // parameter size when sent.
                    cmd.Parameters.Add(new SqlParameter("@Line1", SqlDbType.VarChar, 1000, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Line1));
                }
                // A null line is not equal to "", so it is still added, but with no value, and the
                // procedure default then applies as it does for an omitted empty line.
                if (Line2 != "")
                {
                    cmd.Parameters.Add(new SqlParameter("@Line2", SqlDbType.VarChar, 1000, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Line2));
                }
                if (Line3 != "")
                {
                    cmd.Parameters.Add(new SqlParameter("@Line3", SqlDbType.VarChar, 1000, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Line3));
                }
                // ByEmployee is sent as @EmployeeID. StickyUpdated is taken from the caller, not
                // from the clock, so the caller decides the timestamp recorded.
                cmd.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ByEmployee));
                cmd.Parameters.Add(new SqlParameter("@StickyUpdated", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, StickyUpdated));
                // PosX and PosY are plain ints with no range check, so negative or very large
                // positions go through as given.
                cmd.Parameters.Add(new SqlParameter("@PosX", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PosX));
                cmd.Parameters.Add(new SqlParameter("@PosY", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PosY));
                cmd.Parameters.Add(new SqlParameter("@Type", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Type));
                objcalraVan.Exec_Int_SP("stp_ClientProfile", cmd);
                strErrorCode = objcalraVan.sErrorCode.Trim();
            
            return 0;
        }

        /// <summary>
        /// Property Delete_StickyNotes 
        /// </summary>
        /// <param name="Id,type"></param>
        /// <returns>Response</returns>
         
        public int Delete_StickyNotes(int Id,int type)
        {
            
            // Only @CustomerID (taken from Id), @Type and Condition 28 are sent. No single note ID
            // is part of the call, so the branch works from that customer and type pair.
            DataBase objcalraVan = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Id));
            cmd.Parameters.Add(new SqlParameter("@Type", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, type));
            // Condition uses DataRowVersion.Default while the two lines above use Proposed. With
            // no source column this makes no difference to what is sent.
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 28));

            objcalraVan.Exec_Int_SP("stp_ClientProfile", cmd);
            strErrorCode = objcalraVan.sErrorCode.Trim();
            
            return 0;
        }


        /// <summary>
        /// Property GetRecordById 
        /// </summary>
        /// <param name="Condition,Id"></param>
        /// <returns>Response</returns>
        public DataTable GetRecordById(int Condition, int Id)
        {
            // A generic lookup: @Id plus a Condition chosen by the caller. GetPetRecord(int, int)
            // sends exactly the same two parameters, so for the same arguments the two return the
            // same result.
            DataBase objcalraVan = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@Id", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Id));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataTable Rs = objcalraVan.Get_DT_SP("stp_ClientProfile", cmd);
            strErrorCode = objcalraVan.sErrorCode.Trim();

            return Rs;
        }

        /// <summary>
        /// Property Update_PetDayInfo 
        /// </summary>
        /// <param name="Condition,PetID,DayInfo1,DayInfo2..."></param>
        /// <returns>Response</returns>
        public int Update_PetDayInfo(int Condition, int PetID,bool DayInfo1, bool DayInfo2, bool DayInfo3, bool DayInfo4)
        {
            
            // All four flags are sent on every call, so this method cannot change one flag and
            // leave the others as stored. A caller who means to change one must pass the current
            // values of the other three.
            DataBase objcalraVan = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@DayInfo1", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, DayInfo1));
            cmd.Parameters.Add(new SqlParameter("@DayInfo2", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, DayInfo2));
            cmd.Parameters.Add(new SqlParameter("@DayInfo3", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, DayInfo3));
            cmd.Parameters.Add(new SqlParameter("@DayInfo4", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, DayInfo4));
            // Sizes given for Bit and Int parameters are ignored by ADO.NET, because those types
            // have a fixed width.
            cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PetID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            objcalraVan.Exec_Int_SP("stp_ClientProfile", cmd);
            strErrorCode = objcalraVan.sErrorCode.Trim();
            
            return 0;
        }

        /// <summary>
        /// Property Update_PetDayInfoData 
        /// </summary>
        /// <param name="Condition, PetID, Date, Id"></param>
        /// <returns>Response</returns>
        public int Update_PetDayInfoData(int Condition, int PetID, DateTime Date, int Id)
        {
            
            // Sends a date, an @Id and the pet under the caller's Condition. A default DateTime
            // passed as Date is below what SQL DateTime accepts and fails when the command runs.
            DataBase objcalraVan = new DataBase();
            SqlCommand cmd = new SqlCommand();
            // The whole DateTime value, including the time of day, is sent; callers who mean a
            // plain date should pass a value whose time is midnight.
            cmd.Parameters.Add(new SqlParameter("@Date", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Date));
            cmd.Parameters.Add(new SqlParameter("@Id", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Id));
            cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PetID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            objcalraVan.Exec_Int_SP("stp_ClientProfile", cmd);
            strErrorCode = objcalraVan.sErrorCode.Trim();
            
            return 0;
        }

        /// <summary>
        /// Property Update_PetInstruction 
        /// </summary>
        /// <param name="Condition, SpecialInstruction, MainSpecial, PetID"></param>
        /// <returns>Response</returns>
        public int Update_PetInstruction(int Condition, string SpecialInstruction, bool MainSpecial, int PetID)
        {
            
            // SpecialInstruction is NVarChar(500), so Unicode text is kept but anything past 500
            // characters is cut when sent. MainSpecial is always sent beside it.
            DataBase objcalraVan = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@SpecialInstruction", SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, SpecialInstruction));
            cmd.Parameters.Add(new SqlParameter("@MainSpecial", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, MainSpecial));
            cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PetID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            objcalraVan.Exec_Int_SP("stp_ClientProfile", cmd);
            strErrorCode = objcalraVan.sErrorCode.Trim();
            
            return 0;
        }

        /// <summary>
        /// Property Update_PetRunID 
        /// </summary>
        /// <param name="Condition,RunID,ExtraPet,Aggressive,PetID"></param>
        /// <returns>Response</returns>
        public int Update_PetRunID(int Condition, int RunID, bool ExtraPet, bool Aggressive,int PetID)
        {
            
            // RunID, ExtraPet and Aggressive are always sent together. A caller changing only one
            // of them must still supply the current values of the other two.
            DataBase objcalraVan = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@RunID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, RunID));
            cmd.Parameters.Add(new SqlParameter("@ExtraPet", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ExtraPet));
            cmd.Parameters.Add(new SqlParameter("@Aggressive", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Aggressive));
            cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PetID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            objcalraVan.Exec_Int_SP("stp_ClientProfile", cmd);
            strErrorCode = objcalraVan.sErrorCode.Trim();
            
            return 0;
        }

        /// <summary>
        /// Property Update_RecurringServices 
        /// </summary>
        /// <param name="Id, PetID, ServiceID, Frequency, EveryDay, EveryODay, ChkOutDate, ServiceName, ChkInDate, ResType,Add"></param>
        /// <returns>Response</returns>
        public int Update_RecurringServices(int Id, int PetID, int ServiceID, int Frequency, bool EveryDay, bool EveryODay, bool ChkOutDate, string ServiceName, bool ChkInDate, int ResType, bool AddToReservation)
        {
            
            // Id selects the branch. A positive Id sends @Id with Condition 45, while 0 or any
            // negative Id sends Condition 44 and no @Id. For example, Id 17 runs Condition 45 with
            // @Id 17, while Id 0 and Id -1 both run Condition 44.
            DataBase objcalraVan = new DataBase();
            SqlCommand cmd = new SqlCommand();
            if (Id > 0)
            {
                cmd.Parameters.Add(new SqlParameter("@Id", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Id));
                cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 45));
            }
            else
            {
                cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 44));
            }
            // The remaining ten parameters go to either branch unchanged.
            cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PetID));
            cmd.Parameters.Add(new SqlParameter("@ServiceID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ServiceID));
            // Frequency is sent as a plain int beside the EveryDay and EveryODay flags. Nothing
            // here checks that the three agree.
            cmd.Parameters.Add(new SqlParameter("@Frequency", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Frequency));
            cmd.Parameters.Add(new SqlParameter("@EveryDay", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, EveryDay));
            cmd.Parameters.Add(new SqlParameter("@EveryODay",SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, EveryODay));
            cmd.Parameters.Add(new SqlParameter("@ChkOutDate", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ChkOutDate));
            // ServiceName is capped at 200 characters, and longer names are truncated when sent.
            cmd.Parameters.Add(new SqlParameter("@ServiceName", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ServiceName));
            cmd.Parameters.Add(new SqlParameter("@ChkInDate", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ChkInDate));
            cmd.Parameters.Add(new SqlParameter("@ResType", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ResType));
            cmd.Parameters.Add(new SqlParameter("@AddToReservation", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, AddToReservation));

            objcalraVan.Exec_Int_SP("stp_ClientProfile", cmd);
            strErrorCode = objcalraVan.sErrorCode.Trim();

            return 0;
        }

        /// <summary>
        /// Property GetServicePackages 
        /// </summary>
        /// <param name="Condition, CustomerID, date"></param>
        /// <returns>Response</returns>
        public DataTable GetServicePackages(int Condition, int CustomerID , DateTime date)
        {
            
            // The date comes from the caller and is declared DateTime, so its time of day is sent
            // as well. FillReservation instead always sends today as a SQL Date with no time.
            DataBase objcalraVan = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, CustomerID));
            cmd.Parameters.Add(new SqlParameter("@Date", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, date));

            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataTable Rs = objcalraVan.Get_DT_SP("stp_ClientProfile", cmd);
            strErrorCode = objcalraVan.sErrorCode.Trim();
            
            return Rs;
        }

        /// <summary>
        /// Property Update_DayIds 
        /// </summary>
        /// <param name="Condition, DaycareGroupID, DayboardGroupID, Id"></param>
        /// <returns>Response</returns>
        public int Update_DayIds(int Condition, int DaycareGroupID, int DayboardGroupID, int Id)
        {
            
            // Both group IDs are sent on every call, together with @Id and the caller's Condition.
            // A 0 is sent as 0, not left out.
            DataBase objcalraVan = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@DaycareGroupID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, DaycareGroupID));
            cmd.Parameters.Add(new SqlParameter("@DayboardGroupID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, DayboardGroupID));
            cmd.Parameters.Add(new SqlParameter("@Id", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Id));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            objcalraVan.Exec_Int_SP("stp_ClientProfile", cmd);
            strErrorCode = objcalraVan.sErrorCode.Trim();
            
            return 0;
        }

        /// <summary>
        /// Property Update_Pets 
        /// </summary>
        /// <param name="Condition, PetID, PrefGroomer, LockPrefGroomer, MobileGroupID"></param>
        /// <returns>Response</returns>
        public int Update_Pets(int Condition, int PetID, int PrefGroomer, bool LockPrefGroomer, int MobileGroupID)
        {
            
            // LockPrefGroomer and MobileGroupID are always sent. Only PrefGroomer can be left out
            // of the command.
            DataBase objcalraVan = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PetID));
            // PrefGroomer is added only when it is not 0; a 0 is not sent, and the
            // procedure falls back to its own default for it.
            if(PrefGroomer != 0)
            {
                cmd.Parameters.Add(new SqlParameter("@PrefGroomer", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PrefGroomer));
            }
            cmd.Parameters.Add(new SqlParameter("@LockPrefGroomer", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, LockPrefGroomer));
            cmd.Parameters.Add(new SqlParameter("@MobileGroupID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, MobileGroupID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            objcalraVan.Exec_Int_SP("stp_ClientProfile", cmd);
            strErrorCode = objcalraVan.sErrorCode.Trim();
            
            return 0;
        }

        /// <summary>
        /// Property Update_RecurringGrooming 
        /// </summary>
        /// <param name="Condition, PetID, ServiceName, Id"></param>
        /// <returns>Response</returns>
        public int Update_RecurringGrooming(int Condition, int PetID, string ServiceName , int Id)
        {
            
            // ServiceName is NVarChar(200), the same size as in Update_RecurringServices, so
            // longer names are cut to 200 characters when sent.
            DataBase objcalraVan = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PetID));
            cmd.Parameters.Add(new SqlParameter("@ServiceName", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ServiceName));
            cmd.Parameters.Add(new SqlParameter("@Id", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Id));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            objcalraVan.Exec_Int_SP("stp_ClientProfile", cmd);
            strErrorCode = objcalraVan.sErrorCode.Trim();

            return 0;
        }

        /// <summary>
        /// Property GetGroomingByPetIdAndDate 
        /// </summary>
        /// <param name="Condition, PetID, date"></param>
        /// <returns>Response</returns>
        public DataTable GetGroomingByPetIdAndDate(int Condition,int PetID, DateTime date)
        {
            // Like GetServicePackages, the caller's DateTime is sent with its time of day, but
            // this one is keyed by pet instead of by customer.
            DataBase objcalraVan = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PetID));
            cmd.Parameters.Add(new SqlParameter("@Date", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, date));

            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataTable Rs = objcalraVan.Get_DT_SP("stp_ClientProfile", cmd);
            strErrorCode = objcalraVan.sErrorCode.Trim();

            return Rs;
        }

        /// <summary>
        /// Property Update_GroomingHistory 
        /// </summary>
        /// <param name="Condition, GroomingInst, Id"></param>
        /// <returns>Response</returns>
        public int Update_GroomingHistory(int Condition, string GroomingInst, int Id)
        {
            
            // GroomingInst is NVarChar(500) and is cut after 500 characters. No pet is sent, so
            // @Id is the only key the branch receives.
            DataBase objcalraVan = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@GroomingInst", SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, GroomingInst));
            cmd.Parameters.Add(new SqlParameter("@Id", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Id));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            objcalraVan.Exec_Int_SP("stp_ClientProfile", cmd);
            strErrorCode = objcalraVan.sErrorCode.Trim();
            
            return 0;
        }

        /// <summary>
        /// Property Update_TrainingHistory 
        /// </summary>
        /// <param name="Condition, PetID, Comment, Id"></param>
        /// <returns>Response</returns>
        public int Update_TrainingHistory(int Condition, int PetID, string Comment, int Id)
        {
            
            // Comment allows 200 characters, fewer than the 500 the grooming and pet instruction
            // methods allow, so longer comments are cut to 200 when sent.
            DataBase objcalraVan = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PetID));
            cmd.Parameters.Add(new SqlParameter("@Comment", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Comment));
            cmd.Parameters.Add(new SqlParameter("@Id", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Id));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            objcalraVan.Exec_Int_SP("stp_ClientProfile", cmd);
            strErrorCode = objcalraVan.sErrorCode.Trim();
            
            return 0;
        }

        /// <summary>
        /// Property GetCreditsByCusotmerID 
        /// </summary>
        /// <param name="Condition, CustomerID"></param>
        /// <returns>Response</returns>
        public DataTable GetCreditsByCusotmerID(int Condition, int CustomerID)
        {
            // Returns one DataTable for the customer under the caller's Condition. No other filter
            // is sent.
            DataBase objcalraVan = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, CustomerID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataTable Rs = objcalraVan.Get_DT_SP("stp_ClientProfile", cmd);
            strErrorCode = objcalraVan.sErrorCode.Trim();

            return Rs;
        }

        /// <summary>
        /// Property Insert_Credits 
        /// </summary>
        /// <param name="Condition,CustomerID,CreditAmount,EmployeeID..."></param>
        /// <returns>Response</returns>
        public int Insert_Credits(int Condition, int CustomerID, double CreditAmount, int EmployeeID, int CreditType, int CreditTrxID)
        {
            
            // CreditTrxID is sent on every call, so a caller with no transaction still has to pass
            // some int, such as 0, and that value reaches the procedure as given.
            DataBase objcalraVan = new DataBase();
            SqlCommand cmd = new SqlCommand();
            // A SQL Float is an 8-byte double whatever size is given. Amounts keep binary
            // rounding, so 0.1 is stored as 0.1000000000000000055…
            cmd.Parameters.Add(new SqlParameter("@CreditAmount", SqlDbType.Float, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CreditAmount));
            cmd.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, EmployeeID));
            cmd.Parameters.Add(new SqlParameter("@CreditType", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CreditType));
            cmd.Parameters.Add(new SqlParameter("@CreditTrxID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, CreditTrxID));
            cmd.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, CustomerID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            objcalraVan.Exec_Int_SP("stp_ClientProfile", cmd);
            strErrorCode = objcalraVan.sErrorCode.Trim();
            
            return 0;
        }

        /// <summary>
        /// Property Insert_Deposit 
        /// </summary>
        /// <param name="Condition, Id"></param>
        /// <returns>Response</returns>
        public int Insert_Deposit(int Condition, int Id)
        {
            
            // The smallest write in the class: only @Id and the caller's Condition are sent.
            DataBase objcalraVan = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@Id", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Id));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            objcalraVan.Exec_Int_SP("stp_ClientProfile", cmd);
            strErrorCode = objcalraVan.sErrorCode.Trim();
            
            return 0;
        }

        /// <summary>
        /// Property Insert_FinancialNotes 
        /// </summary>
        /// <param name="Condition, TrxId, Desc, InAmount, OutAmount, EmployeeID, CustomerID"></param>
        /// <returns>Response</returns>
        public int Insert_FinancialNotes(int Condition,int  TrxId, string Desc, double InAmount, double OutAmount, int EmployeeID, int CustomerID)
        {
            
            // InAmount and OutAmount are doubles sent as SQL Float, with the binary rounding
            // described for Insert_Credits. Both are sent even when one of them is 0.
            DataBase objcalraVan = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@TrxId", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, TrxId));
            // Desc is capped at 100 characters, and longer descriptions are truncated when sent.
            cmd.Parameters.Add(new SqlParameter("@Desc", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Desc));
            cmd.Parameters.Add(new SqlParameter("@InAmount", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, InAmount));
            cmd.Parameters.Add(new SqlParameter("@OutAmount", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, OutAmount));
            cmd.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, EmployeeID));
            cmd.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, CustomerID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            objcalraVan.Exec_Int_SP("stp_ClientProfile", cmd);
            strErrorCode = objcalraVan.sErrorCode.Trim();
            
            return 0;
        }

        /// <summary>
        /// Property Insert_SecurityLog 
        /// </summary>
        /// <param name="Condition,Note,EmployeeID"></param>
        /// <returns>Response</returns>
        public int Insert_SecurityLog(int Condition, string Note, int EmployeeID)
        {
             // Sends no customer ID, only the employee, the note and the caller's Condition.
             DataBase objcalraVan = new DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, EmployeeID));

            // The note goes into the same @Desc parameter the financial notes use, so it is also
            // cut to 100 characters.
            cmd.Parameters.Add(new SqlParameter("@Desc", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Note));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            objcalraVan.Exec_Int_SP("stp_ClientProfile", cmd);
            strErrorCode = objcalraVan.sErrorCode.Trim();
            return 0;
        }

        /// <summary>
        /// Property GetRecordByCondition 
        /// </summary>
        /// <param name="Condition"></param>
        /// <returns>Response</returns>
        public DataTable GetRecordByCondition(int Condition)
        {
            // Sends Condition alone, so the rows depend only on the branch. GetVet and
            // FillComboVetAndVac are this same call with the value 4.
            DataBase objcalraVan = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataTable Rs = objcalraVan.Get_DT_SP("stp_ClientProfile", cmd);
            strErrorCode = objcalraVan.sErrorCode.Trim();

            return Rs;
        }

        /// <summary>
        /// This overload does not set sErrorCode, so after calling it the property still holds the
        /// code from the previous call on this instance.
        /// </summary>
        public DataSet LoadAllForCombos()
        {

            // Condition 92 with no other input. The DataSet from Get_DS_SP is returned directly,
            // with no check.
            DataBase MbObj = new DataBase();
            SqlCommand CmdObj = new SqlCommand();
            CmdObj.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 92));
            return MbObj.Get_DS_SP("stp_ClientProfile", CmdObj);
        }

        /// <summary>
        /// Property GetRecordByDate 
        /// </summary>
        /// <param name="Condition, Date, GroupID"></param>
        /// <returns>Response</returns>
        public DataTable GetRecordByDate(int Condition,string Date,int GroupID)
        {
            
            DataBase objcalraVan = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@GroupID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, GroupID));
            // Date is a string converted to SQL Date at execution using the current culture. A
            // string such as "03/04/2024" reads as March or April depending on that culture, and
            // text that does not parse fails when the command runs.
            cmd.Parameters.Add(new SqlParameter("@Date", SqlDbType.Date, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Date));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataTable Rs = objcalraVan.Get_DT_SP("stp_ClientProfile", cmd);
            strErrorCode = objcalraVan.sErrorCode.Trim();
            
            return Rs;
        }

        /// <summary>
        /// Property Insert_Training 
        /// </summary>
        /// <param name="Condition, GroupID, Name, Duration, Limit, Rate, EmployeeID, Trainer, Bookable, LinkTo, Date"></param>
        /// <returns>Response</returns>
        public int Insert_Training(int Condition, int GroupID, string Name, string Duration, int Limit, float Rate, int EmployeeID, string Trainer, bool Bookable, int LinkTo, string Date)
        {
            
            // Eleven inputs, Condition included, are all sent on every call. Duration is free text
            // in NVarChar(250), not a number, so any unit the caller writes is sent as written.
            // Name and Trainer share that 250-character limit.
            DataBase objcalraVan = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@GroupID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, GroupID));
            cmd.Parameters.Add(new SqlParameter("@Name", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Name));
            cmd.Parameters.Add(new SqlParameter("@Duration", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Duration));
            cmd.Parameters.Add(new SqlParameter("@Limit", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Limit));
            // Rate is a float widened to double for the Float parameter. For example, 12.1f
            // arrives as 12.1000003814697…, not 12.1.
            cmd.Parameters.Add(new SqlParameter("@Rate", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Rate));
            cmd.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, EmployeeID));
            cmd.Parameters.Add(new SqlParameter("@Trainer", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Trainer));
            cmd.Parameters.Add(new SqlParameter("@Bookable", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Bookable));
            cmd.Parameters.Add(new SqlParameter("@LinkTo", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, LinkTo));
            // Date is sent as text and converted at execution, with the same culture dependence as
            // in GetRecordByDate.
            cmd.Parameters.Add(new SqlParameter("@Date", SqlDbType.Date, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Date));
            
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            objcalraVan.Exec_Int_SP("stp_ClientProfile", cmd);
            strErrorCode = objcalraVan.sErrorCode.Trim();
            
            return 0;
        }

        /// <summary>
        /// Property Insert_TrainingHistory 
        /// </summary>
        /// <param name="Condition, PetID, CustomerID, EmployeeID, Id"></param>
        /// <returns>Response</returns>
        public int Insert_TrainingHistory(int Condition, int PetID,int CustomerID, int EmployeeID,int Id)
        {
            
            // Sends the pet, customer, employee and @Id together under the caller's Condition. All
            // four are plain ints, and 0 is sent as 0.
            DataBase objcalraVan = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PetID));
            cmd.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed,CustomerID));
            cmd.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, EmployeeID));
            cmd.Parameters.Add(new SqlParameter("@Id", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Id));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            objcalraVan.Exec_Int_SP("stp_ClientProfile", cmd);
            strErrorCode = objcalraVan.sErrorCode.Trim();
            
            return 0;
        }

        /// <summary>
        /// Property Update_PetCollarSize 
        /// </summary>
        /// <param name="Condition, PetID, Id"></param>
        /// <returns>Response</returns>
        public int Update_PetCollarSize(int Condition, int PetID , int Id)
        {
            
            // Sends @PetID and @Id under the caller's Condition. GetPetCollarSize sends @PetID
            // alone.
            DataBase objcalraVan = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PetID));
            cmd.Parameters.Add(new SqlParameter("@Id", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Id));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            objcalraVan.Exec_Int_SP("stp_ClientProfile", cmd);
            strErrorCode = objcalraVan.sErrorCode.Trim();
            
            return 0;
        }

        /// <summary>
        /// Property GetPetCollarSize 
        /// </summary>
        /// <param name="Condition, PetID"></param>
        /// <returns>Response</returns>
        public DataTable GetPetCollarSize(int Condition , int PetID)
        {
            
            // Reads by @PetID only, and the caller's Condition picks the branch.
            DataBase objcalraVan = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PetID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataTable Rs = objcalraVan.Get_DT_SP("stp_ClientProfile", cmd);
            strErrorCode = objcalraVan.sErrorCode.Trim();
            
            return Rs;
        }

        /// <summary>
        /// Property GetCustomAndPetPic 
        /// </summary>
        /// <param name="ID, Condition"></param>
        /// <returns>Response</returns>
        public DataTable GetCustomAndPetPic(int ID,int Condition)
        {
            // One @ID value under the caller's Condition. The returned table holds whatever that
            // branch selects for the ID.
            DataBase objcalraVan = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataTable Rs = objcalraVan.Get_DT_SP("stp_ClientProfile", cmd);
            strErrorCode = objcalraVan.sErrorCode.Trim();

            return Rs;
        }

        public void DeleteReservation(int ID, int Condition)
        {

            // Uses Exec_Int_SP, the same call the int-returning writes use, and keeps none of its
            // result.
            DataBase objcalraVan = new DataBase();
            SqlCommand cmd = new SqlCommand();
            // Returns nothing. A failed delete shows only in sErrorCode.
            cmd.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));
            objcalraVan.Exec_Int_SP("stp_ClientProfile", cmd);
            strErrorCode = objcalraVan.sErrorCode.Trim();

        }

        public DataTable GetPetRecord(int Condition, int PetID)
        {
            DataBase objcalraVan = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@Id", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PetID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataTable Rs = objcalraVan.Get_DT_SP("stp_ClientProfile", cmd);
            strErrorCode = objcalraVan.sErrorCode.Trim();


            return Rs;
        }
        /// <summary>
        /// Overload with the same name as the parameterless LoadAllForCombos, but it runs Condition
        /// 95 and, unlike that version, stores sErrorCode.
        /// </summary>
        public DataSet LoadAllForCombos(int CustomerID, int PetID)
        {

            DataBase objcalraVan = new DataBase();
            SqlCommand cmd = new SqlCommand();
            // PetID and CustomerID are ints declared VarChar here, so they reach the procedure as
            // text such as "42".
            cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PetID));
            cmd.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, CustomerID));
            // The date is turned into short-date text in the current culture and converted back to
            // DateTime when sent, so it has no time part. For it to round-trip, formatting and
            // parsing must use the same culture.
            cmd.Parameters.Add(new SqlParameter("@Date", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, System.DateTime.Now.ToShortDateString()));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 95));
            DataSet Rs = objcalraVan.Get_DS_SP("stp_ClientProfile", cmd);
            strErrorCode = objcalraVan.sErrorCode.Trim();

            return Rs;
        }

        public DataSet LoadAllForCombos_WithoutPet(int CustomerID)
        {

            DataBase objcalraVan = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, CustomerID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 96));
            DataSet Rs = objcalraVan.Get_DS_SP("stp_ClientProfile", cmd);
            strErrorCode = objcalraVan.sErrorCode.Trim();

            return Rs;
        }

        public DataSet GetPetShotByPetTypeAndPetID(int Condition,int PetID,int PetTypeId)
        {
            DataBase objcalraVan = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PetID));
            cmd.Parameters.Add(new SqlParameter("@PetTypeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PetTypeId));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataSet Rs = objcalraVan.Get_DS_SP("stp_ClientProfile", cmd);
            strErrorCode = objcalraVan.sErrorCode.Trim();

            return Rs;
        }


        /// <summary>
        /// Uses a different procedure from the rest of the class: Condition 4 here belongs to
        /// stp_EditDayCarePackages, not to stp_ClientProfile. The count is the number of rows
        /// returned; a result with no rows gives 0.
        /// </summary>
        public int CountTotalPackages(int CustomerId, int PackageId)
        {

            DataBase objcalraVan = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 4));
            cmd.Parameters.Add(new SqlParameter("@CustomerId", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, CustomerId));
            cmd.Parameters.Add(new SqlParameter("@PackageId", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PackageId));
            DataTable Rs = objcalraVan.Get_DT_SP("stp_EditDayCarePackages", cmd);
            strErrorCode = objcalraVan.sErrorCode.Trim();

            // Rs must not be null here; if the data layer returns null on failure, this line
            // throws instead of returning 0.
            return Rs.Rows.Count;
        }
        #endregion
    }
}

/*
 * Wraps the stp_GiftCardCenter stored procedure for gift cards, luggage, grooming dates and
 * run-card settings, with @Condition choosing the operation. Some methods fix the condition (2 for
 * the grid, 3 for search, 15 for delete). The rest take it from the caller, who must pass a value
 * whose branch fits the parameters that method supplies. Each call builds its own DataBase helper
 * and SqlCommand, then overwrites strErrorCode with the helper's trimmed error code, the only
 * state kept between calls. Write methods return 0 or nothing, so sErrorCode is the way to learn
 * of a failure.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using calraVan;

namespace dalraNia
{
    public class clsGiftCardCenter
    {
        string strErrorCode = null;
        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }

        public DataTable GetRecordBySearch(string Search)
        {
            DataBase ObjConnection = new DataBase();
            SqlCommand objCommand = new SqlCommand();

            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 3));
            // The parameter size is 100, so search text longer than 100 characters is cut to that
            // length before it reaches the procedure.
            objCommand.Parameters.Add(new SqlParameter("@Search", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Search));

            DataTable dtData = ObjConnection.Get_DT_SP("stp_GiftCardCenter", objCommand);
            strErrorCode = ObjConnection.sErrorCode.Trim();

            return dtData;
        }

        public void DeleteGiftCards(Int32 GiftcardID)
        {
            DataBase ObjConnection = new DataBase();
            SqlCommand objCommand = new SqlCommand();

            objCommand.Parameters.Add(new SqlParameter("@GiftcardID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, GiftcardID));
            // Condition 15 is fixed here. Nothing is returned, so the caller learns the outcome
            // only from sErrorCode.
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 15));
            ObjConnection.Exec_Int_SP("stp_GiftCardCenter", objCommand);
            strErrorCode = ObjConnection.sErrorCode.Trim();
        }

        public DataTable FillGrid()
        {
            DataBase ObjConnection = new DataBase();
            SqlCommand objCommand = new SqlCommand();

            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 2));

            DataTable dtData = ObjConnection.Get_DT_SP("stp_GiftCardCenter", objCommand);
            strErrorCode = ObjConnection.sErrorCode.Trim();

            return dtData;
        }

        public int Save_Update(int Condition, string Code, float Amount, DateTime Activated)
        {
            DataBase ObjConnection = new DataBase();
            SqlCommand objCommand = new SqlCommand();

            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));
            objCommand.Parameters.Add(new SqlParameter("@Code", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Code));           
            objCommand.Parameters.Add(new SqlParameter("@Amount", SqlDbType.Float, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Amount));    
            objCommand.Parameters.Add(new SqlParameter("@Activated", SqlDbType.DateTime, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default,Activated));

            ObjConnection.Exec_Int_SP("stp_GiftCardCenter", objCommand);
            strErrorCode = ObjConnection.sErrorCode.Trim();
            return 0;
        }

        public DataTable GetTrxIDLuggage(int petOrTrxID, int Condition)
        {
            DataBase ObjConnection = new DataBase();
            SqlCommand objCommand = new SqlCommand();

            objCommand.Parameters.Add(new SqlParameter("@TrxOrPetID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, petOrTrxID));
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataTable dtData = ObjConnection.Get_DT_SP("stp_GiftCardCenter", objCommand);
            strErrorCode = ObjConnection.sErrorCode.Trim();
            return dtData;
        }

        public void InsertUpdateLuggage(string Luggage, int TrxId, int petID, int Condition)
        {
            DataBase ObjConnection = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            // Luggage text over 250 characters is cut by the parameter size.
            objCommand.Parameters.Add(new SqlParameter("@Luggage", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Luggage));
            objCommand.Parameters.Add(new SqlParameter("@TrxID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, TrxId));
            // petID goes to @TrxOrPetID while TrxId has its own @TrxID parameter, so both ids
            // reach the procedure in one call.
            objCommand.Parameters.Add(new SqlParameter("@TrxOrPetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, petID));
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            // Get_DT_SP is used although no table is wanted; the returned DataTable is discarded.
            ObjConnection.Get_DT_SP("stp_GiftCardCenter", objCommand); 
            strErrorCode = ObjConnection.sErrorCode.Trim();
        }

        public DataTable GetGroomingDate(int petID, DateTime NowDate, DateTime dateOut,  int Condition)
        {
            DataBase ObjConnection = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            objCommand.Parameters.Add(new SqlParameter("@TrxOrPetID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, petID)); 
            // SqlDbType.Date carries only the date part, so a NowDate of 14:30 on some day is sent
            // as that day with the time dropped; dateOut below is treated the same way.
            objCommand.Parameters.Add(new SqlParameter("@GroomingDate", SqlDbType.Date, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, NowDate));
            objCommand.Parameters.Add(new SqlParameter("@dateOut", SqlDbType.Date, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, dateOut));  
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DataTable dtData = ObjConnection.Get_DT_SP("stp_GiftCardCenter", objCommand);
            strErrorCode = ObjConnection.sErrorCode.Trim();
            return dtData;
        }

        public DataTable GetRunCardSetting(int condition)
        {
            DataBase ObjConnection = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, condition));
            DataTable dtData = ObjConnection.Get_DT_SP("stp_GiftCardCenter", objCommand);
            strErrorCode = ObjConnection.sErrorCode.Trim();
            return dtData;
        }

        public int UpdateRunCardSetting(bool print, bool notePad, bool dontShow,
            bool manualChart, int Condtition)
        {
            DataBase ObjConnection = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            objCommand.Parameters.Add(new SqlParameter("@ShowDialoge", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, print));
            objCommand.Parameters.Add(new SqlParameter("@PrintRunNotePad", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, notePad));
            objCommand.Parameters.Add(new SqlParameter("@DonotShowAppetite", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, dontShow));
            objCommand.Parameters.Add(new SqlParameter("@ManualChart", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, manualChart));
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condtition));
            // Returns 0 regardless of outcome, so read sErrorCode afterwards.
            ObjConnection.Exec_Int_SP("stp_GiftCardCenter", objCommand);
            strErrorCode = ObjConnection.sErrorCode.Trim();
            return 0;
        }
    }


   
}

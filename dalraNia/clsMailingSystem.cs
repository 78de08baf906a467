/*
 * Data access for a mailing screen: every method builds a fresh SqlCommand, puts the action name
 * in its @Condition parameter and sends it to the single stored procedure stp_MailingSystem
 * through a DataBase instance. Lookups return the raw DataTable, GetMailingList maps rows into
 * MailingSystemBE records, and insertSentMails records a sent message. After each call the trimmed
 * error code from DataBase is copied into strErrorCode, so callers read it right after the call
 * they care about.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using calraVan;

namespace dalraNia
{
    public class clsMailingSystem
    {
        /// <summary>
        /// Holds the error code of the most recent call on this instance only; every method
        /// overwrites it, so read it before making another call.
        /// </summary>
        public string strErrorCode { get; set; }

        private DataBase clsDataBase = new DataBase();

        /// <summary>
        /// Returns the pet type lookup rows; the method name says breed types but the condition
        /// sent is get_pettype.
        /// </summary>
        public DataTable GetAllBreedTypesDT()
        {
            DataBase clsDataBase = new DataBase();
            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.Parameters.Add("@Condition", SqlDbType.NVarChar).Value = "get_pettype";
            DataTable dtbl = clsDataBase.Get_DT_SP("stp_MailingSystem", sqlCmd);

            strErrorCode = clsDataBase.sErrorCode.Trim();

            return dtbl;
        }

        public DataTable GetAllBreedByPetTypeIdDT(int PetTypeID)
        {
            DataBase clsDataBase = new DataBase();
            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.Parameters.Add("@Condition", SqlDbType.NVarChar).Value = "get_breedbyid";
            sqlCmd.Parameters.Add("@ID", SqlDbType.Int).Value = PetTypeID;
            DataTable dtbl = clsDataBase.Get_DT_SP("stp_MailingSystem", sqlCmd);

            strErrorCode = clsDataBase.sErrorCode.Trim();

            return dtbl;
        }

        public DataTable GetAllVetDT()
        {
            DataBase clsDataBase = new DataBase();
            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.Parameters.Add("@Condition", SqlDbType.NVarChar).Value = "get_allvet";
            DataTable dtbl = clsDataBase.Get_DT_SP("stp_MailingSystem", sqlCmd);

            strErrorCode = clsDataBase.sErrorCode.Trim();

            return dtbl;
        }

        public DataTable GetAllClientsDT()
        {
            DataBase clsDataBase = new DataBase();
            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.Parameters.Add("@Condition", SqlDbType.NVarChar).Value = "get_allclient";
            DataTable dtbl = clsDataBase.Get_DT_SP("stp_MailingSystem", sqlCmd);

            strErrorCode = clsDataBase.sErrorCode.Trim();

            return dtbl;
        }

        public DataTable GetAllGroomerDT()
        {
            DataBase clsDataBase = new DataBase();
            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.Parameters.Add("@Condition", SqlDbType.NVarChar).Value = "get_allgroomer";
            DataTable dtbl = clsDataBase.Get_DT_SP("stp_MailingSystem", sqlCmd);

            strErrorCode = clsDataBase.sErrorCode.Trim();

            return dtbl;
        }

        /// <summary>
        /// The caller chooses the query: Query.Condition is passed through unchanged and all seven
        /// filter values are always sent, so the procedure's branch decides which of ID, the three
        /// dates and the two strings it uses.
        /// </summary>
        public List<MailingSystemBE> GetMailingList(MailingSystemBE Query)
        {
            DataBase clsDataBase = new DataBase();
            DataTable dtbl;

            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.Parameters.Add("@Condition", SqlDbType.NVarChar).Value = Query.Condition;
            sqlCmd.Parameters.Add("@ID", SqlDbType.Int).Value = Query.ID;
            sqlCmd.Parameters.Add("@DateFrom", SqlDbType.Date).Value = Query.DateFrom;
            sqlCmd.Parameters.Add("@DateTo", SqlDbType.Date).Value = Query.DateTo;
            sqlCmd.Parameters.Add("@Date", SqlDbType.Date).Value = Query.Date;
            sqlCmd.Parameters.Add("@Str", SqlDbType.NVarChar).Value = Query.Str;
            sqlCmd.Parameters.Add("@Str2", SqlDbType.NVarChar).Value = Query.Str2;
            dtbl = clsDataBase.Get_DT_SP("stp_MailingSystem", sqlCmd);

            strErrorCode = clsDataBase.sErrorCode.Trim();
            List<MailingSystemBE> lstRecord = new List<MailingSystemBE>();

            // A null table yields an empty list, not null, so callers can iterate without a check.
            if (dtbl != null)
                foreach (DataRow dr in dtbl.Rows)
                {
                    MailingSystemBE Record = new MailingSystemBE();

                    // Missing database values arrive as DBNull.Value rather than null, and
                    // DBNull.ToString() gives an empty string, so text columns still come out as
                    // "" for nulls; a column absent from the result set would throw instead.
                    Record.Title = (dr["Title"]) == null ? "" : dr["Title"].ToString();
                    Record.FName = (dr["FName"]) == null ? "" : dr["FName"].ToString();
                    Record.LName = (dr["LName"]) == null ? "" : dr["LName"].ToString();
                    Record.Email = (dr["Email"]) == null ? "" : dr["Email"].ToString();
                    Record.Street = (dr["Street"]) == null ? "" : dr["Street"].ToString();
                    Record.City = (dr["City"]) == null ? "" : dr["City"].ToString();
                    Record.State = (dr["State"]) == null ? "" : dr["State"].ToString();
                    Record.Zip = (dr["Zip"]) == null ? "" : dr["Zip"].ToString();
                    Record.Name = (dr["Name"]) == null ? "" : dr["Name"].ToString();
                    // The integer column needs the explicit DBNull test because Convert.ToInt32
                    // cannot parse an empty string; for example a value of 42 becomes "42" and
                    // then 42, while DBNull becomes 0.
                    Record.CustomerID = (dr["CustomerID"]) == null || dr["CustomerID"] == DBNull.Value ? 0 : Convert.ToInt32(dr["CustomerID"].ToString());

                    // Pic is read only for the rbReservationTaken condition, so only that result
                    // set has to carry a Pic column.
                    if (Query.Condition == "rbReservationTaken")
                    {
                        Record.Pic = (dr["Pic"]) == null ? "" : dr["Pic"].ToString();
                    }

                    lstRecord.Add(Record);
                }
            return lstRecord;
        }

        /// <summary>
        /// Records one sent mail with the insert condition; the procedure's integer result is not
        /// returned to the caller.
        /// </summary>
        public void insertSentMails(string emailfrom, string emailname, string emailTo, string emailSubj, string emailtype, DateTime sentdate, string emailBody)
        {
            // Any exception is shown in a message box and swallowed, so the caller gets no
            // exception, and strErrorCode keeps its previous value because it is only set after
            // the call succeeds.
            try
            {
                DataBase clsDataBase = new DataBase();
                SqlCommand sqlCmd = new SqlCommand();

                sqlCmd.Parameters.Add(new SqlParameter("@emailfrom", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Default, emailfrom));
                sqlCmd.Parameters.Add(new SqlParameter("@emailname", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Default, emailname));
                sqlCmd.Parameters.Add(new SqlParameter("@emailTo", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Default, emailTo));
                sqlCmd.Parameters.Add(new SqlParameter("@emailSubj", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Default, emailSubj));
                sqlCmd.Parameters.Add(new SqlParameter("@emailtype", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Default, emailtype));
                // The body is declared with a size of 1500 characters, against 100 for the
                // address, name, subject and type fields.
                sqlCmd.Parameters.Add(new SqlParameter("@emailBody", SqlDbType.NVarChar, 1500, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Default, emailBody));
                sqlCmd.Parameters.Add(new SqlParameter("@sentdate", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Default, sentdate));
                sqlCmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Default, "insert"));
                clsDataBase.Exec_Int_SP("stp_MailingSystem", sqlCmd);

                strErrorCode = clsDataBase.sErrorCode.Trim();
            }
            catch(Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Returns the sent-mail rows for the grid with no filter; the rows and columns are
        /// whatever the selectforgrid branch produces.
        /// </summary>
        public DataTable loadsentgrid()
        {
            DataBase clsDataBase = new DataBase();
            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.Parameters.Add("@Condition", SqlDbType.NVarChar).Value = "selectforgrid";
            DataTable dtbl = clsDataBase.Get_DT_SP("stp_MailingSystem", sqlCmd);

            strErrorCode = clsDataBase.sErrorCode.Trim();

            return dtbl;
        }

        public DataTable loadsentgridbydate(DateTime sentdate)
        {
            DataBase clsDataBase = new DataBase();
            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.Parameters.Add("@Condition", SqlDbType.NVarChar).Value = "selectbydate";
            sqlCmd.Parameters.Add(new SqlParameter("@sentdate", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Default, sentdate));
            DataTable dtbl = clsDataBase.Get_DT_SP("stp_MailingSystem", sqlCmd);

            strErrorCode = clsDataBase.sErrorCode.Trim();

            return dtbl;
        }

        public DataTable loadsentgridbyid(int sentID)
        {
            DataBase clsDataBase = new DataBase();
            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.Parameters.Add("@Condition", SqlDbType.NVarChar).Value = "selectbyid";
            sqlCmd.Parameters.Add("@mailID", SqlDbType.Int).Value = sentID;
            DataTable dtbl = clsDataBase.Get_DT_SP("stp_MailingSystem", sqlCmd);

            strErrorCode = clsDataBase.sErrorCode.Trim();

            return dtbl;
        }
    }
}

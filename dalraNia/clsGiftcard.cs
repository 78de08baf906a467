/*
 * Deducts value from a stored-value card through a single stored procedure, stp_GiftCardCenter,
 * whose @Condition parameter selects the operation. SubstractAmount first calls LoadCard. LoadCard
 * reads the card by its code into the instance fields GiftCardID, amount and Activated, and into
 * the static RetAmount. SubstractAmount then picks one of two UpdateGiftCard overloads, depending
 * on whether Activated came back empty. Both update overloads copy the data layer's trimmed error
 * text into sErrorCode, so an instance's fields only describe a card after SubstractAmount has
 * loaded it.
 */
using calraVan;
using System;
using System.Data;
using System.Data.SqlClient;

namespace dalraNia
{
    public class clsGiftcard
    {
        public int GiftCardID;
        DateTime dt;
        public string code;
        public double amount;
        public string Activated;
        /// <summary>
        /// Static, so it holds the balance read by the most recent LoadCard on any instance, taken
        /// before any deduction.
        /// </summary>
        public static double RetAmount;
        string strErrorCode;

        public string sErrorCode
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

        /// <summary>
        /// Returns 0 after a deduction, 1 when the balance is lower than the amount, and 2 when no
        /// card matches the code. A card whose Activated value is empty goes through the dated
        /// update, which records the current time as the activation date.
        /// </summary>
        public int SubstractAmount(string Giftcare_Code, double AmountToSubstract)
        {
            int succeed = 0;

            // LoadCard returns the card ID, or 0 when no row matches, so any positive ID counts as
            // found.
            if (LoadCard(Giftcare_Code) > 0)
            {
                // Example: a balance of 20.0 and a request of 25.0 gives 1 and sends no update to
                // the database.
                if (amount < AmountToSubstract)
                    succeed = 1;
                else if (Activated != "")
                    UpdateGiftCard(AmountToSubstract, GiftCardID);
                else
                {
                    // The activation time comes from this machine's clock, not from the database
                    // server.
                    dt = DateTime.Now;
                    UpdateGiftCard(AmountToSubstract, GiftCardID, dt);
                }

                amount = amount - AmountToSubstract;
            }
            else
            {
                succeed = 2;
            }
            return succeed;
        }

        void UpdateGiftCard(double AmountToSubstract, int GiftCardID, DateTime dt)
        {
            DataBase Dba = new DataBase();

            SqlCommand sqlSave = new SqlCommand();
            sqlSave.Parameters.Add(new SqlParameter("@Amount", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, AmountToSubstract));
            sqlSave.Parameters.Add(new SqlParameter("@GiftCardID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, GiftCardID));
            sqlSave.Parameters.Add(new SqlParameter("@Activated", SqlDbType.DateTime, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, dt));
            sqlSave.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 6));

            // The returned table is ignored, so the only outcome the caller can see is the error
            // text in sErrorCode.
            Dba.Get_DT_SP("stp_GiftCardCenter", sqlSave);
            strErrorCode = Dba.sErrorCode.Trim();
        }

        void UpdateGiftCard(double AmountToSubstract, int GiftCardID)
        {
            DataBase Dba = new DataBase();

            SqlCommand sqlSave = new SqlCommand();
            sqlSave.Parameters.Add(new SqlParameter("@Amount", SqlDbType.Float, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, AmountToSubstract));
            sqlSave.Parameters.Add(new SqlParameter("@GiftCardID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, GiftCardID));
            sqlSave.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 5));

            Dba.Get_DT_SP("stp_GiftCardCenter", sqlSave);
            strErrorCode = Dba.sErrorCode.Trim();
        }
        int LoadCard(string code)
        {
            DataBase Dba = new DataBase();

            DataTable dt;

            SqlCommand sqlSave = new SqlCommand();
            sqlSave.Parameters.Add(new SqlParameter("@Code", SqlDbType.NVarChar, 255, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, code));
            sqlSave.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 4));

            dt = Dba.Get_DT_SP("stp_GiftCardCenter", sqlSave);

            if (dt.Rows.Count > 0)
            {
                GiftCardID = Convert.ToInt32(dt.Rows[0]["GiftCardID"]);
                code = Convert.ToString(dt.Rows[0]["code"]);
                amount = Convert.ToDouble(dt.Rows[0]["amount"]);
                RetAmount = amount;
                // Convert.ToString turns a database null into an empty string, which is what
                // SubstractAmount tests to choose the dated update.
                Activated = Convert.ToString(dt.Rows[0]["Activated"]);
            }
            else
            {
                // The 0 signals that no card was found; amount and Activated keep whatever an
                // earlier load left in them.
                GiftCardID = 0;
            }
            return GiftCardID;
        }

    }
}

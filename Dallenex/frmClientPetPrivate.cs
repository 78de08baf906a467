/*
 * Shows one client's private settings and card on file, and writes them back through
 * clsClientPetPrivate. Load fills the income list, enables the card group according to
 * Ecrditstorage, then calls LoadRecord. LoadRecord reads two tables: the client row, and the first
 * card row, whose StoreInfoID it keeps in storeInfoID. Every call goes through the shared
 * obj_Private and is followed by a check of its sErrorCode. Card numbers are encrypted with the
 * client id as key, so Decrypt must get that same id.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// A client's private account data (clsClientPetPrivate / stp_ClientPetPrivate): his retail
    /// price level, licence, birth date, income and the senior, military, tax-exempt and no-mail
    /// flags, and the card kept on file for him (its number stored encrypted with StringCipher).
    /// Opened from the client profile; the check-out's card screen asks it to decrypt the number.
    /// </summary>
    public partial class frmClientPetPrivate : Form
    {
        /// <summary>True when the settings turn card storage off (UI.DisableCreditCard).</summary>
        public static bool Ecrditstorage;

        /// <summary>
        /// Shared by all loads and saves; sErrorCode holds the last call's error text, or "" when
        /// it succeeded.
        /// </summary>
        clsClientPetPrivate obj_Private = new clsClientPetPrivate();
        int customerID;
        /// <summary>
        /// Empty when the last LoadRecord found no card; SaveCard hands it to
        /// Save_Update_StoreInfo.
        /// </summary>
        string storeInfoID = "";

        public frmClientPetPrivate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Convert.ToInt32 throws FormatException on text that is not a number and gives 0 for
        /// null.
        /// </summary>
        public frmClientPetPrivate(string CustomerID, int PetID) : this()
        {
            customerID = Convert.ToInt32(CustomerID);
        }

        /// <summary>The plain card number of a number stored for the client.</summary>
        public string Decrypt(string cipherText, string CustomerID)
        {
            // The key is the client id as text, the same key Encrypt builds from
            // customerID.ToString().
            return StringCipher.Decrypt(cipherText, CustomerID);
        }

        static string Encrypt(string plainText, int CustomerID)
        {
            return StringCipher.Encrypt(plainText, CustomerID.ToString());
        }

        private void frmClientPetPrivate_Load(object sender, EventArgs e)
        {
            DataTable incomes = obj_Private.FillCbo(14);
            // This blank row with IncomeID 0 matches the 0 that LoadRecord and SavePrivate use for
            // "no income level", so such a client shows an empty choice.
            DataRow none = incomes.NewRow();
            none["IncomeID"] = 0;
            none["IncomeLevel"] = "";
            incomes.Rows.InsertAt(none, 0);
            cboIncome.ValueMember = "IncomeID";
            cboIncome.DisplayMember = "IncomeLevel";
            cboIncome.DataSource = incomes;
            grpCard.Enabled = !Ecrditstorage;
            lblCardOff.Visible = Ecrditstorage;
            // Runs after the combo is bound, because LoadRecord sets its SelectedValue.
            LoadRecord();
        }

        void LoadRecord()
        {
            DataSet ds = obj_Private.GetAllRecords(customerID);
            // On error the method returns before touching the form, so all fields keep their
            // earlier values.
            if (obj_Private.sErrorCode != "")
            {
                MessageBox.Show(obj_Private.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow c = ds.Tables[0].Rows[0];
                lblClient.Text = c["LName"] + ", " + c["FName"];
                // NumericUpDown throws ArgumentOutOfRangeException if the stored level lies
                // outside its Minimum..Maximum.
                numRetailLevel.Value = c["RetailLevel"] == DBNull.Value ? 0 : Convert.ToInt32(c["RetailLevel"]);
                txtLicense.Text = c["License"].ToString();
                chkSenior.Checked = c["Senior"] != DBNull.Value && Convert.ToBoolean(c["Senior"]);
                chkMilitary.Checked = c["Military"] != DBNull.Value && Convert.ToBoolean(c["Military"]);
                chkTaxExempt.Checked = c["TaxExempt"] != DBNull.Value && Convert.ToBoolean(c["TaxExempt"]);
                chkMailExclude.Checked = c["MailExclude"] != DBNull.Value && Convert.ToBoolean(c["MailExclude"]);
                cboIncome.SelectedValue = c["IncomeID"] == DBNull.Value ? 0 : Convert.ToInt32(c["IncomeID"]);
                // The check box records whether a birth date exists; SavePrivate sends null when
                // it is unchecked.
                dtpDOB.Checked = c["DOB"] != DBNull.Value;
                if (dtpDOB.Checked) dtpDOB.Value = Convert.ToDateTime(c["DOB"]);
            }
            // Reset first so that a client without a card ends with storeInfoID "". The typed
            // number is also dropped after every reload.
            storeInfoID = "";
            txtCardNumber.Text = "";
            if (ds.Tables.Count > 1 && ds.Tables[1].Rows.Count > 0)
            {
                DataRow card = ds.Tables[1].Rows[0];
                storeInfoID = card["StoreInfoID"].ToString();
                txtCardName.Text = card["cName"].ToString();
                // Only the stored last four digits are shown; the cipher text never reaches the
                // screen.
                lblCardOnFile.Text = "Card on file: ************" + card["cLastFour"];
                txtCardExp.Text = card["ccExp"].ToString();
                txtCardStreet.Text = card["ccStreet"].ToString();
                txtCardZip.Text = card["cZip"].ToString();
            }
            else
            {
                lblCardOnFile.Text = "No card on file.";
            }
        }

        /// <summary>Saves the private data; false (and a message) when it could not.</summary>
        public bool SavePrivate()
        {
            // SelectedValue is null when nothing is selected; 0 then stands for the blank income
            // row.
            int income = cboIncome.SelectedValue == null ? 0 : Convert.ToInt32(cboIncome.SelectedValue);
            obj_Private.Update_Customer((int)numRetailLevel.Value, txtLicense.Text.Trim(), chkSenior.Checked, chkMilitary.Checked,
                chkTaxExempt.Checked, chkMailExclude.Checked, income, dtpDOB.Checked ? (DateTime?)dtpDOB.Value.Date : null, customerID);
            if (obj_Private.sErrorCode != "")
            {
                MessageBox.Show(this, obj_Private.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Keeps the card typed in on file (a new number replaces the stored one; with the number
        /// left empty only the other details change). Returns an error text, or "" when saved.
        /// </summary>
        public string SaveCard()
        {
            // Example: "1234-5678 9012 3456" becomes "1234567890123456", and lastFour below is
            // "3456".
            string number = txtCardNumber.Text.Replace(" ", "").Replace("-", "");
            // A new card needs a number. With a card already loaded, an empty number sends only
            // the other details.
            if (storeInfoID == "" && number == "")
                return "Please provide the card number";
            foreach (char ch in number)
                if (!char.IsDigit(ch)) return "The card number may hold digits only";
            // Fewer than 12 digits is rejected; "12345" fails here, while an empty number passes.
            if (number != "" && number.Length < 12)
                return "Please provide the whole card number";
            string lastFour = number.Length >= 4 ? number.Substring(number.Length - 4) : "";
            // When the number is empty, "" is sent instead of cipher text, so empty text is never
            // encrypted.
            obj_Private.Save_Update_StoreInfo(storeInfoID, Login.employee_ID, number == "" ? "" : Encrypt(number, customerID),
                txtCardExp.Text.Trim(), txtCardStreet.Text.Trim(), txtCardZip.Text.Trim(), txtCardName.Text.Trim(), 1, lastFour,
                customerID, DateTime.Now);
            if (obj_Private.sErrorCode != "")
                return obj_Private.sErrorCode;
            // The reload picks up the StoreInfoID of a newly created row, so the next save uses
            // it. It also clears the typed number.
            LoadRecord();
            return "";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (SavePrivate())
                MessageBox.Show(this, "Private information saved", "Success Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnSaveCard_Click(object sender, EventArgs e)
        {
            string error = SaveCard();
            if (error != "")
                MessageBox.Show(this, error, "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            else
                MessageBox.Show(this, "Card saved", "Success Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnDeleteCard_Click(object sender, EventArgs e)
        {
            // Nothing is removed when no card was loaded.
            if (storeInfoID == "") return;
            if (MessageBox.Show(this, "Remove the card on file?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // The removal is keyed by client and employee id, not by storeInfoID.
            obj_Private.Delete_CreditCard(customerID, Login.employee_ID);
            LoadRecord();
            // LoadRecord does not clear these boxes when it finds no card, so they are blanked
            // here.
            txtCardName.Text = txtCardExp.Text = txtCardStreet.Text = txtCardZip.Text = "";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

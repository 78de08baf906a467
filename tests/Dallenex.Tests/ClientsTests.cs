/*
 * Tests the new-client form, the survey-to-referral link, client search and the private data and
 * card screen against the configured database. Clients are created through
 * frmClient_AddNew.SaveClient with last names made unique by Unique, and results are read back
 * with raw SQL. Search loads the same list the client search uses and filters it in memory with
 * frmMenu.SearchFilter. Statics on Login, frmMenu, frmSurvey and frmClientPetPrivate carry state
 * between the forms and the assertions, so tests set them before use, and the one that flips
 * Ecrditstorage restores it.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using calraVan;
using dalraNia;
using Dallenex;
using Xunit;

namespace Dallenex.Tests
{
    // Clients (find a client, add a new client with the survey).
    public class ClientsTests
    {
        public ClientsTests()
        {
            Assert.True(Program.LoadSettings(out string error), error);
            Login.employee_ID = 1;
        }

        /// <summary>
        /// Reaches a form's private controls by field name; the forms are never shown, so this is
        /// the only way in.
        /// </summary>
        static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        static string Unique(string prefix)
        {
            // Appends the first 8 of the GUID's 32 hex digits, e.g. "Addnew" becomes a
            // 14-character name such as "Addnew3f9a0c12".
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        static int AddClient(string first, string last, string area, string phone, string street = "1 Main St")
        {
            using (frmClient_AddNew form = new frmClient_AddNew(null))
            {
                Field<TextBox>(form, "txtFName").Text = first;
                Field<TextBox>(form, "txtLName").Text = last;
                Field<TextBox>(form, "txtHPhoneArea").Text = area;
                Field<TextBox>(form, "txtHPhone").Text = phone;
                Field<TextBox>(form, "txtStreet").Text = street;
                Field<TextBox>(form, "txtEmail").Text = first.ToLower() + "@example.com";
                return form.SaveClient();
            }
        }

        static DataRow[] Search(string text)
        {
            // Get_List(0, 0, 0) supplies the table, and SearchFilter builds the DataTable.Select
            // expression from the typed text, so the match runs in memory.
            DataTable clients = new clsSearch().Get_List(0, 0, 0);
            return clients.Select(frmMenu.SearchFilter(text));
        }

        // A client saved on the new-client form is on file and is the current client.
        [Fact]
        public void NewClientIsSavedAndBecomesCurrent()
        {
            string last = Unique("Addnew");
            int id = AddClient("Ann", last, "555", "201-3344", "12 Elm Road");
            // A successful save yields a positive CustomerID.
            Assert.True(id > 0);
            DataRow row = new DataBase().Get_DT_Qry("SELECT FName, LName, HPhoneArea, HPhone, Street, Added FROM Customer WHERE CustomerID = " + id).Rows[0];
            Assert.Equal("Ann", row["FName"]);
            Assert.Equal(last, row["LName"]);
            Assert.Equal("201-3344", row["HPhone"]);
            Assert.Equal("12 Elm Road", row["Street"]);
            // The save stamps Added itself, so the column must not be NULL.
            Assert.NotEqual(DBNull.Value, row["Added"]);
            // Saving also makes the client current through the frmMenu statics, with the full name
            // as "Last, First".
            Assert.Equal(id.ToString(), frmMenu.customer_ID);
            Assert.Equal(last + ", Ann", frmMenu.customer_FUllName);
        }

        // An empty required field is marked and nothing is saved.
        [Fact]
        public void EmptyRequiredFieldIsMarked()
        {
            using (frmClient_AddNew form = new frmClient_AddNew(null))
            {
                Field<TextBox>(form, "txtFName").Text = "Bob";
                Field<TextBox>(form, "txtHPhone").Text = "555-0000";
                // IsValid checks the fields and marks them; with Last Name empty it fails, and
                // only that box gets an error text.
                Assert.False(form.IsValid());
                ErrorProvider errors = Field<ErrorProvider>(form, "errorProvider");
                Assert.Equal("Please provide Last Name", errors.GetError(Field<TextBox>(form, "txtLName")));
                // ErrorProvider.GetError returns an empty string for a control without an error.
                Assert.Equal("", errors.GetError(Field<TextBox>(form, "txtFName")));

                // Second round: the last name is filled and the phone cleared, so now the phone
                // carries the error.
                Field<TextBox>(form, "txtLName").Text = "Builder";
                Field<TextBox>(form, "txtHPhone").Text = "";
                Assert.False(form.IsValid());
                Assert.Equal("Please provide a phone number", errors.GetError(Field<TextBox>(form, "txtHPhone")));
            }
        }

        // With the survey: the survey entry and the referring client are tied to the new client.
        [Fact]
        public void SurveyEntryAndReferralBelongToTheNewClient()
        {
            // The referrer is saved first, so its ID can be set as the survey's referring
            // customer.
            int referrer = AddClient("Ref", Unique("Referrer"), "555", "100-2000");
            clsSurvey survey = new clsSurvey();
            survey.InsertSuvey(1, Login.employee_ID, 0, 3);   // as frmSurvey.btnSave_Click: source "Friend Referral"
            // An sErrorCode that is empty after trimming means InsertSuvey succeeded.
            Assert.Equal("", survey.sErrorCode.Trim());
            // SurveyEntryID, SurveyCustomerID and IsVet are statics on frmSurvey that the next
            // SaveClient reads; here they are set without showing the survey.
            frmSurvey.SurveyEntryID = Convert.ToInt32(survey.GetSurveyID(5).Rows[0][0]);
            frmSurvey.SurveyCustomerID = referrer;
            frmSurvey.IsVet = false;

            int id = AddClient("Sue", Unique("Surveyed"), "555", "300-4000");
            DataBase db = new DataBase();
            // The entry the new Customer row points to must name that customer back, so the link
            // runs both ways.
            Assert.Equal(id, Convert.ToInt32(db.Get_DT_Qry("SELECT CustomerID FROM SurveyEntries WHERE SurveyEntryID = (SELECT SurveyEntryID FROM Customer WHERE CustomerID = " + id + ")").Rows[0][0]));
            // isVet is selected too, but only RefCustomerID is checked.
            DataTable referral = db.Get_DT_Qry("SELECT RefCustomerID, isVet FROM Referrals WHERE NewCustomerID = " + id);
            Assert.Equal(referrer, Convert.ToInt32(referral.Rows[0]["RefCustomerID"]));
            Assert.Equal(0, frmSurvey.SurveyEntryID);   // used once

            // A client added afterwards without the survey gets no survey entry.
            int plain = AddClient("Pat", Unique("Plain"), "555", "500-6000");
            // No survey is pending any more, so this client's SurveyEntryID stays NULL.
            Assert.Equal(DBNull.Value, db.Get_DT_Qry("SELECT SurveyEntryID FROM Customer WHERE CustomerID = " + plain).Rows[0][0]);
        }

        // A client is found by part of his name and by his phone, and choosing him makes him current.
        [Fact]
        public void ClientIsFoundByNameAndPhoneAndBecomesCurrent()
        {
            string last = Unique("Findme");
            // Ticks % 9000000 + 1000000 always lands in 1000000..9999999, a seven-digit number
            // split 3-4 into a phone like "123-4567".
            string phone = (DateTime.Now.Ticks % 9000000 + 1000000).ToString();
            int id = AddClient("Carl", last, "777", phone.Substring(0, 3) + "-" + phone.Substring(3));
            // Clearing the current client first proves that SetCurrentClient, not the save, sets
            // it below.
            frmMenu.customer_ID = "0";

            // The first ten characters, "Findme" plus four GUID digits, must match this client
            // alone.
            DataRow[] byName = Search(last.Substring(0, 10));
            Assert.Single(byName);
            Assert.Equal(id, Convert.ToInt32(byName[0]["CustomerID"]));
            // Words match in any case: lower-case "carl" plus the last name still gives one row.
            Assert.Single(Search("carl " + last));

            // The phone is searched in "(area) xxx-xxxx" form; Contains rather than Single lets
            // another client with the same number exist.
            DataRow[] byPhone = Search("(777) " + phone.Substring(0, 3) + "-" + phone.Substring(3));
            Assert.Contains(byPhone, r => Convert.ToInt32(r["CustomerID"]) == id);

            // SetCurrentClient takes the search row itself; a new client has no pets, so pet_ID
            // and NumPets are 0.
            frmMenu.SetCurrentClient(byName[0]);
            Assert.Equal(id.ToString(), frmMenu.customer_ID);
            Assert.Equal(last + ", Carl", frmMenu.customer_FUllName);
            Assert.Equal(0, frmMenu.pet_ID);
            Assert.Equal(0, frmMenu.NumPets);
        }

        // The search text is taken as words that must all match, and quotes or wildcards in it
        // are taken literally.
        [Fact]
        public void SearchWordsMustAllMatchAndAreLiteral()
        {
            string last = Unique("Word");
            AddClient("Dora", last, "555", "111-2222");
            Assert.Single(Search("Dora " + last));
            // "Nobody" matches no client, so the result is empty although the last name alone
            // would match.
            Assert.Empty(Search("Nobody " + last));
            // Taken literally, "*" ends no name, so nothing comes back instead of every name with
            // this prefix.
            Assert.Empty(Search(last + "*"));
            // An apostrophe ends a DataTable.Select string literal unless it is escaped; an empty
            // result instead of an exception shows the quote is matched as a character.
            Assert.Empty(Search("O'" + last));
        }

        // A client's private data and card on file are kept; the number is stored encrypted
        // and only the check-out's decrypting gives it back.
        [Fact]
        public void PrivateDataAndCardOnFileAreKept()
        {
            int id = AddClient("Pia", Unique("Private"), "555", "808-0000");
            // Ecrditstorage is static; false keeps the card group open for this test.
            frmClientPetPrivate.Ecrditstorage = false;
            using (frmClientPetPrivate form = new frmClientPetPrivate(id.ToString(), 0))
            {
                // Load is private and is called by reflection; it fills the controls from the
                // customer row.
                form.GetType().GetMethod("frmClientPetPrivate_Load", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
                Field<NumericUpDown>(form, "numRetailLevel").Value = 2;
                Field<TextBox>(form, "txtLicense").Text = "D1234567";
                Field<CheckBox>(form, "chkSenior").Checked = true;
                Field<CheckBox>(form, "chkTaxExempt").Checked = true;
                // SavePrivate returns true on success; Military is left unchecked and is read back
                // as false below.
                Assert.True(form.SavePrivate());

                // SaveCard returns an error text, empty on success; with no number it refuses.
                Assert.Equal("Please provide the card number", form.SaveCard());
                Field<TextBox>(form, "txtCardName").Text = "Pia Private";
                // The spaced number comes back from Decrypt as the 16 digits "4111111111111234",
                // so the spaces are dropped before storing.
                Field<TextBox>(form, "txtCardNumber").Text = "4111 1111 1111 1234";
                Field<TextBox>(form, "txtCardExp").Text = "12/29";
                Assert.Equal("", form.SaveCard());
                // The label masks the number as 12 asterisks followed by the last four digits.
                Assert.Equal("Card on file: ************1234", Field<Label>(form, "lblCardOnFile").Text);
            }

            DataBase db = new DataBase();
            DataRow c = db.Get_DT_Qry("SELECT RetailLevel, License, Senior, Military, TaxExempt FROM Customer WHERE CustomerID = " + id).Rows[0];
            Assert.Equal(2, Convert.ToInt32(c["RetailLevel"]));
            Assert.Equal("D1234567", c["License"]);
            Assert.True(Convert.ToBoolean(c["Senior"]));
            Assert.False(Convert.ToBoolean(c["Military"]));
            DataRow card = db.Get_DT_Qry("SELECT ccNumber, cLastFour, cName FROM StoreInfo WHERE CustomerID = " + id).Rows[0];
            Assert.Equal("1234", card["cLastFour"]);
            // The stored ccNumber must not hold the leading digits as plain text.
            Assert.DoesNotContain("4111", card["ccNumber"].ToString());
            // Decrypt takes the stored text and the CustomerID as a string; an instance from the
            // parameterless constructor is enough to call it.
            Assert.Equal("4111111111111234", new frmClientPetPrivate().Decrypt(card["ccNumber"].ToString(), id.ToString()));
        }

        // With card storage turned off in the settings the card part of the screen is closed.
        [Fact]
        public void CardStorageOffClosesTheCardPart()
        {
            int id = AddClient("Olga", Unique("Nocard"), "555", "909-0000");
            // The static is set to true for this test; finally puts it back to false even when an
            // assertion fails, since it outlives the test.
            frmClientPetPrivate.Ecrditstorage = true;
            try
            {
                using (frmClientPetPrivate form = new frmClientPetPrivate(id.ToString(), 0))
                {
                    form.GetType().GetMethod("frmClientPetPrivate_Load", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
                    // Only the card group is disabled; the private data group stays editable.
                    Assert.False(Field<GroupBox>(form, "grpCard").Enabled);
                    Assert.True(Field<GroupBox>(form, "grpPrivate").Enabled);
                }
            }
            finally
            {
                frmClientPetPrivate.Ecrditstorage = false;
            }
        }
    }
}

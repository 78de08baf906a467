/*
 * Tests for the add-ons area, run against the configured database: licence activation and checks,
 * the add-ons screen, the licence cipher, collar messages and printers, gateway account settings,
 * fingerprint enrolment, K9Kloud client listing and Pet Hunter entries. Settings load in the
 * constructor before each test. Two reflection helpers reach the non-public fields and handlers of
 * forms, so the tests can drive screens without user input. Tests that write data use names made
 * unique with a GUID and undo their changes in finally blocks, so reruns start from the same
 * state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using calraVan;
using dalraNia;
using Dallenex;
using Xunit;

namespace Dallenex.Tests
{
    // Add-ons. No licence row exists, so every licensed add-on stays blocked.
    public class AddonsTests
    {
        /// <summary>
        /// Checked with Contains, so the blocked message may carry other text around this phrase.
        /// </summary>
        const string SupportMessage = "Please contact technical support";

        /// <summary>
        /// xUnit builds a new instance for every test, so settings load before each one; the error
        /// text becomes the assertion message if loading fails.
        /// </summary>
        public AddonsTests()
        {
            Assert.True(Program.LoadSettings(out string error), error);
        }

        /// <summary>
        /// Looks the field up on the runtime type, public or not; a wrong name gives a null
        /// FieldInfo, so GetValue throws and the test fails.
        /// </summary>
        static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>
        /// MethodInfo.Invoke wraps any exception the called method throws in a
        /// TargetInvocationException, so failures inside handlers surface in that wrapped form.
        /// </summary>
        static void Invoke(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }

        // An activation code typed in is refused and leaves no licence behind.
        [Fact]
        public void ActivationCodeIsRefusedAndNoLicenceIsStored()
        {
            frmAddons form = new frmAddons();
            // A code of only spaces gets the prompt, so blank input is caught before any
            // validation.
            Assert.Equal("Please enter the activation code.", form.Activate("CreditCard", "  "));
            string answer = form.Activate("CreditCard", "K9-CC-7731-XQ42");
            Assert.Contains("not accepted", answer);
            Assert.Contains("contact technical support", answer);

            clsfrmAddons addons = new clsfrmAddons();
            // With no licence row, product 902 is not valid and its stored ServicesType reads as
            // 0.
            Assert.False(addons.ValidateLicanse(902).Validator);
            Assert.Equal(0, addons.GetLicenseFromDB(902).ServicesType);
            // The refused activation must leave AddonsLicense without any rows.
            Assert.Empty(new DataBase().Get_DT_Qry("SELECT * FROM AddonsLicense").Rows);
            Assert.False(addons.IsTrialEligible());
        }

        // The add-ons screen blocks each licensed tile; activation and the hunter stay open.
        [Fact]
        public void AddonsScreenBlocksEveryLicensedTile()
        {
            using (frmAddons_Master master = new frmAddons_Master())
            {
                // BlockAccess is called directly, as the screen would call it when no licence is
                // found.
                Invoke(master, "BlockAccess");
                // The tile name is the assertion message, so a failure names the button that
                // stayed enabled.
                foreach (string tile in new[] { "btnPetTracker", "btnCreadit", "btnBioMatric", "btnRetail", "btnK9Kloud" })
                    Assert.False(Field<Button>(master, tile).Enabled, tile);
                Assert.True(Field<Button>(master, "btnActivateAddons").Enabled);
                Assert.True(Field<Button>(master, "btnHunter").Enabled);
            }
        }

        // The check with no licence row: every product is blocked with the support message.
        [Fact]
        public void EveryProductWithoutLicenceIsBlockedWithTheSupportMessage()
        {
            clsfrmAddons addons = new clsfrmAddons();
            // Each product type is turned into its product number before validation, so this also
            // exercises getProductNumberByProductType for every type.
            foreach (string product in new[] { addons.ServicesPetTracker, addons.ServicesCreditCard, addons.ServicesElectronicSignature,
                                               addons.ServicesBiometricManager, addons.ServicesPoleDisplay, addons.ServicesK9Kloud })
            {
                clsfrmAddonsBE licence = addons.ValidateLicanse(addons.getProductNumberByProductType(product));
                Assert.False(licence.Validator, product);
                // A blocked product carries the ServicesBlocked marker in ServicesST as well as a
                // false Validator.
                Assert.Equal(addons.ServicesBlocked, licence.ServicesST);
                Assert.Contains(SupportMessage, licence.Message);
            }
        }

        // The licence columns' cipher: it reads back only with the pass phrase it was written with.
        [Fact]
        public void LicenceCipherReadsBackOnlyWithItsPassPhrase()
        {
            string cipher = StringCipher.Encrypt("12/31/2030 00:00:00", "first phrase");
            // Two encryptions of the same text with the same phrase differ, so ciphertexts cannot
            // be compared directly; only decryption shows equality.
            Assert.NotEqual(cipher, StringCipher.Encrypt("12/31/2030 00:00:00", "first phrase"));
            Assert.Equal("12/31/2030 00:00:00", StringCipher.Decrypt(cipher, "first phrase"));
            // ThrowsAny accepts any exception type, since a wrong phrase may fail in more than one
            // way.
            Assert.ThrowsAny<Exception>(() => StringCipher.Decrypt(cipher, "another phrase"));
        }

        // The collar messages and the collar printers are kept through stp_Collars.
        [Fact]
        public void PetTrackerMessagesAndPrintersAreSavedAndReadBack()
        {
            // The current Feature1 flag, read from the third table of the global load data, is
            // passed back unchanged so saving messages leaves that setting as it was.
            bool oldCollar = Convert.ToBoolean(clsLoadBasicInfo.dsGlobalLoad.Tables[2].Rows[0]["Feature1"]);
            clsCollars collars = new clsCollars();
            // Eight hex characters of a GUID make the group name unique, so the Select calls below
            // match only this run's row.
            string group = "Group " + Guid.NewGuid().ToString("N").Substring(0, 8);
            try
            {
                collars.SaveMessage("Call 555-0100", "Happy Tails Kennel", oldCollar, 1);
                // An empty sErrorCode means the save reported no error.
                Assert.Equal("", collars.sErrorCode);
                // A fresh instance reads the data back with code 2, which returns the messages
                // with the first text in column 0 and the second in column 1.
                DataTable messages = new clsCollars().GetMessagesPrinters(2);
                Assert.Equal("Call 555-0100", messages.Rows[0][0]);
                Assert.Equal("Happy Tails Kennel", messages.Rows[0][1]);

                // The new printer is tagged with the unique group name; code 3 below returns the
                // printer rows.
                collars.AddCollarPrinter(DBNull.Value, "CollarPrinter1", "collar.docx", DBNull.Value, "", group, 4);
                DataRow[] printers = collars.GetMessagesPrinters(3).Select("GroupName = '" + group + "'");
                Assert.Single(printers);
                Assert.Equal("CollarPrinter1", printers[0]["PrinterPath"]);
                // The printer row is deleted by its DaycareGroupCollar key, and the next check
                // confirms it is gone.
                collars.GridDelete(Convert.ToInt32(printers[0]["DaycareGroupCollar"]));
                Assert.Empty(collars.GetMessagesPrinters(3).Select("GroupName = '" + group + "'"));
            }
            finally
            {
                // Cleanup runs even when an assertion fails before GridDelete.
                new DataBase().Exec_Qry("DELETE FROM CollarPrinters WHERE GroupName = '" + group + "'");
            }
        }

        // The merchant account is kept with the business row and read back by the gateway.
        [Fact]
        public void MerchantAccountIsStoredWithTheBusiness()
        {
            clsBasicInformation info = new clsBasicInformation();
            // The business row's current gateway values are kept, since the test overwrites them
            // and must put them back.
            DataRow before = info.GetGaewayInfo().Rows[0];
            string login = before["ApiLogin"].ToString(), key = before["TransectionKey"].ToString(), hpKey = before["HPTransactionKey"].ToString();
            string emvUser = before["EMVUser"].ToString(), emvPassword = before["EMVPassword"].ToString();
            bool emv = Convert.ToBoolean(before["EMV"]);
            // TransEnv is read as a boolean but InsertUpdateAccount takes an int, so it is turned
            // into 1 or 0.
            int transEnv = Convert.ToBoolean(before["TransEnv"]) ? 1 : 0;
            try
            {
                info.InsertUpdateAccount("sandboxLogin", "sandboxKey", 1);
                info.InsertUpdateHPGateway("hp-key-123", 1);
                info.UpdateEMV("emvUser", "emvPassword", true);
                // One check after all three calls, since the same object and sErrorCode serve them
                // all.
                Assert.Equal("", info.sErrorCode);

                DataRow gateway = info.GetGaewayInfo().Rows[0];
                Assert.Equal("sandboxLogin", gateway["ApiLogin"]);
                Assert.Equal("sandboxKey", gateway["TransectionKey"]);
                Assert.True(Convert.ToBoolean(gateway["TransEnv"]));
                Assert.Equal("hp-key-123", gateway["HPTransactionKey"]);
                Assert.Equal("emvUser", gateway["EMVUser"]);
                Assert.True(Convert.ToBoolean(gateway["EMV"]));
            }
            finally
            {
                // Restores every captured value, even when an assertion above failed.
                info.InsertUpdateAccount(login, key, transEnv);
                info.InsertUpdateHPGateway(hpKey, transEnv);
                info.UpdateEMV(emvUser, emvPassword, emv);
            }
        }

        // A finger the reader enrols is kept by finger position and marks the enrolment done.
        [Fact]
        public void EnrolledFingerIsKeptByPosition()
        {
            using (frmBiometric_enroll form = new frmBiometric_enroll())
            {
                // Both enrolments use finger position 2; the second replaces the first, so
                // Templates keeps one entry, keyed by position, holding the later template.
                object firstTemplate = new object(), secondTemplate = new object();
                Invoke(form, "DPFPEnrollmentControl1_OnEnroll", 2, firstTemplate, null);
                Invoke(form, "DPFPEnrollmentControl1_OnEnroll", 2, secondTemplate, null);
                clsbiometric biometric = Field<clsbiometric>(form, "clsbiometric");
                Assert.True(biometric.SuccessEnroll);
                Assert.Single(biometric.Templates);
                Assert.Same(secondTemplate, biometric.Templates[2]);
            }
        }

        // The clients are listed with their K9Kloud portal status.
        [Fact]
        public void K9KloudClientsAreListedWithTheirPortalStatus()
        {
            string last = "K9Test" + Guid.NewGuid().ToString("N").Substring(0, 8);
            DataBase db = new DataBase();
            // The two rows differ only in k9kloudAccess, 0 and 1, which the asserts below expect
            // as not sent and sent.
            Assert.True(db.Exec_Qry("INSERT INTO Customer (FName, LName, Email, k9kloudAccess) VALUES ('Ann', '" + last + "', 'ann@example.com', 0), ('Bob', '" + last + "', 'bob@example.com', 1)"));
            try
            {
                List<SendCredentialsBE> customers = new clsSendK9kloudCredentials().GetCustomers();
                SendCredentialsBE ann = customers.Find(c => c.LName == last && c.FName == "Ann");
                SendCredentialsBE bob = customers.Find(c => c.LName == last && c.FName == "Bob");
                Assert.Equal("ann@example.com", ann.Email);
                Assert.Equal(clsSendK9kloudCredentials.StatusNotSent, ann.Status);
                Assert.Equal(clsSendK9kloudCredentials.StatusSent, bob.Status);
                // fullName joins first and last name with one space.
                Assert.Equal("Ann " + last, ann.fullName);
            }
            finally
            {
                // Removes both inserted customers by their unique last name.
                db.Exec_Qry("DELETE FROM Customer WHERE LName = '" + last + "'");
            }
        }

        // A behaviour and an adjective entered on the Pet Hunter screen are saved and listed again.
        [Fact]
        public void HunterBehaviourIsSavedAndListedAgain()
        {
            string behaviour = "Chases leaves " + Guid.NewGuid().ToString("N").Substring(0, 8);
            string adjective = "Bouncy" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (frmAddons_Hunter form = new frmAddons_Hunter())
            {
                // Showing the form runs its Load handler before the controls are set.
                form.Show();
                try
                {
                    Field<TextBox>(form, "txtBehavior").Text = behaviour;
                    // Nature value 3 is later expected to be listed as Negative.
                    Field<ComboBox>(form, "cboNature").SelectedValue = 3;
                    // A checked private box is later expected as PrivacyID 1.
                    Field<CheckBox>(form, "chkPrivate").Checked = true;
                    // The click handlers are called by reflection, with the form as sender.
                    Invoke(form, "btnAddBehavior_Click", form, EventArgs.Empty);
                    Field<TextBox>(form, "txtAdjective").Text = adjective;
                    Invoke(form, "btnAddAdjective_Click", form, EventArgs.Empty);
                }
                finally
                {
                    form.Close();
                }
            }
            // FillGrid returns behaviours in table 0 and adjectives in table 1.
            DataSet listed = new clsHunter().FillGrid();
            DataRow[] rows = listed.Tables[0].Select("Behavior = '" + behaviour + "'");
            Assert.Single(rows);
            Assert.Equal("Negative", rows[0]["Nature"]);
            Assert.Equal(1, Convert.ToInt32(rows[0]["PrivacyID"]));
            DataRow[] adjectives = listed.Tables[1].Select("Adjective = '" + adjective + "'");
            Assert.Single(adjectives);

            clsHunter hunter = new clsHunter();
            // Mode 4 with the behaviour ID removes it, as the last assertion confirms; the
            // adjective is removed by its ID.
            hunter.Save_Update_Delete("", 0, 0, "", Convert.ToInt32(rows[0]["BehaviorID"]), 4);
            hunter.Save_UpdateAdjective_Delte("", 7, Convert.ToInt32(adjectives[0]["AdjectiveID"]));
            Assert.Empty(new clsHunter().FillGrid().Tables[0].Select("Behavior = '" + behaviour + "'"));
        }
    }
}

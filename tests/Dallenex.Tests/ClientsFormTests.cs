/*
 * Drives the client profile and client master forms against the configured database by reflection.
 * Each test adds a client through frmClient_AddNew.SaveClient and inserts pets or deposit rows
 * with raw SQL. It then invokes the forms' private handlers and reads their private fields,
 * without showing the forms unless a handler needs a message loop. Answering runs such a handler
 * and answers its modal windows from a WinForms timer on the same thread, collecting message box
 * texts. The frmMenu statics (current customer and pet) are what a load changes, so the tests
 * check them after each load.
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
    // Clients: adding one and the profile. Left out of the test project until frmClientProfile joins the build.
    public class ClientsFormTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so settings are loaded and the employee set
        /// before each one; a failed load fails the test with the returned error as its message.
        /// </summary>
        public ClientsFormTests()
        {
            Assert.True(Program.LoadSettings(out string error), error);
            // Login.employee_ID is static, so this value persists for every later test in the same
            // process.
            Login.employee_ID = 1;
        }

        static T Field<T>(object owner, string name)
        {
            // Looks up an instance field of any visibility by its exact name; a misspelled name
            // makes GetField return null, so the test dies with a NullReferenceException rather
            // than an assertion failure.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        static void Invoke(object owner, string method, params object[] args)
        {
            // Calls a private or public instance method by name; an exception inside the handler
            // arrives wrapped in TargetInvocationException.
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }

        // Runs a handler while a timer answers what it opens: message boxes get OK (their texts are
        // kept), and every other form shown is handed once to answer, from the message loop.
        static List<string> Answering(Action run, Action<Form> answer = null)
        {
            List<string> texts = new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            // A System.Windows.Forms.Timer ticks through the UI thread's message loop, so it fires
            // only while run() is pumping messages, as inside a modal ShowDialog; disposing it
            // after run returns stops further ticks.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    // Each tick handles at most one newly visible form and then returns, so nested
                    // dialogs are answered one per tick, 50 ms apart.
                    foreach (Form f in Application.OpenForms)
                    {
                        // seen.Add is false for a form already handled, so a form that stays open
                        // over several ticks is answered only once.
                        if (!f.Visible || !seen.Add(f)) continue;
                        // Message boxes are recognised by type name and answered here directly;
                        // every other form goes to answer.
                        if (f.GetType().Name == "MessageBoxForm")
                        {
                            // The text comes from the box's private msgbox_text field;
                            // Convert.ToString turns a null into an empty string.
                            texts.Add(Convert.ToString(f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)));
                            // Setting DialogResult on a modal form closes it and makes its
                            // ShowDialog return OK.
                            f.DialogResult = DialogResult.OK;
                        }
                        else if (answer != null)
                            f.BeginInvoke(new Action(() => answer(f)));
                        return;
                    }
                };
                timer.Start();
                // run executes synchronously; texts holds the message box texts in the order they
                // appeared, so one validation box gives a one-element list.
                run();
            }
            return texts;
        }

        static int AddClient(string last, string street)
        {
            // The form is built with null and never shown; the test fills its private text boxes
            // and takes SaveClient's return value as the new CustomerID.
            using (frmClient_AddNew form = new frmClient_AddNew(null))
            {
                Field<TextBox>(form, "txtFName").Text = "Gail";
                Field<TextBox>(form, "txtLName").Text = last;
                Field<TextBox>(form, "txtHPhone").Text = "555-7788";
                Field<TextBox>(form, "txtStreet").Text = street;
                return form.SaveClient();
            }
        }

        // The profile loads the client the search chose and makes him and his first pet current.
        [Fact]
        public void ProfileLoadsTheClientAndHisFirstPet()
        {
            // Eight hex digits of a new GUID keep the last name unique in a shared database, so
            // the assertions match only this run's client.
            string last = "Profile" + Guid.NewGuid().ToString("N").Substring(0, 8);
            int id = AddClient(last, "9 Birch Lane");
            DataBase db = new DataBase();
            db.Exec_Qry("INSERT INTO Pet (CustomerID, Name, PetTypeID, SexID, PetSizeID, weight, Added, DOB) VALUES (" + id + ", 'Bella', 1, 1, 1, '20', NOW(), '2021-05-01')");
            // MAX(PetID) limited to this new customer is the pet just inserted, since the client
            // has no other pets.
            int petID = Convert.ToInt32(db.Get_DT_Qry("SELECT MAX(PetID) FROM Pet WHERE CustomerID = " + id).Rows[0][0]);

            // The second constructor argument is 0, and the assertions expect Load to settle on
            // Bella, the client's only pet.
            using (frmClientProfile profile = new frmClientProfile(id.ToString(), 0, null, 0))
            {
                // Load is called directly with the form as sender; the form is never shown, so no
                // window or message loop is involved.
                Invoke(profile, "frmClientProfile_Load", profile, EventArgs.Empty);
                Assert.Equal("9 Birch Lane", Field<MaskedTextBox>(profile, "txtStreet").Text);
                // The header label joins the names as "Last, First".
                Assert.Equal(last + ", Gail", Field<Label>(profile, "lblClientProfile").Text);
                Assert.Equal("Bella", Field<MaskedTextBox>(profile, "txtName").Text);
                // frmMenu.customer_ID and pet_ID are statics, so Load's choice of current client
                // and pet is read there.
                Assert.Equal(id.ToString(), frmMenu.customer_ID);
                Assert.Equal(petID, frmMenu.pet_ID);
            }
        }

        // A pet added from the profile is shown with its own instructions and last visits,
        // not those of the pet shown before it.
        [Fact]
        public void ProfileShowsTheAddedPetsOwnInstructions()
        {
            int id = AddClient("Switch" + Guid.NewGuid().ToString("N").Substring(0, 8), "4 Oak St");
            DataBase db = new DataBase();
            db.Exec_Qry("INSERT INTO Pet (CustomerID, Name, PetTypeID, SexID, PetSizeID, weight, Added, DOB, SpecialInstruction, MainSpecial, LastBoard) VALUES (" + id + ", 'Alto', 1, 1, 1, '20', NOW(), '2021-05-01', 'Pills at noon', 1, '2024-03-02')");
            int first = Convert.ToInt32(db.Get_DT_Qry("SELECT MAX(PetID) FROM Pet WHERE CustomerID = " + id).Rows[0][0]);

            // Here the first pet's ID is passed, so the profile opens on Alto with its
            // instruction.
            using (frmClientProfile profile = new frmClientProfile(id.ToString(), first, null, 0))
            {
                Invoke(profile, "frmClientProfile_Load", profile, EventArgs.Empty);
                Assert.Equal("Pills at noon", Field<string>(profile, "SpecialInstruction"));
                // Add Pet saves the new pet, then the profile loads it before refilling its pet list.
                db.Exec_Qry("INSERT INTO Pet (CustomerID, Name, PetTypeID, SexID, PetSizeID, weight, Added, DOB) VALUES (" + id + ", 'Brio', 1, 1, 1, '12', NOW(), '2022-05-01')");
                int added = Convert.ToInt32(db.Get_DT_Qry("SELECT MAX(PetID) FROM Pet WHERE CustomerID = " + id).Rows[0][0]);
                // LoadData with the new PetID is what the profile does after Add Pet; Brio has no
                // instruction and no LastBoard, so any value still left from Alto fails the two
                // assertions below.
                Invoke(profile, "LoadData", id.ToString(), added);
                Assert.Equal("", Field<string>(profile, "SpecialInstruction"));
                Assert.Equal("", Field<Label>(profile, "txtLvisit").Text);
            }
        }

        // latestDesposit: the amount of the client's newest deposit row, 0 with none.
        [Fact]
        public void LatestDepositIsTheNewestDepositRow()
        {
            int id = AddClient("Deposit" + Guid.NewGuid().ToString("N").Substring(0, 8), "1 Pine St");
            // This int constructor is used without Load; latestDesposit queries on its own, so the
            // same instance is asked before and after the inserts.
            frmClientProfile profile = new frmClientProfile(id);
            // No FinancialHistory rows exist yet for the new client, so the result is 0.
            Assert.Equal(0, profile.latestDesposit());
            DataBase db = new DataBase();
            // Three rows with TrxIDs -4, 0 and -5, all stamped NOW(); the expected 30 is the
            // amount on the last insert, not 50 from the first nor 99 from the TrxID 0 row.
            db.Exec_Qry("INSERT INTO FinancialHistory (CustomerID, TrxID, Amount, `Date`) VALUES (" + id + ", -4, 50, NOW())");
            db.Exec_Qry("INSERT INTO FinancialHistory (CustomerID, TrxID, Amount, `Date`) VALUES (" + id + ", 0, 99, NOW())");
            db.Exec_Qry("INSERT INTO FinancialHistory (CustomerID, TrxID, Amount, `Date`) VALUES (" + id + ", -5, 30, NOW())");
            Assert.Equal(30, profile.latestDesposit());
        }
    

        // With the survey on, a client added through it leaves the client screen usable.
        [Fact]
        public void ClientAddedThroughTheSurveyLeavesTheClientScreenUsable()
        {
            // Security_ID is static and is set before the master form is built; it stays set for
            // later tests.
            Login.Security_ID = 1;
            string last = "Survey" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (frmClient_Master master = new frmClient_Master())
            {
                // Show runs the screen's Load; the private customerSurvey flag is forced to true
                // afterwards, overriding whatever Load read.
                master.Show();
                // Setup > General: "Survey when adding a client", as the screen's Load reads it.
                typeof(frmClient_Master).GetField("customerSurvey", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(master, true);
                // The click opens its dialogs modally; Answering saves the survey with source 3,
                // then fills and saves the new-client form, each from the message loop, so the
                // call returns only after both have closed.
                Answering(() => Invoke(master, "btnAddClient_Click", master, EventArgs.Empty), form =>
                {
                    if (form is frmSurvey)
                    {
                        Field<ComboBox>(form, "cmboSurvey").SelectedValue = 3;
                        Invoke(form, "btnSave_Click", form, EventArgs.Empty);
                    }
                    else if (form is frmClient_AddNew)
                    {
                        Field<TextBox>(form, "txtFName").Text = "Sue";
                        Field<TextBox>(form, "txtLName").Text = last;
                        Field<TextBox>(form, "txtHPhone").Text = "555-4411";
                        Invoke(form, "btnSave_Click", form, EventArgs.Empty);
                    }
                });

                // A dialog that left the master disabled on closing would make Enabled false here.
                Assert.True(master.Enabled);
                // Exactly one survey entry with source 3 must join a customer with this unique
                // last name, tying the survey to the client just saved.
                Assert.Single(new DataBase().Get_DT_Qry("SELECT s.SourceID FROM SurveyEntries s JOIN Customer c ON c.CustomerID = s.CustomerID WHERE s.SourceID = 3 AND c.LName = '" + last + "'").Rows);
            }
        }

        // A wrong e-mail gets its error mark and Save refuses it.
        [Fact]
        public void ProfileRefusesAWrongEmail()
        {
            int id = AddClient("Email" + Guid.NewGuid().ToString("N").Substring(0, 8), "2 Elm St");
            using (frmClientProfile profile = new frmClientProfile(id.ToString(), 0, null, 0))
            {
                Invoke(profile, "frmClientProfile_Load", profile, EventArgs.Empty);
                Field<MaskedTextBox>(profile, "txtEmail").Text = "not-an-email";
                // The Leave handler runs the e-mail check that sets the error mark, which Save
                // then finds.
                Invoke(profile, "txtEmail_Leave", profile, EventArgs.Empty);

                // Save shows exactly one message box, answered OK by Answering; its text is the
                // only element of the returned list.
                Assert.Equal(new[] { "Please fix below errors" }, Answering(() => Invoke(profile, "btnClientSave_Click", profile, EventArgs.Empty)));
                // AddClient in this file never sets an e-mail, so an Email other than empty means
                // the wrong address was written.
                Assert.Equal("", new DataBase().Get_DT_Qry("SELECT Email FROM Customer WHERE CustomerID = " + id).Rows[0][0]);
            }
        }
    }
}

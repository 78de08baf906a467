/*
 * Checks how pets are stored and shown, against a live database, through the data classes and by
 * driving the forms' private controls and click handlers by reflection. Each test instance draws
 * its own client number and gives the breeds, colours, sizes and names it creates a short random
 * tag, so its queries find only its own rows. Each lookup row a test adds gets an undo action in
 * cleanups. Dispose runs those actions newest first, then deletes every pet still listed under the
 * client number.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using dalraNia;
using Dallenex;
using Xunit;

namespace Dallenex.Tests
{
    // Pets. Each test works on pets of its own client number (no client row is needed for
    // a pet) and deletes them afterwards, with the breeds, colours and sizes it made.
    public class PetsTests : IDisposable
    {
        /// <summary>
        /// One generator shared by all instances, so each new instance draws its client number from
        /// the same sequence.
        /// </summary>
        static readonly Random rnd = new Random();
        /// <summary>
        /// Next(90000) returns 0 to 89999, so the number lies between 900000 and 989999; xUnit
        /// builds a new instance for every test, so each test gets a fresh number.
        /// </summary>
        readonly int customerID = 900000 + rnd.Next(90000);
        /// <summary>
        /// Undo actions added as rows are created; Dispose runs them last-in first-out.
        /// </summary>
        readonly System.Collections.Generic.List<Action> cleanups = new System.Collections.Generic.List<Action>();

        public void Dispose()
        {
            // Newest first, so a row added after another is removed before it, as in
            // MedDiet_ScheduleRowEdit_IsStored, where the schedule rows go before the inventory
            // row they name.
            for (int i = cleanups.Count - 1; i >= 0; i--) cleanups[i]();
            // Lists whatever pets the client number still has, with the arguments shown, and
            // deletes each one by its PetID; if the list is empty, nothing is deleted.
            DataTable pets = new clsPet().GetRecordByCustomerIDandServerID(11, customerID, 0);
            foreach (DataRow r in pets.Rows) new clsPet().DeletePet(Convert.ToInt32(r["PetID"]), customerID, 10);
        }

        /// <summary>
        /// Eight hex characters from a new GUID, appended to names so repeated runs do not find
        /// each other's rows.
        /// </summary>
        static string Tag() { return Guid.NewGuid().ToString("N").Substring(0, 8); }

        /// <summary>
        /// Reads a public or private instance field by name, which is how the tests reach a form's
        /// controls. If no field has that name, GetField returns null and GetValue throws a
        /// NullReferenceException, so a renamed control fails the test.
        /// </summary>
        static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>
        /// Calls a public or private instance method by name, used to run click handlers directly.
        /// An exception thrown inside the handler reaches the test wrapped in a
        /// TargetInvocationException.
        /// </summary>
        static void Invoke(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }

        /// <summary>
        /// Saves a breed with Save_Update and registers a second Save_Update call with the same
        /// name as its undo. It then finds the new BreedID by matching the name in FillGrid2's
        /// rows; First throws if the name is not listed, which fails the test.
        /// </summary>
        int Breed(string name)
        {
            clsPetBreed breeds = new clsPetBreed();
            breeds.Save_Update(name, 1, 4);
            Assert.Equal("", breeds.sErrorCode);
            cleanups.Add(() => new clsPetBreed().Save_Update(name, 1, 5));
            return Convert.ToInt32(breeds.FillGrid2(1, 3).Rows.Cast<DataRow>().First(r => r["Breed"].ToString() == name)["BreedID"]);
        }

        /// <summary>
        /// Saves a new pet for the fixture client through Save_Master, with null as the first
        /// argument, a birth date three years back and colour "Brown". It asserts that no error
        /// text was recorded and that the returned id is positive.
        /// </summary>
        int AddPet(string name, int breed, string weight)
        {
            clsPet pet = new clsPet();
            int id = pet.Save_Master(null, customerID, 1, name, breed, DateTime.Today.AddYears(-3), 1, "Brown", weight, 0, 0, false,
                null, null, null, null, null, null, null, null, null, null, 0, "", 0);
            Assert.Equal("", pet.sErrorCode);
            Assert.True(id > 0);
            return id;
        }

        // Add Pet, filled in as a user would and saved with its Save button.
        [Fact]
        public void AddPet_SaveButton_StoresThePetForTheClient()
        {
            string breedName = "Beagle" + Tag();
            int breed = Breed(breedName);
            string name = "Rex" + Tag();
            // Adds a colour so the colour list is not empty; the index chosen below need not be
            // this entry.
            string colourName = "Tan" + Tag();
            new clsPetColor().Save_Update(colourName, 1);
            cleanups.Add(() => new clsPetColor().Save_Update(colourName, 3));
            using (frmAddPet form = new frmAddPet(customerID.ToString()))
            {
                // Show raises the form's Load, so the combo boxes are filled before the test sets
                // their values.
                form.Show();
                Field<MaskedTextBox>(form, "txtPetName").Text = name;
                Field<ComboBox>(form, "txtPetType").SelectedValue = 1;
                Field<ComboBox>(form, "txtbreed").SelectedValue = breed;
                ComboBox colour = Field<ComboBox>(form, "txtColor");
                // Takes the second colour when there is more than one, else the first; the test
                // does not depend on which colour it is.
                colour.SelectedIndex = colour.Items.Count > 1 ? 1 : 0;
                ComboBox sex = Field<ComboBox>(form, "txtDesc");
                sex.SelectedIndex = 1;
                ComboBox size = Field<ComboBox>(form, "txtPetSizeDesc");
                // Sets the size only when a second entry exists, so an empty size list does not
                // stop the test.
                if (size.Items.Count > 1) size.SelectedIndex = 1;
                Field<MaskedTextBox>(form, "txtWeight").Text = "24";
                Assert.True((bool)form.GetType().GetMethod("IsValid", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null)); // else Save stops at its message
                // Runs the Save handler directly, with the form as sender, as a click would.
                Invoke(form, "btnSave_Click", form, EventArgs.Empty);
            }
            DataTable top = new clsPet().GetTopPetByCustomerID(customerID);
            // GetTopPetByCustomerID must return the new pet first, and its PetID must equal the
            // static LastInsertedPetID the form exposes.
            Assert.Equal(name, top.Rows[0]["Name"].ToString());
            Assert.Equal(frmAddPet.LastInsertedPetID, Convert.ToInt32(top.Rows[0]["PetID"]));
            // The profile's load converts the pet's Added date.
            Assert.Equal(DateTime.Today, Convert.ToDateTime(new clsManager().GetRecordByQuery("SELECT Added FROM Pet WHERE PetID = " + frmAddPet.LastInsertedPetID).Rows[0][0]).Date);
            // The shots lookup by the new PetID returns a row that carries the pet's name.
            DataTable shots = new clsPet().GetPetShotsByPetID(frmAddPet.LastInsertedPetID);
            Assert.Equal(name, shots.Rows[0]["PetName"].ToString());
            Assert.NotEqual(DBNull.Value, new clsManager().GetRecordByQuery("SELECT Added FROM Pet WHERE PetID = " + frmAddPet.LastInsertedPetID).Rows[0]["Added"]); // the profile shows it as "File Created on"
        }

        // A save the procedure refuses (a name of blanks) keeps Add Pet open with what was
        // typed, and says so.
        [Fact]
        public void AddPet_RefusedSave_KeepsTheDialogOpen()
        {
            int breed = Breed("Pug" + Tag());
            string colourName = "Fawn" + Tag();
            new clsPetColor().Save_Update(colourName, 1);
            cleanups.Add(() => new clsPetColor().Save_Update(colourName, 3));
            // The static flag is reset first, so the final assertion shows that the refused save
            // left it false rather than inheriting an earlier value.
            frmAddPet.AddPet = false;
            using (frmAddPet form = new frmAddPet(customerID.ToString()))
            {
                form.Show();
                // A name made only of blanks; every other field is filled as in the successful
                // test, so only the name differs.
                Field<MaskedTextBox>(form, "txtPetName").Text = "   ";
                Field<ComboBox>(form, "txtPetType").SelectedValue = 1;
                Field<ComboBox>(form, "txtbreed").SelectedValue = breed;
                ComboBox colour = Field<ComboBox>(form, "txtColor");
                colour.SelectedIndex = colour.Items.Count > 1 ? 1 : 0;
                Field<ComboBox>(form, "txtDesc").SelectedIndex = 1;
                ComboBox size = Field<ComboBox>(form, "txtPetSizeDesc");
                if (size.Items.Count > 1) size.SelectedIndex = 1;
                Field<MaskedTextBox>(form, "txtWeight").Text = "24";
                int shown = 0;
                // A Windows Forms timer ticks on the UI thread, and a modal message box keeps
                // pumping messages. The Tick handler can therefore close the box while
                // btnSave_Click is still waiting in it.
                using (Timer timer = new Timer { Interval = 50 })
                {
                    timer.Tick += (sender, e) =>
                    {
                        // Answers the first visible form whose type is named MessageBoxForm, at
                        // most one per tick; setting DialogResult on a modal form closes it.
                        foreach (Form f in Application.OpenForms)
                            if (f.Visible && f.GetType().Name == "MessageBoxForm") { shown++; f.DialogResult = DialogResult.OK; return; }
                    };
                    timer.Start();
                    Invoke(form, "btnSave_Click", form, EventArgs.Empty);
                }
                // Exactly one message shown, so the refusal was reported once.
                Assert.Equal(1, shown);
                // The dialog is still alive and keeps what was typed.
                Assert.False(form.IsDisposed);
                Assert.Equal("24", Field<MaskedTextBox>(form, "txtWeight").Text);
                Assert.False(frmAddPet.AddPet);
            }
            // No pet was stored for the client.
            Assert.Equal(0, new clsPet().GetTopPetByCustomerID(customerID).Rows.Count);
        }

        // A pet needs a name; the procedure refuses an empty one and the class reports it.
        [Fact]
        public void SaveMaster_EmptyName_IsRefused()
        {
            clsPet pet = new clsPet();
            // A name of one blank and breed 0; sErrorCode must mention "Pet Name" and no pet row
            // may appear.
            pet.Save_Master(null, customerID, 1, " ", 0, DateTime.Today, 1, "", "10", 0, 0, false,
                null, null, null, null, null, null, null, null, null, null, 0, "", 0);
            Assert.Contains("Pet Name", pet.sErrorCode);
            Assert.Equal(0, new clsPet().GetTopPetByCustomerID(customerID).Rows.Count);
        }

        // The size follows the weight when the kennel charges by weight.
        [Fact]
        public void SelectPetsizeOnWeight_PicksTheSizeWhoseRangeHoldsTheWeight()
        {
            string tag = Tag();
            clsManager q = new clsManager();
            // Both ranges start at 1000; the assertions assume no other PetSize row covers 1020 or
            // 1050.
            q.GetRecordByQuery("INSERT INTO PetSize (PetSizeDesc, WeightFrom, WeightTo) VALUES ('T" + tag + "', 1000, 1049.99)");
            q.GetRecordByQuery("INSERT INTO PetSize (PetSizeDesc, WeightFrom, WeightTo) VALUES ('U" + tag + "', 1050, 1099.99)");
            // The LIKE pattern's underscore matches one character, so the pattern finds both the
            // "T" and the "U" rows and nothing else; the cleanup uses the same pattern.
            DataTable sizes = q.GetRecordByQuery("SELECT PetSizeID, PetSizeDesc FROM PetSize WHERE PetSizeDesc LIKE '_" + tag + "'");
            cleanups.Add(() => new clsManager().GetRecordByQuery("DELETE FROM PetSize WHERE PetSizeDesc LIKE '_" + tag + "'"));
            int small = Convert.ToInt32(sizes.Rows.Cast<DataRow>().First(r => r["PetSizeDesc"].ToString() == "T" + tag)["PetSizeID"]);
            int large = Convert.ToInt32(sizes.Rows.Cast<DataRow>().First(r => r["PetSizeDesc"].ToString() == "U" + tag)["PetSizeID"]);
            // A weight of 1020 lies in 1000–1049.99 and gives the small size. A weight of 1050 is
            // the lower bound of the second range and gives the large size. Only the first
            // returned row is read.
            Assert.Equal(small, Convert.ToInt32(new clsPet().SelectPetsizeOnWeight("1020").Rows[0]["PetSizeID"]));
            Assert.Equal(large, Convert.ToInt32(new clsPet().SelectPetsizeOnWeight("1050").Rows[0]["PetSizeID"]));
        }

        // Weight, breed and shot dates changed (as the profile's Save does) and seen again on
        // the Vet and Vaccinations screen, an expired shot marked.
        [Fact]
        public void EditPet_WeightBreedShots_AreShownAgain()
        {
            int breed1 = Breed("Boxer" + Tag());
            int breed2 = Breed("Collie" + Tag());
            string name = "Bella" + Tag();
            int id = AddPet(name, breed1, "20");
            // Shot dates: one 10 days past, one a year ahead, and a given date a year back.
            DateTime expired = DateTime.Today.AddDays(-10), current = DateTime.Today.AddYears(1), given = DateTime.Today.AddYears(-1);
            clsPet pet = new clsPet();
            // Passing the pet's id as the first argument updates the pet rather than adding one.
            // The call changes the breed and the weight, and fills the shot dates, as short date
            // strings, in the positions shown.
            pet.Save_Master(id, customerID, 1, name, breed2, DateTime.Today.AddYears(-3), 1, "Brown", "31", 0, 0, false,
                expired.ToShortDateString(), current.ToShortDateString(), "", "", "", given.ToShortDateString(), given.ToShortDateString(), "", "", "", 0, "", 2);
            Assert.Equal("", pet.sErrorCode);

            // Read straight from the Pet table, so the check does not depend on any form; the
            // weight is compared as text.
            DataTable mine = new clsManager().GetRecordByQuery("SELECT Breed, weight FROM Pet WHERE PetID = " + id);
            Assert.Equal(breed2, Convert.ToInt32(mine.Rows[0]["Breed"]));
            Assert.Equal("31", mine.Rows[0]["weight"].ToString());

            // The profile's pet panel reads the same dates, with the vaccine names Setup > Vaccines keeps.
            DataSet panel = new clsClientProfile().GetPetShotByPetTypeAndPetID(99, id, 1);
            // Table 0 of the panel holds the shot dates and table 1 holds the names; the first
            // slot's name must equal the One column of the Vaccines row with ID 1.
            Assert.Equal(expired.Date, Convert.ToDateTime(panel.Tables[0].Rows[0]["Shot1"]).Date);
            Assert.Equal(new clsManager().GetRecordByQuery("SELECT One FROM Vaccines WHERE ID = 1").Rows[0][0], panel.Tables[1].Rows[0]["Shot1"]);

            using (frmVetAndVaccancies form = new frmVetAndVaccancies(customerID.ToString(), id))
            {
                form.Show();
                // The grid's DataSource is a DataTable. Row 0 is the shot that expired 10 days ago
                // and shows "Expired"; row 1 is the shot a year ahead and shows "Current". Dates
                // are compared as short date strings in the current culture.
                DataTable grid = (DataTable)Field<DataGridView>(form, "dGridShots").DataSource;
                Assert.Equal(expired.ToShortDateString(), grid.Rows[0]["Expires"].ToString());
                Assert.Equal("Expired", grid.Rows[0]["Status"].ToString());
                Assert.Equal(given.ToShortDateString(), grid.Rows[0]["Given"].ToString());
                Assert.Equal("Current", grid.Rows[1]["Status"].ToString());
                Assert.Equal(name, Field<Label>(form, "lblPetName").Text);
            }
        }

        // A pet marked deceased gets its date and leaves the client's active pets.
        [Fact]
        public void Deceased_SetsTheDateAndMakesThePetInactive()
        {
            int id = AddPet("Old" + Tag(), 0, "12");
            // The pet id goes to SetPetasDeceased1 and the client number to SetPetasDeceased2,
            // called in that order. The pet row must then be flagged isDecased, dated today in
            // DeadSince and marked Inactive.
            new clsPet().SetPetasDeceased1(id.ToString());
            new clsPet().SetPetasDeceased2(customerID.ToString());
            DataTable row = new clsManager().GetRecordByQuery("SELECT isDecased, DeadSince, Inactive FROM Pet WHERE PetID = " + id);
            Assert.True(Convert.ToBoolean(row.Rows[0]["isDecased"]));
            Assert.Equal(DateTime.Today, Convert.ToDateTime(row.Rows[0]["DeadSince"]).Date);
            Assert.True(Convert.ToBoolean(row.Rows[0]["Inactive"]));
        }

        // A scheduled medication edited in the pet's medication grid is written back.
        [Fact]
        public void MedDiet_ScheduleRowEdit_IsStored()
        {
            int pet = AddPet("Meds" + Tag(), 0, "15");
            string med = "Pill" + Tag();
            clsManager q = new clsManager();
            // The inventory item is inserted with Med set to 'True', and its id is read back by
            // its tagged name, which no other row shares.
            q.GetRecordByQuery("INSERT INTO MedDietInventory (Name, Med) VALUES ('" + med + "', 'True')");
            int medID = Convert.ToInt32(q.GetRecordByQuery("SELECT MedDietID FROM MedDietInventory WHERE Name = '" + med + "'").Rows[0][0]);
            cleanups.Add(() => new clsManager().GetRecordByQuery("DELETE FROM MedDietInventory WHERE MedDietID = " + medID));
            // A schedule row with only Morning on, one charge and '1 tab'; SaveUpdate_Scheduler
            // below changes each of these.
            q.GetRecordByQuery("INSERT INTO MedDiet (MedDietID, Inst, PetID, Morning, Afternoon, Night, Dosage, type, Daily, GiveDate, NumCharges, ShowInDaycare) VALUES (" + medID + ", 'with food', " + pet + ", 'True', 'False', 'False', '1 tab', 'Pill', 'True', '', '1', 'False')");
            int trx = Convert.ToInt32(q.GetRecordByQuery("SELECT MedDietTrxID FROM MedDiet WHERE PetID = " + pet).Rows[0][0]);
            cleanups.Add(() => new clsManager().GetRecordByQuery("DELETE FROM MedDiet WHERE PetID = " + pet));

            clsDeitAndMeds meds = new clsDeitAndMeds();
            // Updates the row with the id trx, changing the instructions, turning Night on, and
            // setting the dosage to "2 tab" and the charges to 2.
            meds.SaveUpdate_Scheduler(trx, pet, medID, "after walk", true, false, true, "2 tab", "Pill", true, "", 2, false, 11);
            Assert.Equal("", meds.sErrorCode);
            DataTable back = q.GetRecordByQuery("SELECT m.Inst, m.Night, m.Dosage, m.NumCharges FROM MedDiet as m WHERE m.MedDietTrxID = " + trx);
            Assert.Equal("after walk", back.Rows[0]["Inst"].ToString());
            Assert.True(Convert.ToBoolean(back.Rows[0]["Night"]));
            Assert.Equal("2 tab", back.Rows[0]["Dosage"].ToString());
            Assert.Equal(2, Convert.ToInt32(back.Rows[0]["NumCharges"]));
        }

        // A notepad line added on the pet's notepad is listed when the notepad opens again,
        // and is gone after Delete.
        [Fact]
        public void NotePad_AddedLine_IsListedNextTime()
        {
            int pet = AddPet("Pad" + Tag(), 0, "9");
            string text = "Barks at mail " + Tag();
            // The first form adds the note and is disposed. The second form is a fresh instance,
            // so its grid shows only what was stored in the database.
            using (frmNotePad form = new frmNotePad(customerID, pet))
            {
                form.Show();
                Field<TextBox>(form, "txtNote").Text = text;
                Invoke(form, "btnAdd_Click", form, EventArgs.Empty);
            }
            using (frmNotePad form = new frmNotePad(customerID, pet))
            {
                form.Show();
                DataTable grid = (DataTable)Field<DataGridView>(form, "dGridNotes").DataSource;
                // The pet is new, so the added line must be its only note.
                Assert.Single(grid.Rows);
                Assert.Equal(text, grid.Rows[0]["Pad"].ToString());
                Assert.Equal(DateTime.Today, Convert.ToDateTime(grid.Rows[0]["NotepadDate"]).Date);
            }
            // The NotepadID comes from the same lookup the check below repeats; after
            // Delete_NotePads the lookup must return no rows.
            int id = Convert.ToInt32(new clsNotePad().GetRecordByPet(pet, customerID, 0, 1).Rows[0]["NotepadID"]);
            new clsNotePad().Delete_NotePads(3, id);
            Assert.Equal(0, new clsNotePad().GetRecordByPet(pet, customerID, 0, 1).Rows.Count);
        }
    }
}

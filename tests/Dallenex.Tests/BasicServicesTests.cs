/*
 * Exercises the basic-services setup screens and their data classes against a live database. The
 * screens are driven through reflection: the helpers read the designer's private control fields,
 * call the private click handlers directly and send mouse events to grids. Each test then reads
 * its rows back through the same classes' list methods. A few tests insert prerequisite rows with
 * plain SQL through calraVan.DataBase. Names carry a random suffix so that Row's exact-one match
 * never meets a row from another test or an earlier run.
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
    // Basic services: the setup screens and the data classes they call,
    // against the SQL Server stand-in. Each test makes its own rows with a unique name.
    public class BasicServicesTests
    {
        /// <summary>
        /// Format "N" gives 32 hex digits with no hyphens, and the first 8 are kept, e.g. "Small
        /// dogs" becomes "Small dogs 3f9a1c07". A suffix of only letters, digits and a space is
        /// also what lets the raw SQL tests put the name between quotes unescaped.
        /// </summary>
        static string Unique(string name)
        {
            return name + " " + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>
        /// Designer controls are private instance fields, so they are read by field name. A
        /// misspelled name makes GetField return null, and GetValue then throws
        /// NullReferenceException; a wrong T throws InvalidCastException.
        /// </summary>
        static T Control<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Calls the handler directly with a null sender and empty EventArgs, so the button's
        /// Enabled and Visible states play no part. A handler that reads its sender would get null
        /// here.
        /// </summary>
        static void Press(Form form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// Single throws when no row matches or when several do, so every lookup through Row also
        /// asserts that the value is unique. Values are compared as strings, so IDs are passed as
        /// e.g. "42", not 42.
        /// </summary>
        static DataRow Row(DataTable dt, string column, string value)
        {
            return dt.Rows.Cast<DataRow>().Single(r => r[column].ToString() == value);
        }

        // A mouse click on a row of a grid, as the user makes it (the grid has the focus).
        static void ClickRow(Form form, string grid, int row)
        {
            DataGridView dgv = Control<DataGridView>(form, grid);
            // Activate, Focus and then DoEvents let the focus messages be processed before the
            // mouse events arrive, so the grid already holds the focus when it is clicked.
            form.Activate();
            dgv.Focus();
            Application.DoEvents();
            // The rectangle is in grid coordinates, and the grid needs a column named "Name". For
            // a row that is not displayed the rectangle is empty, and the click would land near
            // (2,2) on the headers. The 2-pixel offset puts the point inside the cell rather than
            // on its border.
            System.Drawing.Rectangle cell = dgv.GetCellDisplayRectangle(dgv.Columns["Name"].Index, row, false);
            MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, cell.X + 2, cell.Y + 2, 0);
            // OnMouseDown and OnMouseUp are protected, so they are reached by reflection. They are
            // sent in the order a real click produces them, with the same event args.
            foreach (string name in new[] { "OnMouseDown", "OnMouseUp" })
                typeof(DataGridView).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dgv, new object[] { click });
        }

        // A daycare group entered on the screen is saved with its rates and listed again.
        [Fact]
        public void DaycareGroupEnteredOnTheScreenIsSavedWithItsRates()
        {
            string name = Unique("Small dogs");
            using (frmSetUp_BS_Daycare_GroupAndCharges form = new frmSetUp_BS_Daycare_GroupAndCharges())
            {
                form.Show();
                Control<TextBox>(form, "txtName").Text = name;
                Control<TextBox>(form, "txtRate").Text = "25.5";
                Control<TextBox>(form, "txtHalfDayRate").Text = "15";
                // An empty per-hour box is saved as 0, which the last assertion checks.
                Control<TextBox>(form, "txtPerHour").Text = "";
                Press(form, "btnSave_Click");
                // The grid's DataSource is read only after Save. The save must therefore rebind
                // the grid to a DataTable that already includes the new group.
                DataRow row = Row((DataTable)Control<DataGridView>(form, "dgvGroups").DataSource, "Name", name);
                Assert.Equal(25.5, Convert.ToDouble(row["Rate"]));
                Assert.Equal(15.0, Convert.ToDouble(row["HalfDayRate"]));
                Assert.Equal(0.0, Convert.ToDouble(row["perHour"]));
            }
        }

        // A click on the first row (current since the grid was bound) loads that group, and
        // Save changes it rather than adding one. The "!" puts this test's groups first.
        [Fact]
        public void DaycareGroupClickedInTheFirstRowIsLoadedAndSaved()
        {
            new clsBasicS_DayGroupAndCharges().insertGrid(Unique("!First"), "30", "0", 0, "20");
            using (frmSetUp_BS_Daycare_GroupAndCharges form = new frmSetUp_BS_Daycare_GroupAndCharges())
            {
                form.Show();
                DataTable groups = (DataTable)Control<DataGridView>(form, "dgvGroups").DataSource;
                // The first row is captured before the click, so the later checks compare against
                // what the grid showed.
                DataRow first = groups.Rows[0];
                ClickRow(form, "dgvGroups", 0);
                Assert.Equal(first["Name"].ToString(), Control<TextBox>(form, "txtName").Text);
                Control<TextBox>(form, "txtRate").Text = "31.5";
                Press(form, "btnSave_Click");
                groups = (DataTable)Control<DataGridView>(form, "dgvGroups").DataSource;
                // The row is found by GroupID rather than by name, so the check still holds if the
                // save changed the grid's order.
                Assert.Equal(31.5, Convert.ToDouble(Row(groups, "GroupID", first["GroupID"].ToString())["Rate"]));
                // Exactly one row with the name shows that Save updated the clicked group instead
                // of inserting a copy.
                Assert.Single(groups.Rows.Cast<DataRow>(), r => r["Name"].ToString() == first["Name"].ToString());
            }
        }

        // The insert sends no limit; a group's limit and main group are set by the update.
        [Fact]
        public void DaycareGroupUpdateChangesRatesLimitAndMainGroup()
        {
            clsBasicS_DayGroupAndCharges groups = new clsBasicS_DayGroupAndCharges();
            string main = Unique("Dogs"), sub = Unique("Puppies");
            groups.insertGrid(main, "30", "5", 0, "18");
            groups.insertGrid(sub, "20", "4", 0, "12");
            int mainID = Convert.ToInt32(Row(groups.FillGrid(), "Name", main)["GroupID"]);
            int subID = Convert.ToInt32(Row(groups.FillGrid(), "Name", sub)["GroupID"]);

            // The assertions below show which argument lands where: the second goes to Rate, the
            // third to Limit, the fourth to perHour and the fifth to MainGroupID. The last
            // argument selects the row. "13" is not checked.
            groups.UpdateGrid(sub, "22", "8", "4.5", mainID.ToString(), "13", subID);

            DataRow row = Row(groups.FillGrid(), "Name", sub);
            Assert.Equal(22.0, Convert.ToDouble(row["Rate"]));
            Assert.Equal(8, Convert.ToInt32(row["Limit"]));
            Assert.Equal(4.5, Convert.ToDouble(row["perHour"]));
            Assert.Equal(mainID, Convert.ToInt32(row["MainGroupID"]));
            // The "5" passed for the main group on insert did not reach Limit.
            Assert.Equal(0, Convert.ToInt32(Row(groups.FillGrid(), "Name", main)["Limit"]));
        }

        // Update stores WhenToChargeHalfDayRate inverted; GetRecord returns the charging rules.
        [Fact]
        public void DaycareChargingRulesAreSavedAndReadBack()
        {
            clsBasicS_DayGroupAndCharges groups = new clsBasicS_DayGroupAndCharges();
            string name = Unique("Default group");
            groups.insertGrid(name, "10", "2", 0, "6");
            int id = Convert.ToInt32(Row(groups.FillGrid(), "Name", name)["GroupID"]);

            // Checked below: "4" reads back as HalfDay, the two bools as FastCheckIn and
            // DefaultPerHour, "7.5" as AfterHoursChargeDay, 15 as PerHourRound and the int 2 as
            // ReservationOverbook. The time becomes DaycareChkOutTime, and the last true comes
            // back false. "2" and "3" are not checked.
            groups.Update("4", true, false, "7.5", "2", 15, "3", 2, new DateTime(2000, 1, 1, 18, 30, 0), true);
            // Update2 stores the group as DefaultDaycareGroupID in the same charging-rules row.
            groups.Update2(id);

            DataRow rules = groups.GetRecord().Tables[0].Rows[0];
            Assert.Equal(4.0, Convert.ToDouble(rules["HalfDay"]));
            Assert.True(Convert.ToBoolean(rules["FastCheckIn"]));
            Assert.False(Convert.ToBoolean(rules["DefaultPerHour"]));
            Assert.Equal(7.5, Convert.ToDouble(rules["AfterHoursChargeDay"]));
            Assert.Equal(15, Convert.ToInt32(rules["PerHourRound"]));
            Assert.Equal(2, Convert.ToInt32(rules["ReservationOverbook"]));
            // Only the time of day is compared, so the 2000-01-01 date part plays no role.
            Assert.Equal(new TimeSpan(18, 30, 0), Convert.ToDateTime(rules["DaycareChkOutTime"]).TimeOfDay);
            Assert.False(Convert.ToBoolean(rules["WhenToChargeHalfDayRate"]));
            Assert.Equal(id, Convert.ToInt32(rules["DefaultDaycareGroupID"]));
        }

        // The day board's group and "last day by the hour".
        [Fact]
        public void DayboardGroupIsSavedAndReadBack()
        {
            clsBasicS_DayGroupAndCharges groups = new clsBasicS_DayGroupAndCharges();
            string name = Unique("Day board");
            groups.insertGrid(name, "10", "2", 0, "6");
            int id = Convert.ToInt32(Row(groups.FillGrid(), "Name", name)["GroupID"]);
            clsBS_DayCare dayCare = new clsBS_DayCare();

            dayCare.Save_UpdateDayboard(id, true);

            // An empty error code after the save stands for success. It is checked before any
            // later call on the same object.
            Assert.Equal("", dayCare.sErrorCode);
            Assert.Contains(dayCare.FillCombo().Rows.Cast<DataRow>(), r => r["Name"].ToString() == name);
            DataRow row = dayCare.GetRecord().Rows[0];
            Assert.Equal(id, Convert.ToInt32(row["DayboardGroupID"]));
            Assert.True(Convert.ToBoolean(row["LastBoardByHour"]));
        }

        // The hub's button above "Dayboard General Option" opens the day board options.
        [Fact]
        public void DayboardGeneralOptionButtonOpensTheDayBoardOptions()
        {
            // The error text from LoadSettings becomes the assertion message if loading fails.
            Assert.True(Program.LoadSettings(out string error), error);
            Login.Security_ID = 1;
            string opened = null;
            // This is a Windows Forms timer, so it ticks on the UI thread. It fires while the
            // handler below blocks in a modal dialog's message loop. It closes that dialog so that
            // Press can return, and it records the dialog's type.
            using (Timer closer = new Timer { Interval = 100 })
            using (frmSetup_BasicService_Master form = new frmSetup_BasicService_Master())
            {
                closer.Tick += (s, e) =>
                {
                    // ToList copies the list first, because closing a form changes
                    // Application.OpenForms during the loop. Only visible modal forms are closed;
                    // if several are open, opened keeps the last name.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList()) { opened = f.GetType().Name; f.Close(); }
                };
                form.Show();
                closer.Start();
                Press(form, "btnGenreal_Click");
            }
            // opened stays null if no modal dialog appeared before the form was disposed.
            Assert.Equal("frmSetUp_BasicS_DayBoard_GeneralOptions", opened);
        }

        // A grooming rate entered on the screen is listed; the update flips "change price".
        [Fact]
        public void GroomingRateEnteredOnTheScreenIsSavedAndUpdated()
        {
            string type = Unique("Hand strip");
            using (frmSetUp_BS_Grooming_Rates form = new frmSetUp_BS_Grooming_Rates())
            {
                form.Show();
                Control<TextBox>(form, "txtType").Text = type;
                Control<TextBox>(form, "txtMultiplier").Text = "1.5";
                Press(form, "btnSave_Click");
            }
            clsBasicS_GroomingRates rates = new clsBasicS_GroomingRates();
            // A rate saved from the screen has ChangePrice false.
            DataRow row = Row(rates.FillGrid(), "GroomingType", type);
            Assert.Equal(1.5, Convert.ToDouble(row["AdjMult"]));
            Assert.False(Convert.ToBoolean(row["ChangePrice"]));

            // A lowercase "y" is enough to set ChangePrice to true.
            rates.UpdateGrid(type, "2", "y", Convert.ToInt32(row["GroomingTypeID"]));
            row = Row(rates.FillGrid(), "GroomingType", type);
            Assert.Equal(2.0, Convert.ToDouble(row["AdjMult"]));
            Assert.True(Convert.ToBoolean(row["ChangePrice"]));
        }

        [Fact]
        public void GroomingHourlyChargeIsSavedAndReadBack()
        {
            clsBasicS_GroomingRates rates = new clsBasicS_GroomingRates();
            rates.UpdateKennel("42.5", true);
            // reterieveData must run before the properties are read; they hold strings, so the
            // bool comes back as "True".
            rates.reterieveData();
            Assert.Equal(42.5, Convert.ToDouble(rates.workHoureRate));
            Assert.Equal("True", rates.chkLastNonZero);
        }

        // A bath's prices by pet size; "InUse" is sent without its @ and still arrives.
        [Fact]
        public void GroomingServicePricesBySizeAreSaved()
        {
            clsBasicS_GroomingServices services = new clsBasicS_GroomingServices();
            // FillGrid(1) needs at least one grooming service to exist. The test changes that
            // shared row in place.
            DataRow bath = services.FillGrid(1).Rows[0];
            int id = Convert.ToInt32(bath["GroomingServiceID"]);
            string name = bath["ServiceName"].ToString();

            // The nine price arguments fill the sizes in order, so the second ("26.5") is
            // PetSize2Price. "5" becomes AggressiveAdjust and "N" sets InUse false.
            services.UpdateGrid(name, "21", "26.5", "31", "0", "0", "0", "0", "0", "0", "5", "N", id);
            DataRow row = Row(services.FillGrid(1), "GroomingServiceID", id.ToString());
            Assert.Equal(26.5, Convert.ToDouble(row["PetSize2Price"]));
            Assert.Equal(5.0, Convert.ToDouble(row["AggressiveAdjust"]));
            Assert.False(Convert.ToBoolean(row["InUse"]));
            // A service no longer in use still appears in FillGrid(1) but is left out of
            // FillGrid(0).
            Assert.DoesNotContain(services.FillGrid(0).Rows.Cast<DataRow>(), r => Convert.ToInt32(r["GroomingServiceID"]) == id);

            // The second update sets InUse back to true, which the last assertion checks.
            services.UpdateGrid(name, "20", "25", "30", "0", "0", "0", "0", "0", "0", "0", "Y", id);
            Assert.True(Convert.ToBoolean(Row(services.FillGrid(1), "GroomingServiceID", id.ToString())["InUse"]));
        }

        // The grooming booking is priced from the service of the type's name for the pet's
        // size (here the first size), times the grooming rate's multiplier.
        [Fact]
        public void GroomingBookingIsPricedFromTheRateForThePetsSize()
        {
            calraVan.DataBase db = new calraVan.DataBase();
            string type = Unique("Show trim");
            // A PetSize row is added only when the table is empty, so the pet always has a size to
            // point at.
            if (db.Get_DT_Qry("SELECT PetSizeID FROM PetSize").Rows.Count == 0)
                Assert.True(db.Exec_Qry("INSERT INTO PetSize (PetSizeDesc) VALUES ('Small')"));
            // The lowest PetSizeID is taken, matching the existing comment's first size and so
            // PetSize1Price.
            int size = Convert.ToInt32(db.Get_DT_Qry("SELECT MIN(PetSizeID) AS ID FROM PetSize").Rows[0]["ID"]);
            // Size 1 costs 40 and size 2 costs 90. The service is given the rate's exact name,
            // since the booking looks the service up by the type's name.
            Assert.True(db.Exec_Qry("INSERT INTO GroomingServices (ServiceName, Bath, PetSize1Price, PetSize2Price, InUse) VALUES ('" + type + "', 0, 40, 90, 1)"));
            new clsBasicS_GroomingRates().insertGrid(type, "1.5", false);
            Assert.True(db.Exec_Qry("INSERT INTO Customer (FName, LName) VALUES ('Groom', '" + type + "')"));
            int customer = Convert.ToInt32(db.Get_DT_Qry("SELECT CustomerID FROM Customer WHERE LName = '" + type + "'").Rows[0]["CustomerID"]);
            Assert.True(db.Exec_Qry("INSERT INTO Pet (CustomerID, Name, PetSizeID) VALUES (" + customer + ", 'Fifi', " + size + ")"));
            int pet = Convert.ToInt32(db.Get_DT_Qry("SELECT PetID FROM Pet WHERE CustomerID = " + customer).Rows[0]["PetID"]);

            using (frmReservation_Grooming form = new frmReservation_Grooming(customer.ToString(), pet, "Groom", false, false))
            {
                form.Show();
                // Setting SelectedValue to the name assumes the combo's value member is the
                // grooming type's name.
                Control<ComboBox>(form, "cmbType").SelectedValue = type;
                // The price is 40 for size 1 times the multiplier 1.5, which gives 60. A pet of
                // the second size would give 90 × 1.5 = 135.
                Assert.Equal(60.0, Convert.ToDouble(Control<TextBox>(form, "txtPrice").Text));
            }
        }

        [Fact]
        public void MobileGroupIsAddedAndMadeInactive()
        {
            clsBasicS_GromMobileGroup groups = new clsBasicS_GromMobileGroup();
            string name = Unique("North route");
            groups.insertGrid(name);
            DataRow row = Row(groups.FillGrid(), "MobileGroupName", name);
            Assert.False(Convert.ToBoolean(row["Inactive"]));

            // "Y" marks the group inactive; a new group starts active, as checked at the line
            // above.
            groups.UpdateGrid(name, "Y", Convert.ToInt32(row["MobileGroupID"]));
            Assert.True(Convert.ToBoolean(Row(groups.FillGrid(), "MobileGroupName", name)["Inactive"]));
        }

        [Fact]
        public void GroomingGeneralOptionsAreSavedAndReadBack()
        {
            clsBasicS_GroomingGeneral general = new clsBasicS_GroomingGeneral();
            // Bools come back through the properties as "True" or "False" and the int as "2".
            // "Bath" is not read back here.
            general.updateTable(true, "6", "Bath", "Haircut", true, false, true, 2);
            general.reterieveData();
            Assert.Equal("True", general.ChckInuse);
            Assert.Equal("6", general.Week);
            Assert.Equal("Haircut", general.Typ2);
            Assert.Equal("True", general.DefaultRes);
            Assert.Equal("False", general.Limits);
            Assert.Equal("True", general.ChckNmberPets);
            Assert.Equal("2", general.Scheduling);
        }

        // A training group entered on the screen, its instructions and its options.
        [Fact]
        public void TrainingGroupAndItsOptionsAreSaved()
        {
            string name = Unique("Puppy basics");
            using (frmSetUp_BS_Training_GroupsAndOptions form = new frmSetUp_BS_Training_GroupsAndOptions())
            {
                form.Show();
                Control<TextBox>(form, "txtName").Text = name;
                Control<TextBox>(form, "txtRank").Text = "1";
                Control<TextBox>(form, "txtRate").Text = "120";
                Control<TextBox>(form, "txtLimit").Text = "6";
                Press(form, "btnSave_Click");
            }
            clsBasicS_TrainingGroups training = new clsBasicS_TrainingGroups();
            // SearchFillGrid filters by name; Row then confirms the screen stored exactly one
            // group with this name.
            DataRow group = Row(training.SearchFillGrid(name), "Name", name);
            int id = Convert.ToInt32(group["GroupID"]);
            Assert.Equal(120.0, Convert.ToDouble(group["Rate"]));
            Assert.Equal(6, Convert.ToInt32(group["Limit"]));

            // The first argument becomes Rank (2) and the fifth becomes Instructions; the last
            // selects the group.
            training.UpdateTrainingGroup("2", name, "130", "8", "Bring treats", id);
            training.insertTraininOption("Sit", id);
            // Rows[0] is the one option the new group has.
            int option = Convert.ToInt32(training.FillOptionGrid(id).Rows[0]["TrainFieldID"]);
            training.UpdateTrainingOption("Sit and stay", "Ten seconds", "15", option);

            group = Row(training.FillGroupGrid(), "Name", name);
            Assert.Equal("Bring treats", group["Instructions"].ToString());
            Assert.Equal(2, Convert.ToInt32(group["Rank"]));
            // Single shows that the update changed the option rather than adding a second one.
            DataRow row = training.FillOptionGrid(id).Rows.Cast<DataRow>().Single();
            Assert.Equal("Sit and stay", row["Name"].ToString());
            Assert.Equal(15.0, Convert.ToDouble(row["Rate"]));
        }

        // A click on a lone group's row (already the current row) loads it, so Add option
        // stores the option for it.
        [Fact]
        public void LoneTrainingGroupClickedTakesAnOption()
        {
            string name = Unique("Puppy basics");
            clsBasicS_TrainingGroups training = new clsBasicS_TrainingGroups();
            training.insertTrainingGroup(1, name, "120", "8");
            using (frmSetUp_BS_Training_GroupsAndOptions form = new frmSetUp_BS_Training_GroupsAndOptions())
            {
                form.Show();
                // Setting Text raises TextChanged. The search is expected to leave this group as
                // the grid's only row, which ClickRow(…, 0) relies on.
                Control<TextBox>(form, "txtSearch").Text = name;
                ClickRow(form, "dgvGroups", 0);
                Assert.Equal(name, Control<TextBox>(form, "txtName").Text);
                Control<TextBox>(form, "txtOption").Text = "Sit";
                Press(form, "btnAddOption_Click");
                DataTable options = (DataTable)Control<DataGridView>(form, "dgvOptions").DataSource;
                Assert.Equal("Sit", options.Rows.Cast<DataRow>().Single()["Name"].ToString());
            }
            // Besides the grid, the option is read back from storage for the group's ID.
            int id = Convert.ToInt32(Row(training.SearchFillGrid(name), "Name", name)["GroupID"]);
            Assert.Equal("Sit", training.FillOptionGrid(id).Rows.Cast<DataRow>().Single()["Name"].ToString());
        }

        // A class scheduled for a group takes the trainer, date, rate and limit; it can be
        // given to another trainer and deleted.
        [Fact]
        public void TrainingClassIsScheduledReassignedAndDeleted()
        {
            clsBasicS_TrainingGroups training = new clsBasicS_TrainingGroups();
            string name = Unique("Agility");
            training.insertTrainingGroup(3, name, "90", "5");
            int groupID = Convert.ToInt32(Row(training.SearchFillGrid(name), "Name", name)["GroupID"]);
            clsBasicS_TrainingClassSchedul scheduler = new clsBasicS_TrainingClassSchedul();
            // Needs at least one trainer; the first listed employee is used.
            DataRow trainer = scheduler.FillComboTrainer().Rows[0];
            // ReterieveData gives the group's own rate, here 90 from the insert.
            Assert.Equal(90.0, Convert.ToDouble(scheduler.ReterieveData(groupID).Rows[0]["Rate"]));

            scheduler.InsertData(name, groupID, new DateTime(2030, 5, 6).ToString(), "1 hour", 5, 90, Convert.ToInt32(trainer["EmployeeID"]), trainer["Name"].ToString());
            DataRow row = Row(scheduler.FillGridByName(name), "GroupID", groupID.ToString());
            // Only the date is compared, since the date was sent as a culture-formatted string.
            Assert.Equal(new DateTime(2030, 5, 6), Convert.ToDateTime(row["TrainingDate"]).Date);
            Assert.Equal(5, Convert.ToInt32(row["Limit"]));
            Assert.Equal(trainer["Name"].ToString(), row["trainer"].ToString());
            Assert.Contains(scheduler.FillComboGroup().Rows.Cast<DataRow>(), r => r["Name"].ToString() == name);

            int trxID = Convert.ToInt32(row["TrainingTrxID"]);
            // The trainer is replaced by free text, and the grid's trainer column then shows that
            // text.
            scheduler.updateTrainer("Guest trainer", trxID);
            Assert.Equal("Guest trainer", Row(scheduler.FillGrid(), "TrainingTrxID", trxID.ToString())["trainer"].ToString());
            scheduler.DeleteTrx(trxID);
            // Deleting the only class leaves nothing listed under the group's name.
            Assert.Empty(scheduler.FillGridByName(name).Rows);
        }

        [Fact]
        public void TrainingClassesOfADayAreDeletedByGroupAndTrainer()
        {
            clsBasicS_TrainingGroups training = new clsBasicS_TrainingGroups();
            string name = Unique("Obedience");
            training.insertTrainingGroup(1, name, "50", "4");
            int groupID = Convert.ToInt32(Row(training.SearchFillGrid(name), "Name", name)["GroupID"]);
            clsBasicS_TrainingClassSchedul scheduler = new clsBasicS_TrainingClassSchedul();
            // Trainer 1 ("admin") is used for both classes, so the delete below matches both of
            // them on group and trainer.
            scheduler.InsertData(name, groupID, new DateTime(2030, 7, 1).ToString(), "", 4, 50, 1, "admin");
            scheduler.InsertData(name, groupID, new DateTime(2030, 7, 2).ToString(), "", 4, 50, 1, "admin");

            // The date, group and trainer together select a single day's classes. The 1 July class
            // is removed and the 2 July class stays, as checked below.
            scheduler.Delete(new DateTime(2030, 7, 1).ToString(), groupID, 1);

            DataRow left = scheduler.FillGridByName(name).Rows.Cast<DataRow>().Single();
            Assert.Equal(new DateTime(2030, 7, 2), Convert.ToDateTime(left["TrainingDate"]).Date);
        }

        // An outside service entered on the screen, then updated.
        [Fact]
        public void OutsideServiceEnteredOnTheScreenIsSavedAndUpdated()
        {
            string name = Unique("Nail trim");
            using (frmSetUp_BS_Services_AllServices form = new frmSetUp_BS_Services_AllServices())
            {
                form.Show();
                Control<TextBox>(form, "txtName").Text = name;
                Control<TextBox>(form, "txtPrice").Text = "10.00";
                Control<TextBox>(form, "txtLimit").Text = "12";
                Control<TextBox>(form, "txtOrder").Text = "900";
                Press(form, "btnSave_Click");
            }
            clsBasicService_AllServices services = new clsBasicService_AllServices();
            DataRow row = Row(services.FillGrid(), "ServiceName", name);
            int id = Convert.ToInt32(row["ServiceID"]);
            Assert.Equal(10.0, Convert.ToDouble(row["ServiceCost"]));
            Assert.Equal(12, Convert.ToInt32(row["ServiceLimit"]));

            // "Y" sets Special and "3" sets Aggressive. The empty limit is stored as 0, which
            // replaces the 12 saved from the screen. "N" is not checked.
            services.UpdateGrid(name, "Front and back paws", "12.5", "Y", "", "3", "901", "N", id);
            row = services.GetServiceRecordById(id).Rows[0];
            Assert.Equal("Front and back paws", row["ServiceDesc"].ToString());
            Assert.Equal(12.5, Convert.ToDouble(row["ServiceCost"]));
            Assert.True(Convert.ToBoolean(row["Special"]));
            Assert.Equal(0, Convert.ToInt32(row["ServiceLimit"]));
            Assert.Equal(3.0, Convert.ToDouble(row["Aggressive"]));
        }

        [Fact]
        public void ServicesAreListedInDisplayOrderBothWays()
        {
            clsBasicService_AllServices services = new clsBasicService_AllServices();
            string first = Unique("Ear clean"), second = Unique("Teeth brush");
            // The services are inserted in reverse order (501 first), so the listed order can only
            // come from the display order values 500 and 501.
            services.insertGrid(second, "", "6", 0, "501");
            services.insertGrid(first, "", "5", 0, "500");

            DataTable asc = services.DisplayOrderAsc_FillGrid(), desc = services.DisplayOrderDesc_FillGrid();
            Assert.True(Index(asc, first) < Index(asc, second));
            Assert.True(Index(desc, first) > Index(desc, second));
        }

        /// <summary>
        /// Row inside also asserts that the name is listed exactly once.
        /// </summary>
        static int Index(DataTable dt, string name)
        {
            return dt.Rows.IndexOf(Row(dt, "ServiceName", name));
        }

        // Daycare packages and the daycare group of a service; pickup / delivery flag.
        [Fact]
        public void ServiceIsMadeADaycareAndPickupService()
        {
            clsBasicService_AllServices services = new clsBasicService_AllServices();
            string name = Unique("Taxi");
            services.insertGrid(name, "", "15", 0, "1");
            int id = Convert.ToInt32(Row(services.FillGrid(), "ServiceName", name)["ServiceID"]);
            clsBasicS_DayGroupAndCharges groups = new clsBasicS_DayGroupAndCharges();
            string group = Unique("Walkers");
            groups.insertGrid(group, "10", "2", 0, "6");
            int groupID = Convert.ToInt32(Row(groups.FillGrid(), "Name", group)["GroupID"]);

            clsBasicService_DayCareService dayCare = new clsBasicService_DayCareService();
            // "Y" sets UseDaycarePackage; the group is sent as its ID string.
            dayCare.UpdateGrid("Y", id);
            dayCare.UpdateDayCareGrp(groupID.ToString(), id);
            clsBasicService_PickUpAndDelivery pickUp = new clsBasicService_PickUpAndDelivery();
            pickUp.UpdateGrid("y", id);

            DataRow row = Row(dayCare.FillGrid(), "ServiceID", id.ToString());
            Assert.True(Convert.ToBoolean(row["UseDaycarePackage"]));
            // DaycareGroup reads back as the group's name, not the ID that was sent.
            Assert.Equal(group, row["DaycareGroup"].ToString());
            Assert.True(Convert.ToBoolean(Row(pickUp.FillGrid(), "ServiceID", id.ToString())["PickDrop"]));
            // Any value other than a "y" clears PickDrop; here "no" does it.
            pickUp.UpdateGrid("no", id);
            Assert.False(Convert.ToBoolean(Row(pickUp.FillGrid(), "ServiceID", id.ToString())["PickDrop"]));
        }

        // A bundle holds services at their own prices; lines are changed and removed.
        [Fact]
        public void BundleHoldsServicesThatCanBeChangedAndRemoved()
        {
            clsBasicService_AllServices services = new clsBasicService_AllServices();
            string bundle = Unique("Spa day"), bath = Unique("Bath"), nails = Unique("Nails");
            services.insertGrid(bundle, "", "60", 0, "1");
            services.insertGrid(bath, "", "30", 0, "2");
            services.insertGrid(nails, "", "10", 0, "3");
            clsBasicS_ServiceBundle bundles = new clsBasicS_ServiceBundle();
            int bundleID = Convert.ToInt32(Row(bundles.FillGrid(), "ServiceName", bundle)["ServiceID"]);
            int bathID = Convert.ToInt32(Row(bundles.FillCombo(), "ServiceName", bath)["ServiceID"]);
            int nailsID = Convert.ToInt32(Row(bundles.FillCombo(), "ServiceName", nails)["ServiceID"]);

            // The arguments are the bundle, the service's ID as a string, its name, its price
            // within the bundle and the add-on flag ("0" is off, "1" is on).
            bundles.InsertServBundle(bundleID, bathID.ToString(), bath, "25.5", "0");
            bundles.InsertServBundle(bundleID, nailsID.ToString(), nails, "8", "1");
            // UpdateBundles marks the service as a bundle. After that it is no longer offered in
            // FillCombo, as the second assertion checks.
            bundles.UpdateBundles(bundleID);

            Assert.True(Convert.ToBoolean(Row(bundles.SearchFillGridAllS(bundle), "ServiceID", bundleID.ToString())["Bundle"]));
            Assert.DoesNotContain(bundles.FillCombo().Rows.Cast<DataRow>(), r => Convert.ToInt32(r["ServiceID"]) == bundleID);
            DataTable lines = bundles.FillBundleDetail(bundleID);
            Assert.Equal(2, lines.Rows.Count);
            Assert.Equal(25.5, Convert.ToDouble(Row(lines, "ComboSID", bathID.ToString())["ServicePrice"]));
            Assert.True(Convert.ToBoolean(Row(lines, "ComboSID", nailsID.ToString())["isAddOn"]));

            // BundleServiceID identifies a line of the bundle, apart from the service it contains.
            int bathLine = Convert.ToInt32(Row(lines, "ComboSID", bathID.ToString())["BundleServiceID"]);
            // "Y" makes the bath line an add-on and sets its price to 27.
            bundles.UpdateBundleGrid("Y", "27", bathLine);
            bundles.DeleteGridRow1(Convert.ToInt32(Row(lines, "ComboSID", nailsID.ToString())["BundleServiceID"]));
            DataRow left = bundles.FillBundleDetail(bundleID).Rows.Cast<DataRow>().Single();
            Assert.Equal(27.0, Convert.ToDouble(left["ServicePrice"]));
            Assert.True(Convert.ToBoolean(left["isAddOn"]));
        }

        // The bundle screen saves a service's price with its cents (sent as Real, as the insert does).
        [Fact]
        public void BundleScreenKeepsTheCentsOfAServicePrice()
        {
            clsBasicService_AllServices services = new clsBasicService_AllServices();
            string name = Unique("Combo");
            services.insertGrid(name, "", "40", 0, "1");
            clsBasicS_ServiceBundle bundles = new clsBasicS_ServiceBundle();
            int id = Convert.ToInt32(Row(bundles.FillGrid(), "ServiceName", name)["ServiceID"]);

            // The arguments "45.75", "Y" and "2" read back as ServiceCost, Bundle and AddOns.
            bundles.UpdateServiceGrid(name, "45.75", "Y", "2", id);

            DataRow row = Row(bundles.FillGrid(), "ServiceID", id.ToString());
            // Precision 2 rounds both values to two decimals. 45.75 is 45 + 3/4, so it survives a
            // Real exactly either way.
            Assert.Equal(45.75, Convert.ToDouble(row["ServiceCost"]), 2);
            Assert.True(Convert.ToBoolean(row["Bundle"]));
            Assert.Equal(2, Convert.ToInt32(row["AddOns"]));
        }

        // The check-out requirements are read back as "True" / "False", which the screen
        // compares exactly.
        [Fact]
        public void CheckOutRequirementsAreSavedAndShownTicked()
        {
            // The alternating pattern makes a shift of the boxes by one position fail every check.
            new clsBService_ChckOutRequirement().fillTable1(false, true, false, true, false);
            using (frmSetUp_BS_Services_ChckOutRequirement form = new frmSetUp_BS_Services_ChckOutRequirement())
            {
                form.Show();
                Assert.False(Control<CheckBox>(form, "ChckBox1").Checked);
                Assert.True(Control<CheckBox>(form, "ChckBox2").Checked);
                Assert.False(Control<CheckBox>(form, "ChckBox3").Checked);
                Assert.True(Control<CheckBox>(form, "ChckBox4").Checked);
                Assert.False(Control<CheckBox>(form, "ChckBox5").Checked);
            }
        }

        // A run with a stay overlapping the dates is taken, the others free.
        [Fact]
        public void VacancyScreenShowsRunsTakenByOverlappingStays()
        {
            calraVan.DataBase db = new calraVan.DataBase();
            string type = Unique("Suite");
            Assert.True(db.Exec_Qry("INSERT INTO Runs (Type) VALUES ('" + type + "')"));
            int runID = Convert.ToInt32(db.Get_DT_Qry("SELECT RunID FROM Runs WHERE Type = '" + type + "'").Rows[0]["RunID"]);
            // The stay runs from 10 March to 15 March 2031.
            Assert.True(db.Exec_Qry("INSERT INTO resBoarding (RunID, chkIn, chkOut) VALUES (" + runID + ", '2031-03-10', '2031-03-15')"));
            clsVacancyScreen vacancy = new clsVacancyScreen();

            Assert.Contains(vacancy.FillGridRuns().Rows.Cast<DataRow>(), r => r["Type"].ToString() == type);
            // A range of 14 to 16 March overlaps the stay, so the run appears exactly once. Select
            // filters by the run's ID.
            Assert.Single(vacancy.ReservationBoarding(new DateTime(2031, 3, 14).ToString(), new DateTime(2031, 3, 16).ToString()).Select("RunID = " + runID));
            // A range starting on the check-out day (the 15th) does not count as an overlap, so
            // the run is free.
            Assert.Empty(vacancy.ReservationBoarding(new DateTime(2031, 3, 15).ToString(), new DateTime(2031, 3, 17).ToString()).Select("RunID = " + runID));
        }
    }
}

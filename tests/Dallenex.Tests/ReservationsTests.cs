/*
 * Exercises the booking screens and the reservation, vacancy, waiting-list, training and service
 * data classes, checking what each saves and how the vacancy counts change. NewClient and
 * NewRunType make tagged rows, so any count taken for one run type, groomer or pet belongs to a
 * single test. FarDay picks days in a long window, so bookings from different tests rarely meet.
 * Screens are shown, their private controls set through Control and their handlers run through
 * Press, and results are read from the DataTable bound to a grid or straight from the database.
 * Book saves a boarding stay directly through clsReservation, without a screen.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using calraVan;
using dalraNia;
using Dallenex;
using Xunit;

namespace Dallenex.Tests
{
    // Reservations: the booking screens and the data classes they call,
    // against the SQL Server stand-in. Each test makes its own client, pet, runs and groomers with
    // a unique name, on dates far ahead picked at random, so no other rows are counted.
    public class ReservationsTests
    {
        /// <summary>
        /// Locked in FarDay, since tests may run in parallel and Random is not thread-safe.
        /// </summary>
        static readonly Random random = new Random();

        /// <summary>
        /// Tag is eight hex characters from a GUID; Name is passed to screens and saves as the
        /// client's display name; PetName uses the tag's first five characters.
        /// </summary>
        class Client
        {
            public string Tag, Name, PetName;
            public int CustomerID, PetID;
        }

        /// <summary>
        /// Each query uses its own DataBase and fails the test at once if it leaves an error code.
        /// </summary>
        static DataTable Query(string sql)
        {
            DataBase db = new DataBase();
            DataTable dt = db.Get_DT_Qry(sql);
            Assert.Equal("", db.sErrorCode);
            return dt;
        }

        /// <summary>
        /// The insert must succeed, and the key is read back by a select on the tagged value just
        /// written; Rows[0] throws if that select finds nothing.
        /// </summary>
        static int Insert(string sql, string select)
        {
            Assert.True(new DataBase().Exec_Qry(sql), sql);
            return Convert.ToInt32(Query(select).Rows[0][0]);
        }

        static Client NewClient()
        {
            Client c = new Client();
            c.Tag = Guid.NewGuid().ToString("N").Substring(0, 8);
            c.Name = "Res " + c.Tag;
            c.PetName = "Rex" + c.Tag.Substring(0, 5);
            // The customer's last name is the bare tag, which is how both the customer and, later,
            // the groomers are found again.
            c.CustomerID = Insert("INSERT INTO Customer (FName, LName) VALUES ('Res', '" + c.Tag + "')", "SELECT CustomerID FROM Customer WHERE LName = '" + c.Tag + "'");
            c.PetID = Insert("INSERT INTO Pet (CustomerID, Name) VALUES (" + c.CustomerID + ", '" + c.PetName + "')", "SELECT PetID FROM Pet WHERE Name = '" + c.PetName + "'");
            // Login.employee_ID is a static value, set to 1 before any screen or save in the test
            // runs.
            Login.employee_ID = 1;
            return c;
        }

        // A run type of its own with that many runs on the layout, so the vacancy rows for that type
        // count only this test's stays.
        static int NewRunType(string type, int runs)
        {
            // Each run code is the last six characters of type followed by the run's number. For a
            // type of Size plus a tag, those are the tag's last six characters, e.g. tag 1a2b3c4d
            // gives 2b3c4d1 and 2b3c4d2, at layout positions 1 and up in section 1.
            int runID = Insert("INSERT INTO Runs (Type) VALUES ('" + type + "')", "SELECT RunID FROM Runs WHERE Type = '" + type + "'");
            for (int i = 1; i <= runs; i++)
                Assert.True(new DataBase().Exec_Qry("INSERT INTO KennelRuns (RunCode, RunID, SectionID, LayoutPosition) VALUES ('" + type.Substring(type.Length - 6) + i + "', " + runID + ", 1, " + i + ")"));
            return runID;
        }

        static DateTime FarDay()
        {
            // The offset is 0 to 4999 days from the fixed start, at midnight, so day.AddHours and
            // AddDays give clean times.
            lock (random) return new DateTime(2045, 1, 1).AddDays(random.Next(0, 5000));
        }

        /// <summary>
        /// Reads a private designer control by field name; a wrong name leaves GetField null, and
        /// GetValue then throws.
        /// </summary>
        static T Control<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Only non-public instance handlers are found here; a public one would come back null and
        /// the call would throw.
        /// </summary>
        static void Press(Form form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// The grid must be bound straight to a DataTable; any other kind of data source makes the
        /// cast throw.
        /// </summary>
        static DataTable Grid(Form form, string name)
        {
            return (DataTable)Control<DataGridView>(form, name).DataSource;
        }

        /// <summary>
        /// chkIn and chkOut are midnight dates, so the stay runs from 09:00 on chkIn to 12:00 on
        /// chkOut. The save must leave sErrorCode empty.
        /// </summary>
        static void Book(Client c, int runID, DateTime chkIn, DateTime chkOut)
        {
            clsReservation res = new clsReservation();
            res.Save_Boarding(chkIn, chkIn.AddHours(9), chkOut, chkOut.AddHours(12), c.Name, c.CustomerID.ToString(), c.PetName, c.PetID, 0, runID, 1, 0, 1);
            Assert.Equal("", res.sErrorCode);
        }

        /// <summary>
        /// Builds the vacancy grid for one day and returns the Vacant count of the row for this run
        /// type. Single fails if the type has no row that day or more than one.
        /// </summary>
        static int Vacant(int runType, DateTime day)
        {
            DataTable dt = new clsVaccancy().FillGrid(day, day);
            return Convert.ToInt32(dt.Rows.Cast<DataRow>().Single(r => Convert.ToInt32(r["RunID"]) == runType)["Vacant"]);
        }

        // A stay booked on the boarding screen is listed for the client and holds its run.
        [Fact]
        public void BoardingStayBookedOnTheScreenIsListedAndTakesARun()
        {
            Client c = NewClient();
            string type = "Size" + c.Tag;
            int runType = NewRunType(type, 2);
            DateTime day = FarDay();
            using (frmReservation_Boarding form = new frmReservation_Boarding(c.CustomerID.ToString(), c.PetID, c.Name))
            {
                form.Show();
                Control<DateTimePicker>(form, "dtpChkIn").Value = day;
                Control<DateTimePicker>(form, "dtpChkOut").Value = day.AddDays(3);
                // Selecting the run type by value needs the combo box to be bound to run IDs,
                // which the new type's RunID matches.
                Control<ComboBox>(form, "cmbRun").SelectedValue = runType;
                Control<TextBox>(form, "txtDeposit").Text = "25";
                Press(form, "btnSave_Click");
                // The client is new, so after saving the reservation grid holds exactly this
                // booking.
                DataRow row = Grid(form, "dgvReservations").Rows.Cast<DataRow>().Single();
                Assert.Equal("Boarding", row["Type"].ToString());
                Assert.Equal(day, Convert.ToDateTime(row["chkIn"]));
                Assert.Equal(day.AddDays(3), Convert.ToDateTime(row["chkOut"]));
                Assert.Equal(type, row["RunType"].ToString());
            }
            // With two runs and a stay from day to day+3, one run is free on day and on day+2, and
            // both are free on day+3: the check-out day is not a night of the stay.
            Assert.Equal(1, Vacant(runType, day));
            Assert.Equal(1, Vacant(runType, day.AddDays(2)));
            Assert.Equal(2, Vacant(runType, day.AddDays(3)));
        }

        // The double-booking check: the pet's stays that overlap the new dates are found, a stay that
        // starts on the day another ends is not.
        [Fact]
        public void OverlappingStayForTheSamePetIsFoundButBackToBackIsNot()
        {
            Client c = NewClient();
            int runType = NewRunType("Size" + c.Tag, 1);
            DateTime day = FarDay();
            Book(c, runType, day, day.AddDays(4));
            clsReservation res = new clsReservation();
            // The existing stay runs from day to day+4. Requests for day+2 to day+6 and for day-2
            // to day+1 overlap it, so one row comes back for each.
            Assert.Single(res.IsBoardingReservationAvalible(day.AddDays(2), day.AddDays(6), c.CustomerID.ToString(), c.PetID).Rows);
            Assert.Single(res.IsBoardingReservationAvalible(day.AddDays(-2), day.AddDays(1), c.CustomerID.ToString(), c.PetID).Rows);
            // A request from day+4 starts on the old stay's check-out day, and one ending on day
            // ends on its check-in day, so neither counts as a clash.
            Assert.Empty(res.IsBoardingReservationAvalible(day.AddDays(4), day.AddDays(6), c.CustomerID.ToString(), c.PetID).Rows);
            Assert.Empty(res.IsBoardingReservationAvalible(day.AddDays(-3), day, c.CustomerID.ToString(), c.PetID).Rows);
        }

        // The free runs of a size, day by day, for two overlapping stays in two runs of that size.
        [Fact]
        public void VacanciesCountOverlappingStaysDayByDay()
        {
            Client c = NewClient();
            Client c2 = NewClient();
            int runType = NewRunType("Size" + c.Tag, 2);
            DateTime day = FarDay();
            // With two runs, the first stay fills the nights of day to day+2 and the second those
            // of day+2 to day+4. Over day-1 to day+5 that gives 2, 1, 1, 0, 1, 1, 2 runs free.
            Book(c, runType, day, day.AddDays(3));
            Book(c2, runType, day.AddDays(2), day.AddDays(5));
            DataTable dt = new clsVaccancy().FillGrid(day.AddDays(-1), day.AddDays(5));
            int[] vacant = dt.Rows.Cast<DataRow>().Where(r => Convert.ToInt32(r["RunID"]) == runType)
                .OrderBy(r => Convert.ToDateTime(r["Date"])).Select(r => Convert.ToInt32(r["Vacant"])).ToArray();
            Assert.Equal(new[] { 2, 1, 1, 0, 1, 1, 2 }, vacant);
        }

        // A reservation that has been checked in holds its run once, as the stay; a stay with no
        // reservation holds one too.
        [Fact]
        public void CheckedInReservationHoldsItsRunOnceAndAStayHoldsOne()
        {
            Client c = NewClient();
            Client c2 = NewClient();
            int runType = NewRunType("Size" + c.Tag, 3);
            DateTime day = FarDay();
            // A reservation from day to day+2 in a type with three runs leaves 2 free on day.
            Book(c, runType, day, day.AddDays(2));
            Assert.Equal(2, Vacant(runType, day));
            // The {0} and {1} placeholders take each client's customer and pet IDs; RunID is set
            // to the run type itself.
            string stay = "INSERT INTO KennelHistory (CustomerID, PetID, RunID, chkInStatus, chkInDate, chkOutDate) VALUES ({0}, {1}, " + runType + ", 1, '"
                + day.ToString("yyyy-MM-dd") + " 09:00:00', '" + day.AddDays(2).ToString("yyyy-MM-dd") + " 12:00:00')";
            Assert.True(new DataBase().Exec_Qry(string.Format(stay, c.CustomerID, c.PetID)));
            // The checked-in stay for the same pet and dates leaves 2 free, so a reservation and
            // its stay count as one run.
            Assert.Equal(2, Vacant(runType, day));
            Assert.True(new DataBase().Exec_Qry(string.Format(stay, c2.CustomerID, c2.PetID)));
            // c2's stay has no reservation but still takes a run: 1 is free on day+1, and on day+2
            // both stays have checked out, so all 3 are free.
            Assert.Equal(1, Vacant(runType, day.AddDays(1)));
            Assert.Equal(3, Vacant(runType, day.AddDays(2)));
        }

        // The simple vacancy list counts one more run booked on each night of a new stay.
        [Fact]
        public void SimpleVacancyListCountsANewStayOnItsNights()
        {
            Client c = NewClient();
            int runType = NewRunType("Size" + c.Tag, 1);
            DateTime day = FarDay();
            using (frmReservation_VacanciesSimple form = new frmReservation_VacanciesSimple())
            {
                form.Show();
                Control<DateTimePicker>(form, "dtpFrom").Value = day;
                Control<DateTimePicker>(form, "dtpTo").Value = day.AddDays(2);
                Press(form, "btnShow_Click");
                // The Booked counts are read before booking because other tests may book the same
                // days; only the differences are checked.
                int[] before = Grid(form, "dgvVacancies").Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["Booked"])).ToArray();
                Book(c, runType, day, day.AddDays(2));
                Press(form, "btnShow_Click");
                DataTable after = Grid(form, "dgvVacancies");
                // From day to day+2 gives three rows. The new stay's nights are day and day+1, so
                // only the first two rows grow by one.
                Assert.Equal(3, after.Rows.Count);
                Assert.Equal(before[0] + 1, Convert.ToInt32(after.Rows[0]["Booked"]));
                Assert.Equal(before[1] + 1, Convert.ToInt32(after.Rows[1]["Booked"]));
                Assert.Equal(before[2], Convert.ToInt32(after.Rows[2]["Booked"]));
                // On each row, Vacant is Runs minus Booked.
                Assert.Equal(Convert.ToInt32(after.Rows[0]["Runs"]) - Convert.ToInt32(after.Rows[0]["Booked"]), Convert.ToInt32(after.Rows[0]["Vacant"]));
            }
        }

        // Two daycare days booked on the daycare screen are two bookings in the group.
        [Fact]
        public void TwoDaycareDaysBookedOnTheScreenAreListedAndCounted()
        {
            Client c = NewClient();
            int group = Insert("INSERT INTO DaycareGroups (Name) VALUES ('Pack " + c.Tag + "')", "SELECT GroupID FROM DaycareGroups WHERE Name = 'Pack " + c.Tag + "'");
            DateTime day = FarDay();
            using (frmDayCare form = new frmDayCare(c.CustomerID.ToString(), c.PetID, c.Name))
            {
                form.Show();
                Control<DateTimePicker>(form, "dtpFrom").Value = day;
                Control<DateTimePicker>(form, "dtpTo").Value = day.AddDays(1);
                Control<ComboBox>(form, "cmbGroup").SelectedValue = group;
                Press(form, "btnSave_Click");
                DataRow[] rows = Grid(form, "dgvReservations").Rows.Cast<DataRow>().ToArray();
                // Saving day to day+1 makes one daycare booking per day, listed in date order.
                Assert.Equal(new[] { day, day.AddDays(1) }, rows.Select(r => Convert.ToDateTime(r["chkIn"])).ToArray());
                Assert.All(rows, r => Assert.Equal("Daycare", r["Type"].ToString()));
            }
            DataTable counts = new clsVacancy_Daycare().GetDataBetweenTwoDate(day.AddDays(-1), day.AddDays(1), group);
            // For this group, counting from day-1 to day+1 gives none before and one on each
            // booked day.
            Assert.Equal(new[] { 0, 1, 1 }, counts.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["Booked"])).ToArray());
        }

        // A bath at 10:00 with a groomer is listed for the pet and counted for the groomer that day.
        [Fact]
        public void BathBookedWithAGroomerIsListedAndCountedForTheGroomer()
        {
            Client c = NewClient();
            int groomer = Insert("INSERT INTO Groomer (FName, LName) VALUES ('Gina', '" + c.Tag + "')", "SELECT GroomerID FROM Groomer WHERE LName = '" + c.Tag + "'");
            DateTime day = FarDay();
            using (frmReservation_Grooming form = new frmReservation_Grooming(c.CustomerID.ToString(), c.PetID, c.Name, true, false))
            {
                form.Show();
                Control<DateTimePicker>(form, "dtpDate").Value = day;
                Control<DateTimePicker>(form, "dtpTime").Value = day.AddHours(10);
                Control<DateTimePicker>(form, "dtpTimeOut").Value = day.AddHours(11);
                Control<ComboBox>(form, "cmbGroomer").SelectedValue = groomer;
                Control<TextBox>(form, "txtPrice").Text = "30";
                Press(form, "btnSave_Click");
                DataRow row = Grid(form, "dgvAppointments").Rows.Cast<DataRow>().Single();
                Assert.Equal(day, Convert.ToDateTime(row["GroomingDate"]));
                // The Time column is text in 24-hour HH:mm form.
                Assert.Equal("10:00", row["Time"].ToString());
                Assert.Equal(30.0, Convert.ToDouble(row["GroomingPrice"]));
                // WaitingList is 0 for a normal appointment; this screen was opened with false as
                // its last constructor argument, while the waiting-list test passes true.
                Assert.Equal("0", row["WaitingList"].ToString());
            }
            // The groomer is new, so the single appointment counted for that day is this bath.
            DataRow g = new clsVacancy_Groomers().FillGrid(day).Rows.Cast<DataRow>().Single(r => Convert.ToInt32(r["GroomerID"]) == groomer);
            Assert.Equal(1, Convert.ToInt32(g["Appointments"]));
        }

        // A groom on a day of a booked stay is a resident's groom (ResID 0), one outside a stay is not.
        [Fact]
        public void GroomDuringABookedStayIsMarkedResident()
        {
            Client c = NewClient();
            int runType = NewRunType("Size" + c.Tag, 1);
            int groomer = Insert("INSERT INTO Groomer (FName, LName) VALUES ('Gus', '" + c.Tag + "')", "SELECT GroomerID FROM Groomer WHERE LName = '" + c.Tag + "'");
            DateTime day = FarDay();
            Book(c, runType, day, day.AddDays(2));
            // day+1 falls inside the booked stay from day to day+2 and day+5 falls outside it; a
            // fresh screen is opened for each date.
            foreach (DateTime date in new[] { day.AddDays(1), day.AddDays(5) })
                using (frmReservation_Grooming form = new frmReservation_Grooming(c.CustomerID.ToString(), c.PetID, c.Name, false, false))
                {
                    form.Show();
                    Control<DateTimePicker>(form, "dtpDate").Value = date;
                    Control<ComboBox>(form, "cmbGroomer").SelectedValue = groomer;
                    Press(form, "btnSave_Click");
                }
            DataTable dt = Query("SELECT ResID FROM GroomingHistory WHERE PetID = " + c.PetID + " ORDER BY GroomingDate");
            // Ordered by date, the groom inside the stay has ResID 0 and the one outside has 1.
            Assert.Equal(new[] { 0, 1 }, dt.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["ResID"])).ToArray());
        }

        // A request put on the grooming waiting list shows in the list and takes no groomer's time.
        [Fact]
        public void GroomingWaitingListRequestIsListedAndNotCountedAsAnAppointment()
        {
            Client c = NewClient();
            DateTime day = FarDay();
            using (frmReservation_Grooming form = new frmReservation_Grooming(c.CustomerID.ToString(), c.PetID, c.Name, true, true))
            {
                form.Show();
                Control<DateTimePicker>(form, "dtpDate").Value = day;
                Press(form, "btnSave_Click");
            }
            using (frmClient_WaitingListGroom list = new frmClient_WaitingListGroom())
            {
                list.Show();
                // The waiting list is shared, so this pet's row is picked out by PetID.
                DataRow row = Grid(list, "dgvWaitingList").Rows.Cast<DataRow>().Single(r => Convert.ToInt32(r["PetID"]) == c.PetID);
                Assert.Equal(c.PetName, row["Pet"].ToString());
            }
            DataSet ds = new clsVacancyScreen().Get_Dataset_VacancySimple(day.ToShortDateString(), day.ToShortDateString());
            // The day's Grooming count stays 0, because a waiting-list request is not an
            // appointment.
            Assert.Equal(0, Convert.ToInt32(ds.Tables[0].Rows[0]["Grooming"]));
        }

        // A boarding request put on the waiting list is listed with its nights, and leaves it when removed.
        [Fact]
        public void BoardingWaitingListRequestIsListedAndCanBeRemoved()
        {
            Client c = NewClient();
            DateTime day = FarDay();
            using (frmReservation_BoardingWaitingList form = new frmReservation_BoardingWaitingList(c.CustomerID.ToString(), c.PetID))
            {
                form.Show();
                Control<DateTimePicker>(form, "dtpChkIn").Value = day;
                Control<DateTimePicker>(form, "dtpChkOut").Value = day.AddDays(4);
                Control<TextBox>(form, "txtNotes").Text = "Any run " + c.Tag;
                Press(form, "btnSave_Click");
            }
            using (frmClient_WaitingList list = new frmClient_WaitingList())
            {
                list.Show();
                DataGridView dgv = Control<DataGridView>(list, "dgvWaitingList");
                DataRow row = Grid(list, "dgvWaitingList").Rows.Cast<DataRow>().Single(r => Convert.ToInt32(r["CustomerID"]) == c.CustomerID);
                // day to day+4 is four nights.
                Assert.Equal(4, Convert.ToInt32(row["Nights"]));
                Assert.Equal("Any run " + c.Tag, row["WaitingListNotes"].ToString());
                // Making a cell of this client's row current selects the row, which fills cmbPet
                // with its pet before Delete removes the entry.
                dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().Single(r => ((DataRowView)r.DataBoundItem).Row["CustomerID"].ToString() == c.CustomerID.ToString()).Cells[0];
                Assert.Equal(c.PetID, Convert.ToInt32(Control<ComboBox>(list, "cmbPet").SelectedValue));
                Press(list, "btnDelete_Click");
                Assert.DoesNotContain(Grid(list, "dgvWaitingList").Rows.Cast<DataRow>(), r => Convert.ToInt32(r["CustomerID"]) == c.CustomerID);
            }
        }

        // A pet enrolled in a scheduled class is counted in it and can't be enrolled twice.
        [Fact]
        public void PetEnrolledInAClassIsCountedInIt()
        {
            Client c = NewClient();
            string cls = "Puppy " + c.Tag;
            // A class on a far day with a limit of six; its ID is read back by the tagged class
            // name.
            int trx = Insert("INSERT INTO TrainingTrx (Name, Rate, trainer, TrainingDate, `Limit`) VALUES ('" + cls + "', 80, 'Tess', '" + FarDay().ToString("yyyy-MM-dd") + "', 6)",
                "SELECT TrainingTrxID FROM TrainingTrx WHERE Name = '" + cls + "'");
            using (frmReservation_Training form = new frmReservation_Training(c.CustomerID.ToString(), c.PetID))
            {
                form.Show();
                DataGridView dgv = Control<DataGridView>(form, "dgvClasses");
                // The class is chosen by making a cell of its row current, as a click on that row
                // would.
                dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().Single(r => ((DataRowView)r.DataBoundItem).Row["Class"].ToString() == cls).Cells[0];
                Control<TextBox>(form, "txtInstructions").Text = "Shy with men";
                Press(form, "btnEnrol_Click");
                DataRow row = Grid(form, "dgvClasses").Rows.Cast<DataRow>().Single(r => r["Class"].ToString() == cls);
                // The refreshed grid shows one pet enrolled, and IsReservationExist then finds one
                // row for this pet and class.
                Assert.Equal(1, Convert.ToInt32(row["Enrolled"]));
            }
            Assert.Single(new clsReserve_Training().IsReservationExist(c.PetID, trx).Rows);
        }

        // A service booked for a day of the pet's stay is put on that stay at the service's price,
        // so check-out bills it.
        [Fact]
        public void ServiceBookedDuringAStayIsPutOnTheStayAtItsPrice()
        {
            Client c = NewClient();
            string name = "Pickup " + c.Tag;
            int svc = Insert("INSERT INTO Services (ServiceName, ServiceCost, Inactive) VALUES ('" + name + "', 12.5, 0)", "SELECT ServiceID FROM Services WHERE ServiceName = '" + name + "'");
            DateTime day = FarDay();
            // A checked-in stay from day to day+3 with no reservation, which the service must
            // attach to.
            int trx = Insert("INSERT INTO KennelHistory (CustomerID, PetID, chkInStatus, chkInDate, chkOutDate) VALUES (" + c.CustomerID + ", " + c.PetID + ", 1, '"
                + day.ToString("yyyy-MM-dd") + " 09:00:00', '" + day.AddDays(3).ToString("yyyy-MM-dd") + " 12:00:00')", "SELECT TrxID FROM KennelHistory WHERE PetID = " + c.PetID);
            using (frmReservation_Services form = new frmReservation_Services(c.CustomerID.ToString(), c.PetID))
            {
                form.Show();
                Control<ComboBox>(form, "cmbService").SelectedValue = svc;
                // Choosing the service fills the price from its ServiceCost, shown with two
                // decimals.
                Assert.Equal("12.50", Control<TextBox>(form, "txtPrice").Text);
                // day+1 lies inside the stay, so the saved service row takes that stay's TrxID.
                Control<DateTimePicker>(form, "dtpDate").Value = day.AddDays(1);
                Press(form, "btnSave_Click");
            }
            DataRow row = Query("SELECT svcDate, Price, ServiceID, TrxID FROM ServiceHistory WHERE PetID = " + c.PetID).Rows.Cast<DataRow>().Single();
            Assert.Equal(day.AddDays(1), Convert.ToDateTime(row["svcDate"]));
            Assert.Equal(12.5, Convert.ToDouble(row["Price"]));
            Assert.Equal(trx, Convert.ToInt32(row["TrxID"]));
        }

        // A stay extended by a night on the edit-stay screen ends a day later and holds its run that night.
        [Fact]
        public void StayExtendedOnTheEditScreenHoldsItsRunOneMoreNight()
        {
            Client c = NewClient();
            int runType = NewRunType("Size" + c.Tag, 1);
            DateTime day = FarDay();
            Book(c, runType, day, day.AddDays(2));
            // In a type with one run, day+2 is the stay's check-out day, so the run is free then.
            Assert.Equal(1, Vacant(runType, day.AddDays(2)));
            using (frmEditStay form = new frmEditStay(c.CustomerID, c.PetID, c.PetName))
            {
                form.Show();
                // The edit screen loads the booked check-out date of the pet's one stay.
                Assert.Equal(day.AddDays(2), Control<DateTimePicker>(form, "dtpChkOut").Value.Date);
                Control<DateTimePicker>(form, "dtpChkOut").Value = day.AddDays(3);
                Press(form, "btnUpdate_Click");
                DataRow row = Grid(form, "dgvStays").Rows.Cast<DataRow>().Single();
                Assert.Equal(day.AddDays(3), Convert.ToDateTime(row["chkOut"]));
            }
            // With check-out moved to day+3, day+2 becomes a night of the stay, so no run is left
            // free.
            Assert.Equal(0, Vacant(runType, day.AddDays(2)));
        }

        // For a pet already checked in, the stay's check-out moves with its reservation's.
        [Fact]
        public void CheckedInStayExtendedOnTheEditScreenMovesTheStaysCheckOut()
        {
            Client c = NewClient();
            int runType = NewRunType("Size" + c.Tag, 1);
            DateTime day = FarDay();
            Book(c, runType, day, day.AddDays(2));
            // A checked-in stay over the same dates as the reservation, in run R1 at rate 30, read
            // back by its TrxID.
            int trx = Insert("INSERT INTO KennelHistory (CustomerID, PetID, RunID, runNumber, chkInStatus, chkInDate, chkOutDate, BoardingRate) VALUES ("
                + c.CustomerID + ", " + c.PetID + ", " + runType + ", 'R1', 1, '" + day.ToString("yyyy-MM-dd") + " 09:00:00', '" + day.AddDays(2).ToString("yyyy-MM-dd") + " 12:00:00', 30)",
                "SELECT TrxID FROM KennelHistory WHERE PetID = " + c.PetID);
            using (frmEditStay form = new frmEditStay(c.CustomerID, c.PetID, c.PetName))
            {
                form.Show();
                Control<DateTimePicker>(form, "dtpChkOut").Value = day.AddDays(3);
                Press(form, "btnUpdate_Click");
            }
            DataRow stay = Query("SELECT chkOutDate, runNumber, BoardingRate FROM KennelHistory WHERE TrxID = " + trx).Rows[0];
            // Only chkOutDate moves, to day+3; the run number and the boarding rate stay as
            // inserted.
            Assert.Equal(day.AddDays(3), Convert.ToDateTime(stay["chkOutDate"]));
            Assert.Equal("R1", stay["runNumber"].ToString());
            Assert.Equal(30.0, Convert.ToDouble(stay["BoardingRate"]));
            Assert.Equal(0, Vacant(runType, day.AddDays(2)));
        }

        // A cancelled stay is recorded with its reason and frees its run.
        [Fact]
        public void CancelledStayIsRecordedAndFreesItsRun()
        {
            Client c = NewClient();
            int runType = NewRunType("Size" + c.Tag, 1);
            DateTime day = FarDay();
            Book(c, runType, day, day.AddDays(2));
            // A second booking, ten days later, must survive the cancellation of the first.
            Book(c, runType, day.AddDays(10), day.AddDays(12));
            clsReserve_Info info = new clsReserve_Info();
            // The cancellation names the first stay by its check-in and check-out dates together
            // with the client and the pet.
            info.Insert_Cancellation(41, 1, "C-" + c.Tag, "Owner ill", 0, day, day.AddDays(2), c.CustomerID, c.PetID);
            Assert.Equal("", info.sErrorCode);
            // The only reservation still returned for the pet is the one starting at day+10.
            DataRow left = info.GetReservations(40, c.PetID, c.CustomerID, day.ToShortDateString(), day.ToShortDateString()).Rows.Cast<DataRow>().Single();
            Assert.Equal(day.AddDays(10), Convert.ToDateTime(left["chkIn"]));
            // The type's single run is free again on day, and the Cancellations row keeps the
            // reason given.
            Assert.Equal(1, Vacant(runType, day));
            Assert.Equal("Owner ill", Query("SELECT Reason FROM Cancellations WHERE CancellationNumber = 'C-" + c.Tag + "'").Rows[0][0].ToString());
        }
    }
}

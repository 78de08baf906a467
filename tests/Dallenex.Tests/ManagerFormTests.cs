/*
 * Drives the DalleNexManager board against the configured database. Tests insert customers, pets,
 * breeds, reservations, kennel, grooming and service history as plain SQL through DataBase and
 * read the new ids back with MAX queries. They then show the board and call its private click
 * handlers by reflection instead of clicking. Grid contents are read by column name and filtered
 * by a per-test hex tag, so rows from other runs do not disturb the order checks. A dialog the
 * board opens modally is handled by a timer armed before the click (WhenOpen, then Rethrow once
 * the click returns), and message boxes are captured and closed by Boxes.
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
    // The Manager board.
    public class ManagerFormTests
    {
        public ManagerFormTests()
        {
            // Settings load before every test; a false result fails with the loader's error text.
            Assert.True(Program.LoadSettings(out string error), error);
        }

        /// <summary>
        /// Looks up both public and private instance fields; an unknown name makes GetField return
        /// null, and the call throws a NullReferenceException.
        /// </summary>
        static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        static void SetField(object owner, string name, object value)
        {
            owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(owner, value);
        }

        /// <summary>
        /// Calls the handler on the test thread with a null sender and EventArgs.Empty, so a
        /// handler that opens a modal form does not return until that form closes.
        /// </summary>
        static void Click(object owner, string handler)
        {
            owner.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// Returns the first column of the first row and throws if the query returns no rows.
        /// </summary>
        static int Scalar(string query)
        {
            return Convert.ToInt32(new DataBase().Get_DT_Qry(query).Rows[0][0]);
        }

        /// <summary>
        /// Zero-padded year-month-day, so the SQL date literal does not depend on the culture's
        /// date order.
        /// </summary>
        static string Day(DateTime d) { return d.ToString("yyyy-MM-dd"); }

        static int NewPet(string name)
        {
            // Each call creates its own 'Board Tester' customer and its own breed, and reads their
            // ids back with MAX. This relies on nobody else inserting between the insert and the
            // MAX query.
            DataBase db = new DataBase();
            db.Exec_Qry("INSERT INTO Customer (FName, LName) VALUES ('Board', 'Tester')");
            int customer = Scalar("SELECT MAX(CustomerID) FROM Customer");
            db.Exec_Qry("INSERT INTO BreedLookUp (Breed) VALUES ('Board " + name + "')");     // the board's lists join the breed
            int breed = Scalar("SELECT MAX(BreedID) FROM BreedLookUp");
            // PetSizeID is always 1, and the pet's name is placed unquoted-escaped inside the
            // literal, so names must not contain apostrophes.
            db.Exec_Qry("INSERT INTO Pet (CustomerID, Name, Breed, PetSizeID) VALUES (" + customer + ", '" + name + "', " + breed + ", 1)");
            return Scalar("SELECT MAX(PetID) FROM Pet");
        }

        static string[] Names(DataGridView grid, string column)
        {
            // Convert.ToString turns DBNull into an empty string; an unknown column name throws.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        // Runs action on the first open form of type T once the modal loop that opens it is running. A failure in
        // action, or any other modal form (a message box) still open after 10 s, closes the open dialogs so the
        // test fails instead of blocking; the failure, or T not opening at all, is rethrown by Rethrow(), which
        // also stops the timer so that it can't close a later test's forms.
        static Exception whenOpenFailure;
        /// <summary>
        /// Static, so only one WhenOpen may be pending at a time, and Rethrow acts on the most
        /// recent one.
        /// </summary>
        static Timer whenOpenTimer;
        static void WhenOpen<T>(Form owner, Action<T> action) where T : Form
        {
            // The failure is preset so that Rethrow reports "did not open" if the action never
            // completes; it is cleared only after the action succeeds.
            whenOpenFailure = new Exception(typeof(T).Name + " did not open");
            DateTime until = DateTime.Now.AddSeconds(10);
            // A Windows Forms timer ticks on the UI thread, including inside the modal loop that
            // ShowDialog runs, so it can reach the dialog while Click is still blocked.
            Timer timer = whenOpenTimer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault();
                // Keeps waiting while the form is missing or not yet visible, for up to ten
                // seconds; after the deadline it goes on with whatever it found.
                if ((form == null || !form.Visible) && DateTime.Now < until) return;
                // Stopped before the action runs, so a dialog the action opens cannot trigger
                // another tick.
                timer.Stop();
                timer.Dispose();
                // A form found at the deadline but still hidden is passed to the action anyway;
                // only a missing form raises the error.
                try { if (form == null) throw new Exception(typeof(T).Name + " did not open"); action(form); whenOpenFailure = null; }
                catch (Exception ex)
                {
                    whenOpenFailure = ex;
                    // Closing every form except the owner ends the modal loop, so the blocked
                    // click returns and Rethrow can report the failure.
                    foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f != owner).ToArray()) open.Close();
                }
            };
            timer.Start();
        }

        static void Rethrow()
        {
            // Must be called after WhenOpen; before any WhenOpen call the timer field is null.
            whenOpenTimer.Stop();
            whenOpenTimer.Dispose();
            // Rethrowing on the test thread lets xUnit report an exception that was caught inside
            // a timer tick.
            if (whenOpenFailure != null) throw whenOpenFailure;
        }

        // Runs action, closing each message box it shows; returns the boxes' texts.
        static string[] Boxes(Action action)
        {
            var texts = new System.Collections.Generic.List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Boxes are recognized only by the type name MessageBoxForm; any other dialog is
                // left open.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Name == "MessageBoxForm").ToArray())
                {
                    // The text comes from the first private string field whose name contains
                    // "text", or is null if there is none.
                    texts.Add(box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(f => f.FieldType == typeof(string) && f.Name.Contains("text")).Select(f => (string)f.GetValue(box)).FirstOrDefault());
                    box.Close();
                }
            };
            timer.Start();
            // The timer is stopped even when the action throws, and texts are collected only while
            // the action runs.
            try { action(); } finally { timer.Stop(); timer.Dispose(); }
            return texts.ToArray();
        }

        // The board lists today's arrivals under Ins and the pets due out under Outs, sorts by name both
        // ways and by run, and the font size changes the grid.
        [Fact]
        public void BoardListsInsAndOutsSortsAndChangesFontSize()
        {
            // The low 16 bits of the tick count in hex; for example, 0x1A2B becomes "1A2B". It is
            // used as a name suffix, so a collision with an earlier run's tag is possible but
            // rare.
            string tag = (Environment.TickCount & 0xFFFF).ToString("X");
            int arriving1 = NewPet("Ana" + tag);
            int arriving2 = NewPet("Zed" + tag);
            int leaving = NewPet("Out" + tag);
            DataBase db = new DataBase();
            // Both pets check in today and out two days later. Ana is placed in run R2 and Zed in
            // R1, so sorting by name and sorting by run give opposite orders.
            foreach (int pet in new[] { arriving1, arriving2 })
                db.Exec_Qry("INSERT INTO resBoarding (Customer, PetID, RunID, RunCode, chkIn, chkOut, ExtraPet, GroupID) VALUES (" +
                    Scalar("SELECT CustomerID FROM Pet WHERE PetID = " + pet) + ", " + pet + ", 3, '" + (pet == arriving1 ? "R2" : "R1") + "', '" + Day(DateTime.Today) + "', '" + Day(DateTime.Today.AddDays(2)) + "', 0, 0)");
            // The leaving pet is checked in (status 1) from yesterday until today, so it belongs
            // under Outs and not under Ins.
            db.Exec_Qry("INSERT INTO KennelHistory (CustomerID, PetID, RunID, runNumber, GroupID, chkInStatus, chkInDate, chkOutDate) VALUES (" +
                Scalar("SELECT CustomerID FROM Pet WHERE PetID = " + leaving) + ", " + leaving + ", 3, 'M2', 0, 1, '" + Day(DateTime.Today.AddDays(-1)) + "', '" + Day(DateTime.Today) + "')");

            using (DalleNexManager board = new DalleNexManager())
            {
                board.Show();
                Application.DoEvents();
                DataGridView grid = Field<DataGridView>(board, "grid");
                Click(board, "cmdIns_Click");
                string[] ins = Names(grid, "Name").Where(n => n.EndsWith(tag)).ToArray();
                // With the default order options, names come out ascending.
                Assert.Equal(new[] { "Ana" + tag, "Zed" + tag }, ins);
                Field<RadioButton>(board, "optOrder_1").Checked = true;             // descending
                Click(board, "cmdIns_Click");
                Assert.Equal(new[] { "Zed" + tag, "Ana" + tag }, Names(grid, "Name").Where(n => n.EndsWith(tag)).ToArray());
                Assert.DoesNotContain("Out" + tag, Names(grid, "Name"));
                Field<RadioButton>(board, "optOrder_0").Checked = true;
                Field<RadioButton>(board, "optSort_3").Checked = true;              // by run: Zed is in R1, Ana in R2
                Click(board, "cmdIns_Click");
                Assert.Equal(new[] { "Zed" + tag, "Ana" + tag }, Names(grid, "Name").Where(n => n.EndsWith(tag)).ToArray());

                Click(board, "cmdOuts_Click");
                Assert.Contains("Out" + tag, Names(grid, "Name"));
                Assert.DoesNotContain("Ana" + tag, Names(grid, "Name"));

                ComboBox fontSize = Field<ComboBox>(board, "cboFontSize");
                float before = grid.DefaultCellStyle.Font.Size;
                // Picks a different entry: index 0, unless 0 is already selected, in which case
                // the last one.
                fontSize.SelectedIndex = fontSize.SelectedIndex == 0 ? fontSize.Items.Count - 1 : 0;
                Assert.NotEqual(before, grid.DefaultCellStyle.Font.Size);
                // The grid's font size equals the number shown in the combo.
                Assert.Equal(Convert.ToSingle(fontSize.Text), grid.DefaultCellStyle.Font.Size);
            }
        }

        // Today's daycare, grooming and outside-service bookings are listed in their views and the all-in-one
        // view; the Check In list keeps only the chosen daycare group; grooming shows the Instructions button and its settings.
        [Fact]
        public void BoardListsTodaysDaycareGroomsAndServicesAndFiltersByGroup()
        {
            string tag = (Environment.TickCount & 0xFFFF).ToString("X"), today = Day(DateTime.Today);
            int day = NewPet("Day" + tag), groom = NewPet("Grm" + tag), svc = NewPet("Svc" + tag), other = NewPet("Oth" + tag);
            DataBase db = new DataBase();
            // Pack A's id is read back; Pack B is assumed to get the next id, packA + 1.
            db.Exec_Qry("INSERT INTO DaycareGroups (Name) VALUES ('Pack A" + tag + "')");
            int packA = Scalar("SELECT MAX(GroupID) FROM DaycareGroups");
            db.Exec_Qry("INSERT INTO DaycareGroups (Name) VALUES ('Pack B" + tag + "')");
            // Both pets have a same-day daycare reservation with RunID 0, Day in Pack A and Oth in
            // packA + 1, so the group filter has to drop Oth.
            foreach (int pet in new[] { day, other })
                db.Exec_Qry("INSERT INTO resBoarding (Customer, PetID, RunID, chkIn, chkOut, ExtraPet, GroupID) VALUES (" + Scalar("SELECT CustomerID FROM Pet WHERE PetID = " + pet) + ", " + pet + ", 0, '" + today + "', '" + today + "', 0, " + (pet == day ? packA : packA + 1) + ")");
            // Day is also checked in under Pack A, which puts it in the daycare view.
            db.Exec_Qry("INSERT INTO KennelHistory (CustomerID, PetID, RunID, GroupID, chkInStatus, chkInDate, chkOutDate) VALUES (" + Scalar("SELECT CustomerID FROM Pet WHERE PetID = " + day) + ", " + day + ", 0, " + packA + ", 1, '" + today + "', '" + today + "')");
            // Adds the low 12 bits of the tick count (0 to 4095), giving a groomer id from 5000 to
            // 9095.
            int groomer = 5000 + (Environment.TickCount & 0xFFF);
            db.Exec_Qry("INSERT INTO Employee (Name, GroomerID, Inactive) VALUES ('Groomer " + tag + "', " + groomer + ", 0)");
            // An unfinished bath today at 10:00, assigned to the new active groomer.
            db.Exec_Qry("INSERT INTO GroomingHistory (PetID, TrxID, ResID, GroomerID, GroomingDate, GroomingTime, groomingType, GroomingPrice, Done) VALUES (" + groom + ", 0, 1, " + groomer + ", '" + today + "', '" + today + " 10:00', 'Bath', 30, 0)");
            db.Exec_Qry("INSERT INTO Services (ServiceName, ServiceCost, Inactive) VALUES ('Trim " + tag + "', 10, 0)");
            // An unfinished outside service (OutSvc 1) today at 09:00, using the newest service.
            db.Exec_Qry("INSERT INTO ServiceHistory (TrxID, PetID, ServiceID, svcDate, SvcTime, Price, DoneBy, SvcDone, OutSvc) VALUES (0, " + svc + ", " + Scalar("SELECT MAX(ServiceID) FROM Services") + ", '" + today + "', '" + today + " 09:00', 10, 1, 0, 1)");

            using (DalleNexManager board = new DalleNexManager())
            {
                board.Show();
                Application.DoEvents();
                DataGridView grid = Field<DataGridView>(board, "grid");
                // The group is chosen before Ins is clicked, so that list is built with the filter
                // in place.
                Field<ComboBox>(board, "dCboGroup").SelectedValue = packA;
                Click(board, "cmdIns_Click");
                Assert.Contains("Day" + tag, Names(grid, "Name"));
                Assert.DoesNotContain("Oth" + tag, Names(grid, "Name"));
                Click(board, "cmdDaycare_Click");
                Assert.Contains("Day" + tag, Names(grid, "Name"));
                Click(board, "cmdGrooming_Click");
                Assert.Contains("Grm" + tag, Names(grid, "Pet Name"));
                Assert.True(Field<Button>(board, "cmdInstructions").Visible);
                Click(board, "picTypeSettings_0_Click");                            // the grooming settings (groomer filter)
                Assert.True(Field<GroupBox>(board, "frSettings_1").Visible);
                Click(board, "cmdServices_Click");
                Assert.Contains("Svc" + tag, Names(grid, "Name"));
                // The all-in-one view fills separate grids, gridGroom and gridIn, instead of the
                // main grid.
                Click(board, "cmdAllInOne_Click");
                Assert.Contains("Grm" + tag, Names(Field<DataGridView>(board, "gridGroom"), "Pet Name"));
                Assert.Contains("Day" + tag, Names(Field<DataGridView>(board, "gridIn"), "Name"));
            }
        }

        // Check Out on the board bills the client of the picked row, with no client opened before (the
        // check-out reads frmMenu.customer_ID).
        [Fact]
        public void CheckOutFromTheBoardOpensThePickedClientsBill()
        {
            int pet = NewPet("Leave" + (Environment.TickCount & 0xFFFF).ToString("X"));
            int customer = Scalar("SELECT CustomerID FROM Pet WHERE PetID = " + pet);
            // A stay from yesterday at 10:00 until today at a rate of 20, so the bill has a
            // nonzero total.
            new DataBase().Exec_Qry("INSERT INTO KennelHistory (CustomerID, PetID, RunID, runNumber, GroupID, chkInStatus, chkInDate, chkInTime, chkOutDate, BoardingRate) VALUES (" +
                customer + ", " + pet + ", 1, 'M3', 0, 1, '" + Day(DateTime.Today.AddDays(-1)) + "', '" + Day(DateTime.Today.AddDays(-1)) + " 10:00', '" + Day(DateTime.Today) + "', 20)");
            // Reset so that a client left over from an earlier test cannot satisfy the assertion.
            frmMenu.customer_ID = "0";
            using (DalleNexManager board = new DalleNexManager())
            {
                board.Show();
                Application.DoEvents();
                DataGridView grid = Field<DataGridView>(board, "grid");
                Click(board, "cmdOuts_Click");
                // Column index 1 of the Outs grid holds the pet id.
                int row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells[1].Value) == pet).Index;
                grid.CurrentCell = grid.Rows[row].Cells["Name"];
                // CellClick is called with the picked row, which is how the board takes the client
                // it bills.
                board.GetType().GetMethod("grid_CellClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(board, new object[] { grid, new DataGridViewCellEventArgs(0, row) });
                // Armed before the click, because cmdChkOut_Click blocks until the bill closes.
                WhenOpen<frmCheckOut>(board, bill =>
                {
                    Assert.Equal(customer.ToString(), frmMenu.customer_ID);
                    // The label shows the last name, then the first name.
                    Assert.Equal("Tester Board", Field<Label>(bill, "lblCustomer").Text);
                    Assert.NotEqual("0.00", Field<Label>(bill, "lblTotal").Text);
                    bill.Close();
                });
                Click(board, "cmdChkOut_Click");
                Rethrow();
            }
        }

        // Instructions on a listed grooming appointment stores the text typed in the dialog.
        [Fact]
        public void GroomingInstructionsAreStored()
        {
            int pet = NewPet("Groom" + (Environment.TickCount & 0xFFFF).ToString("X"));
            // A same-day reservation, so the pet is listed under Ins.
            new DataBase().Exec_Qry("INSERT INTO resBoarding (Customer, PetID, RunID, RunCode, chkIn, chkOut, ExtraPet, GroupID) VALUES (" +
                Scalar("SELECT CustomerID FROM Pet WHERE PetID = " + pet) + ", " + pet + ", 3, 'M1', '" + Day(DateTime.Today) + "', '" + Day(DateTime.Today.AddDays(1)) + "', 0, 0)");
            new DataBase().Exec_Qry("INSERT INTO GroomingHistory (PetID, TrxID, GroomerID, GroomingDate, groomingType, GroomingInst) VALUES (" + pet + ", 0, 0, '" + Day(DateTime.Today) + "', 'Bath', 'old')");
            int groom = Scalar("SELECT MAX(GroomingID) FROM GroomingHistory");
            using (DalleNexManager board = new DalleNexManager())
            {
                board.Show();
                Application.DoEvents();
                Click(board, "cmdIns_Click");                                          // rows in the grid
                // The Instructions handler works from the board's CustomerID, PetID, GroomingID
                // and GroomingInst fields, which are set here directly.
                SetField(board, "CustomerID", Scalar("SELECT CustomerID FROM Pet WHERE PetID = " + pet));
                SetField(board, "PetID", pet);
                SetField(board, "GroomingID", groom);
                SetField(board, "GroomingInst", "old");
                WhenOpen<DalleNexDialogBox>(board, box =>
                {
                    // The dialog opens showing the stored instruction.
                    Assert.Equal("old", Field<TextBox>(box, "txtValue").Text);
                    Field<TextBox>(box, "txtValue").Text = "short nails, it's shy";
                    Click(box, "btnOK_Click");
                });
                Click(board, "cmdInstructions_Click");
                Rethrow();
            }
            // Read after the board is disposed; the apostrophe in the text has to survive being
            // stored.
            Assert.Equal("short nails, it's shy", new DataBase().Get_DT_Qry("SELECT GroomingInst FROM GroomingHistory WHERE GroomingID = " + groom).Rows[0][0].ToString());
        }

        // Sorted by run, the daycare view lists today's checked-in daycare pet (the daycare union
        // sorts by KennelHistory's RunNumber, not resBoarding's RunCode).
        [Fact]
        public void DaycareViewSortedByRunListsTheCheckedInPet()
        {
            string tag = (Environment.TickCount & 0xFFFF).ToString("X"), today = Day(DateTime.Today);
            int pet = NewPet("Run" + tag);
            DataBase db = new DataBase();
            db.Exec_Qry("INSERT INTO DaycareGroups (Name) VALUES ('Pack R" + tag + "')");
            // A checked-in daycare pet with no resBoarding row, in the newest group.
            db.Exec_Qry("INSERT INTO KennelHistory (CustomerID, PetID, RunID, GroupID, chkInStatus, chkInDate, chkOutDate) VALUES (" + Scalar("SELECT CustomerID FROM Pet WHERE PetID = " + pet) + ", " + pet + ", 0, " + Scalar("SELECT MAX(GroupID) FROM DaycareGroups") + ", 1, '" + today + "', '" + today + "')");
            using (DalleNexManager board = new DalleNexManager())
            {
                board.Show();
                Application.DoEvents();
                Field<RadioButton>(board, "optSort_3").Checked = true;
                // An empty Boxes result means the click raised no error box.
                Assert.Empty(Boxes(() => Click(board, "cmdDaycare_Click")));
                Assert.Contains("Run" + tag, Names(Field<DataGridView>(board, "grid"), "Name"));
            }
        }

        // The grooming view lists a groom booked with no reservation id (ResID NULL) instead of failing with an
        // error box.
        [Fact]
        public void GroomingViewListsAGroomWithNoResID()
        {
            string tag = (Environment.TickCount & 0xFFFF).ToString("X"), today = Day(DateTime.Today);
            int groom = NewPet("NoRes" + tag);
            int groomer = 7000 + (Environment.TickCount & 0xFFF);
            DataBase db = new DataBase();
            db.Exec_Qry("INSERT INTO Employee (Name, GroomerID, Inactive) VALUES ('Groomer " + tag + "', " + groomer + ", 0)");
            // The insert leaves out ResID.
            db.Exec_Qry("INSERT INTO GroomingHistory (PetID, TrxID, GroomerID, GroomingDate, GroomingTime, groomingType, GroomingPrice, Done) VALUES (" + groom + ", 0, " + groomer + ", '" + today + "', '" + today + " 11:00', 'Bath', 25, 0)");
            using (DalleNexManager board = new DalleNexManager())
            {
                board.Show();
                Application.DoEvents();
                Assert.Empty(Boxes(() => Click(board, "cmdGrooming_Click")));
                Assert.Contains("NoRes" + tag, Names(Field<DataGridView>(board, "grid"), "Pet Name"));
            }
        }

        // After the grooming view, a row picked under Outs gives the board its client and pet
        // (the grooming view's Done column no longer stays in front of the Outs columns).
        [Fact]
        public void OutsRowAfterTheGroomingViewPicksItsClientAndPet()
        {
            string tag = (Environment.TickCount & 0xFFFF).ToString("X"), today = Day(DateTime.Today);
            int groom = NewPet("Grm" + tag), leaving = NewPet("Out" + tag);
            int customer = Scalar("SELECT CustomerID FROM Pet WHERE PetID = " + leaving);
            DataBase db = new DataBase();
            db.Exec_Qry("INSERT INTO KennelHistory (CustomerID, PetID, RunID, runNumber, GroupID, chkInStatus, chkInDate, chkOutDate) VALUES (" + customer + ", " + leaving + ", 3, 'M4', 0, 1, '" + Day(DateTime.Today.AddDays(-1)) + "', '" + today + "')");
            int groomer = 6000 + (Environment.TickCount & 0xFFF);
            db.Exec_Qry("INSERT INTO Employee (Name, GroomerID, Inactive) VALUES ('Groomer " + tag + "', " + groomer + ", 0)");
            db.Exec_Qry("INSERT INTO GroomingHistory (PetID, TrxID, ResID, GroomerID, GroomingDate, GroomingTime, groomingType, GroomingPrice, Done) VALUES (" + groom + ", 0, 1, " + groomer + ", '" + today + "', '" + today + " 10:00', 'Bath', 30, 0)");
            using (DalleNexManager board = new DalleNexManager())
            {
                board.Show();
                Application.DoEvents();
                DataGridView grid = Field<DataGridView>(board, "grid");
                // Grooming is shown first and Outs second; the test depends on this order.
                Click(board, "cmdGrooming_Click");
                Click(board, "cmdOuts_Click");
                // The row is found by name, since the column positions come from the Outs view.
                int row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["Name"].Value) == "Out" + tag).Index;
                grid.CurrentCell = grid.Rows[row].Cells["Name"];
                Assert.Empty(Boxes(() => board.GetType().GetMethod("grid_CellClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(board, new object[] { grid, new DataGridViewCellEventArgs(0, row) })));
                // The cell click sets the board's CustomerID and PetID from the picked row.
                Assert.Equal(customer, Field<int>(board, "CustomerID"));
                Assert.Equal(leaving, Field<int>(board, "PetID"));
            }
        }
    }
}

/*
 * Tests the tools screens and their data classes end to end against a live database. Each test
 * inserts its own rows through Insert, opens a form with Shown, and sets its private controls
 * through Get. It fires handlers through Click or ClickRow, then reads the saved rows back through
 * the data classes and asserts on them. The only state the helpers share with the tests is the
 * per-instance tag that marks every name. Forms must be shown before their controls are touched,
 * and a row must be clicked before Save, because the save handlers act on the selected row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using calraVan;
using dalraNia;
using Dallenex;
using Xunit;

namespace Dallenex.Tests
{
    // Tools: clocking in and out, the record-editing screens, the transaction validator, the
    // gift card center, the backup and the message system, against the stand-in. Each test makes
    // its own rows (names carry a fresh tag) and works the screen through its own handlers.
    public class ToolsTests
    {
        /// <summary>
        /// Eight hex characters from a fresh GUID. xUnit builds a new instance of the class for
        /// every test, so each test gets its own tag, and names ending in it keep one test's rows
        /// apart from other tests and from earlier runs.
        /// </summary>
        readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 8);

        // ---- test data, through the stand-in with parameters ----
        static int Insert(string sql, params object[] nameValues)
        {
            // Appending SELECT SCOPE_IDENTITY() lets one round trip run the insert and return the
            // identity it generated in this scope. A table without an identity column returns
            // DBNull, which Convert.ToInt32 rejects with an exception.
            using (SqlConnection con = new SqlConnection(K9Con.k9_ConnectionString))
            using (SqlCommand cmd = new SqlCommand(sql + "; SELECT SCOPE_IDENTITY()", con))
            {
                // nameValues alternates name and value, so ("@C", 5, "@D", day) makes two
                // parameters. An odd count makes the last name read past the end of the array and
                // throw.
                for (int i = 0; i < nameValues.Length; i += 2)
                    cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1] ?? DBNull.Value);
                con.Open();
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        int NewEmployee(string name)
        {
            // Every test employee gets the password 'x' and the name "zz-" + name + tag; the clock
            // test rebuilds both of these to log in.
            return Insert("INSERT INTO Employee (Name, Password, SecurityLevel, Inactive) VALUES (@Name, 'x', 1, 0)", "@Name", "zz-" + name + tag);
        }

        int NewCustomer(string lastName)
        {
            return Insert("INSERT INTO Customer (FName, LName) VALUES ('Test', @LName)", "@LName", lastName + tag);
        }

        // ---- the screens, as a user works them ----
        static T Shown<T>(T form) where T : Form
        {
            // Show raises the form's Load event, and DoEvents drains the pending messages, so
            // whatever Load fills is in place before a test sets any control.
            form.Show();
            Application.DoEvents();
            return form;
        }

        // The type that declares a form's field or handler (the training package editor inherits
        // the service package editor's).
        static Type Declaring(Form form, string member)
        {
            // GetMember with NonPublic does not return private members that a base class declares,
            // so the loop climbs BaseType until some type declares the member. If none does, type
            // runs out to null after object and the next GetMember throws.
            Type type = form.GetType();
            while (type.GetMember(member, BindingFlags.NonPublic | BindingFlags.Instance).Length == 0) type = type.BaseType;
            return type;
        }

        static T Get<T>(Form form, string field)
        {
            // The field is read from the type that declares it and cast to T; asking for the wrong
            // control type throws InvalidCastException.
            return (T)Declaring(form, field).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static void Click(Form form, string handler)
        {
            // The handler receives a null sender and EventArgs.Empty, as if its button were
            // clicked. The DoEvents that follows lets any messages the handler posted run before
            // the next step.
            Declaring(form, handler).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
            Application.DoEvents();
        }

        // Clicks the grid row whose column key holds id.
        static void ClickRow(Form form, string grid, string handler, string key, int id)
        {
            // The rows' DataBoundItem is cast to DataRowView, so the grid must be bound to a
            // DataTable or DataView; any other data source makes the cast throw.
            DataGridView dgv = Get<DataGridView>(form, grid);
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (Convert.ToInt32(((DataRowView)row.DataBoundItem)[key]) == id)
                {
                    // Clearing the selection first leaves this row as the only selected one for a
                    // handler that reads SelectedRows. The handler also gets the grid as its
                    // sender and a cell event for column 0 of this row.
                    dgv.ClearSelection();
                    row.Selected = true;
                    Declaring(form, handler).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(form, new object[] { dgv, new DataGridViewCellEventArgs(0, row.Index) });
                    Application.DoEvents();
                    return;
                }
            }
            // Throwing here makes a test fail at the click that could not find its row, rather
            // than later at a confusing assertion.
            throw new InvalidOperationException("row " + id + " not in " + grid);
        }

        static DataRow Find(DataTable dt, string key, int id)
        {
            // Returns the first row whose key column equals id, or null when there is none; the
            // tests use null to prove that a row is absent.
            foreach (DataRow row in dt.Rows)
                if (Convert.ToInt32(row[key]) == id) return row;
            return null;
        }

        // ---- clock in and out ----
        [Fact]
        public void ClockInThenOutRecordsTheHoursWorked()
        {
            int emp = NewEmployee("clock");
            string name = "zz-clock" + tag;
            // The wrong password "y" is refused before anything is clocked. The next call uses the
            // right password and clocks in at 8:00.
            Assert.Equal("Please Enter Correct Password", Login.ClockInOut(emp, name, "y", new DateTime(2026, 3, 2, 8, 0, 0)));
            Assert.StartsWith(name + " clocked in", Login.ClockInOut(emp, name, "x", new DateTime(2026, 3, 2, 8, 0, 0)));
            // The same employee's second call clocks out at 16:30, and 16:30 − 8:00 gives 8.5
            // hours.
            Assert.EndsWith(": 8.5 hours", Login.ClockInOut(emp, name, "x", new DateTime(2026, 3, 2, 16, 30, 0)));

            DataTable day = new clsLogin().GetData(emp, "2026-03-02");
            // The out time and total are written onto the clock-in row, so the day holds one row
            // rather than separate in and out rows.
            Assert.Single(day.Rows);
            Assert.Equal(new DateTime(2026, 3, 2, 16, 30, 0), Convert.ToDateTime(day.Rows[0]["OutTime"]));
            Assert.Equal(8.5, Convert.ToDouble(day.Rows[0]["TotalTime"]));
        }

        // ---- Tools > Updates opens the updater's window ----
        [Fact]
        public void UpdatesButtonOpensTheUpdatesWindow()
        {
            string seen = null;
            // The tick fires from whatever message loop is running, including one the handler
            // opens for the window. Closing the window inside the tick lets Click return; a window
            // that never opens leaves seen null and fails the assertion.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f is ConvertReport.frmHelp) { seen = f.Text; timer.Stop(); f.Close(); break; }
            };
            using (var form = Shown(new frmTool_Master()))
            {
                timer.Start();
                Click(form, "btnUpdates_Click");
            }
            timer.Dispose();
            Assert.Equal("Updates", seen);
        }

        // ---- the time clock editor ----
        [Fact]
        public void TimeClockEditorFixesAMissedClockOut()
        {
            int emp = NewEmployee("missed");
            // Seeds an entry for the new employee directly through the data class, with a total of
            // 0, so the editor has an entry to correct.
            new clsLogin().Save_Update("", emp.ToString(), "2026-03-03 00:00:00", "2026-03-03 08:00:00", "0", 3);
            // The employee is new, so the first row of that day is the entry just seeded.
            int trx = Convert.ToInt32(new clsLogin().GetData(emp, "2026-03-03").Rows[0]["TimeClockTrx"]);

            using (var form = Shown(new frmTools_RecordEditing_EditTimeClock()))
            {
                // The employee and date are chosen before the click, so the grid lists that
                // employee's entries for the day and ClickRow can find the seeded entry.
                Get<ComboBox>(form, "cboEmployee").SelectedValue = emp;
                Get<DateTimePicker>(form, "dtpDate").Value = new DateTime(2026, 3, 3);
                ClickRow(form, "dgvTimeClock", "dgvTimeClock_CellClick", "TimeClockTrx", trx);
                Get<DateTimePicker>(form, "dtpOutTime").Value = new DateTime(2026, 3, 3, 17, 30, 0);
                Click(form, "btnSave_Click");
            }

            DataRow entry = Find(new clsTimeClock().FillGrid(emp, "2026-03-03"), "TimeClockTrx", trx);
            Assert.Equal(new DateTime(2026, 3, 3, 17, 30, 0), Convert.ToDateTime(entry["OutTime"]));
            // From 8:00 to the new 17:30 out time is 9.5 hours, so saving recomputes the total
            // instead of keeping the seeded 0.
            Assert.Equal(9.5, Convert.ToDouble(entry["TotalTime"]));
        }

        [Fact]
        public void TimeClockEntryAddedAcrossMidnightCountsTheNightsHours()
        {
            int emp = NewEmployee("night");
            using (var form = Shown(new frmTools_RecordEditing_EditTimeClock()))
            {
                Get<ComboBox>(form, "cboEmployee").SelectedValue = emp;
                // In and out each have their own date and time pickers, which is how a shift can
                // end on the following day.
                Get<DateTimePicker>(form, "dtpInDate").Value = new DateTime(2026, 3, 4);
                Get<DateTimePicker>(form, "dtpInTime").Value = new DateTime(2026, 3, 4, 22, 0, 0);
                Get<DateTimePicker>(form, "dtpOutDate").Value = new DateTime(2026, 3, 5);
                Get<DateTimePicker>(form, "dtpOutTime").Value = new DateTime(2026, 3, 5, 6, 15, 0);
                Click(form, "btnSave_Click");
            }

            DataTable dt = new clsTimeClock().FillGrid(emp, "2026-03-04");
            // The shift is listed under its clock-in day as one entry, not split into two. 22:00
            // to midnight is 2 hours, and midnight to 6:15 is 6.25 hours, giving 8.25.
            Assert.Single(dt.Rows);
            Assert.Equal(8.25, Convert.ToDouble(dt.Rows[0]["TotalTime"]));
            Assert.Equal(new DateTime(2026, 3, 5, 6, 15, 0), Convert.ToDateTime(dt.Rows[0]["OutTime"]));
        }

        // ---- payments ----
        [Fact]
        public void PaymentEditorChangesCashToCheque()
        {
            int cust = NewCustomer("Payer");
            // The payment is seeded with PaymentID 1 and an amount of 40, on the same day the form
            // searches.
            int pay = Insert("INSERT INTO FinancialHistory (CustomerID, TrxID, Amount, TrxAmount, PaymentID, [Date], [Time]) VALUES (@C, 0, 40, 40, 1, @D, @D)",
                "@C", cust, "@D", new DateTime(2026, 3, 6, 10, 0, 0));

            using (var form = Shown(new frmTools_RecordEditing_EditPayments()))
            {
                Get<DateTimePicker>(form, "dtpStart").Value = new DateTime(2026, 3, 6);
                Get<DateTimePicker>(form, "dtpEnd").Value = new DateTime(2026, 3, 6);
                Click(form, "btnSearch_Click");
                // The grid's TrxID column carries the FinancialHistory row's own identity, which
                // is why the row is looked up by pay.
                ClickRow(form, "dgvPayments", "dgvPayments_CellClick", "TrxID", pay);
                Assert.Equal(1, Convert.ToInt32(Get<ComboBox>(form, "cboPaymentType").SelectedValue));
                Get<ComboBox>(form, "cboPaymentType").SelectedValue = 2;
                Click(form, "btnSave_Click");
            }

            // Only the payment type changes: PaymentID 2 now reads back as "Check", and the amount
            // stays 40.
            DataRow row = new clsEditPayments().GetRecordByID(pay).Rows[0];
            Assert.Equal(2, Convert.ToInt32(row["PaymentID"]));
            Assert.Equal("Check", row["PaymentType"]);
            Assert.Equal(40.0, Convert.ToDouble(row["Amount"]));
        }

        // ---- tips ----
        [Fact]
        public void TipEditorCreditsTheTipToAnotherEmployee()
        {
            int first = NewEmployee("tipA"), second = NewEmployee("tipB");
            // The seeded payment carries a tip of 5 credited to the first employee, on the day the
            // form will list.
            int pay = Insert("INSERT INTO FinancialHistory (CustomerID, TrxID, Amount, TipAmount, TipEmployeeID, [Date]) VALUES (@C, 0, 30, 5, @E, @D)",
                "@C", NewCustomer("Tipper"), "@E", first, "@D", new DateTime(2026, 3, 7, 11, 0, 0));

            using (var form = Shown(new frmTools_RecordEditing_EditTips()))
            {
                Get<DateTimePicker>(form, "dtpDate").Value = new DateTime(2026, 3, 7);
                // The tips grid keys its rows by the payment's identity in an ID column.
                ClickRow(form, "dgvTips", "dgvTips_CellClick", "ID", pay);
                Assert.Equal(first, Convert.ToInt32(Get<ComboBox>(form, "cboEmployee").SelectedValue));
                Get<ComboBox>(form, "cboEmployee").SelectedValue = second;
                Click(form, "btnSave_Click");
            }

            DataRow tip = new clsEditTips().GetRecordById(pay).Rows[0];
            // The tip moves to the second employee while its amount stays at 5.
            Assert.Equal(second, Convert.ToInt32(tip["EmployeeID"]));
            Assert.Equal(5.0, Convert.ToDouble(tip["TipAmount"]));
        }

        // ---- groomer ----
        [Fact]
        public void GroomerEditorMovesAGroomingToAnotherGroomer()
        {
            // Both groomers share the tag as their last name, so the check at the end can expect
            // "Hank " + tag.
            int first = Insert("INSERT INTO Groomer (FName, LName) VALUES ('Gina', @L)", "@L", tag);
            int second = Insert("INSERT INTO Groomer (FName, LName) VALUES ('Hank', @L)", "@L", tag);
            int pet = Insert("INSERT INTO Pet (CustomerID, Name) VALUES (@C, 'Rex')", "@C", NewCustomer("Groom"));
            int grooming = Insert("INSERT INTO GroomingHistory (PetID, GroomerID, GroomingDate, groomingType) VALUES (@P, @G, @D, 'Bath')",
                "@P", pet, "@G", first, "@D", new DateTime(2026, 3, 8));

            using (var form = Shown(new frmTools_RecordEditing_EditGroomer()))
            {
                // Picking the first groomer lists that groomer's groomings, and the seeded one is
                // clicked. The new groomer is chosen in a separate combo box.
                Get<ComboBox>(form, "cboGroomer").SelectedValue = first;
                ClickRow(form, "dgvGrooming", "dgvGrooming_CellClick", "GroomingID", grooming);
                Get<ComboBox>(form, "cboNewGroomer").SelectedValue = second;
                Click(form, "btnSave_Click");
            }

            clsEditGroomer data = new clsEditGroomer();
            // After the move, the grooming is gone from the first groomer's list and appears in
            // the second's, with the Groomer column holding first and last name.
            Assert.Null(Find(data.FillGrid(first), "GroomingID", grooming));
            Assert.Equal("Hank " + tag, Find(data.FillGrid(second), "GroomingID", grooming)["Groomer"]);
        }

        // ---- service entries ----
        int NewServiceEntry(int pet, int doneBy, DateTime day)
        {
            // Every seeded entry costs 12 and starts with SvcDone 0, that is, still open.
            return Insert("INSERT INTO ServiceHistory (PetID, svcDate, Price, DoneBy, SvcDone) VALUES (@P, @D, 12, @E, 0)",
                "@P", pet, "@D", day, "@E", doneBy);
        }

        [Fact]
        public void ServiceEntryFoundByPetIsCreditedToAnotherEmployee()
        {
            int first = NewEmployee("svcA"), second = NewEmployee("svcB");
            int pet = Insert("INSERT INTO Pet (CustomerID, Name) VALUES (@C, @N)", "@C", NewCustomer("Svc"), "@N", "Pup" + tag);
            int entry = NewServiceEntry(pet, first, new DateTime(2026, 3, 9));

            using (var form = Shown(new frmTools_RecordEditing_EditServicesEntries()))
            {
                // The pet's name carries the tag, so the search should return exactly this pet's
                // single entry.
                Get<TextBox>(form, "txtSearch").Text = "Pup" + tag;
                Click(form, "btnSearch_Click");
                Assert.Single(Get<DataGridView>(form, "dgvEntries").Rows);
                ClickRow(form, "dgvEntries", "dgvEntries_CellClick", "SvcTrxID", entry);
                Get<ComboBox>(form, "cboEmployee").SelectedValue = second;
                Click(form, "btnSave_Click");
            }

            // Reading back through SearchBy with the same pet name confirms that DoneBy now holds
            // the second employee.
            DataRow row = Find(new clsEditServicesEntries().SearchBy("Pup" + tag, 4), "SvcTrxID", entry);
            Assert.Equal(second, Convert.ToInt32(row["DoneBy"]));
        }

        [Fact]
        public void MarkingAPeriodDoneLeavesLaterEntriesOpen()
        {
            int emp = NewEmployee("done");
            int pet = Insert("INSERT INTO Pet (CustomerID, Name) VALUES (@C, @N)", "@C", NewCustomer("Done"), "@N", "Kit" + tag);
            // One entry is dated yesterday and one tomorrow, both relative to the day the test
            // runs.
            int past = NewServiceEntry(pet, emp, DateTime.Today.AddDays(-1));
            int later = NewServiceEntry(pet, emp, DateTime.Today.AddDays(1));

            using (var form = Shown(new frmTools_RecordEditing_EditServicesEntries()))
            {
                // The range picked covers both entries, yet the assertions expect only yesterday's
                // to be marked done, and tomorrow's to stay open.
                Get<DateTimePicker>(form, "dtpStart").Value = DateTime.Today.AddDays(-1);
                Get<DateTimePicker>(form, "dtpEnd").Value = DateTime.Today.AddDays(1);
                Click(form, "btnMarkDone_Click");
            }

            DataTable dt = new clsEditServicesEntries().SearchBy("Kit" + tag, 4);
            Assert.True(Convert.ToBoolean(Find(dt, "SvcTrxID", past)["SvcDone"]));
            Assert.False(Convert.ToBoolean(Find(dt, "SvcTrxID", later)["SvcDone"]));
        }

        // ---- package uses left ----
        [Fact]
        public void ServicePackageEditorSetsTheUsesLeft()
        {
            int cust = NewCustomer("Pack");
            int package = Insert("INSERT INTO servicePackages (Name, uses) VALUES (@N, 10)", "@N", "Nails x10 " + tag);
            // One package has 8 uses left and expires in six months. The other expired yesterday,
            // so the editor should not offer it.
            int trx = Insert("INSERT INTO ServicePackagesTrx (CustomerID, PackageID, Uses, Expires) VALUES (@C, @P, 8, @E)",
                "@C", cust, "@P", package, "@E", DateTime.Today.AddMonths(6));
            int expired = Insert("INSERT INTO ServicePackagesTrx (CustomerID, PackageID, Uses, Expires) VALUES (@C, @P, 4, @E)",
                "@C", cust, "@P", package, "@E", DateTime.Today.AddDays(-1));

            using (var form = Shown(new frmTools_RecordEditing_EditServicePackages()))
            {
                Get<TextBox>(form, "txtCustomerID").Text = cust.ToString();
                Click(form, "btnShow_Click");
                ClickRow(form, "dgvPackages", "dgvPackages_CellClick", "PackageTrxID", trx);
                // Clicking the row loads its 8 remaining uses into the spinner before it is
                // changed to 3.
                Assert.Equal(8, (int)Get<NumericUpDown>(form, "numUses").Value);
                Get<NumericUpDown>(form, "numUses").Value = 3;
                Click(form, "btnSave_Click");
            }

            // GetRecord takes today's date, and the expired purchase is missing from its result
            // while the edited one shows 3 uses.
            DataTable dt = new clsEditServicePackages().GetRecord(DateTime.Today.ToString("yyyy-MM-dd"), cust, "stp_EditServicePackages");
            Assert.Equal(3, Convert.ToInt32(Find(dt, "PackageTrxID", trx)["Uses"]));
            Assert.Null(Find(dt, "PackageTrxID", expired));
        }

        [Fact]
        public void TrainingPackageEditorSetsTheSessionsLeft()
        {
            int cust = NewCustomer("Train");
            int package = Insert("INSERT INTO TrainingPackages (Name, Rate, Uses) VALUES (@N, 200, 6)", "@N", "Puppy class " + tag);
            int trx = Insert("INSERT INTO TrainingPackagesTrx (CustomerID, PackageID, Uses) VALUES (@C, @P, 6)", "@C", cust, "@P", package);

            using (var form = Shown(new frmTools_RecordEditing_EditTrainingPackages()))
            {
                Get<TextBox>(form, "txtCustomerID").Text = cust.ToString();
                Click(form, "btnShow_Click");
                ClickRow(form, "dgvPackages", "dgvPackages_CellClick", "PackageTrxID", trx);
                Get<NumericUpDown>(form, "numUses").Value = 2;
                Click(form, "btnSave_Click");
            }

            // The training editor is read back through the service package data class as well,
            // with only the stored procedure name differing.
            DataTable dt = new clsEditServicePackages().GetRecord(DateTime.Today.ToString("yyyy-MM-dd"), cust, "stp_EditTrainingPackages");
            Assert.Equal(2, Convert.ToInt32(Find(dt, "PackageTrxID", trx)["Uses"]));
        }

        [Fact]
        public void DaycarePackageEditorSetsTheUsesLeftAndShowsTheDaysUses()
        {
            int cust = NewCustomer("Daycare");
            int emp = NewEmployee("dc");
            int package = Insert("INSERT INTO DaycarePackages (Name, uses) VALUES (@N, 10)", "@N", "10 days " + tag);
            int trx = Insert("INSERT INTO DaycarePackageTrx (CustomerID, PackageID, Uses) VALUES (@C, @P, 10)", "@C", cust, "@P", package);
            clsEditDayCarePackages data = new clsEditDayCarePackages();
            // Records one use of the daycare package at 9:00, so the use grid has a row to show
            // for that day.
            data.Insert(trx, emp, new DateTime(2026, 3, 10, 9, 0, 0), 1, true);

            // This editor gets the customer through its constructor rather than through a text
            // box, so it opens with the customer's packages already listed.
            using (var form = Shown(new frmTools_RecordEditing_EditDayCarePackages(cust, 0)))
            {
                ClickRow(form, "dgvPackages", "dgvPackages_CellClick", "PackageTrxID", trx);
                Get<DateTimePicker>(form, "dtpUseDate").Value = new DateTime(2026, 3, 10);
                // Choosing the use date lists the single use recorded on that day.
                Assert.Single(Get<DataGridView>(form, "dgvUses").Rows);
                Get<NumericUpDown>(form, "numUses").Value = 7;
                Click(form, "btnSave_Click");
            }

            // The purchase now has 7 uses left. CountTotalPackages counts the customer's purchases
            // of the package, so it stays 1 however many uses remain.
            Assert.Equal(7, Convert.ToInt32(data.FillGrid(cust, package, 0, 2).Rows[0]["Uses"]));
            Assert.Equal(1, new clsCheckInOut().CountTotalPackages(cust, package));
        }

        // ---- transaction validator ----
        [Fact]
        public void ValidatorListsOnlyTheTransactionThatDoesNotBalance()
        {
            int cust = NewCustomer("Valid");
            // Transaction 1: billed 100, paid 60 (and a 5 tip) + 40 owed: balances.
            // Transaction 2: billed 100, paid 30 + 20. Transaction 3: nothing paid or owed yet.
            int trx1 = Insert("INSERT INTO KennelHistory (CustomerID, TotalAmount) VALUES (@C, 100)", "@C", cust);
            int trx2 = Insert("INSERT INTO KennelHistory (CustomerID, TotalAmount) VALUES (@C, 100)", "@C", cust);
            Insert("INSERT INTO KennelHistory (CustomerID, TotalAmount) VALUES (@C, 80)", "@C", cust);
            // The tip of 5 is left out of the balance, since 60 paid plus 40 owed already covers
            // the 100 billed; counting the tip would make it 105.
            Insert("INSERT INTO FinancialHistory (CustomerID, TrxID, Amount, TipAmount) VALUES (@C, @T, 60, 5)", "@C", cust, "@T", trx1);
            Insert("INSERT INTO CustomerDue (CustomerID, TrxID, AmountDue) VALUES (@C, @T, 40)", "@C", cust, "@T", trx1);
            Insert("INSERT INTO FinancialHistory (CustomerID, TrxID, Amount) VALUES (@C, @T, 30)", "@C", cust, "@T", trx2);
            Insert("INSERT INTO FinancialHistory (CustomerID, TrxID, Amount) VALUES (@C, @T, 20)", "@C", cust, "@T", trx2);

            using (var form = Shown(new frmTools_TransactionValidator()))
            {
                Get<TextBox>(form, "txtCustomerID").Text = cust.ToString();
                Click(form, "btnValidate_Click");
                DataGridView grid = Get<DataGridView>(form, "dgvResults");
                // Only one transaction is listed: the one with nothing paid or owed is not
                // reported, and the one that balances is skipped.
                Assert.Single(grid.Rows);
                DataRowView row = (DataRowView)grid.Rows[0].DataBoundItem;
                Assert.Equal(trx2, Convert.ToInt32(row["TrxID"]));
                // Transaction 2 was paid 30 + 20 = 50 against 100 billed, which leaves a
                // difference of 50.
                Assert.Equal(50.0, Convert.ToDouble(row["Paid"]));
                Assert.Equal(50.0, Convert.ToDouble(row["Difference"]));
                Assert.Equal("1 transaction(s) do not balance", Get<Label>(form, "lblResult").Text);
            }
        }

        // ---- gift cards ----
        [Fact]
        public void GiftCardIsIssuedThenItsBalanceAdjusted()
        {
            string code = "GC" + tag;
            using (var form = Shown(new frmTools_GiftCardCenter()))
            {
                Get<TextBox>(form, "txtCode").Text = code;
                Get<TextBox>(form, "txtAmount").Text = "50";
                // Issuing the card with 50 and then searching by its unique code returns the new
                // card as the first row.
                Click(form, "btnIssue_Click");
                Get<TextBox>(form, "txtSearch").Text = code;
                Click(form, "btnSearch_Click");
                DataRowView card = (DataRowView)Get<DataGridView>(form, "dgvGiftCards").Rows[0].DataBoundItem;
                Assert.Equal(50.0, Convert.ToDouble(card["Amount"]));
                ClickRow(form, "dgvGiftCards", "dgvGiftCards_CellClick", "GiftCardID", Convert.ToInt32(card["GiftCardID"]));
                Get<TextBox>(form, "txtAmount").Text = "35.50";
                // Adjusting sets the balance to the amount entered, 35.50, instead of subtracting
                // it, which would have left 14.50.
                Click(form, "btnAdjust_Click");
            }

            DataTable dt = new clsGiftCardCenter().GetRecordBySearch(code);
            Assert.Single(dt.Rows);
            Assert.Equal(35.5, Convert.ToDouble(dt.Rows[0]["Amount"]));
        }

        [Fact]
        public void GiftCardNumberInUseIsRefused()
        {
            string code = "DUP" + tag;
            clsGiftCardCenter data = new clsGiftCardCenter();
            // A successful save leaves sErrorCode empty.
            data.Save_Update(1, code, 20, DateTime.Now);
            Assert.Equal("", data.sErrorCode);
            // A second save with the same code is refused through sErrorCode, and it does not
            // throw. The card keeps its balance of 20, and no second row is added.
            data.Save_Update(1, code, 99, DateTime.Now);
            Assert.Contains("already in use", data.sErrorCode);
            DataTable dt = data.GetRecordBySearch(code);
            Assert.Single(dt.Rows);
            Assert.Equal(20.0, Convert.ToDouble(dt.Rows[0]["Amount"]));
        }

        // ---- backup ----
        static string NewFolder()
        {
            // Each backup gets its own folder under the temp path, named from a fresh GUID, so
            // runs never share files.
            string dir = Path.Combine(Path.GetTempPath(), "dallenex-backup-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // MariaDB's server writes the files: let it, whoever it runs as.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start("chmod", "777 " + dir).WaitForExit();
            return dir;
        }

        [Fact]
        public void BackupWritesEveryTableIntoTheChosenFolder()
        {
            string dir = NewFolder();
            try
            {
                clsBackUp backup = new clsBackUp();
                // The target is given as a .bak path with a backslash separator, plus the catalog
                // name from the connection string. The checks then look for one text file per
                // table, named after the .bak file's base name.
                backup.Save_Update(dir + "\\DalleNex-test.bak", new SqlConnectionStringBuilder(K9Con.k9_ConnectionString).InitialCatalog, 1);
                Assert.Equal("", backup.sErrorCode);
                string[] files = Directory.GetFiles(dir);
                // File names are compared in lowercase, so it does not matter how the server cases
                // the table part.
                Assert.Contains(files, f => Path.GetFileName(f).ToLowerInvariant() == "dallenex-test.employee.txt");
                Assert.Contains(files, f => Path.GetFileName(f).ToLowerInvariant() == "dallenex-test.timeclock.txt");
                string employees = File.ReadAllText(Array.Find(files, f => Path.GetFileName(f).ToLowerInvariant() == "dallenex-test.employee.txt"));
                // The employee file must include a row containing "admin", which the database
                // already holds apart from the test's own rows.
                Assert.Contains("admin", employees);
            }
            finally
            {
                // The folder and everything written into it are deleted even when an assertion
                // fails.
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void BackupToAFolderThatDoesNotExistFails()
        {
            clsBackUp backup = new clsBackUp();
            // The path points into a folder that was never created. The failure comes back in
            // sErrorCode, starting with DataBase.pDBError_Prefix, rather than as an exception.
            backup.Save_Update(Path.Combine(Path.GetTempPath(), "no-such-folder-" + tag) + "\\DalleNex-test.bak", "K9Koordinator", 1);
            Assert.StartsWith(DataBase.pDBError_Prefix, backup.sErrorCode);
        }

        // ---- messages ----
        [Fact]
        public void MessageSentToAnEmployeeReachesHisList()
        {
            int from = NewEmployee("from"), to = NewEmployee("to");
            // Login.employee_ID is static and names the sender. It is saved and restored in
            // finally, so later tests see the original value even if sending fails.
            int saved = Login.employee_ID;
            Login.employee_ID = from;
            try
            {
                using (var form = Shown(new frmTools_MessageSystem(false)))
                {
                    Get<ComboBox>(form, "cboTo").SelectedValue = to;
                    Get<TextBox>(form, "txtMessage").Text = "Call Mrs Lee about Rex";
                    Click(form, "btnSend_Click");
                }
            }
            finally
            {
                Login.employee_ID = saved;
            }

            // The recipient's list holds exactly the one message, with FromName showing the
            // sending employee's tagged name.
            DataTable dt = new clsMessageSystem().GetRecordByEmpID(2, to);
            Assert.Single(dt.Rows);
            Assert.Equal("Call Mrs Lee about Rex", dt.Rows[0]["Msg"]);
            Assert.Equal("zz-from" + tag, dt.Rows[0]["FromName"]);
        }

        [Fact]
        public void UnreadCountLeavesOutLaterRemindersAndReadMessages()
        {
            int from = NewEmployee("rfrom"), to = NewEmployee("rto");
            clsMessageSystem data = new clsMessageSystem();
            // One message is dated today. The other carries the extra flag 1 and is dated a week
            // ahead, and only the first counts as unread.
            data.Insert_Message(0, to, from, "now", "Black", 0, DateTime.Today);
            data.Insert_Message(0, to, from, "next week", "Black", 1, DateTime.Today.AddDays(7));
            Assert.Equal(1, Convert.ToInt32(data.GetMessagesCount(6, to).Rows[0]["MsgCount"]));

            // The message with text "now" is picked out by a DataTable filter to get its MsgID.
            int now = Convert.ToInt32(data.GetRecordByEmpID(2, to).Select("Msg = 'now'")[0]["MsgID"]);
            // Marking that message read drops the unread count to 0, while the later message still
            // does not count.
            data.Update_Message(3, now, true);
            Assert.Equal(0, Convert.ToInt32(data.GetMessagesCount(6, to).Rows[0]["MsgCount"]));
        }
    }
}

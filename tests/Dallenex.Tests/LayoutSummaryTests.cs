/*
 * Exercises the kennel layout queries of clsKennelLayOut, the booking view of frmKennelLayOut, the
 * business summary and cls_invoice against the configured database. NewPet inserts a customer and
 * a pet, Reserve a boarding row, and CheckIn checks the pet in through frmMedsAndDiet.CheckInPet;
 * new IDs are read back with MAX queries through Scalar. Layout tests place runs at fixed section
 * and position numbers and delete them at the end. The summary test compares totals taken before
 * and after its inserts, so rows that were already there cancel out.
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
    // Tools: the kennel layout, the business summary, and the bills the Manager board previews (cls_invoice).
    public class LayoutSummaryTests
    {
        /// <summary>
        /// Only settings are loaded; no employee is set for these tests.
        /// </summary>
        public LayoutSummaryTests()
        {
            Assert.True(Program.LoadSettings(out string error), error);
        }

        static int Scalar(string query)
        {
            // Rows[0] throws on an empty result, and a NULL such as MAX over no rows makes
            // Convert.ToInt32 throw InvalidCastException.
            return Convert.ToInt32(new DataBase().Get_DT_Qry(query).Rows[0][0]);
        }

        /// <summary>
        /// Formats a date as yyyy-MM-dd for the inserts, dropping the time of day.
        /// </summary>
        static string Day(DateTime d) { return d.ToString("yyyy-MM-dd"); }

        static int NewPet(string name)
        {
            DataBase db = new DataBase();
            db.Exec_Qry("INSERT INTO Customer (FName, LName, Street, City) VALUES ('Tools', 'Tester', '1 Bark St', 'Dogtown')");
            // MAX(CustomerID) right after the insert is the new customer only while nothing else
            // inserts in between.
            int customer = Scalar("SELECT MAX(CustomerID) FROM Customer");
            db.Exec_Qry("INSERT INTO Pet (CustomerID, Name) VALUES (" + customer + ", '" + name + "')");
            return Scalar("SELECT MAX(PetID) FROM Pet");
        }

        static int Reserve(int petID, string run, DateTime from, DateTime to)
        {
            // RunID is always 3 and only the run code varies; check-in and check-out are written
            // as whole days.
            new DataBase().Exec_Qry("INSERT INTO resBoarding (Customer, PetID, RunID, RunCode, chkIn, chkOut, ExtraPet, GroupID) VALUES (" +
                Scalar("SELECT CustomerID FROM Pet WHERE PetID = " + petID) + ", " + petID + ", 3, '" + run + "', '" + Day(from) + "', '" + Day(to) + "', 0, 0)");
            return Scalar("SELECT MAX(resID) FROM resBoarding");
        }

        static void CheckIn(int petID, int reservationType)
        {
            using (frmMedsAndDiet form = new frmMedsAndDiet(Scalar("SELECT CustomerID FROM Pet WHERE PetID = " + petID).ToString(), petID, ""))
            {
                // The tests use 1 for a boarding stay and 2 for a daycare visit; CheckInPet
                // returns null on success, and anything else fails the Assert.Null.
                form.ReservationType = reservationType;
                Assert.Null(form.CheckInPet());
            }
        }

        // A pet checked in to a run shows in that run on the layout, occupied until the day it leaves;
        // a pet still in after its check-out day marks its run "didn't leave".
        [Fact]
        public void LayoutShowsWhichPetIsInWhichRun()
        {
            // "L" plus the low 20 bits of TickCount in hex, e.g. TickCount 0x12ABCDE gives
            // "LABCDE".
            string run = "L" + (Environment.TickCount & 0xFFFFF).ToString("X");
            const int section = 16;
            DataBase db = new DataBase();
            // Section 16 is cleared first so that only the two runs below are in it, at positions
            // 31 and 32; the second run, the first code plus "X", stays empty.
            db.Exec_Qry("DELETE FROM KennelRuns WHERE SectionID = " + section);
            db.Exec_Qry("INSERT INTO KennelRuns (RunCode, RunID, SectionID, LayoutPosition) VALUES ('" + run + "', 3, " + section + ", 31)");
            db.Exec_Qry("INSERT INTO KennelRuns (RunCode, RunID, SectionID, LayoutPosition) VALUES ('" + run + "X', 3, " + section + ", 32)");
            int pet = NewPet("Layla");
            Reserve(pet, run, DateTime.Today, DateTime.Today.AddDays(2));
            CheckIn(pet, 1);

            clsKennelLayOut layout = new clsKennelLayOut();
            // Both positions are expected, in ascending order.
            Assert.Equal(new[] { 31, 32 }, layout.getLayOutPosition(section).Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["LayoutPosition"])).ToArray());
            Assert.Equal(run, layout.GetRunIdOfPositon(31, section, 2).Rows[0]["RunCode"].ToString());
            // Over a 14-day window the checked-in pet is the only row for position 31.
            DataTable inRun = layout.NoOfPetInDiv(DateTime.Today, DateTime.Today.AddDays(13), 31, section, run, 25);
            Assert.Equal(pet, Convert.ToInt32(((DataRow)Assert.Single(inRun.Rows))["PetId"]));
            Assert.Equal("Layla", layout.GetPetRecord(pet, 24, DateTime.Today, DateTime.Today.AddDays(13), run).Rows[0]["Name"].ToString());
            Assert.Empty(layout.NoOfPetInDiv(DateTime.Today, DateTime.Today.AddDays(13), 32, section, run + "X", 23).Rows);

            Func<DateTime, int, int[]> positions = (day, condition) => layout.OccupiedPosition(day, section, condition).Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["LayoutPosition"])).ToArray();
            // The stay runs from today to today+2: on day +1 condition 6 lists position 31; on the
            // check-out day 6 lists nothing and 7 lists 31.
            Assert.Equal(new[] { 31 }, positions(DateTime.Today.AddDays(1), 6));     // occupied
            Assert.Empty(positions(DateTime.Today.AddDays(2), 6));
            Assert.Equal(new[] { 31 }, positions(DateTime.Today.AddDays(2), 7));     // leaving
            DataTable perDay = layout.RecordAtEachDate(DateTime.Today, DateTime.Today.AddDays(3), 31, section, run);
            // One count per day from today to today+3 inclusive: 1 through the check-out day, then
            // 0.
            Assert.Equal(new[] { 1, 1, 1, 0 }, perDay.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0])).ToArray());

            // the pet stays past its check-out day: the run shows "didn't leave" three days on
            DataTable late = layout.DidNotLeave(DateTime.Today.AddDays(3), section, true);
            // Three days on, the pet is still checked in past its today+2 check-out, so position
            // 31 is the only run listed.
            Assert.Equal(31, Convert.ToInt32(((DataRow)Assert.Single(late.Rows))["LayoutPosition"]));
            Assert.Equal(pet, Convert.ToInt32(layout.DidNotLeavepetID(DateTime.Today.AddDays(3), section, true, "31", run).Rows[0]["PetID"]));
            // Removes the section's runs so a later run starts from an empty section.
            db.Exec_Qry("DELETE FROM KennelRuns WHERE SectionID = " + section);
        }

        // In the booking view (the constructor the boarding reservation uses), clicking a free run and Save
        // hands that run back, and a stay booked in it is then in that run on the layout.
        [Fact]
        public void LayoutSaveHandsBackTheClickedRun()
        {
            string run = "P" + (Environment.TickCount & 0xFFFFF).ToString("X");
            DataBase db = new DataBase();
            // Position 239 in section 1 is freed first and given the new run.
            db.Exec_Qry("DELETE FROM KennelRuns WHERE SectionID = 1 AND LayoutPosition = 239");
            db.Exec_Qry("INSERT INTO KennelRuns (RunCode, RunID, SectionID, LayoutPosition) VALUES ('" + run + "', 3, 1, 239)");
            int pet = NewPet("Pip");
            // Dates go in as short date strings together with 3, true and the pet name, the
            // arguments the booking view takes.
            frmKennelLayOut layout = new frmKennelLayOut(DateTime.Today.ToShortDateString(), DateTime.Today.AddDays(2).ToShortDateString(), 3, true, "Pip");
            // Load is called with a null sender; the form is never shown.
            typeof(frmKennelLayOut).GetMethod("frmKennelLayOut_Load", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(layout, new object[] { null, EventArgs.Empty });
            DataGridView cells = (DataGridView)typeof(frmKennelLayOut).GetField("dgvLayout", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(layout);
            cells.CurrentCell = cells.Rows[0].Cells[7];                               // position 239: column 7, top row
            // The click handler receives null sender and event args, so it works from the
            // CurrentCell set above.
            typeof(frmKennelLayOut).GetMethod("dgvLayout_CellMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(layout, new object[] { null, null });
            typeof(frmKennelLayOut).GetMethod("btnSave_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(layout, new object[] { null, EventArgs.Empty });
            // returnRunCode is the code, a space and 0, while RunCode is the bare code, e.g.
            // "PABCDE 0" and "PABCDE".
            Assert.Equal(run + " 0", layout.returnRunCode);
            Assert.Equal(run, layout.RunCode);

            // The booking takes the run ID and run code the layout returned, plus position 239.
            new clsReservation().New_Boarding(1, 0, DateTime.Today, DateTime.Today, DateTime.Today.AddDays(2), DateTime.Today.AddDays(2), "", Scalar("SELECT CustomerID FROM Pet WHERE PetID = " + pet),
                "Pip", pet, 0, Convert.ToInt32(layout.RunID), 0, false, false, 0, "", "0", 0, 0, 1, layout.RunCode, 1, 239, 0, 0, 0);
            DataTable inRun = new clsKennelLayOut().NoOfPetInDiv(DateTime.Today, DateTime.Today.AddDays(13), 239, 1, run, 23);
            Assert.Equal(pet, Convert.ToInt32(((DataRow)Assert.Single(inRun.Rows))["PetId"]));
            db.Exec_Qry("DELETE FROM KennelRuns WHERE SectionID = 1 AND LayoutPosition = 239");
        }

        static long Total(DataTable summary, string item)
        {
            // Takes the first row whose Item starts with the given text, so a longer label still
            // matches; a missing item makes First throw.
            return Convert.ToInt64(summary.Rows.Cast<DataRow>().First(r => r["Item"].ToString().StartsWith(item))["Total"]);
        }

        static DataTable Summary()
        {
            frmTools_BusinessSummary form = new frmTools_BusinessSummary();
            // LoadData(true) is private and is called by reflection; it leaves its result in the
            // private dt field.
            typeof(frmTools_BusinessSummary).GetMethod("LoadData", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { true });
            // Copy keeps the table intact after Dispose and makes the before and after snapshots
            // independent.
            DataTable dt = ((DataTable)typeof(frmTools_BusinessSummary).GetField("dt", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).Copy();
            form.Dispose();
            return dt;
        }

        // Today's summary counts the arrivals to come and those checked in, the departures,
        // the overnights, the daycare visits and the grooms (baths apart from haircuts).
        [Fact]
        public void BusinessSummaryCountsTodaysArrivalsAndDepartures()
        {
            DataTable before = Summary();
            int comes = NewPet("Arrow");
            Reserve(comes, "S1", DateTime.Today, DateTime.Today.AddDays(3));       // arrives today, not in yet
            int came = NewPet("Comet");
            Reserve(came, "S2", DateTime.Today, DateTime.Today.AddDays(1));
            CheckIn(came, 1);                                                       // arrived, overnight
            int leaves = NewPet("Dash");
            Reserve(leaves, "S3", DateTime.Today.AddDays(-2), DateTime.Today);     // leaves today
            int daycare = NewPet("Ember");
            CheckIn(daycare, 2);                                                    // daycare visit today
            DataBase db = new DataBase();
            db.Exec_Qry("INSERT INTO GroomingHistory (PetID, GroomingDate, groomingType) VALUES (" + comes + ", '" + Day(DateTime.Today) + "', 'Bath and brush')");
            db.Exec_Qry("INSERT INTO GroomingHistory (PetID, GroomingDate, groomingType) VALUES (" + came + ", '" + Day(DateTime.Today) + "', 'Full haircut')");
            DataTable after = Summary();

            // Only differences are compared, so data already in the database or left by other
            // tests cancels out; the expected deltas follow from the inserts above.
            Assert.Equal(2, Total(after, "Board Arrivals") - Total(before, "Board Arrivals"));
            Assert.Equal(1, Total(after, "Board Departures") - Total(before, "Board Departures"));
            Assert.Equal(2, Total(after, "Board Overnight") - Total(before, "Board Overnight"));
            Assert.Equal(1, Total(after, "Daycare") - Total(before, "Daycare"));
            // Baths and haircuts are counted apart: "Bath and brush" adds to Bath Grooms, "Full
            // haircut" to Hair Cut Grooms.
            Assert.Equal(1, Total(after, "Bath Grooms") - Total(before, "Bath Grooms"));
            Assert.Equal(1, Total(after, "Hair Cut Grooms") - Total(before, "Hair Cut Grooms"));
        }

        // The Manager board's bill preview: a grooming bill and a boarding bill for the client's pet.
        [Fact]
        public void InvoiceDrawsTheClientsGroomingAndBoardingBill()
        {
            int pet = NewPet("Fudge");
            int customer = Scalar("SELECT CustomerID FROM Pet WHERE PetID = " + pet);
            DataBase db = new DataBase();
            db.Exec_Qry("INSERT INTO GroomingHistory (PetID, GroomingDate, groomingType, GroomingInst, GroomingPrice) VALUES (" + pet + ", '" + Day(DateTime.Today) + "', 'Bath', 'no perfume', 35.5)");
            int groom = Scalar("SELECT MAX(GroomingID) FROM GroomingHistory");
            cls_invoice bill = new cls_invoice(customer);
            // loadGroomingReservation is true for a groom of this customer's pet and false when
            // the bill is built for another customer ID.
            Assert.True(bill.loadGroomingReservation(groom));
            // Lines returns the bill as text lines that the assertions match whole, e.g. a price
            // of 35.5 shown as "Total: 35.50".
            string[] lines = bill.Lines(false, "Grooming bill");
            Assert.Contains("Tools Tester", lines);
            Assert.Contains("Pet: Fudge", lines);
            Assert.Contains("Instructions: no perfume", lines);
            Assert.Contains("Total: 35.50", lines);
            Assert.False(new cls_invoice(customer + 1).loadGroomingReservation(groom));   // another client's

            int res = Reserve(pet, "B9", DateTime.Today, DateTime.Today.AddDays(4));
            // Billing on today+2 for a stay from today to today+4 counts 2 nights.
            Assert.True(bill.loadReservation(res, DateTime.Today.AddDays(2)));
            Assert.Contains("Run: B9   Nights: 2", bill.Lines(false, "Boarding bill"));
            // createInvoice draws onto the Graphics of a 500×700 bitmap; the test only requires
            // that it not throw.
            using (System.Drawing.Bitmap page = new System.Drawing.Bitmap(500, 700))
            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(page))
                bill.createInvoice(false, 7, customer, "Test", g, 20, 20, 40);
        }
    }
}

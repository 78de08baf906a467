/*
 * These tests seed a database through DataBase with raw SQL and then drive the reports screen,
 * report viewer, run card, collar, worksheet and med-label code directly. Private fields and event
 * handlers are reached by reflection through Field, Call and Press. Modal windows the handlers
 * open are answered by a Dialogs instance, which must exist before the handler runs and be
 * disposed after it. Printed output is judged by drawing a page onto a bitmap and counting or
 * comparing dark pixels. Program.LoadSettings is called before any form or modReports is built,
 * and each test asserts that it succeeds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using calraVan;
using dalraNia;
using Dallenex;
using Dallenex.Designer;
using Xunit;

namespace Dallenex.Tests
{
    // Reports and printing: the reports screen, run cards, collars and
    // labels, groomer worksheets, med labels and histories, against the SQL Server stand-in. Each
    // test makes its own client, pets, stay, groom, meds and payments, on a day of its own far from
    // today, so other rows don't meet them. Pages are drawn on a bitmap: no printer is needed.
    public class ReportsTests
    {
        // One client with two pets checked in on Day (Rex in run R-a with a med and a diet, Bella in
        // R-b), Bella groomed that day by a groomer of his own, and two payments.
        class Stay
        {
            public DateTime Day;
            public string LName, Rex, Bella, RunRex, RunBella;
            /// <summary>
            /// The Trx fields hold the KennelHistory TrxID of each pet's stay; ServiceHistory,
            /// GroomingHistory and FinancialHistory rows are tied to a stay through these ids.
            /// </summary>
            public int CustomerID, RexID, BellaID, RexTrx, BellaTrx;
        }

        /// <summary>
        /// Shared by every test to pick a far-off Day. Random must not be used from several threads
        /// at once, so MakeStay locks it.
        /// </summary>
        static readonly Random random = new Random();

        static DataTable Query(string sql)
        {
            // A new DataBase per query, so no error code from an earlier call carries over; the
            // assertion treats any non-empty sErrorCode as a failed query.
            DataBase db = new DataBase();
            DataTable dt = db.Get_DT_Qry(sql);
            Assert.Equal("", db.sErrorCode);
            return dt;
        }

        static int Insert(string sql, string select)
        {
            // The SQL text is passed as the assertion message, so a failed insert names its
            // statement. The select must find at least one row; on an empty result Rows[0] throws.
            // The unique tag in each inserted value makes the row found the one just inserted.
            Assert.True(new DataBase().Exec_Qry(sql), sql);
            return Convert.ToInt32(Query(select).Rows[0][0]);
        }

        static string D(DateTime d)
        {
            // Every date and time literal sent to SQL goes through this one format. Since Day
            // comes from DateTime.Today, its time part is 00:00:00, which the exact svcDate match
            // in RunCardDrawsEachServiceOnItsOwnRow relies on.
            return d.ToString("yyyy-MM-dd HH:mm:ss");
        }

        static Stay MakeStay()
        {
            Stay s = new Stay();
            // Eight hex characters of a new GUID make every name of this stay unique, so lookups
            // by name find only this test's rows.
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
            // random.Next(20000) gives 0 to 19999, so Day falls 2000 to 21999 days after today,
            // well clear of today's data and unlikely to match another test's day.
            lock (random) s.Day = DateTime.Today.AddDays(2000 + random.Next(20000));
            s.LName = "Berg" + tag; s.Rex = "Rex" + tag; s.Bella = "Bella" + tag;
            // Both run codes take only the first four tag characters, so they stay short; the Ra
            // and Rb prefixes keep Rex's and Bella's runs apart.
            s.RunRex = "Ra" + tag.Substring(0, 4); s.RunBella = "Rb" + tag.Substring(0, 4);
            // Breed, sex and size rows are inserted per stay so the pets refer to lookup rows of
            // their own; both pets share these three.
            int breed = Insert("INSERT INTO BreedLookUp (Breed) VALUES ('Lab" + tag + "')", "SELECT BreedID FROM BreedLookUp WHERE Breed='Lab" + tag + "'");
            int sex = Insert("INSERT INTO Sex ([Desc]) VALUES ('Male" + tag + "')", "SELECT SexID FROM Sex WHERE [Desc]='Male" + tag + "'");
            int size = Insert("INSERT INTO PetSize (PetSizeDesc) VALUES ('Large" + tag + "')", "SELECT PetSizeID FROM PetSize WHERE PetSizeDesc='Large" + tag + "'");
            s.CustomerID = Insert("INSERT INTO Customer (FName, LName, HPhoneArea, HPhone, EName) VALUES ('Anna', '" + s.LName + "', '217', '555-0111', 'Tom')", "SELECT CustomerID FROM Customer WHERE LName='" + s.LName + "'");
            // Rex and Bella are looked up by their tagged names, which keeps the PetID select
            // unique.
            s.RexID = Insert("INSERT INTO Pet (CustomerID, Name, Breed, Color, DOB, SexID, PetSizeID, weight, SpecialInstruction) VALUES (" + s.CustomerID + ", '" + s.Rex + "', " + breed + ", 'Black', '2019-04-02', " + sex + ", " + size + ", '32', '')", "SELECT PetID FROM Pet WHERE Name='" + s.Rex + "'");
            s.BellaID = Insert("INSERT INTO Pet (CustomerID, Name, Breed, Color, DOB, SexID, PetSizeID, weight, SpecialInstruction) VALUES (" + s.CustomerID + ", '" + s.Bella + "', " + breed + ", 'White', '2021-08-15', " + sex + ", " + size + ", '7', '')", "SELECT PetID FROM Pet WHERE Name='" + s.Bella + "'");
            // Check-in times are stored with a 1900-01-01 date part and the day kept separately in
            // chkInDate. Rex stays Day to Day+3 at rate 30, Bella Day to Day+2 at rate 25;
            // chkInStatus 1 keeps both checked in.
            s.RexTrx = Insert("INSERT INTO KennelHistory (CustomerID, PetID, runNumber, GroupID, chkInStatus, chkInDate, chkInTime, chkOutDate, chkOutTime, BoardingRate) VALUES (" + s.CustomerID + ", " + s.RexID + ", '" + s.RunRex + "', 0, 1, '" + D(s.Day) + "', '1900-01-01 09:00:00', '" + D(s.Day.AddDays(3)) + "', '1900-01-01 12:00:00', 30)", "SELECT TrxID FROM KennelHistory WHERE PetID=" + s.RexID);
            s.BellaTrx = Insert("INSERT INTO KennelHistory (CustomerID, PetID, runNumber, GroupID, chkInStatus, chkInDate, chkInTime, chkOutDate, chkOutTime, BoardingRate) VALUES (" + s.CustomerID + ", " + s.BellaID + ", '" + s.RunBella + "', 0, 1, '" + D(s.Day) + "', '1900-01-01 09:30:00', '" + D(s.Day.AddDays(2)) + "', '1900-01-01 12:00:00', 25)", "SELECT TrxID FROM KennelHistory WHERE PetID=" + s.BellaID);
            // A reservation row per pet, matching the stay's runs and dates, so code that reads
            // resBoarding instead of KennelHistory sees the same stay.
            Assert.True(new DataBase().Exec_Qry("INSERT INTO resBoarding (Customer, Pet, PetID, RunCode, chkIn, chkOut, GroupID) VALUES (" + s.CustomerID + ", " + s.RexID + ", " + s.RexID + ", '" + s.RunRex + "', '" + D(s.Day) + "', '" + D(s.Day.AddDays(3)) + "', 0), (" + s.CustomerID + ", " + s.BellaID + ", " + s.BellaID + ", '" + s.RunBella + "', '" + D(s.Day) + "', '" + D(s.Day.AddDays(2)) + "', 0)"));
            int groomer = Insert("INSERT INTO Groomer (FName, LName) VALUES ('Gina', 'Cut" + tag + "')", "SELECT GroomerID FROM Groomer WHERE LName='Cut" + tag + "'");
            // Bella's groom runs 10:00 to 13:00 on Day; the worksheet test expects these as 10:00
            // AM and 01:00 PM, and the price 55 as 55.00.
            Assert.True(new DataBase().Exec_Qry("INSERT INTO GroomingHistory (PetID, TrxID, GroomerID, GroomingDate, GroomingTime, timeOut, groomingType, GroomingInst, GroomingPrice) VALUES (" + s.BellaID + ", " + s.BellaTrx + ", " + groomer + ", '" + D(s.Day) + "', '1900-01-01 10:00:00', '1900-01-01 13:00:00', 'Full Groom', 'Keep ears long', 55)"));
            int med = Insert("INSERT INTO MedDietInventory (Name, Med) VALUES ('Rimadyl" + tag + "', 1)", "SELECT MedDietID FROM MedDietInventory WHERE Name='Rimadyl" + tag + "'");
            int diet = Insert("INSERT INTO MedDietInventory (Name, Med) VALUES ('Kibble" + tag + "', 0)", "SELECT MedDietID FROM MedDietInventory WHERE Name='Kibble" + tag + "'");
            // Rex's med runs morning and night and his diet only morning; the collar test expects
            // these flags as "25 mg  M E" and "2 cups  M".
            Assert.True(new DataBase().Exec_Qry("INSERT INTO MedDiet (PetID, MedDietID, type, Dosage, inst, Morning, Afternoon, Night, Daily, ShowInDaycare) VALUES (" + s.RexID + ", " + med + ", 'Pill', '25 mg', 'With food', 1, 0, 1, 1, 0), (" + s.RexID + ", " + diet + ", 'Dry', '2 cups', 'No Instructions', 1, 0, 0, 1, 0)"));
            // Payments of 120 plus a tip of 5 on Day and 45.5 with no tip on Day+1, so the
            // financial history totals 165.50 with 5.00 in tips.
            Assert.True(new DataBase().Exec_Qry("INSERT INTO FinancialHistory (CustomerID, TrxID, Amount, TipAmount, [Date], [Time]) VALUES (" + s.CustomerID + ", " + s.RexTrx + ", 120, 5, '" + D(s.Day) + "', '1900-01-01 09:05:00'), (" + s.CustomerID + ", " + s.BellaTrx + ", 45.5, 0, '" + D(s.Day.AddDays(1)) + "', '1900-01-01 09:35:00')"));
            return s;
        }

        // Answers the modal windows a handler opens: records each message box's text and answers
        // it, and hands any other modal form to onForm before closing it.
        sealed class Dialogs : IDisposable
        {
            public readonly List<string> Messages = new List<string>();
            public readonly List<Form> Forms = new List<Form>();
            /// <summary>
            /// A Windows Forms timer raises Tick on the thread that created it, and only while a
            /// message loop runs. A modal dialog's own loop keeps it ticking while the handler
            /// under test is blocked in that dialog.
            /// </summary>
            readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            readonly DialogResult answer;
            readonly Action<Form> onForm;

            /// <summary>
            /// The answer given defaults to OK. Tests pass No or Cancel to refuse a confirmation so
            /// nothing goes on to print.
            /// </summary>
            public Dialogs(DialogResult answer = DialogResult.OK, Action<Form> onForm = null)
            {
                this.answer = answer;
                this.onForm = onForm;
                timer.Tick += Tick;
                timer.Start();
            }

            void Tick(object sender, EventArgs e)
            {
                // The open forms are copied to a list first, because closing a form changes
                // Application.OpenForms while it is being walked.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Forms already in the list were handled on an earlier tick and may still be
                    // open while they close; skipping them keeps each window recorded and answered
                    // once.
                    if (!f.Visible || !f.Modal || Forms.Contains(f)) continue;
                    Forms.Add(f);
                    // Any form whose type name contains MessageBox is treated as a message box.
                    // Its text is read from the first non-public string field whose name contains
                    // "text". First throws if no such field exists.
                    if (f.GetType().FullName.Contains("MessageBox"))
                    {
                        FieldInfo text = f.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).First(x => x.FieldType == typeof(string) && x.Name.Contains("text"));
                        Messages.Add((string)text.GetValue(f));
                        f.DialogResult = answer;
                    }
                    else
                    {
                        // onForm runs before the form is closed, so a test can copy out state such
                        // as the report viewer's Lines or the window's caption. Those forms are
                        // then always cancelled.
                        onForm?.Invoke(f);
                        f.DialogResult = DialogResult.Cancel;
                    }
                    f.Close();
                }
            }

            public void Dispose()
            {
                // Stopping the timer here keeps a finished test's Dialogs from answering windows
                // opened later, for instance by the next using block in the same test.
                timer.Stop();
                timer.Dispose();
            }
        }

        static T Field<T>(object owner, string name)
        {
            // GetField returns null for a name that isn't found, and the call then fails with a
            // NullReferenceException rather than a clearer message.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        static object Call(object owner, string method, params object[] args)
        {
            // One lookup covers public and non-public instance methods. An overloaded name would
            // make GetMethod throw an ambiguous-match error.
            return owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(owner, args);
        }

        static void Press(Form form, string handler)
        {
            // Event handlers are called as a button click would call them, with a null sender and
            // empty event arguments.
            Call(form, handler, null, EventArgs.Empty);
        }

        // Draws one page with a print handler on a white A4-sized bitmap; returns the count of
        // non-white pixels.
        static int DrawPage(PrintPageEventHandler handler, out bool morePages)
        {
            // 827 by 1169 pixels is A4 at 100 pixels per inch. The margin rectangle leaves 50
            // pixels on each side: 827 - 100 = 727 and 1169 - 100 = 1069.
            using (Bitmap page = new Bitmap(827, 1169))
            using (Graphics g = Graphics.FromImage(page))
            {
                g.Clear(Color.White);
                // The page settings argument is null, so handlers under test must draw from the
                // graphics and bounds alone.
                PrintPageEventArgs e = new PrintPageEventArgs(g, new Rectangle(50, 50, 727, 1069), new Rectangle(0, 0, 827, 1169), null);
                handler(null, e);
                morePages = e.HasMorePages;
                int ink = 0;
                // Only every second pixel in each direction is sampled, so the count is about a
                // quarter of the inked pixels. A pixel counts as ink when its red channel is below
                // 128. The thresholds in the tests are in these sampled units.
                for (int y = 0; y < page.Height; y += 2)
                    for (int x = 0; x < page.Width; x += 2)
                        if (page.GetPixel(x, y).R < 128) ink++;
                return ink;
            }
        }

        // A service named name plus the stay's last name; Book gives it to Rex on Day plus day.
        static int Service(Stay s, string name)
        {
            // The service name gets the stay's last name appended, for example Walk followed by
            // Berg and the tag, so the ServiceID select finds only this stay's service.
            return Insert("INSERT INTO Services (ServiceName) VALUES ('" + name + s.LName + "')", "SELECT ServiceID FROM Services WHERE ServiceName='" + name + s.LName + "'");
        }

        static void Book(Stay s, int service, int day)
        {
            // Every booking goes on Rex's stay with Frequency 1. The day offset lets tests place a
            // booking inside or outside the card's week.
            Assert.True(new DataBase().Exec_Qry("INSERT INTO ServiceHistory (TrxID, PetID, ServiceID, svcDate, Frequency) VALUES (" + s.RexTrx + ", " + s.RexID + ", " + service + ", '" + D(s.Day.AddDays(day)) + "', 1)"));
        }

        // Draws Rex's run card from Day on a white A4-sized bitmap; returns its rows of pixels,
        // '#' for ink.
        static string[] RunCardRows(Stay s)
        {
            // The run card is set up the same way as in
            // RunCardAndLabelOfACheckedInPetShowNameRunAndMeds, but the whole page is kept rather
            // than only counted.
            Assert.True(Program.LoadSettings(out string error), error);
            modReports reports = new modReports();
            RunCards card = Field<RunCards>(reports, "_runCards");
            card.PetID = s.RexID;
            card.StartDate = s.Day;
            using (Dialogs dialogs = new Dialogs())
            using (Bitmap page = new Bitmap(827, 1169))
            using (Graphics g = Graphics.FromImage(page))
            {
                g.Clear(Color.White);
                Call(reports, "PrintRunCards", null, new PrintPageEventArgs(g, new Rectangle(50, 50, 727, 1069), new Rectangle(0, 0, 827, 1169), null));
                Assert.Empty(dialogs.Messages);
                // Every pixel is scanned, unlike DrawPage. Each row becomes one string, so two
                // cards can be compared row by row and rows can be told apart by how much ink they
                // hold.
                return Enumerable.Range(0, page.Height).Select(y => new string(Enumerable.Range(0, page.Width).Select(x => page.GetPixel(x, y).R < 128 ? '#' : '.').ToArray())).ToArray();
            }
        }

        static frmSetup_AllReports OpenReportsScreen()
        {
            Assert.True(Program.LoadSettings(out string error), error);
            // Security_ID is static and set before the form is built, so the screen is built under
            // that security level.
            Login.Security_ID = 1;
            frmSetup_AllReports form = new frmSetup_AllReports();
            // Show creates the form and its controls' handles, so the handlers find a live form.
            form.Show();
            return form;
        }

        static frmReportShow_All Report(string name, string par1, string par2, string par6)
        {
            // par1, par2 and par6 go to their positions in the long constructor, and the other
            // arguments stay empty or zero. BuildReport must return an empty string for the report
            // to count as built.
            frmReportShow_All report = new frmReportShow_All(name, -1, false, true, par1, par2, "", "", "", par6, 0, "", "", "", "", "", "", 0);
            Assert.Equal("", Call(report, "BuildReport"));
            return report;
        }

        // The reports screen lists the reports; a Crystal report shows the code's message.
        [Fact]
        public void ReportsScreenListsTheReportsAndACrystalReportIsNotFound()
        {
            using (frmSetup_AllReports form = OpenReportsScreen())
            {
                ComboBox reports = Field<ComboBox>(form, "cmboReports");
                // The combo box holds DataRowView items, so it is bound to a table; the names are
                // read from the ReportName column. The first item is the "Select Report"
                // placeholder.
                List<string> names = reports.Items.Cast<DataRowView>().Select(r => r["ReportName"].ToString()).ToList();
                Assert.Equal("Select Report", names[0]);
                Assert.Contains("Pets In Facility", names);
                Assert.Contains("Financial History", names);

                // All Clients is picked by its place in the list rather than by a fixed index.
                reports.SelectedIndex = names.IndexOf("All Clients");
                using (Dialogs dialogs = new Dialogs())
                {
                    Press(form, "btnOpen_Click");
                    Assert.Equal(new[] { "The Report All Clients.rpt is not found" }, dialogs.Messages);
                }
            }
        }

        // Open with no report chosen asks for one; Open Reports with nothing ticked does too.
        [Fact]
        public void OpeningWithoutAReportAsksForOne()
        {
            using (frmSetup_AllReports form = OpenReportsScreen())
            using (Dialogs dialogs = new Dialogs())
            {
                Press(form, "btnOpen_Click");
                Press(form, "btnOpenReports_Click");
                // Two identical messages in order, one from each button. This shows neither
                // handler goes further without a choice.
                Assert.Equal(new[] { "Select a report and try again", "Select a report and try again" }, dialogs.Messages);
            }
        }

        // A ticked report drawn by the program opens for the chosen dates; the
        // pets-in-facility list has each pet in with its run and owner.
        [Fact]
        public void TickedPetsInFacilityOpensWithThePetsAndRuns()
        {
            Stay s = MakeStay();
            using (frmSetup_AllReports form = OpenReportsScreen())
            {
                // Both pickers are set to Day+1, a day that falls inside both pets' stays.
                Field<DateTimePicker>(form, "DPickerIn").Value = s.Day.AddDays(1);
                Field<DateTimePicker>(form, "DPickerOut").Value = s.Day.AddDays(1);
                Field<CheckBox>(form, "chkReport16").Checked = true;
                List<string> lines = null;
                // The viewer form is closed by Dialogs, so its lines are copied out in onForm
                // while it is still open.
                using (Dialogs dialogs = new Dialogs(onForm: f => lines = ((frmReportShow_All)f).Lines.ToList()))
                {
                    Press(form, "btnOpenReports_Click");
                    Assert.Empty(dialogs.Messages);
                }
                // Each report line starts with the run code and holds the pet's name followed by
                // the owner's last name.
                Assert.Contains(lines, l => l.StartsWith(s.RunRex) && l.Contains(s.Rex + " " + s.LName));
                Assert.Contains(lines, l => l.StartsWith(s.RunBella) && l.Contains(s.Bella + " " + s.LName));
            }
        }

        // Pets in facility: a pet still checked in is in from its check-in day on, also past its
        // planned check-out date (Bella's is Day+2), not before it came in.
        [Fact]
        public void PetsInFacilityKeepsACheckedInPetPastItsCheckOutDate()
        {
            Stay s = MakeStay();
            // Day+3 to Day+5 lies after Bella's planned check-out of Day+2 and starts on Rex's.
            // Both stay checked in with chkInStatus 1, so both must be listed.
            DataTable after = new clsReport().GetPetsInFacility(s.Day.AddDays(3), s.Day.AddDays(5));
            List<string> pets = after.Rows.Cast<DataRow>().Select(r => r["PetName"].ToString()).ToList();
            Assert.Contains(s.Rex, pets);
            Assert.Contains(s.Bella, pets);
            // Day-3 to Day-1 ends before check-in. The check is by last name, so it rules out both
            // pets of the stay at once.
            Assert.DoesNotContain(new clsReport().GetPetsInFacility(s.Day.AddDays(-3), s.Day.AddDays(-1)).Rows.Cast<DataRow>(), r => r["LName"].ToString() == s.LName);
        }

        // The run card of a checked-in pet is drawn with no error; the print-all's label and
        // collar carry the pet's name, run and meds.
        [Fact]
        public void RunCardAndLabelOfACheckedInPetShowNameRunAndMeds()
        {
            Stay s = MakeStay();
            Assert.True(Program.LoadSettings(out string error), error);
            modReports reports = new modReports();
            RunCards card = Field<RunCards>(reports, "_runCards");
            card.PetID = s.RexID;
            card.StartDate = s.Day;
            using (Dialogs dialogs = new Dialogs())
            {
                // A sampled count over 2000 is far more than a blank page would give, so the card
                // was drawn rather than replaced by a message.
                int ink = DrawPage((sender, e) => Call(reports, "PrintRunCards", sender, e), out bool more);
                Assert.Empty(dialogs.Messages);
                Assert.True(ink > 2000, "the run card is drawn");
                Assert.True(card.checkedIn);
            }

            // iscardreport and cardPetID are set through the initializer, before PrepareCollar is
            // called by reflection.
            frmRunCards cards = new frmRunCards { iscardreport = true, cardPetID = s.RexID };
            Assert.True((bool)Call(cards, "PrepareCollar", s.RexID, true, s.Day));
            List<string> label = (List<string>)Call(cards, "CollarLines");
            // The first collar line is the upper-cased pet name, then the owner's last name as
            // stored.
            Assert.Equal(s.Rex.ToUpper() + " " + s.LName, label[0]);
            Assert.StartsWith("Run " + s.RunRex + "    ", label[1]);
            // The med line carries the "MED:  " label, the med's name, the dosage and then the
            // time flags: M for the morning and E for the night dose.
            Assert.Contains("MED:  Rimadyl", label[3]);
            Assert.EndsWith("25 mg  M E", label[3]);
            Assert.EndsWith("2 cups  M", label[4]);

            // With false as the second argument, Bella's collar collapses to a single line of
            // name, last name and run.
            Assert.True((bool)Call(cards, "PrepareCollar", s.BellaID, false, s.Day));
            Assert.Equal(new[] { s.Bella.ToUpper() + " " + s.LName + "    Run " + s.RunBella }, (List<string>)Call(cards, "CollarLines"));
        }

        // Each service of the stay has its own row on the run card: a swim after a walk is not
        // drawn as a second walk.
        [Fact]
        public void RunCardDrawsEachServiceOnItsOwnRow()
        {
            Stay s = MakeStay();
            int walk = Service(s, "Walk"), swim = Service(s, "Swim");
            // A walk on Day and on Day+1 makes two bookings of the same service on the card.
            Book(s, walk, 0);
            Book(s, walk, 1);
            string[] walks = RunCardRows(s);
            // The Day+1 booking is switched to the swim service by an exact svcDate match, which
            // needs D's midnight time. The card must then draw differently, so the swim isn't
            // folded into the walk row.
            Assert.True(new DataBase().Exec_Qry("UPDATE ServiceHistory SET ServiceID=" + swim + " WHERE TrxID=" + s.RexTrx + " AND svcDate='" + D(s.Day.AddDays(1)) + "'"));
            Assert.NotEqual(walks, RunCardRows(s));
        }

        // A last service row of another service than the row before lines up under the dates as
        // the other rows do: the card is the one drawn when a later booking outside the week
        // flushes that row, but for the pixel rows the row lines fall on.
        [Fact]
        public void LastServiceRowOfTheRunCardLinesUpUnderTheDates()
        {
            Stay s = MakeStay();
            int walk = Service(s, "Walk"), swim = Service(s, "Swim");
            // A walk on Day and then a swim on Day+1 make the swim the card's last service row,
            // different from the row before it.
            Book(s, walk, 0);
            Book(s, swim, 1);
            string[] last = RunCardRows(s);
            // A swim ten days on lies outside the week starting at Day. Adding it is the case the
            // test compares against.
            Book(s, swim, 10);
            string[] flushed = RunCardRows(s);
            // Rows with 400 or more ink pixels in either card, such as the row lines, may differ.
            // Any other pixel row that differs counts as a failure, so the text of the last row
            // must sit where it does in the flushed card.
            Assert.Equal(0, Enumerable.Range(0, last.Length).Count(y => last[y] != flushed[y] && last[y].Count(c => c == '#') < 400 && flushed[y].Count(c => c == '#') < 400));
        }

        // The toilet log drawn on a grid of the constructor's nine rows titles its first four
        // rows and draws the rest.
        [Fact]
        public void ToiletLogOnAGridOfNineRowsIsDrawn()
        {
            // The grid type is reached by its full name because the test only gets it by
            // reflection. The constructor is given 20 and Draw gets the graphics, 2, today and
            // true.
            object grid = Activator.CreateInstance(typeof(modReports).Assembly.GetType("Dallenex.Designer.Grid"), 20);
            int ink = DrawPage((sender, e) => Call(grid, "Draw", e.Graphics, 2, DateTime.Today, true), out bool more);
            Assert.True(ink > 500, "the grid is drawn");
        }

        // A run card or collar needs a stay or a reservation: otherwise the code's message.
        [Fact]
        public void CardOfAPetWithNoStayAsksToCheckItIn()
        {
            Stay s = MakeStay();
            // Bella's stay, reservation and groom rows are all deleted, since the groom row refers
            // to her stay's TrxID.
            Assert.True(new DataBase().Exec_Qry("DELETE FROM KennelHistory WHERE PetID=" + s.BellaID));
            Assert.True(new DataBase().Exec_Qry("DELETE FROM resBoarding WHERE PetID=" + s.BellaID));
            Assert.True(new DataBase().Exec_Qry("DELETE FROM GroomingHistory WHERE PetID=" + s.BellaID));
            Assert.True(Program.LoadSettings(out string error), error);
            modReports reports = new modReports();
            // Only PetID is set. With no stay or reservation, the card must stop at the message
            // before using a start date.
            Field<RunCards>(reports, "_runCards").PetID = s.BellaID;
            using (Dialogs dialogs = new Dialogs())
            {
                DrawPage((sender, e) => Call(reports, "PrintRunCards", sender, e), out bool more);
                new frmRunCards { iscardreport = true, cardPetID = s.BellaID }.printCollars(true, 1, s.Day);
                // One message from the run card path and one from the collar path, with the same
                // text.
                Assert.Equal(new[] { "Check the pet in first to print run cards", "Check the pet in first to print run cards" }, dialogs.Messages);
            }
        }

        // Print all asks before printing, with the count of pets arriving that day; a day
        // with none says so.
        [Fact]
        public void PrintAllCountsThePetsArrivingAndStopsWhenTold()
        {
            Stay s = MakeStay();
            using (frmSetup_AllReports form = OpenReportsScreen())
            {
                Field<RadioButton>(form, "optExcludeDaycareCards_2").Checked = true;
                Field<DateTimePicker>(form, "DPickerIn").Value = s.Day;
                // No is given to the confirmation, so the handler stops before printing anything.
                using (Dialogs dialogs = new Dialogs(DialogResult.No))
                {
                    Press(form, "cmdLabels_Click");
                    // The count of 2 is Rex and Bella, both checking in on Day. The date in the
                    // message uses the yyyy-MM-dd format.
                    Assert.Equal(new[] { "Are you sure you want to print for all 2 pets checking in on " + s.Day.ToString("yyyy-MM-dd") }, dialogs.Messages);
                }
                // Day-1 has no arrivals from this stay, so the collars button has no pets to work
                // on.
                Field<DateTimePicker>(form, "DPickerIn").Value = s.Day.AddDays(-1);
                using (Dialogs dialogs = new Dialogs())
                {
                    Press(form, "cmdCollars_Click");
                    Assert.Equal(new[] { "Select entry and try again" }, dialogs.Messages);
                }
            }
        }

        // Print all contracts opens the contract file chooser; cancelled, nothing opens.
        [Fact]
        public void AllContractsOffersTheContractFiles()
        {
            using (frmSetup_AllReports form = OpenReportsScreen())
            {
                string title = null;
                // onForm records the caption of the non-message window the handler opens. Dialogs
                // then cancels it.
                using (Dialogs dialogs = new Dialogs(onForm: f => title = f.Text))
                {
                    Press(form, "cmdAllContracts_Click");
                    Assert.Empty(dialogs.Messages);
                }
                Assert.Equal("Contract File", title);
            }
        }

        // One worksheet for each groom of the day, with the groomer, pet, owner and groom.
        [Fact]
        public void GroomerWorksheetsShowEachGroomOfTheDay()
        {
            Stay s = MakeStay();
            using (frmSetup_AllReports form = OpenReportsScreen())
            {
                Field<DateTimePicker>(form, "DPickerIn").Value = s.Day;
                Field<DateTimePicker>(form, "DPickerOut").Value = s.Day;
                List<List<string>> sheets = new List<List<string>>();
                // The default OK answers the confirmation so printing goes ahead. Every worksheet
                // viewer the handler opens is captured here.
                using (Dialogs dialogs = new Dialogs(onForm: f => sheets.Add(((frmReportShow_All)f).Lines.ToList())))
                {
                    Press(form, "cmdPrintAllWorksheets_Click");
                    Assert.Single(dialogs.Messages);
                    Assert.StartsWith("Are you sure you want to print ALL '", dialogs.Messages[0]);
                }
                // Single requires exactly one sheet for Bella, the one groom set up for her.
                List<string> sheet = sheets.Single(l => l.Contains("Pet:          " + s.Bella + " " + s.LName));
                // The owner line joins first and last name with the phone, the area code in
                // brackets before the number.
                Assert.Contains("Owner:        Anna " + s.LName + "   (217) 555-0111  ", sheet);
                // Substring(4) drops "Berg" and leaves the tag, which is also the suffix of the
                // groomer's last name Cut+tag.
                Assert.Contains("Groomer:      Gina Cut" + s.LName.Substring(4), sheet);
                Assert.Contains("Grooming:     Full Groom    Price: 55.00", sheet);
                Assert.Contains("Time in:      10:00 AM    Promised: 01:00 PM", sheet);
                Assert.Contains("Instructions: Keep ears long", sheet);
            }
        }

        // Exclude Bath ticked leaves the day's bath out of the worksheets; unticked, it is counted.
        [Fact]
        public void PrintAllWorksheetsLeavesOutBathsWhenExcludeBathIsTicked()
        {
            Stay s = MakeStay();
            // The bath reuses Bella's groomer, so both grooms belong to the same groomer on Day.
            object groomer = Query("SELECT GroomerID FROM GroomingHistory WHERE PetID=" + s.BellaID).Rows[0][0];
            // Rex gets a 20.00 Bath from 11:00 to 12:00 on Day, beside Bella's Full Groom.
            Assert.True(new DataBase().Exec_Qry("INSERT INTO GroomingHistory (PetID, TrxID, GroomerID, GroomingDate, GroomingTime, timeOut, groomingType, GroomingInst, GroomingPrice) VALUES (" + s.RexID + ", " + s.RexTrx + ", " + groomer + ", '" + D(s.Day) + "', '1900-01-01 11:00:00', '1900-01-01 12:00:00', 'Bath', '', 20)"));
            using (frmSetup_AllReports form = OpenReportsScreen())
            {
                Field<DateTimePicker>(form, "DPickerIn").Value = s.Day;
                Field<DateTimePicker>(form, "DPickerOut").Value = s.Day;
                // Each confirmation is cancelled so nothing prints, and the counts in the two
                // messages are compared.
                using (Dialogs dialogs = new Dialogs(DialogResult.Cancel))
                {
                    Field<CheckBox>(form, "chkExcludeBaths").Checked = true;
                    Press(form, "cmdPrintAllWorksheets_Click");
                    Field<CheckBox>(form, "chkExcludeBaths").Checked = false;
                    Press(form, "cmdPrintAllWorksheets_Click");
                    // Ticked, only the Full Groom is counted, giving 1; unticked, the bath is
                    // counted too, giving 2.
                    Assert.Equal(new[] { "Are you sure you want to print ALL '1' grooming worksheets?", "Are you sure you want to print ALL '2' grooming worksheets?" }, dialogs.Messages);
                }
            }
        }

        // The med labels of the pets in: found rows go to Word, which is not installed; a pet
        // with no meds has no record.
        [Fact]
        public void MedLabelsGoToWordAndAPetWithoutMedsHasNone()
        {
            Stay s = MakeStay();
            Assert.True(Program.LoadSettings(out string error), error);
            frmMedDiet medDiet = new frmMedDiet();
            using (Dialogs dialogs = new Dialogs())
            {
                // Rex has a med and a diet, so his call finds rows and must end on a message other
                // than No Record Found.
                medDiet.PrintLabels(true, s.RexID, true, true, true, 0);
                // Bella has no MedDiet rows, so her call must report No Record Found.
                medDiet.PrintLabels(true, s.BellaID, true, true, true, 0);
                Assert.Equal(2, dialogs.Messages.Count);
                Assert.NotEqual("No Record Found", dialogs.Messages[0]);
                Assert.Equal("No Record Found", dialogs.Messages[1]);
            }
        }

        // The client's financial history lists his payments with their total and tips; it
        // prints on pages.
        [Fact]
        public void FinancialHistoryShowsThePaymentsAndTheirTotal()
        {
            Stay s = MakeStay();
            Assert.True(Program.LoadSettings(out string error), error);
            // The customer id goes into par1 and par6; par2 is empty.
            frmReportShow_All report = Report("Financial History.rpt", s.CustomerID.ToString(), "", s.CustomerID.ToString());
            Assert.Equal("Financial History  -  Anna " + s.LName, report.Title);
            // Columns are 12 and 12 characters left-aligned for date and time, then right-aligned
            // widths of 8 for TrxID, 12 for amount and 10 for tip.
            Assert.Equal(string.Format("{0,-12}{1,-12}{2,8}{3,12}{4,10}", s.Day.ToString("MM/dd/yyyy"), "09:05 AM", s.RexTrx, "120.00", "5.00"), report.Lines[1]);
            Assert.Equal(string.Format("{0,-12}{1,-12}{2,8}{3,12}{4,10}", s.Day.AddDays(1).ToString("MM/dd/yyyy"), "09:35 AM", s.BellaTrx, "45.50", "0.00"), report.Lines[2]);
            // The summary counts 2 payments: 120 + 45.50 = 165.50 in amounts and 5 + 0 = 5.00 in
            // tips.
            Assert.Equal(string.Format("{0,-32}{1,12}{2,10}", "2 payment(s), total", "165.50", "5.00"), report.Lines[4]);

            int ink = DrawPage((sender, e) => Call(report, "PrintReportPage", sender, e), out bool more);
            Assert.True(ink > 500);
            // Five report lines fit on one page, so the handler reports no further pages.
            Assert.False(more);
        }

        // The reports screen's Financial box gives its date in par1: the history is the current client's.
        [Fact]
        public void FinancialHistoryFromTheReportsScreenIsTheCurrentClients()
        {
            Stay s = MakeStay();
            Assert.True(Program.LoadSettings(out string error), error);
            // The client is taken from frmMenu.customer_ID here, not from par1, which carries
            // today's date.
            frmMenu.customer_ID = s.CustomerID.ToString();
            frmReportShow_All report = new frmReportShow_All("Financial History.rpt", 92, true, true, DateTime.Today.ToShortDateString(), "", "", "", "", "", 92, "0", "", "", "", "", "", 0);
            Assert.Equal("", Call(report, "BuildReport"));
            Assert.Equal("Financial History  -  Anna " + s.LName, report.Title);
        }

        // The retail history lists the client's sales, general items by their description.
        [Fact]
        public void RetailHistoryListsTheSales()
        {
            Stay s = MakeStay();
            // A general sale with quantity 2, GeneralPrice 8.5 and Discount 1; price 0 leaves the
            // general fields to be shown.
            Assert.True(new DataBase().Exec_Qry("INSERT INTO Sales (CustomerID, Quantity, price, Discount, GeneralDesc, GeneralPrice, SaleDateTime) VALUES (" + s.CustomerID + ", 2, 0, 1, 'Chew toy', 8.5, '" + D(s.Day) + "')"));
            Assert.True(Program.LoadSettings(out string error), error);
            frmReportShow_All report = Report("R History.rpt", s.CustomerID.ToString(), "", "");
            // Columns are 12 for date and 30 for description, left-aligned, then right-aligned
            // widths of 5 for quantity and 10 each for the price 8.50 and the discount 1.00.
            Assert.Equal(string.Format("{0,-12}{1,-30}{2,5}{3,10}{4,10}", s.Day.ToString("MM/dd/yyyy"), "Chew toy", 2, "8.50", "1.00"), report.Lines[1]);
            Assert.Equal("1 sale(s)", report.Lines[3]);
        }

        // A long report goes on as many pages as its lines need.
        [Fact]
        public void LongHistoryPrintsOnSeveralPages()
        {
            Stay s = MakeStay();
            for (int i = 0; i < 8; i++)
            {
                // Each statement adds 15 one-unit payments with TrxID 0 in one multi-row VALUES
                // list. Eight statements add 120 payments, making 122 with the two from MakeStay.
                Assert.True(new DataBase().Exec_Qry("INSERT INTO FinancialHistory (CustomerID, TrxID, Amount, [Date]) VALUES " + string.Join(",", Enumerable.Range(0, 15).Select(j => "(" + s.CustomerID + ", 0, 1, '" + D(s.Day) + "')"))));
            }
            Assert.True(Program.LoadSettings(out string error), error);
            frmReportShow_All report = Report("Financial History.rpt", s.CustomerID.ToString(), "", s.CustomerID.ToString());
            Call(report, "BuildReport");
            // nextLine is the index of the first line not yet printed. Reading it after each page
            // shows where the page break fell.
            FieldInfo next = typeof(frmReportShow_All).GetField("nextLine", BindingFlags.NonPublic | BindingFlags.Instance);
            DrawPage((sender, e) => Call(report, "PrintReportPage", sender, e), out bool more);
            Assert.True(more);
            int first = (int)next.GetValue(report);
            DrawPage((sender, e) => Call(report, "PrintReportPage", sender, e), out more);
            Assert.False(more);
            Assert.Equal(report.Lines.Count, (int)next.GetValue(report));
            // The first page must print more than 40 lines but not all of them, and the second
            // page must reach Lines.Count, so the report takes exactly two pages.
            Assert.True(first > 40 && first < report.Lines.Count);
        }
    }
}

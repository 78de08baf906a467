/*
 * Drives the check-out screen through its private handlers, using reflection against the live
 * database, and checks both the figures its labels show and the rows it writes. Each test seeds
 * its own customer, pet and stay rows through Insert, and Open builds the pet table the screen's
 * constructor takes and shows the screen. Payments, discounts and tips are entered by setting the
 * screen's private controls and calling the handler a button would run. The timer started in the
 * constructor answers the modal boxes those handlers raise and keeps their texts in messages for
 * the assertions. Expected amounts are worked out again from the KennelInfo settings through
 * Billed, Rate and Tax, so they follow the current setup and the time of day.
 */
using System;
using System.Collections.Generic;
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
    // The check-out screen driven through its own handlers under Xvfb, for a boarding stay this
    // test checks in itself (a client, a pet, a KennelHistory row and a grooming on the stay).
    // Message boxes the code shows are answered (Yes, else OK) and their texts kept.
    public class CheckOutFormTests : IDisposable
    {
        /// <summary>
        /// Texts of the boxes the timer has answered, in the order they appeared. Tests search it
        /// with Assert.Contains or clear it before one step, and Row adds it to its failure text so
        /// a missing row comes with the prompts that were shown.
        /// </summary>
        readonly List<string> messages = new List<string>();
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, and it also ticks while a modal box runs
        /// its own message loop. That lets it answer a box shown by a handler that is still blocked
        /// inside the Call made from the test. The 50 ms interval keeps the wait short.
        /// </summary>
        readonly Timer answerer = new Timer { Interval = 50 };
        /// <summary>
        /// The first eight hex digits of a new Guid. It is added to the last name, pet, run type,
        /// group, package and service names, so the SELECTs by name in Insert pick the rows this
        /// test instance made and not rows left by earlier runs.
        /// </summary>
        readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// Set by Open and disposed in Dispose. Control, Call, Text and Pay all act on it, so they
        /// are only used after Open.
        /// </summary>
        frmCheckOut form;
        /// <summary>
        /// Percent typed into the percentage calculator when it shows up. Tests set it just before
        /// calling button4_Click, and the timer clears it once it has been entered.
        /// </summary>
        string tipPercent;

        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own tag, message list
        /// and running timer. The static login ids are set to 1, the same id the tests use as
        /// groomer, tip employee and credit employee.
        /// </summary>
        public CheckOutFormTests()
        {
            // The error text from LoadSettings becomes the failure message if loading fails.
            Assert.True(Program.LoadSettings(out string error), error);
            Login.employee_ID = 1;
            Login.Security_ID = 1;
            answerer.Tick += AnswerMessageBoxes;
            answerer.Start();
        }

        /// <summary>
        /// Stops the answering timer and disposes the screen if Open ran. Rows the test inserted
        /// stay in the database, and the tag keeps them apart from later runs.
        /// </summary>
        public void Dispose()
        {
            answerer.Stop();
            if (form != null) form.Dispose();
        }

        /// <summary>
        /// Handles at most one window per tick and then returns. A visible percentage calculator is
        /// served first, but only while a percent is waiting. Otherwise the first visible form
        /// whose type is named MessageBoxForm is answered, with its text and buttons read from
        /// private fields.
        /// </summary>
        void AnswerMessageBoxes(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms)
            {
                // Once tipPercent has been cleared, a calculator that is still visible is passed
                // over, so the same percent is not typed in twice.
                if (f is frmPercentageCalculator && f.Visible && tipPercent != null)
                {
                    ((TextBox)f.GetType().GetField("txtPercent", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).Text = tipPercent;
                    tipPercent = null; // answered once: a later tick may still see it closing
                    // Runs the calculator's OK handler directly, the same way the other handlers
                    // are called.
                    f.GetType().GetMethod("btnOK_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f, EventArgs.Empty });
                    return;
                }
                // Checks the form by type name, because the message box form type cannot be
                // referred to directly here.
                if (f.GetType().Name != "MessageBoxForm" || !f.Visible) continue;
                // If either private field is missing, the text falls back to the window title and
                // the buttons to OK.
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                FieldInfo buttons = f.GetType().GetField("msgbox_buttons", BindingFlags.NonPublic | BindingFlags.Instance);
                messages.Add(text == null ? f.Text : Convert.ToString(text.GetValue(f)));
                MessageBoxButtons b = buttons == null ? MessageBoxButtons.OK : (MessageBoxButtons)buttons.GetValue(f);
                // The only Yes/No prompt answered No is the one asking to send an email. Every
                // other Yes/No or Yes/No/Cancel box gets Yes, and any other set of buttons gets
                // OK.
                bool no = messages[messages.Count - 1].StartsWith("Are you sure you want to Send Email");
                // Setting DialogResult on a modal form closes it, and ShowDialog returns that
                // value to the code that showed the box.
                f.DialogResult = (b == MessageBoxButtons.YesNo || b == MessageBoxButtons.YesNoCancel) ? (no ? DialogResult.No : DialogResult.Yes) : DialogResult.OK;
                return;
            }
        }

        /// <summary>
        /// Fails the test on a database error: sErrorCode is expected to be empty after the query.
        /// </summary>
        static DataTable Query(string sql)
        {
            DataBase db = new DataBase();
            DataTable dt = db.Get_DT_Qry(sql);
            Assert.Equal("", db.sErrorCode);
            return dt;
        }

        /// <summary>
        /// Runs the statement, checks the error code, then returns the first column of the first
        /// row of the select. It serves both for new ids and for counts, and callers simply ignore
        /// a count. A select with no rows makes Rows[0] throw.
        /// </summary>
        static int Insert(string sql, string select)
        {
            DataBase db = new DataBase();
            db.Exec_Qry(sql);
            Assert.Equal("", db.sErrorCode);
            return Convert.ToInt32(Query(select).Rows[0][0]);
        }

        /// <summary>
        /// Renders a date with a 24-hour clock for SQL literals, so 10 a.m. on any day comes out as
        /// that day's yyyy-MM-dd followed by 10:00:00.
        /// </summary>
        static string D(DateTime d) { return d.ToString("yyyy-MM-dd HH:mm:ss"); }

        /// <summary>
        /// Reads a private instance field of frmCheckOut by name. A misspelt name makes GetField
        /// return null, and the call then throws. A field of another type fails the cast.
        /// </summary>
        T Control<T>(string name) where T : class
        {
            return (T)typeof(frmCheckOut).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Invokes a handler with the screen as sender and EventArgs.Empty, so the method must take
        /// (object, EventArgs). An exception thrown inside it arrives wrapped in a
        /// TargetInvocationException.
        /// </summary>
        void Call(string handler)
        {
            typeof(frmCheckOut).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public)
                .Invoke(form, new object[] { form, EventArgs.Empty });
        }

        string Text(string label) { return Control<Label>(label).Text; }

        /// <summary>
        /// Ids of the rows one seeded stay consists of, plus the tagged pet name that Open passes
        /// to the screen.
        /// </summary>
        class Stay { public int Client, Pet, TrxID; public string PetName; }

        // A client and a pet boarded @nights nights at @rate a night, checked in at 10:00.
        Stay CheckIn(int nights, double rate, double grooming = 0)
        {
            // The tagged name lets the Pet SELECT below find this pet alone.
            Stay s = new Stay { PetName = "Rex" + tag };
            s.Client = Insert("INSERT INTO Customer (FName, LName, Email) VALUES ('Chk', '" + tag + "', '')",
                "SELECT CustomerID FROM Customer WHERE LName = '" + tag + "'");
            s.Pet = Insert("INSERT INTO Pet (CustomerID, Name, PetSizeID, aggressive) VALUES (" + s.Client + ", '" + s.PetName + "', 1, 0)",
                "SELECT PetID FROM Pet WHERE Name = '" + s.PetName + "'");
            // Check-in is @nights days before today at 10:00. With 0 nights it is today at 10:00.
            DateTime chkIn = DateTime.Today.AddDays(-nights).AddHours(10);
            // Run 1 with chkInStatus 1 marks the pet as in the kennel. The planned check-out date
            // is today, and the nightly rate is stored on the row.
            s.TrxID = Insert("INSERT INTO KennelHistory (CustomerID, PetID, RunID, chkInStatus, chkInDate, chkInTime, chkOutDate, BoardingRate) VALUES ("
                + s.Client + ", " + s.Pet + ", 1, 1, '" + D(chkIn.Date) + "', '" + D(chkIn) + "', '" + D(DateTime.Today) + "', " + rate + ")",
                "SELECT TrxID FROM KennelHistory WHERE PetID = " + s.Pet);
            // A grooming row is written only for a positive price. It is dated yesterday, tied to
            // the stay's TrxID and marked done, with GroomingPrice and BasePrice both set to the
            // price.
            if (grooming > 0)
            {
                Insert("INSERT INTO GroomingHistory (PetID, TrxID, GroomerID, GroomingDate, groomingType, GroomingPrice, BasePrice, Done) VALUES ("
                    + s.Pet + ", " + s.TrxID + ", 1, '" + D(DateTime.Today.AddDays(-1)) + "', 'Full groom', " + grooming + ", " + grooming + ", 1)",
                    "SELECT COUNT(*) FROM GroomingHistory WHERE PetID = " + s.Pet);
            }
            return s;
        }

        // Opens the check-out for the stay (and a second pet's, checked out with it); the screen
        // works the bill out as it opens, with the check-out at the present time (and the
        // client's daycare packs paying for services, with @dayPacks).
        void Open(Stay s, Stay second = null, bool dayPacks = false)
        {
            // Open sets the screen's static client fields before building it.
            frmMenu.customer_ID = s.Client.ToString();
            frmMenu.customer_FUllName = tag + " Chk";
            // Builds the same columns the screen's constructor is given: one row per pet leaving.
            // Each row holds today's date and 10:00 whatever the stay's own check-in.
            DataTable dt = new DataTable();
            dt.Columns.Add("PetID", typeof(int)); dt.Columns.Add("CustomerId", typeof(int));
            dt.Columns.Add("PetName", typeof(string)); dt.Columns.Add("Run", typeof(string));
            dt.Columns.Add("CheckIn", typeof(string)); dt.Columns.Add("TimeIn", typeof(string));
            dt.Columns.Add("useDayPakType", typeof(string)); dt.Columns.Add("IsFromK9Manager", typeof(bool));
            dt.Rows.Add(s.Pet, s.Client, s.PetName, "1", DateTime.Today.ToShortDateString(), "10:00", "0", true);
            // The second pet is listed under the first pet's client.
            if (second != null)
                dt.Rows.Add(second.Pet, s.Client, second.PetName, "1", DateTime.Today.ToShortDateString(), "10:00", "0", true);
            // The useDayPak column exists only when packs are wanted. Only the first pet's row is
            // set to true, and the others hold DBNull.
            if (dayPacks)
            {
                dt.Columns.Add("useDayPak", typeof(bool));
                dt.Rows[0]["useDayPak"] = true;
            }
            // DoEvents runs the window messages queued by Show, so the labels are filled before
            // the test reads them.
            form = new frmCheckOut(dt);
            form.Show();
            Application.DoEvents();
        }

        // The nights billed for a stay of @nights: a check-out after the kennel's check-out time
        // (KennelInfo.ChkOutTime) bills one more day.
        static int Billed(int nights)
        {
            // Uses the first KennelInfo row by BusinessID, the same row Rate reads.
            DateTime kennel = Convert.ToDateTime(Query("SELECT ChkOutTime FROM KennelInfo ORDER BY BusinessID").Rows[0][0]);
            // The present time is cut to whole minutes by formatting and parsing it again. With a
            // check-out time of 11:00, 11:00:40 still counts as 11:00 and bills @nights, while
            // 11:01 bills @nights + 1.
            return nights + (DateTime.Parse(DateTime.Now.ToShortTimeString()).TimeOfDay > kennel.TimeOfDay ? 1 : 0);
        }

        /// <summary>
        /// Returns the setup's Tax percentage, or Tax2 only when Tax2InUse is set. A Tax2 that is
        /// not in use reads as 0.
        /// </summary>
        static double Rate(string column)
        {
            DataRow k = Query("SELECT Tax, Tax2, Tax2InUse FROM KennelInfo ORDER BY BusinessID").Rows[0];
            if (column == "Tax2" && !Convert.ToBoolean(k["Tax2InUse"])) return 0;
            return Convert.ToDouble(k[column]);
        }

        static double Tax(double amount)
        {
            // Keeps three decimals so that taxes on separate amounts can be added before rounding
            // to cents. For example, 8.25% of 90 is 7.425 and stays 7.425 here.
            return Math.Round(amount * Rate("Tax") / 100, 3);
        }

        void Pay(string type, string amount)
        {
            // Chooses the payment type by the PaymentType value of the bound rows, using codes
            // such as "CA" and "CK". If no row matches, the selection is left as it was.
            ComboBox payment = Control<ComboBox>("cmboPayment");
            foreach (DataRowView row in payment.Items)
            {
                if (row["PaymentType"].ToString() == type) { payment.SelectedItem = row; break; }
            }
            // An empty string leaves the amount box empty, which is the zero-amount case one test
            // checks.
            Control<MaskedTextBox>("txtPaymentAmount").Text = amount;
            Call("cmdPayment_Click");
        }

        DataRow Row(string sql)
        {
            DataTable dt = Query(sql);
            // Demands exactly one row. The failure text names the query, the row count and the
            // answered prompts.
            Assert.True(dt.Rows.Count == 1, sql + " gave " + dt.Rows.Count + " rows; messages: " + string.Join(" / ", messages));
            return dt.Rows[0];
        }

        [Fact]
        public void ThreeNightsAndAGroomingAreBilledWithTheSetupsTaxPaidPartlyInCashAndTheRestLeftPending()
        {
            // Three nights at 30.00 plus a 40.00 grooming.
            Stay s = CheckIn(3, 30.00, 40.00);
            Open(s);

            // Before the kennel's check-out time this is 3 × 30 = 90, and after it 4 × 30 = 120.
            // The two taxes are kept to three decimals, added, then rounded to cents.
            double board = Billed(3) * 30.00;
            double tax = Math.Round(Tax(board) + Tax(40), 2);
            double total = Math.Round(board + 40 + tax, 2);
            Assert.Equal(board, Convert.ToDouble(Text("lblBoarding")));
            Assert.Equal("40.00", Text("lblGrooming"));
            Assert.Equal((board + 40).ToString("0.00"), Text("lblSubtotal"));
            Assert.Equal(tax.ToString("0.00"), Text("lblTax"));
            Assert.Equal(total.ToString("0.00"), Text("lblTotal"));

            // 50 in cash leaves total minus 50 owing.
            Pay("CA", "50");
            Assert.Equal((total - 50).ToString("0.00"), Text("lblBalance"));

            // Cleared so that only the prompts raised by the check-out are searched.
            messages.Clear();
            // The balance prompt is answered by the timer: Yes if it offers Yes/No, OK otherwise.
            Call("cmdChkOut_Click");
            Assert.Contains(messages, m => m.StartsWith("There is a balance still due"));

            // After check-out the stay is closed, and its stored totals are before tax:
            // TotalAmount is boarding plus grooming.
            DataRow stay = Row("SELECT chkInStatus, TotalAmount, BoardingAmount, GroomingAmount FROM KennelHistory WHERE TrxID = " + s.TrxID);
            Assert.False(Convert.ToBoolean(stay["chkInStatus"]));
            Assert.Equal(board + 40, Convert.ToDouble(stay["TotalAmount"]));
            Assert.Equal(board, Convert.ToDouble(stay["BoardingAmount"]));
            Assert.Equal(40, Convert.ToDouble(stay["GroomingAmount"]));
            // The cash payment is looked up as a PaymentReason 2 row on the stay.
            Assert.Equal(50, Convert.ToDouble(Row("SELECT SUM(Amount) FROM FinancialHistory WHERE PaymentReason = 2 AND TrxID = " + s.TrxID)[0]));
            // The unpaid part is written as a CustomerDue row. The stay's Taxes row is marked due
            // and carries the same CustomerDueTrxID.
            DataRow due = Row("SELECT CustomerDueTrxID, AmountDue FROM CustomerDue WHERE TrxID = " + s.TrxID);
            Assert.Equal(Math.Round(total - 50, 2), Math.Round(Convert.ToDouble(due["AmountDue"]), 2));
            DataRow taxes = Row("SELECT Tax1, isDue, CustomerDueTrxID FROM Taxes WHERE TrxID = " + s.TrxID);
            Assert.Equal(tax, Math.Round(Convert.ToDouble(taxes["Tax1"]), 2));
            Assert.True(Convert.ToBoolean(taxes["isDue"]));
            Assert.Equal(due["CustomerDueTrxID"].ToString(), taxes["CustomerDueTrxID"].ToString());
        }

        [Fact]
        public void TheDaysBilledAreTheNightsAndOneMoreAfterTheKennelsCheckOutTime()
        {
            Stay s = CheckIn(3, 30.00);
            Open(s);
            Assert.Equal(Billed(3) * 30.00, Convert.ToDouble(Text("lblBoarding")));
            // The boarding days label contains the billed day count in parentheses, for example
            // "(3)" or "(4)".
            Assert.Contains("(" + Billed(3) + ")", Text("lblBoardingDays"));
        }

        [Fact]
        public void AnEmptyAmountOrACheckPaymentAboveTheBillIsRefused()
        {
            Stay s = CheckIn(1, 30.00);
            Open(s);
            // An empty amount is refused with the $0.00 prompt.
            Pay("CA", "");
            Assert.Contains("Can't process a payment of $0.00", messages);
            // 500 with the "CK" type is above any bill these stays produce, so it is refused as a
            // non-cash overpayment.
            Pay("CK", "500");
            Assert.Contains("Payment is exceeding amount due for a non-cash transaction", messages);
            // Neither refused payment left any FinancialHistory row for the stay.
            Assert.Equal(0, Convert.ToInt32(Row("SELECT COUNT(*) FROM FinancialHistory WHERE TrxID = " + s.TrxID)[0]));
        }

        [Fact]
        public void AManualPercentDiscountOnBoardingLowersTheSubtotalAndItsTax()
        {
            Stay s = CheckIn(3, 30.00, 40.00);
            Open(s);
            // Opens the manual discount entry. The first discount line is then filled and applied.
            Call("cmdManualDisc_Click");
            Control<MaskedTextBox>("txtDiscounts0").Text = "10";
            // The expected 0.9 of the boarding below treats index 1 with an entry of 10 as ten
            // percent off.
            Control<ComboBox>("cboModType0").SelectedIndex = 1;
            Call("cmdApply_Click");

            // The tax is taken on the discounted boarding and the grooming (40); the label shows
            // the sum to the cent, the total adds it rounded.
            double board = Billed(3) * 30.00 * 0.9;
            double tax = Tax(board) + Tax(40);
            Assert.Equal((board + 40).ToString("0.00"), Text("lblSubtotal"));
            Assert.Equal(tax.ToString("0.00"), Text("lblTax"));
            Assert.Equal((board + 40 + Math.Round(tax, 2)).ToString("0.00"), Text("lblTotal"));
        }

        [Fact]
        public void ADollarDiscountAboveTheBoardingIsRefused()
        {
            Stay s = CheckIn(1, 30.00);
            Open(s);
            Call("cmdManualDisc_Click");
            Control<MaskedTextBox>("txtDiscounts0").Text = "100";
            // With index 0, an entry of 100 is above the 30.00 or 60.00 of boarding, and the
            // discount is refused.
            Control<ComboBox>("cboModType0").SelectedIndex = 0;
            Call("cmdApply_Click");
            // The prompt is matched with the default double text, so 30 appears as "30" and not
            // "30.00".
            double board = Billed(1) * 30.00;
            Assert.Contains(messages, m => m.StartsWith("Not able to add this discount, Boarding Total= " + board));
            Assert.Equal(board.ToString("0.00"), Text("lblSubtotal"));
        }
    
        [Fact]
        public void ATipFromTheCalculatorGoesToTheChosenEmployeeWithThePayment()
        {
            Stay s = CheckIn(2, 50.00);
            Open(s);
            // Opens the tip employee choice, picks employee 1 and saves it before the tip is asked
            // for.
            Call("lblTipEmployee_Click");
            ComboBox employees = Control<ComboBox>("cboTipEmployee");
            employees.SelectedValue = 1;
            Call("cmdSave_Click");
            // Set before button4_Click, so the timer can type 10 into the calculator that handler
            // opens and press OK.
            tipPercent = "10";
            Call("button4_Click");

            // 10% of the bill before tax: 100.00 of boarding gives 10.00.
            double board = Billed(2) * 50.00, tip = board / 10;
            Assert.Equal(tip.ToString("0.00"), Text("lblTipAmount"));
            double total = Math.Round(board + Math.Round(Tax(board), 2), 2);
            // The balance is the taxed total plus the tip. The tip itself carries no tax.
            Assert.Equal((total + tip).ToString("0.00"), Text("lblBalance"));

            Pay("CA", (total + tip).ToString("0.00"));
            // Paying the whole balance at once gives a single FinancialHistory row that holds both
            // the tip and its employee.
            DataRow paid = Row("SELECT Amount, TipAmount, TipEmployeeID FROM FinancialHistory WHERE TrxID = " + s.TrxID);
            Assert.Equal(total + tip, Math.Round(Convert.ToDouble(paid["Amount"]), 2));
            Assert.Equal(tip, Convert.ToDouble(paid["TipAmount"]));
            Assert.Equal(1, Convert.ToInt32(paid["TipEmployeeID"]));
            Assert.Equal("0.00", Text("lblBalance"));
        }

        [Fact]
        public void AClientsBoardingCreditIsTakenOffTheBillAndMarkedUsedAtCheckOut()
        {
            Stay s = CheckIn(2, 50.00);
            // A negative amount of -20 with CreditType 1, not yet used, dated ten days back.
            // Insert returns its CreditTrxID.
            int credit = Insert("INSERT INTO Credits (CustomerID, CreditAmount, CreditDesc, CreditTimeStamp, CreditType, Used, EmployeeID) VALUES ("
                + s.Client + ", -20, 'Refund " + tag + "', '" + D(DateTime.Today.AddDays(-10)) + "', 1, 0, 1)",
                "SELECT CreditTrxID FROM Credits WHERE CreditDesc = 'Refund " + tag + "'");
            Open(s);

            // A credit in the client's favour is kept as a negative amount; it comes off the
            // boarding before the tax is taken.
            double board = Billed(2) * 50.00;
            // For 100 of boarding the subtotal is 80, and the tax is taken on 80.
            Assert.Equal("-20.00", Text("lblCredits"));
            Assert.Equal((board - 20).ToString("0.00"), Text("lblSubtotal"));
            double total = Math.Round(board - 20 + Math.Round(Tax(board - 20), 2), 2);
            Assert.Equal(total.ToString("0.00"), Text("lblTotal"));

            Pay("CA", total.ToString("0.00"));
            // The bill is paid in full before check-out, so no CustomerDue row is expected.
            Call("cmdChkOut_Click");
            // Check-out marks the credit used, ties it to the stay and records the -20 as
            // UsedAmount.
            DataRow used = Row("SELECT Used, TrxID, UsedAmount FROM Credits WHERE CreditTrxID = " + credit);
            Assert.True(Convert.ToBoolean(used["Used"]));
            Assert.Equal(s.TrxID, Convert.ToInt32(used["TrxID"]));
            Assert.Equal(-20, Convert.ToDouble(used["UsedAmount"]));
            Assert.Equal(0, Convert.ToInt32(Row("SELECT COUNT(*) FROM CustomerDue WHERE TrxID = " + s.TrxID)[0]));
        }

        [Fact]
        public void TheReceiptIsWrittenAsAPdfWithTheStayAndItsTotal()
        {
            // Installed before any PDF is drawn.
            PdfFontResolver.Install();
            Stay s = CheckIn(3, 30.00, 40.00);
            Open(s);
            Pay("CA", "50");
            Call("cmdChkOut_Click");
            // The tag in the file name keeps the receipt files of different test instances apart.
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "receipt-" + tag + ".pdf");
            form.print_pdfcomplex(path);
            Assert.True(System.IO.File.Exists(path), string.Join(" / ", messages));
            string text = PdfText(path);
            Assert.Contains(s.PetName, text);
            // The total label read as a double and printed again drops trailing zeros, so 131.50
            // is searched as "131\.5" followed by a word boundary. The pattern allows any run of
            // spaces after Total, which is how the -layout output lines up columns.
            Assert.Matches("Total +" + Convert.ToDouble(Text("lblTotal")).ToString().Replace(".", "\\.") + "\\b", text);
        }

        // The groomings and baths done on the stay are billed with it (a bath is a grooming
        // type starting with the setup's BaseGr1); one from before the stay is not.
        [Fact]
        public void GroomingsAndBathsDoneDuringTheStayAreBilledButNotOneFromBefore()
        {
            Stay s = CheckIn(3, 30.00, 40.00);
            // The bath type is the setup's BaseGr1 text followed by " and brush".
            string bath = Query("SELECT BaseGr1 FROM KennelInfo ORDER BY BusinessID").Rows[0][0] + " and brush";
            // A 20.00 bath two days ago, on the stay.
            Insert("INSERT INTO GroomingHistory (PetID, TrxID, GroomerID, GroomingDate, groomingType, GroomingPrice, BasePrice, Done) VALUES ("
                + s.Pet + ", " + s.TrxID + ", 1, '" + D(DateTime.Today.AddDays(-2)) + "', '" + bath + "', 20, 20, 1)",
                "SELECT COUNT(*) FROM GroomingHistory WHERE PetID = " + s.Pet);
            // A 55.00 grooming twenty days ago, with no TrxID. It falls before the stay and should
            // not be billed.
            Insert("INSERT INTO GroomingHistory (PetID, GroomerID, GroomingDate, groomingType, GroomingPrice, BasePrice, Done) VALUES ("
                + s.Pet + ", 1, '" + D(DateTime.Today.AddDays(-20)) + "', 'Full groom', 55, 55, 1)",
                "SELECT COUNT(*) FROM GroomingHistory WHERE PetID = " + s.Pet);
            Open(s);

            // 40 + 20 = 60. The 55.00 grooming is left out.
            Assert.Equal("60.00", Text("lblGrooming"));
            double board = Billed(3) * 30.00;
            Assert.Equal((board + 60).ToString("0.00"), Text("lblSubtotal"));
            Call("cmdChkOut_Click");
            // The seeded 40.00 grooming keeps its price after check-out, and the stay stores 60 as
            // its grooming amount.
            Assert.Equal(40, Convert.ToDouble(Row("SELECT GroomingPrice FROM GroomingHistory WHERE groomingType = 'Full groom' AND TrxID = " + s.TrxID)[0]));
            Assert.Equal(60, Convert.ToDouble(Row("SELECT GroomingAmount FROM KennelHistory WHERE TrxID = " + s.TrxID)[0]));
        }

        // A boarding reserved in a run type and checked in on the check-in screen is listed by the
        // profile's check-out picker and billed at the run type's daily rate.
        [Fact]
        public void AStayReservedAndCheckedInByTheProgramIsPickedAndBilledAtItsRunTypesRate()
        {
            Stay s = new Stay { PetName = "Rex" + tag };
            s.Client = Insert("INSERT INTO Customer (FName, LName, Email) VALUES ('Chk', '" + tag + "', '')", "SELECT CustomerID FROM Customer WHERE LName = '" + tag + "'");
            s.Pet = Insert("INSERT INTO Pet (CustomerID, Name, PetSizeID, aggressive) VALUES (" + s.Client + ", '" + s.PetName + "', 1, 0)", "SELECT PetID FROM Pet WHERE Name = '" + s.PetName + "'");
            // A run type of its own with a daily rate of 35, so the bill shows whether the run's
            // rate was used.
            int run = Insert("INSERT INTO Runs (Type, Rate) VALUES ('Suite" + tag + "', 35)", "SELECT RunID FROM Runs WHERE Type = 'Suite" + tag + "'");
            // Books the boarding through the program's own reservation code, from today at 9:00 to
            // two days later at 12:00.
            new clsReservation().Save_Boarding(DateTime.Today, DateTime.Today.AddHours(9), DateTime.Today.AddDays(2), DateTime.Today.AddDays(2).AddHours(12),
                "Chk " + tag, s.Client.ToString(), s.PetName, s.Pet, 0, run, 1, 0, 1);
            // Check-in through the check-in screen. A null result is expected for success.
            using (frmMedsAndDiet checkIn = new frmMedsAndDiet(s.Client.ToString(), s.Pet, "") { ReservationType = 1 })
                Assert.Null(checkIn.CheckInPet());
            // Row fails unless the check-in made exactly one KennelHistory row for the pet.
            s.TrxID = Convert.ToInt32(Row("SELECT TrxID FROM KennelHistory WHERE PetID = " + s.Pet)[0]);
            // two nights later
            new DataBase().Exec_Qry("UPDATE KennelHistory SET chkInDate = '" + D(DateTime.Today.AddDays(-2)) + "', chkInTime = '" + D(DateTime.Today.AddDays(-2).AddHours(10)) + "' WHERE TrxID = " + s.TrxID);
            // The picker has to list this pet once, not counting the grid's new-row placeholder.
            using (frmChkOutSelect picker = new frmChkOutSelect(s.Client, s.Pet))
            {
                picker.Show();
                DataGridView pets = (DataGridView)typeof(frmChkOutSelect).GetField("dgvPets", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(picker);
                Assert.Equal(s.PetName, Assert.Single(pets.Rows.Cast<DataGridViewRow>(), r => !r.IsNewRow).Cells["PetName"].Value);
            }
            Open(s);
            Assert.Equal(Billed(2) * 35.00, Convert.ToDouble(Text("lblBoarding")));
        }

        // A daycare day booked in a group, after a stay the same day, is checked in with its group and
        // billed at the group's day rate, also when the stay has no run at all (RunID NULL).
        [Fact]
        public void ADaycareDayIsCheckedInWithItsGroupAndBilledAtTheGroupsRate()
        {
            // A stay made and closed today at 10:00 with a rate of 0. It is the earlier visit on
            // the same day.
            Stay s = CheckIn(0, 0);
            new DataBase().Exec_Qry("UPDATE KennelHistory SET chkInStatus = 0 WHERE TrxID = " + s.TrxID);
            // Daycare group with a day rate of 28.
            int group = Insert("INSERT INTO DaycareGroups (Name, Rate, HalfDayRate) VALUES ('Pack" + tag + "', 28, 28)", "SELECT GroupID FROM DaycareGroups WHERE Name = 'Pack" + tag + "'");
            // Books the daycare day through the reservation code, from today at 8:00 to 17:00.
            new clsReservation().Save_DayCare(DateTime.Today, DateTime.Today.AddHours(8), DateTime.Today, DateTime.Today.AddHours(17),
                "Chk " + tag, s.Client.ToString(), s.PetName, s.Pet, 0, group, 1, 1);
            using (frmMedsAndDiet checkIn = new frmMedsAndDiet(s.Client.ToString(), s.Pet, "") { ReservationType = 2 })
                Assert.Null(checkIn.CheckInPet());
            // The single open row for the pet after check-in carries the group.
            Assert.Equal(group, Convert.ToInt32(Row("SELECT GroupID FROM KennelHistory WHERE chkInStatus = 1 AND PetID = " + s.Pet)[0]));
            // Clears the run on every row of the pet, including the closed stay.
            new DataBase().Exec_Qry("UPDATE KennelHistory SET RunID = NULL WHERE PetID = " + s.Pet);
            Open(s);
            // The day is billed at the group's 28, and the subtotal is that amount alone.
            Assert.Equal(28.00, Convert.ToDouble(Text("lblBoarding")));
            Assert.Equal("28.00", Text("lblSubtotal"));
        }

        // A tip from the calculator left unpaid with the rest of the bill is in the
        // pending bill, which is the balance the screen shows.
        [Fact]
        public void ThePendingBillIsTheBalanceShownTipIncluded()
        {
            Stay s = CheckIn(2, 50.00);
            Open(s);
            Call("lblTipEmployee_Click");
            Control<ComboBox>("cboTipEmployee").SelectedValue = 1;
            Call("cmdSave_Click");
            tipPercent = "10";
            Call("button4_Click");
            Pay("CA", "50");
            // The balance is read before check-out and compared, as text to the cent, with the
            // AmountDue written for the stay.
            string balance = Text("lblBalance");
            Call("cmdChkOut_Click");
            Assert.Equal(balance, Convert.ToDouble(Row("SELECT AmountDue FROM CustomerDue WHERE TrxID = " + s.TrxID)[0]).ToString("0.00"));
        }

        // A bill with a tip paid in two parts: the second payment goes through and the tip is
        // recorded once, with the first.
        [Fact]
        public void ABillWithATipCanBePaidInTwoPartsAndTheTipIsRecordedOnce()
        {
            Stay s = CheckIn(2, 50.00);
            Open(s);
            Call("lblTipEmployee_Click");
            Control<ComboBox>("cboTipEmployee").SelectedValue = 1;
            Call("cmdSave_Click");
            tipPercent = "10";
            Call("button4_Click");
            double tip = Billed(2) * 50.00 / 10;
            // The first part carries the tip. The second pays whatever balance the screen then
            // shows.
            Pay("CA", "50");
            Pay("CA", Text("lblBalance"));
            Assert.Equal("0.00", Text("lblBalance"));
            // Both payments are summed, so a tip written twice would double the total. The
            // comparison is to two decimals.
            Assert.Equal(tip, Convert.ToDouble(Row("SELECT SUM(TipAmount) FROM FinancialHistory WHERE TrxID = " + s.TrxID)[0]), 2);
        }

        // A credit given on the credits screen lowers the client's next bill, and the
        // profile's credit list shows it as the check-out does.
        [Fact]
        public void ACreditGivenOnTheCreditsScreenLowersTheNextBill()
        {
            Stay s = CheckIn(2, 50.00);
            // The credit is entered on the credits screen and saved through its handler. The
            // screen is disposed before the check-out opens.
            using (var credits = new frmClientPetCreditRefunds(s.Client, s.Pet))
            {
                credits.Show();
                Application.DoEvents();
                Func<string, TextBox> box = n => (TextBox)typeof(frmClientPetCreditRefunds).GetField(n, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(credits);
                box("txtDiscounts0").Text = "20";
                box("txtDesc").Text = "Late pick-up";
                typeof(frmClientPetCreditRefunds).GetMethod("cmdPayment_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(credits, new object[] { credits, EventArgs.Empty });
            }
            Open(s);
            Assert.Equal((Billed(2) * 50.00 - 20).ToString("0.00"), Text("lblSubtotal"));
            // Created only after Open has set frmMenu's static client id and name. Its LoadCredits
            // result must equal the credits label.
            using (var list = new frmClientProfileCredits())
                Assert.Equal(Convert.ToDouble(Text("lblCredits")), list.LoadCredits());
        }

        // A deposit taken on the profile and used at check-out is tied to the stay
        // with its amount: it leaves the pending deposits and the stay's payments meet its bill.
        [Fact]
        public void ADepositUsedAtCheckOutIsTiedToTheStayWithItsAmount()
        {
            Stay s = CheckIn(2, 30.00);
            // SaveDeposit returns true when the 50 deposit is stored.
            using (var deposit = new frmClient_Deposits("Chk, " + tag))
                Assert.True(deposit.SaveDeposit(s.Client, "50", 1));
            // At this point the deposit is the client's only FinancialHistory row, and its key is
            // kept to find it after check-out.
            int trx = Convert.ToInt32(Row("SELECT FinancialHistoryTrx FROM FinancialHistory WHERE CustomerID = " + s.Client)[0]);
            Open(s);
            Assert.Equal("-50.00", Text("lblDeposits"));
            // The full bill, before the deposit was taken off. For 60 of boarding and a tax t, the
            // screen owes 60 + t - 50, and paying that plus the 50 deposit meets 60 + t.
            double bill = Convert.ToDouble(Text("lblTotal")) + 50;
            Pay("CA", Text("lblTotal"));
            Call("cmdChkOut_Click");
            // After check-out the deposit row points at the stay and keeps its 50.
            DataRow used = Row("SELECT TrxID, Amount FROM FinancialHistory WHERE FinancialHistoryTrx = " + trx);
            Assert.Equal(s.TrxID, Convert.ToInt32(used["TrxID"]));
            Assert.Equal(50, Convert.ToDouble(used["Amount"]));
            // No deposit is left pending for the client.
            using (var pending = new frmClient_PendingDeposits(s.Client.ToString()))
                Assert.Equal(0, pending.LoadDeposits());
            Assert.Equal(bill, Convert.ToDouble(Row("SELECT SUM(Amount) FROM FinancialHistory WHERE TrxID = " + s.TrxID)[0]), 2);
        }

        // The client's second pet, Max, in for the same two nights at 30.00.
        Stay SecondPet(Stay s)
        {
            // The second pet shares the first pet's client and run 1, checked in two days back at
            // 10:00 at 30 a night.
            Stay max = new Stay { Client = s.Client, PetName = "Max" + tag };
            max.Pet = Insert("INSERT INTO Pet (CustomerID, Name, PetSizeID, aggressive) VALUES (" + s.Client + ", '" + max.PetName + "', 1, 0)",
                "SELECT PetID FROM Pet WHERE Name = '" + max.PetName + "'");
            max.TrxID = Insert("INSERT INTO KennelHistory (CustomerID, PetID, RunID, chkInStatus, chkInDate, chkInTime, chkOutDate, BoardingRate) VALUES ("
                + s.Client + ", " + max.Pet + ", 1, 1, '" + D(DateTime.Today.AddDays(-2)) + "', '" + D(DateTime.Today.AddDays(-2).AddHours(10)) + "', '" + D(DateTime.Today) + "', 30)",
                "SELECT TrxID FROM KennelHistory WHERE PetID = " + max.Pet);
            return max;
        }

        // Two pets leaving together with a deposit and a part payment: the pending bill, written
        // with the last pet, is the balance the screen shows, both taken off once.
        [Fact]
        public void TwoPetsPendingBillIsTheBalanceShownAfterADepositAndAPartPayment()
        {
            Stay s = CheckIn(2, 30.00);
            Stay max = SecondPet(s);
            using (var deposit = new frmClient_Deposits("Chk, " + tag))
                Assert.True(deposit.SaveDeposit(s.Client, "20", 1));
            Open(s, max);

            Assert.Equal("-20.00", Text("lblDeposits"));
            // A 10 part payment leaves a positive balance, which is read before check-out.
            Pay("CA", "10");
            string balance = Text("lblBalance");
            Assert.True(Convert.ToDouble(balance) > 0);
            Call("cmdChkOut_Click");
            // The dues of both stays are summed, since the expected figure may sit on either
            // TrxID.
            Assert.Equal(balance, Convert.ToDouble(Row("SELECT SUM(AmountDue) FROM CustomerDue WHERE TrxID IN (" + s.TrxID + ", " + max.TrxID + ")")[0]).ToString("0.00"));
        }

        // Of two pets leaving together, one was checked out at another terminal meanwhile: it is
        // reported and left out, and the other pet's stay is billed.
        [Fact]
        public void APetCheckedOutElsewhereIsReportedAndTheOtherPetIsBilled()
        {
            Stay s = CheckIn(2, 30.00);
            Stay max = SecondPet(s);
            // Closes the first pet's stay behind the screen's back before it opens.
            new DataBase().Exec_Qry("UPDATE KennelHistory SET chkInStatus = 0 WHERE TrxID = " + s.TrxID);
            Open(s, max);

            Assert.Contains(messages, m => m.StartsWith("Pet was not found or was already checked out in a different terminal"));
            // Only the second pet's two nights at 30 are billed.
            Assert.Equal(Billed(2) * 30.00, Convert.ToDouble(Text("lblBoarding")));
        }

        // A service the client's daycare pack pays in full (where the setup's DBversion is 6.99,
        // the one that uses packs for services) is billed at nothing, and at check-out its
        // history row is tied to the pack at a price of 0, also when the bill previews a deposit.
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void AServiceADaycarePackPaysIsTiedToThePackAtCheckOut(bool previewDeposit)
        {
            Stay s = CheckIn(2, 30.00);
            int group = Insert("INSERT INTO DaycareGroups (Name, Rate, HalfDayRate) VALUES ('Pk" + tag + "', 28, 28)", "SELECT GroupID FROM DaycareGroups WHERE Name = 'Pk" + tag + "'");
            // A 10.00 service tied to the group and flagged to be paid from a daycare package.
            int svc = Insert("INSERT INTO Services (ServiceName, ServiceCost, DaycareGroupID, UseDaycarePackage) VALUES ('Walk" + tag + "', 10, " + group + ", 1)", "SELECT ServiceID FROM Services WHERE ServiceName = 'Walk" + tag + "'");
            // A package of 10 uses with HalfDays set. The client holds it with 5 uses left.
            int pack = Insert("INSERT INTO DaycarePackages (Name, uses, HalfDays) VALUES ('Ten" + tag + "', 10, 1)", "SELECT PackageId FROM DaycarePackages WHERE Name = 'Ten" + tag + "'");
            int trx = Insert("INSERT INTO DaycarePackageTrx (CustomerID, PackageID, Uses) VALUES (" + s.Client + ", " + pack + ", 5)", "SELECT PackageTrxID FROM DaycarePackageTrx WHERE PackageID = " + pack);
            // A 10.00 walk on the stay, dated yesterday. Its SvcTrxID is kept to read the row
            // back.
            int walk = Insert("INSERT INTO ServiceHistory (TrxID, PetID, ServiceID, svcDate, Price, DoneBy, SvcDone, OutSvc, Frequency) VALUES ("
                + s.TrxID + ", " + s.Pet + ", " + svc + ", '" + D(DateTime.Today.AddDays(-1)) + "', 10, 1, 0, 1, 1)", "SELECT SvcTrxID FROM ServiceHistory WHERE ServiceID = " + svc);
            // Changes only the settings already loaded in memory. The finally block reloads them
            // so later tests see the stored version again.
            clsLoadBasicInfo.dsGlobalLoad.Tables[7].Rows[0]["DBversion"] = "6.99";
            try
            {
                // A static flag of the picker, reset in the finally block so the next test starts
                // without the deposit preview.
                frmChkOutSelect.checkPreviewDeposit = previewDeposit;
                Open(s, dayPacks: true);
                // The pack pays for the service, so the services label reads 0.
                Assert.Equal(0, Convert.ToDouble(Text("lblServices")));
                Pay("CA", Text("lblTotal"));
                Call("cmdChkOut_Click");
            }
            finally
            {
                frmChkOutSelect.checkPreviewDeposit = false;
                Assert.True(Program.LoadSettings(out string error), error);
            }
            // The walk's row now points at the client's package entry, and its price is 0.
            DataRow row = Row("SELECT DaycarePackageTrxID, Price FROM ServiceHistory WHERE SvcTrxID = " + walk);
            Assert.Equal(trx.ToString(), row["DaycarePackageTrxID"].ToString());
            Assert.Equal(0, Convert.ToDouble(row["Price"]));
        }

        // A receipt longer than a page (forty services on the stay) goes on over the next page:
        // every service line, the total and the kennel's name at the foot are printed.
        [Fact]
        public void AReceiptLongerThanAPageGoesOnOverTheNextPage()
        {
            PdfFontResolver.Install();
            Stay s = CheckIn(1, 30.00);
            // A 5.00 service. Forty of them are inserted below in one multi-row VALUES list.
            int svc = Insert("INSERT INTO Services (ServiceName, ServiceCost) VALUES ('Walk" + tag + "', 5)", "SELECT ServiceID FROM Services WHERE ServiceName = 'Walk" + tag + "'");
            string walk = "(" + s.TrxID + ", " + s.Pet + ", " + svc + ", '" + D(DateTime.Today.AddDays(-1)) + "', 5, 1, 0, 1, 1)";
            Insert("INSERT INTO ServiceHistory (TrxID, PetID, ServiceID, svcDate, Price, DoneBy, SvcDone, OutSvc, Frequency) VALUES " + string.Join(", ", Enumerable.Repeat(walk, 40)),
                "SELECT COUNT(*) FROM ServiceHistory WHERE ServiceID = " + svc);
            Open(s);
            Pay("CA", Text("lblTotal"));
            Call("cmdChkOut_Click");
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "receipt-" + tag + ".pdf");
            form.print_pdfcomplex(path);
            string text = PdfText(path);
            // Splitting on the tagged name gives one more piece than the number of times it
            // occurs, so 41 pieces means all 40 lines were printed.
            Assert.Equal(40, text.Split(new[] { "Walk" + tag }, StringSplitOptions.None).Length - 1);
            Assert.Matches("Total +" + Convert.ToDouble(Text("lblTotal")).ToString().Replace(".", "\\.") + "\\b", text);
            // The kennel name is read from the first k9Guard row and should appear in the printed
            // footer.
            Assert.Contains(Query("SELECT KennelName FROM k9Guard ORDER BY BusinessID").Rows[0][0].ToString(), text);
        }

        /// <summary>
        /// Runs pdftotext with -layout and "-" as the output, which sends the text to standard
        /// output. The output is read to the end before WaitForExit, so a full pipe cannot keep the
        /// tool from exiting. The tool has to be installed and on the PATH.
        /// </summary>
        static string PdfText(string path)
        {
            var p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("pdftotext", "-layout \"" + path + "\" -")
            { RedirectStandardOutput = true, UseShellExecute = false });
            string text = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return text;
        }
    }
}

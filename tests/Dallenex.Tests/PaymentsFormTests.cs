using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using calraVan;
using Dallenex;
using Xunit;

namespace Dallenex.Tests
{
    // The payment area's first-commit screens driven through their own handlers under Xvfb (they join the
    // build with frmClientProfile and clsRefundTransaction's card refund). Message boxes are
    // answered (Yes, else OK) and their texts kept.
    public class PaymentsFormTests : IDisposable
    {
        readonly List<string> messages = new List<string>();
        readonly Timer answerer = new Timer { Interval = 50 };
        readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 8);

        public PaymentsFormTests()
        {
            Assert.True(Program.LoadSettings(out string error), error);
            Login.employee_ID = 1;
            Login.Security_ID = 1;
            answerer.Tick += AnswerMessageBoxes;
            answerer.Start();
        }

        public void Dispose()
        {
            answerer.Stop();
        }

        void AnswerMessageBoxes(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f.GetType().Name != "MessageBoxForm" || !f.Visible) continue;
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                FieldInfo buttons = f.GetType().GetField("msgbox_buttons", BindingFlags.NonPublic | BindingFlags.Instance);
                messages.Add(text == null ? f.Text : Convert.ToString(text.GetValue(f)));
                MessageBoxButtons b = buttons == null ? MessageBoxButtons.OK : (MessageBoxButtons)buttons.GetValue(f);
                f.DialogResult = (b == MessageBoxButtons.YesNo || b == MessageBoxButtons.YesNoCancel) ? DialogResult.Yes : DialogResult.OK;
                return;
            }
        }

        static DataTable Query(string sql)
        {
            DataBase db = new DataBase();
            DataTable dt = db.Get_DT_Qry(sql);
            Assert.Equal("", db.sErrorCode);
            return dt;
        }

        static T Field<T>(Form form, string name) where T : class
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static void Call(Form form, string method, params object[] args)
        {
            form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args.Length == 0 ? new object[] { form, EventArgs.Empty } : args);
        }

        int NewClientWithPet(out int pet)
        {
            new DataBase().Exec_Qry("INSERT INTO Customer (FName, LName, Email) VALUES ('Form', '" + tag + "', '')");
            int client = Convert.ToInt32(Query("SELECT CustomerID FROM Customer WHERE LName = '" + tag + "'").Rows[0][0]);
            new DataBase().Exec_Qry("INSERT INTO Pet (CustomerID, Name) VALUES (" + client + ", 'Max" + tag + "')");
            pet = Convert.ToInt32(Query("SELECT PetID FROM Pet WHERE Name = 'Max" + tag + "'").Rows[0][0]);
            frmMenu.customer_ID = client.ToString();
            frmMenu.customer_FUllName = tag + " Form";
            return client;
        }

        int NewBill(int client, int pet, double due)
        {
            new DataBase().Exec_Qry("INSERT INTO KennelHistory (CustomerID, PetID, chkInDate, chkOutDate) VALUES (" + client + ", " + pet + ", NOW(), NOW())");
            int trx = Convert.ToInt32(Query("SELECT MAX(TrxID) FROM KennelHistory WHERE PetID = " + pet).Rows[0][0]);
            new DataBase().Exec_Qry("INSERT INTO CustomerDue (CustomerID, TrxID, AmountDue, Since) VALUES (" + client + ", " + trx + ", " + due + ", NOW())");
            return trx;
        }

        // What the client profile shows as owed (6) and as unused credits (8).
        static double Profile(int client, int table)
        {
            return Convert.ToDouble(new dalraNia.clsClientProfile().GetCustomerRecord(client).Tables[table].Rows[0][0]);
        }

        // Two pending bills ticked and paid in cash: both leave the client's bills, the
        // payments are written and the profile's amount owed falls to nothing.
        [Fact]
        public void TwoPendingBillsPaidInCashLeaveNothingOwed()
        {
            int client = NewClientWithPet(out int pet);
            NewBill(client, pet, 40.00);
            NewBill(client, pet, 15.50);
            Assert.Equal(55.50, Profile(client, 6), 2);
            using (var bills = new frmClient_PendingBills(client))
            {
                Assert.Equal(2, Tick(bills, true).Rows.Count);
                Assert.Equal("55.50", Field<Label>(bills, "lblDue").Text);

                Call(bills, "btnPayment_Click");
                Application.DoEvents();
            }
            Assert.Empty(Query("SELECT * FROM CustomerDue WHERE CustomerID = " + client).Rows);
            Assert.Equal(55.50, Convert.ToDouble(Query("SELECT SUM(Amount) FROM FinancialHistory WHERE CustomerID = " + client).Rows[0][0]), 2);
            Assert.Equal(0, Profile(client, 6));
        }

        // 20.00 paid on two ticked bills of 40.00 and 15.50: 35.50 is still owed in all, each
        // bill keeping its own share.
        [Fact]
        public void PartPaymentOnTwoBillsLeavesTheRestOwedOnce()
        {
            int client = NewClientWithPet(out int pet);
            int bill1 = NewBill(client, pet, 40.00);
            NewBill(client, pet, 15.50);
            using (var bills = new frmClient_PendingBills(client))
            {
                Tick(bills, true);
                Field<MaskedTextBox>(bills, "txtPaymentAmount").Text = "20";
                Call(bills, "btnPayment_Click");
            }
            Assert.Equal(35.50, Convert.ToDouble(Query("SELECT SUM(AmountDue) FROM CustomerDue WHERE CustomerID = " + client).Rows[0][0]), 2);
            Assert.Equal(40.00 * 35.50 / 55.50, Convert.ToDouble(Query("SELECT AmountDue FROM CustomerDue WHERE TrxID = " + bill1).Rows[0][0]), 2);
        }

        // A 15.00 bill paid with two credits of 10.00: the first is used up, the second only
        // for the 5.00 still owed, so 5.00 of credit is left.
        [Fact]
        public void CreditsPayOnlyWhatIsStillOwed()
        {
            int client = NewClientWithPet(out int pet);
            NewBill(client, pet, 15.00);
            var credits = new dalraNia.clsCreditsAndRefunds();
            credits.Insert_Credits(client, -10.00, DateTime.Now.ToString(), "Late pick-up", false, 1, 0, 0, 1);
            credits.Insert_Credits(client, -10.00, DateTime.Now.ToString(), "Bath redo", false, 1, 0, 0, 3);
            using (var bills = new frmClient_PendingBills(client))
            {
                Tick(bills, false);
                Field<CheckBox>(bills, "chkCredits").Checked = true;
                Field<MaskedTextBox>(bills, "txtPaymentAmount").Text = "0";
                Call(bills, "btnPayment_Click");
            }
            Assert.Equal(-5.00, Profile(client, 8), 2);
        }

        // A 100.00 cheque deposit used on two ticked bills of 40.00 and 15.50: both are paid, the
        // deposit keeps the 44.50 not used and the 55.50 used is written as paid from it.
        [Fact]
        public void OneDepositPaysTwoBillsAndKeepsWhatIsLeft()
        {
            int client = NewClientWithPet(out int pet);
            NewBill(client, pet, 40.00);
            NewBill(client, pet, 15.50);
            using (var deposit = new frmClient_Deposits(tag))
                Assert.True(deposit.SaveDeposit(client, "100", 2));
            using (var bills = new frmClient_PendingBills(client))
            {
                Tick(bills, true);
                Field<CheckBox>(bills, "chkDeposit").Checked = true;
                Call(bills, "btnPayment_Click");
            }
            Assert.Empty(Query("SELECT * FROM CustomerDue WHERE CustomerID = " + client).Rows);
            Assert.Equal(44.50, Convert.ToDouble(Query("SELECT Amount FROM FinancialHistory WHERE TrxID = -4 AND CustomerID = " + client).Rows[0][0]), 2);
            Assert.Equal(55.50, Convert.ToDouble(Query("SELECT Amount FROM FinancialHistory WHERE PaymentID = 2 AND TrxID > 0 AND CustomerID = " + client).Rows[0][0]), 2);
        }

        // Two deposits of 20.00 used one after the other on two bills of 20.00 in one sitting:
        // the form reloads its deposits after the first payment, so the second bill takes the
        // deposit still unused and none is left.
        [Fact]
        public void SecondPaymentInASittingUsesTheDepositStillUnused()
        {
            int client = NewClientWithPet(out int pet);
            NewBill(client, pet, 20.00);
            NewBill(client, pet, 20.00);
            using (var deposit = new frmClient_Deposits(tag))
            {
                Assert.True(deposit.SaveDeposit(client, "20", 1));
                Assert.True(deposit.SaveDeposit(client, "20", 1));
            }
            using (var bills = new frmClient_PendingBills(client))
            {
                for (int i = 0; i < 2; i++)
                {
                    Tick(bills, false);
                    Field<CheckBox>(bills, "chkDeposit").Checked = true;
                    Call(bills, "btnPayment_Click");
                }
            }
            Assert.Empty(Query("SELECT * FROM CustomerDue WHERE CustomerID = " + client).Rows);
            Assert.Empty(Query("SELECT * FROM FinancialHistory WHERE TrxID IN (-4, -5) AND CustomerID = " + client).Rows);
        }

        // With credits of 10.00 ticked, a deposit of 30.00 ticked and unticked again on a 50.00
        // bill leaves 40.00 to pay: the bill less the credit, not the bill plus the deposit.
        [Fact]
        public void WithCreditsTickedTheAmountToPayIsTheBillLessTheCredit()
        {
            int client = NewClientWithPet(out int pet);
            NewBill(client, pet, 50.00);
            using (var deposit = new frmClient_Deposits(tag))
                Assert.True(deposit.SaveDeposit(client, "30", 1));
            new dalraNia.clsCreditsAndRefunds().Insert_Credits(client, -10.00, DateTime.Now.ToString(), "Late pick-up", false, 1, 0, 0, 1);
            using (var bills = new frmClient_PendingBills(client))
            {
                Tick(bills, false);
                Field<CheckBox>(bills, "chkCredits").Checked = true;
                Field<CheckBox>(bills, "chkDeposit").Checked = true;
                Field<CheckBox>(bills, "chkDeposit").Checked = false;
                Assert.Equal("40.00", Field<MaskedTextBox>(bills, "txtPaymentAmount").Text);
            }
            Assert.Empty(messages);
        }

        // The second and third of three bills ticked and deleted: those two are deleted, the
        // first stays open; the second on the deleted list ticked and undeleted comes back alone.
        [Fact]
        public void DeletingAndUndeletingTakeTheTickedBills()
        {
            int client = NewClientWithPet(out int pet);
            for (int i = 0; i < 3; i++)
                NewBill(client, pet, 10.00 + i);
            using (var bills = new frmClient_PendingBills(client))
            {
                bills.Show();
                Application.DoEvents();
                DataGridView grid = Field<DataGridView>(bills, "dgv_pendingBill");
                int first = Convert.ToInt32(grid.Rows[0].Cells["trxid"].Value);
                grid.Rows[1].Cells[0].Value = true;
                grid.Rows[2].Cells[0].Value = true;
                Call(bills, "btnDeletSelectedBill_Click");
                Assert.Equal(new[] { first }, Open(client));

                Assert.Equal(2, grid.Rows.Count);
                grid.Rows[1].Cells[0].Value = true;
                int undeleted = Convert.ToInt32(grid.Rows[1].Cells["trxid"].Value);
                Call(bills, "btnUnDeletSelectedBill_Click");
                Assert.Equal(new[] { first, undeleted }.OrderBy(t => t), Open(client));
            }
        }

        // The client's open bills, by transaction.
        static IEnumerable<int> Open(int client)
        {
            return Query("SELECT TrxID FROM CustomerDue WHERE Deleted = 0 AND CustomerID = " + client + " ORDER BY TrxID").Rows
                .Cast<DataRow>().Select(r => Convert.ToInt32(r[0]));
        }

        // Shows the bills and ticks them (all, or only the first) as a user does before paying.
        static DataGridView Tick(frmClient_PendingBills bills, bool all)
        {
            bills.Show();
            Application.DoEvents();
            DataGridView grid = Field<DataGridView>(bills, "dgv_pendingBill");
            foreach (DataGridViewRow row in grid.Rows)
                if (all || row.Index == 0)
                    row.Cells[0].Value = true;
            grid.Rows[0].Selected = true;
            Call(bills, "CheckCount", true);
            return grid;
        }

        static string Day(int daysAgo)
        {
            return DateTime.Today.AddDays(-daysAgo).ToString("yyyy-MM-dd");
        }

        // A bill paid by card (VI, gateway 1) stops at the credit-card licence check: the
        // card screen never opens, nothing is charged and the bill stays open.
        [Fact]
        public void CardPaymentStopsAtTheLicenceCheck()
        {
            int client = NewClientWithPet(out int pet);
            int bill = NewBill(client, pet, 12.00);
            using (var bills = new frmClient_PendingBills(client))
            {
                Tick(bills, false);
                ComboBox payment = Field<ComboBox>(bills, "cmboPayment");
                payment.SelectedIndex = payment.FindStringExact("VI");
                Field<MaskedTextBox>(bills, "txtPG").Text = "1";
                Call(bills, "btnPayment_Click");
            }
            Assert.Contains("You do not have access to Credit card module, Contact support for activation", messages);
            Assert.Single(Query("SELECT * FROM CustomerDue WHERE TrxID = " + bill).Rows);
            Assert.Empty(Query("SELECT * FROM FinancialHistory WHERE CustomerID = " + client).Rows);
        }

        // The transactions screen lists the client's check-outs, newest first, takes the newest
        // date, and redraws that stay's invoice (the page the printer or preview gets).
        [Fact]
        public void TransactionsListTheCheckOutsAndRedrawTheNewestInvoice()
        {
            int client = NewClientWithPet(out int pet);
            foreach (int days in new[] { 9, 2 })
                new DataBase().Exec_Qry("INSERT INTO KennelHistory (CustomerID, PetID, GroupID, chkInStatus, chkInDate, chkInTime, chkOutDate, chkOutTime, BoardingAmount) VALUES ("
                    + client + ", " + pet + ", 0, 0, '" + Day(days + 1) + "', NOW(), '" + Day(days) + "', NOW(), 40)");
            using (var invoice = new frmInvoice(client))
            using (var page = new System.Drawing.Bitmap(700, 1200))
            using (var g = System.Drawing.Graphics.FromImage(page))
            {
                invoice.Show();
                Application.DoEvents();
                Assert.Equal(2, Field<DataGridView>(invoice, "dgv_Invoice").Rows.Count);
                Assert.Equal(DateTime.Today.AddDays(-2), Field<DateTimePicker>(invoice, "DPicker").Value.Date);
                var area = new System.Drawing.Rectangle(0, 0, 700, 1200);
                Call(invoice, "generateInvoice", invoice, new System.Drawing.Printing.PrintPageEventArgs(g, area, area, null));
            }
            Assert.Empty(messages);
        }

        // A 20.00 grooming credit needs a reason, then is saved for the client (negative, the
        // client's money, as check-out and the point of sale keep credits).
        [Fact]
        public void CreditNeedsAReasonThenIsSaved()
        {
            int client = NewClientWithPet(out int pet);
            using (var credits = new frmClientPetCreditRefunds(client, pet))
            {
                credits.Show();
                Application.DoEvents();
                Field<TextBox>(credits, "txtDiscounts2").Text = "20";
                Call(credits, "cmdPayment_Click");
                Assert.Contains("Reason is needed", messages);
                Assert.Empty(Query("SELECT * FROM Credits WHERE CustomerID = " + client).Rows);

                Field<TextBox>(credits, "txtDesc").Text = "Late pick-up";
                Call(credits, "cmdPayment_Click");
            }
            DataRow credit = Query("SELECT CreditAmount, CreditType, Used FROM Credits WHERE CustomerID = " + client).Rows[0];
            Assert.Equal(-20.0, Convert.ToDouble(credit["CreditAmount"]));
            Assert.Equal(3, Convert.ToInt32(credit["CreditType"]));
            Assert.Equal(-20.0, Profile(client, 8));
        }

        // A cash refund of 20.00 grooming pays back the amount with the kennel's tax rates.
        [Fact]
        public void CashRefundPaysBackTheAmountWithTax()
        {
            int client = NewClientWithPet(out int pet);
            DataRow k = Query("SELECT Tax, Tax2 FROM KennelInfo ORDER BY BusinessID").Rows[0];
            double total = 20 + Math.Round(20 * (Convert.ToDouble(k["Tax"]) + Convert.ToDouble(k["Tax2"])) / 100, 2);
            using (var refunds = new frmClientPetCreditRefunds(client, pet))
            {
                refunds.Show();
                Application.DoEvents();
                Field<ComboBox>(refunds, "cboOption").SelectedItem = "Refund";
                Field<TextBox>(refunds, "txtDiscounts2").Text = "20";
                Assert.Equal(total.ToString("0.00"), Field<Label>(refunds, "lblTax2").Text);
                Call(refunds, "cmdPayment_Click");
            }
            Assert.Contains("20 was refunded to grooming", messages);
            Assert.Equal(total, Convert.ToDouble(Query("SELECT Amount FROM FinancialHistory WHERE TrxID = -2 AND CustomerID = " + client).Rows[0][0]), 2);
            Assert.Equal(20.0, Convert.ToDouble(Query("SELECT GroomingAmount FROM KennelHistory WHERE PetID = " + pet + " ORDER BY TrxID DESC LIMIT 1").Rows[0][0]));
        }

        // Draws the ticked bills' page (as the printer or preview gets it) on a white bitmap;
        // returns each printed line (a band of inked pixel rows) as where its ink lies.
        static List<string> PrintedLines(frmClient_PendingBills bills)
        {
            using (var page = new System.Drawing.Bitmap(600, 1400))
            using (var g = System.Drawing.Graphics.FromImage(page))
            {
                g.Clear(System.Drawing.Color.White);
                var area = new System.Drawing.Rectangle(0, 0, 600, 1400);
                Call(bills, "pdoc_PrintAll", bills, new System.Drawing.Printing.PrintPageEventArgs(g, area, area, null));
                var lines = new List<string>();
                string line = "";
                for (int y = 0; y < page.Height; y++)
                {
                    string row = string.Concat(Enumerable.Range(0, page.Width).Where(x => page.GetPixel(x, y).R < 128).Select(x => x + ","));
                    if (row != "") line += y + ":" + row + ";";
                    else if (line != "") { lines.Add(line); line = ""; }
                }
                return lines;
            }
        }

        // Prints the client's bills, all ticked, before and after sql; gives the lines it took away.
        static int LinesGone(int client, string sql)
        {
            using (var bills = new frmClient_PendingBills(client))
            {
                Tick(bills, true);
                int lines = PrintedLines(bills).Count;
                new DataBase().Exec_Qry(sql);
                return lines - PrintedLines(bills).Count;
            }
        }

        // A bill with the times and the 60.00 of boarding its print reads.
        int PrintableBill(int client, int pet)
        {
            int bill = NewBill(client, pet, 60.00);
            new DataBase().Exec_Qry("UPDATE KennelHistory SET GroupID = 0, chkInTime = NOW(), chkOutTime = NOW(), BoardingAmount = 60 WHERE TrxID = " + bill);
            return bill;
        }

        // A bill whose pet had a walk twice prints a line for the walk.
        [Fact]
        public void PrintedBillListsItsServices()
        {
            int client = NewClientWithPet(out int pet);
            int bill = PrintableBill(client, pet);
            new DataBase().Exec_Qry("INSERT INTO Services (ServiceName, ServiceCost) VALUES ('Walk" + tag + "', 5)");
            new DataBase().Exec_Qry("INSERT INTO ServiceHistory (TrxID, PetID, ServiceID, svcDate, Price, Frequency) VALUES (" + bill + ", " + pet
                + ", (SELECT ServiceID FROM Services WHERE ServiceName = 'Walk" + tag + "'), CURDATE(), 5, 2)");
            Assert.Equal(1, LinesGone(client, "DELETE FROM ServiceHistory WHERE TrxID = " + bill));
            Assert.Empty(messages);
        }

        // A 10.00 grooming discount lowers the printed subtotal just as a 10.00 boarding discount
        // does: the two pages differ only in their times.
        [Fact]
        public void PrintedBillTakesEveryDiscountOffTheSubtotal()
        {
            int client = NewClientWithPet(out int pet);
            int bill = PrintableBill(client, pet);
            new DataBase().Exec_Qry("UPDATE KennelHistory SET GroomDiscount = 10 WHERE TrxID = " + bill);
            using (var bills = new frmClient_PendingBills(client))
            {
                Tick(bills, true);
                List<string> groom = PrintedLines(bills);
                new DataBase().Exec_Qry("UPDATE KennelHistory SET GroomDiscount = 0, BoardDiscount = 10 WHERE TrxID = " + bill);
                List<string> board = PrintedLines(bills);
                Assert.True(board.Where((l, i) => i != 1 && i != board.Count - 1).SequenceEqual(groom.Where((l, i) => i != 1 && i != groom.Count - 1)));
            }
        }

        // A credit used on the bill prints a line of its own.
        [Fact]
        public void PrintedBillListsTheCreditsUsedOnIt()
        {
            int client = NewClientWithPet(out int pet);
            int bill = PrintableBill(client, pet);
            new DataBase().Exec_Qry("INSERT INTO Credits (CustomerID, TrxID, CreditAmount, CreditDesc, CreditTimeStamp, CreditType, Used, UsedOn) VALUES ("
                + client + ", " + bill + ", -10, 'Late pick-up', NOW(), 1, 1, NOW())");
            Assert.Equal(1, LinesGone(client, "DELETE FROM Credits WHERE CustomerID = " + client));
            Assert.Empty(messages);
        }

        // Two bills printed together, one with a sale: the sale prints once (a retail title, the
        // column titles and its line), for its own bill alone.
        [Fact]
        public void PrintedBillsListEachOnesOwnRetail()
        {
            int client = NewClientWithPet(out int pet);
            PrintableBill(client, pet);
            int bill = PrintableBill(client, pet);
            new DataBase().Exec_Qry("INSERT INTO Products (Name) VALUES ('Chew" + tag + "')");
            new DataBase().Exec_Qry("INSERT INTO Sales (TrxID, CustomerID, ProductID, Quantity, price, SaleDateTime) VALUES (" + bill + ", " + client
                + ", (SELECT ProductID FROM Products WHERE Name = 'Chew" + tag + "'), 1, 8.5, NOW())");
            Assert.Equal(3, LinesGone(client, "DELETE FROM Sales WHERE TrxID = " + bill));
            Assert.Empty(messages);
        }
    }
}

/*
 * Drives the point of sale form end to end against the live database: each test seeds its own
 * client and products, marked with a random tag, opens the form with the client passed through
 * frmMenu's static fields, then fills controls and calls private handlers by reflection.
 * Afterwards it checks the labels, the collected message box texts and the rows written. A timer
 * answers every message box so that modal handlers run to their end. Tax expectations are computed
 * from the KennelInfo rates rather than fixed, so the tests hold under any tax setup.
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
    // The point of sale screen driven through its own handlers under Xvfb. Message boxes the
    // code shows are answered (Yes, else OK) and their texts kept, so a handler runs to its end.
    public class PointOfSaleFormTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so every test gets a fresh form from
        /// the constructor and Dispose releases it.
        /// </summary>
        readonly frmTools_PointOfSale pos;
        readonly List<string> messages = new List<string>();
        /// <summary>
        /// This is the Windows Forms timer, which ticks on the UI thread's message loop. It
        /// therefore fires inside the loop a modal message box runs, which is what lets
        /// AnswerMessageBoxes close a box while a handler waits on it.
        /// </summary>
        readonly Timer answerer = new Timer { Interval = 50 };
        /// <summary>
        /// Holds the first eight hex digits of a new GUID. It is appended to names and codes so
        /// each test can find its own rows by exact match, apart from rows left by other tests or
        /// runs.
        /// </summary>
        readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 8);

        public PointOfSaleFormTests()
        {
            // The error text from LoadSettings becomes the assertion message, so a settings
            // failure names its cause instead of failing later in the form.
            Assert.True(Program.LoadSettings(out string error), error);
            Login.employee_ID = 1;
            // The answerer starts before the form is constructed, so a box shown while the form is
            // built or loaded is answered too.
            answerer.Tick += AnswerMessageBoxes;
            answerer.Start();
            pos = new frmTools_PointOfSale();
        }

        public void Dispose()
        {
            // The timer is stopped first, so it no longer scans open forms while this form is torn
            // down.
            answerer.Stop();
            pos.Dispose();
        }

        /// <summary>
        /// Finds the first visible form whose type name is MessageBoxForm and reads its private
        /// msgbox_text and msgbox_buttons fields. It records the text, then sets DialogResult,
        /// which closes a modal form. Yes is given for YesNo and YesNoCancel prompts so
        /// confirmations go ahead; every other box gets OK.
        /// </summary>
        void AnswerMessageBoxes(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f.GetType().Name != "MessageBoxForm" || !f.Visible) continue;
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                FieldInfo buttons = f.GetType().GetField("msgbox_buttons", BindingFlags.NonPublic | BindingFlags.Instance);
                // If the text field is absent, the window caption is kept instead.
                messages.Add(text == null ? f.Text : Convert.ToString(text.GetValue(f)));
                MessageBoxButtons b = buttons == null ? MessageBoxButtons.OK : (MessageBoxButtons)buttons.GetValue(f);
                f.DialogResult = (b == MessageBoxButtons.YesNo || b == MessageBoxButtons.YesNoCancel) ? DialogResult.Yes : DialogResult.OK;
                // Only one box is answered per tick; a box opened right after it is answered on a
                // later tick, about 50 ms on.
                return;
            }
        }

        /// <summary>
        /// Each query uses a new DataBase. The empty sErrorCode assertion makes a failed statement
        /// fail the test instead of passing an empty table on to later checks.
        /// </summary>
        static DataTable Query(string sql)
        {
            DataBase db = new DataBase();
            DataTable dt = db.Get_DT_Qry(sql);
            Assert.Equal("", db.sErrorCode);
            return dt;
        }

        /// <summary>
        /// Reads a private instance field of the form by its exact name. A misspelt name yields a
        /// null FieldInfo and a NullReferenceException, and a wrong T fails at the cast.
        /// </summary>
        T Control<T>(string name) where T : class
        {
            return (T)typeof(frmTools_PointOfSale).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pos);
        }

        /// <summary>
        /// Invokes a private handler with the form as sender and EventArgs.Empty, as a click would.
        /// An exception thrown inside it arrives wrapped in a TargetInvocationException.
        /// </summary>
        void Call(string handler)
        {
            typeof(frmTools_PointOfSale).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(pos, new object[] { pos, EventArgs.Empty });
        }

        /// <summary>
        /// The client is found again by LName equal to the tag alone, so only one client per test
        /// can be told apart this way.
        /// </summary>
        int NewClient()
        {
            new DataBase().Exec_Qry("INSERT INTO Customer (FName, LName, Email) VALUES ('Pos', '" + tag + "', '')");
            return Convert.ToInt32(Query("SELECT CustomerID FROM Customer WHERE LName = '" + tag + "'").Rows[0][0]);
        }

        /// <summary>
        /// The price is also written as MSRP, and Average is 0. Level3 stays NULL unless a positive
        /// level3 is given. A positive id forces the ProductID, so a product can share its id with
        /// a package row.
        /// </summary>
        int NewProduct(string name, double price, bool taxable, double level3 = 0, int stock = 10, int id = 0)
        {
            // The code is the name's first letter plus the tag, so products in one test need
            // different first letters for the lookup below to find the right one. For example,
            // Rope gives "R" + tag, which the scanning tests type in.
            string code = name.Substring(0, 1) + tag;
            new DataBase().Exec_Qry("INSERT INTO Products (" + (id > 0 ? "ProductID, " : "") + "Name, Code, Price, MSRP, Average, Quantity, Taxable, Level3) VALUES ("
                + (id > 0 ? id + ", " : "") + "'" + name + " " + tag + "', '" + code + "', " + price + ", " + price + ", 0, " + stock + ", " + (taxable ? 1 : 0) + ", "
                + (level3 > 0 ? level3.ToString() : "NULL") + ")");
            // The new product is read back by its code, not by the inserted values.
            return Convert.ToInt32(Query("SELECT ProductID FROM Products WHERE Code = '" + code + "'").Rows[0][0]);
        }

        /// <summary>
        /// The client is handed over through frmMenu's static fields before Show, and the sale rows
        /// later carry this CustomerID. DoEvents lets the form's load run, so its inventory grid is
        /// filled before Select searches it.
        /// </summary>
        void Open(int customerID, string fullName)
        {
            frmMenu.customer_ID = customerID.ToString();
            frmMenu.customer_FUllName = fullName;
            frmMenu.CustomerEmail = "";
            pos.Show();
            Application.DoEvents();
        }

        /// <summary>
        /// Every sale line goes in the way a user adds it: select the inventory row, pick the
        /// quantity as its text, then click add.
        /// </summary>
        void AddToSale(int productID, int quantity = 1)
        {
            Select(productID);
            Control<ComboBox>("cmboQuantity").SelectedItem = quantity.ToString();
            Call("btnAddItemSale_Click");
        }

        /// <summary>
        /// Clears any selection, then selects the first row whose ProductID matches. When none
        /// matches, the grid is left with nothing selected.
        /// </summary>
        void Select(int productID)
        {
            DataGridView inventory = Control<DataGridView>("dgv_POSInventory");
            inventory.ClearSelection();
            foreach (DataGridViewRow row in inventory.Rows)
            {
                if (Convert.ToInt32(row.Cells["ProductID"].Value) == productID)
                {
                    row.Selected = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Takes the first KennelInfo row by BusinessID. The second rate counts as 0 unless
        /// Tax2InUse is set, so the expectations match what the form charges under any setup.
        /// </summary>
        static double Rate(string column)
        {
            DataRow k = Query("SELECT Tax, Tax2, Tax2InUse FROM KennelInfo ORDER BY BusinessID").Rows[0];
            if (column == "Tax2" && !Convert.ToBoolean(k["Tax2InUse"])) return 0;
            return Convert.ToDouble(k[column]);
        }

        string Text(string label) { return Control<Label>(label).Text; }

        [Fact]
        public void SaleOfTwoItemsToAClientIsTaxedFromTheSetupAndPaidInCashWithChange()
        {
            int client = NewClient();
            int shampoo = NewProduct("Shampoo", 12.00, true, stock: 10);
            int toy = NewProduct("Toy", 8.50, true, stock: 5);
            Open(client, "Pos " + tag);

            AddToSale(shampoo);
            AddToSale(toy);

            // Each tax is rounded to cents on its own before the sum. For example, with Tax 8 and
            // no second tax, 20.50 gives 1.64 and a total of 22.14, so the change from 50.00 is
            // 27.86.
            double tax = Math.Round(20.50 * Rate("Tax") / 100, 2);
            double total = Math.Round(20.50 + tax + Math.Round(20.50 * Rate("Tax2") / 100, 2), 2);
            Assert.Equal("2", Text("lblNoItems"));
            Assert.Equal("20.50", Text("lblDue"));
            Assert.Equal(tax.ToString("0.00"), Text("lblTax"));
            Assert.Equal(total.ToString("0.00"), Text("lblTotal"));

            Control<MaskedTextBox>("txtPaymentAmount").Text = "50.00";
            Call("btnProcessPay_Click");

            Assert.Contains("Changes is: " + (50 - total).ToString("0.00"), messages);
            // A cash payment opens the drawer; the stand-in has none, and the code says so.
            Assert.Contains("No cash drawer detected\nCheck your cable connections and try again", messages);
            // The whole sale is paid in a single FinancialHistory row. Both lines are marked paid,
            // and each stock count drops by the one unit sold: 10 to 9 and 5 to 4.
            DataTable paid = Query("SELECT Amount, PaymentID FROM FinancialHistory WHERE CustomerID = " + client);
            Assert.Single(paid.Rows);
            Assert.Equal(total, Convert.ToDouble(paid.Rows[0]["Amount"]), 2);
            Assert.Equal(2, Query("SELECT * FROM Sales WHERE Paid = 1 AND CustomerID = " + client).Rows.Count);
            Assert.Equal(9, Convert.ToInt32(Query("SELECT Quantity FROM Products WHERE ProductID = " + shampoo).Rows[0][0]));
            Assert.Equal(4, Convert.ToInt32(Query("SELECT Quantity FROM Products WHERE ProductID = " + toy).Rows[0][0]));
            Assert.Equal(tax, Convert.ToDouble(Query("SELECT Tax1 FROM Taxes WHERE CustomerID = " + client).Rows[0][0]), 2);
        }

        [Fact]
        public void WalkInSaleIsRecordedWithoutAClient()
        {
            // The product is not taxable, so the total equals the 30.00 price.
            int food = NewProduct("Food", 30.00, false);
            Open(0, "");
            Call("btnWalkIn_Click");
            Assert.Equal("WALK IN CLIENT", Text("lblCustomer"));

            AddToSale(food);
            Assert.Equal("30.00", Text("lblTotal"));
            Control<MaskedTextBox>("txtPaymentAmount").Text = "30.00";
            Call("btnProcessPay_Click");

            DataTable sale = Query("SELECT CustomerID, TrxID FROM Sales WHERE ProductID = " + food);
            Assert.Single(sale.Rows);
            // A walk-in sale is written with CustomerID 0.
            Assert.Equal(0, Convert.ToInt32(sale.Rows[0]["CustomerID"]));
            Assert.Contains("Transaction Completed Successfully", messages);
        }

        [Fact]
        public void DiscountLevelPricesTheSaleAndTaxIsTakenOnTheLevelPrice()
        {
            // INSERT IGNORE keeps an existing level 1 row instead of failing on it.
            new DataBase().Exec_Qry("INSERT IGNORE INTO Levels (LevelID, LevelName) VALUES (1, 'Level 1')");
            int client = NewClient();
            int leash = NewProduct("Leash", 20.00, true, level3: 16.00);
            Open(client, "Pos " + tag);

            ComboBox level = Control<ComboBox>("cmboRetail");
            // With level 1 chosen, the leash sells at its Level3 price: two at 16.00 make 32.00
            // rather than 40.00, and tax is taken on 32.00.
            level.SelectedValue = 1;
            AddToSale(leash, 2);

            double tax = Math.Round(32.00 * Rate("Tax") / 100, 2);
            double total = Math.Round(32.00 + tax + Math.Round(32.00 * Rate("Tax2") / 100, 2), 2);
            Assert.Equal("32.00", Text("lblDue"));
            Assert.Equal(tax.ToString("0.00"), Text("lblTax"));
            Assert.Equal(total.ToString("0.00"), Text("lblTotal"));
        }

        [Fact]
        public void GiftCardPaysPartOfItsBalance()
        {
            string code = "GC" + tag;
            // The card is loaded with 25. Paying 10.00 from it must leave 15.00.
            new DataBase().Exec_Qry("INSERT INTO GiftCards (Code, Amount, Activated) VALUES ('" + code + "', 25, NOW())");
            int client = NewClient();
            int bone = NewProduct("Bone", 10.00, false);
            Open(client, "Pos " + tag);

            AddToSale(bone);
            // Both payment boxes are set, and the assertion checks that value 8 shows as GC before
            // the card code is entered.
            Control<ComboBox>("cmbCopyPaymentType").Text = "GC";
            Control<ComboBox>("cmboPayment").SelectedValue = 8;
            Assert.Equal("GC", Control<ComboBox>("cmboPayment").Text);
            Control<MaskedTextBox>("txtGiftcard").Text = code;
            Control<MaskedTextBox>("txtPaymentAmount").Text = "10.00";
            Call("btnProcessPay_Click");

            Assert.Equal(15.00, Convert.ToDouble(Query("SELECT Amount FROM GiftCards WHERE Code = '" + code + "'").Rows[0][0]), 2);
            Assert.Contains("Transaction Completed Successfully", messages);
        }

        [Fact]
        public void SaleChargedToTheClientsBillBecomesAPendingBill()
        {
            int client = NewClient();
            int brush = NewProduct("Brush", 10.00, false);
            Open(client, "Pos " + tag);

            AddToSale(brush);
            Call("btnPendingBill_Click");

            Assert.Contains("Pending Inserted Successfully", messages);
            // Charging to the bill writes one CustomerDue row for the 10.00. The panel then shows
            // the amount without decimals ("10") and the count of bills owed.
            DataTable due = Query("SELECT AmountDue FROM CustomerDue WHERE CustomerID = " + client);
            Assert.Single(due.Rows);
            Assert.Equal(10.00, Convert.ToDouble(due.Rows[0][0]), 2);
            Assert.True(Control<Panel>("pnlPendingBill").Visible);
            Assert.Equal("10", Text("lblPendingAmount"));
            Assert.Equal("1 Owed", Text("lblOwed"));
        }

        // A sale charged to a stay while a second tax is in use records the stay's retail amount
        // without either tax.
        [Fact]
        public void SaleChargedToAStayRecordsItsRetailAmountWithoutEitherTax()
        {
            // Turns on a 2.5% second tax. The finally block turns it off again even when an
            // assertion fails, so other tests see no second tax.
            new DataBase().Exec_Qry("UPDATE KennelInfo SET Tax2 = 2.5, Tax2InUse = 1");
            try
            {
                int client = NewClient();
                int bowl = NewProduct("Bowl", 10.00, true);
                clsPointOfSale data = new clsPointOfSale();
                // The stay is created through the data class, and its transaction id is read back
                // for the client.
                data.InsertKennelHistory(0, client, DateTime.Today, DateTime.Now.ToShortTimeString(), 1, 0, 0, DateTime.Now);
                int stay = Convert.ToInt32(data.GetTrx(0, client, 14).Rows[0][0]);
                Open(client, "Pos " + tag);
                // Setting these private fields makes the pending-bill button charge the stay
                // instead of creating a CustomerDue bill.
                typeof(frmTools_PointOfSale).GetField("IsCheckIn", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(pos, true);
                typeof(frmTools_PointOfSale).GetField("checkInTrxID", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(pos, stay);

                AddToSale(bowl);
                // The screen shows 10.00 × 2.5% = 0.25 of second tax, yet the stay below records
                // 10.00.
                Assert.Equal("0.25", Text("lblTax2"));
                Call("btnPendingBill_Click");

                Assert.Contains("Retail amount added to Pet Stay Successfully", messages);
                Assert.Equal(10.00, Convert.ToDouble(Query("SELECT RetailAmount FROM KennelHistory WHERE TrxID = " + stay).Rows[0][0]), 2);
            }
            finally
            {
                new DataBase().Exec_Qry("UPDATE KennelInfo SET Tax2 = 0, Tax2InUse = 0");
            }
        }

        [Fact]
        public void ChargingAnEmptySaleShowsTheMessageAndCreatesNoBill()
        {
            int client = NewClient();
            Open(client, "Pos " + tag);

            // Called with an empty sale list, so the handler must stop at its message.
            Call("btnPendingBill_Click");

            Assert.Contains("There are no products selected for this sale", messages);
            Assert.Empty(Query("SELECT * FROM CustomerDue WHERE CustomerID = " + client).Rows);
        }

        [Fact]
        public void DaycarePackageSoldAtThePointOfSaleGivesTheClientItsUses()
        {
            int client = NewClient();
            // A package is sold as the item whose ProductID is the package's PackageId.
            int package = 900000 + new Random().Next(99999);
            NewProduct("Daycare10", 180.00, false, id: package);
            new DataBase().Exec_Qry("INSERT INTO DaycarePackages (PackageId, Name, uses, Expires, HalfDays) VALUES ("
                + package + ", 'Ten days " + tag + "', 10, 60, 0)");
            int nails = NewProduct("Nails4", 30.00, false, id: package + 1), rope = NewProduct("Rope", 12.90, false);
            new DataBase().Exec_Qry("INSERT INTO servicePackages (PackageId, Name, uses) VALUES (" + nails + ", 'Nails " + tag + "', 4)");
            Open(client, "Pos " + tag);

            // The two packages cost 180.00 and 30.00, so 210.00 pays the sale exactly with no
            // change.
            AddToSale(package);
            AddToSale(nails);
            Control<MaskedTextBox>("txtPaymentAmount").Text = "210.00";
            Call("btnProcessPay_Click");

            DataTable sold = Query("SELECT Uses, Expires FROM DaycarePackageTrx WHERE CustomerID = " + client + " AND PackageID = " + package);
            Assert.Single(sold.Rows);
            Assert.Equal(10, Convert.ToInt32(sold.Rows[0]["Uses"]));
            // Expiry is the sale day plus the package's 60 days.
            Assert.Equal(DateTime.Today.AddDays(60), Convert.ToDateTime(sold.Rows[0]["Expires"]).Date);

            Assert.Single(Query("SELECT * FROM ServicePackagesTrx WHERE Uses = 4 AND CustomerID = " + client).Rows);

            // The next sale in the same window, here paid with card payments off, records
            // no package again.
            typeof(frmTools_PointOfSale).GetField("disableCreditCard", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(pos, true);
            // The rope costs 12.90 and is paid with 20.00. The package tables must still hold
            // exactly one row each afterwards.
            AddToSale(rope);
            Control<MaskedTextBox>("txtPaymentAmount").Text = "20.00";
            Call("btnProcessPay_Click");
            Assert.Single(Query("SELECT * FROM Sales WHERE CustomerID = " + client + " AND ProductID = " + rope).Rows);
            Assert.Single(Query("SELECT * FROM DaycarePackageTrx WHERE CustomerID = " + client).Rows);
            Assert.Single(Query("SELECT * FROM ServicePackagesTrx WHERE CustomerID = " + client).Rows);
        }

        // A training package sold at the point of sale gives the client its lessons, which
        // check-out then offers (stp_CheckInOut 58).
        [Fact]
        public void TrainingPackageSoldAtThePointOfSaleGivesTheClientItsLessons()
        {
            int client = NewClient();
            int package = 900000 + new Random().Next(99999);
            NewProduct("Puppy6", 120.00, false, id: package);
            // The package is saved with 6 lessons, which the check-out lookup below must return as
            // Uses.
            new clsTraningPackages().Save_Trianing(package, "Puppy class " + tag, 120, 6);
            Open(client, "Pos " + tag);

            AddToSale(package);
            Control<MaskedTextBox>("txtPaymentAmount").Text = "120.00";
            Call("btnProcessPay_Click");

            DataTable sold = new clsCheckInOut().GetRecordByID(58, client);
            Assert.Single(sold.Rows);
            Assert.Equal(package, Convert.ToInt32(sold.Rows[0]["PackageID"]));
            Assert.Equal(6, Convert.ToInt32(sold.Rows[0]["Uses"]));
        }
            [Fact]
        public void RewardPromotionGivesTheClientItsPointsUnlessItHasExpired()
        {
            int client = NewClient();
            // Seeds one promotion that expires in ten days and one whose date is already past.
            new DataBase().Exec_Qry("INSERT INTO RewardsProgram (PromotionNumber, Points, Type, Expires, Active) VALUES ('R" + tag
                + "', 100, 'Promotion', DATE_ADD(NOW(), INTERVAL 10 DAY), 1), ('X" + tag + "', 50, 'Promotion', '2020-01-31', 1)");
            Open(client, "Pos " + tag);

            // Setting Text alone triggers the form's handling of the code, with no button call.
            // The live code adds 100 points; the expired one adds none and shows the expiry
            // message.
            Control<MaskedTextBox>("txtRewards").Text = "R" + tag;
            Control<MaskedTextBox>("txtRewards").Text = "X" + tag;

            DataTable points = Query("SELECT Points, PromotionID FROM RewardTrx WHERE CustomerID = " + client);
            Assert.Single(points.Rows);
            Assert.Equal(100, Convert.ToInt32(points.Rows[0]["Points"]));
            Assert.Equal("R" + tag, points.Rows[0]["PromotionID"]);
            Assert.Contains(messages, m => m.StartsWith("Rewards Promotion X" + tag + " has Expired"));
        }

        // Deleting a sale line while a search has emptied the inventory list takes that line
        // out of the totals.
        [Fact]
        public void DeletingALineWithAnEmptyInventoryListTakesItOutOfTheTotals()
        {
            int crate = NewProduct("Crate", 40.00, false);
            int ball = NewProduct("Ball", 12.00, false);
            Open(NewClient(), "Pos " + tag);
            AddToSale(crate);
            AddToSale(ball);
            // A search text that matches nothing empties the inventory list before the delete.
            Control<MaskedTextBox>("txtSearchName").Text = "none " + tag;
            DataGridView sale = Control<DataGridView>("dgv_pointofSale");
            // The current cell is placed on the first sale line, the 40.00 crate, so 12.00 must
            // remain.
            sale.CurrentCell = sale.Rows[0].Cells[0];

            Call("btnDelete_Click");

            Assert.Equal(1, sale.Rows.Count);
            Assert.Equal("12.00", Text("lblDue"));
            Assert.Equal("12.00", Text("lblBalance"));
        }

        // A click on a column header of the inventory list (row -1) shows no package label.
        [Fact]
        public void ClickOnAnInventoryColumnHeaderShowsNoPackageLabel()
        {
            Open(NewClient(), "Pos " + tag);

            // A row index of -1 stands for the header row, as a header click reports it.
            typeof(frmTools_PointOfSale).GetMethod("dgv_POSInventory_CellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(pos, new object[] { pos, new DataGridViewCellEventArgs(2, -1) });

            Assert.Equal("", Text("lblmsg"));
        }

        // A code typed into the product code box sells that product, whichever row of the
        // inventory list is selected.
        [Fact]
        public void ScannedCodeIsSoldAsItsOwnProduct()
        {
            int client = NewClient();
            int nails = NewProduct("Nails", 40.00, false);
            int rope = NewProduct("Rope", 12.00, false);
            Open(client, "Pos " + tag);
            // The nails row is left selected, while the typed code below names the rope.
            Select(nails);

            // Setting the code's text triggers the sale of the matching product. Only the rope's
            // stock drops, from 10 to 9; the nails stay at 10.
            Control<TextBox>("txtProductCode").Text = "R" + tag;
            Control<MaskedTextBox>("txtPaymentAmount").Text = "12.00";
            Call("btnProcessPay_Click");

            Assert.Equal(rope, Convert.ToInt32(Query("SELECT ProductID FROM Sales WHERE CustomerID = " + client).Rows[0][0]));
            Assert.Equal(9, Convert.ToInt32(Query("SELECT Quantity FROM Products WHERE ProductID = " + rope).Rows[0][0]));
            Assert.Equal(10, Convert.ToInt32(Query("SELECT Quantity FROM Products WHERE ProductID = " + nails).Rows[0][0]));
        }

        // A scanned code that adds no line (here with no row of the inventory list selected)
        // stays in the code box.
        [Fact]
        public void ScannedCodeThatAddsNoLineStaysInTheCodeBox()
        {
            NewProduct("Rope", 12.00, false);
            Open(NewClient(), "Pos " + tag);
            // Nothing is selected in the inventory list when the code arrives.
            Control<DataGridView>("dgv_POSInventory").ClearSelection();

            Control<TextBox>("txtProductCode").Text = "R" + tag;

            Assert.Equal(0, Control<DataGridView>("dgv_pointofSale").Rows.Count);
            Assert.Equal("R" + tag, Control<TextBox>("txtProductCode").Text);
        }

        // After a sale paid with change, the next sale in the same window needs its own full
        // payment and shows no change.
        [Fact]
        public void NextSaleInTheSameWindowNeedsItsOwnPayment()
        {
            int client = NewClient();
            int crate = NewProduct("Crate", 40.00, false);
            int ball = NewProduct("Ball", 12.00, false);
            Open(client, "Pos " + tag);
            AddToSale(crate);
            Control<MaskedTextBox>("txtPaymentAmount").Text = "50.00";
            Call("btnProcessPay_Click");
            // The first sale takes 50.00 for 40.00, leaving 10.00 change.
            Assert.Contains("Changes is: 10.00", messages);

            AddToSale(ball);
            // The 10.00 falls 2.00 short of the ball's 12.00. The earlier payment does not count
            // toward it, so no sale is marked paid.
            Control<MaskedTextBox>("txtPaymentAmount").Text = "10.00";
            Call("btnProcessPay_Click");

            Assert.Equal("2.00", Text("lblBalance"));
            Assert.Equal("0.00", Text("lblChange"));
            Assert.Empty(Query("SELECT * FROM Sales WHERE Paid = 1 AND ProductID = " + ball).Rows);
        }

        // With card payments off, a gift card code that is not on file stops the payment: the
        // sale is neither paid nor recorded.
        [Fact]
        public void UnknownGiftCardWithCardPaymentsOffLeavesTheSaleUnpaid()
        {
            int client = NewClient();
            int bone = NewProduct("Bone", 10.00, false);
            Open(client, "Pos " + tag);
            // Card payments are turned off through the private field, as in the package test's
            // second sale.
            typeof(frmTools_PointOfSale).GetField("disableCreditCard", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(pos, true);

            AddToSale(bone);
            Control<ComboBox>("cmbCopyPaymentType").Text = "GC";
            Control<ComboBox>("cmboPayment").SelectedValue = 8;
            // This code was never inserted into GiftCards.
            Control<MaskedTextBox>("txtGiftcard").Text = "NO" + tag;
            Control<MaskedTextBox>("txtPaymentAmount").Text = "10.00";
            Call("btnProcessPay_Click");

            Assert.Contains("Giftcard NO" + tag + " not found", messages);
            Assert.Empty(Query("SELECT * FROM Sales WHERE CustomerID = " + client).Rows);
            Assert.Empty(Query("SELECT * FROM FinancialHistory WHERE CustomerID = " + client).Rows);
            Assert.Equal("10.00", Text("lblBalance"));
        }

        // A flat coupon on a stock item sold three at a time comes off each unit, and each unit
        // is charged: 3 x (10.00 - 2.00).
        [Fact]
        public void CouponOnSeveralUnitsOfAStockItemChargesEveryUnit()
        {
            int client = NewClient();
            int collar = NewProduct("Collar", 10.00, false);
            Open(client, "Pos " + tag);

            Control<CheckBox>("chkCoupanAndPromotion").Checked = true;
            // Index 0 is used as the flat coupon type named in the comment above: three collars at
            // 10.00 less 2.00 each give 24.00. The item is not taxable, so the total matches the
            // due amount.
            Control<ComboBox>("cboSeasonModType").SelectedIndex = 0;
            Control<MaskedTextBox>("txtCoupon").Text = "2";
            AddToSale(collar, 3);

            Assert.Equal("24.00", Text("lblDue"));
            Assert.Equal("24.00", Text("lblTotal"));
        }

        // A scanned item refused for a coupon above its price leaves the sale's due as it was.
        [Fact]
        public void ScannedItemRefusedForItsCouponLeavesTheDueAsItWas()
        {
            int client = NewClient();
            int bed = NewProduct("Bed", 20.00, false);
            NewProduct("Treat", 7.00, false);
            Open(client, "Pos " + tag);
            AddToSale(bed);

            Control<CheckBox>("chkCoupanAndPromotion").Checked = true;
            Control<ComboBox>("cboSeasonModType").SelectedIndex = 0;
            // The 9.00 coupon is more than the treat's 7.00, so the scanned treat is refused and
            // the bed's 20.00 stays the whole due.
            Control<MaskedTextBox>("txtCoupon").Text = "9";
            Control<TextBox>("txtProductCode").Text = "T" + tag;

            Assert.Contains("Discount Cannot be greater than Price.", messages);
            Assert.Equal("20.00", Text("lblDue"));
        }

        // An item still listed on the screen whose price lookup finds no row (here removed at
        // another station) is sold at its listed price, with promotions off.
        [Fact]
        public void ItemWhosePriceLookupFindsNoRowIsSoldAtItsListedPrice()
        {
            int client = NewClient();
            int mat = NewProduct("Mat", 12.00, false);
            Open(client, "Pos " + tag);
            // The row is deleted after Open, so the inventory grid still lists the mat while the
            // price lookup finds nothing.
            new DataBase().Exec_Qry("DELETE FROM Products WHERE ProductID = " + mat);

            AddToSale(mat);

            DataGridViewRow line = Control<DataGridView>("dgv_pointofSale").Rows[0];
            // Both cells must hold the listed 12.00.
            Assert.Equal("12.00", line.Cells[2].Value);
            Assert.Equal("12.00", line.Cells[6].Value);
        }
    }
}

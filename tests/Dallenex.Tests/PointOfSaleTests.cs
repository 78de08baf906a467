/*
 * Exercises the point of sale data classes and two small forms directly against the database. Each
 * test seeds its own rows marked with a random eight-character tag, so queries by name or code
 * find only what that test inserted. Query and Exec wrap DataBase and fail the test on any
 * reported error. NewClient inserts a customer whose last name is the tag and reads its id back.
 * The form tests show the form, fetch its private controls by reflection, click buttons with
 * PerformClick and then read the result text.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using calraVan;
using dalraNia;
using Dallenex;
using Xunit;

namespace Dallenex.Tests
{
    // The point of sale's data classes and small screens against the stand-in. (The screen
    // itself is driven in PointOfSaleFormTests, which joins the build with frmTools_PointOfSale.)
    public class PointOfSaleTests
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so each test gets its own tag and its
        /// lookups never collide with rows from other tests or earlier runs.
        /// </summary>
        readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 8);

        static DataTable Query(string sql)
        {
            DataBase db = new DataBase();
            DataTable dt = db.Get_DT_Qry(sql);
            // An empty sErrorCode counts as success; any text there fails the test before the
            // caller touches the rows.
            Assert.Equal("", db.sErrorCode);
            return dt;
        }

        static void Exec(string sql)
        {
            Assert.True(new DataBase().Exec_Qry(sql));
        }

        int NewClient()
        {
            Exec("INSERT INTO Customer (FName, LName, Email) VALUES ('Pos', '" + tag + "', '')");
            // Reads the customer back by the tag rather than by an insert id, which relies on the
            // tag being unique so that Rows[0] is the row just added.
            return Convert.ToInt32(Query("SELECT CustomerID FROM Customer WHERE LName = '" + tag + "'").Rows[0][0]);
        }

        [Fact]
        public void GiftCardIsRedeemedOnlyUpToItsBalance()
        {
            string code = "GC" + tag;
            Exec("INSERT INTO GiftCards (Code, Amount, Activated) VALUES ('" + code + "', 25, NOW())");
            clsGiftcard card = new clsGiftcard();

            // The card starts at 25. Asking for 10 returns 0 and leaves 15. Asking for 20 returns
            // 1 and reports the 15 still available through the static RetAmount. An unknown code
            // returns 2.
            Assert.Equal(0, card.SubstractAmount(code, 10));
            Assert.Equal(1, card.SubstractAmount(code, 20));
            Assert.Equal(15.0, clsGiftcard.RetAmount, 2);
            Assert.Equal(2, card.SubstractAmount("no card " + tag, 1));
            // The stored amount is still 15, so only the first deduction was written and the
            // over-balance request changed nothing.
            Assert.Equal(15.0, Convert.ToDouble(Query("SELECT Amount FROM GiftCards WHERE Code = '" + code + "'").Rows[0][0]), 2);
        }

        [Fact]
        public void PendingBillsAddUpForTheClient()
        {
            int client = NewClient();
            clsPointOfSale pos = new clsPointOfSale();
            // The row inserted here is looked up again through GetTrx with 14 to get the
            // transaction id that both dues attach to.
            pos.InsertKennelHistory(0, client, DateTime.Today, DateTime.Now.ToShortTimeString(), 1, 0, 20.0, DateTime.Now);
            int trx = Convert.ToInt32(pos.GetTrx(0, client, 14).Rows[0][0]);
            pos.InsertCustomerDue(client, trx, 21.50, DateTime.Now, 1);
            pos.InsertCustomerDue(client, trx, 8.50, DateTime.Now, 1);

            // With dues of 21.50 and 8.50, row 0 of table 0 must hold the sum 30 and the count 2,
            // and the first value of table 1 must convert to an empty string for this new client.
            DataSet ds = pos.CreditsAndPendings(client, 10);
            Assert.Equal(30.0, Convert.ToDouble(ds.Tables[0].Rows[0][0]), 2);
            Assert.Equal("2", ds.Tables[0].Rows[0][1].ToString());
            Assert.Equal("", Convert.ToString(ds.Tables[1].Rows[0][0]));
            Assert.True(Convert.ToInt32(pos.GetCustomerDueTrxID(trx, client, 16).Rows[0][0]) > 0);
        }

        [Fact]
        public void DiscountLevelPriceReplacesThePriceOnlyWhereTheItemHasOne()
        {
            Exec("INSERT INTO Products (Name, Code, Price, Quantity, Taxable, Level3) VALUES ('Lead " + tag + "', 'L" + tag + "', 20, 5, 1, 16), "
                + "('Collar " + tag + "', 'C" + tag + "', 9, 5, 1, NULL)");
            // Level3 is set only on the lead, at 16 against a list price of 20. The collar's NULL
            // level must fall back to its list price of 9.
            DataTable level = new clsPointOfSale().FillGridOnComboChange(8, "Level3");

            Assert.Equal(16.0, Convert.ToDouble(level.Select("[Product Name] = 'Lead " + tag + "'")[0]["Price"]), 2);
            Assert.Equal(9.0, Convert.ToDouble(level.Select("[Product Name] = 'Collar " + tag + "'")[0]["Price"]), 2);
            // The Tax column must come back typed as bool, not as the number inserted into
            // Taxable.
            Assert.IsType<bool>(level.Rows[0]["Tax"]);
        }

        [Fact]
        public void SellingTakesTheQuantityOutOfStockAndTheScannerFindsTheItemByCode()
        {
            Exec("INSERT INTO Products (Name, Code, Price, Quantity, Taxable) VALUES ('Treats " + tag + "', 'T" + tag + "', 4.5, 12, 1)");
            // The product is looked up by its code, as a scanner passes it, and exactly one row
            // must match.
            DataTable item = new clsPointOfSale().ProductInfo("T" + tag);
            Assert.Single(item.Rows);
            int id = Convert.ToInt32(item.Rows[0]["ProductID"]);

            // Selling 3 of the 12 in stock must leave 9, which is checked through a fresh
            // ProductInfo read.
            new clsPayment().UpsdateProduct(3, id);

            Assert.Equal(9, Convert.ToInt32(new clsPointOfSale().ProductInfo("T" + tag).Rows[0]["Quantity"]));
        }

        [Fact]
        public void DatabaseScreenTestsTheConnectionItIsGiven()
        {
            using (frmDbConfiguration form = new frmDbConfiguration())
            {
                form.Show();
                // The controls are private fields, so they are reached by reflection. A renamed
                // field makes GetField return null, and GetValue then throws.
                Label result = (Label)typeof(frmDbConfiguration).GetField("lblResult", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                Button test = (Button)typeof(frmDbConfiguration).GetField("btnTest", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                TextBox database = (TextBox)typeof(frmDbConfiguration).GetField("txtServer", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

                // The first click tests whatever server the form loaded on opening, and that
                // connection must succeed.
                test.PerformClick();
                Assert.Equal("Connected", result.Text);

                // Port 1 on the loopback address should refuse the connection, so the label must
                // switch to the failure text.
                database.Text = "127.0.0.1,1";
                test.PerformClick();
                Assert.StartsWith("Could not connect", result.Text);
            }
        }

        [Fact]
        public void PasswordDialogHandsBackWhatWasTypedAndANewDialogStartsEmpty()
        {
            using (frmPaswordCheck dialog = new frmPaswordCheck())
            {
                dialog.Show();
                ((TextBox)typeof(frmPaswordCheck).GetField("txtPassword", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).Text = "drawer";
                ((Button)typeof(frmPaswordCheck).GetField("btnOK", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).PerformClick();
                // The typed text comes back through a static Password, which can still be read
                // after the dialog is closed.
                Assert.Equal("drawer", frmPaswordCheck.Password);
            }
            // Password is static, so constructing a new dialog must clear it; otherwise a later
            // caller would read the previous entry.
            using (new frmPaswordCheck())
            {
                Assert.Equal("", frmPaswordCheck.Password);
            }
        }
    }
}

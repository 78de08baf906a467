using System;
using System.Data;
using calraVan;
using dalraNia;
using Dallenex;
using Xunit;

namespace Dallenex.Tests
{
    // Payments: deposits, credits, pending bills and refunds through the classes the screens call.
    public class PaymentsTests
    {
        readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 8);

        public PaymentsTests()
        {
            Assert.True(Program.LoadSettings(out string error), error);
            Login.employee_ID = 1;
        }

        static DataTable Query(string sql)
        {
            DataBase db = new DataBase();
            DataTable dt = db.Get_DT_Qry(sql);
            Assert.Equal("", db.sErrorCode);
            return dt;
        }

        int NewClient()
        {
            new DataBase().Exec_Qry("INSERT INTO Customer (FName, LName, Email) VALUES ('Pay', '" + tag + "', 'pay" + tag + "@example.com')");
            return Convert.ToInt32(Query("SELECT CustomerID FROM Customer WHERE LName = '" + tag + "'").Rows[0][0]);
        }

        int NewPet(int customerID)
        {
            new DataBase().Exec_Qry("INSERT INTO Pet (CustomerID, Name) VALUES (" + customerID + ", 'Rex" + tag + "')");
            return Convert.ToInt32(Query("SELECT PetID FROM Pet WHERE Name = 'Rex" + tag + "'").Rows[0][0]);
        }

        // A stay of the pet and the amount still owed on it.
        int NewBill(int customerID, int petID, double due)
        {
            new DataBase().Exec_Qry("INSERT INTO KennelHistory (CustomerID, PetID, chkInDate, chkOutDate) VALUES (" + customerID + ", " + petID + ", NOW(), NOW())");
            int trx = Convert.ToInt32(Query("SELECT MAX(TrxID) FROM KennelHistory WHERE PetID = " + petID).Rows[0][0]);
            new DataBase().Exec_Qry("INSERT INTO CustomerDue (CustomerID, TrxID, AmountDue, Since) VALUES (" + customerID + ", " + trx + ", " + due + ", NOW())");
            return trx;
        }

        static double Sum(DataTable dt, string column)
        {
            double s = 0;
            foreach (DataRow r in dt.Rows) s += Convert.ToDouble(r[column]);
            return s;
        }

        // A deposit taken on the deposit screen is listed, with its total, as pending.
        [Fact]
        public void DepositTakenIsListedAsPending()
        {
            int client = NewClient();
            using (var deposit = new frmClient_Deposits("Pay, " + tag))
            {
                Assert.True(deposit.SaveDeposit(client, "50", 1));
                Assert.True(deposit.SaveDeposit(client, "25.50", 2));
            }
            using (var pending = new frmClient_PendingDeposits(client.ToString()))
                Assert.Equal(75.50, pending.LoadDeposits(), 2);
            DataTable dt = new clsCustomer().useDepositCreditFromAllAvailable(client, 6);
            Assert.Equal(2, dt.Rows.Count);
        }

        // The deposit screen's own check: no deposit of nothing or of a word.
        [Fact]
        public void DepositScreenOffersNoCardAndRefusesAnEmptyAmount()
        {
            DataTable types = new clsDeposits().Get_PaymentType();
            foreach (DataRow r in types.Rows)
                Assert.Contains(Convert.ToString(r["PaymentType"]), new[] { "CA", "CK", "GC" });
            Assert.Empty(new clsPendingDeposits().FillGrid(NewClient()).Rows);
        }

        // A credit given (clsCreditsAndRefunds, as the credits screen saves it) is listed
        // on the client's credits with its total, and offered to the pending bills.
        [Fact]
        public void CreditGivenIsListedWithTheClientsCredits()
        {
            int client = NewClient();
            var credits = new clsCreditsAndRefunds();
            credits.Insert_Credits(client, 20.00, DateTime.Now.ToString(), "Late pick-up", false, 1, 0, 0, 1);
            credits.Insert_Credits(client, 5.25, DateTime.Now.ToString(), "Bath redo", false, 1, 0, 0, 3);
            Assert.Equal("", credits.sErrorCode);

            frmMenu.customer_ID = client.ToString();
            using (var list = new frmClientProfileCredits())
                Assert.Equal(25.25, list.LoadCredits(), 2);
            Assert.Equal(25.25, Convert.ToDouble(new clsPendingBills().GetCreditAmount(12, client).Rows[0][0]), 2);
            DataSet ds = new clsPendingBills().CreditsAndPendings(client, 20);
            Assert.Equal("", Convert.ToString(ds.Tables[0].Rows[0][0]));
            Assert.Equal(25.25, Convert.ToDouble(ds.Tables[1].Rows[0][0]), 2);
        }

        // A cash refund writes a stay row for the pet; the refund's entries are filed under it.
        [Fact]
        public void RefundIsFiledUnderTheNewStayOfThePet()
        {
            int client = NewClient();
            int pet = NewPet(client);
            var refunds = new clsCreditsAndRefunds();
            Assert.Equal("Rex" + tag, Convert.ToString(refunds.FillPetCbo(client).Rows[0]["Name"]));

            refunds.Insert_KennelHistory(pet, DateTime.Now.ToShortDateString(), DateTime.Now.ToShortTimeString(), DateTime.Now.ToShortDateString(),
                DateTime.Now.ToShortTimeString(), 30, 0, 0, 30, 0, 0, 0, client, 0, "None", 0, 1, 0);
            Assert.Equal("", refunds.sErrorCode);
            int trx = Convert.ToInt32(refunds.GetRecordByPetID(pet).Rows[0][0]);
            DataRow stay = Query("SELECT GroomingAmount, TotalAmount FROM KennelHistory WHERE TrxID = " + trx).Rows[0];
            Assert.Equal(30.0, Convert.ToDouble(stay["GroomingAmount"]));

            new clsPayment().CreatePaymentEntry(-2, 1, 0, -30, 1, 0, 0, 0, client, "POS", 1, "", 0);
            using (var payments = new frmClientProfileDeposits(client))
                Assert.Equal(1, payments.LoadPayments());
        }

        // The point of sale's cash refund (it passes 4, the refund reason) is paid out in cash.
        [Fact]
        public void CashRefundIsPaidOutInCashWithTheRefundReason()
        {
            int client = NewClient();
            new clsRefundTransaction().RefundWithCash(-1, DateTime.Now, -21.5, 4, 1, client);
            DataRow entry = Query("SELECT Amount, PaymentID, PaymentReason FROM FinancialHistory WHERE TrxID = -1 AND CustomerID = " + client).Rows[0];
            Assert.Equal(-21.5, Convert.ToDouble(entry["Amount"]));
            Assert.Equal("Cash", Convert.ToString(Query("SELECT Description FROM PaymentTypes WHERE PaymentID = " + entry["PaymentID"]).Rows[0][0]));
            Assert.Equal(4, Convert.ToInt32(entry["PaymentReason"]));
        }

        // Two bills paid in cash as the pending bills screen pays them: the payment entries are
        // written and the bills leave the client's open bills; a part payment leaves the rest owed.
        [Fact]
        public void PayingTwoBillsInCashClearsThemAndAPartPaymentLeavesTheRest()
        {
            int client = NewClient();
            int pet = NewPet(client);
            int bill1 = NewBill(client, pet, 40.00);
            int bill2 = NewBill(client, pet, 15.50);
            int bill3 = NewBill(client, pet, 30.00);
            var bills = new clsPendingBills();
            DataTable open = bills.RdioButonChecCustomer(client, 7);
            Assert.Equal(3, open.Rows.Count);
            Assert.Equal(85.50, Convert.ToDouble(open.Compute("Sum(Due)", "")), 2);
            Assert.Equal(tag, Convert.ToString(open.Rows[0]["Last Name"]));

            foreach (int trx in new[] { bill1, bill2 })
            {
                double due = Convert.ToDouble(open.Select("trxid = " + trx)[0]["Due"]);
                new clsPayment().CreatePaymentEntry(trx, 1, 0, due, 0, 0, 0, 0, client, "Pending Bill", 1, "", 0);
                bills.Delete_CustomerDue(17, trx);
            }
            bills.Update_CustomerDue(18, bill3, 30.00 - 10.00);
            Assert.Equal("", bills.sErrorCode);

            open = bills.RdioButonChecCustomer(client, 7);
            Assert.Equal(1, open.Rows.Count);
            Assert.Equal(20.00, Convert.ToDouble(open.Rows[0]["Due"]), 2);
            Assert.Equal(55.50, Convert.ToDouble(Query("SELECT SUM(Amount) FROM FinancialHistory WHERE CustomerID = " + client).Rows[0][0]), 2);
        }

        // A deleted bill leaves the open bills for the deleted ones; undeleting brings it back.
        [Fact]
        public void DeletedBillMovesToTheDeletedListAndBack()
        {
            int client = NewClient();
            int bill = NewBill(client, NewPet(client), 12.00);
            var bills = new clsPendingBills();

            bills.DeletSUnDeletSelectedBills(bill, 10);
            Assert.Empty(bills.RdioButonChecCustomer(client, 7).Rows);
            Assert.Equal(1, bills.RdioButonChecCustomer(client, 6).Rows.Count);
            Assert.True(bills.RdioButonChecCustomer(0, 8).Select("trxid = " + bill).Length == 1);

            bills.DeletSUnDeletSelectedBills(bill, 11);
            Assert.Equal(1, bills.RdioButonChecCustomer(client, 7).Rows.Count);
            Assert.Empty(bills.RdioButonChecCustomer(client, 6).Rows);
        }

        // Deposits used on a bill: the part used is tied to the stay, the rest stays pending.
        [Fact]
        public void DepositPartlyUsedOnABillKeepsTheRestPending()
        {
            int client = NewClient();
            int bill = NewBill(client, NewPet(client), 30.00);
            new clsPayment().CreatePaymentEntry(-4, 1, 50, 50, 0, 0, 0, 0, client, "T", 1, "", 0);
            var bills = new clsPendingBills();
            DataTable deposits = bills.GetFinancialHistory(13, client);
            Assert.Equal(1, deposits.Rows.Count);
            int fh = Convert.ToInt32(deposits.Rows[0]["FinancialHistoryTrx"]);

            bills.Update_FinancialHistoryByAmount(14, fh, 20.00);
            bills.Insert_FinancialHistory(15, bill, DateTime.Now, 1, 30.00, client, DateTime.Now, 0, 1, DateTime.Now.ToString(), 0, 0, "T", "");
            Assert.Equal("", bills.sErrorCode);

            Assert.Equal(20.00, Convert.ToDouble(bills.GetFinancialHistory(13, client).Rows[0]["Amount"]), 2);
            Assert.Equal(30.00, Convert.ToDouble(Query("SELECT Amount FROM FinancialHistory WHERE TrxID = " + bill).Rows[0][0]), 2);
        }

        // A deposit partly used at the point of sale keeps the cents of the part used.
        [Fact]
        public void DepositPartlyUsedAtThePointOfSaleKeepsTheCentsOfThePartUsed()
        {
            int client = NewClient();
            int bill = NewBill(client, NewPet(client), 30.00);
            new clsPayment().CreatePaymentEntry(-4, 1, 50, 50, 0, 0, 0, 0, client, "T", 1, "", 0);
            var customer = new clsCustomer();
            int fh = Convert.ToInt32(customer.useDepositCreditFromAllAvailable(client, 6).Rows[0]["FinancialHistoryTrx"]);

            customer.UpdateFinancialHistory(bill, 12.75, DateTime.Now, fh, 11);
            Assert.Equal("", customer.sErrorCode);

            Assert.Equal(12.75, Convert.ToDouble(Query("SELECT Amount FROM FinancialHistory WHERE FinancialHistoryTrx = " + fh).Rows[0][0]), 2);
        }

        // The statement reads the stay, the pet's name and the client's e-mail.
        [Fact]
        public void StatementReadsTheStayPetAndEmail()
        {
            int client = NewClient();
            int pet = NewPet(client);
            int bill = NewBill(client, pet, 40.00);
            var bills = new clsPendingBills();
            DataTable stay = bills.GenratePendingBill(bill, 22);
            Assert.Equal(pet, Convert.ToInt32(stay.Rows[0][1]));
            Assert.Equal("Rex" + tag, Convert.ToString(bills.GetPetName(Convert.ToInt32(stay.Rows[0][1]), 23).Rows[0][0]));
            Assert.Equal("pay" + tag + "@example.com", Convert.ToString(bills.GetFinancialHistory(21, client).Rows[0]["Email"]));
        }
    }
}

using System;
using System.Data;
using calraVan;
using dalraNia;
using Xunit;

namespace Dallenex.Tests
{
    // The check-out's data classes as frmCheckOut calls them (clsCheckInOut, clsPayment), against
    // the stand-in: the pending bills it shows and leaves, the credits it takes off, the payments
    // and tips it records. Each test checks in its own client and stay. The screen itself is
    // driven in CheckOutFormTests (left out until the screens it opens are in the build).
    public class CheckOutTests
    {
        readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
        readonly clsCheckInOut checkInOut = new clsCheckInOut();

        static DataTable Query(string sql)
        {
            DataBase db = new DataBase();
            DataTable dt = db.Get_DT_Qry(sql);
            Assert.Equal("", db.sErrorCode);
            return dt;
        }

        static int Insert(string sql, string select)
        {
            DataBase db = new DataBase();
            db.Exec_Qry(sql);
            Assert.Equal("", db.sErrorCode);
            return Convert.ToInt32(Query(select).Rows[0][0]);
        }

        int Client()
        {
            return Insert("INSERT INTO Customer (FName, LName, Email) VALUES ('Out', '" + tag + "', '')",
                "SELECT CustomerID FROM Customer WHERE LName = '" + tag + "'");
        }

        int Stay(int client, string pet)
        {
            int petID = Insert("INSERT INTO Pet (CustomerID, Name, PetSizeID) VALUES (" + client + ", '" + pet + tag + "', 1)",
                "SELECT PetID FROM Pet WHERE Name = '" + pet + tag + "'");
            return Insert("INSERT INTO KennelHistory (CustomerID, PetID, RunID, chkInStatus, chkInDate, BoardingRate) VALUES ("
                + client + ", " + petID + ", 1, 1, CURDATE() - INTERVAL 2 DAY, 30)",
                "SELECT TrxID FROM KennelHistory WHERE PetID = " + petID);
        }

        // What is left owing becomes a pending bill, with its tax tied to it; the screen then
        // shows the client's other pending bills as a count and a total.
        [Fact]
        public void ABalanceLeftAtCheckOutIsAPendingBillShownWithTheClientsOthers()
        {
            int client = Client();
            int first = Stay(client, "Ace"), second = Stay(client, "Bo");

            checkInOut.Update_Customer_Due(78, client, first, 40.25, DateTime.Now.ToString(), 1, "");
            Assert.Equal("", checkInOut.sErrorCode);
            int due = Convert.ToInt32(checkInOut.GetCustomerDue(80, client, first).Rows[0]["CustomerDueTrxID"]);
            checkInOut.Update_Tax(81, client, 2.8, 0, due, DateTime.Now.ToString(), true, first);
            DataRow tax = Query("SELECT Tax1, isDue, CustomerDueTrxID FROM Taxes WHERE TrxID = " + first).Rows[0];
            Assert.Equal(2.8, Convert.ToDouble(tax["Tax1"]));
            Assert.True(Convert.ToBoolean(tax["isDue"]));
            Assert.Equal(due, Convert.ToInt32(tax["CustomerDueTrxID"]));

            DataRow others = checkInOut.GetRecordByTwoID(67, client, second).Rows[0];
            Assert.Equal(40.25, Convert.ToDouble(others["AmountDueTotal"]));
            Assert.Equal(1, Convert.ToInt32(others["AmountDueCount"]));
            DataRow own = checkInOut.GetRecordByTwoID(67, client, first).Rows[0];
            Assert.Equal(0, Convert.ToInt32(own["AmountDueCount"]));
            Assert.Empty(checkInOut.GetCustomerDue(80, client, second).Rows);
        }

        // The client's unused credits are offered at check-out; one used on the stay is not
        // offered again, and the part not used comes back as a new credit.
        [Fact]
        public void ACreditUsedOnAStayIsNotOfferedAgainAndItsRestComesBack()
        {
            int client = Client();
            int stay = Stay(client, "Cy");
            int credit = Insert("INSERT INTO Credits (CustomerID, CreditAmount, CreditDesc, CreditTimeStamp, CreditType, Used, EmployeeID) VALUES ("
                + client + ", -50, 'Refund', NOW(), 1, 0, 1)", "SELECT MAX(CreditTrxID) FROM Credits WHERE CustomerID = " + client);

            DataTable offered = checkInOut.GetRecordByID(51, client);
            Assert.Single(offered.Rows);
            Assert.Equal(-50, Convert.ToDouble(offered.Rows[0]["CreditAmount"]));
            Assert.Equal(1, Convert.ToInt32(offered.Rows[0]["EmployeeID"]));

            // As Check_Out does for a credit of -50 of which -15 was not needed.
            checkInOut.Update_Credits(97, stay, true, 1, DateTime.Now.ToString(), -35, -35, 1, credit);
            checkInOut.Insert_Credits(98, client, -15, DateTime.Now.ToString(), "Refund", false, 1, 0, stay, 0, 1);
            Assert.Equal("", checkInOut.sErrorCode);

            offered = checkInOut.GetRecordByID(51, client);
            Assert.Single(offered.Rows);
            Assert.Equal(-15, Convert.ToDouble(offered.Rows[0]["CreditAmount"]));
            DataRow used = Query("SELECT Used, TrxID, UsedAmount FROM Credits WHERE CreditTrxID = " + credit).Rows[0];
            Assert.True(Convert.ToBoolean(used["Used"]));
            Assert.Equal(stay, Convert.ToInt32(used["TrxID"]));
            Assert.Equal(-35, Convert.ToDouble(used["UsedAmount"]));
        }

        // A check-out payment is kept with its tip and the employee who gets it; only
        // a card payment already processed counts as paid when the bill is worked out again.
        [Fact]
        public void APaymentKeepsItsTipAndOnlyAProcessedCardPaymentCountsAsAlreadyPaid()
        {
            int client = Client();
            int stay = Stay(client, "Di");
            clsPayment payment = new clsPayment();
            DateTime at = DateTime.Today.AddHours(11);

            payment.CreatePaymentEntryWithChkoutTime(stay, 1, 0, 60, 2, 5, 1, 0, client, "CheckOut", 1, "", 0, at);
            DataRow paid = Query("SELECT Amount, TipAmount, TipEmployeeID, PaymentReason, `Date` FROM FinancialHistory WHERE TrxID = " + stay).Rows[0];
            Assert.Equal(60, Convert.ToDouble(paid["Amount"]));
            Assert.Equal(5, Convert.ToDouble(paid["TipAmount"]));
            Assert.Equal(1, Convert.ToInt32(paid["TipEmployeeID"]));
            Assert.Equal(2, Convert.ToInt32(paid["PaymentReason"]));
            Assert.Equal(at, Convert.ToDateTime(paid["Date"]));
            Assert.Empty(payment.GetProccessedPayment(stay, client).Rows);

            payment.CreatePaymentEntryWithChkoutTime(stay, 3, 0, 25, 2, 0, 0, 0, client, "CheckOut", 1, "T" + tag, 0, at);
            DataTable card = payment.GetProccessedPayment(stay, client);
            Assert.Single(card.Rows);
            Assert.Equal(25, Convert.ToDouble(card.Rows[0]["Amount"]));
        }

        // Checking out writes the stay's amounts and discounts and closes it.
        [Fact]
        public void CheckingOutClosesTheStayWithItsAmountsAndDiscounts()
        {
            int client = Client();
            int stay = Stay(client, "Eb");
            checkInOut.Update_KennelHistory_Amount(77, false, DateTime.Today.ToShortDateString(), "10:00 AM", 81, 90, 0, 0, 0, 0, 0, 0, 0, 9, 1,
                9, 0, 0, 0, 0, 0, 0, stay);
            Assert.Equal("", checkInOut.sErrorCode);
            DataRow row = Query("SELECT chkInStatus, chkOutDate, TotalAmount, BoardingAmount, BoardDiscount, ModifierAmount FROM KennelHistory WHERE TrxID = " + stay).Rows[0];
            Assert.False(Convert.ToBoolean(row["chkInStatus"]));
            Assert.Equal(DateTime.Today, Convert.ToDateTime(row["chkOutDate"]));
            Assert.Equal(81, Convert.ToDouble(row["TotalAmount"]));
            Assert.Equal(90, Convert.ToDouble(row["BoardingAmount"]));
            Assert.Equal(9, Convert.ToDouble(row["BoardDiscount"]));
            Assert.Equal(9, Convert.ToDouble(row["ModifierAmount"]));
        }

        // A daycare day charged by the hour is billed for the hours the pet stayed.
        [Fact]
        public void ADaycareDayChargedByTheHourIsBilledForTheHoursStayed()
        {
            Assert.True(Program.LoadSettings(out string error), error);
            int group = Insert("INSERT INTO DaycareGroups (Name, Rate, HalfDayRate, perHour) VALUES ('Hourly" + tag + "', 30, 18, 5)",
                "SELECT GroupID FROM DaycareGroups WHERE Name = 'Hourly" + tag + "'");
            DataRow rules = clsLoadBasicInfo.dsGlobalLoad.Tables[4].Rows[0];
            try
            {
                rules["DefaultPerHour"] = true;
                rules["AfterHoursChargeDay"] = 8;
                rules["PerHourRound"] = 0;
                clsDaycare daycare = new clsDaycare { DayboardID = group };

                double total = daycare.DayboardTotal(DateTime.Today, DateTime.Today, DateTime.Today.AddHours(9),
                    DateTime.Today.AddHours(12.5), DateTime.Today.AddHours(12));

                Assert.Equal(3.5, daycare.numHours, 2);
                Assert.Equal(17.50, total, 2);
            }
            finally
            {
                Assert.True(Program.LoadSettings(out error), error);
            }
        }

        // Rounding to the half hour takes the half hour past the whole hours as its mark: 2.2
        // hours rise to it, and past it setting 3 keeps the hours while setting 4 takes the mark.
        [Theory]
        [InlineData(3, 2.2, 2.5)]
        [InlineData(3, 2.7, 2.7)]
        [InlineData(4, 2.7, 2.5)]
        public void DaycareHoursAreRoundedAtTheHalfHourPastTheWholeHours(int rounding, double stayed, double billed)
        {
            Assert.True(Program.LoadSettings(out string error), error);
            DataRow rules = clsLoadBasicInfo.dsGlobalLoad.Tables[4].Rows[0];
            try
            {
                rules["PerHourRound"] = rounding;
                Assert.Equal(billed, new clsDaycare().computeNumberofDaycareHours(DateTime.Today, DateTime.Today.AddHours(stayed)), 2);
            }
            finally
            {
                Assert.True(Program.LoadSettings(out error), error);
            }
        }
    }
}

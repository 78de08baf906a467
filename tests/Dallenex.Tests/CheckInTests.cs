/*
 * Tests check-in through the frmMedsAndDiet screen and the Manager board's writes against a live
 * database. Each test builds its own customer, pet and optional reservation with plain SQL, opens
 * the screen for that pet and check-in type, and calls CheckInPet, which returns null on success
 * or a message. Then it reads KennelHistory and related tables by the new stay's TrxID. Settings
 * are loaded in the constructor, which xUnit runs before every test, so each test has the database
 * settings in place.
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
    // Check-in through the check-in screen frmMedsAndDiet, and the Manager board's service writes.
    public class CheckInTests
    {
        public CheckInTests()
        {
            // A failed settings load stops the test here, with the error text as the message.
            Assert.True(Program.LoadSettings(out string error), error);
        }

        static int Scalar(string query)
        {
            // Returns the first column of the first row as an int. No rows, or a NULL such as MAX
            // over an empty table, makes this throw.
            return Convert.ToInt32(new DataBase().Get_DT_Qry(query).Rows[0][0]);
        }

        static int NewPet(string name)
        {
            DataBase db = new DataBase();
            db.Exec_Qry("INSERT INTO Customer (FName, LName) VALUES ('CheckIn', 'Tester')");
            // The highest CustomerID is taken as the customer just inserted, and the same is done
            // for PetID below.
            int customer = Scalar("SELECT MAX(CustomerID) FROM Customer");
            db.Exec_Qry("INSERT INTO Pet (CustomerID, Name) VALUES (" + customer + ", '" + name + "')");
            return Scalar("SELECT MAX(PetID) FROM Pet");
        }

        static void Reserve(int petID, int nights)
        {
            int customer = Scalar("SELECT CustomerID FROM Pet WHERE PetID = " + petID);
            // Books a boarding reservation from today to today plus nights on run code R7, which
            // the stay is expected to copy as its runNumber.
            new DataBase().Exec_Qry("INSERT INTO resBoarding (Customer, PetID, RunID, RunCode, chkIn, chkOut, ExtraPet, GroupID) VALUES (" +
                customer + ", " + petID + ", 0, 'R7', '" + DateTime.Today.ToString("yyyy-MM-dd") + "', '" +
                DateTime.Today.AddDays(nights).ToString("yyyy-MM-dd") + "', 0, 0)");
        }

        static frmMedsAndDiet Screen(int petID, int reservationType)
        {
            int customer = Scalar("SELECT CustomerID FROM Pet WHERE PetID = " + petID);
            frmMedsAndDiet form = new frmMedsAndDiet(customer.ToString(), petID, "");
            // ReservationType is set after construction, before CheckInPet is called. The tests
            // use 1 for boarding and 2 for daycare.
            form.ReservationType = reservationType;
            return form;
        }

        // A reserved pet is checked in with its belongings; its stay runs to the reservation's check-out day.
        [Fact]
        public void ReservedPetIsCheckedInWithItsBelongings()
        {
            int pet = NewPet("Biscuit");
            Reserve(pet, 2);
            using (frmMedsAndDiet form = Screen(pet, 1))
            {
                ((TextBox)typeof(frmMedsAndDiet).GetField("txtLuggage", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).Text = "red leash, blanket";
                // A null result means the check-in succeeded, and form.TrxID then holds the new
                // stay's ID.
                Assert.Null(form.CheckInPet());
                DataTable stay = new DataBase().Get_DT_Qry("SELECT k.chkInStatus, k.chkOutDate, k.runNumber, l.luggage FROM KennelHistory k LEFT JOIN Luggage l ON l.TrxID = k.TrxID WHERE k.TrxID = " + form.TrxID);
                Assert.Single(stay.Rows);
                Assert.True(Convert.ToBoolean(stay.Rows[0]["chkInStatus"]));
                // Two nights booked today give a check-out date of today plus 2 days.
                Assert.Equal(DateTime.Today.AddDays(2), Convert.ToDateTime(stay.Rows[0]["chkOutDate"]));
                Assert.Equal("R7", stay.Rows[0]["runNumber"].ToString());
                Assert.Equal("red leash, blanket", stay.Rows[0]["luggage"].ToString());
            }
            // the board's pet look-up shows the open stay
            DataTable board = new clsManager().GetClientChkIn(pet);
            // GetClientChkIn is expected to return the pet's open stay first, with the same run
            // number.
            Assert.Equal("R7", board.Rows[0]["runNumber"].ToString());
        }

        // A pet already in is refused a second check-in.
        [Fact]
        public void PetAlreadyInIsRefused()
        {
            int pet = NewPet("Pepper");
            Reserve(pet, 1);
            using (frmMedsAndDiet form = Screen(pet, 1))
                Assert.Null(form.CheckInPet());
            using (frmMedsAndDiet form = Screen(pet, 1))
                Assert.Equal("This pet is already checked in", form.CheckInPet());
            // The refused check-in must not add a second KennelHistory row.
            Assert.Equal(1, Scalar("SELECT COUNT(*) FROM KennelHistory WHERE PetID = " + pet));
        }

        // Boarding needs a reservation for today; a daycare visit does not, and ends the same day.
        [Fact]
        public void BoardingNeedsAReservationDaycareDoesNot()
        {
            int pet = NewPet("Mochi");
            using (frmMedsAndDiet form = Screen(pet, 1))
                Assert.Equal("This pet doesn't have a reservation for today. Schedule a reservation and try again", form.CheckInPet());
            Assert.Equal(0, Scalar("SELECT COUNT(*) FROM KennelHistory WHERE PetID = " + pet));
            using (frmMedsAndDiet form = Screen(pet, 2))
            {
                Assert.Null(form.CheckInPet());
                // The daycare stay's check-out date is today, with no reservation needed.
                Assert.Equal(DateTime.Today, Convert.ToDateTime(new DataBase().Get_DT_Qry("SELECT chkOutDate FROM KennelHistory WHERE TrxID = " + form.TrxID).Rows[0][0]));
            }
        }

        // A grooming booked for today before the pet came in is the stay's: check-out marks it done, and a
        // second stay the same day does not bill it again.
        [Fact]
        public void AGroomingBookedBeforeTheStayIsTheStaysAndBilledOnce()
        {
            int pet = NewPet("Clover");
            DataBase db = new DataBase();
            // The grooming is booked for today with TrxID 0 and Done 0, so it belongs to no stay
            // yet.
            db.Exec_Qry("INSERT INTO GroomingHistory (PetID, TrxID, GroomerID, GroomingDate, groomingType, GroomingPrice, BasePrice, Done) VALUES (" +
                pet + ", 0, 1, '" + DateTime.Today.ToString("yyyy-MM-dd") + "', 'Full groom', 40, 40, 0)");
            int groom = Scalar("SELECT MAX(GroomingID) FROM GroomingHistory");
            clsCheckInOut obj = new clsCheckInOut();
            string today = DateTime.Today.ToShortDateString();
            int first;
            using (frmMedsAndDiet form = Screen(pet, 0))
            {
                Assert.Null(form.CheckInPet());
                first = form.TrxID;
            }
            // The check-in is expected to attach today's unattached grooming to the new stay by
            // setting its TrxID.
            Assert.Equal(first, Scalar("SELECT TrxID FROM GroomingHistory WHERE GroomingID = " + groom));
            // This check-out write for the first stay is expected to mark the stay's grooming
            // Done.
            obj.Update_Records(90, first, DateTime.Now, 0);
            Assert.Equal(1, Scalar("SELECT Done FROM GroomingHistory WHERE GroomingID = " + groom));
            // The first stay is closed by hand, so the second check-in the same day is not refused
            // as already in.
            db.Exec_Qry("UPDATE KennelHistory SET chkInStatus = 0 WHERE TrxID = " + first);
            using (frmMedsAndDiet form = Screen(pet, 0))
            {
                Assert.Null(form.CheckInPet());
                // The grooming stays with the first stay, so the second stay's grooming history
                // for today is expected to be empty.
                Assert.Empty(obj.GetGroomingHistory(53, form.TrxID, pet, today, today).Rows);
            }
        }

        // The pet's medications and diets show on the check-in screen, apart.
        [Fact]
        public void MedicationsAndDietsAreListedApart()
        {
            int pet = NewPet("Juniper");
            DataBase db = new DataBase();
            db.Exec_Qry("INSERT INTO MedDietInventory (Name, Med) VALUES ('CheckInTest Rimadyl', 1)");
            int med = Scalar("SELECT MAX(MedDietID) FROM MedDietInventory");
            db.Exec_Qry("INSERT INTO MedDietInventory (Name, Med) VALUES ('CheckInTest Kibble', 0)");
            int diet = Scalar("SELECT MAX(MedDietID) FROM MedDietInventory");
            db.Exec_Qry("INSERT INTO MedDiet (PetID, MedDietID, Dosage, Morning) VALUES (" + pet + ", " + med + ", '25 mg', 1)");
            db.Exec_Qry("INSERT INTO MedDiet (PetID, MedDietID, Dosage, Night) VALUES (" + pet + ", " + diet + ", '1 cup', 1)");
            clsCheckInOut obj = new clsCheckInOut();
            // The second argument picks medications when true and diets when false, going by
            // MedDietInventory's Med flag.
            DataTable meds = obj.GetMeds(204, true, pet, false);
            DataTable diets = obj.GetMeds(204, false, pet, false);
            // Assert.Single returns the one row, so each list must hold exactly the entry of its
            // own kind.
            DataRow medRow = (DataRow)Assert.Single(meds.Rows);
            Assert.Equal("CheckInTest Rimadyl", medRow["Name"].ToString());
            Assert.Equal("25 mg", medRow["Dosage"].ToString());
            Assert.True(Convert.ToBoolean(medRow["Morning"]));
            Assert.Equal("CheckInTest Kibble", ((DataRow)Assert.Single(diets.Rows))["Name"].ToString());
        }

        // Ticking a service done on the board records who did it; unticking clears it.
        [Fact]
        public void BoardServiceDoneRecordsTheEmployee()
        {
            DataBase db = new DataBase();
            // A bare service row for today with PetID and ServiceID 0 is enough for the board's
            // update.
            db.Exec_Qry("INSERT INTO ServiceHistory (PetID, ServiceID, svcDate) VALUES (0, 0, '" + DateTime.Today.ToString("yyyy-MM-dd") + "')");
            int svc = Scalar("SELECT MAX(SvcTrxID) FROM ServiceHistory");
            clsManager manager = new clsManager();
            // Called with 2, Service_Update is expected to mark the service done with employee 5
            // as DoneBy. Called with 1 below, it clears both.
            manager.Service_Update(2, svc, 5);
            Assert.Equal("", manager.sErrorCode);
            DataRow row = db.Get_DT_Qry("SELECT SvcDone, DoneBy FROM ServiceHistory WHERE SvcTrxID = " + svc).Rows[0];
            Assert.True(Convert.ToBoolean(row["SvcDone"]));
            Assert.Equal(5, Convert.ToInt32(row["DoneBy"]));
            manager.Service_Update(1, svc, 5);
            row = db.Get_DT_Qry("SELECT SvcDone, DoneBy FROM ServiceHistory WHERE SvcTrxID = " + svc).Rows[0];
            Assert.False(Convert.ToBoolean(row["SvcDone"]));
            // After unticking, DoneBy is expected to be NULL, read back as DBNull.Value, rather
            // than 0.
            Assert.Equal(DBNull.Value, row["DoneBy"]);
        }
    }
}

/*
 * Checks clsClientProfile's calls against a live database. Each test inserts its own customer,
 * pets and history rows with parameterised SQL, then calls a profile method with a numeric
 * condition code. It then checks which rows, values and columns come back. No test reads rows
 * another test made, and the random tag in every name keeps lookups from matching rows left by
 * earlier runs.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using calraVan;
using dalraNia;
using Xunit;

namespace Dallenex.Tests
{
    // stp_ClientProfile branches the profile's pet records, pictures, history screens and
    // reservation grid call through clsClientProfile.
    public class ClientProfileProcTests
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so each test gets its own
        /// eight-character tag to append to the names it inserts.
        /// </summary>
        readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
        readonly clsClientProfile profile = new clsClientProfile();

        /// <summary>
        /// nameValues must hold name/value pairs, read two at a time. Appending SCOPE_IDENTITY()
        /// makes ExecuteScalar return the identity of the row this same command inserted.
        /// </summary>
        static int Insert(string sql, params object[] nameValues)
        {
            using (SqlConnection con = new SqlConnection(K9Con.k9_ConnectionString))
            using (SqlCommand cmd = new SqlCommand(sql + "; SELECT SCOPE_IDENTITY()", con))
            {
                for (int i = 0; i < nameValues.Length; i += 2)
                    cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1] ?? DBNull.Value);
                con.Open();
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        int NewCustomer()
        {
            return Insert("INSERT INTO Customer (FName, LName) VALUES ('Test', @LName)", "@LName", "Profile" + tag);
        }

        int NewPet(int customer, string name)
        {
            return Insert("INSERT INTO Pet (CustomerID, Name) VALUES (@C, @N)", "@C", customer, "@N", name + tag);
        }

        [Fact]
        public void DayInfoTickIsStampedWithDateAndEmployee()
        {
            int pet = NewPet(NewCustomer(), "Day");
            int employee = Insert("INSERT INTO Employee (Name, Password, SecurityLevel, Inactive) VALUES (@N, 'x', 1, 0)", "@N", "zz-Tick" + tag);
            DateTime when = new DateTime(2026, 5, 4, 10, 30, 0);

            // Ticks 1 and 3 are set while 2 and 4 are cleared; the next call stamps a date and an
            // employee for pet.
            profile.Update_PetDayInfo(34, pet, true, false, true, false);
            profile.Update_PetDayInfoData(35, pet, when, employee);

            // Reading back shows that only DayInfo1 got the stamp. DayInfo3 is ticked too, but its
            // date stays NULL.
            DataRow day = profile.GetRecordById(32, pet).Rows[0];
            Assert.True(Convert.ToBoolean(day["DayInfo1"]));
            Assert.False(Convert.ToBoolean(day["DayInfo2"]));
            Assert.True(Convert.ToBoolean(day["DayInfo3"]));
            Assert.Equal(when, Convert.ToDateTime(day["DayInfo1Date"]));
            Assert.Equal(DBNull.Value, day["DayInfo3Date"]);
            // The employee ID stored in DayInfo1By is looked up again with condition 33, so the
            // name proves that the stamp points at the employee inserted above.
            Assert.Equal("zz-Tick" + tag, profile.GetRecordById(33, Convert.ToInt32(day["DayInfo1By"])).Rows[0]["Name"]);
        }

        [Fact]
        public void SpecialInstructionIsSavedAndReadBack()
        {
            int pet = NewPet(NewCustomer(), "Special");

            profile.Update_PetInstruction(39, "No chicken " + tag, true, pet);

            DataRow row = profile.GetPetRecord(41, pet).Rows[0];
            Assert.Equal("No chicken " + tag, row["SpecialInstruction"]);
            Assert.True(Convert.ToBoolean(row["MainSpecial"]));
        }

        [Fact]
        public void GroomingHistoryIsNewestFirstAndUpcomingGroomingIsAReservation()
        {
            int pet = NewPet(NewCustomer(), "Groom");
            DateTime past = DateTime.Today.AddDays(-30), later = DateTime.Today.AddDays(3);
            Insert("INSERT INTO GroomingHistory (PetID, GroomingDate, groomingType) VALUES (@P, @D, 'Bath')", "@P", pet, "@D", past);
            // The past Bath row and this future Full row give the history two rows, and the grid
            // only one.
            int upcoming = Insert("INSERT INTO GroomingHistory (PetID, GroomingDate, groomingType) VALUES (@P, @D, 'Full')", "@P", pet, "@D", later);

            DataTable history = profile.GetRecordByPetID(132, pet);
            Assert.Equal(2, history.Rows.Count);
            // Newest first: the grooming three days ahead comes before the one thirty days back.
            Assert.Equal("Full", history.Rows[0]["Type"]);
            Assert.Equal("Bath", history.Rows[1]["Type"]);

            DataTable grid = profile.ResBindGrid(19, pet);
            // Only the upcoming grooming is listed, and its GroomingID is the identity returned by
            // Insert.
            Assert.Single(grid.Rows);
            Assert.Equal(upcoming, Convert.ToInt32(grid.Rows[0]["GroomingID"]));
            Assert.True(grid.Columns.Contains("GroomerID"));
            Assert.Equal("1", profile.FillReservation(pet, 16).Tables[2].Rows[0][0].ToString());
        }

        [Fact]
        public void BoardingStaysAndDaycareDaysAreKeptApart()
        {
            int customer = NewCustomer(), pet = NewPet(customer, "Stay");
            // One row with a run and three nights between check-in and check-out.
            Insert("INSERT INTO KennelHistory (CustomerID, PetID, runNumber, chkInDate, chkOutDate) VALUES (@C, @P, 'A1', @I, @O)",
                "@C", customer, "@P", pet, "@I", DateTime.Today.AddDays(-10), "@O", DateTime.Today.AddDays(-7));
            // One row with a group, checked in and out on the same day.
            Insert("INSERT INTO KennelHistory (CustomerID, PetID, GroupID, chkInDate, chkOutDate) VALUES (@C, @P, 1, @I, @I)",
                "@C", customer, "@P", pet, "@I", DateTime.Today.AddDays(-2));

            DataTable stays = profile.GetRecordByPetID(130, pet);
            // Condition 130 returns only the run stay. Condition 131 also returns a single row, so
            // neither list takes both.
            Assert.Single(stays.Rows);
            Assert.Equal("A1", stays.Rows[0]["Run"]);
            Assert.Single(profile.GetRecordByPetID(131, pet).Rows);
        }

        [Fact]
        public void ContractListsTheClientsLivingPets()
        {
            int customer = NewCustomer();
            NewPet(customer, "Alive");
            int gone = NewPet(customer, "Gone");
            // The pet ID is an int, so concatenating it into the UPDATE text is enough to flag the
            // second pet as deceased.
            new DataBase().Exec_Qry("UPDATE Pet SET isDecased = 1 WHERE PetID = " + gone);

            DataTable pets = profile.GetPetRecordforcontract(customer.ToString());
            // Only the living pet is listed for the customer, who is passed as a string.
            Assert.Single(pets.Rows);
            Assert.Equal("Alive" + tag, pets.Rows[0]["Name"]);
            Assert.True(pets.Columns.Contains("Desc") && pets.Columns.Contains("Breed"));
        }

        [Fact]
        public void ReservationGridsCarryTheColumnsTheProfileHides()
        {
            // A fresh pet with no reservations, so these checks only look at the shape of empty
            // results.
            int customer = NewCustomer(), pet = NewPet(customer, "Grid");
            Assert.True(profile.ResBindGrid(17, pet).Columns.Contains("ResID"));
            Assert.True(profile.ResBindGrid(18, pet).Columns.Contains("ResID"));
            DataTable training = profile.ResBindGrid(20, pet);
            Assert.True(training.Columns.Contains("TrainingTrxID") && training.Columns.Contains("EmployeeID"));
            DataTable services = profile.ResBindGrid(21, pet);
            Assert.True(services.Columns.Contains("ServiceID") && services.Columns.Contains("SvcTrxID"));
            // An empty sErrorCode means none of the grid calls reported a database error.
            Assert.Equal("", profile.sErrorCode);
            Assert.Empty(profile.GetRecordByPetID(133, pet).Rows);
            Assert.Empty(profile.GetRecordByPetID(134, pet).Rows);
            Assert.Equal("", profile.sErrorCode);
            Assert.True(profile.GetCustomAndPetPic(customer, 88).Columns.Contains("Cpic"));
            Assert.True(profile.GetCustomAndPetPic(pet, 89).Columns.Contains("Ppic"));
            // Even with id 0 and no matching row, condition 31 still returns a table of four
            // columns.
            Assert.Equal(4, profile.GetRecordById(31, 0).Columns.Count);
        }
    }
}

/*
 * Exercises the staff, security, pet lookup, retail and package data classes and their set-up
 * screens against the live database, checking each save by reading the row back through the same
 * class's listing or lookup methods. Helpers create employees, levels, products and vendors,
 * assert that the save reported no error, and record what they made so it can be removed. Screens
 * are driven by setting private controls and invoking private click handlers through reflection.
 * Dispose runs after every test and removes groomers, employees and levels first, then runs the
 * registered cleanups in reverse order of registration.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using dalraNia;
using Dallenex;
using Xunit;

namespace Dallenex.Tests
{
    // Staff, security, pet lookups, retail set-up, packages, and the data classes no screen
    // opens. Every test makes its own rows, named with a fresh suffix; the employees and groomers it
    // made, and the security levels, are deleted afterwards, so that the lists stay as they were.
    public class StaffRetailSetupTests : IDisposable
    {
        /// <summary>
        /// The ids made by the current test. They are static, so the helpers can reach them, and
        /// Dispose empties them after each test so nothing carries into the next one.
        /// </summary>
        static readonly System.Collections.Generic.List<int> employees = new System.Collections.Generic.List<int>();
        static readonly System.Collections.Generic.List<int> groomers = new System.Collections.Generic.List<int>();
        static readonly System.Collections.Generic.List<int> levels = new System.Collections.Generic.List<int>();
        /// <summary>
        /// Each test registers an undo action here right after it creates a row. Dispose runs them
        /// newest first, so a dependent row is removed before the row it depends on.
        /// </summary>
        static readonly System.Collections.Generic.List<Action> cleanups = new System.Collections.Generic.List<Action>();

        /// <summary>
        /// xUnit makes a new instance for each test and calls Dispose after it, so this cleanup
        /// runs once per test, whether the test passed or failed.
        /// </summary>
        public void Dispose()
        {
            // Groomers are removed before employees, and employees before levels. A level that is
            // still given to an employee is refused on deletion, as
            // DuplicateLevelAndLevelInUseAreRefused shows, so deleting the employees first lets
            // the level deletion go through.
            foreach (int id in groomers) new clsGroomer().GroomerDelete(id);
            foreach (int id in employees) new clsEmployee().EmployeeDelete(id);
            // This call with selector 6 is what the tests use to remove a level. It is the call
            // that sets "given to an employee" when the level is still in use.
            foreach (int id in levels) new clsSecurityManagement().GetRecordById(6, id);
            // Runs in reverse order. In PetLookupListsAreKept, for example, the breed's undo was
            // registered after the type's, so the breed goes first; the type's GridDelete would
            // otherwise be refused with "has breeds".
            for (int i = cleanups.Count - 1; i >= 0; i--) cleanups[i]();
            cleanups.Clear();
            levels.Clear();
            groomers.Clear();
            employees.Clear();
        }

        /// <summary>
        /// A GUID in "N" format is 32 hex digits, so this gives 8 hex characters. Names built from
        /// it stay unique across runs, and duplicate checks in the code under test never hit
        /// leftovers from earlier runs.
        /// </summary>
        static string Tag() { return Guid.NewGuid().ToString("N").Substring(0, 8); }

        /// <summary>
        /// Finds the first row whose column, as text, equals the value as text. An int id therefore
        /// matches an int column. With no match it returns null, and the caller's indexer then
        /// throws, which fails the test at that point.
        /// </summary>
        static DataRow Row(DataTable dt, string column, object value)
        {
            return dt.Rows.Cast<DataRow>().FirstOrDefault(r => r[column].ToString() == value.ToString());
        }

        /// <summary>
        /// Creates an employee with a fixed address, finds its id in the listing by the
        /// "first,last" name format, records the id for Dispose, and only then sets the password.
        /// The password is keyed by that id.
        /// </summary>
        static int AddEmployee(string first, string last, string password)
        {
            clsEmployee emp = new clsEmployee();
            emp.Save_Update("", first, last, "217", "5550100", "", "", "1 Elm St", "Springfield", "IL", "62704", "", false, false, false, first + "@example.com", 0);
            Assert.Equal("", emp.sErrorCode);
            int id = Convert.ToInt32(Row(emp.FillGrid(2), "Name", first + "," + last)["EmployeeID"]);
            // The id is recorded before the password step. If the password assertion fails, the
            // employee is still deleted.
            employees.Add(id);
            clsPassMang pass = new clsPassMang();
            pass.Save_Update(id, password);
            Assert.Equal("", pass.sErrorCode);
            return id;
        }

        /// <summary>
        /// Creates a security level by name and reads its ID back from the level listing by that
        /// name. The name must be unique, since Row returns only the first match.
        /// </summary>
        static int AddLevel(string name)
        {
            clsSecurityManagement sm = new clsSecurityManagement();
            sm.Save_UpdateSecurityLevel(0, 0, name);
            Assert.Equal("", sm.sErrorCode);
            int id = Convert.ToInt32(Row(sm.FillGrid(3), "Name", name)["ID"]);
            levels.Add(id);
            return id;
        }

        static int AddProduct(string code, string name, double price, int qty)
        {
            clsSetup_Inventory inv = new clsSetup_Inventory();
            // The price is written with the invariant culture, so 24.99 becomes "24.99" on any
            // machine. A culture with a decimal comma would otherwise send "24,99".
            inv.InsertionInven(code, name, price.ToString(System.Globalization.CultureInfo.InvariantCulture), qty.ToString(), "2", "10", "", true, 1);
            Assert.Equal("", inv.sErrorCode);
            // The product is looked up again by its code to get the new ProductID. The code is
            // unique, because InsertionInven refuses a repeated code.
            int id = Convert.ToInt32(inv.GetProductsByProductCode(code, 16).Rows[0]["ProductID"]);
            cleanups.Add(() => new clsSetup_Inventory().DeleteGridRow1(id));
            return id;
        }

        static int AddVendor(string name)
        {
            clsVendor vendor = new clsVendor();
            vendor.Save_Update("", 0, name, "5 Market St", "217-555-0199", "", "", "Pat", "pat@example.com", "A-1", "Springfield", "IL", "62704", "", "", "", "", "Net 30", false);
            Assert.Equal("", vendor.sErrorCode);
            DataRow row = Row(vendor.FillGrid(), "VendorName", name);
            // Reading the zip back checks that the long positional argument list put the zip in
            // the Zip column.
            Assert.Equal("62704", row["Zip"].ToString());
            int id = Convert.ToInt32(row["VendorID"]);
            cleanups.Add(() => new clsVendor().DeleteVendorInfo(id));
            return id;
        }

        // A new employee with a password is offered at the login and can log in.
        [Fact]
        public void NewEmployeeWithPasswordLogsIn()
        {
            string first = "Ann" + Tag();
            int id = AddEmployee(first, "Lee", "pw1");

            // The login list must include the new employee before SignIn is tried.
            DataRow listed = Row(new clsLogin().Get_User().Tables[0], "EmployeeID", id);
            Assert.NotNull(listed);
            // A successful SignIn records the employee in the static Login.employee_ID. A wrong
            // password returns false.
            Assert.True(Login.SignIn(id, first + ",Lee", "pw1"));
            Assert.Equal(id, Login.employee_ID);
            Assert.False(Login.SignIn(id, first + ",Lee", "wrong"));
        }

        [Fact]
        public void DuplicateOrEmptyEmployeeNameIsRefused()
        {
            string first = "Bo" + Tag();
            AddEmployee(first, "Day", "x");
            clsEmployee emp = new clsEmployee();
            // Same first and last name as the employee just added, so the duplicate check refuses
            // it. The next call leaves the first name empty, and the error then names the first
            // name.
            emp.Save_Update("", first, "Day", "", "", "", "", "", "", "", "", "", false, false, false, "", 0);
            Assert.Contains("already exists", emp.sErrorCode);
            emp.Save_Update("", "", "Day", "", "", "", "", "", "", "", "", "", false, false, false, "", 0);
            Assert.Contains("first name", emp.sErrorCode);
        }

        // A groomer is saved with his week, and gets an employee row linked to him.
        [Fact]
        public void GroomerIsSavedAndLinkedToAnEmployee()
        {
            string first = "Gia" + Tag();
            clsGroomer g = new clsGroomer();
            // Times are passed as date-time strings on a fixed date, so only the time of day
            // carries meaning. The five true flags followed by two false ones give a week that the
            // readback shows as Mon set and Sat not set; 6 comes back as Limit.
            int id = g.Save_Update("", first, "Cruz", "", "", "", "", "", "", "", "", 6, true, true, true, true, true, false, false, "", "",
                "1900-01-01 08:00", "1900-01-01 16:00", "1900-01-01 08:00", "1900-01-01 16:00", "1900-01-01 08:00", "1900-01-01 16:00",
                "1900-01-01 08:00", "1900-01-01 16:00", "1900-01-01 08:00", "1900-01-01 16:00", "1900-01-01 08:00", "1900-01-01 08:00",
                "1900-01-01 08:00", "1900-01-01 08:00", false, false, 0);
            Assert.Equal("", g.sErrorCode);
            Assert.True(id > 0);
            groomers.Add(id);
            DataRow rec = g.GetRecord(id.ToString()).Rows[0];
            Assert.Equal(6, Convert.ToInt32(rec["Limit"]));
            Assert.True(Convert.ToBoolean(rec["Mon"]));
            Assert.False(Convert.ToBoolean(rec["Sat"]));

            // Save_Employee makes the employee row for groomer id. That row is then found by its
            // "first,Cruz" name and linked back through getGroomerIDFromEmployeeID.
            g.Save_Employee(id.ToString(), first, "Cruz", "", "", "", "", "", "", "", "", 6, true, true, true, true, true, false, false, "", "", false, false, 8);
            Assert.Equal("", g.sErrorCode);
            clsEmployee emp = new clsEmployee();
            int empID = Convert.ToInt32(Row(emp.FillGrid(2), "Name", first + ",Cruz")["EmployeeID"]);
            // The linked employee is recorded so Dispose removes it, after the groomer itself.
            employees.Add(empID);
            Assert.Equal(id, Convert.ToInt32(emp.getGroomerIDFromEmployeeID(empID).Rows[0]["GroomerID"]));
        }

        // A shift replaces the employee's shift that day; time off overlapping a period is found.
        [Fact]
        public void WorkScheduleAndTimeOff()
        {
            int id = AddEmployee("Cy" + Tag(), "Fox", "x");
            DateTime day = new DateTime(2031, 3, 3);
            clsWorkSchedhule ws = new clsWorkSchedhule();
            // Two shifts on the same day for the same employee: 8 to 12, then 9 to 17. The second
            // replaces the first rather than adding a row, so exactly one shift remains and it
            // ends at hour 17.
            ws.Save_Update(id.ToString(), day.ToString("yyyy-MM-dd"), day.ToString("yyyy-MM-dd"), "1", day.AddHours(8), day.AddHours(12), 0);
            ws.Save_Update(id.ToString(), day.ToString("yyyy-MM-dd"), day.ToString("yyyy-MM-dd"), "1", day.AddHours(9), day.AddHours(17), 0);
            Assert.Equal("", ws.sErrorCode);
            DataRow[] shifts = ws.FillGridByDate(day.ToString("yyyy-MM-dd")).Select("EmployeeID = " + id);
            Assert.Single(shifts);
            Assert.Equal(17, Convert.ToDateTime(shifts[0]["TimeOut"]).Hour);
            // Delete_Log removes the day's shift. The listing from the day before then holds no
            // row for this employee.
            ws.Delete_Log(id, day.ToString("yyyy-MM-dd"));
            Assert.Empty(ws.FillGrid(day.AddDays(-1)).Select("EmployeeID = " + id));

            clsTimeOfSechdule off = new clsTimeOfSechdule();
            // Time off runs from day to day+4.
            off.Save_Update(id.ToString(), "", day, day.AddDays(4), DateTime.Now, "admin", "", null, null, 0);
            Assert.Equal("", off.sErrorCode);
            // A query from day+3 to day+9 overlaps day+4 and finds the one entry. A query from
            // day+5 to day+9 starts after the time off ends and finds none.
            Assert.Equal(1, off.IsEmployeeAlreadyScheduled(day.AddDays(3).ToString("yyyy-MM-dd"), day.AddDays(9).ToString("yyyy-MM-dd"), id).Rows.Count);
            Assert.Equal(0, off.IsEmployeeAlreadyScheduled(day.AddDays(5).ToString("yyyy-MM-dd"), day.AddDays(9).ToString("yyyy-MM-dd"), id).Rows.Count);
        }

        // An employee whose level lacks the point of sale code (18) is refused there after logging in.
        [Fact]
        public void EmployeeWhoseLevelDeniesAScreenIsRefused()
        {
            string tag = Tag();
            int level = AddLevel("Front desk " + tag);
            clsSecurityManagement sm = new clsSecurityManagement();
            // The new level is given only code 32, so code 18 starts out denied.
            sm.Add(level, 32);
            Assert.Equal("", sm.sErrorCode);
            int id = AddEmployee("Di" + tag, "Ray", "pw2");
            // The level is given to the employee, and the read back confirms it is stored before
            // logging in.
            new clsSecurityCenter().Save_Update(id, level, 1);
            Assert.Equal(level, Convert.ToInt32(new clsSecurityCenter().GetSecurityLevel(id).Rows[0]["SecurityLevel"]));

            // SignIn loads the employee's level into Login.Security_ID. The access checks below
            // use that value.
            Assert.True(Login.SignIn(id, "Di" + tag + ",Ray", "pw2"));
            Assert.Equal(level, Login.Security_ID);
            Assert.True(clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 32));
            Assert.False(clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 18));

            // Access is read from the level's current grants on each call. Adding and then
            // deleting code 18 flips the answer without a new login.
            sm.Add(level, 18);
            Assert.True(clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 18));
            sm.Delete(level, 18);
            Assert.False(clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 18));
        }

        // A level's settings sec0..sec43 are its access codes 0..43.
        [Fact]
        public void LevelSettingsGrantTheirAccessCodes()
        {
            int level = AddLevel("Groomers " + Tag());
            clsSecurityManagement sm = new clsSecurityManagement();
            // Index i of this array goes to setting sec{i}, which grants access code i. Here codes
            // 0, 2 and 32 are set, and all the others are left false.
            bool[] s = new bool[44];
            s[0] = s[2] = s[32] = true;
            sm.Save_Update(level, s[0], s[1], s[2], s[3], s[4], s[5], s[6], s[7], s[8], s[9], s[10], s[11], s[12], s[13], s[14], s[15], s[16], s[17], s[18], s[19],
                s[20], s[21], s[22], s[23], s[24], s[25], s[26], s[27], s[28], s[29], s[30], s[31], s[32], s[33], s[34], s[35], s[36], s[37], s[38], s[39],
                s[40], s[41], s[42], s[43], 2);
            Assert.Equal("", sm.sErrorCode);

            // Access through clsSecurityAccess, the stored sec32/sec1 columns, the Granted list
            // and IsGranted must all agree with the same three granted codes.
            Assert.True(clsSecurityAccess.IsEmployeeHaveAccess(level, 2));
            Assert.False(clsSecurityAccess.IsEmployeeHaveAccess(level, 18));
            DataRow rec = sm.GetRecordById(5, level).Rows[0];
            Assert.True(Convert.ToBoolean(rec["sec32"]));
            Assert.False(Convert.ToBoolean(rec["sec1"]));
            DataTable codes = sm.GetAllSecurityType(level);
            Assert.True(Convert.ToBoolean(Row(codes, "SecurityLevelID", 0)["Granted"]));
            Assert.False(Convert.ToBoolean(Row(codes, "SecurityLevelID", 18)["Granted"]));
            Assert.Equal(1, sm.IsGranted(level, 32).Rows.Count);
        }

        [Fact]
        public void DuplicateLevelAndLevelInUseAreRefused()
        {
            string name = "Night " + Tag();
            int level = AddLevel(name);
            clsSecurityManagement sm = new clsSecurityManagement();
            // Saving a second level with the same name is refused.
            sm.Save_UpdateSecurityLevel(0, 0, name);
            Assert.Contains("already exists", sm.sErrorCode);
            int id = AddEmployee("Ed" + Tag(), "Poe", "x");
            new clsSecurityCenter().Save_Update(id, level, 1);
            // Once the level is given to an employee, the removal call does not delete it and
            // reports "given to an employee". Dispose then removes the employee before the level,
            // so the level can still be cleaned up.
            sm.GetRecordById(6, level);
            Assert.Contains("given to an employee", sm.sErrorCode);
        }

        // A vet is added and listed; a second vet of that name or a vet without a name is refused.
        [Fact]
        public void VetIsAddedAndDuplicatesRefused()
        {
            string name = "Dr. Hale " + Tag();
            clsVet vet = new clsVet();
            vet.Save_Update("", 0, name, "217", "5550111", "", "", "9 Oak Ave", "Springfield", "IL", "62704", "", "", "", "Mia", "vet@example.com", "");
            Assert.Equal("", vet.sErrorCode);
            DataRow row = Row(vet.FillGrid(), "Name", name);
            // The undo is registered as soon as the row is found, before any assertion can fail.
            cleanups.Add(() => new clsVet().GridDelete(Convert.ToInt32(row["VetID"]), 5));
            Assert.Equal("5550111", row["Phone"].ToString());
            // A new vet has no pets counted against it.
            Assert.Equal(0, Convert.ToInt32(vet.VetCount(Convert.ToInt32(row["VetID"]), 4).Rows[0]["PetCount"]));

            vet.Save_Update("", 0, name, "", "", "", "", "", "", "", "", "", "", "", "", "", "");
            Assert.Contains("already exists", vet.sErrorCode);
            // A name made only of a space is refused like an empty one, with an error mentioning
            // the name.
            vet.Save_Update("", 0, " ", "", "", "", "", "", "", "", "", "", "", "", "", "", "");
            Assert.Contains("name", vet.sErrorCode);
        }

        // Colours, types and breeds (a breed belongs to a type), statuses, record labels, stay reasons.
        [Fact]
        public void PetLookupListsAreKept()
        {
            string tag = Tag();
            clsPetColor color = new clsPetColor();
            // The cleanup below calls Save_Update again with the same name and 3 in place of 1.
            color.Save_Update("Brindle " + tag, 1);
            cleanups.Add(() => new clsPetColor().Save_Update("Brindle " + tag, 3));
            Assert.Equal("", color.sErrorCode);
            Assert.NotNull(Row(color.FillGrid(), "ColorDesc", "Brindle " + tag));
            // Saving the same colour a second time is refused.
            color.Save_Update("Brindle " + tag, 1);
            Assert.Contains("already exists", color.sErrorCode);

            clsPetType type = new clsPetType();
            type.Save_Update("Ferret " + tag, 1);
            int typeID = Convert.ToInt32(Row(type.FillGrid(), "PetType", "Ferret " + tag)["PetTypeID"]);
            cleanups.Add(() => new clsPetType().GridDelete(typeID));
            clsPetBreed breed = new clsPetBreed();
            // The breed is tied to the new type. FillGrid2 for that type then lists only this
            // breed.
            breed.Save_Update("Sable " + tag, typeID, 4);
            cleanups.Add(() => new clsPetBreed().Save_Update("Sable " + tag, typeID, 5));
            Assert.Equal("", breed.sErrorCode);
            DataTable breeds = breed.FillGrid2(typeID, 3);
            Assert.Single(breeds.Rows);
            Assert.Equal("Sable " + tag, breeds.Rows[0]["Breed"]);
            // The type cannot be deleted while it still has a breed. Its own undo therefore runs
            // after the breed's, which was registered later.
            type.GridDelete(typeID);
            Assert.Contains("has breeds", type.sErrorCode);

            clsPetStatus status = new clsPetStatus();
            // The second argument comes back as the Alert column.
            status.Save_Status("Retired " + tag, true, "Red", false, 1);
            DataRow st = Row(status.FillGrid(), "Status", "Retired " + tag);
            cleanups.Add(() => new clsPetStatus().GridDelete(Convert.ToInt32(st["PetStatusID"])));
            Assert.True(Convert.ToBoolean(st["Alert"]));

            clsPetRecord labels = new clsPetRecord();
            // There is one record-label row. FindRecord reads it back, and the second label lands
            // in Label2.
            labels.Save_Update("Rabies tag", "Microchip", "Insurance", "Diet", 0);
            Assert.Equal("Microchip", labels.FindRecord().Rows[0]["Label2"]);

            clsStayReason reason = new clsStayReason();
            reason.Save_Update("Vacation " + tag, 0);
            // The reason is renamed from the Vacation name to the Holiday name. The undo and the
            // lookup therefore use the new name.
            reason.UpdateStayReason("Vacation " + tag, "Holiday " + tag, 2);
            cleanups.Add(() => new clsStayReason().Save_Update("Holiday " + tag, 3));
            Assert.NotNull(Row(reason.FillGrid(), "StayReason", "Holiday " + tag));
        }

        // Products, a vendor with his prices, a retail class, a discount level.
        [Fact]
        public void InventoryVendorsAndPricesBySetUp()
        {
            string tag = Tag();
            int kibble = AddProduct("K" + tag, "Kibble " + tag, 24.99, 12);
            int leash = AddProduct("L" + tag, "Leash " + tag, 15.5, 4);
            clsSetup_Inventory inv = new clsSetup_Inventory();
            DataRow row = inv.ReterieveProductData(kibble).Rows[0];
            Assert.Equal(24.99, Convert.ToDouble(row["Price"]), 2);
            Assert.Equal(12, Convert.ToInt32(row["Quantity"]));
            // A repeated product code is refused even though the name and price differ.
            inv.InsertionInven("K" + tag, "Other", "1", "1", "0", "0", "", false, 1);
            Assert.Contains("code already exists", inv.sErrorCode);

            int vendor = AddVendor("Pet Supply " + tag);
            clsProductByVendorSetUp pv = new clsProductByVendorSetUp();
            pv.Save_Update(0, vendor, kibble, "Pet Supply " + tag, "Kibble " + tag, "PS-1", "14.00");
            pv.Save_Update(0, vendor, leash, "Pet Supply " + tag, "Leash " + tag, "PS-2", "7.50");
            Assert.Equal("", pv.sErrorCode);
            // Two vendor prices for two different products both count. Saving the leash again for
            // the same vendor is refused with "already has this product".
            Assert.Equal(2, pv.GetrecordById(7, vendor).Rows.Count);
            pv.Save_Update(0, vendor, leash, "Pet Supply " + tag, "Leash " + tag, "PS-2", "7.50");
            Assert.Contains("already has this product", pv.sErrorCode);

            clsRetailClasses classes = new clsRetailClasses();
            // The arguments 0, 5, 10, 15 and 20 are read back as the class's levels, and Level3
            // comes back as 10.
            classes.Save_Update(0, "Food " + tag, 30, 40, 0, 5, 10, 15, 20, 0);
            Assert.Equal("", classes.sErrorCode);
            int classID = Convert.ToInt32(Row(classes.FillCombo(), "ClassName", "Food " + tag)["ClassID"]);
            cleanups.Add(() => new clsRetailClasses().GridDelete(classID));
            // The prices passed are the base price with those discounts taken off. For example,
            // 24.99 less 5% is about 23.74, and 24.99 less 20% is 19.99.
            classes.Update_Products(kibble, "Food " + tag, 24.99f, 23.74f, 22.49f, 21.24f, 19.99f, 0, 5, 10, 15, 20, 1);
            Assert.Single(classes.GetProductsToBeChanged("Food " + tag).Rows);
            Assert.Equal(10.0, Convert.ToDouble(classes.FindRecord(classID).Rows[0]["Level3"]));

            clsLevels levels = new clsLevels();
            // This level uses the fixed id 99. Its cleanup removes it with a direct DELETE on that
            // id.
            levels.Save_Update(99, "Staff " + tag);
            cleanups.Add(() => new calraVan.DataBase().Exec_Qry("DELETE FROM Levels WHERE LevelID = 99"));
            Assert.Equal("", levels.sErrorCode);
            Assert.NotNull(Row(levels.FillGrid(), "LevelName", "Staff " + tag));
        }

        // A purchase order received raises the stock; a printed label leaves the list; a promotion is kept.
        [Fact]
        public void PurchaseOrderReceivedRaisesStock()
        {
            string tag = Tag();
            int product = AddProduct("P" + tag, "Chews " + tag, 5, 3);
            int vendor = AddVendor("Chew Co " + tag);
            // The vendor offers the product at 2.50. The purchase order line below takes its cost
            // from this offer.
            new clsProductByVendorSetUp().Save_Update(0, vendor, product, "", "", "CC-9", "2.50");

            clsPO po = new clsPO();
            po.Save_Update(1, DateTime.Now, 1, 0, "PO-" + tag);
            Assert.Equal("", po.sErrorCode);
            int poID = Convert.ToInt32(po.IsPoExist("PO-" + tag).Rows[0]["POID"]);
            DataRow offered = po.GetRecordById(6, vendor).Rows[0];
            // A line of 10 units at the vendor's offered cost. It is found again by the order's id
            // to get its POTrxID.
            po.Save_UpdatePO(10, Convert.ToSingle(offered["Cost"]), 10, 1, vendor, product, poID, 1);
            Assert.Equal("", po.sErrorCode);
            int line = Convert.ToInt32(po.GetRecordByPOId(9, poID).Rows[0]["POTrxID"]);

            // Stock starts at 3. Receiving 4 of the 10 ordered gives 7.
            po.UpdatePOTrx(10, 4, line);
            Assert.Equal(7, Convert.ToInt32(new clsSetup_Inventory().ReterieveProductData(product).Rows[0]["Quantity"]));
            // Receiving a total of 10 gives 13, not 17. The second call raises stock by the
            // difference from the 4 already received (6 more), so the count passed is the running
            // total received.
            po.UpdatePOTrx(10, 10, line);
            Assert.Equal(13, Convert.ToInt32(new clsSetup_Inventory().ReterieveProductData(product).Rows[0]["Quantity"]));
            // Once all 10 are received, the line's Status reads 2. The order total is 10 × 2.50 =
            // 25.
            Assert.Equal(2, Convert.ToInt32(po.GetRecordyByPOTrxID(14, line).Rows[0]["Status"]));
            Assert.Equal(25.0, Convert.ToDouble(po.GetPOID(8, poID).Rows[0]["Total"]), 2);

            clsProductLables labels = new clsProductLables();
            // The product must appear in the label list before its label is marked printed, and be
            // gone from it afterwards.
            Assert.NotNull(Row(labels.FillGrid(), "ProductID", product));
            labels.Update_Printed(DateTime.Now.AddMinutes(1), 1, product);
            Assert.Null(Row(labels.FillGrid(), "ProductID", product));

            clsInventoryPromotion promo = new clsInventoryPromotion();
            promo.Save_Promotion("Two for less " + tag, product, "P" + tag, DateTime.Now, 1, DateTime.Now.AddDays(30), false, 2, 10m, true, 0, true);
            Assert.Equal("", promo.sErrorCode);
            DataRow pr = Row(promo.FillGrid(), "PromotionName", "Two for less " + tag);
            cleanups.Add(() => new clsInventoryPromotion().GridDelete(Convert.ToInt32(pr["PromotionID"])));
            Assert.Equal(10.0, Convert.ToDouble(pr["Amount"]));
        }

        // A daycare package is a product the point of sale can sell, holding its days.
        [Fact]
        public void DaycarePackageIsSoldAsAProduct()
        {
            string tag = Tag();
            // A random six-digit code from 100000 to 899999 avoids clashing with codes left by
            // other runs.
            string code = (100000 + new Random().Next(800000)).ToString();
            clsServicesPackages products = new clsServicesPackages();
            products.Save_Product(code, "10 days " + tag, 180m, 0, 0, 0, 200m, "", 0m, 0m, 0m, 0m, 0m, 0m, DateTime.Now, 1, 0, true, 1, 1);
            Assert.Equal("", products.sErrorCode);
            // getProductID is read straight after the save to get the id of the product just made.
            int productID = Convert.ToInt32(products.getProductID().Rows[0]["ProductID"]);
            // The undo first calls UpdatePackageStatus with true, then deletes the product, in
            // that order.
            cleanups.Add(() => { new clsDayCarePackges().UpdatePackageStatus(productID, true); new clsServicesPackages().DeleteProduct(productID); });
            clsDayCarePackges dc = new clsDayCarePackges();
            Assert.Single(dc.GetCode(code).Rows);
            // Attaching the package to the product carries its 10 uses onto the inventory item.
            // The item's price stays 180.
            dc.Save_DayCare(productID, "10 days " + tag, 180m, 90, 10, false, false, 0);
            Assert.Equal("", dc.sErrorCode);
            Assert.NotNull(Row(dc.FillCombo(), "PackageId", productID));
            DataRow item = new clsSetup_Inventory().ReterieveProductData(productID).Rows[0];
            Assert.Equal(10, Convert.ToInt32(item["Uses"]));
            Assert.Equal(180.0, Convert.ToDouble(item["Price"]), 2);

            // Saving a package of the same name with no product id is refused.
            dc.Save_DayCare(0, "10 days " + tag, 180m, 90, 10, false, false, 0);
            Assert.Contains("already exists", dc.sErrorCode);
        }

        [Fact]
        public void ServiceAndTrainingPackagesAreKept()
        {
            string tag = Tag();
            clsServicesPackages sp = new clsServicesPackages();
            // GetID supplies the PackageID that the next saved package will use.
            int id = Convert.ToInt32(sp.GetID().Rows[0]["PackageID"]);
            sp.Save_Services(id, "5 walks " + tag, 60m, 5, 30, 0);
            cleanups.Add(() => new clsServicesPackages().DeleteService(id));
            Assert.Equal("", sp.sErrorCode);
            Assert.Equal(5, Convert.ToInt32(Row(sp.FillGrid(), "Name", "5 walks " + tag)["Uses"]));

            clsTraningPackages tp = new clsTraningPackages();
            int tid = Convert.ToInt32(tp.GetID().Rows[0]["PackageID"]);
            tp.Save_Trianing(tid, "Puppy class " + tag, 120m, 6);
            Assert.Equal("", tp.sErrorCode);
            Assert.Equal(6, Convert.ToInt32(Row(tp.FillGrid(), "Name", "Puppy class " + tag)["Uses"]));
            // A training package with 0 lessons is refused, with an error mentioning lessons.
            tp.Save_Trianing(tid + 1, "Puppy class " + tag, 120m, 0);
            Assert.Contains("lessons", tp.sErrorCode);
        }

        // The text-messaging account in force is the newest saved; the currency in force is read back.
        [Fact]
        public void SmsAccountAndCurrency()
        {
            string tag = Tag();
            clsSMSConfiguration sms = new clsSMSConfiguration();
            sms.SaveOrUpdate("AC" + tag, "token", "+12175550123", 1, DateTime.Now);
            // The first row returned is the account just saved, since the newest account is the
            // one in force.
            DataRow row = sms.GetRecord().Rows[0];
            Assert.Equal("AC" + tag, row["AccountSID"]);
            Assert.Equal("+12175550123", row["TwilioPH"]);

            clsCurrency currency = new clsCurrency();
            Assert.Contains(currency.GetCurrencyTypeAll(), c => c.CurrencyID == 1);
            // Currency 1 is set as current and then read back, and its symbol is "$".
            Assert.True(currency.UpdateCurrency(1));
            Assert.Equal("$", currency.GetCurrentCurrency().CurremcySymbol);
        }

        // Data class no screen opens: reward promotions are kept by number and deleted by their grid number.
        [Fact]
        public void RewardPromotionIsKeptAndDeleted()
        {
            string number = "R" + Tag();
            clsRewarsProgram rewards = new clsRewarsProgram();
            rewards.Save_Update(0, number, "Spring bonus", "Double points", 50, "1", true, DateTime.Today.AddDays(30).ToString("yyyy-MM-dd"), 1);
            Assert.Equal("", rewards.sErrorCode);
            rewards.Save_Update(0, number, "Again", "", 5, "1", true, DateTime.Today.ToString("yyyy-MM-dd"), 1);
            Assert.Contains("already exists", rewards.sErrorCode);
            DataRow row = Row(rewards.FillGrid(), "PromotionNumber", number);
            Assert.Equal(50, Convert.ToInt32(row["Points"]));
            // Deletion is by PromotionID, taken from the grid row. The promotion number then no
            // longer appears.
            rewards.GridDelete(Convert.ToInt32(row["PromotionID"]));
            Assert.Null(Row(rewards.FillGrid(), "PromotionNumber", number));
            // This shorter Save_Update overload is also called once, and it must report no error.
            rewards.Save_Update(2, false, "1", "0");
            Assert.Equal("", rewards.sErrorCode);
        }

        // The screens, driven through their own handlers (no message box opens on these paths).
        static T Field<T>(Form f, string name)
        {
            // Reads a private instance field of the form by name. A wrong name makes GetField
            // return null and the call throw; a wrong T makes the cast throw.
            return (T)f.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f);
        }

        static void Press(Form f, string handler)
        {
            // Calls a private handler with a null sender and empty event args. Only handlers that
            // don't use their sender work this way. An exception inside arrives wrapped in
            // TargetInvocationException.
            f.GetType().GetMethod(handler, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void StaffScreenAddsAnEmployee()
        {
            string first = "Flo" + Tag();
            using (frmSetUp_Emp_Staff f = new frmSetUp_Emp_Staff())
            {
                // Show runs the form's Load, which fills the grids and combo boxes. Handlers
                // pressed before that would find them empty.
                f.Show();
                Field<TextBox>(f, "txtFName").Text = first;
                Field<TextBox>(f, "txtLName").Text = "Gray";
                Field<TextBox>(f, "txtCPhone").Text = "5550133";
                Press(f, "btnSave_Click");
                DataRow row = Row((DataTable)Field<DataGridView>(f, "dgvEmployee").DataSource, "Name", first + ",Gray");
                Assert.NotNull(row);
                employees.Add(Convert.ToInt32(row["EmployeeID"]));
                Assert.Equal("5550133", row["CPhone"]);
                // After a save, the grid is reloaded with the new row and the first-name box is
                // cleared.
                Assert.Equal("", Field<TextBox>(f, "txtFName").Text);
            }
        }

        [Fact]
        public void LevelScreenGrantsAndTakesAwayAnAccessCode()
        {
            string name = "Kennel hand " + Tag();
            using (frmSetUp_Security_LevelManagement f = new frmSetUp_Security_LevelManagement())
            {
                f.Show();
                Field<TextBox>(f, "txtName").Text = name;
                Press(f, "btnSave_Click");
                // The level's id is read from the form's own LevelID field after the save.
                int level = Field<int>(f, "LevelID");
                Assert.True(level > 1);
                levels.Add(level);
                CheckedListBox access = Field<CheckedListBox>(f, "clbAccess");
                int pos = access.Items.IndexOf("Point of sale");
                Assert.False(access.GetItemChecked(pos));

                // Checking or clearing the item changes the level's grants at once. No save is
                // pressed in between.
                access.SetItemChecked(pos, true);
                Assert.True(clsSecurityAccess.IsEmployeeHaveAccess(level, 18));
                access.SetItemChecked(pos, false);
                Assert.False(clsSecurityAccess.IsEmployeeHaveAccess(level, 18));
            }
        }

        [Fact]
        public void VetScreenAddsAVetAndOpensOnAGivenVet()
        {
            string name = "Dr. Moss " + Tag();
            using (frmSetUp_Veterinary f = new frmSetUp_Veterinary())
            {
                f.Show();
                Field<TextBox>(f, "txtName").Text = name;
                Field<TextBox>(f, "txtPhone").Text = "5550144";
                Press(f, "btnSave_Click");
            }
            DataRow row = Row(new clsVet().FillGrid(), "Name", name);
            Assert.NotNull(row);
            cleanups.Add(() => new clsVet().GridDelete(Convert.ToInt32(row["VetID"]), 5));
            // This constructor takes a vet id as text and fills the fields from that vet.
            using (frmSetUp_Veterinary f = new frmSetUp_Veterinary(row["VetID"].ToString()))
            {
                f.Show();
                Assert.Equal(name, Field<TextBox>(f, "txtName").Text);
                Assert.Equal("5550144", Field<TextBox>(f, "txtPhone").Text);
            }
        }

        [Fact]
        public void ColourScreenAddsAColourAndABreed()
        {
            string tag = Tag();
            using (frmSetUp_Pet_Color f = new frmSetUp_Pet_Color())
            {
                f.Show();
                Field<TextBox>(f, "txtColor").Text = "Merle " + tag;
                Press(f, "btnAddColor_Click");
                cleanups.Add(() => new clsPetColor().Save_Update("Merle " + tag, 3));
                Assert.NotNull(Row((DataTable)Field<DataGridView>(f, "dgvColor").DataSource, "ColorDesc", "Merle " + tag));

                // Pet type 1 is chosen first, so the breed is added under it. The breed's undo
                // uses type 1 too.
                Field<ComboBox>(f, "cboPetType").SelectedValue = 1;
                Field<TextBox>(f, "txtBreed").Text = "Pointer " + tag;
                Press(f, "btnAddBreed_Click");
                cleanups.Add(() => new clsPetBreed().Save_Update("Pointer " + tag, 1, 5));
                Assert.NotNull(Row((DataTable)Field<ListBox>(f, "lstBreeds").DataSource, "Breed", "Pointer " + tag));
            }
        }

        // A product of a class is priced at each level by the class's discount off its price.
        [Fact]
        public void InventoryScreenPricesLevelsByTheClass()
        {
            string tag = Tag();
            clsRetailClasses classes = new clsRetailClasses();
            // The class gives the first level 10% off and the second 20% off, and the third level
            // 0.
            classes.Save_Update(0, "Toys " + tag, 0, 0, 10, 20, 0, 0, 0, 0);
            int classID = Convert.ToInt32(Row(classes.FillCombo(), "ClassName", "Toys " + tag)["ClassID"]);
            cleanups.Add(() => new clsRetailClasses().GridDelete(classID));
            using (frmSetUp_Retail_Inventory f = new frmSetUp_Retail_Inventory())
            {
                f.Show();
                Field<TextBox>(f, "txtCode").Text = "T" + tag;
                Field<TextBox>(f, "txtName").Text = "Rope toy " + tag;
                Field<TextBox>(f, "txtPrice").Text = (20.0).ToString("0.00");
                Field<TextBox>(f, "txtQuantity").Text = "6";
                Field<ComboBox>(f, "cboClass").SelectedValue = classID;
                Press(f, "btnSave_Click");
            }
            DataTable found = new clsSetup_Inventory().GetProductsByProductCode("T" + tag, 16);
            Assert.Single(found.Rows);
            int id = Convert.ToInt32(found.Rows[0]["ProductID"]);
            cleanups.Add(() => new clsSetup_Inventory().DeleteGridRow1(id));
            Assert.Equal("Toys " + tag, found.Rows[0]["Class"]);
            Assert.Equal(6, Convert.ToInt32(found.Rows[0]["Quantity"]));
            // With a price of 20, Level1 is 20 less 10% = 18 and Level2 is 20 less 20% = 16.
            // Level3, with no discount, stays at 20.
            Assert.Equal(18.0, Convert.ToDouble(found.Rows[0]["Level1"]), 2);
            Assert.Equal(16.0, Convert.ToDouble(found.Rows[0]["Level2"]), 2);
            Assert.Equal(20.0, Convert.ToDouble(found.Rows[0]["Level3"]), 2);
        }

        [Fact]
        public void DaycarePackageScreenMakesASellableItem()
        {
            string tag = Tag();
            // A random code from 200000 to 899999, so it can't collide with runs of this test or
            // earlier runs.
            string code = (200000 + new Random().Next(700000)).ToString();
            using (frmSetUp_Retail_Packages_DayCare f = new frmSetUp_Retail_Packages_DayCare())
            {
                f.Show();
                Field<TextBox>(f, "txtCode").Text = code;
                Field<TextBox>(f, "txtName").Text = "Five days " + tag;
                Field<TextBox>(f, "txtRate").Text = (95.0).ToString("0.00");
                Field<TextBox>(f, "txtUses").Text = "5";
                Field<TextBox>(f, "txtExpires").Text = "60";
                // Saving through the screen must create both the inventory item, found by its
                // code, and the package row, found by that item's id.
                Press(f, "btnSave_Click");
            }
            DataTable item = new clsSetup_Inventory().GetProductsByProductCode(code, 16);
            Assert.Single(item.Rows);
            int id = Convert.ToInt32(item.Rows[0]["ProductID"]);
            cleanups.Add(() => { new clsDayCarePackges().UpdatePackageStatus(id, true); new clsServicesPackages().DeleteProduct(id); });
            Assert.Equal(5, Convert.ToInt32(item.Rows[0]["Uses"]));
            Assert.Equal(95.0, Convert.ToDouble(item.Rows[0]["Price"]), 2);
            DataRow package = Row(new clsDayCarePackges().FillGrid(), "PackageId", id);
            Assert.Equal("Five days " + tag, package["Name"]);
            // The Expires value typed into the form comes back as 60 on the package.
            Assert.Equal(60, Convert.ToInt32(package["Expires"]));
        }
    }
}

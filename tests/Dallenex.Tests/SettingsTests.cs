/*
 * Opens each setup settings form and types into its private controls or edits the DataTable behind
 * its grids. It then calls the form's private Save handler by reflection and reopens the form, or
 * reads the shared basic info, to see what was kept. Open, Ctl, Click, Type and Grid are the
 * helpers every test goes through. Snapshot and Restore copy a single-record form's text, check
 * and combo values out and back in, so a test can put the settings back afterwards. Several tests
 * also build a client with a pet and open the point of sale, profile or survey to see a setting
 * reach another screen.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using dalraNia;
using Dallenex;
using Xunit;

namespace Dallenex.Tests
{
    // The settings change the one business row the other areas read, so they run on their own.
    [CollectionDefinition("Settings", DisableParallelization = true)]
    public class SettingsCollection { }

    // The setup settings screens, driven through their own handlers as a user would:
    // open the screen, type, press Save, open it again and read what it shows.
    [Collection("Settings")]
    public class SettingsTests
    {
        /// <summary>
        /// Designer controls and event handlers are private instance members, so every reflection
        /// lookup uses these flags.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        public SettingsTests()
        {
            // xUnit builds a new instance for each test, so settings are loaded before every test.
            Assert.True(Program.LoadSettings(out string error), error);
        }

        /// <summary>
        /// Show plus DoEvents runs the form's Load handler, which fills the controls, before the
        /// caller reads them. The form is left open for the caller.
        /// </summary>
        static T Open<T>() where T : Form, new()
        {
            T form = new T();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// A misspelt control name makes GetField return null and this throw; a wrong C throws
        /// InvalidCastException.
        /// </summary>
        static C Ctl<C>(Form form, string name)
        {
            return (C)form.GetType().GetField(name, Private).GetValue(form);
        }

        static void Click(Form form, string handler)
        {
            // Handlers get a null sender, so this suits only handlers that do not read it.
            // DoEvents afterwards handles whatever the save posted before the next check.
            form.GetType().GetMethod(handler, Private).Invoke(form, new object[] { null, EventArgs.Empty });
            Application.DoEvents();
        }

        static void Type(Form form, string box, string text)
        {
            // Setting Text raises TextChanged but no key events, so handlers tied to key presses
            // do not run.
            Ctl<TextBox>(form, box).Text = text;
        }

        static string Text<T>(string box) where T : Form, new()
        {
            // A fresh copy of the form is opened, so the value is what Load reads back, not what
            // is still in the form just saved. The finally closes it even when the lookup throws.
            T form = Open<T>();
            try { return Ctl<TextBox>(form, box).Text; }
            finally { form.Close(); }
        }

        static DataTable Grid(Form form, string grid)
        {
            // The grids are bound to a DataTable, so tests edit rows there and the Save handler
            // sees them as changes.
            return (DataTable)Ctl<DataGridView>(form, grid).DataSource;
        }

        // What a single-record screen shows, to put back after a test has changed it.
        static System.Collections.Generic.Dictionary<string, object> Snapshot<T>() where T : Form, new()
        {
            // Only TextBox, CheckBox and ComboBox fields are kept, keyed by field name. Combos
            // keep SelectedIndex, so a restore is right only while the list order stays the same.
            var values = new System.Collections.Generic.Dictionary<string, object>();
            T form = Open<T>();
            foreach (FieldInfo field in typeof(T).GetFields(Private))
            {
                object control = field.GetValue(form);
                if (control is TextBox) values[field.Name] = ((TextBox)control).Text;
                else if (control is CheckBox) values[field.Name] = ((CheckBox)control).Checked;
                else if (control is ComboBox) values[field.Name] = ((ComboBox)control).SelectedIndex;
            }
            // Closing here means the snapshot comes only from what Load put in the controls.
            form.Close();
            return values;
        }

        static void Restore<T>(System.Collections.Generic.Dictionary<string, object> values) where T : Form, new()
        {
            // The values go into a freshly opened form of the same type and are saved. Each value
            // is cast back as the control type it was read from, so the dictionary must come from
            // Snapshot of this same T.
            T form = Open<T>();
            foreach (var value in values)
            {
                object control = typeof(T).GetField(value.Key, Private).GetValue(form);
                if (control is TextBox) ((TextBox)control).Text = (string)value.Value;
                else if (control is CheckBox) ((CheckBox)control).Checked = (bool)value.Value;
                else if (control is ComboBox) ((ComboBox)control).SelectedIndex = (int)value.Value;
            }
            Click(form, "btnSave_Click");
        }

        static string Unique(string name)
        {
            // Six hex digits from a new GUID, so each run writes a name no earlier run left
            // behind.
            return name + " " + Guid.NewGuid().ToString("N").Substring(0, 6);
        }

        // A new client (as Clients > Add adds one) with a dog whose fourth shot has dates.
        static int ClientWithPet()
        {
            int id;
            using (frmClient_AddNew form = new frmClient_AddNew(null))
            {
                Ctl<TextBox>(form, "txtFName").Text = "Gail";
                // The space is removed, so the last name is one word ending in the six hex digits.
                Ctl<TextBox>(form, "txtLName").Text = Unique("Walker").Replace(" ", "");
                Ctl<TextBox>(form, "txtHPhone").Text = "555-7788";
                // SaveClient is the form's own save path, so the client gets whatever that path
                // adds; its returned ID becomes the pet's CustomerID.
                id = form.SaveClient();
            }
            // The pet row is inserted straight into the table with the fourth shot's due and given
            // dates filled. The vaccine test relies on this to find exactly one shot with an
            // Expires value.
            new calraVan.DataBase().Exec_Qry("INSERT INTO Pet (CustomerID, Name, PetTypeID, SexID, PetSizeID, weight, Added, DOB, Shot4, SHOT4GIVEN) VALUES ("
                + id + ", 'Bella', 1, 1, 1, '20', NOW(), '2021-05-01', '2025-06-01', '2024-06-01')");
            return id;
        }

        // The point of sale as Tools > Point of sale opens it for a new client.
        static frmTools_PointOfSale PointOfSale()
        {
            // The point of sale reads the employee, customer and customer email from these
            // statics, so they are set before it is constructed.
            Login.employee_ID = 1;
            frmMenu.customer_ID = ClientWithPet().ToString();
            frmMenu.CustomerEmail = "";
            frmTools_PointOfSale pos = new frmTools_PointOfSale();
            pos.Show();
            Application.DoEvents();
            return pos;
        }

        static object Tax(bool exempt, int incomeAccount, double amount)
        {
            // cls_Taxes is found by name in the application assembly and created with a non-public
            // constructor allowed. addTax is called with (exempt, income account, amount), and its
            // result is cast to double by the tests.
            Type taxes = typeof(clsLoadBasicInfo).Assembly.GetType("dalraNia.cls_Taxes");
            object calculator = Activator.CreateInstance(taxes, true);
            return taxes.GetMethod("addTax").Invoke(calculator, new object[] { exempt, incomeAccount, amount });
        }

        [Fact]
        public void BusinessNameChangeReachesTheBills()
        {
            // Read from a fresh form, so the finally can put the old name back.
            string before = Text<frmSetUp_Setting_BasicInformation>("txtKennelName");
            string name = Unique("Paws Inn");
            try
            {
                Form form = Open<frmSetUp_Setting_BasicInformation>();
                Type(form, "txtKennelName", name);
                Type(form, "txtPhone1", "(217) 555-0199");
                Click(form, "btnSave_Click");

                Assert.Equal(name, Text<frmSetUp_Setting_BasicInformation>("txtKennelName"));
                Assert.Equal("(217) 555-0199", Text<frmSetUp_Setting_BasicInformation>("txtPhone1"));
                // The shared basic info is reloaded: the menu and the bills' header (k9Guard) use it.
                Assert.Equal(name, clsLoadBasicInfo.dsGlobalLoad.Tables[1].Rows[0]["KennelName"].ToString());
                Assert.Equal(name, clsLoadBasicInfo.dsGlobalLoad.Tables[7].Rows[0]["KennelName"].ToString());
            }
            finally
            {
                // The phone is set back to a fixed number, not to one read before the test.
                Form form = Open<frmSetUp_Setting_BasicInformation>();
                Type(form, "txtKennelName", before);
                Type(form, "txtPhone1", "(217) 555-0142");
                Click(form, "btnSave_Click");
            }
        }

        [Fact]
        public void RunsAndPetSizesAreAddedAndKept()
        {
            string run1 = Unique("Standard"), run2 = Unique("Deluxe"), size = Unique("XL");
            Form form = Open<frmSetUp_Setting_RunsAndPetSize>();
            // Each add appends a row to the bound table, and the test fills that last row. Both
            // runs are added before one Save, so both are inserted by the same save.
            Click(form, "btnAddRuns_Click");
            DataTable runs = Grid(form, "dgvRuns");
            runs.Rows[runs.Rows.Count - 1]["Type"] = run1;
            runs.Rows[runs.Rows.Count - 1]["Rate"] = 25;
            Click(form, "btnAddRuns_Click");
            runs.Rows[runs.Rows.Count - 1]["Type"] = run2;
            runs.Rows[runs.Rows.Count - 1]["Rate"] = 40;
            // Only the second run gets a half-day rate.
            runs.Rows[runs.Rows.Count - 1]["HalfDayRate"] = 22;
            Click(form, "btnAddPetSize_Click");
            DataTable sizes = Grid(form, "dgvPetSize");
            sizes.Rows[sizes.Rows.Count - 1]["PetSizeDesc"] = size;
            sizes.Rows[sizes.Rows.Count - 1]["WeightFrom"] = 40;
            sizes.Rows[sizes.Rows.Count - 1]["WeightTo"] = 90;
            sizes.Rows[sizes.Rows.Count - 1]["Rate"] = 35;
            // Sizes and runs are saved by the same button.
            Click(form, "btnSave_Click");
            form.Close();

            form = Open<frmSetUp_Setting_RunsAndPetSize>();
            // Single throws when the unique name matches none or several rows, so it also checks
            // that the run was saved once.
            DataRow deluxe = Grid(form, "dgvRuns").Select("Type = '" + run2 + "'").Single();
            Assert.Equal(40.0, Convert.ToDouble(deluxe["Rate"]));
            Assert.Equal(22.0, Convert.ToDouble(deluxe["HalfDayRate"]));
            // The test never sets InUse, so true here is the value a new run is given.
            Assert.True(Convert.ToBoolean(deluxe["InUse"]));
            Assert.Single(Grid(form, "dgvRuns").Select("Type = '" + run1 + "'"));
            DataRow xl = Grid(form, "dgvPetSize").Select("PetSizeDesc = '" + size + "'").Single();
            Assert.Equal(90.0, Convert.ToDouble(xl["WeightTo"]));
            Assert.Equal(35.0, Convert.ToDouble(xl["Rate"]));

            // A change to an existing run is kept too.
            deluxe = Grid(form, "dgvRuns").Select("Type = '" + run2 + "'").Single();
            // The row now has an ID from the database, so this Save takes the update path rather
            // than the insert path.
            deluxe["Rate"] = 45;
            Click(form, "btnSave_Click");
            form.Close();
            form = Open<frmSetUp_Setting_RunsAndPetSize>();
            Assert.Equal(45.0, Convert.ToDouble(Grid(form, "dgvRuns").Select("Type = '" + run2 + "'").Single()["Rate"]));
            form.Close();
        }

        [Fact]
        public void ClientStatusIsAddedChangedAndDeleted()
        {
            string status = Unique("Owes money");
            Form form = Open<frmSetUp_Setting_ClientStatus>();
            Click(form, "btnAddStatus_Click");
            DataTable grid = Grid(form, "dgvStatus");
            grid.Rows[grid.Rows.Count - 1]["StatDesc"] = status;
            // Color and Alert are set; BlackFont is left alone to check its default.
            grid.Rows[grid.Rows.Count - 1]["Color"] = "Red";
            grid.Rows[grid.Rows.Count - 1]["Alert"] = "Y";
            Click(form, "btnSave_Click");
            form.Close();

            form = Open<frmSetUp_Setting_ClientStatus>();
            DataRow row = Grid(form, "dgvStatus").Select("StatDesc = '" + status + "'").Single();
            Assert.Equal("Red", row["Color"]);
            Assert.Equal("Y", row["Alert"]);
            // N is the value a new status gets when BlackFont is not given.
            Assert.Equal("N", row["BlackFont"]);
            // A lower-case y is saved and comes back as Y.
            row["BlackFont"] = "y";
            Click(form, "btnSave_Click");
            form.Close();

            form = Open<frmSetUp_Setting_ClientStatus>();
            DataGridView view = Ctl<DataGridView>(form, "dgvStatus");
            row = Grid(form, "dgvStatus").Select("StatDesc = '" + status + "'").Single();
            Assert.Equal("Y", row["BlackFont"]);
            // Delete works on the grid's current cell, so the row's index in the table is used to
            // make it current. This relies on the grid showing rows in table order.
            int index = Grid(form, "dgvStatus").Rows.IndexOf(row);
            view.CurrentCell = view.Rows[index].Cells["StatDesc"];
            Click(form, "btnDelete_Click");
            // Checked on the same open form, so the handler must also drop the row from the bound
            // table.
            Assert.Empty(Grid(form, "dgvStatus").Select("StatDesc = '" + status + "'"));
            form.Close();
        }

        // A change typed into the row that is current when the screen opens, saved
        // without leaving the row, is kept (the bound row was left in edit and skipped).
        [Fact]
        public void EditToTheFirstRowSavedWithoutLeavingItIsKept()
        {
            Form form = Open<frmSetUp_Setting_ClientStatus>();
            DataGridView view = Ctl<DataGridView>(form, "dgvStatus");
            // The old color is kept to be put back at the end.
            object before = Grid(form, "dgvStatus").Rows[0]["Color"];
            view.CurrentCell = view.Rows[0].Cells["Color"];
            // BeginEdit places the editing control on the first row's Color cell. Its text is
            // changed there and left uncommitted, the state the Save handler has to commit before
            // reading the table.
            view.BeginEdit(true);
            view.EditingControl.Text = "Purple";
            Click(form, "btnSave_Click");
            form.Close();

            form = Open<frmSetUp_Setting_ClientStatus>();
            DataRow first = Grid(form, "dgvStatus").Rows[0];
            Assert.Equal("Purple", first["Color"]);
            // The old value is put back through the bound row and saved.
            first["Color"] = before;
            Click(form, "btnSave_Click");
            form.Close();
        }

        // A status added in Setup > Client status is offered on the client profile.
        [Fact]
        public void ClientStatusIsOfferedOnTheProfile()
        {
            string status = Unique("VIP");
            Form form = Open<frmSetUp_Setting_ClientStatus>();
            Click(form, "btnAddStatus_Click");
            DataTable grid = Grid(form, "dgvStatus");
            // Only the description is filled; the other columns keep whatever the add handler gave
            // them.
            grid.Rows[grid.Rows.Count - 1]["StatDesc"] = status;
            Click(form, "btnSave_Click");
            form.Close();

            using (frmClientProfile profile = new frmClientProfile(ClientWithPet().ToString(), 0, null, 0))
            {
                profile.Show();
                // The profile's status combo is bound to a table of statuses, and the new one must
                // appear in it exactly once.
                DataRow offered = ((DataTable)Ctl<ComboBox>(profile, "DatCboStatus").DataSource).Select("StatDesc = '" + status + "'").Single();
                // Deleted by its StatusID, so the profile test leaves no status behind.
                new clsClientstatus().GridDelete(Convert.ToInt32(offered["StatusID"]));
            }
        }

        // A vaccine named in Setup > Vaccines is the name the profile shows on a pet's
        // shots, and the profile's Vaccines button opens the pet's Vet and Vaccinations screen.
        [Fact]
        public void VaccineNameIsShownOnThePetsShots()
        {
            // All the vaccine boxes are recorded, so Restore puts back the four names this test
            // leaves alone as well.
            var before = Snapshot<frmSetUp_Setting_Vaccines>();
            Form form = Open<frmSetUp_Setting_Vaccines>();
            Type(form, "txtShot4", "Leptospirosis");
            Click(form, "btnSave_Click");

            string seen = null;
            // The check depends on the Vaccines screen being modal. The timer can only run while
            // PerformClick is still inside that screen's message loop, and closing the screen lets
            // PerformClick return.
            using (Timer timer = new Timer { Interval = 50 })
            using (frmClientProfile profile = new frmClientProfile(ClientWithPet().ToString(), 0, null, 0))
            {
                profile.Show();
                Assert.Equal("Leptospirosis", Ctl<Label>(profile, "lblName4").Text);
                timer.Tick += (s, e) =>
                {
                    Form shots = Application.OpenForms.OfType<frmVetAndVaccancies>().FirstOrDefault();
                    if (shots == null) return;
                    // Expires <> '' picks the one shot with dates, the fourth one given to the pet
                    // in ClientWithPet.
                    seen = ((DataTable)Ctl<DataGridView>(shots, "dGridShots").DataSource).Select("Expires <> ''").Single()["Vaccine"].ToString();
                    shots.Close();
                };
                timer.Start();
                Ctl<Button>(profile, "btnVetAndVac").PerformClick();
            }
            // seen stays null if the screen never opened, so this also checks that the button
            // opened it.
            Assert.Equal("Leptospirosis", seen);
            Restore<frmSetUp_Setting_Vaccines>(before);
        }

        [Fact]
        public void SwitchingGroomingOffIsSeenByTheOtherScreens()
        {
            Form form = Open<frmSetUp_Setting_General>();
            CheckBox grooming = Ctl<CheckBox>(form, "chkGrooming");
            bool before = grooming.Checked;
            try
            {
                grooming.Checked = false;
                Ctl<CheckBox>(form, "chkDisablePaymentProcess").Checked = true;
                Click(form, "btnSave_Click");

                // Table 2 of dsGlobalLoad carries Grooming; the other screens read it there
                // without reopening Setup.
                Assert.False(Convert.ToBoolean(clsLoadBasicInfo.dsGlobalLoad.Tables[2].Rows[0]["Grooming"]));
                // The payment switch is read back through clsUI rather than from the form.
                Assert.True(Convert.ToBoolean(new clsUI().GetStatusOfCreditCardModule().Rows[0]["DisablePaymentProcess"]));
                form = Open<frmSetUp_Setting_General>();
                Assert.False(Ctl<CheckBox>(form, "chkGrooming").Checked);
                Assert.True(Ctl<CheckBox>(form, "chkDisablePaymentProcess").Checked);
                form.Close();
            }
            finally
            {
                form = Open<frmSetUp_Setting_General>();
                Ctl<CheckBox>(form, "chkGrooming").Checked = before;
                // Payment processing is set back to off, not to its earlier value.
                Ctl<CheckBox>(form, "chkDisablePaymentProcess").Checked = false;
                Click(form, "btnSave_Click");
            }
        }

        // A payment type or survey source set Inactive in Setup is no longer offered
        // by the point of sale or the new-client survey; the setup screens still list it.
        [Fact]
        public void InactiveChoicesAreNotOffered()
        {
            string type = Unique("Cheque"), source = Unique("Radio");
            Form form = Open<frmSetUp_Setting_PaymentType>();
            Click(form, "btnAddPaymentType_Click");
            // The new type is saved once before it is made inactive, so the second Save changes a
            // stored row.
            Grid(form, "dgvPaymentType").Rows[Grid(form, "dgvPaymentType").Rows.Count - 1]["PaymentType"] = type;
            Click(form, "btnSave_Click");
            DataRow row = Grid(form, "dgvPaymentType").Select("PaymentType = '" + type + "'").Single();
            row["Inactive"] = "Y";
            Click(form, "btnSave_Click");
            form.Close();

            form = Open<frmSetUp_Setting_Survey>();
            Click(form, "btnAddSurvey_Click");
            Grid(form, "dgvSurvey").Rows[Grid(form, "dgvSurvey").Rows.Count - 1]["SourceDesc"] = source;
            Click(form, "btnSave_Click");
            Grid(form, "dgvSurvey").Select("SourceDesc = '" + source + "'").Single()["Inactive"] = "Y";
            Click(form, "btnSave_Click");
            Assert.Single(Grid(form, "dgvSurvey").Select("SourceDesc = '" + source + "' AND Inactive = 'Y'"));
            form.Close();

            using (frmTools_PointOfSale pos = PointOfSale())
            {
                DataTable offered = (DataTable)Ctl<ComboBox>(pos, "cmboPayment").DataSource;
                // NotEmpty shows that the list was loaded, so the empty Select below means the
                // type was filtered out.
                Assert.NotEmpty(offered.Rows);
                Assert.Empty(offered.Select("PaymentID = " + row["PaymentID"]));
            }
            using (frmSurvey survey = new frmSurvey())
            {
                survey.Show();
                DataTable offered = (DataTable)Ctl<ComboBox>(survey, "cmboSurvey").DataSource;
                // Vet, a source the survey lists, shows that the combo was filled.
                Assert.NotEmpty(offered.Select("SourceDesc = 'Vet'"));
                Assert.Empty(offered.Select("SourceDesc = '" + source + "'"));
            }
        }

        // The general options the other screens read are set here: the point of
        // sale's price levels, coupons and bill language, and the password check on reprinting and
        // deleting bills.
        [Fact]
        public void GeneralOptionsReachThePointOfSale()
        {
            // The whole General form is recorded, so the finally can put back every box this test
            // changes.
            var before = Snapshot<frmSetUp_Setting_General>();
            try
            {
                Form form = Open<frmSetUp_Setting_General>();
                Ctl<CheckBox>(form, "chkPOSpricelevels").Checked = true;
                Ctl<CheckBox>(form, "chkCoupons").Checked = true;
                Ctl<CheckBox>(form, "chkSecurityCheck").Checked = true;
                // txtStateMax is set to 3 here and must read back as the same text.
                Type(form, "txtStateMax", "3");
                // The Spanish bill language must reach the point of sale's language combo.
                Ctl<ComboBox>(form, "cmboLanguageBill").SelectedItem = "Spanish";
                Click(form, "btnSave_Click");

                form = Open<frmSetUp_Setting_General>();
                Assert.True(Ctl<CheckBox>(form, "chkPOSpricelevels").Checked);
                Assert.True(Ctl<CheckBox>(form, "chkSecurityCheck").Checked);
                Assert.Equal("3", Ctl<TextBox>(form, "txtStateMax").Text);
                form.Close();
                // SecurityCheck is read straight from the Features table, where the save must have
                // stored it.
                Assert.True(Convert.ToBoolean(new clsManager().GetRecordByQuery("SELECT SecurityCheck FROM Features").Rows[0]["SecurityCheck"]));
                using (frmTools_PointOfSale pos = PointOfSale())
                {
                    // The retail panel is shown when price levels are on, and the coupon box when
                    // coupons are on.
                    Assert.True(Ctl<Panel>(pos, "pnlRetail").Visible);
                    Assert.True(Ctl<CheckBox>(pos, "chkCoupanAndPromotion").Visible);
                    // The bill language chosen is the one the receipt's words come in.
                    ComboBox language = Ctl<ComboBox>(pos, "cmboLanguage");
                    Assert.Equal("Spanish", language.Text);
                    // TRANS_Product takes the language combo's index, so the index of Spanish must
                    // yield Producto.
                    Assert.Equal("Producto", new clsSelectLanguage().TRANS_Product(language.SelectedIndex));
                }
            }
            finally
            {
                Restore<frmSetUp_Setting_General>(before);
            }
        }

        [Fact]
        public void HolidayIsAddedWithItsDateAndWhetherTheKennelIsOpen()
        {
            string name = Unique("Christmas");
            Form form = Open<frmSetUp_Setting_HolidayAndSeasons>();
            // The add handler appends a row that the test fills with name, date and status.
            Click(form, "btnAddHolidays_Click");
            DataTable grid = Grid(form, "dgvHolidays");
            grid.Rows[grid.Rows.Count - 1]["HolidayName"] = name;
            grid.Rows[grid.Rows.Count - 1]["HolidayDate"] = new DateTime(2026, 12, 25);
            grid.Rows[grid.Rows.Count - 1]["Status"] = "Closed";
            Click(form, "btnSave_Click");
            form.Close();

            form = Open<frmSetUp_Setting_HolidayAndSeasons>();
            DataRow row = Grid(form, "dgvHolidays").Select("HolidayName = '" + name + "'").Single();
            Assert.Equal(new DateTime(2026, 12, 25), Convert.ToDateTime(row["HolidayDate"]));
            // Status is stored as the text Closed and comes back the same.
            Assert.Equal("Closed", row["Status"]);
            form.Close();
            // Deleted by the HolidayID read from the reopened grid, so no holiday is left behind.
            new clsHolidayAndSeason().GridDelete(Convert.ToInt32(row["HolidayID"]));
        }

        // A season's name, use and rate change are kept.
        [Fact]
        public void SeasonRateChangeIsKept()
        {
            Form form = Open<frmSetUp_Setting_HolidayAndSeasons>();
            DataRow season = Grid(form, "dgvSeasons").Rows[0];
            // The whole ItemArray is copied, so every column of the first season can be put back,
            // not just those changed.
            object[] before = season.ItemArray;
            season["SeasonName"] = "Summer";
            season["SeasonUse"] = true;
            season["ModType"] = true;
            season["ModRate"] = 15;
            // Name, use, type and rate all go through the same Save.
            Click(form, "btnSave_Click");
            form.Close();

            form = Open<frmSetUp_Setting_HolidayAndSeasons>();
            season = Grid(form, "dgvSeasons").Rows[0];
            Assert.Equal("Summer", season["SeasonName"]);
            Assert.True(Convert.ToBoolean(season["SeasonUse"]));
            Assert.True(Convert.ToBoolean(season["ModType"]));
            Assert.Equal(15.0, Convert.ToDouble(season["ModRate"]));
            // Writing the old ItemArray back makes the row modified, so this Save stores the old
            // values.
            season.ItemArray = before;
            Click(form, "btnSave_Click");
            form.Close();
        }

        [Fact]
        public void LayoutKeepsSectionNamesAndPlacedRuns()
        {
            // T plus six hex digits gives a run code no earlier run left behind.
            string code = "T" + Guid.NewGuid().ToString("N").Substring(0, 6);
            // Only the section text boxes matter for restoring; the placed run is deleted on its
            // own below.
            var sections = Snapshot<frmSetUp_Setting_LayOut>();
            Form form = Open<frmSetUp_Setting_LayOut>();
            Type(form, "txtSection1", "Main hall");
            Type(form, "txtSection2", "Cattery");
            Click(form, "btnAddLayout_Click");
            DataTable grid = Grid(form, "dgvLayout");
            grid.Rows[grid.Rows.Count - 1]["RunCode"] = code;
            // RunID, SectionID and LayoutPosition are set directly on the bound row, as the layout
            // grid holds them.
            grid.Rows[grid.Rows.Count - 1]["RunID"] = 1;
            grid.Rows[grid.Rows.Count - 1]["SectionID"] = 2;
            grid.Rows[grid.Rows.Count - 1]["LayoutPosition"] = 7;
            Click(form, "btnSave_Click");
            form.Close();

            form = Open<frmSetUp_Setting_LayOut>();
            Assert.Equal("Main hall", Ctl<TextBox>(form, "txtSection1").Text);
            Assert.Equal("Cattery", Ctl<TextBox>(form, "txtSection2").Text);
            DataRow row = Grid(form, "dgvLayout").Select("RunCode = '" + code + "'").Single();
            Assert.Equal(2, Convert.ToInt32(row["SectionID"]));
            Assert.Equal(7, Convert.ToInt32(row["LayoutPosition"]));
            form.Close();
            // The placed run is removed by its KennelRunID before the section names are put back.
            new clsLayOut().DeleteLayout(Convert.ToInt32(row["KennelRunID"]));
            Restore<frmSetUp_Setting_LayOut>(sections);
        }

        // Moving a placed run on the layout keeps its whole run code.
        [Fact]
        public void LayoutMoveKeepsTheRunCode()
        {
            // The code is M plus eight hex digits, nine characters, and the final check compares
            // it whole.
            string code = "M" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The run is placed through clsLayOut, so the form only has to load and move it.
            new clsLayOut().Save_RunLayOut(code, 2, 1, "7", 0, 7);
            Form form = Open<frmSetUp_Setting_LayOut>();
            DataRow placed = Grid(form, "dgvLayout").Select("RunCode = '" + code + "'").Single();
            int id = Convert.ToInt32(placed["KennelRunID"]);
            placed["LayoutPosition"] = 8;
            Click(form, "btnSave_Click");
            form.Close();

            // Read through FillGrids rather than the form. The row is deleted before the asserts,
            // so a failed check still leaves no run behind.
            DataRow row = new clsLayOut().FillGrids().Tables[0].Select("KennelRunID = " + id).Single();
            new clsLayOut().DeleteLayout(id);
            Assert.Equal(code, row["RunCode"].ToString());
            Assert.Equal(8, Convert.ToInt32(row["LayoutPosition"]));
        }

        [Fact]
        public void BillTextIsKept()
        {
            // The old bill text is read from a fresh form before the change and typed back at the
            // end.
            string before = Text<frmSetUp_Setting_Printers_Peripherals>("txtContractBill");
            string text = Unique("Pets are boarded at the owner's risk.");
            Form form = Open<frmSetUp_Setting_Printers_Peripherals>();
            Type(form, "txtContractBill", text);
            Click(form, "btnSave_Click");
            // Text<T> opens a new form, so this is the text Load reads back.
            Assert.Equal(text, Text<frmSetUp_Setting_Printers_Peripherals>("txtContractBill"));
            form = Open<frmSetUp_Setting_Printers_Peripherals>();
            Type(form, "txtContractBill", before);
            Click(form, "btnSave_Click");
        }

        [Fact]
        public void PaymentTypeIsAddedAndTakesTips()
        {
            string name = Unique("Voucher");
            Form form = Open<frmSetUp_Setting_PaymentType>();
            Click(form, "btnAddPaymentType_Click");
            DataTable grid = Grid(form, "dgvPaymentType");
            grid.Rows[grid.Rows.Count - 1]["PaymentType"] = name;
            Click(form, "btnSave_Click");
            form.Close();

            form = Open<frmSetUp_Setting_PaymentType>();
            DataRow row = Grid(form, "dgvPaymentType").Select("PaymentType = '" + name + "'").Single();
            // A new payment type is active and takes no tips until changed.
            Assert.Equal("N", row["Inactive"]);
            Assert.Equal("N", row["AllowTips"]);
            // The tips flag is changed on the reloaded row, so the second Save updates it.
            row["AllowTips"] = "Y";
            Click(form, "btnSave_Click");
            form.Close();

            form = Open<frmSetUp_Setting_PaymentType>();
            Assert.Equal("Y", Grid(form, "dgvPaymentType").Select("PaymentType = '" + name + "'").Single()["AllowTips"]);
            form.Close();
        }

        [Fact]
        public void SurveySourceIsAddedAndCanBeRetired()
        {
            string name = Unique("Radio");
            Form form = Open<frmSetUp_Setting_Survey>();
            Click(form, "btnAddSurvey_Click");
            DataTable grid = Grid(form, "dgvSurvey");
            grid.Rows[grid.Rows.Count - 1]["SourceDesc"] = name;
            Click(form, "btnSave_Click");
            form.Close();

            form = Open<frmSetUp_Setting_Survey>();
            DataRow row = Grid(form, "dgvSurvey").Select("SourceDesc = '" + name + "'").Single();
            // A new source starts active.
            Assert.Equal("N", row["Inactive"]);
            row["Inactive"] = "Y";
            Click(form, "btnSave_Click");
            form.Close();

            form = Open<frmSetUp_Setting_Survey>();
            // The retired source is still listed, marked Y.
            Assert.Equal("Y", Grid(form, "dgvSurvey").Select("SourceDesc = '" + name + "'").Single()["Inactive"]);
            form.Close();
        }

        [Fact]
        public void NewTaxRateIsUsedByTheNextBill()
        {
            Form form = Open<frmSetUp_Setting_Tax>();
            // The rate and the medications box are read before the change; only these two are put
            // back in the finally.
            string before = Ctl<TextBox>(form, "txtTax").Text;
            bool medsBefore = Ctl<CheckBox>(form, "chkTaxMedications").Checked;
            try
            {
                Type(form, "txtTax", "8");
                Ctl<CheckBox>(form, "chkTaxBoarding").Checked = true;
                Ctl<CheckBox>(form, "chkTaxMedications").Checked = false;
                // The second tax is off, so only the 8% applies.
                Ctl<CheckBox>(form, "chkTax2InUse").Checked = false;
                Click(form, "btnSave_Click");

                Assert.Equal("8", Text<frmSetUp_Setting_Tax>("txtTax"));
                // cls_Taxes reads the reloaded basic info: 8% of a 100.00 boarding bill.
                Assert.Equal(8.0, (double)Tax(false, 0, 100.0));
            }
            finally
            {
                form = Open<frmSetUp_Setting_Tax>();
                Type(form, "txtTax", before);
                Ctl<CheckBox>(form, "chkTaxMedications").Checked = medsBefore;
                Click(form, "btnSave_Click");
            }
        }

        // The taxable boxes and the second tax decide what a bill line is taxed.
        [Fact]
        public void TaxAppliesOnlyToTaxableKindsAndAddsTheSecondTax()
        {
            Form form = Open<frmSetUp_Setting_Tax>();
            string before = Ctl<TextBox>(form, "txtTax").Text;
            bool medsBefore = Ctl<CheckBox>(form, "chkTaxMedications").Checked;
            try
            {
                Type(form, "txtTax", "8");
                Ctl<CheckBox>(form, "chkTaxBoarding").Checked = true;
                Ctl<CheckBox>(form, "chkTaxMedications").Checked = false;
                // The second tax is on at 2.5%, so boarding is taxed at 8 + 2.5 = 10.5 on 100.
                Ctl<CheckBox>(form, "chkTax2InUse").Checked = true;
                Type(form, "txtTax2", "2.5");
                Type(form, "txtTax2Name", "City tax");
                Click(form, "btnSave_Click");

                Assert.Equal(10.5, (double)Tax(false, 0, 100.0));   // boarding: 8% + 2.5%
                // In addTax, income account 2 is medications, the kind switched off above.
                Assert.Equal(0.0, (double)Tax(false, 2, 100.0));    // medications: not taxable
                Assert.Equal(0.0, (double)Tax(true, 0, 100.0));     // a tax-exempt client
                // Table 6 of dsGlobalLoad carries the second tax's name.
                Assert.Equal("City tax", clsLoadBasicInfo.dsGlobalLoad.Tables[6].Rows[0]["tax2Name"].ToString());
            }
            finally
            {
                form = Open<frmSetUp_Setting_Tax>();
                Type(form, "txtTax", before);
                Ctl<CheckBox>(form, "chkTaxMedications").Checked = medsBefore;
                Ctl<CheckBox>(form, "chkTax2InUse").Checked = false;
                // The second tax is set back to off, 0 and Tax 2, not to values read before.
                Type(form, "txtTax2", "0");
                Type(form, "txtTax2Name", "Tax 2");
                Click(form, "btnSave_Click");
            }
        }

        [Fact]
        public void VaccineNamesAreKept()
        {
            // The recorded names are put back after the checks.
            var before = Snapshot<frmSetUp_Setting_Vaccines>();
            Form form = Open<frmSetUp_Setting_Vaccines>();
            Type(form, "txtShot1", "Rabies");
            Type(form, "txtShot2", "DHPP");
            Type(form, "txtShot3", "Bordetella");
            Type(form, "txtShot4", "Leptospirosis");
            Type(form, "txtShot5", "Canine influenza");
            Click(form, "btnSave_Click");

            // Three of the five boxes are read back, the first, middle and last.
            form = Open<frmSetUp_Setting_Vaccines>();
            Assert.Equal("Rabies", Ctl<TextBox>(form, "txtShot1").Text);
            Assert.Equal("Bordetella", Ctl<TextBox>(form, "txtShot3").Text);
            Assert.Equal("Canine influenza", Ctl<TextBox>(form, "txtShot5").Text);
            form.Close();
            Restore<frmSetUp_Setting_Vaccines>(before);
        }

        [Fact]
        public void CommissionsAreKept()
        {
            var boarding = Snapshot<frmSetUp_Setting_Commission_Boarding>();
            Form form = Open<frmSetUp_Setting_Commission_Boarding>();
            // Only the new-customer boarding rate is changed, and the snapshot puts the whole form
            // back.
            Type(form, "txtNewCustomer", "12.5");
            Click(form, "btnSave_Click");
            Assert.Equal("12.5", Text<frmSetUp_Setting_Commission_Boarding>("txtNewCustomer"));
            Restore<frmSetUp_Setting_Commission_Boarding>(boarding);

            form = Open<frmSetUp_Setting_Commissions_TrainingCommission>();
            // The trainer named admin is found by name, and Single needs exactly one such row.
            DataRow admin = Grid(form, "dgvTrainers").Select("Name = 'admin'").Single();
            double before = Convert.ToDouble(admin["TrainingCommission"]);
            admin["TrainingCommission"] = 40;
            Click(form, "btnSave_Click");
            form.Close();

            form = Open<frmSetUp_Setting_Commissions_TrainingCommission>();
            admin = Grid(form, "dgvTrainers").Select("Name = 'admin'").Single();
            Assert.Equal(40.0, Convert.ToDouble(admin["TrainingCommission"]));
            // The old rate is put back through the bound row and saved.
            admin["TrainingCommission"] = before;
            Click(form, "btnSave_Click");
            form.Close();
        }

        [Fact]
        public void MedicationPreferencesAndChargesAreKept()
        {
            string type = Unique("Pill");
            Form form = Open<frmSetUp_Setting_MedsAndDiet_AddingPreferences>();
            Click(form, "btnAddTypes_Click");
            DataTable types = Grid(form, "dgvTypes");
            types.Rows[types.Rows.Count - 1]["Type"] = type;
            // Med is set to M on the new type.
            types.Rows[types.Rows.Count - 1]["Med"] = "M";
            Click(form, "btnSave_Click");
            form.Close();

            form = Open<frmSetUp_Setting_MedsAndDiet_AddingPreferences>();
            DataRow row = Grid(form, "dgvTypes").Select("Type = '" + type + "'").Single();
            Assert.Equal("M", row["Med"]);
            form.Close();
            // The type is deleted by its MedDietTypeID, so the test leaves no type behind.
            new clsDeitAndMeds().TypeGridDelete(Convert.ToInt32(row["MedDietTypeID"]));

            form = Open<frmSetUp_Setting_MedsAndDiet_ChargesAndRates>();
            // The cost text and the per-unit combo index are read first and put back at the end.
            string medBefore = Ctl<TextBox>(form, "txtMedicationCost").Text;
            int perBefore = Ctl<ComboBox>(form, "cmboVal2").SelectedIndex;
            Type(form, "txtMedicationCost", "3.5");
            Ctl<ComboBox>(form, "cmboVal2").SelectedIndex = 1;
            Click(form, "btnSave_Click");
            Assert.Equal("3.5", Text<frmSetUp_Setting_MedsAndDiet_ChargesAndRates>("txtMedicationCost"));
            // Table 1 of dsGlobalLoad carries MedicationCost, refreshed by the save.
            Assert.Equal(3.5, Convert.ToDouble(clsLoadBasicInfo.dsGlobalLoad.Tables[1].Rows[0]["MedicationCost"]));
            form = Open<frmSetUp_Setting_MedsAndDiet_ChargesAndRates>();
            Assert.Equal(1, Ctl<ComboBox>(form, "cmboVal2").SelectedIndex);
            Type(form, "txtMedicationCost", medBefore);
            Ctl<ComboBox>(form, "cmboVal2").SelectedIndex = perBefore;
            Click(form, "btnSave_Click");
        }

        [Fact]
        public void LongTermDiscountIsKeptAsCheckOutReadsIt()
        {
            var before = Snapshot<frmSetUp_Setting_Discount_Boarding_LongTerm>();
            Form form = Open<frmSetUp_Setting_Discount_Boarding_LongTerm>();
            Ctl<CheckBox>(form, "chkLongTerm").Checked = true;
            // Index 1 of cmboType is stored as type 1, as the check on saved.type shows.
            Ctl<ComboBox>(form, "cmboType").SelectedIndex = 1;
            Type(form, "txtLongTermAfter1", "7");
            Type(form, "txtLongTerm1", "10");
            Type(form, "txtLongTermAfter2", "14");
            Type(form, "txtLongTerm2", "15");
            Click(form, "btnSave_Click");

            form = Open<frmSetUp_Setting_Discount_Boarding_LongTerm>();
            Assert.True(Ctl<CheckBox>(form, "chkLongTerm").Checked);
            Assert.Equal(1, Ctl<ComboBox>(form, "cmboType").SelectedIndex);
            Assert.Equal("7", Ctl<TextBox>(form, "txtLongTermAfter1").Text);
            Assert.Equal("15", Ctl<TextBox>(form, "txtLongTerm2").Text);
            form.Close();
            // Check-out reads the percentage type as Type1 <> 0 and the amounts per night.
            clsBoardingLongTermDisc saved = new clsBoardingLongTermDisc();
            // clsBoardingLongTermDisc reads the saved values into its string fields, so they are
            // compared as text.
            saved.reterieveData();
            Assert.Equal("1", saved.type);
            Assert.Equal("10", saved.longTerm1);
            Assert.Equal("14", saved.longtermAfter2);
            Restore<frmSetUp_Setting_Discount_Boarding_LongTerm>(before);
        }

        // Each discount screen keeps what it is given.
        [Fact]
        public void OtherDiscountsAreKept()
        {
            // Every discount screen is recorded before any of them is changed.
            var newClient = Snapshot<frmSetUp_Setting_Discount_Boarding_NewClient>();
            var grooming = Snapshot<frmSetUp_Setting_Discount_Grooming_FrequentGrooming>();
            var totalBill = Snapshot<frmSetUp_Setting_Discount_TotalBill>();
            var daycare = Snapshot<frmSetUp_Setting_Discount_Daycare_MultiplePets>();
            var custom = Snapshot<frmSetUp_Setting_Discount_Customizable>();
            var priority = Snapshot<frmSetUp_Setting_Discount_Boarding_PriortyClub>();
            Form form = Open<frmSetUp_Setting_Discount_Boarding_NewClient>();
            Ctl<CheckBox>(form, "chkIsNewClient").Checked = true;
            Type(form, "txtNewAmount", "5");
            Click(form, "btnSave_Click");
            Assert.Equal("5", Text<frmSetUp_Setting_Discount_Boarding_NewClient>("txtNewAmount"));

            form = Open<frmSetUp_Setting_Discount_Grooming_FrequentGrooming>();
            Ctl<CheckBox>(form, "chkIncludeBaths").Checked = true;
            Type(form, "txtGroomingAmount", "4");
            Click(form, "btnSave_Click");
            Assert.Equal("4", Text<frmSetUp_Setting_Discount_Grooming_FrequentGrooming>("txtGroomingAmount"));

            form = Open<frmSetUp_Setting_Discount_TotalBill>();
            Type(form, "txtSetName1", "Senior");
            Type(form, "txtSenior", "10");
            Type(form, "txtSetName2", "Military");
            Type(form, "txtMilitary", "15");
            Click(form, "btnSave_Click");
            Assert.Equal("Military", Text<frmSetUp_Setting_Discount_TotalBill>("txtSetName2"));
            Assert.Equal("15", Text<frmSetUp_Setting_Discount_TotalBill>("txtMilitary"));

            form = Open<frmSetUp_Setting_Discount_Daycare_MultiplePets>();
            // Only the two-pet type is changed; the three-pet combo is not touched and is expected
            // at index 0.
            Ctl<ComboBox>(form, "cmboTypeDay2").SelectedIndex = 1;
            Type(form, "txtDaycare2Pets", "10");
            Type(form, "txtDaycare3Pets", "3");
            Click(form, "btnSave_Click");
            form = Open<frmSetUp_Setting_Discount_Daycare_MultiplePets>();
            Assert.Equal(1, Ctl<ComboBox>(form, "cmboTypeDay2").SelectedIndex);
            Assert.Equal(0, Ctl<ComboBox>(form, "cmboTypeDay3").SelectedIndex);
            Assert.Equal("3", Ctl<TextBox>(form, "txtDaycare3Pets").Text);
            form.Close();

            form = Open<frmSetUp_Setting_Discount_Customizable>();
            Ctl<CheckBox>(form, "chkCustom1").Checked = true;
            Type(form, "txtCustom1Name", "Friend of staff");
            Type(form, "txtCustom1Amount", "20");
            Type(form, "txtCustom1Limit", "1");
            // Custom 2 is given an amount and a limit too, so every numeric box holds a number
            // when Save reads it.
            Type(form, "txtCustom2Amount", "0");
            Type(form, "txtCustom2Limit", "1");
            Click(form, "btnSave_Click");
            Assert.Equal("Friend of staff", Text<frmSetUp_Setting_Discount_Customizable>("txtCustom1Name"));

            form = Open<frmSetUp_Setting_Discount_Boarding_PriortyClub>();
            Ctl<CheckBox>(form, "chkPriority1").Checked = true;
            Type(form, "txtPriority1Name", "Silver");
            Type(form, "txtPriority1Visits", "5");
            Type(form, "txtPriority1Amount", "5");
            foreach (int level in new[] { 2, 3, 4 })
            {
                // Levels 2 to 4 get zero visits and amounts, so every number box on the form is
                // filled.
                Type(form, "txtPriority" + level + "Visits", "0");
                Type(form, "txtPriority" + level + "Amount", "0");
            }
            Click(form, "btnSave_Click");
            Assert.Equal("Silver", Text<frmSetUp_Setting_Discount_Boarding_PriortyClub>("txtPriority1Name"));

            // Each screen is put back from its own snapshot, in the order they were recorded.
            Restore<frmSetUp_Setting_Discount_Boarding_NewClient>(newClient);
            Restore<frmSetUp_Setting_Discount_Grooming_FrequentGrooming>(grooming);
            Restore<frmSetUp_Setting_Discount_TotalBill>(totalBill);
            Restore<frmSetUp_Setting_Discount_Daycare_MultiplePets>(daycare);
            Restore<frmSetUp_Setting_Discount_Customizable>(custom);
            Restore<frmSetUp_Setting_Discount_Boarding_PriortyClub>(priority);
        }
    }
}

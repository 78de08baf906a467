/*
 * Calls clsSetUpWizard's SaveOption and SaveProgress, and drives the day board options form, then
 * reads the stored rows to check what each answer wrote. Each test captures the values it will
 * change and restores them in finally, because other tests read the same business and progress
 * rows. A Windows Forms timer started in the constructor polls the open forms and dismisses any
 * matching message box, recording its text. This keeps calls under test from blocking on a dialog.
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
    // The setup wizard's answers and progress (stp_SetUpWizard through clsSetUpWizard, as the
    // wizard's Save calls it) and the day board options screen it opens. The wizard changes the
    // one business row, so these run in the settings collection and put the values back.
    [Collection("Settings")]
    public class SetUpWizardTests : IDisposable
    {
        /// <summary>
        /// Holds the text of each message box the timer closed, in the order they appeared.
        /// </summary>
        readonly List<string> messages = new List<string>();
        /// <summary>
        /// A Windows Forms timer ticks through the UI thread's message loop, which keeps running
        /// while a modal box is open. That lets it close boxes raised on the test thread, checking
        /// every 50 ms.
        /// </summary>
        readonly Timer answerer = new Timer { Interval = 50 };

        public SetUpWizardTests()
        {
            // Settings must be loaded before any wizard or form class reaches the database. On
            // failure, the error text becomes the assertion message.
            Assert.True(Program.LoadSettings(out string error), error);
            answerer.Tick += AnswerMessageBoxes;
            answerer.Start();
        }

        public void Dispose()
        {
            // Stopping the timer keeps it from ticking against the next test's forms once this
            // instance is finished.
            answerer.Stop();
        }

        void AnswerMessageBoxes(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms)
            {
                // Forms are matched by type name alone, so every other open form, including the
                // test's own, is left untouched.
                if (f.GetType().Name != "MessageBoxForm" || !f.Visible) continue;
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                // The message text is read from the private msgbox_text field when it exists;
                // otherwise the form's caption is recorded instead.
                messages.Add(text == null ? f.Text : Convert.ToString(text.GetValue(f)));
                f.DialogResult = DialogResult.OK;
                // Only one box is answered per tick, so a second box waits for the next tick 50 ms
                // later.
                return;
            }
        }

        static DataRow One(string sql)
        {
            DataBase db = new DataBase();
            DataTable dt = db.Get_DT_Qry(sql);
            Assert.Equal("", db.sErrorCode);
            // Rows[0] throws if the query returned no rows, which fails the test at the lookup
            // itself.
            return dt.Rows[0];
        }

        static void Exec(string sql)
        {
            Assert.True(new DataBase().Exec_Qry(sql));
        }

        // The wizard's business steps: a website lands in both business rows (bills print k9Guard).
        [Fact]
        public void BusinessAnswerLandsInBothBusinessRows()
        {
            DataRow before = One("SELECT KennelWebsite FROM k9Guard ORDER BY BusinessID LIMIT 1");
            string site = "www." + Guid.NewGuid().ToString("N").Substring(0, 8) + ".example";
            clsSetUpWizard wizard = new clsSetUpWizard();
            try
            {
                // Area 0, option 5 is the website answer, and the site travels in the text
                // argument.
                wizard.SaveOption(0, 5, site, false, 0, DateTime.Now);

                Assert.Equal("", wizard.sErrorCode);
                Assert.Equal(site, One("SELECT KennelWebsite FROM k9Guard ORDER BY BusinessID LIMIT 1")["KennelWebsite"]);
                // Both k9Guard and KennelInfo are read at their lowest BusinessID, so one call
                // must have written the same site into both rows.
                Assert.Equal(site, One("SELECT KennelWebsite FROM KennelInfo ORDER BY BusinessID LIMIT 1")["KennelWebsite"]);
            }
            finally
            {
                // The restore also goes through the wizard, so the earlier website is written back
                // into both tables.
                wizard.SaveOption(0, 5, before["KennelWebsite"].ToString(), false, 0, DateTime.Now);
            }
        }

        // Steps shown inverted are stored the way their readers read them: Yes to "limit per pet"
        // is GroomerLimitByHours 0, No to "allow overbooking" is GroomingOverbook 2, Yes to "flat
        // fee" is MedDietFlat 0; a fee and a number of weeks are stored as entered.
        [Fact]
        public void InvertedAnswersAreStoredAsTheirReadersReadThem()
        {
            // All five settings are captured in one row so that finally can put each back,
            // whichever step failed.
            DataRow before = One("SELECT GroomerLimitByHours, GroomingOverbook, MedDietFlat, MedicationCost, AutoGroomApp FROM KennelInfo ORDER BY BusinessID LIMIT 1");
            clsSetUpWizard wizard = new clsSetUpWizard();
            try
            {
                // In area 6, Yes to option 2 must store GroomerLimitByHours as false, and No to
                // option 3 must store GroomingOverbook as 2.
                wizard.SaveOption(6, 2, "", true, 0, DateTime.Now);
                wizard.SaveOption(6, 3, "", false, 0, DateTime.Now);
                // In area 7, Yes to option 0 must give MedDietFlat 0, and option 1 must parse the
                // text 7.25 into MedicationCost.
                wizard.SaveOption(7, 0, "", true, 0, DateTime.Now);
                wizard.SaveOption(7, 1, "7.25", false, 0, DateTime.Now);
                // This option takes its value from the number argument, here 6, which must land in
                // AutoGroomApp.
                wizard.SaveOption(6, 1, "", false, 6, DateTime.Now);

                DataRow row = One("SELECT GroomerLimitByHours, GroomingOverbook, MedDietFlat, MedicationCost, AutoGroomApp FROM KennelInfo ORDER BY BusinessID LIMIT 1");
                Assert.False(Convert.ToBoolean(row["GroomerLimitByHours"]));
                Assert.Equal(2, Convert.ToInt32(row["GroomingOverbook"]));
                Assert.Equal(0, Convert.ToInt32(row["MedDietFlat"]));
                Assert.Equal(7.25, Convert.ToDouble(row["MedicationCost"]));
                Assert.Equal(6, Convert.ToInt32(row["AutoGroomApp"]));
            }
            finally
            {
                // The cost is formatted with the invariant culture, so the SQL gets a dot decimal
                // separator whatever the machine's culture.
                Exec("UPDATE KennelInfo SET GroomerLimitByHours = " + Convert.ToInt32(before["GroomerLimitByHours"]) +
                     ", GroomingOverbook = " + Convert.ToInt32(before["GroomingOverbook"]) +
                     ", MedDietFlat = " + Convert.ToInt32(before["MedDietFlat"]) +
                     ", MedicationCost = " + Convert.ToDouble(before["MedicationCost"]).ToString(System.Globalization.CultureInfo.InvariantCulture) +
                     ", AutoGroomApp = " + Convert.ToInt32(before["AutoGroomApp"]));
            }
        }

        // Progress is kept per area: row area + 1 holds the last option done, other areas untouched.
        [Fact]
        public void ProgressIsKeptInTheAreasOwnRow()
        {
            // Rows 10 and 11 are read in one query. Area 9 maps to row 10, and row 11 must stay as
            // it was.
            DataRow before = One("SELECT (SELECT Description FROM VirtualDirectory WHERE ID = 10) AS Services, (SELECT Description FROM VirtualDirectory WHERE ID = 11) AS Training");
            clsSetUpWizard wizard = new clsSetUpWizard();
            try
            {
                wizard.SaveProgress(9, 3);

                Assert.Equal("", wizard.sErrorCode);
                Assert.Equal(3, Convert.ToInt32(One("SELECT Description FROM VirtualDirectory WHERE ID = 10")["Description"]));
                // Compared as strings so that a NULL description, which reads as an empty string,
                // still matches before and after.
                Assert.Equal(before["Training"].ToString(), One("SELECT Description FROM VirtualDirectory WHERE ID = 11")["Description"].ToString());
            }
            finally
            {
                // A NULL original is written back as the keyword NULL; any other value is inserted
                // unquoted, as a number.
                Exec("UPDATE VirtualDirectory SET Description = " + (before["Services"] == DBNull.Value ? "NULL" : before["Services"].ToString()) + " WHERE ID = 10");
            }
        }

        // The wizard's Dayboard step: the screen saves the group and "last day by the hour" and
        // shows them again when opened anew.
        [Fact]
        public void DayBoardOptionsAreSavedAndShownAgain()
        {
            clsBasicS_DayGroupAndCharges groups = new clsBasicS_DayGroupAndCharges();
            clsBS_DayCare dayCare = new clsBS_DayCare();
            // Captures the current day board group and by-hour flag, which finally puts back
            // through Save_UpdateDayboard.
            DataRow before = dayCare.GetRecord().Rows[0];
            string name = "Day board " + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The group gets a unique name so that its GroupID can be found again; Single throws
            // if the name matches no row or several.
            groups.insertGrid(name, "10", "2", 0, "6");
            int id = Convert.ToInt32(groups.FillGrid().Rows.Cast<DataRow>().Single(r => r["Name"].ToString() == name)["GroupID"]);
            try
            {
                using (frmSetUp_BasicS_DayBoard_GeneralOptions form = new frmSetUp_BasicS_DayBoard_GeneralOptions())
                {
                    form.Show();
                    // DoEvents processes the messages raised by showing the form before its
                    // controls are set.
                    Application.DoEvents();
                    Ctl<ComboBox>(form, "cmboGroup").SelectedValue = id;
                    Ctl<CheckBox>(form, "chkLastBoardByHour").Checked = false;
                    // The save handler is invoked directly by reflection, with the form as sender,
                    // instead of through a button click.
                    Press(form, "btnSave_Click");
                }
                // A second instance loads its values from the database, which proves they were
                // stored and were not just held by the first form.
                using (frmSetUp_BasicS_DayBoard_GeneralOptions form = new frmSetUp_BasicS_DayBoard_GeneralOptions())
                {
                    form.Show();
                    Application.DoEvents();
                    Assert.Equal(id, Convert.ToInt32(Ctl<ComboBox>(form, "cmboGroup").SelectedValue));
                    Assert.False(Ctl<CheckBox>(form, "chkLastBoardByHour").Checked);
                }
            }
            finally
            {
                dayCare.Save_UpdateDayboard(Convert.ToInt32(before["DayboardGroupID"]), Convert.ToBoolean(before["LastBoardByHour"]));
            }
        }

        static T Ctl<T>(Form form, string name)
        {
            // Fetches a private control field by name. A wrong name gives null from GetField, and
            // GetValue then throws.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static void Press(Form form, string handler)
        {
            // Calls a private event handler directly, passing empty EventArgs.
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
        }
    }
}

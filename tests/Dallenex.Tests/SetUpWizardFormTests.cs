/*
 * Drives the setup wizard form in this process by calling its private click handlers through
 * reflection, reading its private controls the same way, and then checking the rows those handlers
 * wrote. The constructor snapshots the business, services and progress rows before it opens the
 * form. Dispose writes those snapshots back, so changes to any other column are not undone. A form
 * timer, started before the form is shown, answers each message box the handlers raise and records
 * its text in a list that the tests assert on. xUnit does not run tests of the same collection in
 * parallel.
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
    // The setup wizard walked through its own handlers under Xvfb: choose an area, click a step,
    // answer, Save; then read where the answer landed. Message boxes are answered (Yes, else OK)
    // and their texts kept. The business row, the services offered and the progress rows are put
    // back afterwards.
    [Collection("Settings")]
    public class SetUpWizardFormTests : IDisposable
    {
        /// <summary>
        /// Texts of the answered boxes, in order. Tests check them with Contains, so other boxes
        /// raised in the same test do not matter.
        /// </summary>
        readonly List<string> messages = new List<string>();
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread. A modal box pumps messages, so the tick
        /// still fires while a handler waits on the box.
        /// </summary>
        readonly Timer answerer = new Timer { Interval = 50 };
        /// <summary>
        /// One row per area keyed by ID, copied before the wizard can change them.
        /// </summary>
        readonly DataTable progress;
        readonly DataRow business;
        readonly DataRow services;
        readonly frmSetUp_SetUpWizard wizard;

        public SetUpWizardFormTests()
        {
            // Settings must load before any DataBase call. The error text becomes the failure
            // message.
            Assert.True(Program.LoadSettings(out string error), error);
            Login.Security_ID = 1;
            progress = Query("SELECT ID, Description FROM VirtualDirectory ORDER BY ID");
            // Only the first business row by BusinessID is kept and restored. Rows[0] throws if
            // there is none, which fails the test before the form opens.
            business = Query("SELECT KennelName, KennelAddress FROM k9Guard ORDER BY BusinessID LIMIT 1").Rows[0];
            services = Query("SELECT Grooming, Daycare, ForceAddress FROM UI LIMIT 1").Rows[0];
            answerer.Tick += AnswerMessageBoxes;
            // Started before the form exists, so boxes raised while it loads are answered too.
            answerer.Start();
            wizard = new frmSetUp_SetUpWizard();
            wizard.Show();
            // Lets queued messages be handled before a test presses anything.
            Application.DoEvents();
        }

        public void Dispose()
        {
            // Stopped first, so no tick fires while the restore below runs.
            answerer.Stop();
            wizard.Dispose();
            // Restores through the wizard's own save path. Area 0 options 0 and 1 are the name and
            // address, as the business test saves them. Area 1 options 0, 3 and 9 are grooming,
            // daycare and the client address.
            new clsSetUpWizard().SaveOption(0, 0, business["KennelName"].ToString(), false, 0, DateTime.Now);
            new clsSetUpWizard().SaveOption(0, 1, business["KennelAddress"].ToString(), false, 0, DateTime.Now);
            new clsSetUpWizard().SaveOption(1, 0, "", Convert.ToBoolean(services["Grooming"]), 0, DateTime.Now);
            new clsSetUpWizard().SaveOption(1, 3, "", Convert.ToBoolean(services["Daycare"]), 0, DateTime.Now);
            new clsSetUpWizard().SaveOption(1, 9, "", Convert.ToBoolean(services["ForceAddress"]), 0, DateTime.Now);
            foreach (DataRow r in progress.Rows)
            {
                // Description goes into the SQL unquoted, so the restore relies on it being a
                // number. DBNull becomes the keyword NULL.
                new DataBase().Exec_Qry("UPDATE VirtualDirectory SET Description = " +
                    (r["Description"] == DBNull.Value ? "NULL" : r["Description"].ToString()) + " WHERE ID = " + r["ID"]);
            }
            // Runs after every row is back, so what it reads is the restored state.
            clsLoadBasicInfo.Get_Basic_Info();
        }

        void AnswerMessageBoxes(object sender, EventArgs e)
        {
            // At most one box is answered per tick. A second box waits for the next tick, 50 ms
            // later.
            foreach (Form f in Application.OpenForms)
            {
                // The box is matched by its runtime type name, not by a type reference.
                if (f.GetType().Name != "MessageBoxForm" || !f.Visible) continue;
                // Text and buttons are private fields read by reflection. If either field is
                // missing, the window title and OK are used instead.
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                FieldInfo buttons = f.GetType().GetField("msgbox_buttons", BindingFlags.NonPublic | BindingFlags.Instance);
                messages.Add(text == null ? f.Text : Convert.ToString(text.GetValue(f)));
                MessageBoxButtons b = buttons == null ? MessageBoxButtons.OK : (MessageBoxButtons)buttons.GetValue(f);
                // Setting DialogResult closes the modal box and returns that result to its caller.
                // Yes on a yes/no box lets confirmations such as Restart All go ahead.
                f.DialogResult = (b == MessageBoxButtons.YesNo || b == MessageBoxButtons.YesNoCancel) ? DialogResult.Yes : DialogResult.OK;
                return;
            }
        }

        static DataTable Query(string sql)
        {
            DataBase db = new DataBase();
            DataTable dt = db.Get_DT_Qry(sql);
            // A failed query fails the test here instead of passing on as an empty table.
            Assert.Equal("", db.sErrorCode);
            return dt;
        }

        static object Value(string sql)
        {
            // Throws if the query returns no rows.
            return Query(sql).Rows[0][0];
        }

        T Ctl<T>(string name)
        {
            // A wrong name makes GetField return null and so throws NullReferenceException. T must
            // match the field's type, or the cast throws.
            return (T)typeof(frmSetUp_SetUpWizard).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(wizard);
        }

        void Press(string handler)
        {
            // The handler runs directly with the form as sender, so the control's Enabled or
            // Visible state does not stop it. Its exceptions arrive wrapped in
            // TargetInvocationException.
            typeof(frmSetUp_SetUpWizard).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(wizard, new object[] { wizard, EventArgs.Empty });
        }

        // The business details typed step by step land in the business rows, and the area
        // counts the steps done.
        [Fact]
        public void BusinessStepsSaveWhatIsTyped()
        {
            // Six hex characters from a new GUID make the name differ from what the row held, so
            // the check cannot pass on a leftover value.
            string name = "Wizard Kennel " + Guid.NewGuid().ToString("N").Substring(0, 6);
            // The area is chosen before the step because the step's question depends on the area;
            // step 0 asks for the business name here and about grooming in area 1.
            Press("cmdConfig_0_Click");
            Press("lblOption_0_Click");
            Assert.True(Ctl<Panel>("frDetailsTextBox").Visible);
            Assert.Equal("Enter your business name", Ctl<Label>("lblData").Text);
            Ctl<TextBox>("txtData").Text = name;
            Press("cmdSaveDetails_Click");
            Press("cmdNextOption_Click");
            Assert.Equal("Enter your business address", Ctl<Label>("lblData").Text);
            Ctl<TextBox>("txtData").Text = "12 Bark Lane - Dogtown, DT 12345";
            Press("cmdSaveDetails_Click");

            Assert.Equal(name, Value("SELECT KennelName FROM k9Guard ORDER BY BusinessID LIMIT 1"));
            // The one save writes the name to both tables.
            Assert.Equal(name, Value("SELECT KennelName FROM KennelInfo ORDER BY BusinessID LIMIT 1"));
            Assert.Equal("12 Bark Lane - Dogtown, DT 12345", Value("SELECT KennelAddress FROM k9Guard ORDER BY BusinessID LIMIT 1"));
            // Description holds the index of the last saved step: 1 after steps 0 and 1, which the
            // label shows as 2 done.
            Assert.Equal(1, Convert.ToInt32(Value("SELECT Description FROM VirtualDirectory WHERE ID = 1")));
            Assert.Equal("2 out of 9", Ctl<Label>("lblCompleted").Text);
            Assert.False(Ctl<PictureBox>("picMissing_1").Visible);
        }

        // The code's message for an empty business name; nothing is saved.
        [Fact]
        public void EmptyBusinessNameShowsTheMessageAndSavesNothing()
        {
            object before = Value("SELECT KennelName FROM k9Guard ORDER BY BusinessID LIMIT 1");
            Press("cmdConfig_0_Click");
            Press("lblOption_0_Click");
            // Whitespace alone counts as empty, not only "".
            Ctl<TextBox>("txtData").Text = "  ";
            Press("cmdSaveDetails_Click");

            Assert.Contains("Please enter your business name", messages);
            Assert.Equal(before, Value("SELECT KennelName FROM k9Guard ORDER BY BusinessID LIMIT 1"));
            // The panel stays open, so the name can be typed again.
            Assert.True(Ctl<Panel>("frDetailsTextBox").Visible);
        }

        // The services used: a No to grooming and a Yes to daycare land in UI, which the wizard
        // reads them from again.
        [Fact]
        public void ServicesUsedAreSavedAsAnswered()
        {
            Press("cmdConfig_1_Click");
            Press("lblOption_0_Click");
            Assert.Equal("Do you provide pet grooming services?", Ctl<Label>("lblData").Text);
            // optYesNo_1 is the No answer and optYesNo_0 is Yes.
            Ctl<RadioButton>("optYesNo_1").Checked = true;
            Press("cmdSaveDetails_Click");
            Press("lblOption_3_Click");
            Ctl<RadioButton>("optYesNo_0").Checked = true;
            Press("cmdSaveDetails_Click");

            Assert.False(Convert.ToBoolean(Value("SELECT Grooming FROM UI LIMIT 1")));
            Assert.True(Convert.ToBoolean(Value("SELECT Daycare FROM UI LIMIT 1")));
            // Reopening step 0 reads the answer back from UI, so the saved No shows again.
            Press("lblOption_0_Click");
            Assert.True(Ctl<RadioButton>("optYesNo_1").Checked);
        }

        // A Yes to the client address is kept as that option and shown again; the blank
        // vaccines option keeps its own value.
        [Fact]
        public void ClientAddressOptionIsSavedAndShownAsItsOwn()
        {
            // Read first, to show that saving option 9 leaves option 7's value alone.
            bool blankVaccines = Convert.ToBoolean(Value("SELECT Feature3 FROM UI LIMIT 1"));
            Press("cmdConfig_1_Click");
            Press("lblOption_9_Click");
            // Matched word for word, so the question text must stay exactly as the form has it.
            Assert.Equal("Do you wish to the client's address to be entered for a new client to be created?", Ctl<Label>("lblData").Text);
            Ctl<RadioButton>("optYesNo_0").Checked = true;
            Press("cmdSaveDetails_Click");
            Press("lblOption_7_Click");
            Assert.Equal(blankVaccines, Ctl<RadioButton>("optYesNo_0").Checked);
            Press("lblOption_9_Click");
            Assert.True(Ctl<RadioButton>("optYesNo_0").Checked);
        }

        // The last step completes the area: "Completed", the area's mark turns to done, and Next
        // says all steps are done.
        [Fact]
        public void LastStepCompletesTheArea()
        {
            Press("cmdConfig_0_Click");
            Press("lblOption_8_Click");
            Assert.Equal("Choose your logo", Ctl<Label>("lblData").Text);
            // Saved with no logo chosen, yet the step still counts as done.
            Press("cmdSaveDetails_Click");
            Press("cmdNextOption_Click");

            // 8 is the last step's index, so area 0 has steps 0 to 8, nine in all, matching "out
            // of 9".
            Assert.Equal(8, Convert.ToInt32(Value("SELECT Description FROM VirtualDirectory WHERE ID = 1")));
            Assert.Equal("Completed", Ctl<Label>("lblCompleted").Text);
            Assert.True(Ctl<PictureBox>("picDoneAreas_0").Visible);
            Assert.False(Ctl<PictureBox>("picMissingAreas_0").Visible);
            // Next on the last step raises this box, which the timer answers.
            Assert.Contains("All Set Up Options have been completed", messages);
        }

        // An area opened after the boarding area shows its own progress: one daycare step done.
        [Fact]
        public void AreaOpenedAfterBoardingShowsItsOwnProgress()
        {
            // Marks step 0 of area 8 done directly in the database. Update_VirtualDirectory, which
            // takes no arguments, makes the form read the rows again.
            new clsSetUpWizard().SaveProgress(8, 0);
            typeof(frmSetUp_SetUpWizard).GetMethod("Update_VirtualDirectory", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(wizard, null);
            // Area 7 is opened first, so the marks checked are drawn for area 8 rather than left
            // over.
            Press("cmdConfig_7_Click");
            Press("cmdConfig_8_Click");

            Assert.True(Ctl<PictureBox>("picDone_0").Visible);
            Assert.True(Ctl<PictureBox>("picMissing_1").Visible);
            Assert.False(Ctl<PictureBox>("picDone_3").Visible);
        }

        // Restart All, confirmed, puts every area back to no step done.
        [Fact]
        public void RestartAllForgetsTheProgress()
        {
            new clsSetUpWizard().SaveProgress(8, 2);
            Press("cmdConfig_8_Click");
            // The confirmation is answered Yes by the timer.
            Press("cmdDelete_Click");

            // Afterwards every row must hold -1, the value for no step done. A null still counts
            // as a miss.
            Assert.Equal(0, Convert.ToInt32(Value("SELECT COUNT(*) FROM VirtualDirectory WHERE Description IS NULL OR Description <> -1")));
            // Area 8 stays open and shows its 4 steps with none done.
            Assert.Equal("0 out of 4", Ctl<Label>("lblCompleted").Text);
            Assert.True(Ctl<PictureBox>("picMissing_0").Visible);
        }
    }
}

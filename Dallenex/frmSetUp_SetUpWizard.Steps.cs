/*
 * Holds the setup wizard's shared state and the step routines that save the answer shown and
 * record progress. On construction the form is laid out and every area gets a done or missing mark
 * from stored progress. Progress is one number per area, the highest option saved, and it is
 * compared with numOptions, the area's last option index. areaToSetUp and CurrentOption pick the
 * step that every handler works on. showAreasDone borrows areaToSetUp and numOptions for each area
 * and resets them afterwards.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// The wizard's state, its constructor and the step pieces its other parts call: saving the
    /// answer shown (cmdSaveDetails_Click), marking a step or an area done (wrapItUp,
    /// setToCompleted) and naming the steps of an area (OptionLabels).
    /// </summary>
    public partial class frmSetUp_SetUpWizard : Form
    {
        private clsManager obj_clsManager = new clsManager();
        private clsSetUpWizard obj_Wizard = new clsSetUpWizard();
        private OpenFileDialog opf = new OpenFileDialog();

        /// <summary>
        /// Progress table: row i belongs to area i, and its Description holds the last option saved
        /// there; a null Description or a missing row counts as not done.
        /// </summary>
        private DataTable dt_VirtualDirectory;
        private DataTable dt_UI;
        private DataTable dt_Feature;
        private DataTable dt_KennelInfo;
        private DataTable dt_K9Guard;

        private bool UsingBoarding;
        private bool UsingDaycare;
        private bool UsingGrooming;
        private bool UsingTraining;
        private bool UsingDayboard;
        private bool UsingOutServices;
        private bool isGroomerVersion;

        /// <summary>
        /// The open area; cmdSaveDetails_Click, OptionLabels and the progress calls all key on it.
        /// </summary>
        private int areaToSetUp;
        /// <summary>
        /// Index of the area's last option, so the area has numOptions + 1 steps; it is 0 for
        /// single-screen areas.
        /// </summary>
        private int numOptions;
        /// <summary>
        /// Highest option saved in the open area, -1 for none; it only grows, so saving an earlier
        /// option again leaves it unchanged.
        /// </summary>
        private int lastOptionSaved = -1;
        private int CurrentOption;
        private bool boarding;
        private string setupFile = "0";
        private bool isCompleted;
        private string imgName = "";

        public frmSetUp_SetUpWizard()
        {
            InitializeComponent();
            // The window is sized to the pixel (cmdConfig_Click, cmdSaveOptions_Click); where the
            // layout is scaled to a larger default font (Mono) it grows to show all of it.
            MaximumSize = System.Drawing.Size.Empty;
            MinimumSize = System.Drawing.Size.Empty;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowOnly;
            Hide_Buttons();
            layoutStep();
            // Frequency choices 1 to 12; cmdSaveDetails_Click parses the chosen one into a number.
            for (int i = 1; i <= 12; i++)
            {
                CboFreq.Items.Add(i.ToString());
            }
            // The option list and the answer panel stay hidden until an area and an option are
            // opened.
            frConfig.Visible = false;
            frDetailsTextBox.Visible = false;
            LoadGlobalData();
            // A null progress table is read as no area done.
            showAreasDone();
        }

        /// <summary>
        /// The step panel's question, notes and answers get room for their whole texts (the
        /// notes run to several lines, the two answers to a sentence each).
        /// </summary>
        private void layoutStep()
        {
            lblData.SetBounds(10, 10, 400, 40);
            lblNotes.SetBounds(10, 52, 400, 68);
            lblNotes.Font = new System.Drawing.Font(lblNotes.Font.FontFamily, 8.25F);
            // With AutoSize off the radio buttons keep their 380 by 36 bounds and wrap a sentence
            // over two lines instead of resizing to fit one.
            optYesNo_0.AutoSize = false;
            optYesNo_1.AutoSize = false;
            optYesNo_0.SetBounds(20, 160, 380, 36);
            optYesNo_1.SetBounds(20, 200, 380, 36);
            _PictureBox.Visible = false;
        }

        /// <summary>
        /// An area is done when its progress row holds its last option (0 for the areas that are a
        /// single screen).
        /// </summary>
        private void showAreasDone()
        {
            // populateNumOptions works on areaToSetUp, so each area is set there in turn and the
            // open area is restored afterwards.
            int keepArea = areaToSetUp;
            // Areas 0 to 17, one progress row each.
            for (int i = 0; i <= 17; i++)
            {
                bool done = false;
                // Example: a Description of 8 against a numOptions of 8 marks the area done, while
                // 5 leaves it missing.
                if (dt_VirtualDirectory != null && dt_VirtualDirectory.Rows.Count > i && dt_VirtualDirectory.Rows[i]["Description"] != DBNull.Value)
                {
                    areaToSetUp = i;
                    numOptions = 0;
                    populateNumOptions();
                    done = Convert.ToInt32(dt_VirtualDirectory.Rows[i]["Description"]) >= numOptions;
                }
                showAreaDone(i, done);
            }
            areaToSetUp = keepArea;
            numOptions = 0;
        }

        private void showAreaDone(int area, bool done)
        {
            // Marks are found by name inside frArea; if an area has no such control, that mark is
            // skipped.
            Control picDone = frArea.Controls.Find("picDoneAreas_" + area.ToString(), false).FirstOrDefault();
            Control picMissing = frArea.Controls.Find("picMissingAreas_" + area.ToString(), false).FirstOrDefault();
            if (picDone != null)
            {
                picDone.Visible = done;
            }
            if (picMissing != null)
            {
                picMissing.Visible = !done;
            }
        }

        /// <summary>
        /// A single-screen area (groomers, staff, passwords, ...) is done once its screen closed.
        /// </summary>
        private void setToCompleted(int area)
        {
            // Option 0 is the last option of a single-screen area, so storing 0 makes
            // showAreasDone count the area done.
            obj_Wizard.SaveProgress(area, 0);
            if (!string.IsNullOrEmpty(obj_Wizard.sErrorCode))
            {
                MessageBox.Show(obj_Wizard.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // When the save fails, the marks stay as they were.
                return;
            }
            Update_VirtualDirectory();
            showAreaDone(area, true);
        }

        /// <summary>
        /// Marks the current option done: its progress is stored, its mark turns to done and the
        /// answer panel closes. The area is done when its last option is.
        /// </summary>
        private void wrapItUp(bool saved)
        {
            frDetailsTextBox.Visible = false;
            // A step closed without saving only hides the panel and leaves progress unchanged.
            if (!saved)
            {
                return;
            }
            // Example: saving options 0, 1 and 2 and then option 1 again leaves lastOptionSaved at
            // 2.
            if (CurrentOption > lastOptionSaved)
            {
                lastOptionSaved = CurrentOption;
            }
            obj_Wizard.SaveProgress(areaToSetUp, lastOptionSaved);
            if (!string.IsNullOrEmpty(obj_Wizard.sErrorCode))
            {
                MessageBox.Show(obj_Wizard.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            Update_VirtualDirectory();
            // Option marks live in frConfig and are named by the option index.
            Control picDone = frConfig.Controls.Find("picDone_" + CurrentOption.ToString(), false).FirstOrDefault();
            Control picMissing = frConfig.Controls.Find("picMissing_" + CurrentOption.ToString(), false).FirstOrDefault();
            if (picDone != null)
            {
                picDone.Visible = true;
            }
            if (picMissing != null)
            {
                picMissing.Visible = false;
            }
            // Example: numOptions 3 and lastOptionSaved 1 give "2 out of 4"; reaching 3 shows
            // Completed and marks the area done.
            if (lastOptionSaved >= numOptions)
            {
                lblCompleted.Text = "Completed";
                showAreaDone(areaToSetUp, true);
            }
            else
            {
                lblCompleted.Text = (lastOptionSaved + 1).ToString() + " out of " + (numOptions + 1).ToString();
            }
        }

        /// <summary>
        /// Saves the answer shown for the current option, then marks the option done.
        /// </summary>
        private void cmdSaveDetails_Click(object sender, EventArgs e)
        {
            // The wait cursor is set for the whole click, so every early return below sets it back
            // to Arrow.
            this.Cursor = Cursors.WaitCursor;
            // Options 1 and 2 of area 7, named as medication and diet fees in OptionLabels, take
            // an amount that must parse as a number of at least 0.
            if (txtData.Visible && areaToSetUp == 7 && (CurrentOption == 1 || CurrentOption == 2))
            {
                double amount;
                if (!double.TryParse(txtData.Text, out amount) || amount < 0)
                {
                    MessageBox.Show("Please enter a valid amount", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtData.Focus();
                    this.Cursor = Cursors.Arrow;
                    return;
                }
            }
            if (txtData.Visible && areaToSetUp == 0 && CurrentOption == 0 && string.IsNullOrWhiteSpace(txtData.Text))
            {
                MessageBox.Show("Please enter your business name", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtData.Focus();
                this.Cursor = Cursors.Arrow;
                return;
            }
            // A blank or non-numeric frequency gives 0, because TryParse leaves 0 when it fails.
            int number = 0;
            int.TryParse(CboFreq.Text, out number);
            // When the picture box shows for area 0 option 8, the logo file is stored instead of a
            // text answer; if no file was picked nothing is stored, but the option is still marked
            // done below.
            if (_PictureBox.Visible && areaToSetUp == 0 && CurrentOption == 8)
            {
                if (!string.IsNullOrEmpty(imgName))
                {
                    // imgName holds the path of the chosen image; its bytes and their count go to
                    // update_Logo.
                    byte[] logo = System.IO.File.ReadAllBytes(imgName);
                    clsBasicInformation objInfo = new clsBasicInformation();
                    objInfo.update_Logo(logo, logo.Length);
                    if (!string.IsNullOrEmpty(objInfo.sErrorCode))
                    {
                        MessageBox.Show(objInfo.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        this.Cursor = Cursors.Arrow;
                        return;
                    }
                }
            }
            else
            {
                // SaveOption receives the value of every answer control at once (text, yes/no,
                // number and time), whatever kind the option uses.
                obj_Wizard.SaveOption(areaToSetUp, CurrentOption, txtData.Text.Trim(), optYesNo_0.Checked, number, dTime.Value);
                if (!string.IsNullOrEmpty(obj_Wizard.sErrorCode))
                {
                    MessageBox.Show(obj_Wizard.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this.Cursor = Cursors.Arrow;
                    return;
                }
            }
            _PictureBox.Visible = false;
            // The screens read the settings from the shared data set: load it again now.
            clsLoadBasicInfo.Get_Basic_Info();
            LoadGlobalData();
            // Reached only after a successful save, so progress moves only for stored answers.
            wrapItUp(true);
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Names the steps of the area opened (cleanUpOptions shows only as many as it has).
        /// </summary>
        private void OptionLabels()
        {
            string[] names;
            switch (areaToSetUp)
            {
                case 0:
                    names = new[] { "Business name", "Address", "Main phone", "Extra phone", "Fax", "Website", "Email", "Business ID", "Logo" };
                    break;
                case 1:
                    names = new[] { "Grooming", "Mobile grooming", "Boarding", "Daycare", "Training", "Outside services", "Dayboard", "Blank vaccines", "Credit card storage", "Client address", "Client email", "Survey", "Time clock" };
                    break;
                case 6:
                    names = new[] { "Next groom on invoices", "Weeks between grooms", "Groomer limits", "Overbooking", "Grooming commissions", "Frequent grooming discount", "Vaccines for grooming" };
                    break;
                case 7:
                    names = new[] { "Meds and diets charge", "Medication fee", "Diet fee", "Check out time", "Check in time", "Runs and pet sizes", "Boarding commissions", "Long term discount", "Multiple pets discount", "New client discount", "Priority club", "Vaccines for boarding" };
                    break;
                case 8:
                    names = new[] { "Groups and charges", "Multiple pets discount", "Daycare packages", "Vaccines for daycare" };
                    break;
                case 9:
                    names = new[] { "All services", "Pickup and delivery", "Daycare services", "Service bundles", "Service commissions", "Vaccines for services", "Service packages" };
                    break;
                case 10:
                    names = new[] { "Groups and options", "Class scheduler", "Training packages", "Training commissions" };
                    break;
                case 16:
                    names = new[] { "Classes", "Discount levels", "Inventory", "Vendors", "Products by vendor" };
                    break;
                default:
                    names = new string[0];
                    break;
            }
            // Labels are numbered from 1, so index 0 of area 0 reads "1. Business name"; in areas
            // without a list, and past the end of a list, the labels keep their text.
            for (int i = 0; i < names.Length; i++)
            {
                Control label = frConfig.Controls.Find("lblOption_" + i.ToString(), false).FirstOrDefault();
                if (label != null)
                {
                    label.Text = (i + 1).ToString() + ". " + names[i];
                }
            }
        }

        /// <summary>
        /// Hands the picture to ShowImage and makes the picture box visible, which is what sends
        /// cmdSaveDetails_Click down the logo branch.
        /// </summary>
        private void ShowPetOrClientImage(object pic)
        {
            ShowImage(pic);
            _PictureBox.Visible = true;
        }
    }
}

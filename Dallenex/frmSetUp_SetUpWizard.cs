/*
 * Drives a setup wizard form with two panels: frArea lists the setup areas, and frConfig lists the
 * numbered options of one area, each with a done or missing mark. The plain setup buttons check
 * the user's security level, open a setup dialog modally and mark a step done when it closes. The
 * cmdConfig_N handlers open an area through cmdConfig_Click, which needs LoadGlobalData to have
 * filled dt_VirtualDirectory and reads the area's saved progress from it; cmdNextOption_Click then
 * shows the editor for the next option through areaSetUpDetails and displayDetails. The fields
 * areaToSetUp, numOptions, lastOptionSaved and CurrentOption carry that state between calls.
 * checkToWrapUpWizard decides from the area markers whether the whole wizard is done.
 */
using dalraNia;
using System;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Dallenex
{
    public partial class frmSetUp_SetUpWizard : Form
    {
        /// <summary>
        /// Fills the form's shared tables and flags from one query on VirtualDirectory and from
        /// tables 1, 2, 5 and 7 of the preloaded global data set. It must run before
        /// cmdConfig_Click, which indexes dt_VirtualDirectory. Each flag comes from row 0 of its
        /// table, so an empty table throws; the catch then shows the message, and the fields after
        /// the failing line keep their earlier values.
        /// </summary>
        private void LoadGlobalData()
        {
            try
            {
                dt_VirtualDirectory = obj_clsManager.GetRecordByQuery("select * from VirtualDirectory");
                dt_UI = clsLoadBasicInfo.dsGlobalLoad.Tables[2];
                dt_Feature = clsLoadBasicInfo.dsGlobalLoad.Tables[5];
                dt_KennelInfo = clsLoadBasicInfo.dsGlobalLoad.Tables[1];
                // The six Using flags are read from row 0 of the UI table; Convert.ToBoolean
                // throws on DBNull, which ends the method in the catch.
                UsingBoarding = Convert.ToBoolean(dt_UI.Rows[0]["Boarding"]);
                UsingDaycare = Convert.ToBoolean(dt_UI.Rows[0]["Daycare"]);
                UsingGrooming = Convert.ToBoolean(dt_UI.Rows[0]["Grooming"]);
                UsingTraining = Convert.ToBoolean(dt_UI.Rows[0]["Training"]);
                UsingDayboard = Convert.ToBoolean(dt_UI.Rows[0]["Dayboard"]);
                UsingOutServices = Convert.ToBoolean(dt_UI.Rows[0]["OutServices"]);
                dt_K9Guard = clsLoadBasicInfo.dsGlobalLoad.Tables[7];
                // Version values 3, 4 and 5 mark the groomer version; any other number, such as 1,
                // leaves isGroomerVersion false.
                int num = Convert.ToInt32(dt_K9Guard.Rows[0]["Version"]);
                isGroomerVersion = (num == 3 || num == 4 || num == 5);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Please Contact DalleNex Technical Help, Error:  " + ex.Message, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                base.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Reloads the global data set on a new thread and returns at once without waiting, so code
        /// that reads clsLoadBasicInfo.dsGlobalLoad right after this call may still see the old
        /// tables. The catch covers only creating and starting the thread; an exception raised
        /// inside Get_Basic_Info happens on the new thread, not in this block.
        /// </summary>
        private void RefrestGlobalData()
        {
            try
            {
                Thread thread = new Thread((ThreadStart)delegate
                {
                    clsLoadBasicInfo.Get_Basic_Info();
                });
                thread.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Most setup buttons below follow one pattern: check the user's security level against a
        /// permission number, open the setup dialog modally, then mark its wizard step with
        /// setToCompleted once the dialog closes, whatever the user did in it. Here permission 280
        /// guards the groomer list and completes step 2.
        /// </summary>
        private void cmdGroomers_Click(object sender, EventArgs e)
        {
            base.Cursor = Cursors.WaitCursor;
            if (clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 280))
            {
                new frmSetUp_Emp_Groomer
                {
                    StartPosition = FormStartPosition.CenterParent
                }.ShowDialog();
                // ShowDialog blocks until the dialog is closed, so the step is marked only after
                // the user leaves the dialog, not when it opens.
                setToCompleted(2);
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            base.Cursor = Cursors.Arrow;
        }

        private void cmdStaff_Click(object sender, EventArgs e)
        {
            base.Cursor = Cursors.WaitCursor;
            // Uses the same permission number, 280, as the groomer button but completes step 3.
            if (clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 280))
            {
                new frmSetUp_Emp_Staff
                {
                    StartPosition = FormStartPosition.CenterParent
                }.ShowDialog();
                setToCompleted(3);
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            base.Cursor = Cursors.Arrow;
        }

        private void cmdPassword_Click(object sender, EventArgs e)
        {
            base.Cursor = Cursors.WaitCursor;
            // Password management is guarded by permission 27 and completes step 4.
            if (clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 27))
            {
                new frmSetUp_Security_PasswordManagement
                {
                    StartPosition = FormStartPosition.CenterParent
                }.ShowDialog();
                setToCompleted(4);
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            base.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Security levels are open only to security IDs 1 and 2. Any other ID gets the message and
        /// returns before a dialog opens, with the cursor reset first because the method ends
        /// early.
        /// </summary>
        private void cmdSecurityLevels_Click(object sender, EventArgs e)
        {
            base.Cursor = Cursors.WaitCursor;
            if (Login.Security_ID != 1 && Login.Security_ID != 2)
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                base.Cursor = Cursors.Arrow;
                return;
            }
            if (Login.Security_ID == 1 || Login.Security_ID == 2)
            {
                new frmSetUp_Security_LevelManagement
                {
                    StartPosition = FormStartPosition.CenterParent
                }.ShowDialog();
                setToCompleted(5);
            }
            else if (clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 27))
            {
                new frmSetUp_Security_LevelManagement
                {
                    StartPosition = FormStartPosition.CenterParent
                }.ShowDialog();
                setToCompleted(5);
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            base.Cursor = Cursors.Arrow;
        }

        private void cmdSecurityCenter_Click(object sender, EventArgs e)
        {
            base.Cursor = Cursors.WaitCursor;
            // Permission 28 guards the security center, which completes step 17.
            if (clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 28))
            {
                new frmSetUp_Security_SecurityCenter
                {
                    StartPosition = FormStartPosition.CenterParent
                }.ShowDialog();
                setToCompleted(17);
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            base.Cursor = Cursors.Arrow;
        }

        private void cmdDayboard_Click(object sender, EventArgs e)
        {
            base.Cursor = Cursors.WaitCursor;
            // Permission 26 guards the day-board options, which complete step 13.
            if (clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 26))
            {
                new frmSetUp_BasicS_DayBoard_GeneralOptions
                {
                    StartPosition = FormStartPosition.CenterParent
                }.ShowDialog();
                setToCompleted(13);
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            base.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Holidays, taxes, layout and vets open without a permission check and mark steps 11, 12,
        /// 14 and 15 when their dialogs close.
        /// </summary>
        private void cmdSeasonHolidays_Click(object sender, EventArgs e)
        {
            base.Cursor = Cursors.WaitCursor;
            new frmSetUp_Setting_HolidayAndSeasons
            {
                StartPosition = FormStartPosition.CenterParent
            }.ShowDialog();
            setToCompleted(11);
            base.Cursor = Cursors.Arrow;
        }

        private void cmdTaxes_Click(object sender, EventArgs e)
        {
            base.Cursor = Cursors.WaitCursor;
            new frmSetUp_Setting_Tax
            {
                StartPosition = FormStartPosition.CenterParent
            }.ShowDialog();
            setToCompleted(12);
            base.Cursor = Cursors.Arrow;
        }

        private void cmdLayout_Click(object sender, EventArgs e)
        {
            base.Cursor = Cursors.WaitCursor;
            new frmSetUp_Setting_LayOut
            {
                StartPosition = FormStartPosition.CenterParent
            }.ShowDialog();
            setToCompleted(14);
            base.Cursor = Cursors.Arrow;
        }

        private void cmdVets_Click(object sender, EventArgs e)
        {
            base.Cursor = Cursors.WaitCursor;
            new frmSetUp_Veterinary
            {
                StartPosition = FormStartPosition.CenterParent
            }.ShowDialog();
            setToCompleted(15);
            base.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Opens the options panel for one area. It widens the form, records the area, sets
        /// numOptions for it, resets every option row to missing, then reads the area's saved
        /// progress and ticks the rows already done. Progress for area Index is the Description of
        /// the row at position Index in dt_VirtualDirectory, while the update targets the row with
        /// ID Index+1, so both must refer to the same area. Any exception, for example a
        /// Description that is not a number, ends in the message box with the cursor reset.
        /// </summary>
        private void cmdConfig_Click(int Index)
        {
            Control control;
            Control control2;
            Control control3;
            try
            {
                base.Cursor = Cursors.WaitCursor;
                // The form grows to 884 wide to show frConfig beside frArea; cmdSaveOptions_Click
                // shrinks it back to 453.
                Size = new System.Drawing.Size(884, 588);
                base.StartPosition = FormStartPosition.CenterScreen;
                base.Left = 200;
                areaToSetUp = Index;
                frConfig.Visible = true;
                // populateNumOptions reads areaToSetUp, so that field must be set first, and
                // cleanUpOptions reads numOptions, so these two calls must stay in this order.
                populateNumOptions();
                cleanUpOptions();
                setupFile = Index.ToString();
                if (dt_VirtualDirectory.Rows.Count > 0)
                {
                    if (dt_VirtualDirectory.Rows[Index]["Description"] == DBNull.Value)
                    {
                        // A missing Description is stored as -1, meaning no option is done yet.
                        // Only the database is updated: dt_VirtualDirectory in memory still holds
                        // DBNull, so opening the same area again in this session runs the update
                        // again.
                        string str = "update VirtualDirectory set Description = '" + -1 + "' where ID = '" + (Index + 1).ToString() + "'";
                        obj_clsManager.GetRecordByQuery(str);
                        lastOptionSaved = -1;
                        // numOptions is the highest option index, so the count is one more. Area 0
                        // with numOptions 8 shows "0 out of 9".
                        lblCompleted.Text = "0 out of " + (numOptions + 1).ToString();
                    }
                    else
                    {
                        // The stored value is the index of the last finished option. Example: area
                        // 0 with a stored "5" gives 5, so rows 0 to 5 are ticked and 6 to 8 stay
                        // missing. A stored "12" is cut to 8, which ticks all nine rows.
                        lastOptionSaved = Convert.ToInt32(dt_VirtualDirectory.Rows[Convert.ToInt32(setupFile)]["Description"].ToString());
                        if (lastOptionSaved > numOptions)
                        {
                            lastOptionSaved = numOptions;
                        }
                        // boarding is set by cmdConfig_7_Click only while this method runs for
                        // the boarding area. Then every option of the area is shown as done
                        // whatever value is stored.
                        if (boarding)
                        {
                            lastOptionSaved = numOptions;
                        }
                        lblCompleted.Text = "Completed";
                    }
                }
                // With lastOptionSaved at -1 the loop does not run and every row stays missing. If
                // dt_VirtualDirectory has no rows, lastOptionSaved keeps its value from the
                // previous area. Each row needs picDone_i and picMissing_i directly inside
                // frConfig; otherwise the cast result is null and the line throws.
                for (int i = 0; i <= lastOptionSaved; i++)
                {
                    control = frConfig.Controls.Find("picDone_" + i.ToString(), false).FirstOrDefault();
                    control2 = control as PictureBox;
                    control2.Visible = true;
                    control = frConfig.Controls.Find("picMissing_" + i.ToString(), false).FirstOrDefault();
                    control3 = control as PictureBox;
                    control3.Visible = false;
                }
                OptionLabels();
                base.Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                base.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Sets numOptions, the highest option index, for the areas that have an options list: area
        /// 0 has nine options (0 to 8), area 7 has twelve, and so on. Any other area leaves
        /// numOptions as it was, so that area's panel shows the previous area's count.
        /// </summary>
        private void populateNumOptions()
        {
            switch (areaToSetUp)
            {
                case 0:
                    numOptions = 8;
                    break;
                case 1:
                    numOptions = 12;
                    break;
                case 6:
                    numOptions = 6;
                    break;
                case 7:
                    numOptions = 11;
                    break;
                case 8:
                    numOptions = 3;
                    break;
                case 9:
                    numOptions = 6;
                    break;
                case 10:
                    numOptions = 3;
                    break;
                case 16:
                    numOptions = 4;
                    break;
            }
        }

        /// <summary>
        /// Resets all eighteen option rows, 0 to 17, of frConfig. Rows up to numOptions show their
        /// label with the missing mark, and rows above it are hidden entirely. Example: numOptions
        /// 3 leaves rows 0 to 3 showing as missing and hides rows 4 to 17. Find searches only the
        /// direct children of frConfig, so each lblOption_i, picDone_i and picMissing_i must sit
        /// there, or the null result makes this throw.
        /// </summary>
        private void cleanUpOptions()
        {
            for (int i = 0; i <= 17; i++)
            {
                if (i <= numOptions)
                {
                    Control control = frConfig.Controls.Find("lblOption_" + i.ToString(), false).FirstOrDefault();
                    Label label = control as Label;
                    Control control2 = frConfig.Controls.Find("picDone_" + i.ToString(), false).FirstOrDefault();
                    PictureBox pictureBox = control2 as PictureBox;
                    Control control3 = frConfig.Controls.Find("picMissing_" + i.ToString(), false).FirstOrDefault();
                    PictureBox pictureBox2 = control3 as PictureBox;
                    label.Visible = true;
                    pictureBox.Visible = false;
                    pictureBox2.Visible = true;
                    continue;
                }
                Control control4 = frConfig.Controls.Find("lblOption_" + i.ToString(), false).FirstOrDefault();
                Label label2 = control4 as Label;
                Control control5 = frConfig.Controls.Find("picDone_" + i.ToString(), false).FirstOrDefault();
                PictureBox pictureBox3 = control5 as PictureBox;
                Control control6 = frConfig.Controls.Find("picMissing_" + i.ToString(), false).FirstOrDefault();
                PictureBox pictureBox4 = control6 as PictureBox;
                label2.Visible = false;
                pictureBox3.Visible = false;
                pictureBox4.Visible = false;
            }
        }

        /// <summary>
        /// Runs the completion check before closing the wizard, so isCompleted and areaToSetUp are
        /// already set when the form closes.
        /// </summary>
        private void cmdSaveArea_Click(object sender, EventArgs e)
        {
            base.Cursor = Cursors.WaitCursor;
            checkToWrapUpWizard();
            base.Cursor = Cursors.Arrow;
            frConfig.Text = "Set Up Option";
            Close();
        }

        /// <summary>
        /// Looks at the area markers picMissingAreas_0 to picMissingAreas_16 in frArea; one visible
        /// marker means an area is still unfinished and stops the search. When none is visible,
        /// areaToSetUp becomes 16 and isCompleted true, and unlockIfNeeded then shows its message;
        /// otherwise areaToSetUp is reset to 0. Either way areaToSetUp is overwritten, so later
        /// calls to areaSetUpDetails work on area 16 or 0, not on the area that was open.
        /// </summary>
        private void checkToWrapUpWizard()
        {
            bool flag = true;
            for (int i = 0; i <= 16; i++)
            {
                Control control = frArea.Controls.Find("picMissingAreas_" + i.ToString(), false).FirstOrDefault();
                PictureBox pictureBox = control as PictureBox;
                if (pictureBox.Visible)
                {
                    flag = false;
                    break;
                }
            }
            if (flag)
            {
                areaToSetUp = 16;
                isCompleted = true;
                unlockIfNeeded();
            }
            else
            {
                areaToSetUp = 0;
                isCompleted = false;
            }
        }

        /// <summary>
        /// Acts only when areaToSetUp is 16, which checkToWrapUpWizard sets just before calling it,
        /// so a call from there always shows the message.
        /// </summary>
        private void unlockIfNeeded()
        {
            if (16 == areaToSetUp)
            {
                MessageBox.Show("You can't delete file");
            }
        }

        /// <summary>
        /// Each cmdConfig_N_Click passes its own area number N to cmdConfig_Click. Some also set
        /// the panel caption afterwards; handlers that set none leave frConfig.Text as the last
        /// handler set it.
        /// </summary>
        private void cmdConfig_0_Click(object sender, EventArgs e)
        {
            base.Cursor = Cursors.WaitCursor;
            cmdConfig_Click(0);
            base.Cursor = Cursors.Arrow;
        }

        private void cmdConfig_1_Click(object sender, EventArgs e)
        {
            base.Cursor = Cursors.WaitCursor;
            cmdConfig_Click(1);
            base.Cursor = Cursors.Arrow;
        }

        private void cmdConfig_6_Click(object sender, EventArgs e)
        {
            base.Cursor = Cursors.WaitCursor;
            cmdConfig_Click(6);
            base.Cursor = Cursors.Arrow;
            frConfig.Text = "Set Up Option For Grooming";
        }

        private void cmdConfig_7_Click(object sender, EventArgs e)
        {
            base.Cursor = Cursors.WaitCursor;
            // Must be set before cmdConfig_Click, which reads it when it decides how many options
            // to show as done, and cleared after, so the next area opened shows its own progress.
            boarding = true;
            cmdConfig_Click(7);
            boarding = false;
            base.Cursor = Cursors.Arrow;
            frConfig.Text = "Set Up Option For Boarding";
        }

        private void cmdConfig_8_Click(object sender, EventArgs e)
        {
            base.Cursor = Cursors.WaitCursor;
            cmdConfig_Click(8);
            base.Cursor = Cursors.Arrow;
            frConfig.Text = "Set Up Option For Daycare";
        }

        private void cmdConfig_9_Click(object sender, EventArgs e)
        {
            base.Cursor = Cursors.WaitCursor;
            cmdConfig_Click(9);
            base.Cursor = Cursors.Arrow;
            frConfig.Text = "Set Up Option For Services";
        }

        private void cmdConfig_10_Click(object sender, EventArgs e)
        {
            base.Cursor = Cursors.WaitCursor;
            cmdConfig_Click(10);
            base.Cursor = Cursors.Arrow;
            frConfig.Text = "Set Up Option For Training";
        }

        private void cmdConfig_16_Click(object sender, EventArgs e)
        {
            base.Cursor = Cursors.WaitCursor;
            cmdConfig_Click(16);
            base.Cursor = Cursors.Arrow;
            frConfig.Text = "Set Up Option For Retail";
        }

        private void cmdConfig_4_Click(object sender, EventArgs e)
        {
            base.Cursor = Cursors.WaitCursor;
            cmdConfig_Click(4);
            base.Cursor = Cursors.Arrow;
        }

        private void cmdConfig_14_Click(object sender, EventArgs e)
        {
            base.Cursor = Cursors.WaitCursor;
            cmdConfig_Click(14);
            base.Cursor = Cursors.Arrow;
        }

        private void cmdConfig_12_Click(object sender, EventArgs e)
        {
            base.Cursor = Cursors.WaitCursor;
            cmdConfig_Click(12);
            base.Cursor = Cursors.Arrow;
        }

        private void cmdConfig_11_Click(object sender, EventArgs e)
        {
            base.Cursor = Cursors.WaitCursor;
            cmdConfig_Click(11);
            base.Cursor = Cursors.Arrow;
        }

        private void cmdConfig_13_Click(object sender, EventArgs e)
        {
            base.Cursor = Cursors.WaitCursor;
            cmdConfig_Click(13);
            base.Cursor = Cursors.Arrow;
        }

        private void cmdConfig_17_Click(object sender, EventArgs e)
        {
            base.Cursor = Cursors.WaitCursor;
            cmdConfig_Click(17);
            base.Cursor = Cursors.Arrow;
        }

        private void cmdConfig_5_Click(object sender, EventArgs e)
        {
            base.Cursor = Cursors.WaitCursor;
            cmdConfig_Click(5);
            base.Cursor = Cursors.Arrow;
        }

        private void cmdConfig_15_Click(object sender, EventArgs e)
        {
            base.Cursor = Cursors.WaitCursor;
            cmdConfig_Click(15);
            base.Cursor = Cursors.Arrow;
        }

        private void cmdConfig_3_Click(object sender, EventArgs e)
        {
            base.Cursor = Cursors.WaitCursor;
            cmdConfig_Click(3);
            base.Cursor = Cursors.Arrow;
        }

        private void cmdConfig_2_Click(object sender, EventArgs e)
        {
            base.Cursor = Cursors.WaitCursor;
            cmdConfig_Click(2);
            base.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Returns from the options panel to the area list: hides frConfig, shows frArea and
        /// shrinks the form back to 453 wide.
        /// </summary>
        private void cmdSaveOptions_Click(object sender, EventArgs e)
        {
            base.Cursor = Cursors.WaitCursor;
            frConfig.Visible = false;
            frArea.Visible = true;
            Size = new System.Drawing.Size(453, 588);
            base.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Moves to the option after the last saved one. Example: lastOptionSaved -1 opens option
        /// 0. With numOptions 8 and lastOptionSaved 8, option 9 is past the end, so the wizard
        /// reports the area done, runs the completion check and returns to the area list, whose
        /// handler resets the cursor.
        /// </summary>
        private void cmdNextOption_Click(object sender, EventArgs e)
        {
            base.Cursor = Cursors.WaitCursor;
            if (lastOptionSaved + 1 > numOptions)
            {
                MessageBox.Show("All Set Up Options have been completed");
                checkToWrapUpWizard();
                cmdSaveOptions_Click(sender, e);
                return;
            }
            // lastOptionSaved is not advanced here, so clicking again before it changes shows the
            // same option.
            CurrentOption = lastOptionSaved + 1;
            areaSetUpDetails();
            base.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Only areas 0, 1, 6, 7, 8, 9, 10 and 16 have a details method, the same areas
        /// populateNumOptions knows; for any other value nothing is shown.
        /// </summary>
        private void areaSetUpDetails()
        {
            switch (areaToSetUp)
            {
                case 0:
                    businessDetails();
                    break;
                case 1:
                    basicDetails();
                    break;
                case 6:
                    groomingDetails();
                    break;
                case 7:
                    boardingDetails();
                    break;
                case 8:
                    daycareDetails();
                    break;
                case 9:
                    servicesDetails();
                    break;
                case 10:
                    trainingDetails();
                    break;
                case 16:
                    retailDetails();
                    break;
            }
        }

        /// <summary>
        /// Shows the editor for business option CurrentOption, filling txtData from row 0 of the
        /// table that holds that field. An empty table or a missing column throws here, and this
        /// method has no catch.
        /// </summary>
        private void businessDetails()
        {
            string empty = string.Empty;
            // Options 0 to 4 read K9Guard and all others read KennelInfo. Example: option 2 reads
            // K9Guard, and option 6 reads KennelInfo.
            empty = ((CurrentOption < 0 || CurrentOption > 4) ? "SELECT * FROM KennelInfo" : "SELECT * FROM K9Guard");
            DataTable recordByQuery = obj_clsManager.GetRecordByQuery(empty);
            switch (CurrentOption)
            {
                case 0:
                    txtData.Text = recordByQuery.Rows[0]["KennelName"].ToString();
                    // A MaxLength of 0, as in options 7 and 8, makes displayDetails use 255.
                    displayDetails("textBox", 255, "Enter your business name", "Enter exactly how you wish the name to appear in all communications with clients, e.g. bills, emails etc", true, "");
                    break;
                case 1:
                    txtData.Text = recordByQuery.Rows[0]["KennelAddress"].ToString();
                    displayDetails("textBox", 255, "Enter your business address", "Example: 1234 Main Street - MainVille, MV 12345", true, "");
                    break;
                case 2:
                    txtData.Text = recordByQuery.Rows[0]["Phone1"].ToString();
                    displayDetails("textBox", 20, "Enter your business main (primary) phone", "Example: (xxx) xxx-xxxx", true, "");
                    break;
                case 3:
                    txtData.Text = recordByQuery.Rows[0]["Phone2"].ToString();
                    displayDetails("textBox", 20, "Enter your business extra (secondary) phone", "Example: (xxx) xxx-xxxx. If you don't have an extra phone number leave blank", true, "");
                    break;
                case 4:
                    txtData.Text = recordByQuery.Rows[0]["Fax"].ToString();
                    displayDetails("textBox", 20, "Enter your business fax", "Example: (xxx) xxx-xxxx. If you don't have a fax number leave blank", true, "");
                    break;
                case 5:
                    txtData.Text = recordByQuery.Rows[0]["KennelWebsite"].ToString();
                    displayDetails("textBox", 255, "Enter website URL", "Example: www.pawledger.example. If you don't have a website leave blank", true, "");
                    break;
                case 6:
                    txtData.Text = recordByQuery.Rows[0]["KennelEmail"].ToString();
                    displayDetails("textBox", 255, "Enter business email", "If you don't use email leave blank", true, "");
                    break;
                case 7:
                    txtData.Text = recordByQuery.Rows[0]["BusinessID"].ToString();
                    displayDetails("textBox", 0, "Enter your PawLedger business ID", "Look in the PawLedger CD that was mailed with the software, and attached inside the case will be a yellow label that has your \u0018PawLedger Business ID.\u0019 This ID is used to create technical support requests", true, "");
                    break;
                case 8:
                    // Option 8 shows the stored logo instead of text. Its label "Choose your logo"
                    // is what makes displayDetails swap the text box for the picture box.
                    ShowImage(recordByQuery.Rows[0]["Logo"]);
                    displayDetails("textBox", 0, "Choose your logo", "If your logo is not ready yet, select the file 'logo_blank.GIF' located at 'PawLedger\\K9 Koordinator\\Pictures\\'. In network environments this file will only be available in your server. Do NOT leave this blank. You have to choose a valid image file", true, "*.gif;*.jpeg;*.jpg;*.bmp");
                    break;
            }
            // If no case matched, the labels and editor from the previous option stay on screen.
            txtData.Focus();
        }

        /// <summary>
        /// Puts a stored image column into _PictureBox. DBNull or a zero-length byte array clears
        /// it; any other value must be a byte array, or the cast throws.
        /// </summary>
        private void ShowImage(object pic)
        {
            if (pic == DBNull.Value)
            {
                _PictureBox.Image = null;
                return;
            }
            byte[] array = (byte[])pic;
            int num = array.Length;
            if (array == null || num == 0)
            {
                _PictureBox.Image = null;
                return;
            }
            // The stream is left open because an Image made by Image.FromStream needs its stream
            // for the image's whole life. Bytes that are not a valid image throw ArgumentException
            // here.
            System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(array);
            _PictureBox.Image = System.Drawing.Image.FromStream(memoryStream);
        }

        /// <summary>
        /// Sets up the single detail editor: fills the label and notes, hides every input, then
        /// shows only the one named by displayType. An unknown displayType leaves all inputs
        /// hidden. MaxLength is the text limit for "textBox" and the number shown for
        /// "0toMaxLengthdropdown"; boolValue matters only for "optYesNo".
        /// </summary>
        private void displayDetails(string displayType, int MaxLength, string DataLabel, string notes, bool boolValue, string filPattern = null, string checkBoxLabel1 = null, string checkBoxLabel2 = null)
        {
            frDetailsTextBox.Visible = true;
            lblData.Text = DataLabel;
            lblNotes.Text = notes;
            optYesNo_0.Visible = false;
            optYesNo_1.Visible = false;
            CboFreq.Visible = false;
            txtData.Visible = false;
            dTime.Visible = false;
            if (displayType == "textBox")
            {
                txtData.Visible = true;
                // A limit of zero or less falls back to 255.
                if (MaxLength > 0)
                {
                    txtData.MaxLength = MaxLength;
                }
                else
                {
                    txtData.MaxLength = 255;
                }
                // The logo option is recognised by its label text alone, so changing that text in
                // businessDetails stops the picture box from showing. Nothing in this method hides
                // _PictureBox again, so once shown it stays visible for later options.
                if (DataLabel == "Choose your logo")
                {
                    txtData.Visible = false;
                    _PictureBox.Visible = true;
                }
            }
            else if (displayType == "optYesNo")
            {
                optYesNo_0.Visible = true;
                // Empty or null labels fall back to Yes and No.
                if (!string.IsNullOrEmpty(checkBoxLabel1))
                {
                    optYesNo_0.Text = checkBoxLabel1;
                }
                else
                {
                    optYesNo_0.Text = "Yes";
                }
                optYesNo_1.Visible = true;
                if (!string.IsNullOrEmpty(checkBoxLabel2))
                {
                    optYesNo_1.Text = checkBoxLabel2;
                }
                else
                {
                    optYesNo_1.Text = "No";
                }
                // The two options are set opposite each other, so exactly one is checked; true
                // checks the first.
                optYesNo_0.Checked = boolValue;
                optYesNo_1.Checked = !boolValue;
            }
            else if (displayType == "0toMaxLengthdropdown")
            {
                CboFreq.Visible = true;
                // The number is written as the combo box text, not chosen from its items.
                CboFreq.Text = MaxLength.ToString();
            }
            else if (displayType == "timePicker")
            {
                dTime.Visible = true;
            }
        }
    }
}

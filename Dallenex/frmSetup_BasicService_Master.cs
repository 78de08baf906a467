/*
 * Shows a borderless setup window where most buttons open one configuration dialog after a
 * security check, and two buttons instead reveal one of two overlapping sub-panels that hold more
 * dialog buttons. InitializeComponent builds every control and wires the handlers. Load then clips
 * the window to a rounded region, and a mouse press on the bare form drags it. Each dialog handler
 * runs the same steps: set a wait cursor, check Login.Security_ID against an access code, open the
 * modal dialog or a warning, then reset the cursor. Hover handlers swap each button's image and
 * recolour its separate caption label. The two panel buttons stay highlighted while their panel is
 * shown, so the panel click handlers must change Visible before they call those buttons' leave
 * handlers.
 */
namespace Dallenex
{
    using dalraNia;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Setup hub with one button per configuration dialog. Two overlapping sub-panels hold the
    /// grooming and service buttons. The form has no border, so it clips its own corners and
    /// handles dragging itself.
    /// </summary>
    public class frmSetup_BasicService_Master : Form
    {
        private IContainer components;
        /// <summary>
        /// The form's own way to close itself, since FormBorderStyle.None leaves no caption bar or
        /// system close box. It sits at x 892, y -2 with width 50, reaching the right edge of the
        /// 941-wide client area, and it has no hover handlers.
        /// </summary>
        private Button btn2Close;
        /// <summary>
        /// Caption under btnGroupsCharges, recoloured by that button's enter and leave handlers.
        /// </summary>
        private Label label42;
        /// <summary>
        /// Caption under btnVacancy, recoloured by its hover pair.
        /// </summary>
        private Label label41;
        /// <summary>
        /// Caption under btnGenreal.
        /// </summary>
        private Label label34;
        /// <summary>
        /// Caption under btnDayCarePreffGroup.
        /// </summary>
        private Label label38;
        /// <summary>
        /// Caption under BtnServicesPanel. Its colour follows pnlBSService as well as the pointer,
        /// through the guarded leave handler.
        /// </summary>
        private Label label5;
        /// <summary>
        /// Caption under btnDietandMedication.
        /// </summary>
        private Label label35;
        /// <summary>
        /// Caption under btnGrooming. Like label5, it stays in the hover colour while its panel is
        /// shown.
        /// </summary>
        private Label label33;
        /// <summary>
        /// Caption under btnGroupsAndCharges.
        /// </summary>
        private Label label32;
        /// <summary>
        /// Sits at (846,352), below btnTrainGroupOption in the right-hand column.
        /// </summary>
        private Button btntrainClassSche;
        /// <summary>
        /// Caption under btntrainClassSche. It uses an 8.25 pt font, while most captions use 9 pt.
        /// </summary>
        private Label label28;
        /// <summary>
        /// Right-hand column button at (846,221). Its images are the same pair btnGroupsCharges
        /// uses.
        /// </summary>
        private Button btnTrainGroupOption;
        /// <summary>
        /// Caption under btnTrainGroupOption, also 8.25 pt.
        /// </summary>
        private Label label25;
        /// <summary>
        /// Shows pnlBSService instead of opening a dialog, so it has no access check of its own.
        /// Each dialog button inside the panel does its own check.
        /// </summary>
        private Button BtnServicesPanel;
        /// <summary>
        /// Counterpart of BtnServicesPanel for pnlBSGrooming, at the top of the right-hand column
        /// (846,99).
        /// </summary>
        private Button btnGrooming;
        /// <summary>
        /// Top-row button at (167,21) for the daycare group and charges dialog.
        /// </summary>
        private Button btnGroupsAndCharges;
        /// <summary>
        /// Top-row button whose click opens the same dialog type as btnDayCarePreffGroup.
        /// </summary>
        private Button btnGroupsCharges;
        /// <summary>
        /// Left-column button at (19,217) for the boarding vacancy screen.
        /// </summary>
        private Button btnVacancy;
        /// <summary>
        /// Top-row button for the dayboard general options dialog.
        /// </summary>
        private Button btnGenreal;
        /// <summary>
        /// Top-row button at (691,20), the last in that row.
        /// </summary>
        private Button btnDietandMedication;
        /// <summary>
        /// Top-row button whose click opens the preferred-group assignment dialog.
        /// </summary>
        private Button btnDayCarePreffGroup;
        /// <summary>
        /// Caption under btnBillContract.
        /// </summary>
        private Label label29;
        /// <summary>
        /// Bottom of the left column at (19,355).
        /// </summary>
        private Button btnBillContract;
        /// <summary>
        /// Placed at (152,154) and sized 494x130. It overlaps pnlBSService at (150,157) 640x147, so
        /// the click handlers never leave both visible at once.
        /// </summary>
        private Panel pnlBSGrooming;
        /// <summary>
        /// Caption under btnGroomingServices. It is a child of pnlBSGrooming, so it hides with the
        /// panel.
        /// </summary>
        private Label label47;
        /// <summary>
        /// Caption under btnMobileGroups.
        /// </summary>
        private Label label46;
        /// <summary>
        /// Caption under btnRates.
        /// </summary>
        private Label label45;
        /// <summary>
        /// Caption under btnGenralOption.
        /// </summary>
        private Label label44;
        /// <summary>
        /// A 26x26 close box at (462,8) inside pnlBSGrooming. It has no hover pair.
        /// </summary>
        private Button bntClosePanelGrooming;
        /// <summary>
        /// Child of pnlBSGrooming, so it can only be clicked while that panel is visible.
        /// </summary>
        private Button btnRates;
        /// <summary>
        /// Grooming panel button for mobile groups.
        /// </summary>
        private Button btnMobileGroups;
        /// <summary>
        /// Grooming panel button. It shares the general images with btnGenreal but opens a
        /// different dialog.
        /// </summary>
        private Button btnGenralOption;
        /// <summary>
        /// Grooming panel button for grooming services.
        /// </summary>
        private Button btnGroomingServices;
        /// <summary>
        /// Overlaps pnlBSGrooming; see the note there. Both panels start hidden.
        /// </summary>
        private Panel pnlBSService;
        /// <summary>
        /// Caption under btnPickUpAndDelivery.
        /// </summary>
        private Label label24;
        /// <summary>
        /// Caption under btnAllServices.
        /// </summary>
        private Label label20;
        /// <summary>
        /// First button in pnlBSService, at (24,15) inside the panel.
        /// </summary>
        private Button btnAllServices;
        /// <summary>
        /// Last dialog button in the services row, at (492,15).
        /// </summary>
        private Button btnPickUpAndDelivery;
        /// <summary>
        /// A 26x26 close box at (592,6) inside pnlBSService. It has no hover pair.
        /// </summary>
        private Button btnpnlCloseServices;
        /// <summary>
        /// Services panel button for daycare services.
        /// </summary>
        private Button btnDaycareServices;
        /// <summary>
        /// Services panel button for check-out requirements.
        /// </summary>
        private Button btncheckOutRequi;
        /// <summary>
        /// Services panel button for service bundles.
        /// </summary>
        private Button btnServiceBundles;
        /// <summary>
        /// Caption under btncheckOutRequi.
        /// </summary>
        private Label label21;
        /// <summary>
        /// Caption under btnServiceBundles.
        /// </summary>
        private Label label23;
        /// <summary>
        /// Caption under btnDaycareServices.
        /// </summary>
        private Label label22;

        /// <summary>
        /// Only builds the controls. The rounded clip waits for the Load event that
        /// InitializeComponent subscribes.
        /// </summary>
        public frmSetup_BasicService_Master()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Shapes the borderless window once, when the form loads.
        /// </summary>
        private void frmSetup_BasicService_Master_Load(object sender, EventArgs e)
        {
            // Already set in InitializeComponent. Setting it again keeps the region below matched
            // to a window with no frame.
            this.FormBorderStyle = FormBorderStyle.None;
            // The region is built from Width and Height at load time. If the form is resized
            // later, the old clip shape stays. The 0x19 (25) values are the corner rounding sizes
            // passed to CreateRoundRectRgn.
            base.Region = Region.FromHrgn(clsBorderLayout.CreateRoundRectRgn(0, 0, base.Width, base.Height, 0x19, 0x19));
        }

        /// <summary>
        /// Closes straight away with no prompt, because the form holds no data of its own.
        /// </summary>
        private void btn2Close_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Every dialog button follows this pattern: check access, open the dialog modally, restore
        /// the cursor. The dialog is only created after the check passes, so a denied user never
        /// loads it.
        /// </summary>
        private void btnGroupsCharges_Click(object sender, EventArgs e)
        {
            // Set on this form only, so the wait cursor shows while the pointer is over this
            // window.
            this.Cursor = Cursors.WaitCursor;
            // Most buttons check access code 0x1a. Only the training class scheduler uses a
            // different code.
            if (clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 0x1a))
            {
                // ShowDialog blocks until the dialog closes. The cursor therefore stays a wait
                // cursor for the whole time the dialog is open.
                new frmSetUp_BS_Daycare_AssignPreferredGroup { StartPosition = FormStartPosition.CenterParent }.ShowDialog();
            }
            else
            {
                // Shown modally while the wait cursor is still set. The cursor is reset only after
                // the user dismisses the message.
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            // Sets Arrow rather than the cursor that was showing before. Any other cursor set on
            // the form is lost here.
            this.Cursor = Cursors.Arrow;
        }

        private void btnVacancy_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 0x1a))
            {
                // A new dialog is built on each click and kept in no field, so nothing carries
                // over from an earlier opening.
                new frmSetUp_BS_Boarding_VacancyScreen { StartPosition = FormStartPosition.CenterParent }.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            this.Cursor = Cursors.Arrow;
        }

        private void btnBillContract_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 0x1a))
            {
                // No owner is passed, so ShowDialog takes the active window as owner, and
                // CenterParent centres on that window.
                new frmSetUp_BS_Boarding_BillContract { StartPosition = FormStartPosition.CenterParent }.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            this.Cursor = Cursors.Arrow;
        }

        private void btnDietandMedication_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 0x1a))
            {
                new frmSetUp_BS_DietAndMedication { StartPosition = FormStartPosition.CenterParent }.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            this.Cursor = Cursors.Arrow;
        }

        private void btnGroupsAndCharges_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 0x1a))
            {
                new frmSetUp_BS_Daycare_GroupAndCharges { StartPosition = FormStartPosition.CenterParent }.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            this.Cursor = Cursors.Arrow;
        }

        private void btnGenreal_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 0x1a))
            {
                // Dayboard general options dialog. This is a different type from the grooming
                // general dialog that btnGenralOption opens.
                new frmSetUp_BasicS_DayBoard_GeneralOptions { StartPosition = FormStartPosition.CenterParent }.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            this.Cursor = Cursors.Arrow;
        }

        private void btnDayCarePreffGroup_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 0x1a))
            {
                // The same dialog type that btnGroupsCharges_Click opens, so both buttons lead to
                // one screen.
                new frmSetUp_BS_Daycare_AssignPreferredGroup { StartPosition = FormStartPosition.CenterParent }.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Opens the grooming sub-panel in place of the services one.
        /// </summary>
        private void btnGrooming_Click(object sender, EventArgs e)
        {
            // Nothing between this line and the reset below blocks, so the wait cursor is not
            // visible in practice.
            this.Cursor = Cursors.WaitCursor;
            this.pnlBSGrooming.Visible = true;
            // The two panels overlap, so the services panel is hidden first.
            this.pnlBSService.Visible = false;
            // The services button stays highlighted while its panel is open. Its leave handler
            // only greys it once pnlBSService is hidden, so this call must come after the line
            // above.
            this.BtnServicesPanel_MouseLeave(sender, e);
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Mirror of btnGrooming_Click, with the panels swapped.
        /// </summary>
        private void BtnServicesPanel_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Clicking while the panel is already open only repeats the same state.
            this.pnlBSService.Visible = true;
            // Hides the other overlapping panel so only one set of sub-buttons shows.
            this.pnlBSGrooming.Visible = false;
            // Greys the grooming button. This must run after pnlBSGrooming is hidden, or the guard
            // in btnGrooming_MouseLeave keeps it blue.
            this.btnGrooming_MouseLeave(sender, e);
            this.Cursor = Cursors.Arrow;
        }

        private void btntrainClassSche_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // 0x23 differs from the 0x1a code used by every other dialog button here. Changing one
            // code does not change the other.
            if (clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 0x23))
            {
                new frmSetUp_BS_Training_ClassScheduler { StartPosition = FormStartPosition.CenterParent }.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            this.Cursor = Cursors.Arrow;
        }

        private void btnTrainGroupOption_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 0x1a))
            {
                new frmSetUp_BS_Training_GroupsAndOptions { StartPosition = FormStartPosition.CenterParent }.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            this.Cursor = Cursors.Arrow;
        }

        private void btnGenralOption_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 0x1a))
            {
                // This button is a child of pnlBSGrooming, so the handler can only run while that
                // panel is shown.
                new frmSetUp_BS_Grooming_General { StartPosition = FormStartPosition.CenterParent }.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            this.Cursor = Cursors.Arrow;
        }

        private void btnMobileGroups_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 0x1a))
            {
                new frmSetUp_BS_Grooming_MobileGroups { StartPosition = FormStartPosition.CenterParent }.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            this.Cursor = Cursors.Arrow;
        }

        private void btnRates_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 0x1a))
            {
                new frmSetUp_BS_Grooming_Rates { StartPosition = FormStartPosition.CenterParent }.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            this.Cursor = Cursors.Arrow;
        }

        private void btnAllServices_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 0x1a))
            {
                // Like every button in pnlBSService, this one is reachable only after
                // BtnServicesPanel_Click has shown the panel.
                new frmSetUp_BS_Services_AllServices { StartPosition = FormStartPosition.CenterParent }.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            this.Cursor = Cursors.Arrow;
        }

        private void btncheckOutRequi_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 0x1a))
            {
                new frmSetUp_BS_Services_ChckOutRequirement { StartPosition = FormStartPosition.CenterParent }.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            this.Cursor = Cursors.Arrow;
        }

        private void btnDaycareServices_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 0x1a))
            {
                new frmSetUp_BS_Services_DaycareServices { StartPosition = FormStartPosition.CenterParent }.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            this.Cursor = Cursors.Arrow;
        }

        private void btnServiceBundles_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 0x1a))
            {
                new frmSetUp_BS_Services_ServiceBundles { StartPosition = FormStartPosition.CenterParent }.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            this.Cursor = Cursors.Arrow;
        }

        private void btnPickUpAndDelivery_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 0x1a))
            {
                new frmSetUp_BS_Services_PickupAndDelivery { StartPosition = FormStartPosition.CenterParent }.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Closes the services sub-panel from its own close button.
        /// </summary>
        private void btnpnlCloseServices_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Must come before the call below, which only greys the button once the panel is
            // hidden.
            this.pnlBSService.Visible = false;
            // The pointer is over the close button, not BtnServicesPanel, so that button's own
            // MouseLeave may already have fired while the panel was open and left it blue. This
            // call clears it.
            this.BtnServicesPanel_MouseLeave(sender, e);
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Closes the grooming sub-panel. Same order rule as btnpnlCloseServices_Click.
        /// </summary>
        private void bntClosePanelGrooming_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Hiding the panel also hides its child buttons, so none of them can be clicked until
            // btnGrooming is pressed again.
            this.pnlBSGrooming.Visible = false;
            // Greys btnGrooming, which stayed highlighted while its panel was open.
            this.btnGrooming_MouseLeave(sender, e);
            this.Cursor = Cursors.Arrow;
        }

        private void btnGroomingServices_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 0x1a))
            {
                new frmSetUp_BS_Grooming_Services { StartPosition = FormStartPosition.CenterParent }.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Each dialog button has an enter/leave pair. Enter swaps in the highlighted image and
        /// colours the caption #01406C. Leave restores the grey image and DimGray. Captions are
        /// separate Label controls, so they must be recoloured by hand alongside the button.
        /// </summary>
        private void btnBillContract_MouseEnter(object sender, EventArgs e)
        {
            // Enter and leave must name the same label. A mismatch leaves one caption stuck in the
            // hover colour.
            this.btnBillContract.BackgroundImage = Properties.Resources.Bill_contract_Blue;
            // The hex string is parsed into a Color each time the pointer enters. Every enter
            // handler here repeats the same string, so changing the hover colour means editing
            // each one.
            this.label29.ForeColor = ColorTranslator.FromHtml("#01406C");
        }

        private void btnBillContract_MouseLeave(object sender, EventArgs e)
        {
            this.btnBillContract.BackgroundImage = Properties.Resources.Bill_contract_Grey;
            // DimGray matches the ForeColor each caption gets in InitializeComponent, so leave
            // returns the label to its start state.
            this.label29.ForeColor = Color.DimGray;
        }

        private void btnVacancy_MouseEnter(object sender, EventArgs e)
        {
            this.btnVacancy.BackgroundImage = Properties.Resources.Vacancies_Blue;
            this.label41.ForeColor = ColorTranslator.FromHtml("#01406C");
        }

        private void btnVacancy_MouseLeave(object sender, EventArgs e)
        {
            this.btnVacancy.BackgroundImage = Properties.Resources.Vacancies_Grey;
            this.label41.ForeColor = Color.DimGray;
        }

        private void BtnServicesPanel_MouseEnter(object sender, EventArgs e)
        {
            // Not guarded. Entering always highlights, even while pnlBSService is open and the
            // button is already highlighted.
            this.BtnServicesPanel.BackgroundImage = Properties.Resources.Services_icon_blue;
            this.label5.ForeColor = ColorTranslator.FromHtml("#01406C");
        }

        /// <summary>
        /// Guarded leave. The highlight marks the open panel, not just the hover.
        /// </summary>
        private void BtnServicesPanel_MouseLeave(object sender, EventArgs e)
        {
            // While pnlBSService is shown, leaving the button keeps it blue. Panel clicks call
            // this method directly to clear the highlight once the panel is hidden.
            if (!this.pnlBSService.Visible)
            {
                this.BtnServicesPanel.BackgroundImage = Properties.Resources.Services_icon_Grey;
                // Restores the same grey image InitializeComponent gives this button, so a full
                // hover cycle ends in the starting look.
                this.label5.ForeColor = Color.DimGray;
            }
        }

        private void btnGroupsAndCharges_MouseEnter(object sender, EventArgs e)
        {
            this.btnGroupsAndCharges.BackgroundImage = Properties.Resources.Groups_and_Charges_Blue;
            this.label32.ForeColor = ColorTranslator.FromHtml("#01406C");
        }

        private void btnGroupsAndCharges_MouseLeave(object sender, EventArgs e)
        {
            this.btnGroupsAndCharges.BackgroundImage = Properties.Resources.Groups_and_Charges_Grey;
            this.label32.ForeColor = Color.DimGray;
        }

        private void btnGroupsCharges_MouseEnter(object sender, EventArgs e)
        {
            // These are the training group images that btnTrainGroupOption also uses, so the two
            // buttons look alike.
            this.btnGroupsCharges.BackgroundImage = Properties.Resources.Training_Group_and_optionBl;
            this.label42.ForeColor = ColorTranslator.FromHtml("#01406C");
        }

        private void btnGroupsCharges_MouseLeave(object sender, EventArgs e)
        {
            this.btnGroupsCharges.BackgroundImage = Properties.Resources.Training_Group_and_option;
            this.label42.ForeColor = Color.DimGray;
        }

        private void btnGenreal_MouseEnter(object sender, EventArgs e)
        {
            // Shares general_B_s and general_s with btnGenralOption.
            this.btnGenreal.BackgroundImage = Properties.Resources.general_B_s;
            this.label34.ForeColor = ColorTranslator.FromHtml("#01406C");
        }

        private void btnGenreal_MouseLeave(object sender, EventArgs e)
        {
            // Restores general_s. InitializeComponent gives this button general_Grey at start.
            this.btnGenreal.BackgroundImage = Properties.Resources.general_s;
            this.label34.ForeColor = Color.DimGray;
        }

        private void btnDayCarePreffGroup_MouseEnter(object sender, EventArgs e)
        {
            // Here the highlight image has the plain name and the idle image has the _1 suffix.
            this.btnDayCarePreffGroup.BackgroundImage = Properties.Resources.DaycarePerref_group;
            this.label38.ForeColor = ColorTranslator.FromHtml("#01406C");
        }

        private void btnDayCarePreffGroup_MouseLeave(object sender, EventArgs e)
        {
            this.btnDayCarePreffGroup.BackgroundImage = Properties.Resources.DaycarePerref_group_1;
            this.label38.ForeColor = Color.DimGray;
        }

        private void btnDietandMedication_MouseEnter(object sender, EventArgs e)
        {
            this.btnDietandMedication.BackgroundImage = Properties.Resources.Diets_and_medications_Blue;
            this.label35.ForeColor = ColorTranslator.FromHtml("#01406C");
        }

        private void btnDietandMedication_MouseLeave(object sender, EventArgs e)
        {
            this.btnDietandMedication.BackgroundImage = Properties.Resources.Diets_and_medications_Grey;
            this.label35.ForeColor = Color.DimGray;
        }

        private void btnGrooming_MouseEnter(object sender, EventArgs e)
        {
            // Groomers2 is the highlight image and Groomers the idle one.
            this.btnGrooming.BackgroundImage = Properties.Resources.Groomers2;
            this.label33.ForeColor = ColorTranslator.FromHtml("#01406C");
        }

        /// <summary>
        /// Same guard as BtnServicesPanel_MouseLeave, keyed on pnlBSGrooming.
        /// </summary>
        private void btnGrooming_MouseLeave(object sender, EventArgs e)
        {
            // A visible grooming panel keeps the button highlighted after the pointer leaves.
            if (!this.pnlBSGrooming.Visible)
            {
                // Reached both from real pointer leaves and from the panel click handlers, which
                // call it directly.
                this.btnGrooming.BackgroundImage = Properties.Resources.Groomers;
                this.label33.ForeColor = Color.DimGray;
            }
        }

        private void btnTrainGroupOption_MouseEnter(object sender, EventArgs e)
        {
            this.btnTrainGroupOption.BackgroundImage = Properties.Resources.Training_Group_and_optionBl;
            this.label25.ForeColor = ColorTranslator.FromHtml("#01406C");
        }

        private void btnTrainGroupOption_MouseLeave(object sender, EventArgs e)
        {
            this.btnTrainGroupOption.BackgroundImage = Properties.Resources.Training_Group_and_option;
            this.label25.ForeColor = Color.DimGray;
        }

        private void btntrainClassSche_MouseEnter(object sender, EventArgs e)
        {
            this.btntrainClassSche.BackgroundImage = Properties.Resources.Training_Class_schedul_2;
            this.label28.ForeColor = ColorTranslator.FromHtml("#01406C");
        }

        private void btntrainClassSche_MouseLeave(object sender, EventArgs e)
        {
            this.btntrainClassSche.BackgroundImage = Properties.Resources.Training_Class_schedul;
            this.label28.ForeColor = Color.DimGray;
        }

        private void btnAllServices_MouseEnter(object sender, EventArgs e)
        {
            this.btnAllServices.BackgroundImage = Properties.Resources.Features_2_s;
            this.label20.ForeColor = ColorTranslator.FromHtml("#01406C");
        }

        private void btnAllServices_MouseLeave(object sender, EventArgs e)
        {
            this.btnAllServices.BackgroundImage = Properties.Resources.Features_s;
            this.label20.ForeColor = Color.DimGray;
        }

        private void btncheckOutRequi_MouseEnter(object sender, EventArgs e)
        {
            this.btncheckOutRequi.BackgroundImage = Properties.Resources.Daycare_icon_Blue;
            this.label21.ForeColor = ColorTranslator.FromHtml("#01406C");
        }

        private void btncheckOutRequi_MouseLeave(object sender, EventArgs e)
        {
            this.btncheckOutRequi.BackgroundImage = Properties.Resources.Daycare_icon_Grey;
            this.label21.ForeColor = Color.DimGray;
        }

        private void btnDaycareServices_MouseEnter(object sender, EventArgs e)
        {
            this.btnDaycareServices.BackgroundImage = Properties.Resources.User_Interface2_s;
            this.label22.ForeColor = ColorTranslator.FromHtml("#01406C");
        }

        private void btnDaycareServices_MouseLeave(object sender, EventArgs e)
        {
            this.btnDaycareServices.BackgroundImage = Properties.Resources.User_Interface_s;
            this.label22.ForeColor = Color.DimGray;
        }

        private void btnServiceBundles_MouseEnter(object sender, EventArgs e)
        {
            this.btnServiceBundles.BackgroundImage = Properties.Resources.All_Services2_blue;
            this.label23.ForeColor = ColorTranslator.FromHtml("#01406C");
        }

        private void btnServiceBundles_MouseLeave(object sender, EventArgs e)
        {
            this.btnServiceBundles.BackgroundImage = Properties.Resources.All_Services2_grey;
            this.label23.ForeColor = Color.DimGray;
        }

        private void btnPickUpAndDelivery_MouseEnter(object sender, EventArgs e)
        {
            this.btnPickUpAndDelivery.BackgroundImage = Properties.Resources.Stay_Reasons2_s;
            this.label24.ForeColor = ColorTranslator.FromHtml("#01406C");
        }

        private void btnPickUpAndDelivery_MouseLeave(object sender, EventArgs e)
        {
            this.btnPickUpAndDelivery.BackgroundImage = Properties.Resources.Stay_Reasons_s;
            this.label24.ForeColor = Color.DimGray;
        }

        private void btnGenralOption_MouseEnter(object sender, EventArgs e)
        {
            this.btnGenralOption.BackgroundImage = Properties.Resources.general_B_s;
            this.label44.ForeColor = ColorTranslator.FromHtml("#01406C");
        }

        private void btnGenralOption_MouseLeave(object sender, EventArgs e)
        {
            this.btnGenralOption.BackgroundImage = Properties.Resources.general_s;
            this.label44.ForeColor = Color.DimGray;
        }

        private void btnMobileGroups_MouseEnter(object sender, EventArgs e)
        {
            this.btnMobileGroups.BackgroundImage = Properties.Resources.Mobile_Groups_Blue;
            this.label46.ForeColor = ColorTranslator.FromHtml("#01406C");
        }

        private void btnMobileGroups_MouseLeave(object sender, EventArgs e)
        {
            this.btnMobileGroups.BackgroundImage = Properties.Resources.Mobile_Groups_Grey;
            this.label46.ForeColor = Color.DimGray;
        }

        private void btnRates_MouseEnter(object sender, EventArgs e)
        {
            this.btnRates.BackgroundImage = Properties.Resources.Rates_Blue;
            this.label45.ForeColor = ColorTranslator.FromHtml("#01406C");
        }

        private void btnRates_MouseLeave(object sender, EventArgs e)
        {
            this.btnRates.BackgroundImage = Properties.Resources.Rates_Grey;
            this.label45.ForeColor = Color.DimGray;
        }

        private void btnGroomingServices_MouseEnter(object sender, EventArgs e)
        {
            this.btnGroomingServices.BackgroundImage = Properties.Resources.Grooming_Services_blue;
            // The highlight is Grooming_Services_blue, while leave restores
            // Grooming_Services2_grey, the start image.
            this.label47.ForeColor = ColorTranslator.FromHtml("#01406C");
        }

        private void btnGroomingServices_MouseLeave(object sender, EventArgs e)
        {
            this.btnGroomingServices.BackgroundImage = Properties.Resources.Grooming_Services2_grey;
            this.label47.ForeColor = Color.DimGray;
        }

        /// <summary>
        /// With FormBorderStyle.None there is no title bar. A mouse press anywhere on the form's
        /// own surface starts a window drag instead. Presses on child controls do not reach this
        /// handler.
        /// </summary>
        private void frmSetup_BasicService_Master_MouseDown(object sender, MouseEventArgs e)
        {
            // Hand shows during the drag. SendMessage returns only when the window's move loop
            // ends, so the arrow below comes back after the user lets go.
            this.Cursor = Cursors.Hand;
            // A new instance on each press supplies the message and hit-test values passed below.
            clFormMove move = new clFormMove();
            move.MoveForm();
            // The press is resent to the window as a non-client button-down with a caption
            // hit-test value. The window is then moved as if its title bar had been grabbed.
            clFormMove.SendMessage(base.Handle, move.WM_NCLBUTTONDOWN, move.HT_CAPTION, 0);
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// InitializeComponent never assigns components, so it can stay null. The check avoids a
        /// null dereference on close.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // Runs whether or not components was set, so the form's child controls and window
            // handle are still released.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control. Both sub-panels start with Visible false, and each button starts
        /// with the same image its leave handler restores, except btnGenreal and btnGenralOption,
        /// which start with general_Grey. The guarded leave handlers rely on the panels starting
        /// hidden. Label captions write "&amp;&amp;" because a single "&amp;" would be read as a
        /// mnemonic marker and not drawn.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmSetup_BasicService_Master));
            this.btn2Close = new Button();
            this.label42 = new Label();
            this.label41 = new Label();
            this.label34 = new Label();
            this.label38 = new Label();
            this.label5 = new Label();
            this.label35 = new Label();
            this.label33 = new Label();
            this.label32 = new Label();
            this.label29 = new Label();
            this.btntrainClassSche = new Button();
            this.label28 = new Label();
            this.btnTrainGroupOption = new Button();
            this.label25 = new Label();
            this.BtnServicesPanel = new Button();
            this.btnGrooming = new Button();
            this.btnGroupsAndCharges = new Button();
            this.btnGroupsCharges = new Button();
            this.btnVacancy = new Button();
            this.btnBillContract = new Button();
            this.btnGenreal = new Button();
            this.btnDietandMedication = new Button();
            this.btnDayCarePreffGroup = new Button();
            this.pnlBSGrooming = new Panel();
            this.label47 = new Label();
            this.label46 = new Label();
            this.label45 = new Label();
            this.label44 = new Label();
            this.bntClosePanelGrooming = new Button();
            this.btnRates = new Button();
            this.btnMobileGroups = new Button();
            this.btnGenralOption = new Button();
            this.btnGroomingServices = new Button();
            this.pnlBSService = new Panel();
            this.label24 = new Label();
            this.label20 = new Label();
            this.btnAllServices = new Button();
            this.btnPickUpAndDelivery = new Button();
            this.btnpnlCloseServices = new Button();
            this.btnDaycareServices = new Button();
            this.btncheckOutRequi = new Button();
            this.btnServiceBundles = new Button();
            this.label21 = new Label();
            this.label23 = new Label();
            this.label22 = new Label();
            this.pnlBSGrooming.SuspendLayout();
            this.pnlBSService.SuspendLayout();
            base.SuspendLayout();
            this.btn2Close.BackColor = Color.Transparent;
            this.btn2Close.BackgroundImage = (Image) manager.GetObject("btn2Close.BackgroundImage");
            this.btn2Close.BackgroundImageLayout = ImageLayout.None;
            this.btn2Close.Cursor = Cursors.Hand;
            this.btn2Close.FlatAppearance.BorderSize = 0;
            this.btn2Close.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btn2Close.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btn2Close.FlatStyle = FlatStyle.Flat;
            this.btn2Close.Location = new Point(0x37c, -2);
            this.btn2Close.Name = "btn2Close";
            this.btn2Close.Size = new Size(50, 0x33);
            this.btn2Close.TabIndex = 0x289;
            this.btn2Close.UseVisualStyleBackColor = false;
            this.btn2Close.Click += new EventHandler(this.btn2Close_Click);
            this.label42.AutoSize = true;
            this.label42.BackColor = Color.Transparent;
            this.label42.Font = new Font("Century Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label42.ForeColor = Color.DimGray;
            this.label42.Location = new Point(0x120, 0x68);
            this.label42.Name = "label42";
            this.label42.Size = new Size(0x67, 0x22);
            this.label42.TabIndex = 0x4ef;
            this.label42.Text = "Daycare Assign\r\nPreferred Group";
            this.label41.AutoSize = true;
            this.label41.BackColor = Color.Transparent;
            this.label41.Font = new Font("Century Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label41.ForeColor = Color.DimGray;
            this.label41.Location = new Point(7, 0x128);
            this.label41.Name = "label41";
            this.label41.Size = new Size(0x6b, 0x22);
            this.label41.TabIndex = 0x4ed;
            this.label41.Text = "      Boarding \r\nVacancy Screen";
            this.label34.AutoSize = true;
            this.label34.BackColor = Color.Transparent;
            this.label34.Font = new Font("Century Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label34.ForeColor = Color.DimGray;
            this.label34.Location = new Point(0x1a8, 0x67);
            this.label34.Name = "label34";
            this.label34.Size = new Size(100, 0x22);
            this.label34.TabIndex = 0x4eb;
            this.label34.Text = "     Dayboard \r\nGeneral Option";
            this.label38.AutoSize = true;
            this.label38.BackColor = Color.Transparent;
            this.label38.Font = new Font("Century Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label38.ForeColor = Color.DimGray;
            this.label38.Location = new Point(0x22b, 0x67);
            this.label38.Name = "label38";
            this.label38.Size = new Size(110, 0x22);
            this.label38.TabIndex = 0x4e9;
            this.label38.Text = "Dayboard Assign \r\nPreferred Group";
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Century Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label5.ForeColor = Color.DimGray;
            this.label5.Location = new Point(0x22, 0xb5);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x3b, 0x11);
            this.label5.TabIndex = 0x4e6;
            this.label5.Text = "Services";
            this.label35.AutoSize = true;
            this.label35.BackColor = Color.Transparent;
            this.label35.Font = new Font("Century Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label35.ForeColor = Color.DimGray;
            this.label35.Location = new Point(0x2b8, 0x66);
            this.label35.Name = "label35";
            this.label35.Size = new Size(0x4d, 0x22);
            this.label35.TabIndex = 0x4e7;
            this.label35.Text = "    Diet &&\r\nMedication";
            this.label33.AutoSize = true;
            this.label33.BackColor = Color.Transparent;
            this.label33.Font = new Font("Century Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label33.ForeColor = Color.DimGray;
            this.label33.Location = new Point(0x357, 0xb5);
            this.label33.Name = "label33";
            this.label33.Size = new Size(0x43, 0x11);
            this.label33.TabIndex = 0x4e5;
            this.label33.Text = "Grooming";
            this.label32.AutoSize = true;
            this.label32.BackColor = Color.Transparent;
            this.label32.Font = new Font("Century Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label32.ForeColor = Color.DimGray;
            this.label32.Location = new Point(150, 0x67);
            this.label32.Name = "label32";
            this.label32.Size = new Size(0x6d, 0x22);
            this.label32.TabIndex = 0x4e2;
            this.label32.Text = "       Daycare\r\nGroup && Charges";
            this.label29.AutoSize = true;
            this.label29.BackColor = Color.Transparent;
            this.label29.Font = new Font("Century Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label29.ForeColor = Color.DimGray;
            this.label29.Location = new Point(20, 0x1b3);
            this.label29.Name = "label29";
            this.label29.Size = new Size(0x51, 0x22);
            this.label29.TabIndex = 0x4e0;
            this.label29.Text = "   Boarding  \r\nBill Contract";
            this.btntrainClassSche.BackColor = Color.Transparent;
            this.btntrainClassSche.BackgroundImage = Properties.Resources.Training_Class_schedul;
            this.btntrainClassSche.BackgroundImageLayout = ImageLayout.None;
            this.btntrainClassSche.Cursor = Cursors.Hand;
            this.btntrainClassSche.FlatAppearance.BorderSize = 0;
            this.btntrainClassSche.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btntrainClassSche.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btntrainClassSche.FlatStyle = FlatStyle.Flat;
            this.btntrainClassSche.Location = new Point(0x34e, 0x160);
            this.btntrainClassSche.Name = "btntrainClassSche";
            this.btntrainClassSche.Size = new Size(0x53, 0x53);
            this.btntrainClassSche.TabIndex = 0x4de;
            this.btntrainClassSche.UseVisualStyleBackColor = false;
            this.btntrainClassSche.Click += new EventHandler(this.btntrainClassSche_Click);
            this.btntrainClassSche.MouseEnter += new EventHandler(this.btntrainClassSche_MouseEnter);
            this.btntrainClassSche.MouseLeave += new EventHandler(this.btntrainClassSche_MouseLeave);
            this.label28.AutoSize = true;
            this.label28.BackColor = Color.Transparent;
            this.label28.Font = new Font("Century Gothic", 8.25f);
            this.label28.ForeColor = Color.DimGray;
            this.label28.Location = new Point(0x350, 0x1b3);
            this.label28.Name = "label28";
            this.label28.Size = new Size(0x4f, 0x20);
            this.label28.TabIndex = 0x4dd;
            this.label28.Text = "Training Class\r\n    Schedular";
            this.btnTrainGroupOption.BackColor = Color.Transparent;
            this.btnTrainGroupOption.BackgroundImage = Properties.Resources.Training_Group_and_option;
            this.btnTrainGroupOption.BackgroundImageLayout = ImageLayout.None;
            this.btnTrainGroupOption.Cursor = Cursors.Hand;
            this.btnTrainGroupOption.FlatAppearance.BorderSize = 0;
            this.btnTrainGroupOption.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnTrainGroupOption.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnTrainGroupOption.FlatStyle = FlatStyle.Flat;
            this.btnTrainGroupOption.Location = new Point(0x34e, 0xdd);
            this.btnTrainGroupOption.Name = "btnTrainGroupOption";
            this.btnTrainGroupOption.Size = new Size(80, 0x53);
            this.btnTrainGroupOption.TabIndex = 0x4db;
            this.btnTrainGroupOption.UseVisualStyleBackColor = false;
            this.btnTrainGroupOption.Click += new EventHandler(this.btnTrainGroupOption_Click);
            this.btnTrainGroupOption.MouseEnter += new EventHandler(this.btnTrainGroupOption_MouseEnter);
            this.btnTrainGroupOption.MouseLeave += new EventHandler(this.btnTrainGroupOption_MouseLeave);
            this.label25.AutoSize = true;
            this.label25.BackColor = Color.Transparent;
            this.label25.Font = new Font("Century Gothic", 8.25f);
            this.label25.ForeColor = Color.DimGray;
            this.label25.Location = new Point(0x350, 0x131);
            this.label25.Name = "label25";
            this.label25.Size = new Size(90, 0x20);
            this.label25.TabIndex = 0x4da;
            this.label25.Text = "Training Group \r\n     && Option";
            this.BtnServicesPanel.BackColor = Color.Transparent;
            this.BtnServicesPanel.BackgroundImage = Properties.Resources.Services_icon_Grey;
            this.BtnServicesPanel.BackgroundImageLayout = ImageLayout.None;
            this.BtnServicesPanel.Cursor = Cursors.Hand;
            this.BtnServicesPanel.FlatAppearance.BorderSize = 0;
            this.BtnServicesPanel.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.BtnServicesPanel.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.BtnServicesPanel.FlatStyle = FlatStyle.Flat;
            this.BtnServicesPanel.Location = new Point(20, 0x63);
            this.BtnServicesPanel.Name = "BtnServicesPanel";
            this.BtnServicesPanel.Size = new Size(0x51, 0x53);
            this.BtnServicesPanel.TabIndex = 0x28a;
            this.BtnServicesPanel.UseVisualStyleBackColor = false;
            this.BtnServicesPanel.Click += new EventHandler(this.BtnServicesPanel_Click);
            this.BtnServicesPanel.MouseEnter += new EventHandler(this.BtnServicesPanel_MouseEnter);
            this.BtnServicesPanel.MouseLeave += new EventHandler(this.BtnServicesPanel_MouseLeave);
            this.btnGrooming.BackColor = Color.Transparent;
            this.btnGrooming.BackgroundImage = Properties.Resources.Groomers;
            this.btnGrooming.BackgroundImageLayout = ImageLayout.None;
            this.btnGrooming.Cursor = Cursors.Hand;
            this.btnGrooming.FlatAppearance.BorderSize = 0;
            this.btnGrooming.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnGrooming.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnGrooming.FlatStyle = FlatStyle.Flat;
            this.btnGrooming.Location = new Point(0x34e, 0x63);
            this.btnGrooming.Name = "btnGrooming";
            this.btnGrooming.Size = new Size(0x53, 0x4f);
            this.btnGrooming.TabIndex = 0x288;
            this.btnGrooming.UseVisualStyleBackColor = false;
            this.btnGrooming.Click += new EventHandler(this.btnGrooming_Click);
            this.btnGrooming.MouseEnter += new EventHandler(this.btnGrooming_MouseEnter);
            this.btnGrooming.MouseLeave += new EventHandler(this.btnGrooming_MouseLeave);
            this.btnGroupsAndCharges.BackColor = Color.Transparent;
            this.btnGroupsAndCharges.BackgroundImage = Properties.Resources.Groups_and_Charges_Grey;
            this.btnGroupsAndCharges.BackgroundImageLayout = ImageLayout.None;
            this.btnGroupsAndCharges.Cursor = Cursors.Hand;
            this.btnGroupsAndCharges.FlatAppearance.BorderSize = 0;
            this.btnGroupsAndCharges.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnGroupsAndCharges.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnGroupsAndCharges.FlatStyle = FlatStyle.Flat;
            this.btnGroupsAndCharges.Location = new Point(0xa7, 0x15);
            this.btnGroupsAndCharges.Name = "btnGroupsAndCharges";
            this.btnGroupsAndCharges.Size = new Size(80, 80);
            this.btnGroupsAndCharges.TabIndex = 0x270;
            this.btnGroupsAndCharges.UseVisualStyleBackColor = false;
            this.btnGroupsAndCharges.Click += new EventHandler(this.btnGroupsAndCharges_Click);
            this.btnGroupsAndCharges.MouseEnter += new EventHandler(this.btnGroupsAndCharges_MouseEnter);
            this.btnGroupsAndCharges.MouseLeave += new EventHandler(this.btnGroupsAndCharges_MouseLeave);
            this.btnGroupsCharges.BackColor = Color.Transparent;
            this.btnGroupsCharges.BackgroundImage = Properties.Resources.Training_Group_and_option;
            this.btnGroupsCharges.BackgroundImageLayout = ImageLayout.None;
            this.btnGroupsCharges.Cursor = Cursors.Hand;
            this.btnGroupsCharges.FlatAppearance.BorderSize = 0;
            this.btnGroupsCharges.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnGroupsCharges.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnGroupsCharges.FlatStyle = FlatStyle.Flat;
            this.btnGroupsCharges.Location = new Point(0x126, 0x15);
            this.btnGroupsCharges.Name = "btnGroupsCharges";
            this.btnGroupsCharges.Size = new Size(90, 80);
            this.btnGroupsCharges.TabIndex = 0xb0;
            this.btnGroupsCharges.UseVisualStyleBackColor = false;
            this.btnGroupsCharges.Click += new EventHandler(this.btnGroupsCharges_Click);
            this.btnGroupsCharges.MouseEnter += new EventHandler(this.btnGroupsCharges_MouseEnter);
            this.btnGroupsCharges.MouseLeave += new EventHandler(this.btnGroupsCharges_MouseLeave);
            this.btnVacancy.BackColor = Color.Transparent;
            this.btnVacancy.BackgroundImage = Properties.Resources.Vacancies_Grey;
            this.btnVacancy.BackgroundImageLayout = ImageLayout.None;
            this.btnVacancy.Cursor = Cursors.Hand;
            this.btnVacancy.FlatAppearance.BorderSize = 0;
            this.btnVacancy.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnVacancy.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnVacancy.FlatStyle = FlatStyle.Flat;
            this.btnVacancy.Location = new Point(0x13, 0xd9);
            this.btnVacancy.Name = "btnVacancy";
            this.btnVacancy.Size = new Size(0x52, 0x52);
            this.btnVacancy.TabIndex = 0xb1;
            this.btnVacancy.UseVisualStyleBackColor = false;
            this.btnVacancy.Click += new EventHandler(this.btnVacancy_Click);
            this.btnVacancy.MouseEnter += new EventHandler(this.btnVacancy_MouseEnter);
            this.btnVacancy.MouseLeave += new EventHandler(this.btnVacancy_MouseLeave);
            this.btnBillContract.BackColor = Color.Transparent;
            this.btnBillContract.BackgroundImage = Properties.Resources.Bill_contract_Grey;
            this.btnBillContract.BackgroundImageLayout = ImageLayout.None;
            this.btnBillContract.Cursor = Cursors.Hand;
            this.btnBillContract.FlatAppearance.BorderSize = 0;
            this.btnBillContract.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnBillContract.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnBillContract.FlatStyle = FlatStyle.Flat;
            this.btnBillContract.Location = new Point(0x13, 0x163);
            this.btnBillContract.Name = "btnBillContract";
            this.btnBillContract.Size = new Size(80, 80);
            this.btnBillContract.TabIndex = 0xb2;
            this.btnBillContract.UseVisualStyleBackColor = false;
            this.btnBillContract.Click += new EventHandler(this.btnBillContract_Click);
            this.btnBillContract.MouseEnter += new EventHandler(this.btnBillContract_MouseEnter);
            this.btnBillContract.MouseLeave += new EventHandler(this.btnBillContract_MouseLeave);
            this.btnGenreal.BackColor = Color.Transparent;
            this.btnGenreal.BackgroundImage = Properties.Resources.general_Grey;
            this.btnGenreal.BackgroundImageLayout = ImageLayout.None;
            this.btnGenreal.Cursor = Cursors.Hand;
            this.btnGenreal.FlatAppearance.BorderSize = 0;
            this.btnGenreal.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnGenreal.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnGenreal.FlatStyle = FlatStyle.Flat;
            this.btnGenreal.Location = new Point(0x1af, 0x15);
            this.btnGenreal.Name = "btnGenreal";
            this.btnGenreal.Size = new Size(0x54, 80);
            this.btnGenreal.TabIndex = 0x271;
            this.btnGenreal.UseVisualStyleBackColor = false;
            this.btnGenreal.Click += new EventHandler(this.btnGenreal_Click);
            this.btnGenreal.MouseEnter += new EventHandler(this.btnGenreal_MouseEnter);
            this.btnGenreal.MouseLeave += new EventHandler(this.btnGenreal_MouseLeave);
            this.btnDietandMedication.BackColor = Color.Transparent;
            this.btnDietandMedication.BackgroundImage = Properties.Resources.Diets_and_medications_Grey;
            this.btnDietandMedication.BackgroundImageLayout = ImageLayout.None;
            this.btnDietandMedication.Cursor = Cursors.Hand;
            this.btnDietandMedication.FlatAppearance.BorderSize = 0;
            this.btnDietandMedication.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnDietandMedication.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnDietandMedication.FlatStyle = FlatStyle.Flat;
            this.btnDietandMedication.Location = new Point(0x2b3, 20);
            this.btnDietandMedication.Name = "btnDietandMedication";
            this.btnDietandMedication.Size = new Size(0x52, 80);
            this.btnDietandMedication.TabIndex = 0xb8;
            this.btnDietandMedication.UseVisualStyleBackColor = false;
            this.btnDietandMedication.Click += new EventHandler(this.btnDietandMedication_Click);
            this.btnDietandMedication.MouseEnter += new EventHandler(this.btnDietandMedication_MouseEnter);
            this.btnDietandMedication.MouseLeave += new EventHandler(this.btnDietandMedication_MouseLeave);
            this.btnDayCarePreffGroup.BackColor = Color.Transparent;
            this.btnDayCarePreffGroup.BackgroundImage = Properties.Resources.DaycarePerref_group_1;
            this.btnDayCarePreffGroup.BackgroundImageLayout = ImageLayout.None;
            this.btnDayCarePreffGroup.Cursor = Cursors.Hand;
            this.btnDayCarePreffGroup.FlatAppearance.BorderSize = 0;
            this.btnDayCarePreffGroup.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnDayCarePreffGroup.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnDayCarePreffGroup.FlatStyle = FlatStyle.Flat;
            this.btnDayCarePreffGroup.Location = new Point(0x232, 0x11);
            this.btnDayCarePreffGroup.Name = "btnDayCarePreffGroup";
            this.btnDayCarePreffGroup.Size = new Size(0x52, 0x51);
            this.btnDayCarePreffGroup.TabIndex = 0x272;
            this.btnDayCarePreffGroup.UseVisualStyleBackColor = false;
            this.btnDayCarePreffGroup.Click += new EventHandler(this.btnDayCarePreffGroup_Click);
            this.btnDayCarePreffGroup.MouseEnter += new EventHandler(this.btnDayCarePreffGroup_MouseEnter);
            this.btnDayCarePreffGroup.MouseLeave += new EventHandler(this.btnDayCarePreffGroup_MouseLeave);
            this.pnlBSGrooming.BackColor = Color.Transparent;
            this.pnlBSGrooming.Controls.Add(this.label47);
            this.pnlBSGrooming.Controls.Add(this.label46);
            this.pnlBSGrooming.Controls.Add(this.label45);
            this.pnlBSGrooming.Controls.Add(this.label44);
            this.pnlBSGrooming.Controls.Add(this.bntClosePanelGrooming);
            this.pnlBSGrooming.Controls.Add(this.btnRates);
            this.pnlBSGrooming.Controls.Add(this.btnMobileGroups);
            this.pnlBSGrooming.Controls.Add(this.btnGenralOption);
            this.pnlBSGrooming.Controls.Add(this.btnGroomingServices);
            this.pnlBSGrooming.Location = new Point(0x98, 0x9a);
            this.pnlBSGrooming.Name = "pnlBSGrooming";
            this.pnlBSGrooming.Size = new Size(0x1ee, 130);
            this.pnlBSGrooming.TabIndex = 0x4f0;
            this.pnlBSGrooming.Visible = false;
            this.label47.AutoSize = true;
            this.label47.BackColor = Color.Transparent;
            this.label47.Font = new Font("Century Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label47.ForeColor = Color.DimGray;
            this.label47.Location = new Point(0x181, 0x67);
            this.label47.Name = "label47";
            this.label47.Size = new Size(0x3b, 0x11);
            this.label47.TabIndex = 0x4f4;
            this.label47.Text = "Services";
            this.label46.AutoSize = true;
            this.label46.BackColor = Color.Transparent;
            this.label46.Font = new Font("Century Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label46.ForeColor = Color.DimGray;
            this.label46.Location = new Point(0x84, 0x66);
            this.label46.Name = "label46";
            this.label46.Size = new Size(0x5e, 0x11);
            this.label46.TabIndex = 0x4f3;
            this.label46.Text = "Mobile Groups";
            this.label45.AutoSize = true;
            this.label45.BackColor = Color.Transparent;
            this.label45.Font = new Font("Century Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label45.ForeColor = Color.DimGray;
            this.label45.Location = new Point(0x114, 0x66);
            this.label45.Name = "label45";
            this.label45.Size = new Size(0x29, 0x11);
            this.label45.TabIndex = 0x4f2;
            this.label45.Text = "Rates";
            this.label44.AutoSize = true;
            this.label44.BackColor = Color.Transparent;
            this.label44.Font = new Font("Century Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label44.ForeColor = Color.DimGray;
            this.label44.Location = new Point(0x24, 0x66);
            this.label44.Name = "label44";
            this.label44.Size = new Size(0x38, 0x11);
            this.label44.TabIndex = 0x4f1;
            this.label44.Text = "General";
            this.bntClosePanelGrooming.BackColor = Color.Transparent;
            this.bntClosePanelGrooming.BackgroundImage = (Image) manager.GetObject("bntClosePanelGrooming.BackgroundImage");
            this.bntClosePanelGrooming.BackgroundImageLayout = ImageLayout.None;
            this.bntClosePanelGrooming.Cursor = Cursors.Hand;
            this.bntClosePanelGrooming.FlatAppearance.BorderSize = 0;
            this.bntClosePanelGrooming.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.bntClosePanelGrooming.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.bntClosePanelGrooming.FlatStyle = FlatStyle.Flat;
            this.bntClosePanelGrooming.Location = new Point(0x1ce, 8);
            this.bntClosePanelGrooming.Name = "bntClosePanelGrooming";
            this.bntClosePanelGrooming.Size = new Size(0x1a, 0x1a);
            this.bntClosePanelGrooming.TabIndex = 0x27a;
            this.bntClosePanelGrooming.UseVisualStyleBackColor = false;
            this.bntClosePanelGrooming.Click += new EventHandler(this.bntClosePanelGrooming_Click);
            this.btnRates.BackColor = Color.Transparent;
            this.btnRates.BackgroundImage = Properties.Resources.Rates_Grey;
            this.btnRates.BackgroundImageLayout = ImageLayout.None;
            this.btnRates.Cursor = Cursors.Hand;
            this.btnRates.FlatAppearance.BorderSize = 0;
            this.btnRates.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnRates.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnRates.FlatStyle = FlatStyle.Flat;
            this.btnRates.Location = new Point(0x100, 0x15);
            this.btnRates.Name = "btnRates";
            this.btnRates.Size = new Size(0x52, 0x53);
            this.btnRates.TabIndex = 0x279;
            this.btnRates.UseVisualStyleBackColor = false;
            this.btnRates.Click += new EventHandler(this.btnRates_Click);
            this.btnRates.MouseEnter += new EventHandler(this.btnRates_MouseEnter);
            this.btnRates.MouseLeave += new EventHandler(this.btnRates_MouseLeave);
            this.btnMobileGroups.BackColor = Color.Transparent;
            this.btnMobileGroups.BackgroundImage = Properties.Resources.Mobile_Groups_Grey;
            this.btnMobileGroups.BackgroundImageLayout = ImageLayout.None;
            this.btnMobileGroups.Cursor = Cursors.Hand;
            this.btnMobileGroups.FlatAppearance.BorderSize = 0;
            this.btnMobileGroups.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnMobileGroups.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnMobileGroups.FlatStyle = FlatStyle.Flat;
            this.btnMobileGroups.Location = new Point(0x8b, 0x15);
            this.btnMobileGroups.Name = "btnMobileGroups";
            this.btnMobileGroups.Size = new Size(0x53, 0x4f);
            this.btnMobileGroups.TabIndex = 0x278;
            this.btnMobileGroups.UseVisualStyleBackColor = false;
            this.btnMobileGroups.Click += new EventHandler(this.btnMobileGroups_Click);
            this.btnMobileGroups.MouseEnter += new EventHandler(this.btnMobileGroups_MouseEnter);
            this.btnMobileGroups.MouseLeave += new EventHandler(this.btnMobileGroups_MouseLeave);
            this.btnGenralOption.BackColor = Color.Transparent;
            this.btnGenralOption.BackgroundImage = Properties.Resources.general_Grey;
            this.btnGenralOption.BackgroundImageLayout = ImageLayout.None;
            this.btnGenralOption.Cursor = Cursors.Hand;
            this.btnGenralOption.FlatAppearance.BorderSize = 0;
            this.btnGenralOption.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnGenralOption.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnGenralOption.FlatStyle = FlatStyle.Flat;
            this.btnGenralOption.Location = new Point(0x1a, 0x15);
            this.btnGenralOption.Name = "btnGenralOption";
            this.btnGenralOption.Size = new Size(0x4f, 0x52);
            this.btnGenralOption.TabIndex = 0x277;
            this.btnGenralOption.UseVisualStyleBackColor = false;
            this.btnGenralOption.Click += new EventHandler(this.btnGenralOption_Click);
            this.btnGenralOption.MouseEnter += new EventHandler(this.btnGenralOption_MouseEnter);
            this.btnGenralOption.MouseLeave += new EventHandler(this.btnGenralOption_MouseLeave);
            this.btnGroomingServices.BackColor = Color.Transparent;
            this.btnGroomingServices.BackgroundImage = Properties.Resources.Grooming_Services2_grey;
            this.btnGroomingServices.BackgroundImageLayout = ImageLayout.None;
            this.btnGroomingServices.Cursor = Cursors.Hand;
            this.btnGroomingServices.FlatAppearance.BorderSize = 0;
            this.btnGroomingServices.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnGroomingServices.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnGroomingServices.FlatStyle = FlatStyle.Flat;
            this.btnGroomingServices.Location = new Point(0x174, 0x15);
            this.btnGroomingServices.Name = "btnGroomingServices";
            this.btnGroomingServices.Size = new Size(0x52, 0x52);
            this.btnGroomingServices.TabIndex = 0x276;
            this.btnGroomingServices.UseVisualStyleBackColor = false;
            this.btnGroomingServices.Click += new EventHandler(this.btnGroomingServices_Click);
            this.btnGroomingServices.MouseEnter += new EventHandler(this.btnGroomingServices_MouseEnter);
            this.btnGroomingServices.MouseLeave += new EventHandler(this.btnGroomingServices_MouseLeave);
            this.pnlBSService.BackColor = Color.Transparent;
            this.pnlBSService.Controls.Add(this.label24);
            this.pnlBSService.Controls.Add(this.label20);
            this.pnlBSService.Controls.Add(this.btnAllServices);
            this.pnlBSService.Controls.Add(this.btnPickUpAndDelivery);
            this.pnlBSService.Controls.Add(this.btnpnlCloseServices);
            this.pnlBSService.Controls.Add(this.btnDaycareServices);
            this.pnlBSService.Controls.Add(this.btncheckOutRequi);
            this.pnlBSService.Controls.Add(this.btnServiceBundles);
            this.pnlBSService.Controls.Add(this.label21);
            this.pnlBSService.Controls.Add(this.label23);
            this.pnlBSService.Controls.Add(this.label22);
            this.pnlBSService.Location = new Point(150, 0x9d);
            this.pnlBSService.Name = "pnlBSService";
            this.pnlBSService.Size = new Size(640, 0x93);
            this.pnlBSService.TabIndex = 0x4f1;
            this.pnlBSService.Visible = false;
            this.label24.AutoSize = true;
            this.label24.BackColor = Color.Transparent;
            this.label24.Font = new Font("Century Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label24.ForeColor = Color.DimGray;
            this.label24.Location = new Point(0x1f2, 0x61);
            this.label24.Name = "label24";
            this.label24.Size = new Size(0x52, 0x22);
            this.label24.TabIndex = 0x27f;
            this.label24.Text = "    PickUp \r\nand delivery";
            this.label20.AutoSize = true;
            this.label20.BackColor = Color.Transparent;
            this.label20.Font = new Font("Century Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label20.ForeColor = Color.DimGray;
            this.label20.Location = new Point(0x1c, 0x60);
            this.label20.Name = "label20";
            this.label20.Size = new Size(0x4d, 0x11);
            this.label20.TabIndex = 0x27e;
            this.label20.Text = "All Services";
            this.btnAllServices.BackColor = Color.Transparent;
            this.btnAllServices.BackgroundImage = Properties.Resources.Features_s;
            this.btnAllServices.BackgroundImageLayout = ImageLayout.None;
            this.btnAllServices.Cursor = Cursors.Hand;
            this.btnAllServices.FlatAppearance.BorderSize = 0;
            this.btnAllServices.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnAllServices.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnAllServices.FlatStyle = FlatStyle.Flat;
            this.btnAllServices.Location = new Point(0x18, 15);
            this.btnAllServices.Name = "btnAllServices";
            this.btnAllServices.Size = new Size(0x55, 0x4f);
            this.btnAllServices.TabIndex = 0x27d;
            this.btnAllServices.UseVisualStyleBackColor = false;
            this.btnAllServices.Click += new EventHandler(this.btnAllServices_Click);
            this.btnAllServices.MouseEnter += new EventHandler(this.btnAllServices_MouseEnter);
            this.btnAllServices.MouseLeave += new EventHandler(this.btnAllServices_MouseLeave);
            this.btnPickUpAndDelivery.BackColor = Color.Transparent;
            this.btnPickUpAndDelivery.BackgroundImage = Properties.Resources.Stay_Reasons_s;
            this.btnPickUpAndDelivery.BackgroundImageLayout = ImageLayout.None;
            this.btnPickUpAndDelivery.Cursor = Cursors.Hand;
            this.btnPickUpAndDelivery.FlatAppearance.BorderSize = 0;
            this.btnPickUpAndDelivery.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnPickUpAndDelivery.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnPickUpAndDelivery.FlatStyle = FlatStyle.Flat;
            this.btnPickUpAndDelivery.Location = new Point(0x1ec, 15);
            this.btnPickUpAndDelivery.Name = "btnPickUpAndDelivery";
            this.btnPickUpAndDelivery.Size = new Size(0x4f, 0x53);
            this.btnPickUpAndDelivery.TabIndex = 0x27c;
            this.btnPickUpAndDelivery.UseVisualStyleBackColor = false;
            this.btnPickUpAndDelivery.Click += new EventHandler(this.btnPickUpAndDelivery_Click);
            this.btnPickUpAndDelivery.MouseEnter += new EventHandler(this.btnPickUpAndDelivery_MouseEnter);
            this.btnPickUpAndDelivery.MouseLeave += new EventHandler(this.btnPickUpAndDelivery_MouseLeave);
            this.btnpnlCloseServices.BackColor = Color.Transparent;
            this.btnpnlCloseServices.BackgroundImage = (Image) manager.GetObject("btnpnlCloseServices.BackgroundImage");
            this.btnpnlCloseServices.BackgroundImageLayout = ImageLayout.None;
            this.btnpnlCloseServices.Cursor = Cursors.Hand;
            this.btnpnlCloseServices.FlatAppearance.BorderSize = 0;
            this.btnpnlCloseServices.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnpnlCloseServices.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnpnlCloseServices.FlatStyle = FlatStyle.Flat;
            this.btnpnlCloseServices.Location = new Point(0x250, 6);
            this.btnpnlCloseServices.Name = "btnpnlCloseServices";
            this.btnpnlCloseServices.Size = new Size(0x1a, 0x1a);
            this.btnpnlCloseServices.TabIndex = 0x27b;
            this.btnpnlCloseServices.UseVisualStyleBackColor = false;
            this.btnpnlCloseServices.Click += new EventHandler(this.btnpnlCloseServices_Click);
            this.btnDaycareServices.BackColor = Color.Transparent;
            this.btnDaycareServices.BackgroundImage = Properties.Resources.User_Interface_s;
            this.btnDaycareServices.BackgroundImageLayout = ImageLayout.None;
            this.btnDaycareServices.Cursor = Cursors.Hand;
            this.btnDaycareServices.FlatAppearance.BorderSize = 0;
            this.btnDaycareServices.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnDaycareServices.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnDaycareServices.FlatStyle = FlatStyle.Flat;
            this.btnDaycareServices.Location = new Point(260, 15);
            this.btnDaycareServices.Name = "btnDaycareServices";
            this.btnDaycareServices.Size = new Size(0x51, 0x54);
            this.btnDaycareServices.TabIndex = 0xbc;
            this.btnDaycareServices.UseVisualStyleBackColor = false;
            this.btnDaycareServices.Click += new EventHandler(this.btnDaycareServices_Click);
            this.btnDaycareServices.MouseEnter += new EventHandler(this.btnDaycareServices_MouseEnter);
            this.btnDaycareServices.MouseLeave += new EventHandler(this.btnDaycareServices_MouseLeave);
            this.btncheckOutRequi.BackColor = Color.Transparent;
            this.btncheckOutRequi.BackgroundImage = Properties.Resources.Daycare_icon_Grey;
            this.btncheckOutRequi.BackgroundImageLayout = ImageLayout.None;
            this.btncheckOutRequi.Cursor = Cursors.Hand;
            this.btncheckOutRequi.FlatAppearance.BorderSize = 0;
            this.btncheckOutRequi.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btncheckOutRequi.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btncheckOutRequi.FlatStyle = FlatStyle.Flat;
            this.btncheckOutRequi.Location = new Point(0x8f, 15);
            this.btncheckOutRequi.Name = "btncheckOutRequi";
            this.btncheckOutRequi.Size = new Size(0x53, 0x52);
            this.btncheckOutRequi.TabIndex = 0xbb;
            this.btncheckOutRequi.UseVisualStyleBackColor = false;
            this.btncheckOutRequi.Click += new EventHandler(this.btncheckOutRequi_Click);
            this.btncheckOutRequi.MouseEnter += new EventHandler(this.btncheckOutRequi_MouseEnter);
            this.btncheckOutRequi.MouseLeave += new EventHandler(this.btncheckOutRequi_MouseLeave);
            this.btnServiceBundles.BackColor = Color.Transparent;
            this.btnServiceBundles.BackgroundImage = Properties.Resources.All_Services2_grey;
            this.btnServiceBundles.BackgroundImageLayout = ImageLayout.None;
            this.btnServiceBundles.Cursor = Cursors.Hand;
            this.btnServiceBundles.FlatAppearance.BorderSize = 0;
            this.btnServiceBundles.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnServiceBundles.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnServiceBundles.FlatStyle = FlatStyle.Flat;
            this.btnServiceBundles.Location = new Point(0x177, 15);
            this.btnServiceBundles.Name = "btnServiceBundles";
            this.btnServiceBundles.Size = new Size(0x53, 0x53);
            this.btnServiceBundles.TabIndex = 0xbd;
            this.btnServiceBundles.UseVisualStyleBackColor = false;
            this.btnServiceBundles.Click += new EventHandler(this.btnServiceBundles_Click);
            this.btnServiceBundles.MouseEnter += new EventHandler(this.btnServiceBundles_MouseEnter);
            this.btnServiceBundles.MouseLeave += new EventHandler(this.btnServiceBundles_MouseLeave);
            this.label21.AutoSize = true;
            this.label21.BackColor = Color.Transparent;
            this.label21.Font = new Font("Century Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label21.ForeColor = Color.DimGray;
            this.label21.Location = new Point(0x8d, 0x60);
            this.label21.Name = "label21";
            this.label21.Size = new Size(0x59, 0x22);
            this.label21.TabIndex = 0x26d;
            this.label21.Text = "   CheckOut \r\nRequirements";
            this.label23.AutoSize = true;
            this.label23.BackColor = Color.Transparent;
            this.label23.Font = new Font("Century Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label23.ForeColor = Color.DimGray;
            this.label23.Location = new Point(0x175, 0x61);
            this.label23.Name = "label23";
            this.label23.Size = new Size(0x6b, 0x11);
            this.label23.TabIndex = 0x26f;
            this.label23.Text = "Services Bundles";
            this.label22.AutoSize = true;
            this.label22.BackColor = Color.Transparent;
            this.label22.Font = new Font("Century Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label22.ForeColor = Color.DimGray;
            this.label22.Location = new Point(0xfd, 0x61);
            this.label22.Name = "label22";
            this.label22.Size = new Size(0x71, 0x11);
            this.label22.TabIndex = 0x26e;
            this.label22.Text = "Daycare Services";
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = (Image) manager.GetObject("$this.BackgroundImage");
            base.ClientSize = new Size(0x3ad, 0x1f2);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.btntrainClassSche);
            base.Controls.Add(this.label28);
            base.Controls.Add(this.label33);
            base.Controls.Add(this.btnTrainGroupOption);
            base.Controls.Add(this.label25);
            base.Controls.Add(this.label35);
            base.Controls.Add(this.label38);
            base.Controls.Add(this.label34);
            base.Controls.Add(this.BtnServicesPanel);
            base.Controls.Add(this.label42);
            base.Controls.Add(this.btn2Close);
            base.Controls.Add(this.btnGrooming);
            base.Controls.Add(this.btnBillContract);
            base.Controls.Add(this.label41);
            base.Controls.Add(this.label29);
            base.Controls.Add(this.btnVacancy);
            base.Controls.Add(this.btnGroupsAndCharges);
            base.Controls.Add(this.btnDietandMedication);
            base.Controls.Add(this.label32);
            base.Controls.Add(this.btnGroupsCharges);
            base.Controls.Add(this.btnGenreal);
            base.Controls.Add(this.btnDayCarePreffGroup);
            base.Controls.Add(this.pnlBSGrooming);
            base.Controls.Add(this.pnlBSService);
            this.FormBorderStyle = FormBorderStyle.None;
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmSetup_BasicService_Master";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            base.Load += new EventHandler(this.frmSetup_BasicService_Master_Load);
            base.MouseDown += new MouseEventHandler(this.frmSetup_BasicService_Master_MouseDown);
            this.pnlBSGrooming.ResumeLayout(false);
            this.pnlBSGrooming.PerformLayout();
            this.pnlBSService.ResumeLayout(false);
            this.pnlBSService.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}

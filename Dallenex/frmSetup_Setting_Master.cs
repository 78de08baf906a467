/*
 * Builds a borderless, rounded settings hub made of icon tiles. Each dialog tile first runs a
 * security check and then opens one setup dialog modally. Three other tiles show overlay panels
 * (pnlDisscount, PnlComission, pnlMedAndDiet) that hold further dialog buttons. The panels overlap
 * the middle of the form, so the handler that shows one hides the other two, and each panel's own
 * small close button hides it again. Every icon button has a MouseEnter/MouseLeave pair that swaps
 * its image between a highlight and a grey version and recolours its caption label; the leave
 * handlers of the three panel tiles keep the highlight while their panel is open, and the click
 * handlers call those leave handlers to clear stale highlights. The form is dragged by pressing on
 * its bare background and is closed only through btn2Close.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dallenex
{
    public partial class frmSetup_Setting_Master : Form
    {
        /// <summary>
        /// Control fields that InitializeComponent creates, positions and wires to the handlers
        /// below. They stay null until that call runs, so the constructor must make it before
        /// anything touches them. Each icon button has a caption label placed under it that the
        /// hover handlers recolour, for example btnMedAndDiets with label95, btnBasicInformation
        /// with label54 and btnSettingPrinter with label53.
        /// </summary>
        Label label95;
        Button btnMedAndDiets;
        Label label63;
        Label label62;
        Label label61;
        Label label60;
        Label label59;
        Label label58;
        Label label57;
        Label label54;
        Label label53;
        Button btnSettingPrinter;
        Label label52;
        Button btnSettingLayout;
        Label label51;
        Button btnSettingHlidaySeason;
        Label label50;
        Button btnSettingGeneral;
        Label label48;
        Button btnVacc;
        Button btnTax;
        Button btnSurvay;
        Button btnPaymentType;
        /// <summary>
        /// btnMedAndDiet is the tile captioned "Commission" by label48, and its click shows
        /// PnlComission. btnMedAndDiets, captioned by label95, is the tile that shows
        /// pnlMedAndDiet.
        /// </summary>
        Button btnMedAndDiet;
        Button btnDiscount;
        Button btnClientStatus;
        Button btnBasicInformation;
        Button btnRunsAndPetSize;
        /// <summary>
        /// Overlay panel at (167, 170), 607x290, holding nine caption labels and ten buttons: nine
        /// that open discount dialogs plus btnPnlClose. Its children can only be clicked while the
        /// panel is visible.
        /// </summary>
        Panel pnlDisscount;
        Label label94;
        Label label93;
        Label label92;
        Label label91;
        Label label90;
        Label label49;
        Button btnFrequentGrooming;
        Button btnTotalBill;
        Button btnPnlClose;
        Button btnPriortyClub;
        Button btnBoardingMultiplePet;
        Button btnBoardingLongTerm;
        Button btnNewClient;
        Button btnDayCareMultiplePet;
        Button btnDayCareNewClient;
        Button btnDisscountCustomizable;
        /// <summary>
        /// Overlay panel at (164, 150) holding five caption labels, five commission dialog buttons
        /// and btnMegAndDiet, the small button in its top-right corner whose click hides the panel.
        /// </summary>
        Panel PnlComission;
        Label label68;
        Label label67;
        Label label66;
        Label label65;
        Label label64;
        Button btnRetailCommision;
        Button btnServicesCommision;
        Button btnGroomingComision;
        Button btnTraningComision;
        Button btnBoardingCommision;
        Button btnMegAndDiet;
        Label label2;
        Label label1;
        Label label3;
        /// <summary>
        /// Third overlay panel, 247x132, holding the two meds-and-diet dialog buttons, their labels
        /// and btnMedClose. It sits at the same point (164, 150) as PnlComission, so the two would
        /// cover each other if both were shown, which is why every panel-opening handler hides the
        /// others.
        /// </summary>
        Panel pnlMedAndDiet;
        Button btnMedClose;
        Button btnSettingPreffGroup;
        Button btnSettingRatesandcharges;
        Label label55;
        Label label56;
        /// <summary>
        /// 50x51 button in the form's top-right corner. Because FormBorderStyle is None there is no
        /// title bar or system close box, so this is the form's own way to close.
        /// </summary>
        Button btn2Close;

        /// <summary>
        /// InitializeComponent must run first because it creates the panels referenced on the next
        /// lines. The designer already marks all three panels invisible, so at start the form shows
        /// only the top-level tiles.
        /// </summary>
        public frmSetup_Setting_Master()
        {
            InitializeComponent();
            pnlDisscount.Visible = false;
            PnlComission.Visible = false;
            pnlMedAndDiet.Visible = false;
        }

        /// <summary>
        /// Shows pnlMedAndDiet and hides the two panels that share its area. The visibility changes
        /// must come before the two MouseLeave calls, because those handlers grey their tile only
        /// when that tile's panel is hidden. Example: with PnlComission open, btnMedAndDiet is
        /// still blue. After this click PnlComission.Visible is false, so btnMedAndDiet_MouseLeave
        /// turns it grey and sets label48 to DimGray. If the calls came first, the stale highlight
        /// would remain.
        /// </summary>
        private void btnMedAndDiets_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            pnlDisscount.Visible = false;
            PnlComission.Visible = false;
            pnlMedAndDiet.Visible = true;
            // The leave handlers never read sender or e, so passing this button's arguments to
            // another tile's handler is harmless.
            btnMedAndDiet_MouseLeave(sender, e);
            btnDiscount_MouseLeave(sender, e);
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Same switch as btnMedAndDiets_Click but for pnlDisscount. It sets Visible to true rather
        /// than toggling it, so clicking the tile while its panel is open leaves the panel open.
        /// </summary>
        private void btnDiscount_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            pnlDisscount.Visible = true;
            PnlComission.Visible = false;
            pnlMedAndDiet.Visible = false;
            btnMedAndDiets_MouseLeave(sender, e);
            btnMedAndDiet_MouseLeave(sender, e);
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Shows PnlComission and clears the highlight of the other two panel tiles. This tile's
        /// own highlight is left alone, and its MouseLeave keeps it blue for as long as the panel
        /// stays visible.
        /// </summary>
        private void btnMedAndDiet_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            pnlDisscount.Visible = false;
            pnlMedAndDiet.Visible = false;
            PnlComission.Visible = true;
            btnMedAndDiets_MouseLeave(sender, e);
            btnDiscount_MouseLeave(sender, e);
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Pattern shared by every dialog handler on this form. It sets the wait cursor and asks
        /// dalraNia.clsSecurityAccess.IsEmployeeHaveAccess whether Login.Security_ID has access
        /// code 26. It then either opens the dialog or shows an exclamation message box. Every
        /// dialog handler here passes the same 26, so a single permission gates them all.
        /// ShowDialog blocks until the dialog closes, so Arrow is restored only after the dialog or
        /// the message box is dismissed.
        /// </summary>
        private void btnBasicInformation_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (dalraNia.clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 26))
            {
                // A fresh dialog is built on every click, so nothing carries over between openings
                // from this form. CenterParent centres it on its owner, which for a parameterless
                // ShowDialog is the active window, normally this form.
                frmSetUp_Setting_BasicInformation frmSB = new frmSetUp_Setting_BasicInformation();
                frmSB.StartPosition = FormStartPosition.CenterParent;
                frmSB.ShowDialog();
            }
            else
            {
                // A refused check opens no dialog. The message box is modal as well, so the cursor
                // reset that follows still runs once the user dismisses it.
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Left-column tile at (20, 145), captioned "Runs &amp;&amp; PetSize" by label57, using the
        /// same check-then-open sequence with a new dialog each time.
        /// </summary>
        private void btnRunsAndPetSize_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (dalraNia.clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 26))
            {
                frmSetUp_Setting_RunsAndPetSize frmST = new frmSetUp_Setting_RunsAndPetSize();
                frmST.StartPosition = FormStartPosition.CenterParent;
                frmST.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Top-row tile captioned "Client Status" by label58, gated by the same code 26 as the
        /// other tiles.
        /// </summary>
        private void btnClientStatus_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (dalraNia.clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 26))
            {
                frmSetUp_Setting_ClientStatus frmST = new frmSetUp_Setting_ClientStatus();
                frmST.StartPosition = FormStartPosition.CenterParent;
                frmST.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Top-row tile captioned "General" by label50. The top row shares y = 24 (Holiday, Layout,
        /// Printer, Payment Type, General) or y = 22 (Commission, Client Status, Discount).
        /// </summary>
        private void btnSettingGeneral_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (dalraNia.clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 26))
            {
                frmSetUp_Setting_General frmST = new frmSetUp_Setting_General();
                frmST.StartPosition = FormStartPosition.CenterParent;
                frmST.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Opens the holiday and seasons dialog through the shared access check. The tile is
        /// captioned by label51, whose text spans two lines.
        /// </summary>
        private void btnSettingHlidaySeason_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (dalraNia.clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 26))
            {
                frmSetUp_Setting_HolidayAndSeasons frmHOL= new frmSetUp_Setting_HolidayAndSeasons();
                frmHOL.StartPosition = FormStartPosition.CenterParent;
                frmHOL.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Layout tile captioned by label52, gated by the same code-26 check.
        /// </summary>
        private void btnSettingLayout_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (dalraNia.clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 26))
            {
                frmSetUp_Setting_LayOut frmSL = new frmSetUp_Setting_LayOut();
                frmSL.StartPosition = FormStartPosition.CenterParent;
                frmSL.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Printer tile captioned by label53, gated by the same code-26 check.
        /// </summary>
        private void btnSettingPrinter_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (dalraNia.clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 26))
            {
                frmSetUp_Setting_Printers_Peripherals frmSPP = new frmSetUp_Setting_Printers_Peripherals();
                frmSPP.StartPosition = FormStartPosition.CenterParent;
                frmSPP.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Payment Type tile captioned by label60, gated by the same code-26 check.
        /// </summary>
        private void btnPaymentType_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (dalraNia.clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 26))
            {
                frmSetUp_Setting_PaymentType frmPT = new frmSetUp_Setting_PaymentType();
                frmPT.StartPosition = FormStartPosition.CenterParent;
                frmPT.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Right-column tile at (843, 145), captioned "Survey" by label61. The right column also
        /// holds Tax at y = 255 and Vaccines at y = 373.
        /// </summary>
        private void btnSurvay_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (dalraNia.clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 26))
            {
                frmSetUp_Setting_Survey frmS = new frmSetUp_Setting_Survey();
                frmS.StartPosition = FormStartPosition.CenterParent;
                frmS.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Right-column Tax tile captioned by label62, using the shared access check and modal
        /// dialog.
        /// </summary>
        private void btnTax_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (dalraNia.clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 26))
            {
                frmSetUp_Setting_Tax frmT = new frmSetUp_Setting_Tax();
                frmT.StartPosition = FormStartPosition.CenterParent;
                frmT.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Right-column tile captioned "Vaccines" by label63, using the shared access check and
        /// modal dialog.
        /// </summary>
        private void btnVacc_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (dalraNia.clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 26))
            {
                frmSetUp_Setting_Vaccines frmVC = new frmSetUp_Setting_Vaccines();
                frmVC.StartPosition = FormStartPosition.CenterParent;
                frmVC.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Commission dialog handlers like this one can only be reached while PnlComission is
        /// visible. Opening a dialog does not hide the panel, so the panel is still shown, and the
        /// Commission tile still highlighted, when the dialog returns.
        /// </summary>
        private void btnRetailCommision_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (dalraNia.clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 26))
            {
                frmSetUp_Setting_Commissions_Retail frmCOM = new frmSetUp_Setting_Commissions_Retail();
                frmCOM.StartPosition = FormStartPosition.CenterParent;
                frmCOM.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Boarding commission button at the left end of PnlComission, captioned by label64.
        /// </summary>
        private void btnBoardingCommision_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (dalraNia.clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 26))
            {
                frmSetUp_Setting_Commission_Boarding frmSCB=new frmSetUp_Setting_Commission_Boarding();
                frmSCB.StartPosition=FormStartPosition.CenterParent;
                frmSCB.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Grooming commission button captioned by label65, inside PnlComission.
        /// </summary>
        private void btnGroomingComision_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (dalraNia.clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 26))
            {
                frmSetUp_Setting_Commissions_Grooming frmSCG = new frmSetUp_Setting_Commissions_Grooming();
                frmSCG.StartPosition = FormStartPosition.CenterParent;
                frmSCG.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Services commission button captioned by label68, inside PnlComission.
        /// </summary>
        private void btnServicesCommision_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (dalraNia.clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 26))
            {
                frmSetUp_Setting_Commissions_Services frmSCS = new frmSetUp_Setting_Commissions_Services();
                frmSCS.StartPosition = FormStartPosition.CenterParent;
                frmSCS.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Training commission button at the right end of PnlComission, captioned by label67.
        /// </summary>
        private void btnTraningComision_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (dalraNia.clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 26))
            {
                frmSetUp_Setting_Commissions_TrainingCommission frmSTP = new frmSetUp_Setting_Commissions_TrainingCommission();
                frmSTP.StartPosition = FormStartPosition.CenterParent;
                frmSTP.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Reachable only inside pnlMedAndDiet. That panel stays visible while the modal dialog is
        /// open, so the user returns to the same panel.
        /// </summary>
        private void btnSettingPreffGroup_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (dalraNia.clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 26))
            {
                frmSetUp_Setting_MedsAndDiet_AddingPreferences frmMAD = new frmSetUp_Setting_MedsAndDiet_AddingPreferences();
                frmMAD.StartPosition = FormStartPosition.CenterParent;
                frmMAD.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Second meds-and-diet button, captioned by label56, gated by the same code-26 check as
        /// the first.
        /// </summary>
        private void btnSettingRatesandcharges_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (dalraNia.clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 26))
            {
                frmSetUp_Setting_MedsAndDiet_ChargesAndRates frmMAD = new frmSetUp_Setting_MedsAndDiet_ChargesAndRates();
                frmMAD.StartPosition = FormStartPosition.CenterParent;
                frmMAD.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// First of the nine handlers reachable only from pnlDisscount. The panel remains open
        /// across each modal dialog, so several discount settings can be edited one after another
        /// without reopening it.
        /// </summary>
        private void btnBoardingLongTerm_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (dalraNia.clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 26))
            {
                frmSetUp_Setting_Discount_Boarding_LongTerm frmBlong = new frmSetUp_Setting_Discount_Boarding_LongTerm();
                frmBlong.StartPosition = FormStartPosition.CenterParent;
                frmBlong.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Boarding multiple-pet discount button in the panel's top row, captioned by label90.
        /// </summary>
        private void btnBoardingMultiplePet_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (dalraNia.clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 26))
            {
                frmSetUp_Setting_Discount_Boarding_MultiplePets frmBmulti = new frmSetUp_Setting_Discount_Boarding_MultiplePets();
                frmBmulti.StartPosition = FormStartPosition.CenterParent;
                frmBmulti.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Button at (316, 6) in pnlDisscount, captioned by label91, gated like the others.
        /// </summary>
        private void btnNewClient_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (dalraNia.clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 26))
            {
                frmSetUp_Setting_Discount_Boarding_NewClient frmBNW = new frmSetUp_Setting_Discount_Boarding_NewClient();
                frmBNW.StartPosition = FormStartPosition.CenterParent;
                frmBNW.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Rightmost button of the discount panel's top row, captioned by label92.
        /// </summary>
        private void btnPriortyClub_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (dalraNia.clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 26))
            {
                frmSetUp_Setting_Discount_Boarding_PriortyClub frmBPRI = new frmSetUp_Setting_Discount_Boarding_PriortyClub();
                frmBPRI.StartPosition = FormStartPosition.CenterParent;
                frmBPRI.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Button at (151, 149) in the discount panel's lower row, gated like the others.
        /// </summary>
        private void btnDayCareMultiplePet_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (dalraNia.clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 26))
            {
                frmSetUp_Setting_Discount_Daycare_MultiplePets frmMP = new frmSetUp_Setting_Discount_Daycare_MultiplePets();
                frmMP.StartPosition = FormStartPosition.CenterParent;
                frmMP.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            this.Cursor = Cursors.Arrow;
        }

        private void btnFrequentGrooming_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (dalraNia.clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 26))
            {
                frmSetUp_Setting_Discount_Boarding_NewClient frmBNW = new frmSetUp_Setting_Discount_Boarding_NewClient();
                frmBNW.StartPosition = FormStartPosition.CenterParent;
                frmBNW.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            this.Cursor = Cursors.Arrow;
        }

        private void btnDisscountCustomizable_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (dalraNia.clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 26))
            {
                frmSetUp_Setting_Discount_Grooming_FrequentGrooming frmDCF = new frmSetUp_Setting_Discount_Grooming_FrequentGrooming();
                frmDCF.StartPosition = FormStartPosition.CenterParent;
                frmDCF.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            this.Cursor = Cursors.Arrow;
        }

        private void btnDayCareNewClient_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (dalraNia.clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 26))
            {
                frmSetUp_Setting_Discount_TotalBill frmTB = new frmSetUp_Setting_Discount_TotalBill();
                frmTB.StartPosition = FormStartPosition.CenterParent;
                frmTB.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            this.Cursor = Cursors.Arrow;
        }

        private void btnTotalBill_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (dalraNia.clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 26))
            {
                frmSetUp_Setting_Discount_Customizable frmDCUS = new frmSetUp_Setting_Discount_Customizable();
                frmDCUS.StartPosition = FormStartPosition.CenterParent;
                frmDCUS.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Hides pnlDisscount before calling btnDiscount_MouseLeave, so that handler sees the panel
        /// hidden and greys the Discount tile and label59. In the reverse order the tile would stay
        /// blue until the mouse next left it.
        /// </summary>
        private void btnPnlClose_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            pnlDisscount.Visible = false;
            btnDiscount_MouseLeave(sender, e);
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Same hide-then-reset order as btnPnlClose_Click, for pnlMedAndDiet and the tile that
        /// opened it, without the cursor change.
        /// </summary>
        private void btnMedClose_Click(object sender, EventArgs e)
        {
            pnlMedAndDiet.Visible = false;
            btnMedAndDiets_MouseLeave(sender, e);  
        }

        private void btnSettingClose_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Hides PnlComission and then lets btnMedAndDiet_MouseLeave grey the Commission tile and
        /// label48 now that the panel is no longer visible.
        /// </summary>
        private void btnMegAndDiet_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            PnlComission.Visible = false;
            btnMedAndDiet_MouseLeave(sender, e);
            this.Cursor = Cursors.Arrow;
        }
        /// <summary>
        /// Runs when the form loads. The designer has already set FormBorderStyle to None;
        /// assigning it again here keeps the window borderless before the region is applied.
        /// </summary>
        private void frmSetup_Setting_Load(object sender, EventArgs e)
        {
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            // With no border, Width and Height equal the 941x498 client size. The handle from
            // clsBorderLayout.CreateRoundRectRgn becomes the form's Region, so anything outside
            // the rounded shape is neither drawn nor clickable. The region is built only here and
            // uses the size at load time.
            this.Region = System.Drawing.Region.FromHrgn(clsBorderLayout.CreateRoundRectRgn(0, 0, this.Width, this.Height, 25, 25));
        }

        #region Button_Mouse_Hover
        
        /// <summary>
        /// Each MouseEnter/MouseLeave pair swaps a button's BackgroundImage between a highlight
        /// image and the image the designer assigns. It also sets the caption label to #01406C on
        /// enter and back to DimGray, the designer's ForeColor, on leave. The leave values must
        /// match the designer's, or a tile would look different after its first hover than before
        /// it.
        /// </summary>
        private void btnBasicInformation_MouseEnter(object sender, EventArgs e)
        {
            btnBasicInformation.BackgroundImage = global::Dallenex.Properties.Resources.Basic_information_Blue;
            label54.ForeColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
        }

        private void btnBasicInformation_MouseLeave(object sender, EventArgs e)
        {
            btnBasicInformation.BackgroundImage = global::Dallenex.Properties.Resources.Basic_information_Grey;
            label54.ForeColor = Color.DimGray;
        }

        private void btnMedAndDiets_MouseEnter(object sender, EventArgs e)
        {
            btnMedAndDiets.BackgroundImage = global::Dallenex.Properties.Resources.Runs_and_pet_size_Blue;
            label95.ForeColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
        }

        /// <summary>
        /// Keeps btnMedAndDiets and label95 highlighted while pnlMedAndDiet is visible, so the tile
        /// marks which panel is open. btnDiscount_Click and btnMedAndDiet_Click call this after
        /// hiding the panel, and btnMedClose_Click after closing it, to grey the tile.
        /// </summary>
        private void btnMedAndDiets_MouseLeave(object sender, EventArgs e)
        {
            if (!pnlMedAndDiet.Visible)
            {
                btnMedAndDiets.BackgroundImage = global::Dallenex.Properties.Resources.Runs_and_pet_size_Grey;
                label95.ForeColor = Color.DimGray;
            }
        }

        /// <summary>
        /// Plain pair: the Runs &amp;&amp; PetSize tile has no panel, so leave always restores the
        /// RunPetSize image set by the designer.
        /// </summary>
        private void btnRunsAndPetSize_MouseEnter(object sender, EventArgs e)
        {
            btnRunsAndPetSize.BackgroundImage = global::Dallenex.Properties.Resources.RunPetSizeBlue;
            label57.ForeColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
        }

        private void btnRunsAndPetSize_MouseLeave(object sender, EventArgs e)
        {
            btnRunsAndPetSize.BackgroundImage = global::Dallenex.Properties.Resources.RunPetSize;
            label57.ForeColor = Color.DimGray;
        }

        private void btnSettingHlidaySeason_MouseEnter(object sender, EventArgs e)
        {
            btnSettingHlidaySeason.BackgroundImage = global::Dallenex.Properties.Resources.Holiday_and_Blue;
            label51.ForeColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
        }

        private void btnSettingHlidaySeason_MouseLeave(object sender, EventArgs e)
        {
            btnSettingHlidaySeason.BackgroundImage = global::Dallenex.Properties.Resources.Holiday_and_Grey;
            label51.ForeColor = Color.DimGray;
        }

        private void btnSettingLayout_MouseEnter(object sender, EventArgs e)
        {
            btnSettingLayout.BackgroundImage = global::Dallenex.Properties.Resources.Layout_Blue;
            label52.ForeColor = System.Drawing.ColorTranslator.FromHtml("#01406C");

        }

        private void btnSettingLayout_MouseLeave(object sender, EventArgs e)
        {
            btnSettingLayout.BackgroundImage = global::Dallenex.Properties.Resources.Layout_Grey;
            label52.ForeColor = Color.DimGray;
        }

        private void btnSettingPrinter_MouseEnter(object sender, EventArgs e)
        {
            btnSettingPrinter.BackgroundImage = global::Dallenex.Properties.Resources.Printers_and_Blue;
            label53.ForeColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
        }

        private void btnSettingPrinter_MouseLeave(object sender, EventArgs e)
        {
            btnSettingPrinter.BackgroundImage = global::Dallenex.Properties.Resources.Printers_and_Grey;
            label53.ForeColor = Color.DimGray;
        }

        private void btnPaymentType_MouseEnter(object sender, EventArgs e)
        {
            btnPaymentType.BackgroundImage = global::Dallenex.Properties.Resources.Payment_Type_Blue;
            label60.ForeColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
        }

        private void btnPaymentType_MouseLeave(object sender, EventArgs e)
        {
            btnPaymentType.BackgroundImage = global::Dallenex.Properties.Resources.Payment_Type_Grey;
            label60.ForeColor = Color.DimGray;
        }

        private void btnSettingGeneral_MouseEnter(object sender, EventArgs e)
        {
            btnSettingGeneral.BackgroundImage = global::Dallenex.Properties.Resources.general_Blue;
            label50.ForeColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
        }

        private void btnSettingGeneral_MouseLeave(object sender, EventArgs e)
        {
            btnSettingGeneral.BackgroundImage = global::Dallenex.Properties.Resources.general_Grey;
            label50.ForeColor = Color.DimGray;
        }

        private void btnMedAndDiet_MouseEnter(object sender, EventArgs e)
        {
            btnMedAndDiet.BackgroundImage = global::Dallenex.Properties.Resources.Commissions_Blue;
            label48.ForeColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
        }

        /// <summary>
        /// Same guard as btnMedAndDiets_MouseLeave but tied to PnlComission. commission_small is
        /// the image the designer gives btnMedAndDiet, so leaving restores the tile's starting
        /// look.
        /// </summary>
        private void btnMedAndDiet_MouseLeave(object sender, EventArgs e)
        {
            if (!PnlComission.Visible)
            {
                btnMedAndDiet.BackgroundImage = global::Dallenex.Properties.Resources.commission_small;
                label48.ForeColor = Color.DimGray;
            }
        }

        private void btnClientStatus_MouseEnter(object sender, EventArgs e)
        {
            btnClientStatus.BackgroundImage = global::Dallenex.Properties.Resources.Clients_status_Blue;
            label58.ForeColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
        }

        private void btnClientStatus_MouseLeave(object sender, EventArgs e)
        {
            btnClientStatus.BackgroundImage = global::Dallenex.Properties.Resources.Clients_status_Grey;
            label58.ForeColor = Color.DimGray;
        }

        private void btnDiscount_MouseEnter(object sender, EventArgs e)
        {
            btnDiscount.BackgroundImage = global::Dallenex.Properties.Resources.Discounts_Blue;
            label59.ForeColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
        }

        /// <summary>
        /// Guarded by pnlDisscount.Visible. While the discount panel is open the Discount tile
        /// stays blue even after the mouse leaves it.
        /// </summary>
        private void btnDiscount_MouseLeave(object sender, EventArgs e)
        {
            if (!pnlDisscount.Visible)
            {
                btnDiscount.BackgroundImage = global::Dallenex.Properties.Resources.Discounts_Grey;
                label59.ForeColor = Color.DimGray;
            }
        }

        private void btnSurvay_MouseEnter(object sender, EventArgs e)
        {
            btnSurvay.BackgroundImage = global::Dallenex.Properties.Resources.Survey_Blue;
            label61.ForeColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
        }

        private void btnSurvay_MouseLeave(object sender, EventArgs e)
        {
            btnSurvay.BackgroundImage = global::Dallenex.Properties.Resources.Survey_Grey;
            label61.ForeColor = Color.DimGray;
        }

        private void btnTax_MouseEnter(object sender, EventArgs e)
        {
            btnTax.BackgroundImage = global::Dallenex.Properties.Resources.Tax_Blue;
            label62.ForeColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
        }

        private void btnTax_MouseLeave(object sender, EventArgs e)
        {
            btnTax.BackgroundImage = global::Dallenex.Properties.Resources.Tax_Grey;
            label62.ForeColor = Color.DimGray;
        }

        private void btnVacc_MouseEnter(object sender, EventArgs e)
        {
            btnVacc.BackgroundImage = global::Dallenex.Properties.Resources.Vacancies_Blue;
            label63.ForeColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
        }

        private void btnVacc_MouseLeave(object sender, EventArgs e)
        {
            btnVacc.BackgroundImage = global::Dallenex.Properties.Resources.Vacancies_Grey;
            label63.ForeColor = Color.DimGray;
        }


        /// <summary>
        /// Hover pairs for the buttons inside PnlComission. They only fire while that panel is
        /// visible, and since these buttons open dialogs rather than panels, leave always restores
        /// grey.
        /// </summary>
        private void btnBoardingCommision_MouseEnter(object sender, EventArgs e)
        {
            btnBoardingCommision.BackgroundImage = global::Dallenex.Properties.Resources.Boarding_icon_Blue;
            label64.ForeColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
        }

        private void btnBoardingCommision_MouseLeave(object sender, EventArgs e)
        {
            btnBoardingCommision.BackgroundImage = global::Dallenex.Properties.Resources.Boarding_icon_Grey;
            label64.ForeColor = Color.DimGray;
        }

        private void btnGroomingComision_MouseEnter(object sender, EventArgs e)
        {
            btnGroomingComision.BackgroundImage = global::Dallenex.Properties.Resources.Groomers2;
            label65.ForeColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
        }

        private void btnGroomingComision_MouseLeave(object sender, EventArgs e)
        {
            btnGroomingComision.BackgroundImage = global::Dallenex.Properties.Resources.Groomers;
            label65.ForeColor = Color.DimGray;
        }

        private void btnServicesCommision_MouseEnter(object sender, EventArgs e)
        {
            btnServicesCommision.BackgroundImage = global::Dallenex.Properties.Resources.Services_icon_blue;
            label68.ForeColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
        }

        private void btnServicesCommision_MouseLeave(object sender, EventArgs e)
        {
            btnServicesCommision.BackgroundImage = global::Dallenex.Properties.Resources.Services_icon_Grey;
            label68.ForeColor = Color.DimGray;
        }

        private void btnRetailCommision_MouseEnter(object sender, EventArgs e)
        {
            btnRetailCommision.BackgroundImage = global::Dallenex.Properties.Resources.Retail21;
            label66.ForeColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
        }

        private void btnRetailCommision_MouseLeave(object sender, EventArgs e)
        {
            btnRetailCommision.BackgroundImage = global::Dallenex.Properties.Resources.Retail1;
            label66.ForeColor = Color.DimGray;
        }

        private void btnTraningComision_MouseEnter(object sender, EventArgs e)
        {
            btnTraningComision.BackgroundImage = global::Dallenex.Properties.Resources.Training_icon_Blue;
            label67.ForeColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
        }

        private void btnTraningComision_MouseLeave(object sender, EventArgs e)
        {
            btnTraningComision.BackgroundImage = global::Dallenex.Properties.Resources.Training_icon_Grey;
            label67.ForeColor = Color.DimGray;
        }

        /// <summary>
        /// Hover pair for the first meds-and-diet button. It recolours label55, the caption under
        /// that button inside pnlMedAndDiet.
        /// </summary>
        private void btnSettingPreffGroup_MouseEnter(object sender, EventArgs e)
        {
            btnSettingPreffGroup.BackgroundImage = global::Dallenex.Properties.Resources.Assign_Perfred_Groups_Blue;
            label55.ForeColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
        }

        private void btnSettingPreffGroup_MouseLeave(object sender, EventArgs e)
        {
            btnSettingPreffGroup.BackgroundImage = global::Dallenex.Properties.Resources.Assign_Perfred_Groups_Grey;
            label55.ForeColor = Color.DimGray;
        }

        private void btnSettingRatesandcharges_MouseEnter(object sender, EventArgs e)
        {
            btnSettingRatesandcharges.BackgroundImage = global::Dallenex.Properties.Resources.Rates_Blue;
            label56.ForeColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
        }

        private void btnSettingRatesandcharges_MouseLeave(object sender, EventArgs e)
        {
            btnSettingRatesandcharges.BackgroundImage = global::Dallenex.Properties.Resources.Rates_Grey;
            label56.ForeColor = Color.DimGray;
        }




        #endregion

        /// <summary>
        /// Closes the form from its top-right button, the form's only close control since it has no
        /// title bar.
        /// </summary>
        private void btn2Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Wired only to the form's own MouseDown. Presses on tiles, labels or panels go to those
        /// controls instead, so only the bare background starts a drag.
        /// </summary>
        private void frmSetup_Setting_Master_MouseDown(object sender, MouseEventArgs e)
        {
            this.Cursor = Cursors.Hand;

            // A new clFormMove is created for each press; its WM_NCLBUTTONDOWN and HT_CAPTION
            // members supply the message and hit-test code sent below.
            clFormMove fmove = new clFormMove();
            fmove.MoveForm();
            // Sending a non-client left-button press with the caption hit code makes Windows treat
            // the click as a grab on a title bar and run its own move loop, which lets the
            // borderless form be dragged. The cursor goes back to Arrow once this call returns.
            clFormMove.SendMessage(this.Handle, fmove.WM_NCLBUTTONDOWN, fmove.HT_CAPTION, 0);
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Hover pairs for pnlDisscount's buttons start here and continue to the end of the class.
        /// Each leave image must equal the one the designer sets for that button, for example
        /// Long_term2 for btnBoardingLongTerm.
        /// </summary>
        private void btnBoardingLongTerm_MouseEnter(object sender, EventArgs e)
        {
            btnBoardingLongTerm.BackgroundImage = global::Dallenex.Properties.Resources.Long_term;
            label49.ForeColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
        }

        private void btnBoardingLongTerm_MouseLeave(object sender, EventArgs e)
        {
            btnBoardingLongTerm.BackgroundImage = global::Dallenex.Properties.Resources.Long_term2;
            label49.ForeColor = Color.DimGray;
        }

        /// <summary>
        /// Both multiple-pet buttons use the same Multiple_Pet and Multiple_Pet2 images; each pair
        /// recolours its own label, label90 here.
        /// </summary>
        private void btnBoardingMultiplePet_MouseEnter(object sender, EventArgs e)
        {
            btnBoardingMultiplePet.BackgroundImage = global::Dallenex.Properties.Resources.Multiple_Pet2;
            label90.ForeColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
        }

        private void btnBoardingMultiplePet_MouseLeave(object sender, EventArgs e)
        {
            btnBoardingMultiplePet.BackgroundImage = global::Dallenex.Properties.Resources.Multiple_Pet;
            label90.ForeColor = Color.DimGray;
        }

        /// <summary>
        /// The same New_Client_S and New_Client2_S images are also used by the btnFrequentGrooming
        /// pair below.
        /// </summary>
        private void btnNewClient_MouseEnter(object sender, EventArgs e)
        {
            btnNewClient.BackgroundImage = global::Dallenex.Properties.Resources.New_Client2_S;
            label91.ForeColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
        }

        private void btnNewClient_MouseLeave(object sender, EventArgs e)
        {
            btnNewClient.BackgroundImage = global::Dallenex.Properties.Resources.New_Client_S;
            label91.ForeColor = Color.DimGray;
        }

        private void btnPriortyClub_MouseEnter(object sender, EventArgs e)
        {
            btnPriortyClub.BackgroundImage = global::Dallenex.Properties.Resources.Priority_club2;
            label92.ForeColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
        }

        private void btnPriortyClub_MouseLeave(object sender, EventArgs e)
        {
            btnPriortyClub.BackgroundImage = global::Dallenex.Properties.Resources.Priority_club;
            label92.ForeColor = Color.DimGray;
        }

        private void btnFrequentGrooming_MouseEnter(object sender, EventArgs e)
        {
            btnFrequentGrooming.BackgroundImage = global::Dallenex.Properties.Resources.New_Client2_S;
            label93.ForeColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
        }

        private void btnFrequentGrooming_MouseLeave(object sender, EventArgs e)
        {
            btnFrequentGrooming.BackgroundImage = global::Dallenex.Properties.Resources.New_Client_S;
            label93.ForeColor = Color.DimGray;
        }

        private void btnDayCareMultiplePet_MouseEnter(object sender, EventArgs e)
        {
            btnDayCareMultiplePet.BackgroundImage = global::Dallenex.Properties.Resources.Multiple_Pet2;
            label94.ForeColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
        }

        private void btnDayCareMultiplePet_MouseLeave(object sender, EventArgs e)
        {
            btnDayCareMultiplePet.BackgroundImage = global::Dallenex.Properties.Resources.Multiple_Pet;
            label94.ForeColor = Color.DimGray;
        }

        /// <summary>
        /// Leave restores Frequent_Grooming_2, the image the designer assigns to
        /// btnDisscountCustomizable.
        /// </summary>
        private void btnDisscountCustomizable_MouseEnter(object sender, EventArgs e)
        {
            btnDisscountCustomizable.BackgroundImage = global::Dallenex.Properties.Resources.Frequent_Grooming;
            label1.ForeColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
        }

        private void btnDisscountCustomizable_MouseLeave(object sender, EventArgs e)
        {
            btnDisscountCustomizable.BackgroundImage = global::Dallenex.Properties.Resources.Frequent_Grooming_2;
            label1.ForeColor = Color.DimGray;
        }

        private void btnTotalBill_MouseDown(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Leave half of the btnTotalBill pair, whose enter half is btnTotalBill_MouseEnter at the
        /// end of the class. The designer wires handlers by name, so their order in the file does
        /// not matter.
        /// </summary>
        private void btnTotalBill_MouseLeave(object sender, EventArgs e)
        {
            btnTotalBill.BackgroundImage = global::Dallenex.Properties.Resources.Customizable2;
            label2.ForeColor = Color.DimGray;
        }

        private void btnDayCareNewClient_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void btnDayCareNewClient_MouseEnter(object sender, EventArgs e)
        {
            btnDayCareNewClient.BackgroundImage = global::Dallenex.Properties.Resources.Total_bill2;
            label3.ForeColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
        }

        /// <summary>
        /// Leave restores Total_bill, the image the designer assigns to btnDayCareNewClient, and
        /// returns label3 to DimGray.
        /// </summary>
        private void btnDayCareNewClient_MouseLeave(object sender, EventArgs e)
        {
            btnDayCareNewClient.BackgroundImage = global::Dallenex.Properties.Resources.Total_bill;
            label3.ForeColor = Color.DimGray;
        }

        /// <summary>
        /// Enter half of the btnTotalBill pair, switching to the Customizable image and
        /// highlighting label2. btnTotalBill_MouseLeave restores Customizable2.
        /// </summary>
        private void btnTotalBill_MouseEnter(object sender, EventArgs e)
        {
            btnTotalBill.BackgroundImage = global::Dallenex.Properties.Resources.Customizable;
            label2.ForeColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
        }
    }
}

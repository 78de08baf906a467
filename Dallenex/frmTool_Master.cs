/*
 * Serves as a borderless tools launcher. Most tile buttons check the signed-in employee's rights
 * through clsSecurityAccess.IsEmployeeHaveAccess, using Login.Security_ID and a numeric right,
 * before opening their tool as a modal dialog centred on this form. A hidden panel, pnlPet, holds
 * a second row of record-editing tiles: btnRecordEditing_Click toggles it, and HidePet closes it
 * and greys the Records tile again, which most top-level tools do before opening. Mouse enter and
 * leave handlers swap each tile between a highlighted and a grey image and recolour its caption.
 * The cash drawer opens from a click or from F12, sometimes behind a Features flag and a password
 * prompt, and a mouse press on the background drags the form.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using dalraNia;
using calraVan;
using System.Data;

namespace Dallenex
{
    public partial class frmTool_Master : Form
    {
        /// <summary>
        /// Builds every control and wires all click, hover and key handlers; pnlPet starts hidden
        /// because of the designer settings.
        /// </summary>
        public frmTool_Master()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form is first shown. Width and Height are read after
        /// InitializeComponent has sized the form to its 1120 by 550 client area, so the rounded
        /// region fits that size. The region is built only here and is not rebuilt if the form is
        /// resized later. The last two arguments of CreateRoundRectRgn give a 25 by 25 pixel corner
        /// ellipse.
        /// </summary>
        private void frmToolMaster_Load(object sender, EventArgs e)
        {
            // Sets the panel hidden again, whatever the designer state, so the record-editing row
            // always starts closed when the form loads.
            pnlPet.Visible = false;
            ToolTip toolTip1 = new ToolTip();

            toolTip1.ShowAlways = true;

            //hide the form border
            FormBorderStyle = FormBorderStyle.None;

            // for style
            Region = Region.FromHrgn(clsBorderLayout.CreateRoundRectRgn(0, 0, Width,
            Height, 25, 25));
        }

        /// <summary>
        /// Right 18 gates the point of sale. On success the panel is closed first so it is not left
        /// open behind the dialog. ShowDialog blocks until the tool closes, so the closing cursor
        /// reset runs only after that, and the wait cursor stays on this form for the whole visit.
        /// </summary>
        private void btnPOS_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 18) == true)
            {
                // To hide the Pet Recordediting Button if open
                HidePet();
                frmTools_PointOfSale objPointofSale = new frmTools_PointOfSale();
                objPointofSale.StartPosition = FormStartPosition.CenterParent;
                objPointofSale.ShowDialog();
            }
            else
            {

                // Here the cursor is set back before the warning, so the message box does not
                // appear under a wait cursor. The closing reset then sets the same value again.
                this.Cursor = Cursors.Arrow;
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Two gates run in order. An employee ID of zero is rejected before any rights lookup, so
        /// IsEmployeeHaveAccess is never called for a session with no employee. Any other ID is
        /// checked against right 32 before DalleNexManager opens.
        /// </summary>
        private void btnManager_Click(object sender, EventArgs e)
        {
            // The wait cursor is set before both gates, so it also stays up while either warning
            // box is open; the final line restores it on every path.
            this.Cursor = Cursors.WaitCursor;

            if (Login.employee_ID == 0)
            {
                MessageBox.Show("You must be logged in to use Client and Pet", "Required Information Missing", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 32) == true)
            {
                // To hide the Pet Recordediting Button if open
                HidePet();
                DalleNexManager objManager = new DalleNexManager();
                objManager.StartPosition = FormStartPosition.CenterParent;
                objManager.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            this.Cursor = Cursors.Arrow;
        }

        private void btnCashDraw_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same gate-then-open pattern with right 41; a refusal leaves the panel as it was, because
        /// HidePet runs only on the success path.
        /// </summary>
        private void btnGiftCenter_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 41) == true)
            {
                // To hide the Pet Recordediting Button if open
                HidePet();
                frmTools_GiftCardCenter objGiftCardCenter = new frmTools_GiftCardCenter();
                objGiftCardCenter.StartPosition = FormStartPosition.CenterParent;
                objGiftCardCenter.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Tiles inside pnlPet do not call HidePet, so the panel stays open after the editor closes
        /// and the user can pick another editor straight away. This one needs right 9006.
        /// </summary>
        private void btnEditPetOwnership_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 9006) == true)
            {
                frmTools_RecordEditing_EditPetOwnership objRecordsEditing = new frmTools_RecordEditing_EditPetOwnership();
                objRecordsEditing.StartPosition = FormStartPosition.CenterParent;
                objRecordsEditing.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Service entries editor, gated by right 9007; the panel stays open afterwards, like its
        /// neighbours.
        /// </summary>
        private void btnEditServicesEntries_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 9007) == true)
            {
                frmTools_RecordEditing_EditServicesEntries objRecordsEditing = new frmTools_RecordEditing_EditServicesEntries();
                objRecordsEditing.StartPosition = FormStartPosition.CenterParent;
                objRecordsEditing.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Service packages editor, gated by right 9008.
        /// </summary>
        private void btnEditservicesPackages_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 9008) == true)
            {
                frmTools_RecordEditing_EditServicePackages objRecordsEditing = new frmTools_RecordEditing_EditServicePackages();
                objRecordsEditing.StartPosition = FormStartPosition.CenterParent;
                objRecordsEditing.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Opens the payments editor modally; the wait cursor on this form lasts until the editor
        /// closes.
        /// </summary>
        private void btnEditPayments_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            frmTools_RecordEditing_EditPayments objRecordsEditing = new frmTools_RecordEditing_EditPayments();
            objRecordsEditing.StartPosition = FormStartPosition.CenterParent;
            objRecordsEditing.ShowDialog();
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Daycare packages editor, gated by right 201 and built with the two zero arguments shown.
        /// </summary>
        private void btnEditDayCare_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 201) == true)
            {
                frmTools_RecordEditing_EditDayCarePackages objRecordsEditing = new frmTools_RecordEditing_EditDayCarePackages(0, 0);
                objRecordsEditing.StartPosition = FormStartPosition.CenterParent;
                objRecordsEditing.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Groomer editor, gated by right 9002.
        /// </summary>
        private void btnEditGroomer_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 9002) == true)
            {
                frmTools_RecordEditing_EditGroomer objRecordsEditing = new frmTools_RecordEditing_EditGroomer();
                objRecordsEditing.StartPosition = FormStartPosition.CenterParent;
                objRecordsEditing.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Time clock editor, gated by right 9011.
        /// </summary>
        private void btnEditTimeClock_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 9011) == true)
            {
                frmTools_RecordEditing_EditTimeClock objRecordsEditing = new frmTools_RecordEditing_EditTimeClock();
                objRecordsEditing.StartPosition = FormStartPosition.CenterParent;
                objRecordsEditing.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Tips editor, gated by right 9003.
        /// </summary>
        private void btnEditTips_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 9003) == true)
            {
                frmTools_RecordEditing_EditTips objRecordsEditing = new frmTools_RecordEditing_EditTips();
                objRecordsEditing.StartPosition = FormStartPosition.CenterParent;
                objRecordsEditing.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// With FormBorderStyle None and the minimise and maximise boxes turned off, this tile is
        /// the form's own visible way to close.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            this.Close();
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Mailing system, gated by right 19. The panel is closed only when access is granted.
        /// </summary>
        private void btnMailingSystem_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 19) == true)
            {
                // To hide the Pet Recordediting Button if open
                HidePet();
                frmTools_MailingSystem objMailingSystem = new frmTools_MailingSystem();
                objMailingSystem.StartPosition = FormStartPosition.CenterParent;
                objMailingSystem.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Closes the panel, then opens the transaction validator modally.
        /// </summary>
        private void btnTransactionValidator_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            HidePet();
            frmTools_TransactionValidator objTransactionValidator = new frmTools_TransactionValidator();
            objTransactionValidator.StartPosition = FormStartPosition.CenterParent;
            objTransactionValidator.ShowDialog();
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Closes the panel, then opens the backup tool modally; the cursor goes back to the arrow
        /// only after that dialog closes.
        /// </summary>
        private void btnBackupUtilty_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            HidePet();
            frmTools_BackupAll objBackupAll = new frmTools_BackupAll();
            objBackupAll.StartPosition = FormStartPosition.CenterParent;
            objBackupAll.ShowDialog();
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Each click flips pnlPet. The tile's image is not touched here: a click means the pointer
        /// is over the tile, so MouseEnter has already set the highlighted image, and MouseLeave
        /// keeps it while the panel is visible. Example: panel closed, click shows it, leaving
        /// keeps the highlight; a second click hides it, and the next leave restores the grey
        /// image.
        /// </summary>
        private void btnRecordEditing_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            if (pnlPet.Visible == false)
            {
                pnlPet.Visible = true;
            }
            else
            {
                pnlPet.Visible = false;
            }

            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// The Updates tile closes the panel and opens ConvertReport.frmHelp modally.
        /// </summary>
        private void btnUpdates_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
                HidePet();
                ConvertReport.frmHelp objHelp = new ConvertReport.frmHelp();
                objHelp.StartPosition = FormStartPosition.CenterParent;
                objHelp.ShowDialog();
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Business summary, gated by right 42.
        /// </summary>
        private void btnBussinessSummary_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 42) == true)
            {
                //// To hide the Pet Recordediting Button if open
                HidePet();
                frmTools_BusinessSummary objBusinessSummary = new frmTools_BusinessSummary();
                objBusinessSummary.StartPosition = FormStartPosition.CenterParent;
                objBusinessSummary.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// The prompt path needs both conditions: GlobelFields.BusinessID equal to 2019 and a true
        /// SecurityCheck value. Because &amp;&amp; short-circuits, for any other business ID the
        /// Features query never runs and the else branch opens the drawer directly. When the query
        /// does run, an empty result makes Rows[0] throw, and a DBNull value makes
        /// Convert.ToBoolean throw, both before any prompt. Neither case is caught here.
        /// </summary>
        private void btnCashDrawer_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            clsManager clsmanager = new clsManager();
            // Reads SecurityCheck from the first returned row only; the query has no filter, so
            // row order decides which value counts.
            string query = "Select SecurityCheck from Features";

            if (GlobelFields.BusinessID == 2019 && Convert.ToBoolean(clsmanager.GetRecordByQuery(query).Rows[0]["SecurityCheck"]) == true)
            {
                // The prompt is modal. Its answer is read after it closes from the static
                // frmPaswordCheck.Password, not from a DialogResult or the instance.
                frmPaswordCheck objPassCheck = new frmPaswordCheck();
                objPassCheck.ShowDialog();
                // An exact, case-sensitive match against the fixed value is required. Any other
                // entry shows the no-access box. The cursor needs no reset on that path because it
                // was never set to wait.
                if (frmPaswordCheck.Password == "CASH_DRAWER_PASSWORD_PLACEHOLDER")
                {
                    this.Cursor = Cursors.WaitCursor;
                    // To hide the Pet Recordediting Button if open
                    HidePet();
                    try
                    {
                        // Both building and showing the drawer form sit inside the try, so a
                        // failure in either reaches the catch below.
                        USBQFDNETSUSNSample.frmToolsCashDrawer objCashdrawer = new USBQFDNETSUSNSample.frmToolsCashDrawer();
                        objCashdrawer.ShowDialog();
                    }
                    catch (Exception ex)
                    {
                        // An exception with the overflow message is taken as the case where no
                        // drawer is detected, and the user gets a cabling hint. Every other
                        // exception shows its own message. Both branches restore the cursor before
                        // returning, because the return skips the reset after the try.
                        if (ex.Message == "Arithmetic operation resulted in an overflow.")
                        {

                            MessageBox.Show("No cash drawer detected\nCheck your cable connections and try again", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            this.Cursor = Cursors.Arrow;
                            return;
                        }
                        else
                        {
                            MessageBox.Show(ex.Message, "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            this.Cursor = Cursors.Arrow;
                            return;
                        }
                    }


                    this.Cursor = Cursors.Arrow;
                }
                else
                {
                    MessageBox.Show("You have no Access");
                }
            }
            else
            {
                // Reached for every other business ID, or when SecurityCheck is false: the drawer
                // opens with no prompt, and the error handling is the same.
                this.Cursor = Cursors.WaitCursor;
                // To hide the Pet Recordediting Button if open
                HidePet();
                try
                {
                    USBQFDNETSUSNSample.frmToolsCashDrawer objCashdrawer = new USBQFDNETSUSNSample.frmToolsCashDrawer();
                    objCashdrawer.ShowDialog();
                }
                catch (Exception ex)
                {
                    // Same split as in the prompt path: the overflow message means no drawer, and
                    // anything else is shown as it is.
                    if (ex.Message == "Arithmetic operation resulted in an overflow.")
                    {

                        MessageBox.Show("No cash drawer detected\nCheck your cable connections and try again", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.Cursor = Cursors.Arrow;
                        return;
                    }
                    else
                    {
                        MessageBox.Show(ex.Message, "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.Cursor = Cursors.Arrow;
                        return;
                    }
                }
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Closes the panel, then opens the kennel layout form modally.
        /// </summary>
        private void btnLayout_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            HidePet();

            frmKennelLayOut objKennelLayout = new frmKennelLayOut();
            objKennelLayout.StartPosition = FormStartPosition.CenterParent;
            objKennelLayout.ShowDialog();

            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Training packages editor, gated by right 101; the panel stays open afterwards.
        /// </summary>
        private void btnEditTrainingPackages_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 101) == true)
            {
                frmTools_RecordEditing_EditTrainingPackages objRecordsEditing = new frmTools_RecordEditing_EditTrainingPackages();
                objRecordsEditing.StartPosition = FormStartPosition.CenterParent;
                objRecordsEditing.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// The same two gates as the Manager tile: an employee ID of zero is rejected first, and
        /// right 20 is checked next. The message system is built with false as its only argument.
        /// </summary>
        private void btnMessageSystem_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (Login.employee_ID == 0)
            {
                MessageBox.Show("You must be logged in to use POS", "Required Information Missing", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 20) == true)
            {
                //// To hide the Pet Recordediting Button if open
                HidePet();
                frmTools_MessageSystem objMessageSystem = new frmTools_MessageSystem(false);
                objMessageSystem.StartPosition = FormStartPosition.CenterParent;
                objMessageSystem.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            this.Cursor = Cursors.Arrow;
        }
        #region Form Move

        /// <summary>
        /// Lets the borderless form be dragged from its background. SendMessage reports a
        /// left-button press on the caption (WM_NCLBUTTONDOWN with HT_CAPTION), so Windows runs its
        /// own move loop. The call returns only when the drag ends, so the hand cursor shows for
        /// the whole drag, and the arrow comes back afterwards.
        /// </summary>
        private void frmTool_Master_MouseDown(object sender, MouseEventArgs e)
        {
            this.Cursor = Cursors.Hand;
            // A new clFormMove is created on each press; MoveForm runs on it before the message is
            // sent, and its constant fields supply the message and hit-test values.
            clFormMove movecls = new clFormMove();

            // Move the form when it is moving.
            movecls.MoveForm();


            // Move the form.
            clFormMove.SendMessage(
                this.Handle, movecls.WM_NCLBUTTONDOWN,
                movecls.HT_CAPTION, 0);
            this.Cursor = Cursors.Arrow;
        }
        #endregion
        #region Other Fucntions

        //Updates
        private void btnUpdates_MouseEnter(object sender, EventArgs e)
        {
            // Each MouseEnter swaps in the highlighted image, sets the caption to #01406C and sets
            // the tooltip text. SetToolTip replaces earlier text for the same control, so repeated
            // hovers do not stack tooltips. The matching MouseLeave puts back the grey image and
            // DimGray.
            btnUpdates.BackgroundImage = Properties.Resources.Updated;
            lblUpdate.ForeColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
            toolTip1.SetToolTip(this.btnUpdates, "Updates");
        }

        private void btnUpdates_MouseLeave(object sender, EventArgs e)
        {
            // Restores the grey Updates image and caption colour as soon as the pointer leaves.
            btnUpdates.BackgroundImage = Properties.Resources.Updated2;
            lblUpdate.ForeColor = System.Drawing.Color.DimGray;
        }

        private void btnTransactionValidator_MouseEnter(object sender, EventArgs e)
        {
            // The caption text under this tile is two lines, but only its colour changes; the
            // layout stays the same.
            btnTransactionValidator.BackgroundImage = Properties.Resources.Transaction_Validator;
            lblTrans.ForeColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
            toolTip1.SetToolTip(this.btnTransactionValidator, "Transaction Validator");
        }

        private void btnTransactionValidator_MouseLeave(object sender, EventArgs e)
        {
            btnTransactionValidator.BackgroundImage = Properties.Resources.Transaction_Validator2;
            lblTrans.ForeColor = System.Drawing.Color.DimGray;
        }


        /// <summary>
        /// Highlights the Records tile. The highlight may stay after the pointer leaves; see the
        /// leave handler.
        /// </summary>
        private void btnRecordEditing_MouseEnter(object sender, EventArgs e)
        {

            btnRecordEditing.BackgroundImage = Properties.Resources.Records_Editing;
            lblRecords.ForeColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
            toolTip1.SetToolTip(this.btnRecordEditing, "Record Editing");
        }

        private void btnRecordEditing_MouseLeave(object sender, EventArgs e)
        {
            // While the panel is open the highlight is kept, so the Records tile stays marked as
            // the open section. Once the panel closes, HidePet is what greys it again, because the
            // leave may already have happened while it was open.
            if (pnlPet.Visible == false)
            {
                btnRecordEditing.BackgroundImage = Properties.Resources.Records_Editing2;
                lblRecords.ForeColor = System.Drawing.Color.DimGray;
            }

        }

        private void btnBackupUtilty_MouseEnter(object sender, EventArgs e)
        {
            // The tooltip text is set again on every hover, so changing the string here is enough
            // for the new text to show.
            btnBackupUtilty.BackgroundImage = Properties.Resources.Backup_Utility;
            lblBackup.ForeColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
            toolTip1.SetToolTip(this.btnBackupUtilty, "Backup Utilty");
        }

        private void btnBackupUtilty_MouseLeave(object sender, EventArgs e)
        {
            btnBackupUtilty.BackgroundImage = Properties.Resources.Backup_Utility2;
            lblBackup.ForeColor = System.Drawing.Color.DimGray;
        }

        private void btnBussinessSummary_MouseEnter(object sender, EventArgs e)
        {
            // The Business Summary tile follows the same enter and leave pairing; a change to one
            // image should be matched in the other handler.
            btnBussinessSummary.BackgroundImage = Properties.Resources.Business_Summary;
            lblBusiness.ForeColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
            toolTip1.SetToolTip(this.btnBussinessSummary, "Business Summary");
        }

        private void btnBussinessSummary_MouseLeave(object sender, EventArgs e)
        {
            btnBussinessSummary.BackgroundImage = Properties.Resources.Business_Summary2;
            lblBusiness.ForeColor = System.Drawing.Color.DimGray;
        }

        private void btnCashDrawer_MouseEnter(object sender, EventArgs e)
        {
            // Highlights the cash drawer tile. The click and F12 handlers for this tile do not
            // touch its image.
            btnCashDrawer.BackgroundImage = Properties.Resources.Cash_Drawer;
            lblCash.ForeColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
            toolTip1.SetToolTip(this.btnCashDrawer, "Cash Drawer");
        }

        private void btnCashDrawer_MouseLeave(object sender, EventArgs e)
        {
            btnCashDrawer.BackgroundImage = Properties.Resources.Cash_Drawer2;
            lblCash.ForeColor = System.Drawing.Color.DimGray;
        }

        private void btnLayout_MouseEnter(object sender, EventArgs e)
        {
            // The enter and leave images for Layout are different resources, Layout2 and Layout21,
            // so the hover still shows a visible change.
            btnLayout.BackgroundImage = Properties.Resources.Layout2;
            lblLayout.ForeColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
            toolTip1.SetToolTip(this.btnLayout, "Layout");
        }

        private void btnLayout_MouseLeave(object sender, EventArgs e)
        {
            btnLayout.BackgroundImage = Properties.Resources.Layout21;
            lblLayout.ForeColor = System.Drawing.Color.DimGray;
        }

        private void btnManager_MouseEnter(object sender, EventArgs e)
        {
            // Manager tile highlight; the same colour code is used on every tile so the captions
            // match.
            btnManager.BackgroundImage = Properties.Resources.Manager;
            lblManager.ForeColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
            toolTip1.SetToolTip(this.btnManager, "Manager");
        }

        private void btnManager_MouseLeave(object sender, EventArgs e)
        {
            btnManager.BackgroundImage = Properties.Resources.Manager2;
            lblManager.ForeColor = System.Drawing.Color.DimGray;
        }

        private void btnGiftCenter_MouseEnter(object sender, EventArgs e)
        {
            // Gift centre highlight; the tooltip text differs from the caption text under the
            // tile.
            btnGiftCenter.BackgroundImage = Properties.Resources.Giftcard_Center;
            lblGift.ForeColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
            toolTip1.SetToolTip(this.btnGiftCenter, "Gift Center");
        }

        private void btnGiftCenter_MouseLeave(object sender, EventArgs e)
        {
            btnGiftCenter.BackgroundImage = Properties.Resources.Giftcard_Center2;
            lblGift.ForeColor = System.Drawing.Color.DimGray;
        }

        private void btnMailingSystem_MouseEnter(object sender, EventArgs e)
        {
            // Mailing system highlight; the leave handler uses the Mailing_System_2 resource.
            btnMailingSystem.BackgroundImage = Properties.Resources.Mailing_System;
            lblMail.ForeColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
            toolTip1.SetToolTip(this.btnMailingSystem, "Mailing System");
        }

        private void btnMailingSystem_MouseLeave(object sender, EventArgs e)
        {
            btnMailingSystem.BackgroundImage = Properties.Resources.Mailing_System_2;
            lblMail.ForeColor = System.Drawing.Color.DimGray;
        }

        private void btnMessageSystem_MouseEnter(object sender, EventArgs e)
        {
            // Message system highlight and tooltip.
            btnMessageSystem.BackgroundImage = Properties.Resources.Messages;
            lblMsg.ForeColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
            toolTip1.SetToolTip(this.btnMessageSystem, "Message System");
        }

        private void btnMessageSystem_MouseLeave(object sender, EventArgs e)
        {
            btnMessageSystem.BackgroundImage = Properties.Resources.Messages2;
            lblMsg.ForeColor = System.Drawing.Color.DimGray;
        }

        private void btnPOS_MouseEnter(object sender, EventArgs e)
        {
            // Point of sale highlight; the leave image, Point_Of_Sale2, is also the designer's
            // starting image for this tile.
            btnPOS.BackgroundImage = Properties.Resources.Point_Of_Sale;
            lblPOS.ForeColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
            toolTip1.SetToolTip(this.btnPOS, "Point of Sale");
        }

        private void btnPOS_MouseLeave(object sender, EventArgs e)
        {
            // Restores the image this tile starts with, so the tile looks the same before and
            // after a hover.
            btnPOS.BackgroundImage = Properties.Resources.Point_Of_Sale2;
            lblPOS.ForeColor = System.Drawing.Color.DimGray;
        }

        /// <summary>
        /// Tiles inside pnlPet only swap their image and caption colour; no tooltip is set for
        /// them.
        /// </summary>
        private void btnEditDayCare_MouseEnter(object sender, EventArgs e)
        {
            btnEditDayCare.BackgroundImage = Properties.Resources.Edit_Daycare1;
            lblEditDayCare.ForeColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
        }

        private void btnEditDayCare_MouseLeave(object sender, EventArgs e)
        {
            // The grey daycare image here is the same resource the designer assigns, so leaving
            // returns the tile to its starting look.
            btnEditDayCare.BackgroundImage = Properties.Resources.Edit_Daycare21;
            lblEditDayCare.ForeColor = System.Drawing.Color.DimGray;
        }

        private void btnEditGroomer_MouseEnter(object sender, EventArgs e)
        {
            // Groomer tile highlight inside the panel.
            btnEditGroomer.BackgroundImage = Properties.Resources.Edit_Groomers1;
            lblEditGroomer.ForeColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
        }

        private void btnEditGroomer_MouseLeave(object sender, EventArgs e)
        {
            btnEditGroomer.BackgroundImage = Properties.Resources.Edit_Groomers21;
            lblEditGroomer.ForeColor = System.Drawing.Color.DimGray;
        }

        private void btnEditTimeClock_MouseEnter(object sender, EventArgs e)
        {
            // Time clock tile highlight inside the panel.
            btnEditTimeClock.BackgroundImage = Properties.Resources.Edit_Time_Clock1;
            lblEditTimeClock.ForeColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
        }

        private void btnEditTimeClock_MouseLeave(object sender, EventArgs e)
        {
            btnEditTimeClock.BackgroundImage = Properties.Resources.Edit_Time_Clock21;
            lblEditTimeClock.ForeColor = System.Drawing.Color.DimGray;
        }

        private void btnEditTips_MouseEnter(object sender, EventArgs e)
        {
            // Tips tile highlight inside the panel.
            btnEditTips.BackgroundImage = Properties.Resources.Edit_Tips1;
            lblEditTips.ForeColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
        }

        private void btnEditTips_MouseLeave(object sender, EventArgs e)
        {
            btnEditTips.BackgroundImage = Properties.Resources.Edit_Tips21;
            lblEditTips.ForeColor = System.Drawing.Color.DimGray;
        }

        private void btnEditPetOwnership_MouseEnter(object sender, EventArgs e)
        {
            // Pet ownership tile highlight; the leave handler restores the designer's starting
            // image for this tile.
            btnEditPetOwnership.BackgroundImage = Properties.Resources.Edit_Pet_Ownership1;
            lblEditPetOwnership.ForeColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
        }

        private void btnEditPetOwnership_MouseLeave(object sender, EventArgs e)
        {
            btnEditPetOwnership.BackgroundImage = Properties.Resources.Edit_Pet_Ownership21;
            lblEditPetOwnership.ForeColor = System.Drawing.Color.DimGray;
        }

        private void btnEditServicesEntries_MouseEnter(object sender, EventArgs e)
        {
            // Service entries tile highlight inside the panel.
            btnEditServicesEntries.BackgroundImage = Properties.Resources.Edit_Services_Entries1;
            lblEditServicesEntries.ForeColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
        }

        private void btnEditServicesEntries_MouseLeave(object sender, EventArgs e)
        {
            btnEditServicesEntries.BackgroundImage = Properties.Resources.Edit_Services_Entries21;
            lblEditServicesEntries.ForeColor = System.Drawing.Color.DimGray;
        }

        private void btnEditservicesPackages_MouseEnter(object sender, EventArgs e)
        {
            // Service packages tile highlight inside the panel.
            btnEditservicesPackages.BackgroundImage = Properties.Resources.Edit_Services_Packages1;
            lblEditservicesPackages.ForeColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
        }

        private void btnEditservicesPackages_MouseLeave(object sender, EventArgs e)
        {
            btnEditservicesPackages.BackgroundImage = Properties.Resources.Edit_Services_Packages21;
            lblEditservicesPackages.ForeColor = System.Drawing.Color.DimGray;
        }

        private void btnEditPayments_MouseEnter(object sender, EventArgs e)
        {
            // Payments tile highlight inside the panel.
            btnEditPayments.BackgroundImage = Properties.Resources.Edit_Payments1;
            lblEditPayments.ForeColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
        }

        private void btnEditPayments_MouseLeave(object sender, EventArgs e)
        {
            btnEditPayments.BackgroundImage = Properties.Resources.Edit_Payments21;
            lblEditPayments.ForeColor = System.Drawing.Color.DimGray;
        }

        private void btnEditTrainingPackages_MouseEnter(object sender, EventArgs e)
        {
            // Training tile highlight. Its leave image is Training_icon_Grey1, while the designer
            // starts it with Training_icon_Grey.
            btnEditTrainingPackages.BackgroundImage = Properties.Resources.Training_icon_Blue1;
            lblEditTrainingPackages.ForeColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
        }

        private void btnEditTrainingPackages_MouseLeave(object sender, EventArgs e)
        {
            btnEditTrainingPackages.BackgroundImage = Properties.Resources.Training_icon_Grey1;
            lblEditTrainingPackages.ForeColor = System.Drawing.Color.DimGray;
        }

        #endregion

        /// <summary>
        /// The small close button on the panel uses the same path as the other tools, so the
        /// Records tile is greyed as well.
        /// </summary>
        private void btnPetClose_Click(object sender, EventArgs e)
        {
            HidePet();
        }

        /// <summary>
        /// The one place that closes the panel and clears the Records highlight. It must reset the
        /// image too, because MouseLeave on btnRecordEditing skips that while the panel is visible.
        /// Calling it when the panel is already hidden changes nothing visible, so callers call it
        /// every time without checking first.
        /// </summary>
        private void HidePet()
        {
            // To hide the Pet Recordediting Button if open
            pnlPet.Visible = false;
            btnRecordEditing.BackgroundImage = Properties.Resources.Records_Editing2;
            lblRecords.ForeColor = System.Drawing.Color.DimGray;
        }

        /// <summary>
        /// F12 on the form opens the drawer with no Features lookup and no password step. This
        /// handler gets a key only when the key event reaches the form itself, because KeyPreview
        /// is left at its default.
        /// </summary>
        private void frmTool_Master_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
            {
                this.Cursor = Cursors.WaitCursor;
                // To hide the Pet Recordediting Button if open
                HidePet();
                try
                {
                    USBQFDNETSUSNSample.frmToolsCashDrawer objCashdrawer = new USBQFDNETSUSNSample.frmToolsCashDrawer();
                    objCashdrawer.ShowDialog();
                }
                catch (Exception ex)
                {
                    // Same error split as the tile: the overflow message means no drawer was
                    // found, and the cursor is restored before each early return.
                    if (ex.Message == "Arithmetic operation resulted in an overflow.")
                    {

                        MessageBox.Show("No cash drawer detected\nCheck your cable connections and try again", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.Cursor = Cursors.Arrow;
                        return;
                    }
                    else
                    {
                        MessageBox.Show(ex.Message, "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.Cursor = Cursors.Arrow;
                        return;
                    }
                }


                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// F12 while the cash drawer tile has focus. Unlike the click, this gate checks only the
        /// SecurityCheck flag, with no business ID test, so the Features query runs on every F12
        /// press here. An empty table or a DBNull value throws before the prompt.
        /// </summary>
        private void btnCashDrawer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
            {
                {
                    DataTable dt = new DataTable();
                    clsManager clsmanager = new clsManager();
                    string query = "Select SecurityCheck from Features";

                    // A true flag leads to the password prompt; false falls through to opening the
                    // drawer directly in the else branch.
                    if (Convert.ToBoolean(clsmanager.GetRecordByQuery(query).Rows[0]["SecurityCheck"]) == true)
                    {
                        frmPaswordCheck objPassCheck = new frmPaswordCheck();
                        objPassCheck.ShowDialog();
                        // The answer is again read from the static Password after the modal prompt
                        // closes, and it must match the fixed value exactly.
                        if (frmPaswordCheck.Password == "CASH_DRAWER_PASSWORD_PLACEHOLDER")
                        {
                            this.Cursor = Cursors.WaitCursor;
                            // To hide the Pet Recordediting Button if open
                            HidePet();
                            try
                            {
                                USBQFDNETSUSNSample.frmToolsCashDrawer objCashdrawer = new USBQFDNETSUSNSample.frmToolsCashDrawer();
                                objCashdrawer.ShowDialog();
                            }
                            catch (Exception ex)
                            {
                                // The overflow message is shown as a cabling hint; other
                                // exceptions show their own text; both restore the cursor before
                                // returning.
                                if (ex.Message == "Arithmetic operation resulted in an overflow.")
                                {

                                    MessageBox.Show("No cash drawer detected\nCheck your cable connections and try again", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    this.Cursor = Cursors.Arrow;
                                    return;
                                }
                                else
                                {
                                    MessageBox.Show(ex.Message, "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    this.Cursor = Cursors.Arrow;
                                    return;
                                }
                            }


                            this.Cursor = Cursors.Arrow;
                        }
                        else
                        {
                            MessageBox.Show("You have no Access");
                        }
                    }
                    else
                    {
                        // With the flag off, the drawer opens at once after the panel is closed.
                        this.Cursor = Cursors.WaitCursor;
                        // To hide the Pet Recordediting Button if open
                        HidePet();
                        try
                        {
                            USBQFDNETSUSNSample.frmToolsCashDrawer objCashdrawer = new USBQFDNETSUSNSample.frmToolsCashDrawer();
                            objCashdrawer.ShowDialog();
                        }
                        catch (Exception ex)
                        {
                            // The error handling is the same as the other drawer paths, so a
                            // failed connection always gives the same message however the drawer
                            // was opened.
                            if (ex.Message == "Arithmetic operation resulted in an overflow.")
                            {

                                MessageBox.Show("No cash drawer detected\nCheck your cable connections and try again", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                this.Cursor = Cursors.Arrow;
                                return;
                            }
                            else
                            {
                                MessageBox.Show(ex.Message, "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                this.Cursor = Cursors.Arrow;
                                return;
                            }
                        }
                        this.Cursor = Cursors.Arrow;
                    }
                }
            }
        }
    }
}

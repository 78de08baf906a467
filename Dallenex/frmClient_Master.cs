/*
 * Serves as a client menu form that opens client-related dialogs modally. At load it reads its
 * settings flags from row 0 of the third table of clsLoadBasicInfo.dsGlobalLoad, so that data set
 * must already be filled. Several buttons check clsSecurityAccess first and show a warning if
 * access is denied. The deposits path checks the credit card module status on each click and
 * either opens the deposit dialog or shows the blocking panel and disables buttons until its OK
 * button is pressed. The hover handlers swap each button image and recolor its caption, and a
 * mouse-down anywhere on the form drags the window.
 */
using dalraNia;
using System;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Dallenex
{
    public partial class frmClient_Master : Form
    {
        /// <summary>
        /// Caller menu handed on to frmClient_AddNew; it is null when the constructor is called
        /// without an argument.
        /// </summary>
        frmMenu _oldObj;

        DataTable dt_UI = new DataTable();
        /// <summary>
        /// When true, Add New opens the survey dialog instead of the add-client dialog.
        /// </summary>
        bool customerSurvey = false;
        bool disablePaymentProcess = false;

        public frmClient_Master([Optional] frmMenu oldObj)
        {
            InitializeComponent();
            _oldObj = oldObj;
        }

        private void frmClientMaster_Load(object sender, EventArgs e)
        {
            GloblLoad();
        }

        void GloblLoad()
        {
            // Replaces the empty table built by the initializer with the shared global table, so
            // later reads see live settings.
            dt_UI = clsLoadBasicInfo.dsGlobalLoad.Tables[2];
            // Only row 0 is read. An empty table throws on Rows[0], and a DBNull value makes
            // Convert.ToBoolean throw, which stops the load handler.
            customerSurvey = Convert.ToBoolean(dt_UI.Rows[0]["CustomerAddSurvey"]);
            disablePaymentProcess = Convert.ToBoolean(dt_UI.Rows[0]["DisablePaymentProcess"]);
        }

        private void btnAddClient_Click(object sender, EventArgs e)
        {
            // The wait cursor covers the access check; the finishing assignment below resets it on
            // both the granted and the denied paths.
            Cursor = Cursors.WaitCursor;
            if (clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 32))
            {
                if (customerSurvey)
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Both branches show modal dialogs, so the arrow cursor returns only after the
                    // dialog closes.
                    frmSurvey frmsurvey = new frmSurvey(false) { StartPosition = FormStartPosition.CenterParent };
                    frmsurvey.ShowDialog();
                    this.Cursor = Cursors.Arrow;

                }
                else
                {
                    this.Cursor = Cursors.WaitCursor;
                    frmClient_AddNew frmcaddnew = new frmClient_AddNew(_oldObj) { StartPosition = FormStartPosition.CenterParent };
                    frmcaddnew.ShowDialog();
                    this.Cursor = Cursors.Arrow;
                }

            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            this.Cursor = Cursors.Arrow;
        }

        private void btnDeposits_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Uses a different access code from Add New and Waiting List; the code is passed
            // through unchanged.
            if (clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 9013))
            {
                clsUI ui = new clsUI();
                // Status is queried again on every click instead of reusing the flag read at load,
                // so a change made elsewhere takes effect without reopening this form.
                DataTable dt = ui.GetStatusOfCreditCardModule();

                // An empty result opens nothing and shows no message; the cursor is still reset at
                // the end.
                if (dt.Rows.Count > 0)
                {
                    if (!Convert.ToBoolean(dt.Rows[0]["DisablePaymentProcess"]))
                    {
                        panel_DisablePayment.Visible = false;
                        // The name is split on single spaces and the first two parts are passed as
                        // "first, second", so "Smith John Jr" gives "Smith, John". The name must
                        // contain a space to be split; otherwise it is passed whole, and a missing name is passed as empty.
                        String[] click_acheck = (frmMenu.customer_FUllName ?? "").Split(' ');

                        frmClient_Deposits frm = new frmClient_Deposits(click_acheck.Length > 1 ? click_acheck[0] + ", " + click_acheck[1] : click_acheck[0]) { StartPosition = FormStartPosition.CenterParent };
                        frm.ShowDialog();
                    }
                    else
                    {
                        // Shows the warning panel over the tiles and disables four buttons; they
                        // stay disabled until button1_Click runs.
                        panel_DisablePayment.Visible = true;
                        EnableDisableButtons(false);
                    }
                }
            }

            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            this.Cursor = Cursors.Arrow;
        }

        private void btnPendingBills_Click(object sender, EventArgs e)
        {
            // Any exception raised while creating or showing the dialog is reported as a network
            // problem; the exception detail is discarded.
            try
            {
                this.Cursor = Cursors.WaitCursor;
                frmClient_PendingBills frm = new frmClient_PendingBills() { StartPosition = FormStartPosition.CenterParent };
                frm.ShowDialog();
                this.Cursor = Cursors.Arrow;
            }
            catch (Exception)
            { MessageBox.Show("Please check your network"); }
        }

        private void btnPendingDeposits_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Passes the customer ID held statically on frmMenu, so the dialog shows whichever
            // customer was last selected there. No access check runs on this path.
            frmClient_PendingDeposits frm = new frmClient_PendingDeposits(frmMenu.customer_ID) { StartPosition = FormStartPosition.CenterParent };
            frm.ShowDialog();
            this.Cursor = Cursors.Arrow;
        }

        private void btnWaitingList_Click(object sender, EventArgs e)
        {

            this.Cursor = Cursors.WaitCursor;

            // Same access code as Add New, so an employee with one of these buttons also has the
            // other.
            if (clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 32))
            {
                this.Cursor = Cursors.WaitCursor;

                frmClient_WaitingList frm = new frmClient_WaitingList() { StartPosition = FormStartPosition.CenterParent };
                frm.ShowDialog();
                this.Cursor = Cursors.Arrow;
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            this.Cursor = Cursors.Arrow;
        }

        private void btnWailtingGroom_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            frmClient_WaitingListGroom frm = new frmClient_WaitingListGroom() { StartPosition = FormStartPosition.CenterParent };
            frm.ShowDialog();
            this.Cursor = Cursors.Arrow;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            this.Close();
            this.Cursor = Cursors.Arrow;
        }

        private void frmClient_Master_MouseDown(object sender, MouseEventArgs e)
        {
            this.Cursor = Cursors.Hand;
            clFormMove clmove = new clFormMove();
            clmove.MoveForm();
            // A Win32 non-client left-button-down with a caption hit-test makes Windows move the
            // window as if its title bar were being dragged.
            clFormMove.SendMessage(this.Handle, clmove.WM_NCLBUTTONDOWN, clmove.HT_CAPTION, 0);
            this.Cursor = Cursors.Arrow;
        }

        private void btnAddClient_MouseEnter(object sender, EventArgs e)
        {
            // Each MouseEnter/MouseLeave pair follows this pattern: enter shows the highlighted
            // image and a dark blue caption, and leave restores the plain image. After the first
            // hover the caption is DimGray (105,105,105), not the designer's starting gray of
            // 64,64,64.
            btnAddClient.BackgroundImage = Dallenex.Properties.Resources.Add_New_2;
            lblAddClient.ForeColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
        }

        private void btnAddClient_MouseLeave(object sender, EventArgs e)
        {
            btnAddClient.BackgroundImage = Dallenex.Properties.Resources.Add_New;
            lblAddClient.ForeColor = Color.DimGray;

        }

        private void btnDeposits_MouseEnter(object sender, EventArgs e)
        {
            btnDeposits.BackgroundImage = Dallenex.Properties.Resources.Deposits1;
            lblDeposit.ForeColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
        }

        private void btnDeposits_MouseLeave(object sender, EventArgs e)
        {
            btnDeposits.BackgroundImage = Dallenex.Properties.Resources.Deposits;
            lblDeposit.ForeColor = Color.DimGray;
        }

        private void btnPendingBills_MouseEnter(object sender, EventArgs e)
        {
            btnPendingBills.BackgroundImage = Dallenex.Properties.Resources.Pending_Bills_2;
            lblPendingBills.ForeColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
        }

        private void btnPendingBills_MouseLeave(object sender, EventArgs e)
        {
            btnPendingBills.BackgroundImage = Dallenex.Properties.Resources.Pending_Bills;
            lblPendingBills.ForeColor = Color.DimGray;
        }

        private void btnPendingDeposits_MouseEnter(object sender, EventArgs e)
        {
            btnPendingDeposits.BackgroundImage = Dallenex.Properties.Resources.Pending_Deposits2;
            lblPendingDeposit.ForeColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
        }

        private void btnPendingDeposits_MouseLeave(object sender, EventArgs e)
        {
            btnPendingDeposits.BackgroundImage = Dallenex.Properties.Resources.Pending_Deposits;
            lblPendingDeposit.ForeColor = Color.DimGray;
        }

        private void btnWaitingList_MouseEnter(object sender, EventArgs e)
        {
            btnWaitingList.BackgroundImage = Dallenex.Properties.Resources.Waiting_List_2;
            lblWaitingList.ForeColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
        }

        private void btnWaitingList_MouseLeave(object sender, EventArgs e)
        {
            btnWaitingList.BackgroundImage = Dallenex.Properties.Resources.Waiting_List;
            lblWaitingList.ForeColor = Color.DimGray;
        }

        private void btnWailtingGroom_MouseEnter(object sender, EventArgs e)
        {
            btnWailtingGroom.BackgroundImage = Dallenex.Properties.Resources.Waiting_List_rooms_2;
            lblGrooms.ForeColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
        }

        private void btnWailtingGroom_MouseLeave(object sender, EventArgs e)
        {
            btnWailtingGroom.BackgroundImage = Dallenex.Properties.Resources.Waiting_List_rooms;
            lblGrooms.ForeColor = Color.DimGray;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The only way back from the blocked-payment state: hides the panel and re-enables the
            // buttons that btnDeposits_Click disabled.
            panel_DisablePayment.Visible = false;
            EnableDisableButtons(true);
        }



        /// <summary>
        /// Changes only four buttons; Pending Bills and Pending Deposits stay enabled while the
        /// warning panel is shown.
        /// </summary>
        public void EnableDisableButtons(Boolean enable)
        {
            btnWailtingGroom.Enabled = enable;
            btnWaitingList.Enabled = enable;
            btnDeposits.Enabled = enable;
            btnAddClient.Enabled = enable;
        }


    }
}

/*
 * Shows a customer's pending bills in a grid and lets the user tick bills from one customer, then
 * delete or undelete them, take a payment against them, or print a bill. The constructors and the
 * Load handler read shared settings through GlbLoaded and bind the grid. Each tick in the grid
 * runs CheckCount, which totals the ticked Due values into lblDue and txtPaymentAmount and turns
 * the Payment button on. btnPayment_Click can charge a card or apply deposits and credits; for
 * each ticked row it then records the payment and either removes the due or scales it down, and it
 * reruns the Load handler. Printing goes through DueCombined, which copies its arguments into
 * fields that pdoc_PrintAll reads while it draws the page.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Media;
using System.Drawing.Printing;
using System.Data;
using System.Linq;
using System.Net.Mail;
using System.IO;
using dalraNia;
using calraVan;
using Dallenex.renreren;
using Dallenex.Properties;
using AuthorizeNet.Api.Contracts.V1;
using System.Collections.Generic;


namespace Dallenex
{
    public partial class frmClient_PendingBills : Form
    {

        /// <summary>
        /// Used only by gateway 2 in btnPayment_Click, to read HPTransactionKey from the first row
        /// that GetGaewayInfo returns.
        /// </summary>
        clsBasicInformation objInfo = new clsBasicInformation();

        #region
        /// <summary>
        /// Data access for nearly every grid query and update on this form. Most calls pass an
        /// integer selector that chooses the operation. After the delete calls, failures show up in
        /// its sErrorCode text, and the handlers check that text before going on.
        /// </summary>
        clsPendingBills obj_clsPendingBills = new clsPendingBills();
        clsCustomer obj_Customer = new clsCustomer();
        clsManager obj_Manager = new clsManager();
        //This variable is used to checked the same ID for first time and never checked when it was checked
        private int firstCustom_ID;
        /// <summary>
        /// Holds the table from FillGrid so BindGrid can sum Due and count rows before it binds the
        /// table to the grid.
        /// </summary>
        private DataTable dt_1 = new DataTable();
        /// <summary>
        /// 0 means no bill has been ticked in the current selection. The first tick records the
        /// customer and raises it to 1; ClearData and ClearBillData reset it to 0.
        /// </summary>
        private int counter;
        /// <summary>
        /// Rebuilt from 0 on every CheckCount call as the sum of column 4 over the ticked rows.
        /// </summary>
        private double totalAmount;
        private int secondCustom_ID;
        /// <summary>
        /// Written as a side effect of checkNumberofCheckedRows. rdioCustomerDeleted_CheckedChanged
        /// reads it just after calling that method.
        /// </summary>
        private int checkedRows;
        //bool to fix the gridView when you switch radio buttons
        private bool btnDelete;
        /// <summary>
        /// Same one-shot guard for rdiCustomer. The POS constructor raises it so that checking
        /// rdiCustomer during construction does not run the reload, which needs a ticked row.
        /// </summary>
        private bool btnUnDelete;
        /// <summary>
        /// Both TransectionKey and ApiLogin come from table 1 of the shared dataset. The non-EMV
        /// card branch runs only when both are non-empty.
        /// </summary>
        private string TransectionKey;
        private string ApiLogin;
        /// <summary>
        /// Read from table 2 in GlbLoaded. The Load handler uses it as the first selected index of
        /// cmboLanguage, which picks the language of the printed bill.
        /// </summary>
        private int languageBill;
        /// <summary>
        /// Filled from slot 2 of clsProcessPayment.ReturnAfterProcessPayment after a gateway 1
        /// charge, or with a fixed literal in SaveCardTransactionWithoutCard, and then stored with
        /// InsertCardTransaction.
        /// </summary>
        private string AuthorizeCode;
        /// <summary>
        /// 0 when the parameterless constructor is used. A positive value makes the Load handler
        /// show only that customer's bills, and it is passed to frmClientProfile when the latest
        /// deposit is read.
        /// </summary>
        Int32 _customerIDPOS;
        /// <summary>
        /// Set in CheckCount from the selected row. It feeds the card form, the address lookup and
        /// the credits query on the printed bill, and the email lookup.
        /// </summary>
        int SelectcustomerID;
        /// <summary>
        /// Either the logo bytes from table 1 or null when the column is DBNull. pdoc_PrintAll
        /// casts it to byte[] and decodes it only when it is not null.
        /// </summary>
        object logoPic;
        string response;
        /// <summary>
        /// Passed to TRANS_BillingDetails together with the language index to build the bill
        /// heading.
        /// </summary>
        int StateMax;
        string KennelEmail;
        string KennelWebsite;

        /// <summary>
        /// Empty between payments. A card charge or the no-card path sets it. The deposit rows and
        /// payment entries written afterwards carry this value, and the end of each payment resets
        /// it to "".
        /// </summary>
        string TransactionID = "";
        string KennelName, KennelAddress, KennelPhone1, KennelPhone2, KennelFax;

        //Credit Card constats
        string cardNumber = "";
        /// <summary>
        /// cardNumber and these other card fields are kept as fields, not locals. They are filled
        /// either from the inline card panel or from frmCreditCard's static values just before a
        /// gateway charge, and they keep their last values between payments.
        /// </summary>
        string street = "";
        string zip = "";
        string expiDate = "";
        string ccv = "";
        /// <summary>
        /// Provides the EMV charge (CreditCardDefaultsEMV), the check that a card number matches
        /// the chosen card type, and ValidCard for the inline panel.
        /// </summary>
        clsCreditCard obj_CreditCard = new clsCreditCard();
        /// <summary>
        /// Writes the card transaction record and the per-bill payment entry that btnPayment_Click
        /// and SaveCardTransactionWithoutCard produce.
        /// </summary>
        clsPayment obj_Payment = new clsPayment();
        /// <summary>
        /// Rebuilt by getDeposits on every Load. The payment methods walk it with an index to
        /// allocate a deposit across the ticked bills.
        /// </summary>
        List<DepositType> Deposits = new List<DepositType>();
        /// <summary>
        /// One FinancialHistory row as returned by GetFinancialHistory with selector 13. The
        /// payment code copies dat, tim, PaymentID, PaymentReason and EmployeeID into the new row
        /// it inserts when it uses only part of a deposit.
        /// </summary>
        class DepositType
        {
            /// <summary>
            /// UpdateDepositsAndCreditsCheckboxes shows chkDeposit only when the first entry's
            /// count is positive.
            /// </summary>
            public int count { get; set; }
            /// <summary>
            /// Stored net of tip: getDeposits subtracts TipAmount from Amount. UpdateBalance
            /// subtracts the first entry's amount when the deposit box is ticked.
            /// </summary>
            public double amount { get; set; }
            /// <summary>
            /// The row key that Update_FinancialHistoryByTrxID uses to attach a whole deposit row
            /// to a bill's trxid.
            /// </summary>
            public int FinancialHistoryTrx { get; set; }
            public DateTime dat { get; set; }
            public int PaymentID { get; set; }
            public DateTime tim { get; set; }
            public int PaymentReason { get; set; }
            public int EmployeeID { get; set; }
            public double tip { get; set; }
        }

        /// <summary>
        /// One completed payment of this form instance, as amount and combo text. Entries are
        /// appended after each payment, and pdoc_PrintAll prints them all in order.
        /// </summary>
        class payment
        {
            public double amount { get; set; }
            public string type { get; set; }
        }

        /// <summary>
        /// Filled in CheckCount from CreditsAndPendings with selector 20. The first value of table
        /// 0 controls the deposit box and the first value of table 1 controls the credit box;
        /// UpdateBalance reads table 1 again, so it depends on CheckCount having run first.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// The trxid of the first selected row, set in CheckCount. The Credits query on the printed
        /// bill filters by it.
        /// </summary>
        int TrxID;
        /// <summary>
        /// Set only when table 6 of the shared dataset has a row. DueCombined sends direct prints
        /// to this printer when it is not "".
        /// </summary>
        string RecieptPrinterName;
        /// <summary>
        /// Reused by GlbLoaded for tables 1, 2, 7 and 6 in turn, so afterwards it points at the
        /// last table read. pdoc_PrintAll reads tax2Name from it.
        /// </summary>
        DataTable dt_Info = new DataTable();
        /// <summary>
        /// When true, btnPayment_Click hands the whole payment to SaveCardTransactionWithoutCard,
        /// and the gateway panel stays hidden for card payment types.
        /// </summary>
        bool disableCreditCard;
        bool disablePaymentProcess;

        /// <summary>
        /// Created again on every DueCombined call, and its PrintPage event is wired to
        /// pdoc_PrintAll.
        /// </summary>
        PrintDocument pdoc;
        /// <summary>
        /// Table 1 of the shared dataset. pdoc_PrintAll reads TotalMessage from row 0 and appends
        /// it to the total line.
        /// </summary>
        DataTable KennelInfo;
        int customerID;
        /// <summary>
        /// Set back to false at the start of each payment.
        /// </summary>
        bool tillDue;
        /// <summary>
        /// svc, ServiceCharges, val and svcPrice are working values that pdoc_PrintAll resets for
        /// each active service before it scans the service history rows.
        /// </summary>
        bool svc;
        double ServiceCharges;
        bool val;
        double svcPrice;
        List<payment> payments = new List<payment>();
        DataTable dt_Rdio = new DataTable();
        /// <summary>
        /// Supplies the localized TRANS_* labels for the printed bill. Most calls are indexed by
        /// cmboLanguage.SelectedIndex; the retail cost and credit labels use
        /// cmboPayment.SelectedIndex.
        /// </summary>
        clsSelectLanguage objLanguage = new clsSelectLanguage();
        /// <summary>
        /// GetRecordByID with selector 12 returns the customer's Street, City, State and Zip for
        /// the address line of the bill.
        /// </summary>
        clsCheckInOut objCheckIn = new clsCheckInOut();

        #endregion




        /// <summary>
        /// Parameterless entry, which shows all pending bills. Settings are loaded first, then the
        /// DisablePaymentProcess flag from GetStatusOfCreditCardModule decides whether
        /// panel_DisablePayment is shown. If that call returns no rows, the panel keeps the
        /// visibility set at design time.
        /// </summary>
        public frmClient_PendingBills()
        {
            InitializeComponent();
            // Needs clsLoadBasicInfo.dsGlobalLoad to be filled already. Row 0 of tables 1, 2 and 7
            // is read without a check, so an empty table throws here.
            GlbLoaded();
            DataTable dtblCheckStatusOfCreditCardService = new clsUI().GetStatusOfCreditCardModule();
            if (dtblCheckStatusOfCreditCardService.Rows.Count > 0)
            {
                // Convert.ToBoolean throws on DBNull, so this column must hold a value whenever a
                // row comes back.
                if (!Convert.ToBoolean(dtblCheckStatusOfCreditCardService.Rows[0]["DisablePaymentProcess"]))
                {
                    panel_DisablePayment.Visible = false;
                }
                else
                {
                    panel_DisablePayment.Visible = true;
                }
            }


            // The inline card panel stays hidden and behind other controls until
            // processPaymentType shows it after the card form returns response 2.
            pnlCC.Visible = false;
            pnlCC.SendToBack();
        }

        /// <summary>
        /// Opens the form for one customer. It does the same setup as the parameterless
        /// constructor, stores the id for the Load handler and the deposit lookups, and preselects
        /// the single-customer view.
        /// </summary>
        public frmClient_PendingBills(Int32 customerIDPOS)
        {
            InitializeComponent();
            GlbLoaded();
            DataTable dtblCheckStatusOfCreditCardService = new clsUI().GetStatusOfCreditCardModule();
            if (dtblCheckStatusOfCreditCardService.Rows.Count > 0)
            {
                if (!Convert.ToBoolean(dtblCheckStatusOfCreditCardService.Rows[0]["DisablePaymentProcess"]))
                {
                    panel_DisablePayment.Visible = false;
                }
                else
                {
                    panel_DisablePayment.Visible = true;
                }
            }
            _customerIDPOS = customerIDPOS;
            pnlCC.Visible = false;
            pnlCC.SendToBack();

            // Raised so that setting rdiCustomer.Checked just below only consumes the flag.
            // Without it, the handler would demand a ticked row and fall back to the all-bills
            // view.
            btnUnDelete = true;

            rdiCustomer.Checked = true;

        }
        //Only for Bills
        private void frmPendingBills_Load(object sender, EventArgs e)
        {


            // The Load handler also runs after every payment, because both payment methods call
            // it. Each step here therefore resets the form: it refreshes the globals, rebinds the
            // grid, runs the due cleanup, refills the combos, rebuilds the deposits and restyles
            // the grid.
            pnlCC.BackColor = ColorTranslator.FromHtml("#01406C");

            // Refreshes the shared dataset so that the GlbLoaded call below reads current settings
            // and not the copy taken when the form was constructed.
            clsLoadBasicInfo.RefrestGlobalData();

            // With a POS customer, only that customer's bills are bound (selector 7, the same call
            // the single-customer radio uses), and the totals labels that BindGrid would fill are
            // left as they are.
            if (_customerIDPOS <= 0)
            {
                //Get all Pending bills
                BindGrid();
            }
            else
            {
                dgv_pendingBill.DataSource = obj_clsPendingBills.RdioButonChecCustomer(_customerIDPOS, 7);
            }

            // Runs a second time, after the refresh above, so that keys, printer name and kennel
            // details match the refreshed data.
            GlbLoaded();

            //Delete Customer Due Bill
            DeleteCustomerdue();

            //Fill the combo
            FillCombo();

            // Rebuilds Deposits for the customer held in frmMenu.customer_ID and updates the
            // deposit and credit boxes.
            getDeposits(Convert.ToInt32(frmMenu.customer_ID));

            //Hiding columns od GridView
            dgv_pendingBill.Columns["CustomerID"].Visible = false;
            // These key columns are hidden but stay in the grid, because the delete, payment and
            // print code reads them by name.
            dgv_pendingBill.Columns["trxid"].Visible = false;

            //Grid View Properties

            dgv_pendingBill.EnableHeadersVisualStyles = false;
            // Header styling takes effect only because EnableHeadersVisualStyles was turned off on
            // the line before it.
            dgv_pendingBill.ColumnHeadersDefaultCellStyle.BackColor = ColorTranslator.FromHtml("#01406C");
            dgv_pendingBill.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            dgv_pendingBill.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv_pendingBill.Font = new Font("Century Gothic", 9, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dgv_pendingBill.ColumnHeadersHeight = 30;

            //Date checkbox
            pnlSearcDate.Visible = false;
            //To print Customer Name
            lblCustomer1.Visible = false;
            //To enebled delet button
            btnUnDeletSelectedBill.Enabled = false;
            //Pendiings Statistic
            Statistics();

            // The track-data box and the card picture stay hidden; nothing else in this class
            // shows them again.
            txtTrack2.Visible = false;
            pictureCC.Visible = false;

            //If Complete or Print doent clicked make them unavailble
            setButtons(false);
            //Price setup
            lblBalance.Visible = false;
            //Number of rows in combo
            cmboPayment.DropDownHeight = (cmboPayment.Font.Height * 8);
            //Depoits
            chkDeposit.Visible = false;
            chkCredits.Visible = false;

            //Set language bill
            cmboLanguage.SelectedIndex = languageBill;

            // Clears any change amount left from an earlier cash payment when Load reruns after a
            // payment.
            lblChange.Text = "";

            // Hidden but still needed: the tax query on the printed bill filters on
            // CustomerDueTrxID.
            dgv_pendingBill.Columns["CustomerDueTrxID"].Visible = false;

        }

        /// <summary>
        /// Copies settings from row 0 of tables 1, 2, 7 and 6 of the shared dataset into fields.
        /// Tables 1, 2 and 7 must have a row or the indexer throws; table 6 is guarded, so the
        /// receipt printer name stays unset when it is empty.
        /// </summary>
        private void GlbLoaded()
        {

            dt_Info = clsLoadBasicInfo.dsGlobalLoad.Tables[1];
            KennelInfo = clsLoadBasicInfo.dsGlobalLoad.Tables[1];
            ApiLogin = Convert.ToString(dt_Info.Rows[0]["ApiLogin"]);
            TransectionKey = Convert.ToString(dt_Info.Rows[0]["TransectionKey"]);
            // DBNull becomes null here, which is the only check pdoc_PrintAll makes before it
            // decodes the logo.
            logoPic = ((dt_Info.Rows[0]["Logo"] == DBNull.Value) ? null : dt_Info.Rows[0]["Logo"]);
            KennelEmail = Convert.ToString(dt_Info.Rows[0]["KennelEmail"]);
            KennelWebsite = Convert.ToString(dt_Info.Rows[0]["KennelWebSite"]);

            dt_Info = clsLoadBasicInfo.dsGlobalLoad.Tables[2];
            // The language index, the StateMax value for the bill heading, and the two
            // card/payment switches all come from table 2.
            languageBill = Convert.ToInt32(dt_Info.Rows[0]["Languagebill"]);
            StateMax = Convert.ToInt32(dt_Info.Rows[0]["StateMax"]);
            disableCreditCard = Convert.ToBoolean(dt_Info.Rows[0]["DisableCreditCard"]);
            disablePaymentProcess = Convert.ToBoolean(dt_Info.Rows[0]["DisablePaymentProcess"]);

            dt_Info = clsLoadBasicInfo.dsGlobalLoad.Tables[7];
            KennelName = Convert.ToString(dt_Info.Rows[0]["KennelName"]);
            KennelAddress = Convert.ToString(dt_Info.Rows[0]["KennelAddress"]);
            KennelPhone1 = Convert.ToString(dt_Info.Rows[0]["Phone1"]);
            KennelPhone2 = Convert.ToString(dt_Info.Rows[0]["Phone2"]);
            KennelFax = Convert.ToString(dt_Info.Rows[0]["Fax"]);
            // Table 6 is optional. With no rows, RecieptPrinterName keeps its earlier value.
            dt_Info = clsLoadBasicInfo.dsGlobalLoad.Tables[6];

            if (dt_Info.Rows.Count > 0)
            {
                RecieptPrinterName = Convert.ToString(dt_Info.Rows[0]["ReceiptPrinter"]);
            }




        }

        #region Button

        //Delete the selected Bill
        private void btnDeletSelectedBill_Click(object sender, EventArgs e)
        {
            // For BusinessID 2212, the Features.SecurityCheck flag decides what happens. When it
            // is off, the delete runs at once. When it is on, a password dialog must return the
            // expected text first. That branch then returns, so the general delete path below runs
            // only for other businesses.
            if (GlobelFields.BusinessID == 2212)
            {
                var dt = new DataTable();
                clsManager objmang = new clsManager();
                var query1 = "Select SecurityCheck from Features";
                // Reads row 0 without a check, so the Features table must have a row.
                if (!Convert.ToBoolean(objmang.GetRecordByQuery(query1).Rows[0]["SecurityCheck"]))
                {
                    if (checkNumberofCheckedRows() > 0)
                {
                    int customerID = 0;
                    // Only a Yes answer enters the loop. The loop processes ticked rows (column 0)
                    // one at a time.
                    if (MessageBox.Show(this, "Are you sure you want to permanently delete Selected Pending bills ", "Confirmation", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        for (int i = 0; i < dgv_pendingBill.Rows.Count; i++)
                        {
                            if (!Convert.ToBoolean(dgv_pendingBill.Rows[i].Cells[0].Value)) continue;
                            // The customer of the last ticked row is kept for the reload. The
                            // single-customer rule in the cell-click handler makes all ticked rows
                            // share it.
                            customerID = Convert.ToInt32(dgv_pendingBill.Rows[i].Cells["CustomerID"].Value);                         
                            int bill_ID = Convert.ToInt32(dgv_pendingBill.Rows[i].Cells["trxid"].Value);
                            // Selector 10 removes the bill, and the undelete button sends selector
                            // 11 for the same trxid.
                            obj_clsPendingBills.DeletSUnDeletSelectedBills(bill_ID, 10);

                            // Stops at the first failure. Bills processed earlier in the loop stay
                            // deleted, and the grid is not reloaded.
                            if (obj_clsPendingBills.sErrorCode.Trim() != "")
                            {
                                MessageBox.Show(this, obj_clsPendingBills.sErrorCode, "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                    }
                    //Deleted List of Bills
                    dgv_pendingBill.DataSource = obj_clsPendingBills.RdioButonChecCustomer(customerID, 6);

                    //Color them red 
                    dgv_pendingBill.ClearSelection();
                    // Every row of the reloaded list is painted red, which marks the grid as
                    // showing deleted bills.
                    if (dgv_pendingBill.Rows.Count > 0)
                    {
                        for (int i = 0; i < dgv_pendingBill.Rows.Count; i++)
                        {
                            dgv_pendingBill.Rows[i].DefaultCellStyle.BackColor = Color.Red;
                        }
                    }
                    //Clear Data from Page
                    ClearBillData();

                    //Set Buttons to available
                    btnDeletSelectedBill.Enabled = false;
                    // The deleted view allows only undelete, so the two buttons swap.
                    btnUnDeletSelectedBill.Enabled = true;
                    // Raised before setting the radio, so the handler that fires skips its
                    // duplicate reload and lowers the flag.
                    btnDelete = true;
                    rdioCustomerDeleted.Checked = true;

                }
                else
                {
                    MessageBox.Show("Please select a customer first", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                }

                else
                {
                    // The dialog is modal. After it closes, the typed text is read from the static
                    // frmPaswordCheck.Password field.
                    frmPaswordCheck ObjPasswordCheck = new frmPaswordCheck();
                    ObjPasswordCheck.ShowDialog();

                    // Same delete steps as the branch above, reached only when the typed password
                    // matches.
                    if (frmPaswordCheck.Password == "<DELETE_BILL_PASSWORD>")
                    {
                    if (checkNumberofCheckedRows() > 0)
                    {
                        int customerID = 0;
                        if (MessageBox.Show(this, "Are you sure you want to permanently delete Selected Pending bills ", "Confirmation", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            for (int i = 0; i < dgv_pendingBill.Rows.Count; i++)
                            {
                                if (!Convert.ToBoolean(dgv_pendingBill.Rows[i].Cells[0].Value)) continue;
                                customerID = Convert.ToInt32(dgv_pendingBill.Rows[i].Cells["CustomerID"].Value);
                                int bill_ID = Convert.ToInt32(dgv_pendingBill.Rows[i].Cells["trxid"].Value);
                                obj_clsPendingBills.DeletSUnDeletSelectedBills(bill_ID, 10);

                                if (obj_clsPendingBills.sErrorCode.Trim() != "")
                                {
                                    MessageBox.Show(this, obj_clsPendingBills.sErrorCode, "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }
                        }
                        //Deleted List of Bills
                        dgv_pendingBill.DataSource = obj_clsPendingBills.RdioButonChecCustomer(customerID, 6);

                        //Color them red 
                        dgv_pendingBill.ClearSelection();
                        if (dgv_pendingBill.Rows.Count > 0)
                        {
                            for (int i = 0; i < dgv_pendingBill.Rows.Count; i++)
                            {
                                dgv_pendingBill.Rows[i].DefaultCellStyle.BackColor = Color.Red;
                            }
                        }
                        //Clear Data from Page
                        ClearBillData();

                        //Set Buttons to available
                        btnDeletSelectedBill.Enabled = false;
                        btnUnDeletSelectedBill.Enabled = true;
                        btnDelete = true;
                        rdioCustomerDeleted.Checked = true;

                    }
                    else
                    {
                        MessageBox.Show("Please select a customer first", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }



                }
                    else
                    {
                        // A wrong password leaves the grid and all flags unchanged.
                        MessageBox.Show("You have no Access");
                    }

                }

                // Keeps BusinessID 2212 out of the general delete path below.
                return;

            }

            // General delete path. It needs at least one ticked row; the message asks for a
            // customer because a tick is how the customer gets chosen.
            if (checkNumberofCheckedRows() > 0)
            {
                int customerID = 0;
                if (MessageBox.Show(this, "Are you sure you want to permanently delete Selected Pending bills ", "Confirmation", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    for (int i = 0; i < dgv_pendingBill.Rows.Count; i++)
                    {
                        if (!Convert.ToBoolean(dgv_pendingBill.Rows[i].Cells[0].Value)) continue;
                        customerID = Convert.ToInt32(dgv_pendingBill.Rows[i].Cells["CustomerID"].Value);
                        int bill_ID = Convert.ToInt32(dgv_pendingBill.Rows[i].Cells["trxid"].Value);
                        obj_clsPendingBills.DeletSUnDeletSelectedBills(bill_ID, 10);

                        if (obj_clsPendingBills.sErrorCode.Trim() != "")
                        {
                            MessageBox.Show(this, obj_clsPendingBills.sErrorCode, "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                }
                //Deleted List of Bills
                dgv_pendingBill.DataSource = obj_clsPendingBills.RdioButonChecCustomer(customerID, 6);

                //Color them red 
                dgv_pendingBill.ClearSelection();
                if (dgv_pendingBill.Rows.Count > 0)
                {
                    for (int i = 0; i < dgv_pendingBill.Rows.Count; i++)
                    {
                        dgv_pendingBill.Rows[i].DefaultCellStyle.BackColor = Color.Red;
                    }
                }
                //Clear Data from Page
                ClearBillData();

                //Set Buttons to available
                btnDeletSelectedBill.Enabled = false;
                btnUnDeletSelectedBill.Enabled = true;
                btnDelete = true;
                rdioCustomerDeleted.Checked = true;

            }
            else
            {
                MessageBox.Show("Please select a customer first", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }

        //UnDeleted the selected Bill
        private void btnUnDeletSelectedBill_Click(object sender, EventArgs e)
        {
            // Mirrors the delete: selector 11 for each ticked row, then the customer's active
            // bills are reloaded with selector 7 and the buttons swap back.
            if (checkNumberofCheckedRows() > 0)
            {
                int customerID = 0;
                if (MessageBox.Show(this, "Are you sure you want to Undelete Selected Pending bills ", "Confirmation", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    for (int i = 0; i < dgv_pendingBill.Rows.Count; i++)
                    {
                        if (!Convert.ToBoolean(dgv_pendingBill.Rows[i].Cells[0].Value)) continue;
                        customerID = Convert.ToInt32(dgv_pendingBill.Rows[i].Cells["CustomerID"].Value);
                        int bill_ID = Convert.ToInt32(dgv_pendingBill.Rows[i].Cells["trxid"].Value);
                        obj_clsPendingBills.DeletSUnDeletSelectedBills(bill_ID, 11);
                        if (obj_clsPendingBills.sErrorCode.Trim() != "")
                        {
                            MessageBox.Show(this, obj_clsPendingBills.sErrorCode, "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                }
                dgv_pendingBill.DataSource = obj_clsPendingBills.RdioButonChecCustomer(customerID, 7);
                ClearBillData();
                btnDeletSelectedBill.Enabled = true;
                btnUnDeletSelectedBill.Enabled = false;
                // Raised so that setting rdiCustomer below does not run a second reload, which
                // would look for a ticked row in the grid that was just rebound.
                btnUnDelete = true;
                rdiCustomer.Checked = true;
            }
            else
            {
                MessageBox.Show("Please select a customer first", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        //Binding Grid
        private void BindGrid()
        {

            // Fills the all-bills grid and both header statistics from one FillGrid call.
            dt_1 = obj_clsPendingBills.FillGrid();
            // On an empty table, Compute("Sum(Due)") returns DBNull, whose ToString is "", so the
            // total label goes blank rather than showing 0.
            lblTotalPending.Text = dt_1.Compute("Sum(Due)", "").ToString();
            lblPendBills.Text = dt_1.Rows.Count.ToString();
            dgv_pendingBill.DataSource = dt_1;

        }
        #endregion

        #region CheckBox
        //Date
        private void chkSearchDate_CheckedChanged(object sender, EventArgs e)
        {

            // Only shows or hides the date panel. No grid filter is applied here.
            if (chkSearchDate.Checked)
            {
                pnlSearcDate.Visible = true;
            }
            else
            {
                pnlSearcDate.Visible = false;
            }

        }

        #endregion

        #region TextBox
        //last Name
        private void txtLName_TextChanged(object sender, EventArgs e)
        {
            (dgv_pendingBill.DataSource as DataTable).DefaultView.RowFilter = string.Format("[Last Name] LIKE '%{0}%'", txtLName.Text.Replace("'", "''"));

        }
        //First Name
        private void txtFName_TextChanged(object sender, EventArgs e)
        {
            (dgv_pendingBill.DataSource as DataTable).DefaultView.RowFilter = string.Format("[First Name] LIKE '%{0}%'", txtFName.Text.Replace("'", "''"));
        }
        #endregion

        #region gridPendingBill
        //gridView
        private void dgv_pendingBill_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header click, so only data rows go on.
            if (e.RowIndex >= 0) // This will ignore the header row and a new row
            {
                // Ticking works only in the active views (all bills or one customer). In the
                // deleted views nothing here runs, and the delete/undelete buttons use whatever
                // ticks are already there.
                if (rdioAll.Checked || rdiCustomer.Checked)
                {

                    //Print customer Name 
                    lblCustomer1.Visible = true;


                    //This will make the row unselectable
                    dgv_pendingBill.CurrentRow.Cells[0].ReadOnly = true;
                    // Only a click in the tick column (column 0) changes the selection. Clicks
                    // elsewhere just show the customer label.
                    if (Convert.ToInt32(dgv_pendingBill.CurrentCell.ColumnIndex) == 0)
                    {

                        // First tick of a selection: the customer id and the name labels are taken
                        // from the row of SelectedCells[1]. Column 1 holds the id, and columns 2
                        // and 3 hold the name parts.
                        if (counter == 0)
                        {
                            //Check if there is selected row
                            if (dgv_pendingBill.SelectedCells.Count > 0)
                            {
                                // Reads the second entry of SelectedCells, so at least two cells
                                // of the row must be selected for this index to exist.
                                int rowIndex = dgv_pendingBill.SelectedCells[1].RowIndex;
                                DataGridViewRow row = dgv_pendingBill.Rows[rowIndex];
                                firstCustom_ID = Convert.ToInt32(row.Cells[1].Value.ToString());
                                lblCustomer1.Text = row.Cells[2].Value.ToString() + ", " + row.Cells[3].Value.ToString();
                                lblCustomer.Text = row.Cells[2].Value.ToString() + " " + row.Cells[3].Value.ToString();
                            }
                            counter++;
                        }
                        else if (counter >= 1)
                        {
                            //Check the customer ID of clicked row with the first customer ID that is clicked
                            secondCustom_ID = Convert.ToInt32(dgv_pendingBill.Rows[e.RowIndex].Cells[1].Value.ToString());
                            // A tick on a row with the same customer id is allowed by making the
                            // cell editable. A tick on another customer's row is blocked and
                            // undone.
                            if (firstCustom_ID == secondCustom_ID)
                            {
                                dgv_pendingBill.CurrentRow.Cells[0].ReadOnly = false;

                            }
                            else
                            {
                                dgv_pendingBill.CurrentRow.Cells[0].ReadOnly = true;
                                MessageBox.Show("Please select bill from only one customer at a time", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                if (Convert.ToBoolean(dgv_pendingBill.CurrentRow.Cells[0].Value))
                                {
                                    dgv_pendingBill.CurrentRow.Cells[0].Value = false;
                                }
                                //cancel checking
                                return;

                            }
                        }

                        // The click is committed first, so both the edited value and the stored
                        // Value of the tick cell reflect it before CheckCount totals the ticked
                        // rows.
                        this.Cursor = Cursors.WaitCursor;
                        dgv_pendingBill.CommitEdit(DataGridViewDataErrorContexts.Commit);
                        bool isChecked = (bool)dgv_pendingBill.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue;
                        // Totals are recalculated over all ticked rows, so unticking a row lowers
                        // them the same way ticking raises them.
                        CheckCount(isChecked);
                        this.Cursor = Cursors.Arrow;
                    }
                }
            }
        }
        #endregion

        #region Functions

        //Statistics
        private void Statistics()
        {
            // Selector 8 with customer 0 is the same query the all-deleted radio binds. Here it
            // only fills the deleted total and count labels.
            DataTable dt = new DataTable();
            dt = obj_clsPendingBills.RdioButonChecCustomer(0, 8);
            lblTotalDeleted.Text = (dt.Compute("Sum(Due)", "")).ToString();
            lblDeletBill.Text = dt.Rows.Count.ToString();

        }

        /// <summary>
        /// Runs on every Load with selector 5. A failure shows the error text and Load goes on.
        /// </summary>
        private void DeleteCustomerdue()
        {
            obj_clsPendingBills.DeleteCustomerdue(5);
            if (obj_clsPendingBills.sErrorCode.Trim() != "")
            {
                MessageBox.Show(this, obj_clsPendingBills.sErrorCode, "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Sums column 4 of every ticked row into totalAmount. For example, ticks on rows holding
        /// 40.00 and 12.50 give 52.5, so both lblDue and txtPaymentAmount become "52.50". It also
        /// records the selected customer and trxid and refreshes the deposit and credit boxes.
        /// </summary>
        private void CheckCount(bool isChecked)
        {
            int selectedCellCount = dgv_pendingBill.SelectedCells.Count;
            totalAmount = 0;
            int rowCounter = 0;

            foreach (DataGridViewRow row1 in dgv_pendingBill.Rows)
            {

                // The loop indexes Rows by its own counter, which walks the rows in the same order
                // as the foreach variable.
                if (Convert.ToBoolean(dgv_pendingBill.Rows[rowCounter].Cells[0].Value))
                {

                    // Column 4 is read by position as the bill amount, so changing the grid's
                    // column order changes the total.
                    totalAmount = totalAmount + (Convert.ToDouble(dgv_pendingBill.Rows[rowCounter].Cells[4].Value));

                }
                rowCounter++;
            }

            //Select Name and Dog Name bill to print
            SelectcustomerID = Convert.ToInt32(dgv_pendingBill.SelectedRows[0].Cells[1].Value.ToString());
            // SelectedRows[0] is the selected row, not necessarily the row just ticked. Both
            // SelectcustomerID and TrxID come from it.
            TrxID = Convert.ToInt32(dgv_pendingBill.SelectedRows[0].Cells["trxid"].Value.ToString());




            // Returns two tables: the first value of table 0 decides the deposit box and the first
            // value of table 1 decides the credit box. An empty value hides the box.
            ds = obj_clsPendingBills.CreditsAndPendings(SelectcustomerID, 20);
            if (ds.Tables[0].Rows.Count > 0)
            {
                // An empty first value hides the deposit box. Otherwise the latest deposit amount
                // is looked up below.
                if (Convert.ToString(ds.Tables[0].Rows[0][0]) == "")
                {
                    chkDeposit.Visible = false;
                }
                else
                {
                    clsManager o = new clsManager();
                    DataTable dt = new DataTable();
                    // Picks the Amount of the customer's newest FinancialHistory row with TrxID -4
                    // or -5, meaning the highest FinancialHistoryTrx, keyed on frmMenu.customer_ID
                    // rather than the ticked row's customer.
                    string q = " select  Amount from FinancialHistory where (TrxID=-4 OR TrxID=-5) AND CustomerID=" + (Convert.ToInt32(frmMenu.customer_ID).ToString()) + " and FinancialHistoryTrx=((SELECT MAX(FinancialHistoryTrx) FROM FinancialHistory where (TrxID=-4 OR TrxID=-5) AND CustomerID=" + (Convert.ToInt32(frmMenu.customer_ID).ToString()) + "))";
                    dt = o.GetRecordByQuery(q);
                    if (dt.Rows.Count > 0)
                    {
                        // The newest row's amount becomes the box text. For example, 25 shows as
                        // "Use 25.00 avaialble deposits".
                        var amountAvailable = Convert.ToDouble(dt.Rows[0]["Amount"]);

                        var rt = dt.Rows[0][0].ToString();
                        var amount = Convert.ToDouble(ds.Tables[0].Rows[0][0].ToString());
                        var amountStr = String.Format("{0:0.00}", amountAvailable);
                        chkDeposit.Text = "Use " + amountStr + " avaialble deposits";
                        chkDeposit.Visible = true;
                    }
                }

            }
            // Same pattern for credits, using the first value of table 1 formatted to two
            // decimals.
            if (ds.Tables[1].Rows.Count > 0)
            {
                if (Convert.ToString(ds.Tables[1].Rows[0][0]) == "")
                {
                    chkCredits.Visible = false;
                }
                else
                {
                    var amount = Convert.ToDouble(ds.Tables[1].Rows[0][0].ToString());
                    var amountStr = String.Format("{0:0.00}", amount);
                    chkCredits.Text = "Use " + amountStr + " avaialble Credits";
                    chkCredits.Visible = true;


                }

            }

            // Unticking everything gives 0, and ClearData resets counter so the next tick is
            // treated as a first tick and can pick a new customer.
            if (totalAmount == 0)
            {
                ClearData();
            }

            // A positive total enables Payment and shows the balance label. It is not disabled
            // here again if later ticks bring the total back to 0; ClearData does that.
            if (totalAmount > 0)
            {
                lblBalance.Visible = true;
                setButtons(true);
            }
            //Auto Populate Amount just in case
            txtPaymentAmount.Text = String.Format("{0:0.00}", totalAmount);
            // lblDue is the figure the payment and print handlers later parse as the amount due.
            lblDue.Text = String.Format("{0:0.00}", totalAmount);
        }

        /// <summary>
        /// Full reset after a payment or when the ticked total drops to 0: counter, customer,
        /// buttons, amounts, deposit and credit boxes, and email.
        /// </summary>
        private void ClearData()
        {
            counter = 0;
            lblCustomer1.Visible = false;
            firstCustom_ID = 0;
            setButtons(false);
            lblBalance.Visible = false;
            txtPaymentAmount.Text = "0.00";
            lblDue.Text = "0.00";
            chkDeposit.Visible = false;
            chkCredits.Visible = false;
            txtEmail.Text = "";
        }

        //Fill the combo
        public void FillCombo()
        {
            // PaymentID is the combo's value and PaymentType its text. The payment handler
            // compares SelectedValue to "1" for change, and the card checks compare the text to
            // short codes.
            DataTable dt = new DataTable();
            dt = obj_clsPendingBills.FillCombo();
            cmboPayment.ValueMember = "PaymentID";
            cmboPayment.DisplayMember = "PaymentType";
            cmboPayment.DataSource = dt;
            // The copy combo gets the same table. Choosing in it pushes the value into cmboPayment
            // through cmbCopyPaymentType_SelectedIndexChanged.
            FillCopyPayment copyPayment = new FillCopyPayment();
            copyPayment.FilCopyPaymentCombo(dt, cmbCopyPaymentType);

        }


        /// <summary>
        /// Handling DataError, even with an empty body, stops the grid from showing its default
        /// error dialog for bad cell values.
        /// </summary>
        private void dgv_pendingBill_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        //Close
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Counts ticked rows and also stores the count in checkedRows, which
        /// rdioCustomerDeleted_CheckedChanged reads right after calling it.
        /// </summary>
        private int checkNumberofCheckedRows()
        {
            checkedRows = 0;
            foreach (DataGridViewRow row in dgv_pendingBill.Rows)
            {
                if (Convert.ToBoolean(row.Cells[0].Value))
                {
                    checkedRows++;
                }
            }
            return checkedRows;
        }

        /// <summary>
        /// Fires on both check and uncheck. When btnUnDelete is raised, the only effect is to lower
        /// it, because the caller has already bound the customer's active bills.
        /// </summary>
        private void rdiCustomer_CheckedChanged(object sender, EventArgs e)
        {
            if (!btnUnDelete)
            {
                if (rdiCustomer.Checked)
                {
                    // A ticked row is needed to know which customer to show. Without one, the view
                    // falls back to all bills, whose own handler rebinds the grid.
                    if (checkNumberofCheckedRows() < 1)
                    {
                        MessageBox.Show("Please select a customer first", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        rdioAll.Checked = true;
                        return;
                    }
                    // The customer comes from the selected row, not from the ticked rows.
                    int customerID = Convert.ToInt32(dgv_pendingBill.SelectedRows[0].Cells["CustomerID"].Value);

                    dgv_pendingBill.DataSource = obj_clsPendingBills.RdioButonChecCustomer(customerID, 7);
                    lblBalance.Visible = false;
                    ClearBillData();
                    //Set Buttons to available
                    btnDeletSelectedBill.Enabled = true;
                    btnUnDeletSelectedBill.Enabled = false;
                }
            }
            else
            {
                // One-shot guard consumed: the next change of this radio runs normally.
                btnUnDelete = false;
            }
        }

        /// <summary>
        /// Rebinds all pending bills and their totals; only the check event matters, uncheck does
        /// nothing.
        /// </summary>
        private void rdioAll_CheckedChanged(object sender, EventArgs e)
        {
            if (rdioAll.Checked)
            {
                BindGrid();
                ClearBillData();
                //Set Buttons to available
                btnDeletSelectedBill.Enabled = true;
                btnUnDeletSelectedBill.Enabled = false;
            }
        }

        /// <summary>
        /// Same guard pattern as rdiCustomer, using btnDelete: when raised, the caller has already
        /// bound and coloured the deleted list, so the flag is only lowered.
        /// </summary>
        private void rdioCustomerDeleted_CheckedChanged(object sender, EventArgs e)
        {
            if (!btnDelete)
            {
                if (rdioCustomerDeleted.Checked)
                {
                    if (checkNumberofCheckedRows() < 1)
                    {
                        MessageBox.Show("Please select a customer first", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        // Unchecking here fires this handler again. With the radio unchecked, that
                        // second run does nothing.
                        rdioCustomerDeleted.Checked = false;
                        return;
                    }
                    // checkedRows was just refreshed by the call above, so it reflects the current
                    // ticks.
                    if (checkedRows > 0)
                    {
                        lblBalance.Visible = false;
                        rdioCustomerDeleted.Checked = true;
                        int customerID = Convert.ToInt32(dgv_pendingBill.SelectedRows[0].Cells["CustomerID"].Value);
                        dgv_pendingBill.DataSource = obj_clsPendingBills.RdioButonChecCustomer(customerID, 6);

                        //Color them red 
                        dgv_pendingBill.ClearSelection();
                        if (dgv_pendingBill.Rows.Count > 0)
                        {
                            for (int i = 0; i < dgv_pendingBill.Rows.Count; i++)
                            {
                                dgv_pendingBill.Rows[i].DefaultCellStyle.BackColor = Color.Red;
                            }
                        }
                        //Clear Data from Page
                        ClearBillData();

                        //Set Buttons to available
                        btnDeletSelectedBill.Enabled = false;
                        btnUnDeletSelectedBill.Enabled = true;
                    }
                    else
                    {
                        rdioCustomerDeleted.Checked = false;
                    }
                }
            }
            else
            {
                btnDelete = false;
            }
        }

        /// <summary>
        /// Shows every deleted bill with selector 8 and customer 0, in red, with only the undelete
        /// button enabled.
        /// </summary>
        private void rdioAllDeleted_CheckedChanged(object sender, EventArgs e)
        {
            if (rdioAllDeleted.Checked)
            {
                lblBalance.Visible = false;
                rdioAllDeleted.Checked = true;
                dgv_pendingBill.DataSource = obj_clsPendingBills.RdioButonChecCustomer(0, 8);

                //Set int Default for future DeletSelectedBill references at least for the Current checked Bills
                checkedRows = 0;

                //Color them red 
                dgv_pendingBill.ClearSelection();
                if (dgv_pendingBill.Rows.Count > 0)
                {
                    for (int i = 0; i < dgv_pendingBill.Rows.Count; i++)
                    {
                        dgv_pendingBill.Rows[i].DefaultCellStyle.BackColor = Color.Red;
                    }
                }
                //Clear Data from Page
                ClearBillData();

                //Set Buttons to available
                btnDeletSelectedBill.Enabled = false;
                btnUnDeletSelectedBill.Enabled = true;
            }

        }

        /// <summary>
        /// Lighter reset than ClearData: only the tick bookkeeping and the payment text. Labels,
        /// buttons and the customer stay as they are.
        /// </summary>
        private void ClearBillData()
        {

            checkedRows = 0;
            counter = 0;
            txtPaymentAmount.Text = "";

        }
        #endregion

        /// <summary>
        /// Disposes the designer components container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void button2_Click(object sender, EventArgs e)
        {

        }


        private void btnPayment_Click(object sender, EventArgs e)
        {

            // With the card service switched off, the whole payment goes through
            // SaveCardTransactionWithoutCard and none of the gateway code below runs.
            if (disableCreditCard)
            {
                SaveCardTransactionWithoutCard(sender, e);
                return;
            }



            this.Cursor = Cursors.WaitCursor;

            double due = 0;
            double balance = 0;
            double cashPay = 0;
            double change = 0;
            bool isDeposited = false;
            bool isCredited = false;
            double depositExist = 0;
            double depositExistCustProf = 0;
            double creditExist = 0;
            double balanceDue = 0;
            double paymentAmount = 0;
            double creditAmount = 0;

            List<double> paymentAmounts = new List<double>();

            // Each payment attempt starts with tillDue false.
            tillDue = false;


            // At least one ticked row is required. Tick state is read from FormattedValue.
            if (!AnyCustomerSelected())
            {
                //Normal Payment Process kindly select a customer
                MessageBox.Show("Select a pending bill and try again", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Cursor = Cursors.Arrow;
                return;
            }
            //Get Due
            due = Convert.ToDouble(lblDue.Text);

            //txt Amount value cannot be greater than Amount Due
            if (due < Convert.ToDouble(txtPaymentAmount.Text))
            {
                // A typed amount above the due is rejected and the box reset. For example, due
                // 52.50 with 60 typed stops here.
                MessageBox.Show("Payment can not be greater than amount due.", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtPaymentAmount.Text = "0.0";
                this.Cursor = Cursors.Arrow;
                return;

            }
            //Check if deposit is checked
            if (chkDeposit.Checked)
            {
                //Deposit checked get it from customer profile
                frmClientProfile frmCP = new frmClientProfile(_customerIDPOS);
                // The deposit figure comes from a client-profile form built for _customerIDPOS. It
                // is used only when Deposits has entries; otherwise depositExist stays 0 while
                // isDeposited is still true.
                double depositexists = frmCP.latestDesposit();
                isDeposited = true;
                if (Deposits.Count > 0)
                {
                    depositExist = depositexists;
                }
            }

            DataTable dt = new DataTable();
            // Selector 12 returns the customer's credit total in the first cell. With credits
            // ticked, that cell must not be DBNull or the conversion throws.
            dt = obj_clsPendingBills.GetCreditAmount(12, Convert.ToInt32(frmMenu.customer_ID));
            if (chkCredits.Checked)
            {
                //Credits checked
                isCredited = true;
                creditExist = Convert.ToDouble(dt.Rows[0][0].ToString());
            }
            if (isCredited && isDeposited)
            {
                var value = (double)(Math.Abs(Convert.ToDouble(dt.Rows[0][0])) + depositExist);
            }
            // lblBalance is written by UpdateBalance; an empty label counts as 0. A negative value
            // stops the payment.
            double balanceDueTemp = string.IsNullOrEmpty(lblBalance.Text) ? 0 : Convert.ToDouble(lblBalance.Text);
            if (balanceDueTemp < 0)
            {
                MessageBox.Show("Amount due is less than amount being paid.", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtPaymentAmount.Text = "0.0";
                this.Cursor = Cursors.Arrow;
                return;
            }

            //Check if the user clicked on chk deposit 
            if (chkDeposit.Checked)
            {
                //Deposit checked get it from customer profile
                frmClientProfile frmCP = new frmClientProfile(_customerIDPOS);
                // Asks the user to confirm using the due amount out of the deposit shown by the
                // profile form; No cancels the whole payment.
                double depositexists = frmCP.latestDesposit();

                if (MessageBox.Show("Are you sure you want to use " + string.Format("{0:0.00}", due) + " out of existing " + string.Format("{0:0.00}", depositexists), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    this.Cursor = Cursors.Arrow;
                    return;
                }
            }


            //Check if the user clicked on chk credit 
            if (chkCredits.Checked && Math.Abs(Convert.ToDouble(dt.Rows[0][0])) > 0)
            {
                // Two confirm texts: when the due is larger than the credit, the user is asked
                // about the full credit; otherwise about using the due out of the credit.
                if (due > Math.Abs(Convert.ToDouble(dt.Rows[0][0])))
                {
                    if (MessageBox.Show("Are you sure you want to use " + string.Format("{0:0.00}", Convert.ToDouble(dt.Rows[0][0])) + " credit?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }
                }
                else if (MessageBox.Show("Are you sure you want to use " + string.Format("{0:0.00}", due) + " out of existing " + string.Format("{0:0.00}", Convert.ToDouble(dt.Rows[0][0])) + " credit?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
            }



            string paymentType = null;
            // The stored label comes from the combo's selected index, not its text; see
            // ReturnPaymentType.
            paymentType = ReturnPaymentType(this.cmboPayment.Text);

            // Card types are recognised by the combo's short codes: VI, MC, DC and AX for credit,
            // DE for debit. Other types skip straight to the bookkeeping below.
            if (isPaymentCreditCard(this.cmboPayment.Text) || isPaymentDebitCard(this.cmboPayment.Text))
            {
                // When the gateway panel is showing, txtPG must say 1 or 2 before any card work
                // starts.
                if (pnlPaymentGateway.Visible == true && (txtPG.Text != "1" && txtPG.Text != "2"))
                {
                    this.Cursor = Cursors.Arrow;
                    MessageBox.Show("Please Enter Payment Gateway 1: For Authorize.net 2: For HeartLand", "Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                clsfrmAddons objAddon1 = new clsfrmAddons();



                // The card module licence is checked first; without it the payment is refused with
                // a support message.
                if (objAddon1.ValidateLicanse(objAddon1.getProductNumberByProductType(objAddon1.ServicesCreditCard)).Validator == true)
                {
                    // processPaymentType returns false when the card form was closed or the inline
                    // panel was opened instead, and the payment stops there.
                    if (!processPaymentType())
                    {
                        return;
                    }
                    // EMV mode reads its result from static fields on clsCreditCard after
                    // CreditCardDefaultsEMV has charged the amount.
                    if (frmCreditCard.EMV == true)
                    {
                        obj_CreditCard.CreditCardDefaultsEMV(txtPaymentAmount.Text, frmMenu.FName, frmMenu.LName);

                        var response = clsCreditCard.TransectionStatus;
                        var message = clsCreditCard.TransectionMessage;
                        var transID = clsCreditCard.TransactionID;
                        if (response)
                        {
                            DateTime dateTime = DateTime.Now;



                            // The EMV transaction id is stored both as the authorization text and
                            // as a decimal id; Convert.ToDecimal throws if the id is not numeric.
                            obj_Payment.InsertCardTransaction("Pending Bills", Convert.ToDouble(txtPaymentAmount.Text), false, Login.employee_ID, dateTime, frmMenu.customer_FUllName, "", paymentType, transID, 1, Convert.ToDecimal(transID));
                            MessageBox.Show(message, "Success Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            string receiptAuthCode = clsProcessPayment.ReturnAfterProcessPayment[3].ToString();
                            frmCCReciept frmCC = new frmCCReciept(transID, "123", "123", "123", Convert.ToDouble(txtPaymentAmount.Text), false, frmCreditCard.name, cmboLanguage.SelectedIndex, RecieptPrinterName);
                        }
                        else
                        {
                            MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }

                    else
                    {
                        // The non-EMV branch runs only when both gateway keys are set.
                        if (TransectionKey != "" && ApiLogin != "")
                        {
                            clsProcessPayment objP = new clsProcessPayment();
                            DataTable dt2 = new DataTable();
                            String firstNameCustomer = frmMenu.FName;
                            String lastNameCustomer = frmMenu.LName;
                            string last4Digits = "";
                            double paymentAmt = Convert.ToDouble(txtPaymentAmount.Text);

                            // Response 2 means the card was typed into the inline panel, so its
                            // text boxes are the source. Otherwise the card form's static fields
                            // are used, including its payment type.
                            if (frmCreditCard.returnResponse == 2)
                            {
                                // Takes the last four characters of the card number, or all of it
                                // when shorter; a 16-digit number gives its final 4 digits, a
                                // 3-character entry gives those 3.
                                cardNumber = txtCreditCard.Text; street = txtStreet.Text; zip = txtZip.Text; expiDate = txtExpDate.Text; ccv = txtCVV.Text; last4Digits = txtCreditCard.Text.Substring(Math.Max(0, txtCreditCard.Text.Length - 4));
                            }
                            else
                            {
                                cardNumber = frmCreditCard.ccNumber; street = frmCreditCard.ccStreet; zip = frmCreditCard.ccZip; expiDate = frmCreditCard.ccExpire; ccv = frmCreditCard.ccv; last4Digits = frmCreditCard.ccLastFour; paymentType = frmCreditCard.ccPaymentType;
                            }


                            // An empty expiry date stops the payment before any gateway call.
                            if (expiDate == "")
                            {
                                MessageBox.Show("Expiration Date is required", "Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                this.Cursor = Cursors.Arrow;
                                return;

                            }


                            // The number must match the card type chosen in the combo.
                            if (!obj_CreditCard.CheckSelectedCardValidation(cardNumber, (cmboPayment.Text)))
                            {
                                MessageBox.Show("You must enter " + this.cmboPayment.Text + " Card Number", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                this.Cursor = Cursors.Arrow;
                                return;
                            }

                            if (txtPG.Text == "1")
                            {
                                // Gateway 1 returns the gateway response and also fills
                                // clsProcessPayment.ReturnAfterProcessPayment. Slot 0 holds the
                                // transaction id, slot 2 the authorization code and slot 3 the
                                // receipt code.
                                ANetApiResponse response = objP.ProcessPayment(ApiLogin, TransectionKey, paymentAmt, cardNumber, street, zip, expiDate, ccv, firstNameCustomer, lastNameCustomer, dt2);

                                // An empty slot 5 is reported as a wrong card number.
                                if (clsProcessPayment.ReturnAfterProcessPayment[5] != "")
                                {
                                    // Success is an exact match on the first message text
                                    // "Successful."; any other text is shown as a warning and the
                                    // payment stops.
                                    if (response.messages.message[0].text == "Successful.")
                                    {
                                        DateTime dateTime = DateTime.Now;
                                        TransactionID = clsProcessPayment.ReturnAfterProcessPayment[0].ToString();
                                        AuthorizeCode = clsProcessPayment.ReturnAfterProcessPayment[2].ToString();
                                        // The provider code passed here is 1; gateway 2 passes 2
                                        // and the no-card path -1.
                                        obj_Payment.InsertCardTransaction("Pending Bills", paymentAmt, false, Login.employee_ID, dateTime, frmMenu.customer_FUllName, last4Digits, paymentType, AuthorizeCode, 1, Convert.ToDecimal(TransactionID));

                                        MessageBox.Show(clsProcessPayment.message, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        string receiptAuthCode = clsProcessPayment.ReturnAfterProcessPayment[3].ToString();
                                        // Creating the receipt form with the charge details is the
                                        // last step for a successful gateway 1 charge.
                                        frmCCReciept frmCC = new frmCCReciept(TransactionID, cardNumber, receiptAuthCode, expiDate, paymentAmt, true, frmCreditCard.name, cmboLanguage.SelectedIndex, RecieptPrinterName);
                                    }
                                    else
                                    {

                                        MessageBox.Show(clsProcessPayment.message, "Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        this.Cursor = Cursors.Arrow;
                                        return;
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("Please Enter Correct Card Number", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    this.Cursor = Cursors.Arrow;
                                    return;
                                }
                            }
                            else if (txtPG.Text == "2")
                            {
                                // Gateway 2 reads its key from the gateway info table and calls
                                // k9Service with the "HpsCharge" operation, passing the zip both
                                // as the name and as the zip argument.
                                DataTable dt1 = new DataTable();

                                string key = objInfo.GetGaewayInfo().Rows[0]["HPTransactionKey"].ToString();
                                DateTime dateTime = DateTime.Now;

                                k9WebService obj = new k9WebService();
                                ResponceBE fd = new ResponceBE();

                                fd = obj.k9Service(key, zip, txtPaymentAmount.Text, cardNumber, expiDate, ccv, zip, "HpsCharge");
                                // Only the description "APPROVAL" counts as success; any other
                                // description is shown and the payment stops.
                                if (fd.Description == "APPROVAL")
                                {
                                    TransactionID = fd.TransectionID.ToString();
                                    var authCode = fd.Description;

                                    obj_Payment.InsertCardTransaction("Pending Bills", paymentAmt, false, Login.employee_ID, dateTime, frmMenu.customer_FUllName, last4Digits, paymentType, TransactionID, 2, Convert.ToDecimal(TransactionID));
                                    MessageBox.Show("Transaction has been Approved Successfully", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    frmCreditCard Cc = new frmCreditCard();
                                    Cc.Dispose();
                                }
                                else
                                {
                                    MessageBox.Show(fd.Description, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return;
                                }
                            }
                            else
                            {
                                // Reached when txtPG is neither 1 nor 2, which can happen when the
                                // gateway panel is hidden and its earlier check did not apply.
                                MessageBox.Show("TransactionKey or ApiLogin is Missing ", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                this.Cursor = Cursors.Arrow;
                                return;
                            }

                            // After a successful charge, the inline card entries and gateway
                            // choice are wiped and the panel hidden, so a later payment cannot
                            // reuse them.
                            txtCreditCard.Text = "";
                            txtStreet.Text = "";
                            txtZip.Text = "";
                            txtExpDate.Text = "";
                            txtCVV.Text = "";
                            txtPG.Text = "";
                            pnlCC.Visible = false;
                        }


                    }

                }
                else
                {
                    this.Cursor = Cursors.Arrow;
                    MessageBox.Show("You do not have access to Credit card module, Contact support for activation", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }

            // Due is read again from lblDue before the bookkeeping.
            due = Convert.ToDouble(lblDue.Text);
            //CheckChange
            if ((cmboPayment.SelectedValue.ToString() == "1") && Convert.ToDouble(txtPaymentAmount.Text) > due)
            {
                // Change is the typed amount minus due. For example, 60 against 52.50 shows 7.50.
                // It applies only when the combo value is "1".
                balance = Convert.ToDouble(txtPaymentAmount.Text);
                balance -= Convert.ToDouble(lblDue.Text);
                lblChange.Text = String.Format("{0:0.00}", balance);
                cashPay = Convert.ToDouble(lblDue.Text);
            }



            //processing to update values
            var rows = dgv_pendingBill.Rows.Cast<DataGridViewRow>().Where(row => Convert.ToBoolean(row.Cells[0].FormattedValue)).ToList();

            // balanceDue tracks what remains of the due while a deposit is spread over the ticked
            // rows.
            balanceDue = due;
            frmClientProfile objProfile = new frmClientProfile(_customerIDPOS);

            // The current deposit total is read again from the client profile for the allocation
            // loop.
            depositExistCustProf = objProfile.latestDesposit();

            // Index into Deposits. It is set to Deposits.Count once a deposit covers the remaining
            // due, so later rows skip the deposit branch.
            int custDeposit = 0;
            foreach (DataGridViewRow row in rows)
            {
                var trxid = Convert.ToInt32(row.Cells["trxid"].Value);




                if (isDeposited && custDeposit < Deposits.Count)
                {
                    // The newest deposit row (see latestTrxID) is the one whose amount gets
                    // reduced when the deposit is larger than the remaining due.
                    int latestTrxID = this.latestTrxID();
                    // Deposit larger than the remaining due: the newest deposit row is lowered to
                    // the leftover and a new FinancialHistory row records the used part against
                    // this bill. For example, deposit 100 and due 52.50 leave 47.50 and insert
                    // 52.50.
                    if (depositExistCustProf > balanceDue)
                    {
                        obj_clsPendingBills.Update_FinancialHistoryByAmount(14, latestTrxID, depositExistCustProf - balanceDue);
                        obj_clsPendingBills.Insert_FinancialHistory(15, trxid,
                        Deposits[custDeposit].dat,
                        Deposits[custDeposit].PaymentID,
                        balanceDue,
                        Convert.ToInt32(frmMenu.customer_ID),
                        Deposits[custDeposit].tim,
                        Deposits[custDeposit].PaymentReason,
                        Deposits[custDeposit].EmployeeID,
                        DateTime.Now.ToString(), 0, 0, "Pending Bills",
                        TransactionID);
                        depositExistCustProf = depositExistCustProf - balanceDue;
                        custDeposit = Deposits.Count;

                    }
                    else if (depositExistCustProf < balanceDue)
                    {
                        // Deposit smaller than the remaining due: the whole deposit row is moved
                        // to this bill and the remaining due shrinks. For example, a deposit of 30
                        // against 52.50 leaves 22.50.
                        obj_clsPendingBills.Update_FinancialHistoryByTrxID(16, Convert.ToInt32(trxid), DateTime.Now.ToString(), Deposits[custDeposit].FinancialHistoryTrx);

                        balanceDue = balanceDue - depositExistCustProf;
                    }
                    else
                    {
                        // Exact match: the deposit row moves to this bill and no further rows take
                        // deposit.
                        obj_clsPendingBills.Update_FinancialHistoryByTrxID(16, trxid,
                            DateTime.Now.ToString(), Deposits[custDeposit].FinancialHistoryTrx);
                        custDeposit = Deposits.Count;
                    }

                }

                if (isCredited)
                {
                    // With credits ticked, credits are consumed up to the current balanceDue. Type
                    // 9 and TrxID -1 are passed to useSingleCredit for every row in the loop.
                    useCreditFromAllAvailable(9, balanceDue, -1);
                }

                var deposit = depositExist;
                var credit = creditExist;
                var payment = Convert.ToDouble(txtPaymentAmount.Text.Trim());
                var bal = due;
                var pymType = Convert.ToInt32(cmboPayment.SelectedValue);

                // Decides between settling and reducing each ticked row using the totals, not the
                // row's own Due. For example, due 52.50 with payment 52.50 gives 0, and payment
                // 22.50 with a deposit of 30 also gives 0, so every ticked row is settled.
                if ((bal - payment - deposit + credit) <= 0)
                {

                    // A settled row gets a payment entry for its full Due with the combo's payment
                    // id and the current TransactionID, and its due is then removed with selector
                    // 17.
                    obj_Payment.CreatePaymentEntry(trxid, pymType, 0, Convert.ToDouble(row.Cells["Due"].Value), 0, 0, 0, 0, Convert.ToInt32(row.Cells["CustomerID"].Value), "Pending Bill", Login.employee_ID, TransactionID, 0);

                    obj_clsPendingBills.Delete_CustomerDue(17, Convert.ToInt32(row.Cells["trxid"].Value));

                }
                else
                {
                    // Otherwise each row's Due is scaled by (due - payment) / due. For example,
                    // Due 40 with due 52.50 and payment 21 becomes 40 × 31.5 / 52.5 = 24. Only the
                    // typed payment enters this ratio.
                    obj_clsPendingBills.Update_CustomerDue(18, Convert.ToInt32(row.Cells["trxid"].Value), Convert.ToDouble(row.Cells["Due"].Value) * (due - Convert.ToSingle(txtPaymentAmount.Text)) / due);

                }
                custDeposit++;
            }

            try
            {

                // The typed amount and combo text are appended to payments so the printed bill
                // lists every payment taken in this form.
                var ZeroEntry = payments.Count;
                payments.Add(new payment());
                payments[ZeroEntry].amount = (txtPaymentAmount.Text == "") ? 0 : Convert.ToDouble(txtPaymentAmount.Text);
                payments[ZeroEntry].type = cmboPayment.Text;
            }
            catch (Exception ex)
            {
                // The exception is thrown again, so a failure here ends the payment before the
                // reload.
                throw ex;
            }


            //updating the boxes of depsoits and credit displayed to the user
            UpdateDepositsAndCreditsCheckboxes();

            // Reruns the Load handler to rebind the grid, run the due cleanup, rebuild Deposits
            // and refresh every label.
            frmPendingBills_Load(sender, e);

            this.Cursor = Cursors.Arrow;
            TransactionID = "";
            // The reset comes after the reload, so the rebuilt grid starts with no customer chosen
            // and Payment disabled.
            ClearData();
        }

        //Records the payment without charging a card when the credit card service is disabled
        private void SaveCardTransactionWithoutCard(object sender, EventArgs e)
        {
            // Same steps as btnPayment_Click with no card gateway. Card payment types are recorded
            // with fixed literal id, authorization and last-four values under provider code -1,
            // and the client profile is built with its parameterless constructor.
            this.Cursor = Cursors.WaitCursor;

            double due = 0;
            double balance = 0;
            double cashPay = 0;
            double change = 0;
            bool isDeposited = false;
            bool isCredited = false;
            double depositExist = 0;
            double depositExistCustProf = 0;
            double creditExist = 0;
            double balanceDue = 0;

            List<double> paymentAmounts = new List<double>();

            tillDue = false;

            if (!AnyCustomerSelected())
            {
                MessageBox.Show("Select a pending bill and try again", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Cursor = Cursors.Arrow;
                return;
            }
            //Get Due
            due = Convert.ToDouble(lblDue.Text);

            //txt Amount value cannot be greater than Amount Due
            if (due < Convert.ToDouble(txtPaymentAmount.Text))
            {
                MessageBox.Show("Payment can not be greater than amount due.", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtPaymentAmount.Text = "0.0";
                this.Cursor = Cursors.Arrow;
                return;
            }

            if (chkDeposit.Checked)
            {
                // The parameterless profile constructor is used here, where btnPayment_Click
                // passes _customerIDPOS.
                frmClientProfile clientProfile = new frmClientProfile();
                double depositexists = clientProfile.latestDesposit();
                isDeposited = true;
                if (Deposits.Count > 0)
                {
                    depositExist = depositexists;
                }
            }

            DataTable dtCredit = new DataTable();
            dtCredit = obj_clsPendingBills.GetCreditAmount(12, Convert.ToInt32(frmMenu.customer_ID));
            if (chkCredits.Checked)
            {
                isCredited = true;
                // The first cell of the credit table must be numeric when credits are ticked.
                creditExist = Convert.ToDouble(dtCredit.Rows[0][0].ToString());
            }
            if (isCredited && isDeposited)
            {
                var value = Math.Abs(Convert.ToDouble(dtCredit.Rows[0][0])) + depositExist;
            }
            double balanceDueTemp = string.IsNullOrEmpty(lblBalance.Text) ? 0 : Convert.ToDouble(lblBalance.Text);
            if (balanceDueTemp < 0)
            {
                MessageBox.Show("Amount due is less than amount being paid.", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtPaymentAmount.Text = "0.0";
                this.Cursor = Cursors.Arrow;
                return;
            }

            if (chkDeposit.Checked)
            {
                frmClientProfile clientProfile = new frmClientProfile();
                double depositexists = clientProfile.latestDesposit();

                if (MessageBox.Show("Are you sure you want to use " + string.Format("{0:0.00}", due) + " out of existing " + string.Format("{0:0.00}", depositexists), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    this.Cursor = Cursors.Arrow;
                    return;
                }
            }

            if (chkCredits.Checked && Math.Abs(Convert.ToDouble(dtCredit.Rows[0][0])) > 0)
            {
                if (due > Math.Abs(Convert.ToDouble(dtCredit.Rows[0][0])))
                {
                    if (MessageBox.Show("Are you sure you want to use " + string.Format("{0:0.00}", Convert.ToDouble(dtCredit.Rows[0][0])) + " credit?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }
                }
                else if (MessageBox.Show("Are you sure you want to use " + string.Format("{0:0.00}", due) + " out of existing " + string.Format("{0:0.00}", Convert.ToDouble(dtCredit.Rows[0][0])) + " credit?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
            }

            string paymentType = null;
            paymentType = ReturnPaymentType(this.cmboPayment.Text);

            if (isPaymentCreditCard(this.cmboPayment.Text) || isPaymentDebitCard(this.cmboPayment.Text))
            {
                // The same gateway-choice check as btnPayment_Click, applied before the licence
                // check.
                if (pnlPaymentGateway.Visible == true && (txtPG.Text != "1" && txtPG.Text != "2"))
                {
                    this.Cursor = Cursors.Arrow;
                    MessageBox.Show("Please Enter Payment Gateway 1: For Authorize.net 2: For HeartLand", "Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                clsfrmAddons objAddon = new clsfrmAddons();

                if (objAddon.ValidateLicanse(objAddon.getProductNumberByProductType(objAddon.ServicesCreditCard)).Validator == true)
                {
                    // DummyprocessPaymentType returns true, so this path always goes on to record
                    // the transaction.
                    if (!DummyprocessPaymentType())
                    {
                        return;
                    }

                    clsProcessPayment objP = new clsProcessPayment();
                    string last4Digits = "";
                    // These literals are numeric text, so Convert.ToDecimal on TransactionID below
                    // succeeds.
                    string dummyTransactionID = "123";
                    string dummyAuthorizeCode = "123";
                    string receiptAuthCode = "Dummy";
                    string dummyLastFour = "111";
                    double paymentAmt = Convert.ToDouble(txtPaymentAmount.Text);
                    DateTime dateTime = DateTime.Now;

                    TransactionID = dummyTransactionID;
                    AuthorizeCode = dummyAuthorizeCode;
                    last4Digits = dummyLastFour;
                    // The -1 provider code sets this record apart from gateway 1 and gateway 2
                    // records.
                    obj_Payment.InsertCardTransaction("Pending Bills", paymentAmt, false, Login.employee_ID, dateTime, frmMenu.customer_FUllName, last4Digits, paymentType, AuthorizeCode, -1, Convert.ToDecimal(TransactionID));

                    // cardNumber and expiDate are whatever the fields last held; this path never
                    // fills them.
                    frmCCReciept frmCC = new frmCCReciept(TransactionID, cardNumber, receiptAuthCode, expiDate, paymentAmt, true, frmCreditCard.name, cmboLanguage.SelectedIndex, RecieptPrinterName);

                    txtCreditCard.Text = "";
                    txtStreet.Text = "";
                    txtZip.Text = "";
                    txtExpDate.Text = "";
                    txtCVV.Text = "";
                    txtPG.Text = "";
                    pnlCC.Visible = false;
                }
                else
                {
                    this.Cursor = Cursors.Arrow;
                    MessageBox.Show("You do not have access to Credit card module, Contact support for activation", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }

            due = Convert.ToDouble(lblDue.Text);
            //CheckChange
            if ((cmboPayment.SelectedValue.ToString() == "1") && Convert.ToDouble(txtPaymentAmount.Text) > due)
            {
                balance = Convert.ToDouble(txtPaymentAmount.Text);
                balance -= Convert.ToDouble(lblDue.Text);
                lblChange.Text = String.Format("{0:0.00}", balance);
                cashPay = Convert.ToDouble(lblDue.Text);
            }

            //processing to update values
            var rows = dgv_pendingBill.Rows.Cast<DataGridViewRow>().Where(row => Convert.ToBoolean(row.Cells[0].FormattedValue)).ToList();

            // From here to the end, the deposit allocation, credit use, settle-or-scale choice per
            // row, payments list and reload match btnPayment_Click step for step.
            balanceDue = due;
            frmClientProfile objProfile = new frmClientProfile();

            depositExistCustProf = objProfile.latestDesposit();

            int custDeposit = 0;
            foreach (DataGridViewRow row in rows)
            {
                var trxid = Convert.ToInt32(row.Cells["trxid"].Value);

                if (isDeposited && custDeposit < Deposits.Count)
                {
                    int latestTrxID = this.latestTrxID();
                    // Deposit larger than the remaining due: the newest deposit row keeps the
                    // leftover and a new row links the used part to this bill.
                    if (depositExistCustProf > balanceDue)
                    {
                        obj_clsPendingBills.Update_FinancialHistoryByAmount(14, latestTrxID, depositExistCustProf - balanceDue);
                        obj_clsPendingBills.Insert_FinancialHistory(15, trxid,
                        Deposits[custDeposit].dat,
                        Deposits[custDeposit].PaymentID,
                        balanceDue,
                        Convert.ToInt32(frmMenu.customer_ID),
                        Deposits[custDeposit].tim,
                        Deposits[custDeposit].PaymentReason,
                        Deposits[custDeposit].EmployeeID,
                        DateTime.Now.ToString(), 0, 0, "Pending Bills",
                        TransactionID);
                        depositExistCustProf = depositExistCustProf - balanceDue;
                        custDeposit = Deposits.Count;
                    }
                    else if (depositExistCustProf < balanceDue)
                    {
                        // Deposit smaller than the remaining due: the whole deposit row moves to
                        // this bill and balanceDue drops by the deposit.
                        obj_clsPendingBills.Update_FinancialHistoryByTrxID(16, trxid, DateTime.Now.ToString(), Deposits[custDeposit].FinancialHistoryTrx);
                        balanceDue = balanceDue - depositExistCustProf;
                    }
                    else
                    {
                        obj_clsPendingBills.Update_FinancialHistoryByTrxID(16, trxid,
                            DateTime.Now.ToString(), Deposits[custDeposit].FinancialHistoryTrx);
                        custDeposit = Deposits.Count;
                    }
                }

                if (isCredited)
                {
                    useCreditFromAllAvailable(9, balanceDue, -1);
                }

                var deposit = depositExist;
                var credit = creditExist;
                var payment = Convert.ToDouble(txtPaymentAmount.Text.Trim());
                var bal = due;
                var pymType = Convert.ToInt32(cmboPayment.SelectedValue);

                // Same test as the card path: if due minus payment minus deposit plus credit is at
                // most 0, every ticked row is settled; otherwise every row is scaled down.
                if ((bal - payment - deposit + credit) <= 0)
                {
                    obj_Payment.CreatePaymentEntry(trxid, pymType, 0, Convert.ToDouble(row.Cells["Due"].Value), 0, 0, 0, 0, Convert.ToInt32(row.Cells["CustomerID"].Value), "Pending Bill", Login.employee_ID, TransactionID, 0);

                    obj_clsPendingBills.Delete_CustomerDue(17, Convert.ToInt32(row.Cells["trxid"].Value));
                }
                else
                {
                    // Scales each row's Due by (due - payment) / due; deposits and credits do not
                    // enter the ratio.
                    obj_clsPendingBills.Update_CustomerDue(18, Convert.ToInt32(row.Cells["trxid"].Value), Convert.ToDouble(row.Cells["Due"].Value) * (due - Convert.ToSingle(txtPaymentAmount.Text)) / due);
                }
                custDeposit++;
            }

            try
            {
                var ZeroEntry = payments.Count;
                payments.Add(new payment());
                payments[ZeroEntry].amount = (txtPaymentAmount.Text == "") ? 0 : Convert.ToDouble(txtPaymentAmount.Text);
                payments[ZeroEntry].type = cmboPayment.Text;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            //updating the boxes of depsoits and credit displayed to the user
            UpdateDepositsAndCreditsCheckboxes();

            // Reruns Load so the grid, deposits and labels reflect the recorded payment.
            frmPendingBills_Load(sender, e);

            this.Cursor = Cursors.Arrow;
            TransactionID = "";
            ClearData();
        }


        /// <summary>
        /// Consumes the customer's available credits (selector 14) in the order returned until the
        /// requested amount is used. For example, needing 50 with credits of 30 and 40: the first
        /// is used whole, leaving 20; the second gives up 20 and keeps 20 as a new credit; the loop
        /// then stops.
        /// </summary>
        private void useCreditFromAllAvailable(int asCreditType, double amountToUse, int TrxID)
        {
            // The request is handled as a magnitude, so a negative amountToUse works the same as a
            // positive one.
            double useAmount = Math.Abs(amountToUse);
            DataTable dtblCredit = new DataTable();
            dtblCredit = obj_Customer.useDepositCreditFromAllAvailable(Convert.ToInt32(frmMenu.customer_ID), 14);

            if (dtblCredit.Rows.Count > 0)
            {
                for (int i = 0; i < dtblCredit.Rows.Count; i++)
                {
                    var credit = Convert.ToDouble(dtblCredit.Rows[i]["CreditAmount"]);
                    // Credit amounts are rounded to three decimals before comparing, so tiny
                    // floating remainders do not leave a fresh credit behind.
                    credit = Math.Round(credit, 3);
                    var CreditTrxID = Convert.ToInt32(dtblCredit.Rows[i]["CreditTrxID"]);
                    var CreditTimeStamp = Convert.ToDateTime(dtblCredit.Rows[i]["CreditTimeStamp"]);
                    var CreditDesc = Convert.ToString(dtblCredit.Rows[i]["CreditDesc"]);
                    var EmployeeID = Convert.ToInt32(dtblCredit.Rows[i]["EmployeeID"]);
                    var CreditType = Convert.ToInt32(dtblCredit.Rows[i]["CreditType"]);
                    // useSingleCredit returns what it actually used, which is subtracted from the
                    // remaining need.
                    useAmount = useAmount - useSingleCredit(asCreditType, credit, useAmount, TrxID, CreditTrxID, CreditTimeStamp, CreditDesc, EmployeeID, CreditType);
                    if (useAmount <= 0)
                    {
                        break;
                    }
                }

            }


        }
        /// <summary>
        /// Uses one credit row and returns the amount taken. If the credit is not larger than the
        /// need, it is marked used whole with selector 15. Otherwise the leftover is stored as a
        /// new credit row and the original is marked used for the needed amount with selector 17,
        /// so the return equals amountToUse.
        /// </summary>
        private double useSingleCredit(int UseAsCreditType, double amountAvailable, double amountToUse, int TrxID, int CreditTrxID, DateTime creditTimeStamp, string CreditDesc, int employeeID, int CreditType)
        {
            DateTime dat = DateTime.Now;
            double amountUsed = 0;
            // The signed original amount is kept because UpdateCredits receives it unchanged in
            // the whole-use case, while the comparisons use magnitudes.
            double originalAmountAvailable = amountAvailable;
            amountAvailable = Math.Abs(amountAvailable);
            amountToUse = Math.Abs(amountToUse);
            if (amountAvailable <= amountToUse)
            {
                //if less or equal amount available we use all of it
                //we update the old row a new one was inserted with all the amount available is used

                obj_Customer.UpdateCredits(Convert.ToInt32(Login.employee_ID), dat, TrxID, UseAsCreditType, originalAmountAvailable, 0, CreditTrxID, 15);
                amountUsed = amountAvailable;
                return amountUsed;
            }
            else
            {
                //amount available is more than the amount that we are going to use, we need to insert the left over first
                double leftoverAmount = (amountAvailable - amountToUse);
                //parameter "@CustomerID,@Amount,@TrxID,@Desc,@EmpID,@CreditType --- @sProc,@ReturnValue_RecordID");
                obj_Customer.InsertCredits(Convert.ToInt32(frmMenu.customer_ID), -leftoverAmount, creditTimeStamp, CreditDesc, Convert.ToInt32(Login.employee_ID), CreditType);
                //"@EmpID,@Date,@TrxID,@UsedAsCreditType,@AmountOriginal,@AmountUsed, @CreditTrxID --- @sProc,@ReturnValue_RecordID");
                obj_Customer.UpdateCredits(Convert.ToInt32(Login.employee_ID), dat, TrxID, UseAsCreditType, -amountToUse, -amountToUse, CreditTrxID, 17);
                // available - (available - need) equals the need. For example, 40 available and 20
                // needed gives 20.
                amountUsed = (amountAvailable - leftoverAmount);
                return amountUsed;
            }




        }
        /// <summary>
        /// page is no longer using the old credit card approach, in the version wehee there is one multiple select card form
        /// if return is true it will proceed to payment processing
        /// result 1= proceed with payment
        /// result 2= keep the form open
        /// </summary>
        /// <returns></returns>
        private bool processPaymentType()
        {
            // With the inline panel hidden, the card form opens modally. Closing it disposes it
            // and cancels. Response 2 opens the inline panel and cancels, so the user types the
            // card and presses btnUseThisCard. Any other response goes on. With the panel visible,
            // the typed number is checked instead.
            if (!pnlCC.Visible)
            {
                frmCreditCard ccf = new frmCreditCard(SelectcustomerID, txtPaymentAmount.Text, cmboPayment.Text);

                ccf.StartPosition = FormStartPosition.Manual;
                // The form's top-left corner is placed at the centre of this form's client area,
                // in screen coordinates.
                ccf.Location = new Point(this.ClientSize.Width / 2, this.ClientSize.Height / 2);

                ccf.ShowDialog();

                // A disposed form means the user closed it, so no card details came back.
                if (ccf.IsDisposed)
                {
                    this.Cursor = Cursors.Arrow;
                    return false;
                }


                if (frmCreditCard.returnResponse == 2)
                {
                    this.Cursor = Cursors.Arrow;
                    pnlCC.BringToFront();
                    pnlCC.Visible = true;
                    return false;
                }
                else if (frmCreditCard.returnResponse == 1)
                {
                    return true;
                }
                return true;
            }
            else
            {
                if (txtCreditCard.Text != "")
                {
                    //Declared
                    string country = obj_CreditCard.ValidCard(txtCreditCard.Text);
                    //if reutrn not empty it mean it a valid card type
                    if (country != "")
                    {

                        // ValidCard returns the card type text. It must match the combo text
                        // exactly. An empty result (unrecognised number) is let through.
                        if (cmboPayment.Text == country)
                        {
                            return true;
                        }
                        else
                        {
                            MessageBox.Show("Enter Only " + cmboPayment.Text + " Type", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return false;
                        }
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    // An empty card box stops the payment; the panel stays open for another try.
                    MessageBox.Show("Enter Credit Card and try again", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }





        }

        /// <summary>
        /// Builds the card form without showing it and always returns true, so the no-card path
        /// never asks for card details.
        /// </summary>
        private bool DummyprocessPaymentType()
        {
            var crd = new frmCreditCard(Convert.ToInt32(frmMenu.customer_ID), txtPaymentAmount.Text, cmboPayment.Text);

            return true;
        }

        /// <summary>
        /// Matches the combo's display text, so the payment types table must show these short
        /// codes.
        /// </summary>
        private bool isPaymentCreditCard(string cboPayment)
        {
            return cboPayment == "VI" || cboPayment == "MC" || cboPayment == "DC" || cboPayment == "AX";
        }

        private bool isPaymentDebitCard(string cboPayment)
        {
            return cboPayment == "DE";
        }

        /// <summary>
        /// Clears and rebuilds Deposits from selector 13 rows. Each amount is Amount minus
        /// TipAmount; for example, 60 with a 10 tip is stored as 50. The visibility of both boxes
        /// is then updated.
        /// </summary>
        private void getDeposits(int CustomerID)
        {
            DataTable dt = new DataTable();
            dt = obj_clsPendingBills.GetFinancialHistory(13, Convert.ToInt32(frmMenu.customer_ID));
            Deposits.Clear();
            if (dt.Rows.Count > 0)
            {

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // ZeroEntry is the index the new entry gets, because Add appends at the end.
                    var ZeroEntry = Deposits.Count;
                    Deposits.Add(new DepositType());
                    Deposits[ZeroEntry].amount = Convert.ToDouble(dt.Rows[i]["Amount"]) - Convert.ToDouble(dt.Rows[i]["TipAmount"]);
                    Deposits[ZeroEntry].FinancialHistoryTrx = Convert.ToInt32(dt.Rows[i]["FinancialHistoryTrx"]);
                    Deposits[ZeroEntry].dat = Convert.ToDateTime(dt.Rows[i]["Date"]);
                    Deposits[ZeroEntry].tim = Convert.ToDateTime(dt.Rows[i]["Time"]);
                    Deposits[ZeroEntry].EmployeeID = Convert.ToInt32(dt.Rows[i]["EmployeeID"]);
                    Deposits[ZeroEntry].PaymentReason = Convert.ToInt32(dt.Rows[i]["PaymentReason"]);
                    Deposits[ZeroEntry].PaymentID = Convert.ToInt32(dt.Rows[i]["PaymentID"]);
                    Deposits[ZeroEntry].tip = Convert.ToDouble(dt.Rows[i]["TipAmount"]);

                }
            }
            UpdateDepositsAndCreditsCheckboxes();


        }

        /// <summary>
        /// The deposit box follows the first entry's count. With no deposits, the box is left as it
        /// was. The credit box shows only when the credit converts to a positive integer.
        /// </summary>
        private void UpdateDepositsAndCreditsCheckboxes()
        {
            if (Deposits.Count > 0)
            {
                if (Deposits[0].count > 0)
                {
                    chkDeposit.Visible = true;
                    chkDeposit.Text = "Use " + string.Format("{0:0.00}", Deposits[0].amount) + " available deposits";
                }
                else
                {
                    chkDeposit.Visible = false;
                    chkDeposit.Checked = false;
                }
            }
            //updating the deposits and credits display values
            DataTable dtblCredit = new DataTable();
            dtblCredit = obj_clsPendingBills.GetCreditAmount(12, Convert.ToInt32(frmMenu.customer_ID));

            if (dtblCredit.Rows.Count > 0)
            {

                // An empty cell counts as 0. Convert.ToInt32 rounds, so a credit of 0.4 becomes 0
                // and hides the box, and any negative credit hides it too.
                int creditAmount = string.IsNullOrEmpty(dtblCredit.Rows[0][0].ToString()) ? 0 : Convert.ToInt32(dtblCredit.Rows[0][0]);
                if (creditAmount > 0)
                {
                    chkCredits.Visible = true;
                    chkCredits.Text = "Use " + string.Format("{0:0.00}", dtblCredit.Rows[0][0].ToString()) + " available credit.";
                }
                else
                {
                    chkCredits.Visible = false;
                    chkCredits.Text = "";
                }
            }
        }

        /// <summary>
        /// Enables or disables the Payment button and greys its text to match, because a disabled
        /// button keeps its custom ForeColor.
        /// </summary>
        private void setButtons(bool condition)
        {
            btnPayment.Enabled = condition;
            if (condition == false)
            {
                //Make text grey
                btnPayment.ForeColor = Color.Silver;

            }
            else
            {
                //Make text white
                btnPayment.ForeColor = Color.White;

            }
        }

        /// <summary>
        /// The label is chosen by cmboPayment.SelectedIndex. Indexes 0 to 7 map to fixed names in
        /// the order the payment types table returns, and any later index falls back to the combo
        /// text.
        /// </summary>
        public string ReturnPaymentType(string cbo)
        {
            string returnStatement;
            switch (cmboPayment.SelectedIndex)
            {
                case 0:
                    returnStatement = "Cash";
                    break;
                case 1:
                    returnStatement = "Check";
                    break;
                case 2:
                    returnStatement = "Credit Card Visa";
                    break;
                case 3:
                    returnStatement = "Credit Card Master Card";
                    break;
                case 4:
                    returnStatement = "Credit Card Discovery";
                    break;
                case 5:
                    returnStatement = "Credit Card American Express";
                    break;
                case 6:
                    returnStatement = "Debit Card";
                    break;
                case 7:
                    returnStatement = "Gift Card";
                    break;
                default:
                    returnStatement = cmboPayment.Text;
                    break;
            }

            return returnStatement;
        }

        /// <summary>
        /// Reads ticks from FormattedValue, so a tick counts even before the edit has been
        /// committed.
        /// </summary>
        private bool AnyCustomerSelected()
        {
            var rows = dgv_pendingBill.Rows.Cast<DataGridViewRow>().Where(row => Convert.ToBoolean(row.Cells[0].FormattedValue)).ToList();
            if (rows.Count <= 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Backspace passes. A digit or '.' passes only if appending it still parses as a decimal;
        /// for example "12.5" plus "." gives "12.5." and is blocked. All other keys, including
        /// Delete and Ctrl shortcuts, are blocked.
        /// </summary>
        private void txtPaymentAmount_KeyPress(object sender, KeyPressEventArgs e)
        {

            char c = e.KeyChar;

            if (c == (char)Keys.Back)
            {
                e.Handled = false;
            }
            else if ((Char.IsDigit(c) || c == '.') && decimal.TryParse(txtPaymentAmount.Text + c.ToString(),
            out decimal _))
            {

            }
            else
            {
                e.Handled = true;
            }

        }

        private void btnCCClose_Click(object sender, EventArgs e)
        {
            // Hides the inline card panel; whatever was typed stays in its boxes.
            pnlCC.Visible = false;
        }

        /// <summary>
        /// Reruns the whole payment with the inline panel visible, so processPaymentType checks the
        /// typed card instead of opening the card form.
        /// </summary>
        private void btnUseThisCard_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            btnPayment_Click(sender, e);
            this.Cursor = Cursors.Arrow;

        }

        private void dtEnd_ValueChanged(object sender, EventArgs e)
        {

        }

        private void chkDeposit_CheckedChanged(object sender, EventArgs e)
        {

            try
            {
                // checkNumberofCheckedRows never returns a negative value, so this branch does not
                // change the box.
                if (checkNumberofCheckedRows() < 0)
                {
                    chkDeposit.Checked = false;
                    return;
                }
                // With nothing due and credits already ticked, ticking the deposit is undone,
                // which fires this handler again with the box unticked.
                if (Convert.ToDouble(lblDue.Text) == 0)
                {
                    if (chkCredits.Checked)
                    {
                        MessageBox.Show("Credit being used already pays for this bill.", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        chkDeposit.Checked = false;
                    }
                }

                // Order matters: UpdateBalanceDue rewrites txtPaymentAmount first, and
                // UpdateBalance then reads that text.
                UpdateBalanceDue();

                UpdateBalance();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

        }

        /// <summary>
        /// Sets the payment box from the due and the ticked boxes. Due 52.50 with a deposit of 30
        /// gives 22.50. With credits ticked and credit plus due not below 0, the payment becomes
        /// due plus credit, so a credit of -20 gives 32.50 and replaces any deposit result.
        /// </summary>
        private void UpdateBalanceDue()
        {
            frmClientProfile objProfile = new frmClientProfile(_customerIDPOS);
            double depositexists = objProfile.latestDesposit();
            // Read before the try block, so a conversion failure here is not caught by this
            // method's handler.
            double creditexists = Convert.ToDouble(obj_clsPendingBills.GetCreditAmount(12, Convert.ToInt32(frmMenu.customer_ID)).Rows[0][0]);

            try
            {
                var value = lblDue.Text;
                txtPaymentAmount.Text = value;
                double balanceDue = (string.IsNullOrEmpty(lblDue.Text) ? 0 : Convert.ToDouble(lblDue.Text));


                if (chkDeposit.Checked)
                {
                    if (depositexists >= balanceDue)
                    {
                        if (objProfile != null)
                        {
                        }
                    }
                    else
                    {
                        // Only a deposit smaller than the due lowers the payment. A deposit that
                        // covers the due leaves the payment equal to the due.
                        txtPaymentAmount.Text = string.Format("{0:0.00}", (balanceDue - depositexists));
                    }
                }
                if (chkCredits.Checked && !((creditexists + balanceDue) < 0))
                {
                    txtPaymentAmount.Text = string.Format("{0:0.00}", (balanceDue + creditexists));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }


        }

        /// <summary>
        /// Balance is due - first deposit + credit - payment, floored at 0. For example, 52.50 - 30
        /// + 0 - 22.50 gives 0.00, and 52.50 - 0 + 0 - 22.50 gives 30.00. Deposit, credit and
        /// payment pass through float, so they carry single precision.
        /// </summary>
        private void UpdateBalance()
        {
            try
            {
                frmClientProfile ob = new frmClientProfile();
                var dep = ob.latestDesposit();
                double balance = 0;
                double depsv = 0;
                double credv = 0;
                double paymentv = 0;
                double balanceDue = (string.IsNullOrEmpty(lblDue.Text) ? 0 : Convert.ToDouble(lblDue.Text));
                // Uses the first deposit entry's net amount, so Deposits must be non-empty when
                // the box is ticked or the indexer throws into the catch.
                depsv = chkDeposit.Checked ? (float)Convert.ToSingle(Deposits[0].amount) : 0;

                // Reads the credit from ds, which CheckCount fills. Ticking credits before any
                // bill has been ticked leaves ds empty, and the error is caught below.
                credv = chkCredits.Checked ? (float)Convert.ToSingle(Convert.ToDouble(ds.Tables[1].Rows[0][0].ToString())) : 0;

                paymentv = (string.IsNullOrEmpty(txtPaymentAmount.Text) ? 0 : (float)Convert.ToSingle(txtPaymentAmount.Text));

                balance = balanceDue - depsv + credv - paymentv;
                if (balance > 0)
                {
                    lblBalance.Text = String.Format("{0:0.00}", balance);
                }

                else
                {
                    lblBalance.Text = "0.00";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void btnGetEmail_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            DataTable dt = new DataTable();
            // Selector 21 returns the customer's Email in row 0. An empty result shows a message
            // and leaves the box unchanged.
            dt = obj_clsPendingBills.GetFinancialHistory(21, SelectcustomerID);
            if (dt.Rows.Count > 0)
            {
                txtEmail.Text = dt.Rows[0]["Email"].ToString();
            }
            else
            {
                MessageBox.Show("Please select a Client to get Email");
            }

            this.Cursor = Cursors.Arrow;
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void frmClient_PendingBills_MouseDown(object sender, MouseEventArgs e)
        {
            // Sending a non-client button-down on the caption area to this window lets the user
            // drag the form by any point the mouse-down event covers.
            this.Cursor = Cursors.Hand;
            clFormMove FormMove = new clFormMove();
            FormMove.MoveForm();
            clFormMove.SendMessage(this.Handle, FormMove.WM_NCLBUTTONDOWN, FormMove.HT_CAPTION, 0);
            this.Cursor = Cursors.Arrow;
        }

        private void btnBill_Click(object sender, EventArgs e)
        {
            // Printing uses the same BusinessID 2212 gate as delete: when SecurityCheck is on, the
            // password dialog must return the expected text. That branch then returns, so the
            // general print code runs only for other businesses.
            if (GlobelFields.BusinessID == 2212)
            {
                var dt = new DataTable();
                clsManager objmang = new clsManager();
                var query1 = "Select SecurityCheck from Features";
                if (!Convert.ToBoolean(objmang.GetRecordByQuery(query1).Rows[0]["SecurityCheck"]))
                {
                    this.Cursor = Cursors.WaitCursor;

                    //Declared
                    double paymentValue = 0;

                    //Checker
                    if (!AnyCustomerSelected() && Convert.ToInt32(frmMenu.customer_ID) == 0)
                    {
                        // Nothing to print only when no row is ticked and frmMenu.customer_ID is
                        // also 0.
                        MessageBox.Show("Nothing to print.", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        this.Cursor = Cursors.Arrow;
                        return;
                    }

                    // At least one ticked row is required.
                    if (checkNumberofCheckedRows() < 1)
                    {
                        MessageBox.Show("Please select only one customer at a time to print.", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        this.Cursor = Cursors.Arrow;
                        return;


                    }

                    // Compares the label text exactly with "0.00", the text CheckCount and
                    // ClearData write when nothing is ticked.
                    if (lblDue.Text == "0.00")
                    {
                        MessageBox.Show("If you want to get only one bill select the desired pending bill", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        this.Cursor = Cursors.Arrow;
                        return;
                    }

                    //Insert Values
                    double due = Convert.ToDouble(lblDue.Text);
                    // The class-level due field keeps the amount for the change calculation.
                    this.due = Convert.ToDouble(lblDue.Text == "" ? 0 : Convert.ToDouble(lblDue.Text));

                    double paymentAmount = (txtPaymentAmount.Text == "" ? 0 : Convert.ToDouble(txtPaymentAmount.Text));
                    //CheckChange
                    if ((cmboPayment.SelectedIndex == 1) && paymentAmount > this.due)
                    {
                        // Change is the typed amount minus due. For example, 60 against 52.5 gives
                        // 7.5, written with ToString and no fixed decimals, and the field is
                        // printed later on the bill.
                        change = paymentAmount;
                        change -= this.due;
                        lblChange.Text = change.ToString();
                        cashPay = Convert.ToDouble(lblDue.Text == "" ? 0 : Convert.ToDouble(lblDue.Text));
                    }

                    // DueCombined parses lblBalance as a number, so only a non-empty label is
                    // passed on.
                    if (lblBalance.Text != "")
                    {
                        // paymentValue is 0 here; the payment lines on the bill come from the
                        // payments list, not from this argument.
                        DueCombined(lblCustomer1.Text, due, paymentValue,
                                string.IsNullOrEmpty(lblChange.Text) ? 0 : Convert.ToDouble(lblChange.Text),
                                cmboPayment.Text, chkAutoPrint.Checked,
                                lblBalance.Text);
                    }

                    this.Cursor = Cursors.Arrow;
                    return;
                }

                else
                {
                    frmPaswordCheck ObjPasswordCheck = new frmPaswordCheck();
                    ObjPasswordCheck.ShowDialog();

                    // Same print steps as the branch above, reached only after the password
                    // matches.
                    if (frmPaswordCheck.Password == "<PRINT_BILL_PASSWORD>")
                    {


                        this.Cursor = Cursors.WaitCursor;

                        //Declared
                        double paymentValue = 0;

                        //Checker
                        if (!AnyCustomerSelected() && Convert.ToInt32(frmMenu.customer_ID) == 0)
                        {
                            MessageBox.Show("Nothing to print.", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                            this.Cursor = Cursors.Arrow;
                            return;
                        }

                        if (checkNumberofCheckedRows() < 1)
                        {
                            MessageBox.Show("Please select only one customer at a time to print.", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                            this.Cursor = Cursors.Arrow;
                            return;


                        }

                        if (lblDue.Text == "0.00")
                        {
                            MessageBox.Show("If you want to get only one bill select the desired pending bill", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                            this.Cursor = Cursors.Arrow;
                            return;
                        }

                        //Insert Values
                        double due = Convert.ToDouble(lblDue.Text);
                        this.due = Convert.ToDouble(lblDue.Text == "" ? 0 : Convert.ToDouble(lblDue.Text));

                        double paymentAmount = (txtPaymentAmount.Text == "" ? 0 : Convert.ToDouble(txtPaymentAmount.Text));
                        //CheckChange
                        if ((cmboPayment.SelectedIndex == 1) && paymentAmount > this.due)
                        {
                            change = paymentAmount;
                            change -= this.due;
                            lblChange.Text = change.ToString();
                            cashPay = Convert.ToDouble(lblDue.Text == "" ? 0 : Convert.ToDouble(lblDue.Text));
                        }

                        if (lblBalance.Text != "")
                        {
                            DueCombined(lblCustomer1.Text, due, paymentValue,
                                    string.IsNullOrEmpty(lblChange.Text) ? 0 : Convert.ToDouble(lblChange.Text),
                                    cmboPayment.Text, chkAutoPrint.Checked,
                                    lblBalance.Text);
                        }

                        this.Cursor = Cursors.Arrow;
                        return;
                    }

                    else
                    {
                        // A wrong password prints nothing and leaves the form unchanged.
                        MessageBox.Show("You have no Access");
                    }

                }

                return;
            }



            // General print path with the same checks and calculations as the BusinessID 2212
            // branches.
            this.Cursor = Cursors.WaitCursor;




            //Declared
            double paymentValue1 = 0;

            //Checker
            if (!AnyCustomerSelected() && Convert.ToInt32(frmMenu.customer_ID) == 0)
            {
                MessageBox.Show("Nothing to print.", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                this.Cursor = Cursors.Arrow;
                return;
            }

            if (checkNumberofCheckedRows() < 1)
            {
                MessageBox.Show("Please select only one customer at a time to print.", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                this.Cursor = Cursors.Arrow;
                return;


            }

            if (lblDue.Text == "0.00")
            {
                MessageBox.Show("If you want to get only one bill select the desired pending bill", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                this.Cursor = Cursors.Arrow;
                return;
            }

            //Insert Values
            double due1 = Convert.ToDouble(lblDue.Text);
            this.due = Convert.ToDouble(lblDue.Text == "" ? 0 : Convert.ToDouble(lblDue.Text));

            double paymentAmount1 = (txtPaymentAmount.Text == "" ? 0 : Convert.ToDouble(txtPaymentAmount.Text));
            //CheckChange
            if ((cmboPayment.SelectedIndex == 1) && paymentAmount1 > this.due)
            {
                change = paymentAmount1;
                change -= this.due;
                lblChange.Text = change.ToString();
                cashPay = Convert.ToDouble(lblDue.Text == "" ? 0 : Convert.ToDouble(lblDue.Text));
            }

            if (lblBalance.Text != "")
            {
                // chkAutoPrint decides between a preview and a direct print.
                DueCombined(lblCustomer1.Text, due1, paymentValue1,
                        string.IsNullOrEmpty(lblChange.Text) ? 0 : Convert.ToDouble(lblChange.Text),
                        cmboPayment.Text, chkAutoPrint.Checked,
                        lblBalance.Text);
            }

            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// due, change and cashPay are shared by the print and payment handlers. pdoc_PrintAll
        /// prints change directly.
        /// </summary>
        private double due = 0;
        private double change = 0;
        private double cashPay;
        /// <summary>
        /// _customer, _PaymentDue, _balance and the other underscore fields snapshot the
        /// DueCombined arguments, because the PrintPage handler only receives the page arguments
        /// and reads these values from here.
        /// </summary>
        private string _customer;
        private double _PaymentDue;
        private double _PaymentAmount;
        private double _change;
        private string _paymentType;
        private bool _doPrint;
        private double _balance;
        /// <summary>
        /// Stores the print values, builds a new PrintDocument wired to pdoc_PrintAll, then either
        /// previews it maximized or prints it straight away. A new document on each call means the
        /// handler is attached only once per print.
        /// </summary>
        public void DueCombined(string customer, double PaymentDue, double PaymentAmount, double change, string paymentType, bool doPrint, string balance)
        {

            try
            {




                _customer = customer;
                _PaymentDue = PaymentDue;
                _PaymentAmount = PaymentAmount;
                _change = change;
                _paymentType = paymentType;
                // An empty or non-numeric balance string throws here, and the catch below shows
                // the message, so nothing prints.
                _balance = Convert.ToDouble(balance);

                pdoc = new PrintDocument();

                PrintDialog dialog = new PrintDialog();

                PrinterSettings settings = new PrinterSettings();
                Font font = new Font("Courier New", 15);

                // dialog.Document is pdoc, so this custom size goes into pdoc's page settings, and
                // the lines below then change the same object to 500 × 700, which is 5 × 7 inches
                // in hundredths of an inch.
                PaperSize ps1 = new PaperSize("Custom", 619, 200);

                dialog.Document = pdoc;
                dialog.Document.DefaultPageSettings.PaperSize = ps1;
                pdoc.DefaultPageSettings.PaperSize.Width = 500;
                pdoc.DefaultPageSettings.PaperSize.Height = 700;
                pdoc.PrintPage += new PrintPageEventHandler(pdoc_PrintAll);

                // True shows a maximized preview, where the user prints from the preview window.
                // False prints at once to the receipt printer when one is named, otherwise to the
                // default printer.
                if (doPrint)
                {
                    PrintPreviewDialog printdoc = new PrintPreviewDialog();
                    printdoc.Document = pdoc;
                    printdoc.WindowState = FormWindowState.Maximized;
                    printdoc.ShowDialog();

                }
                else
                {
                    if (RecieptPrinterName != "")
                    {
                        pdoc.PrinterSettings.PrinterName = RecieptPrinterName;
                        pdoc.Print();
                        pdoc.Dispose();
                    }
                    else
                    {
                        pdoc.Print();
                        pdoc.PrinterSettings.PrinterName = "Default Printer";
                        pdoc.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Cursor = Cursors.Arrow;


            }

        }
        /// <summary>
        /// Draws the whole bill on one page: logo and header, customer and address, then for every
        /// ticked bill its stay dates, charge lines, services, discounts and retail, followed by
        /// subtotal, credits used, payments, taxes, total, payment list, change, balance, messages
        /// and the kennel footer. HasMorePages is never set, so there is no second page.
        /// </summary>
        private void pdoc_PrintAll(object sender, PrintPageEventArgs e)
        {
            try
            {
                //Service list and discounts
                double cost = 0;
                // Several of these running totals are declared but only paymentsSum, pretail and
                // the tax sums below feed printed values.
                double dtax = 0;
                double stax = 0;
                String sline = String.Empty;

                //Payment  and TAX list
                double puresubtotal = 0;
                double pretail = 0;
                double paymentsSum = 0;

                StringFormat format = new StringFormat();
                format.LineAlignment = StringAlignment.Near;
                format.Alignment = StringAlignment.Near;

                // Captured once, so the footer shows the time the page started drawing.
                string time = DateTime.Now.ToString("dddd,MMMM dd, yyy hh:mm:ss tt");

                Graphics graphics = e.Graphics;

                Font mFont = new Font("Courier New", 10);

                float mHeight = mFont.GetHeight();
                int x = 20;
                // x and y stay fixed, and every line is drawn at y + height. height only grows, so
                // each DrawString must be followed by its own height step or lines overlap.
                int y = 20;
                int height = 40;

                String tab = "\t";
                String tabSix = "\t\t";
                String tabTen = "\t\t\t";
                String tabFifteen = "\t\t\t\t";


                // The logo bytes are decoded to an image and drawn scaled into a 150 × 30 box near
                // the top.
                if (logoPic != null)
                {
                    Image img = Image.FromStream(new MemoryStream((byte[])logoPic));

                    e.Graphics.DrawImage(img, 55, 10, 150, 30);

                }

                string dash = "------------------------------------------";

                graphics.DrawString(objLanguage.TRANS_BillingDetails(cmboLanguage.SelectedIndex, StateMax).ToString(), new Font("Calibri (Body)", 11), new SolidBrush(Color.Black),
                        x, y + height);
                height += 25;

                graphics.DrawString(objLanguage.TRANS_Date(cmboLanguage.SelectedIndex).ToString() + " " + DateTime.Now.ToString("dddd,MMMM dd, yyy") + "  " + objLanguage.TRANS_Time(cmboLanguage.SelectedIndex).ToString() + " " + DateTime.Now.ToString("hh:mm:ss tt"), new Font("Calibri (Body)", 7), new SolidBrush(Color.Black),
                        x, y + height);
                height += 20;

                // Runs of whitespace in the employee name are collapsed to single spaces.
                graphics.DrawString("Register: Current User " + RemoveSpace(Login.EmpName), new Font("Calibri (Body)", 7), new SolidBrush(Color.Black),
                        x, y + height);
                height += 20;

                string transaction = objLanguage.TRANS_TrxType(cmboLanguage.SelectedIndex, 2).ToString();

                graphics.DrawString(objLanguage.TRANS_forCustomer(cmboLanguage.SelectedIndex, _customer, transaction).ToString(), new Font("Calibri (Body)", 9), new SolidBrush(Color.Black),
                        x, y + height);
                height += 25;

                //address
                if (SelectcustomerID > 0)
                {
                    // Selector 12 returns the customer's address fields. Each field is joined with
                    // ToString, so a DBNull field prints as empty text.
                    DataTable dt = objCheckIn.GetRecordByID(12, SelectcustomerID);
                    if (dt.Rows.Count > 0)
                    {
                        string Street = string.Empty;
                        string addres = (dt.Rows[0]["Street"]?.ToString() + " " + dt.Rows[0]["City"]?.ToString() + " , " + dt.Rows[0]["State"]?.ToString() + " " + dt.Rows[0]["Zip"]?.ToString()).ToString();
                        graphics.DrawString(addres, new Font("Calibri (Body)", 8), new SolidBrush(Color.Black),
                        x, y + height);

                        height += 20;

                    }
                }







                graphics.DrawString(dash, new Font("Courier New", 8), new SolidBrush(Color.Black),
                        x, y + height);
                height += 20;



                // Each ticked row gets its own block. The ticked rows are counted first only to
                // skip the loop when none are ticked.
                if (checkNumberofCheckedRows() > 0)
                {
                    foreach (DataGridViewRow row in dgv_pendingBill.Rows)
                    {
                        if (Convert.ToBoolean(row.Cells[0].Value))
                        {

                            // Selector 22 returns the bill header: column 1 is read as the board
                            // type, columns 3 to 6 as the start date, start time, end date and end
                            // time, and named columns hold the amounts.
                            DataTable dr = obj_clsPendingBills.GenratePendingBill(Convert.ToInt32(row.Cells["trxid"].Value), 22);


                            if (dr.Rows.Count > 0)
                            {
                                // The board type is passed to GetPetName (selector 23), whose
                                // first cell is printed beside the transaction label and the Since
                                // column.
                                int BoardType = Convert.ToInt32(dr.Rows[0][1]);
                                DataTable dr2 = new DataTable();
                                dr2 = obj_clsPendingBills.GetPetName(BoardType, 23);
                                if (dr2.Rows.Count > 0)
                                {
                                    graphics.DrawString(objLanguage.TRANS_TrxType(cmboLanguage.SelectedIndex, 2).ToString() + "-" + dr2.Rows[0][0].ToString() + " " + tabTen + row.Cells["Since"].Value?.ToString(), new Font("Calibri (Body)", 12), new SolidBrush(Color.Black),
                                           x, y + height);

                                    height = height + 25;
                                }

                                transaction = objLanguage.TRANS_Start(cmboLanguage.SelectedIndex).ToString() + " " + Convert.ToDateTime(dr.Rows[0][3]).ToShortDateString() + " " + Convert.ToDateTime(dr.Rows[0][4]).ToShortTimeString()
                                  + "        " + objLanguage.TRANS_End(cmboLanguage.SelectedIndex).ToString() + " " + Convert.ToDateTime(dr.Rows[0][5]).ToShortDateString() + " " + Convert.ToDateTime(dr.Rows[0][6]).ToShortTimeString();

                                graphics.DrawString(transaction, new Font("Calibri (Body)", 7), new SolidBrush(Color.Black),
                                          x, y + height);

                                height = height + 20;

                                // Each amount adds to paymentsSum only when it is positive, and
                                // prints one line.
                                if (GetDoubleFormat(dr.Rows[0]["BoardingAmount"]) > 0)
                                {
                                    double boardingAmount = GetDoubleFormat(dr.Rows[0]["BoardingAmount"]);
                                    paymentsSum = paymentsSum + boardingAmount;
                                    // A GroupID of 0 prints the plain boarding line. Any other
                                    // group adds the total-days text with a fixed ":1".
                                    if (GetIntFormat(dr.Rows[0]["GroupID"]) == 0)
                                    {
                                        graphics.DrawString(objLanguage.TRANS_Boarding(cmboLanguage.SelectedIndex).ToString() + tabSix + String.Format("{0:0.00}", boardingAmount), new Font("Calibri (Body)", 7), new SolidBrush(Color.Black),
                                      x, y + height);
                                        height = height + 25;
                                    }
                                    else
                                    {
                                        graphics.DrawString(objLanguage.TRANS_Boarding(cmboLanguage.SelectedIndex).ToString() + tabSix + String.Format("{0:0.00}", boardingAmount) +
                                      tabTen + objLanguage.TRANS_Total(cmboLanguage.SelectedIndex).ToString() + " No. " + objLanguage.TRANS_days(cmboLanguage.SelectedIndex).ToString() + " :1", new Font("Calibri (Body)", 7), new SolidBrush(Color.Black),
                                      x, y + height);
                                        height = height + 25;
                                    }

                                }
                                //Dayboard amount
                                if (GetDoubleFormat(dr.Rows[0]["dayboardAmount"]) > 0)
                                {
                                    // Dayboard, grooming, medication and diet use the same
                                    // add-and-print pattern with their own labels.
                                    double daycareAmount = Convert.ToDouble(dr.Rows[0]["dayboardAmount"]);
                                    paymentsSum = paymentsSum + daycareAmount;
                                    graphics.DrawString("Dayboard " + tabSix + String.Format("{0:0.00}", daycareAmount), new Font("Calibri (Body)", 7), new SolidBrush(Color.Black),
                                    x, y + height);
                                    height = height + 25;
                                }

                                if (GetDoubleFormat(dr.Rows[0]["GroomingAmount"]) > 0)
                                {
                                    double groomingAmount = Convert.ToDouble(dr.Rows[0]["GroomingAmount"]);
                                    paymentsSum = paymentsSum + groomingAmount;
                                    graphics.DrawString("Grooming " + tabSix + String.Format("{0:0.00}", groomingAmount), new Font("Calibri (Body)", 7), new SolidBrush(Color.Black),
                                        x, y + height);
                                    height = height + 25;

                                }
                                if (GetDoubleFormat(dr.Rows[0]["TrainingAmount"]) > 0)
                                {
                                    double trainingAmount = Convert.ToDouble(dr.Rows[0]["TrainingAmount"]);
                                    paymentsSum = paymentsSum + trainingAmount;

                                    DataTable dt1 = new DataTable();
                                    string chkInDate = dr.Rows[0]["chkInDate"].ToString();
                                    string ChkOutDate = dr.Rows[0]["ChkOutDate"].ToString();
                                    int Pet = Convert.ToInt32(dr.Rows[0]["PetID"]);
                                    // Training lines come from GeTTraining with selector 24 for
                                    // this pet and stay window. Each row prints the same training
                                    // amount followed by its first two columns.
                                    dt1 = obj_clsPendingBills.GeTTraining(chkInDate, ChkOutDate, Pet, 24);
                                    if (dt1.Rows.Count > 0)
                                    {
                                        for (int j = 0; j < dt1.Rows.Count; j++)
                                        {
                                            graphics.DrawString("Training " + tabTen + String.Format("{0:0.00}", trainingAmount) + " " + dt1.Rows[j][0].ToString() + tabTen + dt1.Rows[j][1].ToString()
                                           , new Font("Calibri (Body)", 7), new SolidBrush(Color.Black),
                                           x, y + height);
                                        }

                                    }

                                }

                                //medication Amount
                                if (GetDoubleFormat(dr.Rows[0]["MedicationsAmount"]) > 0)

                                {
                                    double medAmount = Convert.ToDouble(dr.Rows[0]["MedicationsAmount"]);
                                    paymentsSum = paymentsSum + medAmount;
                                    graphics.DrawString(objLanguage.TRANS_Medications(cmboLanguage.SelectedIndex).ToString() + tabTen + String.Format("{0:0.00}", medAmount), new Font("Calibri (Body)", 7), new SolidBrush(Color.Black),
                                             x, y + height);
                                    height = height + 25;


                                }

                                //Diets
                                if (GetDoubleFormat(dr.Rows[0]["DietsAmount"]) > 0 && Convert.ToInt32(dr.Rows[0]["MedicationsAmount"]) > 0)
                                {
                                    double DietsAmount = Convert.ToDouble(dr.Rows[0]["DietsAmount"]);
                                    paymentsSum = paymentsSum + DietsAmount;
                                    graphics.DrawString(objLanguage.TRANS_Diets(cmboLanguage.SelectedIndex).ToString() + tabTen + String.Format("{0:0.00}", DietsAmount), new Font("Calibri (Body)", 7), new SolidBrush(Color.Black),
                                          x, y + height);
                                    height = height + 25;

                                }


                                //Services
                                //Services will be fetch accorfing to the Services table
                                DataTable svcTable;
                                // Collects the service history charged to this trxid up to
                                // check-out, plus rows with TrxID 0 dated inside the stay window.
                                sline = "SELECT * FROM ServiceHistory as h INNER JOIN Services as s ON h.ServiceID = s.ServiceID WHERE (TrxID = '" + row.Cells["trxid"].Value?.ToString() + "' AND h.svcDate <= '" + dr.Rows[0]["ChkOutDate"]?.ToString() + "') OR (TrxID=0 AND h.svcDate >= '" + dr.Rows[0]["chkInDate"]?.ToString() + "' AND h.svcDate <= '" + dr.Rows[0]["ChkOutDate"]?.ToString() + "') ORDER BY h.SvcDate";
                                svcTable = obj_Manager.GetRecordByQuery(sline);

                                if (!string.IsNullOrWhiteSpace(obj_Manager.sErrorCode))
                                {
                                    MessageBox.Show(obj_Manager.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }

                                if (svcTable.Rows.Count > 0)
                                {

                                    // ServiceAmount from the bill header is added once per bill,
                                    // however many service lines print.
                                    paymentsSum = paymentsSum + GetDoubleFormat(dr.Rows[0]["ServiceAmount"]);


                                    // The bool false becomes the text 'False' in the query, and
                                    // active services are listed highest OrderID first.
                                    string QServices = "SELECT * FROM Services WHERE Inactive='" + false + "' ORDER BY OrderID DESC";
                                    DataTable ServicesTbl;
                                    sline = QServices;
                                    ServicesTbl = obj_Manager.GetRecordByQuery(sline);
                                    if (!string.IsNullOrWhiteSpace(obj_Manager.sErrorCode))
                                    {
                                        MessageBox.Show(obj_Manager.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return;
                                    }
                                    if (ServicesTbl.Rows.Count > 0)
                                    {

                                        // For each active service, every matching history row is
                                        // added up: Frequency counts the uses, and price ×
                                        // frequency builds svcPrice.
                                        for (int s = 0; s < ServicesTbl.Rows.Count; s++)
                                        {
                                            svc = false;
                                            ServiceCharges = 0;
                                            val = false;
                                            svcPrice = 0;
                                            for (int j = 0; j < svcTable.Rows.Count; j++)
                                            {
                                                if (GetIntFormat(svcTable.Rows[j]["ServiceID"]) == GetIntFormat(ServicesTbl.Rows[s]["ServiceID"]))
                                                {
                                                    svc = true;
                                                    ServiceCharges += GetDoubleFormat(svcTable.Rows[j]["Frequency"]);

                                                    // val turns on when the first history row overall (j
                                                    // == 0) has a non-zero price, or a later row's price
                                                    // differs from the running svcPrice. For example,
                                                    // two rows at price 5 and frequency 1 turn val on at
                                                    // the first row, and svcPrice ends at 10.
                                                    if (((svcPrice != GetDoubleFormat(svcTable.Rows[j]["Price"])) && j > 0) || (j == 0) && (GetDoubleFormat(svcTable.Rows[j]["Price"]) != 0))
                                                    {
                                                        val = true;
                                                    }

                                                    // Once val is on, a row with price 0 is charged at
                                                    // its ServiceCost × Frequency instead.
                                                    if (val == true && GetDoubleFormat(svcTable.Rows[j]["Price"]) == 0)
                                                    {
                                                        svcPrice += GetDoubleFormat(svcTable.Rows[j]["ServiceCost"]) * GetDoubleFormat(svcTable.Rows[j]["Frequency"]);
                                                    }
                                                    else
                                                    {
                                                        svcPrice += GetDoubleFormat(svcTable.Rows[j]["Price"]) * GetDoubleFormat(svcTable.Rows[j]["Frequency"]);
                                                    }


                                                }
                                            }
                                            if (svc == true)
                                            {
                                                // If nothing priced the service, the catalogue
                                                // ServiceCost is used as the unit price.
                                                if (svcPrice == 0)
                                                {
                                                    svcPrice = GetDoubleFormat(ServicesTbl.Rows[s]["ServiceCost"]);
                                                }
                                                // With val on, svcPrice is already the total and is
                                                // printed with the count. Otherwise svcPrice is a
                                                // unit price, printed multiplied by the count with
                                                // the unit cost shown; for example, cost 8 used
                                                // twice prints 16, "x2" and "Cost: 8".
                                                if (val)
                                                {
                                                    graphics.DrawString("    " + ServicesTbl.Rows[s]["ServiceName"].ToString() + tabTen + (Math.Round(svcPrice, 2)).ToString() + tabSix + objLanguage.TRANS_Services(cmboLanguage.SelectedIndex)?.ToString() + " x" + ServiceCharges.ToString(), new Font("Calibri (Body)", 7), new SolidBrush(Color.Black),
                                                    x, y + height);
                                                    height = height + 25;
                                                }
                                                else
                                                {
                                                    graphics.DrawString("    " + ServicesTbl.Rows[s]["ServiceName"].ToString() + tabTen + (Math.Round(svcPrice * ServiceCharges, 2)).ToString() + tabSix + " x" + ServiceCharges.ToString() + "    " + objLanguage.TRANS_Cost(cmboLanguage.SelectedIndex)?.ToString() + ": " + ((GetTwoFormat(svcPrice))).ToString(), new Font("Calibri (Body)", 7), new SolidBrush(Color.Black),
                                                    x, y + height);
                                                    height = height + 25;
                                                }

                                            }

                                        }
                                    }
                                }

                                // The six discount columns are summed; a positive total is
                                // subtracted from paymentsSum and printed as a negative line.
                                if ((GetDoubleFormat(dr.Rows[0]["BoardDiscount"]) + GetDoubleFormat(dr.Rows[0]["GroomDiscount"]) + GetDoubleFormat(dr.Rows[0]["ServicesDiscount"]) +
                                         GetDoubleFormat(dr.Rows[0]["DietDiscount"]) + GetDoubleFormat(dr.Rows[0]["MedDiscount"]) + GetDoubleFormat(dr.Rows[0]["TrainDiscount"])) > 0)
                                {

                                    paymentsSum = paymentsSum - (GetDoubleFormat(dr.Rows[0]["BoardDiscount"]) + GetDoubleFormat(dr.Rows[0]["GroomDiscount"]) + GetDoubleFormat(dr.Rows[0]["ServicesDiscount"]) +
                                        GetDoubleFormat(dr.Rows[0]["DietDiscount"]) + GetDoubleFormat(dr.Rows[0]["MedDiscount"]) + GetDoubleFormat(dr.Rows[0]["TrainDiscount"]));

                                    var amount = -(GetDoubleFormat(dr.Rows[0]["BoardDiscount"]) + GetDoubleFormat(dr.Rows[0]["GroomDiscount"]) + GetDoubleFormat(dr.Rows[0]["ServicesDiscount"]) + GetDoubleFormat(dr.Rows[0]["DietDiscount"]) + GetDoubleFormat(dr.Rows[0]["MedDiscount"]) + GetDoubleFormat(dr.Rows[0]["TrainDiscount"]));
                                    graphics.DrawString(objLanguage.TRANS_Discounts(cmboLanguage.SelectedIndex).ToString() + tabTen + String.Format("{0:0.00}", amount), new Font("Calibri (Body)", 7), new SolidBrush(Color.Black),
                                        x, y + height);

                                    height = height + 25;
                                }

                                //Retail 
                                paymentsSum = paymentsSum + GetDoubleFormat(dr.Rows[0]["RetailAmount"]);
                                // Sales rows for this trxid, newest first. RetailAmount from the
                                // header was added to paymentsSum just before this, whether or not
                                // any rows come back.
                                sline = "SELECT p.Name,s.Price,s.Quantity,s.SaleDateTime,s.ProductID,s.GeneralDesc,s.GeneralPrice FROM Sales as s LEFT JOIN Products as p ON p.ProductID = s.ProductID WHERE s.TrxID = '" + row.Cells["trxid"].Value?.ToString() + "' ORDER BY s.SaleDateTime DESC";

                                DataTable retailTbl;
                                retailTbl = obj_Manager.GetRecordByQuery(sline);
                                if (!string.IsNullOrWhiteSpace(obj_Manager.sErrorCode))
                                {
                                    MessageBox.Show(obj_Manager.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }

                                if (retailTbl.Rows.Count > 0)
                                {
                                    graphics.DrawString(objLanguage.TRANS_Retail(cmboLanguage.SelectedIndex).ToString(), new Font("Calibri (Body)", 7), new SolidBrush(Color.Black),
                                        x, y + height);
                                    height = height + 25;

                                    graphics.DrawString("     " + objLanguage.TRANS_Product(cmboLanguage.SelectedIndex)?.ToString() + tabFifteen + "Sale Date", new Font("Calibri (Body)", 7), new SolidBrush(Color.Black),
                                            x, y + height);
                                    height = height + 25;
                                    var prodName = string.Empty;
                                    for (int i = 0; i < retailTbl.Rows.Count; i++)
                                    {

                                        // Only rows with a product id print. A missing product
                                        // name prints a fixed "deleted" text instead.
                                        if (GetIntFormat(retailTbl.Rows[i]["ProductID"]) > 0)
                                        {
                                            if (GetStringFormat(retailTbl.Rows[i]["Name"]) != "")
                                            {
                                                prodName = GetStringFormat(retailTbl.Rows[i]["Name"]);
                                            }
                                            else
                                            {
                                                prodName = "Product Deleted from Inventory";
                                            }

                                            // Names over 35 characters take a line of their own,
                                            // with the line total on the next line. Shorter names
                                            // are padded to 35 characters so the amounts line up.
                                            if (prodName.Length > 35)
                                            {
                                                string value = string.Empty;
                                                value = prodName + Convert.ToDateTime(retailTbl.Rows[i]["SaleDateTime"]).ToString("yyyy/MM/dd hh:mm:ss tt", new System.Globalization.CultureInfo("en-US")) + "             Qty: " + retailTbl.Rows[i]["Quantity"]?.ToString() + tabSix + objLanguage.TRANS_Cost(cmboPayment.SelectedIndex)?.ToString() + ":" + GetDoubleFormat(retailTbl.Rows[i]["Price"]);
                                                graphics.DrawString(value, new Font("Calibri (Body)", 7), new SolidBrush(Color.Black),
                                                    x, y + height);
                                                height = height + 25;



                                                graphics.DrawString((Math.Round((Convert.ToDouble(retailTbl.Rows[i]["Quantity"]) * Convert.ToDouble(retailTbl.Rows[i]["Price"])), 2)).ToString(), new Font("Calibri (Body)", 7), new SolidBrush(Color.Black),
                                                 x, y + height);
                                                height = height + 25;
                                            }
                                            else
                                            {
                                                //Display Product name
                                                string gh = prodName.PadRight(35);
                                                // Line total is quantity × price rounded to 2
                                                // places; for example, 3 × 4.99 gives 14.97.
                                                string value = gh + (Math.Round((Convert.ToDouble(retailTbl.Rows[i]["Quantity"]) * Convert.ToDouble(retailTbl.Rows[i]["Price"])), 2)).ToString() +
                                                   tabSix + Convert.ToDateTime(retailTbl.Rows[i]["SaleDateTime"]).ToString("yyyy/MM/dd hh:mm:ss tt", new System.Globalization.CultureInfo("en-US")) + tab + "Qty: " + retailTbl.Rows[i]["Quantity"]?.ToString() + tab + objLanguage.TRANS_Cost(cmboPayment.SelectedIndex)?.ToString() + ":" + GetDoubleFormat(retailTbl.Rows[i]["Price"]);
                                                graphics.DrawString(value, new Font("Calibri (Body)", 7), new SolidBrush(Color.Black),
                                                    x, y + height);
                                                height = height + 20;
                                            }


                                        }


                                    }
                                }



                            }
                        }
                    }
                }


                // The subtotal is drawn here, before the taxes found further down are added to
                // paymentsSum, so it excludes them.
                graphics.DrawString(dash, new Font("Courier New", 11), new SolidBrush(Color.Black),
                         x, y + height);
                height = height + 15;
                graphics.DrawString(objLanguage.TRANS_SubTotal(cmboLanguage.SelectedIndex).ToString() + tabSix + String.Format("{0:0.00}", paymentsSum), new Font("Calibri (Body)", 8), new SolidBrush(Color.Black),
                        x, y + height);

                height = height + 10;
                graphics.DrawString(dash, new Font("Courier New", 11), new SolidBrush(Color.Black),
                         x, y + height);
                height = height + 25;

                //Credits
                if (checkNumberofCheckedRows() > 0)
                {
                    // Credits marked used for the selected customer and the first selected trxid.
                    // The bool true becomes the text 'True' in the query.
                    sline = "SELECT * FROM Credits WHERE CustomerID='" + SelectcustomerID + "' AND Used= '" + true + "' AND TrxID='" + TrxID.ToString() + "'";
                    DataTable dtSev = obj_Manager.GetRecordByQuery(sline);
                    if (!string.IsNullOrWhiteSpace(obj_Manager.sErrorCode))
                    {
                        MessageBox.Show(obj_Manager.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (dtSev.Rows.Count > 0)
                    {
                        for (int i = 0; i < dtSev.Rows.Count; i++)
                        {
                            int crediteType = Convert.ToInt32(dtSev.Rows[i]["CreditType"]);
                            // Credit types 0 to 8 choose the label. Any other type keeps whatever
                            // text transaction held from the line before.
                            switch (crediteType)
                            {
                                case 0:
                                    transaction = objLanguage.TRANS_Credits(cmboPayment.SelectedIndex).ToString();
                                    break;
                                case 1:
                                    transaction = objLanguage.TRANS_Boarding(cmboPayment.SelectedIndex)?.ToString() + " " + objLanguage.TRANS_Credits(cmboPayment.SelectedIndex)?.ToString();
                                    break;
                                case 2:
                                    transaction = "Daycare " + objLanguage.TRANS_Credits(cmboPayment.SelectedIndex)?.ToString();
                                    break;
                                case 3:
                                    transaction = "Grooming " + objLanguage.TRANS_Credits(cmboPayment.SelectedIndex)?.ToString();
                                    break;
                                case 4:
                                    transaction = objLanguage.TRANS_Training(cmboPayment.SelectedIndex)?.ToString() + " " + objLanguage.TRANS_Credits(cmboPayment.SelectedIndex)?.ToString();
                                    break;
                                case 5:
                                    transaction = objLanguage.TRANS_Services(cmboPayment.SelectedIndex)?.ToString() + " " + objLanguage.TRANS_Credits(cmboPayment.SelectedIndex)?.ToString();
                                    break;
                                case 6:
                                    transaction = objLanguage.TRANS_Medications(cmboPayment.SelectedIndex)?.ToString() + " " + objLanguage.TRANS_Credits(cmboPayment.SelectedIndex)?.ToString();
                                    break;
                                case 7:
                                    transaction = objLanguage.TRANS_Diets(cmboPayment.SelectedIndex)?.ToString() + " " + objLanguage.TRANS_Credits(cmboPayment.SelectedIndex)?.ToString();
                                    break;
                                case 8:
                                    transaction = "Bath " + objLanguage.TRANS_Credits(cmboPayment.SelectedIndex)?.ToString();
                                    break;
                            }


                            // The amount is printed with two decimals, followed by issue and use
                            // timestamps and the credit's description.
                            var amount = GetDoubleFormat(dtSev.Rows[i]["CreditAmount"]);

                            graphics.DrawString(transaction + tabTen + string.Format("{0:0.00}", amount) + "     Issued " + Convert.ToDateTime((dtSev.Rows[i]["CreditTimeStamp"])).ToString("dddd, MM d, yyy h:mm tt") + " and Used on " + Convert.ToDateTime(dtSev.Rows[i]["UsedOn"]).ToString("dddd, MM d, yyy h:mm tt") + dtSev.Rows[i]["CreditDesc"].ToString(),
                                           new Font("Calibri (Body)", 7), new SolidBrush(Color.Black),
                                          x, y + height);
                            height = height + 20;


                        }
                    }
                }


                //Payments
                double tips = 0;
                // Payments and taxes are gathered from every ticked row. tax1 and tax2 are printed
                // once as totals after the loop.
                if (checkNumberofCheckedRows() > 0)
                {
                    double taxSum = 0;
                    double tax1 = 0;
                    double tax2 = 0;
                    puresubtotal = 0;
                    pretail = 0;
                    foreach (DataGridViewRow row in dgv_pendingBill.Rows)
                    {
                        if (Convert.ToBoolean(row.Cells[0].Value))
                        {
                            // Every FinancialHistory row of this bill adds its tip to tips and its
                            // net amount to pretail.
                            sline = "SELECT * FROM FinancialHistory WHERE TrxID='" + row.Cells["trxid"].Value?.ToString() + "'";
                            DataTable fh = new DataTable();
                            fh = obj_Manager.GetRecordByQuery(sline);
                            if (!string.IsNullOrWhiteSpace(obj_Manager.sErrorCode))
                            {
                                MessageBox.Show(obj_Manager.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            if (fh.Rows.Count > 0)
                            {
                                for (int i = 0; i < fh.Rows.Count; i++)
                                {
                                    tips += GetDoubleFormat(fh.Rows[i]["TipAmount"]);
                                    // The net payment (Amount minus TipAmount) is printed negated.
                                    // For example, 60 with a 10 tip prints -50.
                                    var depAmount = ((GetDoubleFormat(fh.Rows[i]["Amount"]) - GetDoubleFormat(fh.Rows[i]["TipAmount"])));

                                    if (depAmount > 0)
                                    {
                                        graphics.DrawString(objLanguage.TRANS_Payment(cmboLanguage.SelectedIndex)?.ToString() + tabTen + (Math.Round(-depAmount, 2)).ToString() + tabTen + Convert.ToDateTime(fh.Rows[i]["Date"]).ToShortDateString() + " : " + Convert.ToDateTime(fh.Rows[i]["Time"]).ToShortTimeString(), new Font("Calibri (Body)", 8), new SolidBrush(Color.Black),
                                        x, y + height);
                                        height = height + 20;
                                    }

                                    // A positive tip gets its own line, printed with its date and
                                    // time.
                                    if (GetDoubleFormat(fh.Rows[i]["TipAmount"]) > 0)
                                    {
                                        var tipamount = GetDoubleFormat(fh.Rows[i]["TipAmount"]);
                                        graphics.DrawString("Tips" + tipamount + tabTen + Convert.ToDateTime(fh.Rows[i]["Date"]).ToShortDateString() + " : " + Convert.ToDateTime(fh.Rows[i]["Time"]).ToShortTimeString(), new Font("Calibri (Body)", 8), new SolidBrush(Color.Black),
                                        x, y + height);
                                        height = height + 20;
                                    }

                                    //pretail
                                    pretail = pretail + GetDoubleFormat(fh.Rows[i]["Amount"]) - GetDoubleFormat(fh.Rows[i]["TipAmount"]);


                                }
                            }
                            //get taxes of all charges
                            sline = "SELECT * FROM Taxes WHERE TrxID=0 AND CustomerID='" + row.Cells["CustomerID"].Value?.ToString() + "' AND CustomerDueTrxID>='" + row.Cells["CustomerDueTrxID"].Value?.ToString() + "'";
                            // Taxes with TrxID 0 for this customer and a CustomerDueTrxID at or
                            // above this row's, then the bill's own taxes below, are both added to
                            // paymentsSum and to the two tax totals.
                            DataTable TaxesT = new DataTable();

                            TaxesT = obj_Manager.GetRecordByQuery(sline);
                            if (!string.IsNullOrWhiteSpace(obj_Manager.sErrorCode))
                            {
                                MessageBox.Show(obj_Manager.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }

                            // Only rows where Tax1 + Tax2 is positive count.
                            for (int i = 0; i < TaxesT.Rows.Count; i++)
                            {
                                if ((GetDoubleFormat(TaxesT.Rows[i]["Tax1"]) + GetDoubleFormat(TaxesT.Rows[i]["Tax2"])) > 0)
                                {
                                    paymentsSum = paymentsSum + (GetDoubleFormat(TaxesT.Rows[i]["Tax1"]) + GetDoubleFormat(TaxesT.Rows[i]["Tax2"]));
                                    tax1 = tax1 + GetDoubleFormat(TaxesT.Rows[i]["Tax1"]);
                                    tax2 = tax2 + GetDoubleFormat(TaxesT.Rows[i]["Tax2"]);
                                }

                            }
                            //Get taxes of current transaction
                            sline = "SELECT * FROM Taxes WHERE CustomerID='" + row.Cells["CustomerID"].Value?.ToString() + "' AND TrxID='" + row.Cells["trxid"].Value?.ToString() + "'";
                            // Taxes recorded directly against this bill's trxid.
                            DataTable Taxes = new DataTable();
                            Taxes = obj_Manager.GetRecordByQuery(sline);
                            if (!string.IsNullOrWhiteSpace(obj_Manager.sErrorCode))
                            {
                                MessageBox.Show(obj_Manager.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            for (int i = 0; i < Taxes.Rows.Count; i++)
                            {
                                if ((GetDoubleFormat(Taxes.Rows[i]["Tax1"]) + GetDoubleFormat(Taxes.Rows[i]["Tax2"])) > 0)
                                {
                                    paymentsSum = paymentsSum + (GetDoubleFormat(Taxes.Rows[i]["Tax1"]) + GetDoubleFormat(Taxes.Rows[i]["Tax2"]));
                                    tax1 = tax1 + GetDoubleFormat(Taxes.Rows[i]["Tax1"]);
                                    tax2 = tax2 + GetDoubleFormat(Taxes.Rows[i]["Tax2"]);
                                }

                            }
                        }
                    }
                    // Each tax total prints only when positive. The second one is labelled with
                    // tax2Name from dt_Info.
                    if (tax1 > 0)
                    {
                        graphics.DrawString(objLanguage.TRANS_Tax(cmboLanguage.SelectedIndex)?.ToString() + tabTen + (GetTwoFormat(tax1)).ToString(), new Font("Calibri (Body)", 8), new SolidBrush(Color.Black),
                        x, y + height);
                        height = height + 20;
                    }

                    if (tax2 > 0)
                    {
                        graphics.DrawString(objLanguage.TRANS_Tax(cmboLanguage.SelectedIndex)?.ToString() + tabTen + dt_Info.Rows[0]["tax2Name"].ToString() + tab + (GetTwoFormat(tax2)).ToString(), new Font("Calibri (Body)", 8), new SolidBrush(Color.Black),
                        x, y + height);
                        height = height + 20;
                    }

                }


                graphics.DrawString(dash, new Font("Courier New", 11), new SolidBrush(Color.Black),
                       x, y + height);
                height = height + 15;
                String ParkingLine = "";
                // The kennel's TotalMessage text, when set, is appended straight after the total
                // amount.
                if (GetStringFormat(KennelInfo.Rows[0]["TotalMessage"]) != "")
                {
                    ParkingLine = KennelInfo.Rows[0]["TotalMessage"].ToString();
                }
                // The total printed is the due passed to DueCombined, written with plain ToString
                // and no fixed decimals.
                graphics.DrawString(objLanguage.TRANS_Total(cmboLanguage.SelectedIndex)?.ToString() + tabTen + _PaymentDue.ToString() + ParkingLine, new Font("Calibri (Body)", 8), new SolidBrush(Color.Black),
                        x, y + height);

                height = height + 15;

                graphics.DrawString(dash, new Font("Courier New", 11), new SolidBrush(Color.Black),
                        x, y + height);
                height = height + 15;


                transaction = objLanguage.TRANS_PaymentType(cmboLanguage.SelectedIndex)?.ToString() + " " + cmboPayment.Text;


                // Every payment taken in this form instance is listed, not only those for the
                // bills now ticked.
                for (int i = 0; i < payments.Count; i++)
                {
                    graphics.DrawString(objLanguage.TRANS_Payment(cmboLanguage.SelectedIndex).ToString() + payments[i].amount +
                 objLanguage.TRANS_PaymentType(cmboLanguage.SelectedIndex)?.ToString() + " " +
                 payments[i].type,
                 new Font("Calibri (Body)", 8), new SolidBrush(Color.Black),
                 x, y + height);

                    height = height + 20;
                }


                // Prints the change field, rounded to 2 places; it keeps the last value computed
                // by any handler.
                graphics.DrawString(objLanguage.TRANS_Change(cmboLanguage.SelectedIndex).ToString() + tabTen + "  " + (Math.Round(change, 2)).ToString(), new Font("Calibri (Body)", 8), new SolidBrush(Color.Black),
                               x, y + height);
                height = height + 20;

                // When a first payment with a positive amount exists, the balance is _balance
                // minus pretail. For example, 30 minus 22.50 prints 7.5. Otherwise the whole due
                // is printed as the balance.
                if (payments.Count > 0)
                {
                    if (payments[0].amount > 0)
                    {
                        graphics.DrawString(objLanguage.TRANS_Balance(cmboLanguage.SelectedIndex).ToString() + tabTen + "  " + (GetTwoFormat(_balance - pretail)).ToString(), new Font("Calibri (Body)", 8), new SolidBrush(Color.Black),
                          x, y + height);
                        height = height + 20;

                    }
                    else
                    {
                        graphics.DrawString(objLanguage.TRANS_Balance(cmboLanguage.SelectedIndex).ToString() + tabTen + "  " + (GetTwoFormat(_PaymentDue)).ToString(), new Font("Calibri (Body)", 8), new SolidBrush(Color.Black),
                          x, y + height);
                        height = height + 20;
                    }

                }
                else
                {
                    graphics.DrawString(objLanguage.TRANS_Balance(cmboLanguage.SelectedIndex).ToString() + tabTen + (GetTwoFormat(_PaymentDue)).ToString(), new Font("Calibri (Body)", 8), new SolidBrush(Color.Black),
                          x, y + height);
                    height = height + 20;
                }

                //Print Paid notes

                int kennelMsgMaster = 2;
                // kennelMsgMaster is set to 2 just above, so this condition holds and the type 3
                // kennel messages are always printed.
                if ((kennelMsgMaster != 3) || kennelMsgMaster == 4)
                {
                    string Query = "SELECT * FROM KennelMessages WHERE MsgType=3";
                    DataTable table;
                    table = obj_Manager.GetRecordByQuery(Query);
                    if (!string.IsNullOrEmpty(obj_Manager.sErrorCode))
                    {
                        MessageBox.Show(obj_Manager.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    if (table.Rows.Count > 0)
                    {

                        // Each message row prints its first and second lines only when they are
                        // non-empty.
                        for (int i = 0; i < table.Rows.Count; i++)
                        {
                            if (@table.Rows[i]["MsgLine1"].ToString() != "")
                            {
                                graphics.DrawString(@table.Rows[i]["MsgLine1"].ToString(), new Font("Calibri (Body)", 8), new SolidBrush(Color.Black),
                                    x, y + height);
                                height = height + 20;
                            }
                            if (@table.Rows[i]["MsgLine2"].ToString() != "")
                            {
                                graphics.DrawString(@table.Rows[i]["MsgLine2"].ToString(), new Font("Calibri (Body)", 8), new SolidBrush(Color.Black),
                                    x, y + height);
                                height = height + 20;
                            }

                        }

                    }
                }


                //Kennel
                graphics.DrawString(KennelName, new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), x, y + height);
                height = height + 20;
                // The address line is skipped when empty. The phone, fax, website and email lines
                // print even when their values are empty.
                if (KennelAddress != "")
                {
                    graphics.DrawString(KennelAddress, new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), x, y + height);
                    height = height + 20;
                }

                transaction = objLanguage.TRANS_Phone(cmboLanguage.SelectedIndex).ToString();

                graphics.DrawString(transaction + " " + KennelPhone1 + "\t" + KennelPhone2, new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), x, y + height);
                height = height + 20;


                transaction = objLanguage.TRANS_Fax(cmboLanguage.SelectedIndex).ToString();

                graphics.DrawString(transaction + " " + KennelFax, new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), x, y + height);

                height = height + 20;

                // The newline inside the string puts the email on the line below the website,
                // which is why height grows by 40 here.
                graphics.DrawString(KennelWebsite + "\n" + KennelEmail, new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), x, y + height);
                height = height + 40;

                graphics.DrawString("Register: " + RemoveSpace(Login.EmpName), new Font("Calibri (Body)", 9), new SolidBrush(Color.Black), x, y + height);

                height = height + 20;

                // The machine name and the time taken at the start end the bill.
                graphics.DrawString(System.Environment.MachineName + " " + time, new Font("Calibri (Body)", 7), new SolidBrush(Color.Black), x, y + height);


            }
            catch (Exception ex)
            {
                // Any error while drawing shows its message; the page is then printed with
                // whatever was drawn before the error.
                MessageBox.Show(ex.Message, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Cursor = Cursors.Arrow;
            }

        }

        /// <summary>
        /// Copies the chosen value into cmboPayment. The finally block then shows the gateway panel
        /// for every type except CA, CK and GC, unless the card service is switched off.
        /// </summary>
        private void cmbCopyPaymentType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The value is copied only when cmboPayment already has a selection.
                if (cmboPayment.SelectedIndex > -1)
                {
                    cmboPayment.SelectedValue = cmbCopyPaymentType.SelectedValue;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Cursor = Cursors.Arrow;
            }
            finally
            {
                //Check to show payment gateway
                if (cmboPayment.Text == "CA" || cmboPayment.Text == "CK" || cmboPayment.Text == "GC")
                {
                    pnlPaymentGateway.Visible = false;
                }
                else
                {
                    if (disableCreditCard)
                    {
                        pnlPaymentGateway.Visible = false;
                    }
                    else
                    {
                        pnlPaymentGateway.Visible = true;
                    }
                }
            }


        }

        /// <summary>
        /// DBNull becomes 0; any other value is converted and rounded to two places, so 7.456 gives
        /// 7.46.
        /// </summary>
        private Double GetDoubleFormat(Object val)
        {
            if (val != DBNull.Value)
            {
                return Math.Round(Convert.ToDouble(val), 2);
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// DBNull becomes 0. Convert.ToInt32 rounds fractional values to the nearest integer.
        /// </summary>
        private Int32 GetIntFormat(Object val)
        {
            if (val != DBNull.Value)
            {
                return Convert.ToInt32(val);
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// DBNull becomes ""; any other value uses its ToString.
        /// </summary>
        private String GetStringFormat(object val)
        {
            if (val != DBNull.Value)
            {
                return val.ToString();
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Rounds to two decimal places for display.
        /// </summary>
        private Double GetTwoFormat(Double val)
        {
            return Math.Round(val, 2);
        }


        /// <summary>
        /// Replaces every run of whitespace, including tabs and newlines, with one space. For
        /// example, "Ann   Lee" becomes "Ann Lee". A null name makes Regex.Replace throw.
        /// </summary>
        private string RemoveSpace(string FullName)
        {
            FullName = System.Text.RegularExpressions.Regex.Replace(FullName, @"\s+", " ");
            return FullName;
        }





        /// <summary>
        /// Always opens the print preview (doPrint is true) for the ticked bills. No BusinessID or
        /// password check applies here.
        /// </summary>
        private void btnPrintAll_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (checkNumberofCheckedRows() > 0)
            {

                // Only a Yes answer builds the bill. The due and the optional change are computed
                // the same way as in btnBill_Click.
                if (MessageBox.Show("Are you sure you want to Print 1 bill at this time", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {

                    double due = Convert.ToDouble(lblDue.Text);
                    this.due = Convert.ToDouble(lblDue.Text == "" ? 0 : Convert.ToDouble(lblDue.Text));

                    double paymentAmount = (txtPaymentAmount.Text == "" ? 0 : Convert.ToDouble(txtPaymentAmount.Text));
                    //CheckChange
                    if ((cmboPayment.SelectedIndex == 1) && paymentAmount > this.due)
                    {
                        change = paymentAmount;
                        change -= this.due;
                        lblChange.Text = change.ToString();
                        cashPay = Convert.ToDouble(lblDue.Text == "" ? 0 : Convert.ToDouble(lblDue.Text));
                    }

                    double paymentValue = 0;
                    // paymentValue is 0; the printed payments come from the payments list.
                    DueCombined(lblCustomer1.Text, due, paymentValue,
                            string.IsNullOrEmpty(lblChange.Text) ? 0 : Convert.ToDouble(lblChange.Text),
                            cmboPayment.Text, true,
                            lblBalance.Text);
                }
            }
            else
            {
                MessageBox.Show("No Record Found", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Cursor = Cursors.Arrow;
            }

            this.Cursor = Cursors.Arrow;
        }
        /// <summary>
        /// Returns the FinancialHistoryTrx of the customer's newest row with TrxID -4 or -5, the
        /// same row CheckCount reads the deposit amount from, or 0 when there is none.
        /// </summary>
        public int latestTrxID()
        {
            clsManager o = new clsManager();
            DataTable dt = new DataTable();
            string q = " select  FinancialHistoryTrx from FinancialHistory where (TrxID=-4 OR TrxID=-5) AND CustomerID=" + (Convert.ToInt32(frmMenu.customer_ID).ToString()) + " and FinancialHistoryTrx=((SELECT MAX(FinancialHistoryTrx) FROM FinancialHistory where (TrxID=-4 OR TrxID=-5) AND CustomerID=" + (Convert.ToInt32(frmMenu.customer_ID).ToString()) + "))";
            dt = o.GetRecordByQuery(q);
            int latestTrxID = 0;
            if (dt.Rows.Count > 0)
            {
                var r = dt.Rows[0];
                // Only the first row is used; the MAX subquery normally narrows the result to one
                // row.
                latestTrxID = Convert.ToInt32(dt.Rows[0][0].ToString());

            }

            return latestTrxID;
        }
    }
}

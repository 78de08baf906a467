/*
 * A Windows Forms point-of-sale screen that loads a customer's billing context and shows the sale
 * and inventory grids. Both constructors read the credit card module status to choose between the
 * payment panel and a disabled-payment panel. The second constructor also pre-fills the sale grid
 * from a check-in transaction. The Load handler fills the form's fields (tax rates, kennel
 * details, printer name, tax exemption) and the combos, grids and balance panels, all from one
 * per-customer DataSet read by table position. refresh() rebuilds the same state from the global
 * cached dataset plus a tax-exemption query, and resets the per-sale fields so a new sale can
 * start.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using dalraNia;
using Dallenex.Forms.Wizard.NewCustomer;

namespace Dallenex
{
    public partial class frmTools_PointOfSale : System.Windows.Forms.Form
    {
        /// <summary>
        /// Form-level helpers created once per form instance. Each one is shared by every method
        /// that needs its data-access calls.
        /// </summary>
        clsBasicInformation objInfo = new clsBasicInformation();
        clsSelectLanguage objLanguage = new clsSelectLanguage();
        DataTable kennelInfo = new DataTable();
        DataTable dt_UI = new DataTable();
        clsPointOfSale obj_PointOfSale = new clsPointOfSale();
        clsCreditCard obj_CreditCard = new clsCreditCard();
        clsGiftcard giftcardUsed = new clsGiftcard();
        clsPayment obj_Payment = new clsPayment();
        clsCustomer obj_Customer = new clsCustomer();

        /// <summary>
        /// Stays null in the code here. It is declared alongside the receipt fields (logo, kennel
        /// contact data, receipt printer name).
        /// </summary>
        private PrintDocument pdoc = null;
        int qty;
        double tax1temp = 0;
        double tax2temp = 0;
        /// <summary>
        /// Primary tax rate as a percentage, read from the kennel row. Load and GlbLoaded set it to
        /// 0 when the current client is tax exempt.
        /// </summary>
        double tax = 0;
        /// <summary>
        /// Second tax rate, read from the kennel row together with the Tax2InUse flag stored in
        /// tax2Inuse.
        /// </summary>
        double tax2 = 0;
        bool tax2Inuse = false;
        double SavedTotal = 0;
        string TransactionID = "";
        string cardNumber = "";
        string street = "";
        string zip = "";
        string expiDate = "";
        string ccv = "";
        /// <summary>
        /// Set from the TaxExempt column of the customer's tax-exemption row. It stays false when
        /// no such row comes back.
        /// </summary>
        bool taxExempt = false;
        DataTable CopyDGV = new DataTable();
        DateTime t = DateTime.Now;
        /// <summary>
        /// Reduced to a date with no time of day during Load and refresh.
        /// </summary>
        DateTime dt = DateTime.Now;
        /// <summary>
        /// Set to true only at the end of Load and refresh, after every combo's SelectedIndex
        /// assignment in those methods.
        /// </summary>
        bool IsPageLoad = false;
        /// <summary>
        /// Copied from frmMenu.customer_ID. It identifies whose POS data Get_DataSets_POS loads.
        /// </summary>
        int customerID = 0;
        int counter = 0;
        bool disableCreditCard = false;
        /// <summary>
        /// Read in the constructors from the credit card module status. When true,
        /// panel_DisablePayment is shown instead of the payment controls.
        /// </summary>
        bool disablePaymentProcess = false;
        /// <summary>
        /// Used directly as the index selected in cmboLanguage, so it must fall within that combo's
        /// item range.
        /// </summary>
        int languageBill = 1;
        List<DaycarePakList> DaycarePakID = new List<DaycarePakList>();
        List<ServicePakList> ServicePakID = new List<ServicePakList>();
        bool isWalking = false;
        List<payment> payments = new List<payment>();
        bool Paid = false;
        double SavedDiscounts = 0;
        /// <summary>
        /// Reset to -1 by Load and refresh.
        /// </summary>
        int TrainingPakID = 0;
        double DepositsTotal = 0;
        int BusinessID = 0;
        /// <summary>
        /// ApiLogin and TransectionKey are copied as text from the kennel row by Load and
        /// GlbLoaded.
        /// </summary>
        string ApiLogin = "";
        string TransectionKey = "";
        string AuthorizeCode = "";
        string response = "";
        string KennelEmail = "";
        string KennelWebsite = "";
        string KennelName = "";
        string KennelAddress = "";
        string KennelPhone1 = "";
        string KennelPhone2 = "";
        string KennelFax = "";
        object logoPic;
        /// <summary>
        /// Read from the StateMax column of the UI settings row.
        /// </summary>
        int StateMax = 0;
        int SoldBy = 0;
        string RecieptPrinterName = "";
        List<RewardsPromotion> rewards = new List<RewardsPromotion>();

        /// <summary>
        /// DataSet returned by Get_DataSets_POS. Load reads its tables by index 0 to 13, so their
        /// order is a fixed contract with that call.
        /// </summary>
        DataSet ds_POSInfo = new DataSet();
        string barCode = "Genera Item";

        /// <summary>
        /// Set only by the check-in constructor. addtostaybutton acts only when it is true.
        /// </summary>
        bool IsCheckIn;
        /// <summary>
        /// Transaction passed to the check-in constructor. It is stored here when the sale grid is
        /// pre-filled for adding items to a stay.
        /// </summary>
        int checkInTrxID = 0;
        string strErrorCode;
        bool IsCheckedInPet;

        private System.ComponentModel.IContainer components;
        private ComboBox cmboEmplyee;
        private Label label19;
        private CheckBox chkSearchInven;
        private Button btnRefresh;
        private CheckBox chkCoupanAndPromotion;
        private Button btnAddItemSale;
        private Label label22;
        private ComboBox cmboQuantity;
        private Label label25;
        private MaskedTextBox txtItemName;
        private Label label28;
        private Label label30;
        private MaskedTextBox txtItemPrice;
        private ComboBox cmboTax;
        private ComboBox cmboRetail;
        private Label lblRetail;
        private MaskedTextBox txtSearchCode;
        private MaskedTextBox txtSearchName;
        private Panel panel4;
        private Panel panel5;
        private Panel pnlGrlItem;
        private Button btnGeneralItem;
        private Panel pnlRewards;
        private Label label20;
        private PictureBox pictureBox4;
        private MaskedTextBox txtRewards;
        private DataGridView dgv_POSInventory;
        private Panel panel8;
        private Label lblHelping;
        private Panel pnlHelping;
        private Label label7;
        private Button btnSave;
        private Button btnPnlClose;
        private Button btnUnSelect;
        private Panel pnlPOSmsg;
        private Label lblPOSmsg;
        private ComboBox cmboLanguage;
        private Panel pnlCC;
        private Label label13;
        private Button btnCCClose;
        private Button btnUseThisCard;
        private Label label3;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label17;
        private Label label18;
        private MaskedTextBox txtTrack2;
        private PictureBox pictureCC;
        private MaskedTextBox txtCreditCard;
        private PictureBox pictureBox14;
        private MaskedTextBox txtStreet;
        private PictureBox pictureBox16;
        private MaskedTextBox txtZip;
        private PictureBox pictureBox15;
        private MaskedTextBox txtExpDate;
        private PictureBox pictureBox17;
        private MaskedTextBox txtCVV;
        private PictureBox pictureBox18;
        private Panel pnlRetail;
        private Panel pnlPromotion;
        private Label label21;
        private RadioButton rdPromotion;
        private RadioButton rdCoupon;
        private Panel pnlStop;
        private Panel panel10;
        private Label label24;
        private Panel panel9;
        private Label label49;
        private ComboBox cboSeasonModType;
        private MaskedTextBox txtCoupon;
        private MaskedTextBox txtPromotion;
        private Panel panel2;
        private Label label23;
        private Button button5;
        private Panel pnlGift;
        private MaskedTextBox txtGiftcard;
        private Panel panel11;
        private Label label29;
        private PictureBox pictureBox20;
        private Label lblNoPayment;
        private PictureBox ImgNoPayment;
        /// <summary>
        /// Shown when the credit card module reports DisablePaymentProcess. It is hidden otherwise.
        /// </summary>
        private Panel panel_DisablePayment;
        private Button btnDelete;
        private Button btnActivate;

        private Button btnClear;
        private Button btnPayment;
        private Button btnPendingBill;
        private Label label1;
        private CheckBox checkBox4;
        private CheckBox chckEmail;
        private CheckBox chckPrintScreen;
        private Label label11;
        private Button btnPrint;
        private Button btnWalkIn;

        private Panel panel1;
        private Label label27;
        private Label lblTax2;
        private TextBox txtProductCode;
        private Label lblTax2Name;
        private Label lblBalance;
        private Label lblChange;
        private ComboBox cmboPayment;
        private Label lblDepositsUsed;
        private Label lblDue;
        private Label lblCreditsUsed;
        private Label lblTax;
        private Label lblTotal;
        private MaskedTextBox txtPaymentAmount;
        private PictureBox pictureBox2;
        private ComboBox cmbCopyPaymentType;
        private Label label6;
        private Label label26;
        private Label label2;
        private Label lblTaxRate;
        private Label label4;
        private Label lbl_PayAmount;
        private Label label9;
        private Panel pnlPaymentGateway;
        private TextBox txtPG;
        private Label label5;
        private Button button1;
        private Button button2;
        private Label label8;
        private Label label10;
        private Panel pnlCredit;
        private MaskedTextBox txtCreditsAmount;
        private PictureBox pictureBox12;
        private CheckBox chkCreditUse;
        private Label lblCreditsAmount;
        private Label label34;
        private Label label36;
        private Label lblNoItems;
        private Label lblCustomer;
        private Button btnCalculator;
        /// <summary>
        /// Sale lines grid, unbound. The constructors fix it at 20 columns, and every cell is
        /// addressed by column index.
        /// </summary>
        private DataGridView dgv_pointofSale;
        private Panel pnlPendingBill;
        private Label lblPendingAmount;
        private Label lblOwed;
        private Panel pnlDeposit;
        private MaskedTextBox txtDepositsAmount;
        private PictureBox pictureBox6;
        private CheckBox chkDepositUse;
        private Label lblDepositsAmount;
        private Label label12;
        private Button btnRefund;

        private Panel panel3;
        private Label label31;
        private PictureBox pictureBox1;
        private Label lblmsg;

        #region Page Load
        /// <summary>
        /// Default constructor for a normal sale.
        /// </summary>
        public frmTools_PointOfSale()
        {
            InitializeComponent();

            clsUI objUI = new clsUI();
            DataTable dt = new DataTable();
            // Reads the credit card module status. Only the first row is used, and an empty result
            // leaves payment processing enabled.
            dt = objUI.GetStatusOfCreditCardModule();

            if (dt.Rows.Count > 0)
            {
                disablePaymentProcess = Convert.ToBoolean(dt.Rows[0]["DisablePaymentProcess"]);
            }

            // panel3 is made visible only on the enabled branch. When payments are disabled, the
            // disabled-payment panel is shown and panel3 keeps its designer visibility.
            if (!disablePaymentProcess)
            {
                panel_DisablePayment.Visible = false;
                panel3.Visible = true;
            }
            else
            {
                panel_DisablePayment.Visible = true;
            }




            pnlCC.Visible = false;
            pnlStop.Visible = false;
            pnlPaymentGateway.Visible = false;

            // The sale grid has no bound source. Its 20 columns are created here, and they must
            // exist before any code writes to Cells[0] through Cells[19].
            dgv_pointofSale.ColumnCount = 20;

            // Refreshes the shared global data before the form's Load handler or refresh() read
            // from it.
            clsLoadBasicInfo.RefrestGlobalData();
            txtProductCode.Focus();
        }
        /// <summary>
        /// Check-in constructor. It runs the same setup as the default constructor and then
        /// pre-fills the sale grid from transaction trxID.
        /// </summary>
        public frmTools_PointOfSale(bool isCheckIn, int trxID)
        {
            InitializeComponent();

            clsUI objUI = new clsUI();
            DataTable dt = new DataTable();
            dt = objUI.GetStatusOfCreditCardModule();

            if (dt.Rows.Count > 0)
            {
                disablePaymentProcess = Convert.ToBoolean(dt.Rows[0]["DisablePaymentProcess"]);
            }

            if (!disablePaymentProcess)
            {
                panel_DisablePayment.Visible = false;
                panel3.Visible = true;
            }
            else
            {
                panel_DisablePayment.Visible = true;
            }



            pnlCC.Visible = false;
            pnlStop.Visible = false;
            pnlPaymentGateway.Visible = false;


            // The column count must be set before addtostaybutton, which writes cells up to index
            // 19 of each row it adds.
            dgv_pointofSale.ColumnCount = 20;

            clsLoadBasicInfo.RefrestGlobalData();
            // IsCheckIn must be assigned before addtostaybutton runs, because that method does
            // nothing while the flag is false.
            IsCheckIn = isCheckIn;
            txtProductCode.Focus();
            addtostaybutton(trxID);

        }
        /// <summary>
        /// Load handler. It pulls one DataSet for the current customer and reads settings, kennel
        /// details, combo sources, inventory and outstanding balances from fixed table positions.
        /// </summary>
        private void frmPointOfSale_Load(object sender, EventArgs e)
        {
            customerID = Convert.ToInt32(frmMenu.customer_ID);

            ds_POSInfo = obj_PointOfSale.Get_DataSets_POS(customerID);

            // Tables 0 to 3 are read at Rows[0] with no row-count check, so each must return at
            // least one row or an IndexOutOfRangeException is thrown.
            dt_UI = ds_POSInfo.Tables[0];
            disableCreditCard = Convert.ToBoolean(dt_UI.Rows[0]["DisableCreditCard"]);
            languageBill = Convert.ToInt32(dt_UI.Rows[0]["Languagebill"]);
            StateMax = Convert.ToInt32(dt_UI.Rows[0]["StateMax"]);
            pnlPOSmsg.Visible = false;
            pnlGrlItem.Visible = Convert.ToBoolean(dt_UI.Rows[0]["POSgrltems"]);
            pnlRetail.Visible = Convert.ToBoolean(dt_UI.Rows[0]["POSpricelevels"]);
            kennelInfo = ds_POSInfo.Tables[1];
            tax = Convert.ToDouble(kennelInfo.Rows[0]["Tax"]);
            tax2 = Convert.ToDouble(kennelInfo.Rows[0]["Tax2"]);
            tax2Inuse = Convert.ToBoolean(kennelInfo.Rows[0]["Tax2InUse"]);
            BusinessID = Convert.ToInt32(kennelInfo.Rows[0]["BusinessID"]);
            ApiLogin = Convert.ToString(kennelInfo.Rows[0]["ApiLogin"]);
            TransectionKey = Convert.ToString(kennelInfo.Rows[0]["TransectionKey"]);
            KennelEmail = Convert.ToString(kennelInfo.Rows[0]["KennelEmail"]);
            KennelWebsite = Convert.ToString(kennelInfo.Rows[0]["KennelWebSite"]);
            // A database null logo is stored as a C# null. Any other value is kept as the raw cell
            // object.
            logoPic = ((kennelInfo.Rows[0]["Logo"] == DBNull.Value) ? null : kennelInfo.Rows[0]["Logo"]);

            // dt_UI is reused here for the kennel contact table, replacing the settings table read
            // above.
            dt_UI = ds_POSInfo.Tables[2];
            KennelName = Convert.ToString(dt_UI.Rows[0]["KennelName"]);
            KennelAddress = Convert.ToString(dt_UI.Rows[0]["KennelAddress"]);
            KennelPhone1 = Convert.ToString(dt_UI.Rows[0]["Phone1"]);
            KennelPhone2 = Convert.ToString(dt_UI.Rows[0]["Phone2"]);
            KennelFax = Convert.ToString(dt_UI.Rows[0]["Fax"]);

            #region Coupan And Promotion
            DataTable dt_cp = ds_POSInfo.Tables[3];
            // The coupon and promotion checkbox is shown only when the Coupons setting is true.
            chkCoupanAndPromotion.Visible = Convert.ToBoolean(dt_cp.Rows[0]["Coupons"]);
            #endregion

            if (frmMenu.CustomerEmail != "")
            {
                chckEmail.Visible = true;
            }
            DataTable RecPrinterName = new DataTable();
            RecPrinterName = ds_POSInfo.Tables[4];
            if (RecPrinterName.Rows.Count > 0)
            {
                RecieptPrinterName = Convert.ToString(RecPrinterName.Rows[0]["ReceiptPrinter"]);
            }
            // Table 5 holds the customer's tax-exemption row. With no row, tax keeps the kennel
            // rate, taxExempt stays false and lblTaxRate is not updated.
            if (ds_POSInfo.Tables[5].Rows.Count > 0)
            {
                taxExempt = Convert.ToBoolean(ds_POSInfo.Tables[5].Rows[0]["TaxExempt"].ToString());
                if (ds_POSInfo.Tables[5].Rows[0]["TaxExempt"].ToString() == "True")
                {
                    pnlPOSmsg.Visible = true;
                    lblPOSmsg.Text = "This client is tax exempt";
                    tax = 0;
                }
                else
                {
                    // Only the label text is rounded. For example, a stored rate of 7.456 displays
                    // as "Tax 7.46%" while tax keeps 7.456 for the calculations.
                    double txRate = Convert.ToDouble(kennelInfo.Rows[0]["Tax"]);
                    txRate = Math.Round(txRate, 2);
                    lblTaxRate.Text = "Tax " + Convert.ToString(txRate) + "%";
                    tax = Convert.ToDouble(kennelInfo.Rows[0]["Tax"].ToString());
                }
            }

            // Table 6 feeds both the payment combo and the copy-payment combo, so both list the
            // same payment types.
            cmboPayment.DataSource = ds_POSInfo.Tables[6];

            FillCopyPayment objFillCPM = new FillCopyPayment();
            objFillCPM.FilCopyPaymentCombo(ds_POSInfo.Tables[6], cmbCopyPaymentType);



            cmboPayment.ValueMember = "PaymentID";
            cmboPayment.DisplayMember = "PaymentType";

            // A "Default Price" row with LevelID 0 is inserted at position 0 before binding. The
            // later SelectedIndex = 0 therefore picks it. The ItemArray assumes the table's first
            // two columns are the id and the name.
            DataRow dr1 = ds_POSInfo.Tables[7].NewRow();
            dr1.ItemArray = new object[] { 0, "Default Price" };
            ds_POSInfo.Tables[7].Rows.InsertAt(dr1, 0);
            cmboRetail.DataSource = ds_POSInfo.Tables[7];
            cmboRetail.ValueMember = "LevelID";
            cmboRetail.DisplayMember = "LevelName";

            cmboEmplyee.DataSource = ds_POSInfo.Tables[8];
            // The "Select Employee" placeholder with EmployeeID 0 goes in at index 0.
            // cmboEmplyee.SelectedIndex = 0 further down selects it.
            DataRow drEmplyee = ds_POSInfo.Tables[8].NewRow();
            drEmplyee.ItemArray = new object[] { 0, "Select Employee" };
            ds_POSInfo.Tables[8].Rows.InsertAt(drEmplyee, 0);
            cmboEmplyee.ValueMember = "EmployeeID";
            cmboEmplyee.DisplayMember = "Name";

            // Inventory grid bound to table 9. HideColumns runs right after binding so it works on
            // the columns the binding just created.
            dgv_POSInventory.DataSource = ds_POSInfo.Tables[9];
            HideColumns();


            // Table 10 describes a pending bill: column 0 is the amount and column 1 is the text
            // placed before "Owed". A blank amount leaves the panel hidden.
            if (ds_POSInfo.Tables[10].Rows.Count > 0 && Convert.ToString(ds_POSInfo.Tables[10].Rows[0][0]) != "")
            {
                pnlPendingBill.Visible = true;
                lblOwed.Text = ds_POSInfo.Tables[10].Rows[0][1].ToString() + " Owed";
                lblPendingAmount.Text = ds_POSInfo.Tables[10].Rows[0][0].ToString();
            }

            if (ds_POSInfo.Tables[11].Rows.Count > 0 && Convert.ToString(ds_POSInfo.Tables[11].Rows[0][0]) != "")
            {
                pnlCredit.Visible = true;
                // Available credit is shown with two decimals, so 12.5 becomes "12.50". The same
                // text is copied into txtCreditsAmount as the starting amount to apply.
                double creditamount = Convert.ToDouble(ds_POSInfo.Tables[11].Rows[0][0]);
                lblCreditsAmount.Text = string.Format("{0:0.00}", creditamount);
                txtCreditsAmount.Text = lblCreditsAmount.Text;

            }
            // Table 12 only gates the deposit check. The amount itself comes from table 13's
            // Amount column, and the panel opens only when that amount is above 0.
            if (ds_POSInfo.Tables[12].Rows.Count > 0 && Convert.ToString(ds_POSInfo.Tables[12].Rows[0][0]) != "")
            {
                frmClientProfile objClient = new frmClientProfile();
                if (Convert.ToDouble(ds_POSInfo.Tables[13].Rows[0]["Amount"]) > 0)
                {
                    double depositamount = Convert.ToDouble(ds_POSInfo.Tables[13].Rows[0]["Amount"]);
                    pnlDeposit.Visible = true;
                    lblDepositsAmount.Text = string.Format("{0:0.00}", depositamount);
                    txtDepositsAmount.Text = lblDepositsAmount.Text;
                }
            }


            dgv_POSInventory.EnableHeadersVisualStyles = false;
            // Header colors apply only because EnableHeadersVisualStyles is turned off on the line
            // before. The header color is given as an HTML hex code.
            dgv_POSInventory.ColumnHeadersDefaultCellStyle.BackColor = ColorTranslator.FromHtml("#01406C");
            dgv_POSInventory.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;

            dgv_POSInventory.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

            dgv_POSInventory.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            dgv_POSInventory.AllowUserToResizeRows = false;

            dgv_POSInventory.ColumnHeadersHeight = 30;
            pointOfSaleHeaderName();
            cmboRetail.SelectedIndex = 0;
            lblCustomer.Text = frmMenu.customer_FUllName;

            // Column widths are set after the DataSource assignment, because the columns exist
            // only once the grid is bound.
            dgv_POSInventory.Columns[0].Width = 94;
            dgv_POSInventory.Columns[2].Width = 105;


            pnlHelping.Visible = false;
            cmboTax.SelectedIndex = 0;
            cmboEmplyee.SelectedIndex = 0;
            cmboQuantity.SelectedIndex = 0;
            // The quantity drop-down is sized to about eight text rows of its font. The employee
            // drop-down is sized to seven rows of the same font height.
            cmboQuantity.DropDownHeight = cmboQuantity.Font.Height * 8;
            cmboEmplyee.DropDownHeight = cmboQuantity.Font.Height * 7;


            lblTax2Name.Visible = false;
            lblTax2.Visible = false;
            isWalking = false;
            Paid = false;
            SavedDiscounts = 0;

            pnlCC.Visible = false;
            txtTrack2.Visible = false;
            pictureCC.Visible = false;
            setButtons(false);
            pnlStop.Visible = false;
            pnlGift.Visible = false;
            TrainingPakID = -1;

            // Formatting as yyyy-MM-dd and parsing it back drops the time of day, so dt becomes
            // midnight of the current date.
            dt = Convert.ToDateTime(dt.ToString("yyyy-MM-dd"));
            cmboLanguage.SelectedIndex = languageBill;

            // Set last, after every selected index above has been assigned.
            IsPageLoad = true;

            pnlCC.BackColor = ColorTranslator.FromHtml("#01406C");

            // The promotion panel follows the coupon checkbox's current state, and the coupon
            // option starts out selected.
            pnlPromotion.Visible = chkCoupanAndPromotion.Checked;
            rdCoupon.Checked = true;

            cboSeasonModType.SelectedIndex = 0;

            // Focus goes to the product code box, so the first keyboard or scanner entry lands
            // there.
            txtProductCode.TabIndex = 0;
            txtProductCode.Focus();
            txtProductCode.Select();
        }

        /// <summary>
        /// In check-in mode this turns the screen into an add-to-stay editor. It moves and relabels
        /// the pending-bill button, hides the payment, walk-in and refund buttons, and loads
        /// transaction trxId's package lines into the sale grid.
        /// </summary>
        public void addtostaybutton(int trxId)
        {
            if (IsCheckIn)
            {
                btnPendingBill.Location = new Point(120, 339);
                btnPendingBill.Text = "Add To Stay";
                btnPayment.Visible = false;
                btnWalkIn.Visible = false;
                btnRefund.Visible = false;
                checkInTrxID = trxId;
                DataTable dt_pointofsale = new DataTable();

                // The grid is cleared first, so the index returned by Rows.Add counts up from 0
                // together with j.
                dgv_pointofSale.Rows.Clear();
                // Loads the package records for the transaction through GetPackageRecordByID,
                // passing 12 as its first argument.
                dt_pointofsale = obj_Payment.GetPackageRecordByID(12, trxId);
                if (dt_pointofsale.Rows.Count > 0)
                {
                    
                    int i = 0;
                    for (int j = 0; j < dt_pointofsale.Rows.Count; j++)
                    {
                        i = dgv_pointofSale.Rows.Add();
                        // Cell layout: 0 name, 1 quantity, 2 price, 3 discount, 4 discounted
                        // price, 5 tax, 6 total, 7 taxable, 11 product id, 19 sale transaction id.
                        // Cells 8, 10 and 14 are set to 0, 9 to tax2temp, 12 to false, 15 to -1,
                        // and 16 to the item name box text.
                        dgv_pointofSale.Rows[i].Cells[11].Value = dt_pointofsale.Rows[i]["ProductId"];
                        dgv_pointofSale.Rows[i].Cells[2].Value = string.Format("{0:0.00}", Convert.ToDouble(dt_pointofsale.Rows[i]["Price"]));
                        dgv_pointofSale.Rows[i].Cells[0].Value = dt_pointofsale.Rows[i]["Name"];
                        dgv_pointofSale.Rows[i].Cells[1].Value = 1;
                        dgv_pointofSale.Rows[i].Cells[6].Value = String.Format("{0:0.00}", dt_pointofsale.Rows[i]["Total"]);
                        dgv_pointofSale.Rows[i].Cells[13].Value = String.Format("{0:0.00}", Convert.ToDouble(txtItemPrice.Text));
                        dgv_pointofSale.Rows[i].Cells[16].Value = txtItemName.Text;
                        dgv_pointofSale.Rows[i].Cells[7].Value = dt_pointofsale.Rows[i]["Taxable"];
                        dgv_pointofSale.Rows[i].Cells[15].Value = -1;
                        dgv_pointofSale.Rows[i].Cells[14].Value = 0;
                        dgv_pointofSale.Rows[i].Cells[3].Value = string.Format("{0:0.00}", dt_pointofsale.Rows[i]["Discount"]);
                        dgv_pointofSale.Rows[i].Cells[5].Value = string.Format("{0:0.00}", dt_pointofsale.Rows[i]["Tax"]);
                        dgv_pointofSale.Rows[i].Cells[12].Value = false;
                        dgv_pointofSale.Rows[i].Cells[10].Value = 0;
                        dgv_pointofSale.Rows[i].Cells[9].Value = tax2temp;
                        dgv_pointofSale.Rows[i].Cells[8].Value = 0;
                        double doub = Convert.ToDouble(dgv_pointofSale.Rows[i].Cells[2].Value);
                        double doub2 = Convert.ToDouble(dgv_pointofSale.Rows[i].Cells[3].Value);
                        dgv_pointofSale.Rows[i].Cells[4].Value = string.Format("{0:0.00}", dt_pointofsale.Rows[i]["discountPrice"]);

                        dgv_pointofSale.Rows[i].Cells[18].Value = false;
                        // Column 18 ends up holding "General Item". The false written just before
                        // it is overwritten at once.
                        dgv_pointofSale.Rows[i].Cells[18].Value = "General Item";
                        dgv_pointofSale.Rows[i].Cells[19].Value = false;
                        dgv_pointofSale.Rows[i].Cells[19].Value = dt_pointofsale.Rows[i]["SaleTrxId"];

                    }

                    // The item counter shows how many rows the grid holds after the loop.
                    lblNoItems.Text = dgv_pointofSale.Rows.Count.ToString();
                }

            }
            
        }

        /// <summary>
        /// Resets the form for the next sale without reopening it. It reloads the global data,
        /// reapplies settings, rebinds the combos and inventory, and clears the per-sale state
        /// (walk-in flag, paid flag, saved discounts, payment list, training pack id).
        /// </summary>
        public void refresh()
        {

            txtProductCode.Focus();
            // The global data must be refreshed before GlbLoaded, which reads every value from
            // clsLoadBasicInfo.dsGlobalLoad.
            dalraNia.clsLoadBasicInfo.RefrestGlobalData();
            GlbLoaded();
            dgv_POSInventory.EnableHeadersVisualStyles = false;
            dgv_POSInventory.ColumnHeadersDefaultCellStyle.BackColor = ColorTranslator.FromHtml("#01406C");
            dgv_POSInventory.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;

            dgv_POSInventory.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

            dgv_POSInventory.ColumnHeadersHeight = 30;
            pointOfSaleHeaderName();
            // The combos are refilled before the SelectedIndex assignments below, which depend on
            // items being present.
            FillComobo();
            cmboRetail.SelectedIndex = 0;
            // The inventory comes from FillGrid here, not from the per-customer dataset that Load
            // uses.
            BindGrid();
            lblCustomer.Text = frmMenu.customer_FUllName;

            dgv_POSInventory.Columns[0].Width = 94;
            dgv_POSInventory.Columns[2].Width = 105;


            pnlHelping.Visible = false;
            cmboTax.SelectedIndex = 0;
            cmboEmplyee.SelectedIndex = 0;
            cmboQuantity.SelectedIndex = 0;
            cmboQuantity.DropDownHeight = cmboQuantity.Font.Height * 8;
            cmboEmplyee.DropDownHeight = cmboQuantity.Font.Height * 7;


            lblTax2Name.Visible = false;
            lblTax2.Visible = false;
            isWalking = false;
            Paid = false;
            SavedDiscounts = 0;
            // Clears the payments collected for the previous sale so none carry over into the next
            // one.
            payments.Clear();
            pendingBill();
            // customerID is read again from frmMenu in case the active customer changed since
            // Load.
            customerID = Convert.ToInt32(frmMenu.customer_ID);
            pnlCC.Visible = false;
            txtTrack2.Visible = false;
            pictureCC.Visible = false;
            setButtons(false);
            pnlStop.Visible = false;
            pnlGift.Visible = false;
            TrainingPakID = -1;

            // Drops the time of day again, as Load does.
            dt = Convert.ToDateTime(dt.ToString("yyyy-MM-dd"));
            cmboLanguage.SelectedIndex = languageBill;

            IsPageLoad = true;

            pnlCC.BackColor = ColorTranslator.FromHtml("#01406C");

            pnlPromotion.Visible = chkCoupanAndPromotion.Checked;
            rdCoupon.Checked = true;

            cboSeasonModType.SelectedIndex = 0;





        }
        /// <summary>
        /// Rebinds the inventory grid to the table FillGrid returns, then hides columns on the
        /// newly created columns.
        /// </summary>
        private void BindGrid()
        {

            DataTable dt = new DataTable();
            dt = obj_PointOfSale.FillGrid();

            dgv_POSInventory.DataSource = dt;

            HideColumns();
        }

        /// <summary>
        /// Does the same settings, kennel and tax work as Load, but reads from the global cached
        /// dataset. That dataset uses different table positions (2, 1, 7, 5, 6). The tax exemption
        /// is fetched with a separate TaxExamption query for the current customer.
        /// </summary>
        private void GlbLoaded()
        {

            // As in Load, Rows[0] of each of these global tables is read unchecked, so each must
            // hold a row.
            dt_UI = dalraNia.clsLoadBasicInfo.dsGlobalLoad.Tables[2];
            disableCreditCard = Convert.ToBoolean(dt_UI.Rows[0]["DisableCreditCard"]);
            languageBill = Convert.ToInt32(dt_UI.Rows[0]["Languagebill"]);
            StateMax = Convert.ToInt32(dt_UI.Rows[0]["StateMax"]);
            pnlPOSmsg.Visible = false;
            pnlGrlItem.Visible = Convert.ToBoolean(dt_UI.Rows[0]["POSgrltems"]);
            pnlRetail.Visible = Convert.ToBoolean(dt_UI.Rows[0]["POSpricelevels"]);
            kennelInfo = dalraNia.clsLoadBasicInfo.dsGlobalLoad.Tables[1];
            tax = Convert.ToDouble(kennelInfo.Rows[0]["Tax"]);
            tax2 = Convert.ToDouble(kennelInfo.Rows[0]["Tax2"]);
            tax2Inuse = Convert.ToBoolean(kennelInfo.Rows[0]["Tax2InUse"]);
            BusinessID = Convert.ToInt32(kennelInfo.Rows[0]["BusinessID"]);
            ApiLogin = Convert.ToString(kennelInfo.Rows[0]["ApiLogin"]);
            TransectionKey = Convert.ToString(kennelInfo.Rows[0]["TransectionKey"]);
            KennelEmail = Convert.ToString(kennelInfo.Rows[0]["KennelEmail"]);
            KennelWebsite = Convert.ToString(kennelInfo.Rows[0]["KennelWebSite"]);
            logoPic = ((kennelInfo.Rows[0]["Logo"] == DBNull.Value) ? null : kennelInfo.Rows[0]["Logo"]);

            dt_UI = dalraNia.clsLoadBasicInfo.dsGlobalLoad.Tables[7];
            KennelName = Convert.ToString(dt_UI.Rows[0]["KennelName"]);
            KennelAddress = Convert.ToString(dt_UI.Rows[0]["KennelAddress"]);
            KennelPhone1 = Convert.ToString(dt_UI.Rows[0]["Phone1"]);
            KennelPhone2 = Convert.ToString(dt_UI.Rows[0]["Phone2"]);
            KennelFax = Convert.ToString(dt_UI.Rows[0]["Fax"]);

            #region Coupan And Promotion
            DataTable dt_cp = dalraNia.clsLoadBasicInfo.dsGlobalLoad.Tables[5];
            chkCoupanAndPromotion.Visible = Convert.ToBoolean(dt_cp.Rows[0]["Coupons"]);
            #endregion

            if (frmMenu.CustomerEmail != "")
            {
                chckEmail.Visible = true;
            }
            DataTable RecPrinterName = new DataTable();
            RecPrinterName = dalraNia.clsLoadBasicInfo.dsGlobalLoad.Tables[6];
            if (RecPrinterName.Rows.Count > 0)
            {
                RecieptPrinterName = Convert.ToString(RecPrinterName.Rows[0]["ReceiptPrinter"]);
            }
            DataTable dt_taxExempr = new DataTable();
            // The tax-exemption row is queried with the current menu customer and the argument 9.
            dt_taxExempr = obj_PointOfSale.TaxExamption(Convert.ToInt32(frmMenu.customer_ID), 9);
            if (dt_taxExempr.Rows.Count > 0)
            {
                taxExempt = Convert.ToBoolean(dt_taxExempr.Rows[0]["TaxExempt"].ToString());
                // An exempt client gets tax 0 and a visible notice. Otherwise tax is reloaded from
                // the kennel row, which undoes an earlier exemption left over from the previous
                // customer.
                if (dt_taxExempr.Rows[0]["TaxExempt"].ToString() == "True")
                {
                    pnlPOSmsg.Visible = true;
                    lblPOSmsg.Text = "This client is tax exempt";
                    tax = 0;
                }
                else
                {
                    double txRate = Convert.ToDouble(kennelInfo.Rows[0]["Tax"]);
                    // The label shows the rate rounded to two decimals, while tax keeps the
                    // unrounded value.
                    txRate = Math.Round(txRate, 2);
                    lblTaxRate.Text = "Tax " + Convert.ToString(txRate) + "%";
                    tax = Convert.ToDouble(kennelInfo.Rows[0]["Tax"].ToString());
                }

            }

        }

        /// <summary>
        /// Turns a database cell into display text, with DBNull becoming an empty string. A C# null
        /// is not equal to DBNull.Value, so it reaches val.ToString() and throws a
        /// NullReferenceException.
        /// </summary>
        private string getStringFormat(object val)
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
        #endregion
    }
}

/*
 * A Windows Forms dialog that collects the card to be charged for a customer payment. The card can
 * come from a USB magnetic stripe reader driven through the MTSCRANET object, from a card stored
 * on the customer's file, or the dialog can hand off to manual entry or EMV by closing. Load
 * subscribes the reader events, requests a device list and tries to connect. Swiped track text
 * reaches sendToDisplay either from OnDataReceived or from text entered into txtLastFour, and the
 * radio buttons route through optSel_CheckedChanged. Results go back through public static fields
 * and, on every close, through GlobelFields, so callers read them after the form closes.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using dalraNia;
using System.Text.RegularExpressions;

namespace Dallenex
{
    public partial class frmCreditCard : Form
    {
        /// <summary>
        /// Set only by the parameterized constructor; the parameterless constructor leaves amount,
        /// customer and payment type at null or zero.
        /// </summary>
        private string _amount;
        private int _customerID;
        private string _paymentType;
        /// <summary>
        /// Set to 1 when a card is accepted and to 2 when manual entry is chosen. Being static, it
        /// keeps its last value across form instances and after this form closes.
        /// </summary>
        public static int returnResponse;
        public static string ccNumber;
        public static string ccExpire;
        public static string ccPaymentType;
        public static string ccStreet;
        public static string ccZip;
        /// <summary>
        /// Written only when txtCVV is non-empty, so otherwise it keeps whatever value it held
        /// before.
        /// </summary>
        public static string ccv;
        public static string ccLastFour;

        public static string name;
        /// <summary>
        /// Card type code returned by clsCreditCard.ValidCard for the last parsed swipe;
        /// btnUseCard_Click copies it into ccPaymentType.
        /// </summary>
        string cardType;

        /// <summary>
        /// True only after the EMV radio is chosen; the other selection handlers reset it to false.
        /// </summary>
        public static bool EMV;

        clsCreditCard obj_Card = new clsCreditCard();
        Devices dev = new Devices();

        /// <summary>
        /// Created in Load, which subscribes all four reader events on it before any device request
        /// is made.
        /// </summary>
        MTSCRANET.MTSCRA m_SCRA;
        private MTLIB.MTConnectionState m_connectionState;
        private MTLIB.MTConnectionType m_connectionType;

        /// <summary>
        /// These reader flags and buffers are put back to their starting values by resetStates
        /// before each openDevice call.
        /// </summary>
        private STATE mState;
        private bool m_startTransactionActionPending;
        private bool m_turnOffLEDPending;
        private bool m_spiEnabled;
        private bool m_spiStatusRequestPending;
        private bool m_spiDataRequestPending;
        private byte[] m_spiDataReceived;
        private byte[] m_spiHeadData;
        private byte[] m_uartDataReceived;
        private int m_spiHeadDataLength;

        /* enumeration */
        enum STATE
        {
            STARTUP,
            GET_EMV_MESSSAGE_FORMAT,
            SETUP_TIME,
            READY
        };


        /// <summary>
        /// Holds the latest connection or card-data status text, and is overwritten by
        /// sendToDisplay with a newline plus the swiped data just before that text is split.
        /// </summary>
        private string ReturnCard;

        /// <summary>
        /// Holds the first device reported by OnDeviceList; getAddress reads its Address to decide
        /// whether a reader can be opened.
        /// </summary>
        private class Devices
        {
            public string Address { get; set; }
            public string Id { get; set; }
            public string Name { get; set; }
            public int ProductId { get; set; }
        }
    

        public frmCreditCard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clips the borderless window to a rectangle with 25 by 25 rounded corners, hides the
        /// on-file details, street and zip controls, then starts the reader. Handlers are attached
        /// before requestDeviceList so that the device list and connection events raised afterwards
        /// reach this form.
        /// </summary>
        private void frmCreditCard_Load(object sender, EventArgs e)
        {
            FormBorderStyle = FormBorderStyle.None;
            Region = Region.FromHrgn(clsBorderLayout.CreateRoundRectRgn(0, 0, Width, Height, 25, 25));

            pnlDetails.Visible = false;
            txtLastFour.Visible = true;
            txtStreet.Visible = false;
            pictureStreet.Visible = false;
            txtZip.Visible = false;
            pictureZip.Visible = false;
            m_SCRA = new MTSCRANET.MTSCRA();

            m_SCRA.OnDeviceList += new MTSCRANET.MTSCRA.DeviceListHandler(OnDeviceList);
            m_SCRA.OnDeviceConnectionStateChanged += new MTSCRANET.MTSCRA.DeviceConnectionStateHandler(OnDeviceConnectionStateChanged);
            m_SCRA.OnCardDataState += new MTSCRANET.MTSCRA.CardDataStateHandler(OnCardDataStateChanged);
            m_SCRA.OnDataReceived += new MTSCRANET.MTSCRA.DataReceivedHandler(OnDataReceived);

            MTLIB.MTConnectionType connectionType = getConnectionType();
            scanDevices(connectionType);
            ReadCard();

            txtLastFour.Focus();      
        }

        /// <summary>
        /// The amount string is shown as passed, with no formatting.
        /// </summary>
        public frmCreditCard(int cusotmerID, string amount, string paymentType)
        {
            InitializeComponent();
            _amount = amount;
            _paymentType = paymentType;
            _customerID = cusotmerID;
            lblAmount.Text = amount;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {          
            Close();
            Dispose();
        }     
       
        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs when any selection radio changes, including Swipe through rdioSwipe_CheckedChanged.
        /// CheckedChanged fires for both the radio being cleared and the one being set, so the
        /// branches test Checked; when Swipe becomes selected neither branch runs and only EMV is
        /// reset.
        /// </summary>
        private void optSel_CheckedChanged(object sender, EventArgs e)
        {
            EMV = false;
            if (rdioUseCard.Checked)
            {
                returnResponse = 1;

                // Only the first row of the customer's file data is used.
                DataTable dtCust = new DataTable();
                dtCust = obj_Card.GetFileData(_customerID);

                int type;
                string pType = "";
                string CCexp = "";

                if (dtCust.Rows.Count > 0)
                {
                    ccNumber = dtCust.Rows[0]["ccNumber"].ToString();
                    ccExpire = dtCust.Rows[0]["ccExp"].ToString();
                    type = Convert.ToInt32(dtCust.Rows[0]["StoreInfoType"]);
                    ccLastFour = dtCust.Rows[0]["cLastFour"].ToString();

                    ccStreet = dtCust.Rows[0]["ccStreet"].ToString();
                    ccZip = dtCust.Rows[0]["cZip"].ToString();

                    // With an empty stored expiry the date stays at DateTime.MinValue, which is
                    // always earlier than today, so the expired warning is shown.
                    DateTime conditionDate = new DateTime();
                    if (!string.IsNullOrEmpty(ccExpire))
                    {
                        conditionDate = Convert.ToDateTime(ccExpire);
                    }
                    //check card expire date
                    string strCheckDate = conditionDate.ToString("MM/dd/yyyy"); //eg format: 12/01/2014

                    CCexp = conditionDate.ToString("MMyy");
                    ccExpire = CCexp;
                    // Both sides are cut back to the date part by round-tripping through the short
                    // date string, and the comparison is strict, so a card expiring today is still
                    // accepted.
                    conditionDate = Convert.ToDateTime(conditionDate.ToShortDateString());//remove time

                    if (conditionDate < Convert.ToDateTime(DateTime.Now.ToShortDateString()))
                    {                    
                        MessageBox.Show("The Credit card on file Expires on " + strCheckDate, "warning",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // Store types 1 to 4 map to VI, MC, DC and AX; any other value aborts with a
                    // message and leaves "Use card on-file" selected.
                    switch (type)
                    {
                        case 1:
                            pType = "VI";
                            break;
                        case 2:
                            pType = "MC";
                            break;
                        case 3:                            
                            pType = "DC"; //discover
                            break;
                        case 4:
                            pType = "AX"; //amex
                            break;
                        default:                           
                            MessageBox.Show("No Record Found\nInvalid credit card on-file" +
                                "\nCredit card number, Expiration and Type is needed" +
                                "\nGo to client's file, click on Private and fill in all required information ", "warning",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                    }
                }
                else
                {
                    MessageBox.Show("No Record Found", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Selecting Swipe re-enters this handler through rdioSwipe_CheckedChanged,
                    // where neither branch applies.
                    rdioSwipe.Checked = true;
                    return;
                }
                
                // The static card fields are already filled at this point, so they keep the
                // on-file values even if the payment type lookup below returns no rows and the
                // details panel stays hidden.
                ccPaymentType = pType;
                DataTable dt = new DataTable();

                dt = obj_Card.GetPaymentType(pType);
                if (dt.Rows.Count > 0)
                {
                    pnlDetails.Visible = true;
                    txtLastFour.Visible = true;

                    if(dtCust.Rows[0]["cName"].ToString() != "")
                        lblName.Text = dtCust.Rows[0]["cName"].ToString();
                    else
                        lblName.Text = "";

                    // Street and zip text boxes stay hidden since Load, but FormClosing copies
                    // their text into GlobelFields.
                    if (dtCust.Rows[0]["ccStreet"].ToString() != "")
                        txtStreet.Text = dtCust.Rows[0]["ccStreet"].ToString();
                    else
                        lblName.Text = "";

                    if (dtCust.Rows[0]["cZip"].ToString() != "")
                        txtZip.Text = dtCust.Rows[0]["cZip"].ToString();
                    else
                        lblName.Text = "";

                    lblType.Text = pType;
                    lblExpires.Text = CCexp;

                    string ccNo = "";
                    // The stored number is decrypted with frmMenu.customer_ID as the second
                    // argument, and the result replaces ccNumber.
                    frmClientPetPrivate x = new frmClientPetPrivate();
                    ccNo = x.Decrypt(ccNumber, frmMenu.customer_ID);
                    txtNumber.Text = ccNo;
                    ccNumber = txtNumber.Text;
                    // txtNumber keeps the full number out of sight; btnUseCard_Click requires it
                    // to be non-empty.
                    txtNumber.Visible = false;

                    // The number is masked as one asterisk per digit beyond the last four, then
                    // the stored last four: a 16-digit number gives 12 asterisks plus four digits.
                    // Each append raises txtLastFour_TextChanged, but the masked text has no '='
                    // so it is never parsed.
                    txtLastFour.Text = "";
                    for (int i = 0; i < ccNo.Length - 4; i++)
                    {
                        txtLastFour.Text = txtLastFour.Text + "*";
                    }
                    txtLastFour.Text = txtLastFour.Text + ccLastFour;

                }
            }

            else if (rdioByHand.Checked)
            {
                // Manual entry is not done here: the caller sees returnResponse 2 and an empty
                // name after the form closes.
                returnResponse = 2;                
                name = "";
                this.Close();
            }   
           
        }

        /// <summary>
        /// Validates in order: an empty number, then a hidden details panel, whose message depends
        /// on whether the payment type is "DE". For a swipe it derives the last four and reorders
        /// the expiry; for an on-file card optSel_CheckedChanged has already set the static fields,
        /// so only the CVV is added here.
        /// </summary>
        private void btnUseCard_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            if (txtNumber.Text == "")
            {
                MessageBox.Show("Invalid Card", "warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            else if (pnlDetails.Visible == false &&
                (_paymentType != "DE"))
            {
                MessageBox.Show("Invalid Card. If you want to manually enter a credit card, select that option", "warning",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else if (pnlDetails.Visible == false && _paymentType == "DE")
            {
                MessageBox.Show("Invalid Card\nNote: you can NOT enter a debit card manually ", "warning",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else if (rdioSwipe.Checked == true)
            {
                ccNumber = txtNumber.Text;
                // Needs at least four characters in the number.
                ccLastFour = ccNumber.Substring(ccNumber.Length - 4);

                char[] ch = lblExpires.Text.ToCharArray();


                ccPaymentType = cardType;
                // Track data gives year then month, so characters are reordered 2, 3, 0, 1: text
                // "WXYZ" becomes "YZWX". lblExpires must hold at least four characters.
                ccExpire = ch[2].ToString() + ch[3].ToString() + ch[0].ToString() + ch[1].ToString();//format MMYY
            }

            if (txtCVV.Text != "")
                ccv = txtCVV.Text;

            // Close raises FormClosing, which copies the field values into GlobelFields before
            // returnResponse is set.
            this.Close();
            returnResponse = 1;
        }
     
        /// <summary>
        /// Hides the on-file details but leaves txtNumber filled, so btnUseCard_Click then stops at
        /// the hidden-panel check.
        /// </summary>
        private void btnCCClose_Click(object sender, EventArgs e)
        {
            pnlDetails.Visible = false;
            txtLastFour.Visible = false;
        }
       
        //credit card reader

        protected void OnDeviceList(object sender, MTLIB.MTConnectionType connectionType,
                                              List<MTLIB.MTDeviceInformation> deviceList)
        {
            if (deviceList == null || deviceList.Count == 0)
                return;

            dev.Id = deviceList[0].Id;
            dev.Name = deviceList[0].Name;
            dev.ProductId = deviceList[0].ProductId;
            dev.Address = deviceList[0].Address;
        }

        protected void OnDeviceConnectionStateChanged(object sender, MTLIB.MTConnectionState state)
        {
            updateState(state);
        }

        /// <summary>
        /// The stored state is what ReadCard and connect test before opening the reader.
        /// </summary>
        private void updateState(MTLIB.MTConnectionState state)
        {
            m_connectionState = state;
            switch (state)
            {
                case (MTLIB.MTConnectionState.Connecting):
                    ReturnCard = Environment.CommandLine + "[Connecting....]";
                    break;
                case (MTLIB.MTConnectionState.Connected):
                    ReturnCard = Environment.CommandLine + "[Connected]";
                    break;
                case (MTLIB.MTConnectionState.Disconnecting):
                    ReturnCard = Environment.CommandLine + "[Disconnecting....]";
                    break;
                case (MTLIB.MTConnectionState.Disconnected):
                    ReturnCard = Environment.CommandLine + "[Disconnected]";
                    break;
            }
        }

        protected void OnCardDataStateChanged(object sender, MTLIB.MTCardDataState state)
        {
            switch (state)
            {
                case (MTLIB.MTCardDataState.DataError):
                    ReturnCard = Environment.CommandLine + "[Data Error]";
                    break;
                case (MTLIB.MTCardDataState.DataNotReady):
                    ReturnCard = Environment.CommandLine + "[Data Not Ready]";
                    break;
                case (MTLIB.MTCardDataState.DataReady):
                    ReturnCard = Environment.CommandLine + "[Data Ready]";
                    break;
            }
        }

        /// <summary>
        /// The cardData argument is not read; track 1 text is taken from m_SCRA through
        /// getCardInfo.
        /// </summary>
        protected void OnDataReceived(object sender, MTLIB.IMTCardData cardData)
        {

            string cardInfo = getCardInfo();
            sendToDisplay(cardInfo);


        }

        /// <summary>
        /// Acts only while Swipe is selected. The text is split on '%' and the second piece on '^':
        /// field 0 without its first character is the number, field 1 the name and the first four
        /// characters of field 2 the expiry, so "%Bnnnn^NAME^YYMM..." gives "nnnn", "NAME" and
        /// "YYMM". With fewer pieces the details panel is shown but left unfilled.
        /// </summary>
        private void sendToDisplay(string data)
        {
            clsCreditCard obj_Card = new clsCreditCard();

            if (rdioSwipe.Checked == true && data != "Track1.Encrypted=")
            {
                ReturnCard = Environment.NewLine + data;
                pnlDetails.Visible = true;
                string[] temp = Regex.Split(ReturnCard, "%");
                if (temp.Length < 2)
                    return;
                string[] output = temp[1].Split('^');

                if (output.Length >= 3)
                {
                    txtNumber.Text = output[0].Remove(0, 1);
                    lblName.Text = output[1].Trim();
                    name = lblName.Text;
                    lblExpires.Text = output[2].Substring(0, 4);

                    // Visa and MasterCard codes are shown with full names; any other code is shown
                    // as returned.
                    cardType = obj_Card.ValidCard(txtNumber.Text);

                    if (cardType == "VI")
                    {
                        lblType.Text = "Visa";
                    }
                    else if (cardType == "MC")
                    {
                        lblType.Text = "Master Card";
                    }
                    else
                    {
                        lblType.Text = cardType;
                    }
                }
            }
        }

        /// <summary>
        /// Acts only when disconnected with Swipe selected. Without a known device address the user
        /// is asked to connect the swiper and confirm before a connection is tried.
        /// </summary>
        private void ReadCard()
        {
            if (m_connectionState == MTLIB.MTConnectionState.Disconnected && rdioSwipe.Checked == true)
            {
                if (!String.IsNullOrEmpty(getAddress()))
                {
                    connect();
                }
                else
                {
                    if (MessageBox.Show("If you want to use Swiper then Connect swiper first and then click 'Yes'",
                        "No Device Selected", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                        == DialogResult.Yes)
                    {
                        connect();
                    }
                }
            }
        }

        private string getAddress()
        {
            string address = "";

            if (dev != null)
            {
                address = dev.Address;
            }

            return address;
        }

        /// <summary>
        /// Returns at once if already connected; otherwise sets the connection type and address,
        /// clears the transaction flags and opens the device.
        /// </summary>
        private void connect()
        {
            string address;
            if (m_connectionState == MTLIB.MTConnectionState.Connected)
            {
                return;
            }

            m_connectionType = getConnectionType();
            m_SCRA.setConnectionType(m_connectionType);

            address = getAddress();

            m_SCRA.setAddress(address);

            resetStates();
            m_uartDataReceived = null;
            m_SCRA.openDevice();

        }

        /// <summary>
        /// Always USB; scanDevices and connect both use this value.
        /// </summary>
        private MTLIB.MTConnectionType getConnectionType()
        {
            return MTLIB.MTConnectionType.USB;
        }

        private void scanDevices(MTLIB.MTConnectionType connectionType)
        {
            m_SCRA.requestDeviceList(connectionType);
        }

        private void resetStates()
        {
            mState = STATE.STARTUP;
            m_startTransactionActionPending = false;
            m_turnOffLEDPending = false;
            m_spiStatusRequestPending = false;
            m_spiDataRequestPending = false;
            m_spiDataReceived = null;
            m_spiHeadData = null;
            m_spiHeadDataLength = 0;
        }

        /// <summary>
        /// Always returns "Track1.Encrypted=" followed by the reader's track 1 text and a newline.
        /// </summary>
        public string getCardInfo()
        {
            string cardInfo = "" +
                string.Format("Track1.Encrypted={0}\n", m_SCRA.getTrack1());
            return cardInfo;
        }

        /// <summary>
        /// Returns an empty string for null or empty data instead of formatting it.
        /// </summary>
        private string formatStringIfNotEmpty(string format, string data)
        {
            string result = "";

            if (!String.IsNullOrEmpty(data))
            {
                result = string.Format(format, data);
            }

            return result;
        }

        /// <summary>
        /// Resets EMV and attempts a reader connection through ReadCard.
        /// </summary>
        private void rdioCard_CheckedChanged(object sender, EventArgs e)
        {
            EMV = false;
            ReadCard();
        }

        private void rdioSwipe_CheckedChanged(object sender, EventArgs e)
        {
            EMV = false;
            optSel_CheckedChanged(sender, e); 
        }

        /// <summary>
        /// The borderless form is dragged by sending WM_NCLBUTTONDOWN with HT_CAPTION, so Windows
        /// treats the press as a title bar press.
        /// </summary>
        private void frmCreditCard_MouseDown(object sender, MouseEventArgs e)
        {
            this.Cursor = Cursors.Hand;
            clFormMove newFrm = new clFormMove();
            newFrm.MoveForm();
            clFormMove.SendMessage(Handle, newFrm.WM_NCLBUTTONDOWN, newFrm.HT_CAPTION, 0);
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Runs on every close, including the close button, manual entry and EMV paths, so
        /// GlobelFields always reflects the controls' last text.
        /// </summary>
        private void frmCreditCard_FormClosing(object sender, FormClosingEventArgs e)
        {
            /* for retrieving data after backing from signature form  */
            GlobelFields.CNumber = txtNumber.Text;
            GlobelFields.CVC = txtCVV.Text;
            GlobelFields.ExpiryDate = lblExpires.Text;
            GlobelFields.Street = txtStreet.Text;
            GlobelFields.Zip = txtZip.Text;
        }

        /// <summary>
        /// Closes straight away with EMV set; returnResponse is left as it was.
        /// </summary>
        private void rdioEmv_CheckedChanged(object sender, EventArgs e)
        {
            EMV = true;
            Close();
        }

        int count = 0;
        string t;
        /// <summary>
        /// Load focuses txtLastFour, so swiped text can arrive here. The untrimmed text is passed
        /// to sendToDisplay once it holds exactly two '=' characters; a third '=' stops further
        /// parsing.
        /// </summary>
        private void txtLastFour_TextChanged(object sender, EventArgs e)
        {
            t = txtLastFour.Text;
            string v = t.Trim();
            count = 0;

            for (int i = 0; i < v.Length; i++)
            {
                if (v[i] == '=')
                {
                    count++;              
                }
            }
            // count is recounted from zero on every change, so the text is parsed whenever it
            // holds exactly two '=' characters.
            if (count == 2)
            {
                sendToDisplay(t);
            }                
        }
    }
}

/*
 * Shows one customer's past checked-out kennel transactions in a grid, lets the user pick a
 * checkout date, and draws an invoice for that date through a shared PrintDocument, either in a
 * print preview or on a printer. The constructor caches tables from the global dataset. Load binds
 * the grid and defaults the date. The bill button checks that checked-out history exists for the
 * date, then Print attaches generateInvoice to PrintPage. That handler queries history, services,
 * sales, credits, taxes and payments, drawing lines while it builds subtotal, discounts, payments
 * and tips into a balance. Small helpers turn DBNull into 0 or an empty string.
 */
using System;
using System.Windows.Forms;
using dalraNia;
using System.Drawing.Printing;
using System.Data;
using System.Drawing;

namespace Dallenex
{
    public partial class frmInvoice : Form
    {
        // GLOBALS //
        int CustomerID ;
        /// <summary>
        /// Read from the first row of the UI table in the constructor and passed unchanged to
        /// TRANS_BillingDetails when the invoice header is drawn.
        /// </summary>
        int StateMax;
        /// <summary>
        /// Filled in Load from the first printer-settings row. If it stays empty, Print sends the
        /// job to the document's default printer instead of a named one.
        /// </summary>
        string RecieptPrinterName = string.Empty;
        /// <summary>
        /// svc, ServiceCharges and svcPrice are used only inside the add-on service loop of
        /// generateInvoice. They are reset for each service before the matching rows are scanned,
        /// so no value carries from one service to the next.
        /// </summary>
        bool svc;
        double ServiceCharges;
        double svcPrice;

        // DATATABLE //
        DataTable dt_KennelInfo;
        /// <summary>
        /// These tables point into clsLoadBasicInfo.dsGlobalLoad by position, so they depend on
        /// that dataset keeping the same table order. Kennel info is table 1, UI table 2, printer
        /// settings table 6 and the footer table 7.
        /// </summary>
        DataTable dt_Printer_Setting;
        DataTable dt_Guard;
        DataTable dt_UI;

        // EVENTS OBJECTS //
        dalraNia.clsManager obj_clsManager = new dalraNia.clsManager();

        // PRINT DOCUMENT OBJECTS //
        System.Drawing.Printing.PrintDocument pdoc = new System.Drawing.Printing.PrintDocument();

        // LANGUAGE -- ENGLISH/SPANISH //
        clsSelectLanguage objLanguage = new clsSelectLanguage();

        /// <summary>
        /// The CustomerID argument is the key for the previous-transactions grid and the deposits
        /// window. The billing queries in btnBill_Click and generateInvoice use frmMenu.customer_ID
        /// instead, so both must refer to the same customer for the grid and the invoice to agree.
        /// </summary>
        public frmInvoice(int CustomerID)
        {
            // InitializeComponent has to run first so the controls exist before Load touches them.
            InitializeComponent();
            this.CustomerID = CustomerID;
            dt_KennelInfo = clsLoadBasicInfo.dsGlobalLoad.Tables[1];
            dt_Printer_Setting = clsLoadBasicInfo.dsGlobalLoad.Tables[6];
            dt_Guard = clsLoadBasicInfo.dsGlobalLoad.Tables[7];
            dt_UI = clsLoadBasicInfo.dsGlobalLoad.Tables[2];
            // Needs at least one row in the UI table and a non-null StateMax. An empty table or
            // DBNull makes this line throw, and the form is never created.
            StateMax = Convert.ToInt32(dt_UI.Rows[0]["StateMax"]);
        }

        /// <summary>
        /// Runs once when the form opens. It styles the grid header, shows the customer name, loads
        /// the grid, which may move the date picker, then sets the language and the receipt
        /// printer.
        /// </summary>
        private void frmInvoice_Load(object sender, EventArgs e)
        {
            // With header visual styles on, WinForms ignores the header BackColor, so they are
            // turned off before the colour is set.
            dgv_Invoice.EnableHeadersVisualStyles = false;
            dgv_Invoice.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
            dgv_Invoice.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.White;
            // The designer sets header height to AutoSize. Resizing is disabled here so the fixed
            // height of 30 takes effect.
            dgv_Invoice.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv_Invoice.ColumnHeadersHeight = 30;

            lblCustomer.Text = frmMenu.customer_FUllName;
            // Sets today as the default date. loadPreviousTrx runs next and replaces it with a
            // checkout date when the grid has rows.
            DPicker.Value = DateTime.Today;
            loadPreviousTrx();
            // Index 0 is the first designer item. The selected index is the language number that
            // every clsSelectLanguage call in generateInvoice receives.
            cboLanguage.SelectedIndex = 0;
            // When no printer-settings row exists, RecieptPrinterName stays empty and Print uses
            // the default printer.
            if (dt_Printer_Setting.Rows.Count > 0)
            {
                RecieptPrinterName = Convert.ToString(dt_Printer_Setting.Rows[0]["ReceiptPrinter"]);
            }
        }

        //GET LAST FIVE TRX//
        private void loadPreviousTrx()
        {
           // Fills the grid with the customer's finished stays, newest checkout first, and puts
           // the row count in the group box caption. For example, three rows give "3 Previous
           // Transactions". Any exception shows a message and restores the arrow cursor.
           try
            {
                this.Cursor = Cursors.WaitCursor;
                // Concatenating the bool false writes the text False into the literal, and that
                // text is compared with ChkInStatus. The FORMAT call returns the checkout as text,
                // so column 1 of the grid holds a string, not a date.
                string selectQuery = "SELECT p.Name as [Pet], FORMAT(CAST(ChkOutDate AS DATE),'M/d/yyyy') as [Check Out] FROM KennelHistory as k INNER JOIN Pet as p ON p.PetID=k.PetID WHERE k.CustomerID=" + CustomerID + " AND k.ChkInStatus='" + false + "' ORDER BY k.ChkOutDate DESC";
                DataTable dt = new DataTable();
                dt = obj_clsManager.GetRecordByQuery(selectQuery);
                dgv_Invoice.DataSource = dt;
                frTrx.Text = dt.Rows.Count + " Previous Transactions";

                // Only when rows came back does it read a date from the current row. Because of
                // the DESC sort, the first row holds the latest checkout.
                if(dt.Rows.Count > 0)
                {
                    int rowindex = dgv_Invoice.CurrentRow.Index;
                    // Cells[1] is the "Check Out" column. Its text is parsed back into a DateTime
                    // for the picker.
                    DPicker.Value = Convert.ToDateTime(dgv_Invoice.Rows[rowindex].Cells[1].Value.ToString());
                }
                this.Cursor = Cursors.Arrow;
            }
            catch(Exception xgen)
            {
                MessageBox.Show(xgen.Message, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Cursor = Cursors.Arrow;
            }
        }

        //CHECK OUT DATE SELECTED FOR INVOICE TO BE GENERATED//
        private void dgv_Invoice_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Full-row selection means a click on any cell selects the row. The handler copies
            // that row's checkout text into the date picker, which is the date the bill button
            // then uses.
            try
            {
                this.Cursor = Cursors.WaitCursor;
                int rowindex = dgv_Invoice.CurrentRow.Index;
                DPicker.Value = Convert.ToDateTime(dgv_Invoice.Rows[rowindex].Cells[1].Value.ToString());
                this.Cursor = Cursors.Arrow;
            }
            catch(Exception xgen)
            {
                MessageBox.Show(xgen.Message, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Cursor = Cursors.Arrow;
            }
        }

        // VOID TRANSACTION //
        private void cmdVoid_Click(object sender, EventArgs e)
        {
            try
            {
                if(dgv_Invoice.RowCount >0)
                {
                    int rowindex = dgv_Invoice.CurrentRow.Index;
                    if (rowindex <= 1)
                    {
                        MessageBox.Show("There is no transaction selected to void.");
                        return;
                    }

                    MessageBox.Show(dgv_Invoice.Rows[2].Cells[1].Value.ToString());
                    MessageBox.Show(dgv_Invoice.Rows[rowindex].Cells[1].Value.ToString());
                }
                else
                {
                    MessageBox.Show("No Record to show");
                }
                
            }
            catch(Exception xgen)
            {
                MessageBox.Show(xgen.Message, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Cursor = Cursors.Arrow;
            }
        }

        // LAUNCH CLIENT PROFILE DEPOSITS WINDOW //
        private void lblPayment_Click(object sender, EventArgs e)
        {
            // Opens the deposits window modally, centred on this form, for the constructor's
            // CustomerID. ShowDialog blocks until that window closes, so the arrow cursor comes
            // back only afterwards.
            try
            {
                this.Cursor = Cursors.WaitCursor;
                frmClientProfileDeposits objtomapaypals = new frmClientProfileDeposits(CustomerID);
                objtomapaypals.StartPosition = FormStartPosition.CenterParent;
                objtomapaypals.ShowDialog();
                this.Cursor = Cursors.Arrow;
            }
            catch(Exception xgen)
            {
                MessageBox.Show(xgen.Message, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Cursor = Cursors.Arrow;
            }
        }

        // GENERATE INVOICE ON PAPER RECEIPT OR PRINT SCREEN //
        private void btnBill_Click(object sender, EventArgs e)
        {
            // Dates after today are refused before any query runs. The dates set by this form
            // carry no time part, so today's date passes the check.
            this.Cursor = Cursors.WaitCursor;
            if (DPicker.Value > DateTime.Today)
            {
                MessageBox.Show("Only past invoices can be re-created", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Cursor = Cursors.Arrow;
                return;
            }
            // CHECK FOR CHECKOUTS ONLY //
            string selectQuery = "SELECT h.* FROM KennelHistory as h WHERE h.CustomerID= '" + sqlEscape(frmMenu.customer_ID) + "' AND h.ChkOutDate='" + DPicker.Value.Date + "' AND h.ChkInStatus='" + false + "'";
            DataTable dt = obj_clsManager.GetRecordByQuery(selectQuery);
            // clsManager reports query failures through sErrorCode rather than by throwing. Every
            // query in this file checks it right after the call.
            if (!string.IsNullOrWhiteSpace(obj_clsManager.sErrorCode))
            {
                MessageBox.Show(obj_clsManager.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Cursor = Cursors.Arrow;
                return;
            }
            // With no matching history, nothing is printed and the user is told why.
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("Invoices can only be generated for pets that already checked out, or for which an invoice was already created", "No Records Found", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Cursor = Cursors.Arrow;
                return;
            }
            // Both branches end in Print. Print reads the same checkbox itself to choose between
            // preview and printer.
            if (chckPrintScreen.Checked)
            {
                Print(true);
            }
            else
            {
                Print(false);
            }
            this.Cursor = Cursors.Arrow;
        }

        // FUNCTION TO ISSUE THE PRINTED RECEIPT //
        private void generateInvoice(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // PrintPage handler that draws the whole invoice on one page, because HasMorePages is
            // never set. Lines go at x = 50 and y = 55 + ln. ln starts at 40 and grows by 20 per
            // line, or 30 after the big title. Running totals are subtotal, discounts, sc (credits
            // and payments) and tip. The final balance is subtotal − discounts − sc + tip. Any
            // exception stops drawing at that point and shows a message.
            try
            {
                // GLOBAL PARAMETERS //
                string spaces = "\t\t";
                // Tab runs that act as column gaps between labels and amounts.
                string spaces1 = "\t\t\t";
                string line = string.Empty;
                double subtotal = 0;
                double discounts = 0;
                // The picker date is cut to midnight. The same-day range checks below use now and
                // now.AddDays(1).
                DateTime now = DPicker.Value.Date;
                // The language index passed to every TRANS_ call, so each label on the page
                // follows the combo box choice.
                int lagnuage = cboLanguage.SelectedIndex;
                // END GLOBALS //

                // LOCAL PARAMETERS //
                StringFormat stringFormat = new StringFormat();
                stringFormat.LineAlignment = StringAlignment.Near;
                stringFormat.Alignment = StringAlignment.Near;
                // The header timestamp is the moment of printing, not the invoice date.
                var sTimeStamp = DateTime.Now.ToString("dddd,MMMM dd, yyy hh:mm:ss tt");
                System.Drawing.Graphics graphic = e.Graphics;
                Font _Font_Courier_New = new Font("Courier New", 10f);
                float _stringHeight = _Font_Courier_New.GetHeight();
                // END //

                int x = 50;
                int y = 55;
                int ln = 40;

                // Holds the transaction-type text for index 0. It is handed to TRANS_forCustomer
                // in the header before line is reused for other text.
                line = objLanguage.TRANS_TrxType(lagnuage, 0).ToString();
                // Repeats the future-date guard for cases where the handler runs without the bill
                // button's check. Returning here leaves the page blank.
                if (now > DateTime.Today)
                {
                    MessageBox.Show("Only past invoices can be re-created");
                    return;
                }
                 
                // GET CUSTOMER ADDRESS //                
                DataTable dt_CustAdd = new clsCheckInOut().GetRecordByID(12,Int32.Parse(frmMenu.customer_ID));
                if (dt_CustAdd.Rows.Count > 0)
                {
                    string sLine = null;
                    sLine = objLanguage.TRANS_BillingDetails(cboLanguage.SelectedIndex, StateMax).ToString();
                    graphic.DrawString(sLine, new Font("Calibri (Body)", 14, FontStyle.Regular), new SolidBrush(Color.Black), x, y + ln);
                    // The 14-point title gets 30 units of height. The smaller lines after it get
                    // 20 each.
                    ln += 30;
                    graphic.DrawString(sTimeStamp, new Font("Calibri (Body)", 9, FontStyle.Regular), new SolidBrush(Color.Black), x, y + ln);
                    ln += 20;
                    string sLine1 = null;
                    sLine1 = objLanguage.TRANS_forCustomer(lagnuage,frmMenu.customer_FUllName,line).ToString();
                    graphic.DrawString(sLine1, new Font("Calibri (Body)", 9, FontStyle.Regular), new SolidBrush(Color.Black), x, y + ln);
                    ln += 20;
                    // A DBNull column prints as an empty string, so missing parts leave gaps. The
                    // layout is "Street City , State Zip".
                    string sLine2 = (dt_CustAdd.Rows[0]["Street"])?.ToString() + " " + (dt_CustAdd.Rows[0]["City"])?.ToString() + " , " + (dt_CustAdd.Rows[0]["State"])?.ToString() + " " + (dt_CustAdd.Rows[0]["Zip"])?.ToString();
                    graphic.DrawString(sLine2, new Font("Calibri (Body)", 8, FontStyle.Regular), new SolidBrush(Color.Black), x, y + ln);
                    ln += 20;
                }
                //// END CUSTOMER ADDRESS //

                string selectQuery = "SELECT h.* FROM KennelHistory as h WHERE h.CustomerID= '" + sqlEscape(frmMenu.customer_ID) + "' AND h.ChkOutDate='" + now.ToShortDateString() + "' AND h.ChkInStatus='" + false + "'";
                DataTable dt = obj_clsManager.GetRecordByQuery(selectQuery);
                if (!string.IsNullOrWhiteSpace(obj_clsManager.sErrorCode))
                {
                    MessageBox.Show(obj_clsManager.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (dt.Rows.Count > 0)
                {
                    //// INVOICE FOR MULTIPLE PET FOR THE SELECTED DAY //
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // PET NAME //
                        selectQuery = "SELECT Name FROM Pet Where PetID = '" + Convert.ToInt32(dt.Rows[i][1].ToString()) + "'";
                        DataTable dt_petName = obj_clsManager.GetRecordByQuery(selectQuery);

                        line = "---------------------------------------------------------------------------";
                        graphic.DrawString(line, new Font("Calibri (Body)", 8, FontStyle.Regular), new SolidBrush(Color.Black), x, y + ln);
                        ln += 20;

                        // RECEIPT TITLE //
                        graphic.DrawString(objLanguage.TRANS_TrxType(lagnuage, 0) + " - " + dt_petName.Rows[0]["Name"].ToString(), new Font("Calibri (Body)", 14, FontStyle.Bold), new SolidBrush(Color.Black), x, y + ln);
                        ln += 20;
                        graphic.DrawString("", new Font("Calibri (Body)", 5, FontStyle.Bold), new SolidBrush(Color.Black), x, y + ln);
                        ln += 20;
                        // Stay line: check-in date and time, checkout date and time, then the
                        // transaction number, with date and time labels in the chosen language.
                        line = (objLanguage.TRANS_Start(lagnuage))?.ToString() + ": " + Convert.ToDateTime(dt.Rows[i]["chkInDate"]).ToShortDateString() + ": " + Convert.ToDateTime(dt.Rows[i]["chkInTime"]).ToString("h:mm tt") + "    " + (objLanguage.TRANS_End(lagnuage))?.ToString() + ": " + Convert.ToDateTime(dt.Rows[i]["ChkOutDate"]).ToShortDateString() + ": " + Convert.ToDateTime(dt.Rows[i]["chkOutTime"]).ToString("h:mm tt") + "   Trx No. " + dt.Rows[i]["TrxID"].ToString();
                        graphic.DrawString(line, new Font("Calibri (Body)", 8, FontStyle.Regular), new SolidBrush(Color.Black), x, y + ln);
                        ln += 20;

                        //// BOARDING COST ////
                        if (getDoubleFormat(dt.Rows[i]["BoardingAmount"]) > 0)
                        {
                            if (dt.Rows[i]["GroupID"] != DBNull.Value)
                            {
                                if (Convert.ToDouble(dt.Rows[i]["GroupID"]) == 0)
                                {
                                    // Day count includes both ends, because checkout is moved one
                                    // day later. For example, check-in on the 1st and checkout on
                                    // the 3rd gives TotalDays from the 1st to the 4th, which is 3.
                                    line = "Boarding                                            " + Math.Round(Convert.ToDouble(dt.Rows[i]["BoardingAmount"]), 2).ToString() + spaces1 + (objLanguage.TRANS_Total(lagnuage))?.ToString() + " No. " + (objLanguage.TRANS_days(lagnuage))?.ToString() + ": " + DateDiff(DateInterval.Day, Convert.ToDateTime(dt.Rows[i]["chkInDate"]), Convert.ToDateTime(dt.Rows[i]["ChkOutDate"]).AddDays(1)).ToString();
                                    graphic.DrawString(line, new Font("Calibri (Body)", 8, FontStyle.Bold), new SolidBrush(Color.Black), x, y + ln);
                                    ln += 20;
                                }
                                else
                                {
                                    // THIS IS DAYCARE COST, WHICH IS A BOARDING SERVICE //
                                    line = "Daycare        " + spaces1 + Math.Round(Convert.ToDouble(dt.Rows[i]["BoardingAmount"]), 2).ToString() + spaces1 + (objLanguage.TRANS_Total(lagnuage))?.ToString() + " No. " + (objLanguage.TRANS_days(lagnuage))?.ToString() + ": 1";
                                    graphic.DrawString(line, new Font("Calibri (Body)", 8, FontStyle.Bold), new SolidBrush(Color.Black), x, y + ln);
                                    ln += 20;
                                }
                            }
                            // Boarding is added unrounded, while dayboard and grooming are added
                            // after rounding to two places.
                            subtotal += Convert.ToDouble(dt.Rows[i]["BoardingAmount"]);
                        }

                        //// DAYBOARD COST ////
                        if ((getIntFormat(dt.Rows[i]["DayboardID"]) > 0)  | getDoubleFormat(dt.Rows[i]["dayboardAmount"]) > 0)
                        {
                            line = "Dayboard       " + spaces1 + Math.Round(Convert.ToDouble(dt.Rows[i]["dayboardAmount"]), 2).ToString();
                            graphic.DrawString(line, new Font("Calibri (Body)", 8, FontStyle.Bold), new SolidBrush(Color.Black), x, y + ln);
                            ln += 20;
                            subtotal += Math.Round(Convert.ToDouble(dt.Rows[i]["dayboardAmount"]), 2);
                        }

                        //// GROOMING COST ///
                        if (getDoubleFormat(dt.Rows[i]["GroomingAmount"]) > 0)
                        {
                            line = "Grooming       " + spaces1 + Math.Round(Convert.ToDouble(dt.Rows[i]["GroomingAmount"]), 2).ToString();
                            graphic.DrawString(line, new Font("Calibri (Body)", 8, FontStyle.Bold), new SolidBrush(Color.Black), x, y + ln);
                            ln += 20;
                            subtotal += Math.Round(Convert.ToDouble(dt.Rows[i]["GroomingAmount"]), 2);
                        }

                        //// GET TRAINING COST //
                        if (getDoubleFormat(dt.Rows[i]["TrainingAmount"]) > 0)
                        {
                            selectQuery = "SELECT t.Name,t.TrainingDate,t.Rate AS TrainingAmount FROM TrainingTrx as t INNER JOIN TrainingHistory as h ON h.TrainingTrxID = t.TrainingTrxID WHERE t.TrainingDate >= '" + Convert.ToDateTime(dt.Rows[i]["chkInDate"]).ToShortDateString() + "' AND t.TrainingDate <= '" + Convert.ToDateTime(dt.Rows[i]["ChkOutDate"]).ToShortDateString() + "' AND h.PetID='" + dt.Rows[i]["PetID"].ToString() + "'";
                            DataTable dt_train = obj_clsManager.GetRecordByQuery(selectQuery);
                            if (!string.IsNullOrWhiteSpace(obj_clsManager.sErrorCode))
                            {
                                MessageBox.Show(obj_clsManager.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                // Returning here ends the page where it is. Lines already drawn
                                // stay and no totals are printed. The same holds for every other
                                // sErrorCode return in this handler.
                                return;
                            }
                            if (dt_train.Rows.Count > 0)
                            {
                                for (int j = 0; j < dt_train.Rows.Count; j++)
                                {
                                    line = "Training       " + spaces1 + dt_train.Rows[j]["Name"].ToString() + " " + Math.Round(Convert.ToDouble(dt_train.Rows[j]["TrainingAmount"]), 2).ToString() + " " + dt_train.Rows[j]["TrainingDate"].ToString();
                                    graphic.DrawString(line, new Font("Calibri (Body)", 8, FontStyle.Bold), new SolidBrush(Color.Black), x, y + ln);
                                    ln += 20;
                                }
                            }
                            subtotal += getDoubleFormat(dt.Rows[i]["TrainingAmount"]);
                        }
                        /// MED COST ///
                        if (getDoubleFormat(dt.Rows[i]["MedicationsAmount"]) > 0)
                        {
                            line = (objLanguage.TRANS_Medications(lagnuage)).ToString() + "   " + spaces1 + Math.Round(Convert.ToDouble(dt.Rows[i]["MedicationsAmount"]), 2).ToString();
                            graphic.DrawString(line, new Font("Calibri (Body)", 8, FontStyle.Bold), new SolidBrush(Color.Black), x, y + ln);
                            ln += 20;
                            subtotal += Convert.ToDouble(dt.Rows[i]["MedicationsAmount"]);
                        }

                        //// DIET COST //// 
                        if (getDoubleFormat(dt.Rows[i]["DietsAmount"]) > 0)
                        {
                            line = (objLanguage.TRANS_Diets(lagnuage)).ToString() + "               " + spaces1 + Math.Round(Convert.ToDouble(dt.Rows[i]["DietsAmount"]), 2).ToString();
                            graphic.DrawString(line, new Font("Calibri (Body)", 8, FontStyle.Bold), new SolidBrush(Color.Black), x, y + ln);
                            ln += 20;
                            subtotal += Convert.ToDouble(dt.Rows[i]["DietsAmount"]);
                        }

                        //// ADD-ON SERVICE COST ////
                        selectQuery = "SELECT * FROM ServiceHistory as h INNER JOIN Services as s ON h.ServiceID = s.ServiceID WHERE (TrxID = '" + dt.Rows[i]["TrxID"].ToString() + "' AND h.svcDate <= '" + Convert.ToDateTime(dt.Rows[i]["ChkOutDate"]).ToShortDateString() + "') OR (TrxID=0 AND h.svcDate >= '" + Convert.ToDateTime(dt.Rows[i]["chkInDate"]).ToShortDateString() + "' AND h.svcDate <= '" + Convert.ToDateTime(dt.Rows[i]["ChkOutDate"]).ToShortDateString() + "') ORDER BY h.SvcDate";
                        DataTable dt_svc = obj_clsManager.GetRecordByQuery(selectQuery);
                        if (!string.IsNullOrWhiteSpace(obj_clsManager.sErrorCode))
                        {
                            MessageBox.Show(obj_clsManager.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        // Groups the matched rows by service. It walks every active service from
                        // highest OrderID down and, for each, scans all matched rows with the same
                        // ServiceID. Frequencies go into ServiceCharges and price × frequency goes
                        // into svcPrice and the subtotal. A matched row whose service is now
                        // inactive is neither printed nor added.
                        if (dt_svc.Rows.Count > 0)
                        {
                            selectQuery = "SELECT * FROM Services WHERE Inactive='" + false + "' ORDER BY OrderID DESC";
                            DataTable dt_svcall = obj_clsManager.GetRecordByQuery(selectQuery);
                            if (!string.IsNullOrWhiteSpace(obj_clsManager.sErrorCode))
                            {
                                MessageBox.Show(obj_clsManager.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            if (dt_svcall.Rows.Count > 0)
                            {
                                graphic.DrawString((objLanguage.TRANS_Services(lagnuage))?.ToString(), new Font("Calibri (Body)", 8, FontStyle.Bold), new SolidBrush(Color.Black), x, y + ln);
                                ln += 20; 
                                for(int i2 =0; i2< dt_svcall.Rows.Count; i2++)
                                {
                                    svc = false;
                                    ServiceCharges = 0;
                                    Boolean PriceChange = false;
                                    svcPrice = 0;
                                    double svcNextPrice = 0;
                                    for (int j = 0; j < dt_svc.Rows.Count; j++)
                                    {
                                        if (getIntFormat(dt_svc.Rows[j]["ServiceID"]) == getIntFormat(dt_svcall.Rows[i2]["ServiceID"]))
                                        {
                                            svcNextPrice = getDoubleFormat(dt_svc.Rows[j]["Price"]);
                                            svc = true;
                                            ServiceCharges += getDoubleFormat(dt_svc.Rows[j]["Frequency"]);
                                            // j counts over all matched rows, not just this
                                            // service's. PriceChange is set when this service owns
                                            // row 0 with a non-zero price, or when a later
                                            // matching row's price differs from the running
                                            // svcPrice. For example, a single match at j = 2 with
                                            // price 5 sees svcPrice 0, sets PriceChange, and
                                            // svcPrice becomes 5 × frequency.
                                            if ((svcPrice != svcNextPrice & j>0) |(j == 0 & svcNextPrice != 0)) { PriceChange = true; }
                                            svcPrice += (svcNextPrice * Convert.ToDouble(dt_svc.Rows[j]["Frequency"]));
                                            subtotal += svcNextPrice * Convert.ToDouble(dt_svc.Rows[j]["Frequency"]);
                                        }
                                    }
                                    if(svc)
                                    {
                                        if (PriceChange)
                                        {
                                            // PriceChange form: service name, the accumulated
                                            // svcPrice, and "x" followed by the total frequency.
                                            line = "    " + dt_svcall.Rows[i2]["ServiceName"].ToString() + spaces + Math.Round(svcPrice, 2).ToString() + spaces1 + (objLanguage.TRANS_Services(lagnuage))?.ToString() + " x" + ServiceCharges;
                                            graphic.DrawString(line, new Font("Calibri (Body)", 8, FontStyle.Bold), new SolidBrush(Color.Black), x, y + ln);
                                            ln += 20;
                                        }
                                        else
                                        {
                                            // Other form: prints svcPrice × ServiceCharges as the
                                            // amount and svcPrice as the cost.
                                            line = "    " + dt_svcall.Rows[i2]["ServiceName"].ToString() + spaces + Math.Round(svcPrice * ServiceCharges, 2).ToString() + spaces1 + (objLanguage.TRANS_Services(lagnuage))?.ToString() + " x" + ServiceCharges + "    " + (objLanguage.TRANS_Cost(lagnuage))?.ToString() + ": " + Math.Round(svcPrice, 2).ToString();
                                            graphic.DrawString(line, new Font("Calibri (Body)", 8, FontStyle.Bold), new SolidBrush(Color.Black), x, y + ln);
                                            ln += 20;
                                        }
                                    }                                    
                                }                                
                            }
                        }

                        //// GET DISCOUNTS ////
                        discounts += getDoubleFormat(dt.Rows[i]["BoardDiscount"]) + getDoubleFormat(dt.Rows[i]["GroomDiscount"]) + getDoubleFormat(dt.Rows[i]["ServicesDiscount"]) + getDoubleFormat(dt.Rows[i]["DietDiscount"]) + getDoubleFormat(dt.Rows[i]["MedDiscount"]) + getDoubleFormat(dt.Rows[i]["TrainDiscount"]);
                        //// GET RETAIL SALES ////
                        selectQuery = "SELECT p.Name,s.Price,s.Quantity,s.SaleDateTime,s.ProductID,s.GeneralDesc,s.GeneralPrice FROM Sales as s LEFT JOIN Products as p ON p.ProductID = s.ProductID WHERE s.TrxID = '" + dt.Rows[i]["TrxID"].ToString() + "' ORDER BY s.SaleDateTime DESC";
                        DataTable dt_product = obj_clsManager.GetRecordByQuery(selectQuery);
                        if (!string.IsNullOrWhiteSpace(obj_clsManager.sErrorCode))
                        {
                            MessageBox.Show(obj_clsManager.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        if (dt_product.Rows.Count > 0)
                        {
                            graphic.DrawString((objLanguage.TRANS_Retail(lagnuage))?.ToString(), new Font("Calibri (Body)", 8, FontStyle.Bold), new SolidBrush(Color.Black), x, y + ln);
                            ln += 20;
                            graphic.DrawString("     " + (objLanguage.TRANS_Product(lagnuage))?.ToString() + "                                                                                Sale Date", new Font("Calibri (Body)", 8, FontStyle.Regular), new SolidBrush(Color.Black), x, y + ln);
                            ln += 20;
                            for (int h = 0; h < dt_product.Rows.Count; h++)
                            {
                                // A ProductID of 0 or −1, or a DBNull that getIntFormat turns into
                                // 0, is a general item priced from GeneralDesc and GeneralPrice.
                                // Any other ID is an inventory product.
                                if (getIntFormat(dt_product.Rows[h]["ProductID"]) != 0 && getIntFormat(dt_product.Rows[h]["ProductID"]) != -1)
                                {
                                    
                                    if (dt_product.Rows[h]["Name"] != DBNull.Value)
                                    {
                                        line = (dt_product.Rows[h]["Name"]).ToString();
                                    }
                                    else
                                    {
                                        line = "Product Deleted from Inventory";
                                    }
                                    // Names of 30 or more characters use two lines, with the
                                    // amount on its own second line. Shorter names put the amount
                                    // on the same line as the name.
                                    if (line.Length >= 30)
                                    {
                                        line = line + "                       " + Convert.ToDateTime(dt_product.Rows[h]["SaleDateTime"]).ToLongDateString() + "             Qty: " + dt_product.Rows[h]["Quantity"].ToString() + "   " + (objLanguage.TRANS_Cost(lagnuage))?.ToString() + ":" + string.Format(("{0:0.00}"), dt_product.Rows[h]["Price"].ToString());
                                        graphic.DrawString(line, new Font("Calibri (Body)", 8, FontStyle.Regular), new SolidBrush(Color.Black), x, y + ln);
                                        ln += 20;
                                        graphic.DrawString(Math.Round(getDoubleFormat(dt_product.Rows[h]["Quantity"]) * getDoubleFormat(dt_product.Rows[h]["Price"]), 2).ToString(), new Font("Calibri (Body)", 8, FontStyle.Regular), new SolidBrush(Color.Black), x, y + ln);
                                        ln += 20;
                                    }
                                    else
                                    {
                                        line = line + "                       " + Math.Round(Convert.ToDouble(dt_product.Rows[h]["Quantity"].ToString()) * Convert.ToDouble(dt_product.Rows[h]["Price"].ToString()), 2).ToString() + spaces1 + Convert.ToDateTime(dt_product.Rows[h]["SaleDateTime"]).ToString() + "             Qty: " + dt_product.Rows[h]["Quantity"].ToString() + "   " + (objLanguage.TRANS_Cost(lagnuage))?.ToString() + ":" + string.Format(("{0:0.00}"), dt_product.Rows[h]["Price"].ToString());
                                        graphic.DrawString(line, new Font("Calibri (Body)", 8, FontStyle.Regular), new SolidBrush(Color.Black), x, y + ln);
                                        ln += 20;
                                    }
                                    // Quantity × price is added unrounded, even though the printed
                                    // figure is rounded to two places.
                                    subtotal += Convert.ToDouble(dt_product.Rows[h]["Quantity"]) * Convert.ToDouble(dt_product.Rows[h]["Price"]);
                                }
                                else
                                {
                                    line = dt_product.Rows[h]["GeneralDesc"].ToString() + "                      " + Math.Round(getDoubleFormat(dt_product.Rows[h]["Quantity"]) * getDoubleFormat(dt_product.Rows[h]["GeneralPrice"]), 2).ToString() + "                  " + Convert.ToDateTime(dt_product.Rows[h]["SaleDateTime"]).ToLongDateString() + "             Qty: " + getDoubleFormat(dt_product.Rows[h]["Quantity"]).ToString() + "   " + (objLanguage.TRANS_Cost(lagnuage))?.ToString() + ":" + getDoubleFormat(dt_product.Rows[h]["GeneralPrice"]).ToString();
                                    graphic.DrawString(line, new Font("Calibri (Body)", 8, FontStyle.Regular), new SolidBrush(Color.Black), x, y + ln);
                                    ln += 20;
                                    subtotal += Convert.ToDouble(dt_product.Rows[h]["Quantity"]) * Convert.ToDouble(dt_product.Rows[h]["GeneralPrice"]);
                                }
                            }
                        }
                    }
                }
                // GET CLIENT PRODUCTS THAT WERENT TIED TO A PET'S TRANSACTION (w/TrxID==0) //
                selectQuery = "SELECT p.Name,s.Price,s.Quantity,s.SaleDateTime,s.ProductID,s.GeneralDesc,s.GeneralPrice FROM Sales as s LEFT JOIN Products as p ON p.ProductID = s.ProductID WHERE s.TrxID=0  AND s.CustomerID = '" + sqlEscape(frmMenu.customer_ID) + "' AND s.SaleDateTime>='" + now.ToString() + "' AND s.SaleDateTime<'" + now.AddDays(1).ToString() + "' ORDER BY s.SaleDateTime DESC";
                DataTable dt_product1 = obj_clsManager.GetRecordByQuery(selectQuery);
                if (!string.IsNullOrWhiteSpace(obj_clsManager.sErrorCode))
                {
                    MessageBox.Show(obj_clsManager.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (dt_product1.Rows.Count > 0)
                {
                    graphic.DrawString((objLanguage.TRANS_Retail(lagnuage))?.ToString(), new Font("Calibri (Body)", 8, FontStyle.Regular), new SolidBrush(Color.Black), x, y + ln);
                    ln += 20;
                    line = "     " + (objLanguage.TRANS_Product(lagnuage))?.ToString() + "                                                                                                                                        Sale Date";
                    graphic.DrawString(line, new Font("Calibri (Body)", 8, FontStyle.Regular), new SolidBrush(Color.Black), x, y + ln);
                    ln += 20;
                    if (dt_product1.Rows.Count > 0)
                    {
                        graphic.DrawString((objLanguage.TRANS_Retail(lagnuage))?.ToString(), new Font("Calibri (Body)", 8, FontStyle.Regular), new SolidBrush(Color.Black), x, y + ln);
                        ln += 20;
                        graphic.DrawString("     " + (objLanguage.TRANS_Product(lagnuage))?.ToString(), new Font("Calibri (Body)", 8, FontStyle.Regular), new SolidBrush(Color.Black), x, y + ln);
                        ln += 20;
                        for (int h = 0; h < dt_product1.Rows.Count; h++)
                        {
                            if (getIntFormat(dt_product1.Rows[h]["ProductID"]) != 0 && getIntFormat(dt_product1.Rows[h]["ProductID"]) != -1)
                            {
                                if (dt_product1.Rows[h]["Name"] != DBNull.Value)
                                {
                                    line = (dt_product1.Rows[h]["Name"]).ToString();
                                }
                                else
                                {
                                    line = "Product Deleted from Inventory";
                                }
                                if (line.Length >= 30)
                                {
                                    line = line + "                  " + Convert.ToDateTime(dt_product1.Rows[h]["SaleDateTime"]).ToLongDateString() + "             Qty: " + dt_product1.Rows[h]["Quantity"].ToString() + "   " + (objLanguage.TRANS_Cost(lagnuage))?.ToString() + ":" + string.Format(("{0:0.00}"), dt_product1.Rows[h]["Price"].ToString());
                                    graphic.DrawString(line, new Font("Calibri (Body)", 8, FontStyle.Regular), new SolidBrush(Color.Black), x, y + ln);
                                    ln += 20;
                                    graphic.DrawString(Math.Round(getDoubleFormat(dt_product1.Rows[h]["Quantity"]) * getDoubleFormat(dt_product1.Rows[h]["Price"]), 2).ToString(), new Font("Calibri (Body)", 8, FontStyle.Regular), new SolidBrush(Color.Black), x, y + ln);
                                    ln += 20;
                                }
                                else
                                {
                                    line = line + Math.Round(Convert.ToDouble(dt_product1.Rows[h]["Quantity"].ToString()) * Convert.ToDouble(dt_product1.Rows[h]["Price"].ToString()), 2).ToString() + "                  " + Convert.ToDateTime(dt_product1.Rows[h]["SaleDateTime"]).ToString() + "             Qty: " + dt_product1.Rows[h]["Quantity"].ToString() + "   " + (objLanguage.TRANS_Cost(lagnuage))?.ToString() + ":" + string.Format(("{0:0.00}"), dt_product1.Rows[h]["Price"].ToString());
                                    graphic.DrawString(line, new Font("Calibri (Body)", 8, FontStyle.Regular), new SolidBrush(Color.Black), x, y + ln);
                                    ln += 20;
                                }
                                subtotal += getDoubleFormat(dt_product1.Rows[h]["Quantity"]) * getDoubleFormat(dt_product1.Rows[h]["Price"]);
                            }
                            else
                            {
                                line = dt_product1.Rows[h]["GeneralDesc"].ToString() + Math.Round(getDoubleFormat(dt_product1.Rows[h]["Quantity"]) * getDoubleFormat(dt_product1.Rows[h]["GeneralPrice"]), 2).ToString() + "                  " + Convert.ToDateTime(dt_product1.Rows[h]["SaleDateTime"]).ToLongDateString() + "             Qty: " + getDoubleFormat(dt_product1.Rows[h]["Quantity"]).ToString() + "   " + (objLanguage.TRANS_Cost(lagnuage))?.ToString() + ":" + getDoubleFormat(dt_product1.Rows[h]["GeneralPrice"]).ToString();
                                graphic.DrawString(line, new Font("Calibri (Body)", 8, FontStyle.Regular), new SolidBrush(Color.Black), x, y + ln);
                                ln += 20;
                                subtotal += getDoubleFormat(dt_product1.Rows[h]["Quantity"]) * getDoubleFormat(dt_product1.Rows[h]["GeneralPrice"]);
                            }
                        }
                    }
                }
                else if (dt.Rows.Count == 0)
                {
                    // Reached only when the day has neither history rows nor unlinked sales. The
                    // page stops after the header.
                    MessageBox.Show("Invoices can only be generated for pets that already checked out, or for which an invoice was already created", "No Records Found", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Cursor = Cursors.Arrow;
                    return;
                }
                line = "--------------------------------------------------------------------------------------------------------------------------------------------";
                graphic.DrawString(line, new Font("Calibri (Body)", 8, FontStyle.Regular), new SolidBrush(Color.Black), x, y + ln);
                ln += 20;
                line = "";
                // The subtotal shown here covers stays, services and retail only. Taxes are added
                // to the same variable further down.
                graphic.DrawString((objLanguage.TRANS_SubTotal(lagnuage))?.ToString() + "  " + spaces1 + Math.Round(subtotal, 2).ToString() + line, new Font("Calibri (Body)", 8, FontStyle.Bold), new SolidBrush(Color.Black), x, y + ln);
                ln += 20;
                // NON-BILLABLE STORE CREDITS AVAIOL APPLIED TO TRANSACTION
                double sc = 0;
                if (dt.Rows.Count > 0)
                {
                    for (int j = 0; j < dt.Rows.Count; j++)
                    {
                        // Credits marked used and linked to each of the day's transactions. The
                        // amount taken is UsedAmount, or CreditAmount when UsedAmount is DBNull.
                        // The printed figure always reads UsedAmount, which shows 0 when it is
                        // DBNull.
                        selectQuery = "SELECT * FROM Credits WHERE CustomerID='" + sqlEscape(frmMenu.customer_ID) + "' AND Used='" + true + "' AND TrxID='" + dt.Rows[j]["TrxID"].ToString() + "'";
                        var dtc = obj_clsManager.GetRecordByQuery(selectQuery);
                        if (!string.IsNullOrWhiteSpace(obj_clsManager.sErrorCode))
                        {
                            MessageBox.Show(obj_clsManager.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        if (dtc.Rows.Count > 0)
                        {
                            for (int z = 0; z < dtc.Rows.Count; z++)
                            {
                                if (dtc.Rows[z]["UsedAmount"] != DBNull.Value) { sc = sc-getDoubleFormat(dtc.Rows[z]["UsedAmount"]);  }
                                else { sc = sc-getDoubleFormat(dtc.Rows[z]["CreditAmount"]); }
                                line = (objLanguage.TRANS_TrxType(lagnuage, 3))?.ToString() + spaces1 + "                            " + getDoubleFormat(dtc.Rows[z]["UsedAmount"]).ToString()+"/-  Issued " + Convert.ToDateTime(dtc.Rows[z]["CreditTimeStamp"]).ToLongDateString() + " & Used on " + (dtc.Rows[z]["UsedOn"] == DBNull.Value ? "": Convert.ToDateTime(dtc.Rows[z]["UsedOn"]).ToShortDateString()) +" "+ dtc.Rows[z]["CreditDesc"].ToString() ;
                                graphic.DrawString(line, new Font("Calibri (Body)", 8, FontStyle.Bold), new SolidBrush(Color.Black), x, y + ln);
                                ln += 20;
                                line = "";
                            }
                        }                        
                    }
                }
                // The discount line appears only when there is a positive discount. It shows the
                // sum with a minus sign.
                if (discounts > 0)
                {
                    graphic.DrawString((objLanguage.TRANS_Total(lagnuage))?.ToString() + "        " + spaces1 + (objLanguage.TRANS_Discounts(lagnuage))?.ToString() + Math.Round(-discounts, 2).ToString(), new Font("Calibri (Body)", 8, FontStyle.Regular), new SolidBrush(Color.Black), x, y + ln);
                    ln += 20;
                }
                //// GET CLIENT PROFILE TAXES ////
                if (subtotal > 0)
                {
                    double tax1 = 0; double tax2 = 0;
                    // Client-level taxes are the rows stamped on the invoice date. Every
                    // qualifying row is added to the subtotal, but tax1 and tax2 keep only the
                    // last row's values for the printed lines.
                    selectQuery = "SELECT * FROM Taxes WHERE CustomerID='" + sqlEscape(frmMenu.customer_ID) + "' AND TaxTimeStamp>='" + now.ToString() + "' AND TaxTimeStamp<'" + now.AddDays(1).ToString() + "'";
                    DataTable dtx = obj_clsManager.GetRecordByQuery(selectQuery);
                    if (!string.IsNullOrWhiteSpace(obj_clsManager.sErrorCode))
                    {
                        MessageBox.Show(obj_clsManager.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (dtx.Rows.Count > 0)
                    {
                        for (int j = 0; j < dtx.Rows.Count; j++)
                        {
                            if (getDoubleFormat(dtx.Rows[j]["Tax1"]) + getDoubleFormat(dtx.Rows[j]["Tax2"]) > 0)
                            {
                                subtotal = subtotal + getDoubleFormat(dtx.Rows[j]["Tax1"]) + getDoubleFormat(dtx.Rows[j]["Tax2"]);
                                tax1 = getDoubleFormat(dtx.Rows[j]["Tax1"]);
                                tax2 = getDoubleFormat(dtx.Rows[j]["Tax2"]);
                            }
                        }
                    }// EDN CLIENT TAX//

                    // GET TRX BASED TAXES //
                    if (dt.Rows.Count > 0)
                    {
                        // These rows are stamped outside the invoice day, while the client query
                        // above takes only rows stamped on it. Because the date ranges do not
                        // overlap, a row for one of these transactions is added once, not twice.
                        for (int k = 0; k < dt.Rows.Count; k++)
                        {
                            // ADD TAX FOR TO TOTAL IF TAXAPPLICABLE IS $1 FOR THE TRANSACTION ON A DIFFERENT DAY THAN CHECKOUT //
                            selectQuery = "SELECT * FROM Taxes WHERE TrxID='" + getIntFormat(dt.Rows[k]["TrxID"]) + "' AND (TaxTimeStamp <'" + now.ToString() + "' OR TaxTimeStamp >= '" + now.AddDays(1).ToString() + "')";
                            DataTable dtxt = obj_clsManager.GetRecordByQuery(selectQuery);
                            if (!string.IsNullOrWhiteSpace(obj_clsManager.sErrorCode))
                            {
                                MessageBox.Show(obj_clsManager.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            for (int j = 0; j < dtxt.Rows.Count; j++)
                            {
                                if (getDoubleFormat(dtxt.Rows[j]["Tax1"]) + getDoubleFormat(dtxt.Rows[j]["Tax2"]) > 0)
                                {
                                    subtotal = subtotal + getDoubleFormat(dtxt.Rows[j]["Tax1"]) + getDoubleFormat(dtxt.Rows[j]["Tax2"]);
                                    tax1 = getDoubleFormat(dtxt.Rows[j]["Tax1"]);
                                    tax2 = getDoubleFormat(dtxt.Rows[j]["Tax2"]);
                                }
                            }
                        }
                    }
                    // Each tax prints once, showing the last qualifying row's value even when
                    // several rows were added. For example, Tax1 rows of 2 and 3 add 5 to the
                    // subtotal but print 3.
                    if (tax1 > 0)
                    {
                        graphic.DrawString((objLanguage.TRANS_Tax(lagnuage))?.ToString() + "            " + spaces1 + Math.Round(tax1, 2).ToString(), new Font("Calibri (Body)", 8, FontStyle.Bold), new SolidBrush(Color.Black), x, y + ln);
                        ln += 20;
                    }
                    if (tax2 > 0)
                    {
                        // The second tax's label comes from Tax2Name in the first kennel-info row.
                        graphic.DrawString((objLanguage.TRANS_Tax(lagnuage))?.ToString() + "            " + spaces1 + dt_KennelInfo.Rows[0]["Tax2Name"].ToString() + " " + Math.Round(tax2, 2).ToString(), new Font("Calibri (Body)", 8, FontStyle.Bold), new SolidBrush(Color.Black), x, y + ln);
                        ln += 20;
                    }
                }
                // Total = subtotal with taxes − discounts. For example, 100 of charges plus 8 of
                // tax with 10 of discounts prints 98.
                graphic.DrawString((objLanguage.TRANS_Total(lagnuage))?.ToString() + "          " + spaces1 + Math.Round(subtotal-discounts, 2).ToString() + " "+line, new Font("Calibri (Body)", 8, FontStyle.Bold), new SolidBrush(Color.Black), x, y + ln);
                ln += 20;

                double pmt = 0;
                double tip = 0;
                // DETAILS -- PAYMENTS & TIPS // //
                if (dt.Rows.Count > 0)
                {
                    for (int j = 0; j < dt.Rows.Count; j++)
                    {
                        selectQuery = "SELECT * FROM FinancialHistory WHERE CustomerID='" + sqlEscape(frmMenu.customer_ID) + "' AND TrxID='" + dt.Rows[j]["TrxID"]?.ToString() + "'";
                        DataTable dtd = obj_clsManager.GetRecordByQuery(selectQuery);
                        if (!string.IsNullOrWhiteSpace(obj_clsManager.sErrorCode))
                        {
                            MessageBox.Show(obj_clsManager.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        if (dtd.Rows.Count > 0)
                        {
                            for (int k = 0; k < dtd.Rows.Count; k++)
                            {
                                // Each payment row is split into payment and tip. Amount 55 with
                                // tip 5 prints −50, adds 55 to sc and adds 5 to tip. The balance
                                // then falls by 55 − 5 = 50. When Amount minus tip is not
                                // positive, nothing is added to sc, but the tip is still added.
                                pmt = getDoubleFormat(dtd.Rows[k]["Amount"])-getDoubleFormat(dtd.Rows[k]["TipAmount"]);
                                if(pmt>0)
                                {
                                    graphic.DrawString((objLanguage.TRANS_Payment(lagnuage))?.ToString() + spaces1 + Math.Round(-pmt, 2).ToString() + spaces1 + Convert.ToDateTime(dtd.Rows[k]["Date"]).ToShortDateString() + " : " + Convert.ToDateTime(dtd.Rows[k]["Time"]).ToShortTimeString(), new Font("Calibri (Body)", 8, FontStyle.Regular), new SolidBrush(Color.Black), x, y + ln);
                                    ln += 20;
                                    sc += getDoubleFormat(dtd.Rows[k]["Amount"]);
                                }
                                tip += getDoubleFormat(dtd.Rows[k]["TipAmount"]);
                                if (getDoubleFormat(dtd.Rows[k]["TipAmount"]) > 0)
                                {
                                    line = "Tips" + getDoubleFormat(dtd.Rows[k]["TipAmount"]).ToString() + spaces1 + Convert.ToDateTime(dtd.Rows[k]["Date"]).ToShortDateString() + " : " + Convert.ToDateTime(dtd.Rows[k]["Time"]).ToShortTimeString();
                                    graphic.DrawString(line, new Font("Calibri (Body)", 8, FontStyle.Regular), new SolidBrush(Color.Black), x, y + ln);
                                    ln += 20;
                                }
                                
                            }
                        }
                    }
                }
                
                // Payments with TrxID −1 on the invoice date, not linked to any stay. Each prints
                // with a leading minus. The date and time shown come from the first history row's
                // checkout, not from the payment row. Only positive amounts reduce the balance
                // through sc.
                selectQuery = "SELECT * FROM FinancialHistory WHERE CustomerID='" + sqlEscape(frmMenu.customer_ID) + "' AND Date ='" + now.ToShortDateString() + "' AND TrxID=-1";
                DataTable dtdd = obj_clsManager.GetRecordByQuery(selectQuery);
                if (!string.IsNullOrWhiteSpace(obj_clsManager.sErrorCode))
                {
                    MessageBox.Show(obj_clsManager.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (dtdd.Rows.Count > 0)
                {
                    for (int k = 0; k < dtdd.Rows.Count; k++)
                    {
                        if (getDoubleFormat(dtdd.Rows[k]["Amount"]) > 0)
                        {
                            line = (objLanguage.TRANS_Payment(lagnuage))?.ToString();
                        }
                        else
                        {
                            line = (objLanguage.TRANS_Payment(lagnuage))?.ToString();
                        }
                        graphic.DrawString(line + "     " + spaces1 + "-" + getDoubleFormat(dtdd.Rows[k]["Amount"]).ToString()+spaces1 + Convert.ToDateTime(dt.Rows[0]["ChkOutDate"]).ToShortDateString() + ": " + Convert.ToDateTime(dt.Rows[0]["chkOutTime"]).ToString("h:mm tt"), new Font("Calibri (Body)", 8, FontStyle.Bold), new SolidBrush(Color.Black), x, y + ln);
                            ln += 20;
                            if (getDoubleFormat(dtdd.Rows[k]["Amount"]) > 0)
                            {
                                sc += Convert.ToDouble(dtdd.Rows[k]["Amount"]);
                            }
                        
                    }
                }
                //// END PAYMENTS & TIPS ////

                //// BALANCE ///
                graphic.DrawString("--------------------------------------------------------------------------------------------------------------------------------------------", new Font("Calibri (Body)", 8, FontStyle.Bold), new SolidBrush(Color.Black), x, y + ln);
                ln += 20;
                // Balance = subtotal − discounts − sc + tip. For example, 108 − 10 − 55 + 5 = 48.
                graphic.DrawString((objLanguage.TRANS_Balance(lagnuage))?.ToString() + "     " + spaces1 + Math.Round(subtotal - discounts - sc+tip, 2).ToString(), new Font("Calibri (Body)", 8, FontStyle.Bold), new SolidBrush(Color.Black), x, y + ln);
                ln += 20;
                graphic.DrawString("--------------------------------------------------------------------------------------------------------------------------------------------", new Font("Calibri (Body)", 8, FontStyle.Bold), new SolidBrush(Color.Black), x, y + ln);
                ln += 20;
                // Every row of message type 3 is printed as a blank line followed by its two
                // message lines.
                selectQuery = "SELECT MsgLine1,MsgLine2 FROM KennelMessages WHERE MsgType=3";
                DataTable dt_Invmsg = obj_clsManager.GetRecordByQuery(selectQuery);
                if (!string.IsNullOrWhiteSpace(obj_clsManager.sErrorCode))
                {
                    MessageBox.Show(obj_clsManager.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (dt_Invmsg.Rows.Count > 0)
                {
                    for (int i = 0; i < dt_Invmsg.Rows.Count; i++)
                    {
                        if (i < dt_Invmsg.Rows.Count)
                        {
                            graphic.DrawString("", new Font("Calibri (Body)", 8, FontStyle.Regular), new SolidBrush(Color.Black), x, y + ln);
                            ln += 20;
                            graphic.DrawString(dt_Invmsg.Rows[i]["MsgLine1"].ToString(), new Font("Calibri (Body)", 8, FontStyle.Regular), new SolidBrush(Color.Black), x, y + ln);
                            ln += 20;
                            graphic.DrawString(dt_Invmsg.Rows[i]["MsgLine2"].ToString(), new Font("Calibri (Body)", 8, FontStyle.Regular), new SolidBrush(Color.Black), x, y + ln);
                            ln += 20;
                        }
                    }
                }
                // The footer needs a row in the footer table: kennel name, address and phones, a
                // fax line only when Fax is not DBNull, then website and email from kennel info.
                // When either of those two is set, both lines print, with an empty line for the
                // one that is missing.
                if(dt_Guard.Rows.Count>0)
                {
                    graphic.DrawString("", new Font("Calibri (Body)", 8, FontStyle.Regular), new SolidBrush(Color.Black), x, y + ln);
                    ln += 20;
                    graphic.DrawString(getStringFormat(dt_Guard.Rows[0]["KennelName"]), new Font("Calibri (Body)", 8, FontStyle.Regular), new SolidBrush(Color.Black), x, y + ln);
                    ln += 20;
                    graphic.DrawString(getStringFormat(dt_Guard.Rows[0]["KennelAddress"]), new Font("Calibri (Body)", 8, FontStyle.Regular), new SolidBrush(Color.Black), x, y + ln);
                    ln += 20;
                    graphic.DrawString((objLanguage.TRANS_Phone(lagnuage))?.ToString() + " " + getStringFormat(dt_Guard.Rows[0]["Phone1"]) + "      " + getStringFormat(dt_Guard.Rows[0]["Phone2"]), new Font("Calibri (Body)", 8, FontStyle.Regular), new SolidBrush(Color.Black), x, y + ln);
                    ln += 20;
                    if (dt_Guard.Rows[0]["Fax"] != DBNull.Value)
                    {
                        graphic.DrawString((objLanguage.TRANS_Fax(lagnuage))?.ToString() + " " + dt_Guard.Rows[0]["Fax"].ToString(), new Font("Calibri (Body)", 8, FontStyle.Regular), new SolidBrush(Color.Black), x, y + ln);
                        ln += 20;
                    }
                    if (dt_KennelInfo.Rows[0]["KennelWebsite"] != DBNull.Value | dt_KennelInfo.Rows[0]["KennelEmail"] != DBNull.Value)
                    {
                        graphic.DrawString(getStringFormat(dt_KennelInfo.Rows[0]["KennelWebsite"]).ToString(), new Font("Calibri (Body)", 8, FontStyle.Regular), new SolidBrush(Color.Black), x, y + ln);
                        ln += 20;
                        graphic.DrawString(getStringFormat(dt_KennelInfo.Rows[0]["KennelEmail"]).ToString(), new Font("Calibri (Body)", 8, FontStyle.Regular), new SolidBrush(Color.Black), x, y + ln);
                        ln += 20;
                    }
                }
               
            }
            catch (Exception xgen)
            {
                MessageBox.Show("Error occurred generating billing details receipt, Error: " + xgen.Message, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Cursor = Cursors.Arrow;
            }
        }

        // FUNCTION TO PRINT RECEIPT ON PRINTER STOCK - OR ON SCREEN
        private void Print(bool doPrint)
        {
            // Prepares the shared document and either previews it or prints it. Either way, the
            // page content comes from generateInvoice through PrintPage.
            try
            {
                System.Windows.Forms.PrintDialog printDialog1 = new System.Windows.Forms.PrintDialog();
                PrinterSettings printerSettings = new System.Drawing.Printing.PrinterSettings();
                Font printFont = new System.Drawing.Font("Courier New", 15); //must use a mono spaced font as the spaces need to line up


                // SET PAPER SIZE ////
                PaperSize psize = new System.Drawing.Printing.PaperSize("Custom", 619, 200);
                // The dialog is never shown. It only gives access to the same document's page
                // settings.
                printDialog1.Document = pdoc; //add the document to the dialog box...        
                printDialog1.Document.DefaultPageSettings.PaperSize= psize;
                // The getter returns the psize object just assigned, so these two lines replace
                // 619 × 200 and the page becomes 700 × 1200 hundredths of an inch.
                pdoc.DefaultPageSettings.PaperSize.Height = 1200; //sets the page size... width is in 100ths of an inch.
                pdoc.DefaultPageSettings.PaperSize.Width = 700;
                //END// paper size //

                pdoc.PrintPage -= new PrintPageEventHandler(generateInvoice);
                // pdoc lives as long as the form. Removing the handler before adding it keeps
                // exactly one generateInvoice subscription, so repeated clicks do not draw the
                // invoice several times on one page.
                pdoc.PrintPage += new PrintPageEventHandler(generateInvoice);

                if (chckPrintScreen.Checked)
                {
                    // The preview window renders the page by raising PrintPage, shown at 100% zoom
                    // and maximized.
                    PrintPreviewDialog ppvw = new PrintPreviewDialog() { PrintPreviewControl = { Zoom = 1.0 }, Document = pdoc };
                    ppvw.WindowState = FormWindowState.Maximized;
                    ppvw.ShowDialog();
                    ppvw.Close();
                }
                else if (RecieptPrinterName != "")
                {
                    // PRINT TO PRINTER //
                    pdoc.PrinterSettings.PrinterName = RecieptPrinterName;
                    // Sends the job to the receipt printer named in the printer settings.
                    pdoc.Print();
                    pdoc.Dispose();
                }
                else
                {
                    // PRINT TO PRINTER //
                    pdoc.Print();
                    // With no receipt printer configured, the job goes to whatever printer pdoc
                    // already has. The default printer name from a fresh PrinterSettings is
                    // assigned only after printing.
                    pdoc.PrinterSettings.PrinterName = printerSettings.PrinterName;
                    pdoc.Dispose();
                }
            }
            catch(Exception xgen)
            {
                MessageBox.Show(xgen.Message, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Cursor = Cursors.Arrow;
            }
        }

        // compute time difference //
        public enum DateInterval
        {
            Year,
            Month,
            Weekday,
            Day,
            Hour,
            Minute,
            Second
        }
        /// <summary>
        /// VB-style difference of date2 − date1. Year and Month use calendar fields only. For
        /// example, November of one year to February of the next gives (2 − 11) + 12 × 1 = 3
        /// months. Weekday is whole days divided by 7. Day, Hour and Minute truncate toward zero,
        /// and any other interval gives seconds.
        /// </summary>
        public long DateDiff(DateInterval interval, DateTime date1, DateTime date2)
        {
            TimeSpan ts = date2 - date1;
            switch (interval)
            {
                case DateInterval.Year:
                    return date2.Year - date1.Year;
                case DateInterval.Month:
                    return (date2.Month - date1.Month) + (12 * (date2.Year - date1.Year));
                case DateInterval.Weekday:
                    return Fix(ts.TotalDays) / 7;
                case DateInterval.Day:
                    return Fix(ts.TotalDays);
                case DateInterval.Hour:
                    return Fix(ts.TotalHours);
                case DateInterval.Minute:
                    return Fix(ts.TotalMinutes);
                default:
                    return Fix(ts.TotalSeconds);
            }
        }

        /// <summary>
        /// Truncates toward zero, unlike Math.Floor for negatives. 2.9 becomes 2 and −2.9 becomes
        /// −2.
        /// </summary>
        private long Fix(double Number)
        {
            if (Number >= 0)
                return (long)Math.Floor(Number);
            else // Number < 0
                return (long)Math.Ceiling(Number);
        }

        /// <summary>
        /// DBNull becomes 0. Anything else is converted and rounded to two places with Math.Round's
        /// default midpoint-to-even rule, so 12.3456 becomes 12.35. Every amount test in
        /// generateInvoice goes through this, so a missing amount counts as no charge.
        /// </summary>
        private double getDoubleFormat(object val)
        {
            if (val != DBNull.Value)
            {
                return Math.Round(Convert.ToDouble(val), 2);
            }
            return 0;
        }
        /// <summary>
        /// DBNull becomes 0. In the sales loops this puts a missing ProductID in the same
        /// general-item branch as 0 and −1.
        /// </summary>
        private int getIntFormat(object val)
        {
            if (val != DBNull.Value)
            {
                return Convert.ToInt32(val);

            }
            return 0;
        }
        private double getTwoPlaceFormatedValue(object val)
        {
            if (val == DBNull.Value)
            {
                return 0;
            }
            else
            {
                return Math.Round(Convert.ToDouble(val), 2);
            }
        }
        /// <summary>
        /// DBNull becomes an empty string, so footer fields with no value print as blank lines
        /// instead of throwing.
        /// </summary>
        private string getStringFormat(object val)
        {
            if (val != DBNull.Value)
            {
                return val.ToString();
            }
            return "";
        }
        /// <summary>
        /// Doubles each single quote so a value inside a quoted SQL literal keeps its quotes. For
        /// example, O'Neil becomes O''Neil. Null passes through and turns into an empty string when
        /// concatenated.
        /// </summary>
        private string sqlEscape(string val)
        {
            if (val == null)
            {
                return null;
            }
            return val.Replace("'", "''");
        }

        // GET CLIENT EMAIL INFORMATION //
        private void btnGetEmail_Click(object sender, EventArgs e)
        {
            // Copies the e-mail address held by frmMenu into the masked text box. When that value
            // is empty, the user gets a "No Records Found" notice.
            this.Cursor = Cursors.WaitCursor;
            if (frmMenu.CustomerEmail != "")
            {
                txtEmail.Text = frmMenu.CustomerEmail;
            }
            else
            {
                MessageBox.Show("No Records Found", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            this.Cursor = Cursors.Arrow;
        }

        // MOVE FORM //
        private void frmInvoice_MouseDown(object sender, MouseEventArgs e)
        {
            // Lets the user drag the borderless-looking form by any point of its client area.
            // Sending WM_NCLBUTTONDOWN with the caption hit-test makes Windows start its normal
            // title-bar move for this handle.
            this.Cursor = Cursors.Hand;
            clFormMove objMove = new clFormMove();
            objMove.MoveForm();
            clFormMove.SendMessage(this.Handle, objMove.WM_NCLBUTTONDOWN, objMove.HT_CAPTION, 0);
            this.Cursor = Cursors.Arrow;
        }
    }
}

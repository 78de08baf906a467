/*
 * Builds a business summary grid and prints it. The grid counts boarding arrivals, departures,
 * overnights, daycare check-ins and bath and haircut grooms for the range chosen in dtStart and
 * dtEnd, beside the same range one month and one year earlier. LoadData refreshes everything:
 * AddValues fixes the three ranges, then each section method queries clsBusinessSummary through a
 * small get helper and appends one row to the shared table dt, which BindGrid shows. The section
 * methods share the scratch fields tot, tot2, tot3 and dr, and Arrivals must run first because it
 * clears dt and creates its columns. Print sets up the page, and its handler Print_Bs draws a
 * header and one tab-separated line per grid row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;


namespace Dallenex
{
    public partial class frmTools_BusinessSummary : Form
    {
        #region "PRIVATE VARIABLES DECLARATION"

        /// <summary>
        /// Source of every count; each get helper below reads the first cell of the table one of
        /// its methods returns.
        /// </summary>
        private dalraNia.clsBusinessSummary obj_BusinessSumary = new dalraNia.clsBusinessSummary();
        /// <summary>
        /// Only row 0's KennelName is read, for the first line of the printed page.
        /// </summary>
        private DataTable dt_K9Guard;
        /// <summary>
        /// Scratch totals shared by the section methods: tot is the chosen range, tot2 the range
        /// one month back, tot3 the range one year back. Each section overwrites them before adding
        /// its row.
        /// </summary>
        private long tot;
        private long tot2;
        /// <summary>
        /// Range start and end moved back one month (M) and one year (Y), set by AddValues.
        /// </summary>
        private DateTime datStartM;
        private DateTime datStartY;
        private DateTime datEndM;
        private DateTime datEndY;
        private DateTime datStart;
        private DateTime datEnd;
        /// <summary>
        /// Row being built; each section method creates a new one from dt and adds it before the
        /// next section reuses the field.
        /// </summary>
        private DataRow dr;
        /// <summary>
        /// Replaced with a new PrintDocument on every Print call.
        /// </summary>
        private PrintDocument pdoc = null;
        /// <summary>
        /// Stays empty unless the global settings hold a ReceiptPrinter value; Print falls back to
        /// the default printer when empty.
        /// </summary>
        private string RecieptPrinterName = string.Empty;
        /// <summary>
        /// Grid data source. It is kept across reloads, so its columns are created once and only
        /// its rows are cleared.
        /// </summary>
        private DataTable dt = new DataTable();
        /// <summary>
        /// The starting value is replaced before any row reads it, because every section writes
        /// tot3 before adding its row.
        /// </summary>
        private long tot3 = 3;

        #endregion

        public frmTools_BusinessSummary()
        {
            InitializeComponent();
        }

        #region Events

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmBusinessSummary_Load(object sender, EventArgs e)
        {
            // Loads with the month columns hidden, matching chkLastMonth's starting unchecked
            // state. The printer name and kennel table are read afterwards, since they are only
            // used when printing.
            this.LoadData(true);
            DataTable dtRecieptPrinter = new DataTable();
            // Takes the receipt printer name from the first row of the shared global dataset's
            // table at index 6, skipping a DBNull value.
            dtRecieptPrinter = dalraNia.clsLoadBasicInfo.dsGlobalLoad.Tables[6];
            if (dtRecieptPrinter.Rows.Count > 0 && dtRecieptPrinter.Rows[0]["ReceiptPrinter"] != DBNull.Value)
            {
                this.RecieptPrinterName = Convert.ToString(dtRecieptPrinter.Rows[0]["ReceiptPrinter"]);
            }
            this.dt_K9Guard = dalraNia.clsLoadBasicInfo.dsGlobalLoad.Tables[7];
        }

        #endregion

        #region Methods

        /// <summary>
        /// Full refresh; the order matters because Arrivals clears dt and adds its columns before
        /// the other sections append rows. HideColumn is passed to BindGrid to hide or show the
        /// Last Mo. and Mo. % columns.
        /// </summary>
        private void LoadData(bool HideColumn)
        {
            AddValues();
            this.Arrivals(datStart, datEnd, true);
            this.Departures(datStart, datEnd, true);
            this.Overnights(datStart, datEnd, true);
            this.Daycare(datStart, datEnd, true);
            this.Grooms(datStart, datEnd);
            this.BindGrid(HideColumn);
        }

        private void AddValues()
        {
            // Round-tripping through ToShortDateString drops the time of day, so comparisons with
            // DateTime.Today work on whole dates.
            this.datStart = Convert.ToDateTime(this.dtStart.Value.ToShortDateString());
            this.datEnd = Convert.ToDateTime(this.dtEnd.Value.ToShortDateString());

            // AddMonths clamps to the end of the shorter month, so a start of 31 March gives 28 or
            // 29 February.
            this.datStartM = this.datStart.AddMonths(-1);
            this.datStartY = this.datStart.AddYears(-1);

            this.datEndM = this.datEnd.AddMonths(-1);
            this.datEndY = this.datEnd.AddYears(-1);
        }

        private void Arrivals(DateTime start, DateTime end, bool doComparisson)
        {
            // Current-range arrivals; already-checked-in arrivals are added only when the picked
            // start date is today or earlier, since a future range has none.
            this.tot = this.getArrivals(start, end, false); ;
            if (Convert.ToDateTime(this.dtStart.Value.ToShortDateString()) <= DateTime.Today)
            {
                tot += this.getArrivalsAlreadyCheckedIn(start, end, false);
            }

            if (doComparisson)
            {
                // The month-back extra is added only while chkLastMonth is checked, and the
                // year-back extra only when that start date has passed.
                tot2 = this.getArrivals(datStartM, this.datEndM, false);
                if (this.chkLastMonth.Checked && datStartM <= DateTime.Today)
                {
                    tot2 += this.getArrivalsAlreadyCheckedIn(datStartM, this.datEndM, false);
                }

                this.tot3 = this.getArrivals(this.datStartY, this.datEndY, false);
                if (this.datStartY <= DateTime.Today)
                {
                    tot3 += this.getArrivalsAlreadyCheckedIn(this.datStartY, this.datEndY, false);
                }
            }

            // Clear removes rows but keeps columns. The Contains checks stop a second Columns.Add
            // of the same name, which DataTable rejects with a DuplicateNameException on each
            // reload.
            this.dt.Clear();
            if (!this.dt.Columns.Contains("Item"))
                this.dt.Columns.Add("Item");

            if (!this.dt.Columns.Contains("Total"))
                this.dt.Columns.Add("Total");

            if (!this.dt.Columns.Contains("Last Mo."))
                this.dt.Columns.Add("Last Mo.");

            if (!this.dt.Columns.Contains("Mo. %"))
                this.dt.Columns.Add("Mo. %");

            if (!this.dt.Columns.Contains("Last Yr."))
                this.dt.Columns.Add("Last Yr.");

            if (!this.dt.Columns.Contains("Yr. %"))
                this.dt.Columns.Add("Yr. %");

            dr = this.dt.NewRow();
            dr["Item"] = "Board Arrivals";
            dr["Total"] = this.tot;
            dr["Last Mo."] = this.tot2;
            // per compares the current total with the earlier one; see per for how the percentage
            // is computed.
            dr["Mo. %"] = per(tot, this.tot2);

            dr["Last Yr."] = this.tot3;
            dr["Yr. %"] = per(tot, this.tot3);
            this.dt.Rows.Add(dr);
        }

        private void Departures(DateTime start, DateTime end, bool doComparisson)
        {
            // Unlike Arrivals, already-checked-in departures are added for the current and
            // year-back ranges with no date check. The month-back extra depends only on
            // chkLastMonth.
            this.tot = this.getDepartures(start, end);
            this.tot += this.getDeparturesAlreadyCheckedIn(start, end);

            if (doComparisson)
            {
                tot2 = this.getDepartures(this.datStartM, this.datEndM);
                if (this.chkLastMonth.Checked)
                {
                    tot2 += this.getDeparturesAlreadyCheckedIn(this.datStartM, this.datEndM);
                }

                this.tot3 = this.getDepartures(this.datStartY, this.datEndY);
                this.tot3 += this.getDeparturesAlreadyCheckedIn(this.datStartY, this.datEndY);
            }
            this.dr = this.dt.NewRow();
            this.dr["Item"] = "Board Departures";
            this.dr["Total"] = this.tot;
            this.dr["Last Mo."] = this.tot2;
            this.dr["Mo. %"] = per(this.tot, this.tot2);
            this.dr["Last Yr."] = this.tot3;
            this.dr["Yr. %"] = per(this.tot, this.tot3);
            this.dt.Rows.Add(this.dr);
        }

        private void Overnights(DateTime start, DateTime end, bool doComparisson)
        {
            // Same pattern as Departures, using the overnight queries.
            this.tot = this.getOvernight(start, end);
            this.tot += this.getOvernightAlreadyCheckedIn(start, end);

            if (doComparisson)
            {
                tot2 = this.getOvernight(this.datStartM, this.datEndM);
                if (this.chkLastMonth.Checked)
                {
                    tot2 += this.getOvernightAlreadyCheckedIn(this.datStartM, this.datEndM);
                }
                this.tot3 = this.getOvernight(this.datStartY, this.datEndY);
                this.tot3 += this.getOvernightAlreadyCheckedIn(this.datStartY, this.datEndY);
            }
            this.dr = this.dt.NewRow();
            this.dr["Item"] = "Board Overnight";
            this.dr["Total"] = this.tot;
            this.dr["Last Mo."] = this.tot2;
            this.dr["Mo. %"] = per(this.tot, this.tot2);
            this.dr["Last Yr."] = this.tot3;
            this.dr["Yr. %"] = per(this.tot, this.tot3);
            this.dt.Rows.Add(this.dr);
        }

        private void Daycare(DateTime start, DateTime end, bool doComparisson)
        {
            // Daycare uses the arrival queries with getDaycare true. The current-range extra
            // checks the start parameter, while Arrivals checks the picker value.
            this.tot = this.getArrivals(start, end, true);
            if (start <= DateTime.Today)
            {
                this.tot += this.getArrivalsAlreadyCheckedIn(start, end, true);
            }

            if (doComparisson)
            {
                this.tot2 = this.getArrivals(datStartM, this.datEndM, true);
                if (this.chkLastMonth.Checked)
                {
                    tot2 += this.getArrivalsAlreadyCheckedIn(this.datStartM, this.datEndM, true);
                }

                this.tot3 = this.getArrivals(this.datStartY, this.datEndY, true);
                if (datStartY <= DateTime.Today)
                {
                    tot3 += this.getArrivalsAlreadyCheckedIn(this.datStartY, this.datEndY, true);
                }
            }
            this.dr = this.dt.NewRow();
            // The label carries the range, for example "Daycare check in b/w  03/01 to 03/31".
            this.dr["Item"] = "Daycare check in b/w  " + start.ToString("MM/dd") + " to " + end.ToString("MM/dd");
            this.dr["Total"] = this.tot;
            this.dr["Last Mo."] = this.tot2;
            this.dr["Mo. %"] = per(this.tot, this.tot2);
            this.dr["Last Yr."] = this.tot3;
            this.dr["Yr. %"] = per(this.tot, this.tot3);
            this.dt.Rows.Add(this.dr);
        }

        private void Grooms(DateTime start, DateTime end)
        {
            // Produces two rows: baths with bath true, then haircuts with false. tot2 is only
            // refreshed while chkLastMonth is checked; otherwise it keeps the previous row's
            // value, and BindGrid hides the Last Mo. columns in that state.
            this.tot = this.getGrooming(start, end, true);     //Bath
            if (this.chkLastMonth.Checked)
            {
                this.tot2 = this.getGrooming(this.datStartM, this.datEndM, true);
            }
            this.tot3 = this.getGrooming(this.datStartY, this.datEndY, true);

            this.dr = this.dt.NewRow();
            this.dr["Item"] = "Bath Grooms";
            this.dr["Total"] = this.tot;
            this.dr["Last Mo."] = this.tot2;
            this.dr["Mo. %"] = per(this.tot, this.tot2);
            this.dr["Last Yr."] = this.tot3;
            this.dr["Yr. %"] = per(this.tot, this.tot3);
            this.dt.Rows.Add(this.dr);

            this.tot = this.getGrooming(start, end, false);      //HairCut
            if (this.chkLastMonth.Checked)
            {
                tot2 = this.getGrooming(this.datStartM, this.datEndM, false);
            }
            this.tot3 = this.getGrooming(this.datStartY, this.datEndY, false);

            this.dr = this.dt.NewRow();
            this.dr["Item"] = "Hair Cut Grooms";
            this.dr["Total"] = this.tot;
            this.dr["Last Mo."] = this.tot2;
            this.dr["Mo. %"] = per(this.tot, this.tot2);
            this.dr["Last Yr."] = this.tot3;
            this.dr["Yr. %"] = per(this.tot, this.tot3);
            this.dt.Rows.Add(this.dr);
        }

        /// <summary>
        /// Each get helper returns the first cell of the first row as an int, or 0 when the query
        /// returns no rows. A DBNull cell becomes an empty string, which Convert.ToInt32 rejects
        /// with a FormatException.
        /// </summary>
        private int getArrivals(DateTime start, DateTime end, Boolean getDaycare)
        {
            DataTable dtTemp = new DataTable();
            dtTemp = obj_BusinessSumary.getArrivals(start, end, getDaycare);
            if (dtTemp.Rows.Count > 0)
            {
                return Convert.ToInt32(dtTemp.Rows[0][0].ToString());
            }

            return 0;

        }

        private int getArrivalsAlreadyCheckedIn(DateTime start, DateTime end, Boolean getDaycare)
        {
            DataTable dtTemp = new DataTable();
            dtTemp = obj_BusinessSumary.getArrivalsAlreadyCheckedIn(start, end, getDaycare);
            if (dtTemp.Rows.Count > 0)
            {
                return Convert.ToInt32(dtTemp.Rows[0][0].ToString());
            }

            return 0;

        }

        private int getDepartures(DateTime start, DateTime end)
        {
            DataTable dtTemp = new DataTable();
            dtTemp = obj_BusinessSumary.getDepartures(start, end);
            if (dtTemp.Rows.Count > 0)
            {
                return Convert.ToInt32(dtTemp.Rows[0][0].ToString());
            }

            return 0;
        }

        private int getDeparturesAlreadyCheckedIn(DateTime start, DateTime end)
        {
            DataTable dtTemp = new DataTable();
            dtTemp = obj_BusinessSumary.getDeparturesAlreadyCheckedIn(start, end);
            if (dtTemp.Rows.Count > 0)
            {
                return Convert.ToInt32(dtTemp.Rows[0][0].ToString());
            }

            return 0;
        }

        private int getOvernight(DateTime start, DateTime end)
        {
            DataTable dtTemp = new DataTable();
            dtTemp = obj_BusinessSumary.getOvernight(start, end);
            if (dtTemp.Rows.Count > 0)
            {
                return Convert.ToInt32(dtTemp.Rows[0][0].ToString());
            }

            return 0;
        }

        private int getOvernightAlreadyCheckedIn(DateTime start, DateTime end)
        {
            DataTable dtTemp = new DataTable();
            dtTemp = obj_BusinessSumary.getOvernightAlreadyCheckedIn(start, end);
            if (dtTemp.Rows.Count > 0)
            {
                return Convert.ToInt32(dtTemp.Rows[0][0].ToString());
            }

            return 0;
        }

        private int getGrooming(DateTime start, DateTime end, Boolean bath)
        {
            DataTable dtTemp = new DataTable();
            dtTemp = obj_BusinessSumary.getGrooming(start, end, bath);
            if (dtTemp.Rows.Count > 0)
            {
                return Convert.ToInt32(dtTemp.Rows[0][0].ToString());
            }

            return 0;
        }

        /// <summary>
        /// Column widths are set by position, so they rely on Arrivals adding Item, Total, Last
        /// Mo., Mo. %, Last Yr., Yr. % in that order.
        /// </summary>
        private void BindGrid(bool HideColumn)
        {
            this.dgv_businessSumry.DataSource = this.dt;
            this.dgv_businessSumry.EnableHeadersVisualStyles = false;
            // EnableHeadersVisualStyles must be false, or the system theme overrides this header
            // colour.
            this.dgv_businessSumry.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
            this.dgv_businessSumry.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            this.dgv_businessSumry.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_businessSumry.ColumnHeadersHeight = 30;
            this.dgv_businessSumry.Columns[0].Width = 250;
            this.dgv_businessSumry.Columns[1].Width = 80;
            this.dgv_businessSumry.Columns[2].Width = 80;
            this.dgv_businessSumry.Columns[3].Width = 80;
            this.dgv_businessSumry.Columns[4].Width = 80;
            this.dgv_businessSumry.Columns[5].Width = 80;
            if (HideColumn)
            {
                this.dgv_businessSumry.Columns["Mo. %"].Visible = false;
                this.dgv_businessSumry.Columns["Last Mo."].Visible = false;
            }
            else
            {
                this.dgv_businessSumry.Columns["Mo. %"].Visible = true;
                this.dgv_businessSumry.Columns["Last Mo."].Visible = true;
            }
        }

        /// <summary>
        /// Returns (base - newAmount) * 100, rounded to a whole number, divided by base, as two
        /// decimals. The divisor is the current total: base 120 and newAmount 100 give diff 20,
        /// Math.Round(2000) / 120 = 16.666..., so "16.67". If either value is zero or less, the
        /// result is "0.00".
        /// </summary>
        private string per(long basee, Int64 newAmount)
        {
            if (basee > 0 && newAmount > 0)
            {
                double diff = basee - newAmount;
                return (string.Format("{0:0.00}", ((Math.Round(diff * 100) / basee))));
            }

            if (basee == 0)
            {
                return "0.00";
            }
            return "0.00";
        }

        private void chkLastMonth_CheckedChanged(object sender, EventArgs e)
        {
            this.Loader();
        }

        /// <summary>
        /// Reloads with the month columns shown only while chkLastMonth is checked; the wait cursor
        /// covers the queries.
        /// </summary>
        private void Loader()
        {
            this.Cursor = Cursors.WaitCursor;
            if (chkLastMonth.Checked == true)
            {
                this.LoadData(false);
            }
            else
            {
                this.LoadData(true);
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Same reload as Loader. dtStart has no change handler, so a new start date takes effect
        /// only on the next end-date change or checkbox toggle.
        /// </summary>
        private void dtEnd_ValueChanged(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (chkLastMonth.Checked == true)
            {
                this.LoadData(false);
            }
            else
            {
                this.LoadData(true);
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// The form is borderless (FormBorderStyle.None); this hands the mouse-down to
        /// clFormMove.SendMessage with the form's handle and clFormMove's WM_NCLBUTTONDOWN and
        /// HT_CAPTION values.
        /// </summary>
        private void frmTools_BusinessSummary_MouseDown(object sender, MouseEventArgs e)
        {
            this.Cursor = Cursors.Hand;
            clFormMove ObjFrmMove = new clFormMove();
            ObjFrmMove.MoveForm();
            clFormMove.SendMessage(this.Handle, ObjFrmMove.WM_NCLBUTTONDOWN, ObjFrmMove.HT_CAPTION, 0);
            this.Cursor = Cursors.Arrow;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            this.Print(true);
        }

        private void printDocument1_PrintPage(System.Object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
        }

        /// <summary>
        /// Maps grid columns to BusinessSummaryBE by position: index 3 (Mo. %) goes to SimpleMonth
        /// and index 5 (Yr. %) to SimpleYear.
        /// </summary>
        public List<BusinessSummaryBE> GetGridData(DataTable dt)
        {
            List<BusinessSummaryBE> List = new List<BusinessSummaryBE>();
            foreach (DataRow dr in dt.Rows)
            {
                BusinessSummaryBE beBSumry = new BusinessSummaryBE();
                beBSumry.Item = (dr[0]).ToString();
                beBSumry.Total = (dr[1]).ToString();
                beBSumry.LastMonth = (dr[2]).ToString();
                beBSumry.SimpleMonth = (dr[3]).ToString();
                beBSumry.LastYear = (dr[4]).ToString();
                beBSumry.SimpleYear = (dr[5]).ToString();
                List.Add(beBSumry);
            }
            return List;
        }

        /// <summary>
        /// With doPrint true, the print dialog is shown first, and either OK or Cancel then opens a
        /// maximized preview. With doPrint false, the document goes straight to the receipt
        /// printer, or to the default one when no name is set. Any exception is shown in a message
        /// box.
        /// </summary>
        private void Print(bool doPrint)
        {
            try
            {
                pdoc = new PrintDocument();
                PrintDialog pd = new PrintDialog();
                PrinterSettings ps = new PrinterSettings();
                Font printFont = new Font("Calibri (Body)", 15);

                // PaperSize values are in hundredths of an inch; after the width and height writes
                // below, the default page is 1000 by 500, or 10 by 5 inches.
                PaperSize psize = new PaperSize("Custom", 1000, 100);
                pd.Document = pdoc;
                pd.Document.DefaultPageSettings.PaperSize = psize;
                pdoc.DefaultPageSettings.PaperSize.Width = 1000;
                pdoc.DefaultPageSettings.PaperSize.Height = 500;

                // Print_Bs draws the page content; printDocument1's handler is not involved in
                // this path.
                pdoc.PrintPage += new PrintPageEventHandler(Print_Bs);
                DialogResult copiedToClipboard = pd.ShowDialog();
                if (doPrint)
                {
                    if (copiedToClipboard == DialogResult.Cancel || copiedToClipboard == DialogResult.OK)
                    {
                        PrintPreviewDialog dlg = new PrintPreviewDialog();
                        dlg.Document = this.pdoc;
                        dlg.WindowState = FormWindowState.Maximized;
                        dlg.ShowDialog();
                    }
                }
                else
                {
                    if (this.RecieptPrinterName != "")
                    {
                        pdoc.PrinterSettings.PrinterName = this.RecieptPrinterName;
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
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Draws one page; HasMorePages is never set, so rows that run past the page bottom are not
        /// continued. Starting at TopMargin 55 with offset 40, the kennel name is at y 95, the
        /// printed line at 115, the user at 135, the headers at 175 and the first data row at 195,
        /// then each row 20 lower.
        /// </summary>
        private void Print_Bs(object sender, PrintPageEventArgs e)
        {
            int LeftMargin = 50;
            int TopMargin = 55;
            int VerticalOffSet = 40;
            string Cn = "\t";
            string dSP = "\t\t";
            string dSP_4 = "\t\t\t";
            StringFormat format = new StringFormat();
            format.LineAlignment = StringAlignment.Near;
            format.Alignment = StringAlignment.Near;

            string dateString = DateTime.Now.ToString("dddd,MMMM dd, yyy hh:mm:ss tt");
            string so = DateTime.Now.ToString("hh:mm:ss tt");

            Graphics g = e.Graphics;
            Font Font = new Font("Calibri (Body)", 10);
            float FontHgt = Font.GetHeight();

            g.DrawString(this.dt_K9Guard.Rows[0]["KennelName"].ToString(), new Font("Calibri (Body)", 10, FontStyle.Bold), new SolidBrush(Color.Black), LeftMargin, TopMargin + VerticalOffSet);
            VerticalOffSet += 20;
            g.DrawString("Printed: " + dateString, new Font("Calibri (Body)", 10, FontStyle.Bold), new SolidBrush(Color.Black), LeftMargin, TopMargin + VerticalOffSet);
            VerticalOffSet += 20;
            g.DrawString("Current User: " + Login.EmpName, new Font("Calibri (Body)", 10, FontStyle.Bold), new SolidBrush(Color.Black), LeftMargin, TopMargin + VerticalOffSet);
            VerticalOffSet += 40;

            string Line1 = string.Empty;
            // Header text comes from the selected cells' columns, so at least six cells must be
            // selected; FullRowSelect lets one selected row supply all six.
            Line1 = dgv_businessSumry.SelectedCells[0].OwningColumn.HeaderText + dSP + dSP_4 +
                dgv_businessSumry.SelectedCells[1].OwningColumn.HeaderText + dSP +
            dgv_businessSumry.SelectedCells[2].OwningColumn.HeaderText + Cn +
           dgv_businessSumry.SelectedCells[3].OwningColumn.HeaderText + dSP +
            dgv_businessSumry.SelectedCells[4].OwningColumn.HeaderText + dSP +
           dgv_businessSumry.SelectedCells[5].OwningColumn.HeaderText;

            g.DrawString(Line1, new Font("Calibri (Body)", 10, FontStyle.Bold), new SolidBrush(Color.Black), LeftMargin, TopMargin + VerticalOffSet);
            VerticalOffSet += 20;

            foreach (DataGridViewRow ar in dgv_businessSumry.Rows)
            {
                Line1 = "";
                string a = ar.Cells[0].Value.ToString();
                // Items of 20 characters or fewer are padded to 35 to line up the tab stops.
                // Longer items are left as they are, because PadRight(5) never shortens a string,
                // and get one tab instead of two.
                if (a.Length > 20)
                {
                    Line1 = a.PadRight(5, ' ') + Cn + (ar.Cells[1].Value.ToString()).PadRight(5, ' ')
                    + dSP + (ar.Cells[2].Value.ToString()).PadRight(5, ' ') + dSP
                    + (ar.Cells[3].Value.ToString()).PadRight(5, ' ') + dSP +
                    (ar.Cells[4].Value.ToString()).PadRight(5, ' ') + dSP +
                    (ar.Cells[5].Value.ToString()).PadRight(5, ' ');
                }
                else
                {
                    Line1 = a.PadRight(35, ' ') + dSP + (ar.Cells[1].Value.ToString()).PadRight(5, ' ') +
                   dSP + (ar.Cells[2].Value.ToString()).PadRight(5, ' ') + dSP
                   + (ar.Cells[3].Value.ToString()).PadRight(5, ' ') + dSP +
                    (ar.Cells[4].Value.ToString()).PadRight(5, ' ') + dSP +
                    (ar.Cells[5].Value.ToString()).PadRight(5, ' ');
                }

                g.DrawString(Line1, new Font("Calibri (Body)", 10, FontStyle.Bold), new SolidBrush(Color.Black), LeftMargin, TopMargin + VerticalOffSet);
                VerticalOffSet += 20;
            }
        }

        #endregion
    }
}

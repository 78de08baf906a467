/*
 * Turns one named report into text lines and then previews or prints them through a PrintDocument.
 * On load, BuildReport picks a case by reportName, fills title and lines from clsReport queries
 * and creates pdoc. An error, an empty worksheet or a Crystal report name ends in a warning, and
 * the form then closes itself. Otherwise pdoc goes to the preview control, or PrintReport prints
 * it at once and the form closes. PrintReportPage redraws the header on each page and resumes at
 * nextLine, which each print pass resets to zero.
 */
using CrystalDecisions.CrystalReports.Engine;
using dalraNia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Dallenex
{
    /// <summary>
    /// Shows or prints one report. The groomer worksheet, the client's financial and retail
    /// histories and the pets-in-facility list are drawn here from the database; any other name is
    /// a Crystal report file under Reports, which the Crystal runtime would show.
    /// The callers pass: reportName, reportID (the report's access number, -1 for worksheets),
    /// fromReports (opened from a report list), showOnScreen (preview, else print at once), the
    /// report's parameters par1 to par10 (dates, pet, client), reportNum (its loadReports number),
    /// the printer driver and port, and a copy count (0 means one).
    /// </summary>
    public partial class frmReportShow_All : Form
    {
        private string reportName;
        private int reportID;
        private bool fromReports;
        private bool showOnScreen;
        private string par1, par2, par3, par4, par5, par6, par7, par8, par9, par10;
        private int reportNum;
        private string driver, port;
        private int copies;

        /// <summary>
        /// The single query object; every case reads its sErrorCode right after calling it.
        /// </summary>
        private clsReport obj_Report = new clsReport();
        /// <summary>
        /// Body lines, filled by BuildReport and drawn in order by PrintReportPage.
        /// </summary>
        private List<string> lines = new List<string>();
        private string title = "";
        /// <summary>
        /// Index of the next line to draw, carried from one PrintPage call to the next so a page
        /// continues where the last one stopped.
        /// </summary>
        private int nextLine;

        /// <summary>The document the report prints with; null until the report is built.</summary>
        internal PrintDocument pdoc;

        /// <summary>
        /// Only stores the arguments; nothing is queried until the form loads.
        /// </summary>
        public frmReportShow_All(string reportName, int reportID, bool fromReports, bool showOnScreen, string par1, string par2, string par3, string par4, string par5, string par6, int reportNum, string par7, string par8, string par9, string par10, string driver, string port, int copies)
        {
            InitializeComponent();
            this.reportName = reportName;
            this.reportID = reportID;
            this.fromReports = fromReports;
            this.showOnScreen = showOnScreen;
            this.par1 = par1; this.par2 = par2; this.par3 = par3; this.par4 = par4; this.par5 = par5;
            this.par6 = par6; this.par7 = par7; this.par8 = par8; this.par9 = par9; this.par10 = par10;
            this.reportNum = reportNum;
            this.driver = driver;
            this.port = port;
            this.copies = copies;
        }

        /// <summary>The report's title line.</summary>
        public string Title
        {
            get { return title; }
        }

        /// <summary>The report's lines below its title, as they print.</summary>
        public IList<string> Lines
        {
            // A read-only wrapper over the live list, so callers see a rebuilt report but cannot
            // change it.
            get { return lines.AsReadOnly(); }
        }

        private void frmReportShow_All_Load(object sender, EventArgs e)
        {
            Text = reportName;
            // Three outcomes: "" when ready, a message to show, or null for a name not drawn here.
            string message = BuildReport();
            if (message == null)
            {
                // Not drawn here: a Crystal report. Its file must load, and only the Crystal runtime
                // can show it.
                ReportDocument rDoc = new ReportDocument();
                try
                {
                    rDoc.Load(System.Windows.Forms.Application.StartupPath + "\\Reports\\" + reportName);
                    message = "Crystal reports need to be re-installed, please contact to Technical Support Team.";
                }
                catch (Exception)
                {
                    message = "The Report " + reportName + " is not found";
                }
            }
            // Any non-empty text ends the form, including both Crystal messages, since the Crystal
            // branch always sets one.
            if (message != "")
            {
                MessageBox.Show(message, "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Close is posted with BeginInvoke, so it runs after this Load handler has
                // returned.
                BeginInvoke(new Action(Close));
                return;
            }

            if (showOnScreen)
            {
                // The preview renders pdoc, which raises BeginPrint and so starts from the first
                // line.
                preview.Document = pdoc;
            }
            else
            {
                PrintReport();
                BeginInvoke(new Action(Close));
            }
        }

        /// <summary>
        /// Reads the report's rows and makes its lines and document. Returns "" when the report
        /// is ready, a message when there is nothing to show, and null when the report is not one
        /// drawn here.
        /// </summary>
        internal string BuildReport()
        {
            lines.Clear();
            DataTable dt;
            DataSet ds;
            switch (reportName)
            {
                case "Groomer Worksheet CORP.rpt":
                    // par1 must convert to an integer and par2 to a date, or Convert throws; a
                    // null par1 becomes 0.
                    dt = obj_Report.GetGroomerWorksheet(Convert.ToInt32(par1), Convert.ToDateTime(par2));
                    // The error text is checked before the row count, so a failed query shows its
                    // own message.
                    if (obj_Report.sErrorCode != "") return obj_Report.sErrorCode;
                    // Only this report stops on zero rows; the others build with an empty body and
                    // print a count of 0.
                    if (dt.Rows.Count == 0) return "No Record Found";
                    title = "Groomer Worksheet  -  " + Convert.ToDateTime(par2).ToString("dddd MM/dd/yyyy");
                    foreach (DataRow r in dt.Rows)
                    {
                        // par3 of "True" or "1" marks every groomer line as mobile. Trim drops the
                        // stray space when one name part is empty.
                        lines.Add("Groomer:      " + (r["GroomerFName"] + " " + r["GroomerLName"]).Trim() + (par3 == "True" || par3 == "1" ? "   (mobile)" : ""));
                        lines.Add("Pet:          " + r["PetName"] + " " + r["LName"]);
                        lines.Add("Owner:        " + (r["FName"] + " " + r["LName"]).Trim() + "   " + Phone(r["HPhoneArea"], r["HPhone"]) + "  " + Phone(r["CPhoneArea"], r["CPhone"]));
                        lines.Add("Breed:        " + r["Breed"] + "    Color: " + r["Color"] + "    Size: " + r["PetSizeDesc"] + " " + r["weight"]);
                        lines.Add("Time in:      " + Time(r["GroomingTime"]) + "    Promised: " + Time(r["timeOut"]));
                        lines.Add("Grooming:     " + r["groomingType"] + "    Price: " + Convert.ToDouble(r["GroomingPrice"]).ToString("0.00"));
                        lines.Add("Instructions: " + r["GroomingInst"]);
                        lines.Add("Special:      " + r["SpecialInstruction"]);
                        lines.Add("");
                        lines.Add("Groomer's notes: ______________________________________________");
                        lines.Add("");
                        lines.Add("Done: ______   Checked by: ______");
                        lines.Add("");
                    }
                    break;
                case "Financial History.rpt":
                    // The Reports screen passes its dates in par1: there it is the current client's history.
                    ds = obj_Report.GetFinancialHistory(Convert.ToInt32(fromReports ? frmMenu.customer_ID : par1));
                    if (obj_Report.sErrorCode != "") return obj_Report.sErrorCode;
                    title = "Financial History  -  " + ClientName(ds.Tables[0]);
                    // A negative width left-aligns. The columns take 12+12+8+12+10 = 54
                    // characters.
                    lines.Add(string.Format("{0,-12}{1,-12}{2,8}{3,12}{4,10}", "Date", "Time", "Trx", "Amount", "Tip"));
                    double total = 0, tips = 0;
                    foreach (DataRow r in ds.Tables[1].Rows)
                    {
                        double amount = Convert.ToDouble(r["Amount"]);
                        double tip = Convert.ToDouble(r["TipAmount"]);
                        total += amount;
                        tips += tip;
                        lines.Add(string.Format("{0,-12}{1,-12}{2,8}{3,12:0.00}{4,10:0.00}", Day(r["Date"]), Time(r["Time"]), r["TrxID"], amount, tip));
                    }
                    lines.Add("");
                    // The first column is 32 wide, the same as Date+Time+Trx (12+12+8), so the
                    // totals line up under Amount and Tip.
                    lines.Add(string.Format("{0,-32}{1,12:0.00}{2,10:0.00}", ds.Tables[1].Rows.Count + " payment(s), total", total, tips));
                    break;
                case "R History.rpt":
                    ds = obj_Report.GetRetailHistory(Convert.ToInt32(par1));
                    if (obj_Report.sErrorCode != "") return obj_Report.sErrorCode;
                    title = "Retail History  -  " + ClientName(ds.Tables[0]);
                    lines.Add(string.Format("{0,-12}{1,-30}{2,5}{3,10}{4,10}", "Date", "Item", "Qty", "Price", "Disc."));
                    foreach (DataRow r in ds.Tables[1].Rows)
                    {
                        // A zero sale price falls back to GeneralPrice; price 0 with GeneralPrice
                        // 12.5 prints 12.50.
                        double price = Convert.ToDouble(r["price"]) != 0 ? Convert.ToDouble(r["price"]) : Convert.ToDouble(r["GeneralPrice"]);
                        // Alignment only pads, so an item name longer than 30 characters pushes
                        // the later columns right.
                        lines.Add(string.Format("{0,-12}{1,-30}{2,5}{3,10:0.00}{4,10:0.00}", Day(r["SaleDateTime"]), Convert.ToString(r["Item"]), r["Quantity"], price, Convert.ToDouble(r["Discount"])));
                    }
                    lines.Add("");
                    lines.Add(ds.Tables[1].Rows.Count + " sale(s)");
                    break;
                case "Pets In Facility.rpt":
                    DateTime from = Convert.ToDateTime(par1);
                    DateTime to = Convert.ToDateTime(par2);
                    dt = obj_Report.GetPetsInFacility(from, to);
                    if (obj_Report.sErrorCode != "") return obj_Report.sErrorCode;
                    // Only the date parts are compared, so a range within one day prints a single
                    // date.
                    title = "Pets In Facility  -  " + from.ToString("MM/dd/yyyy") + (to.Date != from.Date ? " to " + to.ToString("MM/dd/yyyy") : "");
                    lines.Add(string.Format("{0,-8}{1,-30}{2,-20}{3,-12}{4,-12}", "Run", "Pet", "Breed", "In", "Out"));
                    foreach (DataRow r in dt.Rows)
                    {
                        lines.Add(string.Format("{0,-8}{1,-30}{2,-20}{3,-12}{4,-12}", r["runNumber"], r["PetName"] + " " + r["LName"], r["Breed"], Day(r["chkInDate"]), Day(r["chkOutDate"])));
                    }
                    lines.Add("");
                    lines.Add(dt.Rows.Count + " pet(s) in the facility");
                    break;
                default:
                    // null sends the form load to the Crystal report file.
                    return null;
            }

            // A new document is made on each build. BeginPrint resets nextLine, so a second print
            // from the Print button starts again at the first line.
            pdoc = new PrintDocument();
            pdoc.DocumentName = reportName;
            pdoc.BeginPrint += (s, ev) => nextLine = 0;
            pdoc.PrintPage += PrintReportPage;
            return "";
        }

        private static string ClientName(DataTable client)
        {
            // With no client row the name is empty and the title ends in the dash.
            if (client.Rows.Count == 0) return "";
            return (client.Rows[0]["FName"] + " " + client.Rows[0]["LName"]).Trim();
        }

        private static string Phone(object area, object number)
        {
            // Convert.ToString gives "" for DBNull, so a null number drops the whole phone.
            string n = Convert.ToString(number);
            if (n == "") return "";
            // The area is bracketed only when present, so an empty area leaves the bare number.
            return (Convert.ToString(area) != "" ? "(" + area + ") " : "") + n;
        }

        private static string Day(object value)
        {
            // DBNull prints as blank; any other value must convert to a date.
            return value == DBNull.Value ? "" : Convert.ToDateTime(value).ToString("MM/dd/yyyy");
        }

        private static string Time(object value)
        {
            // A 12-hour clock: 14:05 prints as 02:05 PM.
            return value == DBNull.Value ? "" : Convert.ToDateTime(value).ToString("hh:mm tt");
        }

        /// <summary>
        /// Draws the business name and the title on each page, then as many lines as fit.
        /// </summary>
        internal void PrintReportPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            // All drawing stays inside the page margins.
            Rectangle area = e.MarginBounds;
            float y = area.Top;
            using (Font head = new Font("DejaVu Sans", 14f, FontStyle.Bold))
            using (Font sub = new Font("DejaVu Sans", 11f, FontStyle.Bold))
            using (Font body = new Font("DejaVu Sans Mono", 9f))
            {
                // Requires the global data's second table to have at least one row.
                string business = Convert.ToString(clsLoadBasicInfo.dsGlobalLoad.Tables[1].Rows[0]["KennelName"]);
                g.DrawString(business, head, Brushes.Black, area.Left, y);
                y += head.GetHeight(g) + 4;
                g.DrawString(title, sub, Brushes.Black, area.Left, y);
                y += sub.GetHeight(g) + 10;
                float lineHeight = body.GetHeight(g);
                // A line is drawn only if it ends at or above the bottom margin; the first one
                // that would not fit waits for the next page.
                while (nextLine < lines.Count && y + lineHeight <= area.Bottom)
                {
                    g.DrawString(lines[nextLine], body, Brushes.Black, area.Left, y);
                    y += lineHeight;
                    nextLine++;
                }
            }
            // Another page is asked for while lines remain.
            e.HasMorePages = nextLine < lines.Count;
        }

        /// <summary>
        /// Sends the report to the printer chosen on the reports screen, or the system's default.
        /// </summary>
        private void PrintReport()
        {
            try
            {
                // "" keeps the document's default printer.
                if (frmSelectPrinter.SelectedPrinter != "")
                {
                    pdoc.PrinterSettings.PrinterName = frmSelectPrinter.SelectedPrinter;
                }
                // A copy count of 0 or below prints one copy.
                pdoc.PrinterSettings.Copies = (short)Math.Max(1, copies);
                // The preview leaves its own controller on the document; printing needs the printer's.
                pdoc.PrintController = new StandardPrintController();
                // Print raises BeginPrint, so nextLine starts at zero here too.
                pdoc.Print();
            }
            catch (Exception ex)
            {
                // A printing failure is shown, not thrown; on the direct-print path the form
                // closes afterwards all the same.
                MessageBox.Show(ex.Message, "Print", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Prints the document already built for the preview, with the same printer and copy
            // rules.
            PrintReport();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

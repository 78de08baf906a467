/*
 * Builds a check-out receipt as a PDF with PdfSharp and saves it to the path given to
 * print_pdfcomplex. The method draws the receipt from top to bottom: logo and header, customer
 * contact, then one billing block per pet covering stay, grooming, medications, diets, retail,
 * services, training, subtotal and credits. After the pet blocks it draws packages, rewards,
 * discounts, taxes, deposits, tips, total, payments, balance, grooming reminders, kennel messages
 * and the kennel's contact lines. Every line goes through the nested ReceiptPages, which owns the
 * current page's surface and shifts y so one growing cursor can run across several pages. Data
 * comes from form fields, controls and dt_* tables, and from queries sent through obj_clsManager,
 * whose sErrorCode is checked after several of them. Everything from the customer block on is
 * drawn only when the customer ID is above zero.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PdfSharp;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using Dallenex;

namespace Dallenex
{
    public partial class frmCheckOut : Form
    {
        // The receipt's pages. A line whose place falls below the bottom margin starts a new
        // page, and it and the lines after it are drawn from the top margin down.
        private class ReceiptPages
        {
            /// <summary>
            /// Pages are appended to this document as the cursor runs past the bottom margin. The
            /// caller keeps the same document and is the one that saves it.
            /// </summary>
            readonly PdfDocument document;
            /// <summary>
            /// The margin is used twice: as the bottom limit that triggers a new page, and as the y
            /// at which the first line on a new page is placed.
            /// </summary>
            readonly double margin;
            /// <summary>
            /// This is the drawing surface of the last page added. It is disposed and replaced
            /// whenever DrawString starts a new page.
            /// </summary>
            XGraphics gfx;
            /// <summary>
            /// This value is subtracted from every y the caller passes in. It starts at 0, so the
            /// first page uses the caller's coordinates unchanged, and it grows with each page
            /// break.
            /// </summary>
            double offset;

            /// <summary>
            /// The first page is added at once, so DrawImage and DrawString always have a surface,
            /// even when nothing has been drawn yet.
            /// </summary>
            public ReceiptPages(PdfDocument document, double margin)
            {
                this.document = document;
                this.margin = margin;
                gfx = XGraphics.FromPdfPage(document.AddPage());
            }

            /// <summary>
            /// Draws on the current page at the caller's coordinates, with no page-break test and
            /// no offset applied. It is called only once, for the logo, before any text, so the
            /// image lands on the first page.
            /// </summary>
            public void DrawImage(XImage image, double x, double y, double width, double height)
            {
                gfx.DrawImage(image, x, y, width, height);
            }

            /// <summary>
            /// Maps a caller y, measured on one endless page, onto the current physical page, and
            /// opens a new page when the mapped y would fall below the bottom margin.
            /// </summary>
            public void DrawString(string s, XFont font, XBrush brush, double x, double y)
            {
                // The test uses the shifted y. For example, if a page is 842 points high and the
                // margin is 55, a line at y 800 on the first page gives 800 > 787, so a break is
                // taken.
                if (y - offset > gfx.PageSize.Height - margin)
                {
                    // The old page's surface is finished and released before a surface is created
                    // for the newly added page.
                    gfx.Dispose();
                    gfx = XGraphics.FromPdfPage(document.AddPage());
                    // The offset is chosen so this line lands exactly at the top margin. In the
                    // example, 800 - 55 = 745, so the line draws at 55 and the next line, at
                    // caller y 820, draws at 75. One break per call is enough, because the line
                    // then always sits above the bottom limit.
                    offset = y - margin;
                }
                // Lines that do not trigger a break are drawn with the current offset. They keep
                // their spacing relative to the lines before them on the same page.
                gfx.DrawString(s, font, brush, x, y - offset);
            }
        }

        // builds the check-out receipt as a PDF file at the given path
        public void print_pdfcomplex(string path) {
            // The lines are drawn down as many pages as they need, and saved only when the body
            // completes. Any exception goes to the catch below, and a training query error
            // returns early; in both cases no file is written at path.
            try
            {
                // Both strings are taken once from the local clock, so the header shows a single
                // moment even if drawing takes a while.
                string weekdate = System.DateTime.Now.ToString("dddd,MMMM dd, yyy");
                string dt = System.DateTime.Now.ToString("hh:mm:ss tt");
                // The document stays in memory until the Save at the end of the try. If any
                // exception or early return happens first, nothing is written to disk.
                PdfDocument document = new PdfDocument();
                // The 55-point margin here is both the bottom limit for page breaks and the top y
                // used for continuation pages.
                ReceiptPages gfx = new ReceiptPages(document, 55);
                XFont font = new XFont("Courier New", 10);
                // Convert.ToInt32 throws if customer_ID is not numeric, which sends control to the
                // catch. A value of zero or less skips the whole customer block, leaving a file
                // that holds only the logo and header lines.
                int tmpCustomer = Convert.ToInt32(frmMenu.customer_ID);
                // The first row of dt_UI must exist. Its StateMax value is passed to
                // TRANS_BillingDetails, both for the title and for each pet header.
                int state = Convert.ToInt32(dt_UI.Rows[0]["StateMax"]);
                string rrr = "";
                string info1, info2, info3;
                int svcIndex, row, suma;
                bool boarding, groomsvc, daycareIncluded, trainingIncluded;
                double tmpValue;
                double total;
                double trainingTotal = 0;
                int lang;
                bool showTotal;
                DateTime tDateTime;
                string extra = "";
                // The selected language index is passed to every objLanguage.TRANS_ call below. A
                // ComboBox reports -1 when nothing is selected.
                lang = cboLanguage.SelectedIndex;
                info1 = "";
                info2 = "";
                info3 = "";
                string space = " ";
                string spaces = "  ";
                string spaces2 = "   ";
                string spaces3 = "    ";
                // These four flags are set inside the pet loop and read only after it, to choose
                // which KennelMessages type is printed at the end.
                boarding = false;
                groomsvc = false;
                daycareIncluded = false;
                trainingIncluded = false;
                StringFormat format = new StringFormat();
                format.LineAlignment = StringAlignment.Near;
                format.Alignment = StringAlignment.Near;
                object logo;
                // yDist (50) is passed as the x argument of every DrawString, and xDist (55) plus
                // lnSpc is passed as the y argument.
                int yDist = 50;
                int xDist = 55;
                // lnSpc is the running vertical cursor and only ever grows. For example, the title
                // is drawn at 55 + 40 = 95, then the date line at 55 + 70 = 125. Past a page's
                // bottom margin gfx carries the lines on to the next page.
                int lnSpc = 40;
                XFont fontTitle = new XFont("Calibri (Body)", 14);
                XFont fontHeader = new XFont("Courier New", 9);
                XFont fontCustomer = new XFont("Calibri (Body)", 10, XFontStyleEx.Bold);
                XFont fontPet = new XFont("Calibri (Body)", 11, XFontStyleEx.Bold);
                XFont fontBody = new XFont("Calibri (Body)", 8);
                // A DBNull logo becomes null, so the image block below is skipped and the receipt
                // starts with the title.
                logo = dt_KennelInfo.Rows[0]["Logo"] == DBNull.Value ? null : dt_KennelInfo.Rows[0]["Logo"];
                string title;
                dalraNia.clsCheckInOut checkInOut;
                if (logo != null)
                {
                    // The stored bytes are decoded with System.Drawing and re-encoded as PNG into
                    // a second stream. The XImage is built from that second stream.
                    System.Drawing.Image logoImage = System.Drawing.Image.FromStream(new MemoryStream((byte[])logo));
                    MemoryStream logoPng = new MemoryStream();
                    logoImage.Save(logoPng, System.Drawing.Imaging.ImageFormat.Png);
                    // The logo sits at y 10 with a height of 30, ending at 40, which is above the
                    // title at y 95.
                    gfx.DrawImage(XImage.FromStream(logoPng), 55, 10, 150, 30);
                }
                title = objLanguage.TRANS_BillingDetails(cboLanguage.SelectedIndex, state).ToString();
                // The title uses the larger title font and is followed by a 30-point step. Later
                // header lines use steps of 15 or 20.
                gfx.DrawString(title, fontTitle, XBrushes.Black, yDist, xDist + lnSpc);
                lnSpc += 30;
                gfx.DrawString("Date:" + weekdate + " Time " + dt, fontHeader, XBrushes.Black, yDist, xDist + lnSpc);
                lnSpc += 15;
                gfx.DrawString("Register: Current User: " + Login.EmpName, fontHeader, XBrushes.Black, yDist, xDist + lnSpc);
                lnSpc += 20;
                // This object is used only to read the customer record in the block below.
                checkInOut = new dalraNia.clsCheckInOut();
                if (tmpCustomer > 0)
                {
                    // If the lookup returns no rows, the name, address and phone lines are
                    // skipped. The separator and everything after it are still drawn.
                    DataTable custTable = checkInOut.GetRecordByID(12, tmpCustomer);
                    double daycareDisc;
                    string daycareDiscName;
                    double balance;
                    DataTable msgTable;
                    if (custTable.Rows.Count > 0)
                    {
                        // The printed name comes from frmMenu.customer_FUllName, not from
                        // custTable. Only the address and phone fields are read from the table.
                        string cust = objLanguage.TRANS_Customer(lang) + ": " + frmMenu.customer_FUllName;
                        gfx.DrawString(cust, fontCustomer, XBrushes.Black, yDist, xDist + lnSpc);
                        lnSpc += 20;
                        // The address is the street, city, state and zip columns joined with
                        // spaces and a comma. A DBNull column adds nothing to the text.
                        string addr = custTable.Rows[0]["Street"] + " " + custTable.Rows[0]["City"] + " , " + custTable.Rows[0]["State"] + " " + custTable.Rows[0]["Zip"];
                        gfx.DrawString(addr, fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                        lnSpc += 15;
                        // The prefPhone value picks the one number that is printed. CELL and WORK
                        // print those numbers. Any other value except NONE and HOME, including an
                        // empty one, prints the emergency number. NONE and HOME fall through to
                        // the home number below.
                        if (custTable.Rows[0]["prefPhone"].ToString() != "NONE" && custTable.Rows[0]["prefPhone"].ToString() != "HOME")
                        {
                            if (custTable.Rows[0]["prefPhone"].ToString() == "CELL")
                            {
                                // The variable extra is still empty at this point, so the label
                                // starts the string. An area code A and number N give "CELL(A) N".
                                // Without an area code the result is "CELL N".
                                extra += "CELL";
                                if (custTable.Rows[0]["CPhoneArea"].ToString() != "")
                                    extra = extra + "(" + custTable.Rows[0]["CPhoneArea"].ToString() + ")";
                                gfx.DrawString(extra + " " + custTable.Rows[0]["CPhone"].ToString(), fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                            }
                            else if (custTable.Rows[0]["prefPhone"].ToString() == "WORK")
                            {
                                extra += "Work";
                                if (custTable.Rows[0]["WPhoneArea"].ToString() != "")
                                    extra = extra + "(" + custTable.Rows[0]["WPhoneArea"].ToString() + ")";
                                gfx.DrawString(extra + " " + custTable.Rows[0]["WPhone"].ToString(), fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                            }
                            else
                            {
                                // The trailing space in this label gives "Emergency: (A) N" when
                                // an area code is present.
                                extra += "Emergency: ";
                                if (custTable.Rows[0]["EPhoneArea"].ToString() != "")
                                    extra = extra + "(" + custTable.Rows[0]["EPhoneArea"].ToString() + ")";
                                gfx.DrawString(extra + " " + custTable.Rows[0]["EPhone"].ToString(), fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                            }
                            // The cursor advances once for whichever of the three numbers was
                            // drawn.
                            lnSpc += 15;
                        }
                        else if (custTable.Rows[0]["HPhone"].ToString() != "")
                        {
                            extra += "Home";
                            if (custTable.Rows[0]["HPhoneArea"].ToString() != "")
                                extra = extra + "(" + custTable.Rows[0]["HPhoneArea"].ToString() + ")";
                            gfx.DrawString(extra + " " + custTable.Rows[0]["HPhone"].ToString(), fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                            lnSpc += 15;
                        }
                    }
                    // The variable extra is reused as the separator text, which overwrites the
                    // phone label built above.
                    extra = "--------------------------------------------------------------------------------";
                    gfx.DrawString(extra, fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                    // Here, and around the subtotal block, the cursor advances by MAX_PACK instead
                    // of a literal height.
                    lnSpc += MAX_PACK;

                    // The loop bound comes from petCheckOutData, but the same index is used for
                    // dgv_PetInfo rows, Pets and grServices matching. All of them must hold at
                    // least that many entries, or the exception ends in the catch without a file.
                    for (int i1 = 0; i1 < petCheckOutData.Rows.Count; i1++)
                    {
                        gfx.DrawString(objLanguage.TRANS_BillingDetails(lang, state).ToString() + "-" + dgv_PetInfo.Rows[i1].Cells["PetName"].Value.ToString(), fontPet, XBrushes.Black, yDist, xDist + lnSpc);
                        lnSpc += 20;
                        // Drawing an empty string leaves nothing on the page and only moves the
                        // cursor by 20.
                        gfx.DrawString("", fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                        lnSpc += 20;
                        // Before the check-out is completed, the end label reads "To be" followed
                        // by the end text, so the receipt shows a planned end rather than an
                        // actual one.
                        extra = doneChkOut ? "" : "To be ";
                        // The start is read from the CheckIn cell of grid row 0, and the end from
                        // the check-out date and time labels. The line closes with this pet's
                        // TrxID.
                        gfx.DrawString(objLanguage.TRANS_Start(lang) + " " + dgv_PetInfo.Rows[0].Cells["CheckIn"].Value.ToString() + "  " + extra + objLanguage.TRANS_End(lang) + " " + lblChkOutDate.Text + " : " + lblChkOutTime.Text + "    Trx No. " + Pets[i1].TrxID.ToString(), fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                        lnSpc += 20;
                        info2 = "";
                        // With info2 just cleared and info3 still empty, this call draws nothing
                        // and only adds a 20-point gap.
                        gfx.DrawString(info2 + info3, fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                        lnSpc += 20;
                        // Both strings are cleared so that season text from the previous pet
                        // cannot pass the test at the end of the season lines.
                        info1 = "";
                        info2 = "";
                        DataTable tbl, tbl2;
                        int chargeTypes;
                        // Non-daycare pets get the boarding details and the late check-out note.
                        // Daycare pets get a single daycare line instead.
                        if (!Pets[i1].Daycare)
                        {
                            if (Pets[i1].boarding > 0)
                            {
                                string daysText;
                                // A first transfer entry above zero switches to the itemized
                                // layout. It draws the boarding total, every runTransfers entry,
                                // and then the last entry again with the days label and the daily
                                // rate. After the loop, row equals Count, so row - 1 is the last
                                // index. With three entries, four lines follow the total.
                                if (Convert.ToInt32(Pets[i1].runTransfers[0]) > 0)
                                {
                                    gfx.DrawString("Boarding ," + spaces2 + getFormatedValue(Pets[i1].boarding.ToString()), fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                                    lnSpc += 20;
                                    for (row = 0; row < Pets[i1].runTransfers.Count; row++)
                                    {
                                        gfx.DrawString("    " + Pets[i1].runTransfers[row], fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                                        lnSpc += 20;
                                    }
                                    gfx.DrawString("    " + Pets[i1].runTransfers[row - 1] + " " + objLanguage.TRANS_days(lang) + " (" + getFormatedValue(Pets[i1].BoardingRate.ToString()) + " /" + objLanguage.TRANS_day(lang) + ")", fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                                    lnSpc += 20;
                                }
                                else
                                {
                                    // Without transfers, a single line carries the total, the
                                    // number of days and the daily rate.
                                    daysText = " No. " + objLanguage.TRANS_days(lang) + ": " + Pets[i1].numDays.ToString() + " (" + getFormatedValue(Pets[i1].BoardingRate.ToString()) + " /" + objLanguage.TRANS_day(lang) + ")";
                                    gfx.DrawString("Boarding " + spaces2 + getFormatedValue(Pets[i1].boarding.ToString()) + spaces + objLanguage.TRANS_Total(lang) + daysText, fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                                    lnSpc += 20;
                                }
                                // A null hourCharge also passes this test. The ?? then draws an
                                // empty string, so only a gap appears.
                                if (Pets[i1].hourCharge != "")
                                {
                                    gfx.DrawString(Pets[i1].hourCharge ?? "", fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                                    lnSpc += 20;
                                }
                                // The three season slots are checked in order, and each match
                                // overwrites info1 and info2. Only the last slot with days above
                                // zero is printed. If slots 0 and 2 both have days, slot 2's text
                                // wins. SeasonDays must have at least three entries.
                                if (Pets[i1].SeasonDays[0].NoSeasonDays > 0)
                                {
                                    info1 = Pets[i1].SeasonDays[0].SeasonName + " " + objLanguage.TRANS_days(lang) + ": " + Pets[i1].SeasonDays[0].NoSeasonDays.ToString() + " ";
                                    info2 = "Cost: " + getFormatedValue(Pets[i1].SeasonDays[0].dailyCharge.ToString()) + " /day";
                                }
                                if (Pets[i1].SeasonDays[1].NoSeasonDays > 0)
                                {
                                    info1 = Pets[i1].SeasonDays[1].SeasonName + " " + objLanguage.TRANS_days(lang) + ": " + Pets[i1].SeasonDays[1].NoSeasonDays.ToString() + " ";
                                    info2 = "Cost: " + getFormatedValue(Pets[i1].SeasonDays[1].dailyCharge.ToString()) + " /day";
                                }
                                if (Pets[i1].SeasonDays[2].NoSeasonDays > 0)
                                {
                                    info1 = Pets[i1].SeasonDays[2].SeasonName + " " + objLanguage.TRANS_days(lang) + ": " + Pets[i1].SeasonDays[2].NoSeasonDays.ToString() + " ";
                                    info2 = "Cost: " + getFormatedValue(Pets[i1].SeasonDays[2].dailyCharge.ToString()) + " /day";
                                }
                                // The non-short-circuit & still requires both strings to be
                                // non-empty. With no season days, nothing is drawn.
                                if (info1 != "" & info2 != "")
                                {
                                    gfx.DrawString(info1 + info2, fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                                    lnSpc += 20;
                                }
                            }
                            // The label text is parsed on each pass and throws into the catch if
                            // it is not a valid date or time. A time-only text parses to today's
                            // date at that time.
                            DateTime lw = Convert.ToDateTime(lblChkOutTime.Text);
                            tDateTime = Pets[i1].kennel_chkOut_Time;
                            // By C# precedence, & binds before |, and | binds before &&. This
                            // makes three parts: check-out after the kennel time; the
                            // NoBoardIfGroomed setting with grooming or baths and
                            // grBoardDiscountDay; and either not (ChargeSaturdays with a Sunday
                            // check-out) or (ChargeSundays with a Monday check-out and numDays
                            // above 0). For example, ChargeSaturdays with a Sunday check-out fails
                            // the third part, so no note is printed.
                            if (lw > tDateTime & !Pets[i1].Daycare
                                && Convert.ToBoolean(dt_KennelInfo.Rows[0]["NoBoardIfGroomed"]) & (Pets[i1].grooming > 0 | Convert.ToBoolean(Pets[i1].baths)) & Convert.ToBoolean(Pets[i1].grBoardDiscountDay)
                                && !(Convert.ToBoolean(dt_KennelInfo.Rows[0]["ChargeSaturdays"]) & checkingOutDate.DayOfWeek == DayOfWeek.Sunday)
                                | Convert.ToBoolean(dt_KennelInfo.Rows[0]["ChargeSundays"]) & checkingOutDate.DayOfWeek == DayOfWeek.Monday & Pets[i1].numDays > 0)
                            {
                                gfx.DrawString("Late check out exception because " + dgv_PetInfo.Rows[i1].Cells["PetName"].Value.ToString() + ", " + frmMenu.customer_FUllName + " was groomed during the stay", fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                                lnSpc += 20;
                            }
                        }
                        else if (Pets[0].numHours == 0)
                        {
                            gfx.DrawString("Daycare " + spaces2 + getFormatedValue(Pets[i1].boarding.ToString()) + " " + spaces2 + objLanguage.TRANS_Total(lang) + " No. " + objLanguage.TRANS_days(lang) + ": " + Pets[i1].numDays.ToString(), fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                            lnSpc += 20;
                        }
                        else
                        {
                            gfx.DrawString("Daycare " + spaces2 + getFormatedValue(Pets[i1].boarding.ToString()) + " " + spaces2 + objLanguage.TRANS_Total(lang) + " No. " + objLanguage.TRANS_days(lang) + ": " + Pets[i1].numDays.ToString(), fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                            lnSpc += 20;
                        }
                        // The dayboard amount is printed with plain ToString, not through
                        // getFormatedValue.
                        if (Pets[i1].dayboard > 0)
                        {
                            gfx.DrawString("Dayboard " + spaces2 + Pets[i1].dayboard.ToString(), fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                            lnSpc += 20;
                        }
                        // The daycare and boarding flags stay set once any pet sets them. They
                        // feed the closing message choice after the loop.
                        if (Pets[i1].Daycare)
                            daycareIncluded = true;
                        if (Pets[i1].boarding > 0)
                            boarding = true;
                        // Grooming and baths are summed and rounded to two places. For example, 30
                        // + 12.5 prints 42.5.
                        if (Pets[i1].grooming + Pets[i1].baths > 0)
                        {
                            gfx.DrawString("Grooming " + spaces2 + Math.Round(Pets[i1].grooming + Pets[i1].baths, 2).ToString(), fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                            lnSpc += 20;
                            // The "Grooming Type" heading depends only on grServices holding any
                            // entry, whether or not an entry belongs to this pet. The loop then
                            // prints only the entries whose PetID matches this pet's row.
                            if (grServices.Count > 0)
                            {
                                gfx.DrawString("Grooming Type", fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                                lnSpc += 20;
                                for (svcIndex = 0; svcIndex < grServices.Count; svcIndex++)
                                {
                                    int spacePos = 0;
                                    string shortName = "";
                                    if (grServices[svcIndex].PetID == Convert.ToInt32(petCheckOutData.Rows[i1]["PetID"]))
                                    {
                                        extra = "";
                                        // A non-empty service date is appended after a dash with
                                        // the localized Date label. Otherwise nothing is added
                                        // after the price.
                                        if (grServices[svcIndex].dat != "")
                                            extra = " - " + objLanguage.TRANS_Date(lang) + ": " + grServices[svcIndex].dat;
                                        string fullName = Convert.ToString(grServices[svcIndex].Name);
                                        // Only the text before the first space is printed. For
                                        // example, "Full Groom Large" becomes "Full", and a name
                                        // with no space is printed whole.
                                        if (fullName.Contains(" "))
                                        {
                                            spacePos = fullName.IndexOf(" ");
                                            shortName = fullName.Substring(0, spacePos);
                                        }
                                        else
                                            shortName = fullName;
                                        // Math.Round with no digits rounds to a whole number using
                                        // round-half-to-even. For example, 42.5 prints 42 and 43.5
                                        // prints 44.
                                        string groomLine = shortName + spaces2 + Math.Round(grServices[svcIndex].price).ToString() + space + extra;
                                        gfx.DrawString(groomLine, fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                                        lnSpc += 20;
                                    }
                                }
                            }
                            // This flag records that at least one pet had grooming or baths. It
                            // affects which kennel message is printed at the end.
                            groomsvc = true;
                        }
                        if (Pets[i1].Medications > 0)
                        {
                            gfx.DrawString(objLanguage.TRANS_Medications(lang) + spaces2 + Math.Round(Pets[i1].Medications, 2).ToString(), fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                            lnSpc += 20;
                        }
                        if (Pets[i1].Diets > 0)
                        {
                            gfx.DrawString(objLanguage.TRANS_Diets(lang) + spaces2 + Math.Round(Pets[i1].Diets, 2).ToString(), fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                            lnSpc += 20;
                        }

                        // The query fetches this transaction's sales, newest first. The LEFT JOIN
                        // keeps rows with no matching product, whose Name column is then empty.
                        rrr = "SELECT p.Name,s.Price,s.Quantity,s.SaleDateTime,s.ProductID,s.GeneralDesc, Discount,s.GeneralPrice FROM Sales as s LEFT JOIN Products as p ON p.ProductID = s.ProductID WHERE s.TrxID = '" + Pets[i1].TrxID.ToString() + "' ORDER BY s.SaleDateTime DESC";
                        tbl = new DataTable();
                        tbl = obj_clsManager.GetRecordByQuery(rrr);
                        if (tbl.Rows.Count > 0)
                        {
                            gfx.DrawString(objLanguage.TRANS_Retail(lang).ToString(), fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                            lnSpc += 20;
                            // The long run of spaces puts the "Sale Date" heading far to the right
                            // of the product heading.
                            gfx.DrawString("     " + objLanguage.TRANS_Product(lang) + "                                                                                                                                        Sale Date", fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                            lnSpc += 20;
                            for (row = 0; row < tbl.Rows.Count; row++)
                            {
                                // Rows with a product ID above zero use the product layout. All
                                // other rows use the general description layout.
                                if (Convert.ToInt32(tbl.Rows[row]["ProductID"]) > 0)
                                {
                                    // The amount after the name is quantity × price rounded to a
                                    // whole number. For example, 2 × 3.75 = 7.5 prints 8, and the
                                    // Cost field shows the unit price through getFormatedValue.
                                    gfx.DrawString("     " + tbl.Rows[row]["Name"] + Math.Round(Convert.ToInt32(tbl.Rows[row]["Quantity"]) * Convert.ToDouble(tbl.Rows[row]["price"])).ToString() + "                  " + Convert.ToDateTime(tbl.Rows[row]["SaleDateTime"]).ToString() + "             Qty: " + tbl.Rows[row]["Quantity"].ToString() + "   " + objLanguage.TRANS_Cost(lang) + ":" + getFormatedValue(tbl.Rows[row]["price"].ToString()), fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                                    lnSpc += 20;
                                }
                                else
                                {
                                    // General rows reverse the layout: the unit GeneralPrice
                                    // follows the description, and Cost shows quantity ×
                                    // GeneralPrice rounded to two places. For example, 3 × 1.25
                                    // prints 3.75.
                                    gfx.DrawString("     " + tbl.Rows[row]["GeneralDesc"].ToString() + Convert.ToDouble(tbl.Rows[row]["GeneralPrice"]).ToString() + "                  " + tbl.Rows[row]["SaleDateTime"].ToString() + "             Qty: " + tbl.Rows[row]["Quantity"].ToString() + "   " + objLanguage.TRANS_Cost(lang) + ":" + Math.Round(Convert.ToInt32(tbl.Rows[row]["Quantity"]) * Convert.ToDouble(tbl.Rows[row]["GeneralPrice"]), 2).ToString(), fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                                    lnSpc += 20;
                                }
                            }
                        }

                        // This reads the service history for this transaction up to the date in
                        // the check-out label, sorted by service name. The date label is converted
                        // first and throws into the catch if it cannot be parsed.
                        rrr = "SELECT * FROM ServiceHistory as h INNER JOIN Services as s ON h.ServiceID = s.ServiceID WHERE h.TrxID = '" + Pets[i1].TrxID.ToString() + "' AND h.svcDate <= '" + Convert.ToDateTime(lblChkOutDate.Text).ToString() + "' ORDER BY s.ServiceName ASC";
                        tbl2 = obj_clsManager.GetRecordByQuery(rrr);
                        if (tbl2.Rows.Count > 0)
                        {
                            gfx.DrawString(objLanguage.TRANS_Services(lang).ToString(), fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                            lnSpc += 20;
                            suma = 0;
                            showTotal = false;
                            tmpValue = 0;
                            for (row = 0; row < tbl2.Rows.Count; row++)
                            {
                                // Resetting tmpValue each row means the test below compares the
                                // price against 0. It becomes true when the row index is 1 or the
                                // price is non-zero, and once true, showTotal stays true for the
                                // remaining rows.
                                tmpValue = 0;
                                int x = 1;
                                suma += Convert.ToInt32(tbl2.Rows[row]["Frequency"]);
                                if (tmpValue != Convert.ToDouble(tbl2.Rows[row]["price"]) & row > 1 | row == 1 | Convert.ToDouble(tbl2.Rows[row]["price"]) != 0)
                                    showTotal = true;
                                // The printed amount is price × Frequency rounded to two places.
                                // For example, 12.5 × 3 prints 37.5.
                                tmpValue += Convert.ToDouble(tbl2.Rows[row]["price"]) * Convert.ToInt32(tbl2.Rows[row]["Frequency"]);
                                tmpValue = Math.Round(tmpValue, 2);
                                if (x != 0)
                                {
                                    if (showTotal)
                                    {
                                        gfx.DrawString("    " + tbl2.Rows[row]["ServiceName"].ToString() + spaces3 + tmpValue.ToString(), fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                                        lnSpc += 20;
                                    }
                                    else
                                    {
                                        gfx.DrawString("    " + tbl2.Rows[row]["ServiceName"].ToString() + spaces3 + Math.Round(Convert.ToDouble(tbl2.Rows[row]["price"]) * Convert.ToDouble(tbl2.Rows[row]["Frequency"]), 2).ToString(), fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                                        lnSpc += 20;
                                    }
                                }
                            }
                        }

                        // This flag records that at least one pet had training. It selects message
                        // type 6 only when no daycare, boarding or grooming was found.
                        if (Pets[i1].inTraining)
                        {
                            trainingIncluded = true;
                            // When the pet has no positive services charge, the Services heading
                            // is added here so the training lines still appear under it.
                            if (Pets[i1].services <= 0)
                            {
                                gfx.DrawString(objLanguage.TRANS_Services(lang).ToString(), fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                                lnSpc += 20;
                            }
                            // Single quotes in the pet ID are doubled, because the value is placed
                            // inside quoted SQL literals below.
                            string petId = dgv_PetInfo.Rows[i1].Cells["PetID"].Value.ToString().Replace("'", "''");
                            // The result has two Name and two Rate columns, so later code reads
                            // them by position. Index 1 is the training name, 2 the training rate,
                            // 5 the focus name and 7 the focus rate.
                            rrr = "SELECT x.TrainingDate,x.Name,x.Rate,x.Trainer,h.TrainerComments,f.Name,f.Description,f.Rate,g.Instructions,g.Rank FROM (TrainingHistory as h LEFT JOIN TrainFields as f ON f.TrainFieldID=h.Focus) INNER JOIN (TrainingTrx as x INNER JOIN TrainingGroups as g ON g.GroupID=x.GroupID) ON h.TrainingTrxID=x.TrainingTrxID WHERE (h.PetID = '" + petId + "' AND x.TrainingDate >= '" + Pets[i1].ChkIn.ToString() + "' AND x.TrainingDate <= '" + checkingOutDate.ToString() + "') ORDER BY x.TrainingDate";
                            tbl = obj_clsManager.GetRecordByQuery(rrr);
                            // A failed training query shows the error and returns at once. No PDF
                            // is saved, but rank updates already made for earlier pets remain in
                            // the database.
                            if (!string.IsNullOrWhiteSpace(obj_clsManager.sErrorCode))
                            {
                                System.Windows.Forms.MessageBox.Show(obj_clsManager.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                this.Cursor = Cursors.Arrow;
                                return;
                            }
                            if (tbl.Rows.Count > 0)
                            {
                                for (int trainingRow = 0; trainingRow < tbl.Rows.Count; trainingRow++)
                                {
                                    // The condition is true whenever Rank is non-zero, and -1 is
                                    // included in that. The UPDATE runs once per training row, so
                                    // the Rank of the last row in date order is what ends up
                                    // stored on the pet.
                                    if (Pets[i1].Rank != 0 | Pets[i1].Rank == -1)
                                    {
                                        rrr = "UPDATE Pet SET TrainingRank='" + tbl.Rows[trainingRow]["Rank"].ToString().Replace("'", "''") + "' WHERE PetID='" + petId + "'";
                                        obj_clsManager.GetRecordByQuery(rrr);
                                        if (!string.IsNullOrWhiteSpace(obj_clsManager.sErrorCode))
                                            System.Windows.Forms.MessageBox.Show(obj_clsManager.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    }
                                    // Each row adds its training rate, plus the focus rate when
                                    // one is present, to trainingTotal.
                                    trainingTotal += Convert.ToDouble(tbl.Rows[trainingRow][2].ToString());
                                    if (tbl.Rows[trainingRow][7] != DBNull.Value)
                                        trainingTotal += Convert.ToDouble(tbl.Rows[trainingRow][7].ToString());
                                    // Pets with a positive Training charge get the date and,
                                    // further down, the training rate line. Otherwise only the
                                    // name, optional trainer and date are shown.
                                    if (Pets[i1].Training > 0)
                                    {
                                        if (tbl.Rows[trainingRow]["trainer"] != DBNull.Value)
                                        {
                                            gfx.DrawString("    " + objLanguage.TRANS_Training(lang) + ": " + tbl.Rows[trainingRow][1].ToString() + " (Trainer: " + tbl.Rows[trainingRow]["trainer"] + ") " + objLanguage.TRANS_Date(lang) + ": " + tbl.Rows[trainingRow]["TrainingDate"].ToString(), fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                                            lnSpc += 20;
                                        }
                                        else
                                        {
                                            gfx.DrawString("    " + objLanguage.TRANS_Training(lang) + ": " + tbl.Rows[trainingRow][1].ToString() + objLanguage.TRANS_Date(lang) + ": " + tbl.Rows[trainingRow]["TrainingDate"], fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                                            lnSpc += 20;
                                        }
                                    }
                                    else if (tbl.Rows[trainingRow]["trainer"] != DBNull.Value)
                                    {
                                        string trainerLine = "    " + objLanguage.TRANS_Training(lang) + ": " + tbl.Rows[trainingRow][1].ToString() + " (Trainer: " + tbl.Rows[trainingRow]["trainer"] + ")" + objLanguage.TRANS_Date(lang).ToString() + ": " + tbl.Rows[trainingRow]["TrainingDate"].ToString();
                                        gfx.DrawString(trainerLine, fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                                        lnSpc += 20;
                                    }
                                    else
                                    {
                                        string trainingLine = "    " + objLanguage.TRANS_Training(lang) + ": " + tbl.Rows[trainingRow][1].ToString() + " " + objLanguage.TRANS_Date(lang).ToString() + ": " + tbl.Rows[trainingRow]["TrainingDate"].ToString();
                                        gfx.DrawString(trainingLine, fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                                        lnSpc += 20;
                                    }
                                    // Group instructions are printed on their own indented line
                                    // when present.
                                    if (tbl.Rows[trainingRow]["Instructions"] != DBNull.Value)
                                    {
                                        gfx.DrawString("    " + tbl.Rows[trainingRow]["Instructions"], fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                                        lnSpc += 20;
                                    }
                                    if (Pets[i1].Training > 0)
                                    {
                                        gfx.DrawString(getFormatedValue(tbl.Rows[trainingRow][2].ToString()), fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                                        lnSpc += 20;
                                    }
                                    // When a focus is joined, the focus description, focus name
                                    // and focus rate are printed together on one line.
                                    if (tbl.Rows[trainingRow][5] != DBNull.Value)
                                    {
                                        if (tbl.Rows[trainingRow]["Description"] != DBNull.Value)
                                            extra = tbl.Rows[trainingRow]["Description"].ToString();
                                        gfx.DrawString(extra + tbl.Rows[trainingRow][5] + getFormatedValue(tbl.Rows[trainingRow][7].ToString()), fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                                        lnSpc += 20;
                                    }
                                    if (tbl.Rows[trainingRow]["TrainerComments"] != DBNull.Value)
                                        extra = "Trainer Comments: " + tbl.Rows[trainingRow]["TrainerComments"].ToString();
                                }
                            }
                        }

                        // The pet's subtotal sums boarding, grooming, baths, diets, medications,
                        // retail and services. For example, 100 + 40 + 0 + 10 gives 150.
                        total = Pets[i1].boarding + Pets[i1].grooming + Pets[i1].baths + Pets[i1].Diets + Pets[i1].Medications + Pets[i1].Retail + Pets[i1].services;
                        // Each non-zero charge category counts once, and grooming and baths count
                        // together as one. The subtotal block is drawn only for two or more
                        // categories. Boarding with diets gives 2, while boarding alone gives 1
                        // and only a 5-point gap.
                        chargeTypes = 0;
                        if (Pets[i1].boarding > 0)
                            chargeTypes++;
                        if (Pets[i1].grooming > 0 | Pets[i1].baths > 0)
                            chargeTypes++;
                        if (Pets[i1].Medications > 0)
                            chargeTypes++;
                        if (Pets[i1].Diets > 0)
                            chargeTypes++;
                        if (Pets[i1].Retail > 0)
                            chargeTypes++;
                        if (Pets[i1].services > 0)
                            chargeTypes++;
                        if (chargeTypes > 1)
                        {
                            gfx.DrawString("---------------------------------------------------------------------------", fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                            lnSpc += MAX_PACK;
                            gfx.DrawString(objLanguage.TRANS_SubTotal(lang).ToString() + spaces2 + Math.Round(total, 2).ToString(), fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                            lnSpc += MAX_PACK;
                            gfx.DrawString("---------------------------------------------------------------------------", fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                            lnSpc += MAX_PACK;
                        }
                        else
                        {
                            gfx.DrawString("", fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                            lnSpc += 5;
                        }
                        // The first totalCredits entries of visitCredits are checked, and only
                        // those marked BeingUsed are drawn. The check runs inside the pet loop,
                        // once per pet.
                        if (totalCredits > 0)
                        {
                            for (row = 0; row < totalCredits; row++)
                            {
                                if (visitCredits[row].BeingUsed)
                                {
                                    gfx.DrawString(visitCredits[row].f1 + visitCredits[row].f2 + visitCredits[row].f3, fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                                    lnSpc += 20;
                                }
                            }
                        }
                    }

                    // Up to two active daycare packages are listed. A slot value of -1 marks an
                    // empty slot, and slot 1 is read only when slot 0 is in use.
                    if (daycareIncluded)
                    {
                        string packageLine = "";
                        DataTable packages;
                        if (DaycarePackageID[0] != -1)
                        {
                            packageLine = "Using Daycare Package: " + DaycarePackageName[0] + " - expires on " + DaycarePackageExpires[0].ToShortDateString() + "Uses Left: " + DaycarePackageUses[0].ToString();
                            gfx.DrawString(packageLine, fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                            lnSpc += 20;
                            if (DaycarePackageID[1] != -1)
                            {
                                string secondPackageLine = "Using Daycare Package: " + DaycarePackageName[1] + " - expires on " + DaycarePackageExpires[1].ToShortDateString() + "Uses Left: " + DaycarePackageUses[1].ToString();
                                gfx.DrawString(secondPackageLine, fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                                lnSpc += 20;
                            }
                        }
                        // The query lists the customer's packages that still have uses after
                        // subtracting the planned uses and that have no expiry or expire on or
                        // after the check-out date. For example, 5 uses with 5 planned gives 0, so
                        // that package is left out.
                        rrr = "SELECT x.*,d.HalfDays,d.Expires,d.Name FROM DaycarePackageTrx as x INNER JOIN DaycarePackages as d ON d.PackageID=x.PackageID WHERE x.Uses-" + tDaycarePackageUses[usingPck].ToString() + " > 0 AND x.CustomerID='" + tmpCustomer.ToString() + "' AND (x.Expires IS NULL OR x.Expires >= '" + checkingOutDate.ToShortDateString() + "')";
                        packages = obj_clsManager.GetRecordByQuery(rrr);
                        if (!string.IsNullOrWhiteSpace(obj_clsManager.sErrorCode))
                            System.Windows.Forms.MessageBox.Show(obj_clsManager.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        if (packages.Rows.Count > 0)
                        {
                            // The variable count is a class member. Each block that uses it as a
                            // loop index resets it to 0 first.
                            count = 0;
                            while (count < packages.Rows.Count)
                            {
                                // A package is shown as queued only when it matches neither in-use
                                // PackageTrxID slot.
                                if (PackageTrxID[0] != Convert.ToInt32(packages.Rows[count]["PackageTrxID"]) & PackageTrxID[1] != Convert.ToInt32(packages.Rows[count]["PackageTrxID"]))
                                {
                                    gfx.DrawString("Daycare Package in Queue: " + packages.Rows[count]["Name"].ToString() + spaces + "Uses: " + packages.Rows[count]["Uses"].ToString(), fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                                    lnSpc += 20;
                                }
                                count++;
                            }
                        }
                    }
                    // While cmdChkOut is enabled, the uses left are the stored uses minus the
                    // planned uses, floored at 0. For example, 3 - 1 prints 2, and 1 with 2
                    // planned prints 0. Otherwise the stored count is printed unchanged.
                    if (TrainingPackageID > 0)
                    {
                        if (cmdChkOut.Enabled)
                        {
                            if (TrainingPackageUses >= tTrainingPackageUses)
                            {
                                gfx.DrawString("Using Training Package: " + TrainingPackageName + "Uses Left: " + (TrainingPackageUses - tTrainingPackageUses).ToString(), fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                                lnSpc += 20;
                            }
                            else
                            {
                                gfx.DrawString("Using Training Package: " + TrainingPackageName + "Uses Left: 0", fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                                lnSpc += 20;
                            }
                        }
                        else
                        {
                            gfx.DrawString("Using Training Package: " + TrainingPackageName + "Uses Left:" + TrainingPackageUses.ToString(), fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                            lnSpc += 20;
                        }
                    }
                    // Reward lines are printed only when the Rewards flag in the first dt_Feature
                    // row is set. Each entry then prints its name and points.
                    if (Convert.ToBoolean(dt_Feature.Rows[0]["Rewards"]))
                    {
                        count = 0;
                        while (count < rewards.Count)
                        {
                            gfx.DrawString("REWARDS " + rewards[count].Name + rewards[count].pts.ToString() + " points", fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                            lnSpc += 20;
                            count++;
                        }
                    }
                    // Discounts named XYZ2 or XYZ3 are combined into one daycare discount line.
                    // The label comes from the last one seen. For example, XYZ2 at 5 and XYZ3 at 3
                    // print "3 Pets Daycare" with 8. Other non-zero discounts get their own line,
                    // and discounts with a zero total are skipped.
                    daycareDiscName = "";
                    daycareDisc = 0;
                    count = 0;
                    while (count < Discounts.Count)
                    {
                        if (Discounts[count].total != 0)
                        {
                            if (Discounts[count].Name == "XYZ2")
                            {
                                daycareDiscName = "2 Pets Daycare";
                                daycareDisc += Discounts[count].total;
                            }
                            else if (Discounts[count].Name == "XYZ3")
                            {
                                daycareDiscName = "3 Pets Daycare";
                                daycareDisc += Discounts[count].total;
                            }
                            else
                            {
                                gfx.DrawString(Discounts[count].Name + spaces2 + Math.Round(Discounts[count].total, 2).ToString() + spaces2 + objLanguage.TRANS_Discounts(lang), fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                                lnSpc += 20;
                            }
                        }
                        count++;
                    }
                    if (daycareDisc != 0)
                    {
                        gfx.DrawString(daycareDiscName + spaces2 + Math.Round(daycareDisc, 2).ToString() + spaces2 + objLanguage.TRANS_Discounts(lang), fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                        lnSpc += 20;
                    }
                    // The manual discount lines follow dgv_PetInfo's row count and index Pets the
                    // same way. The custom format "{0:-0.00}" puts a literal minus before two
                    // decimals, so 5 prints -5.00.
                    count = 0;
                    while (count < dgv_PetInfo.RowCount)
                    {
                        string discLine;
                        if (Pets[count].man_board_Disc != 0)
                        {
                            discLine = dgv_PetInfo.Rows[count].Cells["PetName"].Value + "'s Board " + objLanguage.TRANS_Discounts(lang) + string.Format("{0:-0.00}", Pets[count].man_board_Disc) + "  by " + Login.EmpName;
                            gfx.DrawString(discLine, fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                            lnSpc += 20;
                        }
                        if (Pets[count].man_groom_Disc != 0)
                        {
                            discLine = dgv_PetInfo.Rows[count].Cells["PetName"].Value + "'s Groom " + objLanguage.TRANS_Discounts(lang) + string.Format("{0:-0.00}", Pets[count].man_groom_Disc) + "  by " + Login.EmpName;
                            gfx.DrawString(discLine, fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                            lnSpc += 20;
                        }
                        if (Pets[count].man_med_Disc != 0)
                        {
                            discLine = dgv_PetInfo.Rows[count].Cells["PetName"].Value + "'s Meds " + objLanguage.TRANS_Discounts(lang) + string.Format("{0:-0.00}", Pets[count].man_med_Disc) + "  by " + Login.EmpName;
                            gfx.DrawString(discLine, fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                            lnSpc += 20;
                        }
                        if (Pets[count].man_diet_Disc != 0)
                        {
                            discLine = dgv_PetInfo.Rows[count].Cells["PetName"].Value + "'s Diet " + objLanguage.TRANS_Discounts(lang) + string.Format("{0:-0.00}", Pets[count].man_diet_Disc) + "  by " + Login.EmpName;
                            gfx.DrawString(discLine, fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                            lnSpc += 20;
                        }
                        if (Pets[count].man_services_Disc != 0)
                        {
                            discLine = dgv_PetInfo.Rows[count].Cells["PetName"].Value + "'s Services " + objLanguage.TRANS_Discounts(lang) + string.Format("{0:-0.00}", Pets[count].man_services_Disc) + "  by " + Login.EmpName;
                            gfx.DrawString(discLine, fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                            lnSpc += 20;
                        }
                        if (Pets[count].man_train_Disc != 0)
                        {
                            discLine = dgv_PetInfo.Rows[count].Cells["PetName"].Value + "'s Train " + objLanguage.TRANS_Discounts(lang) + string.Format("{0:-0.00}", Pets[count].man_train_Disc) + "  by " + Login.EmpName;
                            gfx.DrawString(discLine, fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                            lnSpc += 20;
                        }
                        count++;
                    }
                    // double.Parse throws into the catch if the tax label is empty or not numeric.
                    // The first tax line prints for any non-zero value, the second tax line only
                    // for a positive one.
                    if (double.Parse(lblTax.Text) != 0)
                    {
                        gfx.DrawString(objLanguage.TRANS_Tax(lang) + spaces3 + getFormatedValue(lblTax.Text), fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                        lnSpc += 20;
                    }
                    if (double.Parse(lblTax2.Text) > 0)
                    {
                        gfx.DrawString(lblTax2Name.Text + spaces2 + getFormatedValue(lblTax2.Text), fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                        lnSpc += 20;
                    }
                    // The deposit line is skipped when the label reads exactly "-0.00" or no
                    // deposits are recorded. The leading minus is removed, so "-25.00" prints 25,
                    // followed by the first deposit's date and time.
                    if (lblDeposits.Text != "-0.00" && Deposits.Count > 0)
                    {
                        double depositAmount = Convert.ToDouble(lblDeposits.Text.TrimStart('-'));
                        string depositLine = objLanguage.TRANS_Deposits(lang).ToString() + spaces2 + Math.Round(depositAmount, 2).ToString() + spaces + Deposits[0].dat.ToShortDateString() + " " + Deposits[0].tim.ToShortTimeString();
                        gfx.DrawString(depositLine, fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                        lnSpc += 20;
                    }
                    if (TipTotal > 0)
                    {
                        gfx.DrawString("Tips " + spaces3 + Math.Round(TipTotal, 2).ToString(), fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                        lnSpc += 20;
                    }
                    gfx.DrawString("---------------------------------------------------------------------------", fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                    lnSpc += 15;
                    if (dt_KennelInfo.Rows[0]["TotalMessage"] != DBNull.Value)
                        extra = dt_KennelInfo.Rows[0]["TotalMessage"].ToString();
                    // An empty total label counts as 0, and tips are added to it. For example,
                    // "150.00" with 10 in tips prints 160.
                    total = string.IsNullOrEmpty(lblTotal.Text) ? 0 : double.Parse(lblTotal.Text);
                    total += TipTotal;
                    gfx.DrawString(objLanguage.TRANS_Total(lang).ToString() + spaces3 + Math.Round(total, 2).ToString(), fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                    lnSpc += 20;
                    gfx.DrawString("---------------------------------------------------------------------------", fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                    lnSpc += 15;
                    count = 0;
                    // The amount of each payment is text. Empty amounts and amounts of zero or
                    // less are skipped.
                    while (count < payments.Count)
                    {
                        if (!string.IsNullOrEmpty(payments[count].amount) && Convert.ToDouble(payments[count].amount) > 0)
                        {
                            string payLine = objLanguage.TRANS_Payment(lang) + spaces2 + getFormatedValue(payments[count].amount.ToString());
                            gfx.DrawString(payLine, fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                            lnSpc += 20;
                        }
                        count++;
                    }
                    // When the tips frame is visible, the tip amount is taken off the balance
                    // label. For example, 20 with a 5 tip prints 15, and an empty label counts as
                    // 0.
                    balance = string.IsNullOrEmpty(lblBalance.Text) ? 0 : Convert.ToDouble(lblBalance.Text);
                    if (frTips.Visible)
                        balance -= string.IsNullOrEmpty(lblTipAmount.Text) ? 0 : Convert.ToDouble(lblTipAmount.Text);
                    gfx.DrawString(objLanguage.TRANS_Balance(lang) + spaces3 + getFormatedValue(balance.ToString()), fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                    lnSpc += 20;
                    count = 0;
                    while (count < dgv_PetInfo.Rows.Count)
                    {
                        if (Pets[count].grooming > 0)
                        {
                            // Only appointments after the check-out date count. The ascending
                            // order makes row 0 the earliest future date found.
                            rrr = "SELECT GroomingDate, GroomingTime FROM GroomingHistory WHERE PetID = '" + dgv_PetInfo.Rows[count].Cells["PetID"].Value.ToString().Replace("'", "''") + "' AND GroomingDate>'" + checkingOutDate.ToString() + "' ORDER BY GroomingDate ASC";
                            DataTable groomTable = obj_clsManager.GetRecordByQuery(rrr);
                            if (!string.IsNullOrWhiteSpace(obj_clsManager.sErrorCode))
                                System.Windows.Forms.MessageBox.Show(obj_clsManager.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            if (groomTable.Rows.Count > 0)
                            {
                                string nextGroom = "Next Grooming appointment for '" + dgv_PetInfo.Rows[count].Cells["PetName"].Value.ToString() + "' is on '" + groomTable.Rows[0]["GroomingDate"] + "' at '" + groomTable.Rows[0]["GroomingTime"].ToString() + "'";
                                gfx.DrawString(nextGroom, fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                                lnSpc += 20;
                            }
                            else if (Convert.ToBoolean(dt_KennelInfo.Rows[0]["AutoGroomAppInUse"]))
                            {
                                string recommend = "We recommend " + dgv_PetInfo.Rows[count].Cells["PetName"].Value.ToString() + "'s next groom before " + checkingOutDate.AddDays(Convert.ToInt32(dt_KennelInfo.Rows[0]["AutoGroomApp"]) * 7).ToString();
                                gfx.DrawString(recommend, fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                                lnSpc += 20;
                            }
                        }
                        count++;
                    }
                    // Message types are chosen by priority: daycare gives 5, boarding with
                    // grooming gives 2, boarding alone gives 0, grooming alone gives 1, training
                    // alone gives 6, and none of them gives 0. Boarding with training but no
                    // grooming therefore gives 0.
                    if (daycareIncluded)
                        count = 5;
                    else if (boarding)
                    {
                        if (groomsvc)
                            count = 2;
                        else
                            count = 0;
                    }
                    else if (groomsvc)
                        count = 1;
                    else if (trainingIncluded)
                        count = 6;
                    else
                        count = 0;
                    // Every message of the chosen type is printed. Each row can add up to two
                    // lines, and empty lines are skipped without using space.
                    rrr = "SELECT * FROM KennelMessages WHERE MsgType='" + count.ToString() + "'";
                    msgTable = obj_clsManager.GetRecordByQuery(rrr);
                    if (!string.IsNullOrEmpty(obj_clsManager.sErrorCode))
                        System.Windows.Forms.MessageBox.Show(obj_clsManager.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    if (msgTable.Rows.Count > 0)
                    {
                        count = 0;
                        while (count < msgTable.Rows.Count)
                        {
                            if (msgTable.Rows[count]["MsgLine1"].ToString() != "")
                            {
                                gfx.DrawString(msgTable.Rows[count]["MsgLine1"].ToString(), fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                                lnSpc += 20;
                            }
                            if (msgTable.Rows[count]["MsgLine2"].ToString() != "")
                            {
                                gfx.DrawString(msgTable.Rows[count]["MsgLine2"].ToString(), fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                                lnSpc += 20;
                            }
                            count++;
                        }
                    }
                    // A blank gap separates the messages from the kennel's name, address, phones
                    // and, when it is not DBNull, fax, all read from the first row of dt_K9Guard.
                    gfx.DrawString("", fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                    lnSpc += 20;
                    gfx.DrawString(dt_K9Guard.Rows[0]["KennelName"].ToString(), fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                    lnSpc += 20;
                    gfx.DrawString(dt_K9Guard.Rows[0]["KennelAddress"].ToString(), fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                    lnSpc += 20;
                    gfx.DrawString("Phone " + dt_K9Guard.Rows[0]["Phone1"].ToString() + "      " + dt_K9Guard.Rows[0]["Phone2"].ToString(), fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                    lnSpc += 20;
                    if (dt_K9Guard.Rows[0]["Fax"] != DBNull.Value)
                    {
                        gfx.DrawString("Fax " + dt_K9Guard.Rows[0]["Fax"].ToString(), fontBody, XBrushes.Black, yDist, xDist + lnSpc);
                        lnSpc += 20;
                    }
                }
                // Saving happens only after the whole body has run. A failure while writing to the
                // path also lands in the catch below.
                document.Save(path);
            }
            catch (Exception ex)
            {
                // The error text is shown and the cursor reset, and the half-built document is
                // dropped without being written. This matches the early return after the training
                // query.
                System.Windows.Forms.MessageBox.Show(ex.Message, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.Cursor = Cursors.Arrow;
            }
        }
    }
}

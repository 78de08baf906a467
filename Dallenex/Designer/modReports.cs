/*
 * Builds and prints pet cards with System.Drawing, drawing text line by line onto PrintDocument
 * pages. There are two paths. KennelCard stores its flags in fields and hooks printBill, which
 * lays out kennel, diet and med blocks for a checked-in pet. CompleteCard copies its arguments
 * into _runCards and calls ReadyPrintDocument, which hooks PrintRunCards to draw a run card or
 * chart. Each entry method must set its fields before the document is previewed or printed,
 * because the PrintPage handlers read them only when a page renders; the handlers fetch rows
 * through obj_clsManager, track the vertical position in a running offset, and hand repeated
 * blocks to fillDietMeds, printGrid, PopulateMedDiet and Grid.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace Dallenex.Designer
{
    /// <summary>
    /// Holds per-card state between an entry call and the PrintPage callback, so one instance
    /// serves one card at a time: a later KennelCard or CompleteCard call replaces pdoc and the
    /// stored arguments.
    /// </summary>
    public class modReports
    {
        /// <summary>
        /// Runs every query in this class. GetRecordByQuery receives the finished SQL text, and its
        /// DataTable result is read by column name or, where two joined columns share a name, by
        /// position.
        /// </summary>
        private dalraNia.clsManager obj_clsManager = new dalraNia.clsManager();

        /// <summary>
        /// Table 5 of the global load. Only row 0 is read, for its CardLabelColorRed flag.
        /// </summary>
        private DataTable dt_Feature;

        /// <summary>
        /// Table 2 of the global load. Row 0 supplies the module flags and numbers read in the
        /// constructor, and the DateFormat value that the date helpers read again on each call.
        /// </summary>
        private DataTable dt_UI;

        /// <summary>
        /// Table 6 of the global load. It may have no rows, in which case the constructor leaves
        /// RecieptPrinterName unset.
        /// </summary>
        private DataTable dt_PrinterSetting;

        /// <summary>
        /// When true and neither a checked-in stay nor a boarding reservation is found,
        /// PrintRunCards falls back to groom appointments dated today or later.
        /// </summary>
        private bool UsingGrooming;

        private bool UsingDaycare;

        private bool UsingOutServices;

        private bool UsingBoarding;

        private bool UsingTraining;

        private bool UsingDayboard;

        /// <summary>
        /// Cleared before the row search on each run card render, and set when a reservation or
        /// groom row's date equals the requested StartDate.
        /// </summary>
        private bool found;

        private int _language;

        private int StateMax;

        /// <summary>
        /// Name of the receipt printer from the printer settings row. When it is not an empty
        /// string, non-preview printing sends the page there instead of to the default printer.
        /// </summary>
        private string RecieptPrinterName;

        /// <summary>
        /// Running vertical position of PrintRunCards, measured down from startY in page units.
        /// Parameters named Offset in FillServices, fillDietMeds and printGrid hide this field, so
        /// those methods affect it only through the value they return and the caller assigns back.
        /// </summary>
        private int Offset;

        /// <summary>
        /// Tab strings used inside drawn text to push values toward columns: sp_1 is one tab, sp_2
        /// two and sp_3 three.
        /// </summary>
        private string sp_1 = "\t";

        private string sp_2 = "\t\t";

        private string sp_3 = "\t\t\t";

        /// <summary>
        /// The document currently being previewed or printed. KennelCard and ReadyPrintDocument
        /// each replace it, and the PrintPage handler attached to it decides which card is drawn.
        /// </summary>
        private PrintDocument pdoc;

        /// <summary>
        /// Pet whose kennel card printBill draws. KennelCard sets it just before the document is
        /// created.
        /// </summary>
        private int _PetID;

        /// <summary>
        /// Selects the kennel information block of printBill. _kc2 selects the diets block and _kc3
        /// the meds block, and any combination stacks down the same page.
        /// </summary>
        private bool _kc1;

        private bool _kc2;

        private bool _kc3;

        private bool _openReport;

        private bool _printReport;

        /// <summary>
        /// Carries the CompleteCard arguments to PrintRunCards. PrintRunCards also overwrites its
        /// checkedIn value from what the database returns, so the caller's value is only a starting
        /// point.
        /// </summary>
        private RunCards _runCards = new RunCards();

        /// <summary>
        /// Reads configuration from the already loaded global dataset. Tables are picked by
        /// position (2, 5 and 6), and row 0 of table 2 must exist because each flag below reads it.
        /// A DBNull in one of these columns makes Convert throw here, before any card can be built.
        /// </summary>
        public modReports()
        {
            dt_UI = dalraNia.clsLoadBasicInfo.dsGlobalLoad.Tables[2];
            dt_Feature = dalraNia.clsLoadBasicInfo.dsGlobalLoad.Tables[5];
            dt_PrinterSetting = dalraNia.clsLoadBasicInfo.dsGlobalLoad.Tables[6];
            UsingBoarding = Convert.ToBoolean(dt_UI.Rows[0]["Boarding"]);
            UsingDaycare = Convert.ToBoolean(dt_UI.Rows[0]["Daycare"]);
            UsingGrooming = Convert.ToBoolean(dt_UI.Rows[0]["Grooming"]);
            UsingTraining = Convert.ToBoolean(dt_UI.Rows[0]["Training"]);
            UsingDayboard = Convert.ToBoolean(dt_UI.Rows[0]["Dayboard"]);
            UsingOutServices = Convert.ToBoolean(dt_UI.Rows[0]["OutServices"]);
            StateMax = Convert.ToInt32(dt_UI.Rows[0]["StateMax"]);
            _language = Convert.ToInt32(dt_UI.Rows[0]["LanguageBill"]);
            // The printer table can be empty, and checking the count avoids reading a missing row.
            if (dt_PrinterSetting.Rows.Count > 0)
            {
                RecieptPrinterName = Convert.ToString(dt_PrinterSetting.Rows[0]["ReceiptPrinter"]);
            }
        }

        /// <summary>
        /// Returns true on every path that does not throw; failures inside PrintRunCards are
        /// reported by message box rather than through this result. printCard selects a preview
        /// when true and direct printing when false.
        /// </summary>
        public bool CompleteCard(int PetID, bool printCard, bool checkedIn, DateTime StartDate, bool shwDialog, bool isChart, bool printNotes, bool notShowUrineBMFeedChart)
        {
            _runCards.PetID = PetID;
            _runCards.printCard = printCard;
            _runCards.checkedIn = checkedIn;
            _runCards.StartDate = StartDate;
            _runCards.shwDialog = shwDialog;
            _runCards.isChart = isChart;
            _runCards.printNotes = printNotes;
            _runCards.notShowUrineBMFeedChart = notShowUrineBMFeedChart;
            // The arguments are stored first because PrintRunCards reads _runCards only when the
            // page renders, which happens inside the preview dialog or the Print call made from
            // this method.
            ReadyPrintDocument(printCard);
            return true;
        }

        /// <summary>
        /// Twelve-hour clock with a two-digit hour and the culture's AM/PM designator. Under an
        /// English culture, 2:05 in the afternoon comes out as 02:05 PM.
        /// </summary>
        private string K9TimeFormat_Short(DateTime dat)
        {
            return dat.ToString("hh:mm tt");
        }

        /// <summary>
        /// Abbreviated weekday, then month/day without a year, as used in the run card's stay
        /// period. The slash in a custom format is replaced by the current culture's date
        /// separator.
        /// </summary>
        private string K9DateFormat_DDD_Short_NoYear(DateTime dat)
        {
            return dat.ToString("ddd MM/dd");
        }

        /// <summary>
        /// A DateFormat of 0 gives month first with a two-digit year, and any other value gives day
        /// first. K9DateFormat_DDD_Short follows the same rule, since Convert.ToBoolean maps 0 to
        /// false.
        /// </summary>
        public string K9DateFormat_Short(DateTime d)
        {
            if (Convert.ToInt32(dt_UI.Rows[0]["DateFormat"]) == 0)
            {
                return Strings.Format(d, "MM/dd/yy");
            }
            return Strings.Format(d, "dd/MM/yy");
        }

        /// <summary>
        /// Returns month/day, month first. printGrid uses it for its seven day headings.
        /// </summary>
        public string K9DateFormat_SuperShort(DateTime dat)
        {
            Convert.ToInt32(dt_UI.Rows[0]["DateFormat"]);
            return Strings.Format(dat, "MM/dd");
        }

        /// <summary>
        /// Shows the report in a modal viewer centred on its parent. Control returns when the
        /// viewer closes.
        /// </summary>
        private void OpenReport(DRep_EntirePage dRep_EntirePage)
        {
            new TestReportViewer(dRep_EntirePage)
            {
                StartPosition = FormStartPosition.CenterParent
            }.ShowDialog();
        }

        /// <summary>
        /// Month/day without a year. Used for the service table's day headings and for the one-day
        /// note after a diet or med.
        /// </summary>
        private string GetDayMonth(DateTime dat)
        {
            _ = GlobelFields.BusinessID;
            return dat.ToString("MM/dd");
        }

        /// <summary>
        /// Builds N cells for consecutive days from datStart, one createSingleCell per day.
        /// PrintRunCards calls it with addDate 3 and N 7. That gives seven cells of two spaces, the
        /// five-character month/day, two spaces and a bar, so each cell is ten characters and the
        /// row is seventy.
        /// </summary>
        private string createMultipleCellsCell(int addDate, int N, DateTime datStart)
        {
            DateTime dat = datStart;
            string cells = "";
            for (int i = 1; i <= N; i++)
            {
                cells += createSingleCell(addDate, dat);
                dat = dat.AddDays(1.0);
            }
            return cells;
        }

        /// <summary>
        /// addDate picks the cell layout. 0 gives a blank cell, 1 and 2 give the date padded by
        /// five spaces on each side (sixteen characters), and any other value gives the narrower
        /// two-space padding.
        /// </summary>
        private string createSingleCell(int addDate, DateTime dat)
        {
            string result = string.Empty;
            if (addDate == 0)
            {
                result = "                   |";
            }
            else if (addDate == 1)
            {
                result = "     " + GetDayMonth(dat) + "     |";
            }
            else if (addDate == 2)
            {
                result = "     " + GetDayMonth(dat) + "     |";
            }
            else
            {
                result = "  " + GetDayMonth(dat) + "  |";
            }
            return result;
        }

        /// <summary>
        /// Draws a SERVICES heading and an eight-column grid of 100 by 25 rectangles, with one row
        /// per service history row for TrxID plus a heading row whose first cell reads Date. The
        /// returned offset includes only the heading's 20 units; the grid's height is not added.
        /// </summary>
        private int FillServices(int TrxID, Graphics graphics, int startX, int startY, int Offset)
        {
            string query = "SELECT * FROM ServiceHistory as h INNER JOIN Services as s ON h.ServiceID = s.ServiceID WHERE h.TrxID =" + TrxID + " ORDER BY h.SvcTrxID";
            DataTable recordByQuery = obj_clsManager.GetRecordByQuery(query);
            int rowCount = recordByQuery.Rows.Count + 1;
            int columnCount = 8;
            float cellWidth = 100f;
            float cellHeight = 25f;
            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Center;
            stringFormat.LineAlignment = StringAlignment.Center;
            graphics.DrawString("SERVICES : ", new Font("Calibri (Body)", 15f, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + Offset);
            Offset += 20;
            // Reads the first row before drawing, so the transaction needs at least one service
            // row.
            Convert.ToDateTime(recordByQuery.Rows[0]["SvcDate"]);
            // Column j starts at startX + 100·j and row i at startY + Offset + 25·i. With Offset
            // 20, the heading row's top is at startY + 20 and the third row's top at startY + 70.
            for (int i = 0; i < rowCount; i++)
            {
                for (int j = 0; j < columnCount; j++)
                {
                    float x = (float)startX + (float)j * cellWidth;
                    float y = (float)startY + (float)Offset + (float)i * cellHeight;
                    graphics.DrawRectangle(Pens.Black, x, y, cellWidth, cellHeight);
                    if (j == 0 && i == 0)
                    {
                        graphics.DrawString("Date", new Font("Calibri (Body)", 7f), new SolidBrush(Color.Black), x, y);
                    }
                    for (int k = 0; k < j && i == 0; k++)
                    {
                    }
                }
            }
            return Offset;
        }

        /// <summary>
        /// Draws the diet list (isMed false) or the med list (isMed true) for a pet and returns the
        /// offset below what it drew, which callers assign back to Offset. recSet is the pet record
        /// and is read only for its GroupID; dat goes to the Grid drawn when not charting.
        /// </summary>
        private int fillDietMeds(bool isMed, int PetID, DataTable recSet, DateTime dat, bool isChart, Graphics graphics, int startX, int startY, int Offset)
        {
            string dosage = "";
            string instructions = "";
            string line = "";
            // The Med flag column is compared with the text form of the bool, "True" or "False".
            // Column 1 of the result is the inventory item's Name; it is read by position later
            // because the pet's name is selected under the same column name.
            string query = "SELECT p.Name,y.Name,b.Breed, p.Color,p.DOB,c.LName, m.Morning, m.Afternoon, m.Night,p.SpecialInstruction,NULL,ps.PetSizeDesc,m.Dosage,m.Inst,m.GiveDate,m.ShowInDaycare,x.* FROM Customer as c Inner Join (((((Pet as p INNER JOIN BreedLookUp as b ON p.Breed=b.BreedID) INNER JOIN Sex as x ON x.SexID=p.SexID) INNER JOIN PetSize as ps ON ps.PetSizeID=p.PetSizeID)  INNER JOIN MedDiet AS m ON p.PetID = m.PetID)  INNER JOIN MedDietInventory as y ON y.MedDietID=m.MedDietID) ON p.CustomerID = c.CustomerID WHERE p.PetID = " + PetID + " AND y.Med='" + Convert.ToBoolean(isMed) + "'";
            DataTable recordByQuery = obj_clsManager.GetRecordByQuery(query);
            bool headerDrawn = false;
            // instructions is still empty here, so this only moves the offset down 20 as a spacer
            // before the list.
            graphics.DrawString(instructions, new Font("Calibri (Body)", 9f), new SolidBrush(Color.Black), startX, startY + Offset);
            Offset += 20;
            instructions = "";
            // This reads _runCards.isChart rather than the isChart parameter. PrintRunCards passes
            // that same field, so both agree on the run card path.
            if (!_runCards.isChart)
            {
                graphics.DrawString(Environment.NewLine, new Font("Calibri (Body)", 9f), new SolidBrush(Color.Black), startX, startY + Offset);
                Offset += 40;
            }
            if (recordByQuery.Rows.Count > 0)
            {
                for (int i = 0; i < recordByQuery.Rows.Count; i++)
                {
                    // The GroupID test reads the pet record, not row i, so it gives the same
                    // result for every row. A negative GroupID skips the whole list and leaves
                    // headerDrawn false, so neither heading nor grid is drawn.
                    Convert.ToDouble(recSet.Rows[0]["GroupID"]);
                    Convert.ToBoolean(recordByQuery.Rows[i]["ShowInDaycare"].ToString());
                    if (Convert.ToDouble(recSet.Rows[0]["GroupID"]) < 0.0)
                    {
                        continue;
                    }
                    // The MEDS or DIETS heading is drawn once, before the first listed row, so an
                    // empty result draws nothing but the spacers above.
                    if (!headerDrawn)
                    {
                        if (isMed)
                        {
                            instructions = "MEDS";
                        }
                        else
                        {
                            instructions = "DIETS";
                        }
                        Convert.ToBoolean(dt_Feature.Rows[0]["CardLabelColorRed"]);
                        graphics.DrawString(instructions + Environment.NewLine, new Font("Calibri (Body)", 15f, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + Offset);
                        Offset += 20;
                        if (!isChart)
                        {
                            graphics.DrawString("---------------------------------------------------------------------------", new Font("Calibri (Body)", 12f, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + Offset);
                            Offset += 20;
                        }
                        headerDrawn = true;
                    }
                    // The placeholder text "No Instructions" is treated like a missing value and
                    // prints nothing.
                    if (recordByQuery.Rows[i]["inst"] != DBNull.Value && recordByQuery.Rows[i]["inst"].ToString() != "No Instructions")
                    {
                        instructions = recordByQuery.Rows[i]["inst"].ToString();
                    }
                    else
                    {
                        instructions = "";
                    }
                    // A GiveDate limits the item to one day, shown after the instructions as "<<
                    // ONLY " plus the month/day and " >>".
                    if (recordByQuery.Rows[i]["GiveDate"].ToString() != string.Empty)
                    {
                        instructions = instructions + " << ONLY " + GetDayMonth(Convert.ToDateTime(recordByQuery.Rows[i]["GiveDate"])) + " >>";
                    }
                    // A DBNull dosage prints as empty, so the tab-separated values after it keep
                    // their order.
                    if (recordByQuery.Rows[i]["Dosage"] != DBNull.Value)
                    {
                        dosage = recordByQuery.Rows[i]["Dosage"].ToString();
                    }
                    else
                    {
                        dosage = "";
                    }
                    // Strings.Format with "Yes/No" turns each flag into Yes or No, and Mid keeps
                    // the first letter. With Morning and Night set, Afternoon not set, dosage "2
                    // tabs" and no instructions, row 0 becomes "1. Name" followed by Y, N, Y and
                    // "2 tabs", each after a tab.
                    if (Convert.ToBoolean(recordByQuery.Rows[i]["Morning"]) || Convert.ToBoolean(recordByQuery.Rows[i]["Afternoon"]) || Convert.ToBoolean(recordByQuery.Rows[i]["Night"]))
                    {
                        // Numbers come from the row index plus one. Rows are skipped all together
                        // or not at all, so the numbers run 1, 2, 3 without gaps.
                        line = i + 1 + ". " + recordByQuery.Rows[i][1] + sp_1 + Strings.Mid(Strings.Format(recordByQuery.Rows[i]["Morning"], "Yes/No"), 1, 1) + sp_1 + Strings.Mid(Strings.Format(recordByQuery.Rows[i]["Afternoon"], "Yes/No"), 1, 1) + sp_1 + Strings.Mid(Strings.Format(recordByQuery.Rows[i]["Night"], "Yes/No"), 1, 1) + sp_1 + dosage + sp_1 + instructions;
                        graphics.DrawString(line, new Font("Calibri (Body)", 13f, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + Offset);
                        Offset += 20;
                    }
                    else
                    {
                        // With no slot flagged, the item is listed as As Needed, and two tabs
                        // follow it in place of the three letter columns.
                        line = i + 1 + ". " + recordByQuery.Rows[i][1] + sp_1 + "As Needed" + sp_2 + dosage + sp_1 + instructions;
                        graphics.DrawString(line, new Font("Calibri (Body)", 13f, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + Offset);
                        Offset += 20;
                    }
                }
                // The closing parts are added only when at least one row was listed.
                if (headerDrawn)
                {
                    if (!isChart)
                    {
                        // The Grid is placed 40 below the current offset, with 4 horizontal and 8
                        // vertical cells, and drawn with type 2 for dat. 100 is then added to the
                        // offset to step past it.
                        new Grid(Offset + 40)
                        {
                            HorizontalCells = 4,
                            VerticalCells = 8
                        }.Draw(graphics, 2, dat, isRunCard: false);
                        Offset += 100;
                    }
                    // Only the diet list ends with this extra 20-unit gap.
                    if (!isMed)
                    {
                        graphics.DrawString(Environment.NewLine, new Font("Calibri (Body)", 7f), new SolidBrush(Color.Black), startX, startY + Offset);
                        Offset += 20;
                    }
                }
            }
            return Offset;
        }

        /// <summary>
        /// null gives an empty string. Otherwise the DateFormat flag picks month first or day
        /// first, with the weekday in front and a two-digit year. The run transfer lines use this
        /// for their from and to dates.
        /// </summary>
        public string K9DateFormat_DDD_Short(DateTime? dat)
        {
            string result = string.Empty;
            if (!dat.HasValue)
            {
                result = "";
            }
            else if (!Convert.ToBoolean(dt_UI.Rows[0]["DateFormat"]))
            {
                result = Strings.Format(dat, "ddd MM/dd/yy");
            }
            else
            {
                result = Strings.Format(dat, "ddd dd/MM/yy");
            }
            return result;
        }

        /// <summary>
        /// null gives an empty string. Callers passing a plain DateTime, as PrintRunCards does,
        /// bind to the private overload above instead of this one, because an exact parameter match
        /// wins over the nullable conversion.
        /// </summary>
        public string K9TimeFormat_Short(DateTime? tim)
        {
            string result;
            if (!tim.HasValue)
            {
                result = "";
            }
            else
            {
                result = Strings.Format(tim, "H:Mm AM/PM");
            }
            return result;
        }

        /// <summary>
        /// Cuts or pads a service name to exactly 21 characters, so labels share one text length
        /// before the day cells. "Bath" becomes "Bath" plus 17 spaces, a 30-character name keeps
        /// its first 21 characters, and an empty name gives 21 spaces.
        /// </summary>
        private string createServiceLabel(string nam)
        {
            string label = string.Empty;
            int length = nam.Length;
            if (length > 21)
            {
                length = 21;
            }
            label = Strings.Mid(nam, 1, length);
            // Padding starts at the kept length, so a name of 21 or more characters gets no
            // spaces.
            for (int i = length; i < 21; i++)
            {
                label += " ";
            }
            return label;
        }

        /// <summary>
        /// Prints or previews the kennel card of one pet. The arguments go into fields first
        /// because printBill, attached below as the PrintPage handler, reads them when the page
        /// renders. Exceptions raised while setting up or printing are caught here, and nothing is
        /// shown or returned.
        /// </summary>
        public void KennelCard(int PetID, bool kc1, bool kc2, bool kc3, bool openReport, bool printReport)
        {
            try
            {
                _PetID = PetID;
                _kc1 = kc1;
                _kc2 = kc2;
                _kc3 = kc3;
                _openReport = openReport;
                _printReport = printReport;
                PrintDialog printDialog = new PrintDialog();
                PrinterSettings settings = new PrinterSettings();
                _ = new Font("Courier New", 15f);
                // A custom size of 619 by 200 is assigned first, and Width and Height are then set
                // on the page settings' paper size. PaperSize dimensions are in hundredths of an
                // inch, and Width and Height can only be changed on a custom-kind size.
                PaperSize paperSize = new PaperSize("Custom", 619, 200);
                pdoc = new PrintDocument();
                printDialog.Document = pdoc;
                printDialog.Document.DefaultPageSettings.PaperSize = paperSize;
                pdoc.DefaultPageSettings.PaperSize.Width = 500;
                pdoc.DefaultPageSettings.PaperSize.Height = 700;
                // printBill runs on each page render, so a preview draws the card once for
                // display.
                pdoc.PrintPage += printBill;
                // printReport true opens a maximized preview at double zoom. Otherwise the card
                // goes straight to a printer.
                if (printReport)
                {
                    new PrintPreviewDialog
                    {
                        PrintPreviewControl = 
                        {
                            AutoZoom = true,
                            Zoom = 2.0
                        },
                        Document = pdoc,
                        WindowState = FormWindowState.Maximized
                    }.ShowDialog();
                }
                else if (RecieptPrinterName != "")
                {
                    // The named receipt printer is set before Print, so the page goes there rather
                    // than to the default printer.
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
            catch (Exception ex)
            {
                _ = ex.Message;
            }
        }

        /// <summary>
        /// Draws up to three blocks for the pet in _PetID on one page: kennel details when _kc1 is
        /// set, diets when _kc2 is set and meds when _kc3 is set. HasMorePages is never set, so
        /// everything lands on a single page. Data comes from the pet's checked-in kennel stay, and
        /// any exception, including a missing stay row, ends in the message box at the bottom.
        /// </summary>
        internal void printBill(object sender, PrintPageEventArgs e)
        {
            StringFormat stringFormat = new StringFormat();
            stringFormat.LineAlignment = StringAlignment.Near;
            stringFormat.Alignment = StringAlignment.Near;
            DateTime.Now.ToString("dddd,MMMM dd, yyy hh:mm:ss tt");
            Graphics graphics = e.Graphics;
            Font font = new Font("Calibri", 8f);
            font.GetHeight();
            int startX = 20;
            int startY = 20;
            // The offset starts at 40 and each block begins by pulling it up 25, so the first
            // title sits at startY + 15.
            int offset = 40;
            string line = "";
            int dietCount = 0;
            string medDietText = "";
            DateTime gridDate;
            // Horizontal distance of the right-hand column. Items drawn there share a row with the
            // left-hand item drawn before them.
            int rightColumn = 220;
            try
            {
                // Only rows whose ChkInStatus text equals "True" match, so the pet must be checked
                // in; with no row, the first Rows[0] read throws and the catch reports it. Column
                // 0 is the pet's Name and column 1 the vet's Name, which is why those two are read
                // by position.
                string query = "SELECT p.Name,Vet.Name,Vet.PhoneArea,Vet.Phone, p.Color,p.DOB, k.chkInDate,k.chkOutDate,k.RunNumber, k.BoardingRate,c.FName,c.LName,BreedLookUp.Breed,NULL,Luggage.TrxID,Luggage.Luggage,ps.PetSizeDesc,c.EName,c.EPhoneArea,c.EPhone,p.SpecialInstruction, p.Weight,k.GroupID,p.Aggressive,p.Pic,k.ChkOutTime,p.DogID,z.Status,Sex.* FROM Customer AS c INNER JOIN ((((((Pet AS p LEFT JOIN Vet ON p.VetID=Vet.VetID) LEFT JOIN PetStatus AS z ON z.PetStatusID=p.PetStatus) INNER JOIN BreedLookUp ON BreedLookUp.BreedID=p.Breed) INNER JOIN Sex ON Sex.SexID=p.SexID)  INNER JOIN PetSize as ps ON ps.PetSizeID=p.PetSizeID) INNER JOIN (KennelHistory AS k LEFT JOIN Luggage ON k.TrxID=Luggage.TrxID) ON p.PetID = k.PetID) ON p.CustomerID = c.CustomerID WHERE p.PetID = " + _PetID + " AND k.ChkInStatus = '" + true.ToString() + "'";
                DataTable recordByQuery = obj_clsManager.GetRecordByQuery(query);
                DataTable recSet = new DataTable();
                if (_kc1)
                {
                    offset -= 25;
                    // The title joins the pet name and the owner's last name, both upper-cased,
                    // with the run number, in a large bold font.
                    line = Convert.ToString(recordByQuery.Rows[0][0]).ToUpper() + " " + Convert.ToString(recordByQuery.Rows[0]["LName"]).ToUpper() + sp_2 + "Run #:" + sp_1 + Convert.ToString(recordByQuery.Rows[0]["runNumber"]);
                    graphics.DrawString(line, new Font("chequered ink (Body)", 30f, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offset);
                    offset += 30;
                    offset += 20;
                    line = "Chk In:     " + K9DateFormat_Short(Convert.ToDateTime(recordByQuery.Rows[0]["chkInDate"])) + "      - Chk Out:     " + K9DateFormat_Short(Convert.ToDateTime(recordByQuery.Rows[0]["ChkOutDate"]));
                    graphics.DrawString(line, new Font("Calibri (Body)", 13f, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offset);
                    offset += 20;
                    line = "Breed:   " + sp_1 + Convert.ToString(recordByQuery.Rows[0]["Breed"]);
                    graphics.DrawString(line, new Font("Calibri (Body)", 15f, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offset);
                    offset += 20;
                    // Adding and then subtracting 20 leaves the offset unchanged, so the vet name
                    // is drawn on the Breed row, 220 units to the right. The same pair recurs
                    // below for each right-hand item.
                    offset -= 20;
                    line = sp_1 + "Veterinary:    " + sp_1 + Convert.ToString(recordByQuery.Rows[0][1]);
                    graphics.DrawString(line, new Font("Calibri (Body)", 15f, FontStyle.Bold), new SolidBrush(Color.Black), startX + rightColumn, startY + offset);
                    offset += 20;
                    // The vet area code becomes "(area) " or an empty string, and is put in front
                    // of the vet phone two steps below.
                    line = ((!(Convert.ToString(recordByQuery.Rows[0]["PhoneArea"]) != "")) ? "" : ("(" + Convert.ToString(recordByQuery.Rows[0]["PhoneArea"]) + ") "));
                    graphics.DrawString("Color:    " + sp_1 + Convert.ToString(recordByQuery.Rows[0]["Color"]), new Font("Calibri (Body)", 15f, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offset);
                    offset += 20;
                    offset -= 20;
                    // The {0:###-####} format splits a numeric phone such as 1234567 into
                    // 123-4567. A value stored as text ignores the format and prints as it is.
                    graphics.DrawString(sp_1 + "Vet Phone:     " + sp_1 + line + string.Format("{0:###-####}", recordByQuery.Rows[0]["phone"]), new Font("Calibri (Body)", 15f, FontStyle.Bold), new SolidBrush(Color.Black), startX + rightColumn, startY + offset);
                    offset += 20;
                    // The left-hand text is followed by a caption for the emergency contact, whose
                    // name and phone are drawn in the right column on the next rows.
                    line = "Sex:      " + sp_1 + Convert.ToString(recordByQuery.Rows[0]["Desc"]) + sp_1 + "         On Emergency Contact:";
                    graphics.DrawString(line, new Font("Calibri (Body)", 15f, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offset);
                    offset += 20;
                    // Age in years: the whole-day difference from DOB to today is integer-divided
                    // by 365, formatted with one decimal, parsed back and floored. For 800 days,
                    // 800 / 365 is 2, giving "2 yr ".
                    line = Math.Floor(double.Parse(Strings.Format((int)DateAndTime.DateDiff(DateInterval.Day, Convert.ToDateTime(recordByQuery.Rows[0]["DOB"]), System.DateTime.Today) / 365, "0.0"))).ToString() + " yr ";
                    // The m figure is the first decimal of the fractional year. For 800 days, 800
                    // / 365.0 is 2.19, minus 2 is 0.19, and times 10 floored is 1, so the line
                    // becomes "2 yr 1 m". With a zero decimal, the m part is left off.
                    if (Math.Floor(((double)(int)DateAndTime.DateDiff(DateInterval.Day, Convert.ToDateTime(recordByQuery.Rows[0]["DOB"]), System.DateTime.Today) / 365.0 - Math.Floor((double)((int)DateAndTime.DateDiff(DateInterval.Day, Convert.ToDateTime(recordByQuery.Rows[0]["DOB"]), System.DateTime.Today) / 365))) * 10.0) > 0.0)
                    {
                        line = line + Math.Floor(((double)(int)DateAndTime.DateDiff(DateInterval.Day, Convert.ToDateTime(recordByQuery.Rows[0]["DOB"]), System.DateTime.Today) / 365.0 - Math.Floor((double)((int)DateAndTime.DateDiff(DateInterval.Day, Convert.ToDateTime(recordByQuery.Rows[0]["DOB"]), System.DateTime.Today) / 365))) * 10.0) + " m";
                    }
                    graphics.DrawString("Age:      " + sp_1 + line, new Font("Calibri (Body)", 15f, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offset);
                    offset += 20;
                    offset -= 20;
                    graphics.DrawString(sp_1 + "Name:     " + sp_1 + Convert.ToString(recordByQuery.Rows[0]["EName"]), new Font("Calibri (Body)", 15f, FontStyle.Bold), new SolidBrush(Color.Black), startX + rightColumn, startY + offset);
                    offset += 20;
                    line = ((!(Convert.ToString(recordByQuery.Rows[0]["EPhoneArea"]) != "")) ? "" : ("(" + Convert.ToString(recordByQuery.Rows[0]["EPhoneArea"]) + ") "));
                    // Size shows the size description followed by the weight value, separated by a
                    // space.
                    line = "Size:     " + sp_1 + Convert.ToString(recordByQuery.Rows[0]["PetSizeDesc"]) + " " + Convert.ToString(recordByQuery.Rows[0]["Weight"]);
                    graphics.DrawString(line, new Font("Calibri (Body)", 15f, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offset);
                    offset += 20;
                    offset -= 20;
                    graphics.DrawString(sp_1 + "Phone:     " + sp_1 + string.Format("{0:###-####}", recordByQuery.Rows[0]["EPhone"]), new Font("Calibri (Body)", 15f, FontStyle.Bold), new SolidBrush(Color.Black), startX + rightColumn, startY + offset);
                    offset += 20;
                    // The pet's diet rows are counted to build the summary tag drawn beside the
                    // board rate.
                    query = "SELECT p.Name,y.Name,b.Breed, p.Color,p.DOB,c.LName, m.Morning, m.Afternoon, m.Night,p.SpecialInstruction,NULL,ps.PetSizeDesc,m.Dosage,m.Inst,m.GiveDate,m.ShowInDaycare,x.* FROM Customer as c Inner Join (((((Pet as p INNER JOIN BreedLookUp as b ON p.Breed=b.BreedID) INNER JOIN Sex as x ON x.SexID=p.SexID) INNER JOIN PetSize as ps ON ps.PetSizeID=p.PetSizeID)  INNER JOIN MedDiet AS m ON p.PetID = m.PetID)  INNER JOIN MedDietInventory as y ON y.MedDietID=m.MedDietID) ON p.CustomerID = c.CustomerID WHERE p.PetID = " + _PetID + " AND y.Med='" + false.ToString() + "'";
                    recSet = obj_clsManager.GetRecordByQuery(query);
                    line = "< ";
                    dietCount = recSet.Rows.Count;
                    if (dietCount > 0)
                    {
                        line = line + "ON " + dietCount + " DIET";
                        if (dietCount > 1)
                        {
                            line += "S";
                        }
                    }
                    // Med rows are counted the same way. With 2 diets and 1 med the tag becomes "<
                    // ON 2 DIETS & ON 1 MED >"; with neither it stays "<  >".
                    query = "SELECT p.Name,y.Name,b.Breed, p.Color,p.DOB,c.LName, m.Morning, m.Afternoon, m.Night,p.SpecialInstruction,NULL,ps.PetSizeDesc,m.Dosage,m.Inst,m.GiveDate,m.ShowInDaycare,x.* FROM Customer as c Inner Join (((((Pet as p INNER JOIN BreedLookUp as b ON p.Breed=b.BreedID) INNER JOIN Sex as x ON x.SexID=p.SexID) INNER JOIN PetSize as ps ON ps.PetSizeID=p.PetSizeID)  INNER JOIN MedDiet AS m ON p.PetID = m.PetID)  INNER JOIN MedDietInventory as y ON y.MedDietID=m.MedDietID) ON p.CustomerID = c.CustomerID WHERE p.PetID = " + _PetID + " AND y.Med='" + true.ToString() + "'";
                    recSet = obj_clsManager.GetRecordByQuery(query);
                    if (recSet.Rows.Count > 0)
                    {
                        if (dietCount > 0)
                        {
                            line += " & ";
                        }
                        line = line + "ON " + recSet.Rows.Count + " MED";
                        if (recSet.Rows.Count > 1)
                        {
                            line += "S";
                        }
                    }
                    line += " >";
                    // A missing boarding rate prints as 0.00. Any rate is formatted with two
                    // decimals followed by " / day".
                    graphics.DrawString("Board:   " + sp_1 + Strings.Format((recordByQuery.Rows[0]["BoardingRate"] == DBNull.Value) ? 0 : recordByQuery.Rows[0]["BoardingRate"], "0.00") + " / day ", new Font("Calibri (Body)", 15f, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offset);
                    offset += 20;
                    offset -= 20;
                    graphics.DrawString(sp_1 + line, new Font("Calibri (Body)", 15f, FontStyle.Bold), new SolidBrush(Color.Black), startX + rightColumn, startY + offset);
                    // 80 units of space separate the details from the luggage line.
                    offset += 80;
                    gridDate = System.DateTime.Today;
                    // Luggage comes through a LEFT JOIN, so a stay without luggage yields DBNull.
                    // Convert.ToString turns that into an empty string, and the card reads "No
                    // Luggage".
                    line = ((!(Convert.ToString(recordByQuery.Rows[0]["luggage"]) != "")) ? "No Luggage" : ("Luggage: " + Convert.ToString(recordByQuery.Rows[0]["luggage"])));
                    graphics.DrawString(line, new Font("Calibri (Body)", 15f, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offset);
                    offset += 50;
                    // The grid is placed 40 below the current offset, but the offset is not
                    // advanced for it. The 125 below is added only when there is a special
                    // instruction to print under it.
                    new Grid(offset + 40)
                    {
                        HorizontalCells = 4,
                        VerticalCells = 8
                    }.Draw(e.Graphics, 2, gridDate, isRunCard: true);
                    if (Convert.ToString(recordByQuery.Rows[0]["SpecialInstruction"]) != "")
                    {
                        offset += 125;
                        line = Convert.ToString(recordByQuery.Rows[0]["SpecialInstruction"]);
                        graphics.DrawString(line, new Font("Calibri (Body)", 12f), new SolidBrush(Color.Black), startX, startY + offset);
                        offset += 20;
                    }
                    // Ends the block with a 20-unit gap before the diets block.
                    graphics.DrawString(Environment.NewLine, new Font("Calibri (Body)", 12f), new SolidBrush(Color.Black), startX, startY + offset);
                    offset += 20;
                }
                // Diet rows are fetched again whether or not _kc2 is set. recSet now holds the
                // full diet list used by the block below.
                query = "SELECT p.Name,y.Name,b.Breed, p.Color,p.DOB,c.LName, m.Morning, m.Afternoon, m.Night,p.SpecialInstruction,NULL,ps.PetSizeDesc,m.Dosage,m.Inst,m.GiveDate,m.ShowInDaycare,x.* FROM Customer as c Inner Join (((((Pet as p INNER JOIN BreedLookUp as b ON p.Breed=b.BreedID) INNER JOIN Sex as x ON x.SexID=p.SexID) INNER JOIN PetSize as ps ON ps.PetSizeID=p.PetSizeID)  INNER JOIN MedDiet AS m ON p.PetID = m.PetID)  INNER JOIN MedDietInventory as y ON y.MedDietID=m.MedDietID) ON p.CustomerID = c.CustomerID WHERE p.PetID = " + _PetID + " AND y.Med='" + false.ToString() + "'";
                recSet = obj_clsManager.GetRecordByQuery(query);
                // Drawn only when diets are requested and the pet has at least one.
                if (_kc2 && recSet.Rows.Count > 0)
                {
                    offset -= 25;
                    // The name comes from the diet result, but the run number and dates still come
                    // from the stay row. The stay query must therefore have returned a row even
                    // when _kc1 is off.
                    line = "Diets for:  " + Convert.ToString(recSet.Rows[0][0]).ToUpper() + " " + Convert.ToString(recSet.Rows[0]["LName"]).ToUpper() + sp_1 + "Run #:   " + Convert.ToString(recordByQuery.Rows[0]["runNumber"]);
                    graphics.DrawString(line, new Font("Calibri (Body)", 25f, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offset);
                    offset += 30;
                    offset += 20;
                    line = "Chk In:     " + K9DateFormat_Short(Convert.ToDateTime(recordByQuery.Rows[0]["chkInDate"])) + "      - Chk Out:     " + K9DateFormat_Short(Convert.ToDateTime(recordByQuery.Rows[0]["ChkOutDate"]));
                    graphics.DrawString(line, new Font("Calibri (Body)", 13f, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offset);
                    offset += 30;
                    // Entries fill the right-hand column beside Breed, Color, Sex, Age and Size,
                    // one diet per row. The num argument must equal the row index plus one, since
                    // PopulateMedDiet reads the GiveDate from row num - 1. asNeeded is true
                    // exactly when the row has no GiveDate text.
                    medDietText = PopulateMedDiet(Convert.ToString(recSet.Rows[0][1]), Convert.ToBoolean(recSet.Rows[0]["Morning"]), Convert.ToBoolean(recSet.Rows[0]["Afternoon"]), Convert.ToBoolean(recSet.Rows[0]["Night"]), 1, Convert.ToString(recSet.Rows[0]["Dosage"]), recSet, Convert.ToString(recSet.Rows[0]["GiveDate"]) == "");
                    graphics.DrawString("Breed:   " + sp_1 + Convert.ToString(recSet.Rows[0]["Breed"]), new Font("Calibri (Body)", 15f, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offset);
                    offset += 20;
                    offset -= 20;
                    graphics.DrawString(sp_1 + medDietText, new Font("Calibri (Body)", 15f, FontStyle.Bold), new SolidBrush(Color.Black), startX + rightColumn, startY + offset);
                    offset += 20;
                    medDietText = "";
                    // rowIndex picks the diet row for the next entry. Entries 2 to 4 are filled
                    // only when that many rows exist; otherwise they are left empty.
                    int rowIndex = 0;
                    if (recSet.Rows.Count > 1)
                    {
                        rowIndex = 1;
                        medDietText = PopulateMedDiet(Convert.ToString(recSet.Rows[rowIndex][1]), Convert.ToBoolean(recSet.Rows[rowIndex]["Morning"]), Convert.ToBoolean(recSet.Rows[rowIndex]["Afternoon"]), Convert.ToBoolean(recSet.Rows[rowIndex]["Night"]), 2, Convert.ToString(recSet.Rows[rowIndex]["Dosage"]), recSet, Convert.ToString(recSet.Rows[rowIndex]["GiveDate"]) == "");
                    }
                    line = "Color:" + sp_1 + Convert.ToString(recSet.Rows[0]["Color"]) + "          ";
                    graphics.DrawString(line, new Font("Calibri (Body)", 15f, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offset);
                    offset += 20;
                    offset -= 20;
                    graphics.DrawString(sp_1 + medDietText, new Font("Calibri (Body)", 15f, FontStyle.Bold), new SolidBrush(Color.Black), startX + rightColumn, startY + offset);
                    offset += 20;
                    medDietText = "";
                    if (recSet.Rows.Count > 2)
                    {
                        rowIndex = 2;
                        medDietText = PopulateMedDiet(Convert.ToString(recSet.Rows[rowIndex][1]), Convert.ToBoolean(recSet.Rows[rowIndex]["Morning"]), Convert.ToBoolean(recSet.Rows[rowIndex]["Afternoon"]), Convert.ToBoolean(recSet.Rows[rowIndex]["Night"]), 3, Convert.ToString(recSet.Rows[rowIndex]["Dosage"]), recSet, Convert.ToString(recSet.Rows[rowIndex]["GiveDate"]) == "");
                    }
                    // There is no offset pair here: the Sex label and the third entry are drawn at
                    // the same y directly.
                    graphics.DrawString("Sex:     " + sp_1 + Convert.ToString(recSet.Rows[0]["Desc"]), new Font("Calibri (Body)", 15f, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offset);
                    graphics.DrawString(sp_1 + medDietText, new Font("Calibri (Body)", 15f, FontStyle.Bold), new SolidBrush(Color.Black), startX + rightColumn, startY + offset);
                    offset += 20;
                    // The years value is computed first and is kept or rebuilt below, unless DOB
                    // equals the fixed date in the comparison, in which case "No DOB" is printed
                    // instead.
                    line = Math.Floor(double.Parse(Strings.Format((int)DateAndTime.DateDiff(DateInterval.Day, Convert.ToDateTime(recSet.Rows[0]["DOB"]), System.DateTime.Today) / 365, "0.0"))).ToString() + " yr ";
                    if (Convert.ToDateTime(recSet.Rows[0]["DOB"]) != Convert.ToDateTime("1/1/2099"))
                    {
                        if (Math.Floor(((double)(int)DateAndTime.DateDiff(DateInterval.Day, Convert.ToDateTime(recSet.Rows[0]["DOB"]), System.DateTime.Today) / 365.0 - Math.Floor((double)((int)DateAndTime.DateDiff(DateInterval.Day, Convert.ToDateTime(recSet.Rows[0]["DOB"]), System.DateTime.Today) / 365))) * 10.0) > 0.0)
                        {
                            line = line + Math.Floor(((double)(int)DateAndTime.DateDiff(DateInterval.Day, Convert.ToDateTime(recSet.Rows[0]["DOB"]), System.DateTime.Today) / 365.0 - Math.Floor((double)((int)DateAndTime.DateDiff(DateInterval.Day, Convert.ToDateTime(recSet.Rows[0]["DOB"]), System.DateTime.Today) / 365))) * 10.0) + " m";
                        }
                        else
                        {
                            line = Math.Floor(double.Parse(Strings.Format((int)DateAndTime.DateDiff(DateInterval.Day, Convert.ToDateTime(recSet.Rows[0]["DOB"]), System.DateTime.Today) / 365, "0.0"))).ToString() + " yr ";
                        }
                    }
                    else
                    {
                        line = "No DOB";
                    }
                    medDietText = "";
                    if (recSet.Rows.Count > 3)
                    {
                        rowIndex = 3;
                        medDietText = PopulateMedDiet(Convert.ToString(recSet.Rows[rowIndex][1]), Convert.ToBoolean(recSet.Rows[rowIndex]["Morning"]), Convert.ToBoolean(recSet.Rows[rowIndex]["Afternoon"]), Convert.ToBoolean(recSet.Rows[rowIndex]["Night"]), 4, Convert.ToString(recSet.Rows[rowIndex]["Dosage"]), recSet, Convert.ToString(recSet.Rows[rowIndex]["GiveDate"]) == "");
                    }
                    graphics.DrawString("Age:     " + sp_1 + line, new Font("Calibri (Body)", 15f, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offset);
                    offset += 20;
                    offset -= 20;
                    graphics.DrawString(sp_1 + medDietText, new Font("Calibri (Body)", 15f, FontStyle.Bold), new SolidBrush(Color.Black), startX + rightColumn, startY + offset);
                    offset += 20;
                    // The fifth slot shows the fifth diet only when there are exactly five. With
                    // more, it shows how many remain after the first four: 7 diets give "This pet
                    // has 3 more diets".
                    if (recSet.Rows.Count == 5)
                    {
                        rowIndex = 4;
                        medDietText = PopulateMedDiet(Convert.ToString(recSet.Rows[rowIndex][1]), Convert.ToBoolean(recSet.Rows[rowIndex]["Morning"]), Convert.ToBoolean(recSet.Rows[rowIndex]["Afternoon"]), Convert.ToBoolean(recSet.Rows[rowIndex]["Night"]), 5, Convert.ToString(recSet.Rows[rowIndex]["Dosage"]), recSet, Convert.ToString(recSet.Rows[rowIndex]["GiveDate"]) == "");
                    }
                    else if (recSet.Rows.Count > 5)
                    {
                        medDietText = "This pet has " + (recSet.Rows.Count - 4) + " more diets";
                    }
                    else
                    {
                        medDietText = "";
                    }
                    line = "Size:     " + sp_1 + Convert.ToString(recSet.Rows[0]["PetSizeDesc"]);
                    graphics.DrawString(line, new Font("Calibri (Body)", 15f, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offset);
                    offset += 20;
                    offset -= 20;
                    graphics.DrawString(sp_1 + medDietText, new Font("Calibri (Body)", 15f, FontStyle.Bold), new SolidBrush(Color.Black), startX + rightColumn, startY + offset);
                    offset += 20;
                    // The grid starts at today's date, not at the stay's check-in date.
                    gridDate = System.DateTime.Today;
                    // printGrid takes the offset by value, so the grid does not move offset here.
                    // The 125 added after it leaves room for it.
                    printGrid(gridDate, 1, graphics, startX, startY, offset);
                    offset += 125;
                    // The special instruction is drawn with a leading newline, so its text lands
                    // one line below the offset.
                    if (Convert.ToString(recSet.Rows[0]["SpecialInstruction"]) != "")
                    {
                        line = Convert.ToString(recSet.Rows[0]["SpecialInstruction"]);
                        graphics.DrawString(Environment.NewLine + line, new Font("Calibri (Body)", 12f), new SolidBrush(Color.Black), startX, startY + offset);
                        offset += 20;
                    }
                    graphics.DrawString(Environment.NewLine, new Font("Calibri (Body)", 13f, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offset);
                    offset += 20;
                }
                // Med rows for the third block.
                query = "SELECT p.Name,y.Name,b.Breed, p.Color,p.DOB,c.LName, m.Morning, m.Afternoon, m.Night,p.SpecialInstruction,NULL,ps.PetSizeDesc,m.Dosage,m.Inst,m.GiveDate,m.ShowInDaycare,x.* FROM Customer as c Inner Join (((((Pet as p INNER JOIN BreedLookUp as b ON p.Breed=b.BreedID) INNER JOIN Sex as x ON x.SexID=p.SexID) INNER JOIN PetSize as ps ON ps.PetSizeID=p.PetSizeID)  INNER JOIN MedDiet AS m ON p.PetID = m.PetID)  INNER JOIN MedDietInventory as y ON y.MedDietID=m.MedDietID) ON p.CustomerID = c.CustomerID WHERE p.PetID = " + _PetID + " AND y.Med='" + true.ToString() + "'";
                recSet = obj_clsManager.GetRecordByQuery(query);
                // Returning ends the handler and therefore the page. When meds are not requested
                // or the pet has none, nothing is drawn after the diets block.
                if (!_kc3 || recSet.Rows.Count <= 0)
                {
                    return;
                }
                offset -= 25;
                // Same layout as the diets block, with a "Meds for:" title. The run number and
                // dates again come from the stay row.
                line = "Meds for: " + Convert.ToString(recSet.Rows[0][0]).ToUpper() + " " + Convert.ToString(recSet.Rows[0]["LName"]).ToUpper() + sp_1 + "Run #:   " + Convert.ToString(recordByQuery.Rows[0]["runNumber"]);
                graphics.DrawString(line, new Font("Calibri (Body)", 25f, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offset);
                offset += 30;
                offset += 20;
                line = "Chk In:     " + K9DateFormat_Short(Convert.ToDateTime(recordByQuery.Rows[0]["chkInDate"])) + "      - Chk Out:      " + K9DateFormat_Short(Convert.ToDateTime(recordByQuery.Rows[0]["ChkOutDate"]));
                graphics.DrawString(line, new Font("Calibri (Body)", 13f, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offset);
                offset += 30;
                medDietText = PopulateMedDiet(Convert.ToString(recSet.Rows[0][1]), Convert.ToBoolean(recSet.Rows[0]["Morning"]), Convert.ToBoolean(recSet.Rows[0]["Afternoon"]), Convert.ToBoolean(recSet.Rows[0]["Night"]), 1, Convert.ToString(recSet.Rows[0]["Dosage"]), recSet, Convert.ToString(recSet.Rows[0]["GiveDate"]) == "");
                line = "Breed:  " + sp_1 + Convert.ToString(recSet.Rows[0]["Breed"]);
                graphics.DrawString(line, new Font("Calibri (Body)", 15f, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offset);
                offset += 20;
                offset -= 20;
                // Med entries in the right column get five extra spaces of indent compared with
                // the diet entries.
                graphics.DrawString(sp_1 + "     " + medDietText, new Font("Calibri (Body)", 15f, FontStyle.Bold), new SolidBrush(Color.Black), startX + rightColumn, startY + offset);
                offset += 20;
                medDietText = "";
                int medIndex = 0;
                if (recSet.Rows.Count > 1)
                {
                    medIndex = 1;
                    medDietText = PopulateMedDiet(Convert.ToString(recSet.Rows[medIndex][1]), Convert.ToBoolean(recSet.Rows[medIndex]["Morning"]), Convert.ToBoolean(recSet.Rows[medIndex]["Afternoon"]), Convert.ToBoolean(recSet.Rows[medIndex]["Night"]), 2, Convert.ToString(recSet.Rows[medIndex]["Dosage"]), recSet, Convert.ToString(recSet.Rows[medIndex]["GiveDate"]) == "");
                }
                line = "Color: " + sp_1 + Convert.ToString(recSet.Rows[0]["Color"]);
                graphics.DrawString(line, new Font("Calibri (Body)", 15f, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offset);
                offset += 20;
                offset -= 20;
                graphics.DrawString(sp_1 + "     " + medDietText, new Font("Calibri (Body)", 15f, FontStyle.Bold), new SolidBrush(Color.Black), startX + rightColumn, startY + offset);
                offset += 20;
                medDietText = "";
                if (recSet.Rows.Count > 2)
                {
                    medIndex = 2;
                    medDietText = PopulateMedDiet(Convert.ToString(recSet.Rows[medIndex][1]), Convert.ToBoolean(recSet.Rows[medIndex]["Morning"]), Convert.ToBoolean(recSet.Rows[medIndex]["Afternoon"]), Convert.ToBoolean(recSet.Rows[medIndex]["Night"]), 3, Convert.ToString(recSet.Rows[medIndex]["Dosage"]), recSet, Convert.ToString(recSet.Rows[medIndex]["GiveDate"]) == "");
                }
                line = "Sex:     " + sp_1 + Convert.ToString(recSet.Rows[0]["Desc"]);
                graphics.DrawString(line, new Font("Calibri (Body)", 15f, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offset);
                offset += 20;
                offset -= 20;
                graphics.DrawString(sp_1 + "     " + medDietText, new Font("Calibri (Body)", 15f, FontStyle.Bold), new SolidBrush(Color.Black), startX + rightColumn, startY + offset);
                offset += 20;
                line = Math.Floor(double.Parse(Strings.Format((int)DateAndTime.DateDiff(DateInterval.Day, Convert.ToDateTime(recSet.Rows[0]["DOB"]), System.DateTime.Today) / 365, "0.0"))).ToString() + " yr ";
                if (Convert.ToDateTime(recSet.Rows[0]["DOB"]) != Convert.ToDateTime("1/1/2099"))
                {
                    if (Math.Floor(((double)(int)DateAndTime.DateDiff(DateInterval.Day, Convert.ToDateTime(recSet.Rows[0]["DOB"]), System.DateTime.Today) / 365.0 - Math.Floor((double)((int)DateAndTime.DateDiff(DateInterval.Day, Convert.ToDateTime(recSet.Rows[0]["DOB"]), System.DateTime.Today) / 365))) * 10.0) > 0.0)
                    {
                        line = line + Math.Floor(((double)(int)DateAndTime.DateDiff(DateInterval.Day, Convert.ToDateTime(recSet.Rows[0]["DOB"]), System.DateTime.Today) / 365.0 - Math.Floor((double)((int)DateAndTime.DateDiff(DateInterval.Day, Convert.ToDateTime(recSet.Rows[0]["DOB"]), System.DateTime.Today) / 365))) * 10.0) + " m";
                    }
                    else
                    {
                        line = Math.Floor(double.Parse(Strings.Format((int)DateAndTime.DateDiff(DateInterval.Day, Convert.ToDateTime(recSet.Rows[0]["DOB"]), System.DateTime.Today) / 365, "0.0"))).ToString() + " yr ";
                    }
                }
                else
                {
                    line = "No DOB on file";
                }
                medDietText = "";
                if (recSet.Rows.Count > 3)
                {
                    medIndex = 3;
                    medDietText = PopulateMedDiet(Convert.ToString(recSet.Rows[medIndex][1]), Convert.ToBoolean(recSet.Rows[medIndex]["Morning"]), Convert.ToBoolean(recSet.Rows[medIndex]["Afternoon"]), Convert.ToBoolean(recSet.Rows[medIndex]["Night"]), 4, Convert.ToString(recSet.Rows[medIndex]["Dosage"]), recSet, Convert.ToString(recSet.Rows[medIndex]["GiveDate"]) == "");
                }
                // Unlike the diets block, the fourth med entry is appended to the Age text after
                // three tabs and drawn from startX, not placed at rightColumn.
                graphics.DrawString("Age:     " + sp_1 + line + sp_3 + medDietText, new Font("Calibri (Body)", 15f, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offset);
                offset += 20;
                // Same fifth-slot rule as for diets: exactly five meds shows the fifth, and more
                // shows the count beyond four, such as "This pet has 2 more meds" for six.
                if (recSet.Rows.Count == 5)
                {
                    medIndex = 4;
                    medDietText = PopulateMedDiet(Convert.ToString(recSet.Rows[medIndex][1]), Convert.ToBoolean(recSet.Rows[medIndex]["Morning"]), Convert.ToBoolean(recSet.Rows[medIndex]["Afternoon"]), Convert.ToBoolean(recSet.Rows[medIndex]["Night"]), 5, Convert.ToString(recSet.Rows[medIndex]["Dosage"]), recSet, Convert.ToString(recSet.Rows[medIndex]["GiveDate"]) == "");
                }
                else if (recSet.Rows.Count > 5)
                {
                    medDietText = "This pet has " + (recSet.Rows.Count - 4) + " more meds";
                }
                else
                {
                    medDietText = "";
                }
                line = "Size:     " + sp_1 + Convert.ToString(recSet.Rows[0]["PetSizeDesc"]);
                graphics.DrawString(line, new Font("Calibri (Body)", 15f, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offset);
                offset += 20;
                offset -= 20;
                graphics.DrawString(sp_1 + medDietText, new Font("Calibri (Body)", 15f, FontStyle.Bold), new SolidBrush(Color.Black), startX + rightColumn, startY + offset);
                offset += 20;
                gridDate = System.DateTime.Today;
                // The grid starts today with Morning, Afternoon and Evening rows, as in the diets
                // block. The offset moves past it only when a special instruction follows.
                printGrid(gridDate, 1, graphics, startX, startY, offset);
                if (Convert.ToString(recSet.Rows[0]["SpecialInstruction"]) != "")
                {
                    offset += 125;
                    line = Convert.ToString(recSet.Rows[0]["SpecialInstruction"]);
                    graphics.DrawString(Environment.NewLine + line, new Font("Calibri (Body)", 12f), new SolidBrush(Color.Black), startX, startY + offset);
                    offset += 20;
                }
            }
            catch
            {
                // Any failure in the handler, such as a missing row or a value that cannot be
                // converted, ends here with a generic message, and the exception details are not
                // shown.
                MessageBox.Show("Error occurred retrieving run cards", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Draws a text grid of seven day columns starting at dat, with three labelled rows
        /// separated by underscore lines. LabelType 1 labels the rows Morning, Afternoon and
        /// Evening, 2 labels them Urine, BM and Appetite, and any other value leaves them blank.
        /// The drawn height is 135 units: 20 + 20 + 5 + 20 + 5 + 20 + 5 + 20 + 20.
        /// </summary>
        private void printGrid(DateTime dat, int LabelType, Graphics graphics, int startX, int startY, int Offset)
        {
            string header = "";
            string firstLabel = "";
            string secondLabel = "";
            string thirdLabel = "";
            switch (LabelType)
            {
                case 1:
                    firstLabel = "Morning  ";
                    secondLabel = "Afternoon";
                    thirdLabel = "Evening  ";
                    break;
                case 2:
                    firstLabel = "Urine____";
                    secondLabel = "BM_______";
                    thirdLabel = "Appetite ";
                    break;
            }
            // Drawing a newline paints nothing; it only comes before the 20-unit step that opens
            // the grid.
            graphics.DrawString(Environment.NewLine, new Font("Calibri (Body)", 13f), new SolidBrush(Color.Black), startX, startY + Offset);
            Offset += 20;
            // The header is "Date" followed by the month/day of dat through dat + 6, each followed
            // by a bar, giving eight bars. Each data row below also carries eight bars after its
            // label.
            header = "Date" + sp_2 + "  |  " + K9DateFormat_SuperShort(dat) + sp_1 + "  |  " + K9DateFormat_SuperShort(dat.AddDays(1.0)) + sp_1 + "  |  " + K9DateFormat_SuperShort(dat.AddDays(2.0)) + sp_1 + "  |  " + K9DateFormat_SuperShort(dat.AddDays(3.0)) + sp_1 + "  |  " + K9DateFormat_SuperShort(dat.AddDays(4.0)) + sp_1 + "  |  " + K9DateFormat_SuperShort(dat.AddDays(5.0)) + sp_1 + "  |  " + K9DateFormat_SuperShort(dat.AddDays(6.0)) + sp_1 + "  |  ";
            graphics.DrawString(Environment.NewLine + header, new Font("Calibri (Body)", 13f), new SolidBrush(Color.Black), startX, startY + Offset);
            Offset += 20;
            graphics.DrawString("_________________________________________________________________", new Font("Calibri (Body)", 13f), new SolidBrush(Color.Black), startX, startY + Offset);
            Offset += 5;
            // The leading newline pushes the visible text one line below the y passed in.
            graphics.DrawString(Environment.NewLine + firstLabel + sp_1 + "  |  " + sp_1 + "  |  " + sp_1 + "  |  " + sp_1 + "  |  " + sp_1 + "  |  " + sp_1 + "  |  " + sp_1 + "  |  " + sp_1 + "  |  ", new Font("Calibri (Body)", 13f), new SolidBrush(Color.Black), startX, startY + Offset);
            Offset += 20;
            graphics.DrawString("_________________________________________________________________", new Font("Calibri (Body)", 13f), new SolidBrush(Color.Black), startX, startY + Offset);
            Offset += 5;
            graphics.DrawString(Environment.NewLine + secondLabel + sp_1 + "  |  " + sp_1 + "  |  " + sp_1 + "  |  " + sp_1 + "  |  " + sp_1 + "  |  " + sp_1 + "  |  " + sp_1 + "  |  " + sp_1 + "  |  ", new Font("Calibri (Body)", 13f), new SolidBrush(Color.Black), startX, startY + Offset);
            Offset += 20;
            graphics.DrawString("_________________________________________________________________", new Font("Calibri (Body)", 13f), new SolidBrush(Color.Black), startX, startY + Offset);
            Offset += 5;
            graphics.DrawString(Environment.NewLine + thirdLabel + sp_1 + "  |  " + sp_1 + "  |  " + sp_1 + "  |  " + sp_1 + "  |  " + sp_1 + "  |  " + sp_1 + "  |  " + sp_1 + "  |  " + sp_1 + "  |  ", new Font("Calibri (Body)", 13f), new SolidBrush(Color.Black), startX, startY + Offset);
            Offset += 20;
            graphics.DrawString("_________________________________________________________________", new Font("Calibri (Body)", 13f), new SolidBrush(Color.Black), startX, startY + Offset);
            Offset += 20;
        }

        /// <summary>
        /// Builds "num. Name" followed by M, A and E for the feeding slots, the dose in angle
        /// brackets, and " As Needed" or " on" a date. The slot letters, the dosage check and the
        /// As Needed test come from the arguments, and the date is read from row num - 1 of recSet.
        /// Example: num 2, name "Rice", m and e set, dose "1 cup" gives "2. Rice M E &lt;1 cup&gt;".
        /// </summary>
        private string PopulateMedDiet(string Name, bool m, bool a, bool e, int num, string dose, DataTable recSet, bool asNeeded)
        {
            string result = num + ". " + Name;
            if (m)
            {
                result += " M";
            }
            if (a)
            {
                result += " A";
            }
            if (e)
            {
                result += " E";
            }
            // A dose made only of spaces counts as empty. Callers pass Convert.ToString of the
            // column, which is an empty string for DBNull, so Trim does not see null on those
            // paths.
            if (dose.Trim() != "")
            {
                result = result + " <" + dose + ">";
            }
            // " As Needed" is added only when no GiveDate is present and none of the three slots is
            // set. Otherwise any GiveDate is printed as " on" plus the short date.
            if (asNeeded && !m && !a && !e)
            {
                result += " As Needed";
            }
            else if (!asNeeded)
            {
                // Convert.ToDateTime throws when that row's GiveDate cannot be converted, and
                // callers pass asNeeded false only when the GiveDate text is non-empty. num 1,
                // flag m, no dose and a GiveDate give "1. Name M on " plus K9DateFormat_Short of
                // that date.
                result = result + " on " + K9DateFormat_Short(Convert.ToDateTime(recSet.Rows[num - 1]["GiveDate"]));
            }
            else
            {
                result = result ?? "";
            }
            return result;
        }

        /// <summary>
        /// Chooses an A4 page from the default printer's paper sizes, sets up pdoc with
        /// PrintRunCards as its PrintPage handler, then previews or prints. First throws
        /// InvalidOperationException when the printer lists no A4 size; nothing here catches it, so
        /// the exception reaches the caller of CompleteCard.
        /// </summary>
        public void ReadyPrintDocument(bool print)
        {
            PrintDialog printDialog = new PrintDialog();
            PrinterSettings settings = new PrinterSettings();
            PrintDocument printDocument = new PrintDocument
            {
                PrinterSettings = settings
            };
            _ = new Font("Courier New", 10f);
            // PaperSizes is a non-generic collection, so the query casts each item to PaperSize.
            var paperSizes = from PaperSize size in settings.PaperSizes
                             select size;
            PaperSize paperSize = paperSizes.First((PaperSize size) => size.Kind == System.Drawing.Printing.PaperKind.A4);
            if (GlobelFields.BusinessID == 2231)
            {
                paperSize = paperSizes.First((PaperSize size) => size.Kind == System.Drawing.Printing.PaperKind.A4);
            }
            printDocument.DefaultPageSettings.PaperSize = paperSize;
            // pdoc is the document actually shown or printed. It receives the A4 size through
            // printDialog.Document, which refers to it.
            pdoc = new PrintDocument();
            printDialog.Document = pdoc;
            printDialog.Document.DefaultPageSettings.PaperSize = paperSize;
            // PrintRunCards reads _runCards, which CompleteCard filled before calling this method.
            pdoc.PrintPage += PrintRunCards;
            // Same choice as in KennelCard: true opens a maximized preview at double zoom. False
            // prints to the receipt printer when one is named, and otherwise to the default
            // printer.
            if (print)
            {
                new PrintPreviewDialog
                {
                    PrintPreviewControl = 
                    {
                        AutoZoom = true,
                        Zoom = 2.0
                    },
                    Document = pdoc,
                    WindowState = FormWindowState.Maximized
                }.ShowDialog();
            }
            else if (RecieptPrinterName != "")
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


        /// <summary>
        /// Draws the run card or chart for _runCards.PetID. Data comes from the first source that
        /// returns rows: the checked-in kennel stay, then boarding reservations, then, when
        /// grooming is enabled, groom appointments from today on. The page stacks name, picture,
        /// stay period, details, phones, status, notes, grids, luggage, special instruction, diets
        /// and meds, run transfers, a seven-day service table and grooms, plus for charts a closing
        /// grid and contract text, all placed by the Offset field.
        /// </summary>
        internal void PrintRunCards(object sender, PrintPageEventArgs e)
        {
            StringFormat stringFormat = new StringFormat();
            stringFormat.LineAlignment = StringAlignment.Near;
            stringFormat.Alignment = StringAlignment.Near;
            DateTime.Now.ToString("dddd,MMMM dd, yyy hh:mm:ss tt");
            Graphics graphics = e.Graphics;
            Font font = new Font("Calibri", 8f);
            font.GetHeight();
            int startX = 20;
            int startY = 20;
            // Offset is a field, so it is reset on each render. Without this, a second render of
            // the same card would start where the last one ended.
            Offset = 40;
            // StartDate drives the reservation match, the grids, the seven-day service window and
            // the groom window below.
            DateTime startDate = _runCards.StartDate;
            DateTime currentDate = System.DateTime.Now;
            int trxID = 0;
            try
            {
                string query = "";
                DataTable petRecord = null;
                // Matches only stays whose ChkInStatus text is "True". The result decides
                // checkedIn and replaces whatever the caller passed.
                query = "SELECT p.Name,Vet.Name,Vet.PhoneArea,Vet.Phone, p.Color,p.DOB, k.chkInDate,k.chkOutDate,k.RunNumber, k.BoardingRate,c.FName,c.LName,BreedLookUp.Breed,NULL,Luggage.TrxID,Luggage.Luggage,ps.PetSizeDesc,c.EName,c.EPhoneArea,c.EPhone,p.SpecialInstruction, p.Weight,k.GroupID,p.Aggressive,p.Pic,k.ChkOutTime,p.DogID,z.Status,c.CPhoneArea,c.CPhone,c.HPhoneArea,c.HPhone,k.ChkInTime,p.MainSpecial,Sex.*,Runs.Type FROM Customer AS c INNER JOIN ((((((Pet AS p LEFT JOIN Vet ON p.VetID=Vet.VetID) LEFT JOIN PetStatus AS z ON z.PetStatusID=p.PetStatus) INNER JOIN BreedLookUp ON BreedLookUp.BreedID=p.Breed) INNER JOIN Sex ON Sex.SexID=p.SexID)  INNER JOIN PetSize as ps ON ps.PetSizeID=p.PetSizeID) INNER JOIN ((KennelHistory AS k LEFT JOIN Luggage ON k.TrxID=Luggage.TrxID) LEFT JOIN Runs ON k.RunID=Runs.RunID)  ON p.PetID = k.PetID) ON p.CustomerID = c.CustomerID  WHERE p.PetID = " + _runCards.PetID + " AND k.ChkInStatus = '" + true.ToString() + "'";
                petRecord = obj_clsManager.GetRecordByQuery(query);
                if (petRecord.Rows.Count > 0)
                {
                    _runCards.checkedIn = true;
                }
                else
                {
                    // The reservation query names its columns ChkIn, ChkOut and RunCode and has no
                    // luggage. Later code reads those names only on the reservation path, and
                    // reads luggage only when checked in.
                    query = "SELECT p.Name,Vet.Name,Vet.PhoneArea,Vet.Phone, p.Color,p.DOB,k.chkIn,k.chkOut,k.RunCode,c.FName,c.LName,BreedLookUp.Breed,NULL,ps.PetSizeDesc,c.EName,c.EPhoneArea,c.EPhone,p.SpecialInstruction,p.Weight,k.GroupID,p.Aggressive,p.Pic,k.ChkOutTime,p.DogID,z.Status,c.CPhoneArea,c.CPhone,c.HPhoneArea,c.HPhone,k.ChkInTime,p.MainSpecial,Sex.*,Runs.Type FROM Customer AS c INNER JOIN (((((((Pet AS p LEFT JOIN Vet ON p.VetID=Vet.VetID) LEFT JOIN PetStatus AS z ON z.PetStatusID=p.PetStatus) INNER JOIN BreedLookUp ON BreedLookUp.BreedID=p.Breed) INNER JOIN Sex ON Sex.SexID=p.SexID) INNER JOIN PetSize as ps ON ps.PetSizeID=p.PetSizeID) INNER JOIN resBoarding AS k ON p.PetID = k.PetID) LEFT JOIN Runs ON k.RunID=Runs.RunID)  ON p.CustomerID = c.CustomerID WHERE p.PetID = " + _runCards.PetID;
                    petRecord = obj_clsManager.GetRecordByQuery(query);
                    _runCards.checkedIn = false;
                }

                bool isGrooming;
                // Grooms are searched only when neither query found a row, and the date filter
                // compares with today's short date text. This query puts the literal 'None' in the
                // run code position and 0 as GroupID.
                if (UsingGrooming && petRecord.Rows.Count == 0)
                {
                    query = "SELECT p.Name,Vet.Name,Vet.PhoneArea,Vet.Phone, p.Color,p.DOB,k.GroomingDate,k.GroomingDate,'None',c.FName,c.LName,BreedLookUp.Breed,NULL,ps.PetSizeDesc,c.EName,c.EPhoneArea,c.EPhone,p.SpecialInstruction,p.Weight,0,p.Aggressive,p.Pic,k.TimeOut,p.DogID,z.Status,c.CPhoneArea,c.CPhone,c.HPhoneArea,c.HPhone,p.MainSpecial,Sex.* FROM Customer AS c INNER JOIN ((((((Pet AS p LEFT JOIN Vet ON p.VetID=Vet.VetID) LEFT JOIN PetStatus AS z ON z.PetStatusID=p.PetStatus) INNER JOIN BreedLookUp ON BreedLookUp.BreedID=p.Breed) INNER JOIN Sex ON Sex.SexID=p.SexID) INNER JOIN PetSize as ps ON ps.PetSizeID=p.PetSizeID) INNER JOIN GroomingHistory AS k ON p.PetID = k.PetID) ON p.CustomerID = c.CustomerID WHERE p.PetID = " + _runCards.PetID + " AND k.GroomingDate>='" + System.DateTime.Now.ToShortDateString() + "'";
                    petRecord = obj_clsManager.GetRecordByQuery(query);
                    _runCards.checkedIn = false;
                    isGrooming = true;
                }
                else
                {
                    isGrooming = false;
                }

                // Nothing has been drawn at this point, so the rendered page stays empty.
                if (petRecord.Rows.Count == 0)
                {
                    MessageBox.Show("Check the pet in first to print run cards", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                found = false;
                // With several reservations or grooms, found is set when a row's date equals
                // StartDate exactly, time of day included. The matching row is moved to row 0, which
                // the fields drawn below come from.
                if (!_runCards.checkedIn && petRecord.Rows.Count > 1)
                {
                    // The loop compares each row's ChkIn or GroomingDate with startDate and stops
                    // at the first equal one, leaving rowIndex pointing at it.
                    int rowIndex = 0;
                    while (rowIndex < petRecord.Rows.Count && !found)
                    {
                        if (isGrooming)
                        {
                            currentDate = Convert.ToDateTime(petRecord.Rows[rowIndex]["GroomingDate"]);
                        }
                        else
                        {
                            currentDate = Convert.ToDateTime(petRecord.Rows[rowIndex]["ChkIn"]);
                        }

                        if (currentDate != startDate)
                        {
                            rowIndex++;
                            continue;
                        }
                        found = true;
                        break;
                    }
                    if (petRecord.Rows.Count == 0)
                    {
                        rowIndex = 0;
                    }
                    if (found && rowIndex > 0)
                    {
                        // The matching values are copied into a new row before RemoveAt, and the
                        // copy is then inserted at position 0, so only the order of the rows
                        // changes.
                        DataRow match = petRecord.NewRow();
                        match.ItemArray = petRecord.Rows[rowIndex].ItemArray;
                        petRecord.Rows.RemoveAt(rowIndex);
                        petRecord.Rows.InsertAt(match, 0);
                    }
                }
                Offset -= 25;
                // Column 0 is the pet's Name and is upper-cased; the owner's last name follows it
                // as stored.
                graphics.DrawString(petRecord.Rows[0][0].ToString().ToUpper() + " " + petRecord.Rows[0]["LName"].ToString(), new Font("Calibri (Body)", 30f, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + Offset);
                Offset += 40;
                // A separate query loads the pet's picture bytes from the Ppic column.
                query = "SELECT Ppic  from pet where PetID = " + _runCards.PetID;
                DataTable pictureRecord = obj_clsManager.GetRecordByQuery(query);
                if (pictureRecord.Rows.Count > 0)
                {
                    object obj = pictureRecord.Rows[0]["Ppic"];
                    // Convert.ToString gives an empty string for DBNull, so a pet without a
                    // picture is skipped. A byte array converts to its type name and passes the
                    // test.
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(pictureRecord.Rows[0]["Ppic"])))
                    {
                        byte[] buffer = (byte[])obj;
                        Image image = null;
                        // The stream stays open while the image is drawn inside the using block,
                        // since an image loaded from a stream needs that stream. The picture goes
                        // at a fixed spot, 148 by 102 at x 670 and y 10, and the -40/+40 pair
                        // leaves Offset unchanged.
                        using (System.IO.MemoryStream stream = new System.IO.MemoryStream(buffer))
                        {
                            image = Image.FromStream(stream);
                            Offset -= 40;
                            graphics.DrawImage(image, 670, 10, 148, 102);
                            Offset += 40;
                        }
                    }
                }
                // Horizontal distances of the middle and right columns, used for items that share
                // a row with a left-hand label.
                int middleColumn = 230;
                int rightColumn = 300;
                // Checked-in path: the run number is drawn in large type at rightColumn, pulled 40
                // up onto the name row. When the run number is the text "None", a run type other
                // than empty or "No Charge" is shown instead.
                if (_runCards.checkedIn)
                {
                    if (Convert.ToString(petRecord.Rows[0]["runNumber"]) != "None")
                    {
                        Offset -= 40;
                        graphics.DrawString(sp_1 + petRecord.Rows[0]["runNumber"].ToString(), new Font("Calibri (Body)", 30f, FontStyle.Bold), new SolidBrush(Color.Black), startX + rightColumn, startY + Offset);
                        Offset += 40;
                    }
                    else if (Convert.ToString(petRecord.Rows[0]["type"]) != "" && Convert.ToString(petRecord.Rows[0]["type"]) != "No Charge")
                    {
                        Offset -= 20;
                        graphics.DrawString(sp_2 + petRecord.Rows[0]["type"].ToString(), new Font("Calibri (Body)", 20f, FontStyle.Bold), new SolidBrush(Color.Black), startX + rightColumn, startY + Offset);
                        Offset += 30;
                    }
                    Offset += 10;
                    // The period gives abbreviated weekday, month/day and 12-hour time for
                    // check-in, then "to" and the same for check-out.
                    string period = K9DateFormat_DDD_Short_NoYear(Convert.ToDateTime(petRecord.Rows[0]["chkInDate"])).ToString() + " " + K9TimeFormat_Short(Convert.ToDateTime(petRecord.Rows[0]["chkInTime"])) + "  to  " + K9DateFormat_DDD_Short_NoYear(Convert.ToDateTime(petRecord.Rows[0]["ChkOutDate"])) + " " + K9TimeFormat_Short(Convert.ToDateTime(petRecord.Rows[0]["chkOutTime"]));
                    graphics.DrawString("Check In: " + period, new Font("Calibri (Body)", 13f, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + Offset);
                    Offset += 30;
                }
                else if (!isGrooming)
                {
                    if (Convert.ToString(petRecord.Rows[0]["RunCode"]) != "None")
                    {
                        graphics.DrawString(petRecord.Rows[0]["RunCode"].ToString(), new Font("Calibri (Body)", 10f), new SolidBrush(Color.Black), startX, startY + Offset);
                        Offset += 20;
                    }
                    else if (Convert.ToString(petRecord.Rows[0]["type"]) != "" && Convert.ToString(petRecord.Rows[0]["type"]) != "No Charge")
                    {
                        graphics.DrawString(petRecord.Rows[0]["type"].ToString(), new Font("Calibri (Body)", 13f), new SolidBrush(Color.Black), startX, startY + Offset);
                        Offset += 30;
                    }
                    string period = K9DateFormat_DDD_Short_NoYear(Convert.ToDateTime(petRecord.Rows[0]["ChkIn"])) + " " + K9TimeFormat_Short(Convert.ToDateTime(petRecord.Rows[0]["chkInTime"])) + " to " + K9DateFormat_DDD_Short_NoYear(Convert.ToDateTime(petRecord.Rows[0]["ChkOut"])) + " " + K9TimeFormat_Short(Convert.ToDateTime(petRecord.Rows[0]["chkOutTime"]));
                    graphics.DrawString("Check In: " + period, new Font("Calibri (Body)", 13f, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + Offset);
                    Offset += 20;
                }
                else
                {
                    string period = "Groom:" + sp_1 + Convert.ToDateTime(petRecord.Rows[0]["GroomingDate"]).ToString("ddd") + " " + Convert.ToDateTime(petRecord.Rows[0]["GroomingDate"]).ToShortDateString() + " - Time Out: " + Convert.ToDateTime(petRecord.Rows[0]["timeOut"]).ToShortTimeString();
                    graphics.DrawString(period, new Font("Calibri (Body)", 11f, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + Offset);
                    Offset += 20;
                }

                if (Convert.ToString(petRecord.Rows[0]["Breed"]) != "")
                {
                    graphics.DrawString("Breed:" + sp_1 + "   " + petRecord.Rows[0]["Breed"].ToString(), new Font("Calibri (Body)", 15f, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + Offset);
                    Offset += 20;
                }
                else
                {
                    graphics.DrawString("Breed:" + sp_1 + "   ", new Font("Calibri (Body)", 15f, FontStyle.Bold), new SolidBrush(Color.Black), startX + rightColumn, startY + Offset);
                    Offset += 20;
                }
                string line = string.Empty;
                // When DOB equals the fixed date in this comparison, "No DOB" is printed instead
                // of an age. Otherwise DOB is converted through its short date text, which drops
                // any time of day, and the age text comes from GetAgefromDate.
                if (Convert.ToDateTime(petRecord.Rows[0]["DOB"]) != Convert.ToDateTime("1/1/2599"))
                {
                    DateTime dat = Convert.ToDateTime(Convert.ToDateTime(petRecord.Rows[0]["DOB"]).ToShortDateString());
                    frmClientProfile referenceManager = new frmClientProfile();
                    line = referenceManager.GetAgefromDate(dat);
                }
                else
                {
                    line = "No DOB";
                }

                // Items in the middle column are pulled up 15 onto the row above them. With Breed
                // drawn at y, Offset becomes y + 20 and Age is drawn at y + 5, leaving Offset at y
                // + 25 for Color. Color moves Offset to y + 45, Vet is drawn at y + 30, and Offset
                // ends at y + 47 for Sex.
                Offset -= 15;
                graphics.DrawString(sp_1 + "Age:" + sp_1 + line, new Font("Calibri (Body)", 15f, FontStyle.Bold), new SolidBrush(Color.Black), startX + middleColumn, startY + Offset);
                Offset += 20;
                graphics.DrawString("Color:" + sp_1 + "   " + petRecord.Rows[0]["Color"].ToString(), new Font("Calibri (Body)", 15f, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + Offset);
                Offset += 20;
                // Column 1 is the vet's Name, read by position. The vet comes through a LEFT JOIN,
                // so a pet without one yields DBNull, then an empty string, and the card shows "No
                // Vet".
                if (Convert.ToString(petRecord.Rows[0][1]) != "")
                {
                    _ = petRecord.Rows[0][1].ToString().Length;
                    Offset -= 15;
                    graphics.DrawString(sp_1 + "Vet:" + sp_1 + petRecord.Rows[0][1].ToString(), new Font("Calibri (Body)", 15f, FontStyle.Bold), new SolidBrush(Color.Black), startX + middleColumn, startY + Offset);
                    Offset += 17;
                }
                else
                {
                    Offset -= 15;
                    graphics.DrawString(sp_1 + "Vet:" + sp_1 + "No Vet", new Font("Calibri (Body)", 15f, FontStyle.Bold), new SolidBrush(Color.Black), startX + middleColumn, startY + Offset);
                    Offset += 17;
                }
                graphics.DrawString("Sex: " + sp_1 + "   " + petRecord.Rows[0]["Desc"].ToString(), new Font("Calibri (Body)", 15f, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + Offset);
                Offset += 20;
                // With a weight, the size reads as the description, " - " and the weight with two
                // decimals, so a weight of 12.5 ends in "- 12.50".
                if (petRecord.Rows[0]["Weight"] != DBNull.Value)
                {
                    line = Convert.ToString(petRecord.Rows[0]["PetSizeDesc"]) + " - " + string.Format("{0:0.00}", petRecord.Rows[0]["Weight"]);
                    Offset -= 15;
                    graphics.DrawString(sp_1 + "Size:" + sp_1 + line, new Font("Calibri (Body)", 15f, FontStyle.Bold), new SolidBrush(Color.Black), startX + middleColumn, startY + Offset);
                    Offset += 17;
                }
                else
                {
                    Offset -= 15;
                    graphics.DrawString(sp_1 + "Size:" + sp_1 + petRecord.Rows[0]["PetSizeDesc"].ToString(), new Font("Calibri (Body)", 15f, FontStyle.Bold), new SolidBrush(Color.Black), startX + middleColumn, startY + Offset);
                    Offset += 17;
                }
                line = "";
                // The emergency name is drawn on the left. Its phone, when present, goes in the
                // middle column 15 units higher, and Offset then moves down 32 in place of the
                // usual 17.
                if (Convert.ToString(petRecord.Rows[0]["EName"]) != "")
                {
                    line = Convert.ToString(petRecord.Rows[0]["EName"]) + " ";
                    graphics.DrawString("E.Name:  " + petRecord.Rows[0]["EName"].ToString(), new Font("Calibri (Body)", 15f, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + Offset);
                    Offset += 20;
                    if (Convert.ToString(petRecord.Rows[0]["EPhone"]) != "")
                    {
                        line = "";
                        if (Convert.ToString(petRecord.Rows[0]["EPhoneArea"]) != "")
                        {
                            line = line + " (" + Convert.ToString(petRecord.Rows[0]["EPhoneArea"]) + ") ";
                        }
                        if (Convert.ToString(petRecord.Rows[0]["EPhone"]) != "")
                        {
                            line += string.Format("{0:###-####}", petRecord.Rows[0]["EPhone"]);
                        }
                        Offset -= 15;
                        graphics.DrawString(sp_1 + "Phone:" + sp_1 + line, new Font("Calibri (Body)", 15f, FontStyle.Bold), new SolidBrush(Color.Black), startX + middleColumn, startY + Offset);
                        Offset += 32;
                    }
                }
                // The vet area code becomes " (area) " or an empty string.
                line = ((!(Convert.ToString(petRecord.Rows[0]["PhoneArea"]) != "")) ? "" : (" (" + Convert.ToString(petRecord.Rows[0]["PhoneArea"]) + ") "));

                // When an emergency name was drawn, the vet number is pulled up 15 to sit beside
                // it in the middle column.
                if (Convert.ToString(petRecord.Rows[0]["EName"]) != "")
                {
                    Offset -= 15;
                }
                Convert.ToString(petRecord.Rows[0]["EPhone"]);
                // The vet number line has a dash after the area part and before the formatted
                // phone, whether or not an area code is present.
                graphics.DrawString(sp_1 + "Vet No:" + sp_1 + line + "-" + string.Format("{0:###-####}", petRecord.Rows[0]["phone"]), new Font("Calibri (Body)", 15f, FontStyle.Bold), new SolidBrush(Color.Black), startX + middleColumn, startY + Offset);
                Offset += 17;

                DataTable lookup = null;
                if (!isGrooming)
                {
                    // A GroupID above zero names a daycare group, whose name is looked up and
                    // printed. Grooms skip this, and their query supplies 0 anyway.
                    if (Convert.ToDouble(petRecord.Rows[0]["GroupID"]) > 0.0)
                    {
                        query = "SELECT Name FROM DaycareGroups WHERE GroupID=" + petRecord.Rows[0]["GroupID"]?.ToString();
                        lookup = obj_clsManager.GetRecordByQuery(query);
                        if (lookup.Rows.Count > 0)
                        {
                            graphics.DrawString("Daycare: " + lookup.Rows[0]["Name"].ToString(), new Font("Calibri (Body)", 15f, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + Offset);
                            Offset += 17;
                        }
                    }
                }

                // Owner phones are listed only on a non-groom card whose GroupID is exactly 0.
                bool showOwnerPhones;
                if (!isGrooming)
                {
                    showOwnerPhones = Convert.ToDouble(petRecord.Rows[0]["GroupID"]) == 0.0;
                }
                else
                {
                    showOwnerPhones = false;
                }
                if (showOwnerPhones)
                {
                    if (Convert.ToString(petRecord.Rows[0]["HPhone"]) != "")
                    {
                        line = "";
                        if (Convert.ToString(petRecord.Rows[0]["HPhoneArea"]) != "")
                        {
                            line = line + "(" + Convert.ToString(petRecord.Rows[0]["HPhoneArea"]) + ") ";
                        }
                        if (Convert.ToString(petRecord.Rows[0]["HPhone"]) != "")
                        {
                            line += string.Format("{0:###-####}", petRecord.Rows[0]["HPhone"]);
                        }
                        // The home phone is moved 17 up when an emergency phone exists and 3 down
                        // when an emergency name exists, shifting it relative to the block above.
                        if (Convert.ToString(petRecord.Rows[0]["EPhone"]) != "")
                        {
                            Offset -= 17;
                        }
                        if (Convert.ToString(petRecord.Rows[0]["EName"]) != "")
                        {
                            Offset += 3;
                        }
                        graphics.DrawString("H Phone: " + line, new Font("Calibri (Body)", 15f, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + Offset);
                        Offset += 25;
                    }
                    // The cell phone is listed only when the pic column is also empty.
                    if (Convert.ToString(petRecord.Rows[0]["CPhone"]) != "" && Convert.ToString(petRecord.Rows[0]["pic"]) == "")
                    {
                        line = "";
                        if (Convert.ToString(petRecord.Rows[0]["CPhoneArea"]) != "")
                        {
                            line = line + "(" + Convert.ToString(petRecord.Rows[0]["CPhoneArea"]) + ") ";
                        }
                        if (Convert.ToString(petRecord.Rows[0]["CPhone"]) != "")
                        {
                            line += string.Format("{0:###-####}", petRecord.Rows[0]["CPhone"]);
                        }
                        graphics.DrawString("C Phone: " + line, new Font("Calibri (Body)", 15f, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + Offset);
                        Offset += 22;
                    }
                }
                // The row search above may have left currentDate on another row's date. Resetting
                // it makes the grids below start on startDate.
                currentDate = startDate;
                // An aggressive pet gets HANDLE CAREFULLY in bold, after its status text when one
                // exists. A pet that is not aggressive but has a status gets the status alone, 15
                // units lower.
                if (Convert.ToBoolean(petRecord.Rows[0]["aggressive"]))
                {
                    if (petRecord.Rows[0]["Status"] != DBNull.Value)
                    {
                        graphics.DrawString(petRecord.Rows[0]["Status"].ToString() + " HANDLE CAREFULLY", new Font("Calibri (Body)", 15f, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + Offset);
                        Offset += 20;
                    }
                    else
                    {
                        graphics.DrawString("HANDLE CAREFULLY", new Font("Calibri (Body)", 15f, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + Offset);
                        Offset += 20;
                    }
                }
                else if (petRecord.Rows[0]["Status"] != DBNull.Value)
                {
                    Offset += 15;
                    graphics.DrawString(petRecord.Rows[0]["Status"].ToString(), new Font("Calibri (Body)", 15f, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + Offset);
                    Offset += 20;
                }

                DataTable notes = null;
                if (_runCards.printNotes)
                {
                    // Notes of type id 5 for the pet, newest first. Each is drawn as a single
                    // line, 20 units below the previous one.
                    query = "SELECT n.Pad FROM Notepads as n WHERE n.PetID = " + _runCards.PetID + " AND n.NotepadTypeID=5 ORDER BY n.NotepadDate DESC";
                    notes = obj_clsManager.GetRecordByQuery(query);
                    if (notes.Rows.Count > 0)
                    {
                        int count = notes.Rows.Count;
                        for (int i = 0; i < count; i++)
                        {
                            graphics.DrawString(notes.Rows[i]["Pad"].ToString(), new Font("Calibri (Body)", 12f), new SolidBrush(Color.Black), startX, startY + Offset);
                            Offset += 20;
                        }
                    }
                }

                // Run cards that are not charts get a type 2 Grid 20 below the current offset,
                // unless the urine/BM/feed chart is turned off. Only 40 is added to the offset for
                // it.
                if (!_runCards.isChart && !_runCards.notShowUrineBMFeedChart)
                {
                    new Grid(Offset + 20)
                    {
                        HorizontalCells = 4,
                        VerticalCells = 8
                    }.Draw(e.Graphics, 2, currentDate, isRunCard: true);
                    Offset += 40;
                }
                if (_runCards.isChart)
                {
                    // Charts get a type 0 Grid instead, followed by 120 units of space in total.
                    new Grid(Offset + 20).Draw(e.Graphics, 0, currentDate, isRunCard: false);
                    Offset += 20;
                    graphics.DrawString(Environment.NewLine + Environment.NewLine + Environment.NewLine + Environment.NewLine, new Font("Calibri (Body)", 10f), new SolidBrush(Color.Black), startX, startY + Offset);
                    Offset += 100;
                }
                // 65 units in total (50 + 15) separate the grid area from the luggage line.
                Offset += 50;
                // Luggage exists only in the kennel query, so it is read only on the checked-in
                // path.
                if (_runCards.checkedIn)
                {
                    if (Convert.ToString(petRecord.Rows[0]["luggage"]) != "" && Convert.ToString(petRecord.Rows[0]["luggage"]) != "No Luggage")
                    {
                        line = "Luggage:" + sp_1 + Convert.ToString(petRecord.Rows[0]["luggage"]);
                    }
                    else
                    {
                        line = "No Luggage";
                    }
                }

                Offset += 15;
                graphics.DrawString(line, new Font("Calibri (Body)", 12f), new SolidBrush(Color.Black), startX, startY + Offset);
                // The special instruction is drawn 25 units above the luggage line's y, and Offset
                // stays lowered by those 25 for what follows.
                if (Convert.ToString(petRecord.Rows[0]["SpecialInstruction"]) != "")
                {
                    line = Convert.ToString(petRecord.Rows[0]["SpecialInstruction"]);
                    if (Convert.ToBoolean(dt_Feature.Rows[0]["CardLabelColorRed"]) & (Convert.ToInt32(petRecord.Rows[0]["MainSpecial"]) != 0))
                    {
                        Offset -= 25;
                        graphics.DrawString(line, new Font("Calibri (Body)", 12f), new SolidBrush(Color.Black), startX, startY + Offset);
                    }
                    else
                    {
                        Offset -= 25;
                        graphics.DrawString(line, new Font("Calibri (Body)", 12f), new SolidBrush(Color.Black), startX, startY + Offset);
                    }
                }

                // Run cards list diets and then meds here, pulling the offset up 50 between the
                // two calls. Charts list them later, after the services, and groom run cards skip
                // them here.
                if (!_runCards.isChart && !isGrooming)
                {
                    Offset = fillDietMeds(isMed: false, _runCards.PetID, petRecord, currentDate, _runCards.isChart, graphics, startX, startY, Offset);
                    Offset -= 50;
                    Offset = fillDietMeds(isMed: true, _runCards.PetID, petRecord, currentDate, _runCards.isChart, graphics, startX, startY, Offset);
                }
                // trxID identifies the stay for the transfer and service lookups. A checked-in
                // stay gives its TrxID; otherwise a reservation whose ChkIn equals startDate's
                // text gives its ResID negated; with neither it is -1. A ResID of 42 thus becomes
                // -42.
                query = "SELECT TrxID FROM KennelHistory WHERE chkInStatus = '" + true.ToString() + "' AND PetID = " + _runCards.PetID;
                lookup = obj_clsManager.GetRecordByQuery(query);
                if (lookup.Rows.Count > 0)
                {
                    trxID = Convert.ToInt32(lookup.Rows[0]["TrxID"]);
                }
                else
                {
                    // The reservation match compares ChkIn with startDate.ToString(), so it
                    // depends on the current culture's date and time text.
                    query = "SELECT ResID FROM resBoarding WHERE PetID=" + _runCards.PetID + " AND ChkIn='" + startDate.ToString() + "'";
                    lookup = obj_clsManager.GetRecordByQuery(query);
                    if (lookup.Rows.Count > 0)
                    {
                        trxID = Convert.ToInt32(-Convert.ToDouble(lookup.Rows[0]["resID"]));
                    }
                    else
                    {
                        trxID = -1;
                    }
                }

                // lookup still holds the stay or reservation found above; with neither, no
                // transfers are listed.
                if (_runCards.isChart && lookup.Rows.Count > 0)
                {
                    // The sign of trxID picks the key. Zero or below looks up by ResID = -trxID
                    // (42 for -42), and above zero looks up by TrxID.
                    query = ((trxID <= 0) ? ("SELECT runNumberIn,RunName,TransferInDate,TransferOutDate FROM RunTransfers WHERE ResID=" + -trxID) : ("SELECT runNumberIn,RunName,TransferInDate,TransferOutDate FROM RunTransfers WHERE TrxID=" + trxID));
                    lookup = obj_clsManager.GetRecordByQuery(query);
                    if (lookup.Rows.Count > 0)
                    {
                        int count = lookup.Rows.Count;
                        for (int j = 0; j < count; j++)
                        {
                            // Each transfer prints the run name, run number and the from and to
                            // dates in small type, 15 units apart.
                            graphics.DrawString("Run Transfer to " + Convert.ToString(lookup.Rows[j]["runName"]) + " " + Convert.ToString(lookup.Rows[j]["RunNumberIn"]) + " from " + K9DateFormat_DDD_Short(Convert.ToDateTime(lookup.Rows[j]["TransferInDate"])) + " to " + K9DateFormat_DDD_Short(Convert.ToDateTime(lookup.Rows[j]["TransferoutDate"])), new Font("Calibri (Body)", 7f), new SolidBrush(Color.Black), startX, startY + Offset);
                            Offset += 15;
                        }
                    }
                }
                // The service table groups consecutive rows that share the value in column index 2
                // into one printed row. Slot d of scheduled and frequencies stands for the day
                // startDate + (d - 1); slot 0 is not used for days, and the arrays have room up to
                // slot 8.
                int serviceID = 0;
                bool[] scheduled = new bool[9];
                int dayIndex = 0;
                int[] frequencies = new int[9];
                // Rows come ordered by SvcTrxID, so a service whose rows are separated by another
                // service's rows prints as separate rows.
                query = "SELECT * FROM ServiceHistory as h INNER JOIN Services as s ON h.ServiceID = s.ServiceID WHERE h.TrxID =" + trxID + " ORDER BY h.SvcTrxID";
                lookup = obj_clsManager.GetRecordByQuery(query);
                string cells = string.Empty;
                bool headerDrawn = false;
                bool hasEntries = false;
                if (lookup.Rows.Count > 0)
                {
                    headerDrawn = false;
                    hasEntries = false;
                    serviceID = Convert.ToInt32(lookup.Rows[0][2]);
                    line = createServiceLabel(Convert.ToString(lookup.Rows[0]["ServiceName"]));
                    int serviceCount = lookup.Rows.Count;
                    // Each row either extends the current service or, when the service changes or
                    // at the last row, flushes the accumulated slots as a printed row and starts
                    // the next service.
                    for (int k = 0; k <= serviceCount - 1; k++)
                    {
                        if (Convert.ToDouble(lookup.Rows[k][2]) != serviceID || k == lookup.Rows.Count - 1)
                        {
                            // When the last row still belongs to the current service, it is added
                            // to the slots before the flush so that it is counted.
                            if (Convert.ToDouble(lookup.Rows[k][2]) == serviceID && k == lookup.Rows.Count - 1)
                            {
                                dayIndex = 1;
                                // Eight dates are tested, startDate through startDate + 7.
                                // Equality includes the time of day, so a SvcDate matches only if
                                // it carries the same time as startDate.
                                for (currentDate = startDate; currentDate <= startDate.AddDays(7.0); currentDate = currentDate.AddDays(1.0))
                                {
                                    if (currentDate == Convert.ToDateTime(lookup.Rows[k]["SvcDate"]))
                                    {
                                        scheduled[dayIndex] = true;
                                        frequencies[dayIndex] = Convert.ToInt32((double)frequencies[dayIndex] + Convert.ToDouble(lookup.Rows[k]["Frequency"]));
                                    }
                                    else
                                    {
                                        dayIndex++;
                                    }
                                }
                            }
                            // Slots 1 to 6 become cells of "   n         |" or blanks, slot 7 gets
                            // a wider cell, and slot 8 is not printed. A frequency total of 3 on
                            // the third day puts "   3         |" in the third cell.
                            cells = "";
                            hasEntries = false;
                            dayIndex = 1;
                            while (dayIndex <= 6)
                            {
                                if (scheduled[dayIndex])
                                {
                                    hasEntries = true;
                                    cells = cells + "   " + frequencies[dayIndex] + "         |";
                                }
                                else
                                {
                                    cells += "             |";
                                }
                                dayIndex++;
                            }
                            if (scheduled[dayIndex])
                            {
                                hasEntries = true;
                                cells = cells + "   " + frequencies[dayIndex] + "             |";
                            }
                            else
                            {
                                cells += "                |";
                            }
                            // A service with no scheduled day in the window prints nothing. The
                            // SERVICES heading, the Date label and the seven day headings from
                            // createMultipleCellsCell are drawn once, before the first printed
                            // service.
                            if (hasEntries)
                            {
                                if (!headerDrawn)
                                {
                                    currentDate = startDate;
                                    Offset += 20;
                                    graphics.DrawString("SERVICES", new Font("Calibri (Body)", 15f, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + Offset);
                                    Offset += 20;
                                    Offset += 10;
                                    graphics.DrawString(createServiceLabel("Date"), new Font("Calibri (Body)", 10f), new SolidBrush(Color.Black), startX, startY + Offset);
                                    graphics.DrawString("|" + createMultipleCellsCell(3, 7, currentDate), new Font("Calibri (Body)", 10f), new SolidBrush(Color.Black), startX + middleColumn, startY + Offset);
                                    string headerLine = "__________________________________________________________________________";
                                    graphics.DrawString(headerLine, new Font("Courier New", 10f), new SolidBrush(Color.Black), startX, startY + Offset);
                                    Offset += 20;
                                    headerDrawn = true;
                                }
                                // Frequencies 0 to 7 are cleared after printing, so the next
                                // service starts from zero totals.
                                dayIndex = 0;
                                while (dayIndex <= 7)
                                {
                                    frequencies[dayIndex] = 0;
                                    dayIndex++;
                                }
                                graphics.DrawString(line, new Font("Calibri (Body)", 10f), new SolidBrush(Color.Black), startX, startY + Offset);
                                graphics.DrawString("| " + cells.ToString(), new Font("Calibri (Body)", 10f), new SolidBrush(Color.Black), startX + middleColumn, startY + Offset);
                                string rowLine = "__________________________________________________________________________";
                                graphics.DrawString(rowLine, new Font("Courier New", 10f), new SolidBrush(Color.Black), startX, startY + Offset);
                                Offset += 20;
                            }
                            // line now holds the label of the service that row k starts.
                            line = createServiceLabel(Convert.ToString(lookup.Rows[k]["ServiceName"]));
                            dayIndex = 1;
                            // scheduled is rewritten for every slot from row k alone, and row k's
                            // Frequency is added where its date matches.
                            for (currentDate = startDate; currentDate <= startDate.AddDays(7.0); currentDate = currentDate.AddDays(1.0))
                            {
                                if (currentDate == Convert.ToDateTime(lookup.Rows[k]["SvcDate"]))
                                {
                                    scheduled[dayIndex] = true;
                                    frequencies[dayIndex] = Convert.ToInt32((double)frequencies[dayIndex] + Convert.ToDouble(lookup.Rows[k]["Frequency"]));
                                }
                                else
                                {
                                    scheduled[dayIndex] = false;
                                }
                                dayIndex++;
                            }

                            // When the last row belongs to a new service, nothing follows to flush
                            // it, so it is drawn here. Its cells are built from slots 1..7
                            // and drawn like the other rows, under the date header.
                            if (k == lookup.Rows.Count - 1 && Convert.ToInt32(lookup.Rows[k][2]) != serviceID)
                            {
                                hasEntries = false;
                                cells = "";
                                dayIndex = 1;
                                while (dayIndex <= 6)
                                {
                                    if (scheduled[dayIndex])
                                    {
                                        hasEntries = true;
                                        cells = cells + "   " + frequencies[dayIndex] + "         |";
                                    }
                                    else
                                    {
                                        cells += "             |";
                                    }
                                    dayIndex++;
                                }
                                dayIndex = 7;
                                if (scheduled[dayIndex])
                                {
                                    hasEntries = true;
                                    cells = cells + "   " + frequencies[dayIndex] + "             |";
                                }
                                else
                                {
                                    cells += "                |";
                                }
                                if (hasEntries)
                                {
                                    if (!headerDrawn)
                                    {
                                        graphics.DrawString("SERVICES", new Font("Calibri (Body)", 15f, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + Offset);
                                        Offset += 25;
                                        currentDate = startDate;
                                        Offset += 10;
                                        graphics.DrawString(createServiceLabel("Date"), new Font("Calibri (Body)", 10f), new SolidBrush(Color.Black), startX, startY + Offset);
                                        graphics.DrawString("|" + createMultipleCellsCell(3, 7, currentDate), new Font("Calibri (Body)", 10f), new SolidBrush(Color.Black), startX + middleColumn, startY + Offset);
                                        string headerLine = "_________________________________________________________________________________";
                                        graphics.DrawString(headerLine, new Font("Courier New", 10f), new SolidBrush(Color.Black), startX, startY + Offset);
                                        Offset += 25;
                                        headerDrawn = true;
                                    }
                                    graphics.DrawString(line, new Font("Calibri (Body)", 10f), new SolidBrush(Color.Black), startX, startY + Offset);
                                    graphics.DrawString("| " + cells.ToString(), new Font("Calibri (Body)", 10f), new SolidBrush(Color.Black), startX + middleColumn, startY + Offset);
                                    string rowLine = "_____________________________________________________________________________________________";
                                    graphics.DrawString(rowLine, new Font("Courier New", 8f), new SolidBrush(Color.Black), startX, startY + Offset);
                                    Offset += 20;
                                }
                            }
                            // serviceID follows the service of row k, so the next row is compared
                            // with it.
                            serviceID = Convert.ToInt32(lookup.Rows[k][2]);
                        }
                        else
                        {
                            // Rows of the same service add their Frequency to the slot of their
                            // date, so two rows with Frequency 2 and 1 on the same day give that
                            // slot 3.
                            dayIndex = 1;
                            for (currentDate = startDate; currentDate <= startDate.AddDays(7.0); currentDate = currentDate.AddDays(1.0))
                            {
                                if (currentDate == Convert.ToDateTime(lookup.Rows[k]["SvcDate"]))
                                {
                                    scheduled[dayIndex] = true;
                                    frequencies[dayIndex] = Convert.ToInt32((double)frequencies[dayIndex] + Convert.ToDouble(lookup.Rows[k]["Frequency"]));
                                }
                                else
                                {
                                    dayIndex++;
                                }
                            }
                        }
                    }
                }
                // Grooms between startDate and startDate + 7 inclusive, compared by short date
                // text. Each is printed with groomer, date, time, price and type.
                query = "SELECT h.GroomingDate,h.GroomingTime,h.GroomingType,h.GroomingPrice,g.FName,g.LName FROM GroomingHistory as h INNER JOIN Groomer as g ON h.GroomerID=g.GroomerID WHERE h.PetID=" + _runCards.PetID + " AND h.GroomingDate >= '" + startDate.ToShortDateString() + "' AND h.GroomingDate <= '" + startDate.AddDays(7.0).ToShortDateString() + "'";
                lookup = obj_clsManager.GetRecordByQuery(query);
                if (lookup.Rows.Count > 0)
                {
                    graphics.DrawString("GROOMS " + Environment.NewLine, new Font("Calibri (Body)", 8f), new SolidBrush(Color.Black), startX, startY + Offset);
                    Offset += 15;
                    int count = lookup.Rows.Count;
                    for (int l = 0; l < count; l++)
                    {
                        graphics.DrawString(Convert.ToString(lookup.Rows[l]["FName"]) + " " + Convert.ToString(lookup.Rows[l]["LName"]) + " - " + Convert.ToDateTime(lookup.Rows[l]["GroomingDate"]).ToShortDateString() + " " + K9TimeFormat_Short(Convert.ToDateTime(lookup.Rows[l]["GroomingTime"])) + sp_2 + Convert.ToString(lookup.Rows[l]["GroomingPrice"]) + " - " + Convert.ToString(lookup.Rows[l]["groomingType"]), new Font("Calibri (Body)", 7f), new SolidBrush(Color.Black), startX, startY + Offset);
                        Offset += 15;
                    }
                }

                if (_runCards.isChart)
                {
                    // fillDietMeds uses dat only for the grid it draws when not charting, so the
                    // date passed here does not affect chart output.
                    Offset = fillDietMeds(isMed: false, _runCards.PetID, petRecord, currentDate, _runCards.isChart, graphics, startX, startY, Offset);
                    Offset = fillDietMeds(isMed: true, _runCards.PetID, petRecord, currentDate, _runCards.isChart, graphics, startX, startY, Offset);
                }
                Convert.ToString(petRecord.Rows[0]["DogID"]);
                if (_runCards.isChart)
                {
                    // Charts end with 180 units of space and a type 1 Grid dated today, then 100
                    // more units.
                    graphics.DrawString(Environment.NewLine + Environment.NewLine + Environment.NewLine + Environment.NewLine, new Font("Calibri (Body)", 6f), new SolidBrush(Color.Black), startX, startY + Offset);
                    Offset += 180;
                    new Grid(Offset).Draw(e.Graphics, 1, System.DateTime.Today, isRunCard: false);
                    Offset += 100;
                }

                // The contract text is the first line of a file two directories above the working
                // directory. When the file is missing, line becomes empty and nothing is printed.
                string path = Path.GetDirectoryName(Path.GetDirectoryName(Directory.GetCurrentDirectory())) + "/Service References/runcardcontract.k9";
                if (!System.IO.File.Exists(path))
                {
                    line = "";
                }
                else
                {
                    using (StreamReader streamReader = new StreamReader(path))
                    {
                        line = streamReader.ReadLine();
                    }
                }

                // Only charts print the contract text, in small type, wrapped inside the box that
                // MeasureString returns for a 450-unit width.
                if (line != "" && _runCards.isChart)
                {
                    SizeF layoutArea = graphics.MeasureString(line, new Font("Calibri (Body)", 6f), 450);
                    graphics.DrawString(line, new Font("Calibri (Body)", 6f), new SolidBrush(Color.Black), new RectangleF(new PointF(startX, startY + Offset), layoutArea), StringFormat.GenericTypographic);
                    Offset += 180;
                }
            }
            catch (Exception ex)
            {
                // The exception's full text, including its stack trace, is appended to the
                // message.
                string message = "Error occurred retrieving run cards\n";
                Exception error = ex;
                MessageBox.Show(message + ((error != null) ? error.ToString() : null), "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}

using Dallenex.Designer;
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
    /// Prints one pet's run card, kennel cards, collar or label. The run and kennel cards are
    /// drawn by modReports; the collar and the label here. The reports screen uses it without
    /// showing it, to print the collars or labels of every arriving pet (cardPetID, iscardreport).
    /// </summary>
    public partial class frmRunCards : Form
    {
        public int cardPetID;
        public bool iscardreport;

        private int customerID;
        private int petID;
        private bool checkedIn;
        private clsReport obj_Report = new clsReport();

        private bool cardIsLabel;
        private DataRow cardRecord;
        private DataTable cardMedDiet;

        public frmRunCards()
        {
            InitializeComponent();
            dtpStart.Value = DateTime.Today;
        }

        /// <summary>A pet that is not in: the card starts from today.</summary>
        public frmRunCards(int CustomerID, int PetID, bool CheckedIn) : this()
        {
            customerID = CustomerID;
            petID = PetID;
            checkedIn = CheckedIn;
        }

        /// <summary>A stay or a date range: the card starts from the first date.</summary>
        public frmRunCards(int CustomerID, int PetID, string ChkIn, string ChkOut, bool CheckedIn) : this(CustomerID, PetID, CheckedIn)
        {
            DateTime start;
            if (DateTime.TryParse(ChkIn, out start))
            {
                dtpStart.Value = start.Date;
            }
            lblDates.Text = ChkIn + (ChkOut != "" ? " - " + ChkOut : "");
        }

        private void frmRunCards_Load(object sender, EventArgs e)
        {
            DataTable card = obj_Report.GetCardRecord(petID, dtpStart.Value.Date);
            if (card.Rows.Count > 0)
            {
                lblPet.Text = card.Rows[0]["PetName"] + " " + card.Rows[0]["LName"] + "    Run: " + card.Rows[0]["RunNumber"];
            }
            else
            {
                lblPet.Text = "Pet #" + petID + ": no stay or reservation on this date";
            }
            grpKennelCards.Enabled = checkedIn;
        }

        private void btnRunCard_Click(object sender, EventArgs e)
        {
            PrintOrReport(() => new modReports().CompleteCard(petID, optPreview.Checked, checkedIn, dtpStart.Value.Date, false, chkChart.Checked, chkNotes.Checked, !chkUrineChart.Checked));
        }

        private void btnKennelCards_Click(object sender, EventArgs e)
        {
            if (!chkKC1.Checked && !chkKC2.Checked && !chkKC3.Checked)
            {
                MessageBox.Show("Select a card and try again", "Kennel Cards", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            PrintOrReport(() => new modReports().KennelCard(petID, chkKC1.Checked, chkKC2.Checked, chkKC3.Checked, false, optPreview.Checked));
        }

        private void btnCollar_Click(object sender, EventArgs e)
        {
            PrintOrReport(() => printCollars(false, Convert.ToInt32(numCopies.Value), dtpStart.Value.Date));
        }

        private void btnLabel_Click(object sender, EventArgs e)
        {
            PrintOrReport(() => printCollars(true, Convert.ToInt32(numCopies.Value), dtpStart.Value.Date));
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>A printer problem (none installed, paper size missing) is reported, not thrown.</summary>
        private void PrintOrReport(Action print)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                print();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Print", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Prints the collar band (labels false) or the label (labels true) of cardPetID when
        /// iscardreport is set, else of this screen's pet, for its stay or its arrival on date.
        /// With the preview option (the default) the card is shown first, else it prints at once; the
        /// reports screen's print-all prints at once.
        /// </summary>
        public void printCollars(bool labels, int copies, DateTime date)
        {
            int id = iscardreport ? cardPetID : petID;
            if (!PrepareCollar(id, labels, date))
            {
                MessageBox.Show("Check the pet in first to print run cards", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            PrintDocument doc = new PrintDocument();
            doc.DocumentName = (labels ? "Label " : "Collar ") + cardRecord["PetName"];
            doc.DefaultPageSettings.PaperSize = labels ? new PaperSize("Label", 400, 250) : new PaperSize("Collar", 1100, 100);
            doc.DefaultPageSettings.Landscape = false;
            doc.DefaultPageSettings.Margins = new Margins(10, 10, 10, 10);
            doc.PrinterSettings.Copies = (short)Math.Max(1, copies);
            if (frmSelectPrinter.SelectedPrinter != "")
            {
                doc.PrinterSettings.PrinterName = frmSelectPrinter.SelectedPrinter;
            }
            doc.PrintPage += PrintCollarPage;
            if (optPreview.Checked && !iscardreport)
            {
                new PrintPreviewDialog
                {
                    Document = doc,
                    WindowState = FormWindowState.Maximized
                }.ShowDialog();
            }
            else
            {
                doc.Print();
            }
        }

        /// <summary>Reads the pet's card record and meds; false when the pet has no stay or arrival.</summary>
        internal bool PrepareCollar(int id, bool labels, DateTime date)
        {
            DataTable card = obj_Report.GetCardRecord(id, date);
            if (card.Rows.Count == 0)
            {
                return false;
            }
            cardRecord = card.Rows[0];
            cardMedDiet = obj_Report.GetMedDiet(id);
            cardIsLabel = labels;
            return true;
        }

        /// <summary>
        /// The lines of the collar or label being printed: a collar carries the pet's name, the
        /// owner's last name and the run; a label adds the dates, the breed and the meds and diets.
        /// </summary>
        internal List<string> CollarLines()
        {
            List<string> lines = new List<string>();
            string run = Convert.ToString(cardRecord["RunNumber"]);
            if (!cardIsLabel)
            {
                lines.Add(Convert.ToString(cardRecord["PetName"]).ToUpper() + " " + cardRecord["LName"] + "    Run " + run);
                return lines;
            }
            lines.Add(Convert.ToString(cardRecord["PetName"]).ToUpper() + " " + cardRecord["LName"]);
            lines.Add("Run " + run + "    " + Day(cardRecord["InDate"]) + " - " + Day(cardRecord["OutDate"]));
            lines.Add(Convert.ToString(cardRecord["Breed"]) + "  " + cardRecord["Color"]);
            foreach (DataRow m in cardMedDiet.Rows)
            {
                string times = (Convert.ToBoolean(m["Morning"]) ? "M " : "") + (Convert.ToBoolean(m["Afternoon"]) ? "A " : "") + (Convert.ToBoolean(m["Night"]) ? "E " : "");
                lines.Add((Convert.ToBoolean(m["Med"]) ? "MED:  " : "DIET: ") + m["Name"] + " " + m["Dosage"] + "  " + (times == "" ? "As Needed" : times.Trim()));
            }
            return lines;
        }

        private static string Day(object value)
        {
            return value == DBNull.Value ? "" : Convert.ToDateTime(value).ToString("MM/dd");
        }

        internal void PrintCollarPage(object sender, PrintPageEventArgs e)
        {
            float y = e.MarginBounds.Top;
            bool first = true;
            foreach (string line in CollarLines())
            {
                using (Font font = new Font("DejaVu Sans", first ? (cardIsLabel ? 14f : 20f) : 10f, FontStyle.Bold))
                {
                    e.Graphics.DrawString(line, font, Brushes.Black, e.MarginBounds.Left, y);
                    y += font.GetHeight(e.Graphics) + 2;
                }
                first = false;
            }
            e.HasMorePages = false;
        }
    }
}

/*
 * Builds and prints a merchant-copy card receipt, with the form serving mainly as the carrier of
 * the print job. The detailed constructor loads business details from a shared dataset through
 * GlbLoaded, stores the card and payment values, sizes the page, and prints at once when asked.
 * pdoc_PrintAll then draws the whole receipt top to bottom on one page, using CardNumer to mask
 * the card and Expiration to spell out the expiry. A mouse-down handler lets the user drag the
 * window.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace Dallenex
{
	public partial class frmCCReciept : Form
	{

		/// <summary>
		/// The print job; its PrintPage event is wired to pdoc_PrintAll in the detailed
		/// constructor.
		/// </summary>
		private System.Drawing.Printing.PrintDocument pdoc = new System.Drawing.Printing.PrintDocument();
		dalraNia.clsSelectLanguage objLanguage = new dalraNia.clsSelectLanguage();
		dalraNia.clsCheckInOut objCheckIn = new dalraNia.clsCheckInOut();
		DataTable dt = new DataTable();

		/// <summary>
		/// Language index passed to every objLanguage translation call for receipt labels.
		/// </summary>
		int _language;
		string _TransactionID;
		string _CCNumber;
		string _CCType;
		string _Expiration;
		string _Name;
		int _CustomerID;
		double _PaymentAmount;
        /// <summary>
        /// File name of the logo, looked up under the Pictures folder beside the executable.
        /// </summary>
        string  logoPic = "";
		double _balance;

        /// <summary>
        /// Business details filled by GlbLoaded and only read while drawing the receipt.
        /// </summary>
        string KennelEmail = "";
        string KennelWebsite = "";
        string KennelName = "";
        string KennelAddress = "";
        string KennelPhone1 = "";
        string KennelPhone2 = "";
        string KennelFax = "";
        int StateMax = 0;


		public frmCCReciept()
		{
			InitializeComponent();
		}

		public frmCCReciept(string TransactionID,string CCNumber,
                              string CCType, string Expiration,
                              double PaymentAmount,bool doPrint,
                              string Name,
							  int cboLanguage, string RecieptPrinterName)
		{
			InitializeComponent();

			// GlbLoaded must run before Print below, because pdoc_PrintAll reads the fields it
			// fills.
			GlbLoaded();
			_TransactionID = TransactionID;
			_language = cboLanguage;
			_CCType = CCType;
			_Expiration = Expiration;
			_PaymentAmount = PaymentAmount;
			_CCNumber = CCNumber;
			_Name = Name;

			System.Windows.Forms.PrintDialog pd = new System.Windows.Forms.PrintDialog();
			System.Drawing.Printing.PrinterSettings ps = new System.Drawing.Printing.PrinterSettings();
			System.Drawing.Font pdfont = new System.Drawing.Font("Courier New", 15);
			System.Drawing.Printing.PaperSize ps2 = new System.Drawing.Printing.PaperSize("Custom", 619, 200);


			// Assigning pdoc to the dialog means the paper size set through pd lands on pdoc; the
			// next two lines then reshape it to 500 by 700 hundredths of an inch.
			pd.Document = pdoc;
			pd.Document.DefaultPageSettings.PaperSize = ps2;
            pdoc.DefaultPageSettings.PaperSize.Width = 500;
            pdoc.DefaultPageSettings.PaperSize.Height = 700;

			pdoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pdoc_PrintAll);

			// Printing happens inside the constructor, before the form is ever shown; an empty
			// printer name leaves the default printer in place.
			if (doPrint)
			{
				try
				{
					if (!string.IsNullOrEmpty(RecieptPrinterName))
						pdoc.PrinterSettings.PrinterName = RecieptPrinterName;
					pdoc.Print();
				}
				catch (Exception xgen)
				{
					// Print failures are reported to the user and swallowed, so construction still
					// completes.
					MessageBox.Show(xgen.Message, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		private void pdoc_PrintAll(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			string NowTime = System.DateTime.Now.ToString("dddd,MMMM dd, yyy hh:mm:ss tt");

			System.Drawing.Graphics graph = e.Graphics;

			System.Drawing.Font fontBody = new System.Drawing.Font("Courier New", 10);
			float fontHeight = fontBody.GetHeight();
			int startXway = 20;
			int startYway = 20;
			// Running vertical position below startYway; each drawn line adds its own gap, e.g.
			// the name sits at 20 + 40 = 60 and the next line starts 20 lower.
			int Offset = 40;

			string whatPrint;


            //......logo
          string imgPath = Path.Combine(Application.StartupPath + "\\Pictures\\" + logoPic);

            // The logo is optional; when the file is absent nothing is drawn and the text layout
            // does not move, since it starts at Offset 40 regardless.
            if (File.Exists(imgPath))
            {
                Image FullwayLogo = Image.FromFile(imgPath);
                e.Graphics.DrawImage(FullwayLogo, 55, 10, 150, 30);
            }

			//......Kennel name and address
            graph.DrawString(KennelName, new Font("Calibri (Body)", 11), new SolidBrush(Color.Black), startXway, startYway + Offset);
			Offset = Offset + 20;

            // An empty address is skipped without reserving its 20-unit gap.
            if (KennelAddress != "")
            {
                graph.DrawString(KennelAddress, new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), startXway, startYway + Offset);
                Offset = Offset + 20;
            }

			whatPrint = objLanguage.TRANS_Phone(_language) + "";
			graph.DrawString(whatPrint + " " + KennelPhone1 + "\t" + KennelPhone2, new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), startXway, startYway + Offset);
			Offset = Offset + 15;

			whatPrint = objLanguage.TRANS_Fax(_language) + "";
            graph.DrawString(whatPrint + " " + KennelFax, new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), startXway, startYway + Offset);
			Offset = Offset + 15;

			graph.DrawString(KennelWebsite + "\n" + KennelEmail, new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), startXway, startYway + Offset);
			Offset = Offset + 25;

            graph.DrawString("Register: " + Login.EmpName, new Font("Calibri (Body)", 9), new SolidBrush(Color.Black), startXway, startYway + Offset);
			Offset = Offset + 20;

			graph.DrawString(NowTime, new Font("Calibri (Body)", 7), new SolidBrush(Color.Black), startXway, startYway + Offset);
			Offset = Offset + 30;


            graph.DrawString("TransactionID" + "\t\t" + _TransactionID, new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), startXway, startYway + Offset);
            Offset = Offset + 20;

            // Only the last four digits stay readable; see CardNumer.
            graph.DrawString("Card#" + "\t\t\t" + CardNumer(_CCNumber), new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), startXway, startYway + Offset);
            Offset = Offset + 20;

            graph.DrawString("Type" + "\t\t\t" + _CCType, new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), startXway, startYway + Offset);
            Offset = Offset + 20;

            graph.DrawString("Expiration" + "\t\t" + Expiration(_Expiration), new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), startXway, startYway + Offset);
            Offset = Offset + 20;

			// The total and cardholder name appear only for a positive amount, formatted to two
			// decimals, e.g. 12.5 prints as 12.50 after the currency symbol.
			if (_PaymentAmount > 0)
			{
			    var curr = GlobelFields.objcurrency.CurremcySymbol;
              
                whatPrint = objLanguage.TRANS_Total(_language) + "" + "\t\t" + GlobelFields.objcurrency.CurremcySymbol + " " + string.Format("{0:0.00}", _PaymentAmount);
				
				graph.DrawString(whatPrint, new Font("Calibri (Body)", 11), new SolidBrush(Color.Black), startXway, startYway + Offset);
				Offset = Offset + 20;

                graph.DrawString(_Name, new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), startXway, startYway + Offset);
                Offset = Offset + 22;

			}

            string u = "_______________________";
            graph.DrawString("Signatute " + u , new Font("Calibri (Body)", 10), new SolidBrush(Color.Black), startXway, startYway + Offset);
            Offset = Offset + 25;

            graph.DrawString("I agree to pay the above total amount\naccording to the card issuer agreement", new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), startXway, startYway + Offset);
            Offset = Offset + 30;

            graph.DrawString("Thanks You !", new Font("Calibri (Body)", 10), new SolidBrush(Color.Black), startXway, startYway + Offset);
            Offset = Offset + 25;

            // HasMorePages is never set, so the receipt is always a single page.
            graph.DrawString("Merchant Copy", new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), startXway, startYway + Offset);
   
            
        }

		private void frmCCReciept_Load(object sender, EventArgs e)
		{

		}

		private void GlbLoaded()
		{
			// Reads only row 0 of tables 1, 7 and 2 of the shared dataset; an empty table makes
			// Rows[0] throw.
			dt = dalraNia.clsLoadBasicInfo.dsGlobalLoad.Tables[1];
			KennelEmail = Convert.ToString(dt.Rows[0]["KennelEmail"]);
			KennelWebsite = Convert.ToString(dt.Rows[0]["KennelWebSite"]);
             logoPic = dt.Rows[0]["pic"].ToString();

			dt = dalraNia.clsLoadBasicInfo.dsGlobalLoad.Tables[7];
			KennelName = Convert.ToString(dt.Rows[0]["KennelName"]);
			KennelAddress = Convert.ToString(dt.Rows[0]["KennelAddress"]);
			KennelPhone1 = Convert.ToString(dt.Rows[0]["Phone1"]);
			KennelPhone2 = Convert.ToString(dt.Rows[0]["Phone2"]);
			KennelFax = Convert.ToString(dt.Rows[0]["Fax"]);

			dt = dalraNia.clsLoadBasicInfo.dsGlobalLoad.Tables[2];
			StateMax = Convert.ToInt32(dt.Rows[0]["StateMax"]);

		}

		string CardNumer(string _ccNumber)
		{
			string abc = "";

			// Takes the last four characters; for shorter input Math.Max keeps the index at 0 and
			// the whole string is returned.
			string CCNumbers = _ccNumber.Substring(Math.Max(0, _ccNumber.Length - 4));


			// Adds one asterisk per hidden digit, e.g. 16 digits give 12 asterisks and the last
			// four; no asterisks when the length is four or less.
			for (int i = 0; i < (_ccNumber.Length - 4); i++)
			{
				abc += "*";

			}
			return abc + CCNumbers;
		}

		string Expiration(string ExpirayDate)
		{
			int day = 1;

			string mm = ExpirayDate;

			// Expects the month in the first two characters and a two-digit year in the last two,
			// e.g. "0927" gives month 9, year 2027 and "September, 2027"; shorter or non-numeric
			// input throws.
			string mathch = mm.Substring(0, 2);
			string year = "20" + mm.Substring(Math.Max(0, mm.Length - 2));

			DateTime oDate = new DateTime(Convert.ToInt32(year), Convert.ToInt32(mathch), Convert.ToInt32(day));
			return oDate.ToString("MMMM, yyyy");

		}

        private void frmCCReciept_MouseDown(object sender, MouseEventArgs e)
        {
            this.Cursor = Cursors.Hand;
            clFormMove clObj = new clFormMove();

            clObj.MoveForm();
            // Sends a non-client left-button-down on the caption area, so Windows moves the form
            // as if its title bar were being dragged.
            clFormMove.SendMessage(this.Handle, clObj.WM_NCLBUTTONDOWN, clObj.HT_CAPTION, 0);
            this.Cursor = Cursors.Arrow;
        }

	}
}

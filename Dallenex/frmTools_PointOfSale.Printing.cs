/*
 * Produces the point-of-sale receipt and handles the smaller payment-area events of the same form.
 * printComplex creates a PrintDocument whose page is drawn by pdoc_PrrintComplex. Depending on
 * check boxes, it also writes the bill as a PDF through print_pdfcomplex for e-mail, as an XPS
 * file, to a preview window or to a printer. Both renderers read the same labels, grid rows,
 * translations and business fields, so they must run before a finished sale is cleared. Each lays
 * lines out top to bottom using a running vertical offset. The other handlers keep the two payment
 * combos in step, refund the total in cash and toggle the coupon and promotion panel.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Printing;
using System.Net.NetworkInformation;
using System.Net.Mime;
using System.Data.SqlClient;
using dalraNia;
using calraVan;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace Dallenex
{
    public partial class frmTools_PointOfSale : Form
    {
        #region Required Methods
        /// <summary>
        /// Runs as a grid line is being deleted. Tax is recalculated for one row fewer, the item
        /// count becomes the grid row count minus one, and buttons are disabled once that count is
        /// zero.
        /// </summary>
        private void DeleteEnteredDataFromGrid()
        {
            this.Cursor = Cursors.WaitCursor;

            CalculateTax(dgv_pointofSale.Rows.Count - 1);
            lblNoItems.Text = ((int)(dgv_pointofSale.Rows.Count - 1)).ToString();
            if (lblNoItems.Text == "0")
            {
                setButtons(false);
            }
            //Find PackageID first
            int cindex = dgv_pointofSale.CurrentRow.Index;
            // Column 19 of the current row holds the package id, and only a positive id has its
            // package sales rows deleted.
            int PackageID = Convert.ToInt32(dgv_pointofSale.Rows[cindex].Cells[19].Value);
            if (PackageID > 0)
            {
                obj_PointOfSale.DeleteSalesForPackageInfo(PackageID);
            }
            this.Cursor = Cursors.Arrow;

        }

      
        #endregion

        #region PrintHandling

        /// <summary>
        /// Prints straight away when SecurityCheck in the first Features row is off. Otherwise the
        /// password dialog must return the expected password, and any other entry only shows a
        /// no-access message.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            clsManager objManager = new clsManager();
            string strQuery = "Select SecurityCheck from Features";
            if (!Convert.ToBoolean(objManager.GetRecordByQuery(strQuery).Rows[0]["SecurityCheck"]))
            {
                this.Cursor = Cursors.WaitCursor;
                printComplex();
                this.Cursor = Cursors.Arrow;
                return;
            }
            frmPaswordCheck objPasswordCheck = new frmPaswordCheck();
            objPasswordCheck.ShowDialog();
            if (frmPaswordCheck.Password == "<PRINT_BILL_PASSWORD>")
            {
                this.Cursor = Cursors.WaitCursor;
                printComplex();
                this.Cursor = Cursors.Arrow;
                return;
            }
            MessageBox.Show("You have no Access");
        }

        /// <summary>
        /// pdoc is created anew on every call, so the page handler is attached to a fresh document
        /// and never runs twice per page.
        /// </summary>
        public void printComplex()
        {
            try
            {
                pdoc = new PrintDocument();

                PrintDialog pd = new PrintDialog();
                PrinterSettings ps = new PrinterSettings();
                Font printFont = new Font("Courier New", 15);
                // The 619 by 200 custom size is assigned first, then its width and height are set
                // to 700 and 820 through the document's default page settings; paper size values
                // are in hundredths of an inch.
                PaperSize psize = new PaperSize("Custom", 619, 200);
                pd.Document = pdoc;

                pd.Document.DefaultPageSettings.PaperSize = psize;

                pdoc.DefaultPageSettings.PaperSize.Height = 820;
                pdoc.DefaultPageSettings.PaperSize.Width = 700;

                pdoc.PrintPage += new PrintPageEventHandler(pdoc_PrrintComplex);
                // E-mail takes precedence over saving to file. A PDF is built in a TEMP folder
                // under the application folder, with the tick count in its name so repeated bills
                // don't overwrite each other. It is converted to HTML and, when the customer has
                // an e-mail address, sent as a base64 attachment.
                if (chckEmail.Checked)
                {
                    //Create Temp Folder
                  

                    string TempPath = Application.StartupPath + "\\TEMP\\";
                    if (!Directory.Exists(TempPath))
                    {
                        Directory.CreateDirectory(TempPath);
                    }

                    string strfileName = "POS Bill_" + System.DateTime.Now.Ticks.ToString() + ".pdf";
                    string fileName = Path.Combine(TempPath, strfileName);
                    print_pdfcomplex(fileName);

                    clsMailingSystemConverter objConvert = new clsMailingSystemConverter();
                    objConvert.ConvertToHtml(fileName);
                   
                    //Send Eial To Customer
                    if (frmMenu.CustomerEmail != string.Empty)
                    {
                        string fileData = Convert.ToBase64String(File.ReadAllBytes(fileName));
                        // Wait blocks the form until sending finishes, so the print steps below
                        // start only after the mail call returns.
                        objConvert.Execute(frmMenu.CustomerEmail, KennelName + " Transaction Copy", "", strfileName, fileData).Wait(); 
                    }
                    
                }
                // Saving to file happens only without e-mail: the page goes to an XPS path, and
                // PrintToFile is then turned off so the printer output below is not also sent to a
                // file.
                if (checkBox4.Checked && !chckEmail.Checked)
                {
                    string TempPath = Application.StartupPath + "\\TEMP\\";
                    pdoc.PrinterSettings.PrintToFile = true;
                    if (!Directory.Exists(TempPath))
                    {
                        Directory.CreateDirectory(TempPath);
                    }
                    string strfileName = "POS Bill_" + System.DateTime.Now.Ticks.ToString() + ".xps";
                    string fileName = Path.Combine(TempPath, strfileName);
                   
                    pdoc.PrinterSettings.PrintToFile = true;
                    pdoc.PrinterSettings.PrintFileName = fileName;
                    pdoc.Print();
                    pdoc.PrinterSettings.PrintToFile = false;
                }
                // A preview replaces printing. Without it the bill goes to the named receipt
                // printer when one is set, and otherwise to the default printer.
                if (chckPrintScreen.Checked)
                {
                    PrintPreviewDialog printPreviewDialog = new PrintPreviewDialog();
                    printPreviewDialog.Document = pdoc;
                    printPreviewDialog.WindowState = FormWindowState.Maximized;
                    printPreviewDialog.ShowDialog();


                }
                else if (RecieptPrinterName != "")
                {
                    // The document is disposed after printing, because the next call builds a new
                    // one.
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
                MessageBox.Show(ex.Message, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.Cursor = Cursors.Arrow;
            }

        }
      
        public void createPDF(string path)
        {
            //To create a PDF document 
            PdfSharp.Pdf.PdfDocument document = new PdfSharp.Pdf.PdfDocument();
            document.Info.Title = "My First PDF";  //Setting its Title
            PdfPage page = document.AddPage();     //Fresh page created to work with 
            XGraphics gfx  = XGraphics.FromPdfPage(page);    //gfx for 'GRAPHICS' will gives access to whole page
                                                 
                                                            //to create a font object for text 
                                                            //(Syntax: Fontname, size and style)
            XFont font = new XFont("Verdana", 20, XFontStyleEx.Bold);
            document.Save(path);

        }
        public void print_pdfcomplex(String path)
        {
            try
            {
                
                string strDate = System.DateTime.Now.ToString("dddd,MMMM dd, yyy");
                string strTime = System.DateTime.Now.ToString("hh:mm:ss tt");
                PdfSharp.Pdf.PdfDocument document = new PdfSharp.Pdf.PdfDocument();
                PdfPage page = document.AddPage();     //Fresh page created to work with 
                XGraphics gfx = XGraphics.FromPdfPage(page);    //gfx for 'GRAPHICS' will gives access to whole page
                XFont fris7 = new XFont("Courier New", 10);
               
                int fontHeight = (int)fris7.GetHeight();
                int colPos = 20;
                int linePos = 20;
                int increment = 40;
                // The stored logo bytes are decoded and re-encoded as PNG in memory before
                // PdfSharp draws them at 55,10 scaled to 150 by 30.
                if (logoPic != null)
                {
                    MemoryStream ms3 = new MemoryStream();
                    Image.FromStream(new MemoryStream((byte[])logoPic)).Save(ms3, System.Drawing.Imaging.ImageFormat.Png);
                    XImage rti_ziplogo = XImage.FromStream(ms3);
                    gfx.DrawImage(rti_ziplogo, 55, 10, 150, 30);
                }
                string strPrintName;
                strPrintName = null;
                strPrintName = objLanguage.TRANS_BillingDetails(cmboLanguage.SelectedIndex, StateMax).ToString();
               
                // The title comes from the language helper for the selected language and StateMax.
                gfx.DrawString(strPrintName, new XFont("Calibri (Body)", 14), XBrushes.Black, colPos, (linePos + increment));
                increment = increment + 30;
                gfx.DrawString("Date:" + strDate + " Time " + strTime, new XFont("Courier New", 9), XBrushes.Black, colPos, (linePos + increment));
                increment = increment + 20;
             
                string strHelping = "";
                
                // The helper name from lblHelping is added only when SoldBy is non-zero.
                if(SoldBy !=0)
                {
                    strHelping = lblHelping.Text;
                }

                gfx.DrawString("Register: Current User: " + Login.EmpName + "\t"+ strHelping, new XFont("Calibri (Body)", 9), XBrushes.Black, colPos, (linePos + increment));
                increment = increment + 20;
                
                // Named customers get a name line and an address line; walk-ins get a single line
                // followed by a 25-point gap.
                if (isWalking == false)
                {
                    gfx.DrawString("Client: " + frmMenu.customer_FUllName, new XFont("Calibri (Body)", 9), XBrushes.Black, colPos, (linePos + increment));
                    increment = increment + 20;
                    gfx.DrawString(" " + frmMenu.adress, new XFont("Calibri (Body)", 8), XBrushes.Black, colPos, (linePos + increment));
                    increment = increment + 20;
                }
                else
                {
                    gfx.DrawString("Client: WALK IN CLIENT ", new XFont("Calibri (Body)", 10), XBrushes.Black, colPos, (linePos + increment));
                    increment = increment + 25;
                }

                string strLine;
                strLine = "------------------------------------------";
                gfx.DrawString(strLine, new XFont("Courier New", 8), XBrushes.Black, colPos, (linePos + increment));
                increment = increment + 20;
                
                // Header and total captions are taken from the selected language, so cmboLanguage
                // needs a valid index.
                gfx.DrawString(objLanguage.TRANS_Product(cmboLanguage.SelectedIndex) + "     " + objLanguage.TRANS_Total(cmboLanguage.SelectedIndex), new XFont("Calibri (Body)", 11), XBrushes.Black, colPos, (linePos + increment));

                
                increment = increment + 20;
                // Each grid row adds one line, 20 points below the previous.
                for (int i = 0; i <= dgv_pointofSale.Rows.Count - 1; i++)
                {
                    
                        gfx.DrawString(dgv_pointofSale.Rows[i].Cells[0].Value + "   " + dgv_pointofSale.Rows[i].Cells[6].Value, new XFont("Calibri (Body)", 8), XBrushes.Black, colPos, (linePos + increment));
                        increment = increment + 20;
                }
               
                gfx.DrawString(strLine, new XFont("Courier New", 8), XBrushes.Black, colPos, (linePos + increment));
                increment = increment + 20;
                
                gfx.DrawString(objLanguage.TRANS_SubTotal(cmboLanguage.SelectedIndex) + "   " + lblDue.Text, new XFont("Calibri (Body)", 11), XBrushes.Black, colPos, (linePos + increment));
                
                // The tax line appears only for non-zero tax and the second tax line only for a
                // positive second tax, each pushing the offset down 20.
                if (Convert.ToDouble( lblTax.Text) != 0)
                {
               
						
                    increment = increment + 20;
                    gfx.DrawString(objLanguage.TRANS_Tax(cmboLanguage.SelectedIndex) + "     " + lblTax.Text, new XFont("Calibri (Body)", 11), XBrushes.Black, colPos, (linePos + increment));
                }
                if (Convert.ToDouble(lblTax2.Text) > 0)
                {
                   
                    increment = increment + 20;
                    gfx.DrawString(lblTax2Name.Text + "     " + lblTax2.Text, new XFont("Calibri (Body)", 11), XBrushes.Black, colPos, (linePos + increment));

                }


               
                
                increment = increment + 20;
                gfx.DrawString(strLine, new XFont("Courier New", 8), XBrushes.Black, colPos, (linePos + increment));



                increment = increment + 20;
                gfx.DrawString(objLanguage.TRANS_Total(cmboLanguage.SelectedIndex) + "     " + lblTotal.Text, new XFont("Calibri (Body)", 11), XBrushes.Black, colPos, (linePos + increment));
                
                // Credits, deposits, payment, change and balance appear only once Paid is set,
                // which happens when a sale closes at a zero balance.
                if (Paid == true)
                {
                    
                        increment = increment + 20;
                        gfx.DrawString(strLine, new XFont("Courier New", 8), XBrushes.Black, colPos, (linePos + increment));

                        increment = increment + 20;
                         
                        if (Convert.ToDouble( lblCreditsUsed.Text) != 0)
                        {
                            gfx.DrawString(objLanguage.TRANS_Credits(cmboLanguage.SelectedIndex) + "     " + lblCreditsUsed.Text, new XFont("Calibri (Body)", 8), XBrushes.Black, colPos, (linePos + increment));
                            increment = increment + 20;
                        }
                        if (Convert.ToDouble(lblDepositsUsed.Text) != 0)
                        {
                            gfx.DrawString(objLanguage.TRANS_Deposits(cmboLanguage.SelectedIndex) + "     " + lblDepositsUsed.Text, new XFont("Calibri (Body)", 8), XBrushes.Black, colPos, (linePos + increment));
                            increment = increment + 20;
                        }

                         gfx.DrawString(objLanguage.TRANS_Payment(cmboLanguage.SelectedIndex) + "     " + txtPaymentAmount.Text, new XFont("Calibri (Body)", 8), XBrushes.Black, colPos, (linePos + increment));
                                      
                        increment = increment + 20;
                        gfx.DrawString(objLanguage.TRANS_Change(cmboLanguage.SelectedIndex) + "      " + lblChange.Text, new XFont("Calibri (Body)", 8), XBrushes.Black, colPos, (linePos + increment));
                        
                         increment = increment + 20;
                        gfx.DrawString(objLanguage.TRANS_Balance(cmboLanguage.SelectedIndex) + "      " + lblBalance.Text, new XFont("Calibri (Body)", 8), XBrushes.Black, colPos, (linePos + increment));
                   
                }

                increment = increment + 20;
                gfx.DrawString(strLine, new XFont("Courier New", 8), XBrushes.Black, colPos, (linePos + increment));
                increment = increment + 20;
               
                // Only the last row of the kennel message table is drawn, column 2 above column 1,
                // because the loop breaks after its first pass.
                System.Data.DataTable dt = obj_PointOfSale.KennelMessage();
                if (dt.Rows.Count > 0)
                {
                    for (int idx = dt.Rows.Count - 1; idx > 0; idx += -1)
                    {
                        gfx.DrawString(dt.Rows[idx][2].ToString(), new XFont("Calibri (Body)", 12), XBrushes.Black, colPos, (linePos + increment));
                        increment = increment + 20;				
                        gfx.DrawString(dt.Rows[idx][1].ToString(), new XFont("Calibri (Body)", 12), XBrushes.Black, colPos, (linePos + increment));
                        increment = increment + 30;
                        break;
                    }
                }
               
                // The footer lists the business name, address, phones, fax, e-mail and website
                // held in the form's fields.
                gfx.DrawString(KennelName, new XFont("Calibri (Body)", 8), XBrushes.Black, colPos, (linePos + increment));

                increment = increment + 20;
       
                gfx.DrawString(KennelAddress, new XFont("Calibri (Body)", 8), XBrushes.Black, colPos, (linePos + increment));

                increment = increment + 20;
                               
                gfx.DrawString(objLanguage.TRANS_Phone(cmboLanguage.SelectedIndex) + " " + KennelPhone1 + "\t" + KennelPhone2, new XFont("Calibri (Body)", 8), XBrushes.Black, colPos, (linePos + increment));
                increment = increment + 20;              
             
                gfx.DrawString(objLanguage.TRANS_Fax(cmboLanguage.SelectedIndex) + " " + KennelFax, new XFont("Calibri (Body)", 9), XBrushes.Black, colPos, (linePos + increment));
                increment = increment + 20;
                gfx.DrawString(KennelEmail + "\n" + KennelWebsite, new XFont("Calibri (Body)", 8), XBrushes.Black, colPos, (linePos + increment));

                document.Save(path);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// PrintPage handler for pdoc. It follows the print_pdfcomplex layout in printer
        /// coordinates, adds a product code column and separates fields with tabs. Errors are shown
        /// rather than rethrown.
        /// </summary>
        private void pdoc_PrrintComplex(object sender, PrintPageEventArgs e)
        {
            try
            {
                string strDate = System.DateTime.Now.ToString("dddd,MMMM dd, yyy");
                string strTime = System.DateTime.Now.ToString("hh:mm:ss tt");
                System.Drawing.Graphics g = e.Graphics;
                Font printFont;
                printFont = new System.Drawing.Font("Courier New", 10);
                int fontHeight = (int)printFont.GetHeight();
                
                int colPos = 20;
                int linePos = 20;
                int increment = 40;
                // The logo is decoded directly from the byte array and drawn at 55,10 scaled to
                // 150 by 30.
                if (logoPic != null)
                {
                    MemoryStream ms3 = new MemoryStream((byte[])logoPic);
                    Image rti_ziplogo = Image.FromStream(ms3);
                    e.Graphics.DrawImage(rti_ziplogo, 55, 10, 150, 30);
                }

                string strPrintName;
                strPrintName = null;
                strPrintName = objLanguage.TRANS_BillingDetails(cmboLanguage.SelectedIndex, StateMax).ToString();
                g.DrawString(strPrintName, new Font("Calibri (Body)", 14, FontStyle.Regular), new SolidBrush(System.Drawing.Color.Black), colPos, (linePos + increment));
                increment = increment + 30;
                g.DrawString("Date:" + strDate + " Time " + strTime, new Font("Courier New", 9, FontStyle.Regular), new SolidBrush(System.Drawing.Color.Black), colPos, (linePos + increment));
                increment = increment + 20;

                string strHelping = "";

                if (SoldBy != 0)
                {
                    strHelping = lblHelping.Text;
                }

                g.DrawString("Register: Current User: " + Login.EmpName + "\t" + strHelping, new Font("Calibri (Body)", 9, FontStyle.Regular), new SolidBrush(System.Drawing.Color.Black), colPos, (linePos + increment));
                increment = increment + 20;
                if (isWalking == false)
                {
                    g.DrawString("Client: " + frmMenu.customer_FUllName, new Font("Calibri (Body)", 9, FontStyle.Regular), new SolidBrush(System.Drawing.Color.Black), colPos, (linePos + increment));
                    increment = increment + 20;
                    
                    g.DrawString(" " + frmMenu.adress, new Font("Calibri (Body)", 8, FontStyle.Regular), new SolidBrush(System.Drawing.Color.Black), colPos, (linePos + increment));
                    increment = increment + 20;
                }
                else
                {
                    g.DrawString("Client: WALK IN CLIENT ", new Font("Calibri (Body)", 10, FontStyle.Regular), new SolidBrush(System.Drawing.Color.Black), colPos, (linePos + increment));
                    increment = increment + 25;
                }
                string strLine;
                strLine = "------------------------------------------";
                g.DrawString(strLine, new Font("Courier New", 8, FontStyle.Regular), new SolidBrush(System.Drawing.Color.Black), colPos, (linePos + increment));
                increment = increment + 20;
                // The item header and rows use tabs to line up code, product and amount.
                g.DrawString("Product Code\t" + objLanguage.TRANS_Product(cmboLanguage.SelectedIndex) + "\t\t" + objLanguage.TRANS_Total(cmboLanguage.SelectedIndex), new Font("Calibri (Body)", 11, FontStyle.Regular), new SolidBrush(System.Drawing.Color.Black), colPos, (linePos + increment));

                increment = increment + 20;
                for (int i = 0; i <= dgv_pointofSale.Rows.Count - 1; i++)
                {
                // The product name from column 0 is cut to at most 15 characters, column 18
                // supplies the code and column 2 the amount. Example: a 20-character name prints
                // its first 15 characters, and an 8-character name prints whole.
                int ct = 5;
                if( dgv_pointofSale.Rows[i].Cells[0].Value.ToString().Length>15)
                {
                    ct = 15;
                }
                else
                {
                    ct =(dgv_pointofSale.Rows[i].Cells[0].Value.ToString().Length);
                }
                
                g.DrawString(dgv_pointofSale.Rows[i].Cells[18].Value +  "\t" + dgv_pointofSale.Rows[i].Cells[0].Value.ToString().Substring(0, ct) + "\t" + dgv_pointofSale.Rows[i].Cells[2].Value, new Font("Calibri (Body)", 8, FontStyle.Regular), new SolidBrush(System.Drawing.Color.Black), colPos, (linePos + increment));
                    increment = increment + 20;
                }
                g.DrawString(strLine, new Font("Courier New", 8, FontStyle.Regular), new SolidBrush(System.Drawing.Color.Black), colPos, (linePos + increment));
                increment = increment + 20;
                g.DrawString(objLanguage.TRANS_SubTotal(cmboLanguage.SelectedIndex) + "\t\t" + lblDue.Text, new Font("Calibri (Body)", 11, FontStyle.Regular), new SolidBrush(System.Drawing.Color.Black), colPos, (linePos + increment));
                if (Convert.ToDouble(lblTax.Text) != 0)
                {
                    increment = increment + 20;
                    g.DrawString(objLanguage.TRANS_Tax(cmboLanguage.SelectedIndex) + "\t\t\t" + lblTax.Text, new Font("Calibri (Body)", 11, FontStyle.Regular), new SolidBrush(System.Drawing.Color.Black), colPos, (linePos + increment));
                }

                if (Convert.ToDouble(lblTax2.Text) > 0)
                {
                    increment = increment + 20;
                    g.DrawString(lblTax2Name.Text + "\t\t\t" + lblTax2.Text, new Font("Calibri (Body)", 11, FontStyle.Regular), new SolidBrush(System.Drawing.Color.Black), colPos, (linePos + increment));

                }
              


                increment = increment + 20;
                g.DrawString(strLine, new Font("Courier New", 8, FontStyle.Regular), new SolidBrush(System.Drawing.Color.Black), colPos, (linePos + increment));



                increment = increment + 20;
                g.DrawString(objLanguage.TRANS_Total(cmboLanguage.SelectedIndex) + "\t\t\t" + lblTotal.Text, new Font("Calibri (Body)", 11, FontStyle.Regular), new SolidBrush(System.Drawing.Color.Black), colPos, (linePos + increment));
                // As in the PDF, the payment lines print only after Paid is set.
                if (Paid == true)
                {

                    increment = increment + 20;
                    g.DrawString(strLine, new Font("Courier New", 8, FontStyle.Regular), new SolidBrush(System.Drawing.Color.Black), colPos, (linePos + increment));

                    increment = increment + 20;

                    if (Convert.ToDouble(lblCreditsUsed.Text) != 0)
                    {
                        g.DrawString(objLanguage.TRANS_Credits(cmboLanguage.SelectedIndex) + "\t\t\t" + lblCreditsUsed.Text, new Font("Calibri (Body)", 8, FontStyle.Regular), new SolidBrush(System.Drawing.Color.Black), colPos, (linePos + increment));
                        increment = increment + 20;
                    }
                    if (Convert.ToDouble(lblDepositsUsed.Text) != 0)
                    {
                        g.DrawString(objLanguage.TRANS_Deposits(cmboLanguage.SelectedIndex) + "\t\t\t" + lblDepositsUsed.Text, new Font("Calibri (Body)", 8, FontStyle.Regular), new SolidBrush(System.Drawing.Color.Black), colPos, (linePos + increment));
                        increment = increment + 20;
                    }

                    g.DrawString(objLanguage.TRANS_Payment(cmboLanguage.SelectedIndex) + "\t\t\t" + txtPaymentAmount.Text, new Font("Calibri (Body)", 8, FontStyle.Regular), new SolidBrush(System.Drawing.Color.Black), colPos, (linePos + increment));
                    increment = increment + 20;
                    g.DrawString(objLanguage.TRANS_Change(cmboLanguage.SelectedIndex) + "\t\t\t\t" + lblChange.Text, new Font("Calibri (Body)", 8, FontStyle.Regular), new SolidBrush(System.Drawing.Color.Black), colPos, (linePos + increment));
                    increment = increment + 20;
                    g.DrawString(objLanguage.TRANS_Balance(cmboLanguage.SelectedIndex) + "\t\t\t\t" + lblBalance.Text, new Font("Calibri (Body)", 8, FontStyle.Regular), new SolidBrush(System.Drawing.Color.Black), colPos, (linePos + increment));
                   

                }
                increment = increment + 20;
                g.DrawString(strLine, new Font("Courier New", 8, FontStyle.Regular), new SolidBrush(System.Drawing.Color.Black), colPos, (linePos + increment));
                increment = increment + 20;

                // The kennel message is handled as in the PDF: one line pair from the last row.
                System.Data.DataTable dt = obj_PointOfSale.KennelMessage();
                if (dt.Rows.Count > 0)
                {
                    for (int idx = dt.Rows.Count - 1; idx > 0; idx += -1)
                    {
                        g.DrawString(dt.Rows[idx][2].ToString(), new Font("Calibri (Body)", 12, FontStyle.Regular), new SolidBrush(System.Drawing.Color.Black), colPos, (linePos + increment));
                        increment = increment + 20;
                        g.DrawString(dt.Rows[idx][1].ToString(), new Font("Calibri (Body)", 12, FontStyle.Regular), new SolidBrush(System.Drawing.Color.Black), colPos, (linePos + increment));
                        increment = increment + 30;
                        break;
                    }
                }

                
                if (GlobelFields.BusinessID == 2212)
                {
                    increment = increment +  10;
                    g.DrawString(strLine, new Font("Courier New", 8, FontStyle.Regular), new SolidBrush(System.Drawing.Color.Black), colPos, (linePos + increment));
                    increment = increment + 100;
                    g.DrawString(strLine, new Font("Courier New", 8, FontStyle.Regular), new SolidBrush(System.Drawing.Color.Black), colPos, (linePos + increment));
                    increment = increment + 20;
                }


                g.DrawString(KennelName, new Font("Calibri (Body)", 8, FontStyle.Regular), new SolidBrush(System.Drawing.Color.Black), colPos, (linePos + increment));

                increment = increment + 20;               
                g.DrawString(KennelAddress, new Font("Calibri (Body)", 8, FontStyle.Regular), new SolidBrush(System.Drawing.Color.Black), colPos, (linePos + increment));

                increment = increment + 20;

                g.DrawString(objLanguage.TRANS_Phone(cmboLanguage.SelectedIndex) + " " + KennelPhone1 + "\t" + KennelPhone2, new Font("Calibri (Body)", 8, FontStyle.Regular), new SolidBrush(System.Drawing.Color.Black), colPos, (linePos + increment));
                increment = increment + 20;
                g.DrawString(objLanguage.TRANS_Fax(cmboLanguage.SelectedIndex) + " " + KennelFax, new Font("Calibri (Body)", 9, FontStyle.Regular), new SolidBrush(System.Drawing.Color.Black), colPos, (linePos + increment));
                increment = increment + 20;
                g.DrawString(KennelEmail + "\n" + KennelWebsite, new Font("Calibri (Body)", 8, FontStyle.Regular), new SolidBrush(System.Drawing.Color.Black), colPos, (linePos + increment));

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.Cursor = Cursors.Arrow;
            }

        }


       
 

        #endregion 

        #region Toggle Usage

        /// <summary>
        /// Clicking the deposit or credit amount box selects all its text, so typing replaces the
        /// old figure.
        /// </summary>
        private void txtDepositsAmount_MouseClick(object sender, MouseEventArgs e)
        {
            txtDepositsAmount.SelectAll();
            txtDepositsAmount.Focus();

        }

        private void txtCreditsAmount_MouseClick(object sender, MouseEventArgs e)
        {
            txtCreditsAmount.SelectAll();
            txtCreditsAmount.Focus();
        }

        #endregion

        #region Payment Area changes
        /// <summary>
        /// Copies the copy combo's value into cmboPayment, but only once cmboPayment already has a
        /// selection. CA, CK and GC hide the gateway panel. Every other type shows it unless
        /// disableCreditCard is set, and a visible panel is what makes the gateway check in
        /// SaveCardTransactionWithoutCard apply.
        /// </summary>
        private void cmbCopyPaymentType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if(cmboPayment.SelectedIndex >-1)
                {
                    cmboPayment.SelectedValue = cmbCopyPaymentType.SelectedValue;
                }
                if (cmboPayment.Text == "CA" || cmboPayment.Text == "CK" || cmboPayment.Text == "GC")
                {
                    pnlPaymentGateway.Visible = false;
                }
                else
                {
                    if(disableCreditCard)
                    {
                        pnlPaymentGateway.Visible = false;
                    }
                    else
                    {
                        pnlPaymentGateway.Visible = true;
                    }
                    
                }
            }
            catch(Exception)
            {

            }

        }

        /// <summary>
        /// Refunds the whole total in cash for customerID under the logged-in employee, then clears
        /// the sale with the Clear button and prints. The guard compares text, so only a total
        /// reading exactly 0.00 counts as nothing selected.
        /// </summary>
        private void btnRefund_Click(object sender, EventArgs e)
        {
            try
            {
              if(lblTotal.Text == "0.00")
                {
                    MessageBox.Show("Select any Record first");
                    return;
                }
                clsRefundTransaction objTrans = new clsRefundTransaction();
                int EmpCode = GlobelFields.EmployeeLoggedIn;
                // Example: a total of 25.00 is sent as -25.00.
                double refundAmount = Convert.ToDouble(lblTotal.Text) * -1;
                objTrans.RefundWithCash(-1, System.DateTime.Now, refundAmount, 4, EmpCode, customerID);
                MessageBox.Show("Refunded Successfully");
                btnClear.PerformClick();
                printComplex();
                txtProductCode.Focus();



            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

            }

        }

        /// <summary>
        /// Showing the promotion panel moves focus to the coupon box; hiding it clears the
        /// promotion code.
        /// </summary>
        private void chkCoupanAndPromotion_CheckedChanged(object sender, EventArgs e)
        {
            pnlPromotion.Visible = chkCoupanAndPromotion.Checked;
            if (pnlPromotion.Visible)
            {
                txtCoupon.Focus();
            }
            else
            {
                txtPromotion.Text = "";
            }

        }

        /// <summary>
        /// Focus follows the chosen radio button: the coupon box for coupons and the promotion box
        /// otherwise.
        /// </summary>
        private void rdCoupon_CheckedChanged(object sender, EventArgs e)
        {
            if (rdCoupon.Checked)
            {
                txtCoupon.Focus();
            }
            else
            {
                txtPromotion.Focus();
            }
        }

        #endregion


    }
}

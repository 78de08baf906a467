/*
 * Fills Word templates with customer and kennel values through Office interop. It can build one
 * combined on-screen document, an emailed HTML letter per recipient, a printed sheet from parallel
 * find and replace arrays, a label document filled placeholder by placeholder, or a two-column
 * label table built from plain text. Every public path starts its own Word instance. Substitution
 * goes through three replacers: replace-all within a range, replace-all through an Application's
 * Selection, or replace only the first remaining match in the active document. Each
 * MailingSystemBE carries both the recipient's data and the current FindText/FindReplacment pair,
 * and every step overwrites that pair before calling a replacer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.Word;
using System.IO;
using Microsoft.VisualBasic;

namespace dalraNia
{
    /// <summary>
    /// This holds one list of Word ranges per recipient slot. The template-copy methods size it to
    /// the recipient count, create each list on first use, and work only on its element [0].
    /// </summary>
    public class RangeListObj
    {
        public System.Collections.Generic.List<Microsoft.Office.Interop.Word.Range>[] obj;
        public RangeListObj(int arsize)
        {
            obj = new System.Collections.Generic.List<Microsoft.Office.Interop.Word.Range>[arsize];
        }
    }
    public class frmMailingSystemWorldConverter
    {

        /// <summary>
        /// Builds one visible Word document holding a copy of the template for each recipient,
        /// appended in list order, and fills each copy's customer placeholders. The result is left
        /// open in Word and is not saved. The sleeps block the calling thread for 10 seconds at the
        /// start and 1 second per recipient, so 20 recipients add about 30 seconds.
        /// </summary>
        public void CopyWordTemplate(String TemplatePath, List<MailingSystemBE> ListFind, string SpecialOffer)
        {
            Microsoft.Office.Interop.Word.Application LocalApp;

            LocalApp = new Microsoft.Office.Interop.Word.Application() { Visible = true };

            System.Threading.Thread.Sleep(10000);
            string srcDocument = TemplatePath;
            Document aNewDoc = new Document();
            object Unmatch = System.Reflection.Missing.Value;
            aNewDoc = LocalApp.Documents.Add(ref Unmatch, ref Unmatch, ref Unmatch, ref Unmatch);

            int i = 0;
            RangeListObj aRangeList = new RangeListObj(ListFind.Count);
            foreach (var Item in ListFind)
            {
                System.Threading.Thread.Sleep(1000);

                if (aRangeList.obj[i] == null)
                    aRangeList.obj[i] = new System.Collections.Generic.List<Microsoft.Office.Interop.Word.Range>();
                object missing = System.Reflection.Missing.Value;
                object startpos = 0;
                // The range from End-1 to End is the document's final character. For the new blank
                // document End is 1, so the first range is (0,1), and each later range starts
                // after the text that earlier copies added.
                int textLength = LocalApp.ActiveDocument.Content.End;
                startpos = textLength - 1;
                
                Document doc = aNewDoc;
                object obj = startpos; ;
                object obj1 = textLength; ;
                Microsoft.Office.Interop.Word.Range r = ((Microsoft.Office.Interop.Word._Document)(doc)).Range(ref obj, ref obj1);
                aRangeList.obj[i].Add(r);// add new range

                // Inserts the whole template file at that range, and the replacements that follow
                // run through the Find of this same range object.
                aRangeList.obj[i][0].InsertFile(TemplatePath, ref missing, ref missing, ref missing, ref missing);
                // Each step overwrites the item's FindText and FindReplacment, so the item keeps
                // only the last pair. A value that itself contains a later placeholder, such as a
                // street containing CustomerCity, would be replaced again by the later step.
                Item.FindText = "CustomerName".ToString();
                Item.FindReplacment = Item.FName;
                FindAndReplace(Item, aRangeList.obj[i][0]);

                Item.FindText = "CustomerLName".ToString();
                Item.FindReplacment = Item.LName;
                FindAndReplace(Item, aRangeList.obj[i][0]);
                Item.FindText = "CustomerStreet".ToString();
                Item.FindReplacment = Item.Street;
                FindAndReplace(Item, aRangeList.obj[i][0]);
                Item.FindText = "CustomerCity".ToString();
                Item.FindReplacment = Item.City;
                FindAndReplace(Item, aRangeList.obj[i][0]);
                Item.FindText = "CustomerState".ToString();
                Item.FindReplacment = Item.State;
                FindAndReplace(Item, aRangeList.obj[i][0]);
                Item.FindText = "CustomerZip".ToString();
                Item.FindReplacment = Item.Zip;
                FindAndReplace(Item, aRangeList.obj[i][0]);
                Item.FindText = "CustomerTitle".ToString();
                Item.FindReplacment = Item.Title;
                FindAndReplace(Item, aRangeList.obj[i][0]);
                i++;
            }
        }
        /// <summary>
        /// For each recipient, starts a separate Word instance without making it visible, inserts
        /// the template into a new document, and fills the customer, pet, special-offer and kennel
        /// placeholders. It then saves the result to a uniquely named temporary file, converts that
        /// file to HTML and emails it. Returns an empty string when it finishes.
        /// </summary>
        public string CopyWordTemplateAndSendEmail(String TemplatePath, List<MailingSystemBE> ListFind, string SpecialOffer, string Subject)
        {
            clsMailingSystemConverter objClsMailingSystemConverter = new clsMailingSystemConverter();
            foreach (var Item in ListFind)
            {
                Microsoft.Office.Interop.Word.Application LocalApp;

                LocalApp = new Microsoft.Office.Interop.Word.Application();

                string srcDocument = TemplatePath;
                Microsoft.Office.Interop.Word.Document aNewDoc = new Microsoft.Office.Interop.Word.Document();
                object Unmatch = System.Reflection.Missing.Value;
                aNewDoc = LocalApp.Documents.Add(ref Unmatch, ref Unmatch, ref Unmatch, ref Unmatch);

                int i = 0;
                RangeListObj aRangeList = new RangeListObj(1);
                if (aRangeList.obj[i] == null)
                    aRangeList.obj[i] = new System.Collections.Generic.List<Microsoft.Office.Interop.Word.Range>();
                object missing = System.Reflection.Missing.Value;

                Document doc = aNewDoc;
                object obj = 0;
                object obj1 = 0;
                // For the blank document End is 1, so obj becomes 0 and obj1 stays 0, making the
                // range the insertion point at the start.
                obj = LocalApp.ActiveDocument.Content.End-1;
                Microsoft.Office.Interop.Word.Range r = ((Microsoft.Office.Interop.Word._Document)(doc)).Range(ref obj, ref obj1);
                aRangeList.obj[i].Add(r);

                aRangeList.obj[i][0].InsertFile(TemplatePath,ref missing,ref missing,ref missing,ref missing);
                Item.FindText = "CustomerName".ToString();
                Item.FindReplacment = Item.FName;
                FindAndReplace(Item, aRangeList.obj[i][0]);
                Item.FindText = "PetName".ToString();
                Item.FindReplacment = Item.Name;
                FindAndReplace(Item, aRangeList.obj[i][0]);
                Item.FindText = "CustomerStreet".ToString();
                Item.FindReplacment = Item.Street;
                FindAndReplace(Item, aRangeList.obj[i][0]);
                Item.FindText = "CustomerCity".ToString();
                Item.FindReplacment = Item.City;
                FindAndReplace(Item, aRangeList.obj[i][0]);
                Item.FindText = "CustomerState".ToString();
                Item.FindReplacment = Item.State;
                FindAndReplace(Item, aRangeList.obj[i][0]);
                Item.FindText = "CustomerZip".ToString();
                Item.FindReplacment = Item.Zip;
                FindAndReplace(Item, aRangeList.obj[i][0]);
                Item.FindText = "CustomerTitle".ToString();
                Item.FindReplacment = Item.Title;
                FindAndReplace(Item, aRangeList.obj[i][0]);
                Item.FindText = "SpecialOffer".ToString();
                Item.FindReplacment = SpecialOffer;
                FindAndReplace(Item, aRangeList.obj[i][0]);

                // Kennel values come from a freshly constructed MailingSystemBE, not from Item, so
                // they are whatever that type supplies when created with no arguments.
                MailingSystemBE objDog = new MailingSystemBE();
                objDog.FindText = "KennelName".ToString();
                objDog.FindReplacment = objDog.KennelName;
                FindAndReplace(objDog, aRangeList.obj[i][0]);
                objDog.FindText = "KennelPhone1".ToString();
                objDog.FindReplacment = objDog.KennelPhone1;
                FindAndReplace(objDog, aRangeList.obj[i][0]);
                objDog.FindText = "KennelPhone2".ToString();
                objDog.FindReplacment = objDog.KennelPhone2;
                FindAndReplace(objDog, aRangeList.obj[i][0]);
                objDog.FindText = "KennelFax".ToString();
                objDog.FindReplacment = objDog.KennelFax;
                FindAndReplace(objDog, aRangeList.obj[i][0]);
                objDog.FindText = "KennelEmail".ToString();
                objDog.FindReplacment = objDog.KennelEmail;
                FindAndReplace(objDog, aRangeList.obj[i][0]);
                objDog.FindText = "KennelWebsite".ToString();
                objDog.FindReplacment = objDog.KennelWebsite;
                FindAndReplace(objDog, aRangeList.obj[i][0]);

                // The HTML body is built from a temporary copy of the document filled above.
                string filledPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString() + System.IO.Path.GetExtension(TemplatePath));
                object filledName = filledPath;
                aNewDoc.SaveAs(ref filledName);
                // The document is saved, closed and Word quit before ConvertToHtml reads the file.
                // If the conversion throws, File.Delete is not reached and the temporary file
                // stays.
                aNewDoc.Close();
                LocalApp.Quit();
                string htmlBody = objClsMailingSystemConverter.ConvertToHtml(filledPath);
                File.Delete(filledPath);
                // A blank address skips only the sending, because the document has already been
                // built, converted and deleted. Trim throws on a null Email.
                if (Item.Email.Trim() != string.Empty)
                    objClsMailingSystemConverter.SendEmail(Subject, htmlBody, Item.Email);

            }
            return "";
        }
        /// <summary>
        /// Replaces through the Application's Selection rather than a range, with matchWholeWord
        /// set to true. The wrap position receives 1 (wdFindContinue) and the replace argument is 2
        /// (wdReplaceAll), so every whole-word match is replaced, continuing around from the
        /// selection.
        /// </summary>
        void FindAndReplace(Microsoft.Office.Interop.Word.Application doc, object findText, object replaceWithText)
        {

            object matchCase = false;
            object matchWholeWord = true;
            object matchWildCards = false;
            object matchSoundsLike = false;
            object matchAllWordForms = false;
            object forward = true;
            object format = false;
            object matchKashida = false;
            object matchDiacritics = false;
            object matchAlefHamza = false;
            object matchControl = false;

            object replace2 = 2;
            object matchSoundsLike2 = 1;

            doc.Selection.Find.Execute(ref findText,
                ref matchCase, ref matchWholeWord,
                ref matchWildCards, ref matchSoundsLike,
                ref matchAllWordForms,
                ref forward,
                ref matchSoundsLike2,
                ref format, ref replaceWithText,
                ref replace2,
                ref matchKashida, ref matchDiacritics,
                ref matchAlefHamza, ref matchControl);
        }
        /// <summary>
        /// Opens the template file itself, not a copy, read-write in a visible Word instance. It
        /// runs 11 whole-word replacements from the parallel arrays, prints, then closes the
        /// document and quits Word. Returns an empty string on success or the exception message if
        /// printing or closing throws; errors while opening or replacing are not caught.
        /// </summary>
        public string CopyPetTrackerTemplate(String TemplatePath, string[] FindArray, string[] ReplaceArray, string PrinterName)
        {
            // Path.Combine with a single element returns it unchanged, so this is TemplatePath
            // boxed as an object for Open.
            object newTemplatePath = System.IO.Path.Combine(new string[] { TemplatePath });
            Microsoft.Office.Interop.Word.Application oWord;
            oWord = new Microsoft.Office.Interop.Word.Application();
            oWord.Visible = true;
            Microsoft.Office.Interop.Word.Application oWord1 = oWord;
            System.Threading.Thread.Sleep(5000);
            Microsoft.Office.Interop.Word.Documents oDocs = oWord1.Documents;
            Microsoft.Office.Interop.Word.Document oDoc;
            oDoc = oDocs.Open(newTemplatePath, Type.Missing, false, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, true, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            System.Threading.Thread.Sleep(5000);
            oDoc.Activate();
            MailingSystemBE afind = new MailingSystemBE();
            // Exactly 11 pairs are used: both arrays need at least 11 elements or the loop throws
            // IndexOutOfRangeException, and any elements past index 10 are ignored.
            for (int i = 0; i < 11; i++)
            {
                afind.FindText = FindArray[i];
                afind.FindReplacment = ReplaceArray[i];
                FindAndReplace(oWord1, afind.FindText, afind.FindReplacment);
            }

            try
            {
                // A non-empty PrinterName changes Word's ActivePrinter before printing, while an
                // empty one prints to whichever printer Word already has active.
                if (PrinterName != "")
                {
                    oDoc.Application.ActivePrinter = PrinterName;
                    oDoc.PrintOut();
                }
                else
                {
                    oDoc.Activate();
                    oDoc.PrintOut();
                }
                oDoc.Close();
                oWord1.Quit();

                return "";


            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// Replaces every match inside the given range. Template goes in the wrap position as
        /// wdFindContinue and matchcase in the replace position as wdReplaceAll. The other options
        /// are passed as missing, so case and whole-word matching follow the Find object's current
        /// settings.
        /// </summary>
        public void FindAndReplace(MailingSystemBE ObjFind, Microsoft.Office.Interop.Word.Range r)
        {
            object missing = Type.Missing;
            object findText = ObjFind.FindText;
            object replaceWithText = ObjFind.FindReplacment;
            object Template = Microsoft.Office.Interop.Word.WdFindWrap.wdFindContinue;
            object matchcase = Microsoft.Office.Interop.Word.WdReplace.wdReplaceAll;

            Microsoft.Office.Interop.Word.Find find = r.Find;
          

            find.Execute(ref findText, ref missing, ref missing,
                ref missing, ref missing, ref missing, ref missing, ref Template, ref missing,
                ref replaceWithText, ref matchcase, ref missing, ref missing, ref missing, ref missing);
        }

        /// <summary>
        /// Replaces the first match of findText left in the active document, whole words only.
        /// </summary>
        private void FindAndReplaceFirst(Microsoft.Office.Interop.Word.Application doc, object findText, object replaceWithText)
        {
            object missing = Type.Missing;
            object matchCase = false;
            object matchWholeWord = true;
            object wrap = Microsoft.Office.Interop.Word.WdFindWrap.wdFindContinue;
            object replaceOne = Microsoft.Office.Interop.Word.WdReplace.wdReplaceOne;
            doc.ActiveDocument.Content.Find.Execute(ref findText, ref matchCase, ref matchWholeWord, ref missing, ref missing, ref missing, ref missing, ref wrap, ref missing, ref replaceWithText, ref replaceOne, ref missing, ref missing, ref missing, ref missing);
        }

        /// <summary>
        /// Opens the label template itself in a visible Word instance and, for each recipient in
        /// order, replaces only the first remaining occurrence of each placeholder. When each label
        /// block holds each placeholder once, recipient k fills block k. With 30 blocks and 12
        /// recipients, blocks 1–12 are filled and 13–30 keep their placeholders, while recipients
        /// beyond the block count find nothing. The document is left open and unsaved.
        /// </summary>
        public void CopyLablesToWord(String TemplatePath, List<MailingSystemBE> ListFind, string SpecialOffer)
        {


            object newTemplatePath = System.IO.Path.Combine(new string[] { TemplatePath });
            Microsoft.Office.Interop.Word.Application oWord;
            oWord = new Microsoft.Office.Interop.Word.Application();
            oWord.Visible = true;
            Microsoft.Office.Interop.Word.Application oWord1 = oWord;
            Microsoft.Office.Interop.Word.Documents oDocs = oWord1.Documents;
            Microsoft.Office.Interop.Word.Document oDoc;
            oDoc = oDocs.Open(newTemplatePath, Type.Missing, false, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, true, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            oDoc.Activate();
            object missing = System.Reflection.Missing.Value;
            object missing1 = System.Reflection.Missing.Value;
            int i = 0;
            RangeListObj aRangeList = new RangeListObj(ListFind.Count);
            foreach (var Item in ListFind)
            {
                if (aRangeList.obj[i] == null)
                    aRangeList.obj[i] = new System.Collections.Generic.List<Microsoft.Office.Interop.Word.Range>();

                Item.FindText = "CustomerName".ToString();
                Item.FindReplacment = Item.FName;
                FindAndReplaceFirst(oWord1, Item.FindText, Item.FindReplacment);
                Item.FindText = "CustomerLName".ToString();
                Item.FindReplacment = Item.LName;
                FindAndReplaceFirst(oWord1, Item.FindText, Item.FindReplacment);
                Item.FindText = "CustomerStreet".ToString();
                Item.FindReplacment = Item.Street;
                FindAndReplaceFirst(oWord1, Item.FindText, Item.FindReplacment);
                Item.FindText = "CustomerCity".ToString();
                Item.FindReplacment = Item.City;
                FindAndReplaceFirst(oWord1, Item.FindText, Item.FindReplacment);
                Item.FindText = "CustomerState".ToString();
                Item.FindReplacment = Item.State;
                FindAndReplaceFirst(oWord1, Item.FindText, Item.FindReplacment);
                Item.FindText = "CustomerZip".ToString();
                Item.FindReplacment = Item.Zip;
                FindAndReplaceFirst(oWord1, Item.FindText, Item.FindReplacment);
                Item.FindText = "CustomerTitle".ToString();
                Item.FindReplacment = Item.Title;
                FindAndReplaceFirst(oWord1, Item.FindText, Item.FindReplacment);
                Item.FindText = "SpecialOffer".ToString();
                Item.FindReplacment = SpecialOffer;
                FindAndReplaceFirst(oWord1, Item.FindText, Item.FindReplacment);

                i++;
            }
        }

        /// <summary>
        /// Formats each recipient as three lines (name, street, then city, state and zip joined by
        /// commas) and passes the list to CreateDocument in the same order.
        /// </summary>
        public void PrintLabels(List<MailingSystemBE> ListFind)
        {
            List<string> FullList = new List<string>();
            foreach (var Item in ListFind)
            {
                // For FName "A", LName "B", Street "S", City "C", State "ST" and Zip "Z", this
                // yields "A B\t \nS\t \nC,ST,Z".
                string strOut = Item.FName + " " + Item.LName + "\t \n" + Item.Street + "\t \n" + Item.City + "," + Item.State + "," + Item.Zip;
                FullList.Add(strOut);
            }
            CreateDocument(FullList);
        }
        /// <summary>
        /// Builds a hidden landscape document with one borderless table of one row and two cells
        /// for each pair of entries, so two labels sit side by side.
        /// </summary>
        void CreateDocument(List<string> contenList)
        {
            try
            {
                Microsoft.Office.Interop.Word.Application _winword = new Microsoft.Office.Interop.Word.Application();
                _winword.ShowAnimation = false;
                _winword.Visible = false;
                object missing = System.Reflection.Missing.Value;
                Document document = _winword.Documents.Add(ref missing, ref missing, ref missing, ref missing);

                // Steps two entries at a time. With 5 entries it builds tables for (0,1), (2,3)
                // and (4), the last with an empty second cell, and calls InsertBreak after the
                // first two tables only.
                for (int iter = 0; iter < contenList.Count; iter += 2)
                {
                    Microsoft.Office.Interop.Word.Paragraph paragraph = document.Content.Paragraphs.Add(ref missing);

                    // Page setup is reapplied through the Selection on every pass: landscape, with
                    // top 0.1, bottom 0.3, left 0.3 and right 0.1 inch, converted by
                    // InchesToPoints.
                    _winword.Selection.PageSetup.Orientation = Microsoft.Office.Interop.Word.WdOrientation.wdOrientLandscape;

                    _winword.Selection.PageSetup.TopMargin = _winword.InchesToPoints((float)(0.1));
                    _winword.Selection.PageSetup.BottomMargin = _winword.InchesToPoints((float)(.3));
                    _winword.Selection.PageSetup.LeftMargin = _winword.InchesToPoints((float)(.3));
                    _winword.Selection.PageSetup.RightMargin = _winword.InchesToPoints((float)(.1));


                    Microsoft.Office.Interop.Word.Table table = document.Tables.Add(paragraph.Range, 1, 2, ref missing, ref missing);
                    table.Borders.Enable = 0;
                    table.Cell(1, 1).Range.Text = contenList[iter];
                    table.Cell(1, 2).VerticalAlignment =
                        Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;
                    table.Cell(1, 2).Range.ParagraphFormat.Alignment =
                        Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                    // Font and alignment are set only for the second cell, before its text is
                    // assigned, so the first cell keeps the document's default formatting.
                    table.Cell(1, 2).Range.Font.Name = "Calibri";
                    table.Cell(1, 2).Range.Font.Size = 11;
                    if (contenList.Count != (iter + 1))
                    {
                        table.Cell(1, 2).Range.Text = contenList[iter + 1];
                        if ((contenList.Count > (iter + 2)))
                        {
                            object missing1 = System.Reflection.Missing.Value;
                            paragraph.Range.InsertBreak(ref missing1);
                        }
                    }
                }
                // Word becomes visible only here, after every table is built. If any step throws,
                // the empty catch returns with Word still hidden and gives the caller no signal.
                // An empty list shows a blank document.
                _winword.Visible = true;
            }
            catch (Exception ex)
            {
            }
        }

        public frmMailingSystemWorldConverter()
        {
        }
    }
}

/*
 * Handles the manager form's toolbar buttons, receipt printing, grid data-error prompts, picture
 * display and window dragging. Most button handlers show a wait cursor, open a modal dialog
 * centred on the form, and put the arrow cursor back on both the normal path and the error path.
 * Printing runs from cmdPreview_Click to printBill to pdoc_PrintAll. printBill builds a
 * PrintDocument, stores it in the shared pdoc field and hooks its PrintPage event. The handler
 * then builds a cls_invoice from CustomerID and GroomingID and draws it onto the page graphics.
 * The doPrint flag chooses between an on-screen preview and direct printing, and UsingGrid chooses
 * how the invoice is loaded.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using dalraNia;
using Dallenex;

namespace Dallenex
{
    public partial class DalleNexManager : Form
    {
        private void cmdNotepad_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The notepad dialog gets the current customer and the pet id converted to int. An
                // exception raised while building or showing it is caught below, which also resets
                // the cursor.
                var frm = new frmNotePad(CustomerID, Convert.ToInt32(PetID));
                if (frm != null)
                {
                    frm.StartPosition = FormStartPosition.CenterParent;
                    frm.ShowDialog();
                }

                this.Cursor = Cursors.Arrow;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.Cursor = Cursors.Arrow;
            }
        }

        private void cmdReport_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Both date arguments are today's short-date string. The other literal arguments
                // are passed to the report form as they stand.
                var frm = new frmReportShow_All("Pets In Facility.rpt", 23,true,true,DateTime.Today.ToShortDateString(),DateTime.Today.ToShortDateString(),
                    "0","0","","",92,"","","","","","",0);
                if (frm != null)
                {
                    frm.StartPosition = FormStartPosition.CenterParent;
                    frm.ShowDialog();
                }

                this.Cursor = Cursors.Arrow;

            }
            catch (Exception ex)
            {
                var innerException = ex.Message;

                // Either of these two HResult codes, or a message that mentions frmReportShow_All,
                // leads to the reinstall prompt. Any other error shows its raw message with no
                // title.
                if (ex.HResult == -2146232798 || ex.HResult == -2146233036 ||  innerException.Contains("frmReportShow_All"))
                {
                    MessageBox.Show("Crystal reports need to be re-installed, please contact to Technical Support Team.", "Crystal Reports", MessageBoxButtons.OK);
                    this.Cursor = Cursors.Arrow;
                }
                else
                {
                    MessageBox.Show(innerException);
                    this.Cursor = Cursors.Arrow;
                }
            }
        }

        private void cmdPreview_Click(System.Object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // The non-short-circuit | evaluates all three tests. If any of customer, pet or grid
            // row count is zero, the user is asked to pick a record and nothing is printed.
            if ((CustomerID == 0 | PetID == 0 | grid.RowCount == 0))
            {
                MessageBox.Show("select a record and try again", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Cursor = Cursors.Arrow;
                return;
            }

            // Printing only starts when UsingGrid is 1. For any other value the handler just
            // restores the cursor.
            if (UsingGrid == 1)
            {
                if (grid.RowCount > 0 )
                {
                   printBill();
                }

            }

            this.Cursor = Cursors.Arrow;
        }

        private void printBill()
        {
            try
            {
                var oDlg_1 = new PrintDialog();
                PrinterSettings ps = new PrinterSettings();
                Font drFont = new Font("Courier New", 15);
                var size = new PaperSize("Custom", 619, 200);
                pdoc = new PrintDocument();
                oDlg_1.Document = pdoc;
                // The custom paper size is attached to the document's default page settings, and
                // the next two lines then set width and height to 500 and 700. PaperSize
                // dimensions are in hundredths of an inch.
                oDlg_1.Document.DefaultPageSettings.PaperSize = size;
                pdoc.DefaultPageSettings.PaperSize.Width = 500;
                pdoc.DefaultPageSettings.PaperSize.Height = 700;
                // A new document is built on every call, so this handler is attached once per
                // document. pdoc_PrintAll never sets HasMorePages, so the output is a single page.
                pdoc.PrintPage += new PrintPageEventHandler(pdoc_PrintAll);
                // When doPrint is true the document is shown in a maximised preview window. When
                // it is false it goes straight to a printer.
                if (doPrint)
                {
                    PrintPreviewDialog prv = new PrintPreviewDialog() { Document = pdoc };
                    ((Form)prv).WindowState = FormWindowState.Maximized;
                    prv.ShowDialog();
                }
                else
                {
                    // A non-empty RecieptPrinterName sends the job to that printer. Otherwise the
                    // document prints on the printer its settings already name.
                    if (RecieptPrinterName != "")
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
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void pdoc_PrintAll(Object sender, PrintPageEventArgs e)
        {
            StringFormat strRtl = new StringFormat();
            strRtl.LineAlignment = StringAlignment.Near;
            strRtl.Alignment = StringAlignment.Near;
            string m_content = DateTime.Now.ToString("dddd,MMMM dd, yyy hh:mm:ss tt");
            Graphics g = e.Graphics;
            Font a_font = new Font("Courier New", 10);
            Int32 height = Convert.ToInt32(a_font.GetHeight());
            // Drawing starts 20 units in from the left and top edges. These values and offSet 40
            // are handed to createInvoice, which does the actual layout.
            var xPos = 20;
            var yPos = 20;
            var offSet = 40;

            cls_invoice Theinvoice = new cls_invoice(Convert.ToInt32(CustomerID));

            if (UsingGrid == 1)
            {

                if ((grid.RowCount > 0))
                {
                    // With UsingGrid 1 the invoice loads the grooming reservation for GroomingID.
                    // If the load returns false nothing is drawn and the page stays blank.
                    if (Theinvoice.loadGroomingReservation(GroomingID) == true)
                    {
                        Theinvoice.createInvoice(false, 7, CustomerID, "Test", g, xPos, yPos, offSet);
                    }
                }

            }
            else
            {
                if ((grid.RowCount > 0))
                {
                    // In this branch the date comes from the Date cell of the first selected row,
                    // read as text and parsed by Convert.ToDateTime. If no row is selected, or the
                    // text is not a date, an exception is raised inside the print event.
                    var dt = Convert.ToDateTime(grid.SelectedRows[0].Cells["Date"].Value.ToString());
                    if (Theinvoice.loadReservation(GroomingID, dt))
                    {
                        Theinvoice.createInvoice(false, 7, CustomerID, "Test", g, xPos, yPos, offSet);

                    }
                }

            }

        }

        private void btnRunCard_Click(object sender, EventArgs e)
        {
            //generate a run card for this selected pet
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The same three-way zero check as the preview button guards the run card, so a
                // selected customer, pet and at least one grid row are all required.
                if ((CustomerID == 0 | PetID == 0 | grid.RowCount == 0))
                {
                    MessageBox.Show("select a record and try again", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Cursor = Cursors.Arrow;
                    return;
                }

                // The run card covers the range in the start and end pickers, each passed as a
                // short-date string.
                var frm = new frmRunCards(CustomerID, PetID, dtStart.Value.ToShortDateString(),dtEnd.Value.ToShortDateString(),false);
                if (frm != null)
                {
                    frm.StartPosition = FormStartPosition.CenterParent;
                    frm.ShowDialog();
                }

                this.Cursor = Cursors.Arrow;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.Cursor = Cursors.Arrow;
            }

        }

        private void btnTransaction_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if ((CustomerID == 0 | PetID == 0 | grid.RowCount == 0))
                {
                    MessageBox.Show("select a record and try again", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Cursor = Cursors.Arrow;
                    return;
                }

                // The check above also requires a pet, but only the customer id is passed to the
                // invoice form.
                var frm = new frmInvoice(CustomerID);
                if (frm != null)
                {
                    frm.StartPosition = FormStartPosition.CenterParent;
                    frm.ShowDialog();
                }

                this.Cursor = Cursors.Arrow;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.Cursor = Cursors.Arrow;
            }
        }


        /// <summary>
        /// The three grid DataError handlers are identical. A FormatException gets a message asking
        /// for a valid format, and any other error gets a generic retry message. e.ThrowException
        /// is left unchanged, so the handler does not rethrow.
        /// </summary>
        private void gridIn_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
        {
            if (e.Exception is System.FormatException)
            {
                System.Windows.Forms.MessageBox.Show("Please enter valid format and try again", "Error Message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Please try again", "Error Message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
            }
        }

        private void gridOut_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
        {
            if (e.Exception is System.FormatException)
            {
                System.Windows.Forms.MessageBox.Show("Please enter valid format and try again", "Error Message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Please try again", "Error Message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
            }
        }

        private void gridGroom_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
        {
            if (e.Exception is System.FormatException)
            {
                System.Windows.Forms.MessageBox.Show("Please enter valid format and try again", "Error Message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Please try again", "Error Message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
            }
        }

        private void ShowPetOrClientImage(object pic, int ClientOrPet)
        {
            // pic must be a byte array or null. Any other object, such as DBNull, makes the cast
            // throw.
            Byte[] imageData = (Byte[])pic;
            int dataSize = imageData == null ? 0 : imageData.Length;
            // A null or empty array clears the chosen picture box. ClientOrPet 1 targets
            // picManager_1, 2 targets picManager_0, and any other value leaves both boxes
            // untouched.
            if (imageData == null || dataSize == 0)
            {
                if (ClientOrPet == 1)
                {
                    picManager_1.Image = null;
                }
                else if (ClientOrPet == 2)
                {
                    picManager_0.Image = null;
                }
            }
            else
            {
                if (ClientOrPet == 1)
                {
                    // The MemoryStream is not disposed. Image.FromStream needs its stream to stay
                    // open for as long as the image is in use.
                    MemoryStream msPicture = new MemoryStream(imageData);
                    picManager_1.Image = Image.FromStream(msPicture);
                }
                else if (ClientOrPet == 2)
                {
                    MemoryStream msPicture = new MemoryStream(imageData);
                    picManager_0.Image = Image.FromStream(msPicture);
                }
            }
        }

        private void cmdUnassign_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Unassign only refills the group combo. It changes no other state in this handler.
            fillCboGroup();
            this.Cursor = Cursors.Arrow;
        }

        private void frEmployeeTipClose_Click(System.Object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Closing the tip panel hides the check-in label and this close button.
            lblChkIn_0.Visible = false;
            frEmployeeTipClose.Visible = false;
            this.Cursor = Cursors.Arrow;
        }


        private void DalleNexManager_MouseDown(object sender, MouseEventArgs e)
        {
            this.Cursor = Cursors.Hand;
            // After MoveForm is called on a clFormMove instance, WM_NCLBUTTONDOWN with HT_CAPTION
            // is sent to this window. Windows then treats the mouse press as a title-bar press and
            // lets the user drag the form.
            Dallenex.clFormMove MoveForm = new Dallenex.clFormMove();
            MoveForm.MoveForm();
            Dallenex.clFormMove.SendMessage(Handle, MoveForm.WM_NCLBUTTONDOWN, MoveForm.HT_CAPTION, 0);
            this.Cursor = Cursors.Arrow;
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose, not from a finalizer. The base
            // Form is always given the chance to release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

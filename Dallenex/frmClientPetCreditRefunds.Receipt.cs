/*
 * Draws a payment or credit receipt onto a print page with GDI+, using customer, kennel and
 * message rows read from data tables and the database. DueReceipt places each line at x = num and
 * y = num1 + num2, adding to num2 after each line it draws, so rows that are skipped leave no gap.
 * The deposit code picks the title and the wording of the transaction line. getStringFormat turns
 * DBNull cells into empty text for the footer. The file also has a mouse-down handler that lets
 * the user drag the form, and the form's Dispose override.
 */
using Dallenex.Properties;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Dallenex
{
    public partial class frmClientPetCreditRefunds : Form
    {
        /// <summary>
        /// Reads e.Graphics, so it must be called with the PrintPageEventArgs of a PrintPage
        /// handler even though e is marked optional. The language index comes from
        /// cmboLanguage.SelectedIndex, and dt_KennelInfo must hold at least one row because Rows[0]
        /// is read before any check.
        /// </summary>
        private void DueReceipt(int deposit, double PaymentDue, double PaymentAmount, double change, string paymentType, bool doPrint, [Optional] string Reason, [Optional] double balance, [Optional] int CustomerID, [Optional] int cboLanguage, [Optional] PrintPageEventArgs e)
        {
            int i;
            string str = "";
            i = cmboLanguage.SelectedIndex;
            var str1 = "\t\t";
            StringFormat stringFormat = new StringFormat()
            {
                LineAlignment = StringAlignment.Near,
                Alignment = StringAlignment.Near
            };
            object value;
            string shortDateString = DateTime.Now.ToString("dddd,MMMM dd, yyy hh:mm:ss tt");
            string shortTimeString = DateTime.Now.ToString("hh:mm:ss tt");
            Graphics graphics = e.Graphics;
            Font font = new Font("Courier New", 10f);
            float height = font.GetHeight();
            // num is the left margin and num1 the top base. num2 starts at 40, so the title's y
            // position is 55 + 40 = 95, below the logo drawn from y 10 to 40.
            int num = 50;
            int num1 = 55;
            int num2 = 40;
            object obj = this.dt_KennelInfo.Rows[0]["Logo"];
            // A DBNull logo becomes null, so no image is drawn and the layout stays the same.
            value = (obj == DBNull.Value ? null : obj);
            if (value != null)
            {
                Image image = Image.FromStream(new MemoryStream((byte[])value));
                e.Graphics.DrawImage(image, 55, 10, 150, 30);
            }
            string str10 = null;
            str10 = objLanguage.TRANS_TrxType(i, deposit).ToString();
            graphics.DrawString(str10, new Font("Calibri (Body)", 14f), new SolidBrush(Color.Black), (float)num, (float)(num1 + num2));
            num2 += 20;
            graphics.DrawString("Date:" + shortDateString + " Time " + shortTimeString, new Font("Courier New", 7f), new SolidBrush(Color.Black), (float)num, (float)(num1 + num2));
            num2 += 20;
            // The customer block is drawn only when this lookup returns a row. With no row, the
            // transaction line comes straight after the date line.
            DataTable recordByID = objCheckIn.GetRecordByID(12, CustomerID);
            if (recordByID.Rows.Count > 0)
            {
                string str11 = null;
                str11 = objLanguage.TRANS_Customer(i)?.ToString() + ": " + this.Lname + " " + this.Fname;

                graphics.DrawString(str11, new Font("Calibri (Body)", 9f), new SolidBrush(Color.Black), (float)num, (float)(num1 + num2));
                num2 += 20;
                string str12 = string.Concat(recordByID.Rows[0]["Street"]?.ToString(), " ", recordByID.Rows[0]["City"]?.ToString(), " , ", recordByID.Rows[0]["State"]?.ToString(), " ", recordByID.Rows[0]["Zip"]?.ToString());
                graphics.DrawString(str12, new Font("Calibri (Body)", 8f), new SolidBrush(Color.Black), (float)num, (float)(num1 + num2));

                num2 += 20;

                // NONE and HOME both mean the home phone. That line is drawn, and num2 moves 30,
                // only when HPhone is non-empty, so with no home number nothing is drawn and
                // nothing moves.
                if (recordByID.Rows[0]["prefPhone"].ToString() == "NONE" || recordByID.Rows[0]["prefPhone"].ToString() == "HOME")
                {
                    if (recordByID.Rows[0]["HPhone"].ToString() != "")
                    {
                        // Builds a label such as "Home(area)". The area part is added only when
                        // its column is non-empty.
                        str = string.Concat("", "Home");
                        if (recordByID.Rows[0]["HPhoneArea"].ToString() != "")
                        {
                            str = str.ToString() + "(" + recordByID.Rows[0]["HPhoneArea"].ToString() + ")";
                        }
                        graphics.DrawString(str.ToString() + " " + recordByID.Rows[0]["HPhone"].ToString(), new Font("Calibri (Body)", 8f), new SolidBrush(Color.Black), (float)num, (float)(num1 + num2));
                        num2 += 30;
                    }
                }
                else
                {
                    // CELL, WORK and every other value, shown as Emergency, always draw a line,
                    // even when the number column is empty. Each then advances num2 by 20.
                    if (recordByID.Rows[0]["prefPhone"].ToString() == "CELL")
                    {
                        str += "CELL";
                        if (recordByID.Rows[0]["CPhoneArea"].ToString() != "")
                        {
                            str = str + "(" + recordByID.Rows[0]["CPhoneArea"].ToString() + ")";
                        }
                        graphics.DrawString(str + " " + recordByID.Rows[0]["CPhone"].ToString(), new Font("Calibri (Body)", 8f), new SolidBrush(System.Drawing.Color.Black), (float)num, (float)(num1 + num2));
                    }
                    else if (recordByID.Rows[0]["prefPhone"].ToString() == "WORK")
                    {
                        str += "Work";
                        if (recordByID.Rows[0]["WPhoneArea"].ToString() != "")
                        {
                            str = str + "(" + recordByID.Rows[0]["WPhoneArea"].ToString() + ")";
                        }
                        graphics.DrawString(str + " " + recordByID.Rows[0]["WPhone"].ToString(), new Font("Calibri (Body)", 8f), new SolidBrush(Color.Black), (float)num, (float)(num1 + num2));

                    }
                    else
                    {
                        str += "Emergency";
                        if (recordByID.Rows[0]["EPhoneArea"].ToString() != "")
                        {
                            str = str + "(" + recordByID.Rows[0]["EPhoneArea"].ToString() + ")";
                        }
                        graphics.DrawString(str + " " + recordByID.Rows[0]["EPhone"].ToString(), new Font("Calibri (Body)", 8f), new SolidBrush(Color.Black), (float)num, (float)(num1 + num2));

                    }
                    num2 += 20;
                }
         
            }
            // str is cleared so that a deposit code outside 1 to 6 leaves it empty, and the check
            // below then skips the transaction line.
            str = "";
            // Codes 1, 2, 5 and 6 print PaymentAmount, while 3 (credit) and 4 (refund) print
            // PaymentDue. paymentType is joined straight to the label text with no separator.
            // Reason fills in the check-in or credit detail for codes 2 to 5.
            switch (deposit)
            {
                case 1:
                    str = string.Concat(paymentType, objLanguage.TRANS_Deposits(i), str1, Math.Round(PaymentAmount, 2).ToString());
                    break;
                case 2:
                    str = string.Concat(paymentType, "Deposit for reservation with check in ", Reason, str1, Math.Round(PaymentAmount, 2).ToString());
                    break;
                case 3:
                    str = string.Concat(objLanguage.TRANS_Credits(i), " ", Reason, str1, Math.Round(PaymentDue, 2).ToString());
                    break;
                case 4:
                    str = string.Concat(paymentType, "Refund ", Reason, str1, Math.Round(PaymentDue, 2).ToString());
                    break;
                case 5:
                    str = string.Concat("Pending Deposit for reservation with check in ", Reason, str1, Math.Round(PaymentAmount, 2).ToString());
                    break;
                case 6:
                    str = string.Concat(paymentType, "Tip", str1, Math.Round(PaymentAmount, 2).ToString());
                    break;
            }
            if (str != "")
            {
                graphics.DrawString(str, new Font("Calibri (Body)", 8f), new SolidBrush(Color.Black), (float)num, (float)(num1 + num2));
                num2 += 15;
            }
            // The total uses PaymentAmount when it is positive and PaymentDue otherwise. Rounded
            // values are printed with default formatting, so a PaymentDue of 12.5 with
            // PaymentAmount 0 prints "12.5", not "12.50".
            if (PaymentAmount > 0)
            {
                str = string.Concat(objLanguage.TRANS_Total(i), str1, Math.Round(PaymentAmount, 2).ToString());
            }
            else
            {
                str = string.Concat(objLanguage.TRANS_Total(i), str1, Math.Round(PaymentDue, 2).ToString());
            }
            if (str != "")
            {
                graphics.DrawString(str, new Font("Calibri (Body)", 8f), new SolidBrush(Color.Black), (float)num, (float)(num1 + num2));
                num2 += 15;
            }
            // A balance line appears only for a pending deposit (code 5), using the optional
            // balance argument, which is 0 when it is left out.
            if (deposit == 5)
            {
                str = string.Concat(objLanguage.TRANS_Balance(i), str1, Math.Round(balance, 2).ToString());
                graphics.DrawString(str, new Font("Calibri (Body)", 8f), new SolidBrush(Color.Black), (float)num, (float)(num1 + num2));
                num2 += 15;
            }
           // Pulls every receipt message row with MsgType 3. An error code from the manager is
           // shown in a message box, and then any rows that came back are still drawn.
           string strQuery = "SELECT * FROM KennelMessages WHERE MsgType='3'";
            DataTable recordByQuery = obj_clsManager.GetRecordByQuery(strQuery);
            if (!string.IsNullOrEmpty(obj_clsManager.sErrorCode))
            {
                MessageBox.Show(obj_clsManager.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            if (recordByQuery.Rows.Count > 0)
            {
                for (int k = 0; k < recordByQuery.Rows.Count; k++)
                {
                    // Each message row gives up to two lines. An empty line is skipped without
                    // advancing num2.
                    if (recordByQuery.Rows[k]["MsgLine1"].ToString() != "")
                    {
                        graphics.DrawString(recordByQuery.Rows[k]["MsgLine1"].ToString(), new Font("Calibri (Body)", 8f), new SolidBrush(Color.Black), (float)num, (float)(num1 + num2));

                        num2 += 20;
                    }
                    if (recordByQuery.Rows[k]["MsgLine2"].ToString() != "")
                    {
                        graphics.DrawString(recordByQuery.Rows[k]["MsgLine2"].ToString(), new Font("Calibri (Body)", 8f), new SolidBrush(Color.Black), (float)num, (float)(num1 + num2));
                        num2 += 20;
                    }
                }
            }

            // The kennel footer is drawn only when dt_K9Guard has a row. Drawing an empty string
            // and then advancing leaves a blank line of 20 above the kennel name.
            if (dt_K9Guard.Rows.Count > 0)
            {
                graphics.DrawString("", new Font("Calibri (Body)", 8f), new SolidBrush(Color.Black), (float)num, (float)(num1 + num2));
                num2 += 20;
                graphics.DrawString(this.getStringFormat(this.dt_K9Guard.Rows[0]["KennelName"]), new Font("Calibri (Body)", 8f), new SolidBrush(Color.Black), (float)num, (float)(num1 + num2));
                num2 += 20;
                graphics.DrawString(this.getStringFormat(this.dt_K9Guard.Rows[0]["KennelAddress"]), new Font("Calibri (Body)", 8f), new SolidBrush(Color.Black), (float)num, (float)(num1 + num2));
                num2 += 20;
                graphics.DrawString(string.Concat(objLanguage.TRANS_Phone(i), " ", this.getStringFormat(this.dt_K9Guard.Rows[0]["Phone1"]), "      ", this.getStringFormat(this.dt_K9Guard.Rows[0]["Phone2"])), new Font("Calibri (Body)", 8f), new SolidBrush(Color.Black), (float)num, (float)(num1 + num2));
                num2 += 20;
                // The fax line is left out when the cell is DBNull.
                if (this.dt_K9Guard.Rows[0]["Fax"] != DBNull.Value)
                {
                    graphics.DrawString(string.Concat(objLanguage.TRANS_Fax(i), " ", this.dt_K9Guard.Rows[0]["Fax"].ToString()), new Font("Calibri (Body)", 8f), new SolidBrush(Color.Black), (float)num, (float)(num1 + num2));
                    num2 += 20;
                }
                // If either the website or the email is present, both lines are drawn. The missing
                // one becomes an empty line through getStringFormat. These two values come from
                // dt_KennelInfo, not dt_K9Guard.
                if (this.dt_KennelInfo.Rows[0]["KennelWebsite"] != DBNull.Value || this.dt_KennelInfo.Rows[0]["KennelEmail"] != DBNull.Value)
                {
                    graphics.DrawString(this.getStringFormat(this.dt_KennelInfo.Rows[0]["KennelWebsite"]).ToString(), new Font("Calibri (Body)", 8f), new SolidBrush(Color.Black), (float)num, (float)(num1 + num2));
                    num2 += 20;
                    graphics.DrawString(this.getStringFormat(this.dt_KennelInfo.Rows[0]["KennelEmail"]).ToString(), new Font("Calibri (Body)", 8f), new SolidBrush(Color.Black), (float)num, (float)(num1 + num2));
                    num2 += 20;
                }
            }
        }
      
        /// <summary>
        /// Maps a DBNull cell to "" and any other value to its ToString text, so footer lines never
        /// show DBNull.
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
        /// Sending WM_NCLBUTTONDOWN with HT_CAPTION makes Windows treat the press as a press on the
        /// title bar and start a window drag. SendMessage returns only after the drag ends, so the
        /// hand cursor shows for the whole move and the arrow is restored afterwards.
        /// </summary>
        private void frmClientPetCreditRefunds_MouseDown(object sender, MouseEventArgs e)
        {
            base.Cursor = Cursors.Hand;
            clFormMove _clFormMove = new clFormMove();
            _clFormMove.MoveForm();
            clFormMove.SendMessage(base.Handle, _clFormMove.WM_NCLBUTTONDOWN, _clFormMove.HT_CAPTION, 0);
            base.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Managed designer components are disposed only when disposing is true, and the base Form
        /// cleanup always runs after that.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

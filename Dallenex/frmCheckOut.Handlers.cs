/*
 * Handles the checkout form's events and helpers: printing a receipt, choosing payment types,
 * letting an employee confirm with a password, dragging the borderless form, and working out
 * per-pet discounts. AddDayCareDiscount reads and changes the shared Pets and Discounts lists and
 * writes the result into the seven pairs of discount labels. button2_Click loads pet data before
 * computing totals, then shows the totals panel. Print sets up the shared pdoc field and hands
 * each page to printComplex for drawing.
 */
using DPUruNet;
using dalraNia;
using calraVan;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Dallenex
{
    public partial class frmCheckOut : System.Windows.Forms.Form
    {
        /// <summary>
        /// When doPrint is true the receipt opens in a maximized preview at 100% zoom. When it is
        /// false the receipt goes straight to the printer. Any exception is shown in a message box,
        /// and the cursor is set back to the arrow.
        /// </summary>
        void Print(Boolean doPrint)
        {
            try
            {
                pdoc = new PrintDocument();
                PrintDialog dlgSettings = new PrintDialog();
                PrinterSettings ps = new PrinterSettings();
                Font printFont = new Font("Courier New", 15);
                System.Drawing.Printing.PaperSize ps2 = new System.Drawing.Printing.PaperSize("Custom", 619, 200);
                dlgSettings.Document = pdoc;
                dlgSettings.Document.DefaultPageSettings.PaperSize = ps2;
                // The width and height are set after the 619x200 custom size, so the default page
                // ends up 800 by 1200 hundredths of an inch.
                pdoc.DefaultPageSettings.PaperSize.Width = 800; 
                pdoc.DefaultPageSettings.PaperSize.Height = 1200; 
                // Page drawing happens in printComplex; this method only sets up the page and
                // picks between preview and printer.
                pdoc.PrintPage += new PrintPageEventHandler(printComplex);
                if (doPrint == true)
                {
                    PrintPreviewDialog p = new PrintPreviewDialog();
                    p.PrintPreviewControl.Zoom = 1.0;
                    p.Document = pdoc;
                    p.WindowState = FormWindowState.Maximized;
                    p.ShowDialog();
                }
                else
                {
                    
                    // An empty RecieptPrinterName means pdoc prints with the printer settings it
                    // was created with.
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
                MessageBox.Show(ex.Message, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Cursor = Cursors.Arrow;
            }
        }

       /// <summary>
       /// Fills the mail box from the static frmMenu.CustomerEmail. An empty value clears the box.
       /// </summary>
       void cmdGetEmail_Click(Object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            txtClientMail.Text = frmMenu.CustomerEmail;
            this.Cursor = Cursors.Arrow;
        }


        /// <summary>
        /// Copies the chosen payment type into cmboPayment, but only if cmboPayment already has a
        /// selection.
        /// </summary>
        private void cmbCopyPaymentType_SelectedIndexChanged(object sender, EventArgs e)
        {

            try
            {
                if (cmboPayment.SelectedIndex > -1)
                {
                    cmboPayment.SelectedValue = cmbCopyPaymentType.SelectedValue;
                    
                }
            }
            catch (Exception)
            {            
                return;
            }
            finally
            {
                // The finally block runs even after the catch returns, so the gateway panel always
                // matches cmboPayment's text. For CA, CK or GC it is hidden. For any other code it
                // is shown unless disableCreditCard is set.
                if (cmboPayment.Text == "CA" || cmboPayment.Text == "CK" || cmboPayment.Text =="GC")
                {
                    pnlPaymentGateway.Visible = false;
                }
                else
                {
                    if (this.disableCreditCard)
                    {
                        pnlPaymentGateway.Visible = false;
                    }
                    else
                    {
                        pnlPaymentGateway.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Only VI, MC, DC and AX count as card codes; any other text, including empty, returns
        /// false.
        /// </summary>
        private bool isPaymentCreditCard(string cboPayment)
        {
            switch(cboPayment)
            {
                case "VI":
                case "MC" :
                case "DC" :
                case "AX" :
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Only the exact, case-sensitive code DE returns true.
        /// </summary>
        private bool isPaymentDebitCard(string cboPayment)
        {
            switch (cboPayment)
            {
                case "DE":
                    return true;
            }

            return false;
        }

        private void panel3_Paint(object sender, PaintEventArgs e)
        {

        }
        /// <summary>
        /// Sends a non-client left-button-down on the caption to the form's own window, so Windows
        /// drags the form as if its title bar were grabbed.
        /// </summary>
        private void frmCheckOut_MouseDown(object sender, MouseEventArgs e)
        {
            this.Cursor = Cursors.Hand;
            clFormMove objFrmMove = new clFormMove();
            objFrmMove.MoveForm();
            clFormMove.SendMessage(this.Handle, objFrmMove.WM_NCLBUTTONDOWN, objFrmMove.HT_CAPTION, 0);
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Index 0 is treated as no employee chosen. If Get_UserLogin returns -1, the password
        /// panel stays open. Otherwise the chosen name goes into Employeedisname and the panel is
        /// hidden.
        /// </summary>
        private void btnUpdatePassword_Click(object sender, EventArgs e)
        {
            if(comboBox1.SelectedIndex == 0)
            {
                MessageBox.Show("Please Select Employee", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (obj_clsLogin.Get_UserLogin(Convert.ToString(comboBox1.Text), Convert.ToString(textBox1.Text)) == -1)
            {
                MessageBox.Show("Please Enter Correct Password", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else
            {
                Employeedisname = comboBox1.Text;
                this.paneldpassword.Visible = false;               
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            paneldpassword.Visible = false;
        }

        /// <summary>
        /// The total argument is reset to 0, so the value passed in has no effect. The discount for
        /// each charge is taken from the pet at index pet and summed.
        /// </summary>
        void AddDayCareDiscount(double amount, string Name, bool PerDay, double discPercent, int noPets,bool manual,byte disc_Type,int pet,int Modifier,double total)
        {       
            total = 0;       
            double total2 = 0;

            // Boarding works differently from the other categories: its discount is amount times
            // discPercent percent. For example, amount 200 and discPercent 15 give 30, and
            // board_Disc goes down by 30.
            if(Pets[pet].boarding > 0 )
            {
                var t1 = amount * (discPercent / 100);
                total2 = Convert.ToDouble(getFormatedValue(t1.ToString()));

                total = total + total2;
                Pets[pet].board_Disc = Pets[pet].board_Disc -  total2;                
            }

            if(Pets[pet].grooming > 0 )
            {
                // The other categories treat amount as the percentage. The base is the charge plus
                // its stored discount. For example, grooming 40, groom_Disc 0 and amount 10 give
                // 4, and groom_Disc becomes -4. Each share is rounded through getFormatedValue
                // before it is added to the total.
                var t1 = (Pets[pet].grooming + Pets[pet].groom_Disc) * (amount / 100);
                total2 = Convert.ToDouble(getFormatedValue(t1.ToString()));

                total = total + total2;
                Pets[pet].groom_Disc = Pets[pet].groom_Disc -  total2;                
            }

            if(Pets[pet].baths > 0 )
            {
                var t1 = (Pets[pet].baths + Pets[pet].bath_Disc) * (amount / 100);
                total2 = Convert.ToDouble(getFormatedValue(t1.ToString()));

                total = total + total2;
                Pets[pet].bath_Disc = Pets[pet].bath_Disc - total2;
            }

            if(Pets[pet].services > 0 )
            {
                var t1 = (Pets[pet].services + Pets[pet].services_Disc) * (amount / 100);
                total2 = Convert.ToDouble(getFormatedValue(t1.ToString()));

                total = total + total2;
                Pets[pet].services_Disc = Pets[pet].services_Disc - total2;
            }

            if(Pets[pet].Medications > 0 )
            {
                var t1 = (Pets[pet].Medications + Pets[pet].med_Disc) * (amount / 100);
                total2 = Convert.ToDouble(getFormatedValue(t1.ToString()));
                total = total + total2;
                Pets[pet].med_Disc = Pets[pet].med_Disc - total2;
            }

            if(Pets[pet].Diets > 0 )
            {
                var t1 = (Pets[pet].Diets + Pets[pet].diet_Disc) * (amount / 100);
                total2 = Convert.ToDouble(getFormatedValue(t1.ToString()));
                total = total + total2;
                Pets[pet].diet_Disc = Pets[pet].diet_Disc - total2;            
            }

            if(Pets[pet].Training > 0 )
            {
                var t1 = (Pets[pet].Training + Pets[pet].train_Disc) * (amount / 100);
                total2 = Convert.ToDouble(getFormatedValue(t1.ToString()));
                total = total + total2;
                Pets[pet].train_Disc = Pets[pet].train_Disc -  total2;
            }
            
            // An entry is added only if some category gave a positive discount. Its total is
            // stored as a negative number, for example -34 for 30 boarding plus 4 grooming.
            if(total > 0)
            {
                int i = 0;
                i =  Discounts.Count;

                Discounts.Add(new DiscountList());
                        
                Discounts[i].amount =  amount;
                Discounts[i].total= -total;
                
                // When there is more than one pet, the entry's Name is left at whatever
                // DiscountList sets by default.
                if (noPets <=1)
                {
                    Discounts[i].Name = Name;
                }

                Discounts[i].PerDay = false;

                // The labels are filled only when the first entry's total is at most 7. Indexes 0
                // to 6 map to the seven label pairs; later entries get no label.
                if (Discounts[0].total <= 7)
                {
                    if (i == 0)
                    {
                        lblDiscounts1.Text = Discounts[i].Name;
                        this.lblDiscountAmount1.Text = getFormatedValue((-total).ToString());
                    }
                    if (i == 1)
                    {
                        lblDiscounts2.Text = Discounts[i].Name;
                        this.lblDiscountAmount2.Text = getFormatedValue((-total).ToString());
                    }
                    if (i == 2)
                    {
                        lblDiscounts3.Text = Discounts[i].Name;
                        this.lblDiscountAmount3.Text = getFormatedValue((-total).ToString());
                    }
                    if (i == 3)
                    {
                        lblDiscounts4.Text = Discounts[i].Name;
                        this.lblDiscountAmount4.Text = getFormatedValue((-total).ToString());
                    }
                    if (i == 4)
                    {
                        lblDiscounts5.Text = Discounts[i].Name;
                        this.lblDiscountAmount5.Text = getFormatedValue((-total).ToString());
                    }
                    if (i == 5)
                    {
                        lblDiscounts6.Text = Discounts[i].Name;
                        this.lblDiscountAmount6.Text = getFormatedValue((-total).ToString());
                    }
                    if (i == 6)
                    {
                        lblDiscounts7.Text = Discounts[i].Name;
                        this.lblDiscountAmount7.Text = getFormatedValue((-total).ToString());
                    }
                }
            }
        }

        private void label54_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// LoadPetsData must run before CalculateTotals so the totals use the current pet data.
        /// Hiding the button stops the load from running twice.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            LoadPetsData();
            CalculateTotals();

            panel3.Visible = true;
            this.button2.Visible = false;
            this.Cursor = Cursors.Arrow;
           
        }

        /// <summary>
        /// Frees the designer components only when disposing is true, then lets the base Form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

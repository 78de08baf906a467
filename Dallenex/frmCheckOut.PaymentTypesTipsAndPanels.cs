using dalraNia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using USBQFDNETSUSNSample;
namespace Dallenex
{
    public partial class frmCheckOut : Form
    {
        /// <summary>
        /// Validates and saves one payment made at the given check-out time. Card payments are
        /// recorded as a card transaction with fixed reference strings and no card entry. Gift
        /// cards are debited. The method then works out the new balance and change, writes one or
        /// two payment entries, resets the tip, adds reward points and appends to the payments
        /// list. Each early return shows a message and leaves the records and labels as they were.
        /// </summary>
        private void SaveCardTransactionWithoutCard(DateTime tTime)
        {
            this.Cursor = Cursors.WaitCursor;
            double PaymentAmount = 0.0;
            double tipValue = 0.0;
            double Change = 0.0;
            string pType;
            double Used = 0.0;
            double Giftcardtotal = 0.0;
            bool isCashback = false;
            try
            {
                // Only blank text is rejected here; text such as "0" gets past this check.
                if (string.IsNullOrWhiteSpace(txtPaymentAmount.Text))
                {
                    MessageBox.Show("Can't process a payment of $0.00", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Cursor = Cursors.Default;
                    return;
                }

                PaymentAmount = Convert.ToDouble(txtPaymentAmount.Text);
                tipValue = Convert.ToDouble(lblTipAmount.Text);
                // TipEmployeeID stays 0 until cmdSave_Click stores a selected employee, and it is
                // reset to 0 after every saved payment.
                if (TipEmployeeID == 0 && tipValue > 0)
                {

                    MessageBox.Show("Cannot process payment with tip if employee receiving tip has not been selected", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Cursor = Cursors.Default;

                    return;
                }

                // The tip is taken out of this payment, so the payment must at least cover it.
                // Example: a tip of 5.00 with a payment of 4.00 is refused.
                if (tipValue > PaymentAmount)
                {

                    MessageBox.Show("Your first payment has to exceed the tip amountA minimum payment of " + lblTipAmount.Text + " is required", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Cursor = Cursors.Default;

                    return;

                }

                // With the CashBack feature on, overpaying by card is allowed and the excess is
                // recorded as a negative entry further down, so the overpay check is skipped.
                isCashback = Convert.ToBoolean(dt_Feature.Rows[0]["CashBack"]);

                if (!isCashback)
                {

                    double Pt = 0.0;

                    Pt = Convert.ToDouble(lblTotal.Text);

                    double Bal = 0.0;
                    Bal = Convert.ToDouble(lblBalance.Text);
                    double PaymentAmount2 = 0.0;
                    // Net of the tip, rounded to cents. Example: a payment of 60.00 with a 5.00
                    // tip gives 55.00.
                    PaymentAmount2 = Math.Round(PaymentAmount - tipValue, 2);
                    int oldPayCount = payments.Count;

                    // Blocks only while no real payment exists yet, meaning the list is empty or
                    // its first amount is the text "0". Example: total 50.00, net 55.00, type VI,
                    // no payments: 55 > 50 and the type is not "CA", so the payment is refused.
                    if (((PaymentAmount2 > Pt && cmboPayment.Text != "CA") || (oldPayCount > 0 && PaymentAmount2 > Bal && cmboPayment.Text != "1")) && (payments.Count == 0 || payments[0].amount == "0"))
                    {

                        MessageBox.Show("Payment is exceeding amount due for a non-cash transaction", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.Cursor = Cursors.Default;

                        return;
                    }

                }

                // The returned label comes from the combo's selected index, not from the code
                // text, and is stored with the card transaction.
                pType = this.ReturnPaymentType(cmboPayment.Text);


                if ((isPaymentCreditCard(cmboPayment.Text) || isPaymentDebitCard(cmboPayment.Text)))
                {
                    // The gateway box is checked only when its panel is shown; then it must hold
                    // exactly "1" or "2".
                    if (pnlPaymentGateway.Visible && txtPG.Text != "1" && txtPG.Text != "2")
                    {
                        this.Cursor = Cursors.Default;
                        MessageBox.Show("Please Enter Payment Gateway 1: For Authorize.net 2: For HeartLand", "Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);                        
                        return;
                    }


                    clsfrmAddons klna = new clsfrmAddons();

                    // The card branch runs only when the credit-card add-on licence validates;
                    // otherwise the message below is shown and nothing is saved.
                    if ((klna.ValidateLicanse(klna.getProductNumberByProductType(klna.ServicesCreditCard)).Validator))
                    {
                        // DummyprocessPaymentType always returns true, so this return is never
                        // taken as the code stands.
                        if (!DummyprocessPaymentType())
                        {
                            return;
                        }

                        clsProcessPayment process = new clsProcessPayment();

                        string fName = frmMenu.FName;
                        string lName = frmMenu.LName;
                        string Result = "";
                        string DummyPassReference1 = "123";
                        string DummyPassTransactionID = "123";
                        string DummyPassApproveCode = "Dummy";
                        string DummyPassResultCode = "111";


                        DataTable receipt = new DataTable();
                        double DummyPaymentAmount = Convert.ToDouble(txtPaymentAmount.Text);
                        DateTime DummyCurrentDate = DateTime.Now;


                        // TransactionID is a form field: it is passed to the payment entries below
                        // and cleared only when the method ends without an early return.
                        TransactionID = DummyPassReference1;
                        AuthorizeCode = DummyPassTransactionID;
                        Result = DummyPassResultCode;

                        // The card transaction uses the raw text amount, including any tip and
                        // change, and is written before the gift-card and balance steps.
                        obj_Payment.InsertCardTransactionWithChkoutTime("CheckOut", DummyPaymentAmount, false, Login.employee_ID, DummyCurrentDate, frmMenu.customer_FUllName, Result, pType, AuthorizeCode, -1, Convert.ToDecimal(TransactionID), tTime);
                        string custname = DummyPassApproveCode;
                        frmCCReciept ccReciept = new frmCCReciept(TransactionID, cardNumber, custname, expiDate, DummyPaymentAmount, false, frmCreditCard.name, this.cboLanguage.SelectedIndex, RecieptPrinterName);
                    }
                    else
                    {
                        this.Cursor = Cursors.Default;
                        MessageBox.Show("You do not have access to Credit card module, Contact support for activation", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.Cursor = Cursors.Default;
                        return;
                    }
                }

                cmdPayment.Enabled = true;
                // For gift cards the card balance is debited before any payment entry is created,
                // so a later failure leaves the card already debited.
                if (cmboPayment.Text == "GC")
                {
                    if (txtGiftcard.Text == "")
                    {
                        MessageBox.Show("The giftcard code has to be filled");
                        this.Cursor = Cursors.Default;

                        return;
                    }

                    DataTable giftcard = new DataTable();
                    giftcard = obj_CheckInOut.GetGiftCards(120, txtGiftcard.Text);

                    if (giftcard.Rows.Count > 0)
                    {
                        PaymentAmount = Convert.ToDouble(txtPaymentAmount.Text);
                        // The card must cover the whole entered amount. Example: a card holding
                        // 20.00 with a payment of 25.00 is refused.
                        if (Convert.ToDouble(giftcard.Rows[0]["amount"].ToString()) < PaymentAmount)
                        {
                            MessageBox.Show("There is only " + (Math.Round(Convert.ToDouble(giftcard.Rows[0]["amount"].ToString()), 2)).ToString() + "in this giftcard");
                            this.Cursor = Cursors.Default;
                            return;
                        }
                        PaymentAmount = Convert.ToDouble(giftcard.Rows[0]["amount"]);
                        // Stored card amount minus the entered amount. Example: a card holding
                        // 40.00 and a payment of 25.00 write back 15.00.
                        double NewBalance = Math.Round(PaymentAmount - Convert.ToDouble(txtPaymentAmount.Text), 2);
                        // An empty Activated value selects call code 111 with no date. Otherwise
                        // code 112 is used and the current time is passed as text.
                        if (giftcard.Rows[0]["Activated"].ToString() == "")
                        {
                            obj_CheckInOut.Update_Giftcards(111, NewBalance, "", Convert.ToInt32(giftcard.Rows[0]["GiftCardID"]));
                        }
                        else
                        {
                            obj_CheckInOut.Update_Giftcards(112, NewBalance, DateTime.Now.ToString(), Convert.ToInt32(giftcard.Rows[0]["GiftCardID"]));
                        }
                    }
                    else
                    {
                        MessageBox.Show("Giftcard " + txtGiftcard.Text + "' not found");
                        this.Cursor = Cursors.Default;
                        return;
                    }
                }

                // The amount still owed caps the payment; any excess becomes change. Only the
                // exact text "0" selects lblDue, so a balance shown as "0.00" is still read from
                // lblBalance.
                if (lblBalance.Text != "0")
                {
                    Giftcardtotal = Convert.ToDouble(lblBalance.Text);
                }
                else
                {
                    Giftcardtotal = Convert.ToDouble(lblDue.Text);
                }


                double Tip = 0.0;
                double Amount = 0.0;
                // The tip is read only while TipTotal is 0, so it enters the balance once across
                // split payments; on later payments Tip stays 0.
                if (this.TipTotal == 0.0)
                {
                    Tip = Convert.ToDouble(this.lblTipAmount.Text);
                    this.TipTotal = Tip;

                }

                Change = 0.0;
                // First payment: balance = total + tip - payment. Example: total 80.00, tip 10.00,
                // payment 50.00 gives 40.00.
                if (payments.Count == 0)
                {
                    double Neg_Balance = 0.0;
                    Amount = Convert.ToDouble(lblTotal.Text);
                    Amount += Tip;
                    Neg_Balance += Amount;


                    Amount = Convert.ToDouble(txtPaymentAmount.Text);
                    PaymentAmount = Neg_Balance - Amount;
                }
                else
                {
                    PaymentAmount = 0.0;
                    Amount = Convert.ToDouble(txtPaymentAmount.Text);
                    PaymentAmount += Amount;
                    // Later payments subtract from the current balance. Example: a balance of
                    // 40.00 less 40.00 gives 0.
                    PaymentAmount = Convert.ToDouble(lblBalance.Text) - PaymentAmount;

                }

                // An overpayment leaves a negative result, which is shown as 0.00; the excess is
                // handled as change below.
                if (PaymentAmount <= 0.0)
                {
                    lblBalance.Text = string.Format("{0:0.00}", 0.0);
                }
                else
                {
                    lblBalance.Text = string.Format("{0:0.00}", PaymentAmount);
                }

                PaymentAmount = Convert.ToDouble(txtPaymentAmount.Text);

                // Example: a cap of 40.00 with a payment of 50.00 shows 10.00 change, and the
                // recorded amount becomes 40.00.
                if (PaymentAmount > Giftcardtotal)
                {
                    Change = Convert.ToDouble(txtPaymentAmount.Text);
                    Change -= Giftcardtotal;
                    lblChange.Text = string.Format("{0:0.00}", Change);
                    Amount = Convert.ToDouble(txtPaymentAmount.Text);
                }
                PaymentAmount = PaymentAmount - Change;


                // Cash-back applies only to non-cash types: the full amount is recorded, then the
                // change is recorded as a separate negative entry.
                if (isCashback && Change > 0 && cmboPayment.Text != "CA")
                {

                    PaymentAmount = PaymentAmount + Change;
                    // The amount is restored to the full entered value (50.00 in the example) for
                    // the first entry.
                    obj_Payment.CreatePaymentEntryWithChkoutTime(Pets[0].TrxID, Convert.ToInt32(cmboPayment.SelectedValue), 0.0, Math.Round(PaymentAmount, 2), 2, Convert.ToDouble(this.lblTipAmount.Text), TipEmployeeID, 0, Convert.ToInt32(frmMenu.customer_ID), "CheckOut", Login.employee_ID, TransactionID, 0, tTime);

                    PaymentAmount = PaymentAmount - Change;
                    // The second entry records the change as a negative amount (-10.00 in the
                    // example) with payment type id 1. Afterwards PaymentAmount again holds the
                    // net amount used for rewards.
                    obj_Payment.CreatePaymentEntryWithChkoutTime(Pets[0].TrxID, 1, 0.0, Math.Round(-Change, 2), 3, Convert.ToDouble(this.lblTipAmount.Text), TipEmployeeID, 0, Convert.ToInt32(frmMenu.customer_ID), "CheckOut", Login.employee_ID, TransactionID, 0, tTime);
                }
                else
                {
                    string tot = lblDeposits.Text;
                    // The deposits label may carry a leading minus sign; it is stripped so the
                    // amount can be compared with the charges.
                    tot = tot.TrimStart('-');
                    // Both branches write the same payment entry. The branches differ only in that
                    // the else branch may open the cash drawer, which is skipped when charges are
                    // at least equal to a nonzero deposit total.
                    if ((Convert.ToDouble(lblSubtotal.Text) + Convert.ToDouble(lblTax.Text) + Convert.ToDouble(lblTax2.Text) >= Convert.ToDouble(tot)) && Convert.ToDouble(tot) != 0)
                    {
                        obj_Payment.CreatePaymentEntryWithChkoutTime(Pets[0].TrxID, Convert.ToInt32(cmboPayment.SelectedValue), 0.0, Math.Round(PaymentAmount, 2), 2, Convert.ToDouble(this.lblTipAmount.Text), TipEmployeeID, 0, Convert.ToInt32(frmMenu.customer_ID), "CheckOut", Login.employee_ID, TransactionID, 0, tTime);
                    }
                    else
                    {
                        obj_Payment.CreatePaymentEntryWithChkoutTime(Pets[0].TrxID, Convert.ToInt32(cmboPayment.SelectedValue), 0.0, Math.Round(PaymentAmount, 2), 2, Convert.ToDouble(this.lblTipAmount.Text), TipEmployeeID, 0, Convert.ToInt32(frmMenu.customer_ID), "CheckOut", Login.employee_ID, TransactionID, 0, tTime);
                        // Cash is detected from cmbCopyPaymentType, not cmboPayment, and the
                        // drawer opens only when the DisableCashDrawer feature flag is false.
                        if (cmbCopyPaymentType.Text == "CA")
                        {
                            this.Cursor = Cursors.WaitCursor;
                            try
                            {
                                if (!Convert.ToBoolean(dt_Feature.Rows[0]["DisableCashDrawer"]))
                                {
                                    USBQFDNETSUSNSample.frmToolsCashDrawer frm1 = new USBQFDNETSUSNSample.frmToolsCashDrawer();
                                    frm1.ShowDialog();
                                }
                            }
                            catch (Exception ex2)
                            {
                                // An overflow message from the drawer dialog is reported as a
                                // missing drawer. Any other exception shows its own text, and the
                                // save goes on either way.
                                if (ex2.Message == "Arithmetic operation resulted in an overflow.")
                                {
                                    MessageBox.Show("No cash drawer detected\nCheck your cable connections and try again", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    this.Cursor = Cursors.Default;
                                }
                                else
                                {
                                    MessageBox.Show(ex2.Message, "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    this.Cursor = Cursors.Default;
                                }
                            }
                            this.Cursor = Cursors.Default;

                        }
                    }
                }


                Tip = 0.0;
                // The tip is consumed by this payment. The frame is hidden and the employee and
                // amount are cleared so the next payment starts without a tip; TipTotal keeps its
                // value.
                if (frTips.Visible)
                {
                    frTips.Visible = false;
                    lblTipAdded.Text = lblTipAmount.Text + " Tip Added";
                }
                this.TipEmployeeID = 0;
                lblTipAmount.Text = string.Format("{0:0.00}", 0.0);


                // Rewards are added only for a selected customer (ID not 0), based on the amount
                // net of change.
                if (Convert.ToInt32(frmMenu.customer_ID) != 0)
                {
                    double points = 0;

                    points = AddRewards(PaymentAmount, 0, 3, true, Convert.ToInt32(frmMenu.customer_ID));
                    if (points > 0)
                    {
                        int RewCount2 = rewards.Count;
                        rewards.Add(new rewardsPromotion());

                        // Convert.ToInt32 rounds the points to the nearest whole number, with
                        // halves going to even. Example: 2.5 points are stored as 2.
                        rewards[RewCount2].pts = Convert.ToInt32(points);
                        rewards[RewCount2].Name = "";
                    }

                }


                // Tip is 0 here after the reset above, so the list entry holds the full entered
                // amount, change included. Later sums in AddTips and the payment-type handler read
                // this entry.
                PaymentAmount = Math.Round(Convert.ToDouble(txtPaymentAmount.Text), 2);
                PaymentAmount -= Tip;
                if (PaymentAmount > 0)
                {
                    // A zero or negative amount adds no entry.
                    int newRowIndex = payments.Count;
                    payments.Add(new payment());

                    payments[newRowIndex].amount = PaymentAmount.ToString();
                    payments[newRowIndex].type = cmboPayment.Text;
                    payments[newRowIndex].Used = 0.0;
                }


                // A zero balance ends payment entry. Outside deposit preview the payment button is
                // hidden and the check-out labels are shown; the button is disabled in both cases.
                if (!PreviewDeposit && Convert.ToDouble(lblBalance.Text) == 0.0)
                {
                    this.cmdPayment.Visible = false;
                    cmdPayment.ForeColor = Color.DarkGray;
                    lblChkOut0.Visible = true;
                    lblChkOut1.Visible = true;
                }
                if (Convert.ToDouble(lblBalance.Text) == 0.0)
                {
                    cmdPayment.Enabled = false;
                    cmdPayment.ForeColor = Color.DarkGray;
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

            // Reached only when no early return was taken; the finally block has already restored
            // the cursor.
            TransactionID = "";
            this.Cursor = Cursors.Default;
            return;
        }

        /// <summary>
        /// Returns whether the card step may go on. When the manual card panel is hidden, the card
        /// dialog is shown first. A response of 2 opens the manual panel and returns false, so the
        /// user types the number and saves again. A response of 1 returns true.
        /// </summary>
        private bool processPaymentType()
        {
            if (!pnlCC.Visible)
            {
                frmCreditCard frmCC = new frmCreditCard(Convert.ToInt32(frmMenu.customer_ID), this.txtPaymentAmount.Text, this.cmboPayment.Text);
                frmCC.StartPosition = FormStartPosition.Manual;
                frmCC.Location = new Point(ClientSize.Width / 2, ClientSize.Height / 2);
                frmCC.ShowDialog();
                // A dialog that was disposed while closing counts as cancelled.
                if (frmCC.IsDisposed)
                {
                    return false;
                }
                else if (frmCreditCard.returnResponse == 2)
                {
                    pnlCC.Visible = true;
                    pnlCC.BringToFront();
                    return false;
                }
                else if (frmCreditCard.returnResponse == 1)
                {
                    return true;
                }
            }

            // Reached when the manual panel was already open, or when the dialog returned a
            // response other than 1 or 2 while the panel stays hidden, which ends at the final
            // return true.
            if (pnlCC.Visible)
            {
                if (txtCreditCard.Text != "")
                {
                    // The card type found from the number must match the chosen payment code.
                    // Example: a number recognised as "MC" with "VI" selected is refused.
                    string ccType = obj_CreditCard.ValidCard(txtCreditCard.Text);
                    if (ccType != "")
                    {
                        if (cmboPayment.Text == ccType)
                        {
                            return true;
                        }
                        else
                        {
                            MessageBox.Show("Enter Only " + cmboPayment.Text + " Type", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return false;
                        }
                    }
                    else
                    {

                        // When ValidCard yields an empty string, the card is still accepted.
                        return true;
                    }
                }
                else
                {
                    MessageBox.Show("Enter Credit Card and try again", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Builds the card form but never shows it, and always returns true, so the card branch of
        /// SaveCardTransactionWithoutCard never stops here.
        /// </summary>
        private bool DummyprocessPaymentType()
        {
            frmCreditCard frmCC = new frmCreditCard(Convert.ToInt32(frmMenu.customer_ID), this.txtPaymentAmount.Text, this.cmboPayment.Text);

            return true;
        }

        /// <summary>
        /// Maps the payment combo's selected index to a descriptive label. Indexes 0 to 7 are
        /// fixed; any other index falls back to the combo text. The label follows the list order,
        /// so reordering the combo items changes it.
        /// </summary>
        public string ReturnPaymentType(string cbo)
        {
            string pType;
            switch (cmboPayment.SelectedIndex)
            {
                case 0:
                    pType = "Cash";
                    break;
                case 1:
                    pType = "Check";
                    break;
                case 2:
                    pType = "Credit Card Visa";
                    break;
                case 3:
                    pType = "Credit Card Master Card";
                    break;
                case 4:
                    pType = "Credit Card Discovery";
                    break;
                case 5:
                    pType = "Credit Card American Express";
                    break;

                case 6:
                    pType = "Debit Card";
                    break;

                case 7:
                    pType = "Gift Card";
                    break;
                default:
                    pType = this.cmboPayment.Text;
                    break;
            }
            return pType;
        }

        /// <summary>
        /// Filters keys typed into the amount box. KeyPress runs before the text changes, so each
        /// key is tested as if appended to the current text.
        /// </summary>
        private void txtPaymentAmount_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            char num = e.KeyChar;
            // Character 8 is backspace and is always let through.
            if (num == 8)
            {
                e.Handled = false;
            }
            else
            {
                decimal endresult;
                // Rejects anything but digits and a dot, and any key that would break the decimal.
                // Example: "12.5" followed by "." gives "12.5.", which fails TryParse, so the key
                // is blocked.
                if ((!char.IsDigit(num) && num != '.') || !decimal.TryParse(txtPaymentAmount.Text + num, out endresult))
                {
                    e.Handled = true;
                }
            }
            // This reads the text before the new key is applied. White marks the payment button as
            // ready.
            if (txtPaymentAmount.Text != "" && Convert.ToDouble(txtPaymentAmount.Text) > 0.0)
            {
                cmdPayment.ForeColor = Color.White;
            }
        }

        /// <summary>
        /// Shows the gift-card code controls only for the "GC" payment type, then applies the
        /// per-type tip setting when tips are allowed in the UI settings.
        /// </summary>
        private void cboPayment_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cmboPayment.Text == "GC")
            {
                this.txtGiftcard.Visible = true;
                this.lblGiftcard.Visible = true;
                this.pBGC.Visible = true;

            }
            else
            {
                this.txtGiftcard.Visible = false;
                this.lblGiftcard.Visible = false;
                this.pBGC.Visible = false;

            }


            if (Convert.ToBoolean(dt_UI.Rows[0]["AllowTips"]) && !string.IsNullOrWhiteSpace(cmboPayment.Text))
            {

                DataTable PaymentDT = new DataTable();
                // The payment type record is looked up with call code 114 and the combo's selected
                // index as the ID, so the index must line up with the stored records.
                PaymentDT = obj_CheckInOut.GetRecordByID(114, cmboPayment.SelectedIndex);
                if (PaymentDT.Rows.Count > 0)
                {
                    // When the type record's AllowTips flag is true the tips frame is hidden.
                    // Otherwise the balance is reset to due minus paid, with no tip, and the frame
                    // shows a note that tips are not allowed.
                    if (Convert.ToBoolean(PaymentDT.Rows[0]["AllowTips"]))
                    {
                        frTips.Visible = false;
                    }
                    else
                    {
                        double PaymentAmount = 0.0;
                        double AmountPaid = 0.0;
                        int i = 0;

                        AmountPaid = 0.0;
                        // Sums the amounts in the payments list; each amount is stored as text and
                        // parsed here.
                        for (i = 1; i <= payments.Count; i++)
                        {
                            AmountPaid += Convert.ToDouble(payments[i - 1].amount);
                        }
                        PaymentAmount = Convert.ToDouble(lblDue.Text);
                        PaymentAmount -= AmountPaid;

                        lblTipEmployee.Visible = false;

                        lblBalance.Text = string.Format("{0:0.00}", (PaymentAmount));

                        frTips.Visible = true;
                        lblTipAdded.Text = "Tip not allowed for " + cmboPayment.Text;
                    }
                }
            }
        }

        /// <summary>
        /// Returns and shows a short text for the customer's stored card, such as "MC on file Exp "
        /// followed by the two-digit month, a hyphen and the four-digit year. It returns an empty
        /// string when card storage is disabled, when no record is found or when the stored number
        /// is empty.
        /// </summary>
        public string getCreditCardOnFile()
        {

            string locateOnCard = null;
            locateOnCard = "";
            if (!Convert.ToBoolean(dt_UI.Rows[0]["DisableCreditCard"]))
            {
                DataTable DTCheckIn = new DataTable();
                // The stored card is found with call code 115 and the current customer ID.
                DTCheckIn = obj_CheckInOut.GetRecordByID(115, Convert.ToInt32(frmMenu.customer_ID));
                if (DTCheckIn.Rows.Count > 0 && !string.IsNullOrEmpty(DTCheckIn.Rows[0]["ccNumber"].ToString()) && DTCheckIn.Rows[0]["ccNumber"].ToString() != "")
                {
                    // StoreInfoType 1 to 4 picks a two-letter card code. Any other value leaves
                    // the prefix empty, but the expiry text is still added, so the label is still
                    // shown.
                    switch (Convert.ToInt32(DTCheckIn.Rows[0]["StoreInfoType"].ToString()))
                    {
                        case 1:
                            locateOnCard = "VI";
                            break;
                        case 2:
                            locateOnCard = "MC";
                            break;
                        case 3:
                            locateOnCard = "DC";
                            break;
                        case 4:
                            locateOnCard = "AX";
                            break;
                        default:
                            locateOnCard = "";
                            break;
                    }
                    locateOnCard = locateOnCard + " on file Exp " + Convert.ToDateTime(DTCheckIn.Rows[0]["ccExp"]).ToString("MM") + "-" + Convert.ToDateTime(DTCheckIn.Rows[0]["ccExp"]).ToString("yyyy");
                }
            }

            // The label is shown only when there is text to display.
            lblOnFile.Text = locateOnCard;
            if (!String.IsNullOrEmpty(locateOnCard))
            {
                lblOnFile.Visible = true;
            }
            else
            {
                lblOnFile.Visible = false;
            }
            return locateOnCard;

        }

        /// <summary>
        /// Copies the amount still owed into the payment box. The label text is copied unchanged,
        /// because a numeric format pattern has no effect on a string argument.
        /// </summary>
        void lblPayment_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(lblBalance.Text))
            {
                // An empty balance means no payment has set it yet, so the full due amount is used
                // and the button stays grey.
                txtPaymentAmount.Text = string.Format("{0:0.00}", (lblDue.Text));

                cmdPayment.ForeColor = Color.DarkGray;
            }
            else
            {
                txtPaymentAmount.Text = string.Format("{0:0.00}", (lblBalance.Text));
                cmdPayment.ForeColor = Color.White;
            }
        }

        /// <summary>
        /// Sets the tip and rebuilds the balance as due minus paid plus tip. Example: due 100.00,
        /// paid 30.00, tip 10.00 gives 80.00. Calling it again replaces the tip rather than adding
        /// to it, since the balance is rebuilt from lblDue each time.
        /// </summary>
        private void AddTips(double amount)
        {
            double temptip, amountdue;
            double PaymentAmount = 0.0;
            double AmountPaid = 0.0;

            AmountPaid = 0.0;
            for (int i = 1; i <= payments.Count; i++)
            {
                AmountPaid += Convert.ToDouble(payments[i - 1].amount);
            }
            amountdue = Convert.ToDouble(lblDue.Text);
            amountdue -= AmountPaid;
            temptip = amount;
            lblTipAmount.Text = string.Format("{0:0.00}", amount);
            amountdue += temptip;
            lblBalance.Text = string.Format("{0:0.00}", amountdue);
            // An amount already typed is replaced by the new balance, so the box follows the tip;
            // an empty box is left alone.
            PaymentAmount = (string.IsNullOrWhiteSpace(txtPaymentAmount.Text)) ? 0.0 : Convert.ToDouble(txtPaymentAmount.Text);
            if (PaymentAmount > 0.0)
            {
                txtPaymentAmount.Text = lblBalance.Text;
            }
        }

        /// <summary>
        /// Opens the percentage calculator on the current total. The dialog's result is read from a
        /// static Value field after it closes, and passed to AddTips.
        /// </summary>
        private void button4_Click(object sender, System.EventArgs e)
        {

            // The calculator is built with the tax value from the first row of dt_KennelInfo.
            frmPercentageCalculator ff = new frmPercentageCalculator(Convert.ToDouble(dt_KennelInfo.Rows[0]["tax"].ToString()));


            ff.setAmount(Convert.ToDouble(lblTotal.Text));


            ff.StartPosition = FormStartPosition.CenterParent;
            ff.ShowDialog();

            string Valuefrm = frmPercentageCalculator.Value;
            if (!string.IsNullOrWhiteSpace(Valuefrm))
            {
                AddTips(Convert.ToDouble(Valuefrm));
            }
            else
            {
                // An empty result sets the tip to 0, which also takes any earlier tip back out of
                // the balance.
                AddTips(Convert.ToDouble(0));
            }
        }

        /// <summary>
        /// Toggles the employee-tip frame. On opening, the combo is reloaded with all users and a
        /// "Select Employee" row with ID 0 is put first.
        /// </summary>
        private void lblTipEmployee_Click(object sender, EventArgs e)
        {
            if (!frEmployeeTip.Visible)
            {
                clsLogin obj_Login = new clsLogin();
                frEmployeeTip.Visible = true;

                DataSet DS_User = obj_Login.Get_User();
                // On a load error the frame stays open with the combo left as it was.
                if (obj_Login.sErrorCode.Trim() != "")
                {
                    return;
                }
                DataTable DT_User = new DataTable();
                DT_User = DS_User.Tables[0];
                // The placeholder row's item array must match the first two columns of the user
                // table (ID then name).
                DataRow newRow = DT_User.NewRow();
                newRow.ItemArray = new object[] { 0, "Select Employee" };
                DT_User.Rows.InsertAt(newRow, 0);
                cboTipEmployee.ValueMember = "EmployeeID";
                cboTipEmployee.DisplayMember = "Name";
                cboTipEmployee.DataSource = DT_User;
                cboTipEmployee.DropDownHeight = cmboPayment.Font.Height * 5;


            }
            else
            {
                frEmployeeTip.Visible = false;
            }
        }

        /// <summary>
        /// Stores the chosen tip employee and closes the frame. A blank combo closes the frame
        /// without changing TipEmployeeID.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(cboTipEmployee.Text))
            {
                // Index 0 is the "Select Employee" row added in lblTipEmployee_Click.
                if (cboTipEmployee.SelectedIndex == 0)
                {
                    MessageBox.Show("Please Select Employee", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    // From now on SaveCardTransactionWithoutCard accepts a tip for this payment.
                    TipEmployeeID = Convert.ToInt32(cboTipEmployee.SelectedValue);
                    lblTipEmployee.Visible = false;
                    lblTipAdded.Text = lblTipAmount.Text + " Tip for " + cboTipEmployee.Text;

                }
            }

            frEmployeeTip.Visible = false;
        }

        /// <summary>
        /// Toggles the rewards frame and hides the rewards message each time, whether the frame
        /// opens or closes.
        /// </summary>
        private void cmdRewards_Click(object sender, EventArgs e)
        {

            lblRewardsMsg.Hide();
            if (!frRewards.Visible)
            {
                frRewards.Visible = true;
                frRewards.BringToFront();
            }
            else
            {
                frRewards.Visible = false;
                frRewards.SendToBack();
            }



        }

        /// <summary>
        /// Toggles the credits frame, bringing it to the front when it opens and sending it back
        /// when it closes.
        /// </summary>
        private void cmdCredits_Click(object sender, EventArgs e)
        {
            if (!frmCredits.Visible)
            {
                frmCredits.Visible = true;
                frmCredits.BringToFront();
            }
            else
            {
                frmCredits.Visible = false;
                frmCredits.SendToBack();
            }

        }

        /// <summary>
        /// Toggles the preset discounts frame in the same way.
        /// </summary>
        private void cmdPresetDiscounts_Click(object sender, EventArgs e)
        {
            if (!frameDiscounts.Visible)
            {
                frameDiscounts.Visible = true;
                frameDiscounts.BringToFront();
            }
            else
            {
                frameDiscounts.Visible = false;
                frameDiscounts.SendToBack();
            }

        }

        /// <summary>
        /// Toggles the manual discount frame. On opening it shows the employee name, falling back
        /// to the logged-in employee when Employeedisname is empty, and rebinds the combos.
        /// </summary>
        private void cmdManualDisc_Click(object sender, EventArgs e)
        {
            if (!frCustomDiscunts.Visible)
            {
                if (Employeedisname == "")
                {
                    lblEmployee.Text = Login.EmpName.ToString();
                }
                else
                {
                    lblEmployee.Text = Employeedisname;
                }
                frCustomDiscunts.Visible = true;
                frCustomDiscunts.BringToFront();
                MannualDiscountPanel();
            }
            else
            {
                frCustomDiscunts.Visible = false;
                frCustomDiscunts.SendToBack();
            }
        }

        /// <summary>
        /// The close buttons only hide their frames; the toggle handlers above show them again.
        /// </summary>
        private void btnRewardsClose_Click(object sender, EventArgs e)
        {
            frRewards.Visible = false;

        }
        private void frmCreditsClose_Click(object sender, EventArgs e)
        {
            frmCredits.Visible = false;
        }

        private void frCustomDiscuntsClose_Click(object sender, EventArgs e)
        {
            frCustomDiscunts.Visible = false;
        }

        private void frameDiscountsClose_Click(object sender, EventArgs e)
        {
            frameDiscounts.Visible = false;
        }

        private void frEmployeeTipClose_Click(object sender, EventArgs e)
        {
            frEmployeeTip.Visible = false;
        }

        /// <summary>
        /// Binds the pet combo to petCheckOutData and fills six modifier-type combos with "$" (key
        /// "0") and "%" (key "1"). It runs each time the manual discount frame opens.
        /// </summary>
        private void MannualDiscountPanel()
        {
            cboPets.DataSource = petCheckOutData;
            cboPets.ValueMember = "PetID";
            cboPets.DisplayMember = "PetName";
            cboPets.DropDownHeight = cboPets.Font.Height * 5;

            var dataSource = new Dictionary<string, string>();
            dataSource.Add("0", "$");
            dataSource.Add("1", "%");

            // Each combo gets its own BindingSource over the shared dictionary. Sharing a single
            // source would tie the combos to one current position, so changing one would change
            // all six.
            cboModType0.DataSource = new BindingSource(dataSource, null);
            cboModType0.DisplayMember = "Value";
            cboModType0.ValueMember = "Key";

            cboModType1.DataSource = new BindingSource(dataSource, null);
            cboModType1.DisplayMember = "Value";
            cboModType1.ValueMember = "Key";

            cboModType2.DataSource = new BindingSource(dataSource, null);
            cboModType2.DisplayMember = "Value";
            cboModType2.ValueMember = "Key";

            cboModType3.DataSource = new BindingSource(dataSource, null);
            cboModType3.DisplayMember = "Value";
            cboModType3.ValueMember = "Key";

            cboModType4.DataSource = new BindingSource(dataSource, null);
            cboModType4.DisplayMember = "Value";
            cboModType4.ValueMember = "Key";

            cboModType5.DataSource = new BindingSource(dataSource, null);
            cboModType5.DisplayMember = "Value";
            cboModType5.ValueMember = "Key";
        }
    }
}

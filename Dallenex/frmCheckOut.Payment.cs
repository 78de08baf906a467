/*
 * Handles a click on the payment button of the checkout form. It checks the entered amount and tip
 * and can charge a card through an EMV reader or one of two gateways, or debit a gift card. It
 * then recomputes the balance and change on the form labels, writes payment entries stamped with
 * the checkout time, clears the tip, adds reward points and appends the payment to the in-memory
 * payments list. Form fields such as tTime, TransactionID, TipTotal, TipEmployeeID, payments and
 * rewards carry state between successive clicks, and a card charge must succeed before the payment
 * entry is written so that the entry can carry its TransactionID.
 */
namespace Dallenex
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    using System.Data;
    using System.Data.SqlClient;
    using System.Reflection;

    using dalraNia;
    using calraVan;
    using AuthorizeNet.Api.Contracts.V1;
    using AuthorizeNet.Api.Controllers;
    using AuthorizeNet.Api.Controllers.Bases;
    using Microsoft.VisualBasic;
    using USBQFDNETSUSNSample;

    public partial class frmCheckOut : Form
    {
        /// <summary>
        /// Runs one payment per click. Several clicks may build up a split payment, with lblBalance
        /// and the payments list carrying the running state between them. Any early return inside
        /// the try still passes through the finally block, which restores the arrow cursor.
        /// </summary>
        private void cmdPayment_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // The checkout time shown on the form is parsed once here. It is passed as the
            // checkout time to every card transaction insert and payment entry below.
            tTime = Convert.ToDateTime(lblChkOutTime.Text);

            // When card handling is turned off, the whole flow is handed to
            // SaveCardTransactionWithoutCard and none of the checks below run.
            if (disableCreditCard == true)
            {
                SaveCardTransactionWithoutCard(tTime);
                return;
            }

            double amount = 0;
            double tip = 0;
            double change = 0;
            string paymentType = null;
            double giftcardAmount = 0;
            double dueAmount = 0;
            bool cashBack;

            try
            {
                // Only empty or whitespace text is rejected here, so a typed "0" passes this
                // check.
                if (string.IsNullOrWhiteSpace(txtPaymentAmount.Text))
                {
                    MessageBox.Show("Can't process a payment of $0.00", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Cursor = Cursors.Arrow;
                    return;
                }
                amount = Convert.ToDouble(txtPaymentAmount.Text);
                tip = Convert.ToDouble(lblTipAmount.Text);
                // The non-short-circuit & evaluates both sides, but the result is the same as with
                // &&: any tip needs a receiving employee.
                if (TipEmployeeID == 0 & tip > 0)
                {
                    MessageBox.Show("Cannot process payment with tip if employee receiving tip has not been selected", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Cursor = Cursors.Arrow;
                    return;
                }
                // The entered amount includes the tip, so it must be at least the tip. For
                // example, a payment of 8.00 with a tip of 12.00 is refused.
                if (tip > amount)
                {
                    MessageBox.Show("Your first payment has to exceed the tip amountA minimum payment of " + this.lblTipAmount.Text + " is required", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Cursor = Cursors.Arrow;
                    return;
                }

                // The CashBack flag is read from the first row of the feature table. Only when it
                // is off does the overpayment check below apply.
                cashBack = Convert.ToBoolean(dt_Feature.Rows[0]["CashBack"]);

                if (cashBack != true)
                {
                    double dblTotal = 0;
                    dblTotal = Convert.ToDouble(lblTotal.Text);
                    double dblBalance = 0;
                    dblBalance = Convert.ToDouble(this.lblBalance.Text);

                    double amountValue = 0;
                    // The payment is compared without its tip. For example, 60.00 with a 10.00 tip
                    // gives 50.00, which is refused against a total of 45.00 unless the type code
                    // is "CA". The second clause applies only after earlier payments, when the
                    // first recorded amount is the string "0" and the type code is not "1".
                    amountValue = Math.Round(amount - tip, 2);
                    int paymentSize = this.payments.Count;
                    if ((amountValue > dblTotal && cmboPayment.Text != "CA")
                        || (paymentSize > 0 && amountValue > dblBalance && cmboPayment.Text != "1" && this.payments[0].amount == "0")
                        )
                    {
                        MessageBox.Show("Payment is exceeding amount due for a non-cash transaction", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.Cursor = Cursors.Arrow;
                        return;
                    }
                }
                // The combo code is mapped to a display name, which is used in the confirmation
                // prompt and as the card type in the transaction insert.
                paymentType = ReturnPaymentType(cmboPayment.Text);
                if (isPaymentCreditCard(cmboPayment.Text) || isPaymentDebitCard(cmboPayment.Text))
                {
                    // While the gateway panel is visible, only gateway "1" gets past this point.
                    // The gateway "2" branch further down is therefore reached only when the panel
                    // is hidden.
                    if (pnlPaymentGateway.Visible == true)
                    {
                        if (txtPG.Text != "1")
                        {
                            this.Cursor = Cursors.Arrow;
                            MessageBox.Show("Please Enter Payment Gateway 1", "Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }

                    clsfrmAddons addons = new clsfrmAddons();

                    // The card branch needs a valid license for the credit card services product.
                    // Without one, the user is told to contact support and nothing is charged.
                    if (addons.ValidateLicanse(addons.getProductNumberByProductType(addons.ServicesCreditCard)).Validator)
                    {
                        // When processPaymentType returns false, the click ends here, and the
                        // finally block restores the cursor.
                        if (!processPaymentType())
                        {
                            return;
                        }

                        if (frmCreditCard.EMV == true)
                        {
                            // In the EMV path, the result is read from static members of
                            // clsCreditCard, which CreditCardDefaultsEMV is expected to have just
                            // set. The transaction ID must be numeric, because it is also passed
                            // through Convert.ToDecimal.
                            obj_CreditCard.CreditCardDefaultsEMV(txtPaymentAmount.Text, frmMenu.FName, frmMenu.LName);
                            Boolean transectionStatus = clsCreditCard.TransectionStatus;
                            String transectionMessage = clsCreditCard.TransectionMessage;
                            String transectionID = clsCreditCard.TransactionID;

                            if (transectionStatus == true)
                            {
                                DateTime DateTime = DateTime.Now;
                                // EMV transactions are stored with fixed literal card-number and
                                // type text and gateway number 1, and with the reader's
                                // transaction ID in both the authorization slot and the decimal ID
                                // slot.
                                obj_Payment.InsertCardTransactionWithChkoutTime("CheckOut", Convert.ToDouble(txtPaymentAmount.Text), false, Login.employee_ID, DateTime, frmMenu.customer_FUllName, "1234567891011", "EMV Trx", transectionID, 1, Convert.ToDecimal(transectionID), tTime);

                                MessageBox.Show(transectionMessage, "Success Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                Print(chkAutoPrint.Checked);
                                pnlCC.Dispose();
                                String resultMessage = clsProcessPayment.ReturnAfterProcessPayment[3].ToString();
                                frmCCReciept ccReciept = new frmCCReciept(transectionID, "1234567891011", "EMV Transaction", "1220", Convert.ToDouble(txtPaymentAmount.Text), false, frmCreditCard.name, cboLanguage.SelectedIndex, RecieptPrinterName);
                            }
                            else
                            {
                                MessageBox.Show(transectionMessage, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                this.Cursor = Cursors.Arrow;
                                return;
                            }
                        }
                        else if (TransectionKey != "" && ApiLogin != "")
                        {
                            // Keyed-card path, reached only when both the transaction key and the
                            // API login are non-empty. The card details come from one of two
                            // sources before being sent to the gateway named in txtPG.
                            clsProcessPayment objPayment = new clsProcessPayment();

                            String firstName = frmMenu.FName;
                            String lastName = frmMenu.LName;
                            DataTable dt = new DataTable();
                            String lastFour = "";
                            double amt = Convert.ToDouble(txtPaymentAmount.Text);

                            // A returnResponse of 2 takes the card details from this form's text
                            // boxes. Any other value takes them from the static fields of
                            // frmCreditCard, which also replace paymentType with the card type
                            // stored there.
                            if (frmCreditCard.returnResponse == 2)
                            {
                                cardNumber = txtCreditCard.Text;
                                street = txtStreet.Text;
                                zip = txtZip.Text;
                                expiDate = txtExpDate.Text;
                                ccv = txtCVV.Text;
                                // If fewer than four characters were entered, the whole text is
                                // kept as the last four.
                                lastFour = txtCreditCard.Text.Length >= 4 ? txtCreditCard.Text.Substring(txtCreditCard.Text.Length - 4) : txtCreditCard.Text;
                            }
                            else
                            {
                                cardNumber = frmCreditCard.ccNumber;
                                street = frmCreditCard.ccStreet;
                                zip = frmCreditCard.ccZip;
                                expiDate = frmCreditCard.ccExpire;
                                ccv = frmCreditCard.ccv;
                                lastFour = frmCreditCard.ccLastFour;
                                paymentType = frmCreditCard.ccPaymentType;
                            }
                            // An empty expiration date stops the charge before any gateway call is
                            // made.
                            if (expiDate == "")
                            {
                                MessageBox.Show("Expiration Date is required", "Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                this.Cursor = Cursors.Arrow;
                                return;
                            }

                            // The card number must match the card type chosen in the combo box.
                            // For example, a number entered while "VI" is selected must validate
                            // as that type.
                            if (!obj_CreditCard.CheckSelectedCardValidation(cardNumber, cmboPayment.Text))
                            {
                                MessageBox.Show("You must enter " + cmboPayment.Text + " Card Number", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                this.Cursor = Cursors.Arrow;
                                return;
                            }
                            if (txtPG.Text == "1")
                            {
                                // Gateway 1 uses the Authorize.Net API. Results are read back from
                                // the static ReturnAfterProcessPayment array: slot 5 non-empty
                                // means the card was accepted, slot 0 is the transaction ID, slot
                                // 2 the authorization code and slot 3 the result text.
                                ANetApiResponse testResponse = objPayment.ProcessPayment(ApiLogin, TransectionKey, amt, cardNumber, street, zip, expiDate, ccv, firstName, lastName, dt);

                                if (clsProcessPayment.ReturnAfterProcessPayment[5] != "")
                                {
                                    // Approval is decided by an exact text match on the first API
                                    // message, so any other wording counts as a decline.
                                    if (testResponse.messages.message[0].text == "Successful.")
                                    {
                                        DateTime DateTime = DateTime.Now;
                                        TransactionID = clsProcessPayment.ReturnAfterProcessPayment[0].ToString();
                                        AuthorizeCode = clsProcessPayment.ReturnAfterProcessPayment[2].ToString();

                                        // The gateway 1 record stores the authorization code,
                                        // gateway number 1 and the transaction ID as a decimal. A
                                        // non-numeric ID would throw here, after the charge has
                                        // already been approved.
                                        obj_Payment.InsertCardTransactionWithChkoutTime("CheckOut", amt, false, Login.employee_ID, DateTime, frmMenu.customer_FUllName, lastFour, paymentType, AuthorizeCode, 1, Convert.ToDecimal(TransactionID), tTime);

                                        MessageBox.Show(clsProcessPayment.message, "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        Print(chkAutoPrint.Checked);
                                        pnlCC.Dispose();
                                        String resultMessage = clsProcessPayment.ReturnAfterProcessPayment[3].ToString();
                                        frmCCReciept ccReciept = new frmCCReciept(TransactionID, cardNumber, resultMessage, expiDate, amt, false, frmCreditCard.name, cboLanguage.SelectedIndex, RecieptPrinterName);
                                    }
                                    else
                                    {
                                        MessageBox.Show(clsProcessPayment.message, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        this.Cursor = Cursors.Arrow;
                                        return;
                                    }
                                }
                                else //If Credit Card is wrong
                                {
                                    MessageBox.Show("Please Enter Correct Card Number", "Information", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    this.Cursor = Cursors.Arrow;
                                    return;
                                }
                            }
                            else if (txtPG.Text == "2")
                            {
                                DataTable dtPG2 = new DataTable();
                                // Gateway 2 reads its key from the first row of the gateway info
                                // table and sends the charge through the web service. The zip
                                // value is passed in two argument positions.
                                String HPTransactionKey = objInfo.GetGaewayInfo().Rows[0]["HPTransactionKey"].ToString();
                                DateTime DateTime = DateTime.Now;
                                Dallenex.renreren.k9WebService WS = new Dallenex.renreren.k9WebService();
                                Dallenex.renreren.ResponceBE Responce = new Dallenex.renreren.ResponceBE();
                                Responce = WS.k9Service(HPTransactionKey, zip, amt.ToString(), cardNumber, expiDate, ccv, zip, "HpsCharge");

                                // Only the exact description "APPROVAL" counts as success. Any
                                // other description is shown to the user, and the click ends.
                                if (Responce.Description == "APPROVAL")
                                {
                                    TransactionID = Responce.TransectionID.ToString();
                                    String responseCode = Responce.Description;
                                    // The gateway 2 record uses the transaction ID both as the
                                    // authorization text and as the decimal ID, with gateway
                                    // number 2.
                                    obj_Payment.InsertCardTransactionWithChkoutTime("CheckOut", amt, false, Login.employee_ID, DateTime, frmMenu.customer_FUllName, lastFour, paymentType, TransactionID, 2, Convert.ToDecimal(TransactionID), tTime);

                                    MessageBox.Show("Transaction has been Approved Successfully", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    Print(chkAutoPrint.Checked);
                                    pnlCC.Dispose();

                                    frmCreditCard frmNewTrans = new frmCreditCard();
                                    frmNewTrans.Dispose();
                                }
                                else
                                {
                                    MessageBox.Show(Responce.Description, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return;
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("TransactionKey or ApiLogin is Missing ", "Information", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this.Cursor = Cursors.Arrow;
                            return;
                        }
                    }
                    else
                    {
                        this.Cursor = Cursors.Arrow;
                        MessageBox.Show("You do not have access to Credit card module, Contact support for activation", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.Cursor = Cursors.Arrow;
                        return;
                    }
                }
                else if (Convert.ToBoolean(dt_UI.Rows[0]["DisableCreditCard"]) == true || clsLoadBasicInfo.creditCardModule != true || cmboPayment.Text != "DE")
                {
                    // This confirmation covers payments outside the card branch when card handling
                    // is off, the card module is not loaded, or the type code is not "DE". Only
                    // Yes continues; No and Cancel both abort.
                    DialogResult response = MessageBox.Show("Are you sure you want to process a " + txtPaymentAmount.Text + " payment with " + paymentType + " ?", "Information", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (response == DialogResult.No || response == DialogResult.Cancel)
                    {
                        MessageBox.Show("The current operation was canceled", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.Cursor = Cursors.Arrow;
                        return;
                    }
                }

                cmdPayment.Enabled = true;
                // Gift card payments are checked and debited before the balance is recalculated.
                // The card is looked up by its code with operation 120.
                if (this.cmboPayment.Text == "GC")
                {
                    if (this.txtGiftcard.Text == "")
                    {
                        MessageBox.Show("The giftcard code has to be filled");
                        this.Cursor = Cursors.Arrow;
                        return;
                    }
                    DataTable dtGiftcard = new DataTable();
                    dtGiftcard = this.obj_CheckInOut.GetGiftCards(120, this.txtGiftcard.Text);
                    if (dtGiftcard.Rows.Count > 0)
                    {
                        giftcardAmount = Convert.ToDouble(this.txtPaymentAmount.Text);
                        // The balance stored on the card must cover the whole entered amount. For
                        // example, a card holding 15.00 refuses a 20.00 payment.
                        if (Convert.ToDouble(dtGiftcard.Rows[0]["amount"].ToString()) < giftcardAmount)
                        {
                            MessageBox.Show("There is only " + Math.Round(Convert.ToDouble(dtGiftcard.Rows[0]["amount"].ToString()), 2).ToString() + "in this giftcard");
                            this.Cursor = Cursors.Arrow;
                            return;
                        }
                        giftcardAmount = Convert.ToDouble(dtGiftcard.Rows[0]["amount"]);
                        // The new card balance is the stored amount minus the payment, rounded to
                        // cents. For example, 50.00 − 20.00 = 30.00.
                        double updateAmountNote = Math.Round(giftcardAmount - Convert.ToDouble(this.txtPaymentAmount.Text), 2);
                        // A card with an empty Activated value is updated with operation 111 and
                        // no date. Otherwise operation 112 is used and the current time is passed.
                        if (dtGiftcard.Rows[0]["Activated"].ToString() == "")
                        {
                            this.obj_CheckInOut.Update_Giftcards(111, updateAmountNote, "", Convert.ToInt32(dtGiftcard.Rows[0]["GiftCardID"]));
                        }
                        else
                        {
                            this.obj_CheckInOut.Update_Giftcards(112, updateAmountNote, DateTime.Now.ToString(), Convert.ToInt32(dtGiftcard.Rows[0]["GiftCardID"]));
                        }
                    }
                    else
                    {
                        MessageBox.Show("Giftcard " + this.txtGiftcard.Text + "' not found");
                        this.Cursor = Cursors.Arrow;
                        return;
                    }
                }

                // This compares text, not a number, so a balance displayed as "0.00" still takes
                // this branch and is used as the amount due.
                if (this.lblBalance.Text != "0")
                {
                    dueAmount = Convert.ToDouble(this.lblBalance.Text);
                }
                else
                {
                    dueAmount = Convert.ToDouble(this.lblDue.Text);
                }
                double tipAmount = 0;
                // The tip label is read only while TipTotal is still 0. On later clicks tipAmount
                // stays 0 and no tip is added to the total.
                if (TipTotal == 0)
                {
                    tipAmount = Convert.ToDouble(this.lblTipAmount.Text);
                    TipTotal = tipAmount;
                }
                change = 0;
                if (this.payments.Count == 0)
                {
                    // On the first payment, the new balance is the total plus the tip minus the
                    // payment. For example, 100.00 + 10.00 − 60.00 = 50.00. Because payment is
                    // still 0 when total2 is computed, total2 equals total.
                    double total = 0;
                    double payment = 0;
                    total = Convert.ToDouble(lblTotal.Text);
                    total = total + tipAmount;
                    double total2 = total + payment;
                    payment = Convert.ToDouble(this.txtPaymentAmount.Text);
                    amount = total2 - payment;
                }
                else
                {
                    // On later payments, the new balance is the displayed balance minus this
                    // payment. For example, 50.00 − 30.00 = 20.00.
                    amount = 0;
                    double payment = Convert.ToDouble(this.txtPaymentAmount.Text);
                    amount = amount + payment;
                    amount = Convert.ToDouble(lblBalance.Text) - amount;
                }
                //Balance Calc
                if (amount <= 0)
                {
                    // An overpayment would give a negative balance, so the label is clamped to
                    // 0.00.
                    this.lblBalance.Text = string.Format("{0:0.00}", 0);
                }
                else
                {
                    this.lblBalance.Text = string.Format("{0:0.00}", amount);
                }
                // The amount is read again from the text box. Change is whatever exceeds the
                // amount due, for example 70.00 tendered against 50.00 due gives 20.00. lblChange
                // is written only when there is change.
                amount = Convert.ToDouble(txtPaymentAmount.Text);
                //Change Calc
                if (amount > dueAmount)
                {
                    change = Convert.ToDouble(this.txtPaymentAmount.Text);
                    change = change - dueAmount;
                    this.lblChange.Text = string.Format("{0:0.00}", change);
                    double payment = Convert.ToDouble(this.txtPaymentAmount.Text);
                }
                // After this step, amount holds the part of the payment that is applied to the
                // bill, e.g. 70.00 − 20.00 = 50.00.
                amount = amount - change;

                //payment entry
                if (cashBack && change > 0 && cmboPayment.Text != "CA")
                {
                    // With cash back on a non-cash type, the full tendered amount is recorded as a
                    // kind-2 entry of the selected type. The change is then recorded as a negative
                    // kind-3 entry with payment type 1. For example, +70.00 followed by −20.00.
                    amount = amount + change;
                    obj_Payment.CreatePaymentEntryWithChkoutTime(Pets[0].TrxID, Convert.ToInt32(cmboPayment.SelectedValue), 0, Math.Round(amount, 2), 2, Convert.ToDouble(lblTipAmount.Text), TipEmployeeID, 0, Convert.ToInt32(frmMenu.customer_ID), "CheckOut", Login.employee_ID, TransactionID, 0, tTime);
                    amount = amount - change;
                    obj_Payment.CreatePaymentEntryWithChkoutTime(Pets[0].TrxID, 1, 0, Math.Round(-change, 2), 3, Convert.ToDouble(lblTipAmount.Text), TipEmployeeID, 0, Convert.ToInt32(frmMenu.customer_ID), "CheckOut", Login.employee_ID, TransactionID, 0, tTime);
                }
                else
                {
                    // The deposits label may show a leading minus sign, which is stripped before
                    // it is parsed. The cash drawer step is reached only when deposits are zero or
                    // exceed the subtotal plus both taxes.
                    string deposits = this.lblDeposits.Text;
                    deposits = deposits.TrimStart(new char[] { '-' });
                    if (Convert.ToDouble(lblSubtotal.Text) + Convert.ToDouble(lblTax.Text) + Convert.ToDouble(lblTax2.Text) >= Convert.ToDouble(deposits) & Convert.ToDouble(deposits) != 0)
                    {
                        obj_Payment.CreatePaymentEntryWithChkoutTime(Pets[0].TrxID, Convert.ToInt32(cmboPayment.SelectedValue), 0, Math.Round(amount, 2), 2, Convert.ToDouble(lblTipAmount.Text), TipEmployeeID, 0, Convert.ToInt32(frmMenu.customer_ID), "CheckOut", Login.employee_ID, TransactionID, 0, tTime);
                    }
                    else
                    {
                        obj_Payment.CreatePaymentEntryWithChkoutTime(Pets[0].TrxID, Convert.ToInt32(cmboPayment.SelectedValue), 0, Math.Round(amount, 2), 2, Convert.ToDouble(lblTipAmount.Text), TipEmployeeID, 0, Convert.ToInt32(frmMenu.customer_ID), "CheckOut", Login.employee_ID, TransactionID, 0, tTime);
                        if (cmbCopyPaymentType.Text == "CA")
                        {
                            this.Cursor = Cursors.WaitCursor;
                            try
                            {
                                bool disableCashDrawer;

                                // The DisableCashDrawer flag comes from the first row of the
                                // feature table. When it is off, the drawer form is shown modally
                                // before the click continues.
                                disableCashDrawer = Convert.ToBoolean(dt_Feature.Rows[0]["DisableCashDrawer"]);
                                if (!disableCashDrawer)
                                {
                                    frmToolsCashDrawer newFrmCashDrawer = new frmToolsCashDrawer();
                                    newFrmCashDrawer.ShowDialog();
                                }
                            }
                            catch (Exception ex)
                            {
                                // An overflow message is taken as a sign that no drawer is
                                // connected. Any other error text is shown as it is. In both cases
                                // the payment entry has already been written and processing
                                // continues.
                                if (ex.Message == "Arithmetic operation resulted in an overflow.")
                                {
                                    MessageBox.Show("No cash drawer detected\nCheck your cable connections and try again", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    this.Cursor = Cursors.Arrow;
                                }
                                else
                                {
                                    MessageBox.Show(ex.Message, "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    this.Cursor = Cursors.Arrow;
                                }
                            }
                            this.Cursor = Cursors.Arrow;
                        }
                    }
                }

                // Reset tip
                tip = 0;
                // When the tip panel is open, it is hidden and the label records the tip amount
                // that was just applied.
                if (frTips.Visible == true)
                {
                    frTips.Visible = false;
                    lblTipAdded.Text = lblTipAmount.Text + " Tip Added";
                }
                // The tip employee and the tip label are cleared, so a later payment carries no
                // tip unless a new one is entered.
                TipEmployeeID = 0;
                lblTipAmount.Text = string.Format("{0:0.00}", 0);
                //End Reset

                //calculate rewards
                if (Convert.ToInt32(frmMenu.customer_ID) != 0)
                {
                    double rewardsNews = 0;
                    // Reward points are computed only for a selected customer (ID not 0), from the
                    // amount applied after change. A positive result is appended to rewards with
                    // an empty name.
                    rewardsNews = AddRewards(amount, 0, 3, true, Convert.ToInt32(frmMenu.customer_ID));
                    if (rewardsNews > 0)
                    {
                        int Size = rewards.Count;
                        rewards.Add(new rewardsPromotion());
                        rewards[Size].pts = Convert.ToInt32(rewardsNews);
                        rewards[Size].Name = "";
                    }
                }
                // The list entry takes the full entered amount again, including any change,
                // rounded to cents. Because tip was reset to 0 above, the subtraction below leaves
                // it unchanged.
                amount = Math.Round(Convert.ToDouble(this.txtPaymentAmount.Text), 2);

                amount = amount - tip;

                // Only positive amounts are added. The amount is stored as a string together with
                // the combo code as its type.
                if (amount > 0)
                {
                    int Size = this.payments.Count;
                    this.payments.Add(new payment());
                    this.payments[Size].amount = amount.ToString();
                    this.payments[Size].type = this.cmboPayment.Text;
                    payments[Size].Used = 0;
                }
                // Outside deposit preview, a balance of zero hides the payment button and shows
                // the checkout labels.
                if (this.PreviewDeposit == false)
                {
                    if (Convert.ToDouble(this.lblBalance.Text) == 0)
                    {
                        this.cmdPayment.Visible = false;
                        this.cmdPayment.ForeColor = Color.DarkGray;
                        this.lblChkOut0.Visible = true;
                        this.lblChkOut1.Visible = true;
                    }
                }
                // A balance of zero disables the payment button whether or not a deposit preview
                // is showing.
                if (Convert.ToDouble(this.lblBalance.Text) == 0)
                {
                    this.cmdPayment.Enabled = false;
                    this.cmdPayment.ForeColor = Color.DarkGray;
                }
            }
            catch (Exception)
            {
                // Rethrowing this way keeps the original stack trace, and the finally block still
                // restores the cursor.
                throw;
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
            // The transaction ID is cleared only when the click runs to the end. A return inside
            // the try skips this line.
            TransactionID = "";
            this.Cursor = Cursors.Arrow;
        }
    }
}

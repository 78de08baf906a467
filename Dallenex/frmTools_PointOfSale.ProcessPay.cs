using System;
using System.Windows.Forms;
using System.Security.Cryptography;

using dalraNia;
using Dallenex.Forms.Wizard.NewCustomer;

using AuthorizeNet.Api.Contracts.V1;
using AuthorizeNet.Api.Controllers.Bases;
using AuthorizeNet.Api.Controllers;
using USBQFDNETSUSNSample;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing.Imaging;
using System.Net.Mail;
using System.Data;

namespace Dallenex
{
    public partial class frmTools_PointOfSale : System.Windows.Forms.Form
    {
        /// <summary>
        /// Procesess the payment to the POS
        /// Proceeds to process Deposits and/or Credits
        /// Prints Invoice
        /// Prints Reciepts
        /// </summary>
        /// <param name="sender">Form</param>
        /// <param name="e">Nothing</param>
        private void btnProcessPay_Click(object sender, EventArgs e)
        {
            // When the flag is set, SaveCardTransactionWithoutCard does all the work and none of
            // the checks or recording below run.
            if (disableCreditCard == true)
            {
                SaveCardTransactionWithoutCard();
                return;
            }

            // Most early returns below restore the arrow cursor before leaving, so any new guard
            // should do the same.
            Cursor = Cursors.WaitCursor;

            double iBalance;
            double iPaymentAmount;

            iBalance = System.Convert.ToDouble(lblBalance.Text);
            iPaymentAmount = System.Convert.ToDouble(txtPaymentAmount.Text);

            // Refuses any positive payment when the balance label already shows nothing owed.
            if (iPaymentAmount > 0 && iBalance == 0)
            {
                Cursor = Cursors.Arrow;
                System.Windows.Forms.MessageBox.Show("There is no balance due", "Information",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }

            // Zero-payment guard: a 0.00 payment is refused when there is an amount due and items
            // in the cart. It is allowed when deposits are used in the visible deposit panel or
            // credits are used, because those then cover the sale.
            if (System.Convert.ToDouble(txtPaymentAmount.Text) == 0 && System.Convert.ToDouble(lblDue.Text) != 0
                && System.Convert.ToDouble(lblNoItems.Text) != 0)
            {
                if (System.Convert.ToDouble(lblDepositsUsed.Text) == 0 ||
                    (System.Convert.ToDouble(lblDepositsUsed.Text) != 0 && pnlDeposit.Visible == false))
                {
                    if (System.Convert.ToDouble(lblCreditsUsed.Text) == 0)
                    {
                        Cursor = Cursors.Arrow;

                        // Re-enables the deposit panel so the cashier can cover the sale with a
                        // deposit instead of a zero payment.
                        pnlDeposit.Enabled = true;

                        System.Windows.Forms.MessageBox.Show("Can't process a payment of 0.00", "Information",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);

                        txtPaymentAmount.Focus();

                        return;
                    }
                }
            }

            // With the gateway panel showing, only "1" or "2" are accepted in txtPG; the same text
            // later picks the card charge route at 234 and 261.
            if(pnlPaymentGateway.Visible == true && txtPG.Text != "1" && txtPG.Text != "2")
            {
                Cursor = Cursors.Arrow;

                System.Windows.Forms.MessageBox.Show("Please Enter Payment Gateway 1: For Authorize.net 2: For HeartLand", "Information",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);

                return;
            }

            // Available credits that are not ticked for use only raise a warning; Yes continues
            // without them and No aborts so the checkbox can be ticked.
            if (Convert.ToDouble(lblCreditsAmount.Text) != 0 && chkCreditUse.Checked == false)
            {
                if (System.Windows.Forms.MessageBox.Show("Credits available have to be used BEFORE making a payment\nAre you sure you want to continue?",
                    "Information", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.No)
                {
                    Cursor = Cursors.Arrow;
                    return;
                }
            }

            // Same rule as the credit prompt, applied to available deposits.
            if (Convert.ToDouble(lblDepositsAmount.Text) != 0 && chkDepositUse.Checked == false)
            {
                if (System.Windows.Forms.MessageBox.Show("Deposits available have to be used BEFORE making a payment\nAre you sure you want to continue?\nNote: clicking YES will just continue without using the deposit. Click NO if you wish to use the deposit",
                    "Information", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.No)
                {
                    Cursor = Cursors.Arrow;
                    return;
                }
            }

            double dLeftAmount;
            // dLeftAmount is the absolute sum of credits used and deposits used. For example,
            // deposits 20.00 and credits 5.00 give |20 + 5| = 25.00,
            // while deposits 20.00 alone give 20.00.
            dLeftAmount = System.Convert.ToDouble(lblDepositsUsed.Text);
            // The sum is taken before Math.Abs, so a deposit and a credit of opposite sign offset
            // each other before the absolute value is applied.
            dLeftAmount = dLeftAmount + Convert.ToDouble(lblCreditsUsed.Text);
            dLeftAmount = Math.Abs(dLeftAmount);

            // Overpayment guard, compared at cents. Payment plus dLeftAmount may not exceed due
            // plus both taxes unless the payment SelectedValue is 1, which the message treats as
            // cash and which gets change at 437. Example: due 50.00, tax 4.00, deposits 20.00 and
            // payment 40.00 give 60.00 > 54.00, blocked for any other method.
            if (System.Math.Round((iPaymentAmount + dLeftAmount), 2) > System.Math.Round(Convert.ToDouble(lblDue.Text)
                + Convert.ToDouble(lblTax.Text) + Convert.ToDouble(lblTax2.Text), 2) && System.Convert.ToInt32(cmboPayment.SelectedValue) != 1)
            {
                Cursor = Cursors.Arrow;
                System.Windows.Forms.MessageBox.Show("Payment and deposits cannot exceed amount due for non-cash transactions", "Information",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }

            // When credits are used, the typed payment alone must reach lblTotal. For example,
            // credits of 5.00 on a 30.00 total still need a payment of at least 30.00.
            if (Convert.ToDouble(lblCreditsUsed.Text) > 0 && iPaymentAmount < Convert.ToDouble(lblTotal.Text))
            {
                Cursor = Cursors.Arrow;
                System.Windows.Forms.MessageBox.Show("Payments after credits need to cover the full transaction amount", "Information",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }

            // Deposits applied through the visible panel need the payment to cover the whole
            // balance; the same test is repeated at 383 before the deposit is actually used.
            if (Convert.ToDouble(lblDepositsUsed.Text) != 0 && pnlDeposit.Visible == true && iPaymentAmount < iBalance)
            {
                MessageBox.Show("Payment Amount cannot be less than Unpaid Amount", "Information", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                Cursor = Cursors.Arrow;
                return;
            }

            // This type is stored with the card transaction and shown in the confirmation prompt;
            // the non-EMV card path may replace it at 216.
            String sPaymentType = ReturnPaymentType(cmboPayment.Text);

            // Card and debit payments go through a license check and a charge; every other method
            // only asks for confirmation at 323.
            if (isPaymentCreditCard(cmboPayment.Text) || isPaymentDebitCard(cmboPayment.Text))
            {
                clsfrmAddons objCreditCardAddon = new clsfrmAddons();

                // Without a valid license for the credit card service, the handler ends at the
                // message at 317 and no charge is attempted.
                if (objCreditCardAddon.ValidateLicanse(objCreditCardAddon.getProductNumberByProductType(objCreditCardAddon.ServicesCreditCard)).Validator)
                {

                    //Simply starts the form if the payment process determines that the form is not needed.
                    if (!processPaymentType())
                    {
                        // A false result from processPaymentType stops the payment before any
                        // charge.
                        Cursor = Cursors.Arrow;
                        return;
                    }

                    // The EMV path charges through obj_CreditCard and then reads the outcome from
                    // static members of clsCreditCard rather than from a return value.
                    if(frmCreditCard.EMV == true)
                    {
                        obj_CreditCard.CreditCardDefaultsEMV(txtPaymentAmount.Text, frmMenu.FName, frmMenu.LName);

                        bool status = clsCreditCard.TransectionStatus;
                        String messege = clsCreditCard.TransectionMessage;
                        String tID = clsCreditCard.TransactionID;

                        // On approval the transaction ID is recorded both as text and through
                        // Convert.ToDecimal, so this path needs the ID to be numeric text. After
                        // the receipt, control falls through to the shared recording steps at 340.
                        if (status == true)
                        {
                            System.DateTime CurrentDateTime4 = System.DateTime.Now;
                            obj_Payment.InsertCardTransaction("POS", Convert.ToDouble(txtPaymentAmount.Text), false,
                                                                                    Login.employee_ID, CurrentDateTime4, frmMenu.customer_FUllName, "", sPaymentType, tID, 1, Convert.ToDecimal(tID));
                            System.Windows.Forms.MessageBox.Show(messege, "Success Message", System.Windows.Forms.MessageBoxButtons.OK,
                                                                                            System.Windows.Forms.MessageBoxIcon.Information);

                            String cardType = clsProcessPayment.ReturnAfterProcessPayment[3].ToString();
                            frmCCReciept objCCReciept = new frmCCReciept(tID, "123", "123", "123", Convert.ToDouble(txtPaymentAmount.Text), false,
                                                                                                frmCreditCard.name, cmboLanguage.SelectedIndex, RecieptPrinterName);
                        }
                        else
                        {
                            // A declined EMV charge ends the handler here, so no payment entry,
                            // deposit or credit is recorded.
                            System.Windows.Forms.MessageBox.Show(messege, "Error", System.Windows.Forms.MessageBoxButtons.OK,
                                                                                System.Windows.Forms.MessageBoxIcon.Error);
                            Cursor = Cursors.Arrow;
                            return;
                        }

                    }
                    else if (TransectionKey != "" && ApiLogin != "")
                    {
                        // The keyed-card path needs both stored gateway credentials; if either is
                        // empty the handler ends at 310.
                        clsProcessPayment process = new clsProcessPayment();

                        //Before processing anything, copy everything to the data table
                        CopyDgvToDataTable();

                        String last4;

                        String employee_name = frmMenu.FName;
                        String employee_lastName = frmMenu.LName;                        

                        double amount = Convert.ToDouble(txtPaymentAmount.Text);

                        // When returnResponse equals 2, card details come from this form's text
                        // boxes. Otherwise they come from the static fields filled by
                        // frmCreditCard, including the payment type. Both routes fill the shared
                        // cardNumber, street, zip, expiDate and ccv fields used by both gateways.
                        if (frmCreditCard.returnResponse == 2)
                        {
                            cardNumber = txtCreditCard.Text;
                            street = txtStreet.Text;
                            zip = txtZip.Text;
                            expiDate = txtExpDate.Text;
                            ccv = txtCVV.Text;
                            // A card number shorter than four characters is kept whole.
                            last4 = txtCreditCard.Text.Length >= 4 ? txtCreditCard.Text.Substring(txtCreditCard.Text.Length - 4) : txtCreditCard.Text;
                        }
                        else
                        {
                            cardNumber = frmCreditCard.ccNumber;
                            street = frmCreditCard.ccStreet;
                            zip = frmCreditCard.ccZip;
                            expiDate = frmCreditCard.ccExpire;
                            ccv = frmCreditCard.ccv;
                            last4 = frmCreditCard.ccLastFour;
                            sPaymentType = frmCreditCard.ccPaymentType;
                        }

                        // An expiration date is required whichever source supplied the card
                        // details.
                        if (expiDate == "")
                        {
                            Cursor = Cursors.Arrow;
                            System.Windows.Forms.MessageBox.Show("Expiration Date is required", "Information",
                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                            return;
                        }

                        // The card number must match the card type chosen in the payment combo,
                        // checked by obj_CreditCard.
                        if (!obj_CreditCard.CheckSelectedCardValidation(cardNumber, cmboPayment.Text))
                        {
                            MessageBox.Show("You must enter " + cmboPayment.Text + " Card Number", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            Cursor = Cursors.Arrow;
                            return;
                        }
                       
                        if (txtPG.Text == "2")
                        {
                            // Gateway 2: the key is taken from the first row of the gateway info
                            // table, so an empty table throws. The web service result counts as
                            // approved only when Description is exactly "APPROVAL".
                            DataTable dtgateway = new DataTable();
                            string HPkey = objInfo.GetGaewayInfo().Rows[0]["HPTransactionKey"].ToString();
                            renreren.k9WebService webService = new renreren.k9WebService();
                            renreren.ResponceBE respobj = new renreren.ResponceBE();
                            respobj = webService.k9Service(HPkey, zip, amount.ToString(), cardNumber, expiDate, ccv, zip, "HpsCharge");
                            if (respobj.Description == "APPROVAL")
                            {
                                TransactionID = respobj.TransectionID.ToString();
                                string result = respobj.Description;
                                // Gateway 2 records the transaction ID as both the reference text
                                // and the numeric value, and passes 2 where gateway 1 passes 1.
                                obj_Payment.InsertCardTransaction("POS", amount, false, customerID, t, frmMenu.customer_FUllName, last4,
                                                                        sPaymentType, TransactionID, 2, Convert.ToDecimal(TransactionID));
                                MessageBox.Show("Transaction has been Approved Successfully", "Information",
                                                MessageBoxButtons.OK, MessageBoxIcon.Information);

                                // counter = 1 makes the closing step at 621 reset the screen
                                // silently, skipping the completion and change messages and the
                                // clears at 685-686.
                                counter = 1;
                                frmCreditCard ofrm = new frmCreditCard();
                                ofrm.Dispose();
                            }
                            else
                            {
                                // Any non-approval description is shown and the handler ends,
                                // leaving the wait cursor set.
                                MessageBox.Show(respobj.Description, "Information",
                                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                        }
                        else if (txtPG.Text == "1")
                        {
                            // Gateway 1: CopyDGV, filled by CopyDgvToDataTable above, goes with
                            // the charge. Results come back in the static array
                            // clsProcessPayment.ReturnAfterProcessPayment, where index 0 holds the
                            // transaction ID, 2 the authorization code and 3 the card type.
                            ANetApiResponse response = process.ProcessPayment
                                                        (ApiLogin, TransectionKey, amount, cardNumber, street, zip, expiDate, ccv,
                                                        employee_name, employee_lastName, CopyDGV);

                            // An empty entry at index 5 is reported as an incorrect card number
                            // without reading the response messages.
                            if (clsProcessPayment.ReturnAfterProcessPayment[5] != "")
                            {
                                // Success needs the first response message text to be exactly
                                // "Successful."; any other text shows clsProcessPayment.message
                                // and ends the handler.
                                if (response.messages.message[0].text == "Successful.")
                                {
                                    TransactionID = clsProcessPayment.ReturnAfterProcessPayment[0].ToString();
                                    AuthorizeCode = clsProcessPayment.ReturnAfterProcessPayment[2].ToString();
                                    // Unlike gateway 2, gateway 1 stores the authorization code as
                                    // the reference text and the transaction ID as the numeric
                                    // value.
                                    obj_Payment.InsertCardTransaction("POS", amount, false, customerID, t, frmMenu.customer_FUllName, last4,
                                                                            sPaymentType, AuthorizeCode, 1, Convert.ToDecimal(TransactionID));
                                    System.Windows.Forms.MessageBox.Show(clsProcessPayment.message, "Information",
                                           MessageBoxButtons.OK, MessageBoxIcon.Information);

                                    String cardType = clsProcessPayment.ReturnAfterProcessPayment[3].ToString();

                                    frmCCReciept objCCReciept = new frmCCReciept(TransactionID, cardNumber, cardType, expiDate, amount, false,
                                                                                frmCreditCard.name, cmboLanguage.SelectedIndex, RecieptPrinterName);
                                }
                                else
                                {
                                    System.Windows.Forms.MessageBox.Show(clsProcessPayment.message, "Information",
                                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return;
                                }
                            }
                            else
                            {
                                Cursor = Cursors.Arrow;
                                System.Windows.Forms.MessageBox.Show("Please Enter Correct Card Number", "Information",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }

                        }
                        else
                        {
                            Cursor = Cursors.Arrow;
                            System.Windows.Forms.MessageBox.Show("Please Enter Payment Gateway 1: For Authorize.net 2: For HeartLand", "Information",
                                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    else
                    {
                        Cursor = Cursors.Arrow;
                        MessageBox.Show("TransactionKey or ApiLogin is Missing ", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                else
                {
                    Cursor = Cursors.Arrow;
                    MessageBox.Show("You do not have access to Credit card module, Contact support for activation", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            else
            {
                // Non-card methods only need confirmation for a positive amount. A zero payment,
                // allowed earlier when deposits or credits cover it, skips the prompt, and both No
                // and Cancel abort.
                iPaymentAmount = Convert.ToDouble(txtPaymentAmount.Text);

                if (iPaymentAmount > 0)
                {
                    DialogResult dConfirm = System.Windows.Forms.MessageBox.Show("Are you sure you want to process a " + txtPaymentAmount.Text +
                        " payment with " + sPaymentType + " ", "Information", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                    if (dConfirm == DialogResult.No || dConfirm == DialogResult.Cancel)
                    {
                        Cursor = Cursors.Arrow;

                        MessageBox.Show("The current operation was canceled", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
            }

            // From here the payment is being applied; the walk-in button is hidden even if a gift
            // card check below then ends the handler.
            btnWalkIn.Visible = false;

            // Gift cards are chosen by the combo text "GC". SubstractAmount returns 1 when the
            // card holds too little (RetAmount shows what remains) and 2 when the code is unknown;
            // any other result continues.
            if(cmboPayment.Text == "GC")
            {
                if(String.IsNullOrEmpty(txtGiftcard.Text))
                {
                    Cursor = Cursors.Arrow;
                    MessageBox.Show("The giftcard code has to be filled", "Information", MessageBoxButtons.OK,
                             MessageBoxIcon.Warning);
                    return;
                }

                clsGiftcard cGiftcard = new clsGiftcard();

                int iResult = cGiftcard.SubstractAmount(txtGiftcard.Text, Convert.ToDouble(txtPaymentAmount.Text));
                if (iResult == 1)
                {
                    Cursor = Cursors.Arrow;
                    MessageBox.Show("There is only " + clsGiftcard.RetAmount.ToString() + " in this giftcard", "Information", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                    return;
                }
                else if (iResult == 2)
                {
                    Cursor = Cursors.Arrow;
                    MessageBox.Show("Giftcard " + txtGiftcard.Text + " not found", "Information", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                    return;
                }
            }

            // The balance is read again before the payment changes it, so iBalance at 437 is the
            // amount owed before this payment. iPaymentAmount is reused from here on.
            iBalance = System.Convert.ToDouble(lblBalance.Text);
            iPaymentAmount = 0;
            double iChange = 0;

            if (Convert.ToDouble(lblDepositsUsed.Text) != 0 && pnlDeposit.Visible == true)
            {
                double iBalanceV6;
                double iPaymentAmount1;

                iBalanceV6 = System.Convert.ToDouble(lblBalance.Text);
                iPaymentAmount1 = System.Convert.ToDouble(txtPaymentAmount.Text);

                // Deposits are used only when the payment covers the balance. The used amount is
                // then added as a "Deposit" entry with printToBill false, unlike the typed payment
                // at 542.
                if (iPaymentAmount1 >= iBalanceV6)
                {
                    useDepositFromAllAvailable(Convert.ToDouble(lblDepositsUsed.Text), -1, false);

                    int intPayment = this.payments.Count;
                    this.payments.Add(new payment());
                    this.payments[intPayment].amount = Convert.ToDouble(lblDepositsUsed.Text);
                    this.payments[intPayment].type = "Deposit";
                    this.payments[intPayment].printToBill = false;
                }
                else
                {
                    MessageBox.Show("Payment Amount cannot be less than Unpaid Amount", "Information", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                    Cursor = Cursors.Arrow;
                    return;
                }
            }

            if (Convert.ToDouble(lblCreditsUsed.Text) != 0)
            {
                // Credits are used and added as a "Credit" entry with printToBill false.
                useCreditFromAllAvailable(9, Convert.ToDouble(lblCreditsUsed.Text), -1);

                int intPayment = this.payments.Count;
                this.payments.Add(new payment());
                this.payments[intPayment].amount = Convert.ToDouble(lblCreditsUsed.Text);
                this.payments[intPayment].type = "Credit";
                this.payments[intPayment].printToBill = false;
            }

            // Remaining balance: total minus every entry in payments minus the typed payment, with
            // entries left by earlier clicks included. Example: total 100.00, a 20.00 deposit
            // entry and a 50.00 payment leave 30.00. A result at or below zero shows 0.00.
            if (this.payments.Count == 0)
            {
                iPaymentAmount = (0 + Convert.ToDouble(lblTotal.Text)) - Convert.ToDouble(txtPaymentAmount.Text);
            }
            else
            {
                iPaymentAmount = 0;
                for (int i5 = 0; i5 < this.payments.Count; i5++)
                {
                    iPaymentAmount = iPaymentAmount + this.payments[i5].amount;
                }
                iPaymentAmount = iPaymentAmount + Convert.ToDouble(txtPaymentAmount.Text);
                iPaymentAmount = Convert.ToDouble(lblTotal.Text) - iPaymentAmount;
            }

            if (iPaymentAmount <= 0)
            {
                lblBalance.Text = "0.00";
            }
            else
            {
                lblBalance.Text = iPaymentAmount.ToString("0.00");
            }

            // For payment value 1, paying more than the earlier balance produces change. Example:
            // balance 42.50 and payment 50.00 give change 7.50 and a balance of 0.00.
            if (Convert.ToInt32(cmboPayment.SelectedValue) == 1 && Convert.ToDouble(txtPaymentAmount.Text) > iBalance)
            {
                iChange = Convert.ToDouble(txtPaymentAmount.Text);
                iChange -= iBalance;

                lblChange.Text = iChange.ToString("0.00");

                lblBalance.Text = "0.00";
                iPaymentAmount = Convert.ToDouble(txtPaymentAmount.Text);
            }

            // Net amount kept plus dLeftAmount. With the example above, 50.00 - 7.50 + 0 = 42.50,
            // so the entry records 42.50. A zero payment covered only by deposits or credits gives
            // iPaymentAmount equal to dLeftAmount and records no entry.
            iPaymentAmount = Convert.ToDouble(txtPaymentAmount.Text)
                                        - iChange + dLeftAmount;

            if (iPaymentAmount > dLeftAmount)
            {
                int payMethod = Convert.ToInt32(cmboPayment.SelectedValue);

                if (isWalking)
                {
                    // Walk-in sales pass 0 in the customer slot; the other branch passes
                    // frmMenu.customer_ID. A non-blank sErrorCode aborts before the payment is
                    // added to the payments list.
                    obj_Payment.CreatePaymentEntry(-1, payMethod, 0, (iPaymentAmount - dLeftAmount),
                                                0,
                                                0, 0, 0, 0, "POS", Login.employee_ID, TransactionID, 0);

                    if (obj_Payment.sErrorCode.Trim() != "")
                    {
                        Cursor = Cursors.Arrow;
                        System.Windows.Forms.MessageBox.Show(this, obj_Payment.sErrorCode, "Error",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // "CA" in cmbCopyPaymentType opens the cash drawer dialog. An exception with
                    // the overflow message is reported as a missing drawer, and any other
                    // exception shows its own message; neither stops the sale.
                    if (cmbCopyPaymentType.Text == "CA")
                    {
                        Cursor = Cursors.WaitCursor;
                        try
                        {
                            frmToolsCashDrawer frmTools3 = new frmToolsCashDrawer();
                            frmTools3.ShowDialog();
                        }
                        catch (Exception error)
                        {
                            if (error.Message == "Arithmetic operation resulted in an overflow.")
                            {
                                System.Windows.Forms.MessageBox.Show("No cash drawer detected\nCheck your cable connections and try again", "Information Message", MessageBoxButtons.OK,
                                   MessageBoxIcon.Information);
                                Cursor = Cursors.Arrow;
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show(error.Message, "Information Message", MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                                Cursor = Cursors.Arrow;
                            }
                        }

                        Cursor = Cursors.Arrow;
                    }
                }
                else
                {
                    obj_Payment.CreatePaymentEntry(-1, payMethod, 0, (iPaymentAmount - dLeftAmount),
                                                0,
                                                0, 0,
                                                0, Convert.ToInt32(frmMenu.customer_ID), "POS", Login.employee_ID, TransactionID, 0);
                    // Same error check as the walk-in branch, done before any list or reward
                    // changes.
                    if (obj_Payment.sErrorCode.Trim() != "")
                    {
                        Cursor = Cursors.Arrow;
                        System.Windows.Forms.MessageBox.Show(this, obj_Payment.sErrorCode, "Error",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    if (cmbCopyPaymentType.Text == "CA")
                    {
                        Cursor = Cursors.WaitCursor;
                        try
                        {
                            frmToolsCashDrawer frmTools3 = new frmToolsCashDrawer();
                            frmTools3.ShowDialog();
                        }
                        catch (Exception error)
                        {
                            if (error.Message == "Arithmetic operation resulted in an overflow.")
                            {
                                System.Windows.Forms.MessageBox.Show("No cash drawer detected\nCheck your cable connections and try again", "Information Message", MessageBoxButtons.OK,
                                   MessageBoxIcon.Information);
                                Cursor = Cursors.Arrow;
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show(error.Message, "Information Message", MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                                Cursor = Cursors.Arrow;
                            }
                        }

                        Cursor = Cursors.Arrow;
                    }
                }

                // The listed amount is the typed amount, including any change, while the payment
                // entry and rewards use the net amount.
                int i = this.payments.Count;
                this.payments.Add(new payment());
                this.payments[i].amount = Convert.ToDouble(txtPaymentAmount.Text);
                this.payments[i].type = cmboPayment.Text;
                this.payments[i].printToBill = true;

                if (isWalking == false)
                {
                    // Rewards go only to named customers and are based on the net amount paid;
                    // AddRewards' result is converted to an int of points.
                    int j = this.rewards.Count;
                    this.rewards.Add(new RewardsPromotion());

                    this.rewards[j].pts = Convert.ToInt32(AddRewards((iPaymentAmount - dLeftAmount), "", 2, true,
                        Convert.ToInt32(frmMenu.customer_ID), 0));
                    this.rewards[j].Name = "";
                }
            }

            // The sale is closed only once the balance label reads zero; a partial payment skips
            // to the clears at 685 and leaves the cart in place.
            if (Convert.ToDouble(lblBalance.Text) == 0)
            {
                // If updSalesTable fails, the handler ends before Paid is set, before tax or
                // packages are recorded, and with the wait cursor still set.
                if (!updSalesTable(0, true, t))
                {
                    return;
                }

                Paid = true;

                // A tax entry is written when either tax is non-zero; walk-in sales pass 0 as the
                // customer.
                if (Convert.ToDouble(lblTax.Text) != 0 || Convert.ToDouble(lblTax2.Text) != 0)
                {
                    if (isWalking)
                    {
                        obj_Payment.CreateTaxEntry(Convert.ToDouble(lblTax.Text), Convert.ToDouble(lblTax2.Text), 0, t, false, 0, 0);
                    }
                    else
                    {
                        obj_Payment.CreateTaxEntry(Convert.ToDouble(lblTax.Text), Convert.ToDouble(lblTax2.Text), 0, t, false, 0, Convert.ToInt32(frmMenu.customer_ID));
                    }
                }

                //To create the payment for daycare packages
                GetDayCareInfoByPackageId();

                DateTime curdate = DateTime.Now;
                // The DateTime.Now value is replaced by the sale time t with its time removed.
                // Example: a sale at 10:30 with Expires 30 expires at midnight of that day plus 30
                // days.
                curdate = Convert.ToDateTime(t.ToString("yyyy-MM-dd"));

                if (DaycarePakID.Count > 0)
                {
                    DataTable dtPKInfo = new DataTable();
                    for (int i = 0; i < DaycarePakID.Count; i++)
                    {
                        dtPKInfo = obj_Payment.SelectDayCarePackages(DaycarePakID[i].id);
                        // Packages with no matching row are skipped without a message.
                        if (dtPKInfo.Rows.Count > 0)
                        {
                            int Validity = Convert.ToInt32(dtPKInfo.Rows[0]["Expires"]);
                            DateTime ExpireDate;

                            ExpireDate = curdate.AddDays(Validity);

                            obj_Payment.InsertDaycarePackageTrx(DaycarePakID[i].id, Convert.ToInt32(frmMenu.customer_ID), DaycarePakID[i].Uses,
                            Convert.ToInt32(Login.employee_ID), curdate, ExpireDate, 5);
                        }
                    }
                }

                GetServicePackageInfoByPackageId();

                if (ServicePakID.Count > 0)
                {
                    for (int i = 0; i < ServicePakID.Count; i++)
                    {
                        // Service packages pass t and DateTime.Now as their two dates, where
                        // daycare packages pass the start and expiry dates.
                        obj_Payment.InsertDaycarePackageTrx(ServicePakID[i].id, Convert.ToInt32(frmMenu.customer_ID), ServicePakID[i].Uses,
                            Convert.ToInt32(Login.employee_ID), t, DateTime.Now, 6);
                        
                    }
                }

                GetTrainingPackageInfoByPackageId();
                // -1 means no training package was found in the sale.
                if (TrainingPakID != -1)
                {
                    obj_Payment.InsertDaycarePackageTrx(TrainingPakID, Convert.ToInt32(frmMenu.customer_ID), Convert.ToInt32( Login.employee_ID));
                }

                // Printing happens before the reset so it still reads this sale's labels.
                printComplex();

                // Only the gateway 2 approval sets counter to 1. This branch returns before the
                // completion and change messages and before TransactionID and the deposit checkbox
                // are cleared.
                if (counter == 1)
                {
                    refresh();
                    dgv_POSInventory.DataSource = obj_PointOfSale.FillGrid();
                    dgv_POSInventory.Refresh();

                    dgv_pointofSale.Refresh();
                    dgv_pointofSale.DataSource = null;
                    dgv_pointofSale.Rows.Clear();
                    dgv_pointofSale.Refresh();
                    txtPG.Text = "";
                    lblDue.Text = "0.00";
                    lblTax.Text = "0.00";
                    lblTotal.Text = "0.00";
                    lblCreditsUsed.Text = "0.00";
                    lblDepositsUsed.Text = "0.00";
                    txtPaymentAmount.Text = "0.00";
                    lblBalance.Text = "0.00";
                    lblNoItems.Text = "0";
                    pnlPOSmsg.Visible = false;
                    setButtons(false);

                    pnlCC.Visible = false;
                    pnlStop.Visible = false;
                    pnlPaymentGateway.Visible = false;
                    return;
                }

                System.Windows.Forms.MessageBox.Show(this, "Transaction Completed Successfully", "Information",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Same reset as the silent branch. lblChange is left alone so the change can be
                // shown just below and then cleared.
                refresh();
                dgv_POSInventory.DataSource = obj_PointOfSale.FillGrid();
                dgv_POSInventory.Refresh();

                dgv_pointofSale.Refresh();
                dgv_pointofSale.DataSource = null;
                dgv_pointofSale.Rows.Clear();
                dgv_pointofSale.Refresh();
                txtPG.Text = "";
                lblDue.Text = "0.00";
                lblTax.Text = "0.00";
                lblTotal.Text = "0.00";
                lblCreditsUsed.Text = "0.00";
                lblDepositsUsed.Text = "0.00";
                txtPaymentAmount.Text = "0.00";
                lblBalance.Text = "0.00";
                lblNoItems.Text = "0";
                pnlPOSmsg.Visible = false;
                setButtons(false);

                pnlCC.Visible = false;
                pnlStop.Visible = false;
                pnlPaymentGateway.Visible = false;

                if (Convert.ToDouble(lblChange.Text) > 0)
                {
                    System.Windows.Forms.MessageBox.Show(this, "Changes is: " + lblChange.Text, "Information",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                lblChange.Text = "0.00";
            }


            // Runs after partial payments too. Clearing TransactionID keeps the next payment entry
            // from reusing this card transaction's ID, and unticking deposits means they must be
            // chosen again.
            TransactionID = "";
            chkDepositUse.Checked = false;
            txtProductCode.Focus();
            Cursor = Cursors.Arrow;
        }
    }
}

/*
 * Records credits and refunds for a client, split over nine category amounts in txtDiscounts0 to
 * txtDiscounts8 (boarding, daycare, grooming, training, services, meds, diets, deposits, retail)
 * and a total shown in lblTax2. cmdPayment_Click checks the input first. For "Refund" with a card
 * type, it runs a gateway refund through processPaymentType and obj_Refund. "Credit" then writes
 * one credit row per category, while other options write kennel history, per-category refund
 * payments through CreatePaymentEntry, taxes and one total payment. The fields fTot, finType,
 * typeDesc, addedTaxOnce, taxToAdd and TransactionID carry state between these methods. cmdBill
 * and Print then produce a receipt.
 */
using AuthorizeNet.Api.Contracts.V1;
using dalraNia;
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Dallenex
{
    public partial class frmClientPetCreditRefunds : Form
    {
        private void cmdPayment_Click(object sender, EventArgs e)
        {
            if (Convert.ToDouble(lblTax2.Text) == 0)
            {
                MessageBox.Show("Enter Amount first", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if ((Convert.ToDouble(txtDiscounts7.Text) > 0))
            {
                MessageBox.Show("Only negative Refunds to deposits are allowed \nTo create a deposit use the deposit icon in the seacrh screen  ", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The single & evaluates both conversions even when the first is false. A boarding
            // amount and a daycare amount cannot both be non-zero, which lets RoomID and
            // daycareTips further down take their value from exactly one of them.
            if ((Convert.ToDouble(txtDiscounts0.Text) != 0) & (Convert.ToDouble(txtDiscounts1.Text) != 0))
            {
                MessageBox.Show("You can't give a discount for boarding and daycare at the same time", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Index 0 of datCombo counts as "no group". A daycare amount needs a real group
            // because its selected value becomes RoomID in the kennel history row.
            if ((Convert.ToDouble(txtDiscounts1.Text) != 0) & (Convert.ToInt32(datCombo.SelectedIndex) == 0))
            {
                MessageBox.Show("Select a daycare group and try again", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if ((Convert.ToDouble(txtDiscounts7.Text) > 0))
            {
                MessageBox.Show("Only negative refunds to deposits are allowed", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // PayType starts from the combo's selected index and is overwritten further down by
            // the card dialog's type when that dialog supplied the card.
            string PayType = ReturnPaymentType(cmboPayment.Text);

            if (cboOption.Text == "Refund")
            {
                // The gateway refund runs only when the first row of dt_UI does not disable cards
                // and clsLoadBasicInfo reports the card module as on. Otherwise a refund skips the
                // gateway and is only recorded in the database below.
                if ((Convert.ToBoolean(dt_UI.Rows[0]["DisableCreditCard"])==false) && clsLoadBasicInfo.creditCardModule == true)
                {
                    // Only the card codes VI, MC, DC and AX send the refund through the gateway.
                    // Other payment types fall through and are recorded locally.
                    if (cboOption.Text == "Void" | cmboPayment.Text == "VI" | cmboPayment.Text == "MC" | cmboPayment.Text == "DC" | cmboPayment.Text == "AX")
                    {
                        // processPaymentType can open the card dialog, or switch to the in-form
                        // card panel and return false. In that case the user finishes the refund
                        // with btnUseThisCard, which runs this handler again with the panel
                        // visible.
                        if (!processPaymentType())
                            return;
                        if (TransectionKey != "" && ApiLogin != "")
                        {
                            clsProcessPayment obj_ProcessPayment = new clsProcessPayment();
                            DataTable createDt = new DataTable();

                            string CardLastFour = "";
                            // tCustID is read from lblTax2, the same total checked at the top, and
                            // is passed as the amount to both RefundPayment and
                            // InsertCardTransaction.
                            double tCustID = Convert.ToDouble(lblTax2.Text);


                            // A returnResponse of 2 means the card was typed into the panel on
                            // this form. Any other value means the dialog's static fields hold the
                            // card data.
                            if (frmCreditCard.returnResponse == 2)
                            {
                                cardNumber = txtCreditCard.Text;
                                street = txtStreet.Text;
                                zip = txtZip.Text;
                                expiDate = txtExpDate.Text;
                                ccv = txtCVV.Text;
                                // Math.Max keeps Substring in range for short input:
                                // "4111111111111111" gives "1111", while "12" stays "12".
                                CardLastFour = txtCreditCard.Text.Substring(Math.Max(0, txtCreditCard.Text.Length - 4));

                            }
                            else
                            {
                                cardNumber = frmCreditCard.ccNumber;
                                street = frmCreditCard.ccStreet;
                                zip = frmCreditCard.ccZip;
                                expiDate = frmCreditCard.ccExpire;
                                ccv = frmCreditCard.ccv;
                                CardLastFour = frmCreditCard.ccLastFour;
                                PayType = frmCreditCard.ccPaymentType;
                            }
                            if (expiDate == "")
                            {
                                MessageBox.Show("Expiration Date is required", "Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }

                            // RefundPayment returns the gateway response. The fields read after it
                            // come from the static clsRefundTransaction.ReturnAfterProcessPayment
                            // array, which the call fills in.
                            AuthorizeNet.Api.Contracts.V1.ANetApiResponse txnResponse = obj_Refund.RefundPayment(ApiLogin, TransectionKey, tCustID, cardNumber, street, zip, expiDate, ccv, Fname, Lname, txtTID.Text.ToString());

                            // An empty slot 5 in the result array is treated as a card number the
                            // gateway would not accept, and the refund stops before anything is
                            // written.
                            if (clsRefundTransaction.ReturnAfterProcessPayment[5] != "")
                            {
                                // Success is judged only by the exact text "Successful." in the
                                // first gateway message. Any other wording is shown as an error
                                // and stops the handler.
                                if (txnResponse.messages.message[0].text == "Successful.")
                                {
                                    DateTime cDate = DateTime.Now;
                                    // Slot 0 is kept in the TransactionID field so that the total
                                    // payment entry further down can carry it. Slot 2 becomes the
                                    // authorization code.
                                    TransactionID = clsRefundTransaction.ReturnAfterProcessPayment[0].ToString();
                                    AuthorizeCode = clsRefundTransaction.ReturnAfterProcessPayment[2].ToString();

                                    obj_Payment.InsertCardTransaction("CreditRefund", tCustID, false, Login.employee_ID, cDate, Lname + " " + Fname, CardLastFour, PayType, AuthorizeCode, 1, decimal.Zero);
                                    MessageBox.Show(clsRefundTransaction.message, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                else
                                {
                                    MessageBox.Show(clsRefundTransaction.message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }
                            else
                            {
                                MessageBox.Show("Please Enter Correct Card Number", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                        else
                        {
                            MessageBox.Show("TransactionKey or ApiLogin is Missing ", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                }
            }
            else
            {
                // For options other than Refund, a debit payment ("DE") is refused and the button
                // is disabled, but only when cards are enabled in dt_UI and isCCModuleActive
                // agrees.
                if ((Convert.ToBoolean(dt_UI.Rows[0]["DisableCreditCard"]) == false) & isCCModuleActive() & (cmboPayment.Text == "DE"))
                {
                    MessageBox.Show(cboOption.Text + " to debit card is not allowed", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmdPayment.Enabled = false;
                    return;
                }
            }
            DateTime dtOccurred = DateTime.Now;

            if (cboOption.Text == "Credit")
            {
                // Credits need the employee's security ID to pass access check 40.
                if (!clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 40))
                {
                    MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (string.IsNullOrWhiteSpace(txtDesc.Text))
                {
                    MessageBox.Show("Reason is needed", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;

                }
                // Each non-zero category is rounded to two decimals and saved separately under its
                // own index: 10.456 in boarding becomes a credit of 10.46 with index 0.
                if (Convert.ToDouble(txtDiscounts0.Text) != 0)
                    Credits(0, Math.Round(Convert.ToDouble(txtDiscounts0.Text), 2), txtDesc.Text);
                if (Convert.ToDouble(txtDiscounts1.Text) != 0)
                    Credits(1, Math.Round(Convert.ToDouble(txtDiscounts1.Text), 2), txtDesc.Text);
                if (Convert.ToDouble(txtDiscounts2.Text) != 0)
                    Credits(2, Math.Round(Convert.ToDouble(txtDiscounts2.Text), 2), txtDesc.Text);
                if (Convert.ToDouble(txtDiscounts3.Text) != 0)
                    Credits(3, Math.Round(Convert.ToDouble(txtDiscounts3.Text), 2), txtDesc.Text);
                if (Convert.ToDouble(txtDiscounts4.Text) != 0)
                    Credits(4, Math.Round(Convert.ToDouble(txtDiscounts4.Text), 2), txtDesc.Text);
                if (Convert.ToDouble(txtDiscounts5.Text) != 0)
                    Credits(5, Math.Round(Convert.ToDouble(txtDiscounts5.Text), 2), txtDesc.Text);
                if (Convert.ToDouble(txtDiscounts6.Text) != 0)
                    Credits(6, Math.Round(Convert.ToDouble(txtDiscounts6.Text), 2), txtDesc.Text);
                if (Convert.ToDouble(txtDiscounts7.Text) != 0)
                    Credits(7, Math.Round(Convert.ToDouble(txtDiscounts7.Text), 2), txtDesc.Text);
                if (Convert.ToDouble(txtDiscounts8.Text) != 0)
                    Credits(8, Math.Round(Convert.ToDouble(txtDiscounts8.Text), 2), txtDesc.Text);

                // Inside the Credit branch this always picks lblDiscount, so the message reports
                // that label rather than lblTax2.
                string temp = cboOption.Text == "Credit" ? lblDiscount.Text : lblTax2.Text;
                MessageBox.Show("Successfully " + temp + " credit added to " + lblCustomer.Text, "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // A receipt can be printed only after something has been recorded.
                cmdBill.Enabled = true;
            }
            else
            {
                string RoomID = null;
                double daycareTips = 0;
                if (Convert.ToDouble(txtDiscounts1.Text) != 0)
                {
                    // Daycare uses the chosen group as RoomID. Otherwise RoomID is "0" and the
                    // boarding amount goes into the same daycareTips argument, which the earlier
                    // check allows because only one of the two can be non-zero.
                    RoomID = datCombo.SelectedValue.ToString();
                    daycareTips = Convert.ToDouble(txtDiscounts1.Text);
                }
                else
                {
                    RoomID = "0";
                    daycareTips = Convert.ToDouble(txtDiscounts0.Text);
                }
                double temp = Convert.ToDouble(lblDiscount.Text);
                double discount = 0;

                discount = Convert.ToDouble(txtDiscounts7.Text);

                // History and category refunds are written only when lblDiscount differs from the
                // deposits amount. With lblDiscount -5 and deposits -5 the difference is 0, so a
                // deposit-only refund skips straight to the total payment.
                if ((temp - discount) != 0)
                {
                    // The category amounts are passed in the order services (4), grooming (2),
                    // meds (5), diets (6), training (3), not in index order. Keep this order if
                    // the call changes.
                    obj_CreditsAndRefunds.Insert_KennelHistory(Convert.ToInt32(cboPets.SelectedValue), DateTime.Now.ToShortDateString(), DateTime.Now.ToShortTimeString(), DateTime.Now.ToShortDateString(), DateTime.Now.ToShortTimeString(), Convert.ToDouble(lblDiscount.Text),
                        daycareTips, Convert.ToDouble(txtDiscounts4.Text), Convert.ToDouble(txtDiscounts2.Text),
                        Convert.ToDouble(txtDiscounts5.Text), Convert.ToDouble(txtDiscounts6.Text),
                        Convert.ToDouble(txtDiscounts3.Text), Convert.ToInt32(CustomerID), 0, "None", 0, Login.employee_ID,
                        Convert.ToInt32(RoomID));

                    cmdBill.Enabled = true;


                    int CustomerPetID = 0;
                    DataTable createDt = new DataTable();
                    // The first column of the first row returned for the selected pet becomes the
                    // ID that every category payment and the tax row are attached to. An empty
                    // result throws here.
                    CustomerPetID = Convert.ToInt32(obj_CreditsAndRefunds.GetRecordByPetID(Convert.ToInt32(cboPets.SelectedValue)).Rows[0][0]);

                    // These fields are shared with CreatePaymentEntry. Resetting them makes tax
                    // bookkeeping and the refund message start fresh for this run.
                    fTot = 0;
                    finType = 0;

                    addedTaxOnce = false;
                    taxToAdd = 0;

                    typeDesc = "";

                    // Only positive amounts create refund payments. The finType codes run 1 to 7
                    // for boarding through diets, and retail uses 9.
                    if (Convert.ToDouble(txtDiscounts0.Text == "" ? 0 : Convert.ToDouble(txtDiscounts0.Text)) > 0)
                    {
                        fTot = Convert.ToDouble(txtDiscounts0.Text);
                        finType = 1;
                        typeDesc = "boarding";
                        if (fTot != 0 & finType != 0)
                            CreatePaymentEntry(fTot, finType, txtDiscounts0.Text, CustomerPetID, Convert.ToInt32(cmboPayment.SelectedValue));

                    }

                    if (Convert.ToDouble(txtDiscounts1.Text == "" ? 0 : Convert.ToDouble(txtDiscounts1.Text)) > 0)
                    {
                        fTot = Convert.ToDouble(txtDiscounts1.Text);
                        finType = 2;
                        typeDesc = "daycare";
                        if (fTot != 0 & finType != 0)
                            CreatePaymentEntry(fTot, finType, txtDiscounts1.Text, CustomerPetID, Convert.ToInt32(cmboPayment.SelectedValue));

                    }

                    if (Convert.ToDouble(txtDiscounts2.Text == "" ? 0 : Convert.ToDouble(txtDiscounts2.Text)) > 0)
                    {
                        fTot = Convert.ToDouble(txtDiscounts2.Text);
                        finType = 3;
                        typeDesc = "grooming";
                        if (fTot != 0 & finType != 0)
                            CreatePaymentEntry(fTot, finType, txtDiscounts2.Text, CustomerPetID, Convert.ToInt32(cmboPayment.SelectedValue));

                    }

                    if (Convert.ToDouble(txtDiscounts3.Text == "" ? 0 : Convert.ToDouble(txtDiscounts3.Text)) > 0)
                    {
                        fTot = Convert.ToDouble(txtDiscounts3.Text);
                        finType = 4;
                        typeDesc = "training";
                        if (fTot != 0 & finType != 0)
                            CreatePaymentEntry(fTot, finType, txtDiscounts3.Text, CustomerPetID, Convert.ToInt32(cmboPayment.SelectedValue));
                    }

                    if (Convert.ToDouble(txtDiscounts4.Text == "" ? 0 : Convert.ToDouble(txtDiscounts4.Text)) > 0)
                    {
                        fTot = Convert.ToDouble(txtDiscounts4.Text);
                        finType = 5;
                        typeDesc = "services";
                        if (fTot != 0 & finType != 0)
                            CreatePaymentEntry(fTot, finType, txtDiscounts4.Text, CustomerPetID, Convert.ToInt32(cmboPayment.SelectedValue));
                    }

                    if (Convert.ToDouble(txtDiscounts5.Text == "" ? 0 : Convert.ToDouble(txtDiscounts5.Text)) > 0)
                    {
                        fTot = Convert.ToDouble(txtDiscounts5.Text);
                        finType = 6;
                        typeDesc = "meds";
                        if (fTot != 0 & finType != 0)
                            CreatePaymentEntry(fTot, finType, txtDiscounts5.Text, CustomerPetID, Convert.ToInt32(cmboPayment.SelectedValue));
                    }

                    if (Convert.ToDouble(txtDiscounts6.Text == "" ? 0 : Convert.ToDouble(txtDiscounts6.Text)) > 0)
                    {
                        fTot = Convert.ToDouble(txtDiscounts6.Text);
                        finType = 7;
                        typeDesc = "diets";
                        if (fTot != 0 & finType != 0)
                            CreatePaymentEntry(fTot, finType, txtDiscounts6.Text, CustomerPetID, Convert.ToInt32(cmboPayment.SelectedValue));
                    }

                    // Deposits are given finType 0, and the guard just below needs a non-zero
                    // finType before it calls CreatePaymentEntry.
                    if (Convert.ToDouble(txtDiscounts7.Text == "" ? 0 : Convert.ToDouble(txtDiscounts7.Text)) > 0)
                    {
                        fTot = Convert.ToDouble(txtDiscounts7.Text);
                        finType = 0;
                        typeDesc = "deposits";
                        if (fTot != 0 & finType != 0)
                            CreatePaymentEntry(fTot, finType, txtDiscounts7.Text, CustomerPetID, Convert.ToInt32(cmboPayment.SelectedValue));

                    }

                    if (Convert.ToDouble(txtDiscounts8.Text == "" ? 0 : Convert.ToDouble(txtDiscounts8.Text)) > 0)
                    {
                        fTot = Convert.ToDouble(txtDiscounts8.Text);
                        finType = 9;
                        typeDesc = "retail";

                        if (fTot != 0 & finType != 0)
                            CreatePaymentEntry(fTot, finType, txtDiscounts8.Text, CustomerPetID, Convert.ToInt32(cmboPayment.SelectedValue));

                    }

                    // Taxes are recorded once per refund, against the same CustomerPetID, when Tax
                    // plus Tax2 in the first kennel-info row is non-zero.
                    if ((Convert.ToDouble(dt_KennelInfo.Rows[0]["Tax"]) + Convert.ToDouble(dt_KennelInfo.Rows[0]["Tax2"]) != 0))
                    {
                        obj_CreditsAndRefunds.Insert_Taxes(Convert.ToInt32(CustomerID), Convert.ToDouble(dt_KennelInfo.Rows[0]["Tax"]), Convert.ToDouble(dt_KennelInfo.Rows[0]["Tax2"]), 0, false, CustomerPetID);
                    }
                }

                //Payment 
                if (Convert.ToDouble(lblTax2.Text) != 0)
                {
                    // The total in lblTax2 is written as one payment entry for the customer, with
                    // the gateway TransactionID if a card refund set one (it is otherwise empty
                    // after the clearing at the end of each run).
                    int payID = Convert.ToInt32(cmboPayment.SelectedValue);

                    obj_Payment.CreatePaymentEntry(-2, payID, 0, Convert.ToDouble(lblTax2.Text), 1, 0, 0, 0, Convert.ToInt32(CustomerID), "POS", Login.employee_ID, TransactionID, 0);

                    // A non-blank sErrorCode after the call means the entry failed. The handler
                    // stops there, so no rewards are added and TransactionID is not cleared.
                    if (obj_Payment.sErrorCode.Trim() != "")
                    {
                        MessageBox.Show(this, obj_Payment.sErrorCode, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;


                    }
                }

            }

            // Rewards are based on the lblTax2 total, with type 5, and are added for both credits
            // and refunds that reach this point.
            if (chkRewards.Checked)
                AddRewards(Convert.ToDouble(lblTax2.Text), "", 5, true);

            // Clearing the gateway ID stops a later refund from attaching this transaction to its
            // own payment entry.
            TransactionID = "";
        }

        /// <summary>
        /// Writes the refund payment for one category, keyed by tID and tagged "Refund", and tracks
        /// tax through the shared addedTaxOnce and taxToAdd fields. It reads typeDesc, which the
        /// caller must set before each call, for the message it shows.
        /// </summary>
        private void CreatePaymentEntry(double fTot, int finType, string txtDiscount, int tID, int cboPayment)
        {
            if (fTot != 0 & finType != 0)
            {
                // taxToAdd picks up Tax plus Tax2 only until the first category with a non-zero
                // tax has been written. After that, addedTaxOnce blocks it.
                if (!addedTaxOnce & !(Convert.ToDouble(dt_KennelInfo.Rows[0]["Tax"]) + Convert.ToDouble(dt_KennelInfo.Rows[0]["Tax2"]) == 0))
                    taxToAdd = Convert.ToDouble(dt_KennelInfo.Rows[0]["Tax"]) + Convert.ToDouble(dt_KennelInfo.Rows[0]["Tax2"]);
                // Create the Payment for Back
                obj_Payment.CreatePaymentEntry(tID, cboPayment, 0, fTot, 4, 0, 0, finType, 0, "Refund", Login.employee_ID, "", 0);
                // Returning here skips only this category's tax bookkeeping and message.
                // cmdPayment_Click carries on with the next category.
                if (obj_Payment.sErrorCode.Trim() != "")
                {
                    MessageBox.Show(this, obj_Payment.sErrorCode, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;


                }

                double temp = Convert.ToDouble(dt_KennelInfo.Rows[0]["Tax"]) + Convert.ToDouble(dt_KennelInfo.Rows[0]["Tax2"]);
                // After the first successful category payment with non-zero tax, the flag is set
                // and taxToAdd is reset to 0, so later categories in the same run add no tax.
                if (!addedTaxOnce & !(temp == 0))
                {
                    addedTaxOnce = true;
                    taxToAdd = 0;
                }
                MessageBox.Show(string.Format("{0:0.00}", txtDiscount) + " was refunded to " + typeDesc);
            }
        }

        private void Credits(int i, double CreditAmount, string CreditDesc)
        {
            // The stored category is one higher than the index: boarding (0) is saved as 1 and
            // retail (8) as 9. A credit is kept negative, the client's money, as check-out takes it.
            obj_CreditsAndRefunds.Insert_Credits(Convert.ToInt32(CustomerID), -CreditAmount, DateTime.Now.ToString(), CreditDesc, false, Login.employee_ID, 0, 0, i + 1);
        }

        /// <summary>
        /// Returns the points it computed; a zero result means nothing was written. When the
        /// rewards feature is off in the first dt_Feature row, nothing is written and 0 is
        /// returned.
        /// </summary>
        public double AddRewards(double points, string PromotionID, int typ, bool fromPayment)
        {
            double newBalance = 0;
            if (Convert.ToBoolean(dt_Feature.Rows[0]["rewards"]))
            {
                // From a payment, points equal the amount times RewardsPointsPerDollar, rounded to
                // two decimals: 25.50 at 2 per dollar gives 51. Otherwise the given points are
                // used as they are.
                if (fromPayment)
                    newBalance = Math.Round(Convert.ToDouble(dt_Feature.Rows[0]["RewardsPointsPerDollar"]) * points, 2);
                else
                    newBalance = points;
                // The stored value is Convert.ToInt32 of the balance, which rounds halves to even:
                // 50.5 is stored as 50, while the method still returns 50.5.
                if (newBalance != 0)
                    obj_CreditsAndRefunds.InsertRewardTrx(10, Convert.ToInt32(CustomerID), Convert.ToInt32(newBalance), PromotionID, typ, DateTime.Now, Login.employee_ID);
            }
            else
                newBalance = 0;

            return newBalance;
        }

        /// <summary>
        /// Reports the card module as inactive with a constant false. The debit-card refusal in
        /// cmdPayment_Click depends on it.
        /// </summary>
        private bool isCCModuleActive()
        {
            return false;
        }

        /// <summary>
        /// The label comes from cmboPayment's selected index: index 3 gives "Credit Card Master
        /// Card". Any index outside 0 to 7, including -1 for no selection, falls back to the
        /// combo's text.
        /// </summary>
        public string ReturnPaymentType(string cbo)
        {
            string Type;
            switch (cmboPayment.SelectedIndex)
            {
                case 0:
                    Type = "Cash";
                    break;
                case 1:
                    Type = "Check";
                    break;
                case 2:
                    Type = "Credit Card Visa";
                    break;
                case 3:
                    Type = "Credit Card Master Card";
                    break;
                case 4:
                    Type = "Credit Card Discovery";
                    break;
                case 5:
                    Type = "Credit Card American Express";
                    break;
                case 6:
                    Type = "Debit Card";
                    break;
                case 7:
                    Type = "Gift Card";
                    break;
                default:
                    Type = cmboPayment.Text;
                    break;
            }

            return Type;
        }

        private void btnApplyToAll_Click_1(object sender, EventArgs e)
        {
            // IsNullOrWhiteSpace already covers null and empty text, so a blank txtDiscount0 is
            // refused before the combo is read.
            if (string.IsNullOrWhiteSpace(txtDiscount0.Text) || string.IsNullOrEmpty(txtDiscount0.Text))
            {
                MessageBox.Show("Select % or $", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // cboDiscount must have a selected item whose items are KeyValuePair<string, string>,
            // and the key must parse as an integer. A key of 0 or less counts as "nothing chosen".
            int Index = Convert.ToInt32(((KeyValuePair<string, string>)cboDiscount.SelectedItem).Key);

            if (Index > 0)
            {
                ApplyAll(Index);

            }
            else
            {
                MessageBox.Show("Please select % or $", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Returns true when the refund may go on to the gateway. A false result makes
        /// cmdPayment_Click stop, after the user has been shown a message or the card panel.
        /// </summary>
        private bool processPaymentType()
        {
            if (!pnlCC.Visible)
            {
                // The dialog is modal and placed at a point computed from half of this form's
                // client size. Its answer comes back through the static
                // frmCreditCard.returnResponse.
                var frm = new frmCreditCard(Convert.ToInt32(CustomerID), lblTax2.Text, cmboPayment.Text)
                {
                    StartPosition = FormStartPosition.Manual,
                    Location = new Point(ClientSize.Width / 2, ClientSize.Height / 2)
                };
                frm.ShowDialog();

                if (frm.IsDisposed)
                    return false;
                // A response of 2 means the card will be typed into this form. The panel is shown
                // and false is returned so the user can fill it in and press btnUseThisCard. A
                // response other than 1 or 2 falls through to the panel check below.
                if (frmCreditCard.returnResponse == 2)//yes
                {
                    pnlCC.Visible = true;
                    return false;
                }
                else if (frmCreditCard.returnResponse == 1)//no
                {
                    return true;
                }

            }
            if (pnlCC.Visible)
            {
                if (txtCreditCard.Text != "")
                {
                    // ValidCard returns a card type for the number. An empty type is accepted as
                    // it is, while a known type must equal cmboPayment's text or the refund is
                    // refused.
                    string sCardType = obj_CreditCard.ValidCard(txtCreditCard.Text);
                    if (sCardType != "")
                    {
                        if (cmboPayment.Text == sCardType)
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

        private void btnCCClose_Click(object sender, EventArgs e)
        {
            pnlCC.Visible = false;
        }

        private void btnUseThisCard_Click(object sender, EventArgs e)
        {
            // Runs the whole payment handler again. With pnlCC now visible, processPaymentType
            // checks the typed card instead of opening the dialog.
            cmdPayment_Click(sender, e);
        }

        private void btn2Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdBill_Click(object sender, EventArgs e)
        {
            try
            {
                // The document is stored in the pdoc field, and Print is attached as its page
                // handler, so the receipt content comes from DueReceipt.
                pdoc = new System.Drawing.Printing.PrintDocument();
                System.Drawing.Printing.PrinterSettings ps = new System.Drawing.Printing.PrinterSettings();
                System.Drawing.Font PrintFont = new System.Drawing.Font("Courier New", 15);

                System.Drawing.Printing.PaperSize psize = new System.Drawing.Printing.PaperSize("Custom", 619, 200);
                PrintDialog pd = new PrintDialog();
                pd.Document = pdoc;
                pd.Document.DefaultPageSettings.PaperSize = psize;
                // These lines change the same PaperSize object assigned just above, so the page
                // ends up 500 by 700 hundredths of an inch rather than 619 by 200.
                pdoc.DefaultPageSettings.PaperSize.Width = 500;
                pdoc.DefaultPageSettings.PaperSize.Height = 700;
                pdoc.PrintPage += Print;

                // When chkAutoPrint is checked, the receipt is shown in a maximized preview.
                // Otherwise it prints straight away, to RecieptPrinterName when that is set.
                if (chkAutoPrint.Checked)
                {
                    PrintPreviewDialog PVForm = new PrintPreviewDialog();
                    PVForm.Document = pdoc;
                    PVForm.WindowState = FormWindowState.Maximized;
                    PVForm.ShowDialog();
                }
                else
                {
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
                // Any printing error is shown to the user and the cursor is reset. Nothing is
                // retried.
                MessageBox.Show(ex.Message, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Cursor = Cursors.Arrow;
            }
        }

        private void Print(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Selected index 0 of cboOption prints receipt type 3 and every other option prints
            // type 4. Both pass the lblTax2 total, payment text, reason, customer and language.
            if (cboOption.SelectedIndex == 0)
            {
                DueReceipt(3, Convert.ToDouble(lblTax2.Text), 0, 0, cmboPayment.Text, chkAutoPrint.Checked,
                    txtDesc.Text, 0, Convert.ToInt32(CustomerID), cmboLanguage.SelectedIndex, e);
            }

            else
            {
                DueReceipt(4, Convert.ToDouble(lblTax2.Text), 0, 0, cmboPayment.Text, chkAutoPrint.Checked,
                 txtDesc.Text, 0, Convert.ToInt32(CustomerID), cmboLanguage.SelectedIndex, e);
            }
        }
    }
}

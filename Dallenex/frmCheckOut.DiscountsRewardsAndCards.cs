/*
 * Handles the checkout form's manual discounts, custom discounts, credit conversion, rewards codes
 * and printing. Manual discounts come from six rows of text box plus mode combo for the pet chosen
 * in cboPets. Each row is turned into dollars by getDiscountAmount and checked against that
 * category's ceiling. Only when every row passes are the amounts stored on the pet's man_*_Disc
 * fields, after which CalculateCredits and CalculateTotals recompute. A grid click stores the
 * chosen credit in creditSelected and CreditAmount, which cmdConvert_Click reads later. A code
 * typed in txtRewards either records promotion points through AddRewards or deletes the customer's
 * reward transactions for checkingOutDate.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using calraVan;
using dalraNia;

namespace Dallenex
{
    public partial class frmCheckOut : Form
    {
        #region Discounts - Manual

        /// <summary>
        /// Checks all six manual discount rows for the selected pet before storing any of them. If
        /// one row is over its ceiling, the method shows a message and returns, and nothing is
        /// stored for the pet. Each row's combo key chooses dollar or percent mode inside
        /// getDiscountAmount.
        /// </summary>
        private void cmdApply_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            
            int Petindex = cboPets.SelectedIndex;

            double discAmount = 0;
            double tot = 0;
            bool discount = false;
            // With nothing selected, SelectedIndex is -1 and Pets cannot be indexed, so the click
            // stops here.
            if (Petindex < 0)
            {
                MessageBox.Show("Select a pet and try again");
                return;
            }

            // The selected item must be a KeyValuePair<string,string> whose Key parses as an int
            // comparable to enumDiscounts. A null selection or any other item type throws on this
            // cast.
            int boardMod = Convert.ToInt32(((KeyValuePair<string, string>)cboModType0.SelectedItem).Key);
            // The boarding ceiling is boarding plus board_Disc, rounded to cents. For example,
            // boarding 100 and board_Disc 0 give a ceiling of 100.00, so a 20 percent entry yields
            // 20.00 and passes.
            tot = Math.Round(Pets[Petindex].boarding + Pets[Petindex].board_Disc, 2);
            if (String.IsNullOrEmpty(txtDiscounts0.Text)) txtDiscounts0.Text = "0.00";
            discAmount = getDiscountAmount(Convert.ToDouble(txtDiscounts0.Text), tot, boardMod);
            // A discount exactly equal to the ceiling is accepted; only a strictly larger amount
            // is refused. For example, 100.00 on a 100.00 ceiling passes.
            if (discAmount > tot)
            {
                MessageBox.Show("Not able to add this discount, Boarding Total= " + Math.Round(Pets[Petindex].boarding, 2).ToString()
                    + "Automatic Discounts= " + Math.Round(Pets[Petindex].board_Disc, 2).ToString()
                    + "Maximum Amount that can be discounted= " + Math.Round(tot, 2).ToString());

                return;
            }

            // The flag becomes true if any row yields a positive amount. It alone decides whether
            // the inputs are locked after storing.
            if (discAmount > 0)
            {
                discount = true;
            }

            int groomMod = Convert.ToInt32(((KeyValuePair<string, string>)cboModType1.SelectedItem).Key);

            // Grooming and baths share one row, so this ceiling combines both charges with their
            // automatic discount fields as written.
            tot = Pets[Petindex].grooming + Pets[Petindex].baths - Pets[Petindex].groom_Disc - Pets[Petindex].bath_Disc;
            if (String.IsNullOrEmpty(txtDiscounts1.Text)) txtDiscounts1.Text = "0.00";
            discAmount = getDiscountAmount(Convert.ToDouble(txtDiscounts1.Text), tot, groomMod);
            if (discAmount > tot)
            {
                MessageBox.Show("Not able to add this discount, Grooming Total= " + Math.Round(Pets[Petindex].grooming, 2).ToString()
                    + "Baths Total= " + Math.Round(Pets[Petindex].bath_Disc, 2).ToString()
                    + "Grooming Automatic Discounts= " + Math.Round(Pets[Petindex].groom_Disc, 2).ToString()
                    + "Baths Automatic Discounts= " + Math.Round(Pets[Petindex].bath_Disc, 2).ToString()
                    + "Maximum Amount that can be discounted= " + Math.Round(tot, 2).ToString());
                return;
            }

            if (discAmount > 0)
            {
                discount = true;
            }

            int medsMod = Convert.ToInt32(((KeyValuePair<string, string>)cboModType2.SelectedItem).Key);

            // Medications, diets, services and training each repeat the boarding pattern with
            // their own charge and automatic-discount fields and their own text box and combo.
            tot = Pets[Petindex].Medications + Pets[Petindex].med_Disc;
            if (String.IsNullOrEmpty(txtDiscounts2.Text)) txtDiscounts2.Text = "0.00";
            discAmount = getDiscountAmount(Convert.ToDouble(txtDiscounts2.Text), tot, medsMod);
            if (discAmount > tot)
            {
                MessageBox.Show("Not able to add this discountMedications Total= " + Math.Round(Pets[Petindex].Medications, 2).ToString()
                    + "Automatic Discounts= " + Math.Round(Pets[Petindex].med_Disc, 2).ToString()
                    + "Maximum Amount that can be discounted= " + Math.Round(tot, 2).ToString());
                return;
            }

            if (discAmount > 0)
            {
                discount = true;
            }

            int dietsMod = Convert.ToInt32(((KeyValuePair<string, string>)cboModType3.SelectedItem).Key);

            tot = Pets[Petindex].Diets + Pets[Petindex].diet_Disc;
            if (String.IsNullOrEmpty(txtDiscounts3.Text)) txtDiscounts3.Text = "0.00";
            discAmount = getDiscountAmount(Convert.ToDouble(txtDiscounts3.Text), tot, dietsMod);
            if (discAmount > tot)
            {
                MessageBox.Show("Not able to add this discountDiets Total= " + Math.Round(Pets[Petindex].Diets, 2).ToString()
                    + "Automatic Discounts= " + Math.Round(Pets[Petindex].diet_Disc, 2).ToString()
                    + "Maximum Amount that can be discounted= " + Math.Round(tot, 2).ToString());
                return;
            }

            if (discAmount > 0)
            {
                discount = true;
            }

            int serviceMod = Convert.ToInt32(((KeyValuePair<string, string>)cboModType4.SelectedItem).Key);

            tot = Pets[Petindex].services + Pets[Petindex].services_Disc;
            if (String.IsNullOrEmpty(txtDiscounts4.Text)) txtDiscounts4.Text = "0.00";
            discAmount = getDiscountAmount(Convert.ToDouble(txtDiscounts4.Text), tot, serviceMod);
            if (discAmount > tot)
            {
                MessageBox.Show("Not able to add this discountServices Total= " + Math.Round(Pets[Petindex].services, 2).ToString()
                    + "Automatic Discounts= " + Math.Round(Pets[Petindex].services_Disc, 2).ToString()
                    + "Maximum Amount that can be discounted= " + Math.Round(tot, 2).ToString());
                return;
            }

            if (discAmount > 0)
            {
                discount = true;
            }

            int trainingMod = Convert.ToInt32(((KeyValuePair<string, string>)cboModType5.SelectedItem).Key);

            tot = Pets[Petindex].Training + Pets[Petindex].train_Disc;
            if (String.IsNullOrEmpty(txtDiscounts5.Text)) txtDiscounts5.Text = "0.00";
            discAmount = getDiscountAmount(Convert.ToDouble(txtDiscounts5.Text), tot, trainingMod);
            if (discAmount > tot)
            {
                MessageBox.Show("Not able to add this discountTraining Total= " + Math.Round(Pets[Petindex].Training, 2).ToString()
                    + "Automatic Discounts= " + Math.Round(Pets[Petindex].train_Disc, 2).ToString()
                    + "Maximum Amount that can be discounted= " + Math.Round(tot, 2).ToString());
                return;
            }

            if (discAmount > 0)
            {
                discount = true;
            }

            // This runs only after all six checks have passed. Each amount is recomputed from the
            // same boxes and ceilings and stored on the pet, which is why the boxes must still
            // hold their text here and are cleared only afterwards. Rows left at zero store 0,
            // replacing any earlier manual value for that row.
            Pets[Petindex].man_board_Disc = getDiscountAmount(Convert.ToDouble(txtDiscounts0.Text), Pets[Petindex].boarding + Pets[Petindex].board_Disc, boardMod);
            Pets[Petindex].man_groom_Disc = getDiscountAmount(Convert.ToDouble(txtDiscounts1.Text), Pets[Petindex].grooming + Pets[Petindex].baths - Pets[Petindex].groom_Disc - Pets[Petindex].bath_Disc, groomMod);
            Pets[Petindex].man_med_Disc = getDiscountAmount(Convert.ToDouble(txtDiscounts2.Text), Pets[Petindex].Medications + Pets[Petindex].med_Disc, medsMod);
            Pets[Petindex].man_diet_Disc = getDiscountAmount(Convert.ToDouble(txtDiscounts3.Text), Pets[Petindex].Diets + Pets[Petindex].diet_Disc, dietsMod);
            Pets[Petindex].man_services_Disc = getDiscountAmount(Convert.ToDouble(txtDiscounts4.Text), Pets[Petindex].services + Pets[Petindex].services_Disc, serviceMod);
            Pets[Petindex].man_train_Disc = getDiscountAmount(Convert.ToDouble(txtDiscounts5.Text), Pets[Petindex].Training + Pets[Petindex].train_Disc, trainingMod);

            // When a positive discount was stored, the boxes are reset and disabled so another
            // click cannot stack a second set on this pet. cboPets_SelectedIndexChanged unlocks
            // them again only for a pet with no stored manual discounts.
            if (discount)
            {
                //Manual Discounts
                this.txtDiscounts0.Text = "0.00";
                this.txtDiscounts0.Enabled = false;
                this.cboModType0.Enabled = false;

                this.txtDiscounts1.Text = "0.00";
                this.txtDiscounts1.Enabled = false;
                this.cboModType1.Enabled = false;
                this.txtDiscounts2.Text = "0.00";
                this.txtDiscounts2.Enabled = false;
                this.cboModType2.Enabled = false;
                this.txtDiscounts3.Text = "0.00";
                this.txtDiscounts3.Enabled = false;
                this.cboModType3.Enabled = false;
                this.txtDiscounts4.Text = "0.00";
                this.txtDiscounts4.Enabled = false;
                this.cboModType4.Enabled = false;
                this.txtDiscounts5.Text = "0.00";
                this.txtDiscounts5.Enabled = false;
                this.cboModType5.Enabled = false;
                this.cmdApply.Enabled = false;
                this.picRefresh.Enabled = true;
            }
            // Credits are recalculated before totals, after the pet's discount fields have
            // changed.
            CalculateCredits();
            CalculateTotals();
            Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Turns an entered value into a dollar discount rounded to cents. When cboModType equals
        /// enumDiscounts.DollarAmount, the amount is used as entered and tot is ignored. Any other
        /// key treats amount as a percent of tot. Example: amount 15 with tot 80 gives 80*15/100 =
        /// 12.00 in percent mode and 15.00 in dollar mode.
        /// </summary>
        private double getDiscountAmount(double amount, double tot, int cboModType)
        {
            double discAmount = 0;
            if (cboModType == (int)enumDiscounts.DollarAmount)
            {
                discAmount = Math.Round(amount, 2);
            }
            else
            {
                discAmount = Math.Round((tot * amount) / 100, 2);
            }

            return discAmount;
        }

        /// <summary>
        /// Filters keystrokes for the boarding box. Backspace (char 8) always passes. Any other key
        /// passes only if it is a digit or '.' and the current text with that key appended still
        /// parses as a decimal. For example, "12." plus '5' gives "12.5" and is accepted, while
        /// "1.2" plus '.' gives "1.2." and is dropped. The key is always judged as if it were typed
        /// at the end of the text.
        /// </summary>
        private void txtDiscounts0_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;

            // Allow the user to enter only these characters.
            if (ch == (char)8)
            {
                e.Handled = false;
                return;
            }

            decimal dValue;

            if ((!Char.IsDigit(ch) && ch != '.')
                || !decimal.TryParse(txtDiscounts0.Text + ch, out dValue))
            {
                e.Handled = true;
                return;
            }
        }
        /// <summary>
        /// Same keystroke filter as the boarding box, tested against txtDiscounts1's own text, the
        /// grooming and baths row.
        /// </summary>
        private void txtDiscounts1_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;

            // Allow the user to enter only these characters.
            if (ch == (char)8)
            {
                e.Handled = false;
                return;
            }

            decimal dValue;

            if ((!Char.IsDigit(ch) && ch != '.')
                || !decimal.TryParse(txtDiscounts1.Text + ch, out dValue))
            {
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Same keystroke filter, tested against the medications box's text.
        /// </summary>
        private void txtDiscounts2_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;

            // Allow the user to enter only these characters.
            if (ch == (char)8)
            {
                e.Handled = false;
                return;
            }

            decimal dValue;

            if ((!Char.IsDigit(ch) && ch != '.')
                || !decimal.TryParse(txtDiscounts2.Text + ch, out dValue))
            {
                e.Handled = true;
                return;
            }
        }
        /// <summary>
        /// Same keystroke filter, tested against the diets box's text.
        /// </summary>
        private void txtDiscounts3_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;

            // Allow the user to enter only these characters.
            if (ch == (char)8)
            {
                e.Handled = false;
                return;
            }

            decimal dValue;

            if ((!Char.IsDigit(ch) && ch != '.')
                || !decimal.TryParse(txtDiscounts3.Text + ch, out dValue))
            {
                e.Handled = true;
                return;
            }
        }
        /// <summary>
        /// Same keystroke filter, tested against the services box's text.
        /// </summary>
        private void txtDiscounts4_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;

            // Allow the user to enter only these characters.
            if (ch == (char)8)
            {
                e.Handled = false;
                return;
            }

            decimal dValue;

            if ((!Char.IsDigit(ch) && ch != '.')
                || !decimal.TryParse(txtDiscounts4.Text + ch, out dValue))
            {
                e.Handled = true;
                return;
            }
        }
        /// <summary>
        /// Same keystroke filter, tested against the training box's text.
        /// </summary>
        private void txtDiscounts5_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;

            // Allow the user to enter only these characters.
            if (ch == (char)8)
            {
                e.Handled = false;
                return;
            }

            decimal dValue;

            if ((!Char.IsDigit(ch) && ch != '.')
                || !decimal.TryParse(txtDiscounts5.Text + ch, out dValue))
            {
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Shows the newly selected pet's stored manual discounts in the six boxes. It unlocks the
        /// inputs, the Apply button and picRefresh only when all six stored values are zero, so a
        /// pet that already has a manual discount stays read-only.
        /// </summary>
        private void cboPets_SelectedIndexChanged(object sender, EventArgs e)
        {
            int Petindex = 0;
            bool allowDiscounts = false;
            // When allowToManualDiscounts is false, the method returns before touching any
            // control, so their text and enabled states stay as they were.
            if (!allowToManualDiscounts) return;

            Petindex = cboPets.SelectedIndex;

            if (Petindex >= 0)
            {
                this.txtDiscounts0.Text = string.Format("{0:0.00}", Pets[Petindex].man_board_Disc);
                this.txtDiscounts1.Text = string.Format("{0:0.00}", Pets[Petindex].man_groom_Disc);
                this.txtDiscounts2.Text = string.Format("{0:0.00}", Pets[Petindex].man_med_Disc);
                this.txtDiscounts3.Text = string.Format("{0:0.00}", Pets[Petindex].man_diet_Disc);
                this.txtDiscounts4.Text = string.Format("{0:0.00}", Pets[Petindex].man_services_Disc);
                this.txtDiscounts5.Text = string.Format("{0:0.00}", Pets[Petindex].man_train_Disc);

                // The non-short-circuit | evaluates all six comparisons. The result is the same as
                // ||, so any single positive value locks the inputs.
                if (Pets[Petindex].man_board_Disc > 0 | Pets[Petindex].man_groom_Disc > 0
                    | Pets[Petindex].man_med_Disc > 0 | Pets[Petindex].man_diet_Disc > 0
                    | Pets[Petindex].man_services_Disc > 0 | Pets[Petindex].man_train_Disc > 0)
                {
                    allowDiscounts = false;
                }
                else
                {
                    allowDiscounts = true;
                }

                this.txtDiscounts0.Enabled = allowDiscounts;
                this.txtDiscounts1.Enabled = allowDiscounts;
                this.txtDiscounts2.Enabled = allowDiscounts;
                this.txtDiscounts3.Enabled = allowDiscounts;
                this.txtDiscounts4.Enabled = allowDiscounts;
                this.txtDiscounts5.Enabled = allowDiscounts;

                this.cboModType0.Enabled = allowDiscounts;
                this.cboModType1.Enabled = allowDiscounts;
                this.cboModType2.Enabled = allowDiscounts;
                this.cboModType3.Enabled = allowDiscounts;
                this.cboModType4.Enabled = allowDiscounts;
                this.cboModType5.Enabled =  allowDiscounts;
                this.picRefresh.Enabled = allowDiscounts;
                this.cmdApply.Enabled = allowDiscounts;
            }
        }

        #endregion

        #region Discounts - Custom

        /// <summary>
        /// Adds the custom discount named in cboDiscounts after a permission check and a Yes/No
        /// prompt. The name is matched against row 0 of the active-discounts record. Custom1 and
        /// Custom2 enforce a per-name limit, SetName1 uses the Senior amount with no limit check,
        /// and any other name returns without recalculating totals.
        /// </summary>
        private void cmdDiscount_Click(object sender, EventArgs e)
        {
            int repeatDiscounts = 0;

            // IsNullOrWhiteSpace already covers the empty case, so the combined test rejects blank
            // and space-only text.
            if (String.IsNullOrEmpty(cboDiscounts.Text) | String.IsNullOrWhiteSpace(cboDiscounts.Text))
            {
                MessageBox.Show("Please Select Discount and try again", "Information Message",
                              MessageBoxButtons.OK,
                              MessageBoxIcon.Information);
                // The cursor is reset to Arrow before returning from this prompt.
                Cursor = Cursors.Arrow;
                return;
            }

            // Needs the StayDetails_Discounts permission for Login.Security_ID and a selection
            // other than the prompt text. If either fails, the click does nothing and shows no
            // message.
            if (clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, (int)enumSecurityAccess.StayDetails_Discounts) && cboDiscounts.Text != "Choose Discount")
            {
                if (MessageBox.Show("Are you sure you want to add a " + cboDiscounts.Text + "Discount", "Adding Discount to Stay",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question) == DialogResult.Yes)
                {

                    // Counts how many of the seven discount labels already show this name, and
                    // compares that count with the limit. Example: with a limit of 2 and labels 1
                    // and 4 already showing the name, the count is 2, so the add is refused.
                    if (lblDiscounts1.Text == cboDiscounts.Text)
                    {
                        repeatDiscounts = repeatDiscounts + 1;
                    }

                    if (lblDiscounts2.Text == cboDiscounts.Text)
                    {
                        repeatDiscounts = repeatDiscounts + 1;
                    }

                    if (lblDiscounts3.Text == cboDiscounts.Text)
                    {
                        repeatDiscounts = repeatDiscounts + 1;
                    }

                    if (lblDiscounts4.Text == cboDiscounts.Text)
                    {
                        repeatDiscounts = repeatDiscounts + 1;
                    }

                    if (lblDiscounts5.Text == cboDiscounts.Text)
                    {
                        repeatDiscounts = repeatDiscounts + 1;
                    }

                    if (lblDiscounts6.Text == cboDiscounts.Text)
                    {
                        repeatDiscounts = repeatDiscounts + 1;
                    }

                    if (lblDiscounts7.Text == cboDiscounts.Text)
                    {
                        repeatDiscounts = repeatDiscounts + 1;
                    }

                    DataTable dt = new DataTable();
                    // Only row 0 of the result is read. An empty result throws on Rows[0].
                    dt = obj_CheckInOut.GetRecordByID((int)enumSpProcess.acctSELECT_ACTIVE_DISCOUNTS, 0);

                    if (cboDiscounts.Text == dt.Rows[0]["Custom1_Name"].ToString())
                    {
                        if (repeatDiscounts >= Convert.ToInt32(dt.Rows[0]["Custom1_Limit"].ToString()))
                        {
                            MessageBox.Show("You can't add any more " + cboDiscounts.Text + " discounts");
                        }
                        else
                        {
                            AddDiscount(Convert.ToDouble(dt.Rows[0]["Custom1_Amount"]), cboDiscounts.Text, false, 1, 1, true, 0, 0, 0, 0);
                        }
                    }
                    else if (cboDiscounts.Text == dt.Rows[0]["Custom2_Name"].ToString())
                    {
                        // A limit of 0 refuses even the first add, because 0 >= 0.
                        if (repeatDiscounts >= Convert.ToInt32(dt.Rows[0]["Custom2_Limit"]))
                        {
                            MessageBox.Show("You can't add any more " + cboDiscounts.Text + " discounts");
                        }
                        else
                        {
                            AddDiscount(Convert.ToDouble(dt.Rows[0]["Custom2_Amount"].ToString()), cboDiscounts.Text, false, 1, 1, true, 0, 0, 0, 0);
                        }
                    }
                    else if (cboDiscounts.Text == dt.Rows[0]["SetName1"].ToString())
                    {
                        AddDiscount(Convert.ToDouble(dt.Rows[0]["Senior"].ToString()), cboDiscounts.Text, false, 1, 1, true, 0, 0, 0, 0);
                    }
                    else
                    {
                        // An unmatched name leaves without calling CalculateTotals.
                        return;
                    }

                    CalculateTotals();
                }
            }
        }       
        #endregion

        #region Deposits and Credits

        /// <summary>
        /// Stores CreditTrxID and CreditAmount from the grid's current row in form fields that
        /// cmdConvert_Click reads. The values come from CurrentRow, not from e.RowIndex.
        /// </summary>
        private void dGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dGrid.RowCount == 0)
            {
                return;
            }
            creditSelected = Convert.ToInt32(dGrid.CurrentRow.Cells["CreditTrxID"].Value.ToString());
            CreditAmount = Convert.ToDouble(dGrid.CurrentRow.Cells["CreditAmount"].Value.ToString());
        }

        /// <summary>
        /// Converts the credit last clicked in dGrid to the type chosen in cboCreditType. Index 0
        /// counts as no type chosen, and a creditSelected of 0 counts as no credit chosen.
        /// </summary>
        private void cmdConvert_Click(object sender, EventArgs e)
        {
            if (cboCreditType.SelectedIndex == 0)
            {
                MessageBox.Show("Select 'Covert To' type and try again");
                return;
            }

            if (creditSelected == 0)
            {
                MessageBox.Show("Select a credit in the grid and try again");
                return;
            }

            if (dGrid.RowCount > 0)
            {
                double conversionAMOUNT = 0;
                // The amount to convert is the value taken from the grid when the row was clicked.
                conversionAMOUNT = CreditAmount;

                // Searches the first totalCredits entries of visitCredits for the clicked
                // transaction. Setting i to totalCredits ends the loop after the first match. If
                // no entry matches, nothing is written.
                for (int i = 0; i < totalCredits; i++)
                {
                    if (visitCredits[i].CreditTrxID == creditSelected)
                    {
                        // When the stored amount equals the grid amount, one convert update
                        // changes the whole credit's type. Otherwise the existing transaction's
                        // amounts are updated and a new credit of conversionAMOUNT is inserted,
                        // carrying over the original timeStamp, f3 and EmployeeID.
                        if (visitCredits[i].amount == conversionAMOUNT)
                        {
                            obj_CheckInOut.Update_Credits((int)enumSpProcess.acctUPDATE_CREDITS_CONVERT, creditSelected, CreditAmount, Convert.ToInt32(cboCreditType.SelectedValue));
                        }
                        else
                        {
                            //Update Credit Transaction
                            obj_CheckInOut.Update_Credits((int)enumSpProcess.acctUPDATE_CREDITS_AMOUNTS, creditSelected, CreditAmount, Convert.ToInt32(cboCreditType.SelectedValue));

                            //Insert a new Credit transaction
                            clsCreditsAndRefunds creditTrx = new clsCreditsAndRefunds();

                            creditTrx.Insert_Credits(Convert.ToInt32(frmMenu.customer_ID), conversionAMOUNT, visitCredits[i].timeStamp.ToString(), visitCredits[i].f3, false,
                                                     visitCredits[i].EmployeeID, 0, 0, Convert.ToInt32(cboCreditType.SelectedValue));
                        }
                        i = totalCredits;
                    }
                }
            }
            else
            {
                // With an empty grid, the convert update is sent directly for creditSelected.
                obj_CheckInOut.Update_Credits((int)enumSpProcess.acctUPDATE_CREDITS_CONVERT, creditSelected, CreditAmount, Convert.ToInt32(cboCreditType.SelectedValue));

            }
        }

        #endregion

        #region "REWARDS"

        /// <summary>
        /// Runs on every change to the text, so each keystroke queries the promotion matching the
        /// current text. Clearing the box at the end raises this event again, and the empty-text
        /// check stops that second pass.
        /// </summary>
        private void txtRewards_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!String.IsNullOrEmpty(txtRewards.Text))
                {
                    lblRewardsMsg.Visible = false;
                    DataTable dt = new DataTable();

                    //get Promotion Info
                    dt = obj_CheckInOut.GetRewardsPromotion((int)enumSpProcess.acctSELECT_REWARDS_PROMOTIONS, txtRewards.Text);

                    // Zero rows shows a message. The next branch proceeds only for exactly one row
                    // whose PromotionNumber equals the typed text; several rows, or a partial
                    // match, do nothing.
                    if (dt.Rows.Count == 0)
                    {
                        MessageBox.Show("Rewards promotion doesn't exist", "Information Message",
                           MessageBoxButtons.OK,
                           MessageBoxIcon.Information);

                    }
                    else if (dt.Rows.Count == 1 & dt.Rows[0]["PromotionNumber"].ToString() == txtRewards.Text)
                    {
                        //Promotion found
                        if (!Convert.ToBoolean(dt.Rows[0]["Active"]))
                        {
                            // An inactive promotion is refused with its name shown, and no reward
                            // is recorded.
                            MessageBox.Show("Rewards promotion " + dt.Rows[0]["PromotionName"].ToString() + " has not been activated", "Information Message",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                        }
                        else if (Convert.ToDateTime(dt.Rows[0]["Expires"]) < checkingOutDate)
                        {
                            // Expiry is judged against checkingOutDate, not the current clock, so
                            // a promotion that expires before the checkout date is refused.
                            MessageBox.Show("Rewards promotion " + dt.Rows[0]["PromotionName"].ToString() + "  has expired on" + dt.Rows[0]["Expires"].ToString(), "Information Message", 
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                        }
                        else
                        {

                            //Check for cancel rewards code

                            if (dt.Rows[0]["PromotionNumber"].ToString() == "xxxxx" & txtRewards.Text.Length == 5)
                            {
                                //Cancel all rewards promotions
                                int id = rewards.Count;
                                // In the cancel branch, the stored number matches the value
                                // checked above and the typed text is five characters long. A
                                // marker entry is appended to rewards and rewards[0].pts is set to
                                // 0; index 0 exists because the list cannot be empty after Add.
                                // The customer's reward transactions for checkingOutDate are then
                                // deleted.
                                rewards.Add(new rewardsPromotion());
                                rewards[0].pts = 0;
                                rewards[id].Name = "CANCELLED ALL REWARDS PROMOTIONS";
                                obj_CheckInOut.Delete_RewardTrx((int)enumSpProcess.acctDELETE_REWARD_TRX_SELECTED_DATE, Convert.ToInt32(frmMenu.customer_ID), checkingOutDate);
                                lblRewardsMsg.Text = "CANCELLED ALL REWARDS PROMOTIONS";
                                // Visible is set false here, but Show runs below because the label
                                // text is now non-empty.
                                lblRewardsMsg.Visible = false;
                                txtRewards.Text = "";

                            }
                            else if (dt.Rows[0]["PromotionNumber"].ToString() != "xxxxx")
                            {
                                //Valid promotion for the customer
                                int count_rewards = rewards.Count;
                                // The new entry records the promotion's name and points for this
                                // checkout. AddRewards then inserts the reward transaction when
                                // the rewards feature is on. Convert.ToInt32 of PromotionNumber
                                // throws for non-numeric numbers, and the catch below reports
                                // that.
                                rewards.Add(new rewardsPromotion());
                                rewards[count_rewards].Name = dt.Rows[0]["PromotionName"].ToString();
                                lblRewardsMsg.Text = "REWARDS " + dt.Rows[0]["PromotionName"].ToString() + " " + dt.Rows[0]["points"].ToString() + " points will be accounted after check out";
                                lblRewardsMsg.Visible = true;
                                rewards[count_rewards].pts = Convert.ToInt32(dt.Rows[0]["points"]);

                                AddRewards(Convert.ToDouble(dt.Rows[0]["points"]), Convert.ToInt32(dt.Rows[0]["PromotionNumber"]), (int)enumValueTranslations.RewardsType.PromotionalPoints, false, Convert.ToInt32(frmMenu.customer_ID));
                                // Clearing the box raises TextChanged with empty text, which the
                                // first check ignores.
                                txtRewards.Text = "";
                            }

                            if (lblRewardsMsg.Text == "")
                                lblRewardsMsg.Hide();
                            else
                                lblRewardsMsg.Show();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the lookup, conversions or database calls is shown in an error
                // box, and the typed text is left unchanged.
                MessageBox.Show(ex.Message, "Error Message",
                                              MessageBoxButtons.OK,
                                              MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Records reward points for frmMenu.customer_ID when the rewards flag in row 0 of
        /// dt_Feature is true, and returns the points. When the flag is false it returns 0 and
        /// writes nothing. With fromPayment set, points is a dollar amount multiplied by
        /// RewardsPointsPerDollar. Example: 0.5 per dollar on 45.50 gives 22.75, which is returned
        /// as 22.75 but inserted as 23 by Convert.ToInt32's round-to-nearest, ties to even.
        /// </summary>
        public double AddRewards(double points, int PromotionID, int typ, bool fromPayment, int par_CustomerID)
        {
            double pointsEarned = 0;
            if (Convert.ToBoolean(dt_Feature.Rows[0]["rewards"]))
            {
                if (fromPayment)
                {
                    //Amount Paid
                    pointsEarned = Math.Round(System.Convert.ToDouble(dt_Feature.Rows[0]["RewardsPointsPerDollar"]) * points, 2);
                }
                else
                {
                    pointsEarned = points;
                }
                // A zero result skips the insert; the method still returns 0.
                if (pointsEarned!=0) 
                obj_CheckInOut.InsertRewardTrx((int)enumSpProcess.acctINSERT_REWARD_TRX,
                Convert.ToInt32(frmMenu.customer_ID), Convert.ToInt32(pointsEarned), PromotionID, typ,
                DateTime.Now, Login.employee_ID);
            }
            else
            {
                pointsEarned = 0;
            }
            return pointsEarned;
        }

        #endregion


        /// <summary>
        /// Closes the card panel without any other change.
        /// </summary>
        private void btnCCClose_Click(object sender, EventArgs e)
        {
            pnlCC.Visible = false;
        }

        /// <summary>
        /// Reuses the payment handler, passing this button as sender.
        /// </summary>
        private void btnUseThisCard_Click(object sender, EventArgs e)
        {
            cmdPayment_Click(sender, e);
        }

        /// <summary>
        /// Opens the current customer's pending bills modally. The cursor returns to Arrow only
        /// after the dialog closes.
        /// </summary>
        private void lblPendingBills_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            frmClient_PendingBills add = new frmClient_PendingBills(Convert.ToInt32(frmMenu.customer_ID));
            add.StartPosition = FormStartPosition.CenterParent;
            add.ShowDialog();
            Cursor = Cursors.Arrow;
        }

        // refreash manual dicounts
        private void picRefresh_Click(object sender, EventArgs e)
        {
            // Only resets the six boxes' text. Stored pet discounts and the controls' enabled
            // states are not changed, so Apply must be clicked to store new values.
            this.txtDiscounts0.Text = "0.00";
            this.txtDiscounts1.Text = "0.00";
            this.txtDiscounts2.Text = "0.00";
            this.txtDiscounts3.Text = "0.00";
            this.txtDiscounts4.Text = "0.00";
            this.txtDiscounts5.Text = "0.00";
        }

        /// <summary>
        /// Toggles the employee selection panel. On opening, it loads users, inserts a placeholder
        /// row with id 0 at the top, binds the combo, hides frCustomDiscunts and brings the panel
        /// forward. A non-blank sErrorCode from Get_User leaves the panel closed.
        /// </summary>
        private void btnAccept_Click(object sender, EventArgs e)
        {
            if (paneldpassword.Visible == false)
            {
                clsLogin objLogin = new clsLogin();
                DataSet ds = objLogin.Get_User();
                if (objLogin.sErrorCode.Trim() != "")
                {
                    return;
                }
                DataTable dtUser = new DataTable();
                dtUser = ds.Tables[0];
                DataRow drow = dtUser.NewRow();
                // The ItemArray assumes the user table's first two columns are the employee id and
                // the name, in that order.
                drow.ItemArray = new object[] { 0, "Select Employee" };
                dtUser.Rows.InsertAt(drow, 0);
                comboBox1.ValueMember = "EmployeeID";
                comboBox1.DisplayMember = "Name";
                comboBox1.DataSource = dtUser;
                frCustomDiscunts.Visible = false;
                // The drop-down height is set to about five lines of cmboPayment's font height.
                comboBox1.DropDownHeight = this.cmboPayment.Font.Height * 5;
                paneldpassword.Visible = true;
                paneldpassword.BringToFront();
            }
            else
            {
                paneldpassword.Visible = false;
                paneldpassword.SendToBack();
            }
        }

        /// <summary>
        /// Reads SecurityCheck from Features. If the flag is off, or no rows come back, printing
        /// runs at once. If it is on, the password dialog must be passed first.
        /// </summary>
        private void cmdPrint_Click(object sender, EventArgs e)
        {
            bool isPassCheckEnable = false;
            DataTable dt = new DataTable();
            clsManager pswd = new clsManager();
            string qry = "Select SecurityCheck from Features";
            dt = pswd.GetRecordByQuery(qry);
            if (dt.Rows.Count > 0)
            {
                isPassCheckEnable = Convert.ToBoolean(dt.Rows[0]["SecurityCheck"]);
            }

            if (isPassCheckEnable == false)
            {               
                Cursor = Cursors.WaitCursor;
                // chkAutoPrint's checked state is passed through to Print.
                Print(chkAutoPrint.Checked);
                Cursor = Cursors.Arrow;
            }
            else
            {
                frmPaswordCheck objectPasswordCheck = new frmPaswordCheck();
                objectPasswordCheck.ShowDialog();
                // Password is read from a static member of frmPaswordCheck after the modal dialog
                // closes. Any other value shows the no-access message and nothing is printed.
                if (frmPaswordCheck.Password == "<PRINT_PASSWORD>")
                {
                    Cursor = Cursors.WaitCursor;
                    Print(chkAutoPrint.Checked);
                    Cursor = Cursors.Arrow;
                }
                else
                {
                    MessageBox.Show("You have no Access");
                }
            }

        }
    }
}

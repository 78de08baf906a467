/*
 * Computes a visit's checkout totals and shows them on the form. CalculateTotals goes through each
 * pet's charge categories. For each one it asks getCredits to apply the visit's credits of the
 * matching type, which updates the shared visitCredits entries by lowering AmountNotUsed and
 * setting BeingUsed and Added. Taxes come from calcTax1 and calcTax2, gated by the checkboxes that
 * UpdateTaxableItems sets from kennel settings, so that method must run first. After that, senior
 * or military and global discounts, deposits and any processed payment adjust the total, which is
 * written to labels and a credits grid. The other methods cover date differences, tenth rounding,
 * long-term discounts and pending bills.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using dalraNia;
using System.Resources;
using CrystalDecisions.CrystalReports.Engine;

namespace Dallenex
{
    public partial class frmCheckOut : Form
    {
        //Date Functions
        /// <summary>
        /// Year and Month compare calendar fields only, so Dec 31 to Jan 1 counts as one year and
        /// one month. The other intervals truncate toward zero. Weekday is whole days divided by 7,
        /// so 13 days gives 1.
        /// </summary>
        public long DateDiff(DateInterval interval, DateTime date1, DateTime date2)
        {
            // The span is negative when date2 is earlier, so the time-based intervals below come
            // out negative too.
            TimeSpan ts = date2 - date1;
            switch (interval)
            {
                case DateInterval.Year:
                    return date2.Year - date1.Year;
                case DateInterval.Month:
                    // Month counts calendar months only, ignoring the day. Month 11 of one year to
                    // month 2 of the next gives (2 - 11) + 12 = 3.
                    return (date2.Month - date1.Month) + (12 * (date2.Year - date1.Year));
                case DateInterval.Weekday:
                    // Fix returns a long, so dividing by 7 is integer division and drops the
                    // remainder.
                    return Fix(ts.TotalDays) / 7;
                case DateInterval.Day:
                    return Fix(ts.TotalDays);
                case DateInterval.Hour:
                    return Fix(ts.TotalHours);
                case DateInterval.Minute:
                    return Fix(ts.TotalMinutes);
                // Any interval not matched above, seconds included, is measured in seconds.
                default:
                    return Fix(ts.TotalSeconds);
            }
        }
        /// <summary>
        /// Truncates toward zero, so 2.7 gives 2 and -2.7 gives -2, not -3 as Math.Floor would.
        /// </summary>
        long Fix(double Number)
        {
            if (Number >= 0)
                return (long)Math.Floor(Number);
            else
                return (long)Math.Ceiling(Number);
        }


        /// <summary>
        /// Rebuilds every pet's Tax1, Tax2 and total from scratch. It also adds to lblRetail and
        /// lblCredits from their current text, so both labels must hold numbers before the call.
        /// </summary>
        private void CalculateTotals()
        {
            double amt = 0, subTotal = 0, taxTotal = 0, tax2Total = 0, totDiscount = 0, subTotNoTaxable = 0, credits = 0, creditsTotal = 0;
            // petNo is never changed here, so every petNo + 1 below passes 1, which lets
            // getCredits use positive credits as well. A bare petNo passes 0.
            int petNo = 0;
            string appliedCredits = "";
            if (string.IsNullOrEmpty(appliedCredits))
            {
                appliedCredits = "";
            }
            subTotNoTaxable = 0; tax2Total = 0; taxTotal = 0; subTotal = 0; totDiscount = 0; credits = 0;
            for (int i = 0; i < Pets.Count; i++)
            {
                // Clearing these first keeps totals from a previous call from building up.
                Pets[i].Tax1 = 0; Pets[i].Tax2 = 0; Pets[i].total = 0;

                // The category charge is the base amount plus the discount field, minus the manual
                // discount field. The same pattern repeats for each category below.
                amt = Pets[i].boarding + Pets[i].board_Disc - Pets[i].man_board_Disc;

                if (Pets[i].Daycare)
                {
                    // Credit type codes match the switch near the end of this method: 1 boarding,
                    // 2 daycare, 3 grooming, 4 training, 5 services, 6 meds, 7 diets, 8 bath, 9
                    // retail.
                    credits = getCredits(amt, 2, (petNo + 1));
                }
                else
                {
                    credits = getCredits(amt, 1, (petNo + 1));
                }

                creditsTotal += credits;
                // getCredits returns the applied credit as a value to add, so a -40 credit on a
                // 100 charge leaves 60.
                amt = amt + credits;

                // Only this boarding step clamps the result: credits larger than the charge give 0
                // rather than a negative amount.
                if (credits < 0 && amt < 0)
                {
                    amt = 0;
                }


                Pets[i].total = Pets[i].total + amt;
                subTotal = subTotal + amt;
                // Daycare pets are taxed with the daycare checkboxes (8), and all other pets with
                // the boarding ones (0).
                if (Pets[i].Daycare)
                {
                    Pets[i].Tax1 = Pets[i].Tax1 + calcTax1(chkTaxable8.Checked, amt);
                    Pets[i].Tax2 = Pets[i].Tax2 + calcTax2(chkTaxableTax2_8.Checked, amt);
                }
                else
                {
                    Pets[i].Tax1 = Pets[i].Tax1 + calcTax1(chkTaxable0.Checked, amt);
                    Pets[i].Tax2 = Pets[i].Tax2 + calcTax2(chkTaxableTax2_0.Checked, amt);

                }

                // Pets that are not daycare can still carry day-boarding charges. These use
                // daycare credits (type 2) and are taxed with the daycare checkboxes.
                if (!Pets[i].Daycare)
                {
                    amt = Pets[i].dayboard + Pets[i].dayBoard_Disc;

                    credits = getCredits(amt, 2, (petNo + 1));

                    creditsTotal += credits;
                    amt = amt + credits;

                    Pets[i].total = Pets[i].total + amt;
                    subTotal = subTotal + amt;
                    Pets[i].Tax1 = Pets[i].Tax1 + calcTax1(chkTaxable8.Checked, amt);
                    Pets[i].Tax2 = Pets[i].Tax2 + calcTax2(chkTaxableTax2_8.Checked, amt);
                }


                //groom
                amt = Pets[i].grooming + Pets[i].groom_Disc - Pets[i].man_groom_Disc;

                // Grooming draws on both grooming (3) and bath (8) credits, and both calls get the
                // same uncredited amount. The first call passes petNo, which is 0, so it only uses
                // credits with a negative amount.
                credits = getCredits(amt, 3, petNo) + getCredits(amt, 8, (petNo + 1));
                creditsTotal += credits;

                amt = amt + credits;

                Pets[i].total = Pets[i].total + amt;
                subTotal = subTotal + amt;
                Pets[i].Tax1 = Pets[i].Tax1 + calcTax1(chkTaxable1.Checked, amt);
                Pets[i].Tax2 = Pets[i].Tax2 + calcTax2(chkTaxableTax2_1.Checked, amt);
                //bath
                amt = Pets[i].baths + Pets[i].bath_Disc;
                // Bath also draws on grooming and bath credits. Both calls pass 1 here.
                credits = getCredits(amt, 3, (petNo + 1)) + getCredits(amt, 8, (petNo + 1));
                creditsTotal += credits;

                amt = amt + credits;

                Pets[i].total = Pets[i].total + amt;
                subTotal = subTotal + amt;
                Pets[i].Tax1 = Pets[i].Tax1 + calcTax1(chkTaxable6.Checked, amt);
                Pets[i].Tax2 = Pets[i].Tax2 + calcTax2(chkTaxableTax2_6.Checked, amt);

                //meds
                amt = Pets[i].Medications + Pets[i].med_Disc - Pets[i].man_med_Disc;

                // For meds, the pet's total is raised by the charge before credits, while subTotal
                // and the taxes use the amount after credits.
                Pets[i].total = Pets[i].total + amt;

                credits = getCredits(amt, 6, (petNo + 1));

                creditsTotal += credits;


                amt = amt + credits;
                subTotal = subTotal + amt;

                Pets[i].Tax1 = Pets[i].Tax1 + calcTax1(chkTaxable2.Checked, amt);
                Pets[i].Tax2 = Pets[i].Tax2 + calcTax2(chkTaxableTax2_2.Checked, amt);

                //services
                amt = Pets[i].services + Pets[i].services_Disc - Pets[i].man_services_Disc;

                // As with meds, the pet total takes the charge before credits, while subTotal and
                // tax take it after.
                Pets[i].total = Pets[i].total + amt;

                credits = getCredits(amt, 5, (petNo + 1));

                creditsTotal += credits;
                amt = amt + credits;
                subTotal = subTotal + amt;
                Pets[i].Tax1 = Pets[i].Tax1 + calcTax1(chkTaxable3.Checked, amt);
                Pets[i].Tax2 = Pets[i].Tax2 + calcTax2(chkTaxableTax2_3.Checked, amt);
                //Diets
                amt = Pets[i].Diets + Pets[i].diet_Disc - Pets[i].man_diet_Disc;

                credits = getCredits(amt, 7, (petNo + 1));

                creditsTotal += credits;

                amt = amt + credits;

                Pets[i].total = Pets[i].total + amt;
                subTotal = subTotal + amt;
                Pets[i].Tax1 = Pets[i].Tax1 + calcTax1(chkTaxable5.Checked, amt);
                Pets[i].Tax2 = Pets[i].Tax2 + calcTax2(chkTaxableTax2_5.Checked, amt);

                //Training
                amt = Pets[i].Training + Pets[i].train_Disc - Pets[i].man_train_Disc;

                credits = getCredits(amt, 4, (petNo + 1));

                creditsTotal += credits;

                amt = amt + credits;

                Pets[i].total = Pets[i].total + amt;
                subTotal = subTotal + amt;
                Pets[i].Tax1 = Pets[i].Tax1 + calcTax1(chkTaxable7.Checked, amt);
                Pets[i].Tax2 = Pets[i].Tax2 + calcTax2(chkTaxableTax2_7.Checked, amt);


                DataTable dt1 = new DataTable();
                // Loads this pet's retail lines for its transaction.
                dt1 = obj_CheckInOut.GetRecordByID(52, Pets[i].TrxID);
                // amt now collects the taxable retail gross and subTotNoTaxable the non-taxable
                // gross, both per pet. They are reset even when no rows come back, so Retail below
                // becomes 0.
                amt = 0; subTotNoTaxable = 0;
                if (dt1.Rows.Count > 0)
                {
                    amt = 0; subTotNoTaxable = 0;
                    double temp = 0, retailDisc = 0;
                    bool ItemTaxable = false;
                    for (int j = 0; j < dt1.Rows.Count; j++)
                    { temp = 0;
                        // Rows with a ProductID above zero are stock products priced from price,
                        // Discount and taxable. The others are general items priced from
                        // GeneralPrice and GeneralTaxable.
                        if (Convert.ToInt32(dt1.Rows[j]["ProductID"]) > 0)
                        {
                            ItemTaxable = Convert.ToBoolean(dt1.Rows[j]["taxable"]);
                            if (Convert.ToBoolean(dt1.Rows[j]["taxable"]))
                            {
                                if (dt1.Rows[j]["Discount"] != DBNull.Value)
                                {
                                    // For a taxable row with a discount, temp (used for credits
                                    // and tax) is the discounted line, (price - Discount) x
                                    // Quantity. amt still adds the full price x Quantity, and the
                                    // discount is collected in retailDisc below.
                                    temp = (Convert.ToDouble(dt1.Rows[j]["price"]) - Convert.ToDouble(dt1.Rows[j]["Discount"])) * Convert.ToDouble(dt1.Rows[j]["Quantity"]);
                                    amt = amt + (Convert.ToDouble(dt1.Rows[j]["price"]) * Convert.ToDouble(dt1.Rows[j]["Quantity"]));
                                }
                                else
                                {
                                    amt = amt + (Convert.ToDouble(dt1.Rows[j]["price"]) * Convert.ToDouble(dt1.Rows[j]["Quantity"]));
                                    temp = amt;
                                }
                            }
                            else
                            {
                                subTotNoTaxable = subTotNoTaxable + (Convert.ToDouble(dt1.Rows[j]["price"]) * Convert.ToDouble(dt1.Rows[j]["Quantity"]));
                                temp = subTotNoTaxable;
                            }


                        }
                        else
                        {
                            ItemTaxable = Convert.ToBoolean(dt1.Rows[j]["GeneralTaxable"]);
                            if (ItemTaxable)
                            {
                                amt = amt + (Convert.ToDouble(dt1.Rows[j]["Quantity"]) * Convert.ToDouble(dt1.Rows[j]["GeneralPrice"]));
                            }
                            else
                            {
                                subTotNoTaxable = subTotNoTaxable + (Convert.ToDouble(dt1.Rows[j]["Quantity"]) * Convert.ToDouble(dt1.Rows[j]["GeneralPrice"]));
                            }temp = (Convert.ToDouble(dt1.Rows[j]["Quantity"]) * Convert.ToDouble(dt1.Rows[j]["GeneralPrice"]));
                        }

                        // Retail credits (type 9) are requested with petNo 0, so only credits
                        // whose amount is negative can apply to a retail line.
                        credits = getCredits(temp, 9, petNo);

                        creditsTotal += credits;

                        temp = temp + credits;
                        // Retail credits go straight into subTotal. The row amounts themselves are
                        // added once, after the loop.
                        subTotal = subTotal + credits;
                        // Tax is charged only on taxable rows whose amount after credits is not
                        // zero.
                        if (temp != 0 && ItemTaxable)
                        {
                            Pets[i].Tax1 = Pets[i].Tax1 + calcTax1(true, temp);
                            Pets[i].Tax2 = Pets[i].Tax2 + calcTax2(true, temp);
                        }
                        if (dt1.Rows[j]["Discount"] != DBNull.Value)
                        {
                            // retailDisc stores the negated Discount value, so it reduces subTotal
                            // and totDiscount when added.
                            retailDisc = retailDisc - Convert.ToDouble(dt1.Rows[j]["Discount"]);
                        }
                    }
                    totDiscount = totDiscount + retailDisc;
                    // Adds the gross taxable and non-taxable retail plus the (negative) retail
                    // discount to subTotal.
                    subTotal = subTotal + amt+ subTotNoTaxable + retailDisc;
                    Pets[i].Tax1 = Pets[i].Tax1;
                    Pets[i].Tax2 = Pets[i].Tax2;
                }

                // Retail holds the gross retail before discounts and is added to the pet's total.
                Pets[i].Retail = amt+ subTotNoTaxable;
                credits = Convert.ToDouble(lblRetail.Text);
                lblRetail.Text = string.Format("{0:0.00}", (credits + Pets[i].Retail));
                Pets[i].total = Pets[i].total + Pets[i].Retail;
                // Category discount fields are added and manual discount fields subtracted,
                // matching how each category amount was built. Bath has no manual field.
                totDiscount = totDiscount + Pets[i].board_Disc + Pets[i].groom_Disc + Pets[i].bath_Disc + Pets[i].med_Disc + Pets[i].services_Disc + Pets[i].diet_Disc + Pets[i].train_Disc;
                totDiscount = totDiscount - Pets[i].man_board_Disc - Pets[i].man_groom_Disc - Pets[i].man_med_Disc - Pets[i].man_services_Disc - Pets[i].man_diet_Disc - Pets[i].man_train_Disc;
                // The unrounded pet tax is added to the running total before the pet's own value
                // is rounded to cents. The label total is therefore rounded once, at the end.
                taxTotal = taxTotal + Pets[i].Tax1;
                Pets[i].Tax1 = Convert.ToDouble(string.Format("{0:0.00}", Pets[i].Tax1));
                tax2Total = tax2Total + Pets[i].Tax2;
                Pets[i].Tax2 = Convert.ToDouble(string.Format("{0:0.00}", Pets[i].Tax2));

            }

            // Senior and military discounts are considered only when the subtotal is positive. A
            // type only counts when the customer has the flag and its configured rate is above 0.
            if (subTotal > 0)
            {
                if ((Convert.ToBoolean(dt_Customer.Rows[0]["Senior"]) & Convert.ToDouble(dt_recSetDiscounts.Rows[0]["Senior"]) > 0) || (Convert.ToDouble(dt_recSetDiscounts.Rows[0]["Military"]) > 0 & Convert.ToBoolean(dt_Customer.Rows[0]["Military"])))
                {
                    if ((Convert.ToBoolean(dt_Customer.Rows[0]["Senior"]) & Convert.ToBoolean(dt_Customer.Rows[0]["Military"])))
                    {
                        // When the customer is both senior and military, the larger rate wins. On
                        // a tie, the senior rate is used.
                        if (Convert.ToDouble(dt_recSetDiscounts.Rows[0]["Military"]) > Convert.ToDouble(dt_recSetDiscounts.Rows[0]["Senior"]))
                        {
                            AddDiscount(Convert.ToDouble(dt_recSetDiscounts.Rows[0]["Military"]), dt_recSetDiscounts.Rows[0]["SetName2"].ToString(), false, 0, 1, false, 2, 0, 1, subTotal);
                        }
                        else
                        {
                            AddDiscount(Convert.ToDouble(dt_recSetDiscounts.Rows[0]["Senior"]), dt_recSetDiscounts.Rows[0]["SetName1"].ToString(), true, 0, 1, false, 2, 0, 1, subTotal);
                        }
                    }
                    else if ((Convert.ToBoolean(dt_Customer.Rows[0]["Senior"])))
                    {
                        AddDiscount(Convert.ToDouble(dt_recSetDiscounts.Rows[0]["Senior"]), dt_recSetDiscounts.Rows[0]["SetName1"].ToString(), true, 0, 1, false, 2, 0, 1, subTotal);
                    }
                    else
                    {
                        AddDiscount(Convert.ToDouble(dt_recSetDiscounts.Rows[0]["Military"]), dt_recSetDiscounts.Rows[0]["SetName2"].ToString(), false, 0, 1, false, 2, 0, 1, subTotal);
                    }
                }
            }
            // globalDiscountAmount is applied only when it is negative, lowering both the discount
            // total and the subtotal.
            if (globalDiscountAmount < 0)
            {

                totDiscount = totDiscount + globalDiscountAmount;
                subTotal = subTotal + globalDiscountAmount;
            }

            lblSubtotal.Text = string.Format("{0:0.00}", subTotal);

            string str = lblDeposits.Text;
            string trimStr = "--"; char[] charsToTrim = { '-', ' ' };
            // The deposits label may show a "--" prefix. Dashes and spaces are trimmed off, and
            // Math.Abs then makes any remaining sign positive, so the deposit is always
            // subtracted.
            if (str.Contains(trimStr))
            {
                str = lblDeposits.Text; str = str.Trim(charsToTrim);
            }
            amt = Convert.ToDouble(str); amt = Math.Abs(amt);

            double roundTax; double roundTax2;
            // Both taxes are rounded to cents here. For example, subtotal 100, deposit 20, tax
            // 7.25 and tax2 0 give a total of 87.25.
            roundTax = Math.Round(taxTotal, 2);  roundTax2 = Math.Round(tax2Total, 2);

            //Total in Subtotal  roundTax  roundTax2  -deposit
            amt = subTotal - amt + roundTax + roundTax2;


            //if There is Already a Credit Card Payment Deduct It.
            DataTable dtSplitPayment = obj_Payment.GetProccessedPayment(Pets[0].TrxID, Convert.ToInt32(frmMenu.customer_ID));
            // An already processed payment is taken off the total. If it covers the whole amount,
            // the total becomes 0 and label55 is shown. In either case the displayed taxes become
            // 0.
            if (dtSplitPayment.Rows.Count > 0)
            {
                if ((dtSplitPayment.Rows[0]["Amount"].ToString() != ""))
                {
                    if (Convert.ToDouble(dtSplitPayment.Rows[0]["Amount"].ToString()) == amt || Convert.ToDouble(dtSplitPayment.Rows[0]["Amount"].ToString()) >= amt)
                    {
                        amt = 0; taxTotal = 0; tax2Total = 0;
                        label55.Visible = true;
                    }
                    else
                    {
                        amt = amt - Convert.ToDouble(dtSplitPayment.Rows[0]["Amount"].ToString());
                        taxTotal = 0; tax2Total = 0;
                    }
                }


            }

            lblTotal.Text = string.Format("{0:0.00}", amt);
            lblDue.Text = string.Format("{0:0.00}", amt);
            lblBalance.Text = lblDue.Text;
            lblDiscount.Text = string.Format("{0:0.00}", totDiscount);
            lblTax.Text = string.Format("{0:0.00}", taxTotal);
            lblTax2.Text = string.Format("{0:0.00}", tax2Total);
            // Credits applied in this pass are added to the value the label already shows.
            creditsTotal = creditsTotal + Convert.ToDouble(lblCredits.Text);
            lblCredits.Text = string.Format("{0:0.00}", creditsTotal);



            // This only disables the payment button when nothing is due; it is not re-enabled here
            // when an amount is due.
            if (lblDue.Text != "" && Convert.ToDouble(lblDue.Text) <= 0)
            {
                cmdPayment.Enabled = false;
                cmdPayment.ForeColor = Color.DarkGray;
            }

            DataTable dtCredits = new DataTable();
            // The first row is added before the columns exist and is filled as row 0. Later
            // credits add their own rows. With no credits the table stays empty.
            if (totalCredits > 0)
            {
                dtCredits.Rows.Add();
                dtCredits.Columns.Add("CreditTrxID", typeof(int));
                dtCredits.Columns.Add("CreditAmount", typeof(double));
                dtCredits.Columns.Add("UsedAmount", typeof(double));
                dtCredits.Columns.Add("CreditType", typeof(string));
            }

            double totalCreditsUnused = 0; double totalElegibleCredits = 0; bool ShowCredits = false;
            int counter = 0;
            for (int k = 0; k < totalCredits; k++)
            {

                // totalElegibleCredits sums every credit's full amount, whether or not the credit
                // is listed in the grid.
                totalElegibleCredits += visitCredits[k].amount;
                // A credit is listed when it was not used in this pass or still has an unused
                // remainder.
                if (visitCredits[k].BeingUsed == false || visitCredits[k].AmountNotUsed != 0)
                {

                    if (counter != 0)
                    {
                        dtCredits.Rows.Add();
                    }
                    ShowCredits = true;
                    switch (Convert.ToInt32(visitCredits[k].CreditType))
                    {
                        case 1: appliedCredits = "Boarding"; break;
                        case 2: appliedCredits = "Daycare"; break;
                        case 3: appliedCredits = "Grooming"; break;
                        case 4: appliedCredits = "Training"; break;
                        case 5: appliedCredits = "Services"; break;
                        case 6: appliedCredits = "Meds"; break;
                        case 7: appliedCredits = "Diets"; break;
                        case 8: appliedCredits = "Bath"; break;
                        case 9: appliedCredits = "Retail"; break;
                    }

                    // An untouched credit shows its full amount. A partly used one shows its
                    // remaining AmountNotUsed in both amount columns. totalCreditsUnused adds up
                    // whichever value is shown.
                    if (visitCredits[k].BeingUsed == false)
                    {

                        dtCredits.Rows[counter]["CreditTrxID"] = visitCredits[k].CreditTrxID;
                        dtCredits.Rows[counter]["CreditAmount"] = visitCredits[k].amount;
                        dtCredits.Rows[counter]["UsedAmount"] = visitCredits[k].AmountNotUsed;


                        dtCredits.Rows[counter]["CreditType"] = appliedCredits;
                        totalCreditsUnused = totalCreditsUnused + visitCredits[k].amount;
                    }
                    else
                    {
                        dtCredits.Rows[counter]["CreditTrxID"] = visitCredits[k].CreditTrxID;
                        dtCredits.Rows[counter]["CreditAmount"] = visitCredits[k].AmountNotUsed;
                        dtCredits.Rows[counter]["UsedAmount"] = visitCredits[k].AmountNotUsed;
                        dtCredits.Rows[counter]["CreditType"] = appliedCredits;
                        totalCreditsUnused = totalCreditsUnused + visitCredits[k].AmountNotUsed;
                    }
                    counter++;
                    // The grid is rebound and restyled after each listed credit, so its final
                    // state reflects the full table.
                    dGrid.DataSource = dtCredits;
                    dGrid.EnableHeadersVisualStyles = false;
                    dGrid.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
                    dGrid.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
                    dGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                    dGrid.ColumnHeadersHeight = 30;
                    try
                    {
                        foreach (PetTotals pet in Pets)
                        {

                        // For a reservation of type 0 with a boarding credit, or type 1 with a
                        // daycare credit, lblCredits is replaced. It shows the negated lblBoarding
                        // amount when eligible credits are smaller, or the eligible credit sum
                        // otherwise.
                        if (pet.reservationType == 0 && visitCredits[k].CreditType == 1)
                        {

                                // lblBoarding is parsed as a whole number. Text with decimals
                                // makes Convert.ToInt64 throw, and the empty catch then leaves
                                // lblCredits as it was.
                                long Petamt = 0; if(!string.IsNullOrEmpty(lblBoarding.Text)) { Petamt = Convert.ToInt64(lblBoarding.Text.ToString()); }

                                if (totalElegibleCredits < Petamt)
                                {
                                    lblCredits.Text = string.Format("{0:0.00}", Petamt * -1);
                                }
                                else { lblCredits.Text = string.Format("{0:0.00}", totalElegibleCredits); }
                            }
                            if (pet.reservationType == 1 && visitCredits[k].CreditType == 2)
                            {
                                long Petamt = 0; if (!string.IsNullOrEmpty(lblBoarding.Text)) { Petamt = Convert.ToInt64(lblBoarding.Text.ToString()); }
                                if (totalElegibleCredits < Petamt)
                                {
                                    lblCredits.Text = string.Format("{0:0.00}", Petamt * -1);
                                }
                                else { lblCredits.Text = string.Format("{0:0.00}", totalElegibleCredits); }
                            }
                        }
                    }
                    catch (Exception)
                    { }

                }
            }
            // With no listed credits, the credit button and frame are hidden. When credits are
            // listed, their visibility is not changed here.
            lblCreditsUnused.Text = getFormatedValue(totalCreditsUnused.ToString());
            lblCreditConvert.Visible = ShowCredits;
            if(ShowCredits == false)
            {
                cmdCredits.Visible = false;
                frmCredits.Visible = false;
            }
        }

        /// <summary>
        /// Rounds to a tenth based on the hundredths digit, and both flags take the same path.
        /// 12.34 gives 12.3, 12.37 gives 12.4, and 12.97 carries into the whole part to give 13. A
        /// hundredths digit of 0 leaves the value unchanged.
        /// </summary>
        public double RoundTotal(double tot, bool RoundTotals, bool RoundTotalsDime)
        {
            int tmpD = 0;
            string tmpForm = null;
            string tmpS = null;

            tmpForm = string.Format("{0:0.00}", tot);
            if (RoundTotals || RoundTotalsDime)
            {
                // Takes the last character of the two-decimal string, which is the hundredths
                // digit.
                tmpS = Mid(tmpForm, tmpForm.Length, 1);
                if (tmpS != "0")
                {
                    if (tmpS == "1" || tmpS == "2" || tmpS == "3" || tmpS == "4")
                    {
                        // For digits 1 to 4, the hundredths digit is dropped, so the value
                        // truncates to the tenth.
                        tmpForm = Mid(tmpForm, 1, tmpForm.Length - 1);
                    }
                    else if (tmpS == "8" || tmpS == "9" || tmpS == "5" || tmpS == "6" || tmpS == "7")
                    {
                        // For digits 5 to 9, the tenths digit is read and then both digits are
                        // removed, leaving the whole part and the point, for example "12.".
                        tmpS = Mid(tmpForm, tmpForm.Length - 1, 1);
                        tmpD = Convert.ToInt32(tmpS);
                        tmpForm = Mid(tmpForm, 1, tmpForm.Length - 2);
                        if (tmpD == 9)
                        {
                            // With a tenths digit of 9, the trailing point is removed and the
                            // whole part is incremented, so "12." becomes 13.
                            tmpD = Convert.ToInt32(Mid(tmpForm, 1, tmpForm.Length - 1));
                            tmpD++;
                            tmpForm = tmpD.ToString();
                        }
                        else
                        {
                            tmpD++;
                            // Otherwise the incremented tenths digit is appended back after the
                            // point.
                            tmpForm = tmpForm + tmpD.ToString();
                        }
                    }
                    else
                    {
                        tmpForm = Mid(tmpForm, 1, tmpForm.Length - 1) + "5";
                    }
                }
            }

            return Convert.ToDouble(tmpForm);
        }

        /// <summary>
        /// Substring with a 1-based start, as in Mid(s, 1, 2) giving the first two characters. Null
        /// or empty input returns an empty string, and a range past the end throws.
        /// </summary>
        public string Mid(string s, int a, int b)
        {
            string result = "";
            if (!string.IsNullOrEmpty(s))
            {
                result = s.Substring(a - 1, b);
            }

            return result;
        }

        /// <summary>
        /// Returns 0 when the customer is tax exempt, the category is switched off, or the kennel
        /// rate is not positive. Otherwise it returns tot x rate / 100 rounded to three decimals,
        /// so 33.33 at 6 gives 1.9998, which becomes 2.000. A negative tot gives negative tax.
        /// </summary>
        private double calcTax1(bool inUse, double tot)
        {
            double holder = 0;


            if (!Convert.ToBoolean(dt_Customer.Rows[0]["TaxExempt"]) && inUse && Convert.ToDouble(dt_KennelInfo.Rows[0]["tax"]) > 0)
            {
                double calctax = ((tot * Convert.ToDouble(dt_KennelInfo.Rows[0]["tax"])) / 100);
                // Rounding to three places keeps a fraction of a cent per item. CalculateTotals
                // rounds the summed tax to cents later.
                holder = Convert.ToDouble(string.Format("{0:0.000}", calctax));
            }
            else
            {
                holder = 0;
            }

            return holder;
        }

        private double calcTax2(bool inUse, double tot)
        {
            double holder = 0;

            // Same as calcTax1 but with the second rate, and it also requires Tax2inUse to be set
            // in the kennel settings.
            if (!Convert.ToBoolean(dt_Customer.Rows[0]["TaxExempt"]) && inUse && Convert.ToDouble(dt_KennelInfo.Rows[0]["Tax2"]) > 0 && Convert.ToBoolean(dt_KennelInfo.Rows[0]["Tax2inUse"]))
            {
                double calctax = ((tot * Convert.ToDouble(dt_KennelInfo.Rows[0]["Tax2"])) / 100);
                holder = Convert.ToDouble(string.Format("{0:0.000}", calctax));
            }
            else
            {
                holder = 0;
            }

            return holder;
        }

        /// <summary>
        /// Returns the credit to add to a charge, usually 0 or negative. With a -40 credit of the
        /// type, an unused remainder of -40 and a charge of 100, the whole -40 is applied and
        /// returned, AmountNotUsed drops to 0 and the credit is marked Added.
        /// </summary>
        private double getCredits(double amount, int typ, int petNo)
        {
            int i;
            double amountRefunded = 0; double totAmount = 0; amountRefunded = 0;
            totAmount = amount;
            // Only with petNo 1 are positive credits of this type counted. They are added to both
            // the charge and the refund before negative credits are matched.
            if (petNo == 1)
            {
                for (i = 0; i < totalCredits; i++)
                {
                    if ((visitCredits[i].CreditType == typ) && (visitCredits[i].amount > 0))
                    {

                        totAmount = totAmount + visitCredits[i].amount;
                        amountRefunded = amountRefunded + visitCredits[i].amount;
                    }
                }
            }
            // No credit is applied when the charge, including any positive credits, is zero or
            // below.
            if (totAmount > 0)
            {
                for (i = 0; i < totalCredits; i++)
                {



                    // A credit is skipped once it is Added and fully used. When petNo is not 1,
                    // only credits with a negative amount qualify.
                    if (visitCredits[i].CreditType == typ && (totAmount >= amountRefunded) && !(visitCredits[i].Added == true && visitCredits[i].AmountNotUsed == 0) && (visitCredits[i].amount < 0 || petNo == 1))
                    {
                        visitCredits[i].BeingUsed = true;


                        // The remaining credit is used in full when the charge plus what is
                        // already applied covers it.
                        if (visitCredits[i].AmountNotUsed > 0 || amount + amountRefunded >= -visitCredits[i].AmountNotUsed)
                        {
                            amountRefunded = amountRefunded + visitCredits[i].AmountNotUsed;

                            visitCredits[i].AmountNotUsed = 0;
                            // f2 records the amount shown as used: the full credit amount here, or
                            // the used part in the branch below.
                            visitCredits[i].f2 = getFormatedValue(visitCredits[i].amount.ToString());
                            visitCredits[i].Added = true;
                        }
                        else if ((visitCredits[i].AmountNotUsed < 0 || petNo == 1))
                        {
                            // The credit is used in part. A charge of 30 against -50 leaves
                            // AmountNotUsed at -20, and amountRefunded drops by the 30 used,
                            // which brings the charge to 0.
                            visitCredits[i].AmountNotUsed = visitCredits[i].AmountNotUsed + (amount + amountRefunded);
                            amountRefunded = amountRefunded - (amount + amountRefunded);
                            double credsUsed = visitCredits[i].amount - visitCredits[i].AmountNotUsed;
                            visitCredits[i].f2 = getFormatedValue(credsUsed.ToString());
                            visitCredits[i].Added = true;
                        }
                    }
                }
            }
            return amountRefunded;
        }

        private void loadPendingBills(int TrxID)
        {
            DataTable dtPendigBills = new DataTable();
            // Sums the customer's other amounts due for the transaction into one row.
            dtPendigBills = obj_CheckInOut.GetRecordByTwoID(67, Convert.ToInt32(frmMenu.customer_ID), TrxID);
            if (dtPendigBills.Rows.Count > 0)
            {
                // A null sum or count, or no row at all, sets both fields to 0, so earlier values
                // do not carry over.
                PendingBillsTotal = dtPendigBills.Rows[0]["AmountDueTotal"] == DBNull.Value ? 0 : Convert.ToDouble(dtPendigBills.Rows[0]["AmountDueTotal"]);
                PendingBillsCount = dtPendigBills.Rows[0]["AmountDueCount"] == DBNull.Value ? 0 : Convert.ToInt32(dtPendigBills.Rows[0]["AmountDueCount"]);
            }
            else
            {
                PendingBillsTotal = 0;
                PendingBillsCount = 0;
            }
        }

        private void UpdateTaxableItems()
        {

            // Resets the side panels and alerts to hidden before the tax display is set up.
            frRewards.Visible = false; frCustomDiscunts.Visible = false; frEmployeeTip.Visible = false;
            frmCredits.Visible = false; frameDiscounts.Visible = false;
            lblCreditAlert.Visible = false; lblOnFile.Visible = false; pnlCC.Visible = false;

            // A tax-exempt customer only gets the message. The rate labels and the second tax
            // label visibility are left unchanged.
            if (Convert.ToBoolean(dt_Customer.Rows[0]["TaxExempt"]))
            {
                lblTaxMsg.Text = "Tax Exempt";
            }
            else
            {
                if (Convert.ToBoolean(dt_KennelInfo.Rows[0]["Tax2inUse"]))
                {
                    lblTax2Name.Visible = true;
                    lblTax2.Visible = true;
                    // The second tax label combines its name and its rate, followed by a percent
                    // sign.
                    lblTax2Name.Text = dt_KennelInfo.Rows[0]["tax2Name"].ToString() + " " + dt_KennelInfo.Rows[0]["Tax2"].ToString() + " %";
                }
                else
                {
                    lblTax2Name.Visible = false;
                    lblTax2.Visible = false;
                }
                lblTaxRate.Text = dt_KennelInfo.Rows[0]["Tax"].ToString() + " %";
            }

            // These checkboxes decide which categories CalculateTotals taxes: 0 boarding, 1
            // grooming, 2 meds, 3 services, 5 diets, 6 bath, 7 training and 8 daycare. Checkbox 4
            // is always checked.
            chkTaxable0.Checked = Convert.ToBoolean(dt_KennelInfo.Rows[0]["TaxBoarding"]);
            chkTaxable1.Checked = Convert.ToBoolean(dt_KennelInfo.Rows[0]["TaxGrooming"]);
            chkTaxable2.Checked = Convert.ToBoolean(dt_KennelInfo.Rows[0]["TaxMedications"]);
            chkTaxable5.Checked = Convert.ToBoolean(dt_KennelInfo.Rows[0]["TaxDiets"]);
            chkTaxable3.Checked = Convert.ToBoolean(dt_KennelInfo.Rows[0]["TaxServices"]);
            chkTaxable4.Checked = true;
            chkTaxable6.Checked = Convert.ToBoolean(dt_KennelInfo.Rows[0]["TaxGrooming"]);
            chkTaxable6.Checked = Convert.ToBoolean(dt_KennelInfo.Rows[0]["TaxBath"]);
            chkTaxable7.Checked = Convert.ToBoolean(dt_KennelInfo.Rows[0]["TaxTraining"]);
            chkTaxable8.Checked = Convert.ToBoolean(dt_KennelInfo.Rows[0]["TaxDaycare"]);

            // Same category mapping for the second tax, read from its own kennel settings.
            chkTaxableTax2_0.Checked = Convert.ToBoolean(dt_KennelInfo.Rows[0]["TaxBoardingTax2"]);
            chkTaxableTax2_1.Checked = Convert.ToBoolean(dt_KennelInfo.Rows[0]["TaxGroomingTax2"]);
            chkTaxableTax2_2.Checked = Convert.ToBoolean(dt_KennelInfo.Rows[0]["TaxMedicationsTax2"]);
            chkTaxableTax2_5.Checked = Convert.ToBoolean(dt_KennelInfo.Rows[0]["TaxDietsTax2"]);
            chkTaxableTax2_3.Checked = Convert.ToBoolean(dt_KennelInfo.Rows[0]["TaxServicesTax2"]);
            chkTaxableTax2_4.Checked = true;
            chkTaxableTax2_6.Checked = Convert.ToBoolean(dt_KennelInfo.Rows[0]["TaxGroomingTax2"]);
            chkTaxableTax2_6.Checked = Convert.ToBoolean(dt_KennelInfo.Rows[0]["TaxBathTax2"]);
            chkTaxableTax2_7.Checked = Convert.ToBoolean(dt_KennelInfo.Rows[0]["TaxTrainingTax2"]);
            chkTaxableTax2_8.Checked = Convert.ToBoolean(dt_KennelInfo.Rows[0]["TaxDaycare2"]);

        }

        /// <summary>
        /// Applies at most one long-term boarding discount to the pet at index count, checking the
        /// second tier first. With thresholds 7 and 14, a 15-day stay gets tier 2, 10 days gets
        /// tier 1 and 7 days gets neither.
        /// </summary>
        private void LongTermDiscount(int count, DataTable recSetDiscounts)
        {
            if (Convert.ToBoolean(recSetDiscounts.Rows[0]["LongTerm"]))
            {
                // Stays must be strictly longer than the threshold. Tier 2 accepts any non-zero
                // amount, while tier 1 below needs a positive one.
                if ((Pets[count].numDays > Convert.ToDouble(recSetDiscounts.Rows[0]["LongTermAfter2"]) && !(Convert.ToDouble(recSetDiscounts.Rows[0]["LongTerm_Amount2"]) == 0)))
                {
                    // The base passed on is the boarding rate times the number of days. The label
                    // reads, for example, "Long Term -10%/day".
                    AddDiscount(Convert.ToDouble(recSetDiscounts.Rows[0]["LongTerm_Amount2"]), "Long Term " + discountTypeSymbol(Convert.ToInt32(recSetDiscounts.Rows[0]["Type1"]), Convert.ToDouble(recSetDiscounts.Rows[0]["LongTerm_Amount2"])) + "/day", true, Pets[count].numDays, 1, false, 0, count, Convert.ToInt32(recSetDiscounts.Rows[0]["Type1"]), Pets[count].BoardingRate * Pets[count].numDays);
                }
                else if ((Pets[count].numDays > Convert.ToDouble(recSetDiscounts.Rows[0]["LongTermAfter"]) && Convert.ToDouble(recSetDiscounts.Rows[0]["LongTerm_Amount"]) > 0))
                {
                    AddDiscount(Convert.ToDouble(recSetDiscounts.Rows[0]["LongTerm_Amount"]), "Long Term " + discountTypeSymbol(Convert.ToInt32(recSetDiscounts.Rows[0]["Type1"]), Convert.ToDouble(recSetDiscounts.Rows[0]["LongTerm_Amount"])) + "/day", true, Pets[count].numDays, 1, false, 0, count, Convert.ToInt32(recSetDiscounts.Rows[0]["Type1"]), Pets[count].BoardingRate * Pets[count].numDays);

                }
            }
        }

        /// <summary>
        /// A non-zero type shows the negated amount as a percent, so 10 gives "-10%". Type 0 shows
        /// a dollar amount, so 10 gives "-$10".
        /// </summary>
        private string discountTypeSymbol( int ModifierType, double discAmount)
        {
            string frmDisc = null;

            if (ModifierType != 0)
            {
                frmDisc = (discAmount * -1).ToString() + "%";
            }
            else
            {
                frmDisc = "-$" + (discAmount).ToString();
            }

            return frmDisc;
        }
    }
}

/*
 * Builds the money figures for the checkout screen. AddDiscount records discount entries, shows
 * the first seven on label pairs, and charges each one to a pet's boarding, grooming or bath
 * bucket; PriorityClubDiscount picks a loyalty tier from the customer's visit count and passes it
 * to AddDiscount. CalculateCredits loads the customer's credits into visitCredits. servicesTotal,
 * MedDietsTotal and GroomingTotal each total one pet's charges from the database and add the
 * result to the current value of their screen label. Because the labels and the shared lists
 * (Discounts, visitCredits, grDiscounts, grServices) grow with each call, repeated calls for the
 * same pet add the amounts again.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using dalraNia;
using System.Net.Mail;
using AuthorizeNet.Api.Controllers.Bases;
using AuthorizeNet;
using Microsoft.WindowsAPICodePack.Dialogs;
using System.Data.OleDb;
using System.Drawing;
using System.Reflection;
using Color = System.Drawing.Color;
using System.Drawing.Imaging;
using calraVan;
using AuthorizeNet.Api.Controllers;
using AuthorizeNet.Api.Contracts.V1;
using System.Windows;

namespace Dallenex
{
    public partial class frmCheckOut : Form
    {
        /// <summary>
        /// Appends one entry to Discounts with a negative total. A disc_Type of 2 takes a
        /// percentage of total, and only when total is above zero. Every other type is worked out
        /// per pet and added into manualDiscounts or AutoDiscounts. For types 0 and 1 it is also
        /// added to the pet's board_Disc, groom_Disc or bath_Disc.
        /// </summary>
        private void AddDiscount(double amount, string Name, bool PerDay, double NoDays, int noPets, bool manual, byte disc_Type, int pet, int Modifier, double total)
        {
            int ind;
            double temp;
            if (disc_Type != 2)
            {
                // The count before Add is the index of the entry about to be appended, so ind
                // addresses the new entry and also picks which label pair shows it.
                ind = Discounts.Count;
                Discounts.Add(new DiscountList());
                Discounts[ind].amount = amount;
                // When more than one pet is checking out, the name gets a prefix from the pet's
                // row in petCheckOutData, for example "Max's " + Name. Names equal to "XYZ2" or
                // "XYZ3" keep no prefix.
                if (noPets > 1 && Name != "XYZ2" && Name != "XYZ3")
                {
                    Discounts[ind].Name = petCheckOutData.Rows[pet]["PetName"].ToString() + "'s " + Name;
                }
                else if (Name.Contains("Long Term"))
                {
                    Discounts[ind].Name = petCheckOutData.Rows[pet]["PetName"].ToString() + "'s Long Term";
                }
                else
                {
                    Discounts[ind].Name = Name;
                }
                // Entries on this path are flagged per day whatever PerDay argument is passed.
                Discounts[ind].PerDay = true;
                if (Modifier == 0)//modifier $
                {
                    // A dollar modifier charges amount once per day: amount 5 over NoDays 3 gives
                    // a total of -15.
                    Discounts[ind].total = NoDays * Discounts[ind].amount * -1;
                }
                else//modifier %
                {
                    // A percentage modifier takes amount percent of total: total 200 at amount 10
                    // gives -20. The value passes through getFormatedValue and back to a double,
                    // so the stored total has the formatter's precision.
                    temp = total * (Discounts[ind].amount / 100) * -1;
                    Discounts[ind].total = Convert.ToDouble(getFormatedValue(temp.ToString()));
                }
                // Manual discounts add up as a positive size through Math.Abs, while automatic
                // ones keep their negative sign. So a -15 entry adds 15 to manualDiscounts or -15
                // to AutoDiscounts.
                if (manual)
                {
                    manualDiscounts += Math.Abs(Discounts[ind].total);
                }
                else
                {
                    AutoDiscounts += Discounts[ind].total;
                }
                // There are only seven label pairs; index 0 to 6 maps to lblDiscounts1 to 7. Later
                // entries stay in the list with no label. The gate reads the first entry's total.
                // With non-negative amounts every stored total is zero or below, so it passes.
                if (Discounts[0].total <= 7)
                {
                    if (ind == 0)
                    {
                        lblDiscounts1.Text = Discounts[ind].Name;
                        // Amounts on this path are shown with getFormatedValueInDollars, while the
                        // type 2 path below uses getFormatedValue.
                        lblDiscountAmount1.Text = getFormatedValueInDollars(Discounts[ind].total.ToString());
                    }
                    if (ind == 1)
                    {
                        lblDiscounts2.Text = Discounts[ind].Name;
                        lblDiscountAmount2.Text = getFormatedValueInDollars(Discounts[ind].total.ToString());
                    }
                    if (ind == 2)
                    {
                        lblDiscounts3.Text = Discounts[ind].Name;
                        lblDiscountAmount3.Text = getFormatedValueInDollars(Discounts[ind].total.ToString());
                    }
                    if (ind == 3)
                    {
                        lblDiscounts4.Text = Discounts[ind].Name;
                        lblDiscountAmount4.Text = getFormatedValueInDollars(Discounts[ind].total.ToString());
                    }
                    if (ind == 4)
                    {
                        lblDiscounts5.Text = Discounts[ind].Name;
                        lblDiscountAmount5.Text = getFormatedValueInDollars(Discounts[ind].total.ToString());
                    }
                    if (ind == 5)
                    {
                        lblDiscounts6.Text = Discounts[ind].Name;
                        lblDiscountAmount6.Text = getFormatedValueInDollars(Discounts[ind].total.ToString());
                    }
                    if (ind == 6)
                    {
                        lblDiscounts7.Text = Discounts[ind].Name;
                        lblDiscountAmount7.Text = getFormatedValueInDollars(Discounts[ind].total.ToString());
                    }
                }
                // The pet argument indexes both Pets and petCheckOutData. A type 0 discount lands
                // in board_Disc only if the pet has boarding. A type 1 discount goes to grooming
                // if there is any, otherwise to baths. If no bucket matches, the entry still stays
                // in Discounts and in the running sums.
                switch (disc_Type)
                {
                    case 0:
                        if (Pets[pet].boarding > 0)
                        {
                            Pets[pet].board_Disc += Discounts[ind].total;
                        }
                        break;
                    case 1:
                        if (Pets[pet].grooming > 0)
                        {
                            Pets[pet].groom_Disc += Discounts[ind].total;
                        }
                        else if (Pets[pet].baths > 0)
                        {
                            Pets[pet].bath_Disc += Discounts[ind].total;
                        }
                        break;
                    default:
                        break;
                }
            }
            else
            {
                double total_disc = 0.0;
                // When total is zero or negative, nothing is added: no entry, no label, and
                // globalDiscountAmount keeps its old value.
                if (total > 0)
                {
                    double tmp1 = 0;
                    // For example, total 150 at amount 10 gives 15, which is formatted and then
                    // stored as -15.
                    tmp1 = total * (amount / 100.0);
                    total_disc = Convert.ToDouble(getFormatedValue(tmp1.ToString()));
                    ind = Discounts.Count;
                    Discounts.Add(new DiscountList());
                    Discounts[ind].amount = amount;
                    Discounts[ind].total = -total_disc;
                    // globalDiscountAmount is overwritten, not added to, so a later type 2 call
                    // replaces the earlier value. Entries on this path do not feed manualDiscounts
                    // or AutoDiscounts and are not tied to any pet bucket.
                    globalDiscountAmount = -total_disc;
                    Discounts[ind].Name = Name;
                    Discounts[ind].PerDay = false;
                    // This is the same seven-slot label mapping as above, keyed by the index of
                    // the new entry.
                    if (Discounts[0].total <= 7)
                    {
                        if (ind == 0)
                        {
                            lblDiscounts1.Text = Discounts[ind].Name;
                            // The amount is shown as the negated formatted value, with no dollar
                            // formatting.
                            lblDiscountAmount1.Text = getFormatedValue((-total_disc).ToString());
                        }
                        if (ind == 1)
                        {
                            lblDiscounts2.Text = Discounts[ind].Name;
                            lblDiscountAmount2.Text = getFormatedValue((-total_disc).ToString());
                        }
                        if (ind == 2)
                        {
                            lblDiscounts3.Text = Discounts[ind].Name;
                            lblDiscountAmount3.Text = getFormatedValue((-total_disc).ToString());
                        }
                        if (ind == 3)
                        {
                            lblDiscounts4.Text = Discounts[ind].Name;
                            lblDiscountAmount4.Text = getFormatedValue((-total_disc).ToString());
                        }
                        if (ind == 4)
                        {
                            lblDiscounts5.Text = Discounts[ind].Name;
                            lblDiscountAmount5.Text = getFormatedValue((-total_disc).ToString());
                        }
                        if (ind == 5)
                        {
                            lblDiscounts6.Text = Discounts[ind].Name;
                            lblDiscountAmount6.Text = getFormatedValue((-total_disc).ToString());
                        }
                        if (ind == 6)
                        {
                            lblDiscounts7.Text = Discounts[ind].Name;
                            lblDiscountAmount7.Text = getFormatedValue((-total_disc).ToString());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Counts the customer's KennelHistory rows with ChkInStatus 0 as visits. For a boarded,
        /// non-daycare pet, it then applies at most one loyalty tier, testing tier 4 down to tier
        /// 1. The first tier that is enabled and whose visit threshold is at or below the count
        /// wins. Settings come from row 0 of recSetDiscounts. Each tier is added as an automatic
        /// boarding discount (type 0) with a dollar-per-day modifier.
        /// </summary>
        private void PriorityClubDiscount(int count, DataTable recSetDiscounts)
        {
            string sqlString = "SELECT COUNT(TrxID) as Visits FROM KennelHistory WHERE ChkInStatus=0  AND CustomerID=" + Convert.ToInt32(frmMenu.customer_ID);
            DataTable results = obj_clsManager.GetRecordByQuery(sqlString);
            if (results.Rows.Count > 0)
            {
                // A null count is treated as zero visits. For example, with tiers 2 and 4 enabled
                // at thresholds 5 and 20 and v = 12, tier 4 fails, tier 3 is off, and tier 2
                // applies.
                int v = results.Rows[0]["Visits"] == DBNull.Value ? 0 : Convert.ToInt32(results.Rows[0]["Visits"]);
                if (!Pets[count].Daycare)
                {
                    if (Pets[count].boarding > 0)
                    {
                        if (Convert.ToBoolean(recSetDiscounts.Rows[0]["Priority4"]) &&
                            Convert.ToInt32(recSetDiscounts.Rows[0]["Priority4_Visits"]) <= v)
                        {
                            // Tier 4 passes Pets[count].count as both the pet count and the pet
                            // index, plus the pet's total. With a dollar modifier, that total is
                            // not read. A pet count above 1 makes AddDiscount prefix the pet's
                            // name.
                            AddDiscount(Convert.ToDouble(recSetDiscounts.Rows[0]["Priority4_Amount"]), recSetDiscounts.Rows[0]["Priority4_Name"].ToString(), true, Pets[count].numDays, Pets[count].count, false, 0, Pets[count].count, 0, Pets[count].total);
                        }
                        else if (Convert.ToBoolean(recSetDiscounts.Rows[0]["Priority3"]) &&
                            Convert.ToInt32(recSetDiscounts.Rows[0]["Priority3_Visits"]) <= v)
                        {
                            // Tiers 3 to 1 pass a pet count of 1 and a total of 0, so the name
                            // stays unprefixed unless it contains "Long Term".
                            AddDiscount(Convert.ToDouble(recSetDiscounts.Rows[0]["Priority3_Amount"]), recSetDiscounts.Rows[0]["Priority3_Name"].ToString(), true, Pets[count].numDays, 1, false, 0, Pets[count].count, 0, 0);
                        }
                        else if (Convert.ToBoolean(recSetDiscounts.Rows[0]["Priority2"]) &&
                            Convert.ToInt32(recSetDiscounts.Rows[0]["Priority2_Visits"]) <= v)
                        {
                            AddDiscount(Convert.ToDouble(recSetDiscounts.Rows[0]["Priority2_Amount"]), recSetDiscounts.Rows[0]["Priority2_Name"].ToString(), true, Pets[count].numDays, 1, false, 0, Pets[count].count, 0, 0);
                        }
                        else if (Convert.ToBoolean(recSetDiscounts.Rows[0]["Priority1"]) &&
                            Convert.ToInt32(recSetDiscounts.Rows[0]["Priority1_Visits"]) <= v)
                        {
                            AddDiscount(Convert.ToDouble(recSetDiscounts.Rows[0]["Priority1_Amount"]), recSetDiscounts.Rows[0]["Priority1_Name"].ToString(), true, Pets[count].numDays, 1, false, 0, Pets[count].count, 0, 0);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills visitCredits from the customer's credit records (query 51), one CreditList per
        /// row. totalCredits restarts at zero and ends equal to the number of rows read.
        /// visitCredits is not cleared here, so a second call appends the same credits again.
        /// </summary>
        private void CalculateCredits()
        {
            totalCredits = 0;
            DataTable creditRecords = new DataTable();
            creditRecords = obj_CheckInOut.GetRecordByID(51, Convert.ToInt32(frmMenu.customer_ID));
            if (creditRecords.Rows.Count > 0)
            {
                for (int j = 0; j < creditRecords.Rows.Count; j++)
                {
                    int ind = visitCredits.Count;
                    visitCredits.Add(new CreditList());
                    totalCredits = totalCredits + 1;
                    visitCredits[ind].CreditType = Convert.ToDouble(creditRecords.Rows[j]["CreditType"]);
                    visitCredits[ind].CreditTrxID = Convert.ToInt32(creditRecords.Rows[j]["CreditTrxID"]);
                    visitCredits[ind].amount = Convert.ToDouble(creditRecords.Rows[j]["CreditAmount"].ToString());
                    visitCredits[ind].timeStamp = Convert.ToDateTime(creditRecords.Rows[j]["CreditTimeStamp"]);
                    // A positive credit is marked as fully used, with nothing left unused, and its
                    // formatted amount is kept. A zero or negative credit is marked unused, with
                    // its whole amount stored as AmountNotUsed.
                    if (Convert.ToDouble(visitCredits[ind].amount) > 0)
                    {
                        visitCredits[ind].BeingUsed = true;
                        visitCredits[ind].AmountNotUsed = 0;
                        visitCredits[ind].f2 = getFormatedValue(visitCredits[ind].amount.ToString());
                    }
                    else
                    {
                        visitCredits[ind].BeingUsed = false;
                        visitCredits[ind].AmountNotUsed = Convert.ToDouble(visitCredits[ind].amount);
                    }
                    visitCredits[ind].f3 = creditRecords.Rows[j]["CreditDesc"].ToString();
                    visitCredits[ind].EmployeeID = Convert.ToInt32(creditRecords.Rows[j]["EmployeeID"].ToString());
                    // Every loaded credit starts with Added false.
                    visitCredits[ind].Added = false;
                }
            }
        }

        private void multiPetDiscount(int count, int noPets, DataTable recSetDiscounts)
        {
        }

        // This function determines whether the current service/product should use daycare packages that were bought previously.
        // It will subtract the package minutes left from the services/products.
        private double servicesTotal(int count)
        {
            int freq;
            double svcPrice;
            double price = 0;
            // The check-out date label must parse as a date. It bounds the query below. Rows are
            // then filtered again, either by each row's own check-out date or by today.
            DateTime ChkDate = Convert.ToDateTime(lblChkOutDate.Text);
            DateTime today = System.DateTime.Today;
            DataTable serviceRecordSet = new DataTable();

            string sqlString = "select k.chkOutDate,* from ServiceHistory as h Inner Join Services as s on h.ServiceID = s.ServiceID Inner join KennelHistory as k on k.TrxID = h.TrxID ";
            // Selects services on this pet's stay dated on or before the check-out date, oldest
            // first. The date is put into the SQL text using DateTime's default string form.
            sqlString += "WHERE h.TrxID = '" + Pets[count].TrxID + "' AND h.svcDate <= '" + ChkDate + "' ORDER BY h.SvcDate";
            serviceRecordSet = obj_clsManager.GetRecordByQuery(sqlString);

            if (serviceRecordSet.Rows.Count > 0)
            {
                // j receives the package transaction ID from useDaycarePackagesForService and is
                // reassigned on each package call.
                int j = 0;
                for (int i = 0; i < serviceRecordSet.Rows.Count; i++)
                {
                    // checkPreviewDeposit switches the cutoff from today to the row's own
                    // chkOutDate. It is reset to false at the end, so it affects only one call.
                    if (frmChkOutSelect.checkPreviewDeposit)
                    {
                        TimeSpan numDaysCheckedInWhenServiceWasAdded = Convert.ToDateTime(DateTime.Today) - Convert.ToDateTime(serviceRecordSet.Rows[i]["chkInDate"]);
                    
                        // Only rows for the pet in row count of petCheckOutData are charged.
                        if ((Convert.ToDateTime(serviceRecordSet.Rows[i]["SvcDate"]) <= Convert.ToDateTime(serviceRecordSet.Rows[i]["chkOutDate"]))
                                 && (Convert.ToInt32(serviceRecordSet.Rows[i]["PetID"]) == Convert.ToInt32(petCheckOutData.Rows[count]["PetID"].ToString())))
                        {
                            freq = Convert.ToInt32(serviceRecordSet.Rows[i]["Frequency"]);
                            svcPrice = Convert.ToDouble(serviceRecordSet.Rows[i]["price"]);
                            // The price is rounded to cents before it is multiplied by frequency:
                            // 12.499 becomes 12.5, and with frequency 3 that adds 37.5.
                            svcPrice = Math.Round(svcPrice, 2);

                            // Package handling runs only when DBversion equals "6.99"; otherwise
                            // every matching service adds frequency times price.
                            if (dt_K9Guard.Rows[0]["DBversion"].ToString() == "6.99")
                            {
                                if (Convert.ToDouble(serviceRecordSet.Rows[i]["DaycareGroupID"]) > 0 &&
                                    Convert.ToBoolean(serviceRecordSet.Rows[i]["UseDaycarePackage"]))
                                {
                                    // Should the product/service be separated into a different invoice?
                                    int separate = 0;
                                    // If the service belongs to a package, then subtract minutes from package to pay for service
                                    price += useDaycarePackagesForService(count, Convert.ToInt32(serviceRecordSet.Rows[i]["DaycareGroupID"]), freq, svcPrice, out j, out separate);
                                    // A recorded service is stored in three parallel arrays. Slot
                                    // 0 of servicesUsingDaycarePackages holds the count, and
                                    // entries start at index 1. The first such service moves the
                                    // count from 0 to 1 and fills index 1 of all three arrays.
                                    if (j > 0 && separate == 0) // If a package paid for the whole service, then readjust the amounts on the invoice.
                                    {

                                        servicesUsingDaycarePackages[0]++;
                                        servicesUsingDaycarePackages[servicesUsingDaycarePackages[0]] = Convert.ToInt32(serviceRecordSet.Rows[i]["SvcTrxID"]);
                                        servicesUsingDaycarePackagesPackageTrxID[servicesUsingDaycarePackages[0]] = j;
                                        servicesUsingDaycarePackagesToSeparate[servicesUsingDaycarePackages[0]] = separate;
                                    }
                                }
                                else
                                {
                                    price = price + (freq * svcPrice);
                                }
                            }
                            else
                            {
                                price = price + (freq * svcPrice * 1.0);
                            }
                        }
                    }
                    else
                    {
                        // This is the same charging logic as the preview branch, but a service
                        // counts only if it is dated today or earlier.
                        if ((Convert.ToDateTime(serviceRecordSet.Rows[i]["SvcDate"]) <= today)
                             && (Convert.ToInt32(serviceRecordSet.Rows[i]["PetID"]) == Convert.ToInt32(petCheckOutData.Rows[count]["PetID"].ToString())))
                        {
                            freq = Convert.ToInt32(serviceRecordSet.Rows[i]["Frequency"]);
                            svcPrice = Convert.ToDouble(serviceRecordSet.Rows[i]["price"]);
                            svcPrice = Math.Round(svcPrice, 2);

                            if (dt_K9Guard.Rows[0]["DBversion"].ToString() == "6.99")
                            {
                                //Daycare Package: a DaycareGroup is required and
                                //the service must be flagged to be using daycare packages.
                                if (Convert.ToDouble(serviceRecordSet.Rows[i]["DaycareGroupID"]) > 0
                                    && Convert.ToBoolean(serviceRecordSet.Rows[i]["UseDaycarePackage"]))
                                {
                                    // Should the product/service be separated into a different invoice?
                                    int separate = 0;
                                    // If the service belongs to a package, then subtract minutes from package to pay for service
                                    price += useDaycarePackagesForService(
                                        count,
                                        Convert.ToInt32(serviceRecordSet.Rows[i]["DaycareGroupID"]),
                                        freq,
                                        svcPrice,
                                        out j,
                                        out separate);
                                    // This is recorded only when a package transaction came back
                                    // and the service is not to be separated, so the separate slot
                                    // holds 0 on this path.
                                    if (j > 0 && separate == 0) // If a package paid for the whole service, then readjust the amounts on the invoice.
                                    {
                                        servicesUsingDaycarePackages[0]++;
                                        servicesUsingDaycarePackages[servicesUsingDaycarePackages[0]] = Convert.ToInt32(serviceRecordSet.Rows[i]["SvcTrxID"]);
                                        servicesUsingDaycarePackagesPackageTrxID[servicesUsingDaycarePackages[0]] = j;
                                        servicesUsingDaycarePackagesToSeparate[servicesUsingDaycarePackages[0]] = separate;
                                    }
                                }
                                else
                                {
                                    price = price + (freq * svcPrice);
                                }
                            }
                            else
                            {
                                price = price + (freq * svcPrice);
                            }
                        }
                    }
                }
            }
            // The services label must already hold a number. The new sum is written with default
            // double formatting, not two decimals.
            lblServices.Text = Convert.ToString(Convert.ToDouble(lblServices.Text) + price);
            frmChkOutSelect.checkPreviewDeposit = false;
            return price;
        }

        /// <summary>
        /// Charges medications (med true) or diets for one pet at the kennel's unit cost, counting
        /// only inventory items not flagged NoCharge. If the query fails, it shows the error and
        /// returns 0 without touching any label. MedDietFlat chooses between a per-day-or-per-date
        /// mode and a per-NumCharges mode.
        /// </summary>
        private double MedDietsTotal(int PetCount, int PetID, int days, bool med)
        {
            DateTime Dt;
            double total = 0;
            double amt, temp1;
            int j;
            DateTime CheckIn;
            DateTime checkOut = Convert.ToDateTime(lblChkOutDate.Text);
            // temp1 holds the unit cost until the totals are done, and is then reused as the new
            // label value.
            temp1 = med ? Convert.ToDouble(dt_KennelInfo.Rows[0]["MedicationCost"].ToString()) : Convert.ToDouble(dt_KennelInfo.Rows[0]["DietCost"].ToString());
            string sql = "SELECT m.MedDietTrxID,i.MedDietID,i.Med,i.Rate,i.Name,m.Morning,m.Afternoon,m.Night,m.Inst,m.Dosage,m.Type,m.Daily,m.GiveDate,m.NumCharges FROM MedDiet as m INNER JOIN MedDietInventory as i ON m.MedDietID=i.MedDietID WHERE i.Med='" + med.ToString() + "' AND i.NoCharge='" + false.ToString() + "' AND m.PetID='" + PetID.ToString() + "' ORDER BY m.GiveDate";
            DataTable recSetMedDiet = obj_clsManager.GetRecordByQuery(sql);
            if (obj_clsManager.sErrorCode != "")
            {
                MessageBox.Show(obj_clsManager.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 0;
            }
            CheckIn = Pets[PetCount].ChkIn;
            if (recSetMedDiet.Rows.Count > 0)
            {
                // With MedDietFlat 0, a single daily row makes the charge cost times days, once,
                // however many rows there are. At cost 2 over 5 days, that gives 10.
                if (Convert.ToInt32(dt_KennelInfo.Rows[0]["MedDietFlat"]) == 0)
                {
                    bool daily = false;
                    for (j = 0; j < recSetMedDiet.Rows.Count; j++)
                    {
                        if (Convert.ToBoolean(recSetMedDiet.Rows[j]["Daily"]) == true)
                            daily = true;
                    }
                    if (daily)
                    {
                        total = temp1 * days;
                    }
                    else
                    {
                        int ctr = 0;
                        // The sentinel date 100 years back makes the first dated row count.
                        // Because rows are ordered by GiveDate, comparing each row with the last
                        // counted date skips same-date repeats: dates 3, 3, 4 give ctr 2.
                        DateTime lastDate = DateTime.Today.AddYears(-100);
                        for (j = 0; j < recSetMedDiet.Rows.Count; j++)
                        {
                            if (Convert.ToString(recSetMedDiet.Rows[j]["GiveDate"]) != "")
                            {
                                Dt = Convert.ToDateTime(recSetMedDiet.Rows[j]["GiveDate"].ToString());
                                if (Convert.ToBoolean(recSetMedDiet.Rows[j]["Daily"]) == false && lastDate != Dt && Dt >= CheckIn && Dt <= checkOut)
                                {
                                    ctr++;
                                    lastDate = Convert.ToDateTime(recSetMedDiet.Rows[j]["GiveDate"]);
                                }
                            }
                            else
                            {
                                // A row with no give date adds nothing to the charge and only
                                // raises a notice.
                                MessageBox.Show("'" + recSetMedDiet.Rows[j]["Name"].ToString() + "' med/diet was found without a date assigned to it (not set as daily), " +
                                     System.Environment.NewLine + "No Charge for this med/diet is being added to the bill, Go to the pet's file, click on 'Records' and select 'Med' or 'Diet' to enter a date", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        total = temp1 * ctr;
                    }
                }
                else
                {
                    // In the other mode, a dated, non-daily row within the stay adds cost times
                    // NumCharges. Any undated row adds cost times NumCharges times days. A dated
                    // daily row adds nothing. At cost 2, NumCharges 2 and 4 days, an undated row
                    // adds 16.
                    for (j = 0; j < recSetMedDiet.Rows.Count; j++)
                    {
                        if (!string.IsNullOrEmpty(recSetMedDiet.Rows[j]["GiveDate"].ToString()))
                        {
                            if (Convert.ToBoolean(recSetMedDiet.Rows[j]["Daily"]) == false)
                            {
                                Dt = Convert.ToDateTime(recSetMedDiet.Rows[j]["GiveDate"]);
                                if (Dt >= CheckIn && Dt <= checkOut)
                                {
                                    total += temp1 * Convert.ToDouble(recSetMedDiet.Rows[j]["numCharges"]);
                                }
                            }
                        }
                        else
                        {
                            total += (Convert.ToDouble(recSetMedDiet.Rows[j]["numCharges"]) * temp1 * days);
                        }
                    }
                }

            }
            // The result is added to the medication or diet label's current number and
            // re-formatted.
            if (med)
            {
                temp1 = Convert.ToDouble(lblMedication.Text) + total;
                lblMedication.Text = getFormatedValue(temp1.ToString());
            }
            else
            {
                temp1 = Convert.ToDouble(lblDiet.Text) + total;
                lblDiet.Text = getFormatedValue(temp1.ToString());
            }
            return total;
        }

        /// <summary>
        /// Opens the grooming info dialog for the pet's earliest grooming record that either has
        /// ResID 0 or belongs to this transaction. The cursor is set to an arrow before and after.
        /// Any exception is caught, and the only action then is resetting the cursor.
        /// </summary>
        public void moregrooming(int PetID, int TrxId, DateTime chkin, DateTime chkout)
        {
            Cursor = System.Windows.Forms.Cursors.Arrow;
            try
            {
                int grID;
                int groomerID;

                DataTable dataTable = new DataTable();
                clsManager obclsManager = new clsManager();
                string sqlString = "SELECT GroomingID,FORMAT(CAST(GroomingDate AS DATE),'M/d/yyyy') as [Date],FORMAT(CAST(GroomingTime AS DATETIME),'h:mm:ss tt') as [Time],FORMAT(CAST(Added AS DATE),'M/d/yyyy') as [Added], FORMAT(CAST(TimeOut AS DATETIME),'h:mm:ss tt') as [Out],GroomerID, GroomingType FROM GroomingHistory ";
                // Oldest first, so row 0 is the earliest matching record; later rows are not used.
                sqlString = sqlString + "WHERE (ResID = 0 OR TrxID='" + TrxId + "' ) And PetID = '" + PetID + "' ORDER BY GroomingDate ASC";
                dataTable = obclsManager.GetRecordByQuery(sqlString);

                if (dataTable.Rows.Count > 0)
                {
                    grID = Convert.ToInt32(dataTable.Rows[0]["GroomingID"].ToString());
                    DateTime groomingDate = Convert.ToDateTime(dataTable.Rows[0]["Date"].ToString());
                    DateTime groomingTime = Convert.ToDateTime(dataTable.Rows[0]["Out"].ToString());
                    groomerID = Convert.ToInt32(dataTable.Rows[0]["GroomerID"].ToString());

                    frmReservation_GroomingInfo newForm = new frmReservation_GroomingInfo(PetID, grID, chkin, chkout,groomerID,null);
                    newForm.StartPosition = FormStartPosition.CenterParent;
                    // ShowDialog is modal, so this method returns only after the dialog closes.
                    newForm.ShowDialog();
                }
                Cursor = System.Windows.Forms.Cursors.Arrow;
            }
            catch (Exception ex)
            {
                Cursor = System.Windows.Forms.Cursors.Arrow;
            }
        }

        /// <summary>
        /// Totals one pet's grooming (bath false) or bath-type grooming (bath true) for a stay.
        /// isGroomingBase1 on the grooming type decides which records count. Each charged record
        /// adds one grDiscounts entry and one or more grServices entries. The total is written to
        /// KennelHistory and added to the grooming label. It returns -1 when the user chooses to
        /// change a groom dated after check-out.
        /// </summary>
        private double GroomingTotal(int TrxID, bool pos, int PetID, bool bath, DateTime ChkIn, DateTime ChkOut)
        {
            double total = 0;

            int i;
            DataTable recSetGrooming = new DataTable();
            recSetGrooming = obj_CheckInOut.GetGroomingHistory(53, TrxID, PetID, ChkIn.ToShortDateString(), ChkOut.ToShortDateString());
            if (recSetGrooming.Rows.Count > 0)
            {
                for (i = 0; i < recSetGrooming.Rows.Count; i++)
                {
                        // Records dated after checkingOutDate are never charged. On a non-bath
                        // call the user is asked; Yes returns -1 at once, leaving entries already
                        // appended and skipping the label and KennelHistory updates. No, or a bath
                        // call, just skips the record.
                        if ((Convert.ToDateTime(recSetGrooming.Rows[i]["GroomingDate"])) > (Convert.ToDateTime(checkingOutDate)))
                        {
                            if (bath ==false &&MessageBox.Show("This Pet was scheduled for grooming on" + recSetGrooming.Rows[i]["GroomingDate"].ToString() +
                                         "but is checking out before then, Would you like to change the groom date? " +
                                         "Note: Selecting 'No' will cause the groom to be deleted at check out", "Grooming Date Change",
                                         MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                return -1;
                            }
                    }
                    else if ((bath == true && isGroomingBase1(recSetGrooming.Rows[i]["groomingType"].ToString()))
                        || (bath == false && !isGroomingBase1(recSetGrooming.Rows[i]["groomingType"].ToString())))
                        {
                            // Each charged record starts with a zero discount and its full
                            // grooming price as the total.
                            int ind = grDiscounts.Count;
                            grDiscounts.Add(new groomDiscounts());
                            grDiscounts[ind].TrxID = Convert.ToInt32(recSetGrooming.Rows[i]["TrxID"]);
                            grDiscounts[ind].disc = 0;
                            grDiscounts[ind].tot = Convert.ToDouble(recSetGrooming.Rows[i]["GroomingPrice"]);
                            grDiscounts[ind].PetID = PetID;
                            total += Convert.ToDouble(recSetGrooming.Rows[i]["GroomingPrice"]);

                            // On a zero price the user may open the grooming dialog. Close is then
                            // called, but this method still finishes processing this record and
                            // the rest.
                            if (Convert.ToDouble(recSetGrooming.Rows[i]["GroomingPrice"]) == 0)
                            {
                                if (MessageBox.Show("Pet was scheduled for grooming but there is no charge for it, Would you like to add the charge now?", "Grooming Amount Missing", 
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    moregrooming(PetID, TrxID, ChkIn, ChkOut);
                                    Close();
                                }
                            }

                            // If NoBoardIfGroomed is set, the groom falls on the check-out date,
                            // and the groomer's last name is "Kennel", then
                            // pets.grBoardDiscountDay is set.
                            if ((Convert.ToBoolean(dt_KennelInfo.Rows[0]["NoBoardIfGroomed"]) == true) &&
                                (Convert.ToDateTime(recSetGrooming.Rows[i]["GroomingDate"]) == checkingOutDate))
                            {

                                DataTable groomertable = new DataTable();
                                groomertable = obj_CheckInOut.GetRecordByID(54, Convert.ToInt32(recSetGrooming.Rows[i]["GroomerID"]));
                                if (groomertable.Rows.Count > 0)
                                {
                                    if (groomertable.Rows[0]["LName"].ToString() == "Kennel")
                                    {
                                        pets.grBoardDiscountDay = true;
                                    }
                                }
                            }
                            // The base groom becomes a grServices entry priced from BasePrice,
                            // which is 0 when empty, and dated with the grooming date.
                            int grServicesCount = grServices.Count;
                            grServices.Add(new grServiceList());
                            grServices[grServicesCount].Name = recSetGrooming.Rows[i]["groomingType"].ToString();
                            grServices[grServicesCount].PetID = PetID;
                            if (recSetGrooming.Rows[i]["BasePrice"].ToString() != "")
                            {
                                grServices[grServicesCount].price = Convert.ToDouble(recSetGrooming.Rows[i]["BasePrice"].ToString());
                            }
                            else
                            {
                                grServices[grServicesCount].price = 0;
                            }
                            grServices[grServicesCount].dat = recSetGrooming.Rows[i]["GroomingDate"].ToString();
                            DataTable recordset = new DataTable();
                            // Loads the add-on service names for the bath or non-bath category of
                            // this groom.
                            if (isGroomingBase1(recSetGrooming.Rows[i]["groomingType"].ToString()))
                            {
                                recordset = obj_CheckInOut.GroomingServicesByBath(55, true);
                            }
                            else
                            {
                                recordset = obj_CheckInOut.GroomingServicesByBath(55, false);
                            }
                            // Up to 15 add-ons are read by column position. Each takes three
                            // columns from 14, with its flag at 14+3j and its price at 15+3j; for
                            // j = 2 those are 20 and 21. Its name comes from row j of recordset,
                            // so that list must follow the same order.
                            for (int j = 0; j < 15; j++)
                            {
                                if (recSetGrooming != null && recSetGrooming.Rows.Count > 0 && Convert.ToBoolean(Convert.ToInt32(recSetGrooming.Rows[i][14 + (j * 3)])))
                                {
                                    grServicesCount = grServices.Count;
                                    grServices.Add(new grServiceList());
                                    grServices[grServicesCount].price = Convert.ToDouble(recSetGrooming.Rows[i][15 + (j * 3)].ToString());
                                    grServices[grServicesCount].Name = recordset.Rows[j]["ServiceName"].ToString();
                                    grServices[grServicesCount].dat = "";
                                    grServices[grServicesCount].PetID = PetID;
                                }
                            }
                        }
                    }
                // Runs only when the query returned records, after all of them are processed, and
                // stores the summed total even when it is 0.
                obj_CheckInOut.Update_KennelHistory(56, TrxID, total);
                }
            // The grooming label must hold a number; the new sum is shown with two decimals.
            lblGrooming.Text = string.Format("{0:0.00}", (Convert.ToDouble(lblGrooming.Text) + total));
            if (string.IsNullOrWhiteSpace(lblGrooming.Text))
            { lblGrooming.Text = "0"; }
            // Only the first character of lblGroomingPets is read as the previous count, so "3"
            // becomes "4". The count changes only when this call charged something.
            if (total > 0)
            {
                string prev_num = "";
                if (lblGroomingPets.Text != "")
                {
                    prev_num = lblGroomingPets.Text.Substring(0, 1);
                }
                double tmp = (string.IsNullOrEmpty(prev_num) ? 0 : Convert.ToDouble(prev_num)) + 1;
                lblGroomingPets.Text = tmp.ToString();
            }
            return total;
        }


        /// <summary>
        /// Always returns 0, whatever is passed in.
        /// </summary>
        private double GroomingTotal_Test(int TrxID, int PetID, bool bath, DateTime ChkIn, DateTime ChkOut)
        {
            return 0;
        }
    }
}

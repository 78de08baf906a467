/*
 * Works out the money for one checkout on this form: boarding, training, deposits and daycare
 * package uses, plus small date and time helpers. BoardingTotal and TrainingTotal return a charge
 * and also add it onto the running label totals (lblBoarding, lblServices), so calling either
 * twice for the same pet counts it twice. Kennel settings are read from row 0 of dt_KennelInfo and
 * daycare settings from row 0 of dt_DaycareSetUp. Database reads go through obj_CheckInOut with
 * numeric query ids, and a non-blank sErrorCode after a call stops the calculation. Package use
 * counts are form fields that keep growing across calls, so the order in which services are priced
 * decides which package slot pays.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using dalraNia;
using AuthorizeNet;
using System.Web.Services.Protocols;
using PdfSharp.Drawing;
using System.Security.Policy;
using System.Xml.XPath;
using System.Net.Mail;
using static System.Net.Mime.MediaTypeNames;
using System.Diagnostics.Eventing.Reader;
namespace Dallenex
{
    public partial class frmCheckOut : Form
    {
        /// <summary>
        /// Returns the boarding charge for Pets[CurrentPet] and adds it to lblBoarding. The total
        /// argument comes in as a day count: it is copied to x and total is then reused as the
        /// money sum. Any database error or exception shows a message box and returns 0.
        /// </summary>
        private double BoardingTotal(int CurrentPet, DateTime dateStart, DateTime dateEnd, double total, double numHours, double BoardingRate, DateTime chkInTime, DateTime chkOutTime, int PetSizeID, double HalfDayDaycareRateApplied, bool chargingFullDayeDaycareRate)
        {
            try
            {
                // Number of seasons checked. SeasonDays gets three entries, and Seasons rows 0 to
                // 2 are read by position to match them.
                int nos = 3;
                // Index into the runTransfers arrays. It starts at 1 because slot 0 is later given
                // the number of transfers.
                int k = 0;
                double nm;
                double halfDayCharge = 0;
                double HalfBoardRate = 0;
                // Keeps the original end date, because dateEnd may be moved back a day below.
                // Season counting uses this original date.
                DateTime lastBoardingDate = dateEnd;

                // The half-day rate stays equal to the full boarding rate unless half-day charging
                // is on and a matching rate row is found.
                HalfBoardRate = BoardingRate;

                if (Convert.ToBoolean(dt_KennelInfo.Rows[0]["ChargeHalfDays"]) || Convert.ToBoolean(dt_KennelInfo.Rows[0]["ChargeHalfDaysChkIn"]))
                {
                    DataTable dt1 = new DataTable();
                    // Query 59 by run ID gives the run's own halfDayRate and its Override flag.
                    dt1 = obj_CheckInOut.GetRecordByID(59, Pets[CurrentPet].runID);
                    if (!String.IsNullOrWhiteSpace(obj_CheckInOut.sErrorCode))
                    {
                        MessageBox.Show(obj_CheckInOut.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.Cursor = Cursors.Arrow;
                        return 0;
                    }
                    if (dt1.Rows.Count > 0)
                    {
                        // With KennelChargeType 0, or when the run is overridden, the run's
                        // half-day rate is used. Otherwise the rate comes from the pet's size
                        // through query 60. If a query returns no rows, HalfBoardRate stays at
                        // BoardingRate.
                        if (Convert.ToInt32(dt_KennelInfo.Rows[0]["KennelChargeType"]) == 0 || Convert.ToBoolean(dt1.Rows[0]["Override"]))
                        {
                            HalfBoardRate = Convert.ToDouble(dt1.Rows[0]["halfDayRate"]);
                        }
                        else
                        {
                            DataTable dt2 = new DataTable();
                            dt2 = obj_CheckInOut.GetRecordByID(60, PetSizeID);
                            if (!String.IsNullOrWhiteSpace(obj_CheckInOut.sErrorCode))
                            {
                                MessageBox.Show(obj_CheckInOut.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                this.Cursor = Cursors.Arrow;
                                return 0;
                            }
                            if (dt2.Rows.Count > 0)
                            {
                                HalfBoardRate = Convert.ToDouble(dt2.Rows[0]["halfDayRate"]);
                            }
                        }
                    }
                }

                // Stored on the pet because the half-day charge further down reads it back from
                // there.
                Pets[CurrentPet].halfboardrate = HalfBoardRate;
                if (Convert.ToBoolean(dt_KennelInfo.Rows[0]["ChargeHalfDaysChkIn"]))
                {
                    // A check-in at or after the kennel's checkout time on a stay longer than one
                    // day turns the first day into a half day. Both the pet's numDays and the
                    // local day count drop by 0.5.
                    if (chkInTime >= Pets[CurrentPet].kennel_chkOut_Time & dateStart != dateEnd)
                    {
                        Pets[CurrentPet].numDays -= 0.5;
                        total -= 0.5;
                    }
                }

                // On a stay longer than one day, a checkout at or before the kennel checkout time
                // leaves the last day uncharged as a full day, and dateEnd moves back one day for
                // the transfer matching below. With ChargeHalfDays on, the half-day rate goes into
                // halfDayCharge instead. That amount is added only at the very end, so seasonal
                // adjustments never apply to it.
                if (chkOutTime <= Pets[CurrentPet].kennel_chkOut_Time && dateStart != dateEnd)
                {
                    dateEnd = dateEnd.AddDays(-1);
                    if (!Convert.ToBoolean(dt_KennelInfo.Rows[0]["ChargeHalfDays"]))
                    {
                        lblBoardingDays.Text = lblBoardingDays.Text + " (" + total.ToString() + ")";
                    }
                    else
                    {
                        lblBoardingDays.Text = lblBoardingDays.Text + " (" + (total + 0.5).ToString() + ")";
                        Pets[CurrentPet].numDays += 0.5;
                        halfDayCharge = Pets[CurrentPet].halfboardrate;
                    }
                }
                else
                {
                    lblBoardingDays.Text = lblBoardingDays.Text + " (" + total.ToString() + ")";
                }
                // With LastBoardByHour set and a boarding (non-daycare) pet, the last day is
                // priced as dayboarding for today. The period runs from the check-in time to the
                // label's checkout time. The daycare object is kept on the pet only when that
                // amount is positive.
                if (Convert.ToBoolean(dt_DaycareSetUp.Rows[0]["LastBoardByHour"]) & !Pets[CurrentPet].Daycare)
                {
                    clsDaycare obj_Daycare2 = new clsDaycare();
                    obj_Daycare2.DayboardID = Pets[CurrentPet].prefDayboardGroup;
                    Pets[CurrentPet].dayboard = obj_Daycare2.DayboardTotal(DateTime.Today, DateTime.Today, chkInTime, Convert.ToDateTime(lblChkOutTime.Text), Pets[CurrentPet].kennel_chkOut_Time);
                    if (Pets[CurrentPet].dayboard > 0)
                    {
                        Pets[CurrentPet].dayBoardInfo = obj_Daycare2;
                    }
                }
                // d is the per-day rate for the days not covered by transfers and the base for the
                // seasonal percentages. It is replaced by the check-in run's rate when transfers
                // exist and that run is overridden.
                double d = BoardingRate;
                Pets[CurrentPet].BoardingRateInCaseofTransfers = 0;

                double x;

                DataTable RecSet = new DataTable();
                // Query 61 by TrxID lists the run transfers for this stay. Each row carries RunID,
                // TransferInDate, TransferoutDate and RunNumberIn.
                RecSet = obj_CheckInOut.GetRecordByID(61, Pets[CurrentPet].TrxID);
                if (!String.IsNullOrWhiteSpace(obj_CheckInOut.sErrorCode))
                {
                    MessageBox.Show(obj_CheckInOut.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Cursor = Cursors.Arrow;
                    return 0;
                }
                DateTime ddi;
                DateTime ddo;
                double dd;
                // x takes the day count and total restarts at 0 as money. After the transfer loop,
                // x holds the days that no transfer covered.
                x = total;
                total = 0;
                if (RecSet.Rows.Count > 0)
                {
                    k = 1;
                    DataTable RecSet0 = new DataTable();
                    // Only the first transfer row's RunNumberIn is looked up. When that run is
                    // overridden under KennelChargeType 1, its Rate becomes d and is saved as
                    // BoardingRateInCaseofTransfers.
                    RecSet0 = obj_CheckInOut.GetRecordByID(62, Convert.ToInt32(RecSet.Rows[0]["RunNumberIn"]));
                    if (!String.IsNullOrWhiteSpace(obj_CheckInOut.sErrorCode))
                    {
                        MessageBox.Show(obj_CheckInOut.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.Cursor = Cursors.Arrow;
                        return 0;
                    }
                    if (RecSet0.Rows.Count > 0)
                    {
                        if (Convert.ToBoolean(RecSet0.Rows[0]["Override"]) & Convert.ToInt32(dt_KennelInfo.Rows[0]["KennelChargeType"]) == 1)
                        {
                            d = Convert.ToDouble(RecSet0.Rows[0]["Rate"]);
                            Pets[CurrentPet].BoardingRateInCaseofTransfers = d;
                        }
                    }
                    for (int i = 0; i < RecSet.Rows.Count; i++)
                    {
                        DataTable RecSet1 = new DataTable();
                        RecSet1 = obj_CheckInOut.GetRecordByID(63, Convert.ToInt32(RecSet.Rows[i]["RunID"]));
                        if (!String.IsNullOrWhiteSpace(obj_CheckInOut.sErrorCode))
                        {
                            MessageBox.Show(obj_CheckInOut.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.Cursor = Cursors.Arrow;
                            return 0;
                        }
                        ddi = Convert.ToDateTime(RecSet.Rows[i]["TransferInDate"]);
                        ddo = Convert.ToDateTime(RecSet.Rows[i]["TransferoutDate"]);
                        // Absolute whole days between transfer in and out, with partial days
                        // dropped by getDateDiffinDays.
                        dd = getDateDiffinDays(ddi, ddo);
                        // A transfer ending on the (possibly shifted) end date, with checkout at
                        // or after the kennel checkout time, gets one more day in three cases. The
                        // first two are a checkout on a Saturday or Sunday that the kennel charges
                        // for. The third is a groomed or bathed pet with grBoardDiscountDay while
                        // NoBoardIfGroomed is off. Because & binds tighter than ||, these form
                        // three separate alternatives.
                        if (Convert.ToDateTime(RecSet.Rows[i]["TransferoutDate"]) == dateEnd & Convert.ToDateTime(lblChkOutTime.Text) >= Pets[CurrentPet].kennel_chkOut_Time)
                        {
                            if (Convert.ToBoolean(dt_KennelInfo.Rows[0]["ChargeSaturdays"]) & checkingOutDate.DayOfWeek == DayOfWeek.Saturday || Convert.ToBoolean(dt_KennelInfo.Rows[0]["ChargeSundays"]) & checkingOutDate.DayOfWeek == DayOfWeek.Sunday || !Convert.ToBoolean(dt_KennelInfo.Rows[0]["NoBoardIfGroomed"]) & (Pets[CurrentPet].grooming > 0 || Pets[CurrentPet].baths > 0) & Pets[CurrentPet].grBoardDiscountDay)
                            {
                                dd += 1;
                            }
                        }
                        //GET THE PRICE TO CHARGE FROM DIFFERENT SOURCES DEPENDING ON THE 'OVERRIDE' settings

                        if (Convert.ToInt32(dt_KennelInfo.Rows[0]["KennelChargeType"]) == 0 || Convert.ToBoolean(RecSet1.Rows[0]["Override"]) == true)
                        {
                            // Uses the transferred run's own Rate from query 63.
                            nm = Convert.ToDouble(RecSet1.Rows[0]["Rate"]);
                        }
                        else
                        {
                            DataTable RecSet2 = new DataTable();
                            // Otherwise the rate comes from the PetSize row, or 0 when no row
                            // matches.
                            RecSet2 = obj_clsManager.GetRecordByQuery("SELECT Rate FROM PetSize WHERE PetSizeID='" + PetSizeID.ToString() + "'");
                            if (RecSet2.Rows.Count > 0)
                            {
                                nm = Convert.ToDouble(RecSet2.Rows[0]["Rate"]);
                            }
                            else
                            {
                                nm = 0;
                            }
                        }
                        // For example, 3 days on a run at 25 per day adds 75.
                        total += nm * dd;

                        // Each transfer fills slot k of five parallel per-pet arrays, so slots 1
                        // to the transfer count are written here.
                        Pets[CurrentPet].runTransfers[k] = dd.ToString() + " English on " + RecSet1.Rows[0]["type"].ToString() + " run (" + string.Format("{0:0.00}", nm) + "$/day)";
                        Pets[CurrentPet].runTransfersRates[k] = nm;
                        Pets[CurrentPet].runTransfersNumDays[k] = Convert.ToInt32(dd);
                        Pets[CurrentPet].runTransfersRunType[k] = RecSet1.Rows[0]["type"].ToString();
                        Pets[CurrentPet].runTransfersRunID[k] = Convert.ToInt32(RecSet.Rows[i]["runID"].ToString());

                        k++;
                        // Subtracts each transfer's days from the uncovered days, never going
                        // below zero. For example, x = 5 with transfers of 2 and 4 days gives 3,
                        // then -1, which is set to 0.
                        x -= dd;
                        if (x < 0)
                        {
                            x = 0;
                        }
                    }

                    // The slot after the last transfer holds the leftover day count as text, and
                    // slot 0 holds the number of transfers.
                    Pets[CurrentPet].runTransfers[k] = x.ToString();
                    Pets[CurrentPet].runTransfers[0] = RecSet.Rows.Count.ToString();
                }

                // Daycare pets are priced by the hour when numHours is positive, or when per-hour
                // is the default with PerHourRound 5 or 6. One day is charged at d per hour and
                // the remaining x − 1 days at the full rate. For example, d = 10, numHours = 4 and
                // x = 3 give 40 + 20 = 60.
                if (Pets[CurrentPet].Daycare & (numHours > 0 || Convert.ToBoolean(dt_DaycareSetUp.Rows[0]["DefaultPerHour"]) & (Convert.ToInt32(dt_DaycareSetUp.Rows[0]["PerHourRound"]) == 5 || Convert.ToInt32(dt_DaycareSetUp.Rows[0]["PerHourRound"]) == 6)))
                {
                    total += d * numHours + (x - 1) * d;
                }
                else
                {
                    // A half-day daycare rate takes the place of one full day: (x − 1) × d plus
                    // that rate.
                    if (HalfDayDaycareRateApplied > 0)
                    {
                        total += (x - 1) * d + HalfDayDaycareRateApplied;
                    }
                    else if (Convert.ToDouble(Convert.ToInt32(x)) == x)
                    {
                        total += x * d;
                    }
                    else
                    {
                        // x has a half day here. Math.Floor drops the half.
                        // For example, x = 2.5, d = 30 and a half rate of 18 give 2 × 30 + 18 =
                        // 78.
                        total += Math.Floor(x) * d + HalfBoardRate;
                    }
                }
                // Seasonal adjustments apply only to boarding pets with a positive charge. Three
                // SeasonTotals are appended, and entries 0 to 2 are zeroed before counting.
                if (!Pets[CurrentPet].Daycare && total > 0)
                {
                    Pets[CurrentPet].SeasonDays.Add(new SeasonTotals());
                    Pets[CurrentPet].SeasonDays.Add(new SeasonTotals());
                    Pets[CurrentPet].SeasonDays.Add(new SeasonTotals());
                    Pets[CurrentPet].SeasonDays[0].NoSeasonDays = 0;
                    Pets[CurrentPet].SeasonDays[1].NoSeasonDays = 0;
                    Pets[CurrentPet].SeasonDays[2].NoSeasonDays = 0;
                    // Each day from dateStart up to, but not including, the original end date
                    // counts toward the first season that contains it. The break stops after that
                    // first match. Each check is a separate isSeason database query.
                    for (DateTime i = dateStart; i < lastBoardingDate; i = i.AddDays(1))
                    {
                        for (int j = 0; j < nos; j++)
                        {
                            if (isSeason(i.ToString(), j))
                            {
                                Pets[CurrentPet].SeasonDays[j].NoSeasonDays += 1;
                                break;
                            }
                        }
                    }
                    // True when the label's checkout time is earlier than the kennel's checkout
                    // time.
                    bool chkOutAfterHour = Convert.ToDateTime(lblChkOutTime.Text) < Pets[CurrentPet].kennel_chkOut_Time;
                    // The final day counts toward a season unless the groom discount day applies
                    // with NoBoardIfGroomed set, or the pet left before the kennel checkout time.
                    // Setting j to nos ends the loop after the first matching season.
                    if (!(Pets[CurrentPet].grBoardDiscountDay && Convert.ToBoolean(dt_KennelInfo.Rows[0]["NoBoardIfGroomed"])) && !chkOutAfterHour)
                    {
                        for (int j = 0; j < nos; j++)
                        {
                            if (isSeason(lastBoardingDate.ToString(), j))
                            {
                                Pets[CurrentPet].SeasonDays[j].NoSeasonDays += 1;
                                j = nos;
                            }
                        }
                    }
                    DataTable RecSet1 = new DataTable();
                    // Seasons rows are read by position, and row j pairs with SeasonDays[j].
                    RecSet1 = obj_clsManager.GetRecordByQuery("SELECT * FROM Seasons");
                    if (RecSet1.Rows.Count > 0)
                    {
                        for (int j = 0; j < nos; j++)
                        {
                            Pets[CurrentPet].SeasonDays[j].SeasonName = RecSet1.Rows[j]["SeasonName"].ToString();
                            if (Pets[CurrentPet].SeasonDays[j].NoSeasonDays > 0)
                            {
                                if (Convert.ToInt32(RecSet1.Rows[j]["ModRate"]) != 0)
                                {
                                    // ModType false adds a fixed amount per day. True adds a
                                    // percentage of d. For example, with d = 40 over 3 days, a
                                    // percentage ModRate of 10 adds 3 × 4 = 12, and a fixed
                                    // ModRate of 5 adds 15.
                                    if (!Convert.ToBoolean(RecSet1.Rows[j]["ModType"]))
                                    {
                                        total += Pets[CurrentPet].SeasonDays[j].NoSeasonDays * Convert.ToDouble(RecSet1.Rows[j]["ModRate"]);
                                        Pets[CurrentPet].SeasonDays[j].dailyAdjustment = Convert.ToDouble(RecSet1.Rows[j]["ModRate"]);
                                        Pets[CurrentPet].SeasonDays[j].dailyCharge = d + Convert.ToDouble(RecSet1.Rows[j]["ModRate"]);
                                    }
                                    else
                                    {
                                        total += Pets[CurrentPet].SeasonDays[j].NoSeasonDays * (d * Convert.ToDouble(RecSet1.Rows[j]["ModRate"]) / 100);
                                        Pets[CurrentPet].SeasonDays[j].dailyCharge = d + (d * Convert.ToDouble(RecSet1.Rows[j]["ModRate"]) / 100);
                                        Pets[CurrentPet].SeasonDays[j].dailyAdjustment = d * Convert.ToDouble(RecSet1.Rows[j]["ModRate"]) / 100;
                                    }
                                }
                                else
                                {
                                    // A season with a zero ModRate has its day count cleared, so
                                    // it shows no adjustment.
                                    Pets[CurrentPet].SeasonDays[j].NoSeasonDays = 0;
                                }
                            }
                        }
                    }
                }

                // lblBoarding keeps a running sum across pets: its current value plus this pet's
                // charge, including any half-day charge.
                double temp = Convert.ToDouble(lblBoarding.Text) + total + halfDayCharge;
                lblBoarding.Text = getFormatedValue(temp.ToString());
                return total + halfDayCharge;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 0;
            }
        }

        /// <summary>
        /// Returns the training charge for Pets[pos] between check-in and check-out, less the part
        /// covered by the customer's training package, and adds that net amount to lblServices. It
        /// returns 0 after showing a message box on any exception.
        /// </summary>
        private double TrainingTotal(int pos, DateTime ChkIn, DateTime ChkOut)
        {
            try
            {
                double total = 0;
                double unPaid = 0;
                int i;
                // Despite its name, this variable holds the PetID column of the checkout row.
                int customerID = Convert.ToInt32(petCheckOutData.Rows[pos]["PetID"]);
                DataTable RecSet = new DataTable();
                // Query 57 returns training records in the date range. Column 2 of each row is a
                // charge, and column 7 is an optional extra amount that is skipped when blank.
                RecSet = obj_CheckInOut.GetGroomingHistory(57, 0, customerID, ChkIn.ToString(), ChkOut.ToString());
                if (RecSet.Rows.Count > 0)//this pet is in training
                {
                    DataTable RecSet1 = new DataTable();
                    // Query 58 by customer ID gives the training package, and only its first row
                    // is used.
                    RecSet1 = obj_CheckInOut.GetRecordByID(58, Convert.ToInt32(frmMenu.customer_ID));
                    Pets[pos].inTraining = true;
                    total = 0;
                    unPaid = 0;
                    // The first package row is read for every training record.
                    for (i = 0; i < RecSet.Rows.Count; i++)
                    {
                        //deduct uses in package and lets see if it has any amount to subtract
                        if (RecSet1.Rows.Count > 0)
                        {
                            TrainingPackageID = Convert.ToInt32(RecSet1.Rows[0]["PackageID"]);
                            TrainingPackageTrxID = Convert.ToInt32(RecSet1.Rows[0]["PackageTrxID"]);
                            TrainingPackageName = RecSet1.Rows[0]["Name"].ToString();
                            TrainingPackageUses = Convert.ToInt32(RecSet1.Rows[0]["Uses"]);
                            // tTrainingPackageUses is a form field, so uses keep counting across
                            // calls and pets. Each record uses one. For example, with Uses = 5,
                            // the fifth record leaves 0 uses and is still covered, while the sixth
                            // shows -1 and is charged.
                            tTrainingPackageUses++;
                            int op = TrainingPackageUses - tTrainingPackageUses;
                            lbServicesMsg.Text = "Training Pack " + op.ToString() + " uses left";

                            if (tTrainingPackageUses <= TrainingPackageUses)//if it has any amount then continue to subtract
                            {
                                // Despite its name, unPaid collects the amounts the package
                                // covers, and these are subtracted from the total below.
                                unPaid += Convert.ToDouble(RecSet.Rows[i][2]);
                                if (RecSet.Rows[i][7].ToString() != "")
                                {
                                    unPaid += Convert.ToDouble((RecSet.Rows[i][7]).ToString());
                                }
                            }
                        }
                        total += Convert.ToDouble(RecSet.Rows[i][2]);
                        if (RecSet.Rows[i][7].ToString() != "")
                        {
                            total += Convert.ToDouble((RecSet.Rows[i][7]).ToString());
                        }
                    }
                }
                else
                {
                    Pets[pos].inTraining = false;
                }
                // Net training charge is every record's amount minus the covered amounts. When no
                // records are found, it is 0 and inTraining is cleared.
                total = total - unPaid;
                double tem = Convert.ToDouble(lblServices.Text) + total;
                lblServices.Text = String.Format("{0:0.00}", tem);
                return total;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 0;
            }
        }

        /// <summary>
        /// Gathers the customer's open deposits into the Deposits list and asks whether to apply
        /// them today. For each pet, only the last financial history row from query 31 is
        /// considered. A deposit is taken only when query 32 on that row's first column returns no
        /// rows and its FinancialHistoryTrx is not already in Deposits. Any tip in the deposit goes
        /// to TipTotal and is taken out of the deposit amount.
        /// </summary>
        private void DepositsTotal()
        {
            messageboxd = false;
            double tipAmount;
            double depTotalToUse = 0, depTotal = 0;
            int unpaidCount = 0;
            bool addedBefore = false;
            depTotalToUse = 0;
            depTotal = 0;
            unpaidCount = 0;
            for (int i = 0; i < Pets.Count; i++)
            {
                DataTable RecSet = new DataTable();
                RecSet = obj_CheckInOut.GetRecordByTwoID(31, Convert.ToInt32(frmMenu.customer_ID), Pets[i].TrxID);
                if (RecSet.Rows.Count > 0)
                {
                    int rc = RecSet.Rows.Count;
                    DataTable RecSet1 = new DataTable();
                    // rc − 1 selects the latest row, which is the one used everywhere below.
                    RecSet1 = obj_CheckInOut.GetRecordByTwoID(32, Convert.ToInt32(RecSet.Rows[rc - 1][0]), 0);
                    if (RecSet1.Rows.Count == 0)
                    {
                        // True means "not yet in Deposits". A matching FinancialHistoryTrx clears
                        // it, and the row is then skipped, so calling this again does not add the
                        // same deposit twice.
                        addedBefore = true;
                        for (int j = 0; j < Deposits.Count; j++)
                        {
                            if (Deposits[j].FinancialHistoryTrx == Convert.ToInt32(RecSet.Rows[rc - 1]["FinancialHistoryTrx"]))
                            {
                                addedBefore = false;
                                j = Deposits[0].count;
                            }
                        }
                        if (!addedBefore)
                        {
                            continue;
                        }
                        if (!String.IsNullOrEmpty(RecSet.Rows[rc - 1]["tipAmount"].ToString()))
                        {
                            tipAmount = Convert.ToDouble(RecSet.Rows[rc - 1]["tipAmount"]);
                        }
                        else
                        {
                            tipAmount = 0;
                        }
                        if (tipAmount > 0)
                        {
                            lblTipAdded.Text = String.Format("{0:0.00}", RecSet.Rows[rc - 1]["tipAmount"]) + " Tip Added";
                            TipTotal += Convert.ToDouble(RecSet.Rows[rc - 1]["tipAmount"]);
                        }
                        // A deposit no larger than its tip is skipped. For example, an amount of
                        // 50 with a tip of 10 stores a deposit of 40, while an amount of 10 with a
                        // tip of 10 is skipped.
                        if (Convert.ToDouble(RecSet.Rows[rc - 1]["amount"]) <= tipAmount)
                        {
                            continue;
                        }
                        int c = Deposits.Count;
                        Deposits.Add(new DepositType());
                        // tot is a form field and is left holding the net amount of the last
                        // deposit added.
                        tot = Convert.ToDouble(RecSet.Rows[rc - 1]["amount"]) - tipAmount;
                        Deposits[c].amount = tot;
                        Deposits[c].dat = Convert.ToDateTime(RecSet.Rows[rc - 1]["Date"]);
                        Deposits[c].tim = Convert.ToDateTime(RecSet.Rows[rc - 1]["Time"]);
                        Deposits[c].TrxID = Convert.ToInt32(RecSet.Rows[rc - 1]["TrxID"]);
                        Deposits[c].FinancialHistoryTrx = Convert.ToInt32(RecSet.Rows[rc - 1]["FinancialHistoryTrx"]);
                        Deposits[c].EmployeeID = Convert.ToInt32(RecSet.Rows[rc - 1]["EmployeeID"]);
                        Deposits[c].PaymentID = Convert.ToInt32(RecSet.Rows[rc - 1]["PaymentID"]);
                        // Deposits with a negative TrxID are not tied to a stay. They add to
                        // depTotalToUse and start unmarked, while all others start marked to be
                        // used.
                        if (Convert.ToInt32(RecSet.Rows[rc - 1]["TrxID"]) < 0)
                        {
                            depTotalToUse += tot;
                            unpaidCount++;
                            Deposits[c].toBeUsed = false;
                        }
                        else
                        {
                            depTotal += tot;
                            Deposits[c].toBeUsed = true;
                        }
                    }
                }
            }

            double latestDep = 0;
            // The prompt appears only when the latest deposit from getLatestDeposit is positive.
            // That amount is read again for the message and, on Yes, for lblDeposits.
            frmTools_PointOfSale obj_PointOfSale1 = new frmTools_PointOfSale();
            DataTable rs1 = new DataTable();
            rs1 = obj_PointOfSale1.getLatestDeposit();
            if (rs1.Rows.Count > 0)
            {
                latestDep = Convert.ToDouble(rs1.Rows[0]["Amount"]);
            }

            if (latestDep > 0)
            {
                double latestDep2 = 0;
                frmTools_PointOfSale obj_PointOfSale2 = new frmTools_PointOfSale();
                DataTable rs2 = new DataTable();
                rs2 = obj_PointOfSale2.getLatestDeposit();
                if (rs2.Rows.Count > 0)
                {
                    latestDep2 = Convert.ToDouble(rs2.Rows[0]["Amount"]);
                }
                // Answering No zeroes depTotalToUse and leaves deposits with a negative TrxID
                // unused. Answering Yes marks every deposit to be used and shows the latest
                // deposit amount.
                if (MessageBox.Show("Deposit found for " + frmMenu.customer_FUllName + " " + getFormatedValue(latestDep2.ToString()) + System.Environment.NewLine + " Would you like to use deposits today? Confirm", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                {
                    depTotalToUse = 0;
                    int k = Deposits.Count;
                    for (int j = 0; j < k; j++)
                    {
                        if (Deposits[j].TrxID < 0)
                        {
                            Deposits[j].toBeUsed = false;
                        }
                    }
                }
                else
                {
                    int k = Deposits.Count;
                    for (int j = 0; j < k; j++)
                    {
                        Deposits[j].toBeUsed = true;
                    }
                    double aa = 0;
                    frmTools_PointOfSale obj_PointOfSale3 = new frmTools_PointOfSale();
                    DataTable rs3 = new DataTable();
                    rs3 = obj_PointOfSale3.getLatestDeposit();
                    if (rs3.Rows.Count > 0)
                    {
                        aa = Convert.ToDouble(rs3.Rows[0]["Amount"]);
                        lblDeposits.Text = String.Format("{0:0.00}", aa);
                    }
                }
            }
        }

        /// <summary>
        /// True when the date's month and day fall in the given season. Season 0 uses query 107
        /// without a season number, and seasons 1 and up use query 108 with it. Only "MM/dd" is
        /// passed, so the year plays no part. The date arrives as a string and is parsed back with
        /// the current culture.
        /// </summary>
        public bool isSeason(string dat, int seas)
        {
            DataTable RecSet = new DataTable();
            if (seas == 0)
            {
                DateTime da = Convert.ToDateTime(dat);
                RecSet = obj_CheckInOut.GetSeason(107, da.ToString("MM/dd"), 0);
            }
            else
            {
                DateTime da = Convert.ToDateTime(dat);
                RecSet = obj_CheckInOut.GetSeason(108, da.ToString("MM/dd"), seas);
            }
            if (RecSet.Rows.Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// True when groomingType starts with the kennel's BaseGr1 text. Mid is called from
        /// position 1 with BaseGr1's length. Input shorter than BaseGr1, or null or empty input,
        /// leaves gr empty.
        /// </summary>
        public bool isGroomingBase1(string groomingType)
        {
            string gr = "";
            if (!String.IsNullOrEmpty(groomingType))
            {
                if (groomingType.Length >= dt_KennelInfo.Rows[0]["BaseGr1"].ToString().Length)
                {
                    gr = Mid(groomingType, 1, dt_KennelInfo.Rows[0]["BaseGr1"].ToString().Length);
                }
            }
            if (gr == dt_KennelInfo.Rows[0]["BaseGr1"].ToString())
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// This returns the part of the service charge not covered by daycare packs. The charge
        /// stays unitPrice × ServiceFrequency when packs are off or none are found.
        /// DaycarePackageTrxID gets the pack used (0 for none) and cantUseNow the uses it left
        /// unpaid.
        /// </summary>
        private double useDaycarePackagesForService(int count, int GroupID, int ServiceFrequency, double unitPrice, out int DaycarePackageTrxID, out int cantUseNow)
        {
            // Defaults: no package and no unpaid uses, and the charge is the full unitPrice ×
            // ServiceFrequency.
            DaycarePackageTrxID = 0;
            cantUseNow = 0;
            double serviceCharge = unitPrice * ServiceFrequency;
            DataTable recSet2 = new DataTable();
            if (useDayPak)
            {
                //count how many packages the customer has
                if (useDayPakType == 0)
                {
                    // Each query passes the uses already taken from the current slot usingPck,
                    // plus the customer, the checkout date and both group ids.
                    recSet2 = obj_CheckInOut.GetDaycarePackages(44, tDaycarePackageUses[usingPck], Convert.ToInt32(frmMenu.customer_ID), Convert.ToDateTime(checkingOutDate), MainGroupID, GroupID, true);
                }
                else if (useDayPakType == 1)//single pack selected
                {
                    recSet2 = obj_CheckInOut.GetDaycarePackages(45, tDaycarePackageUses[usingPck], Convert.ToInt32(frmMenu.customer_ID), Convert.ToDateTime(checkingOutDate), MainGroupID, GroupID, false);
                }
                else if (useDayPakType == 2)//discount pack selected
                {
                    recSet2 = obj_CheckInOut.GetDaycarePackages(45, tDaycarePackageUses[usingPck], Convert.ToInt32(frmMenu.customer_ID), Convert.ToDateTime(checkingOutDate), MainGroupID, GroupID, true);
                }
                //for each package started from those that have one use left and subtract here from the service amount
                if (recSet2.Rows.Count > 0)
                {
                    int q;
                    if (recSet2.Rows.Count > 0)
                    {
                        // Walks no more rows than there are package slots in DaycarePackageID.
                        q = Math.Min(recSet2.Rows.Count, DaycarePackageID.Length);
                    }
                    else
                    {
                        q = 9;
                    }
                    for (int ss = 0; ss < q; ss++)
                    {
                        // Takes the first slot that is still unassigned (-1), or where the uses
                        // taken from the current slot are below that row's Uses. The | operator
                        // evaluates both sides.
                        if (DaycarePackageID[ss] == -1 | tDaycarePackageUses[usingPck] < Convert.ToInt32(recSet2.Rows[ss]["Uses"]))//if no previous packages were assigned to this service then assign one
                        {
                            usingPck = ss;
                            // usePackage reads row 0 of recSet2 whatever ss is, and fills slot
                            // usingPck. usingPck is a form field, so the chosen slot carries over
                            // to later services.
                            cantUseNow = usePackage(usingPck, recSet2, ServiceFrequency);
                            DaycarePackageTrxID = PackageTrxID[usingPck];
                            // Adds only the uses the package actually covered. For example, with
                            // Uses = 10, 8 already taken and a frequency of 3, cantUseNow is 1,
                            // the taken count becomes 10, 0 uses are left, and the charge becomes
                            // unitPrice × 1.
                            tDaycarePackageUses[usingPck] = tDaycarePackageUses[usingPck] + ServiceFrequency - cantUseNow;
                            DaycarePackageUses[usingPck] = Convert.ToInt32(recSet2.Rows[0]["Uses"]) - tDaycarePackageUses[usingPck];
                            lblDepositMsg.Text = "Daycare Pack " + DaycarePackageUses[usingPck].ToString() + " uses left";
                            // When a package has no uses left, a delete is sent through
                            // GetRecordByQuery.
                            if (DaycarePackageUses[usingPck] == 0)
                            {
                                //remove the package from server
                                clsManager obj_clsManager1 = new clsManager();
                                string query = "Delete from DaycarePackageTrx where CustomerID =" + PackageTrxID.ToString() + "And PackageID =" + DaycarePackageID.ToString();
                                DataTable RecSet = new DataTable();
                                RecSet = obj_clsManager1.GetRecordByQuery(query);
                            }
                            if (cantUseNow == 0)//all was deducted successfully then no need to look for another pack
                            {
                                serviceCharge = 0;
                                break;
                            }
                            else//this pack was used but there is more uses to consume
                            {
                                serviceCharge = unitPrice * cantUseNow;
                                break;
                            }
                        }
                        else
                        {
                            // A slot that is not chosen resets both outputs, so they end as zero
                            // if no slot qualifies.
                            DaycarePackageTrxID = 0;
                            cantUseNow = 0;
                        }
                    }
                }
            }
            return serviceCharge;
        }

        /// <summary>
        /// Copies row 0 of the package rows into slot usingPck of the parallel package arrays. It
        /// returns how many of the requested uses the package cannot cover. For example, with Uses
        /// = 10, 8 already taken and 3 requested, it returns 1. Column 4 is the expiry date, which
        /// becomes today when blank.
        /// </summary>
        private int usePackage(int usingPck, DataTable recSet, int numberOfUsesToDeduct)
        {
            int unpaidUses = 0;
            PackageTrxID[usingPck] = Convert.ToInt32(recSet.Rows[0]["PackageTrxID"]);
            DaycarePackageActivated[usingPck] = Convert.ToBoolean(recSet.Rows[0]["Activated"]);
            DaycarePackageID[usingPck] = Convert.ToInt32(recSet.Rows[0]["PackageID"]);
            DaycarePackageName[usingPck] = Convert.ToString(recSet.Rows[0]["Name"]);
            DaycarePackageIsHourly[usingPck] = Convert.ToBoolean(recSet.Rows[0]["isHourly"]);
            if (String.IsNullOrEmpty(recSet.Rows[0][4].ToString()))
            {
                DaycarePackageExpires[usingPck] = Convert.ToDateTime(DateTime.Today);
            }
            else
            {
                DaycarePackageExpires[usingPck] = Convert.ToDateTime(recSet.Rows[0][4]);
            }
            if (Convert.ToInt32(recSet.Rows[0]["Uses"]) - tDaycarePackageUses[usingPck] >= numberOfUsesToDeduct)
            {
                unpaidUses = 0;
            }
            else
            {
                unpaidUses = numberOfUsesToDeduct - (Convert.ToInt32(recSet.Rows[0]["Uses"]) - tDaycarePackageUses[usingPck]);
            }
            return unpaidUses;
        }

        /// <summary>
        /// Absolute whole days between two times. TimeSpan.Days drops partial days, so 1 day and 23
        /// hours gives 1.
        /// </summary>
        private double getDateDiffinDays(DateTime d1, DateTime d2)
        {
            TimeSpan days = d1.Subtract(d2);
            return Math.Abs(days.Days);
        }

        /// <summary>
        /// Returns only the hours part (0 to 23) of the difference, not the total hours. For
        /// example, 1 day and 2 hours gives 2.
        /// </summary>
        private double getDateDiffinHours(DateTime d1, DateTime d2)
        {
            TimeSpan hours = d1.Subtract(d2);
            return Math.Abs(hours.Hours);
        }

        /// <summary>
        /// This function returns the minutes value from the decimal value of Hours.  Ex. 1.5 Hours = 30 Minutes             
        /// </summary>        
        public double getMinutesFromHours(double TimeInHours)
        {
            // Takes the fractional part of the hours and scales it to minutes, rounding half to
            // even. For example, 2.25 gives 15. Negative input gives negative minutes, because
            // Truncate moves toward zero.
            return Math.Round((TimeInHours - Math.Truncate(TimeInHours)) * 60, MidpointRounding.ToEven);
        }

        /// <summary>
        /// This function returns the Hours value from the Total minutes  Ex. 60 Minutes = 1 Hours
        /// </summary>   
        private string showHours(double TimeInMinutes, double? forceMinutes = null)
        {
            // Converts minutes to hours, then shows only the minutes part when there is one. For
            // example, 90 minutes gives "30 min" and drops the hour, while 120 gives the formatted
            // value of 2. A non-null forceMinutes replaces the computed minutes.
            double hour = TimeInMinutes / 60;
            double min;
            if (forceMinutes == null)
            {
                min = getMinutesFromHours(hour);
            }
            else
            {
                min = Convert.ToDouble(forceMinutes);
            }

            if (min > 0)
            {
                return min + " min";
            }
            else
            {
                return getFormatedValue(hour.ToString());
            }
        }

        /// <summary>
        /// Returns only the minutes part (0 to 59) of the difference. For example, 1 hour and 5
        /// minutes gives 5.
        /// </summary>
        private double getDateDiffinMinutes(DateTime d1, DateTime d2)
        {
            TimeSpan minutes = d1.Subtract(d2);
            return Math.Abs(minutes.Minutes);
        }
    }
}

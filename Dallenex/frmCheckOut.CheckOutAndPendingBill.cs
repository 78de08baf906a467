/*
 * Finishes a pet check-out. cmdChkOut_Click confirms and runs Check_Out, which walks
 * petCheckOutData row by row alongside Pets at the same index. For each pet it writes check-out,
 * kennel history, tax and service-history records through obj_CheckInOut. On the last pet it also
 * applies payments, credits and deposits to any balance, and what is left becomes a pending bill.
 * After the loop it settles deposits, visit credits, grooming discounts, the two daycare package
 * slots and the training package, then locks the buttons, optionally emails a PDF copy and prints.
 * deductDaycarePackage fills those two slots (usingPck picks 0 or 1, and the parallel arrays
 * DaycarePackageID, PackageTrxID, tDaycarePackageUses and the rest hold each slot's state), and
 * Check_Out writes them out.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Dallenex
{
	public partial class frmCheckOut : Form
	{
		/// <summary>
		/// Works out how many package uses a pet's stay consumes and records them in slot usingPck.
		/// The package row is recSet.Rows[0], so recSet needs at least one row. A halfDays of zero
		/// or more is the threshold that elapsed time is compared against to count two uses instead
		/// of one. -1 counts whole days, and -2 means hourly. An empty slot (ID -1) is filled and
		/// its count set outright. A filled slot adds to its count, or moves to slot 1 if recSet
		/// names another package transaction.
		/// </summary>
		private void deductDaycarePackage(DataTable recSet, int count, double halfDays)
		{
			// Slot not yet used: when the package is hourly or set for half days, the package row
			// overrides the halfDays argument.
			if (DaycarePackageID[usingPck] == -1)
			{
				if (Convert.ToBoolean(recSet.Rows[0]["isHourly"]))
				{
					halfDays = -2;
				}
				else if (Convert.ToBoolean(recSet.Rows[0]["halfDays"]))
				{
					halfDays = Convert.ToDouble(dt_DaycareSetUp.Rows[0]["HalfDay"]);
				}
				// A slot filled here keeps an empty name and a false hourly flag; only the
				// second-package branch below loads name, hourly flag and expiry.
				DaycarePackageName[usingPck] = "";
				DaycarePackageIsHourly[usingPck] = false;
				if (halfDays >= 0d)
				{
					if (Pets[count].Daycare)
					{
						// Elapsed time from check-in to today, divided by 3600, counts as two uses
						// when it is above the threshold. With a threshold of 5, a result of 6
						// gives 2 and a result of 4 gives 1.
						if (getDateDiffinDays(Pets[count].chkInTime, DateTime.Today) / 3600d > halfDays)
						{
							tDaycarePackageUses[usingPck] = 2;
						}
						else
						{
							tDaycarePackageUses[usingPck] = 1;
						}
					}
					else
					{
						// Day boarding counts one use per full day, plus one more for all half
						// days together, but only when half days have a positive rate. For
						// example, 3 full and 2 half days at a positive rate give 4.
						tDaycarePackageUses[usingPck] = Pets[count].dayBoardInfo.numFullDays;
						if (Pets[count].dayBoardInfo.numHalfDays > 0 & Pets[count].dayBoardInfo.rateHalfDays > 0d)
						{
							tDaycarePackageUses[usingPck]++;
						}
					}
				}
				else if (halfDays == -1d)
				{
					if (Pets[count].Daycare)
					{
						tDaycarePackageUses[usingPck] = 1;
					}
					else
					{
						// Whole-day mode counts every full and half day as one use, so 3 full and
						// 2 half days give 5.
						tDaycarePackageUses[usingPck] = Pets[count].dayBoardInfo.numFullDays + Pets[count].dayBoardInfo.numHalfDays;
					}
				}
				else
				{
					// Hourly mode measures minutes from check-in to the check-out label's time, or
					// a zero-length span when check-out is not after check-in. The value is raised
					// to MinHours when below it, multiplied by 60 and passed through
					// getFormatedValue. For example, 45 with MinHours 2 stays 45 and becomes 2700.
					double dr;
					if (Convert.ToDateTime(lblChkOutTime.Text) > Pets[count].chkInTime)
					{
						dr = getDateDiffinMinutes(Pets[count].chkInTime, Convert.ToDateTime(lblChkOutTime.Text));
					}
					else
					{
						dr = getDateDiffinMinutes(Pets[count].chkInTime, Pets[count].chkInTime);
					}
					if (dr < Convert.ToDouble(dt_DaycareSetUp.Rows[0]["MinHours"].ToString()))
					{
						dr = Convert.ToDouble(dt_DaycareSetUp.Rows[0]["MinHours"].ToString());
					}
					dr *= 60d;
					tDaycarePackageUses[usingPck] = Convert.ToInt32(getFormatedValue(dr.ToString()));
				}
				// The slot is now tied to this package transaction, so a later call with another
				// PackageTrxID goes to slot 1 in the branch below.
				PackageTrxID[usingPck] = Convert.ToInt32(recSet.Rows[0]["PackageTrxID"]);
				DaycarePackageActivated[usingPck] = Convert.ToBoolean(recSet.Rows[0]["Activated"]);
				DaycarePackageID[usingPck] = Convert.ToInt32(recSet.Rows[0]["PackageID"]);
				// Returns here unless the package is hourly and its Uses value is below the
				// computed count. In that case the stay is marked as spanning two packages and the
				// half-day adjustment is cleared.
				if (Convert.ToInt32(recSet.Rows[0]["Uses"]) >= tDaycarePackageUses[usingPck] || halfDays != -2d || recSet.Rows.Count <= 0)
				{
					return;
				}
				adjustHalfDayPackagUnused = 0d;
				using2HDfromDiffPacks = true;
				return;
			}
			// Slot already in use: a different package transaction switches to slot 1 and loads
			// that package's full details, including name, hourly flag and expiry.
			if (PackageTrxID[usingPck] != Convert.ToInt32(recSet.Rows[0]["PackageTrxID"]))
			{
				usingPck = 1;
				PackageTrxID[usingPck] = Convert.ToInt32(recSet.Rows[0]["PackageTrxID"]);
				DaycarePackageActivated[usingPck] = Convert.ToBoolean(recSet.Rows[0]["Activated"]);
				DaycarePackageID[usingPck] = Convert.ToInt32(recSet.Rows[0]["PackageID"]);
				DaycarePackageName[usingPck] = Convert.ToString(recSet.Rows[0]["Name"]);
				DaycarePackageIsHourly[usingPck] = Convert.ToBoolean(recSet.Rows[0]["isHourly"]);
				// Expiry comes from column 4, or from column MAX_PACK when column 4 is empty.
				if (string.IsNullOrEmpty(recSet.Rows[0][4].ToString()))
				{
					DaycarePackageExpires[usingPck] = Convert.ToDateTime(recSet.Rows[0][MAX_PACK]);
				}
				else
				{
					DaycarePackageExpires[usingPck] = Convert.ToDateTime(recSet.Rows[0][4]);
				}
			}
			// When the package has no more Uses than the slot already counts, tot is zeroed.
			if (Convert.ToInt32(recSet.Rows[0]["Uses"]) <= DaycarePackageUses[usingPck])
			{
				tot = 0d;
			}
			if (halfDays >= 0d)
			{
				// Once the stay spans two packages, the second package takes a single use instead
				// of repeating the elapsed-time test.
				if (!using2HDfromDiffPacks)
				{
					// Same threshold test as the first-package branch, but measured to the current
					// time instead of today's date.
					if (getDateDiffinDays(Pets[count].chkInTime, DateTime.Now) / 3600d > halfDays)
					{
						tDaycarePackageUses[usingPck] += 2;
					}
					else
					{
						tDaycarePackageUses[usingPck]++;
					}
				}
				else
				{
					tDaycarePackageUses[usingPck]++;
				}
			}
			else if (halfDays == -1d)
			{
				if (Pets[count].Daycare)
				{
					tDaycarePackageUses[usingPck]++;
				}
				else if (usingPck == 0)
				{
					tDaycarePackageUses[0] = Pets[count].dayBoardInfo.numFullDays;
				}
				else
				{
					tDaycarePackageUses[1] = Pets[count].dayBoardInfo.numFullDays - tDaycarePackageUses[0];
				}
			}
			else
			{
				// Hourly mode adds the same minute-based count as the first-package branch to what
				// the slot already holds.
				double dr;
				if (Convert.ToDateTime(lblChkOutTime.Text) > Convert.ToDateTime(Pets[count].chkInTime))
				{
					dr = getDateDiffinMinutes(Pets[count].chkInTime, Convert.ToDateTime(lblChkOutTime.Text));
				}
				else
				{
					dr = getDateDiffinMinutes(Pets[count].chkInTime, Convert.ToDateTime(Pets[count].chkInTime));
				}
				if (dr < Convert.ToDouble(dt_DaycareSetUp.Rows[0]["MinHours"]))
				{
					dr = Convert.ToDouble(dt_DaycareSetUp.Rows[0]["MinHours"]);
				}
				dr *= 60d;
				tDaycarePackageUses[usingPck] += Convert.ToInt32(getFormatedValue(dr.ToString()));
				// If the accumulated count exceeds the package's Uses for a daycare pet, the
				// group's halfDayRate, converted to an integer, becomes the adjustment.
				if (Convert.ToInt32(recSet.Rows[0]["Uses"]) < tDaycarePackageUses[usingPck] & Pets[count].Daycare)
				{
					adjustHalfDayPackagUnused = Convert.ToInt32(dt_recSetDaycareGroups.Rows[0]["halfDayRate"]);
				}
			}
		}

		/// <summary>
		/// Opens the system calculator as a separate process; the form does not wait for it.
		/// </summary>
		private void btnCal_Click(object sender, EventArgs e)
		{
			System.Diagnostics.Process.Start("calc.exe");
		}

		/// <summary>
		/// Asks for confirmation first. Any exception thrown by Check_Out is shown as an error
		/// message rather than escaping the click handler.
		/// </summary>
		private void cmdChkOut_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("Are you sure you want to check this pet(s) Out", "Checking Pet Out", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
			{
				return;
			}
			try
			{
				Check_Out();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Handles every pet in petCheckOutData, with Pets[i] supplying the amounts for row i, then
        /// settles the visit as a whole. Order matters: per-pet records come first, and payments,
        /// credits and deposits are applied only while handling the last pet. Deposit, credit,
        /// package, customer and printing steps follow the loop.
        /// </summary>
        private void Check_Out()
        {
            int index = 0;
            int inner = 0;
            double total = 0.0;
            bool clearLastDaycare = false;
            double remaining = 0.0;
            double balance = 0.0;
            double sum = 0.0;
            double tax1Adjust = 0.0;
            double tax2Adjust = 0.0;
            DataTable tblCredits = new DataTable();
            DataTable tblPetTrx = new DataTable();
            // A positive balance means money is still owed; the user can cancel here before
            // anything is written.
            balance = Convert.ToDouble(this.lblBalance.Text);
            if ((balance > 0.0) && (MessageBox.Show("There is a balance still due, Checking pets now will create a pending bill for this client. Are you sure you want to continue with the check out?", "Important Message", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel))
            {
                return;
            }
            // The deposits label may show a doubled minus sign, so leading and trailing dashes and
            // spaces are trimmed. The absolute value is taken either way, so "--20.00" and
            // "-20.00" both give 20.
            string depositsText = this.lblDeposits.Text;
            char[] trimChars = new char[] { '-', ' ' };
            if (depositsText.Contains("--"))
            {
                depositsText = this.lblDeposits.Text;
                depositsText = depositsText.Trim(trimChars);
            }
            double amountNotUsed = 0.0;
            amountNotUsed = Math.Abs(Convert.ToDouble(depositsText));
            // petsDone equals petCheckOutData.Rows.Count only while the last pet is being handled,
            // which is how the loop recognises the last pet.
            int petsDone = 0;
            int discountPet = 0;
            for (int i = 0; i < this.petCheckOutData.Rows.Count; i++)
            {
                petsDone++;
                // The pet's transaction record supplies LastBoard for the boarding check-out
                // update below.
                tblPetTrx = this.obj_CheckInOut.GetRecordByPetID(7, Convert.ToInt32(this.petCheckOutData.Rows[i]["PetID"].ToString()));
                if (!this.Pets[i].Daycare & clearLastDaycare)
                {
                    this.obj_CheckInOut.Update_CheckOuts(0x48, "", Convert.ToInt32(this.petCheckOutData.Rows[i]["PetID"].ToString()), Convert.ToInt32(frmMenu.customer_ID), 0, 0);
                    clearLastDaycare = false;
                }
                // An error reported by obj_CheckInOut is shown but does not stop the check-out.
                if (!string.IsNullOrWhiteSpace(this.obj_CheckInOut.sErrorCode))
                {
                    MessageBox.Show(this.obj_CheckInOut.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                // A separate check-out update is written for each kind of service the pet had:
                // boarding, grooming or bath, and daycare.
                if (this.Pets[i].boarding > 0.0)
                {
                    this.obj_CheckInOut.Update_CheckOuts(0x49, tblPetTrx.Rows[0]["LastBoard"].ToString(), Convert.ToInt32(this.petCheckOutData.Rows[i]["PetID"].ToString()), Convert.ToInt32(frmMenu.customer_ID), 0, 0);
                }
                if ((this.Pets[i].grooming > 0.0) | (this.Pets[i].baths > 0.0))
                {
                    this.obj_CheckInOut.Update_CheckOuts(0x4a, this.lblChkOutDate.Text, Convert.ToInt32(this.petCheckOutData.Rows[i]["PetID"].ToString()), Convert.ToInt32(frmMenu.customer_ID), 0, 0);
                }
                if (this.Pets[i].Daycare)
                {
                    this.obj_CheckInOut.Update_CheckOuts(0x4b, this.lblChkOutDate.Text, Convert.ToInt32(this.petCheckOutData.Rows[i]["PetID"].ToString()), Convert.ToInt32(frmMenu.customer_ID), 0, 0);
                }
                // Net amount for the kennel history: every charge, plus the automatic discount
                // fields, minus the manual ones.
                total = ((((((this.Pets[i].boarding + this.Pets[i].Diets) + this.Pets[i].grooming) + this.Pets[i].baths) + this.Pets[i].Medications) + this.Pets[i].services) + this.Pets[i].Training) + this.Pets[i].Retail;
                total = ((((((total + this.Pets[i].board_Disc) + this.Pets[i].groom_Disc) + this.Pets[i].bath_Disc) + this.Pets[i].services_Disc) + this.Pets[i].med_Disc) + this.Pets[i].diet_Disc) + this.Pets[i].train_Disc;
                total = (((((total - this.Pets[i].man_board_Disc) - this.Pets[i].man_groom_Disc) - this.Pets[i].man_services_Disc) - this.Pets[i].man_med_Disc) - this.Pets[i].man_diet_Disc) - this.Pets[i].man_train_Disc;
                // Each category's discount is passed as the absolute difference of automatic and
                // manual discount, so board_Disc -10 with man_board_Disc 5 gives 15. Grooming and
                // bath share one category.
                this.obj_CheckInOut.Update_KennelHistory_Amount(0x4d, false, this.lblChkOutDate.Text, this.lblChkOutTime.Text, total, this.Pets[i].boarding, this.Pets[i].services, this.Pets[i].grooming + this.Pets[i].baths, this.Pets[i].Training, this.Pets[i].Medications, this.Pets[i].Diets, this.Pets[i].Retail, this.Pets[i].dayboard, ((((this.Pets[i].man_board_Disc + this.Pets[i].man_groom_Disc) + this.Pets[i].man_diet_Disc) + this.Pets[i].man_med_Disc) + this.Pets[i].man_services_Disc) + this.Pets[i].man_train_Disc, Login.employee_ID, Math.Abs((double)(this.Pets[i].board_Disc - this.Pets[i].man_board_Disc)), Math.Abs((double)((this.Pets[i].groom_Disc + this.Pets[i].bath_Disc) - this.Pets[i].man_groom_Disc)), Math.Abs((double)(this.Pets[i].services_Disc - this.Pets[i].man_services_Disc)), Math.Abs((double)(this.Pets[i].diet_Disc - this.Pets[i].man_diet_Disc)), Math.Abs((double)(this.Pets[i].med_Disc - this.Pets[i].man_med_Disc)), Math.Abs((double)(this.Pets[i].train_Disc - this.Pets[i].man_train_Disc)), this.Pets[i].dayBoard_Disc, this.Pets[i].TrxID);
                // Day boarding charged without any counted full or half days gets its own update,
                // carrying the pet's preferred group and transaction.
                if ((this.Pets[i].dayboard > 0.0) && ((this.Pets[i].dayBoardInfo.numFullDays == 0) & (this.Pets[i].dayBoardInfo.numHalfDays == 0)))
                {
                    this.obj_CheckInOut.Update_CheckOuts(0x4c, this.lblChkOutDate.Text, Convert.ToInt32(this.petCheckOutData.Rows[i]["PetID"].ToString()), Convert.ToInt32(frmMenu.customer_ID), this.Pets[i].prefDayboardGroup, this.Pets[i].TrxID);
                }
                // Tax adjustments start at zero for each pet, so no value carries over from the
                // previous pet.
                tax1Adjust = 0.0;
                tax2Adjust = 0.0;
                if ((index == 1) && (balance > 0.0))
                {
                    remaining = 0.0;
                    sum = 0.0;
                    inner = 0;
                    while (inner < this.petCheckOutData.Rows.Count)
                    {
                        remaining += this.Pets[inner].Tax1;
                        sum += this.Pets[inner].Tax2;
                        inner++;
                    }
                    tax1Adjust = Convert.ToDouble(this.lblTax.Text);
                    tax1Adjust -= remaining;
                    tax1Adjust = Convert.ToDouble(this.getFormatedValue(tax1Adjust.ToString()));
                    tax2Adjust = Convert.ToDouble(this.lblTax2.Text);
                    tax2Adjust -= sum;
                    tax2Adjust = Convert.ToDouble(this.getFormatedValue(tax2Adjust.ToString()));
                }
                bool createDue = true;
                // Only a visit with money still owed can produce a pending bill; otherwise
                // createDue stays false and the tax entry gets no bill ID.
                if (balance > 0.0)
                {
                    // The bill and tip before payments and deposits (lblBalance already has them
                    // off, lblTotal the deposits; payments hold the tip), since both are taken off below.
                    // A payment clears the tip label, and TipTotal keeps the tip it took.
                    remaining = Convert.ToDouble(this.lblTotal.Text) + Math.Abs(Convert.ToDouble(depositsText)) + (Convert.ToDouble(this.lblTipAmount.Text) > 0 ? Convert.ToDouble(this.lblTipAmount.Text) : this.TipTotal);
                    // On the last pet, each payment's unused part is applied to the amount owed
                    // and recorded in Used. For example, 80 owed against a payment of 100 with
                    // nothing used sets Used to 80 and leaves 0. Against a payment of 50, it sets
                    // Used to 50 and leaves 30.
                    if (this.petCheckOutData.Rows.Count == petsDone && this.payments.Count > 0 && Convert.ToDouble(this.payments[0].amount) > 0)
                    {
                        double openAmount = 0.0;
                        inner = 0;
                        while (inner < this.payments.Count)
                        {
                            openAmount = Convert.ToDouble(this.payments[inner].amount) - this.payments[inner].Used;
                            if (openAmount > 0.0)
                            {
                                if (this.payments.Count != 1)
                                {
                                    this.payments.Add(new payment());
                                }
                                if (openAmount >= remaining)
                                {
                                    this.payments[inner].Used += remaining;
                                    remaining = 0.0;
                                }
                                else
                                {
                                    remaining -= Convert.ToDouble(this.payments[inner].amount) - this.payments[inner].Used;
                                    this.payments[inner].Used = Convert.ToDouble(this.payments[inner].amount);
                                    if (remaining < 0.0)
                                    {
                                        remaining = 0.0;
                                    }
                                }
                            }
                            inner++;
                        }
                    }
                    if (this.totalCredits > 0)
                    {
                        inner = 0;
                        while (inner < this.totalCredits)
                        {
                            // Visit credits of type 9 that are in use add their used part back to
                            // the amount owed, so a credit of 25 with 5 unused adds 20.
                            if (this.visitCredits[inner].BeingUsed & (this.visitCredits[inner].CreditType == 9.0))
                            {
                                remaining = (remaining + this.visitCredits[inner].amount) - this.visitCredits[inner].AmountNotUsed;
                            }
                            inner++;
                        }
                    }
                    // Unused deposits reduce the balance, and what they cannot cover becomes the
                    // pending bill. For example, a balance of 50 with 20 in deposits leaves a bill
                    // of 30. Payments and deposits are applied only on the last pet.
                    if (this.petCheckOutData.Rows.Count == petsDone)
                    {
                        if (amountNotUsed >= remaining)
                        {
                            amountNotUsed -= remaining;
                            remaining = 0.0;
                        }
                        else
                        {
                            remaining -= amountNotUsed;
                            amountNotUsed = 0.0;
                        }
                    }
                    // A bill is made only on the last pet and only for a positive remainder, and
                    // it is attached to that pet's transaction.
                    if ((remaining > 0.0) && (this.petCheckOutData.Rows.Count == petsDone))
                    {
                        this.CreatePendingBill(this.Pets[i].TrxID, remaining, System.DateTime.Now, "");
                    }
                    else
                    {
                        createDue = false;
                    }
                }
                else
                {
                    createDue = false;
                }
                // When a bill was made, its CustomerDueTrxID is read back so the tax entry can
                // point to it; otherwise 0 is passed.
                int customerDueTrxID = 0;
                if (createDue)
                {
                    customerDueTrxID = Convert.ToInt32(this.obj_CheckInOut.GetCustomerDue(80, Convert.ToInt32(frmMenu.customer_ID), this.Pets[i].TrxID).Rows[0]["CustomerDueTrxID"].ToString());
                }
                else
                {
                    customerDueTrxID = 0;
                }
                this.CreateTaxEntry(this.Pets[i].Tax1 + tax1Adjust, this.Pets[i].Tax2 + tax2Adjust, customerDueTrxID, System.DateTime.Now, (balance > 0.0) ? createDue : false, this.Pets[i].TrxID);
                // Services paid from daycare packages are handled once, on the first pet.
                // servicesUsingDaycarePackages[0] holds the count and entries 1 to that count hold
                // the IDs looked up below. servicesUsingDaycarePackagesToSeparate and
                // servicesUsingDaycarePackagesPackageTrxID use the same indexes.
                if ((i == 0) && (this.servicesUsingDaycarePackages.Count > 0) && (this.servicesUsingDaycarePackages[0] > 0))
                {
                    DataTable recSet = new DataTable();
                    for (int j = 1; j <= this.servicesUsingDaycarePackages[0]; j++)
                    {
                        // A service with part of its frequency to move is copied from its stored
                        // row into a new history record, with Frequency minus that part and the
                        // row's own PackageTrxID. The row with that ID is then updated with the
                        // same reduced frequency and this entry's package transaction.
                        if (this.servicesUsingDaycarePackagesToSeparate[j] > 0)
                        {
                            recSet = this.obj_CheckInOut.GetRecordByID(0x52, this.servicesUsingDaycarePackages[j]);
                            if (recSet.Rows.Count > 0)
                            {
                                string svcTime;
                                string svcDone;
                                // Empty service time or done values become the text NULL before
                                // the date conversions in the insert.
                                if (!string.IsNullOrEmpty(recSet.Rows[0]["SvcTime"].ToString()) & !string.IsNullOrWhiteSpace(recSet.Rows[0]["SvcTime"].ToString()))
                                {
                                    svcTime = recSet.Rows[0]["SvcTime"].ToString();
                                }
                                else
                                {
                                    svcTime = "NULL";
                                }
                                if (Convert.ToBoolean(recSet.Rows[0]["SvcDone"]) & !string.IsNullOrEmpty(recSet.Rows[0]["SvcDone"].ToString()))
                                {
                                    svcDone = recSet.Rows[0]["SvcDone"].ToString();
                                }
                                else
                                {
                                    svcDone = "NULL";
                                }
                                this.obj_CheckInOut.Insert_Service_History(0x54, Convert.ToInt32(recSet.Rows[0]["TrxID"]), Convert.ToInt32(recSet.Rows[0]["ServiceID"]), Convert.ToDateTime(recSet.Rows[0]["SvcDate"]), Convert.ToInt32(recSet.Rows[0]["Frequency"]) - this.servicesUsingDaycarePackagesToSeparate[j], recSet.Rows[0]["inst"].ToString(), Convert.ToInt32(recSet.Rows[0]["PetID"]), Convert.ToDouble(recSet.Rows[0]["price"]), Login.employee_ID, Convert.ToDateTime(svcTime), Convert.ToDateTime(svcDone), Convert.ToInt32(recSet.Rows[0]["DoneBy"]), Convert.ToBoolean(recSet.Rows[0]["OutSvc"]), Convert.ToInt32(recSet.Rows[0]["GroomingID"]), Convert.ToInt32(recSet.Rows[0]["LastModifiedBy"]), Convert.ToDateTime(recSet.Rows[0]["LastModified"]), Convert.ToDateTime(recSet.Rows[0]["Added"]), Convert.ToInt32(recSet.Rows[0]["PackageTrxID"]), 0);
                                this.obj_CheckInOut.Update_Service_History(0x55, Convert.ToInt32(recSet.Rows[0]["Frequency"]) - this.servicesUsingDaycarePackagesToSeparate[j], Convert.ToInt32(this.servicesUsingDaycarePackagesPackageTrxID[j]), 0.0, this.servicesUsingDaycarePackages[j]);
                            }
                        }
                        else
                        {
                            // Otherwise the service is updated with frequency 0 and this entry's
                            // package transaction.
                            this.obj_CheckInOut.Update_Service_History(0x56, 0, Convert.ToInt32(this.servicesUsingDaycarePackagesPackageTrxID[j]), 0.0, this.servicesUsingDaycarePackages[j]);
                        }
                    }
                }
                // Closes the pet's records with the check-out date, then runs the layout updates
                // for its transaction.
                this.obj_CheckInOut.Update_Records(0x57, Pets[i].TrxID, Convert.ToDateTime(this.lblChkOutDate.Text), Convert.ToInt32(petCheckOutData.Rows[i]["PetID"]));
                this.updateLayoutCheckOut(this.Pets[i].TrxID, this.checkingOutDate);
            }
            // Deposits are settled after all pets. Deposits[0].count is the last index used, so
            // the loops below run from 0 through count inclusive.
            if ((this.Deposits.Count > 0) && (this.Deposits[0].amount > 0.0))
            {
                // With a balance owed, each deposit marked toBeUsed with a negative TrxID is
                // updated with the transaction of the pet at the same index.
                if (balance > 0.0)
                {
                    index = 0;
                    while (index <= this.Deposits[0].count)
                    {
                        if ((Deposits[index].TrxID < 0 & Deposits[index].toBeUsed) && (Deposits[index].TrxID < 0 & Deposits[index].toBeUsed))
                        {
                            this.obj_CheckInOut.Update_FinancialHistory(0x5b, this.Pets[index].TrxID, this.Deposits[index].FinancialHistoryTrx, "");
                        }
                        index++;
                    }
                }
                else
                {
                    // With nothing owed, the deposits marked toBeUsed are totalled first.
                    sum = 0.0;
                    index = 0;
                    while (index <= this.Deposits[0].count)
                    {
                        if (this.Deposits[index].toBeUsed)
                        {
                            sum += this.Deposits[index].amount;
                        }
                        index++;
                    }
                    // A negative balance means deposits exceed the bill, which is the subtotal
                    // plus both taxes. Deposits are applied in order until the bill is covered.
                    // The one that crosses it is split: its history row is reduced to the part
                    // needed and a new row is inserted for the excess. Every later deposit with a
                    // positive TrxID is then updated with -5. For a bill of 100 with deposits of
                    // 60 and 70, the 60 is used and the 70 splits into 40 applied and 30 excess.
                    if ((balance < 0.0) & (sum != 0.0))
                    {
                        double applied = 0.0;
                        applied = 0.0;
                        total = Convert.ToDouble(this.lblSubtotal.Text);
                        total = Convert.ToDouble((double)(total + Convert.ToDouble(this.lblTax.Text)));
                        total = Convert.ToDouble((double)(total + Convert.ToDouble(this.lblTax2.Text)));
                        index = 0;
                        while (index <= this.Deposits[0].count)
                        {
                            if (Deposits[index].toBeUsed)
                            {
                                if ((Deposits[index].amount + applied) <= total)
                                {
                                    // A deposit that covers the bill exactly leaves nothing for
                                    // later ones, so those with a positive TrxID are also updated
                                    // with -5.
                                    if ((Deposits[index].amount + applied) == total)
                                    {
                                        inner = index + 1;
                                        while (inner <= Deposits[0].count)
                                        {
                                            if (this.Deposits[inner].TrxID > 0)
                                            {
                                                this.obj_CheckInOut.Update_FinancialHistory(0x5b, -5, this.Deposits[inner].FinancialHistoryTrx, "");
                                            }
                                            inner++;
                                        }
                                    }
                                    applied += Deposits[index].amount;
                                }
                                else
                                {
                                    double excess = Deposits[index].amount - (total - applied);
                                    this.obj_CheckInOut.Insert_FinancialHistory(0x5c, -5, this.Deposits[index].dat, this.Deposits[index].PaymentID, excess, Convert.ToInt32(frmMenu.customer_ID), this.Deposits[index].tim, 2, this.Deposits[index].EmployeeID, null, 0.0, 0, System.Environment.MachineName, this.TransactionID);
                                    this.obj_Customer.UpdateFinancialHistory(this.Pets[0].TrxID, total - applied, System.DateTime.Now, this.Deposits[index].FinancialHistoryTrx, 11);
                                    inner = index + 1;
                                    while (inner <= Deposits[0].count)
                                    {
                                        if (this.Deposits[inner].TrxID > 0)
                                        {
                                            this.obj_CheckInOut.Update_FinancialHistory(0x5e, -5, this.Deposits[inner].FinancialHistoryTrx, "");
                                        }
                                        inner++;
                                    }
                                    // Setting index to the last deposit ends the loop after this
                                    // pass.
                                    index = Deposits[0].count;
                                }
                            }
                            index++;
                        }
                    }
                    else if (sum > 0.0)
                    {
                        // Reached with a zero balance and deposits to use. Each deposit marked
                        // toBeUsed is tied to the first pet's transaction with the current time,
                        // using one update when its TrxID is zero or less and another otherwise.
                        index = 0;
                        while (index <= this.Deposits[0].count)
                        {
                            if (this.Deposits[index].toBeUsed)
                            {
                                if (this.Deposits[index].TrxID <= 0)
                                {
                                    this.obj_CheckInOut.Update_FinancialHistory(0x5f, this.Pets[0].TrxID, this.Deposits[index].FinancialHistoryTrx, DateTime.Now.ToString());
                                }
                                else
                                {
                                    this.obj_CheckInOut.Update_FinancialHistory(0x60, this.Pets[0].TrxID, this.Deposits[index].FinancialHistoryTrx, DateTime.Now.ToString());
                                }
                            }
                            index++;
                        }
                    }
                }
            }
            // Each visit credit in use is recorded against the first pet's transaction with its
            // used part, amount minus AmountNotUsed. Any unused part is written back as a new
            // credit for the customer, so a credit of 50 with 15 unused records 35 and creates a
            // credit of 15.
            if (this.totalCredits > 0)
            {
                index = 0;
                while (index < this.totalCredits)
                {
                    if (this.visitCredits[index].BeingUsed)
                    {
                        this.obj_CheckInOut.Update_Credits(0x61, this.Pets[0].TrxID, true, Login.employee_ID, System.DateTime.Now.ToString(), this.visitCredits[index].amount - this.visitCredits[index].AmountNotUsed, this.visitCredits[index].amount - this.visitCredits[index].AmountNotUsed, Convert.ToInt32(this.visitCredits[index].CreditType), Convert.ToInt32(this.visitCredits[index].CreditTrxID));
                        if (this.visitCredits[index].AmountNotUsed != 0.0)
                        {
                            this.obj_CheckInOut.Insert_Credits(0x62, Convert.ToInt32(frmMenu.customer_ID), this.visitCredits[index].AmountNotUsed, this.visitCredits[index].timeStamp.ToString(), this.visitCredits[index].f3.ToString(), false, this.visitCredits[index].EmployeeID, 0, this.Pets[0].TrxID, 0.0, Convert.ToInt32(this.visitCredits[index].CreditType));
                        }
                    }
                    index++;
                }
            }
            discountPet = 0;
            index = 0;
            while (index < this.petCheckOutData.Rows.Count)
            {
                // Pets with any grooming or bath discount have the sum of the absolute discount
                // values written to each grDiscounts entry with the same PetID.
                // grDiscounts[0].disc bounds the entries searched.
                if (((this.Pets[index].groom_Disc != 0.0) | (this.Pets[index].bath_Disc != 0.0)) | (this.Pets[index].man_groom_Disc != 0.0))
                {
                    inner = 0;
                    while (inner < this.grDiscounts[0].disc)
                    {
                        if (this.grDiscounts[inner].PetID == Convert.ToInt32(this.petCheckOutData.Rows[index]["PetID"]))
                        {
                            this.obj_CheckInOut.Update_Grooms(0x63, this.grDiscounts[inner].PetID, this.grDiscounts[inner].TrxID, (Math.Abs(this.Pets[index].man_groom_Disc) + Math.Abs(this.Pets[index].groom_Disc)) + Math.Abs(this.Pets[index].bath_Disc));
                        }
                        inner++;
                    }
                    discountPet++;
                }
                index++;
            }
            // Stores the check-out date on the customer.
            this.obj_CheckInOut.Update_Customer(100, Convert.ToInt32(frmMenu.customer_ID), this.lblChkOutDate.Text);
            inner = 0;
            // Writes both daycare package slots. A used slot whose DaycarePackageUses fell below
            // zero is clamped to 0. An activated package is simply updated, while one not yet
            // activated is traced to its package and activated now with that package's expires
            // value.
            while (inner < 2)
            {
                if (this.DaycarePackageID[inner] != -1 && this.DaycarePackageUses[inner] < 0)
                {
                    this.DaycarePackageUses[inner] = 0;
                    if (this.DaycarePackageActivated[inner])
                    {
                        this.obj_CheckInOut.Update_Daycare(0x65, this.DaycarePackageUses[inner], this.PackageTrxID[inner], "", false, "");
                    }
                    else
                    {
                        tblCredits = this.obj_CheckInOut.GetRecordByID(0x68, this.PackageTrxID[inner]);
                        int iDayCarePackage_ID = Convert.ToInt32(tblCredits.Rows[0]["packageid"]);
                        tblCredits = this.obj_CheckInOut.GetRecordByID(0x69, iDayCarePackage_ID);
                        this.obj_CheckInOut.Update_Daycare(0x66, this.DaycarePackageUses[inner], this.PackageTrxID[inner], DateTime.Now.ToString(), true, tblCredits.Rows[0]["expires"].ToString());
                    }
                }
                // A slot that consumed uses in this visit gets a usage record and an update, both
                // carrying its DaycarePackageUses value.
                if (this.tDaycarePackageUses[inner] > 0 & this.tDaycarePackageUses[inner] != 0)
                {
                    this.obj_CheckInOut.insert_DaycareUses(0x67, this.PackageTrxID[inner], Login.employee_ID, DateTime.Now.ToString(), this.DaycarePackageUses[inner], true);
                    this.obj_CheckInOut.Update_Daycare(0x65, this.DaycarePackageUses[inner], this.PackageTrxID[inner], "", false, "");
                }
                inner++;
            }
            // Training package uses are reduced by those taken this visit and clamped at zero, so
            // 5 left with 7 taken stores 0.
            if (TrainingPackageID > 0 & !string.IsNullOrEmpty(TrainingPackageID.ToString()))
            {
                TrainingPackageUses -= this.tTrainingPackageUses;
                if (this.TrainingPackageUses < 0)
                {
                    this.TrainingPackageUses = 0;
                }
                this.obj_CheckInOut.Insert_TrainingPackages(0x6a, this.TrainingPackageTrxID, this.TrainingPackageUses);
            }
            // Marks the visit as checked out and disables and greys both the check-out and payment
            // buttons.
            this.doneChkOut = true;
            this.cmdChkOut.ForeColor = System.Drawing.Color.DarkGray;
            this.cmdChkOut.Enabled = false;
            this.cmdPayment.Enabled = false;
            this.cmdPayment.ForeColor = System.Drawing.Color.DarkGray;
            // Runs only when frmEmail is visible and the user agrees. A copy is printed as a PDF
            // under the TEMP folder of the start-up path, with the tick count in the name to keep
            // it unique, then passed to ConvertToHtml. If the customer has an email address, the
            // file is sent base64-encoded, and Wait blocks the form until sending finishes.
            if (frmEmail.Visible)
            {
                string subject = Convert.ToString(this.dt_K9Guard.Rows[0]["KennelName"]);
                if (MessageBox.Show("Are you sure you want to Send Email.?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    string applicationPath = System.Windows.Forms.Application.StartupPath + "\\TEMP\\";
                    if (!System.IO.Directory.Exists(applicationPath))
                    {
                        System.IO.Directory.CreateDirectory(applicationPath);
                    }
                    string fileName = "Transaction Copy" + System.DateTime.Now.Ticks.ToString() + ".pdf";
                    string file = System.IO.Path.Combine(applicationPath, fileName);
                    print_pdfcomplex(file);
                    dalraNia.clsMailingSystemConverter obj = new dalraNia.clsMailingSystemConverter();
                    obj.ConvertToHtml(file);
                    if (frmMenu.CustomerEmail != string.Empty)
                    {
                        string Content = System.Convert.ToBase64String(System.IO.File.ReadAllBytes(file));
                        obj.Execute(frmMenu.CustomerEmail, subject + "Transaction Copy", "", fileName, Content).Wait();
                    }
                }
            }
            // Printing runs last, with the state of chkAutoPrint passed through to Print.
            this.Print(this.chkAutoPrint.Checked);
        }

        /// <summary>
        /// For a positive transaction ID, runs three record updates with the check-out date; zero
        /// or negative IDs are skipped.
        /// </summary>
        public void updateLayoutCheckOut(int TrxID, DateTime checkingOutDate)
		{
			if (TrxID > 0)
			{
				obj_CheckInOut.Update_Records(88, TrxID, checkingOutDate, 0);
				obj_CheckInOut.Update_Records(89, TrxID, checkingOutDate, 0);
				obj_CheckInOut.Update_Records(90, TrxID, checkingOutDate, 0);
			}
		}

		/// <summary>
		/// Writes a customer due for the amount, with one update when ServiceDate is blank and
		/// another that stores the date otherwise. The amount is then added to PendingBillsTotal
		/// and the count to PendingBillsCount.
		/// </summary>
		public void CreatePendingBill(int TrxID, double amountDue, DateTime Since, string ServiceDate)
		{
			if (string.IsNullOrWhiteSpace(ServiceDate))
			{
                this.obj_CheckInOut.Update_Customer_Due(0x4e, Convert.ToInt32(frmMenu.customer_ID), TrxID, amountDue, Since.ToString(), Login.employee_ID, "");
			}
			else
			{
                this.obj_CheckInOut.Update_Customer_Due(0x4f, Convert.ToInt32(frmMenu.customer_ID), TrxID, amountDue, Since.ToString(), Login.employee_ID, ServiceDate);
			}
			this.PendingBillsTotal += amountDue;
			this.PendingBillsCount++;
		}

		/// <summary>
		/// Passes both tax amounts, the customer due ID, the due flag and the transaction to a
		/// single Update_Tax call for the current customer.
		/// </summary>
		public void CreateTaxEntry(double Tax1, double Tax2, int CustomerDueTrxID, DateTime date_time_NOW, bool isDue, int TrxID)
		{
            this.obj_CheckInOut.Update_Tax(0x51, Convert.ToInt32(frmMenu.customer_ID), Tax1, Tax2, CustomerDueTrxID, date_time_NOW.ToString(), isDue, TrxID);
		}

		/// <summary>
		/// Loads payment types into cmboPayment, with PaymentID as value and PaymentType as text,
		/// and sizes the drop-down to five font heights. It then fills cmbCopyPaymentType from the
		/// same table.
		/// </summary>
		private void cboPayment_Load()
		{
			DataTable table = new DataTable();
			table = obj_CheckInOut.GetRecordByID(0x6d, 0);
			this.cmboPayment.ValueMember = "PaymentID";
			this.cmboPayment.DisplayMember = "PaymentType";
			this.cmboPayment.DataSource = table;
			this.cmboPayment.DropDownHeight = this.cmboPayment.Font.Height * 5;
			FillCopyPayment pay = new FillCopyPayment();
			pay.FilCopyPaymentCombo(table, this.cmbCopyPaymentType);
		}
	}
}

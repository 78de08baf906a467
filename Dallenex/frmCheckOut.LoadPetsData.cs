/*
 * Loads every pet in petCheckOutData into the form's billing state by building one PetTotals entry
 * per row in Pets and filling it from reservation, pet, kennel, daycare and discount tables read
 * through obj_CheckInOut. For each pet it works out days and hours, boarding, dayboard, grooming,
 * baths, training, medications, diets and services, then applies the discount rules through
 * AddDiscount and related helpers. It also refreshes the on-screen totals, deposits, pending bills
 * and discount pickers. Many form fields carry state from one pet to the next: the runID1 to
 * runID3 tallies, Ttot, count, MainGroupID, enteredTimesMultipleDiscount, ExtraPet, and
 * lblBoarding.Text, which serves as a running total. Pets and grDiscounts are appended to in step
 * with the rows, so entry i always matches row i.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    public partial class frmCheckOut : System.Windows.Forms.Form
    {
        #region Check Out
        /// <summary>
        /// Fills Pets and the bill labels from petCheckOutData in a single pass. Pets is indexed by
        /// row number right after each Add, so Pets has to be empty when this starts. Otherwise
        /// Pets[i] reaches an entry left over from an earlier load and not the one just added.
        /// </summary>
        private void LoadPetsData()
        {
            // _dtRes is refilled for each pet with that pet's reservation rows. dtSetUp is
            // declared outside the loop, and only daycare pets reassign it. A later pet that is
            // not daycare still sees the last daycare pet's group pricing, which matters where the
            // dayboard package code reads it.
            DataTable _dtRes = new DataTable();
            DataTable dtSetUp = new DataTable();
            // These three values add up across pets for the run-level day care discount. They
            // count the pets that pass the multiple-pet gate, sum their boarding, and remember the
            // last such pet's run.
            int _Run1Pet = 0;
            double _noRunBoard = 0;
            int _runPets = 0;
            List<int> _runList = new List<int>();
            // Each pass handles row i and the Pets entry i that is appended at the top of the
            // pass.
            for (int i = 0; i <= petCheckOutData.Rows.Count - 1; i++)
            {
                // pets is a separate PetTotals object from the one added to Pets, so setting count
                // on it does not touch Pets[i].
                pets = new PetTotals();
                Pets.Add(new PetTotals());
                pets.count = i;
                // noPets is the number of pets loaded so far. The daycare loop uses it as its
                // bound, and AddDiscount receives it as the pet count.
                noPets = i + 1;
                // Every discount and manual-discount amount starts at zero before any discount
                // helper runs for this pet.
                Pets[i].board_Disc = 0;
                Pets[i].board_Disc = 0;
                Pets[i].bath_Disc = 0;
                Pets[i].groom_Disc = 0;
                Pets[i].services_Disc = 0;
                Pets[i].med_Disc = 0;
                Pets[i].diet_Disc = 0;
                Pets[i].train_Disc = 0;
                Pets[i].man_board_Disc = 0;
                Pets[i].man_groom_Disc = 0;
                Pets[i].man_services_Disc = 0;
                Pets[i].man_med_Disc = 0;
                Pets[i].man_diet_Disc = 0;
                Pets[i].man_train_Disc = 0;

                // Gets the pet's reservation rows, which supply ExtraPet, runID and chkInTime. A
                // second lookup then fetches a single value whose first column marks a grooming
                // reservation.
                _dtRes = obj_CheckInOut.GetRecordByID(Convert.ToInt32(enumerator.GetTrxDiffReservations), Convert.ToInt32(petCheckOutData.Rows[i]["PetID"]));
                DataTable _dtReservation = obj_CheckInOut.GetRecordByID(Convert.ToInt32(enumerator.GetReservation), Convert.ToInt32(petCheckOutData.Rows[i]["PetID"]));
                if (_dtReservation.Rows.Count > 0)
                {
                    // IsGroomingReservation later blocks the new client discount for this pet.
                    Pets[i].IsGroomingReservation = Convert.ToBoolean(_dtReservation.Rows[0][0]);
                }
                if (_dtRes.Rows.Count > 0)
                {
                    // Every reservation row writes over runID, ExtraPet and chkInTime, so the last
                    // row's values stay on the pet. The form-level ExtraPet flag turns true if any
                    // row of any pet is an extra pet, and nothing here clears it.
                    for (int h = 0, loopTo = _dtRes.Rows.Count - 1; h <= loopTo; h++)
                    {
                        if (Convert.ToBoolean(_dtRes.Rows[h]["ExtraPet"]))
                        {
                            ExtraPet = true;
                        }
                        _runList.Add(Convert.ToInt32(_dtRes.Rows[h]["runID"]));
                        Pets[i].runID = Convert.ToInt32(_dtRes.Rows[h]["runID"]);
                        Pets[i].ExtraPet = Convert.ToBoolean(_dtRes.Rows[h]["ExtraPet"]);

                        // A DBNull chkInTime turns into an empty string. The check-in time then
                        // falls back to 9:00, which parses as that time on today's date.
                        if (!string.IsNullOrEmpty(_dtRes.Rows[h]["chkInTime"].ToString()))
                        {
                            Pets[i].chkInTime = Convert.ToDateTime(_dtRes.Rows[h]["chkInTime"]);
                        }
                        else
                        {
                            Pets[i].chkInTime = Convert.ToDateTime(new TimeSpan(9, 0, 0).ToString());
                        }
                    }
                }
                else
                {
                    // A pet with no reservation rows gets the same 9:00 default check-in time.
                    Pets[i].chkInTime = Convert.ToDateTime(new TimeSpan(9, 0, 0).ToString());
                }

                // petDisc marks a pet for the multiple-pet discount, and petDiscNumPets is the pet
                // count used for it. Both apply only when advanced multiple-pet pricing is on and
                // more than one pet is checking out.
                Pets[i].petDisc = false;
                if (Convert.ToBoolean(dt_Discount.Rows[0]["UseAdvancedMultiple"].ToString()) && petCheckOutData.Rows.Count > 1)
                {
                    // With Feature2 off, every pet qualifies and the count is the total number of
                    // pets. With Feature2 on, the pet's reservation rows are added to tallies
                    // instead, one per run.
                    if (!Convert.ToBoolean(dt_UI.Rows[0]["Feature2"]))
                    {
                        Pets[i].petDisc = true;
                        Pets[i].petDiscNumPets = Convert.ToInt32(petCheckOutData.Rows.Count);
                    }
                    else
                    {
                        // Up to three distinct run IDs go into the runID1, runID2 and runID3
                        // slots, where 0 means the slot is free. Each slot counts its rows and its
                        // extra-pet rows. A fourth distinct run falls through every branch and is
                        // not counted. These are form fields, so the tallies keep growing from pet
                        // to pet.
                        for (int o = 0, loopTo1 = _dtRes.Rows.Count - 1; o <= loopTo1; o++)
                        {
                            if (runID1 == 0 | runID1 == Convert.ToInt32(_dtRes.Rows[o]["runID"]))
                            {
                                runID1 = Convert.ToInt32(_dtRes.Rows[o]["runID"]);
                                runID1count += 1;
                                if (Convert.ToBoolean(_dtRes.Rows[o]["ExtraPet"]))
                                {
                                    runID1extra += 1;
                                }
                            }
                            else if (runID2 == 0 | runID2 == Convert.ToInt32(_dtRes.Rows[o]["runID"]))
                            {
                                runID2 = Convert.ToInt32(_dtRes.Rows[o]["runID"]);
                                runID2count += 1;
                                if (Convert.ToBoolean(_dtRes.Rows[o]["ExtraPet"]))
                                {
                                    runID2extra += 1;
                                }
                            }
                            else if (runID3 == 0 | runID3 == Convert.ToInt32(_dtRes.Rows[o]["runID"]))
                            {
                                runID3 = Convert.ToInt32(_dtRes.Rows[o]["runID"]);
                                runID3count += 1;
                                if (Convert.ToBoolean(_dtRes.Rows[o]["ExtraPet"]))
                                {
                                    runID3extra += 1;
                                }
                            }
                        }
                    }
                }

                // Applies the run tallies as they stand after this pet was counted. An extra pet
                // is discounted using its run's extra count plus one. A non-extra pet on a run
                // that has more than one row and at least one extra pet is flagged only once per
                // run, through the runIDnfirst flags.
                if (petCheckOutData.Rows.Count > 0 & Convert.ToBoolean(dt_UI.Rows[0]["Feature2"]) & Convert.ToBoolean(dt_Discount.Rows[0]["UseAdvancedMultiple"]))
                {
                    // Example: pet 0 on run 5 without ExtraPet gives runID1 = 5, count 1 and no
                    // discount yet. Pet 1 on run 5 with ExtraPet raises the count to 2 and the
                    // extras to 1, so pet 1 gets petDiscNumPets = 2.
                    if (Pets[i].ExtraPet)
                    {
                        Pets[i].petDisc = true;
                        if (Pets[i].runID == runID1)
                        {
                            Pets[i].petDiscNumPets = runID1extra + 1;
                        }
                        else if (Pets[i].runID == runID2)
                        {
                            Pets[i].petDiscNumPets = runID2extra + 1;
                        }
                        else if (Pets[i].runID == runID3)
                        {
                            Pets[i].petDiscNumPets = runID3extra + 1;
                        }
                    }
                    else if (Pets[i].runID == runID1 & !runID1first & runID1count > 1 & runID1extra > 0)
                    {
                        Pets[i].petDisc = true;
                        Pets[i].petDiscNumPets = runID1extra + 1;
                        runID1first = true;
                    }
                    else if (Pets[i].runID == runID2 & !runID2first & runID2count > 1 & runID2extra > 0)
                    {
                        Pets[i].petDisc = true;
                        Pets[i].petDiscNumPets = runID2extra + 1;
                        runID2first = true;
                    }
                    else if (Pets[i].runID == runID3 & !runID3first & runID3count > 1 & runID3extra > 0)
                    {
                        Pets[i].petDisc = true;
                        Pets[i].petDiscNumPets = runID3extra + 1;
                        runID3first = true;
                    }
                }

                // Adds one groomDiscounts entry per pet so that grDiscounts stays index-aligned
                // with Pets.
                grDiscounts.Add(new groomDiscounts());

                // The discount setup is read again for every pet. Every discount below reads its
                // first row, so that row has to exist.
                dt_recSetDiscounts = obj_CheckInOut.GetRecordByID(Convert.ToInt32(enumerator.GetDiscounts), 0);
                // Each pet gets exactly three season slots, indexed 0 to 2 and starting at zero
                // days, plus three run transfer entries holding "0".
                for (int g = 0; g <= 2; g++)
                {
                    Pets[i].SeasonDays.Add(new SeasonTotals());
                    Pets[i].SeasonDays[g].NoSeasonDays = 0;
                    Pets[i].runTransfers.Add("");
                    Pets[i].runTransfers[g] = "0";
                }

                Pets[i].grBoardDiscountDay = false;
                var _dtPets = new DataTable();
                // Gets the pet's open transaction record. It supplies TrxID, dates, group, rates
                // and flags for the rest of the pass.
                _dtPets = (DataTable)obj_CheckInOut.GetRecordByID(Convert.ToInt32(enumerator.GetPetData), Convert.ToInt32(petCheckOutData.Rows[i]["PetID"]));
                try
                {
                    // If the table is empty or the value is not numeric, the conversion throws and
                    // reservationType becomes 0. So the empty case gets past this point and
                    // reaches the check below.
                    Pets[i].reservationType = Convert.ToInt32(_dtPets.Rows[0]["reservationType"].ToString());
                }
                catch (Exception)
                {
                    Pets[i].reservationType = 0;
                }

                if (_dtPets.Rows.Count == 0)
                {
                    _ = MessageBox.Show("Pet was not found or was already checked out in a different terminal" + Environment.NewLine + "Please restart the DalleNex if you feel you are getting this message by mistake", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The pet keeps its empty entry, so Pets still lines up with the rows, and
                    // the other pets are loaded.
                    continue;
                }

                // NeverUseMultiplePet is read from the pet size table only when DBversion is
                // exactly "7.06". In every other case it is false, and in that case the
                // multiple-pet discount gate does not block the pet.
                if (Convert.ToString(dt_K9Guard.Rows[0]["DBversion"]) == "7.06")
                {
                    DataTable dt = new DataTable();
                    dt = (DataTable)obj_CheckInOut.GetRecordByID(Convert.ToInt32(enumerator.GetPetSizeInfo), Convert.ToInt32(_dtPets.Rows[0]["PetsizeID"]));
                    if (dt.Rows.Count > 0)
                    {
                        Pets[i].NeverUseMultiplePet = Convert.ToBoolean(dt.Rows[0]["NeverUseMultiplePet"]);
                    }
                    else
                    {
                        Pets[i].NeverUseMultiplePet = false;
                    }
                }
                else
                {
                    Pets[i].NeverUseMultiplePet = false;
                }

                var dtcheckInCheckout = new DataTable();
                // Any run transfer row returned for this transaction and checkout date triggers a
                // warning only. Loading carries on with the current date.
                dtcheckInCheckout = (DataTable)obj_CheckInOut.GetRecordByIDandDate(Convert.ToInt32(enumerator.GetRunTransfers), 0, Convert.ToInt32(_dtPets.Rows[0]["TrxID"]), Convert.ToDateTime(checkingOutDate));
                // TrxIDS holds the current pet's transaction, and the daycare rate updates below
                // write against it.
                TrxIDS = Convert.ToInt32(_dtPets.Rows[0]["TrxID"]);
                if (dtcheckInCheckout.Rows.Count > 0)
                {
                    _ = MessageBox.Show("You are currently using " + checkingOutDate.ToString() + Environment.NewLine + "as the check out date, Run Transfer from " + dtcheckInCheckout.Rows[0]["RunNumberIn"] + " to " + dtcheckInCheckout.Rows[0]["RunNumberOut"] + " ends " + dtcheckInCheckout.Rows[0]["TransferoutDate"] + " after the check out date" + Environment.NewLine + ", Please change the transfer or change the check out date correctlyNote: when trying to preview a bill click on the  symbol in the Check Out Pet Selection screen and select Preview estimate bill", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                if (UsingDayboard)
                {
                    // A DBNull dayboard group is stored as 0, and so is any pet when dayboard is
                    // not in use.
                    Pets[i].prefDayboardGroup = _dtPets.Rows[0]["DayboardGroupID"] == DBNull.Value ? 0 : Convert.ToInt32(_dtPets.Rows[0]["DayboardGroupID"]);
                }
                else
                {
                    Pets[i].prefDayboardGroup = 0;
                }

                // When ChkOutTime2 is set, the kennel checkout time is built from a whole-hour
                // count. A 24-hour TimeSpan would print as "1.00:00:00" and not as a clock time,
                // so "24" is special-cased to 11:59.
                if (Convert.ToBoolean(dt_KennelInfo.Rows[0]["ChkOutTime2"]))
                {
                    if (dt_KennelInfo.Rows[0]["ChkOutTimeHours"].ToString() == "24")
                    {
                        var m = new TimeSpan(11, 59, 0);
                        Pets[i].kennel_chkOut_Time = Convert.ToDateTime(m.ToString());
                    }
                    else
                    {
                        var n = new TimeSpan(Convert.ToInt32(dt_KennelInfo.Rows[0]["ChkOutTimeHours"]), 0, 0);
                        Pets[i].kennel_chkOut_Time = Convert.ToDateTime(n.ToString());
                    }
                }
                else
                {
                    // Otherwise the kennel's stored ChkOutTime value is used as it is.
                    Pets[i].kennel_chkOut_Time = Convert.ToDateTime(dt_KennelInfo.Rows[0]["ChkOutTime"]);
                }

                Pets[i].PetTypeID = Convert.ToInt32(_dtPets.Rows[0]["PetTypeID"]);

                // With manual discounts on, cboPets is rebound for every pet to a one-entry list
                // with key "0" and the pet's name. After the loop it shows the last loaded pet.
                if (Convert.ToBoolean(dt_UI.Rows[0]["ManualDiscounts"]))
                {
                    Dictionary<string, string> _pets = new Dictionary<string, string>();
                    _pets.Add("0", _dtPets.Rows[0]["Name"].ToString());
                    cboPets.DataSource = new System.Windows.Forms.BindingSource(_pets, null);
                    cboPets.DisplayMember = "Value";
                    cboPets.ValueMember = "Key";
                    cmdDiscount.Show();
                    cmdPresetDiscounts.BringToFront();
                }
                else
                {
                    cmdDiscount.Hide();
                    cmdPresetDiscounts.SendToBack();
                }

                // A GroupID above 0 makes the pet a daycare pet. That choice decides which branch
                // the day, hour and rate logic below takes.
                bool _tDaycare = Convert.ToInt32(_dtPets.Rows[0]["GroupID"]) > 0 ? true : false;
                Pets[i].Daycare = _tDaycare;

                // add a check to see if rank was defined or not.
                if (_dtPets.Rows[0]["TrainingRank"].ToString() != string.Empty)
                {
                    // Rank is -1 when TrainingRank is empty.
                    Pets[i].Rank = Convert.ToInt32(_dtPets.Rows[0]["TrainingRank"].ToString());
                }
                else
                {
                    Pets[i].Rank = -1;
                }

                Pets[i].TrxID = Convert.ToInt32(_dtPets.Rows[0]["TrxID"]);
                // NoDays starts as the date difference between check-in and the checkout date
                // shown on screen. Both label texts must parse as dates in the current culture.
                Pets[i].ChkIn = Convert.ToDateTime(_dtPets.Rows[0]["chkInDate"]);
                prot_datin = Pets[i].ChkIn;
                prot_datout = DateTime.Parse(lblChkOutDate.Text);
                NoDays = getDateDiffinDays(prot_datin, prot_datout);
                tTime = DateTime.Parse(lblChkOutTime.Text);
                // GroomingTotal with false returns the grooming amount, and with true it returns
                // the bath amount. Passing i as a bool gives false for the first pet and true for
                // every later pet. A result of -1 opens the grooming reservation dialog modally
                // before loading continues.
                Pets[i].grooming = GroomingTotal(Pets[i].TrxID, Convert.ToBoolean(i), Convert.ToInt32(petCheckOutData.Rows[i]["PetID"]), false, Convert.ToDateTime(_dtPets.Rows[0]["chkInDate"].ToString()), Convert.ToDateTime(_dtPets.Rows[0]["ChkOutDate"].ToString()));
                if (Pets[i].grooming == -1)
                {
                    var frm = new frmReservation_Grooming(frmMenu.customer_ID, Convert.ToInt32(petCheckOutData.Rows[i]["PetID"]), frmMenu.customer_FUllName, false, false);
                    frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                    _ = frm.ShowDialog();
                }

                // Same call as for grooming, with the fourth argument true, so that it fills
                // baths.
                Pets[i].baths = GroomingTotal(Pets[i].TrxID, Convert.ToBoolean(i), Convert.ToInt32(petCheckOutData.Rows[i]["PetID"]), true, Convert.ToDateTime(_dtPets.Rows[0]["chkInDate"].ToString()), Convert.ToDateTime(_dtPets.Rows[0]["ChkOutDate"].ToString()));
                if (Pets[i].grooming == -1)
                {
                    var frm = new frmReservation_Grooming(frmMenu.customer_ID, Convert.ToInt32(petCheckOutData.Rows[i]["PetID"]), frmMenu.customer_FUllName, true, false);
                    frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                    _ = frm.ShowDialog();
                }

                // By C# precedence, & binds before | and | binds before &&. The test therefore
                // reads: checkout time is after the kennel checkout time, and the pet is not
                // daycare, and at least one of these holds: a charged Saturday, a charged Sunday,
                // or not (no board if groomed, and groomed or bathed, and grBoardDiscountDay).
                // Example: a 14:00 checkout against a 12:00 kennel time on a charged Saturday adds
                // one day.
                if (TimeSpan.Compare(tTime.TimeOfDay, Pets[i].kennel_chkOut_Time.TimeOfDay) == 1 & Pets[i].Daycare == false && Convert.ToBoolean(dt_KennelInfo.Rows[0]["ChargeSaturdays"]) & (checkingOutDate.DayOfWeek == DayOfWeek.Saturday) | Convert.ToBoolean(dt_KennelInfo.Rows[0]["ChargeSundays"]) & (checkingOutDate.DayOfWeek == DayOfWeek.Sunday) | !(Convert.ToBoolean(dt_KennelInfo.Rows[0]["NoBoardIfGroomed"]) & (Pets[i].grooming > 0 | Pets[i].baths > 0) & Pets[i].grBoardDiscountDay))
                {
                    NoDays += 1;
                }

                // NoHours is reset for each pet. _defaultRate stays 0 unless a half-day rate
                // applies. _halfRate is false for daycare pets, while boarding pets pass true to
                // BoardingTotal.
                NoHours = 0;
                var _defaultRate = 0d;
                var _halfRate = false;
                if (Pets[i].Daycare)
                {
                    // A daycare visit always counts one extra day, so a same-day visit with a date
                    // difference of 0 counts as 1.
                    NoDays += 1;
                    tin = Pets[i].chkInTime;
                    tout = DateTime.Parse(lblChkOutTime.Text);
                    // Only the Hours component of the time difference is kept, so minutes are
                    // dropped. Example: 8:30 in and 17:15 out gives 8:45, so NoHours is 8.
                    NoHours = Math.Abs(Pets[i].chkInTime.Subtract(DateTime.Parse(lblChkOutTime.Text)).Hours);
                    dtSetUp = (DataTable)obj_CheckInOut.GetRecordByID(Convert.ToInt32(enumerator.GetDayCareGroupPricing), Convert.ToInt32(_dtPets.Rows[0]["GroupID"]));
                    if (dtSetUp.Rows.Count > 0)
                    {
                        // In default per-hour mode, a group with perHour 0 and a non-zero rate is
                        // written back as a flat rate and NoHours becomes 0. A per-hour group
                        // whose hours pass a positive AfterHoursChargeDay is also charged the flat
                        // rate with NoHours at 0.
                        if (dt_DaycareSetUp.Rows[0]["DefaultPerHour"] == DBNull.Value ? false : Convert.ToBoolean(dt_DaycareSetUp.Rows[0]["DefaultPerHour"]))
                        {
                            if (Convert.ToInt32(dtSetUp.Rows[0]["perHour"]) == 0)
                            {
                                if (Convert.ToInt32(dtSetUp.Rows[0]["rate"]) != 0)
                                {
                                    obj_CheckInOut.Update_KennelHistory(Convert.ToInt32(enumerator.updateRunTransfer), TrxIDS, Convert.ToInt32(dtSetUp.Rows[0]["rate"]));
                                    NoHours = 0;
                                }
                            }
                            else
                            {
                                if (NoHours > Convert.ToDouble(dt_DaycareSetUp.Rows[0]["AfterHoursChargeDay"]) & Convert.ToDouble(dt_DaycareSetUp.Rows[0]["AfterHoursChargeDay"]) > 0)
                                {
                                    obj_CheckInOut.Update_KennelHistory(Convert.ToInt32(enumerator.updateRunTransfer), TrxIDS, Convert.ToInt32(dtSetUp.Rows[0]["rate"]));
                                    NoHours = 0;
                                }
                                else
                                {
                                    obj_CheckInOut.Update_KennelHistory(Convert.ToInt32(enumerator.updateRunTransfer), TrxIDS, Convert.ToInt32(dtSetUp.Rows[0]["rate"]));
                                    // Short visits are raised to MinHours, and numHours is stored
                                    // only when no floor was applied. Example: MinHours 3 and
                                    // NoHours 2 gives NoHours 3, and numHours is not set.
                                    if (NoHours < Convert.ToDouble(dt_DaycareSetUp.Rows[0]["MinHours"]))
                                    {
                                        NoHours = Convert.ToDouble(dt_DaycareSetUp.Rows[0]["MinHours"]);
                                    }
                                    else
                                    {
                                        Pets[i].numHours = NoHours;
                                    }
                                }
                            }
                        }
                        else if (Convert.ToDouble(dtSetUp.Rows[0]["Rate"]) != Convert.ToDouble(dtSetUp.Rows[0]["HalfDayRate"]))
                        {
                            if (Convert.ToDouble(dtSetUp.Rows[0]["perHour"]) == 1)
                            {
                                if (NoHours < Convert.ToDouble(dt_DaycareSetUp.Rows[0]["HalfDay"]))
                                {
                                    _defaultRate = Convert.ToDouble(dtSetUp.Rows[0]["HalfDayRate"]);
                                }
                            }
                            else
                            {
                                if (tout < Convert.ToDateTime(dt_KennelInfo.Rows[0]["chkOutTime"]))
                                {
                                    _defaultRate = Convert.ToDouble(dtSetUp.Rows[0]["HalfDayRate"]);
                                }
                            }
                            NoHours = 0;
                        }
                        else
                        {
                            NoHours = 0;
                        }
                    }
                }
                else
                {
                    // AllDaycare is only ever cleared here, once any pet is not daycare.
                    AllDaycare = false;
                }

                // numDays keeps the day count after the late-checkout and daycare adjustments.
                Pets[i].numDays = NoDays;
                // A daycare pet in per-hour mode is billed with the group's perHour rate when the
                // group has a row and hours remain. Otherwise the pet's BoardingRate is used, with
                // DBNull treated as 0. Because & binds before &&, the row count check still guards
                // the Rows[0] read.
                if (Pets[i].Daycare & Convert.ToBoolean(dt_DaycareSetUp.Rows[0]["DefaultPerHour"]))
                {
                    if (dtSetUp.Rows.Count > 0 && Convert.ToDouble(dtSetUp.Rows[0]["perHour"]) > 0 & NoHours > 0)
                    {
                        Pets[i].boarding = BoardingTotal(i, Convert.ToDateTime(_dtPets.Rows[0]["chkInDate"]), DateTime.Parse(lblChkOutDate.Text), NoDays, NoHours, Convert.ToDouble(dtSetUp.Rows[0]["perHour"]), Pets[i].chkInTime, DateTime.Parse(lblChkOutTime.Text), Convert.ToInt32(_dtPets.Rows[0]["PetSizeID"]), _defaultRate, _halfRate);
                    }
                    else
                    {
                        Pets[i].boarding = BoardingTotal(i, Convert.ToDateTime(_dtPets.Rows[0]["chkInDate"]), DateTime.Parse(lblChkOutDate.Text), NoDays, NoHours, _dtPets.Rows[0]["BoardingRate"] == DBNull.Value ? 0d : Convert.ToDouble(_dtPets.Rows[0]["BoardingRate"]), Pets[i].chkInTime, DateTime.Parse(lblChkOutTime.Text), Convert.ToInt32(_dtPets.Rows[0]["PetSizeID"]), _defaultRate, _halfRate);
                    }
                }
                else
                {
                    Pets[i].boarding = BoardingTotal(i, Convert.ToDateTime(_dtPets.Rows[0]["chkInDate"]), DateTime.Parse(lblChkOutDate.Text), NoDays, NoHours, _dtPets.Rows[0]["BoardingRate"] == DBNull.Value ? 0d : Convert.ToDouble(_dtPets.Rows[0]["BoardingRate"]), Pets[i].chkInTime, DateTime.Parse(lblChkOutTime.Text), Convert.ToInt32(_dtPets.Rows[0]["PetSizeID"]), _defaultRate, true);
                }

                // A fresh clsDaycare is used for each pet. Its DayboardID is taken from the pet
                // row only when dayboard is in use and the column is not empty.
                dalraNia.clsDaycare _dayInfo = new dalraNia.clsDaycare();

                // When LastBoardByHour is off, DayboardTotal prices the dayboard stay from the in
                // and out dates and times and the kennel checkout time. The clsDaycare object is
                // kept in dayBoardInfo so the package logic can read its day counts and rates.
                if (!Convert.ToBoolean(dt_DaycareSetUp.Rows[0]["LastBoardByHour"]))
                {
                    if (UsingDayboard)
                    {
                        if (_dtPets.Rows[0]["DayboardID"].ToString() != string.Empty)
                        {
                            _dayInfo.DayboardID = Convert.ToInt32(_dtPets.Rows[0]["DayboardID"]);
                        }
                    }
                    else
                    {
                        _dayInfo.DayboardID = 0;
                    }

                    Pets[i].dayboard = _dayInfo.DayboardTotal(Pets[i].ChkIn, DateTime.Parse(lblChkOutDate.Text), Pets[i].chkInTime, DateTime.Parse(lblChkOutTime.Text), Pets[i].kennel_chkOut_Time);
                    Pets[i].dayBoardInfo = (clsDaycare)_dayInfo;
                }

                // Loads the dayboard group pricing into dt_recSetDaycareGroups whenever there is a
                // dayboard charge.
                if (Pets[i].dayboard > 0)
                {
                    dt_recSetDaycareGroups = obj_CheckInOut.GetRecordByID(Convert.ToInt32(enumerator.GetGroupPrice), Pets[i].dayBoardInfo.DayboardID);
                }

                tot = Convert.ToDouble(lblBoarding.Text);
                tot += Pets[i].dayboard;
                lblBoarding.Text = getFormatedValue(tot.ToString());

                Pets[i].BoardingRate = _dtPets.Rows[0]["BoardingRate"] == DBNull.Value ? 0d : Convert.ToDouble(_dtPets.Rows[0]["BoardingRate"]);
                // A non-daycare aggressive pet pays the kennel's aggressive amount per day. It is
                // added to the rate, to the pet's boarding and to the label. Example: an amount of
                // 5 over 3 days adds 15.
                if (Pets[i].Daycare == false & Convert.ToBoolean(_dtPets.Rows[0]["aggressive"]))
                {
                    Pets[i].BoardingRate = Pets[i].BoardingRate + Convert.ToDouble(dt_KennelInfo.Rows[0]["aggressive"]);
                    Pets[i].boarding = Pets[i].boarding + NoDays * Convert.ToDouble(dt_KennelInfo.Rows[0]["aggressive"]);
                    lblBoarding.Text = getFormatedValue(Convert.ToString(Convert.ToDouble(lblBoarding.Text) + NoDays * Convert.ToDouble(dt_KennelInfo.Rows[0]["aggressive"])));
                }

                Pets[i].Training = TrainingTotal(i, Convert.ToDateTime(_dtPets.Rows[0]["chkInDate"]), DateTime.Parse(lblChkOutDate.Text));

                DataTable _dtPackage = new DataTable();
                // Daycare and dayboard pets can draw on a daycare package. tot starts at 0 and
                // later holds the amount the package covers.
                if (Pets[i].Daycare | Pets[i].dayboard > 0)
                {
                    tot = 0d;
                    if (useDayPak)
                    {
                        // When the group has a pricing row, its MainGroupID is used, with empty
                        // giving 0. Without a row, MainGroupID keeps whatever value an earlier pet
                        // left. useDayPakType 0, 1 or 2 chooses the query and its last flag, and
                        // any other value leaves _dtPackage empty.
                        if (dtSetUp.Rows.Count > 0)
                        {
                            if (dtSetUp.Rows[0]["MainGroupID"].ToString() != string.Empty)
                            {
                                MainGroupID = Convert.ToInt32(dtSetUp.Rows[0]["MainGroupID"]);
                            }
                            else
                            {
                                MainGroupID = 0;
                            }

                            if (useDayPakType == 0)
                            {
                                _dtPackage = (DataTable)obj_CheckInOut.GetDaycarePackages(Convert.ToInt32(enumerator.GetDaycareAll), tDaycarePackageUses[usingPck], Convert.ToInt32(frmMenu.customer_ID), Convert.ToDateTime(checkingOutDate), MainGroupID, Convert.ToInt32(_dtPets.Rows[0]["GroupID"]), true);
                            }
                            else if (useDayPakType == 1)
                            {
                                _dtPackage = (DataTable)obj_CheckInOut.GetDaycarePackages(Convert.ToInt32(enumerator.GetDaycareChildGroup), tDaycarePackageUses[usingPck], Convert.ToInt32(frmMenu.customer_ID), Convert.ToDateTime(checkingOutDate), MainGroupID, Convert.ToInt32(_dtPets.Rows[0]["GroupID"]), false);
                            }
                            else if (useDayPakType == 2)
                            {
                                _dtPackage = (DataTable)obj_CheckInOut.GetDaycarePackages(Convert.ToInt32(enumerator.GetDaycareChildGroup), tDaycarePackageUses[usingPck], Convert.ToInt32(frmMenu.customer_ID), Convert.ToDateTime(checkingOutDate), MainGroupID, Convert.ToInt32(_dtPets.Rows[0]["GroupID"]), true);
                            }
                        }
                        else if (useDayPakType == 0)
                        {
                            _dtPackage = (DataTable)obj_CheckInOut.GetDaycarePackages(Convert.ToInt32(enumerator.GetDaycarePackageAll), tDaycarePackageUses[usingPck], Convert.ToInt32(frmMenu.customer_ID), Convert.ToDateTime(checkingOutDate), MainGroupID, Convert.ToInt32(_dtPets.Rows[0]["GroupID"]), false);
                        }
                        else if (useDayPakType == 1)
                        {
                            _dtPackage = (DataTable)obj_CheckInOut.GetDaycarePackages(Convert.ToInt32(enumerator.GetDaycarePackageNoGroup), tDaycarePackageUses[usingPck], Convert.ToInt32(frmMenu.customer_ID), Convert.ToDateTime(checkingOutDate), MainGroupID, Convert.ToInt32(_dtPets.Rows[0]["GroupID"]), false);
                        }
                        else if (useDayPakType == 2)
                        {
                            _dtPackage = (DataTable)obj_CheckInOut.GetDaycarePackages(Convert.ToInt32(enumerator.GetDaycarePackageNoGroup), tDaycarePackageUses[usingPck], Convert.ToInt32(frmMenu.customer_ID), Convert.ToDateTime(checkingOutDate), MainGroupID, Convert.ToInt32(_dtPets.Rows[0]["GroupID"]), true);
                        }

                        if (_dtPackage.Rows.Count > 0)
                        {
                            // For a daycare pet the whole boarding amount counts as covered and
                            // its dayboard link is cleared. For a dayboard pet the dayboard amount
                            // counts as covered. Daycare stays longer than one day only trigger a
                            // notice.
                            if (Pets[i].Daycare == true)
                            {
                                tot = Pets[i].boarding;
                                _dayInfo.DayboardID = 0;
                                Pets[i].dayBoardInfo = (clsDaycare)_dayInfo;
                                if (NoDays > 1)
                                {
                                    MessageBox.Show("This pet is checked in for daycare for more than 1 day,  Daycare packages are only supported for 1 day daycare stays, You will need to manually adjust prices and package uses, If this is a normal situation please use boarding with daycare services or daycare penalties for a daycare visit longer than 1 day", "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                            else
                            {
                                tot = Pets[i].dayboard;
                            }

                            // deductDaycarePackage updates the package use counters read below. It
                            // has to run before the remaining uses are computed.
                            deductDaycarePackage(_dtPackage, i, halfDays);

                            DaycarePackageName[0] = _dtPackage.Rows[0]["Name"].ToString();
                            DaycarePackageExpires[0] = Convert.ToDateTime(_dtPackage.Rows[0]["Expires"]);
                            // Remaining uses are the package's Uses minus the uses taken, for
                            // example 10 minus 3 leaves 7. A package with 0 Uses resets both
                            // counters for the active slot.
                            if (Convert.ToInt32(_dtPackage.Rows[0]["Uses"]) > 0)
                            {
                                DaycarePackageUses[usingPck] = Convert.ToInt32(_dtPackage.Rows[0]["Uses"]) - tDaycarePackageUses[usingPck];
                            }
                            else
                            {
                                DaycarePackageUses[usingPck] = 0;
                                tDaycarePackageUses[usingPck] = 0;
                            }

                            // Negative remaining uses are clamped to 0, except when halfDays is
                            // -2. In that case the value is formatted with showHours and may stay
                            // negative.
                            if (DaycarePackageUses[usingPck] < 0 & halfDays != -2)
                            {
                                DaycarePackageUses[usingPck] = 0;
                            }

                            if (halfDays == -2)
                            {
                                if (DaycarePackageUses[usingPck] >= 0)
                                {
                                    lblDepositMsg.Text = "Daycare Pack " + showHours(DaycarePackageUses[usingPck]) + " left";
                                }
                                else
                                {
                                    lblDepositMsg.Text = "Daycare " + showHours(DaycarePackageUses[usingPck]);
                                }
                            }
                            else
                            {
                                lblDepositMsg.Text = "Daycare Pack " + DaycarePackageUses[usingPck] + " uses left";
                            }

                            if (Pets[i].Daycare == true)
                            {
                                // In the -2 mode with a negative balance, the daycare charge
                                // becomes BoardingRate × uses / 60. For example, a rate of 30 with
                                // -90 gives -45.
                                if (DaycarePackageUses[usingPck] < 0 & halfDays == -2)
                                {
                                    var calcEstDay = Pets[i].BoardingRate * DaycarePackageUses[usingPck] / 60;
                                    lblBoarding.Text = getFormatedValue(calcEstDay.ToString());
                                    Pets[i].boarding = Convert.ToDouble(lblBoarding.Text);
                                }
                                else
                                {
                                    // Because tot holds this pet's boarding here, this adds up to
                                    // Ttot plus adjustHalfDayPackagUnused. It is written without
                                    // getFormatedValue.
                                    var calcBoard = Ttot + Pets[i].boarding - tot + adjustHalfDayPackagUnused;
                                    lblBoarding.Text = calcBoard.ToString();
                                }
                            }
                            else
                            {
                                // Package uses in slots 0 and 1 form one budget. Full dayboard
                                // days are removed first and half days take what is left. Example:
                                // 1 full day, 4 half days and a budget of 3 removes 1 full day,
                                // then min(4, 2) = 2 half days.
                                int totalNumDayboardFullHalfDays = tDaycarePackageUses[0] + tDaycarePackageUses[1];
                                int removeNumFullDays;
                                if (Pets[i].dayBoardInfo.numFullDays > totalNumDayboardFullHalfDays)
                                {
                                    removeNumFullDays = totalNumDayboardFullHalfDays;
                                    totalNumDayboardFullHalfDays = 0;
                                }
                                else
                                {
                                    removeNumFullDays = Pets[i].dayBoardInfo.numFullDays;
                                    totalNumDayboardFullHalfDays -= removeNumFullDays;
                                }
                                if (Pets[i].dayBoardInfo.numFullDays > 0)
                                {
                                    Pets[i].dayboard = Pets[i].dayboard - removeNumFullDays * Pets[i].dayBoardInfo.rateFullDays;
                                }

                                if (Pets[i].dayBoardInfo.numHalfDays > 0 & totalNumDayboardFullHalfDays > 0)
                                {
                                    Pets[i].dayboard = Pets[i].dayboard - Math.Min(Pets[i].dayBoardInfo.numHalfDays, totalNumDayboardFullHalfDays) * Pets[i].dayBoardInfo.rateHalfDays;
                                }

                                var betterCalculation = Ttot + Pets[i].boarding + Pets[i].dayboard;
                                lblBoarding.Text = getFormatedValue(betterCalculation.ToString());
                            }

                            // Ttot takes the label total, so the next pet's package calculation
                            // builds on it.
                            Ttot = Convert.ToDouble(lblBoarding.Text);
                        }
                        else
                        {
                            _dayInfo.DayboardID = 0;
                            Pets[i].dayBoardInfo = (clsDaycare)_dayInfo;
                        }
                    }
                    else if (Convert.ToInt32(dt_DaycareSetUp.Rows[0]["PerHourRound"]) == 5 | Convert.ToInt32(dt_DaycareSetUp.Rows[0]["PerHourRound"]) == 6)
                    {
                        double _RoundedMarket = 0;
                        var _DayHours = getDateDiffinHours(Pets[i].chkInTime, DateTime.Parse(lblChkOutTime.Text));
                        if (_DayHours < Convert.ToDouble(dt_DaycareSetUp.Rows[0]["MinHours"]))
                        {
                            _DayHours = Convert.ToDouble(dt_DaycareSetUp.Rows[0]["MinHours"]);
                            _RoundedMarket = 0;
                        }

                        lblDepositMsg.Text = "Daycare " + showHours(60 * _DayHours, _RoundedMarket);
                    }

                    // Makes sure dayBoardInfo exists before its DayboardID is read, because it is
                    // only set when LastBoardByHour is off.
                    if (Pets[i].dayBoardInfo == null)
                    {
                        Pets[i].dayBoardInfo = new clsDaycare();
                    }

                    // A multi-day daycare stay with no dayboard charge builds the ExtraDaycareDays
                    // text. It uses the group's daily rate when reservation rows exist and appends
                    // the overnight fee when DayBoardPenalty is above 0. The penalty is always
                    // added to boarding and to the label, so a penalty of 10 adds 10 to both.
                    if (Pets[i].numDays > 1 & (Pets[i].dayboard <= 0 & Pets[i].dayBoardInfo.DayboardID == 0))
                    {
                        double ddayPrice;
                        var _dtDayPrice = new DataTable();
                        _dtDayPrice = (DataTable)obj_CheckInOut.GetRecordByID(Convert.ToInt32(enumerator.GetGroupPricebyID), Convert.ToInt32(_dtPets.Rows[0]["GroupID"]));
                        if (_dtRes.Rows.Count > 0)
                        {
                            if (_dtDayPrice.Rows.Count > 0)
                            {
                                ddayPrice = Convert.ToDouble(_dtDayPrice.Rows[0]["Rate"]);
                            }
                            else
                            {
                                ddayPrice = 0;
                            }

                            ExtraDaycareDays = " at " + getFormatedValue(ddayPrice.ToString()) + " /day";
                        }
                        else
                        {
                            ddayPrice = 0;
                            ExtraDaycareDays = "";
                        }

                        if (Convert.ToInt32(dt_DaycareSetUp.Rows[0]["DayBoardPenalty"]) > 0)
                        {
                            ExtraDaycareDays = ExtraDaycareDays + getFormatedValue(dt_DaycareSetUp.Rows[0]["DayBoardPenalty"].ToString()) + " overnight fee";
                        }

                        Pets[i].boarding = Pets[i].boarding + Convert.ToDouble(dt_DaycareSetUp.Rows[0]["DayBoardPenalty"]);
                        var betterCalculation = Convert.ToDouble(lblBoarding.Text) + Convert.ToDouble(dt_DaycareSetUp.Rows[0]["DayBoardPenalty"]);
                        lblBoarding.Text = getFormatedValue(betterCalculation.ToString());
                    }

                    // Only the local reference is cleared, and Pets[i].dayBoardInfo still points
                    // to the same object.
                    if (!string.IsNullOrEmpty(_dtPets.Rows[0]["DayboardID"].ToString()))
                    {
                        _dayInfo = null;
                    }

                    // Removes the package-covered amount from the daycare boarding and adds
                    // adjustHalfDayPackagUnused. With no package found, tot is 0, so only the
                    // adjustment applies. In the -2 mode this is skipped when boarding is already
                    // below tot.
                    if (Pets[i].Daycare == true && !(halfDays == -2 & Pets[i].boarding < tot))
                    {
                        Pets[i].boarding = Pets[i].boarding - tot + adjustHalfDayPackagUnused;
                    }
                }

                int runID = Convert.ToInt32(_dtPets.Rows[0]["RunID"]);
                bool GroomSvc = Convert.ToBoolean(_dtPets.Rows[0]["GroomingSvc"]);
                bool NoBoardGroom = Convert.ToBoolean(dt_KennelInfo.Rows[0]["NoBoardIfGroomed"]);
                double grooming = Pets[i].grooming;
                // && and || bind after & and |. Medications are therefore charged with true when
                // the pet has a run and no grooming service, when NoDays is 0 or less, or for a
                // one-day groomed stay without no-board-if-groomed. They are charged with false
                // when there is no grooming service. Otherwise they are 0. Example: a groom-only
                // pet with run 0 and 2 days gets 0.
                if (runID != 0 & !GroomSvc || NoDays <= 0 || NoDays == 1 & !NoBoardGroom & grooming > 0)
                {
                    Pets[i].Medications = MedDietsTotal(i, Convert.ToInt32(petCheckOutData.Rows[i]["PetID"]), Convert.ToInt32(NoDays), true);
                }
                else if (!GroomSvc | NoDays == 1 & !NoBoardGroom & grooming > 0)
                {
                    Pets[i].Medications = MedDietsTotal(i, Convert.ToInt32(petCheckOutData.Rows[i]["PetID"]), Convert.ToInt32(NoDays), false);
                }
                else
                {
                    Pets[i].Medications = 0;
                }

                // Diets use the same tests as medications, but both charged branches pass false to
                // MedDietsTotal.
                if (runID != 0 & !GroomSvc | (NoDays <= 0 | NoDays == 1 & !NoBoardGroom & grooming > 0))
                {
                    Pets[i].Diets = MedDietsTotal(i, Convert.ToInt32(petCheckOutData.Rows[i]["PetID"]), Convert.ToInt32(NoDays), false);
                }
                else if (!GroomSvc | NoDays == 1 & !NoBoardGroom & grooming > 0)
                {
                    Pets[i].Diets = MedDietsTotal(i, Convert.ToInt32(petCheckOutData.Rows[i]["PetID"]), Convert.ToInt32(NoDays), false);
                }
                else
                {
                    Pets[i].Diets = 0;
                }

                Pets[i].services = servicesTotal(i);
                // The multiple-pet discount applies only to boarding pets flagged petDisc that are
                // not excluded by pet size. The run ID must also be 12 or lower, or DBversion must
                // be "6.93". enteredTimesMultipleDiscount counts the pets that pass, and nothing
                // in this method resets it.
                if (Pets[i].NeverUseMultiplePet == false && Pets[i].petDisc && Pets[i].boarding > 0 && !Pets[i].Daycare && (Pets[i].runID <= 12 || dt_K9Guard.Rows[0]["DBversion"].ToString() == "6.93"))
                {
                    enteredTimesMultipleDiscount += 1;
                    var dt = new DataTable();
                    string sqlStatement = "select * from Runs" + " where RunID='" + Pets[i].runID + "'";
                    // Reads the pet's Runs row, which holds the Disc1Pets, Disc2Pets and Disc3Pets
                    // amounts and the InUse value passed as the discount type.
                    dt = (DataTable)obj_clsManager.GetRecordByQuery(sqlStatement);
                    int _tdncheck = 0;
                    _tdncheck = 0;
                    // Nothing is added for the first pet that passes. The second adds Disc2Pets on
                    // its own boarding, plus Disc1Pets from Pets[0]'s run on Pets[0].boarding.
                    // Every pet from the third on adds Disc3Pets.
                    if (enteredTimesMultipleDiscount > 1)
                    {
                        if (Pets[i].Daycare == false && Pets[i].boarding > 0 && Convert.ToDouble(dt.Rows[0]["Disc1Pets"]) > 0 && enteredTimesMultipleDiscount == 1)
                        {
                            AddDiscount(Convert.ToDouble(dt.Rows[0]["Disc1Pets"]), "New Client " + discountTypeSymbol(Convert.ToInt32(dt_recSetDiscounts.Rows[0]["Type5"]), Convert.ToDouble(dt.Rows[0]["Disc1Pets"])), true, 1, noPets, false, 0, i, Convert.ToInt32(dt_recSetDiscounts.Rows[0]["Type5"]), Pets[i].boarding);
                        }
                        else if (Pets[i].Daycare == false && Pets[i].boarding > 0 && Convert.ToDouble(dt.Rows[0]["Disc2Pets"]) > 0 && enteredTimesMultipleDiscount == 2)
                        {
                            if (Pets[i].Daycare == false && Pets[0].boarding > 0 && Convert.ToDouble(dt.Rows[0]["Disc1Pets"]) > 0)
                            {
                                string sqlStatement2 = "select * from Runs" + " where RunID='" + Pets[0].runID + "'";
                                var dt2 = (DataTable)obj_clsManager.GetRecordByQuery(sqlStatement2);
                                AddDiscount(Convert.ToDouble(dt2.Rows[0]["Disc1Pets"]), "1st Multi Pet" + discountTypeSymbol(Convert.ToInt32(dt2.Rows[0]["InUse"]), Convert.ToDouble(dt2.Rows[0]["Disc1Pets"])), true, 1, _tdncheck, false, 0, i, Convert.ToInt32(dt2.Rows[0]["InUse"]), Pets[0].boarding);
                            }

                            AddDiscount(Convert.ToDouble(dt.Rows[0]["Disc2Pets"]), "2nd Multi Pet" + discountTypeSymbol(Convert.ToInt32(dt.Rows[0]["InUse"]), Convert.ToDouble(dt.Rows[0]["Disc2Pets"])), true, 1, _tdncheck, false, 0, i, Convert.ToInt32(dt.Rows[0]["InUse"]), Pets[i].boarding);
                        }
                        else if (Pets[i].Daycare == false && Pets[i].boarding > 0 && Convert.ToDouble(dt.Rows[0]["Disc3Pets"]) > 0 && enteredTimesMultipleDiscount >= 3)
                        {
                            AddDiscount(Convert.ToDouble(dt.Rows[0]["Disc3Pets"]), "3rd Multi Pet" + discountTypeSymbol(Convert.ToInt32(dt.Rows[0]["InUse"]), Convert.ToDouble(dt.Rows[0]["Disc3Pets"])), true, 1, _tdncheck, false, 0, i, Convert.ToInt32(dt.Rows[0]["InUse"]), Pets[i].boarding);
                        }
                    }

                    // Once every checkout row has passed the gate, an extra pet was seen, and
                    // there is more than one pet, the combined boarding gets a day care discount.
                    // It uses the last pet's run, with Disc2Pets for two pets and Disc3Pets for
                    // more. Example: three pets at 100 each give a base of 300.
                    _noRunBoard += Pets[i].boarding;
                    _runPets += 1;
                    _Run1Pet = Pets[i].runID;
                    if (petCheckOutData.Rows.Count == _runPets && ExtraPet && _runPets > 1)
                    {
                        _Run1Pet = Pets[i].runID;
                        var dRuns = new DataTable();
                        string sqlStatementRuns = "select * from Runs" + " where RunID='" + _Run1Pet + "'";
                        dRuns = (DataTable)obj_clsManager.GetRecordByQuery(sqlStatementRuns);
                        double _multiplePetsDiscount;
                        if (_runPets == 2)
                        {
                            _multiplePetsDiscount = Convert.ToDouble(dRuns.Rows[0]["Disc2Pets"]);
                        }
                        else
                        {
                            _multiplePetsDiscount = Convert.ToDouble(dRuns.Rows[0]["Disc3Pets"]);
                        }

                        AddDayCareDiscount(_noRunBoard, "Day Care Discount", true, _multiplePetsDiscount, noPets, false, 1, i, Convert.ToInt32(dt_recSetDiscounts.Rows[0]["Type4"]), Pets[i].grooming);
                    }
                }

                // Long-term discounts are skipped for daycare pets. The priority club discount is
                // checked for every pet.
                if (Pets[i].Daycare == false)
                {
                    LongTermDiscount(i, dt_recSetDiscounts);
                }

                PriorityClubDiscount(i, dt_recSetDiscounts);
                // The new client discount needs count at 0. The daycare loop below also uses count
                // and leaves it at noPets, so with daycare in use only the first pet can reach it.
                // Its base is the current label total.
                if (Convert.ToBoolean(dt_recSetDiscounts.Rows[0]["New"]) && VisitsDaycareOnly == 0 && count == 0 && !Pets[i].IsGroomingReservation)
                {
                    AddDiscount(Convert.ToDouble(dt_recSetDiscounts.Rows[0]["New_Amount"]), "New Client " + discountTypeSymbol(Convert.ToInt32(dt_recSetDiscounts.Rows[0]["Type5"]), Convert.ToDouble(dt_recSetDiscounts.Rows[0]["New_Amount"])), true, 1, noPets, false, 0, i, Convert.ToInt32(dt_recSetDiscounts.Rows[0]["Type5"]), Convert.ToDouble(lblBoarding.Text));
                }

                // && binds before ||, so the day limit against AutoGroomApp applies only to the
                // baths path. Any grooming after an earlier LastGroom qualifies. The discount is
                // based on grooming when there is any, and on baths otherwise.
                if (!string.IsNullOrEmpty(_dtPets.Rows[0]["LastGroom"].ToString()) && Convert.ToBoolean(dt_recSetDiscounts.Rows[0]["Grooming"]) && Convert.ToDateTime(_dtPets.Rows[0]["LastGroom"]) < Pets[i].ChkIn && (Pets[i].grooming > 0 || Pets[i].baths > 0 && Convert.ToBoolean(dt_Discount.Rows[0]["GroomingDiscountIncludeBaths"]) && getDateDiffinDays(Convert.ToDateTime(_dtPets.Rows[0]["LastGroom"]), DateTime.Parse(lblChkOutDate.Text)) <= Convert.ToInt32(dt_KennelInfo.Rows[0]["AutoGroomApp"])))
                {
                    if (Pets[i].grooming > 0)
                    {
                        AddDiscount(Convert.ToDouble(dt_recSetDiscounts.Rows[0]["Grooming_Amount"]), "Frequent Grooming", true, 1, noPets, false, 1, i, Convert.ToInt32(dt_recSetDiscounts.Rows[0]["Type4"]), Pets[i].grooming);
                    }
                    else
                    {
                        AddDiscount(Convert.ToDouble(dt_recSetDiscounts.Rows[0]["Grooming_Amount"]), "Frequent Grooming", true, 1, noPets, false, 1, i, Convert.ToInt32(dt_recSetDiscounts.Rows[0]["Type4"]), Pets[i].baths);
                    }
                }

                if (UsingDaycare)
                {
                    // Counts the daycare pets among the noPets entries loaded so far, so the count
                    // grows as the outer loop advances.
                    int _Pets = 0;
                    _Pets = 0;
                    count = 0;
                    int loopTo2 = noPets;
                    while(count < loopTo2)
                    {
                        if (Pets[count].Daycare)
                            _Pets++;
                        count++;
                    }

                    if (_Pets > 1)
                    {
                        count = 0;
                        int loopTo3 = noPets;
                        while(count < loopTo3)
                        {
                            // Only the pass where count equals i acts, so each pet gets at most
                            // one multi-pet daycare discount. With 3 or more rows, Daycare3Pets
                            // needs boarding and at least 3 daycare pets, or no day packs. Exactly
                            // 2 rows uses Daycare2Pets.
                            if (count == i && petCheckOutData.Rows.Count >= 3 && Pets[i].Daycare && ((Pets[i].boarding > 0 & _Pets >= 3) | !useDayPak))
                            {
                                AddDiscount(Convert.ToDouble(dt_recSetDiscounts.Rows[0]["Daycare3Pets"]), "XYZ3", true, 1, _Pets, false, 0, i, Convert.ToInt32(dt_recSetDiscounts.Rows[0]["TypeDay3"]), Pets[i].boarding);
                            }
                            else if (count == i && petCheckOutData.Rows.Count == 2 && Pets[i].Daycare && ((Pets[i].boarding > 0 & _Pets == 2) | !useDayPak))
                            {
                                AddDiscount(Convert.ToDouble(dt_recSetDiscounts.Rows[0]["Daycare2Pets"]), "XYZ2", true, 1, _Pets, false, 0, i, Convert.ToInt32(dt_recSetDiscounts.Rows[0]["TypeDay2"]), Pets[i].boarding);
                            }

                            count++;
                        }
                    }
                }

                if (messageboxd)
                {
                    // Deposits are totalled only when messageboxd is set.
                    DepositsTotal();
                }

                lblBoardingDays.Text = lblBoardingDays.Text + " days";
                if (lblGroomingPets.Text == "")
                {
                    lblGroomingPets.Text = "0";
                }
                else
                {
                    // Only the first character is read as the number of groomed pets, so the text
                    // must start with a digit. 0 or more than 1 gets the plural wording.
                    string plural = lblGroomingPets.Text.Substring(0, 1);
                    if (Convert.ToInt32(plural) > 1 | Convert.ToInt32(plural) == 0)
                    {
                        lblGroomingPets.Text = plural + " pets groomed";
                    }
                    else
                    {
                        lblGroomingPets.Text = plural + " pet groomed";
                    }
                }

                // Preset discounts fill keys in order. Custom1 adds "0" and "1", and Custom2 takes
                // "0" when Custom1 is off or "2" after Custom1's two entries. The picker is bound
                // only when there is at least one entry.
                Dictionary<string, string> _preset = new Dictionary<string, string>();
                if (Convert.ToBoolean(dt_recSetDiscounts.Rows[0]["Custom1"]))
                {
                    _preset.Add("0", dt_recSetDiscounts.Rows[0]["Custom1_Name"].ToString());
                    _preset.Add("1", dt_recSetDiscounts.Rows[0]["SetName1"].ToString());
                }

                if (Convert.ToBoolean(dt_recSetDiscounts.Rows[0]["Custom2"]))
                {
                    if (_preset.Count == 0)
                    {
                        _preset.Add("0", dt_recSetDiscounts.Rows[0]["Custom2_Name"].ToString());
                    }

                    if (_preset.Count == 2)
                    {
                        _preset.Add("2", dt_recSetDiscounts.Rows[0]["Custom2_Name"].ToString());
                    }
                }

                if (_preset.Count > 0)
                {
                    cboDiscounts.DataSource = new System.Windows.Forms.BindingSource(_preset, null);
                    if (_preset.Count > 0)
                    {
                        cmdDiscount.Visible = Convert.ToBoolean(dt_UI.Rows[0]["ChkOutDiscounts"]);
                        cboDiscounts.DisplayMember = "Value";
                        cboDiscounts.ValueMember = "Key";
                    }
                }

                // After credits are worked out, the deposits label always shows a leading minus
                // sign unless its text already has one.
                CalculateCredits();
                if (!lblDeposits.Text.ToString().Contains("-"))
                {
                    lblDeposits.Text = "-" + lblDeposits.Text;
                }

                // Pending bills are looked up by this pet's transaction, and the label is shown
                // only when money is owed.
                loadPendingBills(Pets[i].TrxID);
                if (Convert.ToDouble(PendingBillsTotal) > 0)
                {
                    lblPendingBills.Text = " " + PendingBillsCount + " Owed " + getFormatedValue(PendingBillsTotal.ToString());
                    lblPendingBills.Visible = true;
                }

                var _dt_auto = new DataTable();
                // The auto print box follows printToScreen only when the notification setup row
                // exists and the value is not empty.
                _dt_auto = (DataTable)obj_CheckInOut.GetRecordByID(Convert.ToInt32(enumerator.GetNotificationSetup), 0);
                if (_dt_auto.Rows.Count > 0 && !string.IsNullOrEmpty(_dt_auto.Rows[0]["printToScreen"].ToString()))
                {
                    chkAutoPrint.Checked = Convert.ToBoolean(_dt_auto.Rows[0]["printToScreen"]);
                }

                getCreditCardOnFile();

                // Both flags start false for each pet. The mixed pet type warning below appears
                // only when one checked entry is an extra pet with PetTypeID 1 and another is not.
                bool _ExtraDog = false;
                bool _DogCat = false;
                for (int f = 0, loopTo4 = petCheckOutData.Rows.Count - 1; f <= loopTo4; f++)
                {
                    if (Pets[i].ExtraPet & Pets[i].PetTypeID == 1)
                    {
                        _ExtraDog = true;
                    }
                    else
                    {
                        _DogCat = true;
                    }
                }

                if (_ExtraDog & _DogCat)
                {
                    _ = MessageBox.Show("Extra pets detected with different pet types (e.g. dogs and cats), Please double check multiple pet discounts. If not correct check out all dogs first and then all the cats", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        #endregion
    }
}

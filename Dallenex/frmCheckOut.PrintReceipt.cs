/*
 * Draws a pet-care checkout receipt onto a print page as the form's PrintPage handler. Each line
 * is placed with Graphics.DrawString at a fixed x position and a running vertical offset, depth,
 * which every drawn line advances. Content comes from form state (the Pets list, the dgv_PetInfo
 * grid, petCheckOutData, total labels, and the discount, credit, package and payment collections)
 * and from SQL queries sent through obj_clsManager. The receipt runs from header and customer
 * block, through one section per pet with a subtotal, to order-wide discounts, taxes, deposits,
 * tips, total, payments and balance, then grooming reminders, closing messages and the kennel
 * footer. Besides drawing, the training section writes each pet's training rank back to the Pet
 * table, and HasMorePages is never set, so all output lands on one page.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

using dalraNia;
using Dallenex;

namespace Dallenex
{
	public partial class frmCheckOut : Form
	{
		/// <summary>
		/// PrintPage handler that takes every value from form fields and labels rather than from
		/// the event arguments, so those must be filled in before printing starts. Only e.Graphics
		/// is used from the arguments.
		/// </summary>
		private void printComplex(object sender, PrintPageEventArgs e)// Complex

		{
			// Convert.ToInt32 throws on text that is not numeric, so customer_ID must hold a
			// number or be null (null gives 0, which skips everything after the header).
			int my_ID = Convert.ToInt32(frmMenu.customer_ID);
			// The StateMax value of the first UI row is passed to TRANS_BillingDetails together
			// with the language, and it picks the receipt's title text.
			int BillTo = Convert.ToInt32(dt_UI.Rows[0]["StateMax"]);
			string line1, line2, line3;
			int i, j, m;
			bool boarding, grooming, daycare, training;
			string temp;
			double TotalPetCharge, PaymentAmt;
			double trainRate = 0;
			DateTime checkOut, checkOutTime;
			string Dd = "";
			// The combo box index is the language code handed to every objLanguage.TRANS_ call
			// below; it is -1 when nothing is selected.
			int Language = cboLanguage.SelectedIndex;
			line1 = "";
			line2 = "";
			line3 = "";
			// Horizontal offset added to the x position of service prices, so each amount lands in
			// a column to the right of its service name on the same line.
			int margin = 130;
			// Tab strings of increasing width that separate labels from amounts in the drawn text.
			string indent = "\t";
			string indent_2 = "\t\t";
			string indent_3 = "\t\t\t";
			string indent_4 = "\t\t\t\t";
			boarding = false;
			grooming = false;
			daycare = false;
			training = false;

			StringFormat sf = new StringFormat();
			sf.LineAlignment = StringAlignment.Near;
			sf.Alignment = StringAlignment.Near;

			object obj;
			String cInvoice;
			string dt = System.DateTime.Now.ToString("dddd,MMMM dd, yyy hh:mm:ss tt");
			string timenow = System.DateTime.Now.ToString("hh:mm:ss tt");

			// right is used as the x coordinate and left + depth as the y coordinate for every
			// line. Both start from MAX_PACK, and depth grows after each DrawString by a fixed
			// step (15, 20, 25, 40 or MAX_PACK) rather than by the font height.
			Graphics g = e.Graphics;
			Font courierNew10 = new Font("Courier New", (float)10);
			int fontHeight = (int)courierNew10.GetHeight();
			int right = MAX_PACK;
			int left = MAX_PACK;
			int depth = 40;
			Decimal totalDiscount;
			totalDiscount = 0;

			// A DBNull logo becomes null so that no image is drawn. Otherwise the stored bytes are
			// decoded with Image.FromStream and scaled into a 100 by 25 box.
			obj = this.dt_KennelInfo.Rows[0]["Logo"] == DBNull.Value ? null : this.dt_KennelInfo.Rows[0]["Logo"]; 
			if (obj != null)
			{
				Image newImage = Image.FromStream(new MemoryStream((byte[])(obj)));
				e.Graphics.DrawImage(newImage, 50, MAX_PACK, 100, 25);

			}

			cInvoice = null;
			// The same title text is repeated at the start of each pet's section further down.
			cInvoice = (objLanguage.TRANS_BillingDetails(cboLanguage.SelectedIndex, BillTo)).ToString();

			// Header layout: the title sits 40 below the origin, the date line at 65, the user
			// line at 80, and the customer block begins at 100.
			g.DrawString(cInvoice, new Font("Calibri (Body)", 14), new SolidBrush(Color.Black), right, left + depth);
			depth = depth + 25;
			// dt holds the long weekday and date with a time, and timenow holds the time alone.
			g.DrawString("Date:" + dt + " Time " + timenow, new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
			depth = depth + 15;

			g.DrawString("Register: Current User: " + Login.EmpName, new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
			depth = depth + 20;

			clsCheckInOut obj_ChkInOut = new clsCheckInOut();
			// The customer block and every section after it are drawn only when a positive
			// customer id exists; with 0 the page carries just the logo and the header.
			if (my_ID > 0)
			{
				// The returned table's first row supplies the Street, City, State, Zip and phone
				// columns read below. When it has no rows, the name, address and phone lines are
				// all skipped.
				DataTable dt_Cust = obj_ChkInOut.GetRecordByID(12, my_ID);
				if (dt_Cust.Rows.Count > 0)
				{
					string ln;
					ln = null;
					ln = (objLanguage.TRANS_Customer(Language))?.ToString() + ": " + frmMenu.customer_FUllName;

					g.DrawString(ln, new Font("Calibri (Body)", 10, FontStyle.Bold), new SolidBrush(Color.Black), right, left + depth);
					depth = depth + 20;
					// DBNull fields turn into empty strings here, so missing parts leave only
					// their separators in the address line.
					string ln2 = (dt_Cust.Rows[0]["Street"]?.ToString() + " "
						+ dt_Cust.Rows[0]["City"]?.ToString() + " , "
						+ dt_Cust.Rows[0]["State"]?.ToString() + " "
						+ dt_Cust.Rows[0]["Zip"]?.ToString()).ToString();
					g.DrawString(ln2, new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
					depth = depth + 15;
					// Chooses which phone number to show. A preference other than NONE or HOME
					// selects CELL, WORK or, for any other value, the emergency number. NONE or
					// HOME falls back to the home number, and only when HPhone is not empty.
					// Within each branch the area code is wrapped in parentheses only when
					// present, giving for example "CELL(area) number".
					if (dt_Cust.Rows[0]["prefPhone"].ToString() != "NONE" & dt_Cust.Rows[0]["prefPhone"].ToString() != "HOME")
					{
						if (dt_Cust.Rows[0]["prefPhone"].ToString() == "CELL")
						{
							// Dd starts empty at this point, so it carries only the phone label.
							Dd = Dd + "CELL";
							if (dt_Cust.Rows[0]["CPhoneArea"].ToString() != "")
							{
								Dd = Dd + "(" + dt_Cust.Rows[0]["CPhoneArea"].ToString() + ")";
							}
							g.DrawString(Dd + " " + dt_Cust.Rows[0]["CPhone"].ToString(), new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
							depth = depth + 15;
						}

						else if (dt_Cust.Rows[0]["prefPhone"].ToString() == "WORK")
						{
							Dd = Dd + "Work";
							if (dt_Cust.Rows[0]["WPhoneArea"].ToString() != "")
							{
								Dd = Dd + "(" + dt_Cust.Rows[0]["WPhoneArea"].ToString() + ")";
							}
							g.DrawString(Dd + " " + dt_Cust.Rows[0]["WPhone"].ToString(), new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
							depth = depth + 15;
						}
						else
						{
							Dd = Dd + "Emergency: ";
							if (dt_Cust.Rows[0]["EPhoneArea"].ToString() != "")
							{
								Dd = Dd + "(" + dt_Cust.Rows[0]["EPhoneArea"].ToString() + ")";
							}
							g.DrawString(Dd + " " + dt_Cust.Rows[0]["EPhone"].ToString(), new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
							depth = depth + 15;
						}
					}
					else if (dt_Cust.Rows[0]["HPhone"].ToString() != "")
					{
						Dd = Dd + "Home";
						if (dt_Cust.Rows[0]["HPhoneArea"].ToString() != "")
						{
							Dd = Dd + "(" + dt_Cust.Rows[0]["HPhoneArea"].ToString() + ")";
						}
						g.DrawString(Dd + " " + dt_Cust.Rows[0]["HPhone"].ToString(), new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
						depth = depth + 15;
					}
				}
				// Dd is reused as scratch text from here on; it now holds the separator rule.
				Dd = "--------------------------------------------------------------------------------";
				g.DrawString(Dd, new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
				depth = depth + MAX_PACK;
				// The loop bound is petCheckOutData's row count, yet Pets, dgv_PetInfo rows and
				// petCheckOutData rows are all read at index i, so each must have at least that
				// many entries in the same pet order.
				for (i = 0; i < petCheckOutData.Rows.Count; i++)
				{
					g.DrawString((objLanguage.TRANS_BillingDetails(Language, BillTo)).ToString() + "-" + // BillingDetail
						dgv_PetInfo.Rows[i].Cells["PetName"].Value.ToString(), new Font("Calibri (Body)", 11, FontStyle.Bold), new SolidBrush(Color.Black), right, left + depth);
					depth = depth + 15;
					g.DrawString("", new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
					depth = depth + 15;

					// Before checkout is done, "To be " is placed ahead of the End label, so the
					// end date reads as planned rather than actual.
					Dd = (doneChkOut == true) ? "" : "To be ";
					g.DrawString((objLanguage.TRANS_Start(Language))?.ToString() + " " + // Start
						dgv_PetInfo.Rows[0].Cells["CheckIn"].Value.ToString() + "  " +
							(Dd) + (objLanguage.TRANS_End(Language))?.ToString() + " " + // End
								lblChkOutDate.Text + " : " + lblChkOutTime.Text + "    Trx No. " + Pets[i].TrxID.ToString(), new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
					depth = depth + 20;
					
					// line3 is never given text, and line2 still holds whatever the previous pet's
					// season block left, or empty for the first pet.
					g.DrawString(line2 + line3, new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
					depth = depth + 20;

					if (Pets[i].Medications > 0)
					{
						line1 = (objLanguage.TRANS_Cost(Language))?.ToString() + ":" + // Cost
							getFormatedValue(dt_KennelInfo.Rows[0]["MedicationCost"].ToString());
					}
					else
					{
						line1 = "";
					}

					if (Pets[i].Diets > 0)
					{
						line2 = (objLanguage.TRANS_Diets(Language))?.ToString() + ":" + // Diets
							getFormatedValue(dt_KennelInfo.Rows[0]["DietCost"].ToString());
					}
					else
					{
						line2 = "";
					}

					// Both lines are cleared here, so the season test further down draws text only
					// when one of the season tiers sets them for this pet.
					line1 = "";
					line2 = "";



					// Non-daycare pets get the boarding detail and the late-checkout exception;
					// daycare pets get a single daycare line instead.
					if (Pets[i].Daycare == false)
					{
						if (Pets[i].boarding > 0)
						{
							// runTransfers must have at least one entry because index 0 is read. A
							// positive first value means the run list is printed entry by entry,
							// followed by a repeat of the last entry with the day count and the
							// daily rate.
							if (Convert.ToInt32(Pets[i].runTransfers[0]) > 0)
							{
								g.DrawString("Boarding ," + indent + getFormatedValue(Pets[i].boarding.ToString()), new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
								depth = depth + 20;

								for (j = 0; j < Pets[i].runTransfers.Count; j++)
								{
									g.DrawString("    " + Pets[i].runTransfers[j], new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
									depth = depth + 20;
								}

								// After the loop j equals runTransfers.Count, so j - 1 is the last
								// entry's index.
								g.DrawString("    " + Pets[i].runTransfers[j - 1] + " " +
									(objLanguage.TRANS_days(Language))?.ToString() + // days
									" (" + getFormatedValue(Pets[i].BoardingRate.ToString()) + " /" +
									(objLanguage.TRANS_day(Language))?.ToString() + ")", // Day
									new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
								depth = depth + 20;

							}
							else
							{
								// Without transfers, the boarding amount, total and day count go
								// on one line, for example "Boarding <amount> Total No. days: 4
								// (<rate> /day)".
								Dd = " No. " +
									(objLanguage.TRANS_days(Language))?.ToString() + // days
									": " +
									Pets[i].numDays.ToString() + " (" + getFormatedValue(Pets[i].BoardingRate.ToString()) + " /" +
									(objLanguage.TRANS_day(Language))?.ToString() + ")";
								g.DrawString("Boarding " + indent + getFormatedValue(Pets[i].boarding.ToString()) + indent_2 +
									(objLanguage.TRANS_Total(Language))?.ToString() + // Total
										Dd, new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
								depth = depth + 20;
							}

							// A null hourCharge also passes this test, and ?? then prints it as an
							// empty line.
							if (Pets[i].hourCharge != "")
							{
								g.DrawString(Pets[i].hourCharge ?? "", new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
								depth = depth + 20;
							}

							// The three season tiers are checked in order, and each one that has
							// days overwrites line1 and line2. Only the highest-numbered tier with
							// days is printed: if tier 0 has 3 days and tier 2 has 2, only tier
							// 2's text appears. SeasonDays must have at least three entries.
							if (Pets[i].SeasonDays[0].NoSeasonDays > 0)
							{
								line1 = Pets[i].SeasonDays[0].SeasonName + " " + // Season name
									(objLanguage.TRANS_days(Language))?.ToString() + ": " +
									Pets[i].SeasonDays[0].NoSeasonDays.ToString() + " ";
								line2 = "Cost: " + getFormatedValue(Pets[i].SeasonDays[0].dailyCharge.ToString()) + " /day";
							}

							if (Pets[i].SeasonDays[1].NoSeasonDays > 0)
							{
								line1 = Pets[i].SeasonDays[1].SeasonName + " " +
									(objLanguage.TRANS_days(Language))?.ToString() + ": " + // Days
									Pets[i].SeasonDays[1].NoSeasonDays.ToString() + " ";
								line2 = "Cost: " + getFormatedValue(Pets[i].SeasonDays[1].dailyCharge.ToString()) + " /day";
							}

							if (Pets[i].SeasonDays[2].NoSeasonDays > 0)
							{
								line1 = Pets[i].SeasonDays[2].SeasonName + " " +
									(objLanguage.TRANS_days(Language))?.ToString() + ": " + // Days
									Pets[i].SeasonDays[2].NoSeasonDays.ToString() + " ";
								line2 = "Cost: " + getFormatedValue(Pets[i].SeasonDays[2].dailyCharge.ToString()) + " /day";
							}

							// The single & evaluates both sides, which is harmless here because
							// both are plain string comparisons.
							if (line1 != "" & line2 != "")
							{
								g.DrawString(line1 + line2, new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
								depth = depth + 20;
							}
						}

						// The checkout time label is parsed with Convert.ToDateTime, which throws
						// FormatException if the label text is not a recognisable time.
						checkOutTime = Convert.ToDateTime(lblChkOutTime.Text);
						checkOut = Pets[i].kennel_chkOut_Time;
						// & binds tighter than |, and && is lowest, so this reads (A & B) && (C &
						// grooming-or-bath & D) && (!(ChargeSaturdays & Saturday) | (ChargeSundays
						// & Sunday & numDays > 0)). The Sunday term is an alternative only
						// to the Saturday exclusion, not to the whole test.
						if (checkOutTime > checkOut &
						Pets[i].Daycare == false &&
						Convert.ToBoolean(dt_KennelInfo.Rows[0]["NoBoardIfGroomed"]) &
						(Pets[i].grooming > 0 | Convert.ToBoolean(Pets[i].baths)) &
						Convert.ToBoolean(Pets[i].grBoardDiscountDay) &&
						!(Convert.ToBoolean(dt_KennelInfo.Rows[0]["ChargeSaturdays"]) &
						checkingOutDate.DayOfWeek == DayOfWeek.Saturday) |
						Convert.ToBoolean(dt_KennelInfo.Rows[0]["ChargeSundays"]) &
						checkingOutDate.DayOfWeek == DayOfWeek.Sunday & Pets[i].numDays > 0)
						{
							// The note is drawn only when the compound condition above holds, that
							// is, when late checkout is waived because of grooming or a bath.
							g.DrawString("Late check out exception because " + dgv_PetInfo.Rows[i].Cells["PetName"].Value.ToString() + ", " + frmMenu.customer_FUllName + " was groomed during the stay",
								new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
							depth = depth + 20;
						}
					}
					else
					{
						if (Pets[0].numHours == 0)
						{
							g.DrawString("Daycare " + indent + getFormatedValue(Pets[i].boarding.ToString()) + " " + indent_3 +
								(objLanguage.TRANS_Total(Language))?.ToString() + " No. " + // total
									(objLanguage.TRANS_days(Language))?.ToString() + ": " + // days
									Pets[i].numDays.ToString(), new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
							depth = depth + 20;
						}
						else
						{
							g.DrawString("Daycare " + indent + getFormatedValue(Pets[i].boarding.ToString()) + " " +
								 indent_3 + (objLanguage.TRANS_Total(Language))?.ToString() +
								" No. " + (objLanguage.TRANS_days(Language))?.ToString() + ": " +
								Pets[i].numDays.ToString(),
								new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
							depth = depth + 20;
						}
					}

					// The dayboard amount is printed raw, without getFormatedValue.
					if (Pets[i].dayboard > 0)
					{
						g.DrawString("Dayboard " + indent + Pets[i].dayboard.ToString(), new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
						depth = depth + 20;
					}

					// These flags are accumulated across all pets and later decide which closing
					// message type is fetched.
					if (Pets[i].Daycare == true)
					{
						daycare = true;
					}

					if (Pets[i].boarding > 0)
					{
						boarding = true;
					}

					// Grooming and bath charges are combined into one line rounded to two places.
					if (Pets[i].grooming + Pets[i].baths > 0)
					{
						g.DrawString("Grooming " + indent + (Math.Round(Pets[i].grooming + Pets[i].baths, 2)).ToString(), new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
						depth = depth + 20;
						// grServices holds entries for every pet and is filtered by this pet's
						// PetID. The "Grooming Type" heading is drawn whenever the list is
						// non-empty, even if none of its entries belong to this pet.
						if (grServices.Count > 0)
						{
							g.DrawString("Grooming Type", new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
							depth = depth + 20;
							for (j = 0; j < grServices.Count; j++)
							{
								string p = "";
								if (grServices[j].PetID == Convert.ToInt32(petCheckOutData.Rows[i]["PetID"]))
								{
									Dd = "";
									// An empty date leaves no date suffix; otherwise the stored
									// text is parsed and shown as a short date.
									if (grServices[j].dat != "")
									{
										string gf = Convert.ToDateTime(grServices[j].dat).ToShortDateString();
										Dd = " - " + (objLanguage.TRANS_Date(Language))?.ToString() + // Date
											": " + Convert.ToString(gf);
									}
									p = Convert.ToString(grServices[j].Name);
									// Math.Round with no digits rounds to a whole amount using
									// round-half-to-even, so 42.5 prints as 42 and 43.5 as 44.
									temp = p + indent + Math.Round(grServices[j].price) + indent + Dd;
									g.DrawString(temp, new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
									depth = depth + 20;
								}
							}
						}
						grooming = true;
					}

					if (Pets[i].Medications > 0)
					{
						// Medication and diet charges are rounded to two decimal places.
						g.DrawString((objLanguage.TRANS_Medications(Language))?.ToString() + indent + // Medications
							Math.Round(Pets[i].Medications, 2), new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);

						depth = depth + 20;
					}

					if (Pets[i].Diets > 0)
					{
						g.DrawString((objLanguage.TRANS_Diets(Language))?.ToString() + indent + Math.Round(Pets[i].Diets, 2), new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
						depth = depth + 20;
					}

					// Retail sales for this pet's transaction, newest first. The LEFT JOIN keeps
					// sales that have no matching product, whose Name comes back null.
					cInvoice = "SELECT p.Name,s.Price,s.Quantity,s.SaleDateTime,s.ProductID,s.GeneralDesc, Discount,s.GeneralPrice FROM Sales as s " +
						"LEFT JOIN Products as p ON p.ProductID = s.ProductID " +
						"WHERE s.TrxID = '" + Pets[i].TrxID.ToString() + "' ORDER BY s.SaleDateTime DESC";
					DataTable dt5 = new DataTable();
					dt5 = obj_clsManager.GetRecordByQuery(cInvoice);
					if (dt5.Rows.Count > 0)
					{
						g.DrawString((objLanguage.TRANS_Retail(Language)).ToString(), new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
						depth = depth + 20;
						g.DrawString("     " + (objLanguage.TRANS_Product(Language))?.ToString() + //Product
							"                                                                                                                                        Sale Date",
							new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
						depth = depth + 20;

						for (j = 0; j < dt5.Rows.Count; j++)
						{
							// A positive ProductID marks a catalogue product line. Otherwise the
							// row is a general item whose cost is computed as Quantity ×
							// GeneralPrice, so 3 × 2.5 gives 7.5.
							if (Convert.ToInt32(dt5.Rows[j]["ProductID"]) > 0)
							{
								g.DrawString("     " + dt5.Rows[j]["Name"]?.ToString() + "            " + Convert.ToDateTime(dt5.Rows[j]["SaleDateTime"]) + "            Qty: " +
									dt5.Rows[j]["Quantity"].ToString() + "   " + (objLanguage.TRANS_Cost(Language))?.ToString() + ":" // Cost
									+ getFormatedValue(dt5.Rows[j]["price"].ToString()) + "            Discount: " +
									dt5.Rows[j]["Discount"].ToString(),
									new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
								// Only product lines add to totalDiscount. It is declared before
								// the pet loop, so it keeps growing across pets rather than
								// restarting for each one.
								totalDiscount = totalDiscount + Convert.ToDecimal(dt5.Rows[j]["Discount"]);
								depth = depth + 20;
							}
							else
							{
								g.DrawString("     " + dt5.Rows[j]["GeneralDesc"].ToString() +
									Convert.ToDouble(dt5.Rows[j]["GeneralPrice"]) + "                  " +
									dt5.Rows[j]["SaleDateTime"].ToString() + "             Qty: " + dt5.Rows[j]["Quantity"].ToString() + "   " +
									(objLanguage.TRANS_Cost(Language))?.ToString() + ":"
									+ Math.Round((Convert.ToInt32(dt5.Rows[j]["Quantity"]) * Convert.ToDouble(dt5.Rows[j]["GeneralPrice"])), 2),
									new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
								depth = depth + 20;
							}
						}
					}
					// Service history for this pet's transaction up to the checkout date label,
					// sorted by service name.
					cInvoice = "SELECT * FROM ServiceHistory as h " +
						"INNER JOIN Services as s ON h.ServiceID = s.ServiceID " +
						"WHERE h.TrxID = '" + Pets[i].TrxID.ToString() + "' AND h.svcDate <= '" + Convert.ToDateTime(lblChkOutDate.Text).ToString() + "' ORDER BY s.ServiceName ASC";
					DataTable dt6 = obj_clsManager.GetRecordByQuery(cInvoice);
					if (dt6.Rows.Count > 0)
					{
						g.DrawString((objLanguage.TRANS_Services(Language)).ToString(), new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
						depth = depth + 20;

						m = 0;
						bool isripeticion = false;
						double suma_total = 0;
						// Rows are grouped by ServiceID. contador counts matching rows across the
						// whole table, and j jumps forward by contador - 1 so that a run of equal
						// rows prints once. For rows A, A, B: at j = 0 contador is 2, j moves to 1
						// and "2 A" is printed, then j = 2 prints "1 B". This depends on rows with
						// the same ServiceID sitting next to each other.
						for (j = 0; j < dt6.Rows.Count; j++)
						{
							int contador = 0;

							suma_total = 0;
							int servicio_sub = Convert.ToInt32(dt6.Rows[j]["ServiceID"]);
							for (int o = 0; o < dt6.Rows.Count; o++)
							{
								int servicio_chq = Convert.ToInt32(dt6.Rows[o]["ServiceID"]);
								if (servicio_sub == servicio_chq)
								{
									contador++;
								}
							}

							if (contador > 1)
							{
								j = j + contador - 1;
							}

							int h = 1;
							m = m + Convert.ToInt32(dt6.Rows[j]["Frequency"]);

							// suma_total is still 0 when this is tested, so the flag becomes true
							// whenever the price is non-zero or j is 1. Once set, it stays true
							// for the rest of the rows.
							if ((suma_total != Convert.ToDouble(dt6.Rows[j]["price"]) && j > 1)
							|| j == 1 || Convert.ToDouble(dt6.Rows[j]["price"]) != 0)
							{
								isripeticion = true;
							}
							// The group amount is price × Frequency × count, rounded to two
							// places. Price 10, frequency 2 and two rows give 40.
							suma_total += Convert.ToDouble(dt6.Rows[j]["price"]) * Convert.ToInt32(dt6.Rows[j]["Frequency"]) * contador;
							suma_total = Math.Round(suma_total, 2);

							if (h != 0)
							{
								if (isripeticion)
								{
									g.DrawString(contador + "    " + dt6.Rows[j]["ServiceName"].ToString() +
									indent_4, new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);

									// Drawn at the same depth as the name but shifted right by
									// margin, so name and amount share one line.
									g.DrawString(indent_2 + suma_total.ToString(), new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right + margin, left + depth);
									depth = depth + 20;
								}
								else
								{
									g.DrawString(contador + "    " + dt6.Rows[j]["ServiceName"].ToString() +
									indent_4, new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
									g.DrawString(indent_2 +
										Math.Round(
									Convert.ToDouble(dt6.Rows[j]["price"]) *
									Convert.ToDouble(dt6.Rows[j]["Frequency"]), 2)
									, new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right + margin, left + depth);
									depth = depth + 20;
								}
							}
						}
					}

					// Training marks the pet for the closing message choice. The Services heading
					// is drawn here only when the pet's services charge is not positive.
					if (Pets[i].inTraining == true)
					{
						training = true;
						if (Pets[i].services <= 0)
						{
							g.DrawString((objLanguage.TRANS_Services(Language)).ToString(), new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
							depth = depth + 20;
						}

						// Two columns are called Name and two are called Rate, so the loop reads
						// them by position: [1] is the trainer session name, [2] its rate, [5] the
						// training field name and [7] the field rate.
						cInvoice = "SELECT x.TrainingDate,x.Name,x.Rate,x.Trainer,h.TrainerComments,f.Name,f.Description,f.Rate,g.Instructions,g.Rank "
							+ "FROM (TrainingHistory as h LEFT JOIN TrainFields as f ON f.TrainFieldID=h.Focus) "
							+ "INNER JOIN (TrainingTrx as x INNER JOIN TrainingGroups as g ON g.GroupID=x.GroupID) "
							+ "ON h.TrainingTrxID=x.TrainingTrxID WHERE (h.PetID = '" + dgv_PetInfo.Rows[i].Cells["PetID"].Value.ToString().Replace("'", "''") + "'"
							+ " AND x.TrainingDate >= '" + Pets[i].ChkIn.ToString() + "'"
							+ " AND x.TrainingDate <= '" + checkingOutDate.ToString() + "') ORDER BY x.TrainingDate";


						
						DataTable dt8 = obj_clsManager.GetRecordByQuery(cInvoice);
						// A query error shows a message, restores the cursor and returns. The rest
						// of the receipt, including totals and footer, is then not drawn on this
						// page.
						if (!string.IsNullOrWhiteSpace(obj_clsManager.sErrorCode))
						{
							MessageBox.Show(obj_clsManager.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
							this.Cursor = Cursors.Arrow;
							return;
						}

						if (dt8.Rows.Count > 0)
						{
							for (j = 0; j < dt8.Rows.Count; j++)
							{
								// -1 is itself non-zero, so this is true whenever Rank is
								// non-zero. Each row writes its group rank to the Pet table, and
								// because rows are in date order the latest session's rank is the
								// one left.
								if ((Pets[i].Rank != 0) | Pets[i].Rank == -1)
								{
									cInvoice = "UPDATE Pet SET TrainingRank='" + dt8.Rows[j]["Rank"].ToString().Replace("'", "''") + "' WHERE PetID='" +
										dgv_PetInfo.Rows[i].Cells["PetID"].Value.ToString().Replace("'", "''") + "'";
									// The UPDATE goes through the same GetRecordByQuery call that
									// the reads use. A failure shows a message but the loop
									// carries on.
									obj_clsManager.GetRecordByQuery(cInvoice);
									if (!string.IsNullOrWhiteSpace(obj_clsManager.sErrorCode))
									{
										MessageBox.Show(obj_clsManager.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
									}

								}
								// trainRate adds the session rate and, when present, the training
								// field's rate.
								trainRate = trainRate + Convert.ToDouble(dt8.Rows[j][2].ToString());
								if (dt8.Rows[j][7] != DBNull.Value)
								{
									trainRate = trainRate + Convert.ToDouble(dt8.Rows[j][7].ToString());
								}
								// With a positive training charge, each session line is followed
								// further down by the session rate. Otherwise only the name,
								// trainer and date are shown.
								if (Pets[i].Training > 0)
								{
									if (dt8.Rows[j]["trainer"] != DBNull.Value)
									{
										g.DrawString("    " + (objLanguage.TRANS_Training(Language))?.ToString() + ": " + dt8.Rows[j][1].ToString() +
											 " (Trainer: " + dt8.Rows[j]["trainer"]?.ToString() + ") " +
											(objLanguage.TRANS_Date(Language))?.ToString() + ": " + dt8.Rows[j]["TrainingDate"].ToString(),
											new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
										depth = depth + 20;
									}
									else
									{
										g.DrawString("    " + (objLanguage.TRANS_Training(Language))?.ToString() + ": " + dt8.Rows[j][1].ToString() +
											(objLanguage.TRANS_Date(Language))?.ToString() + ": " + dt8.Rows[j]["TrainingDate"]?.ToString(),
											new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
										depth = depth + 20;
									}
								} // if (Pets[i].Training > 0)
								else
								{
									if (dt8.Rows[j]["trainer"] != DBNull.Value)
									{
										string gd = "    " + (objLanguage.TRANS_Training(Language))?.ToString() + ": " + dt8.Rows[j][1].ToString() +
											" (Trainer: " + dt8.Rows[j]["trainer"]?.ToString() + ")" +
											(objLanguage.TRANS_Date(Language)).ToString() + ": " + dt8.Rows[j]["TrainingDate"].ToString();
										g.DrawString(gd, new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
										depth = depth + 20;
									}
									else
									{
										string ge = "    " + (objLanguage.TRANS_Training(Language))?.ToString() + ": " + dt8.Rows[j][1].ToString() +
											" " + (objLanguage.TRANS_Date(Language)).ToString() + ": " + dt8.Rows[j]["TrainingDate"].ToString();
										g.DrawString(ge, new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
										depth = depth + 20;
									}
								}

								if (dt8.Rows[j]["Instructions"] != DBNull.Value)
								{
									g.DrawString("    " + dt8.Rows[j]["Instructions"]?.ToString(), new Font("Calibri (Body)", 8), new SolidBrush(Color.Black),
										right, left + depth);
									depth = depth + 20;
								}
								if (Pets[i].Training > 0)
								{
									g.DrawString(getFormatedValue(dt8.Rows[j][2].ToString()), new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
									depth = depth + 20;
								}
								// The field line is drawn only when a training field is linked to
								// the session.
								if (dt8.Rows[j][5] != DBNull.Value)
								{
									if (dt8.Rows[j]["Description"] != DBNull.Value)
									{
										Dd = dt8.Rows[j]["Description"].ToString();
									}
									g.DrawString(Dd + dt8.Rows[j][5]?.ToString() + getFormatedValue(dt8.Rows[j][7].ToString()), new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
									depth = depth + 20;
								}

								if (dt8.Rows[j]["TrainerComments"] != DBNull.Value)
								{
									Dd = "Trainer Comments: " + dt8.Rows[j]["TrainerComments"].ToString();
								}
							}
						}
					}

					// The pet's subtotal is the sum of all charge categories. temp1 counts how
					// many of those categories are positive.
					TotalPetCharge = Pets[i].boarding + Pets[i].grooming
						+ Pets[i].baths + Pets[i].Diets + Pets[i].Medications + Pets[i].Retail + Pets[i].services;

					int temp1 = 0;
					if (Pets[i].boarding > 0)
					{
						temp1++;
					}
					if (Pets[i].grooming > 0 | Pets[i].baths > 0)
					{
						temp1++;
					}
					if (Pets[i].Medications > 0)
					{
						temp1++;
					}
					if (Pets[i].Diets > 0)
					{
						temp1++;
					}
					if (Pets[i].Retail > 0)
					{
						temp1++;
					}
					if (Pets[i].services > 0)
					{
						temp1++;
					}

					int CreditVisit = 0;
					count = 0;
					// count is a form-level field reused as the loop counter throughout. Each pass
					// overwrites CreditVisit, so only the last Discounts entry survives.
					// Convert.ToInt32 rounds it to the nearest whole number, halves to even, so
					// 2.5 becomes 2 and 3.7 becomes 4.
					while (count < Discounts.Count)
					{
						CreditVisit = Convert.ToInt32(Discounts[count].total);
						count++;
					}
					// For example, boarding 100 plus grooming 40 with totalDiscount 5 and a last
					// discount of 0 gives 135.
					TotalPetCharge = TotalPetCharge - Convert.ToDouble(totalDiscount) + CreditVisit;

					// The subtotal between rules appears only when the pet has more than one
					// charged category; a single category just gets a 5-unit gap.
					if (temp1 > 1)
					{
						g.DrawString("---------------------------------------------------------------------------", new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
						depth = depth + MAX_PACK;

						g.DrawString((objLanguage.TRANS_SubTotal(Language))?.ToString() + indent_3
							+ Math.Round(TotalPetCharge, 2),
							new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
						depth = depth + MAX_PACK;

						g.DrawString("---------------------------------------------------------------------------", new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
						depth = depth + MAX_PACK;
					}
					else
					{
						g.DrawString("", new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
						depth = depth + 5;
					}
				}

				// This is the discount summed from product sales across all pets. The message
				// column prints empty when it is DBNull.
				g.DrawString("Total Discount" + "                                 " + totalDiscount, new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
				depth = depth + 20;

				g.DrawString("Total Message" + "                                  " + dt_KennelInfo.Rows[0]["TotalMessage"], new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
				depth = depth + 20;

				// visitCredits is read from index 0 to totalCredits - 1, and only credits flagged
				// BeingUsed are listed.
				if (totalCredits > 0)
				{
					for (int hu = 0; hu < totalCredits; hu++)
					{
						if (visitCredits[hu].BeingUsed == true)
						{
							g.DrawString("Credits" + indent_3 + visitCredits[hu].f2 + indent_2 + visitCredits[hu].f3, new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
							depth = depth + 20;
						}
					}
				}

				if (daycare == true)
				{
					// A package id of -1 means no package in that slot. The second slot is checked
					// only when the first one is in use.
					if (DaycarePackageID[0] != -1)
					{
						temp = "Using Daycare Package: " + DaycarePackageName[0] + " - expires on " + DaycarePackageExpires[0] + indent_2 + "Uses Left: " + DaycarePackageUses[0];
						g.DrawString(temp, new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
						depth = depth + 20;

						if (DaycarePackageID[1] != -1)
						{
							temp = "Using Daycare Package: " + DaycarePackageName[1] + " - expires on " + DaycarePackageExpires[1].ToShortTimeString() + indent_2 + "Uses Left: " + DaycarePackageUses[1];
							g.DrawString(temp, new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
							depth = depth + 20;
						}
					}
					// Lists the customer's other daycare packages that still have uses left after
					// this checkout's uses are subtracted, and that have not expired by the
					// checkout date.
					cInvoice = "SELECT x.*,d.HalfDays,d.Expires,d.Name FROM DaycarePackageTrx as x INNER JOIN DaycarePackages as d ON d.PackageID=x.PackageID" +
						" WHERE x.Uses-" + tDaycarePackageUses[usingPck] + " > 0 AND x.CustomerID='" + Convert.ToString(frmMenu.customer_ID).Replace("'", "''") + "' AND (x.Expires IS NULL OR x.Expires >= '" + checkingOutDate.ToShortDateString() + "')";
					DataTable dt10 = obj_clsManager.GetRecordByQuery(cInvoice);
					if (!string.IsNullOrWhiteSpace(obj_clsManager.sErrorCode))
					{
						MessageBox.Show(obj_clsManager.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
					if (dt10.Rows.Count > 0)
					{

						for (count = 0; count < dt10.Rows.Count; count++)
						{
							// Packages already shown in either active slot are skipped so they are
							// not listed twice.
							if ((PackageTrxID[0] != Convert.ToInt32(dt10.Rows[count]["PackageTrxID"])) & (PackageTrxID[1] != Convert.ToInt32(dt10.Rows[count]["PackageTrxID"])))
							{
								g.DrawString("Daycare Package in Queue: " + dt10.Rows[count]["Name"] + indent_2 + indent_2 + "Uses Left: " + Convert.ToInt32(dt10.Rows[count]["Uses"]), new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
								depth = depth + 20;
							}

						}
					}
				}

				if (TrainingPackageID > 0)
				{
					// While the checkout button is enabled, the remaining uses are computed and
					// floored at 0: 5 stored and 2 used shows 3, while 1 stored and 2 used shows
					// 0. When the button is disabled, the stored count is printed as is.
					if (cmdChkOut.Enabled == true)
					{
						if (TrainingPackageUses >= tTrainingPackageUses)
						{
							g.DrawString("Using Training Package: " + TrainingPackageName + "Uses Left: " + (TrainingPackageUses - tTrainingPackageUses), new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
							depth = depth + 20;
						}
						else
						{
							g.DrawString("Using Training Package: " + TrainingPackageName + "Uses Left: 0", new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
							depth = depth + 20;
						}
					}
					else
					{
						g.DrawString("Using Training Package: " + TrainingPackageName + "Uses Left:" + TrainingPackageUses, new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
						depth = depth + 20;
					}
				}

				// Reward lines appear only when the Rewards feature flag is on.
				if (Convert.ToBoolean(dt_Feature.Rows[0]["Rewards"]) == true)
				{
					for (count = 0; count < rewards.Count; count++)
					{
						g.DrawString("REWARDS " + rewards[count].Name + rewards[count].pts + " points", new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
						depth = depth + 20;
					}
				}

				temp = "";
				double multiPetDiscount = 0;
				for (count = 0; count < Discounts.Count; count++)
				{
					// Discounts with a zero total are skipped. The names XYZ2 and XYZ3 are summed
					// into one combined line whose label comes from whichever of the two matched
					// last, and every other discount gets a line of its own.
					if (Discounts[count].total != 0)
					{
						if (Discounts[count].Name == "XYZ2")
						{
							temp = "2 Pets Daycare";
							multiPetDiscount = multiPetDiscount + Discounts[count].total;
						}
						else if (Discounts[count].Name == "XYZ3")
						{
							temp = "3 Pets Daycare";
							multiPetDiscount = multiPetDiscount + Discounts[count].total;
						}
						else
						{
							g.DrawString(Discounts[count].Name + indent_3 + (Math.Round(Discounts[count].total, 2)) + indent_3 + (objLanguage.TRANS_Discounts(Language))?.ToString(),
								new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);

							depth = depth + 20;
						}
					}
				}
				if (multiPetDiscount != 0)
				{
					g.DrawString(temp.ToString() + indent_3 + (Math.Round(multiPetDiscount, 2)) + indent_3 + (objLanguage.TRANS_Discounts(Language))?.ToString(),
						new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);

					depth = depth + 20;
				}

				// Manual discounts are listed per pet and per category, each credited to the
				// logged-in employee. The "{0:-0.00}" format puts a literal minus in front, so 5
				// prints as "-5.00".
				for (count = 0; count < dgv_PetInfo.RowCount; count++)
				{
					if (Pets[count].man_board_Disc != 0)
					{
						temp = dgv_PetInfo.Rows[count].Cells["PetName"].Value?.ToString() + "'s Board " +
							(objLanguage.TRANS_Discounts(Language))?.ToString() + string.Format("{0:-0.00}", Pets[count].man_board_Disc) + "  by " + Login.EmpName;
						g.DrawString(temp, new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
						depth = depth + 20;
					}

					if (Pets[count].man_groom_Disc != 0)
					{
						temp = dgv_PetInfo.Rows[count].Cells["PetName"].Value?.ToString() + "'s Groom " +
							(objLanguage.TRANS_Discounts(Language))?.ToString() + string.Format("{0:-0.00}", Pets[count].man_groom_Disc) + "  by " + Login.EmpName;
						g.DrawString(temp, new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
						depth = depth + 20;
					}

					if (Pets[count].man_med_Disc != 0)
					{
						temp = dgv_PetInfo.Rows[count].Cells["PetName"].Value?.ToString() + "'s Meds " +
							(objLanguage.TRANS_Discounts(Language))?.ToString() + string.Format("{0:-0.00}", Pets[count].man_med_Disc) + "  by " + Login.EmpName;
						g.DrawString(temp, new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
						depth = depth + 20;
					}

					if (Pets[count].man_diet_Disc != 0)
					{
						temp = dgv_PetInfo.Rows[count].Cells["PetName"].Value?.ToString() + "'s Diet " +
							(objLanguage.TRANS_Discounts(Language))?.ToString() + string.Format("{0:-0.00}", Pets[count].man_diet_Disc) + "  by " + Login.EmpName;
						g.DrawString(temp, new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
						depth = depth + 20;
					}

					if (Pets[count].man_services_Disc != 0)
					{
						temp = dgv_PetInfo.Rows[count].Cells["PetName"].Value?.ToString() + "'s Services " +
							(objLanguage.TRANS_Discounts(Language))?.ToString() + string.Format("{0:-0.00}", Pets[count].man_services_Disc) + "  by " + Login.EmpName;
						g.DrawString(temp, new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
						depth = depth + 20;
					}

					if (Pets[count].man_train_Disc != 0)
					{
						temp = dgv_PetInfo.Rows[count].Cells["PetName"].Value?.ToString() + "'s Train " +
							(objLanguage.TRANS_Discounts(Language))?.ToString() + string.Format("{0:-0.00}", Pets[count].man_train_Disc) + "  by " + Login.EmpName;
						g.DrawString(temp, new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
						depth = depth + 20;
					}
				}
				// double.Parse throws on an empty or non-numeric label. The first tax is shown
				// when non-zero, the second only when positive.
				if (double.Parse(lblTax.Text) != 0)
				{
					g.DrawString((objLanguage.TRANS_Tax(Language))?.ToString() + indent_4 + getFormatedValue(lblTax.Text), new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
					depth = depth + 20;
				}

				if (double.Parse(lblTax2.Text) > 0)
				{
					g.DrawString(lblTax2Name.Text + indent_3 + getFormatedValue(lblTax2.Text), new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
					depth = depth + 20;
				}

				// Deposits
				if (lblDeposits.Text != "-0.00" && Deposits.Count > 0)
				{
					double Dep = Math.Round(Convert.ToDouble(lblDeposits.Text.TrimStart(new char[] { '-' })), 2);
					string ddate = Deposits[0].dat.ToShortDateString();
					string dtime = Deposits[0].tim.ToShortTimeString();
					string bg5 = (objLanguage.TRANS_Deposits(Language)).ToString() // Deposits
						+ indent_3 + Dep.ToString()
						+ indent_2 + ddate + " " + dtime;
					g.DrawString(bg5, new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
					depth = depth + 20;
				}

				if (TipTotal > 0)
				{
					g.DrawString("Tips " + indent_4 + Math.Round(TipTotal, 2), new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
					depth = depth + 20;
				}

				g.DrawString("---------------------------------------------------------------------------", new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
				depth = depth + 40;

				if (dt_KennelInfo.Rows[0]["TotalMessage"] != DBNull.Value)
				{
					Dd = dt_KennelInfo.Rows[0]["TotalMessage"].ToString();
				}

				// The printed total is the total label plus tips, with an empty label counting as
				// 0. A label of 120 and tips of 10 give 130.
				TotalPetCharge = String.IsNullOrEmpty(lblTotal.Text) ? 0 : double.Parse(lblTotal.Text); TotalPetCharge = TotalPetCharge + TipTotal;
				g.DrawString((objLanguage.TRANS_Total(Language))?.ToString() + indent_4 + Math.Round(TotalPetCharge, 2), new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
					depth = depth + 20;

				g.DrawString("---------------------------------------------------------------------------", new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
				depth = depth + 15;

				for (count = 0; count < payments.Count; count++)
				{
					// Positive payments are listed, and so are payments with an empty amount; zero
					// and negative amounts are left out.
					if (string.IsNullOrEmpty(payments[count].amount) || Convert.ToDouble(payments[count].amount) > 0)
					{
						string bg = (objLanguage.TRANS_Payment(Language))?.ToString() + // Payment
							indent_3 +
							getFormatedValue(payments[count].amount.ToString());
						g.DrawString(bg, new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
						depth = depth + 20;
					}
				}

				// The balance label is reduced by the tip amount when the tips frame is visible. A
				// balance of 30 with a tip of 10 prints 20.
				PaymentAmt = String.IsNullOrEmpty(lblBalance.Text) ? 0 : double.Parse(lblBalance.Text);
				if (frTips.Visible)
				{
					PaymentAmt = PaymentAmt - (String.IsNullOrEmpty(lblTipAmount.Text) ? 0 : double.Parse(lblTipAmount.Text));
				}

				g.DrawString((objLanguage.TRANS_Balance(Language))?.ToString() + indent_4 + getFormatedValue(PaymentAmt.ToString()), new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
				depth = depth + 20;

				for (i = 0; i < dgv_PetInfo.Rows.Count; i++)
				{
					if (Pets[i].grooming > 0)
					{
						// Results are sorted ascending, so Rows[0] is the nearest future
						// appointment after checkout.
						cInvoice = "SELECT GroomingDate, GroomingTime FROM GroomingHistory WHERE PetID = '" + dgv_PetInfo.Rows[i].Cells["PetID"].Value.ToString().Replace("'", "''") + "' AND GroomingDate>'" + checkingOutDate.ToString() + "' ORDER BY GroomingDate ASC";
						DataTable dt7 = obj_clsManager.GetRecordByQuery(cInvoice);
						if (!string.IsNullOrWhiteSpace(obj_clsManager.sErrorCode))
						{
							MessageBox.Show(obj_clsManager.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
						}

						if (dt7.Rows.Count > 0)
						{
							string gr = "Next Grooming appointment for '" + dgv_PetInfo.Rows[i].Cells["PetName"].Value.ToString() + "' is on '"
								+ dt7.Rows[0]["GroomingDate"]?.ToString() + "' at '" + dt7.Rows[0]["GroomingTime"].ToString() + "'";
							g.DrawString(gr, new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
							depth = depth + 20;
						}
						else if (Convert.ToBoolean(dt_KennelInfo.Rows[0]["AutoGroomAppInUse"]))
						{
							string grr = "We recommend " + dgv_PetInfo.Rows[i].Cells["PetName"].Value.ToString() + "'s next groom before "
								+ checkingOutDate.AddDays((Convert.ToInt32(dt_KennelInfo.Rows[0]["AutoGroomApp"]) * 7)).ToString();
							g.DrawString(grr, new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
							depth = depth + 20;
						}
					}
				}

				// Picks one message type for the whole order, in precedence order: daycare, then
				// boarding (with or without grooming), then grooming alone, then training. The
				// flags come from all pets, so one daycare pet decides the type even if other pets
				// boarded. Boarding without grooming uses the same type as the final fallback.
				if (daycare == true)
				{
					count = 5;
				}
				else if (boarding == true)
				{
					if (grooming == true)
					{
						count = 2;
					}
					else
					{
						count = 0;
					}
				}
				else if (grooming == true)
				{
					count = 1;
				}
				else if (training == true)
				{
					count = 6;
				}
				else
				{
					count = 0;
				}

				// Every message row of the chosen type is printed, with each of its two lines
				// drawn only when it is not empty.
				cInvoice = "SELECT * FROM KennelMessages WHERE MsgType='" + count.ToString() + "'";
				DataTable dt3 = obj_clsManager.GetRecordByQuery(cInvoice);
				if (!string.IsNullOrEmpty(obj_clsManager.sErrorCode))
				{
					MessageBox.Show(obj_clsManager.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				if (dt3.Rows.Count > 0)
				{
					for (count = 0; count < dt3.Rows.Count; count++)
					{
						if (dt3.Rows[count]["MsgLine1"].ToString() != "")
						{
							g.DrawString(dt3.Rows[count]["MsgLine1"].ToString(), new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
							depth = depth + 20;
						}
						if (dt3.Rows[count]["MsgLine2"].ToString() != "")
						{						
							g.DrawString(dt3.Rows[count]["MsgLine2"].ToString(), new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
							depth = depth + 20;
						}							
					}

				}				
				g.DrawString("", new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
				depth = depth + 20;

				// The footer comes from the first row of dt_K9Guard. The fax line is drawn only
				// when that column is not DBNull.
				g.DrawString(dt_K9Guard.Rows[0]["KennelName"].ToString(), new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
				depth = depth + 20;

				g.DrawString(dt_K9Guard.Rows[0]["KennelAddress"].ToString(), new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
				depth = depth + 20;

				g.DrawString("Phone " + dt_K9Guard.Rows[0]["Phone1"].ToString() + "      " + dt_K9Guard.Rows[0]["Phone2"].ToString(), new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
				depth = depth + 20;

				if (dt_K9Guard.Rows[0]["Fax"] != DBNull.Value)
				{
					g.DrawString("Fax " + dt_K9Guard.Rows[0]["Fax"].ToString(), new Font("Calibri (Body)", 8), new SolidBrush(Color.Black), right, left + depth);
					depth = depth + 20;
				}

			}
		}
	}
}

/*
 * Records a payment against the sale on screen and closes the sale once nothing is left owing,
 * drawing first on the customer's stored deposits and credits. SaveCardTransactionWithoutCard
 * validates the amounts held in the form's labels and then spends deposits and credits through the
 * useDepositFromAllAvailable/useSingleDeposit and useCreditFromAllAvailable/useSingleCredit pairs.
 * It then writes the tendered payment and any rewards. At a zero balance it saves the sale, posts
 * tax and package transactions, prints through printComplex and resets the screen. The payments,
 * rewards and package lists and the t timestamp are form fields shared with the rest of the
 * partial class. The package helpers read ids straight from the grid rows, so they must run before
 * the grid is cleared.
 */
using System;
using System.Data;
using System.IO.Ports;
using System.Windows.Forms;
using dalraNia;
using Dallenex.Forms.Wizard.NewCustomer;
using calraVan;
using USBQFDNETSUSNSample;

namespace Dallenex
{
	public partial class frmTools_PointOfSale : Form
	{
		private void SaveCardTransactionWithoutCard()
		{
			Cursor = Cursors.WaitCursor;
			double num = Convert.ToDouble(lblBalance.Text);
			double num2 = Convert.ToDouble(txtPaymentAmount.Text);
			// A positive payment is refused when the balance already shows zero.
			if (num2 > 0.0 && num == 0.0)
			{
				Cursor = Cursors.Arrow;
				MessageBox.Show("There is no balance due", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
		    // A 0.00 payment is refused only when there are items and an amount due and nothing
		    // else covers them. That means no credits are used, and either no deposit is used or
		    // the deposit panel is hidden. So 0.00 with used credits or a visible applied deposit
		    // is allowed through.
		    if (num2 == 0.0 && Convert.ToDouble(lblDue.Text) != 0.0 && Convert.ToDouble(lblNoItems.Text) != 0.0 && (Convert.ToDouble(lblDepositsUsed.Text) == 0.0 || (Convert.ToDouble(lblDepositsUsed.Text) != 0.0 && !pnlDeposit.Visible)) && Convert.ToDouble(lblCreditsUsed.Text) == 0.0)
		    {
		        Cursor = Cursors.Arrow;
		        pnlDeposit.Enabled = true;
		        MessageBox.Show("Can't process a payment of 0.00", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		        txtPaymentAmount.Focus();
		        return;
		    }
		    // While the gateway panel is visible, the gateway box must read 1 or 2.
		    if (pnlPaymentGateway.Visible && txtPG.Text != "1" && txtPG.Text != "2")
			{
				Cursor = Cursors.Arrow;
				MessageBox.Show("Please Enter Payment Gateway 1", "Information", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			// Unused available credits or deposits only raise a warning; answering Yes carries on
			// without them and No stops.
			if (Convert.ToDouble(lblCreditsAmount.Text) != 0.0 && !chkCreditUse.Checked && MessageBox.Show("Credits available have to be used BEFORE making a payment\nAre you sure you want to continue?", "Information", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
			{
				Cursor = Cursors.Arrow;
				return;
			}
			if (Convert.ToDouble(lblDepositsAmount.Text) != 0.0 && !chkDepositUse.Checked && MessageBox.Show("Deposits available have to be used BEFORE making a payment\nAre you sure you want to continue?\nNote: clicking YES will just continue without using the deposit. Click NO if you wish to use the deposit", "Information", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
			{
				Cursor = Cursors.Arrow;
				return;
			}
			// num3 is the absolute sum of deposits and credits applied. It caps non-cash payments
			// and later separates the tendered part from what those stored funds cover. Example:
			// deposits 10.00 and credits 5.00 give 15.00.
			double num3 = Convert.ToDouble(lblDepositsUsed.Text);
			num3 = Convert.ToDouble(num3 + Convert.ToDouble(lblCreditsUsed.Text));
			num3 = Math.Abs(num3);
			// For any payment type whose value is not 1, payment plus deposits and credits may not
			// exceed due plus both taxes, compared after rounding to cents. Example: due 50.00,
			// tax 4.00, deposit 10.00 and payment 45.00 give 55.00 > 54.00, so the payment is
			// refused, while type 1 passes and may give change.
			if (Math.Round(num2 + num3, 2) > Math.Round(Convert.ToDouble(lblDue.Text) + Convert.ToDouble(lblTax.Text) + Convert.ToDouble(lblTax2.Text), 2) && Convert.ToInt32(cmboPayment.SelectedValue) != 1)
			{
				Cursor = Cursors.Arrow;
				MessageBox.Show("Payment and deposits cannot exceed amount due for non-cash transactions", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			// Once credits are applied, the payment alone must reach the full total.
			if (Convert.ToDouble(lblCreditsUsed.Text) > 0.0 && num2 < Convert.ToDouble(lblTotal.Text))
			{
				Cursor = Cursors.Arrow;
				MessageBox.Show("Payments after credits need to cover the full transaction amount", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			// With a visible deposit applied, the payment must reach the unpaid balance.
			if (Convert.ToDouble(lblDepositsUsed.Text) != 0.0 && pnlDeposit.Visible && num2 < num)
			{
				Cursor = Cursors.Arrow;
				MessageBox.Show("Payment Amount cannot be less than Unpaid Amount", "Information", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			string text = ReturnPaymentType(cmboPayment.Text);
			// Card payment types continue only when clsfrmAddons validates the licence for the
			// credit card service; otherwise a no-access message ends the checkout.
			if (isPaymentCreditCard(cmboPayment.Text) || isPaymentDebitCard(cmboPayment.Text))
			{
				clsfrmAddons clsfrmAddons = new clsfrmAddons();
				if (clsfrmAddons.ValidateLicanse(clsfrmAddons.getProductNumberByProductType(clsfrmAddons.ServicesCreditCard)).Validator)
				{
					if (!DummyprocessPaymentType())
					{
						Cursor = Cursors.Arrow;
						return;
					}
					clsProcessPayment clsProcessPayment = new clsProcessPayment();
					string text2 = frmMenu.FName;
					string fName = frmMenu.LName;
					string transitDate = "";
					string str = "123";
					string str2 = "123";
					string fname = "Dummy";
					string lname = "111";
					double num4 = Convert.ToDouble(txtPaymentAmount.Text);
					TransactionID = str;
					AuthorizeCode = str2;
				    transitDate = lname;
					obj_Payment.InsertCardTransaction("POS", num4, false, customerID, t, (frmMenu.customer_FUllName), transitDate, text, AuthorizeCode, -1, Convert.ToDecimal(TransactionID));
					string lastname = fname;
					new frmCCReciept(TransactionID, cardNumber, lastname, expiDate, num4, false, frmCreditCard.name, cmboLanguage.SelectedIndex, RecieptPrinterName);
				}
				else
				{
					Cursor = Cursors.Arrow;
					MessageBox.Show("You do not have access to Credit card module, Contact support for activation", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
			}
			else
			{
				// Non-card payments above zero need confirmation, and both No and Cancel stop
				// before anything is written.
				num2 = Convert.ToDouble(txtPaymentAmount.Text);
				if (num2 > 0.0)
				{
					DialogResult dialogResult = MessageBox.Show("Are you sure you want to process a " + txtPaymentAmount.Text + " payment with " + text + " ", "Information", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
					if (dialogResult == DialogResult.No || dialogResult == DialogResult.Cancel)
					{
						Cursor = Cursors.Arrow;
						MessageBox.Show("The current operation was canceled", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						return;
					}
				}
			}
			btnWalkIn.Visible = false;
			// A gift card is charged by SubstractAmount before any other record is written. Result
			// 1 means the card holds too little, and RetAmount is shown. Result 2 means the code
			// was not found. Both stop the checkout.
			if (cmboPayment.Text == "GC")
			{
				if (string.IsNullOrEmpty(txtGiftcard.Text))
				{
					Cursor = Cursors.Arrow;
					MessageBox.Show("The giftcard code has to be filled", "Information", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
				clsGiftcard clsGiftcard = new clsGiftcard();
				int num5 = clsGiftcard.SubstractAmount(txtGiftcard.Text, Convert.ToDouble(txtPaymentAmount.Text));
				if (num5 == 1)
				{
					Cursor = Cursors.Arrow;
					MessageBox.Show("There is only " + clsGiftcard.RetAmount + " in this giftcard", "Information", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
				if (num5 == 2)
				{
					Cursor = Cursors.Arrow;
					MessageBox.Show("Giftcard " + txtGiftcard.Text + " not found", "Information", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
			}
			// num is re-read here as the balance owed before this payment, and the change
			// calculation below depends on that value.
			num = Convert.ToDouble(lblBalance.Text);
			double num6 = 0.0;
			// Deposits are spent across the customer's deposit rows only when the payment reaches
			// the balance. The amount used is then logged in payments as a Deposit entry that is
			// not printed on the bill.
			if (Convert.ToDouble(lblDepositsUsed.Text) != 0.0 && pnlDeposit.Visible)
			{
				double largerAmount = Convert.ToDouble(lblBalance.Text);
				if (Convert.ToDouble(txtPaymentAmount.Text) >= largerAmount)
				{
					useDepositFromAllAvailable(Convert.ToDouble(lblDepositsUsed.Text), -1, payingReservationDeposit: false);
					int count = payments.Count;
					payments.Add(new payment());
					payments[count].amount = Convert.ToDouble(lblDepositsUsed.Text);
					payments[count].type = "Deposit";
					payments[count].printToBill = false;
				}
				else
				{
					MessageBox.Show("Payment Amount cannot be less than Unpaid Amount", "Information", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					Cursor = Cursors.Arrow;
					return;
				}
			}
			// Credits used are spent across the customer's credit rows the same way and logged as
			// a non-printing Credit entry.
			if (Convert.ToDouble(lblCreditsUsed.Text) != 0.0)
			{
				useCreditFromAllAvailable(9, Convert.ToDouble(lblCreditsUsed.Text), -1);
				int count2 = payments.Count;
				payments.Add(new payment());
				payments[count2].amount = Convert.ToDouble(lblCreditsUsed.Text);
				payments[count2].type = "Credit";
				payments[count2].printToBill = false;
			}
			// The new balance is the total minus every entry in payments and this payment;
			// payments can already hold entries from earlier partial payments on the same sale.
			// Example: total 100.00, a 30.00 deposit entry and a 50.00 payment leave 20.00, and
			// any result at or below zero shows as 0.00.
			if (payments.Count == 0)
			{
				num2 = 0.0 + Convert.ToDouble(lblTotal.Text) - Convert.ToDouble(txtPaymentAmount.Text);
			}
			else
			{
				num2 = 0.0;
				for (int i = 0; i < payments.Count; i++)
				{
					num2 += payments[i].amount;
				}
				num2 += Convert.ToDouble(txtPaymentAmount.Text);
				num2 = Convert.ToDouble(lblTotal.Text) - num2;
			}
			if (num2 <= 0.0)
			{
				lblBalance.Text = "0.00";
			}
			else
			{
				lblBalance.Text = $"{num2:0.00}";
			}
			// Only payment type 1 produces change, measured against the balance captured before
			// this payment. Example: balance 42.50 and payment 50.00 give change 7.50 and a
			// balance of 0.00.
			if (Convert.ToInt32(cmboPayment.SelectedValue) == 1 && Convert.ToDouble(txtPaymentAmount.Text) > num)
			{
				num6 = Convert.ToDouble(txtPaymentAmount.Text);
				num6 -= num;
				lblChange.Text = $"{num6:0.00}";
				lblBalance.Text = "0.00";
				Convert.ToDouble(txtPaymentAmount.Text);
			}
			// num2 - num3 equals the payment minus change, the part actually kept from this
			// tender, so an entry is written only when that is positive. Example: 50.00 paid with
			// 7.50 change writes 42.50.
			num2 = Convert.ToDouble(txtPaymentAmount.Text) - num6 + num3;
			if (num2 > num3)
			{
				int paymentTypeID = Convert.ToInt32(cmboPayment.SelectedValue);
				if (isWalking)
				{
					// Walk-in payments are written with customer 0. A non-empty sErrorCode stops
					// the checkout before the payment reaches the payments list.
					obj_Payment.CreatePaymentEntry(-1, paymentTypeID, 0.0, num2 - num3, 0, 0.0, 0, 0, 0, "POS", Login.employee_ID, TransactionID, 0);
					if (obj_Payment.sErrorCode.Trim() != "")
					{
						Cursor = Cursors.Arrow;
						MessageBox.Show(this, obj_Payment.sErrorCode, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}
					// The cash drawer dialog opens when the mirrored payment combo reads CA. An
					// overflow exception from it is shown as no drawer detected and any other
					// error by its message, and in both cases the checkout goes on.
					if (cmbCopyPaymentType.Text == "CA")
					{
						Cursor = Cursors.WaitCursor;
						try
						{
							new frmToolsCashDrawer().ShowDialog();
						}
						catch (Exception ex)
						{
							if (ex.Message == "Arithmetic operation resulted in an overflow.")
							{
								MessageBox.Show("No cash drawer detected\nCheck your cable connections and try again", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								Cursor = Cursors.Arrow;
							}
							else
							{
								MessageBox.Show(ex.Message, "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								Cursor = Cursors.Arrow;
							}
						}
						Cursor = Cursors.Arrow;
					}
				}
				else
				{
					obj_Payment.CreatePaymentEntry(-1, paymentTypeID, 0.0, num2 - num3, 0, 0.0, 0, 0, Convert.ToInt32(frmMenu.customer_ID), "POS", Login.employee_ID, TransactionID, 0);
					if (obj_Payment.sErrorCode.Trim() != "")
					{
						Cursor = Cursors.Arrow;
						MessageBox.Show(this, obj_Payment.sErrorCode, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}
					if (cmbCopyPaymentType.Text == "CA")
					{
						Cursor = Cursors.WaitCursor;
						try
						{
							new frmToolsCashDrawer().ShowDialog();
						}
						catch (Exception ex2)
						{
							if (ex2.Message == "Arithmetic operation resulted in an overflow.")
							{
								MessageBox.Show("No cash drawer detected\nCheck your cable connections and try again", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								Cursor = Cursors.Arrow;
							}
							else
							{
								MessageBox.Show(ex2.Message, "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								Cursor = Cursors.Arrow;
							}
						}
						Cursor = Cursors.Arrow;
					}
				}
				// The list keeps the full tendered amount, change included, and marks it for
				// printing on the bill.
				int count3 = payments.Count;
				payments.Add(new payment());
				payments[count3].amount = Convert.ToDouble(txtPaymentAmount.Text);
				payments[count3].type = cmboPayment.Text;
				payments[count3].printToBill = true;
				// Only named customers earn rewards, computed by AddRewards on the kept amount.
				if (!isWalking)
				{
					int count4 = rewards.Count;
					rewards.Add(new RewardsPromotion());
					rewards[count4].pts = Convert.ToInt32(AddRewards(num2 - num3, "", 2, fromPayment: true, Convert.ToInt32(frmMenu.customer_ID)));
					rewards[count4].Name = "";
				}
			}
			// A zero balance closes the sale. updSalesTable must succeed before Paid is set, and
			// Paid makes the receipt include the payment lines.
			if (Convert.ToDouble(lblBalance.Text) == 0.0)
			{
				if (!updSalesTable(0L, true, t))
				{
					return;
				}
				Paid = true;
				// Tax is posted only when either tax is non-zero, against customer 0 for walk-ins.
				if (Convert.ToDouble(lblTax.Text) != 0.0 || Convert.ToDouble(lblTax2.Text) != 0.0)
				{
					if (isWalking)
					{
						obj_Payment.CreateTaxEntry(Convert.ToDouble(lblTax.Text), Convert.ToDouble(lblTax2.Text), 0, t, isDue: false, 0, 0);
					}
					else
					{
						obj_Payment.CreateTaxEntry(Convert.ToDouble(lblTax.Text), Convert.ToDouble(lblTax2.Text), 0, t, isDue: false, 0, Convert.ToInt32(frmMenu.customer_ID));
					}
				}
				// Each package helper rebuilds its list from the grid rows, so these calls have to
				// precede the grid reset below.
				GetDayCareInfoByPackageId();
				DateTime dateTime = DateTime.Now;
				// Daycare package dates start from the sale timestamp t cut to midnight. Each
				// package expires the number of days in its Expires column after that.
				dateTime = Convert.ToDateTime(t.ToString("yyyy-MM-dd"));
				if (DaycarePakID.Count > 0)
				{
					DataTable dataTable = new DataTable();
					for (int j = 0; j < DaycarePakID.Count; j++)
					{
						dataTable = obj_Payment.SelectDayCarePackages(DaycarePakID[j].id);
						if (dataTable.Rows.Count > 0)
						{
							int days = Convert.ToInt32(dataTable.Rows[0]["Expires"]);
							DateTime expirationDate = dateTime.AddDays(days);
							obj_Payment.InsertDaycarePackageTrx(DaycarePakID[j].id, Convert.ToInt32(frmMenu.customer_ID), DaycarePakID[j].Uses, Convert.ToInt32(Login.employee_ID), dateTime, expirationDate, 5);
							DataTable maxPackageTrxId = obj_Payment.GetMaxPackageTrxId();
							if (maxPackageTrxId != null && maxPackageTrxId.Columns.Count > 0 && maxPackageTrxId.Rows.Count > 0)
							{
								int num7 = Convert.ToInt32(maxPackageTrxId.Rows[0]["PackageTrxId"]);
								int uses = DaycarePakID[j].Uses;
							}
						}
					}
				}
				GetServicePackageInfoByPackageId();
				if (ServicePakID.Count > 0)
				{
					for (int k = 0; k < ServicePakID.Count; k++)
					{
						// Service packages use t as their first date and the current time as the
						// second.
						obj_Payment.InsertDaycarePackageTrx(ServicePakID[k].id, Convert.ToInt32(frmMenu.customer_ID), ServicePakID[k].Uses, Convert.ToInt32(Login.employee_ID), t, DateTime.Now, 6);
					}
				}
				GetTrainingPackageInfoByPackageId();
				// At most one training package is written; -1 means none was sold.
				if (TrainingPakID != -1)
				{
					obj_Payment.InsertDaycarePackageTrx(TrainingPakID, Convert.ToInt32(frmMenu.customer_ID), Convert.ToInt32(Login.employee_ID));
				}
				// The receipt is printed before the screen is cleared, because printComplex reads
				// the labels and grid.
				printComplex();
				// When counter is 1 the form is reset silently and the method returns, so the
				// resets at the very end of the method are skipped on that path.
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
				else
				{
					MessageBox.Show(this, "Transaction Completed Successfully", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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
					// lblChange is not among the cleared labels, so the change computed above is
					// still there for this message.
					if (Convert.ToDouble(lblChange.Text) > 0.0)
					{
						MessageBox.Show(this, "Changes is: " + lblChange.Text, "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
			}
			// A partial payment also ends here, leaving its remaining balance on screen for the
			// next tender.
			TransactionID = "";
			chkDepositUse.Checked = false;
			txtProductCode.Focus();
			Cursor = Cursors.Arrow;
		}

		/// <summary>
		/// Rebuilds DaycarePakID with one entry per grid row whose column 11 id matches a daycare
		/// package with a non-zero id. A package sold on two rows gives two entries.
		/// </summary>
		private void GetDayCareInfoByPackageId()
		{
			clsManager clsManager = new clsManager();
			DataTable dataTable = new DataTable();
			DaycarePakID.Clear();
			for (int i = 0; i < dgv_pointofSale.Rows.Count; i++)
			{
				DaycarePakList daycarePakList = new DaycarePakList();
				int num = Convert.ToInt32(dgv_pointofSale.Rows[i].Cells[11].Value);
				string query = "select Top 1 ISNULL(PackageId,0) as PackageId,uses from DaycarePackages where PackageId='" + num + "' order by PackageId desc";
				dataTable = clsManager.GetRecordByQuery(query);
				if (dataTable.Rows.Count > 0 && Convert.ToInt32(dataTable.Rows[0]["PackageId"]) != 0)
				{
					daycarePakList.id = Convert.ToInt32(dataTable.Rows[0]["PackageId"]);
					daycarePakList.Uses = Convert.ToInt32(dataTable.Rows[0]["uses"]);
					DaycarePakID.Add(daycarePakList);
				}
			}
		}

		/// <summary>
		/// Works like the daycare lookup but against service packages, filling ServicePakID.
		/// </summary>
		private void GetServicePackageInfoByPackageId()
		{
			clsManager clsManager = new clsManager();
			DataTable dataTable = new DataTable();
			ServicePakID.Clear();
			for (int i = 0; i < dgv_pointofSale.Rows.Count; i++)
			{
				ServicePakList servicePakList = new ServicePakList();
				int num = Convert.ToInt32(dgv_pointofSale.Rows[i].Cells[11].Value);
				string query = "select Top 1 ISNULL(PackageId,0) as PackageId,uses from servicePackages where PackageId='" + num + "' order by PackageId desc";
				dataTable = clsManager.GetRecordByQuery(query);
				if (dataTable.Rows.Count > 0 && Convert.ToInt32(dataTable.Rows[0]["PackageId"]) != 0)
				{
					servicePakList.id = Convert.ToInt32(dataTable.Rows[0]["PackageId"]);
					servicePakList.Uses = Convert.ToInt32(dataTable.Rows[0]["uses"]);
					ServicePakID.Add(servicePakList);
				}
			}
		}

		/// <summary>
		/// Keeps the id from the last grid row whose column 11 value appears in the training
		/// package table, or -1 when none does.
		/// </summary>
		private void GetTrainingPackageInfoByPackageId()
		{
			TrainingPakID = -1;
			DataTable dataTable = new clsTraningPackages().FillGrid();
			for (int i = 0; i < dgv_pointofSale.Rows.Count; i++)
			{
				int num = Convert.ToInt32(dgv_pointofSale.Rows[i].Cells[11].Value);
				if (dataTable.Select("PackageId = " + num).Length > 0)
				{
					TrainingPakID = num;
				}
			}
		}

		/// <summary>
		/// Copies grid columns 0 to 2 of every row into CopyDGV as Name, Qty and Price. Old rows
		/// and columns are cleared first so repeated calls don't stack columns.
		/// </summary>
		private void CopyDgvToDataTable()
		{
			CopyDGV.Rows.Clear();
			CopyDGV.Columns.Clear();
			CopyDGV.Columns.Add("Name", typeof(string));
			CopyDGV.Columns.Add("Qty", typeof(string));
			CopyDGV.Columns.Add("Price", typeof(string));
			for (int i = 0; i < dgv_pointofSale.Rows.Count; i++)
			{
				CopyDGV.Rows.Add();
				for (int j = 0; j < 3; j++)
				{
					CopyDGV.Rows[i][j] = dgv_pointofSale.Rows[i].Cells[j].Value;
				}
			}
		}

		/// <summary>
		/// Runs the regular process-payment handler inside a wait cursor.
		/// </summary>
		private void btnUseThisCard_Click(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			btnProcessPay_Click(sender, e);
			Cursor = Cursors.Arrow;
		}

		/// <summary>
		/// Spends amountToUse across the customer's credit rows in the order returned, ignoring its
		/// sign, until the remainder reaches zero or the rows run out. Example: 25 against rows of
		/// 10 and 30 uses all of the first and 15 of the second.
		/// </summary>
		private void useCreditFromAllAvailable(int asCreditType, double amountToUse, int TrxID)
		{
			double num = Math.Abs(amountToUse);
			DataTable dataTable = new DataTable();
			dataTable = obj_Customer.useDepositCreditFromAllAvailable(Convert.ToInt32(frmMenu.customer_ID), 14);
			if (dataTable.Rows.Count > 0)
			{
				for (int i = 0; i < dataTable.Rows.Count; i++)
				{
					double num2 = Convert.ToDouble(dataTable.Rows[i]["CreditAmount"]);
					num2 = Math.Round(num2, 3);
					int creditTrxID = Convert.ToInt32(dataTable.Rows[i]["CreditTrxID"]);
					DateTime creditTimeStamp = Convert.ToDateTime(dataTable.Rows[i]["CreditTimeStamp"]);
					string creditDesc = Convert.ToString(dataTable.Rows[i]["CreditDesc"]);
					int employeeID = Convert.ToInt32(dataTable.Rows[i]["EmployeeID"]);
					int creditType = Convert.ToInt32(dataTable.Rows[i]["CreditType"]);
					num -= useSingleCredit(asCreditType, num2, num, TrxID, creditTrxID, creditTimeStamp, creditDesc, employeeID, creditType);
					if (num <= 0.0)
					{
						break;
					}
				}
			}
		}

		/// <summary>
		/// Takes up to amountToUse from one credit row and returns the amount taken. A row that
		/// fits is marked used with its original signed amount. A larger row gets its leftover
		/// re-inserted as a new negative credit with the same date, description and type, and is
		/// updated with the used part. Example: 30 available and 15 needed re-inserts -15 and
		/// returns 15.
		/// </summary>
		private double useSingleCredit(int UseAsCreditType, double amountAvailable, double amountToUse, int TrxID, int CreditTrxID, DateTime creditTimeStamp, string CreditDesc, int employeeID, int CreditType)
		{
			double result = 0.0;
			double num = amountAvailable;
			amountAvailable = Math.Abs(amountAvailable);
			amountToUse = Math.Abs(amountToUse);
			if (amountAvailable <= amountToUse)
			{
				obj_Customer.UpdateCredits(Convert.ToInt32(Login.employee_ID), t, TrxID, UseAsCreditType, num, 0.0, CreditTrxID, 15);
				result = amountAvailable;
			}
			else
			{
				double amt = amountAvailable - amountToUse;
				obj_Customer.InsertCredits(Convert.ToInt32(frmMenu.customer_ID), 0.0 - amt, creditTimeStamp, CreditDesc, Convert.ToInt32(Login.employee_ID), CreditType);
				obj_Customer.UpdateCredits(Convert.ToInt32(Login.employee_ID), t, TrxID, UseAsCreditType, 0.0 - amountToUse, 0.0 - amountToUse, CreditTrxID, 17);
				result = amountAvailable - amt;
			}
			return result;
		}

        /// <summary>
        /// Spends amountToUse across the customer's deposit rows in order until it is covered; an
        /// empty Date2 is passed on as the text NULL.
        /// </summary>
        private void useDepositFromAllAvailable(double amountToUse, int TrxID, bool payingReservationDeposit)
        {
            DataTable dataTable = new DataTable();
            dataTable = obj_Customer.useDepositCreditFromAllAvailable(Convert.ToInt32(frmMenu.customer_ID), 6);
            double num = amountToUse;
            var Date2 = "";
            if (dataTable.Rows.Count <= 0)
            {
                return;
            }
            int num2 = 0;
            while (true)
            {
                if (num2 >= dataTable.Rows.Count)
                {
                    break;
                }
                Date2 = Convert.ToString(dataTable.Rows[num2]["Date2"]) == "" ? "NULL" : Convert.ToString(dataTable.Rows[num2]["Date2"]);
                Math.Round(Convert.ToDouble(dataTable.Rows[num2]["Amount"]));
                var dateTime = Convert.ToDateTime(dataTable.Rows[num2]["Date"]);
                var paymentId = Convert.ToInt32(dataTable.Rows[num2]["PaymentID"]);
                var amount = Convert.ToDouble(dataTable.Rows[num2]["Amount"]);
                var customerId = Convert.ToInt32(dataTable.Rows[num2]["CustomerID"]);
                var dateTime2 = Convert.ToDateTime(dataTable.Rows[num2]["Time"]);
                var paymentReason = Convert.ToInt32(dataTable.Rows[num2]["PaymentReason"]);
                var employeeId = Convert.ToInt32(dataTable.Rows[num2]["EmployeeID"]);
                var financialHistoryTrx = Convert.ToInt32(dataTable.Rows[num2]["FinancialHistoryTrx"]);
                var tipEmployeeId = Convert.ToInt32(dataTable.Rows[num2]["TipEmployeeID"]);
                var tipAmount = Convert.ToDouble(dataTable.Rows[num2]["tipAmount"]);
                var trxId_existing = Convert.ToInt32(dataTable.Rows[num2]["TrxID"]);
                var datE22 = Date2;
                num -= useSingleDeposit(amount, num, TrxID, dateTime, paymentId, amount, customerId, dateTime2, paymentReason, employeeId, financialHistoryTrx, datE22, tipEmployeeId, tipAmount, trxId_existing, payingReservationDeposit);
                if (num <= 0.0)
                {
                    break;
                }

                num2++;
            }
        }

        /// <summary>
        /// Takes up to amountToUse from one deposit row, returns the amount taken and lowers
        /// DepositsTotal by it. DepositsTotal is first refreshed from the client profile when that
        /// reports a positive value. A row that fits is closed with zero. A larger row is split:
        /// the leftover goes into a new history row copying its fields plus the machine name, and
        /// the used part is recorded on the old row. Example: 80 available and 50 needed inserts 30
        /// and returns 50.
        /// </summary>
        private double useSingleDeposit(double amountAvailable, double amountToUse, int TrxID_New, DateTime par_Date, int PaymentID, double amount, int CustomerID, DateTime par_Time, int PaymentReason, int EmployeeID, int FinancialHistoryTrx, string Date2, int TipEmployeeID, double tipAmount, int TrxID_existing, bool payingReservationDeposit)
		{
			new DataTable();
			frmClientProfile frmClientProfile = new frmClientProfile();
			double latestDesposit = frmClientProfile.latestDesposit();
			if (latestDesposit > 0.0)
			{
				DepositsTotal = latestDesposit;
			}
			double result = 0.0;
			if (amountAvailable <= amountToUse)
			{
				if (payingReservationDeposit)
				{
					obj_Customer.UpdateFinancialHistory(TrxID_New, 0.0, dt, FinancialHistoryTrx, 7);
				}
				else
				{
					obj_Customer.UpdateFinancialHistory(TrxID_New, 0.0, dt, FinancialHistoryTrx, 8);
				}
				result = amountAvailable;
			}
			else
			{
				double num = amountAvailable - amountToUse;
				obj_Customer.InsertFinancialHistory(TrxID_existing, par_Date, PaymentID, num, CustomerID, par_Time, PaymentReason, EmployeeID, Date2, TipEmployeeID, tipAmount, Environment.MachineName);
				// A failed insert is shown but does not stop the update that follows.
				if (obj_Customer.sErrorCode.Trim() != "")
				{
					MessageBox.Show(this, obj_Customer.sErrorCode, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				if (payingReservationDeposit)
				{
					obj_Customer.UpdateFinancialHistory(0, amountToUse, dt, FinancialHistoryTrx, 10);
				}
				else
				{
					obj_Customer.UpdateFinancialHistory(TrxID_New, amountToUse, dt, FinancialHistoryTrx, 11);
				}
				result = amountAvailable - num;
			}
			// For reservation deposits, the boarding reservation is also marked as no longer owing
			// a deposit.
			if (payingReservationDeposit)
			{
				obj_Customer.UpdateResBoarding(FinancialHistoryTrx, DepositOwed: false, PaymentID, DateTime.Now, 1);
			}
			DepositsTotal -= result;
			return result;
		}

		/// <summary>
		/// Returns the points awarded, which is 0 when the Rewards flag in the global settings
		/// table is off. A record is written only for a non-zero amount. From a payment the result
		/// is dollars times RewardsPointsPerDollar; otherwise points is taken as given. Example:
		/// 42.50 at 2 points per dollar gives 85. A positive par_CustomerID overrides customerID,
		/// and entries are dated today at midnight.
		/// </summary>
		public double AddRewards(double points, string PromotionID, int typ, bool fromPayment, int customerID, int par_CustomerID = 0)
		{
			DateTime dateTime = DateTime.Now;
			dateTime = Convert.ToDateTime(dateTime.ToString("yyyy-MM-dd"));
			double num;
			DataTable dataTable = clsLoadBasicInfo.dsGlobalLoad.Tables[5];
			if (Convert.ToBoolean(dataTable.Rows[0]["Rewards"]))
			{
				if (fromPayment)
				{
					num = Convert.ToDouble(dataTable.Rows[0]["RewardsPointsPerDollar"]) * points;
				}
				else
				{
					num = points;
				}
				if (num != 0.0)
				{
					int c_customerID = (par_CustomerID <= 0) ? customerID : par_CustomerID;
					obj_Customer.AddRewards(c_customerID, num, PromotionID, typ, dateTime, Convert.ToInt32(Login.employee_ID), 0);
				}
			}
			else
			{
				num = 0.0;
			}
			return num;
		}
	}
}

using System;
using System.CodeDom;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    public partial class frmTools_PointOfSale : Form
    {
        #region updateSalesTable

        /// <summary>
        /// Inserts one sales record per eligible cart row, then updates that row's product, and
        /// stops at the first error. It returns true when every row got through, including when the
        /// grid is empty or every row is skipped.
        /// </summary>
        private bool updSalesTable(long TrxID, bool Paid, DateTime date)
        {
            var result = true;
            var employeeId = 0;

            // Convert.ToInt32 turns a null SelectedValue into 0, so with no selection employeeId
            // stays 0.
            if (Convert.ToInt32(cmboEmplyee.SelectedValue) != 0)
                employeeId = Convert.ToInt32(cmboEmplyee.SelectedValue);
            // first marks the first row with a retail level above 0. That row's direct-discount
            // cell 13 gets the negated SavedDiscounts, so the saved discount is placed once per
            // sale. For example, SavedDiscounts 5.00 writes -5 into that row.
            var first = true;
            for (var i = 0; i < dgv_pointofSale.Rows.Count; i++)
            {
                var creditused = Convert.ToBoolean(dgv_pointofSale.Rows[i].Cells[12].Value);
                var retailLvl = Convert.ToInt32(dgv_pointofSale.Rows[i].Cells[11].Value);

                // Rows with a nonzero cell 19 are skipped before the discount placement, so they
                // can never receive SavedDiscounts.
                if (Convert.ToInt32(dgv_pointofSale.Rows[i].Cells[19].Value) != 0)
                    continue;

                if (first && retailLvl > 0)
                {
                    dgv_pointofSale.Rows[i].Cells[13].Value = -SavedDiscounts;
                    first = false;
                }

                // Credit-used rows are checked only after the discount placement, so such a row
                // can still hold the -SavedDiscounts value, but it is never inserted.
                if (creditused)
                    continue;

                // Walk-in sales record customer id 0 instead of the current menu customer.
                var custId = isWalking ? 0 : Convert.ToInt32(frmMenu.customer_ID);
                var productId = Convert.ToInt32(dgv_pointofSale.Rows[i].Cells[1].Value);
                var directdiscount = Convert.ToDouble(dgv_pointofSale.Rows[i].Cells[13].Value);
                var comments = Convert.ToString(dgv_pointofSale.Rows[i].Cells[16].Value);
                var taxable = Convert.ToBoolean(dgv_pointofSale.Rows[i].Cells[17].Value);
                var price = Convert.ToDouble(dgv_pointofSale.Rows[i].Cells[2].Value);
                var categoryId = Convert.ToInt32(dgv_pointofSale.Rows[i].Cells[15].Value);
                var qty = Convert.ToDouble(dgv_pointofSale.Rows[i].Cells[3].Value);
                var discountPercent = Convert.ToDouble(dgv_pointofSale.Rows[i].Cells[14].Value);
                var cost = Convert.ToDouble(dgv_pointofSale.Rows[i].Cells[5].Value);
                // Each row is stamped with the time of its own insertion.
                var trans_dateTime = DateTime.Now;
                


                // Both the logged-in employee and the employeeId picked in the combo are passed,
                // along with the caller's Paid flag.
                obj_Payment.InsertIntoSales(custId, retailLvl, productId, trans_dateTime, TrxID,
                    Convert.ToInt32(Login.employee_ID), directdiscount, comments, taxable, price,
                    categoryId, qty, discountPercent, Paid, cost, employeeId, 0);

                // Resets the cursor to an arrow before the error box so the form does not stay in
                // a busy state. Rows this loop already inserted are not undone here.
                if (obj_Payment.sErrorCode.Trim() != "")
                {
                    Cursor = Cursors.Arrow;
                    MessageBox.Show(this, obj_Payment.sErrorCode, "Error", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    result = false;
                    return result;
                }

                // The product update runs only after that row's sales insert succeeded, and it has
                // the same error handling.
                obj_Payment.UpsdateProduct(productId, retailLvl);

                if (obj_Payment.sErrorCode.Trim() != "")
                {
                    Cursor = Cursors.Arrow;
                    MessageBox.Show(this, obj_Payment.sErrorCode, "Error", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    result = false;
                    return result;
                }
            }

            return result;
        }

        #endregion

        #region processPaymentType

        /// <summary>
        /// Returns true when payment may go ahead. It disables the payment button and shows the
        /// stop panel first. While the manual card panel is hidden, a modal card dialog decides.
        /// Once the panel is visible, the typed card number is checked against the chosen payment
        /// type.
        /// </summary>
        private bool processPaymentType()
        {
            btnPayment.Enabled = false;
            pnlStop.Visible = true;
            if (!pnlCC.Visible)
            {
                var f = new frmCreditCard(Convert.ToInt32(frmMenu.customer_ID), txtPaymentAmount.Text,
                    cmboPayment.Text);
                f.StartPosition = FormStartPosition.Manual;
                // Places the dialog at half the client width and a third of the client height,
                // measured from the form's client area.
                f.Location = new Point(ClientSize.Width / 2, ClientSize.Height / 3);
                f.ShowDialog();
                // A form closed after ShowDialog is not disposed automatically, so this branch
                // runs only if the dialog disposed itself. It is treated as a cancel, and both
                // controls are restored.
                if (f.IsDisposed)
                {
                    pnlStop.Visible = false;
                    btnPayment.Enabled = true;
                    return false;
                }

                // Response 2 switches to manual entry: the panel appears and false is returned so
                // the user can type the card and try again. The payment button is left disabled on
                // this path.
                if (frmCreditCard.returnResponse == 2)
                {
                    pnlStop.Visible = false;
                    pnlCC.Visible = true;
                    return false;
                }

                // Any response other than 1 or 2 falls through. With pnlCC still hidden, the
                // method then ends by returning true.
                if (frmCreditCard.returnResponse == 1)
                {
                    pnlStop.Visible = false;
                    return true;
                }
            }

            if (pnlCC.Visible)
            {
                if (txtCreditCard.Text != "")
                {
                    // An empty result from ValidCard is accepted. A non-empty result must match
                    // cmboPayment.Text exactly, or a warning is shown and false is returned.
                    var ctype = obj_CreditCard.ValidCard(txtCreditCard.Text);

                    if (ctype != "")
                    {
                        if (cmboPayment.Text == ctype)
                        {
                            return true;
                        }

                        MessageBox.Show("Enter Only " + cmboPayment.Text + " Type", "Warning", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        return false;
                    }

                    return true;
                }

                MessageBox.Show("Enter Credit Card and try again", "Warning", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds the card dialog from the same inputs without showing it, and returns true
        /// whatever happens.
        /// </summary>
        private bool DummyprocessPaymentType()
        {
            var f = new frmCreditCard(Convert.ToInt32(frmMenu.customer_ID), txtPaymentAmount.Text, cmboPayment.Text);

            return true;
        }

        #endregion

        #region ReturnPayment Type

        /// <summary>
        /// The result depends only on cmboPayment.SelectedIndex. Indexes 0 to 7 map to fixed names,
        /// and any other index, including -1 for no selection, returns the combo's display text.
        /// </summary>
        public string ReturnPaymentType(string cbo)
        {
            string paymentType;

            switch (cmboPayment.SelectedIndex)
            {
                case 0:
                    paymentType = "Cash";
                    break;
                case 1:
                    paymentType = "Check";
                    break;
                case 2:
                    paymentType = "Credit Card Visa";
                    break;
                case 3:
                    paymentType = "Credit Card Master Card";
                    break;
                case 4:
                    paymentType = "Credit Card Discovery";
                    break;
                case 5:
                    paymentType = "Credit Card American Express";
                    break;
                case 6:
                    paymentType = "Debit Card";
                    break;
                case 7:
                    paymentType = "Gift Card";
                    break;
                default:
                    paymentType = cmboPayment.Text;
                    break;
            }

            return paymentType;
        }

        #endregion

        /// <summary>
        /// Case-sensitive match against four two-letter codes. These are not the names
        /// ReturnPaymentType produces, so callers must pass the code form.
        /// </summary>
        private bool isPaymentCreditCard(string cboPayment)
        {
            return cboPayment == "VI" || cboPayment == "MC" || cboPayment == "DC" || cboPayment == "AX";
        }

        private bool isPaymentDebitCard(string cboPayment)
        {
            // Only the exact code "DE" counts as a debit card.
            return cboPayment == "DE";
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // && binds tighter than ||, so clearing is blocked when any payment exists, or when
            // the balance is nonzero and differs from the total. Example: total 20 with balance 20
            // can be cleared, balance 12 is blocked, and balance 0 with no payments can be
            // cleared.
            if (Convert.ToDouble(lblBalance.Text) != 0 && Convert.ToDouble(lblBalance.Text) != Convert.ToDouble(lblTotal.Text) || payments.Count > 0)
            {
                MessageBox.Show("You can't clear a sale transaction that already started", "Confirmation",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Runs before the grid and labels are reset.
            UndoCreditsDeposits();
            pnlPaymentGateway.Visible = false;
            // A bound DataGridView throws InvalidOperationException on Rows.Clear, so DataSource
            // is detached first.
            dgv_pointofSale.DataSource = null;
            dgv_pointofSale.Rows.Clear();
            dgv_pointofSale.Refresh();

            lblDue.Text = "0.00";
            lblTax.Text = "0.00";
            lblTotal.Text = "0.00";
            lblCreditsUsed.Text = "0.00";
            lblDepositsUsed.Text = "0.00";
            txtPaymentAmount.Text = "0.00";
            lblBalance.Text = "0.00";
            lblTax2.Text = "0.00";
            lblNoItems.Text = "0";
            pnlPOSmsg.Visible = false;
            setButtons(false);
            pnlCC.Visible = false;
            pnlStop.Visible = false;
            txtProductCode.Focus();
        }

        private void lbl_PayAmount_Click(object sender, EventArgs e)
        {
            // Fills in the full remaining balance as the payment amount.
            txtPaymentAmount.Text = lblBalance.Text;
        }

        private void txtSearchCode_TextChanged(object sender, EventArgs e)
        {
            // Queries again on every keystroke. HideColumns runs after each rebind so the columns
            // of the new data source are hidden again.
            dgv_POSInventory.DataSource = obj_PointOfSale.FillGridCode(txtSearchCode.Text);
            HideColumns();
        }

        private void txtSearchName_TextChanged(object sender, EventArgs e)
        {
            dgv_POSInventory.DataSource = obj_PointOfSale.FillGridName(txtSearchName.Text);
            HideColumns();
        }

        /// <summary>
        /// Looks up the typed text as a reward promotion on every change and uses only the first
        /// row returned. Because the lookup runs on each keystroke, partial input that matches
        /// nothing shows the not-found message.
        /// </summary>
        private void txtRewards_TextChanged(object sender, EventArgs e)
        {
            var dt_rwrds = new DataTable();
            // Round-tripping through ToShortDateString gives today's date at midnight. A promotion
            // whose Expires value is today at midnight therefore compares equal and is not treated
            // as expired.
            var now = Convert.ToDateTime(DateTime.Now.ToShortDateString());
            var expires = DateTime.Now;

            dt_rwrds = obj_PointOfSale.RewardProgram(txtRewards.Text);

            if (dt_rwrds.Rows.Count > 0)
            {
                var Active = dt_rwrds.Rows[0]["Active"].ToString();
                var PromotionNum = dt_rwrds.Rows[0]["PromotionNumber"].ToString();
                var PromotionPts = dt_rwrds.Rows[0]["Points"].ToString();
                var PromotionNumber = dt_rwrds.Rows[0]["PromotionNumber"].ToString();
                var PromotionType = dt_rwrds.Rows[0]["Type"].ToString();

                // Promotion handling needs an exact match between the typed text and the returned
                // PromotionNumber.
                if (txtRewards.Text == dt_rwrds.Rows[0]["PromotionNumber"].ToString())
                {
                    // The message panel becomes visible before the activation and expiry checks,
                    // so it stays visible even when those checks reject the promotion.
                    pnlPOSmsg.Visible = true;

                    if (Active == "False")
                    {
                        MessageBox.Show("Rewards Promotion has not been activated ", "Error",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // An empty Expires value skips the expiry check, so the promotion never
                    // expires.
                    if (dt_rwrds.Rows[0]["Expires"].ToString() != "")
                    {
                        expires = Convert.ToDateTime(dt_rwrds.Rows[0]["Expires"].ToString());

                        if (now > expires)
                        {
                            MessageBox.Show(
                                "Rewards Promotion " + PromotionNum + " has Expired on " + expires.ToShortDateString(),
                                "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }

                    // This promotion number is a control code: it deletes the customer's reward
                    // transactions for today instead of adding one. Clearing the text box
                    // afterwards raises TextChanged again with empty input.
                    if (PromotionNum == "xxxxx" && PromotionNum.Length == 5)
                    {
                        lblPOSmsg.Text = "CANCELLED ALL REWARDS PROMOTIONS";
                        obj_PointOfSale.DeleteRewardTrx(customerID, now);
                        if (obj_PointOfSale.sErrorCode.Trim() != "")
                        {
                            MessageBox.Show(this, obj_PointOfSale.sErrorCode, "Confirmation", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                        }
                        txtRewards.Text = "";
                        return;
                    }

                    if (PromotionNum != "xxxxx")
                    {
                        // For any other number, records the promotion's points, number and type
                        // for customerID under today's date and the logged-in employee.
                        lblPOSmsg.Text = "REWARDS " + PromotionNum + " " + PromotionPts + " points";
                        obj_PointOfSale.InsertRewardTrx(customerID, PromotionPts, PromotionNumber, PromotionType, now,
                            Login.employee_ID, 0);

                        if (obj_PointOfSale.sErrorCode.Trim() != "")
                        {
                            MessageBox.Show(this, obj_PointOfSale.sErrorCode, "Confirmation", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                            return;
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("No Record Found\nReward promotion doesn't Exist", "Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
        }

        private void cmboPPLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Does nothing unless IsPageLoad is set, so selection changes made while the combo is
            // still being filled are ignored.
            if (IsPageLoad)
            {
                var dt_retail = new DataTable();
                // The price column name is built from SelectedValue plus 2. For example,
                // SelectedValue 1 gives "Level3". "Default Price" skips this and rebinds through
                // BindGrid.
                var A = Convert.ToInt32(cmboRetail.SelectedValue) + 2;
                if (cmboRetail.Text == "Default Price")
                {
                    BindGrid();
                    return;
                }

                var PriceLevel = Convert.ToString("Level" + A);

                dt_retail = obj_PointOfSale.FillGridOnComboChange(8, PriceLevel);
                if (obj_PointOfSale.sErrorCode.Trim() != "")
                {
                    MessageBox.Show(this, obj_PointOfSale.sErrorCode, "Confirmation", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return;
                }

                dgv_POSInventory.DataSource = dt_retail;
                HideColumns();
            }
        }

        private void chkSearchInven_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox text names the current mode, and only the matching search box is shown.
            if (chkSearchInven.Checked)
            {
                chkSearchInven.Text = "Search By Product code";
                txtSearchName.Visible = false;
                txtSearchCode.Visible = true;
            }
            else

            {
                chkSearchInven.Text = "Search By Product Name";
                txtSearchCode.Visible = false;
                txtSearchName.Visible = true;
            }
        }


        /// <summary>
        /// Applies deposits against the balance. The amount used is the smaller of the requested
        /// deposit and the balance. Example: balance 30 with deposit 50 uses 30 and leaves 0, while
        /// deposit 10 uses 10 and leaves 20. A request larger than the deposit available is
        /// rejected by unchecking the box.
        /// </summary>
        private void chkDepositUse_CheckedChanged_1(object sender, EventArgs e)
        {
            var depositsAmount = Convert.ToDouble(txtDepositsAmount.Text);
            if (depositsAmount > Convert.ToDouble(lblDepositsAmount.Text) && chkDepositUse.Checked)
            {
                MessageBox.Show("Credit amount can't be greater then amount available", "Confirmation",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                chkDepositUse.Checked = false;
                return;
            }

            var balance = Convert.ToDouble(lblBalance.Text);
            if (balance > 0)
            {
                if (chkDepositUse.Checked)
                {
                    // When the requested amount is 0 or less, lblDepositsUsed keeps its earlier
                    // value, and if that value is 0 the box is unchecked.
                    if (depositsAmount > 0)
                    {
                        if (depositsAmount <= balance)
                        {
                            lblDepositsUsed.Text = $"{depositsAmount:0.00}";
                        }
                        else
                        {
                            lblDepositsUsed.Text = $"{balance:0.00}";
                        }
                    }

                    // This local holds the deposit amount used. It is not the credits label of the
                    // same name.
                    var lblCreditsUsed = Convert.ToDouble(lblDepositsUsed.Text);

                    if (lblCreditsUsed == 0)
                    {
                        chkDepositUse.Checked = false;
                        return;
                    }

                    balance -= lblCreditsUsed;
                    lblBalance.Text = $"{balance:0.00}";
                }
                else
                {
                    // Unchecking adds the used deposit back to the balance and resets the used
                    // amount to zero.
                    var lblCreditsUsed = Convert.ToDouble(lblDepositsUsed.Text);
                    balance += lblCreditsUsed;
                    lblBalance.Text = $"{balance:0.00}";
                    lblDepositsUsed.Text = "0.00";
                }
            }
            else
            {
                // With no balance left, a deposit cannot apply: the box is unchecked and any
                // deposit already used is returned to the balance.
                chkDepositUse.Checked = false;
                var lblCreditsUsed = Convert.ToDouble(lblDepositsUsed.Text);
                balance += lblCreditsUsed;
                lblBalance.Text = $"{balance:0.00}";
                lblDepositsUsed.Text = "0.00";
            }
        }

        /// <summary>
        /// Applies store credit (txtCreditsAmount, checked through chkCreditUse) to cart rows in
        /// order. It recomputes the balance and total, then recalculates tax. A request larger than
        /// the absolute credit available is rejected before anything changes, and that path skips
        /// CalculateTax.
        /// </summary>
        private void chkDepositUse_CheckedChanged(object sender, EventArgs e)
        {
            var credits = Convert.ToDouble(txtCreditsAmount.Text);
            if (credits > Math.Abs(Convert.ToDouble(lblCreditsAmount.Text)) && chkCreditUse.Checked)
            {
                MessageBox.Show("Credit amount can't be greater then amount available", "Confirmation",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                chkCreditUse.Checked = false;
                return;
            }

            var total = Convert.ToDouble(lblTotal.Text);

            if (total > 0)
            {
                if (chkCreditUse.Checked)
                {
                    var leftcreditamount = Math.Abs(credits);
                    var creditamount = leftcreditamount;
                    // This local lblTax is a running sum across rows of (cell 8 + cell 9) times
                    // cell 1. At the end it goes to the label of the same name.
                    double lblTax = 0;
                    var pDis = 0.0;
                    if (dgv_pointofSale.Rows.Count > 0)
                    {
                        for (var i = 0; i < dgv_pointofSale.Rows.Count; i++)
                        {
                            var rowtotal = Convert.ToDouble(dgv_pointofSale.Rows[i].Cells[1].Value) *
                                           Convert.ToDouble(dgv_pointofSale.Rows[i].Cells[2].Value);

                            lblTax = lblTax +
                                     Convert.ToDouble(dgv_pointofSale.Rows[i].Cells[8].Value) *
                                     Convert.ToDouble(dgv_pointofSale.Rows[i].Cells[1].Value) +
                                     Convert.ToDouble(dgv_pointofSale.Rows[i].Cells[9].Value) *
                                     Convert.ToDouble(dgv_pointofSale.Rows[i].Cells[1].Value);

                            // Example of a row fully covered by credit: credit 50 with cell 1 = 2,
                            // cell 2 = 10, cell 8 = 1 and cell 9 = 0.5 gives rowtotal 20 and
                            // running tax 3. Cell 10 becomes 23, cell 6 becomes "0.00", and 27
                            // credit remains.
                            if (leftcreditamount >= rowtotal)
                            {
                                dgv_pointofSale.Rows[i].Cells[10].Value = rowtotal + lblTax;
                                double tax = 0;
                                dgv_pointofSale.Rows[i].Cells[6].Value = $"{tax:0.00}";

                                // Per-unit tax is tax1temp or tax2temp divided by cell 1. The
                                // division is in double, so a zero in cell 1 gives infinity rather
                                // than an exception.
                                var t1 = tax1temp / Convert.ToDouble(dgv_pointofSale.Rows[i].Cells[1].Value);
                                dgv_pointofSale.Rows[i].Cells[5].Value = $"{t1:0.00}";

                                var t2 = tax2temp / Convert.ToDouble(dgv_pointofSale.Rows[i].Cells[1].Value);
                                dgv_pointofSale.Rows[i].Cells[9].Value = $"{t2:0.00}";
                                leftcreditamount -= rowtotal + lblTax;
                            }
                            else if (leftcreditamount > 0)
                            {
                                // A partially covered row takes all the remaining credit. If the
                                // row's cell 7 flag is set, tax1temp plus tax2temp is added to
                                // pDis, which is added back to the total later.
                                dgv_pointofSale.Rows[i].Cells[10].Value = leftcreditamount;
                                rowtotal -= leftcreditamount;

                                if (Convert.ToBoolean(dgv_pointofSale.Rows[i].Cells[7].Value))
                                {
                                    pDis = pDis + tax1temp + tax2temp;
                                    var t1 = tax1temp / Convert.ToDouble(dgv_pointofSale.Rows[i].Cells[1].Value);
                                    dgv_pointofSale.Rows[i].Cells[5].Value = $"{t1:0.00}";

                                    var t2 = tax2temp / Convert.ToDouble(dgv_pointofSale.Rows[i].Cells[1].Value);
                                    dgv_pointofSale.Rows[i].Cells[9].Value = $"{t2:0.00}";
                                }

                                leftcreditamount = 0;
                            }
                            else
                            {
                                // For rows reached after the credit runs out, their cell 8 and 9
                                // values are added to pDis.
                                pDis = pDis + Convert.ToDouble(dgv_pointofSale.Rows[i].Cells[8].Value) +
                                       Convert.ToDouble(dgv_pointofSale.Rows[i].Cells[9].Value);
                            }
                        }
                    }

                    // creditamount becomes the credit actually used. With the example above it is
                    // 23, so the total drops by 23 plus pDis, and both the balance and total
                    // labels show the result.
                    creditamount -= leftcreditamount;
                    lblCreditsUsed.Text = $"{creditamount:0.00}";
                    this.lblTax.Text = $"{lblTax:0.00}";

                    // If no credit was consumed, the box is unchecked.
                    if (creditamount <= 0)
                    {
                        chkCreditUse.Checked = false;
                    }
                    else
                    {
                        total = total - creditamount + pDis;
                        lblBalance.Text = $"{total:0.00}";
                        lblTotal.Text = lblBalance.Text;
                    }
                }
                else
                {
                    // this is when you remove the checkmark on the crediut box
                    var lblCreditsUsed = Convert.ToDouble(this.lblCreditsUsed.Text);
                    // Unchecking adds the absolute credit used back to the total. It then rebuilds
                    // cell 6 and the per-unit tax cells 5 and 9, but only for rows whose cell 7
                    // flag is set.
                    lblCreditsUsed = Math.Abs(lblCreditsUsed);
                    total += lblCreditsUsed;
                    lblBalance.Text = $"{total:0.00}";
                    lblTotal.Text = lblBalance.Text;
                    this.lblCreditsUsed.Text = "0.00";

                    if (dgv_pointofSale.Rows.Count > 0)
                    {
                        for (var i = 0; i < dgv_pointofSale.Rows.Count; i++)
                        {
                            var rowtotal = Convert.ToDouble(dgv_pointofSale.Rows[i].Cells[1].Value) *
                                           Convert.ToDouble(dgv_pointofSale.Rows[i].Cells[2].Value);
                            if (Convert.ToBoolean(dgv_pointofSale.Rows[i].Cells[7].Value))
                            {
                                dgv_pointofSale.Rows[i].Cells[6].Value = $"{rowtotal + tax1temp + tax2temp:0.00}";

                                var t1 = tax1temp /
                                         Convert.ToDouble(dgv_pointofSale.Rows[i].Cells[1].Value);
                                dgv_pointofSale.Rows[i].Cells[5].Value = $"{t1:0.00}";

                                t1 = tax2temp /
                                     Convert.ToDouble(dgv_pointofSale.Rows[i].Cells[1].Value);
                                dgv_pointofSale.Rows[i].Cells[9].Value = $"{t1:0.00}";
                            }
                        }
                    }
                }
            }
            else
            {
                // With a zero or negative total, credit cannot apply. The box is unchecked, the
                // credit used is restored, and every row is rebuilt with credit cell 10 set to 0.
                chkCreditUse.Checked = false;
                var dAmount = Convert.ToDouble(lblCreditsUsed.Text);
                dAmount = Math.Abs(dAmount);
                total += dAmount;
                lblBalance.Text = $"{total:0.00}";
                lblCreditsUsed.Text = "0.00";
                if (dgv_pointofSale.Rows.Count > 0)
                {
                    for (var i = 0; i < dgv_pointofSale.Rows.Count; i++)
                    {
                        var rowtotal = Convert.ToDouble(dgv_pointofSale.Rows[i].Cells[1].Value) *
                                       Convert.ToDouble(dgv_pointofSale.Rows[i].Cells[2].Value);
                        dgv_pointofSale.Rows[i].Cells[10].Value = 0;

                        if (Convert.ToBoolean(dgv_pointofSale.Rows[i].Cells[7].Value))
                        {
                            var t1 = tax1temp / Convert.ToDouble(dgv_pointofSale.Rows[i].Cells[1].Value);
                            dgv_pointofSale.Rows[i].Cells[5].Value = $"{t1:0.00}";

                            var t2 = tax2temp / Convert.ToDouble(dgv_pointofSale.Rows[i].Cells[1].Value);
                            // Unlike the other branches, cell 9 receives the raw double here
                            // instead of a two-decimal string.
                            dgv_pointofSale.Rows[i].Cells[9].Value = t2;
                        }
                        else
                        {
                            dgv_pointofSale.Rows[i].Cells[5].Value = 0;
                            dgv_pointofSale.Rows[i].Cells[9].Value = 0;
                        }

                        // Cell 6 is recomputed as rowtotal plus the cell 5 and cell 9 values just
                        // written. Rows without the cell 7 flag therefore get rowtotal alone.
                        dgv_pointofSale.Rows[i].Cells[6].Value = rowtotal +
                                                                 Convert.ToDouble(dgv_pointofSale.Rows[i].Cells[5]
                                                                     .Value) +
                                                                 Convert.ToDouble(dgv_pointofSale.Rows[i].Cells[9]
                                                                     .Value);
                    }
                }
            }

            // Tax is recalculated over all rows after every path except the rejected over-limit
            // request.
            CalculateTax(dgv_pointofSale.Rows.Count);
        }
    }
}

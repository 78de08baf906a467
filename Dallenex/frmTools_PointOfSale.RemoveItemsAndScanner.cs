/*
 * Handles adding products to the point-of-sale grid by scanned code, removing them again, and
 * several small form actions. Text in txtProductCode reaches AddItemByScanner through
 * textBox1_TextChanged. AddItemByScanner looks the code up, works out the coupon and tax, appends
 * a row to dgv_pointofSale and adds Price times quantity to lblDue. Removal runs the other way:
 * btnDelete_Click drops the grid row, and RemoveFromSale subtracts the selected inventory item's
 * price from lblDue. Both paths share lblDue, SavedTotal, tax1temp, tax2temp and the quantity
 * combo, and both end by recalculating tax, enabling buttons and resetting the quantity combo.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;
using System.Data.SqlClient;
using System.Web.Services;
using System.Web;
using System.Windows;
using AuthorizeNet.Api.Contracts.V1;
using AuthorizeNet.Api.Controllers;
using AuthorizeNet.Api.Controllers.Bases;
using Dallenex;

namespace Dallenex
{
    public partial class frmTools_PointOfSale : System.Windows.Forms.Form
    {
        /// <summary>
        /// Removes the row holding the current cell from the sale grid, but only when at least one
        /// row is selected; otherwise it tells the user and returns focus to the product code box.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (dgv_pointofSale.SelectedRows.Count > 0)
            {
                // Runs while the row is still in the grid, before RemoveAt below.
                DeleteEnteredDataFromGrid();

                // The removed row is the one holding the current cell, which need not be among the
                // selected rows checked above.
                int index = dgv_pointofSale.CurrentCell.RowIndex;
                dgv_pointofSale.Rows.RemoveAt(index);
                // The totals are rebuilt from the remaining rows here, so they hold even when
                // RemoveFromSale below cancels (an empty inventory list) after the row is gone.
                UndoCreditsDeposits();
                CalculateTax(dgv_pointofSale.Rows.Count);
                // Passing false takes the inventory branch, so the amount subtracted from lblDue
                // comes from the row selected in dgv_POSInventory, not from the sale row just
                // removed.
                RemoveFromSale(false);
            }
            else
            {
                MessageBox.Show("Select at least one record first", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Cursor = Cursors.Arrow;
                this.txtProductCode.Focus();
                return;
            }
            this.Cursor = Cursors.Arrow;
            this.txtProductCode.Focus();
        }

        /// <summary>
        /// Subtracts one line's price from the amount due. With grlItem true the price is
        /// txtItemPrice for a single unit; with false it is the Price cell of the selected
        /// inventory row times the quantity combo. Both cancel checks run before any total changes.
        /// </summary>
        private void RemoveFromSale(bool grlItem)
        {
            double TotalAmount;
            double unitPrice = 0;
            double discount = 0;
            // qty is a form field, so the parsed quantity stays set after this call returns.
            qty = Convert.ToInt32(this.cmboQuantity.Text);
            // Zero passes this check; only a negative quantity cancels.
            if (qty < 0)
            {
                MessageBox.Show("The current operation was canceled \nQuantity has to be a positive number", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (dgv_POSInventory.Rows.Count < 1)
            {
                MessageBox.Show("No Record Found", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Runs only once both cancel checks have passed.
            UndoCreditsDeposits();
            if (grlItem)
            {
                // A general item always counts as one unit, whatever the quantity combo shows.
                double itemQty = 1;
                unitPrice = Convert.ToDouble(txtItemPrice.Text);
                unitPrice = itemQty * unitPrice;
                Boolean tax = (this.cmboTax.Text == "Taxable") ? true : false;
                if (tax)
                {
                    // Here discount holds the item price and serves as the tax base; a price of 10
                    // at a tax rate of 8 gives tax1temp 0.8.
                    discount = Convert.ToDouble(txtItemPrice.Text);
                    tax1temp = discount * this.tax / 100;
                    if (tax2Inuse)
                    {
                        tax2temp = discount * this.tax2 / 100;
                    }
                    else
                    {
                        tax2temp = 0;
                    }
                    unitPrice = unitPrice * itemQty;
                }
            }
            else
            {
                double money = (string.IsNullOrEmpty(dgv_POSInventory.SelectedRows[0].Cells["MSRP"].Value.ToString())) ? 0 : Convert.ToDouble(string.IsNullOrEmpty(dgv_POSInventory.SelectedRows[0].Cells["MSRP"].Value.ToString()));
                // The subtracted amount is Price times this quantity; Price 4.50 with quantity 3
                // removes 13.50.
                double itemQty = Convert.ToDouble(this.cmboQuantity.Text);
                double quantity = Convert.ToDouble(dgv_POSInventory.SelectedRows[0].Cells["Qty"].Value);
                int productId = Convert.ToInt32(dgv_POSInventory.SelectedRows[0].Cells["ProductID"].Value);
                if (money == 0 || money < 0)
                {
                    money = 0;
                }
                unitPrice = Convert.ToDouble(dgv_POSInventory.SelectedRows[0].Cells["Price"].Value);
                DataTable Data_Stock = new DataTable();
                int PID = Convert.ToInt32(dgv_POSInventory.SelectedRows[0].Cells["ProductID"].Value);
                // When GetPrice returns a row, its first column goes into discount; otherwise
                // discount stays 0.
                Data_Stock = obj_PointOfSale.GetPrice(PID);
                if (Data_Stock.Rows.Count > 0)
                {
                    discount = Convert.ToDouble(Data_Stock.Rows[0][0]);
                }
                int retailPrice;
                if (Convert.ToInt32(this.cmboRetail.SelectedValue) != 0)
                {
                    retailPrice = Convert.ToInt32(this.cmboRetail.SelectedValue);
                }
                // The Tax cell is compared as text, so only a value that formats as "True" counts
                // as taxable.
                if (dgv_POSInventory.SelectedRows[0].Cells["Tax"].Value.ToString() == "True")
                {
                    tax1temp = unitPrice * this.tax / 100;
                }
                else
                {
                    tax1temp = 0;
                }
                if (tax2Inuse)
                {
                    tax2temp = unitPrice * this.tax2 / 100;
                }
                else
                {
                    tax2temp = 0;
                }
                // A non-zero Average replaces money; zero keeps the value set above.
                if (Convert.ToDouble(dgv_POSInventory.SelectedRows[0].Cells["Average"].Value) != 0)
                {
                    money = Convert.ToDouble(dgv_POSInventory.SelectedRows[0].Cells["Average"].Value);
                }
                unitPrice = unitPrice * itemQty;
            }
            // lblDue is parsed, reduced and rewritten with two decimals; 20.00 minus 13.50 shows
            // "6.50". SavedTotal is read back from the label, so it matches the rounded text.
            TotalAmount = Convert.ToDouble(lblDue.Text) - unitPrice;
            this.lblDue.Text = string.Format("{0:0.00}", TotalAmount);
            this.SavedTotal = Convert.ToDouble(this.lblDue.Text);

            // CalculateTax gets the sale grid's row count as it stands after any removal.
            CalculateTax(dgv_pointofSale.Rows.Count);
            this.setButtons(true);

            // Copied after CalculateTax so the balance shows the recalculated total.
            this.lblBalance.Text = lblTotal.Text;

            this.dgv_pointofSaleRowCount();
            // Resets the quantity to the first combo entry for the next item.
            this.cmboQuantity.SelectedIndex = 0;
        }
        private void txtItemPrice_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }

        private void txtItemPrice_TextChanged(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Opens the Authorize help form modally for the current customer, then refocuses the
        /// product code box so the next scan lands there.
        /// </summary>
        private void btnActivate_Click(object sender, EventArgs e)
        {
            frmHelpWithAuthorize helpAuth = new frmHelpWithAuthorize(customerID);
            helpAuth.ShowDialog();
            this.txtProductCode.Focus();
        }
        /// <summary>
        /// Opens the Heartland refund form modally for the current customer, then refocuses the
        /// product code box.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            frmRefundWithHeartland helpAuth = new frmRefundWithHeartland(customerID);
            helpAuth.ShowDialog();
            this.txtProductCode.Focus();
        }
        /// <summary>
        /// Returns true when the product is found and a row is added, or when the code box is
        /// empty. Returns false when the code is unknown, when a fixed coupon reaches the price, or
        /// on any exception.
        /// </summary>
        public bool AddItemByScanner(string productCode)
        {
            bool Record_found = false;
            DataTable data = new DataTable();
            try
            {
                clsPointOfSale pos = new clsPointOfSale();
                double TotalAmount = 0;
                double MSRP = Convert.ToDouble(0);
                double quantity = Convert.ToDouble(0);
                double discountAmount = 0;

                // Only the first returned row is used.
                data = pos.ProductInfo(productCode);
                int tax;
                if (data.Rows.Count > 0)
                {
                    Record_found = true;

                    MSRP = (string.IsNullOrEmpty(data.Rows[0]["MSRP"].ToString())) ? 0 : Convert.ToDouble(data.Rows[0]["MSRP"].ToString());
                    quantity = Convert.ToDouble(this.cmboQuantity.Text);
                    double val = Convert.ToDouble((data.Rows[0]["Quantity"].ToString()));
                    int productId = Convert.ToInt32(data.Rows[0]["ProductID"].ToString());
                    // A negative MSRP is clamped to 0.
                    if (MSRP == 0 || MSRP < 0)
                    {
                        MSRP = 0;
                    }

                    double Price = Convert.ToDouble(data.Rows[0]["Price"].ToString());

                    double couponAmount = 0.0;
                    double actualSellingAmount = Price;
                    // txtCoupon is parsed even when no coupon applies, so non-numeric text lands
                    // in the catch and the method returns false.
                    couponAmount = Convert.ToDouble(txtCoupon.Text);
                    // Fixed-amount coupon: Price 10 with coupon 2 gives discountAmount 8. A coupon
                    // of 10 or more returns before any row or total changes.
                    if (rdCoupon.Checked && this.cboSeasonModType.SelectedIndex == 0 && chkCoupanAndPromotion.Checked == true)
                    {
                        actualSellingAmount = Price;
                        couponAmount = Convert.ToDouble(txtCoupon.Text);
                        if (actualSellingAmount <= couponAmount)
                        {
                            MessageBox.Show("Discount Cannot be greater than Price.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            Record_found = false;
                            return Record_found;
                        }
                        discountAmount = actualSellingAmount-couponAmount;


                    }
                    else if (rdCoupon.Checked && this.cboSeasonModType.SelectedIndex == 1 && chkCoupanAndPromotion.Checked == true)
                    {
                        actualSellingAmount = Price;
                        if (actualSellingAmount <= (couponAmount * actualSellingAmount) / 100)
                        {
                            MessageBox.Show("Discount Cannot be greater than Price.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            Record_found = false;
                        }
                        else
                        {
                            // Percentage coupon: Price 10 at 20 percent gives discountAmount 8 and
                            // couponAmount 2, so couponAmount becomes a money amount from here on.
                            double percentageDiscount = Convert.ToDouble(txtCoupon.Text);
                            discountAmount = (actualSellingAmount - (percentageDiscount * actualSellingAmount) / 100);
                            couponAmount = actualSellingAmount - discountAmount;
                        }

                    }

                    DataTable Data_Stock = new DataTable();
                    int PID = Convert.ToInt32(data.Rows[0]["ProductID"].ToString());
                    // A GetPrice row overrides actualSellingAmount. That value feeds the Price and
                    // TotalAmount cells, while lblDue below still uses Price.
                    Data_Stock = obj_PointOfSale.GetPrice(PID);
                    if (Data_Stock.Rows.Count > 0)
                    {
                        actualSellingAmount = Convert.ToDouble(Data_Stock.Rows[0][0]);
                    }
                    int retailPrice;
                    if (Convert.ToInt32(this.cmboRetail.SelectedValue) != 0)
                    {
                        retailPrice = Convert.ToInt32(this.cmboRetail.SelectedValue);
                    }
                    else
                    {
                        // With no retail selection, -1 is stored in the ReturnPrice cell.
                        retailPrice = -1;
                    }
                    // Without a promotion, tax is taken on the full Price and the coupon is
                    // dropped. With one, it is taken on the discounted amount: 8 at a rate of 8
                    // gives 0.64 per unit.
                    if ((data.Rows[0]["Taxable"].ToString()) == "True")
                    {
                        tax = 1;
                        if (chkCoupanAndPromotion.Checked == false)
                        {
                            tax1temp = Price * this.tax / 100;
                            couponAmount = 0;
                        }
                        else
                        {
                            tax1temp = discountAmount * this.tax / 100;
                        }
                    }
                    else
                    {
                        tax = 0;
                        tax1temp = 0;
                    }
                    
                    // The second tax is always taken on the full Price, never the discounted
                    // amount.
                    if (tax2Inuse)
                    {
                        tax2temp = Price * this.tax2 / 100;
                    }
                    else
                    {
                        tax2temp = 0;
                    }
                    double quan = quantity;

                    double itemTotal = Price;

                    itemTotal = itemTotal * quan;
                    // With a promotion, discountAmount becomes the per-unit price less coupon,
                    // times quantity: 10, 2 and 3 give 24. Without one, the subtotal is Price
                    // times quantity.
                    if (chkCoupanAndPromotion.Checked == true)
                    {
                        itemTotal = itemTotal - couponAmount;
                        discountAmount = (actualSellingAmount - couponAmount) * quantity;
                    }
                    else
                    {
                        couponAmount = 0;
                        discountAmount = itemTotal;
                    }

                    double money = 0.0;
                    // Reads Average from the row selected in dgv_POSInventory, not from the
                    // scanned product. With no selected row the indexer throws, and the catch
                    // returns false after the coupon checks.
                    money = Convert.ToDouble(dgv_POSInventory.SelectedRows[0].Cells["Average"].Value);
                    if (money != 0)
                    {
                        money = Convert.ToDouble(dgv_POSInventory.SelectedRows[0].Cells["Average"].Value);
                    }
                    else
                    {
                        money = 0;
                    }

                    if (chkCoupanAndPromotion.Checked==false)
                    {
                        if ((data.Rows[0]["Taxable"].ToString()) == "True")
                        {
                            couponAmount = 0;
                        }
                    }


                    
                    // Per-unit values are multiplied by quantity in the cells. TotalAmount is
                    // (price + tax1temp - coupon) times quantity: 10, 0.64 and 2 at quantity 1
                    // give 8.64.
                    int index = dgv_pointofSale.Rows.Add();
                    dgv_pointofSale.Rows[index].Cells[(int)enum_POS.ProductName].Value = data.Rows[0]["Name"].ToString();
                    dgv_pointofSale.Rows[index].Cells[(int)enum_POS.Qty].Value = this.cmboQuantity.SelectedItem;
                    dgv_pointofSale.Rows[index].Cells[(int)enum_POS.Price].Value = string.Format("{0:0.00}", actualSellingAmount);
                    dgv_pointofSale.Rows[index].Cells[(int)enum_POS.Discount].Value = string.Format("{0:0.00}", (couponAmount * quantity));
                    dgv_pointofSale.Rows[index].Cells[(int)enum_POS.SubTotal].Value = string.Format("{0:0.00}", discountAmount);
                    dgv_pointofSale.Rows[index].Cells[(int)enum_POS.TaxAmount].Value = string.Format("{0:0.00}", (tax1temp * quantity));
                    dgv_pointofSale.Rows[index].Cells[(int)enum_POS.TotalAmount].Value = string.Format("{0:0.00}", ( (actualSellingAmount + tax1temp - couponAmount ) * quantity));
                    // Tax1 holds 1 or 0 from the Taxable column; Tax2 is always false.
                    dgv_pointofSale.Rows[index].Cells[(int)enum_POS.Tax1].Value = tax;
                    dgv_pointofSale.Rows[index].Cells[(int)enum_POS.Tax1temp].Value = tax1temp;
                    dgv_pointofSale.Rows[index].Cells[(int)enum_POS.Tax2temp].Value = tax2temp;
                    dgv_pointofSale.Rows[index].Cells[(int)enum_POS.SaleDetailID].Value = 0;
                    dgv_pointofSale.Rows[index].Cells[(int)enum_POS.ProductID].Value = productId;
                    dgv_pointofSale.Rows[index].Cells[(int)enum_POS.Tax2].Value = false;
                    // Tax1Ratio receives the txtItemPrice text unchanged.
                    dgv_pointofSale.Rows[index].Cells[(int)enum_POS.Tax1Ratio].Value = txtItemPrice.Text;
                    dgv_pointofSale.Rows[index].Cells[(int)enum_POS.CostPrice].Value = money;
                    dgv_pointofSale.Rows[index].Cells[(int)enum_POS.ReturnPrice].Value = retailPrice;
                    dgv_pointofSale.Rows[index].Cells[(int)enum_POS.QtyDelivered].Value = "";
                    dgv_pointofSale.Rows[index].Cells[(int)enum_POS.IsDelivered].Value = false;
                    



                    // lblDue grows by Price times quantity, not the coupon-adjusted or GetPrice
                    // amount; Price 10 at quantity 3 adds 30.
                    TotalAmount = Price * quantity;
                }
                else if (txtProductCode.Text != "")
                {
                    Record_found = false;
                }
                else
                {
                    // An empty code reports true, so the caller treats it as handled.
                    Record_found = true;
                }
                TotalAmount = TotalAmount + Convert.ToDouble(lblDue.Text);
                this.lblDue.Text = string.Format("{0:0.00}", TotalAmount);
                this.SavedTotal = Convert.ToDouble(this.lblDue.Text);


                CalculateTax(dgv_pointofSale.Rows.Count);
                this.setButtons(true);

                this.lblBalance.Text = lblTotal.Text;

                this.dgv_pointofSaleRowCount();
                this.cmboQuantity.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                Record_found = false;
            }


            return Record_found;
        }
        /// <summary>
        /// Fires on every text change, so each character typed or scanned triggers a lookup.
        /// Clearing the box after a match fires again with empty text, which the check below skips.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // A box holding only a single space is ignored.
                if ((txtProductCode.Text != "") && (txtProductCode.Text != " ") && (txtProductCode.Text != null))
                {
                    string ItemCode = txtProductCode.Text;
                    bool ItemFound = AddItemByScanner(ItemCode);
                    if (ItemFound)
                    {
                        txtProductCode.Text = ("");
                    }
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Empties the product code box and focuses it for the next scan.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            txtProductCode.Text = "";
            txtProductCode.Focus();

        }

        /// <summary>
        /// Keeps the form open while the sale grid has rows and Clear is enabled; e.Cancel set to
        /// true stops the close.
        /// </summary>
        private void frmTools_PointOfSale_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.dgv_pointofSale.Rows.Count > 0 && btnClear.Enabled == true)
            {
                MessageBox.Show("A (sales) transaction already started. Complete the (payment) before leaving POS, you can also (clear) the sale by clicking (the) (clear) button.", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                e.Cancel = true;
            }

            else
            {
                return;
            }
        }

        /// <summary>
        /// Opens the configuration form modally.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            frmConfiguration form = new frmConfiguration();
            form.ShowDialog();
        }

        /// <summary>
        /// Opens the database configuration form modally.
        /// </summary>
        private void button3_Click_1(object sender, EventArgs e)
        {
            frmDbConfiguration form = new frmDbConfiguration();
            form.ShowDialog();
        }
        /// <summary>
        /// Refunds the whole lblTotal in cash, then prints, clears the sale and refocuses the
        /// product box. Only the exact text "0.00" blocks it.
        /// </summary>
        private void btnRefund_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (lblTotal.Text == "0.00")
                {
                    MessageBox.Show("Select any Record first");
                    return;
                }
                else
                {
                    clsRefundTransaction objRefund = new clsRefundTransaction();
                    int AdministratorID = GlobelFields.EmployeeLoggedIn;
                    // The total is negated, so 25.50 is passed as -25.50.
                    double refundAmount = (Convert.ToDouble(this.lblTotal.Text) * -1);
                    objRefund.RefundWithCash(-1, DateTime.Now, refundAmount, 4, AdministratorID, this.customerID);
                    MessageBox.Show("Refunded Successfully");

                    // Printing and clearing happen only after RefundWithCash returns; if it
                    // throws, the catch shows the error and the sale stays on screen.
                    printComplex();
                    this.btnClear.PerformClick();
                    this.txtProductCode.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Shows lblmsg for a package row whose Uses is non-zero, for example "DayCare Package with
        /// 5 Uses", and hides it when Uses is zero or the column is absent.
        /// </summary>
        private void dgv_POSInventory_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks in the first column and on the column headers are ignored.
            if (e.ColumnIndex > 0 && e.RowIndex >= 0)
            {
                if (dgv_POSInventory.Columns.Contains("Uses"))
                {
                    if (Convert.ToInt32(dgv_POSInventory.Rows[e.RowIndex].Cells["Uses"].Value) != 0)
                    {
                        lblmsg.Visible = true;
                        lblmsg.BringToFront();
                        int pid = Convert.ToInt32(dgv_POSInventory.Rows[e.RowIndex].Cells["ProductID"].Value);
                        string pName = Convert.ToString(dgv_POSInventory.Rows[e.RowIndex].Cells["Product Name"].Value);

                        lblmsg.Text = "DayCare Package with " + Convert.ToInt32(dgv_POSInventory.Rows[e.RowIndex].Cells["Uses"].Value).ToString() + " Uses";
                    }
                    else
                        lblmsg.Visible = false;
                }
                else
                    lblmsg.Visible = false;
            }
        }

        /// <summary>
        /// Disposes the designer components only when disposing is true and they exist, then lets
        /// the base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

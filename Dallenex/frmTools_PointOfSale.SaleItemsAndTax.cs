/*
 * Builds and prices the current sale in this point-of-sale form. AddToSale appends one row to
 * dgv_pointofSale, either a typed general item or the row selected in dgv_POSInventory. It applies
 * a flat or percent coupon and per-item tax, adds the line to lblDue, and calls CalculateTax to
 * rebuild the tax, total and balance labels from the grid. These methods share form fields (tax,
 * tax2, tax2Inuse, tax1temp, tax2temp, taxExempt, isWalking) and label texts that are parsed back
 * as numbers, so each of those labels must always hold numeric text. btnPendingBill_Click records
 * package transactions and then turns the sale into a pending bill or a stay's retail amount
 * before clearing it.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Security.Cryptography;


namespace Dallenex
{
    public partial class frmTools_PointOfSale : Form
    {
        /// <summary>
        /// grlItem true takes the name and price from txtItemName and txtItemPrice with quantity 1.
        /// False takes the first selected row of dgv_POSInventory with the quantity from
        /// cmboQuantity. A failed check returns before any grid row is added. After a row is added,
        /// the running due, the tax labels, the buttons and the item count are refreshed, and the
        /// quantity combo is reset to its first entry.
        /// </summary>
        private void AddToSale(bool grlItem)
        {
            double quantity;
            double price;
            double price2 = 0;      //is used, to update total
            double discount = 0;   //is used, to update total

            // qty is a form field. Convert.ToInt32 throws on non-numeric text, and zero passes
            // this check. The quantity and row-count checks both run before UndoCreditsDeposits,
            // so a rejected add leaves credits and deposits as they were.
            qty = Convert.ToInt32(cmboQuantity.Text);
            if (qty < 0)
            {
                MessageBox.Show("The current operation was canceled \nQuantity has to be a positive number", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Even a general item, which reads nothing from the inventory grid, needs at least one
            // inventory row to be present.
            if (dgv_POSInventory.Rows.Count < 1)
            {
                MessageBox.Show("No Record Found", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Unchecking chkCreditUse here makes CalculateTax, called at the end, apply no credit
            // to the new total.
            UndoCreditsDeposits();

            int itemTaxable; //griditem is being added
            double total2;

            if (grlItem)
            {
                double subTotal;  //is used, to update total
                double cousion = 0;
                double discType = 0;

                //getting general item price in textbox , price= string.isNullorEmpty etc won't start to work
                double gnlItemPrice = Convert.ToDouble(txtItemPrice.Text);

                // Cell 1 of a general-item row is likewise always 1, so nothing below scales by
                // the quantity combo.
                quantity = 1;

                itemTaxable = 1;

                bool isTaxable;

                double SalePrice = 0;

                //Checking if the Sale has a discount
                if (rdCoupon.Checked == true && cboSeasonModType.SelectedIndex == 0 && chkCoupanAndPromotion.Checked == true)
                {
                    // SelectedIndex 0 is a flat amount off. For a price of 20 and a coupon of 5,
                    // SalePrice is 15 and cousion is 5. A coupon equal to or above the price is
                    // rejected before any row is added.
                    cousion = Convert.ToDouble(txtCoupon.Text);
                    if (gnlItemPrice <= cousion)
                    {
                        MessageBox.Show("Discount Cannot be greater than Price.", "Information", MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk);
                        return;
                    }
                    SalePrice = gnlItemPrice - cousion;
                }
                else if (rdCoupon.Checked == true && cboSeasonModType.SelectedIndex == 1 && chkCoupanAndPromotion.Checked == true)
                {
                    if (gnlItemPrice <= cousion)
                    {
                        MessageBox.Show("Discount Cannot be greater than Price.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // SelectedIndex 1 treats txtCoupon as a percent. For a price of 20 and 10,
                    // SalePrice is 20 - 2 = 18 and cousion becomes 2, the amount taken off.
                    discType = Convert.ToDouble(txtCoupon.Text);
                    SalePrice = gnlItemPrice - (discType * gnlItemPrice) / 100;
                    cousion = gnlItemPrice - SalePrice;
                }
                else
                {
                    // Without an active coupon, cousion stays 0 and the sale price is the typed
                    // price.
                    SalePrice = gnlItemPrice;
                }
                // price2 starts as the typed price times quantity. The taxable branch below
                // replaces it with price plus tax1temp, and that value is what gets added to
                // lblDue at the end.
                price2 = Convert.ToDouble(txtItemPrice.Text);
                price2 = quantity * price2;

                // Only the exact text "Taxable" counts as taxable. Any other combo text takes the
                // untaxed branch.
                if (cmboTax.Text == "Taxable")
                {
                    isTaxable = true;
                }
                else
                {
                    isTaxable = false;
                }

                if (isTaxable)
                {
                    if (cousion > 0)
                    {
                        Convert.ToDouble(txtItemPrice.Text);
                        // tax is a percent rate, applied to the post-coupon price when a coupon
                        // was taken. For example, 8% of 18 gives a tax1temp of 1.44.
                        tax1temp = (((SalePrice) * tax) / 100);
                    }
                    else
                    {
                        Convert.ToDouble(txtItemPrice.Text);
                        tax1temp = ((gnlItemPrice) * tax) / 100;
                    }

                    // The second tax follows the same post-coupon rule but only applies while
                    // tax2Inuse is set. Otherwise it is 0 for this row and is stored in cell 9.
                    if (tax2Inuse == true)
                    {
                        if (cousion > 0)
                        {
                            tax2temp = (((SalePrice) * tax2) / 100);
                        }
                        else
                        {
                            tax2temp = ((gnlItemPrice) * tax2) / 100;
                        }
                    }
                    else
                    {
                        tax2temp = 0;
                    }
                    // General items always use quantity 1, so quantity is 1 and these
                    // multiplications leave the values unchanged. With price 20, a 10% coupon and
                    // 8% tax on 18, Totalprice is 21.44 and subTotal is 19.44.
                    double Totalprice = price2 + tax1temp;
                    Totalprice = Totalprice * quantity;
                    price2 = (Totalprice * quantity);
                    subTotal = Totalprice - cousion;
                    // A general-item row stores the typed price in cell 2, the coupon amount in
                    // cell 3, the post-coupon price in cell 4, tax in cell 5, the line total in
                    // cell 6 and the taxable flag in cell 7. CalculateTax reads cell 7.
                    int row = dgv_pointofSale.Rows.Add();
                    // Cell 11 is "0" for a taxable general item and "-1" for an untaxed one.
                    // Inventory rows store their ProductID in this cell instead.
                    dgv_pointofSale.Rows[row].Cells[11].Value = "0";
                    dgv_pointofSale.Rows[row].Cells[2].Value = string.Format("{0:0.00}", Convert.ToDouble(txtItemPrice.Text));
                    dgv_pointofSale.Rows[row].Cells[0].Value = txtItemName.Text;
                    dgv_pointofSale.Rows[row].Cells[1].Value = (1);
                    dgv_pointofSale.Rows[row].Cells[6].Value = string.Format("{0:0.00}", subTotal);
                    dgv_pointofSale.Rows[row].Cells[13].Value = string.Format("{0:0.00}", Convert.ToDouble(txtItemPrice.Text));
                    dgv_pointofSale.Rows[row].Cells[16].Value = txtItemName.Text;
                    dgv_pointofSale.Rows[row].Cells[7].Value = isTaxable;
                    dgv_pointofSale.Rows[row].Cells[15].Value = -1;
                    dgv_pointofSale.Rows[row].Cells[17].Value = isTaxable;
                    dgv_pointofSale.Rows[row].Cells[14].Value = 0;
                    dgv_pointofSale.Rows[row].Cells[3].Value = string.Format("{0:0.00}", cousion);
                    dgv_pointofSale.Rows[row].Cells[5].Value = string.Format("{0:0.00}", tax1temp);
                    dgv_pointofSale.Rows[row].Cells[12].Value = false;
                    dgv_pointofSale.Rows[row].Cells[10].Value = 0;
                    dgv_pointofSale.Rows[row].Cells[9].Value = tax2temp;
                    dgv_pointofSale.Rows[row].Cells[8].Value = 0;
                    double Today = Convert.ToDouble(dgv_pointofSale.Rows[row].Cells[2].Value) * Convert.ToDouble(dgv_pointofSale.Rows[row].Cells[3].Value);
                    // CalculateTax sums cell 4 for both the taxable base and the pre-tax total, so
                    // the coupon reaches the totals through this cell.
                    dgv_pointofSale.Rows[row].Cells[4].Value = string.Format("{0:0.00}", (SalePrice));
                    dgv_pointofSale.Rows[row].Cells[18].Value = false;  //For AFTERTAX = false
                    dgv_pointofSale.Rows[row].Cells[18].Value = "General Item";//for ServiceOrProduct = "General Item
                    dgv_pointofSale.Rows[row].Cells[19].Value = false;//for DeclinedToken = false
                    dgv_pointofSale.Rows[row].Cells[19].Value = 0;//for DayCareServicePakID = 0
                }
                else
                {
                    // SalePrice was set in every coupon branch above. This only restores the typed
                    // price when that result is 0.
                    if (SalePrice == 0)
                    {
                        SalePrice = gnlItemPrice;
                    }

                    // An untaxed general item gets 0 in cell 5, and its line total in cell 6 is
                    // just the post-coupon price.
                    int row = dgv_pointofSale.Rows.Add();
                    dgv_pointofSale.Rows[row].Cells[11].Value = "-1";
                    dgv_pointofSale.Rows[row].Cells[2].Value = string.Format("{0:0.00}", Convert.ToDouble(txtItemPrice.Text));//item price
                    dgv_pointofSale.Rows[row].Cells[0].Value = txtItemName.Text;
                    dgv_pointofSale.Rows[row].Cells[1].Value = (1);
                    dgv_pointofSale.Rows[row].Cells[6].Value = string.Format("{0:0.00}", SalePrice);
                    dgv_pointofSale.Rows[row].Cells[13].Value = string.Format("{0:0.00}", Convert.ToDouble(txtItemPrice.Text));
                    dgv_pointofSale.Rows[row].Cells[16].Value = txtItemName.Text;
                    dgv_pointofSale.Rows[row].Cells[7].Value = isTaxable;
                    dgv_pointofSale.Rows[row].Cells[15].Value = -1;
                    dgv_pointofSale.Rows[row].Cells[17].Value = isTaxable;
                    dgv_pointofSale.Rows[row].Cells[14].Value = 0;
                    dgv_pointofSale.Rows[row].Cells[3].Value = string.Format("{0:0.00}", cousion);
                    dgv_pointofSale.Rows[row].Cells[5].Value = string.Format("{0:0.00}", 0);
                    dgv_pointofSale.Rows[row].Cells[12].Value = false;   //withtax = false ("Add tax"  is false) have tax
                    dgv_pointofSale.Rows[row].Cells[10].Value = 0;
                    dgv_pointofSale.Rows[row].Cells[9].Value = tax2temp;
                    dgv_pointofSale.Rows[row].Cells[8].Value = 0;
                    double Today = Convert.ToDouble(dgv_pointofSale.Rows[row].Cells[2].Value) * Convert.ToDouble(dgv_pointofSale.Rows[row].Cells[3].Value);
                    dgv_pointofSale.Rows[row].Cells[4].Value = string.Format("{0:0.00}", (SalePrice));
                    dgv_pointofSale.Rows[row].Cells[18].Value = false; //For AFTERTAX = false
                    dgv_pointofSale.Rows[row].Cells[18].Value = "General Item";//for ServiceOrProduct = "General Item"
                    dgv_pointofSale.Rows[row].Cells[19].Value = false;//for DeclinedToken = false
                    dgv_pointofSale.Rows[row].Cells[19].Value = 0;//for DayCareServicePakID = 0
                }
            }
            else
            {
                price = (string.IsNullOrEmpty(dgv_POSInventory.SelectedRows[0].Cells["MSRP"].Value.ToString()))
                                 ? 0
                                      : Convert.ToDouble(string.IsNullOrEmpty(dgv_POSInventory.SelectedRows[0].Cells["MSRP"].Value.ToString()));
                // The quantity is parsed from the combo text, while cell 1 later receives the
                // combo's SelectedItem.
                quantity = Convert.ToDouble(cmboQuantity.Text);
                Convert.ToDouble(dgv_POSInventory.SelectedRows[0].Cells["Qty"].Value);
                Convert.ToInt32(dgv_POSInventory.SelectedRows[0].Cells["ProductID"].Value);
                if (price == 0 || price <= 0) price = 0;
                // The inventory "Price" column is the base for the coupon checks, tax1 without a
                // coupon, tax2, and the amount added to the running due.
                double invPrice = Convert.ToDouble(dgv_POSInventory.SelectedRows[0].Cells["Price"].Value);

                double SalePrice = invPrice;
                double discount2 = 0;
                //Checking if the Sale has a discount

                discount2 = Convert.ToDouble(txtCoupon.Text);
                // discount2 is parsed from txtCoupon whether or not a coupon applies, so that
                // textbox must hold a number here. In the flat case, an inventory price of 30 with
                // a coupon of 5 gives a discount of 25, which is the price after the coupon, while
                // discount2 remains 5.
                if (rdCoupon.Checked == true && cboSeasonModType.SelectedIndex == 0 && chkCoupanAndPromotion.Checked == true)
                {
                    SalePrice = invPrice;
                    discount2 = Convert.ToDouble(txtCoupon.Text);
                    if (SalePrice <= discount2)
                    {
                        MessageBox.Show("Discount Cannot be greater than Price.", "Information", MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk);
                        return;
                    }
                    discount = SalePrice - discount2;
                }
                else if (rdCoupon.Checked == true && cboSeasonModType.SelectedIndex == 1 && chkCoupanAndPromotion.Checked == true)
                {
                    SalePrice = invPrice;
                    // The percent case rejects any rate that takes off the whole price, that is
                    // 100 or more. For 30 at 10%, discount becomes 27 and discount2 becomes 3, the
                    // amount taken off.
                    if (SalePrice <= (discount2 * SalePrice) / 100)
                    {
                        MessageBox.Show("Discount Cannot be greater than Price.", "Information", MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk);
                        return;
                    }
                    double discType3 = Convert.ToDouble(txtCoupon.Text);
                    discount = SalePrice - (discType3 * SalePrice) / 100;
                    discount2 = SalePrice - discount;
                }

                var dtRetail = new DataTable();

                var productId = Convert.ToInt32(dgv_POSInventory.SelectedRows[0].Cells["ProductID"].Value);
                // A retail price from GetPrice overrides SalePrice. When GetPrice returns no rows,
                // SalePrice keeps the inventory price.
                dtRetail = obj_PointOfSale.GetPrice(productId);
                if (dtRetail.Rows.Count > 0)
                {
                    SalePrice = Convert.ToDouble(dtRetail.Rows[0][0]);
                }
                int retailLevelID;
                // Value 0 is the "Default Price" row that FillComobo inserts at the top of
                // cmboRetail. It is stored as -1 in cell 15.
                if (Convert.ToInt32(cmboRetail.SelectedValue) != 0)
                {
                    retailLevelID = Convert.ToInt32(cmboRetail.SelectedValue);
                }
                else
                {
                    retailLevelID = -1;
                }

                //taxable
                if (dgv_POSInventory.SelectedRows[0].Cells["Tax"].Value.ToString() == "True")
                {
                    // The inventory Tax column is compared to the text "True". With the coupon box
                    // unchecked, tax is on the inventory price and discount2 is cleared. With it
                    // checked, tax is on discount, the post-coupon unit price, so 8% of 27 gives
                    // 2.16.
                    itemTaxable = 1;
                    if (chkCoupanAndPromotion.Checked != true)  //Done for tax calculation when coupon is applied
                    {
                        tax1temp = (((invPrice) * tax) / 100);
                        discount2 = 0;
                    }
                    else
                    {
                        tax1temp = (((discount) * tax) / 100);
                    }
                }
                else
                {
                    itemTaxable = 0;
                    tax1temp = 0;
                }

                if (tax2Inuse)
                {
                    // The second tax is always taken on the inventory price, whether or not a
                    // coupon applies.
                    tax2temp = ((invPrice) * tax2) / 100;
                }
                else
                {
                    tax2temp = 0;
                }

                // reqPrice is the inventory price times quantity. The coupon branch below takes
                // the coupon amount off it once.
                total2 = quantity;
                double reqPrice = invPrice;
                double t3 = tax1temp;
                double t4 = tax2temp;
                reqPrice = reqPrice * total2;
                // With a coupon, discount becomes the price after the coupon times quantity. Without one,
                // discount is the inventory price times quantity, and the coupon amount is forced
                // to 0.
                if (chkCoupanAndPromotion.Checked == true)
                {
                    reqPrice = reqPrice - discount2;
                    // SalePrice may be the retail price from GetPrice rather than the inventory
                    // price. With SalePrice 30, discount2 3 and quantity 2, discount is 54.
                    discount = (SalePrice - discount2) * quantity;
                }
                else
                {
                    discount2 = 0;
                    discount = reqPrice;
                }

                //--get average header value--

                double avgprce = 0;
                // The hidden Average column is carried into cell 14 of the sale row.
                avgprce = Convert.ToDouble(dgv_POSInventory.SelectedRows[0].Cells["Average"].Value);

                if (avgprce != 0)
                {
                    avgprce = Convert.ToDouble(dgv_POSInventory.SelectedRows[0].Cells["Average"].Value);
                }
                else
                {
                    avgprce = 0;
                }

                if (chkCoupanAndPromotion.Checked != true)   //--Done to resolve tax value if coupon is appled
                {
                    if (dgv_POSInventory.SelectedRows[0].Cells["Tax"].Value.ToString() == "True")
                    {
                        discount2 = 0;
                    }
                }

                // An inventory row stores the coupon times quantity in cell 3, the post-coupon
                // line amount that CalculateTax sums in cell 4, and tax times quantity in cell 5.
                // Cells 8 and 9 hold per-unit taxes, cell 11 the ProductID, and cell 15 the retail
                // level.
                int row = dgv_pointofSale.Rows.Add();
                dgv_pointofSale.Rows[row].Cells[0].Value = dgv_POSInventory.SelectedRows[0].Cells["Product Name"].Value.ToString();
                dgv_pointofSale.Rows[row].Cells[1].Value = cmboQuantity.SelectedItem;
                dgv_pointofSale.Rows[row].Cells[2].Value = string.Format("{0:0.00}", SalePrice);

                dgv_pointofSale.Rows[row].Cells[3].Value = string.Format("{0:0.00}", discount2 * quantity);//-Amount

                dgv_pointofSale.Rows[row].Cells[4].Value = string.Format("{0:0.00}", discount);
                dgv_pointofSale.Rows[row].Cells[5].Value = string.Format("{0:0.00}", t3 * quantity);
                // The line total is per-unit price plus tax, less coupon, times quantity. With 30,
                // 2.16 and 3 at quantity 2, that is 29.16 × 2 = 58.32.
                dgv_pointofSale.Rows[row].Cells[6].Value = string.Format("{0:0.00}", ((SalePrice + t3 - discount2) * quantity));
                dgv_pointofSale.Rows[row].Cells[7].Value = itemTaxable;
                dgv_pointofSale.Rows[row].Cells[8].Value = t3;
                dgv_pointofSale.Rows[row].Cells[9].Value = t4;
                dgv_pointofSale.Rows[row].Cells[10].Value = 0;
                dgv_pointofSale.Rows[row].Cells[11].Value = dgv_POSInventory.SelectedRows[0].Cells["ProductID"].Value;
                dgv_pointofSale.Rows[row].Cells[12].Value = false;
                dgv_pointofSale.Rows[row].Cells[13].Value = txtItemPrice.Text;
                dgv_pointofSale.Rows[row].Cells[14].Value = avgprce;
                dgv_pointofSale.Rows[row].Cells[15].Value = retailLevelID;
                dgv_pointofSale.Rows[row].Cells[16].Value = "";
                dgv_pointofSale.Rows[row].Cells[17].Value = false;
                dgv_pointofSale.Rows[row].Cells[18].Value = false;
                dgv_pointofSale.Rows[row].Cells[18].Value = dgv_POSInventory.SelectedRows[0].Cells[1].Value.ToString();

                // The running due grows by the inventory price times quantity, before coupon and
                // tax.
                price2 = invPrice * quantity; //Total
            }

            // lblDue must already hold numeric text. It starts from the previous due, which
            // CalculateTax last set.
            double advance = price2 + Convert.ToDouble(lblDue.Text); //Amount

            //ShowDue/shows DUE on green button
            lblDue.Text = string.Format("{0:0.00}", advance);//Due
            // SavedTotal keeps this running sum. CalculateTax, called next, rewrites lblDue from
            // the grid rows.
            SavedTotal = Convert.ToDouble(lblDue.Text);   // --Store last total without any calculation
            // Passing the full row count makes CalculateTax include the row that was just added.
            CalculateTax(dgv_pointofSale.Rows.Count);

            setButtons(true);
            // lblTotal has just been set by CalculateTax, so the balance restarts at the new
            // total.
            lblBalance.Text = lblTotal.Text;// --Balance Becomes Total Amount

            dgv_pointofSaleRowCount();//shows no of items

            cmboQuantity.SelectedIndex = 0;
        }

        /// <summary>
        /// CalculateTax sums cell 4 of the first TotalRows grid rows into a total. Rows whose cell
        /// 7 converts to true also go into a taxable base, unless taxExempt is set. Cell 7 holds a
        /// bool for general items and 1 or 0 for inventory rows, and Convert.ToBoolean turns 1 into
        /// true. The method then writes the tax labels, lblDue, lblTotal and lblBalance.
        /// </summary>
        private void CalculateTax(int TotalRows)// called by  AddToSale( bool grlItem)
        {
            double tax2 = 0;
            // This local tax2 hides the form field of the same name. Its rate comes from the first
            // kennelInfo row and stays 0 unless Tax2InUse is "True" and Tax2 is positive.
            if (kennelInfo.Rows[0]["Tax2InUse"].ToString() == "True")
            {
                lblTax2Name.Text = kennelInfo.Rows[0]["Tax2Name"] + " " + kennelInfo.Rows[0]["Tax2"] + "%";
                lblTax2Name.Visible = true;
                lblTax2.Visible = true;

                if (Convert.ToDouble(kennelInfo.Rows[0]["Tax2"].ToString()) > 0)
                {
                    tax2 = Convert.ToDouble(kennelInfo.Rows[0]["Tax2"].ToString());
                }
            }

            int i;
            int qty = 0;
            double totalTaxable = 0;
            double total = 0;
            if (dgv_pointofSale.Rows.Count > 0)
            {
                for (i = 0; i < TotalRows; i++)
                {
                    if (Convert.ToBoolean(dgv_pointofSale.Rows[i].Cells[7].Value) == true)
                    {
                        if (!taxExempt)
                            totalTaxable = totalTaxable + Convert.ToDouble(dgv_pointofSale.Rows[i].Cells[4].Value);
                    }
                    total = total + Convert.ToDouble(dgv_pointofSale.Rows[i].Cells[4].Value);
                    qty = qty + Convert.ToInt32(dgv_pointofSale.Rows[i].Cells[1].Value);
                }
            }
            // Both labels are reset when there are no rows or nothing is taxable.
            if (TotalRows <= 0 || totalTaxable <= 0)
            {
                lblTax.Text = string.Format("{0:0.00}", "0.00");
                lblTax2.Text = string.Format("{0:0.00}", "0.00");
            }

            double afterTax = 0;
            double taxAmount = 0;
            double LocalTax2 = 0;
            // Each tax label is only written when both its rate and the taxable base are positive.
            // Otherwise it keeps the "0.00" set above or its earlier text. A taxable base of 45 at
            // 8% gives 3.60.
            if (tax > 0)
            {
                if (totalTaxable > 0)
                {
                    taxAmount += Convert.ToDouble(totalTaxable * tax / 100);
                    lblTax.Text = string.Format("{0:0.00}", taxAmount);
                }
            }
            if (tax2 > 0)
            {
                if (totalTaxable > 0)
                {
                    LocalTax2 += Convert.ToDouble(totalTaxable * tax2 / 100);
                    lblTax2.Text = string.Format("{0:0.00}", LocalTax2);
                }
            }
            // A checked credit box takes the credits amount off the total. If the credit exceeds
            // the pre-tax total, it is capped at total plus the first tax only. With a total of
            // 40, tax of 3.20 and credits of 100, the credit is 43.20.
            if (chkCreditUse.Checked)
            {
                afterTax = Convert.ToDouble(lblCreditsAmount.Text);
                if (total < Math.Abs(afterTax))
                {
                    afterTax = (total + taxAmount);
                }
                afterTax = Math.Abs(afterTax);
            }
            else
            {
                afterTax = 0;
            }

            // lblDue shows the pre-tax sum, and lblTotal shows that sum plus both taxes, less any
            // credit. With 45, 3.60 and 2.25 and no credit, lblTotal and lblBalance become 50.85.
            double a2 = Convert.ToDouble(total);
            lblDue.Text = string.Format("{0:0.00}", a2);
            a2 = (a2 + taxAmount + LocalTax2) - afterTax;
            lblTotal.Text = string.Format("{0:0.00}", a2);
            lblBalance.Text = lblTotal.Text; 

        }

        /// <summary>
        /// Enables or disables the Pending Bill, Payment, Clear and Delete buttons together,
        /// drawing disabled ones in silver and enabled ones in white. A walk-in sale keeps Pending
        /// Bill disabled even when condition is true.
        /// </summary>
        private void setButtons(bool condition)// buttons on top  such as Payments, Pending bill, clear etc
        {
            btnPendingBill.Enabled = condition;
            btnPayment.Enabled = condition;
            btnClear.Enabled = condition;
            btnDelete.Enabled = condition;

            if (condition == false)
            {
                btnPendingBill.ForeColor = Color.Silver;
                btnPayment.ForeColor = Color.Silver;
                btnClear.ForeColor = Color.Silver;
                btnDelete.ForeColor = Color.Silver;
            }
            else
            {
                btnPendingBill.ForeColor = Color.White;
                btnPayment.ForeColor = Color.White;
                btnClear.ForeColor = Color.White;
                btnDelete.ForeColor = Color.White;
            }

            if (isWalking == true)
            {
                btnPendingBill.Enabled = false;
            }
        }

        /// <summary>
        /// btnPendingBill_Click treats the text "0" in lblNoItems as an empty sale.
        /// </summary>
        private void dgv_pointofSaleRowCount()
        {
            lblNoItems.Text = dgv_pointofSale.Rows.Count.ToString(); //number of items for sale on top left corner
        }

        /// <summary>
        /// Unchecks credit and deposit use whenever an amount has been applied. Both labels must
        /// hold numeric text.
        /// </summary>
        public void UndoCreditsDeposits()
        {
            if (Convert.ToDouble(lblCreditsUsed.Text) != 0)
            {
                chkCreditUse.Checked = false;
            }
            if (Convert.ToDouble(lblDepositsUsed.Text) != 0)
            {
                chkDepositUse.Checked = false;
            }
        }

        /// <summary>
        /// FillCombo's DataSet is read in table order: payment types, retail levels, then
        /// employees. A non-blank error code stops before any combo is bound.
        /// </summary>
        public void FillComobo() // combo on general payment popup
        {
            DataSet Ds = obj_PointOfSale.FillCombo();

            if (obj_PointOfSale.sErrorCode.Trim() != "")
            {
                MessageBox.Show(this, obj_PointOfSale.sErrorCode, "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //------ Fill Payment Type
            cmboPayment.DataSource = Ds.Tables[0];
            // The payment type table is also passed to FillCopyPayment to fill cmbCopyPaymentType.
            var objFillCopyPayment = new FillCopyPayment();
            objFillCopyPayment.FilCopyPaymentCombo(Ds.Tables[0], cmbCopyPaymentType);
            cmboPayment.ValueMember = "PaymentID";
            cmboPayment.DisplayMember = "PaymentType";

            //------ Fill Retail level
            cmboRetail.DataSource = Ds.Tables[1];
            // Each inserted row sets the table's first two columns to 0 and a prompt. Because it
            // goes in at index 0 of the bound table, it becomes the first entry, and AddToSale
            // reads value 0 as the default price.
            var dr = Ds.Tables[1].NewRow();
            dr.ItemArray = new object[] { 0, "Default Price" };
            Ds.Tables[1].Rows.InsertAt(dr, 0);
            cmboRetail.ValueMember = "LevelID";
            cmboRetail.DisplayMember = "LevelName";
            
            //------ Fill Employees Combo
            cmboEmplyee.DataSource = Ds.Tables[2];
            var dr2 = Ds.Tables[2].NewRow();
            dr2.ItemArray = new object[] { 0, "Select Employee" };
            Ds.Tables[2].Rows.InsertAt(dr2, 0);
            cmboEmplyee.ValueMember = "EmployeeID";
            cmboEmplyee.DisplayMember = "Name";

        }

        /// <summary>
        /// These columns are hidden from view only. AddToSale still reads ProductID, MSRP and
        /// Average by name from the selected row.
        /// </summary>
        private void HideColumns()
        {
            dgv_POSInventory.Columns["ProductID"].Visible = false;
            dgv_POSInventory.Columns["MSRP"].Visible = false;
            dgv_POSInventory.Columns["Average"].Visible = false;

        }

        /// <summary>
        /// After objstart.MoveForm, the form sends itself WM_NCLBUTTONDOWN with HT_CAPTION, so a
        /// press anywhere on the form drags it like a press on its title bar.
        /// </summary>
        private void frmTools_PointOfSale_MouseDown(object sender, MouseEventArgs e)
        {
            this.Cursor = Cursors.Hand;
            Dallenex.clFormMove objstart = new Dallenex.clFormMove();
            objstart.MoveForm();
            Dallenex.clFormMove.SendMessage(this.Handle, objstart.WM_NCLBUTTONDOWN, objstart.HT_CAPTION, 0);
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Backspace, char 8, always passes. Any other key passes only if it is a digit or '.' and
        /// the text with the key appended at the end still parses as a decimal, so "12." followed
        /// by '.' is rejected. The check appends to the end whatever the caret position.
        /// </summary>
        private void txtItemPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            if (c == 8) //backspace 
            { e.Handled = false; return; }

            decimal cDec;
            if (!(Char.IsDigit(c) || c == '.') || !decimal.TryParse(txtItemPrice.Text + c, out cDec))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// While a sale has rows and the inventory grid is enabled, closing is refused with a
        /// warning, unless disablePaymentProcess is set. In every other case the form closes.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            //check the amount, if there has been a sale in process , should be the same as payment, charge to card , show error
            if ((dgv_pointofSale.Rows.Count > 0) && (dgv_POSInventory.Enabled))
            {
                if (disablePaymentProcess)
                {
                    Close();
                    return;
                }
                MessageBox.Show("A sale Transaction already started. Complete the payment before leaving the POS\n" +
                                "You can also clear the sale by clicking on 'Clear sale' button'", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Close();
        }

        /// <summary>
        /// The pending-bills dialog is modal, so pendingBill refreshes only after it closes.
        /// </summary>
        private void pnlPendingBill_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            var f = new frmClient_PendingBills(customerID) {StartPosition = FormStartPosition.CenterParent};
            f.ShowDialog();
            pendingBill();
            Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Closing the card panel also hides pnlStop and re-enables the Payment button.
        /// </summary>
        private void btnCCClose_Click(object sender, EventArgs e)
        {
            btnPayment.Enabled = true;
            pnlCC.Visible = false;
            pnlStop.Visible = false;
        }

        /// <summary>
        /// Checks run in this order: items present, a confirmation worded for a stay or a pending
        /// bill, then a non-zero balance. Package transactions are then inserted, and the sale
        /// becomes either a kennel history entry with a customer due, credits, deposits, sales rows
        /// and a tax entry, or the current stay's retail amount. Any exception shows its message.
        /// </summary>
        private void btnPendingBill_Click(object sender, EventArgs e)  //from here with proper arguments CreatePendingBill called
        {
            Cursor = Cursors.WaitCursor;

            try
            {
                if (lblNoItems.Text == "0")
                {
                    Cursor = Cursors.Arrow;
                    MessageBox.Show("There are no products selected for this sale", "information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);    // If there are no items
                    return;     
                }                                                                                                                                        
                                                                                                                    
                if (IsCheckIn)
                {
                    if (MessageBox.Show("Are you sure you want to Charge to Current Stay?", "Information", MessageBoxButtons.YesNo,
                                   MessageBoxIcon.Question) == DialogResult.No)
                    {
                        Cursor = Cursors.Arrow;
                        MessageBox.Show("The current operation was canceled", "Information", MessageBoxButtons.OK,
                                            MessageBoxIcon.Asterisk);
                        return;
                    }

                }
                else
                { 
                    if (MessageBox.Show("Are you sure you want to create a pending bill?", "Information", MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question) == DialogResult.No)
                    {
                        Cursor = Cursors.Arrow;
                        MessageBox.Show("The current operation was canceled", "Information", MessageBoxButtons.OK,
                                            MessageBoxIcon.Asterisk);
                        return;
                    }
                }

                // The confirmation prompt comes before this zero-balance check, so a user can
                // confirm and still be refused.
                if (Convert.ToDouble(lblBalance.Text) == 0)
                {
                    Cursor = Cursors.Arrow;
                    MessageBox.Show("Can't create a pending bill for 0.00", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                var dtTodayDate = DateTime.Now;
                // The DateTime.Now value is replaced. dtTodayDate becomes the date part of the
                // field t.
                dtTodayDate = Convert.ToDateTime(t.ToString("yyyy-MM-dd"));


                //Insert into the Daycare or Service Package transaction tables
                GetDayCareInfoByPackageId();
                // For each daycare package found, the expiry is the date plus the package's
                // Expires days. For example, 30 days after the sale date. A package id with no
                // rows is skipped.
                if (DaycarePakID.Count > 0)
                {
                    var daycarePackageOption = new DataTable();
                    for (var i = 0; i < DaycarePakID.Count; i++)
                    {
                        daycarePackageOption = obj_Payment.SelectDayCarePackages(DaycarePakID[i].id);
                        if (daycarePackageOption.Rows.Count > 0)
                        {
                            var ExpDays = Convert.ToInt32(daycarePackageOption.Rows[0]["Expires"]);
                            var dtExpires = dtTodayDate.AddDays(ExpDays);
                            obj_Payment.InsertDaycarePackageTrx(DaycarePakID[i].id, Convert.ToInt32(frmMenu.customer_ID), DaycarePakID[i].Uses,
                                                                Convert.ToInt32(Login.employee_ID), dtTodayDate, dtExpires, 5 /*Daycare paknname = 5 */ );
                        }

                    }
                }
                // Service packages use the same insert with type 6, passing t and the current time
                // as the two dates.
                GetServicePackageInfoByPackageId();
                if (ServicePakID.Count > 0)
                {
                    for (int i = 0; i < ServicePakID.Count; i++)
                        obj_Payment.InsertDaycarePackageTrx(ServicePakID[i].id, Convert.ToInt32(frmMenu.customer_ID), ServicePakID[i].Uses,
                            Convert.ToInt32(Login.employee_ID), t, DateTime.Now, 6 /* Service paknname= 6*/);
                }

                GetTrainingPackageInfoByPackageId();
                // A TrainingPakID of -1 means no training package is in the sale.
                if (TrainingPakID != -1)
                {
                    obj_Payment.InsertDaycarePackageTrx(TrainingPakID, Convert.ToInt32(frmMenu.customer_ID), Convert.ToInt32(Login.employee_ID));
                }

                var dtTaxExemptCheck = new DataTable();
                int taxExempt = 0;
                // A DBNull result counts as not exempt (0). The value is stored with the kennel
                // history entry.
                dtTaxExemptCheck = obj_PointOfSale.TaxExamption(Convert.ToInt32(frmMenu.customer_ID), 12);
                if (dtTaxExemptCheck.Rows.Count > 0)
                {
                    taxExempt = (dtTaxExemptCheck.Rows[0][0] == DBNull.Value ? 0 : Convert.ToInt32(dtTaxExemptCheck.Rows[0][0]));
                }
                // Both taxes are subtracted here. For example, a balance of 50.85 with taxes of
                // 3.60 and 2.25 gives 45.00.
                var productTotalWithoutTax = Convert.ToDouble(lblBalance.Text) - Convert.ToDouble(lblTax.Text) - Convert.ToDouble(lblTax2.Text);
                var amount = Convert.ToDouble(lblBalance.Text);
                var totalTax = Convert.ToDouble(lblTax.Text);

                var d = DateTime.Now;
                // For a sale outside a check-in, the kennel history insert must succeed before its
                // TrxID is read back for the bill.
                if(IsCheckIn == false)
                {
                    var time = DateTime.Now.ToShortTimeString();

                    obj_PointOfSale.InsertKennelHistory(frmMenu.pet_ID, Convert.ToInt32(frmMenu.customer_ID), dtTodayDate, time,
                                                   Login.employee_ID, taxExempt, productTotalWithoutTax, d);
                    if (obj_PointOfSale.sErrorCode != "")
                    {
                        MessageBox.Show(obj_PointOfSale.sErrorCode, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    var iTrxID = 0;
                    var TrxIDList = new DataTable();

                    // The first column of the first row is taken as the new TrxID. When it is not
                    // positive, an error is shown and nothing more is recorded.
                    TrxIDList = obj_PointOfSale.GetTrx(frmMenu.pet_ID, Convert.ToInt32(frmMenu.customer_ID), 14 /*PetStay= 14 */);
                    
                    if (TrxIDList.Rows.Count > 0)
                    {
                        iTrxID = Convert.ToInt32(TrxIDList.Rows[0][0]);
                    }

                    if (iTrxID > 0)
                    {
                        // The customer due is for the full balance, taxes included. The history
                        // entry holds the total without taxes.
                        CreatePendingBill(iTrxID, Convert.ToDouble(lblBalance.Text), d);
                    }
                    else
                    {
                        Cursor = Cursors.Arrow;
                        MessageBox.Show("Error in Inserting TrxID", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Credits and deposits are recorded against the new TrxID only when their used
                    // labels are non-zero.
                    if (Convert.ToDouble(lblCreditsUsed.Text) != 0)
                    {
                        useCreditFromAllAvailable(9 /* PetStay= 9 */, Convert.ToDouble(lblCreditsUsed.Text), iTrxID);
                        
                    }

                    if (Convert.ToDouble(lblDepositsUsed.Text) != 0)
                    {
                        useDepositFromAllAvailable(Convert.ToDouble(lblDepositsUsed.Text), iTrxID, false);
                    }


                    //Update Sales Table inserting the credit,deposit
                    updSalesTable(iTrxID, false, d);//--Insert TaxEntry in Sales Table against a PendingBill .. 
                  
                    var iTrxIDCustomerDue = 0;
                    // When no customer-due row is found, 0 is passed to CreateTaxEntry as its id.
                    TrxIDList = obj_PointOfSale.GetCustomerDueTrxID(iTrxID,Convert.ToInt32(frmMenu.customer_ID), 16 /* KennelHistory= 16*/);
                    if (TrxIDList.Rows.Count > 0)
                    {
                        iTrxIDCustomerDue = Convert.ToInt32(TrxIDList.Rows[0][0]);
                    }

                    //Insert TaxEntry in Sales Table against a PendingBill
                    obj_Payment.CreateTaxEntry(Convert.ToDouble(lblTax.Text), Convert.ToDouble(lblTax2.Text), iTrxIDCustomerDue, t, true, iTrxID, Convert.ToInt32(frmMenu.customer_ID));
                    if (obj_Payment.sErrorCode != "")
                    {
                        MessageBox.Show(obj_Payment.sErrorCode, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    MessageBox.Show("Pending Inserted Successfully", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {           
                    //Update Sales Table inserting the credit,deposit
                    updSalesTable(checkInTrxID, false, d);  //--Insert TaxEntry in Sales Table against a PendingBill .. 
                    
                    //Add the retail amount to the check in id (stays)
                    string strsql = "Update KennelHistory Set RetailAmount='" + productTotalWithoutTax.ToString() + "' Where TrxID='" + checkInTrxID.ToString() + "'";
                    // For a stay, no bill is created. The stay's RetailAmount is set to the
                    // product total less both taxes, and a false result shows no message.
                    var objDb = new calraVan.DataBase();
                    if (objDb.Exec_Qry(strsql))
                    {
                        MessageBox.Show("Retail amount added to Pet Stay Successfully", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }

                // Only paths that reach this point refresh the pending bills and clear the sale
                // through btnClear_Click.
                pendingBill();
                btnClear_Click(sender, e);
                txtProductCode.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                Cursor = Cursors.Arrow;
            }
            Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Records a customer due for the current customer and logged-in employee against the given
        /// transaction.
        /// </summary>
        private void CreatePendingBill(int trxID, double amount, DateTime date)
        {
            obj_PointOfSale.InsertCustomerDue(Convert.ToInt32(frmMenu.customer_ID), trxID, amount, date, Login.employee_ID);
        }

        /// <summary>
        /// Same key filter as txtItemPrice_KeyPress, applied to the payment amount.
        /// </summary>
        private void txtPaymentAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            if (c == 8) //backspace 
            { e.Handled = false; return; }

            decimal cDec;
            if (!(Char.IsDigit(c) || c == '.') || !decimal.TryParse(txtPaymentAmount.Text + c, out cDec))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same key filter as txtItemPrice_KeyPress, applied to the deposits amount.
        /// </summary>
        private void txtDepositsAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            if (c == 8) //backspace 
            { e.Handled = false; return; }

            decimal cDec;
            if (!(Char.IsDigit(c) || c == '.') || !decimal.TryParse(txtDepositsAmount.Text + c, out cDec))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same key filter as txtItemPrice_KeyPress, applied to the credits amount.
        /// </summary>
        private void txtCreditsAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            if (c == 8) //backspace 
            { e.Handled = false; return; }

            decimal cDec;
            if (!(Char.IsDigit(c) || c == '.') || !decimal.TryParse(txtCreditsAmount.Text + c, out cDec))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// isWalking makes setButtons keep Pending Bill disabled from now on. Rewards, deposit,
        /// credit, email and pending panels are hidden, and their amounts are set to "0".
        /// </summary>
        private void btnWalkIn_Click(object sender, EventArgs e)
        {
            isWalking = true;
            pnlRewards.Visible = false;
            lblCustomer.Text = "WALK IN CLIENT";
            btnPendingBill.Enabled = false;
            pnlDeposit.Visible = false;
            pnlCredit.Visible = false;
            chckEmail.Checked = false;
            chckEmail.Visible = false;
            pnlPendingBill.Visible = false;
            lblPendingAmount.Text = "0";
            lblDepositsAmount.Text = "0";
            lblCreditsAmount.Text = "0";
            txtProductCode.Focus();
        }

        /// <summary>
        /// The Delete key only acts while the sale grid has rows.
        /// </summary>
        private void dgv_pointofSale_KeyDown(object sender, KeyEventArgs e)
        {
            if (dgv_pointofSale.Rows.Count > 0)
               if (e.KeyCode == Keys.Delete)
               {
                  DeleteEnteredDataFromGrid();
               }
           
        }

       
    }

   
}

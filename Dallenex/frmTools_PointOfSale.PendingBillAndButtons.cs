/*
 * Point-of-sale screen code: it sets up the sale grid's headers and hidden columns, shows a
 * customer's pending, credit and latest-deposit amounts, and handles the screen's buttons.
 * pendingBill reads three tables from CreditsAndPendings for the customer in frmMenu.customer_ID,
 * and shows each panel only when its table has a non-empty first cell. The deposit branch also
 * calls getLatestDeposit. Item events go through AddToSale, with true for a typed general item and
 * false otherwise. The employee panel stores the chosen employee in the shared SoldBy field.
 */
using System;
using System.Windows.Forms;
using dalraNia;
using System.Data;
using System.Data.SqlClient;

namespace Dallenex
{
    public partial class frmTools_PointOfSale : Form
    {
        /// <summary>
        /// The grid must already have at least 20 columns, because indexes 0 to 19 are used
        /// directly. Only columns 0 to 6 stay visible to the cashier.
        /// </summary>
        private void pointOfSaleHeaderName()
        {
            // Visual styles are turned off so that the custom header back and fore colors take
            // effect.
            dgv_pointofSale.EnableHeadersVisualStyles = false;
            dgv_pointofSale.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
            dgv_pointofSale.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.White;
            dgv_pointofSale.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv_pointofSale.ColumnHeadersHeight = 30;
            /////////////////////////////
            dgv_pointofSale.Columns[0].HeaderText = "Name";
            dgv_pointofSale.Columns[1].HeaderText = "Qty";
            dgv_pointofSale.Columns[2].HeaderText = "Price";
            dgv_pointofSale.Columns[3].HeaderText = "Disc";
            dgv_pointofSale.Columns[4].HeaderText = "D Price";
            dgv_pointofSale.Columns[5].HeaderText = "Tax";
            dgv_pointofSale.Columns[6].HeaderText = "Total";
            dgv_pointofSale.Columns[7].HeaderText = "taxable";
            dgv_pointofSale.Columns[8].HeaderText = "PromotionID";
            dgv_pointofSale.Columns[9].HeaderText = "Tax2";
            dgv_pointofSale.Columns[10].HeaderText = "Credit";
            dgv_pointofSale.Columns[11].HeaderText = "ProductID";
            dgv_pointofSale.Columns[12].HeaderText = "Charged";
            dgv_pointofSale.Columns[13].HeaderText = "GeneralPrice";
            dgv_pointofSale.Columns[14].HeaderText = "Averger";
            dgv_pointofSale.Columns[15].HeaderText = "Level";
            dgv_pointofSale.Columns[16].HeaderText = "GeneralDesc";
            dgv_pointofSale.Columns[17].HeaderText = "GeneralTaxable";
            dgv_pointofSale.Columns[18].HeaderText = "ProductCode";
            dgv_pointofSale.Columns[19].HeaderText = "SaleTrxId";
            /////////////////////////////
            dgv_pointofSale.Columns[7].Visible = false;
            dgv_pointofSale.Columns[8].Visible = false;
            dgv_pointofSale.Columns[9].Visible = false;
            dgv_pointofSale.Columns[10].Visible = false;
            dgv_pointofSale.Columns[11].Visible = false;
            dgv_pointofSale.Columns[12].Visible = false;
            dgv_pointofSale.Columns[13].Visible = false;
            dgv_pointofSale.Columns[14].Visible = false;
            dgv_pointofSale.Columns[15].Visible = false;
            dgv_pointofSale.Columns[16].Visible = false;
            dgv_pointofSale.Columns[17].Visible = false;
            dgv_pointofSale.Columns[18].Visible = false;
            dgv_pointofSale.Columns[19].Visible = false;
            /////////////////////////////
            dgv_pointofSale.Columns[0].Width = 90;
        }

        private void pendingBill()
        {
            // All three panels start hidden, so a panel from an earlier customer never stays on
            // screen when its data is now empty.
            pnlPendingBill.Visible = false;
            pnlCredit.Visible = false;
            pnlDeposit.Visible = false;

            DataSet ds = new DataSet();
            // The returned DataSet needs at least three tables. Table 0 holds the pending amount
            // in cell 0 and the text shown before " Owed" in cell 1. Table 1 holds the credit, and
            // table 2 gates the deposit panel.
            ds = obj_PointOfSale.CreditsAndPendings(Convert.ToInt32(frmMenu.customer_ID), 10);

            if (ds.Tables[0].Rows.Count > 0)
            {
                // A DBNull first cell converts to "", so it counts as nothing pending, just like
                // having no rows at all.
                if (Convert.ToString(ds.Tables[0].Rows[0][0]) != "")
                {
                    pnlPendingBill.Visible = true;
                    lblOwed.Text = ds.Tables[0].Rows[0][1].ToString() + " Owed";
                    lblPendingAmount.Text = ds.Tables[0].Rows[0][0].ToString();
                }
            }
            if (ds.Tables[1].Rows.Count > 0)
            {
                if (Convert.ToString(ds.Tables[1].Rows[0][0]) != "")
                {
                    pnlCredit.Visible = true;
                    Double CR = Convert.ToDouble(ds.Tables[1].Rows[0][0]);
                    // The credit is shown with two decimals, so 12.5 becomes "12.50". The text box
                    // copies the label so both show the same text.
                    lblCreditsAmount.Text = String.Format("{0:0.00}", CR);
                    txtCreditsAmount.Text = lblCreditsAmount.Text;
                }
            }
            if (ds.Tables[2].Rows.Count > 0)
            {
                if (Convert.ToString(ds.Tables[2].Rows[0][0]) != "")
                {
                    frmClientProfile profile = new frmClientProfile();
                    // The deposit panel is shown only when profile.latestDesposit returns more
                    // than 0. The amount shown, however, is read from the first row of
                    // getLatestDeposit's table.
                    Double latestDeposit = profile.latestDesposit();
                    DataTable dsDeposit = new DataTable();
                    dsDeposit = getLatestDeposit();
                    if (latestDeposit > 0)
                    {
                        Double DP = Convert.ToDouble(dsDeposit.Rows[0]["Amount"]);
                        pnlDeposit.Visible = true;
                        lblDepositsAmount.Text = String.Format("{0:0.00}", DP);
                        txtDepositsAmount.Text = lblDepositsAmount.Text;
                    }
                }
            }

        }
        /// <summary>
        /// Returns the Amount of the customer's FinancialHistory row that has the highest
        /// FinancialHistoryTrx among rows with TrxID -4 or -5. The customer id is converted to int
        /// before it is put into the query text. Any error is rethrown unchanged.
        /// </summary>
        public DataTable getLatestDeposit()
        {
            try
            {
                clsManager obj_clsManager = new clsManager();
                string query = " select  Amount from FinancialHistory where (TrxID=-4 OR TrxID=-5) AND CustomerID=" + Convert.ToInt32(frmMenu.customer_ID).ToString() + " and FinancialHistoryTrx=((SELECT MAX(FinancialHistoryTrx) FROM FinancialHistory where (TrxID=-4 OR TrxID=-5) AND CustomerID=" + Convert.ToInt32(frmMenu.customer_ID).ToString() + "))";
                return obj_clsManager.GetRecordByQuery(query);
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void btnGeneralItem_Click(object sender, EventArgs e)
        {
            if (txtItemName.Text == "")
            {
                MessageBox.Show("Fill the item description and try again", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            double itemPrice;
            // Text that does not parse, and any price below 0.01 (for example "0.005" or "-3"), is
            // rejected with the same message.
            if (!double.TryParse(txtItemPrice.Text, out itemPrice) || itemPrice < 0.01)
            {
                MessageBox.Show("Price cannot be Zero", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            AddToSale(true);
            // Focus goes back to the product code box, ready for the next entry.
            txtProductCode.Focus();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            txtSearchName.Text = "";
            txtSearchCode.Text = "";
            // Both search boxes are cleared and the whole inventory is reloaded. The Uses column
            // is hidden only when the reloaded source includes it.
            dgv_POSInventory.DataSource = obj_PointOfSale.FillGrid();
            txtProductCode.Focus();
            if (dgv_POSInventory.Columns.Contains("Uses"))
            {
                dgv_POSInventory.Columns["Uses"].Visible = false;
            }
        }

        private void lblHelping_Click(object sender, EventArgs e)
        {
            pnlHelping.Visible = true;
        }

        private void btnPnlClose_Click(object sender, EventArgs e)
        {
            pnlHelping.Visible = false;
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The combo text "Select Employee" means no employee was chosen.
            if (cmboEmplyee.Text == "Select Employee")
            {
                MessageBox.Show("Please Select employee and try again", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            lblHelping.Text = "Sales Person: " + cmboEmplyee.Text;
            pnlHelping.Visible = false;
            // SelectedValue is converted to Int16. The value is kept in the SoldBy field for use
            // elsewhere in the form.
            SoldBy = Convert.ToInt16(cmboEmplyee.SelectedValue);
        }

        private void btnCalculator_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("calc.exe");
        }

        private void btnUnSelect_Click(object sender, EventArgs e)
        {
            lblHelping.Text = "Was anybody helping you today ?";
            // Index 0 resets the combo to its first entry. SoldBy is not changed here, so it keeps
            // the last value saved.
            cmboEmplyee.SelectedIndex = 0;
        }

        #region Point of Sale Events
        private void btnAddItemSale_Click(object sender, EventArgs e)
        {
            AddToSale(false);
        }
        private void dgv_POSInventory_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click on the inventory grid adds the item to the sale just like the add
            // button does, then clears the product code box.
            AddToSale(false);
            txtProductCode.Text = "";
        }
        #endregion
    }
}

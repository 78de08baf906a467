/*
 * Maintains vendor-product records. A read-only grid lists them, a search box filters them, and
 * the fields on the right edit one record at a time. Load fills both combo boxes, each with a
 * placeholder entry at index 0, before loading the grid. Clicking a row copies its values into the
 * fields and stores its VendorProductID, which Save and Delete read; New sets it back to 0 and
 * clears the fields. After a save or delete the grid is reloaded and the fields reset, and
 * failures are read from obj_ProductByVendor.sErrorCode after each call.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// What each vendor charges for a product, and his item number for it (clsProductByVendorSetUp).
    /// </summary>
    public partial class frmSetUp_Retail_ProductByVendor : Form
    {
        /// <summary>
        /// One instance serves every grid load, save and delete, so its sErrorCode reflects only
        /// the most recent call.
        /// </summary>
        private clsProductByVendorSetUp obj_ProductByVendor = new clsProductByVendorSetUp();
        /// <summary>
        /// Zero means no grid row is selected; a row click sets it and btnNew_Click resets it.
        /// </summary>
        private int VendorProductID;

        public frmSetUp_Retail_ProductByVendor()
        {
            InitializeComponent();
        }

        private void frmSetUp_Retail_ProductByVendor_Load(object sender, EventArgs e)
        {
            DataTable vendors = new clsVendor().FillGrid();
            // The placeholder row has ID 0 and sits at index 0, which is what the SelectedIndex <=
            // 0 checks in btnSave_Click reject.
            DataRow v = vendors.NewRow();
            v["VendorID"] = 0;
            v["VendorName"] = "-Select Vendor-";
            vendors.Rows.InsertAt(v, 0);
            cboVendor.ValueMember = "VendorID";
            cboVendor.DisplayMember = "VendorName";
            cboVendor.DataSource = vendors;

            DataTable products = new clsSetup_Inventory().FillGrid(8);
            DataRow p = products.NewRow();
            p["ProductID"] = 0;
            p["Name"] = "-Select Product-";
            products.Rows.InsertAt(p, 0);
            cboProduct.ValueMember = "ProductID";
            cboProduct.DisplayMember = "Name";
            cboProduct.DataSource = products;
            FillGrid();
        }

        private void FillGrid()
        {
            // A blank or whitespace-only search is sent as null rather than as an empty string.
            DataTable dt = obj_ProductByVendor.FillGrid(2, txtSearch.Text.Trim() == "" ? null : txtSearch.Text.Trim());
            // On error the method returns early, so the grid keeps showing its previous contents.
            if (obj_ProductByVendor.sErrorCode != "")
            {
                MessageBox.Show(obj_ProductByVendor.sErrorCode, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            dgvVendorProduct.DataSource = dt;
            dgvVendorProduct.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            foreach (DataGridViewColumn col in dgvVendorProduct.Columns)
            {
                // Every other column stays loaded but hidden, including the IDs that
                // dgvVendorProduct_CellClick reads from the row.
                col.Visible = col.Name == "VendorName" || col.Name == "ProductName" || col.Name == "ReorderNumber" || col.Name == "Price";
            }
            dgvVendorProduct.Columns["VendorName"].HeaderText = "Vendor";
            dgvVendorProduct.Columns["ProductName"].HeaderText = "Product";
            dgvVendorProduct.Columns["ReorderNumber"].HeaderText = "Item no.";
            dgvVendorProduct.Columns["Price"].HeaderText = "Vendor's price";
        }

        /// <summary>
        /// The grid reloads on every keystroke.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            FillGrid();
        }

        private void dgvVendorProduct_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 means the column header was clicked, so there is no data row.
            if (e.RowIndex < 0) return;
            DataRow row = ((DataRowView)dgvVendorProduct.Rows[e.RowIndex].DataBoundItem).Row;
            VendorProductID = Convert.ToInt32(row["VendorProductID"]);
            cboVendor.SelectedValue = row["VendorID"];
            cboProduct.SelectedValue = row["ProductID"];
            txtReorderNumber.Text = row["ReorderNumber"].ToString();
            // A stored price of 12.5 appears as "12.50" in the current culture's format.
            txtPrice.Text = Convert.ToDouble(row["Price"]).ToString("0.00");
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            VendorProductID = 0;
            cboVendor.SelectedIndex = 0;
            cboProduct.SelectedIndex = 0;
            txtReorderNumber.Text = "";
            txtPrice.Text = "";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            double price;
            // An index of 0 is the placeholder and -1 means nothing is selected, so both are
            // rejected.
            if (cboVendor.SelectedIndex <= 0)
            {
                MessageBox.Show("Please select a vendor", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (cboProduct.SelectedIndex <= 0)
            {
                MessageBox.Show("Please select a product", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The price is parsed in the current culture and sent in invariant form. For example,
            // "12,50" in a comma-decimal culture becomes 12.5 and is passed as "12.5".
            if (!double.TryParse(txtPrice.Text, NumberStyles.Any, CultureInfo.CurrentCulture, out price) || price < 0)
            {
                MessageBox.Show("Please enter a valid price", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtPrice.Focus();
                return;
            }
            // The first argument is 0 when no row is selected and 1 otherwise. The combo texts are
            // passed along with their IDs.
            obj_ProductByVendor.Save_Update(VendorProductID == 0 ? 0 : 1, Convert.ToInt32(cboVendor.SelectedValue), Convert.ToInt32(cboProduct.SelectedValue),
                cboVendor.Text, cboProduct.Text, txtReorderNumber.Text.Trim(), price.ToString(CultureInfo.InvariantCulture));
            if (obj_ProductByVendor.sErrorCode != "")
            {
                MessageBox.Show(obj_ProductByVendor.sErrorCode, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The log entry and the refresh happen only when Save_Update reported no error.
            obj_ProductByVendor.Security_Log(Login.employee_ID);
            FillGrid();
            // Clearing the form resets VendorProductID to 0, so the next Save starts a new entry.
            btnNew_Click(sender, e);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (VendorProductID == 0)
            {
                MessageBox.Show("Please select a vendor's product", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            obj_ProductByVendor.DeleteVendorProductInfo(VendorProductID);
            FillGrid();
            btnNew_Click(sender, e);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

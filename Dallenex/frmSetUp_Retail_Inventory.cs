/*
 * Maintains the retail product list as a read-only grid beside an edit panel. Clicking a grid row
 * copies that product into the panel and remembers its ProductID. New resets ProductID to 0, so
 * the next Save inserts instead of updating. Save validates the panel and writes the product
 * through obj_Inventory. It then prices the five levels from the selected class's discounts, logs
 * the change, reloads the grid and clears the panel. A non-empty sErrorCode after a checked call
 * stops the flow with a message.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// The retail products (clsSetup_Inventory): code, name, price, stock, reorder points, class
    /// and tax flag. A product of a class gets the class's level prices (its discounts off the
    /// price); the point of sale finds the product by its code.
    /// </summary>
    public partial class frmSetUp_Retail_Inventory : Form
    {
        private clsSetup_Inventory obj_Inventory = new clsSetup_Inventory();
        /// <summary>
        /// 0 means no product is selected, so Save inserts and Delete refuses. Any other value is
        /// the product shown in the panel, which Save updates and Delete removes.
        /// </summary>
        private int ProductID;

        public frmSetUp_Retail_Inventory()
        {
            InitializeComponent();
        }

        private void frmSetUp_Retail_Inventory_Load(object sender, EventArgs e)
        {
            // A blank entry with ClassID 0 is put first so that index 0 stands for no class. Save
            // and the discount lookup both test SelectedIndex > 0.
            DataTable classes = obj_Inventory.FillCombo();
            DataRow none = classes.NewRow();
            none["ClassID"] = 0;
            none["ClassName"] = "";
            classes.Rows.InsertAt(none, 0);
            cboClass.ValueMember = "ClassID";
            cboClass.DisplayMember = "ClassName";
            cboClass.DataSource = classes;
            // The combo must be bound before btnNew_Click runs, because it selects index 0 of the
            // combo's items.
            btnNew_Click(sender, e);
            FillGrid();
        }

        private void FillGrid()
        {
            // On error the grid keeps whatever it showed before.
            DataTable dt = obj_Inventory.FillGrid(0);
            if (obj_Inventory.sErrorCode != "")
            {
                MessageBox.Show(obj_Inventory.sErrorCode, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            dgvProduct.DataSource = dt;
            dgvProduct.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            // Only code, name, price, quantity and class are shown. The other columns stay bound,
            // so CellClick can still read them.
            foreach (DataGridViewColumn col in dgvProduct.Columns)
            {
                col.Visible = col.Name == "Code" || col.Name == "Name" || col.Name == "Price" || col.Name == "Quantity" || col.Name == "Class";
            }
            dgvProduct.Columns["Quantity"].HeaderText = "In stock";
        }

        private void dgvProduct_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            // Reads the underlying DataRow rather than the cells, so hidden columns such as
            // ProductID, MSRP and the reorder points are available.
            DataRow row = ((DataRowView)dgvProduct.Rows[e.RowIndex].DataBoundItem).Row;
            ProductID = Convert.ToInt32(row["ProductID"]);
            txtCode.Text = row["Code"].ToString();
            txtName.Text = row["Name"].ToString();
            txtPrice.Text = Convert.ToDouble(row["Price"]).ToString("0.00");
            txtMSRP.Text = Convert.ToDouble(row["MSRP"]).ToString("0.00");
            txtQuantity.Text = row["Quantity"].ToString();
            txtReorderAt.Text = row["ReorderAt"].ToString();
            txtReorderTo.Text = row["ReorderTo"].ToString();
            // Setting Text selects the combo entry with the same class name; an empty class name
            // matches the blank first entry.
            cboClass.Text = row["Class"].ToString();
            chkTaxable.Checked = Convert.ToBoolean(row["Taxable"]);
            chkInactive.Checked = Convert.ToBoolean(row["Inactive"]);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            ProductID = 0;
            // Only text boxes placed directly on the form are cleared, which covers every one in
            // this layout; the numeric fields then get their defaults.
            foreach (Control c in Controls)
            {
                if (c is TextBox) c.Text = "";
            }
            txtPrice.Text = txtMSRP.Text = "0.00";
            txtQuantity.Text = txtReorderAt.Text = txtReorderTo.Text = "0";
            cboClass.SelectedIndex = cboClass.Items.Count > 0 ? 0 : -1;
            chkTaxable.Checked = true;
            chkInactive.Checked = false;
            txtCode.Focus();
        }

        /// <summary>
        /// Parses with the current culture and NumberStyles.Any, so thousands separators and
        /// currency signs are accepted, but negative values fail. On failure it warns, then selects
        /// and focuses the box so the user can retype it.
        /// </summary>
        private static bool ReadNumber(TextBox txt, string what, out double value)
        {
            if (!double.TryParse(txt.Text, NumberStyles.Any, CultureInfo.CurrentCulture, out value) || value < 0)
            {
                MessageBox.Show("Please enter a valid " + what, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt.SelectAll();
                txt.Focus();
                return false;
            }
            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            double price, msrp, qty, reorderAt, reorderTo;
            if (txtCode.Text.Trim() == "")
            {
                MessageBox.Show("Please enter the product code", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCode.Focus();
                return;
            }
            if (txtName.Text.Trim() == "")
            {
                MessageBox.Show("Please enter the product name", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtName.Focus();
                return;
            }
            // The checks short-circuit, so only the first bad field is reported and focused.
            if (!ReadNumber(txtPrice, "price", out price) || !ReadNumber(txtMSRP, "MSRP", out msrp) || !ReadNumber(txtQuantity, "quantity", out qty)
                || !ReadNumber(txtReorderAt, "reorder point", out reorderAt) || !ReadNumber(txtReorderTo, "reorder quantity", out reorderTo))
                return;
            // The blank first entry is sent as an empty class name.
            string className = cboClass.SelectedIndex > 0 ? cboClass.Text : "";
            if (ProductID == 0)
            {
                // Counts are truncated to whole numbers, so 3.7 becomes 3. The price is written
                // with the invariant culture, so its decimal mark is always a point.
                obj_Inventory.InsertionInven(txtCode.Text.Trim(), txtName.Text.Trim(), price.ToString(CultureInfo.InvariantCulture), ((int)qty).ToString(),
                    ((int)reorderAt).ToString(), ((int)reorderTo).ToString(), className, chkTaxable.Checked, Login.employee_ID);
                if (obj_Inventory.sErrorCode != "")
                {
                    MessageBox.Show(obj_Inventory.sErrorCode, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The new product's ID is read back by its code so that Update_Products below
                // targets it. If that later step fails, ProductID keeps this ID and the next Save
                // updates rather than inserts.
                ProductID = Convert.ToInt32(obj_Inventory.GetProductsByProductCode(txtCode.Text.Trim(), 16).Rows[0]["ProductID"]);
            }
            else
            {
                obj_Inventory.UpdateGrid(((int)qty).ToString(), ((int)reorderAt).ToString(), ((int)reorderTo).ToString(), chkTaxable.Checked ? "Y" : "N", ProductID);
            }
            // The class's level discounts price the five levels.
            float[] off = new float[5];
            // Without a class all five discounts stay 0, so every level price equals the price.
            if (cboClass.SelectedIndex > 0)
            {
                DataTable cls = obj_Inventory.ReterieveClassData(Convert.ToInt32(cboClass.SelectedValue));
                if (cls.Rows.Count > 0)
                {
                    for (int i = 0; i < 5; i++) off[i] = Convert.ToSingle(cls.Rows[0]["Level" + (i + 1)]);
                }
            }
            // Each level price is price × (1 − discount/100); a price of 20 with Level1 = 10 gives
            // 18. The discounts themselves are passed along as well.
            float p = (float)price;
            obj_Inventory.Update_Products(ProductID, txtCode.Text.Trim(), txtName.Text.Trim(), (float)qty, className, p, (float)msrp,
                p * (1 - off[0] / 100), p * (1 - off[1] / 100), p * (1 - off[2] / 100), p * (1 - off[3] / 100), p * (1 - off[4] / 100),
                off[0], off[1], off[2], off[3], off[4], chkInactive.Checked, Login.employee_ID, false);
            if (obj_Inventory.sErrorCode != "")
            {
                MessageBox.Show(obj_Inventory.sErrorCode, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The log entry, grid reload and panel reset happen only after Update_Products reports
            // no error.
            obj_Inventory.Insert_SecurityLog(Login.employee_ID);
            FillGrid();
            btnNew_Click(sender, e);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (ProductID == 0)
            {
                MessageBox.Show("Please select a product", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("Delete " + txtName.Text + "?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // After deletion, the reload and New clear the panel and set ProductID back to 0.
            obj_Inventory.DeleteGridRow1(ProductID);
            FillGrid();
            btnNew_Click(sender, e);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

/*
 * Maintains prepaid training packages, which are a number of lessons for a price, through a grid
 * of existing packages and the edit fields beside it. PackageID is the shared state: 0 means a new
 * package, and any other value is the selected package, whose number is also its product's number.
 * Saving writes the product record through obj_Product first and then the package through
 * obj_Training, because a new package takes its number from the product just saved. The form only
 * creates and edits packages; it has no delete.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Prepaid training packages (clsTraningPackages): a number of lessons for a price.
    /// A new package is first added to the products (clsServicesPackages.Save_Product) under its
    /// number code, so that the point of sale sells it; its package number is that product's.
    /// </summary>
    public partial class frmSetUp_Retail_Packages_Training : Form
    {
        /// <summary>
        /// obj_Training handles the package rows and code lookups; obj_Product is used only for the
        /// product record that the point of sale sells.
        /// </summary>
        private clsTraningPackages obj_Training = new clsTraningPackages();
        private clsServicesPackages obj_Product = new clsServicesPackages();
        /// <summary>
        /// 0 while the fields hold a new package; otherwise the PackageId of the clicked row.
        /// </summary>
        private int PackageID;
        /// <summary>
        /// Rows from the last FillGrid, used only for the duplicate-name check in btnSave_Click.
        /// </summary>
        private DataTable dtPackages = new DataTable();

        public frmSetUp_Retail_Packages_Training()
        {
            InitializeComponent();
        }

        private void frmSetUp_Retail_Packages_Training_Load(object sender, EventArgs e)
        {
            btnNew_Click(sender, e);
            FillGrid();
        }

        private void FillGrid()
        {
            // On an error the message is shown and the grid is not rebound.
            dtPackages = obj_Training.FillGrid();
            if (obj_Training.sErrorCode != "")
            {
                MessageBox.Show(obj_Training.sErrorCode, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            dgvPackage.DataSource = dtPackages;
            dgvPackage.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            foreach (DataGridViewColumn col in dgvPackage.Columns)
            {
                // Only code, name, price and lessons show; PackageId stays hidden in the row for
                // dgvPackage_CellClick.
                col.Visible = col.Name == "ProductCode" || col.Name == "Name" || col.Name == "Rate" || col.Name == "Uses";
            }
            dgvPackage.Columns["ProductCode"].HeaderText = "Code";
        }

        private void dgvPackage_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is a header click, which has no bound row.
            if (e.RowIndex < 0) return;
            DataRow row = ((DataRowView)dgvPackage.Rows[e.RowIndex].DataBoundItem).Row;
            PackageID = Convert.ToInt32(row["PackageId"]);
            txtCode.Text = row["ProductCode"].ToString();
            // The code of an existing package cannot be changed; btnNew_Click unlocks it again.
            txtCode.ReadOnly = true;
            txtName.Text = row["Name"].ToString();
            txtRate.Text = Convert.ToDouble(row["Rate"]).ToString("0.00");
            txtUses.Text = row["Uses"].ToString();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // Setting PackageID to 0 makes the next Save create a package instead of updating one.
            PackageID = 0;
            txtCode.ReadOnly = false;
            txtCode.Text = "";
            txtName.Text = "";
            txtRate.Text = "0.00";
            txtUses.Text = "";
            txtCode.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            int code, uses;
            decimal rate;
            if (!int.TryParse(txtCode.Text, out code) || code <= 0)
            {
                MessageBox.Show("Please enter the product code, a number", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCode.Focus();
                return;
            }
            if (txtName.Text.Trim() == "")
            {
                MessageBox.Show("Please enter the package name", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtName.Focus();
                return;
            }
            // NumberStyles.Any accepts currency symbols and group separators in the current
            // culture; under en-US, "$1,250.50" parses to 1250.50. A price of 0 is allowed.
            if (!decimal.TryParse(txtRate.Text, NumberStyles.Any, CultureInfo.CurrentCulture, out rate) || rate < 0)
            {
                MessageBox.Show("Please enter a valid price", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtRate.Focus();
                return;
            }
            if (!int.TryParse(txtUses.Text, out uses) || uses <= 0)
            {
                MessageBox.Show("Please enter the number of lessons", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtUses.Focus();
                return;
            }
            // After trimming, names are compared exactly, case included, and the row of the
            // package being edited is skipped, so keeping its own name passes while a new package
            // reusing it is refused.
            foreach (DataRow row in dtPackages.Rows)
            {
                if (row["Name"].ToString() == txtName.Text.Trim() && Convert.ToInt32(row["PackageId"]) != PackageID)
                {
                    MessageBox.Show("A package with this name already exists", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            // condition goes to Save_Product as 1 for a new package and 2 for an edit; only a new
            // package checks that its code is not already used by a product.
            int condition = 2;
            if (PackageID == 0)
            {
                if (obj_Training.GetCode(code.ToString()).Rows.Count > 0)
                {
                    MessageBox.Show("A product with this code already exists", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtCode.Focus();
                    return;
                }
                condition = 1;
            }
            obj_Product.Save_Product(code.ToString(), txtName.Text.Trim(), rate, 0, 0, 0, rate, "", 0, 0, 0, 0, 0, 0, DateTime.Now, Login.employee_ID, 0, true, Login.employee_ID, condition);
            if (obj_Product.sErrorCode != "")
            {
                MessageBox.Show(obj_Product.sErrorCode, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (PackageID == 0)
            {
                // A new package takes its number from the ProductID in the first row returned by
                // getProductID, so the package and its product share one ID.
                PackageID = Convert.ToInt32(obj_Product.getProductID().Rows[0]["ProductID"]);
            }
            obj_Training.Save_Trianing(PackageID, txtName.Text.Trim(), rate, uses);
            if (obj_Training.sErrorCode != "")
            {
                MessageBox.Show(obj_Training.sErrorCode, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The grid reloads before the fields are cleared, so the saved row is listed when the
            // form returns to new-package mode.
            FillGrid();
            btnNew_Click(sender, e);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

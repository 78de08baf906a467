/*
 * Edits services and their bundle contents through two linked grids. Picking a service on the left
 * fills its fields and reloads the right grid with that service's bundle lines. Picking a bundle
 * line fills the service combo, the price and the add-on box. Every database call goes through
 * obj_Bundle, and after each write the affected grid is re-queried, which also resets its selected
 * id to 0. The two ids hold the selection state that the save, add and remove handlers check
 * before they write.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Service bundles: a service marked as a bundle holds other services at their own prices,
    /// some of them as add-ons.
    /// </summary>
    public partial class frmSetUp_BS_Services_ServiceBundles : Form
    {
        /// <summary>
        /// Single data-access object shared by every handler, for both reads and writes.
        /// </summary>
        private clsBasicS_ServiceBundle obj_Bundle = new clsBasicS_ServiceBundle();

        /// <summary>
        /// The service selected on the left, and the bundle line selected on the right (0 = none).
        /// </summary>
        private int serviceID;
        /// <summary>
        /// Both ids are set only by the grid selection handlers and reset to 0 only by LoadServices
        /// and LoadBundle, so after any reload a save or remove is refused until a row is clicked
        /// again.
        /// </summary>
        private int bundleServiceID;

        public frmSetUp_BS_Services_ServiceBundles()
        {
            InitializeComponent();
        }

        private void frmSetUp_BS_Services_ServiceBundles_Load(object sender, EventArgs e)
        {
            // ServiceID is the value btnAdd later sends and compares with the bundle's own id.
            cmboService.DataSource = obj_Bundle.FillCombo();
            cmboService.DisplayMember = "ServiceName";
            cmboService.ValueMember = "ServiceID";
            LoadServices(obj_Bundle.FillGrid());
        }

        private void LoadServices(DataTable dt)
        {
            dgvServices.DataSource = dt;
            if (dgvServices.Columns.Contains("ServiceID"))
                dgvServices.Columns["ServiceID"].Visible = false;
            // Rebinding drops the old selection, so the id and fields are cleared to match, and
            // LoadBundle then asks for the lines of id 0 rather than those of a service no longer
            // selected.
            serviceID = 0;
            txtName.Text = "";
            txtCost.Text = "";
            txtAddOns.Text = "";
            chkBundle.Checked = false;
            LoadBundle();
        }

        private void LoadBundle()
        {
            dgvBundle.DataSource = obj_Bundle.FillBundleDetail(serviceID);
            // The id columns stay in the table because dgvBundle_SelectionChanged reads them from
            // the cells.
            foreach (string col in new[] { "BundleServiceID", "ComboSID" })
            {
                if (dgvBundle.Columns.Contains(col))
                    dgvBundle.Columns[col].Visible = false;
            }
            bundleServiceID = 0;
            txtPrice.Text = "";
            chkAddOn.Checked = false;
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke and, through LoadServices, clears the current selection each
            // time.
            LoadServices(obj_Bundle.SearchFillGridAllS(txtSearch.Text.Trim()));
        }

        private void dgvServices_SelectionChanged(object sender, EventArgs e)
        {
            // Acting only while the grid has focus skips the selection changes that rebinding
            // raises, so a reload does not refill the fields from the first row.
            if (dgvServices.CurrentRow == null || !dgvServices.Focused)
                return;
            DataGridViewRow row = dgvServices.CurrentRow;
            serviceID = Convert.ToInt32(row.Cells["ServiceID"].Value);
            txtName.Text = row.Cells["ServiceName"].Value.ToString();
            txtCost.Text = row.Cells["ServiceCost"].Value.ToString();
            txtAddOns.Text = row.Cells["AddOns"].Value.ToString();
            chkBundle.Checked = Convert.ToBoolean(row.Cells["Bundle"].Value);
            LoadBundle();
        }

        private void dgvBundle_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvBundle.CurrentRow == null || !dgvBundle.Focused)
                return;
            DataGridViewRow row = dgvBundle.CurrentRow;
            bundleServiceID = Convert.ToInt32(row.Cells["BundleServiceID"].Value);
            cmboService.SelectedValue = Convert.ToInt32(row.Cells["ComboSID"].Value);
            txtPrice.Text = row.Cells["ServicePrice"].Value.ToString();
            chkAddOn.Checked = Convert.ToBoolean(row.Cells["isAddOn"].Value);
        }

        private void btnSaveService_Click(object sender, EventArgs e)
        {
            double cost;
            int addOns;
            if (serviceID == 0)
            {
                MessageBox.Show("Please select a service", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (txtName.Text.Trim() == "")
            {
                MessageBox.Show("Please enter the service name", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtName.Focus();
                return;
            }
            // Blank fields count as zero, so cost "12.5" with blank add-ons sends "12.5" and "0";
            // the checked text, not the parsed number, is what gets stored.
            string costText = txtCost.Text.Trim() == "" ? "0" : txtCost.Text.Trim();
            string addOnsText = txtAddOns.Text.Trim() == "" ? "0" : txtAddOns.Text.Trim();
            if (!double.TryParse(costText, out cost) || !int.TryParse(addOnsText, out addOns))
            {
                MessageBox.Show("Please enter the price as a number and the add-ons as a whole number", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The bundle flag goes as "Y" or "N"; the reload that follows clears the form.
            obj_Bundle.UpdateServiceGrid(txtName.Text.Trim(), costText, chkBundle.Checked ? "Y" : "N", addOnsText, serviceID);
            LoadServices(obj_Bundle.FillGrid());
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (serviceID == 0 || cmboService.SelectedValue == null)
            {
                MessageBox.Show("Please select the bundle and the service to add", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Compares the combo's ServiceID with the selected bundle's, so service 7 cannot be
            // added to bundle 7.
            if (Convert.ToInt32(cmboService.SelectedValue) == serviceID)
            {
                MessageBox.Show("A bundle cannot hold itself", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            string price = Price();
            if (price == null)
                return;
            obj_Bundle.InsertServBundle(serviceID, cmboService.SelectedValue.ToString(), cmboService.Text, price, chkAddOn.Checked ? "1" : "0");
            obj_Bundle.UpdateBundles(serviceID);
            // Marks the service as a bundle on screen and in its bound table row, so the left grid
            // shows the flag without a re-query that would clear the selection; for service 7 the
            // filter reads "ServiceID = 7".
            chkBundle.Checked = true;
            foreach (DataRow row in ((DataTable)dgvServices.DataSource).Select("ServiceID = " + serviceID))
                row["Bundle"] = true;
            // Reloading shows the new line and also resets bundleServiceID to 0.
            LoadBundle();
        }

        private void btnSaveItem_Click(object sender, EventArgs e)
        {
            if (bundleServiceID == 0)
            {
                MessageBox.Show("Please select a service of the bundle", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            string price = Price();
            if (price == null)
                return;
            // Updates the selected line by its own id; the combo choice is not sent, so a line's
            // service cannot be changed here.
            obj_Bundle.UpdateBundleGrid(chkAddOn.Checked ? "Y" : "N", price, bundleServiceID);
            LoadBundle();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (bundleServiceID == 0)
            {
                MessageBox.Show("Please select a service of the bundle", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Deletes by the bundle line id alone, with no confirmation step.
            obj_Bundle.DeleteGridRow1(bundleServiceID);
            LoadBundle();
        }

        /// <summary>
        /// The bundle price as text ("0" when blank), or null after telling the user it is not a number.
        /// </summary>
        private string Price()
        {
            double value;
            // Returns the trimmed text that passed the parse: " 4.50 " gives "4.50" and "abc"
            // gives null, so callers stop on null.
            string price = txtPrice.Text.Trim() == "" ? "0" : txtPrice.Text.Trim();
            if (double.TryParse(price, out value))
                return price;
            MessageBox.Show("Please enter the price as a number", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            txtPrice.Focus();
            return null;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

/*
 * Lists vendors in a grid and edits one vendor at a time in the text boxes beside it. Clicking a
 * row copies all its columns into the boxes, including ones the grid hides, and keeps its id in
 * VendorID. Save sends the boxes to clsVendor as an insert or an update, depending on whether
 * VendorID is set. Delete removes the held vendor after confirmation. Both then reload the grid
 * and reset the form through btnNew_Click, which blanks VendorID again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// The vendors the kennel buys retail stock from (clsVendor).
    /// </summary>
    public partial class frmSetUp_Retail_Vendors : Form
    {
        private clsVendor obj_Vendor = new clsVendor();
        /// <summary>
        /// Id of the vendor shown in the boxes, as text. Blank means the boxes hold a new, unsaved
        /// vendor; Save and Delete both test for this.
        /// </summary>
        private string VendorID = "";

        public frmSetUp_Retail_Vendors()
        {
            InitializeComponent();
        }

        private void frmSetUp_Retail_Vendors_Load(object sender, EventArgs e)
        {
            FillGrid();
        }

        private void FillGrid()
        {
            DataTable dt = obj_Vendor.FillGrid();
            // A non-empty sErrorCode is shown and the method returns, so the grid keeps its
            // previous data.
            if (obj_Vendor.sErrorCode != "")
            {
                MessageBox.Show(obj_Vendor.sErrorCode, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            dgvVendor.DataSource = dt;
            dgvVendor.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            // Only VendorName, contact, Phone and Inactive stay visible. The other columns stay in
            // the bound table, so the cell click can still read them.
            foreach (DataGridViewColumn col in dgvVendor.Columns)
            {
                col.Visible = col.Name == "VendorName" || col.Name == "contact" || col.Name == "Phone" || col.Name == "Inactive";
            }
            dgvVendor.Columns["VendorName"].HeaderText = "Vendor";
            dgvVendor.Columns["contact"].HeaderText = "Contact";
        }

        private void dgvVendor_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row, which has no data.
            if (e.RowIndex < 0) return;
            // The grid is bound to a DataTable, so each row's DataBoundItem is a DataRowView.
            DataRow row = ((DataRowView)dgvVendor.Rows[e.RowIndex].DataBoundItem).Row;
            VendorID = row["VendorID"].ToString();
            txtVendorName.Text = row["VendorName"].ToString();
            txtContact.Text = row["contact"].ToString();
            txtPhone.Text = row["Phone"].ToString();
            txtFax.Text = row["Fax"].ToString();
            txtEmail.Text = row["email"].ToString();
            txtAddress.Text = row["Address"].ToString();
            txtCity.Text = row["City"].ToString();
            txtState.Text = row["State"].ToString();
            txtZip.Text = row["Zip"].ToString();
            txtAccount.Text = row["account"].ToString();
            txtTerms.Text = row["Terms"].ToString();
            txtNotes.Text = row["Notes"].ToString();
            chkInactive.Checked = Convert.ToBoolean(row["Inactive"]);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            VendorID = "";
            // Controls holds only the form's direct children, so text boxes inside a container
            // would keep their text.
            foreach (Control c in Controls)
            {
                if (c is TextBox) c.Text = "";
            }
            chkInactive.Checked = false;
            txtVendorName.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtVendorName.Text.Trim() == "")
            {
                MessageBox.Show("Please enter the vendor name", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtVendorName.Focus();
                return;
            }
            // The second argument is 0 when VendorID is blank (a new vendor) and 1 when a row was
            // picked. The vendor name is trimmed; the other boxes are sent as typed.
            obj_Vendor.Save_Update(VendorID, VendorID == "" ? 0 : 1, txtVendorName.Text.Trim(), txtAddress.Text, txtPhone.Text, txtFax.Text, "", txtContact.Text,
                txtEmail.Text, txtAccount.Text, txtCity.Text, txtState.Text, txtZip.Text, "", "", "", txtNotes.Text, txtTerms.Text, chkInactive.Checked);
            if (obj_Vendor.sErrorCode != "")
            {
                MessageBox.Show(obj_Vendor.sErrorCode, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            FillGrid();
            btnNew_Click(sender, e);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (VendorID == "")
            {
                MessageBox.Show("Please select a vendor", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("Delete " + txtVendorName.Text + " and his prices?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            obj_Vendor.DeleteVendorInfo(Convert.ToInt32(VendorID));
            FillGrid();
            btnNew_Click(sender, e);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

/*
 * Lists daycare package purchases in dgvPackages, lets the user pick one, set its remaining uses
 * by hand, and see the uses taken from it on the day in dtpUseDate. customerID and packageID
 * narrow the list. packageTrxID carries the picked row from the grid click to FillUses and
 * btnSave_Click, and FillGrid resets it to 0, so every refresh needs a new pick. Each call on
 * obj_clsEditDayCarePackages is followed at once by a check of its sErrorCode before the returned
 * table is used.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Tools > Edit Daycare Packages: the daycare packages bought (by every client, or one), the
    /// uses left on one set by hand, and the uses taken from it on a day
    /// (clsEditDayCarePackages, stp_EditDayCarePackages).
    /// </summary>
    public partial class frmTools_RecordEditing_EditDayCarePackages : Form
    {
        clsEditDayCarePackages obj_clsEditDayCarePackages = new clsEditDayCarePackages();
        // stp_EditDayCarePackages branch listing the packages bought.
        const int conditionPackages = 2;
        // The client and package the list is narrowed to (0: any).
        int customerID;
        int packageID;
        // The package being changed; 0 while none is chosen.
        int packageTrxID;

        public frmTools_RecordEditing_EditDayCarePackages(int CustomerID, int PackageID)
        {
            InitializeComponent();
            // A caller may open the form already narrowed: a CustomerID of 42 puts 42 in
            // txtCustomerID on load. packageID is set only here, so it stays fixed for the form's
            // life, while customerID can change through the text box.
            customerID = CustomerID;
            packageID = PackageID;
        }

        private void frmTools_RecordEditing_EditDayCarePackages_Load(object sender, EventArgs e)
        {
            if (customerID > 0) txtCustomerID.Text = customerID.ToString();
            FillGrid();
        }

        private void FillGrid()
        {
            // Always passes 0 as the third argument, with the package-list constant. On error the
            // grid keeps its old rows and the current pick is not reset.
            DataTable dt = obj_clsEditDayCarePackages.FillGrid(customerID, packageID, 0, conditionPackages);
            if (obj_clsEditDayCarePackages.sErrorCode != "")
            {
                MessageBox.Show(obj_clsEditDayCarePackages.sErrorCode, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            dgvPackages.DataSource = dt;
            // The id columns stay bound so the click handler can read PackageTrxID, but they are
            // hidden. Contains guards against a result that lacks them.
            foreach (string hidden in new[] { "PackageTrxID", "CustomerID", "PackageID" })
                if (dgvPackages.Columns.Contains(hidden)) dgvPackages.Columns[hidden].Visible = false;
            dgvPackages.ClearSelection();
            packageTrxID = 0;
            lblPackage.Text = "Choose a package in the list";
            dgvUses.DataSource = null;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            string text = txtCustomerID.Text.Trim();
            int id = 0;
            // Empty text means every client, with id left at 0. "42" narrows the list to client
            // 42. "abc" or "-3" is refused and the list is left as it was.
            if (text != "" && (!int.TryParse(text, out id) || id < 0))
            {
                MessageBox.Show("Enter the client number, or leave it empty for every client", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            customerID = id;
            FillGrid();
        }

        private void dgvPackages_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            DataRowView row = (DataRowView)dgvPackages.Rows[e.RowIndex].DataBoundItem;
            packageTrxID = Convert.ToInt32(row["PackageTrxID"]);
            lblPackage.Text = row["Package"] + " of " + row["Client"];
            // Clamps Uses into the control's range, since setting Value outside Minimum..Maximum
            // throws. With a range of 0 to 100, a stored 120 shows as 100.
            numUses.Value = Math.Max(numUses.Minimum, Math.Min(numUses.Maximum, Convert.ToDecimal(row["Uses"])));
            FillUses();
        }

        private void FillUses()
        {
            if (packageTrxID == 0) return;
            // Only the date part of the picker is sent, so every time on the same day fetches the
            // same uses.
            DataTable dt = obj_clsEditDayCarePackages.GetRecord(packageTrxID, dtpUseDate.Value.Date);
            if (obj_clsEditDayCarePackages.sErrorCode != "")
            {
                MessageBox.Show(obj_clsEditDayCarePackages.sErrorCode, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            dgvUses.DataSource = dt;
            foreach (string hidden in new[] { "DaycareUseID", "PackageTrxID", "EmployeeID" })
                if (dgvUses.Columns.Contains(hidden)) dgvUses.Columns[hidden].Visible = false;
        }

        private void dtpUseDate_ValueChanged(object sender, EventArgs e)
        {
            FillUses();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (packageTrxID == 0)
            {
                MessageBox.Show("Choose the package to change first", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The decimal is cast to int, dropping any fraction. The grid is then refilled so the
            // new count shows and the pick is cleared.
            obj_clsEditDayCarePackages.Update(packageTrxID, (int)numUses.Value);
            if (obj_clsEditDayCarePackages.sErrorCode != "")
            {
                MessageBox.Show(obj_clsEditDayCarePackages.sErrorCode, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            FillGrid();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

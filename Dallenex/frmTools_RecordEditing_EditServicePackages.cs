/*
 * Lists a client's service packages from a stored procedure and lets the uses left on one of them
 * be rewritten. FillGrid reads the client number and fetches rows for today. It binds them, hides
 * the key columns and resets packageTrxID to 0. A grid click sets packageTrxID and the spinner
 * from that row. Save writes the spinner value for packageTrxID, then calls FillGrid again, which
 * clears the choice. procName goes with every data call, and after each call a non-empty
 * sErrorCode is treated as failure.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Tools > Edit Service Packages: a client's service packages still in force, and the uses
    /// left on one set by hand (clsEditServicePackages over stp_EditServicePackages; the training
    /// package editor is this screen over stp_EditTrainingPackages).
    /// </summary>
    public partial class frmTools_RecordEditing_EditServicePackages : Form
    {
        clsEditServicePackages obj_clsEditServicePackages = new clsEditServicePackages();
        /// <summary>
        /// Readonly but assignable in a constructor, so the protected constructor fixes which
        /// procedure every data call of this instance uses.
        /// </summary>
        readonly string procName = "stp_EditServicePackages";
        // The package being changed; 0 while none is chosen.
        int packageTrxID;

        public frmTools_RecordEditing_EditServicePackages()
        {
            InitializeComponent();
        }

        /// <summary>
        /// this() runs InitializeComponent first, so the controls exist before the title is set.
        /// </summary>
        protected frmTools_RecordEditing_EditServicePackages(string procName, string title) : this()
        {
            this.procName = procName;
            Text = title;
        }

        private void frmTools_RecordEditing_EditServicePackages_Load(object sender, EventArgs e)
        {
            // Opens on the current client, if one is chosen in the main window.
            if (frmMenu.customer_ID != "0" && frmMenu.customer_ID != "")
            {
                txtCustomerID.Text = frmMenu.customer_ID;
                FillGrid();
            }
        }

        private void FillGrid()
        {
            int customerID;
            // Trims before parsing, so " 42 " gives 42; empty text, letters, 0 and negative
            // numbers are all refused here.
            if (!int.TryParse(txtCustomerID.Text.Trim(), out customerID) || customerID <= 0)
            {
                MessageBox.Show("Enter the client number", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Today is sent as year-month-day text together with the parsed client number.
            DataTable dt = obj_clsEditServicePackages.GetRecord(DateTime.Today.ToString("yyyy-MM-dd"), customerID, procName);
            // On failure the method returns before binding, so the grid and the current choice
            // stay as they were.
            if (obj_clsEditServicePackages.sErrorCode != "")
            {
                MessageBox.Show(obj_clsEditServicePackages.sErrorCode, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            dgvPackages.DataSource = dt;
            // The key columns stay in the table for the click handler but are hidden; Contains
            // keeps a result without them from throwing.
            foreach (string hidden in new[] { "PackageTrxID", "PackageID" })
                if (dgvPackages.Columns.Contains(hidden)) dgvPackages.Columns[hidden].Visible = false;
            dgvPackages.ClearSelection();
            // Rebinding drops any chosen row, so Save is refused until the next click.
            packageTrxID = 0;
            lblPackage.Text = dt.Rows.Count == 0 ? "This client has no package in force" : "Choose a package in the list";
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            FillGrid();
        }

        private void dgvPackages_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the column header gives RowIndex -1.
            if (e.RowIndex < 0) return;
            DataRowView row = (DataRowView)dgvPackages.Rows[e.RowIndex].DataBoundItem;
            packageTrxID = Convert.ToInt32(row["PackageTrxID"]);
            lblPackage.Text = row["Package"].ToString();
            // A null Uses counts as 0, and the value is clamped to the spinner's range of 0 to
            // 9999 because setting Value outside Minimum..Maximum throws; for example, 12000 shows
            // as 9999.
            numUses.Value = Math.Max(numUses.Minimum, Math.Min(numUses.Maximum, Convert.ToDecimal(row["Uses"] == DBNull.Value ? 0 : row["Uses"])));
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (packageTrxID == 0)
            {
                MessageBox.Show("Choose the package to change first", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The cast loses nothing, because the spinner shows no decimal places.
            obj_clsEditServicePackages.Save_ServicePackages((int)numUses.Value, packageTrxID, procName);
            if (obj_clsEditServicePackages.sErrorCode != "")
            {
                MessageBox.Show(obj_clsEditServicePackages.sErrorCode, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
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

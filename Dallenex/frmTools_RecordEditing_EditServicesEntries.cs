/*
 * Lists service entries either for a date range or by a text search. It lets the employee on one
 * entry be set and marks a whole range done. Load fills the employee list first, then sets the
 * range to the last seven days and loads the grid. Both loading paths end in ShowEntries, which
 * checks sErrorCode, binds the rows, hides the key columns and sets svcTrxID back to 0. A row
 * click sets svcTrxID and the combo. Save and Mark period done write first and then reload by date
 * range through FillGrid, which replaces any search results.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Tools > Edit Services Entries: the service entries between two days (or found by pet,
    /// client or service name); an entry is credited to the employee who did it, and the entries
    /// of the period up to today can be marked done (clsEditServicesEntries,
    /// stp_EditServicesEntries).
    /// </summary>
    public partial class frmTools_RecordEditing_EditServicesEntries : Form
    {
        clsEditServicesEntries obj_clsEditServicesEntries = new clsEditServicesEntries();
        // stp_EditServicesEntries branches this screen picks itself.
        const int conditionUpdateDoneBy = 1;
        const int conditionSearch = 4;
        // The entry being changed; 0 while none is chosen.
        int svcTrxID;

        public frmTools_RecordEditing_EditServicesEntries()
        {
            InitializeComponent();
        }

        private void frmTools_RecordEditing_EditServicesEntries_Load(object sender, EventArgs e)
        {
            // If the employee list fails, Load returns before the dates are set and the grid is
            // filled, so the screen opens with an empty grid.
            DataTable dt = obj_clsEditServicesEntries.FillGridDDL();
            if (obj_clsEditServicesEntries.sErrorCode != "")
            {
                MessageBox.Show(obj_clsEditServicesEntries.sErrorCode, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The members are set before DataSource so the first bind already uses Name and
            // EmployeeID; SelectedIndex -1 then undoes the automatic choice of the first employee.
            cboEmployee.DisplayMember = "Name";
            cboEmployee.ValueMember = "EmployeeID";
            cboEmployee.DataSource = dt;
            cboEmployee.SelectedIndex = -1;
            // The range runs from seven days before today through today, so eight calendar days in
            // all.
            dtpStart.Value = DateTime.Today.AddDays(-7);
            dtpEnd.Value = DateTime.Today;
            FillGrid();
        }

        /// <summary>
        /// The error check here covers whichever data call produced dt, so callers must pass the
        /// result straight in.
        /// </summary>
        private void ShowEntries(DataTable dt)
        {
            if (obj_clsEditServicesEntries.sErrorCode != "")
            {
                MessageBox.Show(obj_clsEditServicesEntries.sErrorCode, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            dgvEntries.DataSource = dt;
            foreach (string hidden in new[] { "SvcTrxID", "DoneBy" })
                if (dgvEntries.Columns.Contains(hidden)) dgvEntries.Columns[hidden].Visible = false;
            dgvEntries.ClearSelection();
            svcTrxID = 0;
            lblEntry.Text = "Choose an entry in the list";
        }

        private void FillGrid()
        {
            // .Date drops the time of day the pickers carry, so both bounds are whole days.
            ShowEntries(obj_clsEditServicesEntries.FillGrid(dtpStart.Value.Date, dtpEnd.Value.Date));
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Only this path checks the order; Load, Save and Mark period done call FillGrid
            // without it.
            if (dtpEnd.Value.Date < dtpStart.Value.Date)
            {
                MessageBox.Show("The end date must not be before the start date", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            FillGrid();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (txtSearch.Text.Trim() == "")
            {
                MessageBox.Show("Type a pet, client or service name to search for", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Search results last only until the next write, because Save and Mark period done
            // reload by date range.
            ShowEntries(obj_clsEditServicesEntries.SearchBy(txtSearch.Text.Trim(), conditionSearch));
        }

        private void dgvEntries_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            DataRowView row = (DataRowView)dgvEntries.Rows[e.RowIndex].DataBoundItem;
            svcTrxID = Convert.ToInt32(row["SvcTrxID"]);
            // {3:d} prints svcDate as a short date in the current culture.
            lblEntry.Text = string.Format("{0} for {1} ({2}) on {3:d}", row["ServiceName"], row["Pet"], row["Client"], row["svcDate"]);
            // A null DoneBy clears the combo, so Save will then ask for an employee.
            if (row["DoneBy"] == DBNull.Value)
                cboEmployee.SelectedIndex = -1;
            else
                cboEmployee.SelectedValue = row["DoneBy"];
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (svcTrxID == 0)
            {
                MessageBox.Show("Choose the entry to change first", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // SelectedValue is null while the index is -1, as after Load or after clicking an
            // entry with no DoneBy.
            if (cboEmployee.SelectedValue == null)
            {
                MessageBox.Show("Choose the employee who did the service", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            obj_clsEditServicesEntries.UpdateDoneById(svcTrxID, Convert.ToInt32(cboEmployee.SelectedValue), conditionUpdateDoneBy);
            if (obj_clsEditServicesEntries.sErrorCode != "")
            {
                MessageBox.Show(obj_clsEditServicesEntries.sErrorCode, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            FillGrid();
        }

        private void btnMarkDone_Click(object sender, EventArgs e)
        {
            // The picked range is sent without the end-before-start check that Show makes, and
            // today is passed as a third date.
            obj_clsEditServicesEntries.UpdateSvcDone(dtpStart.Value.Date, dtpEnd.Value.Date, DateTime.Today);
            if (obj_clsEditServicesEntries.sErrorCode != "")
            {
                MessageBox.Show(obj_clsEditServicesEntries.sErrorCode, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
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

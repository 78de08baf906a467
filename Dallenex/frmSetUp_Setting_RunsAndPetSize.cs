/*
 * Edits two tables from clsCharges, runs and pet sizes, each in its own grid with its ID column
 * hidden. LoadGrids fetches both tables and makes InUse default to true in each. Save commits
 * pending edits in both grids. It then sends every added or modified row that has a name, runs
 * first and pet sizes after. It finishes with a reload that replaces both tables and clears their
 * row states. Each Add button appends a blank row and scrolls to it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// The run types with their daily rates, and the pet sizes by weight with their rates
    /// (clsCharges). New rows are typed into the empty last row of each grid.
    /// </summary>
    public partial class frmSetUp_Setting_RunsAndPetSize : Form
    {
        clsCharges objCharges = new clsCharges();
        /// <summary>
        /// The two grid data sources; their row states decide what Save sends, and LoadGrids
        /// replaces both.
        /// </summary>
        DataTable dtRuns;
        DataTable dtPetSize;

        public frmSetUp_Setting_RunsAndPetSize()
        {
            InitializeComponent();
        }

        private void frmSetUp_Setting_RunsAndPetSize_Load(object sender, EventArgs e)
        {
            LoadGrids();
        }

        private void LoadGrids()
        {
            dtRuns = objCharges.FillGrid();
            // A new run or size is in use unless its box is cleared.
            dtRuns.Columns["InUse"].DefaultValue = true;
            dgvRuns.DataSource = dtRuns;
            dgvRuns.Columns["RunID"].Visible = false;
            dtPetSize = objCharges.FillGridPetSize();
            dtPetSize.Columns["InUse"].DefaultValue = true;
            dgvPetSize.DataSource = dtPetSize;
            dgvPetSize.Columns["PetSizeID"].Visible = false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits the cell and row still being edited in both grids, so typed values and row
            // states are in the tables before they are scanned.
            dgvRuns.EndEdit();
            dgvPetSize.EndEdit();
            BindingContext[dtRuns].EndCurrentEdit();
            BindingContext[dtPetSize].EndCurrentEdit();
            // Conditions: 0 adds a run, 1 changes one; 3 adds a pet size, 4 changes one.
            foreach (DataRow row in dtRuns.Rows)
            {
                // Unchanged rows are skipped, and so is any row not added or modified.
                if (row.RowState != DataRowState.Added && row.RowState != DataRowState.Modified) continue;
                // A blank Type skips the row even when it was modified, so the stored run keeps
                // its old values.
                if (row["Type"].ToString().Trim() == "") continue;
                bool added = row.RowState == DataRowState.Added;
                // If Number yields a fraction, Convert.ToInt32 rounds it to the nearest whole
                // number, with halves going to even: a rate of 12.5 is sent as 12 and 13.5 as 14.
                // An added row sends 0 as its RunID.
                objCharges.Save_Update(added ? 0 : 1, row["Type"].ToString().Trim(), Convert.ToInt32(SetupInput.Number(row["Rate"])),
                    Convert.ToInt32(SetupInput.Number(row["Limit"])), SetupInput.IsTrue(row["InUse"]), SetupInput.IsTrue(row["Override"]),
                    added ? 0 : Convert.ToInt32(row["RunID"]), Convert.ToInt32(SetupInput.Number(row["HalfDayRate"])));
            }
            foreach (DataRow row in dtPetSize.Rows)
            {
                if (row.RowState != DataRowState.Added && row.RowState != DataRowState.Modified) continue;
                if (row["PetSizeDesc"].ToString().Trim() == "") continue;
                bool added = row.RowState == DataRowState.Added;
                // Rates and weights are cast to float, so fractions are kept: a WeightTo of 12.5
                // is sent as 12.5. An added row sends 0 as its PetSizeID.
                objCharges.Save_UpdatePetSize(added ? 3 : 4, added ? 0 : Convert.ToInt32(row["PetSizeID"]), row["PetSizeDesc"].ToString().Trim(),
                    (float)SetupInput.Number(row["Rate"]), SetupInput.IsTrue(row["InUse"]), (float)SetupInput.Number(row["WeightFrom"]),
                    (float)SetupInput.Number(row["WeightTo"]), Convert.ToInt32(SetupInput.Number(row["RunID"])), (float)SetupInput.Number(row["HalfDayRate"]));
            }
            // The reload also applies the InUse default to both new tables.
            LoadGrids();
        }

        private void btnAddRuns_Click(object sender, EventArgs e)
        {
            // The new row is filled in on the grid and stored by Save.
            dtRuns.Rows.Add(dtRuns.NewRow());
            dgvRuns.FirstDisplayedScrollingRowIndex = dgvRuns.Rows.Count - 1;
        }

        private void btnAddPetSize_Click(object sender, EventArgs e)
        {
            dtPetSize.Rows.Add(dtPetSize.NewRow());
            // Scrolls so the appended row is the first one shown.
            dgvPetSize.FirstDisplayedScrollingRowIndex = dgvPetSize.Rows.Count - 1;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgvRuns_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Bad cell values in either grid are handed to SetupInput.GridDataError.
            SetupInput.GridDataError(e);
        }

        private void dgvPetSize_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            SetupInput.GridDataError(e);
        }
    }
}

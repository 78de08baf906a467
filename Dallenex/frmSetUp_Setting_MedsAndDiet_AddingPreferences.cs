/*
 * Edits the medication and diet types and doses, two tables returned together by
 * clsDeitAndMeds.FillGrid and bound to two grids. Edits stay in the tables until Save sends new
 * and changed rows to objMedDiet and reloads both grids. A single Delete button serves both grids
 * by tracking which grid the user entered last.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// The types and doses offered when a medication or diet is added to a pet
    /// (clsDeitAndMeds).
    /// </summary>
    public partial class frmSetUp_Setting_MedsAndDiet_AddingPreferences : Form
    {
        clsDeitAndMeds objMedDiet = new clsDeitAndMeds();
        DataTable dtTypes;
        DataTable dtDoses;
        /// <summary>
        /// Set by each grid's Enter handler; null until a grid has been entered, and Delete then
        /// does nothing.
        /// </summary>
        DataGridView lastGrid;

        public frmSetUp_Setting_MedsAndDiet_AddingPreferences()
        {
            InitializeComponent();
            dgvTypes.Enter += (sender, e) => lastGrid = dgvTypes;
            dgvDoses.Enter += (sender, e) => lastGrid = dgvDoses;
        }

        private void frmSetUp_Setting_MedsAndDiet_AddingPreferences_Load(object sender, EventArgs e)
        {
            LoadGrids();
        }

        private void LoadGrids()
        {
            DataSet ds = objMedDiet.FillGrid();
            // The dataset's first table holds types and its second doses, so this order must match
            // what FillGrid returns.
            dtTypes = ds.Tables[0];
            dtDoses = ds.Tables[1];
            dgvTypes.DataSource = dtTypes;
            dgvTypes.Columns["MedDietTypeID"].Visible = false;
            dgvDoses.DataSource = dtDoses;
            dgvDoses.Columns["DoseID"].Visible = false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            dgvTypes.EndEdit();
            dgvDoses.EndEdit();
            BindingContext[dtTypes].EndCurrentEdit();
            // Committing the open cell and each grid's current row moves the last typed values
            // into the tables before RowState is read.
            BindingContext[dtDoses].EndCurrentEdit();
            // Conditions: 0 adds a type, 1 adds a dose, 15 changes a type, 16 changes a dose.
            foreach (DataRow row in dtTypes.Rows)
            {
                // New rows need a Type; the Med text becomes a flag, true only for "M" in any case
                // after trimming, so " m " gives true and "D" or "x" give false. Changed rows pass
                // the trimmed Med text as it is.
                if (row.RowState == DataRowState.Added && row["Type"].ToString().Trim() != "")
                    objMedDiet.Save_Type(row["Type"].ToString().Trim(), row["Med"].ToString().Trim().ToUpper() == "M", 0);
                else if (row.RowState == DataRowState.Modified)
                    objMedDiet.UpdateTypeGrid(row["Type"].ToString().Trim(), row["Med"].ToString().Trim(), Convert.ToInt32(row["MedDietTypeID"]));
            }
            foreach (DataRow row in dtDoses.Rows)
            {
                // Doses follow the same rules as types, with a blank Dose skipping a new row.
                if (row.RowState == DataRowState.Added && row["Dose"].ToString().Trim() != "")
                    objMedDiet.Save_Dose(row["Dose"].ToString().Trim(), row["Med"].ToString().Trim().ToUpper() == "M", 1);
                else if (row.RowState == DataRowState.Modified)
                    objMedDiet.UpdateDoseGrid(row["Dose"].ToString().Trim(), row["Med"].ToString().Trim(), Convert.ToInt32(row["DoseID"]));
            }
            // Reloading marks all rows Unchanged, so a second Save sends nothing twice.
            LoadGrids();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The row removed is the current row of the grid last worked in.
            if (lastGrid == null || lastGrid.CurrentRow == null || lastGrid.CurrentRow.IsNewRow) return;
            // Any grid other than dgvTypes is taken as the dose grid.
            if (lastGrid == dgvTypes)
            {
                object id = lastGrid.CurrentRow.Cells["MedDietTypeID"].Value;
                // Unsaved rows have no ID, so nothing is deleted; the reload still removes them,
                // along with other unsaved edits in both grids.
                if (id != null && id != DBNull.Value) objMedDiet.TypeGridDelete(Convert.ToInt32(id));
            }
            else
            {
                object id = lastGrid.CurrentRow.Cells["DoseID"].Value;
                if (id != null && id != DBNull.Value) objMedDiet.DoseGridDelete(Convert.ToInt32(id));
            }
            LoadGrids();
        }

        private void btnAddTypes_Click(object sender, EventArgs e)
        {
            // The new row is filled in on the grid and stored by Save.
            dtTypes.Rows.Add(dtTypes.NewRow());
            dgvTypes.FirstDisplayedScrollingRowIndex = dgvTypes.Rows.Count - 1;
        }

        private void btnAddDoses_Click(object sender, EventArgs e)
        {
            // The new row is filled in on the grid and stored by Save.
            dtDoses.Rows.Add(dtDoses.NewRow());
            dgvDoses.FirstDisplayedScrollingRowIndex = dgvDoses.Rows.Count - 1;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgvTypes_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            SetupInput.GridDataError(e);
        }

        private void dgvDoses_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            SetupInput.GridDataError(e);
        }
    }
}

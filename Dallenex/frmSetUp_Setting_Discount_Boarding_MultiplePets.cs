/*
 * Shows two on/off checks and two editable grids, one for runs and one for pet sizes, and writes
 * back only the grid rows the user changed. Load reads the checks, then LoadGrids binds fresh
 * tables. Save commits any open cell edit, writes the checks, updates each modified row by its
 * hidden ID, and reloads the grids so their row states start clean. The form stays open after
 * saving.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// The boarding discount for the second, third and further pets of a client, per run type,
    /// and the pet sizes it applies to (clsBoardingMultiPetDisc).
    /// </summary>
    public partial class frmSetUp_Setting_Discount_Boarding_MultiplePets : Form
    {
        clsBoardingMultiPetDisc objMultiPet = new clsBoardingMultiPetDisc();
        /// <summary>
        /// Kept as fields so Save can walk the rows bound to each grid and read their RowState.
        /// </summary>
        DataTable dtRuns;
        DataTable dtPetSize;

        public frmSetUp_Setting_Discount_Boarding_MultiplePets()
        {
            InitializeComponent();
        }

        private void frmSetUp_Setting_Discount_Boarding_MultiplePets_Load(object sender, EventArgs e)
        {
            DataSet ds = objMultiPet.Get_Checks();
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                chkUseAdvancedMultiple.Checked = SetupInput.IsTrue(ds.Tables[0].Rows[0]["UseAdvancedMultiple"]);
                chkOnly.Checked = SetupInput.IsTrue(ds.Tables[0].Rows[0]["Feature2"]);
            }
            LoadGrids();
        }

        private void LoadGrids()
        {
            dtRuns = objMultiPet.FillGridMultiPets();
            dgvRuns.DataSource = dtRuns;
            // Columns are hidden or locked only after binding, since the grid builds them from the
            // table; the tables must carry these column names.
            dgvRuns.Columns["RunID"].Visible = false;
            dgvRuns.Columns["Type"].ReadOnly = true;
            dtPetSize = objMultiPet.FillGridPetSize();
            dgvPetSize.DataSource = dtPetSize;
            dgvPetSize.Columns["PetSizeID"].Visible = false;
            dgvPetSize.Columns["PetSizeDesc"].ReadOnly = true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Without these four calls, a cell still being edited would not reach its DataRow,
            // which would then stay Unchanged and be skipped below.
            dgvRuns.EndEdit();
            dgvPetSize.EndEdit();
            BindingContext[dtRuns].EndCurrentEdit();
            BindingContext[dtPetSize].EndCurrentEdit();
            objMultiPet.Update_Checks(chkUseAdvancedMultiple.Checked, chkOnly.Checked);
            foreach (DataRow row in dtRuns.Rows)
            {
                // Only rows in the Modified state are sent, with one update call each, keyed by
                // RunID.
                if (row.RowState != DataRowState.Modified) continue;
                objMultiPet.UpdateMutliPetGrid(SetupInput.YesNo(row["InUse"]), SetupInput.Number(row["Disc1Pets"]).ToString(),
                    SetupInput.Number(row["Disc2Pets"]).ToString(), SetupInput.Number(row["Disc3Pets"]).ToString(), Convert.ToInt32(row["RunID"]));
            }
            foreach (DataRow row in dtPetSize.Rows)
            {
                if (row.RowState != DataRowState.Modified) continue;
                objMultiPet.UpdatePetSizeGrid(SetupInput.YesNo(row["InUse"]), Convert.ToInt32(row["PetSizeID"]));
            }
            LoadGrids();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Handling DataError sends a bad cell value to SetupInput.GridDataError instead of the
        /// grid's default error dialog.
        /// </summary>
        private void dgvRuns_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            SetupInput.GridDataError(e);
        }

        private void dgvPetSize_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            SetupInput.GridDataError(e);
        }
    }
}

/*
 * Shows the client statuses in an editable grid bound to a DataTable from clsClientstatus and
 * writes changes back one row at a time. The table in dtStatus is shared by loading, adding and
 * saving. It is replaced after every save or delete, so each row's RowState starts clean again.
 * Adding only appends a blank local row. Save later inserts Added rows and updates Modified ones.
 * Delete acts at once on the current row's StatusID.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// The client statuses, each with a colour and whether it alerts (clsClientstatus).
    /// </summary>
    public partial class frmSetUp_Setting_ClientStatus : Form
    {
        clsClientstatus objStatus = new clsClientstatus();
        /// <summary>
        /// The RowState of each row in this table decides whether Save inserts it, updates it or
        /// skips it.
        /// </summary>
        DataTable dtStatus;

        public frmSetUp_Setting_ClientStatus()
        {
            InitializeComponent();
        }

        private void frmSetUp_Setting_ClientStatus_Load(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void LoadGrid()
        {
            dtStatus = objStatus.FillGrid();
            dgvStatus.DataSource = dtStatus;
            // StatusID stays in the table for updates and deletes but is never shown.
            dgvStatus.Columns["StatusID"].Visible = false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Both calls commit the cell still being edited into its DataRow. Without them the
            // last typed value would be missing from the row when it is saved.
            dgvStatus.EndEdit();
            BindingContext[dtStatus].EndCurrentEdit();
            foreach (DataRow row in dtStatus.Rows)
            {
                // An Added row with a blank description is skipped and then dropped by the reload
                // below.
                if (row.RowState == DataRowState.Added && row["StatDesc"].ToString().Trim() != "")
                {
                    // Condition 1 adds a status.
                    objStatus.Save_Status(0, row["StatDesc"].ToString().Trim(), SetupInput.YesNo(row["Alert"]) == "Y", row["Color"].ToString().Trim(),
                        SetupInput.YesNo(row["BlackFont"]) == "Y", 1);
                }
                else if (row.RowState == DataRowState.Modified)
                {
                    // The update passes the YesNo strings themselves, while the insert above
                    // passes them as booleans.
                    objStatus.UpdateGrid(row["StatDesc"].ToString().Trim(), row["Color"].ToString().Trim(), SetupInput.YesNo(row["Alert"]),
                        SetupInput.YesNo(row["BlackFont"]), Convert.ToInt32(row["StatusID"]));
                }
            }
            LoadGrid();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The grid's placeholder new row holds no data, so there is nothing to delete.
            if (dgvStatus.CurrentRow == null || dgvStatus.CurrentRow.IsNewRow) return;
            object id = dgvStatus.CurrentRow.Cells["StatusID"].Value;
            // A row added but not yet saved has no StatusID, so nothing is deleted. The reload
            // after this also discards any other unsaved edits.
            if (id != null && id != DBNull.Value)
            {
                objStatus.GridDelete(Convert.ToInt32(id));
            }
            LoadGrid();
        }

        private void btnAddStatus_Click(object sender, EventArgs e)
        {
            // The new row is filled in on the grid and stored by Save.
            dtStatus.Rows.Add(dtStatus.NewRow());
            // After Add there is at least one row, so the index is never negative.
            dgvStatus.FirstDisplayedScrollingRowIndex = dgvStatus.Rows.Count - 1;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgvStatus_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            SetupInput.GridDataError(e);
        }
    }
}

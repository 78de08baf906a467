/*
 * Edits the holiday list and the season rate changes in two grids, each bound to a DataTable
 * loaded through one clsHolidayAndSeason object. Edits stay in those tables until Save walks each
 * table's rows by RowState, sends new or changed rows to objHoliday and reloads both grids. Delete
 * and the add button act on the holiday grid only, and seasons can only be changed here.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// The holidays (date, and whether the kennel is open) and the seasons with their rate
    /// change (clsHolidayAndSeason).
    /// </summary>
    public partial class frmSetUp_Setting_HolidayAndSeasons : Form
    {
        clsHolidayAndSeason objHoliday = new clsHolidayAndSeason();
        DataTable dtHolidays;
        DataTable dtSeasons;

        public frmSetUp_Setting_HolidayAndSeasons()
        {
            InitializeComponent();
        }

        private void frmSetUp_Setting_HolidayAndSeasons_Load(object sender, EventArgs e)
        {
            LoadGrids();
        }

        private void LoadGrids()
        {
            dtHolidays = objHoliday.FillGrid();
            // New rows made with NewRow, as by the add button, start with Status "Open".
            dtHolidays.Columns["Status"].DefaultValue = "Open";
            dgvHolidays.DataSource = dtHolidays;
            // The ID column stays in the table, hidden, because Save and Delete read it to pick
            // the stored row.
            dgvHolidays.Columns["HolidayID"].Visible = false;
            dtSeasons = objHoliday.reterieveRateAndSeason().Tables[0];
            dgvSeasons.DataSource = dtSeasons;
            dgvSeasons.Columns["SeasonID"].Visible = false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            dgvHolidays.EndEdit();
            dgvSeasons.EndEdit();
            // Committing the open cell and the current row first moves the last typed values into
            // the DataTable, so the RowState checks below see them.
            BindingContext[dtHolidays].EndCurrentEdit();
            BindingContext[dtSeasons].EndCurrentEdit();
            foreach (DataRow row in dtHolidays.Rows)
            {
                // Unchanged and deleted rows are skipped.
                if (row.RowState != DataRowState.Added && row.RowState != DataRowState.Modified) continue;
                DateTime date;
                // Stops at the first row whose date doesn't parse; rows before it have already
                // been written.
                if (!DateTime.TryParse(row["HolidayDate"].ToString(), out date))
                {
                    MessageBox.Show("Please enter valid format and try again", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                // Any status other than "closed", in any case and spacing, is stored as "Open";
                // for example " CLOSED " gives "Closed" and "Shut" gives "Open".
                string status = row["Status"].ToString().Trim().ToLower() == "closed" ? "Closed" : "Open";
                if (row.RowState == DataRowState.Added)
                {
                    objHoliday.insertGrid(row["HolidayName"].ToString().Trim(), date.ToString("yyyy-MM-dd"), status);
                }
                else
                {
                    objHoliday.UpdateGrid(row["HolidayName"].ToString().Trim(), date.ToString("yyyy-MM-dd"), status, Convert.ToInt32(row["HolidayID"]));
                }
            }
            foreach (DataRow row in dtSeasons.Rows)
            {
                // Only Modified season rows are sent, each matched by its SeasonID.
                if (row.RowState != DataRowState.Modified) continue;
                objHoliday.updateRateAndSeason(SetupInput.IsTrue(row["SeasonUse"]), row["SeasonName"].ToString().Trim(),
                    Convert.ToInt32(SetupInput.Number(row["ModType"])), SetupInput.Number(row["ModRate"]).ToString(), Convert.ToInt32(row["SeasonID"]));
            }
            // Reloading gives fresh tables whose rows are Unchanged, so a second Save does not
            // send the same rows again.
            LoadGrids();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvHolidays.CurrentRow == null || dgvHolidays.CurrentRow.IsNewRow) return;
            object id = dgvHolidays.CurrentRow.Cells["HolidayID"].Value;
            // A row added but not yet saved has no HolidayID, so nothing is deleted from the
            // store; the reload still drops it, along with any other unsaved edits.
            if (id != null && id != DBNull.Value)
            {
                objHoliday.GridDelete(Convert.ToInt32(id));
            }
            LoadGrids();
        }

        private void btnAddHolidays_Click(object sender, EventArgs e)
        {
            // The new row is filled in on the grid and stored by Save.
            dtHolidays.Rows.Add(dtHolidays.NewRow());
            dgvHolidays.FirstDisplayedScrollingRowIndex = dgvHolidays.Rows.Count - 1;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgvHolidays_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            SetupInput.GridDataError(e);
        }

        private void dgvSeasons_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            SetupInput.GridDataError(e);
        }
    }
}

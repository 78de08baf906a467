/*
 * Edits the kennel's five section names and its run layout. Load fills the section boxes from the
 * first row of GetSection and binds the runs table from FillGrids; Save writes the sections first,
 * then each new or changed run row, and reloads the grid so saved rows are no longer pending.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// The kennel's five section names and the runs placed in each section (clsLayOut).
    /// </summary>
    public partial class frmSetUp_Setting_LayOut : Form
    {
        clsLayOut objLayOut = new clsLayOut();
        DataTable dtLayout;
        /// <summary>
        /// Read on Load and written back unchanged by Save, since no control on this form edits it;
        /// stays false when GetSection returns no rows.
        /// </summary>
        bool daycareFee;

        public frmSetUp_Setting_LayOut()
        {
            InitializeComponent();
        }

        private void frmSetUp_Setting_LayOut_Load(object sender, EventArgs e)
        {
            DataTable dt = objLayOut.GetSection();
            // With no section row, the boxes stay empty and Save will write empty names.
            if (dt != null && dt.Rows.Count > 0)
            {
                txtSection1.Text = dt.Rows[0]["Section1"].ToString();
                txtSection2.Text = dt.Rows[0]["Section2"].ToString();
                txtSection3.Text = dt.Rows[0]["Section3"].ToString();
                txtSection4.Text = dt.Rows[0]["Section4"].ToString();
                txtSection5.Text = dt.Rows[0]["Section5"].ToString();
                daycareFee = SetupInput.IsTrue(dt.Rows[0]["DaycareFee"]);
            }
            LoadGrid();
        }

        private void LoadGrid()
        {
            dtLayout = objLayOut.FillGrids().Tables[0];
            dgvLayout.DataSource = dtLayout;
            dgvLayout.Columns["KennelRunID"].Visible = false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            dgvLayout.EndEdit();
            // Commits the open cell and current row so the loop sees the last edit.
            BindingContext[dtLayout].EndCurrentEdit();
            objLayOut.Update_Section(txtSection1.Text.Trim(), txtSection2.Text.Trim(), txtSection3.Text.Trim(), txtSection4.Text.Trim(), txtSection5.Text.Trim(), daycareFee);
            foreach (DataRow row in dtLayout.Rows)
            {
                // New rows with a blank RunCode are skipped, so an added but unfilled row is not
                // stored; the reload then drops it.
                if (row.RowState == DataRowState.Added && row["RunCode"].ToString().Trim() != "")
                {
                    // Condition 7 places a run.
                    objLayOut.Save_RunLayOut(row["RunCode"].ToString().Trim(), Convert.ToInt32(SetupInput.Number(row["SectionID"])), Convert.ToInt32(SetupInput.Number(row["RunID"])),
                        row["LayoutPosition"].ToString().Trim(), 0, 7);
                }
                else if (row.RowState == DataRowState.Modified)
                {
                    // Changed rows pass RunID, SectionID and LayoutPosition as text, unlike the
                    // insert above, and are matched by KennelRunID.
                    objLayOut.UpdateLayout(row["RunCode"].ToString().Trim(), row["RunID"].ToString(), row["SectionID"].ToString(), row["LayoutPosition"].ToString(),
                        Convert.ToInt32(row["KennelRunID"]));
                }
            }
            LoadGrid();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvLayout.CurrentRow == null || dgvLayout.CurrentRow.IsNewRow) return;
            object id = dgvLayout.CurrentRow.Cells["KennelRunID"].Value;
            // Rows not yet saved have no KennelRunID; the reload discards them and any other
            // unsaved edits.
            if (id != null && id != DBNull.Value)
            {
                objLayOut.DeleteLayout(Convert.ToInt32(id));
            }
            LoadGrid();
        }

        private void btnAddLayout_Click(object sender, EventArgs e)
        {
            // The new row is filled in on the grid and stored by Save.
            dtLayout.Rows.Add(dtLayout.NewRow());
            dgvLayout.FirstDisplayedScrollingRowIndex = dgvLayout.Rows.Count - 1;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgvLayout_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            SetupInput.GridDataError(e);
        }
    }
}

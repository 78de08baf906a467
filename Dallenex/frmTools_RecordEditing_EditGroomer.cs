/*
 * Shows grooming records, all of them or one groomer's as chosen in cboGroomer, and gives the
 * clicked record to the groomer picked in cboNewGroomer. The groomer table is loaded once and
 * bound twice. A copy without the "All groomers" row feeds cboNewGroomer, and the original with
 * that row at index 0 feeds the filter. groomingID links the grid click to btnSave_Click and is
 * reset to 0 by every FillGrid, including the one after a save.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Tools > Edit Groomer: the grooming records (all, or one groomer's); a record is given to
    /// another groomer (clsEditGroomer, stp_editGroomer).
    /// </summary>
    public partial class frmTools_RecordEditing_EditGroomer : Form
    {
        clsEditGroomer obj_clsEditGroomer = new clsEditGroomer();
        // The grooming record being changed; 0 while none is chosen.
        int groomingID;

        public frmTools_RecordEditing_EditGroomer()
        {
            InitializeComponent();
        }

        private void frmTools_RecordEditing_EditGroomer_Load(object sender, EventArgs e)
        {
            DataTable dt = obj_clsEditGroomer.FillGridDDL();
            if (obj_clsEditGroomer.sErrorCode != "")
            {
                MessageBox.Show(obj_clsEditGroomer.sErrorCode, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            cboNewGroomer.DisplayMember = "Name";
            cboNewGroomer.ValueMember = "GroomerID";
            // A copy is bound so the two boxes do not share one list position, and so the "All
            // groomers" row inserted next never appears as a groomer to save.
            cboNewGroomer.DataSource = dt.Copy();
            cboNewGroomer.SelectedIndex = -1;
            DataRow all = dt.NewRow();
            all["GroomerID"] = 0;
            all["Name"] = "All groomers";
            // Inserted at index 0 with GroomerID 0, which FillGrid reads as no filter.
            dt.Rows.InsertAt(all, 0);
            cboGroomer.DisplayMember = "Name";
            cboGroomer.ValueMember = "GroomerID";
            cboGroomer.DataSource = dt;
            FillGrid();
        }

        private void FillGrid()
        {
            // A null SelectedValue, meaning nothing is chosen, is treated like the "All groomers"
            // row. 0 calls the overload without an id; any other id calls the filtered one.
            int groomer = cboGroomer.SelectedValue == null ? 0 : Convert.ToInt32(cboGroomer.SelectedValue);
            DataTable dt = groomer == 0 ? obj_clsEditGroomer.FillGrid() : obj_clsEditGroomer.FillGrid(groomer);
            if (obj_clsEditGroomer.sErrorCode != "")
            {
                MessageBox.Show(obj_clsEditGroomer.sErrorCode, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            dgvGrooming.DataSource = dt;
            foreach (string hidden in new[] { "GroomingID", "GroomerID" })
                if (dgvGrooming.Columns.Contains(hidden)) dgvGrooming.Columns[hidden].Visible = false;
            dgvGrooming.ClearSelection();
            groomingID = 0;
            lblGrooming.Text = "Choose a grooming record in the list";
        }

        private void cboGroomer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips refills while no list is bound yet.
            if (cboGroomer.DataSource != null) FillGrid();
        }

        private void dgvGrooming_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            DataRowView row = (DataRowView)dgvGrooming.Rows[e.RowIndex].DataBoundItem;
            groomingID = Convert.ToInt32(row["GroomingID"]);
            lblGrooming.Text = string.Format("{0} ({1}) on {2:d}, groomed by {3}", row["Pet"], row["Client"], row["GroomingDate"], row["Groomer"]);
            // A record with no groomer clears the new-groomer choice, so a groomer must be picked
            // before saving.
            if (row["GroomerID"] == DBNull.Value)
                cboNewGroomer.SelectedIndex = -1;
            else
                cboNewGroomer.SelectedValue = row["GroomerID"];
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (groomingID == 0)
            {
                MessageBox.Show("Choose the grooming record to change first", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // SelectedValue is null while SelectedIndex is -1, so this catches an empty choice.
            if (cboNewGroomer.SelectedValue == null)
            {
                MessageBox.Show("Choose the groomer", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            obj_clsEditGroomer.Save_Update(groomingID, Convert.ToInt32(cboNewGroomer.SelectedValue));
            if (obj_clsEditGroomer.sErrorCode != "")
            {
                MessageBox.Show(obj_clsEditGroomer.sErrorCode, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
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

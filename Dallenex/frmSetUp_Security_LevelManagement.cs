/*
 * Manages security levels and the access codes each level holds. Clicking a grid row sets LevelID,
 * and FillAccess loads that level's codes into clbAccess and dtAccess in the same order, filtered
 * by the type combo. Ticking or unticking an item writes the grant at once through
 * clbAccess_ItemCheck; access has no separate save. IsLoading mutes that handler while the list is
 * rebuilt, and LevelID 0 means no level is chosen.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Security levels and what each may open (clsSecurityManagement): a ticked access code is
    /// granted to the selected level at once, an unticked one taken away.
    /// </summary>
    public partial class frmSetUp_Security_LevelManagement : Form
    {
        private clsSecurityManagement obj_Security = new clsSecurityManagement();
        /// <summary>
        /// Id of the selected level. It is 0 when no level is selected or a new one is being typed,
        /// which makes FillAccess leave the list empty and ItemCheck do nothing.
        /// </summary>
        private int LevelID;
        private bool IsLoading;
        /// <summary>
        /// Access rows behind clbAccess, kept so that an item index can be mapped back to its
        /// SecurityLevelID.
        /// </summary>
        private DataTable dtAccess = new DataTable();

        public frmSetUp_Security_LevelManagement()
        {
            InitializeComponent();
        }

        private void frmSetUp_Security_LevelManagement_Load(object sender, EventArgs e)
        {
            DataTable types = obj_Security.CboSecurityType();
            // An "All" entry with id 0 goes first, so index 0 means no type filter.
            DataRow all = types.NewRow();
            all["SecurityTypeID"] = 0;
            all["Name"] = "All";
            types.Rows.InsertAt(all, 0);
            cboSecurityType.ValueMember = "SecurityTypeID";
            cboSecurityType.DisplayMember = "Name";
            cboSecurityType.DataSource = types;
            FillGrid();
        }

        private void FillGrid()
        {
            DataTable dt = obj_Security.FillGrid(3);
            if (obj_Security.sErrorCode != "")
            {
                MessageBox.Show(obj_Security.sErrorCode, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            dgvLevel.DataSource = dt;
            dgvLevel.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            dgvLevel.Columns["ID"].Visible = false;
            dgvLevel.Columns["Name"].HeaderText = "Security level";
        }

        private void FillAccess()
        {
            IsLoading = true;
            clbAccess.Items.Clear();
            if (LevelID > 0)
            {
                // Index 0 ("All") or no selection gives type 0 and the unfiltered call. For
                // example, LevelID 5 with a type whose value is 3 calls GetAllSecurityTypeByID(5,
                // 3).
                int type = cboSecurityType.SelectedIndex > 0 ? Convert.ToInt32(cboSecurityType.SelectedValue) : 0;
                dtAccess = type == 0 ? obj_Security.GetAllSecurityType(LevelID) : obj_Security.GetAllSecurityTypeByID(LevelID, type);
                foreach (DataRow row in dtAccess.Rows)
                {
                    // Each item starts ticked when its row's Granted value is true.
                    clbAccess.Items.Add(row["Description"].ToString(), Convert.ToBoolean(row["Granted"]));
                }
            }
            IsLoading = false;
        }

        private void dgvLevel_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            LevelID = Convert.ToInt32(dgvLevel.Rows[e.RowIndex].Cells["ID"].Value);
            txtName.Text = dgvLevel.Rows[e.RowIndex].Cells["Name"].Value.ToString();
            FillAccess();
        }

        private void cboSecurityType_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillAccess();
        }

        private void clbAccess_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (IsLoading || LevelID <= 0) return;
            // Items were added in dtAccess row order, so e.Index picks the matching row.
            int code = Convert.ToInt32(dtAccess.Rows[e.Index]["SecurityLevelID"]);
            // Checked grants the code; any other new state removes it.
            if (e.NewValue == CheckState.Checked)
                obj_Security.Add(LevelID, code);
            else
                obj_Security.Delete(LevelID, code);
            if (obj_Security.sErrorCode != "")
            {
                MessageBox.Show(obj_Security.sErrorCode, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // ItemCheck runs before the change takes effect, so restoring CurrentValue leaves
                // the tick as it was after an error.
                e.NewValue = e.CurrentValue;
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            LevelID = 0;
            txtName.Text = "";
            FillAccess();
            txtName.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == "")
            {
                MessageBox.Show("Please enter the security level name", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtName.Focus();
                return;
            }
            // Passes 1 for an existing level and 0 for a new one.
            obj_Security.Save_UpdateSecurityLevel(LevelID, LevelID > 0 ? 1 : 0, txtName.Text.Trim());
            if (obj_Security.sErrorCode != "")
            {
                MessageBox.Show(obj_Security.sErrorCode, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            FillGrid();
            dgvLevel.ClearSelection();
            // Finds the saved level by its trimmed name to learn its id, since a new level only
            // gets its id from the reload. With duplicate names the last match wins; with no match
            // LevelID stays unchanged.
            foreach (DataGridViewRow row in dgvLevel.Rows)
            {
                if (row.Cells["Name"].Value.ToString() == txtName.Text.Trim())
                {
                    LevelID = Convert.ToInt32(row.Cells["ID"].Value);
                    row.Selected = true;
                }
            }
            FillAccess();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (LevelID <= 0)
            {
                MessageBox.Show("Please select a security level", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("Delete the level " + txtName.Text + "?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // After confirmation, GetRecordById is called with 6 and the level id. If an error is
            // reported, the form is left as it is.
            obj_Security.GetRecordById(6, LevelID);
            if (obj_Security.sErrorCode != "")
            {
                MessageBox.Show(obj_Security.sErrorCode, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            FillGrid();
            // Resets LevelID to 0 and clears the name and the access list.
            btnNew_Click(sender, e);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

/*
 * Maintains the add-on's behaviour and adjective lists. On load it fills the nature and colour
 * choices, then both grids from a single FillGrid DataSet, with behaviours in table 0 and
 * adjectives in table 1. Add, Change and Delete for behaviours all go through SaveBehavior, which
 * validates, calls Save_Update_Delete with the condition code and reloads the grids. Clicking a
 * behaviour row copies its values into the edit fields, and Change then sends them back with that
 * row's ID.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Dallenex
{
    /// <summary>
    /// Pet Hunter add-on: the behaviours (with their nature, privacy and comment colour) and the
    /// adjectives it uses for pets (clsHunter, stp_PetHunter). Conditions of stp_PetHunter: 0 add,
    /// 1 change, 4 delete a behaviour; 5 add, 7 delete an adjective.
    /// </summary>
    public partial class frmAddons_Hunter : Form
    {
        /// <summary>
        /// A single instance serves every call, and its sErrorCode after each Save_Update_Delete
        /// tells whether that behaviour save failed.
        /// </summary>
        private readonly dalraNia.clsHunter clsHunter = new dalraNia.clsHunter();

        public frmAddons_Hunter()
        {
            InitializeComponent();
        }

        private void frmAddons_Hunter_Load(object sender, EventArgs e)
        {
            cboNature.DataSource = clsHunter.FillCombo();
            cboNature.DisplayMember = "Nature";
            cboNature.ValueMember = "NatureID";
            cboColor.Items.AddRange(new object[] { "Black", "Green", "Blue", "Red", "Orange" });
            cboColor.SelectedIndex = 0;
            FillGrid();
        }

        private void FillGrid()
        {
            DataSet ds = clsHunter.FillGrid();
            dgvBehavior.DataSource = ds.Tables[0];
            dgvAdjective.DataSource = ds.Tables[1];
            // ID columns are hidden only when the bound table has them; they stay in the grid
            // because SelectedBehaviorID and the delete handlers read their cells.
            if (dgvBehavior.Columns.Contains("BehaviorID")) dgvBehavior.Columns["BehaviorID"].Visible = false;
            if (dgvBehavior.Columns.Contains("NatureID")) dgvBehavior.Columns["NatureID"].Visible = false;
            if (dgvAdjective.Columns.Contains("AdjectiveID")) dgvAdjective.Columns["AdjectiveID"].Visible = false;
        }

        private int SelectedBehaviorID()
        {
            return dgvBehavior.CurrentRow == null ? 0 : Convert.ToInt32(dgvBehavior.CurrentRow.Cells["BehaviorID"].Value);
        }

        private void SaveBehavior(int BehaviorID, int Condition)
        {
            // Delete (4) needs only the ID, so it skips the check on text and nature.
            if (Condition != 4 && (txtBehavior.Text.Trim() == "" || cboNature.SelectedValue == null))
            {
                MessageBox.Show("Please enter the behaviour and its nature.", "Required Information Missing", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // NatureID can only fall to 0 on delete, because the check above demands a nature for
            // every other condition.
            int NatureID = cboNature.SelectedValue == null ? 0 : Convert.ToInt32(cboNature.SelectedValue);
            clsHunter.Save_Update_Delete(txtBehavior.Text.Trim(), NatureID, chkPrivate.Checked ? 1 : 0, cboColor.Text, BehaviorID, Condition);
            if (clsHunter.sErrorCode != "")
            {
                MessageBox.Show(clsHunter.sErrorCode, "Pet Hunter", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            txtBehavior.Text = "";
            FillGrid();
        }

        private void btnAddBehavior_Click(object sender, EventArgs e)
        {
            SaveBehavior(0, 0);
        }

        private void btnUpdateBehavior_Click(object sender, EventArgs e)
        {
            // With the row of BehaviorID 12 current, Change calls SaveBehavior(12, 1) with
            // whatever the fields hold now, so click the row first to load its values.
            if (SelectedBehaviorID() > 0)
                SaveBehavior(SelectedBehaviorID(), 1);
        }

        private void btnDeleteBehavior_Click(object sender, EventArgs e)
        {
            if (SelectedBehaviorID() > 0)
                SaveBehavior(SelectedBehaviorID(), 4);
        }

        private void dgvBehavior_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex below 0 means the header was clicked.
            if (dgvBehavior.CurrentRow == null || e.RowIndex < 0)
                return;
            DataGridViewRow row = dgvBehavior.CurrentRow;
            txtBehavior.Text = row.Cells["Behavior"].Value.ToString();
            cboNature.SelectedValue = row.Cells["NatureID"].Value;
            // PrivacyID 1 ticks the box and any other value clears it, matching the 1 or 0 that
            // SaveBehavior sends.
            chkPrivate.Checked = Convert.ToInt32(row.Cells["PrivacyID"].Value) == 1;
            cboColor.Text = row.Cells["CommentColor"].Value.ToString();
        }

        private void btnAddAdjective_Click(object sender, EventArgs e)
        {
            if (txtAdjective.Text.Trim() == "")
            {
                MessageBox.Show("Please enter the adjective.", "Required Information Missing", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Condition 5 adds; the ID argument is 0 because the new adjective has none yet.
            clsHunter.Save_UpdateAdjective_Delte(txtAdjective.Text.Trim(), 5, 0);
            txtAdjective.Text = "";
            FillGrid();
        }

        private void btnDeleteAdjective_Click(object sender, EventArgs e)
        {
            if (dgvAdjective.CurrentRow == null)
                return;
            // Condition 7 deletes by AdjectiveID alone, so no text is passed.
            clsHunter.Save_UpdateAdjective_Delte("", 7, Convert.ToInt32(dgvAdjective.CurrentRow.Cells["AdjectiveID"].Value));
            FillGrid();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

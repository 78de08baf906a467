/*
 * Lists the mobile grooming groups in a grid and edits one at a time. Picking a row, by a
 * selection change or a cell click (both wired to one handler), copies it into the fields and sets
 * groupID. Save inserts when groupID is 0 and updates otherwise. Both New and Save reload the
 * grid, which also clears the fields.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// The groups mobile groomers work in.
    /// </summary>
    public partial class frmSetUp_BS_Grooming_MobileGroups : Form
    {
        private clsBasicS_GromMobileGroup obj_MobileGroup = new clsBasicS_GromMobileGroup();

        /// <summary>
        /// The group shown in the fields; 0 while a new one is entered.
        /// </summary>
        private int groupID;

        public frmSetUp_BS_Grooming_MobileGroups()
        {
            InitializeComponent();
        }

        private void frmSetUp_BS_Grooming_MobileGroups_Load(object sender, EventArgs e)
        {
            LoadGroups();
        }

        private void LoadGroups()
        {
            dgvGroups.DataSource = obj_MobileGroup.FillGrid();
            if (dgvGroups.Columns.Contains("MobileGroupID"))
            {
                dgvGroups.Columns["MobileGroupID"].Visible = false;
                dgvGroups.Columns["MobileGroupName"].HeaderText = "Group";
            }
            // Clearing here lets LoadGroups double as the reset for New and for after a save,
            // leaving groupID at 0 so the next Save inserts.
            groupID = 0;
            txtName.Text = "";
            chkInactive.Checked = false;
        }

        private void dgvGroups_SelectionChanged(object sender, EventArgs e)
        {
            // The focus check ignores the selection changes raised by rebinding the grid, so only
            // a row the user picks fills the fields.
            if (dgvGroups.CurrentRow == null || !dgvGroups.Focused)
                return;
            groupID = Convert.ToInt32(dgvGroups.CurrentRow.Cells["MobileGroupID"].Value);
            txtName.Text = dgvGroups.CurrentRow.Cells["MobileGroupName"].Value.ToString();
            chkInactive.Checked = Convert.ToBoolean(dgvGroups.CurrentRow.Cells["Inactive"].Value);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            LoadGroups();
            txtName.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == "")
            {
                MessageBox.Show("Please enter the group name", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtName.Focus();
                return;
            }
            // A new group is inserted with its name only, so the Inactive box is not stored until
            // the group is edited. Updates send it as "Y" or "N".
            if (groupID == 0)
                obj_MobileGroup.insertGrid(txtName.Text.Trim());
            else
                obj_MobileGroup.UpdateGrid(txtName.Text.Trim(), chkInactive.Checked ? "Y" : "N", groupID);
            LoadGroups();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

/*
 * Maintains training groups and each group's options. LoadGroups binds the group grid, clears the
 * fields and sets groupID to 0; LoadOptions then binds the option grid for that groupID. Selecting
 * a row fills the fields and sets groupID. Save inserts when groupID is 0 and updates otherwise,
 * then reloads through LoadGroups. Options are added to the selected group and edited in the grid,
 * then written back row by row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Training groups (the classes offered, with rank, rate and limit) and each group's options.
    /// </summary>
    public partial class frmSetUp_BS_Training_GroupsAndOptions : Form
    {
        private clsBasicS_TrainingGroups obj_Training = new clsBasicS_TrainingGroups();

        /// <summary>
        /// The group shown in the fields; 0 while a new one is entered.
        /// </summary>
        private int groupID;

        public frmSetUp_BS_Training_GroupsAndOptions()
        {
            InitializeComponent();
        }

        private void frmSetUp_BS_Training_GroupsAndOptions_Load(object sender, EventArgs e)
        {
            dgvOptions.ReadOnly = false;
            dgvOptions.DataError += dgvOptions_DataError;
            LoadGroups(obj_Training.FillGroupGrid());
        }

        private void LoadGroups(DataTable dt)
        {
            dgvGroups.DataSource = dt;
            if (dgvGroups.Columns.Contains("GroupID"))
                dgvGroups.Columns["GroupID"].Visible = false;
            groupID = 0;
            txtName.Text = "";
            txtRank.Text = "";
            txtRate.Text = "";
            txtLimit.Text = "";
            txtInstructions.Text = "";
            // This runs with groupID 0, so the option grid shows what FillOptionGrid returns for
            // group 0.
            LoadOptions();
        }

        private void LoadOptions()
        {
            dgvOptions.DataSource = obj_Training.FillOptionGrid(groupID);
            if (dgvOptions.Columns.Contains("TrainFieldID"))
                dgvOptions.Columns["TrainFieldID"].Visible = false;
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // This runs on every change of the search text, so typing also clears any entry in
            // progress through LoadGroups.
            LoadGroups(obj_Training.SearchFillGrid(txtSearch.Text.Trim()));
        }

        private void dgvGroups_SelectionChanged(object sender, EventArgs e)
        {
            // Binding a DataSource also raises this event. Requiring focus keeps a rebind from
            // loading its first row over the fields that LoadGroups just cleared.
            if (dgvGroups.CurrentRow == null || !dgvGroups.Focused)
                return;
            DataGridViewRow row = dgvGroups.CurrentRow;
            groupID = Convert.ToInt32(row.Cells["GroupID"].Value);
            txtName.Text = row.Cells["Name"].Value.ToString();
            txtRank.Text = row.Cells["Rank"].Value.ToString();
            txtRate.Text = row.Cells["Rate"].Value.ToString();
            txtLimit.Text = row.Cells["Limit"].Value.ToString();
            txtInstructions.Text = row.Cells["Instructions"].Value.ToString();
            LoadOptions();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            LoadGroups(obj_Training.FillGroupGrid());
            txtName.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            int rank, limit;
            double rate;
            if (txtName.Text.Trim() == "")
            {
                MessageBox.Show("Please enter the group name", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtName.Focus();
                return;
            }
            // Blank numeric fields count as 0. For example, a blank rank, rate "12.5" and blank
            // limit give rankText "0", rate 12.5 and limit 0, which pass the check below.
            string rateText = txtRate.Text.Trim() == "" ? "0" : txtRate.Text.Trim();
            string limitText = txtLimit.Text.Trim() == "" ? "0" : txtLimit.Text.Trim();
            string rankText = txtRank.Text.Trim() == "" ? "0" : txtRank.Text.Trim();
            // Rank must be a whole number from 0 to 255, rate any number and limit a whole number.
            // Only the parsed rank reaches a write; the rest is passed as checked text.
            if (!int.TryParse(rankText, out rank) || rank < 0 || rank > 255 || !double.TryParse(rateText, out rate) || !int.TryParse(limitText, out limit))
            {
                MessageBox.Show("Please enter the rank (0 to 255), the rate and the limit as numbers", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (groupID == 0)
                obj_Training.insertTrainingGroup(rank, txtName.Text.Trim(), rateText, limitText);
            else
                obj_Training.UpdateTrainingGroup(rankText, txtName.Text.Trim(), rateText, limitText, txtInstructions.Text.Trim(), groupID);
            // Reloading returns to new-group mode, so a second save without a new selection
            // inserts again.
            LoadGroups(obj_Training.FillGroupGrid());
        }

        private void btnAddOption_Click(object sender, EventArgs e)
        {
            // groupID is 0 after New, a save or a search, so a group must be picked in the grid
            // before options can be added.
            if (groupID == 0)
            {
                MessageBox.Show("Please select a group first", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (txtOption.Text.Trim() == "")
            {
                MessageBox.Show("Please enter the option name", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtOption.Focus();
                return;
            }
            obj_Training.insertTraininOption(txtOption.Text.Trim(), groupID);
            txtOption.Text = "";
            LoadOptions();
        }

        private void dgvOptions_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("Please enter the rate as a number", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            // Cancel keeps the cell in edit with its rejected value, so the user can correct it,
            // instead of the grid raising its own error.
            e.Cancel = true;
        }

        private void btnSaveOptions_Click(object sender, EventArgs e)
        {
            // This commits the cell being edited so the loop reads its value; without it, the last
            // typed change would not be saved.
            dgvOptions.EndEdit();
            // Every row is written back, changed or not, keyed by its hidden TrainFieldID.
            foreach (DataGridViewRow row in dgvOptions.Rows)
            {
                obj_Training.UpdateTrainingOption(row.Cells["Name"].Value.ToString(), row.Cells["Description"].Value.ToString(),
                    row.Cells["Rate"].Value.ToString(), Convert.ToInt32(row.Cells["TrainFieldID"].Value));
            }
            LoadOptions();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

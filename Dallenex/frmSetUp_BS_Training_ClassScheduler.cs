/*
 * Lists scheduled training classes and adds, reassigns or deletes them through obj_Scheduler.
 * Choosing a group copies that group's rate and limit into editable boxes, which are read when a
 * class is scheduled. Each write is followed by a full re-query of the class grid, so a name
 * filter from the search box lasts only until the next write.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Schedules training classes: a group on a date with a trainer, at the group's rate and limit.
    /// </summary>
    public partial class frmSetUp_BS_Training_ClassScheduler : Form
    {
        private clsBasicS_TrainingClassSchedul obj_Scheduler = new clsBasicS_TrainingClassSchedul();

        public frmSetUp_BS_Training_ClassScheduler()
        {
            InitializeComponent();
        }

        private void frmSetUp_BS_Training_ClassScheduler_Load(object sender, EventArgs e)
        {
            cmboTrainer.DataSource = obj_Scheduler.FillComboTrainer();
            cmboTrainer.DisplayMember = "Name";
            cmboTrainer.ValueMember = "EmployeeID";
            cmboGroup.DataSource = obj_Scheduler.FillComboGroup();
            cmboGroup.DisplayMember = "Name";
            cmboGroup.ValueMember = "GroupID";
            // Binding the combo raises SelectedIndexChanged before ValueMember is set, while
            // SelectedValue is not yet an int, so the handler is called once here to fill rate and
            // limit for the first group.
            cmboGroup_SelectedIndexChanged(sender, e);
            LoadClasses(obj_Scheduler.FillGrid());
        }

        private void LoadClasses(DataTable dt)
        {
            dgvClasses.DataSource = dt;
            foreach (string col in new[] { "TrainingTrxID", "GroupID", "EmployeeID" })
            {
                if (dgvClasses.Columns.Contains(col))
                    dgvClasses.Columns[col].Visible = false;
            }
            // The header renames run only when the expected columns came back, and they assume
            // Name and trainer arrive together with TrainingDate.
            if (dgvClasses.Columns.Contains("TrainingDate"))
            {
                dgvClasses.Columns["Name"].HeaderText = "Class";
                dgvClasses.Columns["TrainingDate"].HeaderText = "Date";
                dgvClasses.Columns["trainer"].HeaderText = "Trainer";
            }
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            LoadClasses(obj_Scheduler.FillGridByName(txtSearch.Text.Trim()));
        }

        /// <summary>
        /// A class takes its group's rate and limit, which may be changed before scheduling.
        /// </summary>
        private void cmboGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a boxed Int32 passes, which skips the calls made while the combo is still being
            // bound and an empty list.
            if (!(cmboGroup.SelectedValue is int))
                return;
            DataTable dt = obj_Scheduler.ReterieveData((int)cmboGroup.SelectedValue);
            if (dt.Rows.Count > 0)
            {
                // A rate with a fraction, such as 12.5, shows as "12.5", which btnAdd refuses
                // until it is edited to a whole number.
                txtRate.Text = Convert.ToDouble(dt.Rows[0]["Rate"]).ToString();
                txtLimit.Text = dt.Rows[0]["Limit"].ToString();
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            int rate, limit;
            if (cmboGroup.SelectedValue == null || cmboTrainer.SelectedValue == null)
            {
                MessageBox.Show("Please select the group and the trainer", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // A blank rate or limit counts as 0; both must otherwise parse as whole numbers.
            if (!int.TryParse(txtRate.Text.Trim() == "" ? "0" : txtRate.Text.Trim(), out rate)
                || !int.TryParse(txtLimit.Text.Trim() == "" ? "0" : txtLimit.Text.Trim(), out limit))
            {
                MessageBox.Show("Please enter the rate and the limit as whole numbers", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Only the date part of the picker is sent, as a culture-formatted string; the
            // duration text is passed unchecked, and group and trainer each go both as id and as
            // display text.
            obj_Scheduler.InsertData(cmboGroup.Text, Convert.ToInt32(cmboGroup.SelectedValue), dtpDate.Value.Date.ToString(),
                txtDuration.Text.Trim(), limit, rate, Convert.ToInt32(cmboTrainer.SelectedValue), cmboTrainer.Text);
            LoadClasses(obj_Scheduler.FillGrid());
        }

        private void btnChangeTrainer_Click(object sender, EventArgs e)
        {
            if (dgvClasses.CurrentRow == null || cmboTrainer.SelectedValue == null)
            {
                MessageBox.Show("Please select a class and the trainer", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Acts on the grid's current row, filtered or not, and sends the trainer's display
            // name together with the class id.
            obj_Scheduler.updateTrainer(cmboTrainer.Text, Convert.ToInt32(dgvClasses.CurrentRow.Cells["TrainingTrxID"].Value));
            LoadClasses(obj_Scheduler.FillGrid());
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvClasses.CurrentRow == null)
            {
                MessageBox.Show("Please select a class", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The class is deleted only when the user answers Yes.
            if (MessageBox.Show("Delete the selected class?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            obj_Scheduler.DeleteTrx(Convert.ToInt32(dgvClasses.CurrentRow.Cells["TrainingTrxID"].Value));
            LoadClasses(obj_Scheduler.FillGrid());
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

/*
 * Sets up daycare groups with their rates, and the daycare charging rules, on one form backed by a
 * single data object. On load the picker becomes a time spinner, then the groups fill the grid and
 * both group combos, and then the stored rules fill the rule fields. Picking a grid row copies it
 * into the fields and sets groupID. Save inserts or updates a group depending on whether groupID
 * is 0, then reloads everything. The rules are saved separately: one Update call for the values,
 * then Update2 for the default group.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Daycare groups with their day, half day and hourly rates, and the daycare charging rules.
    /// </summary>
    public partial class frmSetUp_BS_Daycare_GroupAndCharges : Form
    {
        /// <summary>
        /// Every load and save on this form, for groups and rules alike, goes through this one
        /// object.
        /// </summary>
        private clsBasicS_DayGroupAndCharges obj_DayGroup = new clsBasicS_DayGroupAndCharges();

        /// <summary>
        /// The group shown in the fields; 0 while a new one is entered.
        /// </summary>
        private int groupID;

        public frmSetUp_BS_Daycare_GroupAndCharges()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Groups load before rules so that LoadRules can select the default group in a combo that
        /// is already filled.
        /// </summary>
        private void frmSetUp_BS_Daycare_GroupAndCharges_Load(object sender, EventArgs e)
        {
            dtpChkOut.Format = DateTimePickerFormat.Time;
            dtpChkOut.ShowUpDown = true;
            LoadGroups();
            LoadRules();
        }

        /// <summary>
        /// Rebinds the grid and both combos from fresh data and then clears the fields, so it also
        /// serves as the reset after every save.
        /// </summary>
        private void LoadGroups()
        {
            DataTable dt = obj_DayGroup.FillGrid();
            dgvGroups.DataSource = dt;
            // The column setup is skipped when the bound table has no GroupID column, so none of
            // the column lookups below can fail on a missing column.
            if (dgvGroups.Columns.Contains("GroupID"))
            {
                dgvGroups.Columns["GroupID"].Visible = false;
                dgvGroups.Columns["MainGroupID"].Visible = false;
                dgvGroups.Columns["Rate"].HeaderText = "Day rate";
                dgvGroups.Columns["perHour"].HeaderText = "Per hour";
                dgvGroups.Columns["HalfDayRate"].HeaderText = "Half day rate";
            }

            // Rebinding the combo resets its selection, so the chosen default group is kept here
            // and put back. On the first load it is null and falls back to 0, the "(none)" row,
            // until LoadRules sets the stored value.
            object defaultGroup = cmboDefaultGroup.SelectedValue;
            cmboMainGroup.DataSource = GroupList("(none)");
            cmboMainGroup.DisplayMember = "Name";
            cmboMainGroup.ValueMember = "GroupID";
            cmboDefaultGroup.DataSource = GroupList("(none)");
            cmboDefaultGroup.DisplayMember = "Name";
            cmboDefaultGroup.ValueMember = "GroupID";
            cmboDefaultGroup.SelectedValue = defaultGroup ?? 0;
            ClearFields();
        }

        /// <summary>
        /// Puts a row with ID 0 at the top, so a SelectedValue of 0 means "no group" in both
        /// combos.
        /// </summary>
        private DataTable GroupList(string first)
        {
            DataTable dt = obj_DayGroup.FillCombo();
            DataRow row = dt.NewRow();
            row["GroupID"] = 0;
            row["Name"] = first;
            dt.Rows.InsertAt(row, 0);
            return dt;
        }

        private void LoadRules()
        {
            DataSet ds = obj_DayGroup.GetRecord();
            // With no stored rules row, the fields keep their designer defaults.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                return;
            DataRow r = ds.Tables[0].Rows[0];
            txtHalfDay.Text = r["HalfDay"].ToString();
            txtMinHours.Text = r["MinHours"].ToString();
            txtAfterHours.Text = r["AfterHoursChargeDay"].ToString();
            txtPenalty.Text = r["DayBoardPenalty"].ToString();
            txtRounding.Text = r["PerHourRound"].ToString();
            txtOverbook.Text = r["ReservationOverbook"].ToString();
            // A null check-out time leaves the picker at its current value.
            if (r["DaycareChkOutTime"] != DBNull.Value)
                dtpChkOut.Value = Convert.ToDateTime(r["DaycareChkOutTime"]);
            chkDefaultPerHour.Checked = Convert.ToBoolean(r["DefaultPerHour"]);
            chkFastCheckIn.Checked = Convert.ToBoolean(r["FastCheckIn"]);
            // Update stores WhenToChargeHalfDayRate inverted, so it is flipped back here.
            chkHalfDayByHours.Checked = !Convert.ToBoolean(r["WhenToChargeHalfDayRate"]);
            cmboDefaultGroup.SelectedValue = Convert.ToInt32(r["DefaultDaycareGroupID"]);
        }

        private void ClearFields()
        {
            // A groupID of 0 is what makes btnSave_Click insert rather than update.
            groupID = 0;
            txtName.Text = "";
            txtRate.Text = "";
            txtHalfDayRate.Text = "";
            txtPerHour.Text = "";
            txtLimit.Text = "";
            // A new group is saved without a limit (insertGrid sends none); it is set by editing.
            txtLimit.Enabled = false;
            cmboMainGroup.SelectedValue = 0;
        }

        private void dgvGroups_SelectionChanged(object sender, EventArgs e)
        {
            // Rebinding in LoadGroups raises this event too. The focus check keeps that from
            // refilling the fields just cleared, so only a row the user picks is copied in.
            if (dgvGroups.CurrentRow == null || !dgvGroups.Focused)
                return;
            DataGridViewRow row = dgvGroups.CurrentRow;
            groupID = Convert.ToInt32(row.Cells["GroupID"].Value);
            txtName.Text = row.Cells["Name"].Value.ToString();
            txtRate.Text = row.Cells["Rate"].Value.ToString();
            txtHalfDayRate.Text = row.Cells["HalfDayRate"].Value.ToString();
            txtPerHour.Text = row.Cells["perHour"].Value.ToString();
            txtLimit.Text = row.Cells["Limit"].Value.ToString();
            // Editing an existing group is the only way the limit can be set.
            txtLimit.Enabled = true;
            cmboMainGroup.SelectedValue = Convert.ToInt32(row.Cells["MainGroupID"].Value);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            ClearFields();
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
            // Blank boxes count as 0. For example, the disabled, empty limit of a new group gives
            // "0" and passes, while "abc" in any box gives null and stops the save.
            string rate = Number(txtRate), halfDayRate = Number(txtHalfDayRate), perHour = Number(txtPerHour), limit = Number(txtLimit);
            if (rate == null || halfDayRate == null || perHour == null || limit == null)
            {
                MessageBox.Show("Please enter the rates and the limit as numbers", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // A null selection is treated the same as the "(none)" row.
            int mainGroup = cmboMainGroup.SelectedValue == null ? 0 : Convert.ToInt32(cmboMainGroup.SelectedValue);
            if (groupID == 0)
                obj_DayGroup.insertGrid(txtName.Text.Trim(), rate, perHour, mainGroup, halfDayRate);
            else
                obj_DayGroup.UpdateGrid(txtName.Text.Trim(), rate, limit, perHour, mainGroup.ToString(), halfDayRate, groupID);
            // Reloading clears the fields and groupID, so the next Save inserts unless a row is
            // picked again.
            LoadGroups();
        }

        private void btnSaveRules_Click(object sender, EventArgs e)
        {
            string halfDay = Number(txtHalfDay), minHours = Number(txtMinHours), afterHours = Number(txtAfterHours),
                penalty = Number(txtPenalty), rounding = Number(txtRounding), overbook = Number(txtOverbook);
            if (halfDay == null || minHours == null || afterHours == null || penalty == null || rounding == null || overbook == null)
            {
                MessageBox.Show("Please enter the charging rules as numbers", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Rounding and overbook are sent as whole numbers. Number returns the text, which is
            // parsed and truncated here, so "2.7" becomes 2 and "-1.5" becomes -1.
            obj_DayGroup.Update(halfDay, chkFastCheckIn.Checked, chkDefaultPerHour.Checked, afterHours, minHours,
                (int)Convert.ToDouble(rounding), penalty, (int)Convert.ToDouble(overbook), dtpChkOut.Value, chkHalfDayByHours.Checked);
            // The default group is written by a second call, after the other rules.
            obj_DayGroup.Update2(cmboDefaultGroup.SelectedValue == null ? 0 : Convert.ToInt32(cmboDefaultGroup.SelectedValue));
            MessageBox.Show("Updated Data Sucessfully", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The box's number as text ("0" when blank), or null when it is not a number.
        /// </summary>
        private static string Number(TextBox box)
        {
            // Trimming first means a box of only spaces counts as blank.
            string text = box.Text.Trim();
            if (text == "")
                return "0";
            double value;
            // The parsed value is only a check. The trimmed text is returned as typed, so "12.50"
            // stays "12.50".
            return double.TryParse(text, out value) ? text : null;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

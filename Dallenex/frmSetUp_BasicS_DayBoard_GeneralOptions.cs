/*
 * Loads the daycare groups into the drop-down, then shows the stored day board setting. Save
 * writes the chosen group's ID and the hourly flag back through the same clsBS_DayCare object.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Day board options (the setup wizard's Dayboard step): the daycare group day-boarding pets
    /// join, and whether the last day of a day board is charged by the hour (clsBS_DayCare).
    /// </summary>
    public partial class frmSetUp_BasicS_DayBoard_GeneralOptions : Form
    {
        private clsBS_DayCare obj_DayCare = new clsBS_DayCare();

        public frmSetUp_BasicS_DayBoard_GeneralOptions()
        {
            InitializeComponent();
        }

        private void frmSetUp_BasicS_DayBoard_GeneralOptions_Load(object sender, EventArgs e)
        {
            // ValueMember is set before SelectedValue is assigned below, because the stored
            // setting is matched by GroupID.
            cmboGroup.DataSource = obj_DayCare.FillCombo();
            cmboGroup.DisplayMember = "Name";
            cmboGroup.ValueMember = "GroupID";
            DataTable dt = obj_DayCare.GetRecord();
            // With no stored record, the drop-down keeps its first group and the box stays
            // unchecked, so a first Save stores those defaults.
            if (dt != null && dt.Rows.Count > 0)
            {
                cmboGroup.SelectedValue = Convert.ToInt32(dt.Rows[0]["DayboardGroupID"]);
                chkLastBoardByHour.Checked = Convert.ToBoolean(dt.Rows[0]["LastBoardByHour"]);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // SelectedValue is null when there is no daycare group to choose.
            if (cmboGroup.SelectedValue == null)
            {
                MessageBox.Show("Please add a daycare group first", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            obj_DayCare.Save_UpdateDayboard(Convert.ToInt32(cmboGroup.SelectedValue), chkLastBoardByHour.Checked);
            MessageBox.Show("Updated Data Sucessfully", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

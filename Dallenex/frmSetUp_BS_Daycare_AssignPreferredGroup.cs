/*
 * Lets the user choose the daycare group the day board uses and whether its last day is charged by
 * the hour, then stores both. Load fills the group list before applying the stored record, because
 * SelectedValue can only match an item once the list and ValueMember are set.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// The daycare group the day board uses, and whether its last day is charged by the hour.
    /// </summary>
    public partial class frmSetUp_BS_Daycare_AssignPreferredGroup : Form
    {
        private clsBS_DayCare obj_DayCare = new clsBS_DayCare();

        public frmSetUp_BS_Daycare_AssignPreferredGroup()
        {
            InitializeComponent();
        }

        private void frmSetUp_BS_Daycare_AssignPreferredGroup_Load(object sender, EventArgs e)
        {
            cmboGroup.DataSource = obj_DayCare.FillCombo();
            cmboGroup.DisplayMember = "Name";
            cmboGroup.ValueMember = "GroupID";
            DataTable dt = obj_DayCare.GetRecord();
            // With no stored record, the controls keep the defaults the list binding gives them.
            if (dt != null && dt.Rows.Count > 0)
            {
                cmboGroup.SelectedValue = Convert.ToInt32(dt.Rows[0]["DayboardGroupID"]);
                chkLastBoardByHour.Checked = Convert.ToBoolean(dt.Rows[0]["LastBoardByHour"]);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // SelectedValue is null when the group list is empty, so nothing is saved until a
            // group exists.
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

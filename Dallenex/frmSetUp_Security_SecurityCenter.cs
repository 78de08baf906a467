/*
 * Lists employees with their security levels and assigns one level to one employee at a time. Load
 * binds both combo boxes to tables topped by a placeholder row of value 0, then fills the grid.
 * Clicking a grid row selects that employee in the employee combo, and its change handler reads
 * the stored level into the level combo. Save checks that both selections are past the
 * placeholder, stores the pair and reloads the grid so the new level shows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Gives each employee a security level (clsSecurityCenter); what a level may open is set on
    /// the security levels screen.
    /// </summary>
    public partial class frmSetUp_Security_SecurityCenter : Form
    {
        /// <summary>
        /// Shared by every handler; after Save_Update its sErrorCode tells whether the save failed.
        /// </summary>
        private clsSecurityCenter obj_SecurityCenter = new clsSecurityCenter();

        public frmSetUp_Security_SecurityCenter()
        {
            InitializeComponent();
        }

        private void frmSetUp_Security_SecurityCenter_Load(object sender, EventArgs e)
        {
            // The placeholder row at index 0 carries value 0, so SelectedIndex 0 means no level
            // chosen; the handlers below test SelectedIndex <= 0, which also covers -1 for no
            // selection.
            DataTable levels = obj_SecurityCenter.FillSecurityLevelDDL();
            DataRow none = levels.NewRow();
            none["SecurityLevel"] = 0;
            none["Name"] = "-Select Level-";
            levels.Rows.InsertAt(none, 0);
            cboSecurityLevel.ValueMember = "SecurityLevel";
            cboSecurityLevel.DisplayMember = "Name";
            cboSecurityLevel.DataSource = levels;

            // Binding this source raises cboEmployee_SelectedIndexChanged, which returns at once
            // while the placeholder is selected.
            DataTable employees = obj_SecurityCenter.FillEmployeeDDL();
            DataRow first = employees.NewRow();
            first["EmployeeID"] = 0;
            first["Name"] = "-Select Employee-";
            employees.Rows.InsertAt(first, 0);
            cboEmployee.ValueMember = "EmployeeID";
            cboEmployee.DisplayMember = "Name";
            cboEmployee.DataSource = employees;
            FillGrid();
        }

        /// <summary>
        /// Reloads the whole grid and shows only the name and level columns; EmployeeID stays in a
        /// hidden column for dgvEmployee_CellClick to read.
        /// </summary>
        private void FillGrid()
        {
            DataTable dt = new clsEmployee().FillGrid(2);
            dgvEmployee.DataSource = dt;
            dgvEmployee.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            foreach (DataGridViewColumn col in dgvEmployee.Columns)
            {
                col.Visible = col.Name == "Name" || col.Name == "SecurityLevelName";
            }
            dgvEmployee.Columns["SecurityLevelName"].HeaderText = "Security level";
        }

        private void dgvEmployee_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with RowIndex -1 and carry no employee.
            if (e.RowIndex < 0) return;
            // Setting SelectedValue raises cboEmployee_SelectedIndexChanged, which loads this
            // employee's stored level.
            cboEmployee.SelectedValue = dgvEmployee.Rows[e.RowIndex].Cells["EmployeeID"].Value;
        }

        private void cboEmployee_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips the placeholder (0), no selection (-1) and any change made before the level
            // combo has a source.
            if (cboEmployee.SelectedIndex <= 0 || cboSecurityLevel.DataSource == null) return;
            DataTable dt = obj_SecurityCenter.GetSecurityLevel(Convert.ToInt32(cboEmployee.SelectedValue));
            // No row or a null level means the employee has none yet, so the level combo falls
            // back to the placeholder.
            if (dt.Rows.Count > 0 && dt.Rows[0]["SecurityLevel"] != DBNull.Value)
                cboSecurityLevel.SelectedValue = dt.Rows[0]["SecurityLevel"];
            else
                cboSecurityLevel.SelectedIndex = 0;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (cboEmployee.SelectedIndex <= 0)
            {
                MessageBox.Show("Please Select Employee", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (cboSecurityLevel.SelectedIndex <= 0)
            {
                MessageBox.Show("Please select a security level", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Passes the EmployeeID and SecurityLevel values of the chosen rows.
            obj_SecurityCenter.Save_Update(Convert.ToInt32(cboEmployee.SelectedValue), Convert.ToInt32(cboSecurityLevel.SelectedValue), 1);
            if (obj_SecurityCenter.sErrorCode != "")
            {
                MessageBox.Show(obj_SecurityCenter.sErrorCode, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Only a successful save reloads the grid, so the list always shows stored levels.
            FillGrid();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

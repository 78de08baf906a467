/*
 * Maintains employee records through one clsEmployee instance. The grid lists employees, and a row
 * click copies the selected row into the edit fields. Save or Delete writes through clsEmployee,
 * then reloads the grid and clears the form. EmployeeID holds the selection between handlers, and
 * an empty value means the next save adds a new employee. After each call a non-empty
 * obj_Employee.sErrorCode is shown and stops the handler before the grid is refreshed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// The staff list (clsEmployee): add, change and delete employees. Passwords are set on the
    /// password screen, security levels in the security center.
    /// </summary>
    public partial class frmSetUp_Emp_Staff : Form
    {
        private clsEmployee obj_Employee = new clsEmployee();
        /// <summary>
        /// Id of the selected employee as text; empty until a row is clicked and again after New,
        /// Save or Delete.
        /// </summary>
        private string EmployeeID = "";

        public frmSetUp_Emp_Staff()
        {
            InitializeComponent();
        }

        private void frmSetUp_Emp_Staff_Load(object sender, EventArgs e)
        {
            FillGrid();
        }

        private void FillGrid()
        {
            // On error the message is shown and the grid keeps its earlier contents.
            DataTable dt = obj_Employee.FillGrid(2);
            if (obj_Employee.sErrorCode != "")
            {
                MessageBox.Show(obj_Employee.sErrorCode, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            dgvEmployee.DataSource = dt;
            dgvEmployee.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            foreach (DataGridViewColumn col in dgvEmployee.Columns)
            {
                // Only these four columns show, but the hidden ones stay in the bound table and
                // the row click reads them.
                col.Visible = col.Name == "Name" || col.Name == "CPhone" || col.Name == "SecurityLevelName" || col.Name == "Inactive";
            }
            dgvEmployee.Columns["SecurityLevelName"].HeaderText = "Security level";
            dgvEmployee.Columns["CPhone"].HeaderText = "Cell phone";
        }

        private void dgvEmployee_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            // Reads the bound DataRow directly, so the fields show what the grid last loaded, with
            // no further query.
            DataRow row = ((DataRowView)dgvEmployee.Rows[e.RowIndex].DataBoundItem).Row;
            EmployeeID = row["EmployeeID"].ToString();
            txtFName.Text = row["FName"].ToString();
            txtLName.Text = row["LName"].ToString();
            txtHPhoneArea.Text = row["HPhoneArea"].ToString();
            txtHPhone.Text = row["HPhone"].ToString();
            txtCPhoneArea.Text = row["CPhoneArea"].ToString();
            txtCPhone.Text = row["CPhone"].ToString();
            txtStreet.Text = row["Street"].ToString();
            txtCity.Text = row["City"].ToString();
            txtState.Text = row["State"].ToString();
            txtZip.Text = row["Zip"].ToString();
            txtEmail.Text = row["Email"].ToString();
            chkInactive.Checked = Convert.ToBoolean(row["Inactive"]);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            EmployeeID = "";
            // Clears only text boxes placed directly on the form; the Inactive box is reset
            // separately below.
            foreach (Control c in Controls)
            {
                if (c is TextBox) c.Text = "";
            }
            chkInactive.Checked = false;
            txtFName.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // First name is the only required field.
            if (txtFName.Text.Trim() == "")
            {
                MessageBox.Show("Please enter the employee's first name", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtFName.Focus();
                return;
            }
            // The final argument is 0 when adding and 1 when updating an existing EmployeeID; the
            // other fields go as typed, untrimmed except the names.
            obj_Employee.Save_Update(EmployeeID, txtFName.Text.Trim(), txtLName.Text.Trim(), txtHPhoneArea.Text, txtHPhone.Text, txtCPhoneArea.Text, txtCPhone.Text,
                txtStreet.Text, txtCity.Text, txtState.Text, txtZip.Text, "", false, chkInactive.Checked, false, txtEmail.Text, EmployeeID == "" ? 0 : 1);
            if (obj_Employee.sErrorCode != "")
            {
                MessageBox.Show(obj_Employee.sErrorCode, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Reloading and then clearing resets EmployeeID, so a following save adds a new
            // employee instead of changing this one.
            FillGrid();
            btnNew_Click(sender, e);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (EmployeeID == "")
            {
                MessageBox.Show("Please select an employee", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("Delete " + txtFName.Text + " " + txtLName.Text + "?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // EmployeeID was read from the bound row's EmployeeID column, so Convert.ToInt32
            // expects numeric text.
            obj_Employee.EmployeeDelete(Convert.ToInt32(EmployeeID));
            if (obj_Employee.sErrorCode != "")
            {
                MessageBox.Show(obj_Employee.sErrorCode, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            FillGrid();
            btnNew_Click(sender, e);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

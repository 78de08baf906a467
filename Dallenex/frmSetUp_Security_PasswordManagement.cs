/*
 * Sets a chosen employee's password. The employee list comes from clsSecurityCenter, with a
 * placeholder row of id 0 put first. Save checks that a real employee is picked, that the password
 * is not blank and that both boxes match, then hands the employee id and password to clsPassMang.
 * The boxes are cleared only when no error comes back.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Sets an employee's log-in password (clsPassMang).
    /// </summary>
    public partial class frmSetUp_Security_PasswordManagement : Form
    {
        private clsPassMang obj_PassMang = new clsPassMang();

        public frmSetUp_Security_PasswordManagement()
        {
            InitializeComponent();
        }

        private void frmSetUp_Security_PasswordManagement_Load(object sender, EventArgs e)
        {
            DataTable employees = new clsSecurityCenter().FillEmployeeDDL();
            DataRow first = employees.NewRow();
            first["EmployeeID"] = 0;
            first["Name"] = "-Select Employee-";
            employees.Rows.InsertAt(first, 0);
            cboEmployee.ValueMember = "EmployeeID";
            cboEmployee.DisplayMember = "Name";
            cboEmployee.DataSource = employees;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Index 0 is the placeholder, and -1 means nothing is selected.
            if (cboEmployee.SelectedIndex <= 0)
            {
                MessageBox.Show("Please Select Employee", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The password is not trimmed, so spaces count, and a password made only of spaces
            // passes this check.
            if (txtPassword.Text == "")
            {
                MessageBox.Show("Please enter the password", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtPassword.Focus();
                return;
            }
            // The comparison is exact and case-sensitive.
            if (txtPassword.Text != txtConfirm.Text)
            {
                MessageBox.Show("The two passwords are not the same", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtConfirm.SelectAll();
                txtConfirm.Focus();
                return;
            }
            obj_PassMang.Save_Update(Convert.ToInt32(cboEmployee.SelectedValue), txtPassword.Text);
            if (obj_PassMang.sErrorCode != "")
            {
                MessageBox.Show(obj_PassMang.sErrorCode, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The employee stays selected after a successful save.
            txtPassword.Text = "";
            txtConfirm.Text = "";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

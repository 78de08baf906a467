/*
 * Fills the employee list from clsLogin, then signs in or punches the time clock for the chosen
 * employee, each first checking the password with Get_UserLogin. SignIn and ClockInOut are static
 * and take everything as parameters, so they need no form; the button handlers only check the
 * selection and show the outcome. A matching sign-in writes the shared statics and
 * GlobelFields.EmployeeLoggedIn, and the form ends by setting DialogResult.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// The login screen. Its statics name the signed-in employee for every form; employee_ID 0
    /// means nobody has logged in.
    /// </summary>
    public partial class Login : Form
    {
        public static int employee_ID;
        public static int Security_ID;
        public static string EmpName = "";

        public Login()
        {
            InitializeComponent();
        }

        private void Login_Load(object sender, EventArgs e)
        {
            clsLogin obj_Login = new clsLogin();
            DataSet DS_User = obj_Login.Get_User();
            // Get_User reports failure through sErrorCode rather than by throwing; on error the
            // combo is left empty and unbound.
            if (obj_Login.sErrorCode.Trim() != "")
            {
                MessageBox.Show(obj_Login.sErrorCode, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DataTable DT_User = DS_User.Tables[0];
            // A placeholder row with ID 0 goes in at index 0, so the combo opens on it. ItemArray
            // fills columns by position, so the table's first two columns must be the ID and the
            // name.
            DataRow newRow = DT_User.NewRow();
            newRow.ItemArray = new object[] { 0, "Select Employee" };
            DT_User.Rows.InsertAt(newRow, 0);
            cboEmployee.ValueMember = "EmployeeID";
            cboEmployee.DisplayMember = "Name";
            cboEmployee.DataSource = DT_User;
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            // Using <= 0 covers both the placeholder at index 0 and -1 when nothing is selected.
            if (cboEmployee.SelectedIndex <= 0)
            {
                MessageBox.Show("Please Select Employee", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!SignIn(Convert.ToInt32(cboEmployee.SelectedValue), cboEmployee.Text, txtPassword.Text))
            {
                MessageBox.Show("Please Enter Correct Password", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtPassword.SelectAll();
                return;
            }
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Checks the password through stp_Login and, when it matches, records the employee and
        /// his security level in the statics.
        /// </summary>
        public static bool SignIn(int employeeID, string name, string password)
        {
            clsLogin obj_Login = new clsLogin();
            // Only -1 counts as a failed password; any other return value is taken as a match.
            if (obj_Login.Get_UserLogin(name, password) == -1)
            {
                return false;
            }
            DataTable dt = obj_Login.GetSecurityLevel(employeeID);
            // The statics change only after the password matched, so a failed attempt leaves any
            // earlier sign-in in place.
            employee_ID = employeeID;
            EmpName = name;
            Security_ID = dt.Rows.Count > 0 ? Convert.ToInt32(dt.Rows[0]["SecurityLevel"]) : 0;
            GlobelFields.EmployeeLoggedIn = employeeID;
            return true;
        }

        private void btnClock_Click(object sender, EventArgs e)
        {
            if (cboEmployee.SelectedIndex <= 0)
            {
                MessageBox.Show("Please Select Employee", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            MessageBox.Show(ClockInOut(Convert.ToInt32(cboEmployee.SelectedValue), cboEmployee.Text, txtPassword.Text, DateTime.Now), "Time Clock", MessageBoxButtons.OK, MessageBoxIcon.Information);
            txtPassword.Text = "";
        }

        /// <summary>
        /// The time clock (clsLogin, stp_Login 3): clocks the employee out of his entry of now's day
        /// still open, or else in; returns what was done.
        /// </summary>
        public static string ClockInOut(int employeeID, string name, string password, DateTime now)
        {
            clsLogin obj_Login = new clsLogin();
            if (obj_Login.Get_UserLogin(name, password) == -1)
            {
                return "Please Enter Correct Password";
            }
            // day is midnight of now's date and at is the full time, both as text for Save_Update;
            // a punch at 14:30 gives day ending 00:00:00 and at ending 14:30:00.
            string day = now.Date.ToString("yyyy-MM-dd HH:mm:ss"), at = now.ToString("yyyy-MM-dd HH:mm:ss");
            string done = name + " clocked in at " + now.ToString("t");
            string trx = "", hours = "0";
            foreach (DataRow row in obj_Login.GetData(employeeID, now.ToString("yyyy-MM-dd")).Rows)
            {
                // Rows that already have an OutTime are closed and skipped; if several are open,
                // the last one in the table decides trx and hours.
                if (row["OutTime"] != DBNull.Value) continue;
                trx = row["TimeClockTrx"].ToString();
                hours = frmTools_RecordEditing_EditTimeClock.HoursWorked(Convert.ToDateTime(row["InTime"]), now).ToString();
                done = name + " clocked out at " + now.ToString("t") + ": " + hours + " hours";
            }
            // One call with condition 3 serves both cases: an empty trx with hours "0" for a
            // clock-in, or the open entry's trx and its hours for a clock-out.
            obj_Login.Save_Update(trx, employeeID.ToString(), day, at, hours, 3);
            return obj_Login.sErrorCode != "" ? obj_Login.sErrorCode : done;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}

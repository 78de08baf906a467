/*
 * Maintains groomer records through one clsGroomer instance. The grid lists the groomers, and
 * clicking a row loads one into the edit fields. Save or Delete then writes through clsGroomer,
 * reloads the grid and clears the form. GroomerID carries the selection between these handlers,
 * and an empty value means the next save adds a new groomer. Each data call is followed by a check
 * of obj_Groomer.sErrorCode, and a save writes the groomer first and then the employee record
 * under the id that first call returned.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// The groomers (clsGroomer): their days, hours and daily limit. Each groomer is also kept as
    /// an employee (clsGroomer.Save_Employee), so he can log in once given a password.
    /// </summary>
    public partial class frmSetUp_Emp_Groomer : Form
    {
        private clsGroomer obj_Groomer = new clsGroomer();
        /// <summary>
        /// Id of the loaded groomer as text, empty when none is loaded; Save sends 0 as its last
        /// argument when empty and 1 otherwise, and Delete refuses to run while it is empty.
        /// </summary>
        private string GroomerID = "";

        public frmSetUp_Emp_Groomer()
        {
            InitializeComponent();
        }

        private void frmSetUp_Emp_Groomer_Load(object sender, EventArgs e)
        {
            // Clears the fields and sets the default limit and hours before the grid is filled, so
            // the form opens ready for a new groomer.
            btnNew_Click(sender, e);
            FillGrid();
        }

        private void FillGrid()
        {
            DataTable dt = obj_Groomer.FillGrid(true);
            // On error the message is shown and the grid keeps whatever it showed before.
            if (obj_Groomer.sErrorCode != "")
            {
                MessageBox.Show(obj_Groomer.sErrorCode, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            dgvGroomer.DataSource = dt;
            dgvGroomer.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            foreach (DataGridViewColumn col in dgvGroomer.Columns)
            {
                // Hides every column but these five; GroomerID stays in the table though hidden,
                // because the row click reads it from there.
                col.Visible = col.Name == "Name" || col.Name == "CPhone" || col.Name == "Limit" || col.Name == "isMobile" || col.Name == "Inactive";
            }
            dgvGroomer.Columns["CPhone"].HeaderText = "Phone";
            dgvGroomer.Columns["isMobile"].HeaderText = "Mobile";
        }

        private void dgvGroomer_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the column header give row index -1 and are ignored.
            if (e.RowIndex < 0) return;
            GroomerID = dgvGroomer.Rows[e.RowIndex].Cells["GroomerID"].Value.ToString();
            // The full record is fetched again by id; if no row comes back, the fields keep their
            // previous contents.
            DataTable dt = obj_Groomer.GetRecord(GroomerID);
            if (dt.Rows.Count == 0) return;
            DataRow row = dt.Rows[0];
            txtFName.Text = row["FName"].ToString();
            txtLName.Text = row["LName"].ToString();
            txtCPhoneArea.Text = row["CPhoneArea"].ToString();
            txtCPhone.Text = row["CPhone"].ToString();
            txtEmail.Text = row["Email"].ToString();
            txtLimit.Text = row["Limit"].ToString();
            chkMon.Checked = Convert.ToBoolean(row["Mon"]);
            chkTue.Checked = Convert.ToBoolean(row["Tue"]);
            chkWed.Checked = Convert.ToBoolean(row["Wed"]);
            chkThu.Checked = Convert.ToBoolean(row["Thu"]);
            chkFri.Checked = Convert.ToBoolean(row["Fri"]);
            chkSat.Checked = Convert.ToBoolean(row["Sat"]);
            chkSun.Checked = Convert.ToBoolean(row["Sun"]);
            // Only the Monday times are loaded, into the single in/out pair, and a null leaves the
            // picker unchanged; the stored date is dropped, so 1900-01-01 09:30 becomes today at
            // 09:30.
            if (row["MonIn"] != DBNull.Value) dtpTimeIn.Value = DateTime.Today + Convert.ToDateTime(row["MonIn"]).TimeOfDay;
            if (row["MonOut"] != DBNull.Value) dtpTimeOut.Value = DateTime.Today + Convert.ToDateTime(row["MonOut"]).TimeOfDay;
            chkMobile.Checked = Convert.ToBoolean(row["isMobile"]);
            chkInactive.Checked = Convert.ToBoolean(row["Inactive"]);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            GroomerID = "";
            // Walks only controls placed directly on the form, so text boxes and check boxes
            // inside a container are not cleared here.
            foreach (Control c in Controls)
            {
                if (c is TextBox) c.Text = "";
                if (c is CheckBox) ((CheckBox)c).Checked = false;
            }
            // Defaults for a new groomer: limit 0 and hours 08:00 to 17:00.
            txtLimit.Text = "0";
            dtpTimeIn.Value = DateTime.Today.AddHours(8);
            dtpTimeOut.Value = DateTime.Today.AddHours(17);
            txtFName.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            int limit;
            if (txtFName.Text.Trim() == "")
            {
                MessageBox.Show("Please enter the groomer's first name", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtFName.Focus();
                return;
            }
            // The limit must be a whole number of zero or more, so "0" passes while "-1" or "abc"
            // is rejected.
            if (!int.TryParse(txtLimit.Text, out limit) || limit < 0)
            {
                MessageBox.Show("Please enter how many pets a day the groomer takes", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtLimit.Focus();
                return;
            }
            // Only hour and minute are kept, on a fixed date, so 8:30 AM gives "1900-01-01 08:30";
            // the same in/out pair is then passed for all seven days.
            string tIn = "1900-01-01 " + dtpTimeIn.Value.ToString("HH:mm");
            string tOut = "1900-01-01 " + dtpTimeOut.Value.ToString("HH:mm");
            // The returned id is used below for the employee record; the final argument is 0 for a
            // new groomer and 1 for an existing one.
            int id = obj_Groomer.Save_Update(GroomerID, txtFName.Text.Trim(), txtLName.Text.Trim(), "", "", txtCPhoneArea.Text, txtCPhone.Text, "", "", "", "", limit,
                chkMon.Checked, chkTue.Checked, chkWed.Checked, chkThu.Checked, chkFri.Checked, chkSat.Checked, chkSun.Checked, txtEmail.Text, "",
                tIn, tOut, tIn, tOut, tIn, tOut, tIn, tOut, tIn, tOut, tIn, tOut, tIn, tOut, chkMobile.Checked, chkInactive.Checked, GroomerID == "" ? 0 : 1);
            if (obj_Groomer.sErrorCode != "")
            {
                MessageBox.Show(obj_Groomer.sErrorCode, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Runs only after the groomer save reported no error, and passes the same name, phone,
            // days, email, mobile and inactive values under the returned id.
            obj_Groomer.Save_Employee(id.ToString(), txtFName.Text.Trim(), txtLName.Text.Trim(), "", "", txtCPhoneArea.Text, txtCPhone.Text, "", "", "", "", limit,
                chkMon.Checked, chkTue.Checked, chkWed.Checked, chkThu.Checked, chkFri.Checked, chkSat.Checked, chkSun.Checked, txtEmail.Text, "",
                chkMobile.Checked, chkInactive.Checked, 8);
            if (obj_Groomer.sErrorCode != "")
            {
                MessageBox.Show(obj_Groomer.sErrorCode, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Reloading and then clearing resets GroomerID, so the next save cannot overwrite the
            // groomer just saved.
            FillGrid();
            btnNew_Click(sender, e);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (GroomerID == "")
            {
                MessageBox.Show("Please select a groomer", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("Delete " + txtFName.Text + " " + txtLName.Text + "?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // GroomerID comes from the grid's GroomerID cell, so Convert.ToInt32 expects numeric
            // text.
            obj_Groomer.GroomerDelete(Convert.ToInt32(GroomerID));
            if (obj_Groomer.sErrorCode != "")
            {
                MessageBox.Show(obj_Groomer.sErrorCode, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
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

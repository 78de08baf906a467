/*
 * Lets a user correct an employee's clock-in and clock-out entries for one day, or add a missing
 * one. Load fills the employee list and shows the day's entries in the grid. Clicking a row copies
 * that entry into the four entry pickers and records its number in timeClockTrx. btnSave_Click
 * then updates that entry, or inserts a new one while timeClockTrx is 0. Every call to
 * clsTimeClock is followed by a check of sErrorCode, and every picker change recomputes the total
 * hours shown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Tools > Edit Time Clock: an employee's clock-in/clock-out entries of one day, corrected or
    /// added by hand (clsTimeClock, stp_editTimeClock).
    /// </summary>
    public partial class frmTools_RecordEditing_EditTimeClock : Form
    {
        /// <summary>
        /// Used by every load and save on this form; after each call its sErrorCode is read, and
        /// any non-empty text is shown to the user and ends the handler.
        /// </summary>
        clsTimeClock obj_clsTimeClock = new clsTimeClock();
        // The entry being corrected; 0 while a new entry is being entered.
        int timeClockTrx;

        public frmTools_RecordEditing_EditTimeClock()
        {
            InitializeComponent();
        }

        private void frmTools_RecordEditing_EditTimeClock_Load(object sender, EventArgs e)
        {
            DataTable dt = obj_clsTimeClock.FillGridDDL();
            if (obj_clsTimeClock.sErrorCode != "")
            {
                MessageBox.Show(obj_clsTimeClock.sErrorCode, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The EmployeeID 0 row goes at index 0, so the combo opens on it. SelectedEmployee
            // returns 0 for it, FillGrid passes that 0 on, and btnSave_Click refuses it.
            DataRow row = dt.NewRow();
            row["EmployeeID"] = 0;
            row["Name"] = "All employees";
            dt.Rows.InsertAt(row, 0);
            cboEmployee.DisplayMember = "Name";
            cboEmployee.ValueMember = "EmployeeID";
            cboEmployee.DataSource = dt;
            // ClearEntry runs before FillGrid so the entry pickers start on the day already in
            // dtpDate.
            ClearEntry();
            FillGrid();
        }

        private int SelectedEmployee()
        {
            // Also 0 when nothing is selected, which is the same value as the "All employees" row.
            return cboEmployee.SelectedValue == null ? 0 : Convert.ToInt32(cboEmployee.SelectedValue);
        }

        private void FillGrid()
        {
            // Only the day of dtpDate is sent, as yyyy-MM-dd text, so its time of day never
            // affects which rows come back.
            DataTable dt = obj_clsTimeClock.FillGrid(SelectedEmployee(), dtpDate.Value.ToString("yyyy-MM-dd"));
            if (obj_clsTimeClock.sErrorCode != "")
            {
                MessageBox.Show(obj_clsTimeClock.sErrorCode, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            dgvTimeClock.DataSource = dt;
            // Hidden columns stay in the bound rows, where dgvTimeClock_CellClick reads
            // TimeClockTrx and EmployeeID.
            if (dgvTimeClock.Columns.Contains("TimeClockTrx")) dgvTimeClock.Columns["TimeClockTrx"].Visible = false;
            if (dgvTimeClock.Columns.Contains("EmployeeID")) dgvTimeClock.Columns["EmployeeID"].Visible = false;
            foreach (string day in new[] { "InDate", "OutDate" })
                if (dgvTimeClock.Columns.Contains(day)) dgvTimeClock.Columns[day].DefaultCellStyle.Format = "d";
            foreach (string time in new[] { "InTime", "OutTime" })
                if (dgvTimeClock.Columns.Contains(time)) dgvTimeClock.Columns[time].DefaultCellStyle.Format = "t";
            dgvTimeClock.ClearSelection();
        }

        private void cboEmployee_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The guard skips refills raised before Load has bound the employee list.
            if (cboEmployee.DataSource != null) FillGrid();
        }

        private void dtpDate_ValueChanged(object sender, EventArgs e)
        {
            if (cboEmployee.DataSource != null) FillGrid();
        }

        private void ClearEntry()
        {
            // Resetting to 0 makes the next save an insert rather than an update.
            timeClockTrx = 0;
            dtpInDate.Value = dtpDate.Value.Date;
            // InAt and OutAt use only the TimeOfDay of the time pickers, so Today just carries
            // 08:00 and 17:00 here, and the default total shows 9.00.
            dtpInTime.Value = DateTime.Today.AddHours(8);
            dtpOutDate.Value = dtpDate.Value.Date;
            dtpOutTime.Value = DateTime.Today.AddHours(17);
            lblEntry.Text = "New entry";
            ShowTotal();
        }

        private void dgvTimeClock_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index is the header row, which has no entry behind it.
            if (e.RowIndex < 0) return;
            DataRowView row = (DataRowView)dgvTimeClock.Rows[e.RowIndex].DataBoundItem;
            timeClockTrx = Convert.ToInt32(row["TimeClockTrx"]);
            cboEmployee.SelectedValue = row["EmployeeID"];
            DateTime inAt = At(row["InDate"], row["InTime"]);
            dtpInDate.Value = inAt.Date;
            dtpInTime.Value = inAt;
            // An entry not clocked out yet starts with its clock-in time as the clock-out.
            DateTime outAt = row["OutTime"] == DBNull.Value ? inAt : At(row["OutDate"], row["OutTime"]);
            // With clock-out equal to clock-in, the total shows 0.00, and btnSave_Click refuses
            // the entry until the clock-out is moved later.
            dtpOutDate.Value = outAt.Date;
            dtpOutTime.Value = outAt;
            lblEntry.Text = "Correcting the entry of " + row["Name"];
            ShowTotal();
        }

        // The day of date and the time of day of time (either may be missing).
        private static DateTime At(object date, object time)
        {
            // With the date missing, the day comes from the time value. With the time missing, the
            // result is midnight of the day.
            DateTime day = date == DBNull.Value ? Convert.ToDateTime(time).Date : Convert.ToDateTime(date).Date;
            return time == DBNull.Value ? day : day + Convert.ToDateTime(time).TimeOfDay;
        }

        /// <summary>
        /// Day from the date picker plus time of day from the time picker. For example, in on day D
        /// at 22:00 and out on day D+1 at 06:00 gives 8.00 hours.
        /// </summary>
        private DateTime InAt() { return dtpInDate.Value.Date + dtpInTime.Value.TimeOfDay; }
        private DateTime OutAt() { return dtpOutDate.Value.Date + dtpOutTime.Value.TimeOfDay; }

        /// <summary>Hours worked between clock-in and clock-out, to the hundredth.</summary>
        public static double HoursWorked(DateTime inAt, DateTime outAt)
        {
            // Negative when clock-out is before clock-in. For example, 08:00 to 16:20 is 8.333…
            // hours, which becomes 8.33.
            return Math.Round((outAt - inAt).TotalHours, 2);
        }

        private void ShowTotal()
        {
            lblTotal.Text = "Total hours: " + HoursWorked(InAt(), OutAt()).ToString("0.00");
        }

        private void Entry_ValueChanged(object sender, EventArgs e)
        {
            // Keeps lblTotal in step with whichever entry picker raises this event.
            ShowTotal();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            ClearEntry();
            // Clearing the selection keeps any grid row from looking like the entry being edited.
            dgvTimeClock.ClearSelection();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            int employeeID = SelectedEmployee();
            // 0 means the "All employees" row or no selection; neither can own an entry.
            if (employeeID == 0)
            {
                MessageBox.Show("Select the employee first", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DateTime inAt = InAt(), outAt = OutAt();
            // The <= also rejects a zero-length entry.
            if (outAt <= inAt)
            {
                MessageBox.Show("The clock-out time must be after the clock-in time", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The date strings hold midnight of the day, while the time strings hold the full
            // timestamp; both use the same pattern.
            string inDate = inAt.Date.ToString("yyyy-MM-dd HH:mm:ss"), inTime = inAt.ToString("yyyy-MM-dd HH:mm:ss");
            string outDate = outAt.Date.ToString("yyyy-MM-dd HH:mm:ss"), outTime = outAt.ToString("yyyy-MM-dd HH:mm:ss");
            string total = HoursWorked(inAt, outAt).ToString();
            // timeClockTrx 0, set by ClearEntry or New, means insert; a value from a clicked row
            // means update that entry.
            if (timeClockTrx == 0)
                obj_clsTimeClock.Save_Insert(employeeID, inDate, inTime, outDate, outTime, total);
            else
                obj_clsTimeClock.Save_Update(timeClockTrx, employeeID, inDate, inTime, outDate, outTime, total);
            if (obj_clsTimeClock.sErrorCode != "")
            {
                MessageBox.Show(obj_clsTimeClock.sErrorCode, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // dtpDate moves to the saved day before ClearEntry, so the next entry defaults to that
            // day and FillGrid lists the entry just saved.
            dtpDate.Value = inAt.Date;
            ClearEntry();
            FillGrid();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

/*
 * Fills three read-only grids for a date range: boarding runs over the whole range, daycare
 * bookings for the chosen group, and groomers for the start day only. Load builds the group list
 * with an "All groups" entry and sets a one-week range, then loads the grids once. Show reruns the
 * same load with the current picks.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// The vacancy screen: free runs a day by run size (clsVaccancy: stp_Vaccancy), daycare bookings
    /// a day by group (clsVacancy_Daycare: sp_VacancyDayCare) and each groomer's appointments on the
    /// first day (clsVacancy_Groomers: sp_VacancyGroomers).
    /// </summary>
    public partial class frmReservation_Vacancies : Form
    {
        private clsVaccancy obj_Vaccancy = new clsVaccancy();
        private clsVacancy_Daycare obj_Daycare = new clsVacancy_Daycare();
        private clsVacancy_Groomers obj_Groomers = new clsVacancy_Groomers();

        public frmReservation_Vacancies()
        {
            InitializeComponent();
        }

        private void frmReservation_Vacancies_Load(object sender, EventArgs e)
        {
            DataTable dtGroups = obj_Daycare.FillCmbo();
            DataRow all = dtGroups.NewRow();
            all["GroupID"] = 0;
            all["Name"] = "All groups";
            // Inserted at position 0 so it is selected first. Its GroupID 0 matches the fallback
            // used when nothing is selected.
            dtGroups.Rows.InsertAt(all, 0);
            cmbGroup.DataSource = dtGroups;
            cmbGroup.DisplayMember = "Name";
            cmbGroup.ValueMember = "GroupID";
            dtpFrom.Value = DateTime.Today;
            // Six days ahead gives seven days including today, for example Monday to Sunday.
            dtpTo.Value = DateTime.Today.AddDays(6);
            LoadVacancies();
        }

        private void LoadVacancies()
        {
            // Taking .Date drops the time of day, so a range that starts and ends on the same day
            // passes the check.
            DateTime from = dtpFrom.Value.Date;
            DateTime to = dtpTo.Value.Date;
            if (to < from)
            {
                MessageBox.Show("The end date can not be before the start date.", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // A rejected range leaves the grids showing their previous results.
                return;
            }
            dgvBoarding.DataSource = obj_Vaccancy.FillGrid(from, to);
            // A null SelectedValue is treated as group 0, the same value as "All groups".
            int groupID = cmbGroup.SelectedValue == null ? 0 : Convert.ToInt32(cmbGroup.SelectedValue);
            dgvDaycare.DataSource = obj_Daycare.GetDataBetweenTwoDate(from, to, groupID);
            // The groomer grid uses only the start date, whatever the end date is.
            lblGroomers.Text = "Groomers on " + from.ToShortDateString();
            dgvGroomers.DataSource = obj_Groomers.FillGrid(from);
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            LoadVacancies();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

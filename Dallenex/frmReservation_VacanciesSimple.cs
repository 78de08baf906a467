/*
 * Shows a single grid of per-day vacancy rows for a date range, read through clsVacancyScreen.
 * Load sets a two-week range from today and fills the grid, and Show refills it with the picked
 * dates.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// The simple vacancy list: a row a day with the runs, runs booked, runs free, daycare bookings
    /// and grooming appointments (clsVacancyScreen.Get_Dataset_VacancySimple: stp_VacancyScreen 5).
    /// </summary>
    public partial class frmReservation_VacanciesSimple : Form
    {
        private clsVacancyScreen obj_Vacancy = new clsVacancyScreen();

        public frmReservation_VacanciesSimple()
        {
            InitializeComponent();
        }

        private void frmReservation_VacanciesSimple_Load(object sender, EventArgs e)
        {
            dtpFrom.Value = DateTime.Today;
            // Thirteen days ahead gives fourteen days including today.
            dtpTo.Value = DateTime.Today.AddDays(13);
            LoadVacancies();
        }

        private void LoadVacancies()
        {
            // Only the dates are compared, so the same day for both ends passes.
            if (dtpTo.Value.Date < dtpFrom.Value.Date)
            {
                MessageBox.Show("The end date can not be before the start date.", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The dates are sent as short-date strings in the current culture's format.
            DataSet ds = obj_Vacancy.Get_Dataset_VacancySimple(dtpFrom.Value.ToShortDateString(), dtpTo.Value.ToShortDateString());
            // A DataSet with no tables clears the grid instead of indexing a missing table.
            dgvVacancies.DataSource = ds.Tables.Count > 0 ? ds.Tables[0] : null;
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

/*
 * Lists every boarding run and marks it Taken or Free for the span between the two picked dates,
 * with a count of free runs below the grid. On load the span is set to today through tomorrow and
 * the list is built at once; each Show click builds the grid again from the run and stay tables it
 * fetches.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// The boarding runs and whether each is free between two dates.
    /// </summary>
    public partial class frmSetUp_BS_Boarding_VacancyScreen : Form
    {
        private clsVacancyScreen obj_Vacancy = new clsVacancyScreen();

        public frmSetUp_BS_Boarding_VacancyScreen()
        {
            InitializeComponent();
        }

        private void frmSetUp_BS_Boarding_VacancyScreen_Load(object sender, EventArgs e)
        {
            dtpFrom.Value = DateTime.Today;
            dtpTo.Value = DateTime.Today.AddDays(1);
            btnShow_Click(sender, e);
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Equal dates are rejected as well, so a span always covers at least one day.
            if (dtpTo.Value.Date <= dtpFrom.Value.Date)
            {
                MessageBox.Show("The second date must be after the first", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            DataTable runs = obj_Vacancy.FillGridRuns();
            DataTable stays = obj_Vacancy.ReservationBoarding(dtpFrom.Value.Date.ToString(), dtpTo.Value.Date.ToString());
            runs.Columns.Add("Status", typeof(string));
            int free = 0;
            foreach (DataRow run in runs.Rows)
            {
                // A run is taken when any stay row shares its RunID, however many rows match.
                bool taken = stays.Select("RunID = " + Convert.ToInt32(run["RunID"])).Length > 0;
                run["Status"] = taken ? "Taken" : "Free";
                if (!taken)
                    free++;
            }
            dgvRuns.DataSource = runs;
            if (dgvRuns.Columns.Contains("RunID"))
                dgvRuns.Columns["RunID"].Visible = false;
            lblFree.Text = free + " of " + runs.Rows.Count + " runs free";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

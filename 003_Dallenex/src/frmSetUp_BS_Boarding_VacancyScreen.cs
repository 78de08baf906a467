using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Vacancy screen.
    /// </summary>
    public partial class frmSetUp_BS_Boarding_VacancyScreen : Form
    {
        public frmSetUp_BS_Boarding_VacancyScreen()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

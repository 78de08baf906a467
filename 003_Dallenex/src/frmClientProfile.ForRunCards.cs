// TEMPORARY, for the reports area only: Designer/modReports.cs (run cards) creates a frmClientProfile
// to call GetAgefromDate, and frmClientProfile (another area's screen) is not in the build yet.
// This holds only that constructor and method, as frmClientProfile.3.cs has it. Delete this file
// when frmClientProfile's own files come into the build.
using System;
using System.Windows.Forms;

namespace Dallenex
{
    public partial class frmClientProfile : Form
    {
        public frmClientProfile()
        {
        }

        public string GetAgefromDate(DateTime birthDate)
        {
            DateTime date1 = birthDate;

            TimeSpan diff = DateTime.Now - date1;
            DateTime age = DateTime.MinValue.AddDays(diff.Days);
            return string.Format(" {0} Years {1} Month ", age.Year - 1, age.Month - 1);
        }
    }
}

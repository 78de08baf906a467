using dalraNia;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Dallenex
{
    /// <summary>
    /// Members the reports screen's code calls that the first commit does not hold: the global
    /// settings load, the groomer-version test and the access check before a report opens.
    /// </summary>
    public partial class frmSetup_AllReports : Form
    {
        /// <summary>
        /// Reads which parts of the business are in use (UI table) and the program version
        /// (k9Guard) from the basic information loaded at start.
        /// </summary>
        private void GlobleLoad()
        {
            try
            {
                dt_UI = clsLoadBasicInfo.dsGlobalLoad.Tables[2];
                UsingBoarding = Convert.ToBoolean(dt_UI.Rows[0]["Boarding"]);
                UsingDaycare = Convert.ToBoolean(dt_UI.Rows[0]["Daycare"]);
                UsingGrooming = Convert.ToBoolean(dt_UI.Rows[0]["Grooming"]);
                UsingTraining = Convert.ToBoolean(dt_UI.Rows[0]["Training"]);
                UsingMobileGrooming = Convert.ToBoolean(dt_UI.Rows[0]["MobileGrooming"]);
                glbVersion = Convert.ToByte(clsLoadBasicInfo.dsGlobalLoad.Tables[7].Rows[0]["Version"]);
                isGroomerVersio = isGroomerVersion();
                securitycheck = returnsecuritycheck();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Please Contact DalleNex Technical Help, Error:  " + ex.Message, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Versions 3, 4 and 5 are the groomer version.
        /// </summary>
        private bool isGroomerVersion()
        {
            return glbVersion == 3 || glbVersion == 4 || glbVersion == 5;
        }

        /// <summary>
        /// The report numbered reportNum needs the access code set for it in loadReports; any
        /// other number needs defaultCode. Without the grant the user is told and nothing opens.
        /// </summary>
        private bool RequestAccess(int securityLevel, int reportNum, int defaultCode, string message)
        {
            int code = defaultCode;
            if (reportNum >= 0 && reportNum < allReports.Count)
            {
                code = allReports[reportNum].SecurityID;
            }
            if (clsSecurityAccess.IsEmployeeHaveAccess(securityLevel, code))
            {
                return true;
            }
            MessageBox.Show(message != "" ? message : "You do not have access to this report", "Security", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }
            /// <summary>
        /// Opens, one after the other, each report whose box is ticked, for the dates in the two
        /// pickers, on screen or to the printer as the print option says.
        /// </summary>
        private void btnOpenReports_Click(object sender, EventArgs e)
        {
            int opened = 0;
            for (int i = 0; i <= MAX_REPORTS_NUM && i < allReports.Count; i++)
            {
                CheckBox cb = (CheckBox)this.Controls.Find("chkReport" + i, true).FirstOrDefault();
                if (cb == null || !cb.Checked || string.IsNullOrEmpty(allReports[i].Name))
                {
                    continue;
                }
                opened++;
                if (!RequestAccess(Login.Security_ID, i, allReports[i].SecurityID, ""))
                {
                    continue;
                }
                frmReportShow_All fRepotShow = new frmReportShow_All(allReports[i].Name, i, true, optPrint1.Checked, DPickerIn.Text, DPickerOut.Text, "", "", "", "", i, "0", "", "", "", txtDriver.Text, txtPort.Text, 0);
                fRepotShow.StartPosition = FormStartPosition.CenterParent;
                fRepotShow.ShowDialog();
            }
            if (opened == 0)
            {
                MessageBox.Show("Select a report and try again", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}

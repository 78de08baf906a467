/*
 * Loads one boarding commission value into a text box and stores it again. Only the first row's
 * NewCustomer is read. A missing or empty result leaves the box blank. Save checks the text with
 * SetupInput.AreNumbers and passes it on as trimmed text.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// The commission an employee earns for bringing in a new boarding client
    /// (clsSetupCommision).
    /// </summary>
    public partial class frmSetUp_Setting_Commission_Boarding : Form
    {
        clsSetupCommision objCommission = new clsSetupCommision();

        public frmSetUp_Setting_Commission_Boarding()
        {
            InitializeComponent();
        }

        private void frmSetUp_Setting_Commission_Boarding_Load(object sender, EventArgs e)
        {
            DataTable dt = objCommission.FillDataCommisionBoarding();
            if (dt != null && dt.Rows.Count > 0)
            {
                txtNewCustomer.Text = dt.Rows[0]["NewCustomer"].ToString();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // If the check fails, nothing is stored and the form stays open.
            if (!SetupInput.AreNumbers(txtNewCustomer)) return;
            // Condition 1 stores the boarding commission.
            objCommission.Save_UpdateFillDataCommisionBoarding(txtNewCustomer.Text.Trim(), 1);
            // The form closes only after the value has been passed on.
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

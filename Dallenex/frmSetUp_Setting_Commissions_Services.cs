using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// The services and the commission each pays (clsSetupCommision). The data class only reads
    /// them, so the list is shown to look at.
    /// </summary>
    public partial class frmSetUp_Setting_Commissions_Services : Form
    {
        clsSetupCommision objCommission = new clsSetupCommision();

        public frmSetUp_Setting_Commissions_Services()
        {
            InitializeComponent();
        }

        private void frmSetUp_Setting_Commissions_Services_Load(object sender, EventArgs e)
        {
            dgvServices.DataSource = objCommission.FillGridServicesCommision();
            dgvServices.ReadOnly = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgvServices_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            SetupInput.GridDataError(e);
        }
    }
}

using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// The products and the commission each pays, found by product code (clsSetupCommision). The
    /// data class only reads them, so the list is shown to look at.
    /// </summary>
    public partial class frmSetUp_Setting_Commissions_Retail : Form
    {
        clsSetupCommision objCommission = new clsSetupCommision();

        public frmSetUp_Setting_Commissions_Retail()
        {
            InitializeComponent();
        }

        private void frmSetUp_Setting_Commissions_Retail_Load(object sender, EventArgs e)
        {
            dgvProducts.DataSource = objCommission.FillGridRetailCommision();
            dgvProducts.ReadOnly = true;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (txtProductCode.Text.Trim() == "")
                dgvProducts.DataSource = objCommission.FillGridRetailCommision();
            else
                dgvProducts.DataSource = objCommission.FillGridRetailCommisionSearch(txtProductCode.Text.Trim());
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgvProducts_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            SetupInput.GridDataError(e);
        }
    }
}

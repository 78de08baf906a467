/*
 * Load puts the ContractBill text from the first row of FillBill into the box. Save passes the
 * untrimmed box text and the logged-in employee's ID to Save_Update and reports sErrorCode or a
 * confirmation.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// The contract text printed on boarding bills.
    /// </summary>
    public partial class frmSetUp_BS_Boarding_BillContract : Form
    {
        private clsBilContract obj_BilContract = new clsBilContract();

        public frmSetUp_BS_Boarding_BillContract()
        {
            InitializeComponent();
        }

        private void frmSetUp_BS_Boarding_BillContract_Load(object sender, EventArgs e)
        {
            DataTable dt = obj_BilContract.FillBill();
            // A null table, no rows or a missing column leaves the box empty.
            if (dt != null && dt.Rows.Count > 0 && dt.Columns.Contains("ContractBill"))
                txtContract.Text = dt.Rows[0]["ContractBill"].ToString();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The 500-character limit comes only from the box's MaxLength.
            obj_BilContract.Save_Update(txtContract.Text, Login.employee_ID);
            // Any error text returns before the confirmation message is shown.
            if (obj_BilContract.sErrorCode != "")
            {
                MessageBox.Show(obj_BilContract.sErrorCode, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBox.Show("Updated Data Sucessfully", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

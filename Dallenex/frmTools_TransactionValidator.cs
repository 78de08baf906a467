/*
 * Lists the transactions whose bill the payments do not cover, for one client or for every client,
 * with the amount still owed. The client number may come from the main menu's current client.
 * btnValidate_Click checks the typed number, asks clsTrxValidator for the rows, binds them to the
 * grid and reports how many it found.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Tools > Transaction Validator: the transactions (of one client, or of every client) whose
    /// bill is not covered by the payments and the amount still owed (clsTrxValidator,
    /// stp_TrxValidator).
    /// </summary>
    public partial class frmTools_TransactionValidator : Form
    {
        clsTrxValidator obj_clsTrxValidator = new clsTrxValidator();

        public frmTools_TransactionValidator()
        {
            InitializeComponent();
        }

        private void frmTools_TransactionValidator_Load(object sender, EventArgs e)
        {
            // The number is pre-filled only when frmMenu.customer_ID is neither "0" nor empty.
            if (frmMenu.customer_ID != "0" && frmMenu.customer_ID != "")
                txtCustomerID.Text = frmMenu.customer_ID;
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            string text = txtCustomerID.Text.Trim();
            int customerID = 0;
            // An empty box leaves customerID at 0 for every client, and a typed "0" does the same.
            // " 42 " is trimmed to 42, while "abc" and "-3" are refused.
            if (text != "" && (!int.TryParse(text, out customerID) || customerID < 0))
            {
                MessageBox.Show("Enter the client number, or leave it empty for every client", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DataTable dt = obj_clsTrxValidator.GetRecord(customerID);
            if (obj_clsTrxValidator.sErrorCode != "")
            {
                MessageBox.Show(obj_clsTrxValidator.sErrorCode, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            dgvResults.DataSource = dt;
            if (dgvResults.Columns.Contains("CustomerID")) dgvResults.Columns["CustomerID"].HeaderText = "Client number";
            // Each returned row is one unbalanced transaction, so the row count is the number
            // reported.
            lblResult.Text = dt.Rows.Count == 0
                ? "Every transaction balances"
                : dt.Rows.Count + " transaction(s) do not balance";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

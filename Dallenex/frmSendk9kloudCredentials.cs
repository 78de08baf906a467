/*
 * Checks the K9Kloud licence on load, fills the portal address from the business table and fills
 * the grid from GetCustomers. Send walks the ticked rows and passes each client's ID, status, the
 * template path and the address to SendCredentials, counting the results. It then reloads the grid
 * from GetCustomers. A single clsSendCredentials instance serves both loading and sending.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Dallenex
{
    /// <summary>
    /// K9Kloud client portal (licence K9Kloud): lists the clients with their portal status and
    /// e-mails the selected clients their login (clsSendK9kloudCredentials): a new password for
    /// those not sent yet, the stored one again for those already sent.
    /// </summary>
    public partial class frmSendk9kloudCredentials : Form
    {
        /// <summary>
        /// Shared by FillCustomers and btnSend_Click, so the grid's data and the sending go through
        /// the same object.
        /// </summary>
        private readonly dalraNia.clsSendK9kloudCredentials clsSendCredentials = new dalraNia.clsSendK9kloudCredentials();

        public frmSendk9kloudCredentials()
        {
            InitializeComponent();
        }

        private void frmSendk9kloudCredentials_Load(object sender, EventArgs e)
        {
            dalraNia.clsfrmAddons clsfrmAddons = new dalraNia.clsfrmAddons();
            dalraNia.clsfrmAddonsBE licence = clsfrmAddons.ValidateLicanse(clsfrmAddons.getProductNumberByProductType(clsfrmAddons.ServicesK9Kloud));
            // A failed check closes the form, and the return stops the grid from being filled for
            // a form that is already closing.
            if (!licence.Validator)
            {
                MessageBox.Show(licence.Message, "K9Kloud Access", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
                return;
            }
            // Table 1 of the global data set is read as the business row; the column and row
            // checks leave the address box empty when either is missing.
            DataTable dtKennel = dalraNia.clsLoadBasicInfo.dsGlobalLoad.Tables[1];
            if (dtKennel.Columns.Contains("k9kloudurl") && dtKennel.Rows.Count > 0)
                txtURL.Text = dtKennel.Rows[0]["k9kloudurl"].ToString();
            FillCustomers();
        }

        private void FillCustomers()
        {
            List<dalraNia.SendCredentialsBE> customers = clsSendCredentials.GetCustomers();
            dgvCustomers.Rows.Clear();
            foreach (dalraNia.SendCredentialsBE customer in customers)
            {
                // Values must follow the grid's column order (select, ID, name, e-mail, status);
                // every row starts unticked, and the name is first and last joined by one space.
                dgvCustomers.Rows.Add(false, customer.CustomerID, customer.FName + " " + customer.LName, customer.Email, customer.Status);
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "E-mail template (*.htm;*.html)|*.htm;*.html|All files (*.*)|*.*";
            if (dlg.ShowDialog() == DialogResult.OK)
                txtTemplate.Text = dlg.FileName;
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // Whitespace-only input counts as empty, and nothing is sent until both fields are
            // filled.
            if (txtTemplate.Text.Trim() == "" || txtURL.Text.Trim() == "")
            {
                MessageBox.Show("Please enter the K9Kloud address and the e-mail template.", "Required Information Missing", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int sent = 0, failed = 0;
            foreach (DataGridViewRow row in dgvCustomers.Rows)
            {
                // Convert.ToBoolean turns a null cell value into false, so untouched checkboxes
                // are skipped.
                if (!Convert.ToBoolean(row.Cells["colSelect"].Value))
                    continue;
                // A true result counts as sent. For example, three ticked rows with one failure
                // give "Sent: 2, not sent: 1".
                if (clsSendCredentials.SendCredentials(Convert.ToInt32(row.Cells["colCustomerID"].Value), row.Cells["colStatus"].Value.ToString(), txtTemplate.Text.Trim(), txtURL.Text.Trim()))
                    sent++;
                else
                    failed++;
            }
            MessageBox.Show("Sent: " + sent + ", not sent: " + failed, "K9Kloud Access", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Rebuilding the rows clears every tick, so pressing Send again sends nothing until
            // rows are ticked again.
            FillCustomers();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

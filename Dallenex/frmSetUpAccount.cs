/*
 * Checks the CreditCard licence, then copies the first row of GetGaewayInfo into the controls.
 * Save writes the values through three separate calls on the same clsBasicInformation. It reads
 * sErrorCode after each call and shows either the joined error text or a success message. The
 * test-environment flag is passed to both the account call and the Heartland call.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Dallenex
{
    /// <summary>
    /// The credit-card merchant account (licence CreditCard): the Authorize.Net API login and
    /// transaction key, the Heartland key, the test/live environment and the EMV terminal login,
    /// kept with the business row (clsBasicInformation, stp_KennelInfo).
    /// </summary>
    public partial class frmSetUpAccount : Form
    {
        private readonly dalraNia.clsBasicInformation clsBasicInformation = new dalraNia.clsBasicInformation();

        public frmSetUpAccount()
        {
            InitializeComponent();
        }

        private void frmSetUpAccount_Load(object sender, EventArgs e)
        {
            dalraNia.clsfrmAddons clsfrmAddons = new dalraNia.clsfrmAddons();
            dalraNia.clsfrmAddonsBE licence = clsfrmAddons.ValidateLicanse(clsfrmAddons.getProductNumberByProductType(clsfrmAddons.ServicesCreditCard));
            // On a failed check the form closes before any gateway data is read.
            if (!licence.Validator)
            {
                MessageBox.Show(licence.Message, "Credit Card", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
                return;
            }
            DataTable dtGateway = clsBasicInformation.GetGaewayInfo();
            // With no row, every box stays blank and both checkboxes stay unticked.
            if (dtGateway.Rows.Count > 0)
            {
                DataRow dr = dtGateway.Rows[0];
                txtLoginId.Text = dr["ApiLogin"].ToString();
                txtTransKey.Text = dr["TransectionKey"].ToString();
                // The DBNull test runs first because Convert.ToBoolean throws on DBNull, so a null
                // flag shows as unticked.
                chkTestEnvironment.Checked = dr["TransEnv"] != DBNull.Value && Convert.ToBoolean(dr["TransEnv"]);
                txtHPTransactionKey.Text = dr["HPTransactionKey"].ToString();
                txtEMVUser.Text = dr["EMVUser"].ToString();
                txtEMVPassword.Text = dr["EMVPassword"].ToString();
                chkEMV.Checked = dr["EMV"] != DBNull.Value && Convert.ToBoolean(dr["EMV"]);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The checkbox becomes 1 or 0, and the same value goes to both the account call and
            // the Heartland call.
            int transEnv = chkTestEnvironment.Checked ? 1 : 0;
            clsBasicInformation.InsertUpdateAccount(txtLoginId.Text.Trim(), txtTransKey.Text.Trim(), transEnv);
            // The error text is taken right after each call, because the next call runs on the
            // same object.
            string error = clsBasicInformation.sErrorCode;
            clsBasicInformation.InsertUpdateHPGateway(txtHPTransactionKey.Text.Trim(), transEnv);
            error += clsBasicInformation.sErrorCode;
            clsBasicInformation.UpdateEMV(txtEMVUser.Text.Trim(), txtEMVPassword.Text.Trim(), chkEMV.Checked);
            error += clsBasicInformation.sErrorCode;
            // An empty result means all three calls left sErrorCode empty; all three still run
            // even when an earlier one reported an error.
            if (error == "")
                MessageBox.Show("The merchant account is saved.", "Credit Card", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                MessageBox.Show(error, "Credit Card", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

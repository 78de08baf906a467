using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// A new client (clsCustomer.Save_Update, stp_Customer Condition 1). Opened by the client
    /// master, or by the survey after "how did you hear about us": the survey's entry and referring
    /// client (frmSurvey's statics) are then tied to the new client. The saved client becomes the
    /// main window's current client.
    /// </summary>
    public partial class frmClient_AddNew : Form
    {
        frmMenu _oldObj;
        clsCustomer obj_Customer = new clsCustomer();

        /// <summary>The id of the client saved last (0 until one is saved).</summary>
        public int NewCustomerID { get; private set; }

        public frmClient_AddNew(frmMenu oldObj)
        {
            InitializeComponent();
            _oldObj = oldObj;
        }

        /// <summary>Marks each empty required field; true when none is.</summary>
        public bool IsValid()
        {
            errorProvider.SetError(txtFName, txtFName.Text.Trim() == "" ? "Please provide First Name" : "");
            errorProvider.SetError(txtLName, txtLName.Text.Trim() == "" ? "Please provide Last Name" : "");
            bool anyPhone = txtHPhone.Text.Trim() != "" || txtCPhone.Text.Trim() != "" || txtWPhone.Text.Trim() != "";
            errorProvider.SetError(txtHPhone, anyPhone ? "" : "Please provide a phone number");
            return txtFName.Text.Trim() != "" && txtLName.Text.Trim() != "" && anyPhone;
        }

        /// <summary>Saves the client; returns his new id, or 0 when nothing was saved.</summary>
        public int SaveClient()
        {
            if (!IsValid())
            {
                MessageBox.Show(this, "Please fix below errors", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 0;
            }
            int customerID = obj_Customer.Save_Update(cboTitle.Text.Trim(), txtFName.Text.Trim(), txtLName.Text.Trim(),
                txtHPhoneArea.Text.Trim(), txtHPhone.Text.Trim(), txtWPhoneArea.Text.Trim(), txtWPhone.Text.Trim(),
                txtCPhoneArea.Text.Trim(), txtCPhone.Text.Trim(), txtEName.Text.Trim(), cmbPrefPhone.Text, txtEmail.Text.Trim(),
                txtEPhoneArea.Text.Trim(), txtEPhone.Text.Trim(), txtState.Text.Trim(), txtStreet.Text.Trim(), txtZip.Text.Trim(),
                txtExtZip.Text.Trim(), txtCity.Text.Trim(), frmSurvey.IncomeID, 1);
            if (obj_Customer.sErrorCode != "" || customerID <= 0)
            {
                MessageBox.Show(this, obj_Customer.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 0;
            }

            // Came through the survey: its entry belongs to this client, and a referring client or
            // vet chosen there is recorded. The survey's values are used once.
            if (frmSurvey.SurveyEntryID > 0)
            {
                obj_Customer.UPdateSurvey(customerID, frmSurvey.SurveyEntryID, 24);
                if (frmSurvey.SurveyCustomerID > 0)
                {
                    obj_Customer.InsertReferrals(frmSurvey.SurveyCustomerID, customerID, Login.employee_ID, frmSurvey.IsVet);
                }
            }
            frmSurvey.SurveyEntryID = 0;
            frmSurvey.SurveyCustomerID = 0;
            frmSurvey.IncomeID = 0;
            frmSurvey.IsVet = false;

            frmMenu.customer_ID = customerID.ToString();
            frmMenu.FName = txtFName.Text.Trim();
            frmMenu.LName = txtLName.Text.Trim();
            frmMenu.customer_FUllName = frmMenu.LName + ", " + frmMenu.FName;
            frmMenu.CustomerEmail = txtEmail.Text.Trim();
            frmMenu.adress = txtStreet.Text.Trim();
            frmMenu.pet_ID = 0;
            frmMenu.pet_Name = "";
            frmMenu.NumPets = 0;
            NewCustomerID = customerID;
            return customerID;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            int customerID = SaveClient();
            Cursor = Cursors.Arrow;
            if (customerID > 0)
            {
                MessageBox.Show(this, "Client " + frmMenu.customer_FUllName + " saved (client no. " + customerID + ").", "Success Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                if (_oldObj != null)
                {
                    _oldObj.BindGrid(0, 0, 0);
                }
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtZip_Leave(object sender, EventArgs e)
        {
            // City and state come from the zip codes on file when they are still empty.
            if (txtZip.Text.Trim() == "" || (txtCity.Text.Trim() != "" && txtState.Text.Trim() != ""))
                return;
            DataTable dt = obj_Customer.GetStateCity(txtZip.Text.Trim(), 22);
            if (obj_Customer.sErrorCode == "" && dt.Rows.Count > 0)
            {
                txtCity.Text = dt.Rows[0]["City"].ToString();
                txtState.Text = dt.Rows[0]["State"].ToString();
            }
        }
    }
}

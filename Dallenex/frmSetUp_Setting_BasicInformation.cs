using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// The business's name, address, phones and web addresses, and the card gateway's login and
    /// key (clsBasicInformation). Saving reloads the shared basic info, so bills and the menu use
    /// the new values at once.
    /// </summary>
    public partial class frmSetUp_Setting_BasicInformation : Form
    {
        clsBasicInformation objBasicInfo = new clsBasicInformation();
        bool transEnv;

        public frmSetUp_Setting_BasicInformation()
        {
            InitializeComponent();
        }

        private void frmSetUp_Setting_BasicInformation_Load(object sender, EventArgs e)
        {
            // Condition 1: the business row of KennelInfo.
            DataTable dt = objBasicInfo.FillGrid(1);
            if (dt == null || dt.Rows.Count == 0) return;
            DataRow row = dt.Rows[0];
            txtKennelName.Text = row["KennelName"].ToString();
            txtKennelAddress.Text = row["KennelAddress"].ToString();
            txtPhone1.Text = row["Phone1"].ToString();
            txtPhone2.Text = row["Phone2"].ToString();
            txtFax.Text = row["Fax"].ToString();
            txtKennelEmail.Text = row["KennelEmail"].ToString();
            txtKennelWebSite.Text = row["KennelWebsite"].ToString();
            txtApiLogin.Text = row["ApiLogin"].ToString();
            txtTransKey.Text = row["TransectionKey"].ToString();
            transEnv = SetupInput.IsTrue(row["TransEnv"]);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtKennelName.Text.Trim() == "")
            {
                MessageBox.Show("Please enter the business name", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtKennelName.Focus();
                return;
            }
            // Condition 2 updates the business row; the second address lines and the k9kloud
            // address are not kept by this screen.
            objBasicInfo.Save_Update(GlobelFields.BusinessID, txtKennelWebSite.Text.Trim(), txtKennelEmail.Text.Trim(), txtKennelName.Text.Trim(),
                txtKennelAddress.Text.Trim(), txtPhone1.Text.Trim(), txtPhone2.Text.Trim(), txtFax.Text.Trim(), "", "", "", 2);
            objBasicInfo.InsertUpdateAccount(txtApiLogin.Text.Trim(), txtTransKey.Text.Trim(), transEnv ? 1 : 0);
            clsLoadBasicInfo.Get_Basic_Info();
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

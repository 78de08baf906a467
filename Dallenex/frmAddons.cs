using System;
using System.Windows.Forms;

namespace Dallenex
{
    /// <summary>
    /// Activates paid add-ons: lists each add-on with its licence state (clsfrmAddons.ValidateLicanse)
    /// and takes an activation code, which the vendor's licence service must accept before the
    /// licence is stored (clsfrmAddons.Insert_Licanse). The trial is offered only when
    /// clsfrmAddons.IsTrialEligible allows it.
    /// </summary>
    public partial class frmAddons : Form
    {
        private readonly dalraNia.clsfrmAddons clsfrmAddons = new dalraNia.clsfrmAddons();

        public frmAddons()
        {
            InitializeComponent();
        }

        private string[] AddonTypes()
        {
            return new string[] { clsfrmAddons.ServicesPetTracker, clsfrmAddons.ServicesCreditCard, clsfrmAddons.ServicesElectronicSignature,
                                  clsfrmAddons.ServicesBiometricManager, clsfrmAddons.ServicesPoleDisplay, clsfrmAddons.ServicesK9Kloud };
        }

        private void frmAddons_Load(object sender, EventArgs e)
        {
            cboAddon.Items.Clear();
            cboAddon.Items.AddRange(AddonTypes());
            cboAddon.SelectedIndex = 0;
            btnTrial.Enabled = clsfrmAddons.IsTrialEligible();
            LoadStatus();
        }

        /// <summary>Shows each add-on's licence state and the check's message.</summary>
        private void LoadStatus()
        {
            lvAddons.Items.Clear();
            foreach (string addon in AddonTypes())
            {
                dalraNia.clsfrmAddonsBE licence = clsfrmAddons.ValidateLicanse(clsfrmAddons.getProductNumberByProductType(addon));
                ListViewItem item = new ListViewItem(addon);
                item.SubItems.Add(licence.Validator ? clsfrmAddons.ServicesActivated : licence.ServicesST);
                item.SubItems.Add(licence.Validator ? licence.ServicesDateED.ToShortDateString() : licence.Message);
                lvAddons.Items.Add(item);
            }
        }

        /// <summary>
        /// Checks the activation code with the licence service and stores the licence it grants.
        /// Returns the message for the user.
        /// </summary>
        public string Activate(string addon, string activationCode)
        {
            if (activationCode.Trim() == "")
                return "Please enter the activation code.";
            int productNumber = clsfrmAddons.getProductNumberByProductType(addon);
            LicenceServer.LicenceGrant grant = LicenceServer.ActivationService.Activate(activationCode.Trim(), productNumber, GlobelFields.BusinessID);
            if (grant == null || grant.ProductNumber != productNumber)
                return LicenceServer.ActivationService.NotReachable + " Please contact technical support at support@vendor.example";
            return clsfrmAddons.Insert_Licanse(activationCode.Trim(), grant.StartDate, grant.EndDate, GlobelFields.BusinessID, productNumber);
        }

        private void btnActivate_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            string message = Activate(cboAddon.Text, txtActivationCode.Text);
            Cursor = Cursors.Arrow;
            MessageBox.Show(message, "Activate Addons", MessageBoxButtons.OK, MessageBoxIcon.Information);
            LoadStatus();
        }

        private void btnTrial_Click(object sender, EventArgs e)
        {
            MessageBox.Show(clsfrmAddons.ActivateTrialLicense(GlobelFields.BusinessID), "Activate Addons", MessageBoxButtons.OK, MessageBoxIcon.Information);
            LoadStatus();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

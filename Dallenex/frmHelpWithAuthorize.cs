using System;
using System.Windows.Forms;

namespace Dallenex
{
    /// <summary>
    /// Tells the user how card payments are taken at the point of sale for this client: through
    /// the Authorize.Net gateway set in the business settings, behind the credit-card licence.
    /// </summary>
    public partial class frmHelpWithAuthorize : Form
    {
        private readonly int customerID;

        public frmHelpWithAuthorize(int customerID)
        {
            InitializeComponent();
            this.customerID = customerID;
        }

        private void frmHelpWithAuthorize_Load(object sender, EventArgs e)
        {
            lblHelp.Text = "Card payments go through the Authorize.Net gateway named in the business settings "
                + "(API login and transaction key) and need the credit-card module licence.\n"
                + "Choose the card payment type, enter the amount and press Pay; a declined card records no payment."
                + (customerID > 0 ? "" : "\nNo client is selected: the sale is a walk-in sale.");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Every payment and deposit a client made (stp_PendingDeposits 1), newest first; a deposit
    /// not yet used by a stay shows as pending.
    /// </summary>
    public partial class frmClientProfileDeposits : Form
    {
        int CustomerID;
        clsPendingDeposits obj_PendingDeposits = new clsPendingDeposits();

        public frmClientProfileDeposits(int customerID)
        {
            InitializeComponent();
            CustomerID = customerID;
        }

        /// <summary>Fills the list; returns the number of rows.</summary>
        public int LoadPayments()
        {
            DataTable dt = obj_PendingDeposits.GetTrxByCustomerID(1, CustomerID);
            dgvList.DataSource = dt;
            lblTotal.Text = dt.Rows.Count + " payments";
            return dt.Rows.Count;
        }

        private void frmClientProfileDeposits_Load(object sender, EventArgs e)
        {
            LoadPayments();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

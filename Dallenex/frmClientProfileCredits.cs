using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// The unused credits of the client held in frmMenu.customer_ID (stp_Customer 14), with their total.
    /// </summary>
    public partial class frmClientProfileCredits : Form
    {
        clsCustomer obj_Customer = new clsCustomer();

        public frmClientProfileCredits()
        {
            InitializeComponent();
        }

        /// <summary>Fills the list; returns the total of the credits still open.</summary>
        public double LoadCredits()
        {
            DataTable dt = obj_Customer.useDepositCreditFromAllAvailable(Convert.ToInt32(frmMenu.customer_ID), 14);
            dgvList.DataSource = dt;
            double total = 0;
            foreach (DataRow dr in dt.Rows)
                total += Convert.ToDouble(dr["CreditAmount"]);
            lblTotal.Text = "Total credits: " + total.ToString("0.00");
            return total;
        }

        private void frmClientProfileCredits_Load(object sender, EventArgs e)
        {
            LoadCredits();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

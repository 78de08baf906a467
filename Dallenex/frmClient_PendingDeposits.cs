using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// The deposits a client paid that no stay has used yet (stp_PendingDeposits 0), with their total.
    /// </summary>
    public partial class frmClient_PendingDeposits : Form
    {
        int CustomerID;
        clsPendingDeposits obj_PendingDeposits = new clsPendingDeposits();

        public frmClient_PendingDeposits(string customerID)
        {
            InitializeComponent();
            CustomerID = Convert.ToInt32(customerID);
        }

        /// <summary>Fills the list; returns the total of the pending deposits.</summary>
        public double LoadDeposits()
        {
            DataTable dt = obj_PendingDeposits.FillGrid(CustomerID);
            dgvList.DataSource = dt;
            double total = 0;
            foreach (DataRow dr in dt.Rows)
                total += Convert.ToDouble(dr["Amount"]);
            lblTotal.Text = "Total pending deposits: " + total.ToString("0.00");
            return total;
        }

        private void frmClient_PendingDeposits_Load(object sender, EventArgs e)
        {
            LoadDeposits();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

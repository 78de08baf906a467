/*
 * Lists the payments between dtpStart and dtpEnd and changes the payment type of the one picked in
 * the grid. Load fills the type list first, then sets the range to the last seven days and fills
 * the grid. A click refetches the payment by its TrxID and stores it in trxID, which btnSave_Click
 * sends with the chosen type. FillGrid resets trxID to 0, so after a save or a new search another
 * payment must be picked.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Tools > Edit Payments: the payments taken between two days; a payment recorded with the
    /// wrong type (cash for a cheque, ...) is given its right type (clsEditPayments,
    /// stp_EditPayments).
    /// </summary>
    public partial class frmTools_RecordEditing_EditPayments : Form
    {
        clsEditPayments obj_clsEditPayments = new clsEditPayments();
        // The payment being corrected (its FinancialHistory row); 0 while none is chosen.
        int trxID;

        public frmTools_RecordEditing_EditPayments()
        {
            InitializeComponent();
        }

        private void frmTools_RecordEditing_EditPayments_Load(object sender, EventArgs e)
        {
            DataTable dt = obj_clsEditPayments.GetPaymentType();
            if (obj_clsEditPayments.sErrorCode != "")
            {
                MessageBox.Show(obj_clsEditPayments.sErrorCode, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            cboPaymentType.DisplayMember = "Description";
            cboPaymentType.ValueMember = "PaymentID";
            cboPaymentType.DataSource = dt;
            // No type is preselected until a payment is clicked.
            cboPaymentType.SelectedIndex = -1;
            // Opens on a week back through today, so the start is never after the end and the
            // first fill needs no order check.
            dtpStart.Value = DateTime.Today.AddDays(-7);
            dtpEnd.Value = DateTime.Today;
            FillGrid();
        }

        private void FillGrid()
        {
            // Only dates are sent; the times the pickers carry are dropped.
            DataTable dt = obj_clsEditPayments.FillGrid(dtpStart.Value.Date, dtpEnd.Value.Date);
            if (obj_clsEditPayments.sErrorCode != "")
            {
                MessageBox.Show(obj_clsEditPayments.sErrorCode, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            dgvPayments.DataSource = dt;
            foreach (string hidden in new[] { "CustomerID", "PaymentID" })
                if (dgvPayments.Columns.Contains(hidden)) dgvPayments.Columns[hidden].Visible = false;
            dgvPayments.ClearSelection();
            trxID = 0;
            lblPayment.Text = "Choose a payment in the list";
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Comparing dates alone lets a one-day range, with start equal to end, through.
            if (dtpEnd.Value.Date < dtpStart.Value.Date)
            {
                MessageBox.Show("The end date must not be before the start date", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            FillGrid();
        }

        private void dgvPayments_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            DataRowView view = (DataRowView)dgvPayments.Rows[e.RowIndex].DataBoundItem;
            // The shown row is used only for its TrxID; the label and type come from the fetched
            // record. On an error or an empty result the click is ignored, and any earlier pick
            // stays in trxID.
            DataTable dt = obj_clsEditPayments.GetRecordByID(Convert.ToInt32(view["TrxID"]));
            if (obj_clsEditPayments.sErrorCode != "" || dt.Rows.Count == 0) return;
            DataRow row = dt.Rows[0];
            trxID = Convert.ToInt32(row["TrxID"]);
            // Amount prints with two decimals, so 12.5 shows as 12.50, and Date prints in short
            // date form.
            lblPayment.Text = string.Format("{0}: {1:0.00} on {2:d}", row["Client"], row["Amount"], row["Date"]);
            // A payment with no type clears the choice, so Save then asks for one.
            if (row["PaymentID"] == DBNull.Value)
                cboPaymentType.SelectedIndex = -1;
            else
                cboPaymentType.SelectedValue = row["PaymentID"];
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (trxID == 0)
            {
                MessageBox.Show("Choose the payment to change first", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (cboPaymentType.SelectedValue == null)
            {
                MessageBox.Show("Choose the payment type", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            obj_clsEditPayments.Save_Update(trxID, Convert.ToInt32(cboPaymentType.SelectedValue));
            if (obj_clsEditPayments.sErrorCode != "")
            {
                MessageBox.Show(obj_clsEditPayments.sErrorCode, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            FillGrid();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

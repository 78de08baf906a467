/*
 * Shows the payment types from clsPaymentType.FillGrid in a grid with PaymentID hidden, and lets
 * the user add blank rows. Save goes by each row's state. An added row with a name is inserted by
 * its name alone. A modified row is updated with its name, Inactive and AllowTips flags and its
 * PaymentID. The grid then reloads from the store, which replaces the table and clears the row
 * states, so a second Save sends nothing twice.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// The ways a client can pay, whether each takes a tip and whether it is still offered
    /// (clsPaymentType).
    /// </summary>
    public partial class frmSetUp_Setting_PaymentType : Form
    {
        clsPaymentType objPaymentType = new clsPaymentType();
        /// <summary>
        /// The grid's data source, whose row states decide what Save writes; LoadGrid replaces it.
        /// </summary>
        DataTable dtPaymentType;

        public frmSetUp_Setting_PaymentType()
        {
            InitializeComponent();
        }

        private void frmSetUp_Setting_PaymentType_Load(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void LoadGrid()
        {
            dtPaymentType = objPaymentType.FillGrid();
            dgvPaymentType.DataSource = dtPaymentType;
            dgvPaymentType.Columns["PaymentID"].Visible = false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Both commits put the cell and row still being edited into the table before it is
            // scanned, so the last typed value and its row state are not missed.
            dgvPaymentType.EndEdit();
            BindingContext[dtPaymentType].EndCurrentEdit();
            foreach (DataRow row in dtPaymentType.Rows)
            {
                // An added row with a blank name is not inserted and is gone after the reload.
                if (row.RowState == DataRowState.Added && row["PaymentType"].ToString().Trim() != "")
                {
                    objPaymentType.insertPamentType(row["PaymentType"].ToString().Trim());
                }
                else if (row.RowState == DataRowState.Modified)
                {
                    objPaymentType.UpdateGrid(row["PaymentType"].ToString().Trim(), SetupInput.YesNo(row["Inactive"]), SetupInput.YesNo(row["AllowTips"]),
                        Convert.ToInt32(row["PaymentID"]));
                }
            }
            LoadGrid();
        }

        private void btnAddPaymentType_Click(object sender, EventArgs e)
        {
            // The new row is filled in on the grid and stored by Save.
            dtPaymentType.Rows.Add(dtPaymentType.NewRow());
            dgvPaymentType.FirstDisplayedScrollingRowIndex = dgvPaymentType.Rows.Count - 1;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgvPaymentType_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Bad cell values are handed to SetupInput.GridDataError.
            SetupInput.GridDataError(e);
        }
    }
}

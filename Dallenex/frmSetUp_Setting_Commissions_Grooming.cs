/*
 * Lists the groomers and their commission percentages in a grid where only the commission can be
 * edited: Name is read-only, GroomerID is hidden, and no rows can be added. Save first commits any
 * pending cell edit. It then sends each Modified row in a separate call with condition 5, and
 * reloads so that every row state resets.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Each groomer's commission on grooming, in percent (clsSetupCommision).
    /// </summary>
    public partial class frmSetUp_Setting_Commissions_Grooming : Form
    {
        clsSetupCommision objCommission = new clsSetupCommision();
        /// <summary>
        /// LoadGrid replaces this table, and the grid is rebound to the new one.
        /// </summary>
        DataTable dtGroomers;

        public frmSetUp_Setting_Commissions_Grooming()
        {
            InitializeComponent();
        }

        private void frmSetUp_Setting_Commissions_Grooming_Load(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void LoadGrid()
        {
            // Condition 3: the groomers and their commission.
            dtGroomers = objCommission.FillDataGroom(3);
            dgvGroomers.DataSource = dtGroomers;
            dgvGroomers.Columns["GroomerID"].Visible = false;
            dgvGroomers.Columns["Name"].ReadOnly = true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            dgvGroomers.EndEdit();
            // Without this commit, a cell still in edit would not mark its row as Modified, and
            // the value would be lost.
            BindingContext[dtGroomers].EndCurrentEdit();
            foreach (DataRow row in dtGroomers.Rows)
            {
                // Rows that were never edited are not sent again.
                if (row.RowState != DataRowState.Modified) continue;
                // Condition 5 stores one groomer's commission.
                objCommission.Save_UpdateFillDataCommisionGrooming(Convert.ToDecimal(SetupInput.Number(row["Commission"])), Convert.ToInt32(row["GroomerID"]), 5);
            }
            LoadGrid();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgvGroomers_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            SetupInput.GridDataError(e);
        }
    }
}

/*
 * Lists the employees and their training commission percentages in a grid that allows only the
 * commission to be edited. Loading reuses FillDataGroom with condition 12. Save commits the
 * pending edit, stores each Modified row with condition 14, then reloads.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Each employee's commission on training, in percent (clsSetupCommision).
    /// </summary>
    public partial class frmSetUp_Setting_Commissions_TrainingCommission : Form
    {
        clsSetupCommision objCommission = new clsSetupCommision();
        /// <summary>
        /// Each reload replaces this table, so row states are clean after every save.
        /// </summary>
        DataTable dtTrainers;

        public frmSetUp_Setting_Commissions_TrainingCommission()
        {
            InitializeComponent();
        }

        private void frmSetUp_Setting_Commissions_TrainingCommission_Load(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void LoadGrid()
        {
            // Condition 12: the employees and their training commission.
            dtTrainers = objCommission.FillDataGroom(12);
            dgvTrainers.DataSource = dtTrainers;
            dgvTrainers.Columns["EmployeeID"].Visible = false;
            // EmployeeID is hidden but is still read by Save to pick out the employee.
            dgvTrainers.Columns["Name"].ReadOnly = true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            dgvTrainers.EndEdit();
            // This commits a cell still in edit. Otherwise its row would not show as Modified and
            // would be skipped.
            BindingContext[dtTrainers].EndCurrentEdit();
            foreach (DataRow row in dtTrainers.Rows)
            {
                // Only edited rows are stored. Unchanged rows make no call.
                if (row.RowState != DataRowState.Modified) continue;
                // Condition 14 stores one employee's training commission.
                objCommission.Save_UpdateFillDataCommisionTraning(Convert.ToDecimal(SetupInput.Number(row["TrainingCommission"])), Convert.ToInt32(row["EmployeeID"]), 14);
            }
            LoadGrid();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgvTrainers_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            SetupInput.GridDataError(e);
        }
    }
}

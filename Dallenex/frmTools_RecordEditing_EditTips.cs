/*
 * Lets a user move a tip credited to the wrong employee to the right one. Load fills the employee
 * combo and lists the tips of the chosen day. Clicking a tip reloads that payment by its ID,
 * stores it in financialHistoryTrx and selects its current employee. btnSave_Click sends the
 * chosen employee and the payment number to clsEditTips, then reloads the grid, which clears the
 * choice again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Tools > Edit Tips: the tips taken on a day; a tip credited to the wrong employee is given
    /// to the right one (clsEditTips, stp_EditTips).
    /// </summary>
    public partial class frmTools_RecordEditing_EditTips : Form
    {
        clsEditTips obj_clsEditTips = new clsEditTips();
        // The payment whose tip is being corrected; 0 while none is chosen.
        int financialHistoryTrx;

        public frmTools_RecordEditing_EditTips()
        {
            InitializeComponent();
        }

        private void frmTools_RecordEditing_EditTips_Load(object sender, EventArgs e)
        {
            DataTable dt = obj_clsEditTips.FillGridDDL();
            if (obj_clsEditTips.sErrorCode != "")
            {
                MessageBox.Show(obj_clsEditTips.sErrorCode, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            cboEmployee.DisplayMember = "Name";
            cboEmployee.ValueMember = "EmployeeID";
            cboEmployee.DataSource = dt;
            // With SelectedIndex -1 no employee appears chosen until a tip is clicked, so Save
            // cannot use a default employee.
            cboEmployee.SelectedIndex = -1;
            FillGrid();
        }

        private void FillGrid()
        {
            // Passes the date as a DateTime with its time part removed.
            DataTable dt = obj_clsEditTips.FillGrid(dtpDate.Value.Date);
            if (obj_clsEditTips.sErrorCode != "")
            {
                MessageBox.Show(obj_clsEditTips.sErrorCode, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            dgvTips.DataSource = dt;
            if (dgvTips.Columns.Contains("EmployeeID")) dgvTips.Columns["EmployeeID"].Visible = false;
            dgvTips.ClearSelection();
            // Every reload, including after a date change or a save, drops the chosen tip, so Save
            // needs a new click first.
            financialHistoryTrx = 0;
            lblTip.Text = "Choose a tip in the list";
        }

        private void dtpDate_ValueChanged(object sender, EventArgs e)
        {
            FillGrid();
        }

        private void dgvTips_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            DataRowView view = (DataRowView)dgvTips.Rows[e.RowIndex].DataBoundItem;
            // The payment is fetched again by the grid row's ID rather than read from the row. On
            // an error or an empty result the handler returns and leaves the current choice
            // unchanged.
            DataTable dt = obj_clsEditTips.GetRecordById(Convert.ToInt32(view["ID"]));
            if (obj_clsEditTips.sErrorCode != "" || dt.Rows.Count == 0) return;
            DataRow row = dt.Rows[0];
            financialHistoryTrx = Convert.ToInt32(row["ID"]);
            lblTip.Text = string.Format("Tip of {0:0.00} from {1}", row["TipAmount"], row["Client"]);
            // A tip with no employee clears the combo, so Save then asks for an employee.
            if (row["EmployeeID"] == DBNull.Value)
                cboEmployee.SelectedIndex = -1;
            else
                cboEmployee.SelectedValue = row["EmployeeID"];
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (financialHistoryTrx == 0)
            {
                MessageBox.Show("Choose the tip to change first", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // SelectedValue is null while SelectedIndex is -1.
            if (cboEmployee.SelectedValue == null)
            {
                MessageBox.Show("Choose the employee who earned the tip", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The employee goes first and the payment number second.
            obj_clsEditTips.Save_Update(Convert.ToInt32(cboEmployee.SelectedValue), financialHistoryTrx);
            if (obj_clsEditTips.sErrorCode != "")
            {
                MessageBox.Show(obj_clsEditTips.sErrorCode, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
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

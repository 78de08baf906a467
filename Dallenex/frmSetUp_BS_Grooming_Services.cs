/*
 * Edits the price of each bath or haircut for up to nine pet sizes, directly in the grid. The
 * radio buttons choose which kind is loaded. LoadServices binds that list and heads the price
 * columns with the defined pet sizes. Save commits the open edit, checks that every row has a
 * name, then writes each row back and reloads.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// The baths and haircuts with a price for each pet size, edited in the grid.
    /// </summary>
    public partial class frmSetUp_BS_Grooming_Services : Form
    {
        private clsBasicS_GroomingServices obj_Services = new clsBasicS_GroomingServices();

        public frmSetUp_BS_Grooming_Services()
        {
            InitializeComponent();
        }

        private void frmSetUp_BS_Grooming_Services_Load(object sender, EventArgs e)
        {
            // The designer makes the grid read-only; it is opened for editing here, and DataError
            // is hooked so a bad price shows a message.
            dgvServices.ReadOnly = false;
            dgvServices.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dgvServices.DataError += dgvServices_DataError;
            // Setting this raises CheckedChanged, which does the first load.
            rbBath.Checked = true;
        }

        private void rbBath_CheckedChanged(object sender, EventArgs e)
        {
            // Both buttons share this handler, and both fire when the choice moves; loading only
            // for the one now checked avoids a second load.
            if (((RadioButton)sender).Checked)
                LoadServices();
        }

        private void LoadServices()
        {
            // 1 asks for baths and 0 for haircuts.
            dgvServices.DataSource = obj_Services.FillGrid(rbBath.Checked ? 1 : 0);
            if (!dgvServices.Columns.Contains("GroomingServiceID"))
                return;
            dgvServices.Columns["GroomingServiceID"].Visible = false;
            dgvServices.Columns["ServiceName"].HeaderText = "Service";
            dgvServices.Columns["AggressiveAdjust"].HeaderText = "Aggressive +";
            dgvServices.Columns["InUse"].HeaderText = "In use";
            // The price columns are headed by the pet sizes; sizes not defined stay hidden.
            DataTable sizes = obj_Services.petSizeDescription();
            // Price columns map to the pet size rows in order. With 3 sizes, columns 1 to 3 take
            // those descriptions and columns 4 to 9 are hidden. Sizes past 9 get no column.
            for (int i = 1; i <= 9; i++)
            {
                DataGridViewColumn col = dgvServices.Columns["PetSize" + i + "Price"];
                col.Visible = i <= sizes.Rows.Count;
                if (col.Visible)
                    col.HeaderText = sizes.Rows[i - 1]["PetSizeDesc"].ToString();
            }
        }

        private void dgvServices_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("Please enter the prices as numbers", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            // Handling the event replaces the grid's own error dialog with this message.
            e.Cancel = true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited, so its value is in the rows read below.
            dgvServices.EndEdit();
            // All names are checked before any row is written, so a blank name saves nothing.
            foreach (DataGridViewRow row in dgvServices.Rows)
            {
                if (row.Cells["ServiceName"].Value.ToString().Trim() == "")
                {
                    MessageBox.Show("Please enter the service name", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }
            foreach (DataGridViewRow row in dgvServices.Rows)
            {
                // Every row is written, hidden price columns included, with In use sent as Y or N.
                obj_Services.UpdateGrid(row.Cells["ServiceName"].Value.ToString().Trim(),
                    row.Cells["PetSize1Price"].Value.ToString(), row.Cells["PetSize2Price"].Value.ToString(),
                    row.Cells["PetSize3Price"].Value.ToString(), row.Cells["PetSize4Price"].Value.ToString(),
                    row.Cells["PetSize5Price"].Value.ToString(), row.Cells["PetSize6Price"].Value.ToString(),
                    row.Cells["PetSize7Price"].Value.ToString(), row.Cells["PetSize8Price"].Value.ToString(),
                    row.Cells["PetSize9Price"].Value.ToString(), row.Cells["AggressiveAdjust"].Value.ToString(),
                    Convert.ToBoolean(row.Cells["InUse"].Value) ? "Y" : "N", Convert.ToInt32(row.Cells["GroomingServiceID"].Value));
            }
            LoadServices();
            MessageBox.Show("Updated Data Sucessfully", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

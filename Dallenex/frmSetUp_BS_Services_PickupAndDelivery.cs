/*
 * Toggles whether each listed service is a pickup or delivery. Picking a grid row that has focus
 * stores its ID and copies its name and flag below. Save writes the flag as "Y" or "N" and
 * reloads, which sets serviceID back to 0 and blanks the name, so each save needs a fresh pick.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Marks the services that are pickups or deliveries.
    /// </summary>
    public partial class frmSetUp_BS_Services_PickupAndDelivery : Form
    {
        private clsBasicService_PickUpAndDelivery obj_PickUp = new clsBasicService_PickUpAndDelivery();

        /// <summary>
        /// The service shown below the grid; 0 when none is selected.
        /// </summary>
        private int serviceID;

        public frmSetUp_BS_Services_PickupAndDelivery()
        {
            InitializeComponent();
        }

        private void frmSetUp_BS_Services_PickupAndDelivery_Load(object sender, EventArgs e)
        {
            LoadServices();
        }

        private void LoadServices()
        {
            dgvServices.DataSource = obj_PickUp.FillGrid();
            if (dgvServices.Columns.Contains("ServiceID"))
            {
                dgvServices.Columns["ServiceID"].Visible = false;
                dgvServices.Columns["ServiceName"].HeaderText = "Service";
                dgvServices.Columns["PickDrop"].HeaderText = "Pickup / delivery";
            }
            serviceID = 0;
            lblServiceName.Text = "";
        }

        private void dgvServices_SelectionChanged(object sender, EventArgs e)
        {
            // Reloading the grid also raises SelectionChanged; the focus check stops that from
            // selecting a service, while clicks also arrive here through CellClick.
            if (dgvServices.CurrentRow == null || !dgvServices.Focused)
                return;
            serviceID = Convert.ToInt32(dgvServices.CurrentRow.Cells["ServiceID"].Value);
            lblServiceName.Text = dgvServices.CurrentRow.Cells["ServiceName"].Value.ToString();
            chkPickDrop.Checked = Convert.ToBoolean(dgvServices.CurrentRow.Cells["PickDrop"].Value);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // After a load or a save, serviceID stays 0 until a row is picked, so saving without
            // one only shows a message.
            if (serviceID == 0)
            {
                MessageBox.Show("Please select a service", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            obj_PickUp.UpdateGrid(chkPickDrop.Checked ? "Y" : "N", serviceID);
            LoadServices();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

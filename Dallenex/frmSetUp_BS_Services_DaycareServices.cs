/*
 * Assigns each listed service a daycare-package flag and a daycare group. Load binds the group
 * list, with a "(none)" entry first, before the services grid, so a picked row can set the combo's
 * value. A picked row copies its ID, name, flag and group into the controls. Save writes the flag
 * and the group in two calls and then reloads, which sets serviceID back to 0.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Marks services as daycare services: whether daycare packages pay for them and their group.
    /// </summary>
    public partial class frmSetUp_BS_Services_DaycareServices : Form
    {
        private clsBasicService_DayCareService obj_DayCareService = new clsBasicService_DayCareService();

        /// <summary>
        /// The service shown below the grid; 0 when none is selected.
        /// </summary>
        private int serviceID;

        public frmSetUp_BS_Services_DaycareServices()
        {
            InitializeComponent();
        }

        private void frmSetUp_BS_Services_DaycareServices_Load(object sender, EventArgs e)
        {
            // A "(none)" row with GroupID 0 goes first, so services without a group have an entry
            // to show and can be saved with none.
            DataTable groups = new clsBasicS_DayGroupAndCharges().FillCombo();
            DataRow none = groups.NewRow();
            none["GroupID"] = 0;
            none["Name"] = "(none)";
            groups.Rows.InsertAt(none, 0);
            cmboGroup.DataSource = groups;
            cmboGroup.DisplayMember = "Name";
            cmboGroup.ValueMember = "GroupID";
            LoadServices();
        }

        private void LoadServices()
        {
            dgvServices.DataSource = obj_DayCareService.FillGrid();
            if (dgvServices.Columns.Contains("ServiceID"))
            {
                dgvServices.Columns["ServiceID"].Visible = false;
                dgvServices.Columns["DaycareGroupID"].Visible = false;
                dgvServices.Columns["ServiceName"].HeaderText = "Service";
                dgvServices.Columns["UseDaycarePackage"].HeaderText = "Daycare packages";
                dgvServices.Columns["DaycareGroup"].HeaderText = "Daycare group";
            }
            serviceID = 0;
            lblServiceName.Text = "";
        }

        private void dgvServices_SelectionChanged(object sender, EventArgs e)
        {
            // Rebinding the grid raises SelectionChanged too; the focus check leaves the controls
            // alone then, while clicks also reach this handler through CellClick.
            if (dgvServices.CurrentRow == null || !dgvServices.Focused)
                return;
            DataGridViewRow row = dgvServices.CurrentRow;
            serviceID = Convert.ToInt32(row.Cells["ServiceID"].Value);
            lblServiceName.Text = row.Cells["ServiceName"].Value.ToString();
            chkPackage.Checked = Convert.ToBoolean(row.Cells["UseDaycarePackage"].Value);
            // A null group ID maps to 0 and so selects "(none)".
            cmboGroup.SelectedValue = row.Cells["DaycareGroupID"].Value == DBNull.Value ? 0 : Convert.ToInt32(row.Cells["DaycareGroupID"].Value);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (serviceID == 0)
            {
                MessageBox.Show("Please select a service", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The flag and the group are stored by separate calls, so if the group call throws,
            // the flag is already saved. With no combo item selected, the group is sent as "0".
            obj_DayCareService.UpdateGrid(chkPackage.Checked ? "Y" : "N", serviceID);
            obj_DayCareService.UpdateDayCareGrp(Convert.ToString(cmboGroup.SelectedValue ?? 0), serviceID);
            LoadServices();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

/*
 * Lists the outside services in a grid and edits one at a time in the fields below it. Every
 * reload ends in LoadServices, which clears the fields and sets serviceID to 0, so the next save
 * inserts. Picking a row while the grid has focus reads that record by ID and sets serviceID, so
 * the next save updates it. Sorting, New and Save all reload, which drops any unsaved edit.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// The outside services the business sells: name, price, daily limit and display order.
    /// </summary>
    public partial class frmSetUp_BS_Services_AllServices : Form
    {
        /// <summary>
        /// Data-access object for the services table; every grid load, record read, insert and
        /// update on this form goes through it.
        /// </summary>
        private clsBasicService_AllServices obj_Services = new clsBasicService_AllServices();

        /// <summary>
        /// The service shown in the fields; 0 while a new one is entered.
        /// </summary>
        private int serviceID;

        public frmSetUp_BS_Services_AllServices()
        {
            InitializeComponent();
        }

        private void frmSetUp_BS_Services_AllServices_Load(object sender, EventArgs e)
        {
            LoadServices(obj_Services.FillGrid());
        }

        private void LoadServices(DataTable dt)
        {
            dgvServices.DataSource = dt;
            // Headers are renamed only when the table carries the ServiceID column; the other
            // named columns must then exist as well, or this block fails.
            if (dgvServices.Columns.Contains("ServiceID"))
            {
                dgvServices.Columns["ServiceID"].Visible = false;
                dgvServices.Columns["ServiceName"].HeaderText = "Service";
                dgvServices.Columns["ServiceDesc"].HeaderText = "Description";
                dgvServices.Columns["ServiceCost"].HeaderText = "Price";
                dgvServices.Columns["ServiceLimit"].HeaderText = "Limit";
                dgvServices.Columns["OrderID"].HeaderText = "Order";
            }
            serviceID = 0;
            txtName.Text = "";
            txtDesc.Text = "";
            txtPrice.Text = "";
            txtLimit.Text = "";
            // Proposes the next position at the end: with 7 services listed, Order shows 8.
            txtOrder.Text = (dt.Rows.Count + 1).ToString();
            txtAggressive.Text = "";
            chkSpecial.Checked = false;
            chkInactive.Checked = false;
        }

        private void rbAsc_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires for the button being cleared, so only the newly checked
            // one reloads, ascending when rbAsc is set and descending otherwise.
            if (((RadioButton)sender).Checked)
                LoadServices(rbAsc.Checked ? obj_Services.DisplayOrderAsc_FillGrid() : obj_Services.DisplayOrderDesc_FillGrid());
        }

        private void dgvServices_SelectionChanged(object sender, EventArgs e)
        {
            // Binding a new DataSource also raises SelectionChanged; requiring grid focus keeps
            // those reloads from overwriting the cleared fields and serviceID.
            if (dgvServices.CurrentRow == null || !dgvServices.Focused)
                return;
            serviceID = Convert.ToInt32(dgvServices.CurrentRow.Cells["ServiceID"].Value);
            // The record is read again by ID to get Aggressive, Special and Inactive; if no row
            // comes back, the fields keep their old text.
            DataTable dt = obj_Services.GetServiceRecordById(serviceID);
            if (dt.Rows.Count == 0)
                return;
            DataRow row = dt.Rows[0];
            txtName.Text = row["ServiceName"].ToString();
            txtDesc.Text = row["ServiceDesc"].ToString();
            txtPrice.Text = row["ServiceCost"].ToString();
            txtLimit.Text = row["ServiceLimit"].ToString();
            txtOrder.Text = row["OrderID"].ToString();
            txtAggressive.Text = row["Aggressive"].ToString();
            chkSpecial.Checked = Convert.ToBoolean(row["Special"]);
            chkInactive.Checked = Convert.ToBoolean(row["Inactive"]);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            LoadServices(obj_Services.FillGrid());
            txtName.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            double price, aggressive;
            int limit, order;
            if (txtName.Text.Trim() == "")
            {
                MessageBox.Show("Please enter the service name", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtName.Focus();
                return;
            }
            // Blank numeric fields count as 0: an empty Price becomes "0" and parses to 0.
            string priceText = txtPrice.Text.Trim() == "" ? "0" : txtPrice.Text.Trim();
            string limitText = txtLimit.Text.Trim() == "" ? "0" : txtLimit.Text.Trim();
            string orderText = txtOrder.Text.Trim() == "" ? "0" : txtOrder.Text.Trim();
            string aggressiveText = txtAggressive.Text.Trim() == "" ? "0" : txtAggressive.Text.Trim();
            // All four values must parse before anything is written; one bad value stops the save
            // and stores nothing.
            if (!double.TryParse(priceText, out price) || !int.TryParse(limitText, out limit) || !int.TryParse(orderText, out order)
                || !double.TryParse(aggressiveText, out aggressive))
            {
                MessageBox.Show("Please enter the price and the aggressive charge as numbers, the limit and the order as whole numbers", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // serviceID 0 means the fields hold a new service, so it is inserted; otherwise the
            // row picked in the grid is updated by its ID.
            if (serviceID == 0)
                obj_Services.insertGrid(txtName.Text.Trim(), txtDesc.Text.Trim(), priceText, limit, orderText);
            else
                obj_Services.UpdateGrid(txtName.Text.Trim(), txtDesc.Text.Trim(), priceText, chkSpecial.Checked ? "Y" : "N", limitText,
                    aggressiveText, orderText, chkInactive.Checked ? "Y" : "N", serviceID);
            // Reloading resets serviceID to 0, so saving again without picking a row inserts
            // another service.
            LoadServices(obj_Services.FillGrid());
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

/*
 * Books one extra service for a pet on a chosen day and time. Loading shows the client and pet and
 * binds the service list; picking a service copies its cost into the price box, which staff may
 * edit. Saving validates the selection and price, looks up the stay covering that day and writes
 * the service with the current user. Success only updates the status line, so several services can
 * be booked in a row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Books an outside service (pickup, delivery, extras) for a pet on a date, at the service's
    /// price (clsReserve_Info: stp_Reserve_Edit 3 and 5), on the pet's stay that covers the date
    /// (clsReserve_Grooming.GetTrxID), or on none (TrxID 0) when it isn't staying then.
    /// </summary>
    public partial class frmReservation_Services : Form
    {
        private string P_CustomerID;
        private int PetID;
        private clsReserve_Info obj_ReserveInfo = new clsReserve_Info();

        public frmReservation_Services(string CustomerID, int PetID)
        {
            InitializeComponent();
            this.P_CustomerID = CustomerID;
            this.PetID = PetID;
        }

        private void frmReservation_Services_Load(object sender, EventArgs e)
        {
            DataTable dtPet = new clsReservation().GetPetRecord(P_CustomerID ?? "", PetID);
            if (dtPet.Rows.Count > 0)
                lblPet.Text = "Client: " + dtPet.Rows[0]["CustomerName"] + "    Pet: " + dtPet.Rows[0]["PetName"];
            cmbService.DataSource = obj_ReserveInfo.GetServices();
            cmbService.DisplayMember = "ServiceName";
            cmbService.ValueMember = "ServiceID";
            dtpDate.Value = DateTime.Today;
        }

        private void cmbService_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRowView drv = cmbService.SelectedItem as DataRowView;
            // Items are rows of the bound table; a cost of 12.5 shows as "12.50".
            if (drv != null) txtPrice.Text = Convert.ToDouble(drv["ServiceCost"]).ToString("0.00");
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (cmbService.SelectedValue == null)
            {
                MessageBox.Show("Please select a service.", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            float price;
            // Unlike the grooming form, this form rejects an empty price.
            if (!float.TryParse(txtPrice.Text.Trim(), out price))
            {
                MessageBox.Show("Please enter a valid price.", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            DateTime date = dtpDate.Value.Date;
            // Start and end are the same day, so only a stay covering that day matches, and the
            // first row's TrxID is used.
            DataTable dtStay = new clsReserve_Grooming().GetTrxID(PetID, date.ToString(), date.ToString());
            int trxID = dtStay.Rows.Count > 0 ? Convert.ToInt32(dtStay.Rows[0]["TrxID"]) : 0;
            obj_ReserveInfo.Save_Update(true, trxID, Convert.ToInt32(cmbService.SelectedValue), date.ToString(), PetID, Login.employee_ID, price,
                txtInst.Text, 1, date.Add(dtpTime.Value.TimeOfDay).ToString(), 0);
            if (obj_ReserveInfo.sErrorCode != "")
            {
                MessageBox.Show(obj_ReserveInfo.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            lblStatus.Text = cmbService.Text + " booked on " + date.ToShortDateString() + ".";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

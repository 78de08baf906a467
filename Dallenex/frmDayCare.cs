/*
 * Books daycare days for one pet, one calendar day at a time. Load looks up the pet record to get
 * the pet's name and breed, and fills in the customer ID and name when the caller passed none. It
 * then binds the group list and this customer's reservation grid. Save checks date order, the
 * group, the times, and existing bookings across the whole range before writing anything. It then
 * saves each day in turn, stops at the first error, and reports how many days were written.
 * PetName, BreedID and the customer fields set in Load feed every save.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Books daycare days for one pet in a daycare group (clsReservation.Save_DayCare: stp_DayCare;
    /// the pet and groups from stpReservation). Each day booked is its own reservation.
    /// </summary>
    public partial class frmDayCare : Form
    {
        /// <summary>
        /// May arrive null or empty; Load then replaces it with the CustomerID from the pet record.
        /// </summary>
        private string P_CustomerID;
        private int PetID;
        private string CustomerName;
        /// <summary>
        /// Starts empty so the label and messages show no name, rather than failing, when no pet
        /// row is found.
        /// </summary>
        private string PetName = "";
        /// <summary>
        /// Stays 0 when no pet row is found or its BreedID is DBNull.
        /// </summary>
        private int BreedID;
        private clsReservation obj_Reservation = new clsReservation();

        public frmDayCare(string CustomerID, int PetID, string CustomerName)
        {
            InitializeComponent();
            this.P_CustomerID = CustomerID;
            this.PetID = PetID;
            this.CustomerName = CustomerName;
        }

        private void frmDayCare_Load(object sender, EventArgs e)
        {
            // A null customer ID is sent as an empty string. If no row comes back, name and breed
            // keep their defaults and the customer fields stay as passed.
            DataTable dtPet = obj_Reservation.GetPetRecord(P_CustomerID ?? "", PetID);
            if (dtPet.Rows.Count > 0)
            {
                PetName = dtPet.Rows[0]["PetName"].ToString();
                BreedID = dtPet.Rows[0]["BreedID"] == DBNull.Value ? 0 : Convert.ToInt32(dtPet.Rows[0]["BreedID"]);
                // Fills the customer fields only when the caller left them empty, so values passed
                // in win over the record.
                if (string.IsNullOrEmpty(P_CustomerID)) P_CustomerID = dtPet.Rows[0]["CustomerID"].ToString();
                if (string.IsNullOrEmpty(CustomerName)) CustomerName = dtPet.Rows[0]["CustomerName"].ToString();
            }
            lblPet.Text = "Client: " + CustomerName + "    Pet: " + PetName;
            cmbGroup.DataSource = obj_Reservation.FillGroupCombo();
            cmbGroup.DisplayMember = "Name";
            cmbGroup.ValueMember = "GroupID";
            // Both dates start at today, so pressing Save without changing them books exactly one
            // day.
            dtpFrom.Value = DateTime.Today;
            dtpTo.Value = DateTime.Today;
            LoadReservations();
        }

        private void LoadReservations()
        {
            // Reloaded after every save so new days show at once.
            dgvReservations.DataSource = obj_Reservation.FillGrid(P_CustomerID);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Date drops the time part so the loop counts whole days: first day the 3rd and last
            // day the 5th give three bookings.
            DateTime first = dtpFrom.Value.Date;
            DateTime last = dtpTo.Value.Date;
            if (last < first)
            {
                MessageBox.Show("The last day can not be before the first day.", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (cmbGroup.SelectedValue == null)
            {
                MessageBox.Show("Please select a daycare group.", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Only times of day are compared, because the time pickers carry a fixed date. Equal
            // times such as 08:00 and 08:00 are rejected.
            if (dtpTimeOut.Value.TimeOfDay <= dtpTimeIn.Value.TimeOfDay)
            {
                MessageBox.Show("The pick up time must be after the drop off time.", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The whole range is checked before any write, so one already-booked day blocks the
            // entire request.
            if (obj_Reservation.IsDayCareReservationAvalible(first, last, P_CustomerID, PetID).Rows.Count > 0)
            {
                MessageBox.Show(PetName + " is already booked for daycare on one of these days.", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            int days = 0;
            for (DateTime day = first; day <= last; day = day.AddDays(1))
            {
                // day.Add joins the loop date with the picker time: for the 5th with defaults
                // 08:00 and 17:00, the stay runs from the 5th 08:00 to the 5th 17:00.
                obj_Reservation.Save_DayCare(day, day.Add(dtpTimeIn.Value.TimeOfDay), day, day.Add(dtpTimeOut.Value.TimeOfDay), CustomerName, P_CustomerID,
                    PetName, PetID, BreedID, Convert.ToInt32(cmbGroup.SelectedValue), Login.employee_ID, 1);
                // On the first failure the loop stops; days saved earlier stay saved, and days
                // counts only those.
                if (obj_Reservation.sErrorCode != "")
                {
                    MessageBox.Show(obj_Reservation.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                }
                days++;
            }
            // After a break this shows the partial count, for example 2 when three days were asked
            // for.
            lblStatus.Text = days + " daycare day(s) booked for " + PetName + ".";
            LoadReservations();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

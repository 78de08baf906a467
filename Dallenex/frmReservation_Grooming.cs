/*
 * Books a grooming or bath appointment, or adds a grooming waiting-list entry, for one pet, and
 * lists that pet's grooming records in the grid. The constructor's flags set the title, the button
 * text, the fallback type and whether a groomer is required. Loading binds the groomer and type
 * lists, sets the date to today and fills in the type's base price, which is looked up again on
 * every type change. Saving validates the input, checks for a boarding stay on that day, writes
 * one grooming record stamped with the current user and then refreshes the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Books a grooming or bath appointment with a groomer (clsReserve_Grooming: stp_Reserve_Grooming).
    /// Callers pass (bath, waitingList): (false, false) grooming, (true, false) bath or the grooming
    /// list button, (true, true) puts the request on the grooming waiting list.
    /// </summary>
    public partial class frmReservation_Grooming : Form
    {
        private string P_CustomerID;
        private int PetID;
        private string CustomerName;
        private bool IsBath;
        private bool IsWaitingList;
        private clsReserve_Grooming obj_Grooming = new clsReserve_Grooming();

        public frmReservation_Grooming(string CustomerID, int PetID, string CustomerName, bool Bath, bool WaitingList)
        {
            InitializeComponent();
            this.P_CustomerID = CustomerID;
            this.PetID = PetID;
            this.CustomerName = CustomerName;
            this.IsBath = Bath;
            this.IsWaitingList = WaitingList;
        }

        private void frmReservation_Grooming_Load(object sender, EventArgs e)
        {
            this.Text = IsWaitingList ? "Grooming Waiting List" : (IsBath ? "Bath Appointment" : "Grooming Appointment");
            // A null customer ID is sent as an empty string; if no pet row comes back, the label
            // shows an empty pet name.
            DataTable dtPet = new clsReservation().GetPetRecord(P_CustomerID ?? "", PetID);
            string petName = dtPet.Rows.Count > 0 ? dtPet.Rows[0]["PetName"].ToString() : "";
            lblPet.Text = "Client: " + CustomerName + "    Pet: " + petName;
            cmbGroomer.DataSource = obj_Grooming.FillGroomingCombo();
            cmbGroomer.DisplayMember = "Name";
            cmbGroomer.ValueMember = "GroomerID";
            DataTable dtTypes = obj_Grooming.FillGroomingTypeCombo();
            cmbType.DataSource = dtTypes;
            cmbType.DisplayMember = "GroomingType";
            cmbType.ValueMember = "GroomingType";
            // Set before the first ShowBasePrice call, because the price lookup uses this date.
            dtpDate.Value = DateTime.Today;
            // Subscribed only after the type list is bound, so binding runs no lookup; the
            // explicit call below covers the first selection.
            cmbType.SelectedIndexChanged += (s, a) => ShowBasePrice();
            ShowBasePrice();
            btnSave.Text = IsWaitingList ? "Add to list" : "Book";
            LoadAppointments();
        }

        // The price of the type for the pet's size, from Basic services > grooming services and rates.
        private void ShowBasePrice()
        {
            // With no type selected, the lookup falls back to "Bath" or "Grooming" by the bath
            // flag. If no row or a null price comes back, txtPrice keeps its current text;
            // otherwise a price such as 45 shows as "45.00".
            string type = cmbType.SelectedValue != null ? cmbType.SelectedValue.ToString() : (IsBath ? "Bath" : "Grooming");
            DataTable dt = obj_Grooming.GetBasePrice(dtpDate.Value.ToString(), type, PetID);
            if (dt.Rows.Count > 0 && dt.Rows[0]["BasePrice"] != DBNull.Value)
                txtPrice.Text = Convert.ToDouble(dt.Rows[0]["BasePrice"]).ToString("0.00");
        }

        private void LoadAppointments()
        {
            dgvAppointments.DataSource = obj_Grooming.GetRecordByPetID(30, PetID);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A groomer is required only for real bookings; waiting-list entries can have none and
            // are saved with groomer 0.
            if (cmbGroomer.SelectedValue == null && !IsWaitingList)
            {
                MessageBox.Show("Please select a groomer.", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            decimal price = 0;
            // An empty price box is allowed and saves a price of 0; any other text must parse as a
            // decimal.
            if (txtPrice.Text.Trim() != "" && !decimal.TryParse(txtPrice.Text.Trim(), out price))
            {
                MessageBox.Show("Please enter a valid price.", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Only times of day are compared, so the appointment must start and finish on the same
            // day: 23:00 to 00:30 is rejected, and so is a finish equal to the start.
            if (dtpTimeOut.Value.TimeOfDay <= dtpTime.Value.TimeOfDay)
            {
                MessageBox.Show("The finish time must be after the start time.", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            DateTime date = dtpDate.Value.Date;
            string type = cmbType.SelectedValue != null ? cmbType.SelectedValue.ToString() : (IsBath ? "Bath" : "Grooming");
            int groomerID = cmbGroomer.SelectedValue == null ? 0 : Convert.ToInt32(cmbGroomer.SelectedValue);
            // Duration in hours: 10:00 to 11:30 gives 1.5. It is sent as text with the start and
            // finish, which are built on the chosen date.
            double hours = (dtpTimeOut.Value.TimeOfDay - dtpTime.Value.TimeOfDay).TotalHours;
            string now = DateTime.Now.ToString();
            // A groom during a booked stay is a resident's groom (ResID 0), billed with the stay.
            bool isResident = new clsReservation().IsBoardingReservationAvalible(date, date.AddDays(1), P_CustomerID, PetID).Rows.Count > 0;
            // The price is sent both as text and as a number, the current user is recorded twice,
            // and both time stamps are the same moment.
            obj_Grooming.Save_Update_Grooming(1, 0, IsWaitingList, groomerID, date.Add(dtpTime.Value.TimeOfDay).ToString(), date.ToString(), isResident,
                price.ToString(), PetID, date.Add(dtpTimeOut.Value.TimeOfDay).ToString(), hours.ToString(), type, "", "0", Convert.ToDouble(price),
                false, "0", "0", false, "0", "0", false, "0", "0", false, "0", "0", false, "0", "0", false, "0", "0", false, "0", "0", false, "0", "0",
                false, "0", "0", false, "0", "0", false, "0", "0", false, "0", "0", false, "0", "0", false, "0", "0", false, "0", "0", false, "0", "0",
                false, Login.employee_ID, now, now, txtInst.Text, 0, Login.employee_ID, "", false, 0);
            // On error the status label and the grid stay unchanged, so the user can correct the
            // input and retry.
            if (obj_Grooming.sErrorCode != "")
            {
                MessageBox.Show(obj_Grooming.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            lblStatus.Text = IsWaitingList ? "Added to the grooming waiting list." : type + " booked on " + date.ToShortDateString() + " at " + dtpTime.Value.ToShortTimeString() + ".";
            LoadAppointments();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

/*
 * Lets staff move one grooming appointment booked during a boarding stay to another day, time or
 * groomer. Loading finds the appointment among the pet's grooming records and fills the pickers
 * from it; if it is not found, saving is disabled. Saving checks that the day falls within the
 * stay, keeps the stored type and price, and closes the form only when the update reports no
 * error.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Shown at check-out for a pet's grooming during its stay (chkIn to chkOut): the appointment
    /// can be moved to another day or groomer (clsReserve_Grooming.Update_Grooming_Info).
    /// </summary>
    public partial class frmReservation_GroomingInfo : Form
    {
        private int PetID;
        private int GroomingID;
        private DateTime ChkIn;
        private DateTime ChkOut;
        private int GroomerID;
        private clsReserve_Grooming obj_Grooming = new clsReserve_Grooming();
        /// <summary>
        /// Set by the load handler and read by save; save can run only when the row was found,
        /// because a missing row disables the button.
        /// </summary>
        private DataRow drGrooming;

        public frmReservation_GroomingInfo(int PetID, int GroomingID, DateTime ChkIn, DateTime ChkOut, int GroomerID, object Caller)
        {
            InitializeComponent();
            this.PetID = PetID;
            this.GroomingID = GroomingID;
            this.ChkIn = ChkIn;
            this.ChkOut = ChkOut;
            this.GroomerID = GroomerID;
        }

        private void frmReservation_GroomingInfo_Load(object sender, EventArgs e)
        {
            lblStay.Text = "Stay: " + ChkIn.ToShortDateString() + " to " + ChkOut.ToShortDateString();
            cmbGroomer.DataSource = obj_Grooming.FillGroomingCombo();
            cmbGroomer.DisplayMember = "Name";
            cmbGroomer.ValueMember = "GroomerID";
            // Matches GroomingID against the records returned for this pet; FirstOrDefault gives
            // null when none match.
            drGrooming = obj_Grooming.GetRecordByPetID(30, PetID).Rows.Cast<DataRow>().FirstOrDefault(r => Convert.ToInt32(r["GroomingID"]) == GroomingID);
            if (drGrooming == null)
            {
                btnSave.Enabled = false;
                return;
            }
            lblType.Text = drGrooming["GroomingType"].ToString() + "   " + Convert.ToDouble(drGrooming["GroomingPrice"]).ToString("0.00");
            dtpDate.Value = Convert.ToDateTime(drGrooming["GroomingDate"]);
            // The stored Time text is parsed as a time span and set on today's date, because only
            // the picker's time part is used.
            dtpTime.Value = DateTime.Today.Add(TimeSpan.Parse(drGrooming["Time"].ToString()));
            // A GroomerID of 0 or less leaves the combo on whatever selection binding gave it.
            if (GroomerID > 0) cmbGroomer.SelectedValue = GroomerID;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            DateTime date = dtpDate.Value.Date;
            // Both ends are inclusive and compared by date only: for a stay from the 3rd to the
            // 6th, any day from the 3rd through the 6th is accepted.
            if (date < ChkIn.Date || date > ChkOut.Date)
            {
                MessageBox.Show("The grooming date must be within the stay.", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // With nothing selected, the groomer passed in by the caller is kept.
            int groomerID = cmbGroomer.SelectedValue == null ? GroomerID : Convert.ToInt32(cmbGroomer.SelectedValue);
            string price = drGrooming["GroomingPrice"].ToString();
            // The finish is always one hour after the chosen start, so 14:00 gives 15:00. The
            // start and the bare day are sent after it.
            obj_Grooming.Update_Grooming_Info(GroomingID, groomerID, price, drGrooming["GroomingType"].ToString(), Convert.ToDouble(price),
                date.Add(dtpTime.Value.TimeOfDay).AddHours(1).ToString(), date.Add(dtpTime.Value.TimeOfDay).ToString(), date.ToString(),
                false, "0", "0", false, "0", "0", false, "0", "0", false, "0", "0", false, "0", "0", false, "0", "0", false, "0", "0", false, "0", "0",
                false, "0", "0", false, "0", "0", false, "0", "0", false, "0", "0", false, "0", "0", false, "0", "0", false, "0", "0", false, "0", "0",
                DateTime.Now.ToString(), Login.employee_ID, "1");
            if (obj_Grooming.sErrorCode != "")
            {
                MessageBox.Show(obj_Grooming.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

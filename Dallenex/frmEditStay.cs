using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Changes a pet's boarding reservations: new dates or run type (clsReservation.Update_Boarding),
    /// and the stay with them once the reservation is checked in (clsEditStay.Update); or a
    /// cancellation, which is recorded with its reason (clsReserve_Info.Insert_Cancellation).
    /// Opened from the Manager board and the client profile.
    /// </summary>
    public partial class frmEditStay : Form
    {
        private int CustomerID;
        private int PetID;
        private string PetName;
        private clsReserve_Info obj_ReserveInfo = new clsReserve_Info();
        private clsReservation obj_Reservation = new clsReservation();
        private clsEditStay obj_EditStay = new clsEditStay();

        public frmEditStay(int CustomerID, int PetID, string PetName)
        {
            InitializeComponent();
            this.CustomerID = CustomerID;
            this.PetID = PetID;
            this.PetName = PetName;
        }

        private void frmEditStay_Load(object sender, EventArgs e)
        {
            lblPet.Text = "Pet: " + PetName;
            cmbRun.DataSource = obj_Reservation.FillCombo();
            cmbRun.DisplayMember = "RunName";
            cmbRun.ValueMember = "RunID";
            LoadStays();
        }

        private void LoadStays()
        {
            string today = DateTime.Today.ToShortDateString();
            dgvStays.DataSource = obj_ReserveInfo.GetReservations(40, PetID, CustomerID, today, today);
        }

        private DataRow SelectedStay()
        {
            if (dgvStays.CurrentRow == null) return null;
            return ((DataRowView)dgvStays.CurrentRow.DataBoundItem).Row;
        }

        private void dgvStays_SelectionChanged(object sender, EventArgs e)
        {
            DataRow dr = SelectedStay();
            if (dr == null) return;
            dtpChkIn.Value = Convert.ToDateTime(dr["chkIn"]);
            dtpChkOut.Value = Convert.ToDateTime(dr["chkOut"]);
            if (dr["ChkInTime"] != DBNull.Value) dtpChkInTime.Value = Convert.ToDateTime(dr["ChkInTime"]);
            if (dr["chkOutTime"] != DBNull.Value) dtpChkOutTime.Value = Convert.ToDateTime(dr["chkOutTime"]);
            if (dr["RunID"] != DBNull.Value) cmbRun.SelectedValue = Convert.ToInt32(dr["RunID"]);
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            DataRow dr = SelectedStay();
            if (dr == null)
            {
                MessageBox.Show("select a record and try again", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DateTime chkIn = dtpChkIn.Value.Date;
            DateTime chkOut = dtpChkOut.Value.Date;
            if (chkOut < chkIn)
            {
                MessageBox.Show("The check out date can not be before the check in date.", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            int resID = Convert.ToInt32(dr["resID"]);
            if (obj_Reservation.IsBoardingReservationAvalible(chkIn, chkOut, CustomerID.ToString(), PetID).Rows.Cast<DataRow>().Any(r => Convert.ToInt32(r["resID"]) != resID))
            {
                MessageBox.Show(PetName + " already has another boarding reservation on these dates.", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            int runID = cmbRun.SelectedValue == null ? 0 : Convert.ToInt32(cmbRun.SelectedValue);
            obj_Reservation.Update_Boarding(resID, chkIn.ToString(), chkIn.Add(dtpChkInTime.Value.TimeOfDay).ToString(), chkOut.ToString(),
                chkOut.Add(dtpChkOutTime.Value.TimeOfDay).ToString(), "", CustomerID.ToString(), PetName, PetID, 0, runID, Login.employee_ID,
                dr["Deposit"].ToString(), 2);
            if (obj_Reservation.sErrorCode != "")
            {
                MessageBox.Show(obj_Reservation.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Once checked in, the reservation is the pet's open stay (the one that began on its
            // check-in day), whose dates change with it; the stay keeps its run.
            DataRow stay = obj_EditStay.GetCheckInByPetId(PetID).Rows.Cast<DataRow>()
                .FirstOrDefault(r => Convert.ToDateTime(r["chkInDate"]).Date == Convert.ToDateTime(dr["chkIn"]).Date);
            if (stay != null)
            {
                obj_EditStay.Update(Convert.ToInt32(stay["TrxID"]), chkIn.ToString(), chkOut.ToString(), chkIn.Add(dtpChkInTime.Value.TimeOfDay).ToString(),
                    chkOut.Add(dtpChkOutTime.Value.TimeOfDay).ToString(), stay["runNumber"].ToString(), false, Convert.ToSingle(stay["BoardingRate"]),
                    Login.employee_ID, stay["RunID"] == DBNull.Value ? 0 : Convert.ToInt32(stay["RunID"]), 0, 0, 0, 0, 0);
                if (obj_EditStay.sErrorCode != "")
                {
                    MessageBox.Show(obj_EditStay.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            lblStatus.Text = "Stay changed to " + chkIn.ToShortDateString() + " - " + chkOut.ToShortDateString() + ".";
            LoadStays();
        }

        private void btnCancelStay_Click(object sender, EventArgs e)
        {
            DataRow dr = SelectedStay();
            if (dr == null)
            {
                MessageBox.Show("select a record and try again", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (txtReason.Text.Trim() == "")
            {
                MessageBox.Show("Please enter the reason for the cancellation.", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            DateTime chkIn = Convert.ToDateTime(dr["chkIn"]);
            DateTime chkOut = Convert.ToDateTime(dr["chkOut"]);
            if (MessageBox.Show("Cancel the stay from " + chkIn.ToShortDateString() + " to " + chkOut.ToShortDateString() + "?", "Cancel Stay", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            string number = "C" + dr["resID"] + "-" + DateTime.Now.ToString("yyyyMMddHHmmss");
            obj_ReserveInfo.Insert_Cancellation(41, Login.employee_ID, number, txtReason.Text.Trim(), 0, chkIn, chkOut, CustomerID, PetID);
            if (obj_ReserveInfo.sErrorCode != "")
            {
                MessageBox.Show(obj_ReserveInfo.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            lblStatus.Text = "Stay cancelled, cancellation number " + number + ".";
            txtReason.Text = "";
            LoadStays();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

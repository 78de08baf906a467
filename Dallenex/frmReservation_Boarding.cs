/*
 * Books one boarding stay. Load reads the pet record, fills the run-type list, defaults the dates
 * to today and tomorrow, and shows the client's existing reservations. The layout button stores
 * one kennel run (code, type, section, position) in fields. The save button checks the input,
 * rejects dates this pet already holds, writes the booking and refreshes the grid. The stored run
 * is sent only while its type is still selected in the combo, so changing the run type after using
 * the layout books the type without a specific run.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Books a boarding stay for one pet in a run type (clsReservation: stpReservation, stp_Boarding),
    /// and in the run picked on the kennel layout if one was. Opened from frmReservation_Master and,
    /// with an empty customer, from the client profile: the customer is then read from the pet.
    /// </summary>
    public partial class frmReservation_Boarding : Form
    {
        private string P_CustomerID;
        private int PetID;
        private string CustomerName;
        private string PetName = "";
        private int BreedID;
        // The run picked on the kennel layout, kept while its type stays selected.
        private string RunCode = "";
        private int RunCodeType;
        private int SectionID;
        private int LayoutPosition;
        private clsReservation obj_Reservation = new clsReservation();

        public frmReservation_Boarding(string CustomerID, int PetID, string CustomerName)
        {
            InitializeComponent();
            this.P_CustomerID = CustomerID;
            this.PetID = PetID;
            this.CustomerName = CustomerName;
        }

        private void frmReservation_Boarding_Load(object sender, EventArgs e)
        {
            // A null customer ID is passed as an empty string. The ID and name are filled from the
            // pet row only when they came in empty, and this must happen before LoadReservations,
            // which does nothing without an ID.
            DataTable dtPet = obj_Reservation.GetPetRecord(P_CustomerID ?? "", PetID);
            if (dtPet.Rows.Count > 0)
            {
                PetName = dtPet.Rows[0]["PetName"].ToString();
                // A missing breed is stored as 0 rather than failing the conversion.
                BreedID = dtPet.Rows[0]["BreedID"] == DBNull.Value ? 0 : Convert.ToInt32(dtPet.Rows[0]["BreedID"]);
                if (string.IsNullOrEmpty(P_CustomerID)) P_CustomerID = dtPet.Rows[0]["CustomerID"].ToString();
                if (string.IsNullOrEmpty(CustomerName)) CustomerName = dtPet.Rows[0]["CustomerName"].ToString();
            }
            lblPet.Text = "Client: " + CustomerName + "    Pet: " + PetName;
            cmbRun.DataSource = obj_Reservation.FillCombo();
            cmbRun.DisplayMember = "RunName";
            cmbRun.ValueMember = "RunID";
            dtpChkIn.Value = DateTime.Today;
            // Check-out starts one day after check-in, so the date check passes on the first save.
            dtpChkOut.Value = DateTime.Today.AddDays(1);
            LoadReservations();
        }

        private void LoadReservations()
        {
            if (string.IsNullOrEmpty(P_CustomerID)) return;
            dgvReservations.DataSource = obj_Reservation.FillGrid(P_CustomerID);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only the dates are compared here; the times come from the separate time pickers. A
            // check-out on the same day as check-in is allowed.
            DateTime chkIn = dtpChkIn.Value.Date;
            DateTime chkOut = dtpChkOut.Value.Date;
            if (chkOut < chkIn)
            {
                MessageBox.Show("The check out date can not be before the check in date.", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (cmbRun.SelectedValue == null)
            {
                MessageBox.Show("Please select a run.", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            decimal deposit = 0;
            // A blank deposit stays 0. Text that does not parse, such as "abc", stops the save,
            // while "12.50" becomes 12.50.
            if (txtDeposit.Text.Trim() != "" && !decimal.TryParse(txtDeposit.Text.Trim(), out deposit))
            {
                MessageBox.Show("Please enter a valid deposit.", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Any returned row means this pet already has a stay on those dates.
            if (obj_Reservation.IsBoardingReservationAvalible(chkIn, chkOut, P_CustomerID, PetID).Rows.Count > 0)
            {
                MessageBox.Show(PetName + " already has a boarding reservation on these dates.", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            int runID = Convert.ToInt32(cmbRun.SelectedValue);
            // Example: the layout returned run type 3 and the user then picked type 5. runCode
            // becomes empty, and section and position are sent as 0.
            string runCode = runID == RunCodeType ? RunCode : "";
            // Each timestamp is the picked date plus the time of day from its time picker. For
            // example, today with the default 09:00 gives today at 09:00.
            obj_Reservation.New_Boarding(1, 0, chkIn, chkIn.Add(dtpChkInTime.Value.TimeOfDay), chkOut, chkOut.Add(dtpChkOutTime.Value.TimeOfDay),
                CustomerName, Convert.ToInt32(P_CustomerID), PetName, PetID, BreedID, runID, Convert.ToDouble(deposit), false, false, 0, "", "0", 0, 0,
                Login.employee_ID, runCode, runCode == "" ? 0 : SectionID, runCode == "" ? 0 : LayoutPosition, 0, 0, 0);
            // A non-empty sErrorCode means the write failed; the status text and grid are left
            // unchanged.
            if (obj_Reservation.sErrorCode != "")
            {
                MessageBox.Show(obj_Reservation.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            lblStatus.Text = PetName + " booked from " + chkIn.ToShortDateString() + " to " + chkOut.ToShortDateString() + (runCode == "" ? "" : " in run " + runCode) + ".";
            LoadReservations();
        }

        /// <summary>
        /// Picks the run on the kennel layout for the chosen dates; the layout hands back the run it
        /// assigned (returnRunCode) with its type, section and position.
        /// </summary>
        private void btnLayout_Click(object sender, EventArgs e)
        {
            // With no run type selected, 0 is passed to the layout.
            int runType = cmbRun.SelectedValue == null ? 0 : Convert.ToInt32(cmbRun.SelectedValue);
            frmKennelLayOut frm = new frmKennelLayOut(dtpChkIn.Value.ToShortDateString(), dtpChkOut.Value.ToShortDateString(), runType, true, PetName);
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();
            int runID;
            // If the dialog returns no run, or a run ID that is not a number, any run picked
            // earlier stays in effect.
            if (string.IsNullOrEmpty(frm.returnRunCode) || !int.TryParse(frm.RunID, out runID)) return;
            // Selecting the returned type keeps runID equal to RunCodeType, which is what lets the
            // save send this run code.
            cmbRun.SelectedValue = runID;
            RunCode = frm.RunCode;
            RunCodeType = runID;
            // A section or position that fails to parse is stored as 0.
            int.TryParse(frm.SectionID, out SectionID);
            int.TryParse(frm.LayoutPosition, out LayoutPosition);
            lblRunCode.Text = "Run " + RunCode;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

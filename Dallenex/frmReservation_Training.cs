/*
 * Shows the client and pet for the given pet ID, lists training classes through
 * obj_Training.DefaultGrid, and enrols the pet in the selected class. Load fills the pet label and
 * may fill in the customer ID before the class grid is bound. Enrol checks the selection, then an
 * existing enrolment, then the class limit, and only then saves. After a save with an empty
 * sErrorCode, the grid reloads so its Enrolled counts show the new booking.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Enrols a pet in a scheduled training class (clsReserve_Training: stp_Reserve_Training).
    /// </summary>
    public partial class frmReservation_Training : Form
    {
        /// <summary>
        /// May arrive null or empty. Load then takes it from the pet record, and Enrol converts it
        /// to an int.
        /// </summary>
        private string P_CustomerID;
        private int PetID;
        private clsReserve_Training obj_Training = new clsReserve_Training();

        public frmReservation_Training(string CustomerID, int PetID)
        {
            InitializeComponent();
            this.P_CustomerID = CustomerID;
            this.PetID = PetID;
        }

        private void frmReservation_Training_Load(object sender, EventArgs e)
        {
            // A null customer ID is passed as an empty string.
            DataTable dtPet = new clsReservation().GetPetRecord(P_CustomerID ?? "", PetID);
            if (dtPet.Rows.Count > 0)
            {
                lblPet.Text = "Client: " + dtPet.Rows[0]["CustomerName"] + "    Pet: " + dtPet.Rows[0]["PetName"];
                // Filled from the pet record only when the caller gave no customer ID, so a value
                // from the caller is kept.
                if (string.IsNullOrEmpty(P_CustomerID)) P_CustomerID = dtPet.Rows[0]["CustomerID"].ToString();
            }
            // The class grid loads even when no pet row is found.
            LoadClasses();
        }

        private void LoadClasses()
        {
            dgvClasses.DataSource = obj_Training.DefaultGrid(1, DateTime.Today.ToShortDateString(), true);
        }

        private void btnEnrol_Click(object sender, EventArgs e)
        {
            if (dgvClasses.CurrentRow == null)
            {
                MessageBox.Show("Please select a class.", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The grid is bound to a DataTable, so DataBoundItem is a DataRowView. Its row
            // supplies the TrainingTrxID, Limit, Enrolled and Class columns used below.
            DataRow dr = ((DataRowView)dgvClasses.CurrentRow.DataBoundItem).Row;
            int trainingTrxID = Convert.ToInt32(dr["TrainingTrxID"]);
            // Any returned row means this pet already has this class, and the check runs before
            // the capacity test.
            if (obj_Training.IsReservationExist(PetID, trainingTrxID).Rows.Count > 0)
            {
                MessageBox.Show("This pet is already enrolled in this class.", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            int limit = Convert.ToInt32(dr["Limit"]);
            // A Limit of 0 or less means no cap. For example, Limit 10 with Enrolled 10 is full,
            // while Limit 0 with Enrolled 50 goes through.
            if (limit > 0 && Convert.ToInt32(dr["Enrolled"]) >= limit)
            {
                MessageBox.Show("This class is full.", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            obj_Training.Save_Update(PetID, Convert.ToInt32(P_CustomerID), Login.employee_ID, trainingTrxID, txtInstructions.Text, 0);
            // An empty sErrorCode is the only sign of success that this form reads.
            if (obj_Training.sErrorCode != "")
            {
                MessageBox.Show(obj_Training.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            lblStatus.Text = "Enrolled in " + dr["Class"] + ".";
            // The message reads dr before the reload, which rebinds the grid and refreshes
            // Enrolled.
            LoadClasses();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

/*
 * Adds a boarding request to the waiting list. Load gets the client name (and the ID when it is
 * empty) from the pet record and builds the run-type choices from the run table. Save checks the
 * dates, counts the nights and writes the request with priority, pet count, run type and notes.
 * The form stays open after a save and only the status line changes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Puts a boarding request for the customer on the waiting list (clsReserve_WaitingList:
    /// stp_Reserve_WaitingList). The list itself is worked in frmClient_WaitingList.
    /// </summary>
    public partial class frmReservation_BoardingWaitingList : Form
    {
        private string P_CustomerID;
        private int PetID;
        private string CustomerName = "";
        private clsReserve_WaitingList obj_WaitingList = new clsReserve_WaitingList();

        public frmReservation_BoardingWaitingList(string CustomerID, int PetID)
        {
            InitializeComponent();
            this.P_CustomerID = CustomerID;
            this.PetID = PetID;
        }

        private void frmReservation_BoardingWaitingList_Load(object sender, EventArgs e)
        {
            // A null customer ID is passed as an empty string; the ID is taken from the pet row
            // only when none was given.
            DataTable dtPet = new clsReservation().GetPetRecord(P_CustomerID ?? "", PetID);
            if (dtPet.Rows.Count > 0)
            {
                CustomerName = dtPet.Rows[0]["CustomerName"].ToString();
                if (string.IsNullOrEmpty(P_CustomerID)) P_CustomerID = dtPet.Rows[0]["CustomerID"].ToString();
            }
            lblClient.Text = "Client: " + CustomerName;
            DataTable dtRuns = new clsReservation().FillCombo();
            foreach (DataRow dr in dtRuns.Rows)
            {
                string type = dr["Type"].ToString();
                // Runs that share a type appear once, and runs with an empty type are skipped.
                if (type != "" && !cmbRunType.Items.Contains(type)) cmbRunType.Items.Add(type);
            }
            dtpChkIn.Value = DateTime.Today;
            dtpChkOut.Value = DateTime.Today.AddDays(1);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            DateTime chkIn = dtpChkIn.Value.Date;
            DateTime chkOut = dtpChkOut.Value.Date;
            if (chkOut < chkIn)
            {
                MessageBox.Show("The check out date can not be before the check in date.", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Example: check-in on the 3rd and check-out on the 5th gives 2; the same day gives 0.
            // The count is passed as text.
            int days = (chkOut - chkIn).Days;
            // If no run type is chosen, cmbRunType.Text is empty and that empty string is saved.
            obj_WaitingList.Save_Update(0, Convert.ToInt32(numPriority.Value), chkIn, chkOut, days.ToString(), CustomerName, Convert.ToInt32(numPets.Value),
                Convert.ToInt32(P_CustomerID), cmbRunType.Text, DateTime.Now, Login.employee_ID, txtNotes.Text, 1);
            // A non-empty sErrorCode means the save failed, so the status text is left unchanged.
            if (obj_WaitingList.sErrorCode != "")
            {
                MessageBox.Show(obj_WaitingList.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            lblStatus.Text = "Added to the boarding waiting list.";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

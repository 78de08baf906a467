using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Works the boarding waiting list (clsReserve_WaitingList): a request is booked for one of the
    /// customer's pets in frmReservation_Boarding, and leaves the list once the pet is booked for
    /// those dates; a request can also be removed.
    /// </summary>
    public partial class frmClient_WaitingList : Form
    {
        private clsReserve_WaitingList obj_WaitingList = new clsReserve_WaitingList();

        public frmClient_WaitingList()
        {
            InitializeComponent();
        }

        private void frmClient_WaitingList_Load(object sender, EventArgs e)
        {
            LoadList();
        }

        private void LoadList()
        {
            dgvWaitingList.DataSource = obj_WaitingList.FillGrid();
        }

        private DataRow SelectedRequest()
        {
            if (dgvWaitingList.CurrentRow == null) return null;
            return ((DataRowView)dgvWaitingList.CurrentRow.DataBoundItem).Row;
        }

        private void dgvWaitingList_SelectionChanged(object sender, EventArgs e)
        {
            DataRow dr = SelectedRequest();
            if (dr == null) return;
            cmbPet.DataSource = obj_WaitingList.GetPetById(Convert.ToInt32(dr["CustomerID"]));
            cmbPet.DisplayMember = "Name";
            cmbPet.ValueMember = "PetID";
        }

        private void btnBook_Click(object sender, EventArgs e)
        {
            DataRow dr = SelectedRequest();
            if (dr == null || cmbPet.SelectedValue == null)
            {
                MessageBox.Show("select a record and a pet and try again", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string customerID = dr["CustomerID"].ToString();
            int petID = Convert.ToInt32(cmbPet.SelectedValue);
            frmReservation_Boarding frm = new frmReservation_Boarding(customerID, petID, dr["CustomerName"].ToString());
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();
            if (new clsReservation().IsBoardingReservationAvalible(Convert.ToDateTime(dr["chkInDate"]), Convert.ToDateTime(dr["chkOutDate"]), customerID, petID).Rows.Count > 0)
            {
                obj_WaitingList.GridDelete(Convert.ToInt32(dr["WaitingId"]));
                LoadList();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataRow dr = SelectedRequest();
            if (dr == null)
            {
                MessageBox.Show("select a record and try again", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            obj_WaitingList.GridDelete(Convert.ToInt32(dr["WaitingId"]));
            LoadList();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

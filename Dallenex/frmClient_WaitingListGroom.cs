using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// The grooming waiting list: the appointments put on the list from the grooming reservation
    /// screen (clsReserve_Grooming: stp_Reserve_Grooming 31).
    /// </summary>
    public partial class frmClient_WaitingListGroom : Form
    {
        private clsReserve_Grooming obj_Grooming = new clsReserve_Grooming();

        public frmClient_WaitingListGroom()
        {
            InitializeComponent();
        }

        private void frmClient_WaitingListGroom_Load(object sender, EventArgs e)
        {
            dgvWaitingList.DataSource = obj_Grooming.GetRecordByPetID(31, 0);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

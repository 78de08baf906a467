using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// The pet's training history (opened from the pet's records): one row a visit, newest first,
    /// from clsClientProfile (stp_ClientProfile, condition 133).
    /// </summary>
    public partial class frmClientProfileTraining : Form
    {
        private readonly int CustomerID;
        private readonly int PetID;
        private clsClientProfile obj_clsClientProfile = new clsClientProfile();

        public frmClientProfileTraining(int CustomerID, int PetID)
        {
            InitializeComponent();
            this.CustomerID = CustomerID;
            this.PetID = PetID;
        }

        private void frmClientProfileTraining_Load(object sender, EventArgs e)
        {
            DataTable dt = obj_clsClientProfile.GetRecordByPetID(133, PetID);
            if (obj_clsClientProfile.sErrorCode != "")
            {
                MessageBox.Show(obj_clsClientProfile.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dGridHistory.DataSource = dt;
            lblCount.Text = (dt == null ? 0 : dt.Rows.Count) + " visit(s)";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

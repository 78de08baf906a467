/*
 * Lists the client's checked-in pets in a grid with a tick column, builds a table from the ticked
 * rows and opens frmCheckOut on it as a modal dialog. The static checkPreviewDeposit is set just
 * before that dialog opens and keeps its value until the next check-out sets it again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Check-out from the client profile: the client's pets that are checked in, to tick the ones
    /// going home together; they open on one check-out bill. checkPreviewDeposit asks the bill to
    /// count the services up to the stay's planned check-out date, to preview a deposit.
    /// </summary>
    public partial class frmChkOutSelect : Form
    {
        public static bool checkPreviewDeposit;

        int customerID;
        /// <summary>
        /// Only used on load, to decide which grid row starts ticked.
        /// </summary>
        int petID;

        public frmChkOutSelect(int CustomerID, int PetID)
        {
            InitializeComponent();
            customerID = CustomerID;
            petID = PetID;
        }

        private void frmChkOutSelect_Load(object sender, EventArgs e)
        {
            clsCheckInOut obj_CheckInOut = new clsCheckInOut();
            DataTable dt = obj_CheckInOut.GetRecordByID(205, customerID);
            dgvPets.DataSource = dt;
            foreach (DataGridViewRow row in dgvPets.Rows)
            {
                // A row starts ticked if it is the opening pet, or if it is the only row. For
                // example, with one row for PetID 7 and petID 3, that row is still ticked.
                row.Cells["colSelect"].Value = Convert.ToInt32(row.Cells["PetID"].Value) == petID || dt.Rows.Count == 1;
            }
        }

        private void btnCheckOut_Click(object sender, EventArgs e)
        {
            // The column order must match the value order in Rows.Add below. Every row gets "0"
            // for useDayPakType and false for IsFromK9Manager.
            DataTable dt = new DataTable()
            {
                Columns =
                {
                    { "PetID", typeof(int) }, { "CustomerId", typeof(int) },
                    { "PetName", typeof(string) }, { "Run", typeof(string) },
                    { "CheckIn", typeof(string) }, { "TimeIn", typeof(string) },
                    { "useDayPakType", typeof(string) }, { "IsFromK9Manager", typeof(bool) },
                }
            };
            foreach (DataGridViewRow row in dgvPets.Rows)
            {
                if (Convert.ToBoolean(row.Cells["colSelect"].Value))
                {
                    dt.Rows.Add(row.Cells["PetID"].Value, customerID, row.Cells["PetName"].Value, row.Cells["Run"].Value,
                        Convert.ToDateTime(row.Cells["CheckIn"].Value).ToShortDateString(),
                        Convert.ToDateTime(row.Cells["TimeIn"].Value).ToShortTimeString(), "0", false);
                }
            }
            // With nothing ticked, the message shows and this form stays open.
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("select a record and try again", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Set before frmCheckOut is built, so that form can read it.
            checkPreviewDeposit = chkPreviewDeposit.Checked;
            frmCheckOut frm = new frmCheckOut(dt);
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();
            // Runs after the check-out dialog closes, whatever it returned.
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

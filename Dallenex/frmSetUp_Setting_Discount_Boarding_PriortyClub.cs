/*
 * Loads one record holding four priority club levels into matching checkbox, name, visit-count and
 * amount controls, and saves all four levels in one call. Only the first row of the record is
 * read; when there is none, the controls keep their initial values. Save checks the numeric boxes
 * first and closes only after the write.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Up to four priority club levels: a client reaches a level after a number of visits and
    /// then gets its discount (clsPriortyClubDisc).
    /// </summary>
    public partial class frmSetUp_Setting_Discount_Boarding_PriortyClub : Form
    {
        clsPriortyClubDisc objPriority = new clsPriortyClubDisc();

        public frmSetUp_Setting_Discount_Boarding_PriortyClub()
        {
            InitializeComponent();
        }

        private void frmSetUp_Setting_Discount_Boarding_PriortyClub_Load(object sender, EventArgs e)
        {
            DataTable dt = objPriority.GetData();
            // With no row, the method returns before touching any control, so a later Save writes
            // whatever the boxes then hold.
            if (dt == null || dt.Rows.Count == 0) return;
            DataRow row = dt.Rows[0];
            chkPriority1.Checked = SetupInput.IsTrue(row["Priority1"]);
            txtPriority1Name.Text = row["Priority1_Name"].ToString();
            txtPriority1Visits.Text = row["Priority1_Visits"].ToString();
            txtPriority1Amount.Text = row["Priority1_Amount"].ToString();
            chkPriority2.Checked = SetupInput.IsTrue(row["Priority2"]);
            txtPriority2Name.Text = row["Priority2_Name"].ToString();
            txtPriority2Visits.Text = row["Priority2_Visits"].ToString();
            txtPriority2Amount.Text = row["Priority2_Amount"].ToString();
            chkPriority3.Checked = SetupInput.IsTrue(row["Priority3"]);
            txtPriority3Name.Text = row["Priority3_Name"].ToString();
            txtPriority3Visits.Text = row["Priority3_Visits"].ToString();
            txtPriority3Amount.Text = row["Priority3_Amount"].ToString();
            chkPriority4.Checked = SetupInput.IsTrue(row["Priority4"]);
            txtPriority4Name.Text = row["Priority4_Name"].ToString();
            txtPriority4Visits.Text = row["Priority4_Visits"].ToString();
            txtPriority4Amount.Text = row["Priority4_Amount"].ToString();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Visits and amounts for all four levels are checked even when a level's box is
            // unticked. Names are free text and are not checked.
            if (!SetupInput.AreNumbers(txtPriority1Visits, txtPriority1Amount, txtPriority2Visits, txtPriority2Amount,
                txtPriority3Visits, txtPriority3Amount, txtPriority4Visits, txtPriority4Amount)) return;
            // Arguments go level by level, each as enabled flag, name, visits and amount, with the
            // text trimmed. This order must match the parameters of Update_PriortyClub.
            objPriority.Update_PriortyClub(chkPriority1.Checked, txtPriority1Name.Text.Trim(), txtPriority1Visits.Text.Trim(), txtPriority1Amount.Text.Trim(),
                chkPriority2.Checked, txtPriority2Name.Text.Trim(), txtPriority2Visits.Text.Trim(), txtPriority2Amount.Text.Trim(),
                chkPriority3.Checked, txtPriority3Name.Text.Trim(), txtPriority3Visits.Text.Trim(), txtPriority3Amount.Text.Trim(),
                chkPriority4.Checked, txtPriority4Name.Text.Trim(), txtPriority4Visits.Text.Trim(), txtPriority4Amount.Text.Trim());
            // The form closes only once the update call returns.
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

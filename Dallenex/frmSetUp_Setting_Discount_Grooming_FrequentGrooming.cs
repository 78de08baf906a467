/*
 * Shows the frequent grooming discount, with its on/off switch, type, amount and whether baths
 * count, and saves it through fillTable. Load reads the first row of GetRecord and leaves the
 * defaults when there is none. Save writes all four values at once and then closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// The discount for clients who groom often (clsFrequentGromingDisc).
    /// </summary>
    public partial class frmSetUp_Setting_Discount_Grooming_FrequentGrooming : Form
    {
        clsFrequentGromingDisc objGrooming = new clsFrequentGromingDisc();

        public frmSetUp_Setting_Discount_Grooming_FrequentGrooming()
        {
            InitializeComponent();
        }

        private void frmSetUp_Setting_Discount_Grooming_FrequentGrooming_Load(object sender, EventArgs e)
        {
            cmboType.Items.AddRange(new object[] { "Amount ($)", "Percent (%)" });
            // This is set before the record is read, so Amount still shows when no row exists and
            // load returns early.
            cmboType.SelectedIndex = 0;
            DataTable dt = objGrooming.GetRecord();
            if (dt == null || dt.Rows.Count == 0) return;
            chkGrooming.Checked = SetupInput.IsTrue(dt.Rows[0]["Grooming"]);
            // Any nonzero Type4 selects Percent. For example, 2 maps to index 1 just as 1 does.
            cmboType.SelectedIndex = SetupInput.Number(dt.Rows[0]["Type4"]) != 0 ? 1 : 0;
            txtGroomingAmount.Text = dt.Rows[0]["Grooming_Amount"].ToString();
            chkIncludeBaths.Checked = SetupInput.IsTrue(dt.Rows[0]["GroomingDiscountIncludeBaths"]);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // If the amount is rejected, nothing is saved and the form stays open.
            if (!SetupInput.AreNumbers(txtGroomingAmount)) return;
            objGrooming.fillTable(cmboType.SelectedIndex, txtGroomingAmount.Text.Trim(), chkIncludeBaths.Checked, chkGrooming.Checked);
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

/*
 * Loads the single long-term discount record into a checkbox, a type list and two pairs of
 * night-count and discount boxes, then writes them back on Save. Load fills the type list before
 * reading the record, so a missing record still leaves Amount selected. Save hands the list index
 * straight back as the type.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// The discount per night for stays longer than a number of nights, at two steps
    /// (clsBoardingLongTermDisc). Type 0 is an amount, 1 a percentage, as check-out reads it.
    /// </summary>
    public partial class frmSetUp_Setting_Discount_Boarding_LongTerm : Form
    {
        clsBoardingLongTermDisc objLongTerm = new clsBoardingLongTermDisc();

        public frmSetUp_Setting_Discount_Boarding_LongTerm()
        {
            InitializeComponent();
        }

        private void frmSetUp_Setting_Discount_Boarding_LongTerm_Load(object sender, EventArgs e)
        {
            cmboType.Items.AddRange(new object[] { "Amount ($)", "Percent (%)" });
            cmboType.SelectedIndex = 0;
            DataTable dt = objLongTerm.GetRecord();
            if (dt == null || dt.Rows.Count == 0) return;
            DataRow row = dt.Rows[0];
            chkLongTerm.Checked = SetupInput.IsTrue(row["LongTerm"]);
            // Any nonzero Type1 maps to index 1. For example, a stored 2 shows as Percent, and
            // saving then writes 1.
            cmboType.SelectedIndex = SetupInput.Number(row["Type1"]) != 0 ? 1 : 0;
            txtLongTermAfter1.Text = row["LongTermAfter"].ToString();
            txtLongTerm1.Text = row["LongTerm_Amount"].ToString();
            txtLongTermAfter2.Text = row["LongTermAfter2"].ToString();
            txtLongTerm2.Text = row["LongTerm_Amount2"].ToString();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // When SetupInput.AreNumbers returns false, nothing is written and the form stays open
            // for correction.
            if (!SetupInput.AreNumbers(txtLongTermAfter1, txtLongTerm1, txtLongTermAfter2, txtLongTerm2)) return;
            objLongTerm.fillTable(txtLongTermAfter1.Text.Trim(), cmboType.SelectedIndex, txtLongTerm1.Text.Trim(), txtLongTermAfter2.Text.Trim(),
                txtLongTerm2.Text.Trim(), chkLongTerm.Checked);
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

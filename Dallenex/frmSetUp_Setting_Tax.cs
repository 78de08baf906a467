/*
 * Loads one row of tax settings into a rate box and a set of sale-type checkboxes for each of the
 * two taxes. On save, it checks both rates, writes each tax through clsTaxable, reloads
 * clsLoadBasicInfo and closes the form. Save writes every control as it stands, so anything the
 * load did not fill is saved as its blank default.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// The tax rate, a second tax, and which kinds of sale each one applies to (clsTaxable).
    /// Saving reloads the shared basic info, which the bills read their tax rates from.
    /// </summary>
    public partial class frmSetUp_Setting_Tax : Form
    {
        /// <summary>
        /// One clsTaxable instance serves both the load and the save on this form.
        /// </summary>
        clsTaxable objTaxable = new clsTaxable();

        public frmSetUp_Setting_Tax()
        {
            InitializeComponent();
        }

        private void frmSetUp_Setting_Tax_Load(object sender, EventArgs e)
        {
            // Only the first row is read. With no rows, the controls keep their designer defaults,
            // and a later save writes those defaults.
            DataTable dt = objTaxable.FillGrid();
            if (dt == null || dt.Rows.Count == 0) return;
            DataRow row = dt.Rows[0];
            txtTax.Text = row["Tax"].ToString();
            chkTaxBoarding.Checked = SetupInput.IsTrue(row["TaxBoarding"]);
            chkTaxBath.Checked = SetupInput.IsTrue(row["TaxBath"]);
            chkTaxGrooming.Checked = SetupInput.IsTrue(row["TaxGrooming"]);
            chkTaxMedications.Checked = SetupInput.IsTrue(row["TaxMedications"]);
            chkTaxServices.Checked = SetupInput.IsTrue(row["TaxServices"]);
            chkTaxRetail.Checked = SetupInput.IsTrue(row["TaxRetail"]);
            chkTaxDiets.Checked = SetupInput.IsTrue(row["TaxDiets"]);
            chkTaxDaycare.Checked = SetupInput.IsTrue(row["TaxDaycare"]);
            // The second tax's fields are filled whether or not Tax2InUse is set, so turning it
            // back on shows the earlier name and rate.
            chkTax2InUse.Checked = SetupInput.IsTrue(row["Tax2InUse"]);
            txtTax2Name.Text = row["Tax2Name"].ToString();
            txtTax2.Text = row["Tax2"].ToString();
            chkTaxBoardingTax2.Checked = SetupInput.IsTrue(row["TaxBoardingTax2"]);
            chkTaxBathTax2.Checked = SetupInput.IsTrue(row["TaxBathTax2"]);
            chkTaxGroomingTax2.Checked = SetupInput.IsTrue(row["TaxGroomingTax2"]);
            chkTaxMedicationsTax2.Checked = SetupInput.IsTrue(row["TaxMedicationsTax2"]);
            chkTaxServicesTax2.Checked = SetupInput.IsTrue(row["TaxServicesTax2"]);
            chkTaxRetailTax2.Checked = SetupInput.IsTrue(row["TaxRetailTax2"]);
            chkTaxDietsTax2.Checked = SetupInput.IsTrue(row["TaxDietsTax2"]);
            chkTaxDaycare2.Checked = SetupInput.IsTrue(row["TaxDaycare2"]);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The check runs first so that both float.Parse calls below only see text it accepted.
            // A rejected entry saves nothing and leaves the form open.
            if (!SetupInput.AreNumbers(txtTax, txtTax2)) return;
            // Condition 0 saves the first tax, condition 1 the second.
            objTaxable.Save_Update(0, float.Parse(txtTax.Text.Trim()), chkTaxBoarding.Checked, chkTaxBath.Checked, chkTaxGrooming.Checked,
                chkTaxMedications.Checked, chkTaxServices.Checked, chkTaxRetail.Checked, chkTaxDiets.Checked, chkTaxDaycare.Checked);
            // Unlike the first call, this one also stores the in-use flag and the display name. A
            // rate typed as " 8.25 " is trimmed and saved as 8.25.
            objTaxable.Save_UpdateOptional(1, float.Parse(txtTax2.Text.Trim()), chkTaxBoardingTax2.Checked, chkTaxBathTax2.Checked, chkTaxGroomingTax2.Checked,
                chkTaxMedicationsTax2.Checked, chkTaxServicesTax2.Checked, chkTaxRetailTax2.Checked, chkTaxDietsTax2.Checked, chkTaxDaycare2.Checked,
                chkTax2InUse.Checked, txtTax2Name.Text.Trim());
            // Runs after both saves so that the reloaded basic info holds the new rates.
            clsLoadBasicInfo.Get_Basic_Info();
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

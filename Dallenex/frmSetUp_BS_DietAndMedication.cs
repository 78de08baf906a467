/*
 * Loads and saves the medication and diet charges, together with the unit each is counted by. On
 * load, the two unit lists are filled and then set from the first stored row. Save checks both
 * charges and writes both charges and both units in one call.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// What a stay is charged for medications and diets (clsDietCharges).
    /// </summary>
    public partial class frmSetUp_BS_DietAndMedication : Form
    {
        private dalraNia.dalraNia.clsDietCharges obj_DietCharges = new dalraNia.dalraNia.clsDietCharges();

        public frmSetUp_BS_DietAndMedication()
        {
            InitializeComponent();
        }

        private void frmSetUp_BS_DietAndMedication_Load(object sender, EventArgs e)
        {
            // The list order is the stored code: index 0 is "Day" in both lists, and index 1 is
            // "Dose" or "Meal". Save sends SelectedIndex, and load maps the code back the same
            // way.
            cmboVal2.Items.AddRange(new object[] { "Day", "Dose" });
            cmboVal3.Items.AddRange(new object[] { "Day", "Meal" });
            cmboVal2.SelectedIndex = 0;
            cmboVal3.SelectedIndex = 0;
            DataSet ds = obj_DietCharges.FillMedDietInfo();
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                return;
            DataRow row = ds.Tables[0].Rows[0];
            txtMedicationCost.Text = row["MedicationCost"].ToString();
            txtDietCost.Text = row["DietCost"].ToString();
            // Only a stored "1" selects the second item; "0", an empty value or anything else
            // falls back to "Day".
            cmboVal2.SelectedIndex = row["val2"].ToString() == "1" ? 1 : 0;
            cmboVal3.SelectedIndex = row["val3"].ToString() == "1" ? 1 : 0;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            double value;
            // Both charges must parse, so a blank box is rejected rather than taken as 0. The
            // parsed value is discarded and the trimmed text is saved.
            if (!double.TryParse(txtMedicationCost.Text.Trim(), out value) || !double.TryParse(txtDietCost.Text.Trim(), out value))
            {
                MessageBox.Show("Please enter the charges as numbers", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Condition 13 stores the charges and what they are counted by.
            obj_DietCharges.Save_Update2(13, txtMedicationCost.Text.Trim(), txtDietCost.Text.Trim(), cmboVal2.SelectedIndex, cmboVal3.SelectedIndex);
            MessageBox.Show("Updated Data Sucessfully", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

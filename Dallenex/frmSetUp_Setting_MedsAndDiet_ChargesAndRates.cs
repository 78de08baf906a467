/*
 * Loads the one row of medication and diet charges into two cost boxes and two unit pickers, and
 * writes them back on Save. Load fills the pickers before reading, so each shows a unit even when
 * nothing is stored. A stored val2 or val3 of 1 selects the second item, and any other value
 * selects the first. Save checks both costs, stores the trimmed texts with the picker indexes,
 * calls clsLoadBasicInfo.Get_Basic_Info and closes.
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
    public partial class frmSetUp_Setting_MedsAndDiet_ChargesAndRates : Form
    {
        dalraNia.dalraNia.clsDietCharges objDietCharges = new dalraNia.dalraNia.clsDietCharges();

        public frmSetUp_Setting_MedsAndDiet_ChargesAndRates()
        {
            InitializeComponent();
        }

        private void frmSetUp_Setting_MedsAndDiet_ChargesAndRates_Load(object sender, EventArgs e)
        {
            cmboVal2.Items.AddRange(new object[] { "Day", "Dose" });
            cmboVal3.Items.AddRange(new object[] { "Day", "Meal" });
            // "Day" is the default, and it stays selected when no row comes back.
            cmboVal2.SelectedIndex = 0;
            cmboVal3.SelectedIndex = 0;
            DataSet ds = objDietCharges.FillMedDietInfo();
            // A missing or empty result leaves both cost boxes blank.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0) return;
            DataRow row = ds.Tables[0].Rows[0];
            txtMedicationCost.Text = row["MedicationCost"].ToString();
            txtDietCost.Text = row["DietCost"].ToString();
            // For example, a val2 of 1 picks "Dose", while 0 or 2 picks "Day".
            cmboVal2.SelectedIndex = SetupInput.Number(row["val2"]) == 1 ? 1 : 0;
            cmboVal3.SelectedIndex = SetupInput.Number(row["val3"]) == 1 ? 1 : 0;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // If either check fails, nothing is stored and the form stays open.
            if (!SetupInput.AreNumbers(txtMedicationCost, txtDietCost)) return;
            // Condition 13 stores the charges.
            objDietCharges.Save_Update2(13, txtMedicationCost.Text.Trim(), txtDietCost.Text.Trim(), cmboVal2.SelectedIndex, cmboVal3.SelectedIndex);
            clsLoadBasicInfo.Get_Basic_Info();
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

/*
 * Loads the daycare discounts for two pets and for three or more pets into a dialog and writes
 * them back on Save. Load fills both type lists before reading the record, so each stored flag can
 * pick index 1 (percent) or 0 (amount). Save sends those indexes and the trimmed amounts to
 * fillTable, then closes.
 */
using System;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// The daycare discount when a client brings two, or three or more, pets
    /// (clsDaycareMultiPets).
    /// </summary>
    public partial class frmSetUp_Setting_Discount_Daycare_MultiplePets : Form
    {
        clsDaycareMultiPets objDaycare = new clsDaycareMultiPets();

        public frmSetUp_Setting_Discount_Daycare_MultiplePets()
        {
            InitializeComponent();
        }

        private void frmSetUp_Setting_Discount_Daycare_MultiplePets_Load(object sender, EventArgs e)
        {
            // The item order is the stored meaning: index 0 is amount and index 1 is percent, on
            // load and on save.
            cmboTypeDay2.Items.AddRange(new object[] { "Amount ($)", "Percent (%)" });
            cmboTypeDay3.Items.AddRange(new object[] { "Amount ($)", "Percent (%)" });
            objDaycare.reterieveData();
            // A true flag selects Percent; anything else shows Amount.
            cmboTypeDay2.SelectedIndex = SetupInput.IsTrue(objDaycare.cmbo) ? 1 : 0;
            cmboTypeDay3.SelectedIndex = SetupInput.IsTrue(objDaycare.cmbo2) ? 1 : 0;
            txtDaycare2Pets.Text = objDaycare.amount;
            txtDaycare3Pets.Text = objDaycare.amount2;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // When this check fails nothing is written and the dialog stays open.
            if (!SetupInput.AreNumbers(txtDaycare2Pets, txtDaycare3Pets)) return;
            objDaycare.fillTable(cmboTypeDay2.SelectedIndex, txtDaycare2Pets.Text.Trim(), cmboTypeDay3.SelectedIndex, txtDaycare3Pets.Text.Trim());
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

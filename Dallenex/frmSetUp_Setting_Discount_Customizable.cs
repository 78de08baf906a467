/*
 * Shows two custom discounts side by side and saves both together. reterieveData must run first,
 * because Load then reads the values it leaves on objCustom's fields rather than a returned table.
 */
using System;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Two discounts of the business's own, each with a name, an amount and how many times one
    /// bill may take it (clsCustomizableDisc).
    /// </summary>
    public partial class frmSetUp_Setting_Discount_Customizable : Form
    {
        clsCustomizableDisc objCustom = new clsCustomizableDisc();

        public frmSetUp_Setting_Discount_Customizable()
        {
            InitializeComponent();
        }

        private void frmSetUp_Setting_Discount_Customizable_Load(object sender, EventArgs e)
        {
            objCustom.reterieveData();
            chkCustom1.Checked = SetupInput.IsTrue(objCustom.chkbox1);
            txtCustom1Name.Text = objCustom.disName1;
            txtCustom1Desc.Text = objCustom.desc1;
            txtCustom1Amount.Text = objCustom.amount1;
            txtCustom1Limit.Text = objCustom.limit1;
            chkCustom2.Checked = SetupInput.IsTrue(objCustom.chkbox2);
            txtCustom2Name.Text = objCustom.disName2;
            txtCustom2Desc.Text = objCustom.desc2;
            txtCustom2Amount.Text = objCustom.amount2;
            txtCustom2Limit.Text = objCustom.limit2;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // All four numeric boxes are checked even when a discount is unticked, and a failure
            // writes nothing.
            if (!SetupInput.AreNumbers(txtCustom1Amount, txtCustom1Limit, txtCustom2Amount, txtCustom2Limit)) return;
            // Each limit is parsed as a double and rounded to an int by Convert.ToInt32, which
            // rounds halves to even: 2.5 becomes 2, 3.5 becomes 4, and 2.6 becomes 3. Amounts are
            // passed on as trimmed text.
            objCustom.fillTable1(chkCustom1.Checked, txtCustom1Name.Text.Trim(), txtCustom1Desc.Text.Trim(), txtCustom1Amount.Text.Trim(), Convert.ToInt32(double.Parse(txtCustom1Limit.Text.Trim())),
                chkCustom2.Checked, txtCustom2Name.Text.Trim(), txtCustom2Desc.Text.Trim(), txtCustom2Amount.Text.Trim(), Convert.ToInt32(double.Parse(txtCustom2Limit.Text.Trim())));
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

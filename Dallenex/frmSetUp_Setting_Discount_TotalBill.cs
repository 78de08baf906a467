/*
 * Edits two named whole-bill discounts, each a name plus an amount. Load copies the four values
 * read by reterieveData into the text boxes. Save hands them back trimmed and closes.
 */
using System;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Two named discounts on the whole bill, such as senior and military
    /// (clsTotalBillDiscount).
    /// </summary>
    public partial class frmSetUp_Setting_Discount_TotalBill : Form
    {
        clsTotalBillDiscount objTotalBill = new clsTotalBillDiscount();

        public frmSetUp_Setting_Discount_TotalBill()
        {
            InitializeComponent();
        }

        private void frmSetUp_Setting_Discount_TotalBill_Load(object sender, EventArgs e)
        {
            objTotalBill.reterieveData();
            txtSetName1.Text = objTotalBill.Discount1;
            txtSenior.Text = objTotalBill.Amount1;
            txtSetName2.Text = objTotalBill.Discount2;
            txtMilitary.Text = objTotalBill.Amount2;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only the two amounts are checked. The names are saved as typed, trimmed, and may be
            // empty.
            if (!SetupInput.AreNumbers(txtSenior, txtMilitary)) return;
            objTotalBill.fillTable(txtSetName1.Text.Trim(), txtSenior.Text.Trim(), txtSetName2.Text.Trim(), txtMilitary.Text.Trim());
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

/*
 * Loads the new-client discount record into a checkbox, a type list and an amount box, and writes
 * them back on Save. The selected index of the type list is saved as the type.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// The discount on a new client's first stay (clsBoardingnewClientDisc).
    /// </summary>
    public partial class frmSetUp_Setting_Discount_Boarding_NewClient : Form
    {
        clsBoardingnewClientDisc objNewClient = new clsBoardingnewClientDisc();

        public frmSetUp_Setting_Discount_Boarding_NewClient()
        {
            InitializeComponent();
        }

        private void frmSetUp_Setting_Discount_Boarding_NewClient_Load(object sender, EventArgs e)
        {
            cmboType.Items.AddRange(new object[] { "Amount ($)", "Percent (%)" });
            // Set before reading, so an empty or missing record still leaves Amount selected.
            cmboType.SelectedIndex = 0;
            DataTable dt = objNewClient.GetRecord();
            if (dt == null || dt.Rows.Count == 0) return;
            chkIsNewClient.Checked = SetupInput.IsTrue(dt.Rows[0]["IsNewClient"]);
            // A nonzero Type5, such as 2, shows as Percent and is saved back as 1.
            cmboType.SelectedIndex = SetupInput.Number(dt.Rows[0]["Type5"]) != 0 ? 1 : 0;
            txtNewAmount.Text = dt.Rows[0]["New_Amount"].ToString();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // When the check fails, nothing is written and the form stays open.
            if (!SetupInput.AreNumbers(txtNewAmount)) return;
            objNewClient.fillTable(cmboType.SelectedIndex, txtNewAmount.Text.Trim(), chkIsNewClient.Checked);
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

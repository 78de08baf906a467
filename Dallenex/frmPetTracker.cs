/*
 * Edits the collar messages, the old-collar option and the list of collar printers, but only after
 * an add-on licence check passes. Load validates the licence for the pet tracker product number.
 * If the check fails, it shows the message and closes before clsCollars is created. Otherwise it
 * fills both messages from the first row, reads the option from the globally loaded dataset and
 * fills the printer grid. Every handler depends on clsCollars, and adding or deleting a printer
 * reloads the grid afterwards.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Dallenex
{
    /// <summary>
    /// Pet Tracker add-on (licence PetTracker): the two messages printed on the tracker collars,
    /// the old-collar option, and the collar printers by group (clsCollars, stp_Collars).
    /// </summary>
    public partial class frmPetTracker : Form
    {
        /// <summary>
        /// This stays null unless Load gets past the licence check.
        /// </summary>
        private dalraNia.clsCollars clsCollars;

        public frmPetTracker()
        {
            InitializeComponent();
        }

        private void frmPetTracker_Load(object sender, EventArgs e)
        {
            dalraNia.clsfrmAddons clsfrmAddons = new dalraNia.clsfrmAddons();
            dalraNia.clsfrmAddonsBE licence = clsfrmAddons.ValidateLicanse(clsfrmAddons.getProductNumberByProductType(clsfrmAddons.ServicesPetTracker));
            if (!licence.Validator)
            {
                MessageBox.Show(licence.Message, "Pet Tracker", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
                // Close does not stop Load, so this return is needed to skip the rest of the
                // setup.
                return;
            }
            clsCollars = new dalraNia.clsCollars();
            DataTable dtMessages = clsCollars.GetMessagesPrinters(2);
            // With no rows, both message boxes stay empty. Otherwise column 0 fills message 1 and
            // column 1 fills message 2.
            if (dtMessages.Rows.Count > 0)
            {
                txtMessage1.Text = dtMessages.Rows[0][0].ToString();
                txtMessage2.Text = dtMessages.Rows[0][1].ToString();
            }
            // The option is read from the shared dataset (table 2, row 0, Feature1), not from
            // GetMessagesPrinters. It is saved back through SaveMessage together with the
            // messages.
            chkOldPetTracker.Checked = Convert.ToBoolean(dalraNia.clsLoadBasicInfo.dsGlobalLoad.Tables[2].Rows[0]["Feature1"]);
            FillPrinters();
        }

        private void FillPrinters()
        {
            dgvPrinters.DataSource = clsCollars.GetMessagesPrinters(3);
            // The key column is hidden but stays in the rows so btnDeletePrinter_Click can read
            // it.
            if (dgvPrinters.Columns.Contains("DaycareGroupCollar"))
                dgvPrinters.Columns["DaycareGroupCollar"].Visible = false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            clsCollars.SaveMessage(txtMessage1.Text.Trim(), txtMessage2.Text.Trim(), chkOldPetTracker.Checked, 1);
            // An empty sErrorCode means success, and any other text is shown as the error.
            if (clsCollars.sErrorCode == "")
                MessageBox.Show("The collar messages are saved.", "Pet Tracker", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                MessageBox.Show(clsCollars.sErrorCode, "Pet Tracker", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void btnAddPrinter_Click(object sender, EventArgs e)
        {
            // The group and the printer are required, but the template may be left blank.
            if (txtGroupName.Text.Trim() == "" || txtPrinterPath.Text.Trim() == "")
            {
                MessageBox.Show("Please enter the group and the printer.", "Required Information Missing", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            clsCollars.AddCollarPrinter(DBNull.Value, txtPrinterPath.Text.Trim(), txtTemplate.Text.Trim(), DBNull.Value, "", txtGroupName.Text.Trim(), 4);
            txtGroupName.Text = txtPrinterPath.Text = txtTemplate.Text = "";
            FillPrinters();
        }

        private void btnDeletePrinter_Click(object sender, EventArgs e)
        {
            if (dgvPrinters.CurrentRow == null)
                return;
            // The delete uses the hidden DaycareGroupCollar value of the selected row.
            clsCollars.GridDelete(Convert.ToInt32(dgvPrinters.CurrentRow.Cells["DaycareGroupCollar"].Value));
            FillPrinters();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

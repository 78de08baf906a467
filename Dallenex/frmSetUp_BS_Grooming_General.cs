/*
 * Shows the grooming options held as string properties by one data object, which are filled by
 * reterieveData on load. Save checks the input and writes every option back with a single
 * updateTable call.
 */
using System;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Grooming options: automatic re-booking, the names of the two base groomings, scheduling.
    /// </summary>
    public partial class frmSetUp_BS_Grooming_General : Form
    {
        private clsBasicS_GroomingGeneral obj_General = new clsBasicS_GroomingGeneral();

        public frmSetUp_BS_Grooming_General()
        {
            InitializeComponent();
        }

        private void frmSetUp_BS_Grooming_General_Load(object sender, EventArgs e)
        {
            obj_General.reterieveData();
            // The flags come back as text, and only exactly "True" checks a box; "False", an empty
            // value or any other casing leaves it unchecked.
            chkAutoBook.Checked = obj_General.ChckInuse == "True";
            txtWeeks.Text = obj_General.Week;
            txtBase1.Text = obj_General.Typ1;
            txtBase2.Text = obj_General.Typ2;
            chkBathDefault.Checked = obj_General.DefaultRes == "True";
            chkLimitByHours.Checked = obj_General.Limits == "True";
            chkVirtualReceptionist.Checked = obj_General.ChckNmberPets == "True";
            txtOverbook.Text = obj_General.Scheduling;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            int weeks, overbook;
            // Both base grooming names are required before anything is saved.
            if (txtBase1.Text.Trim() == "" || txtBase2.Text.Trim() == "")
            {
                MessageBox.Show("Please enter the names of the base groomings", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // A blank weeks or overbooking box counts as 0. int.TryParse rejects fractions, so
            // "2.5" stops the save. Weeks is passed on as its parsed text, so a typed "03" is
            // saved as "3".
            if (!int.TryParse(txtWeeks.Text.Trim() == "" ? "0" : txtWeeks.Text.Trim(), out weeks)
                || !int.TryParse(txtOverbook.Text.Trim() == "" ? "0" : txtOverbook.Text.Trim(), out overbook))
            {
                MessageBox.Show("Please enter the weeks and the overbooking as whole numbers", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            obj_General.updateTable(chkAutoBook.Checked, weeks.ToString(), txtBase1.Text.Trim(), txtBase2.Text.Trim(),
                chkBathDefault.Checked, chkLimitByHours.Checked, chkVirtualReceptionist.Checked, overbook);
            MessageBox.Show("Updated Data Sucessfully", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

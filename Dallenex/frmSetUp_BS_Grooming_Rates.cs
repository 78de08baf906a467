/*
 * Maintains grooming types in a read-only grid with an edit area below it, plus a separate hourly
 * charge and a last-price option. Every read and write goes through obj_Rates. LoadRates binds the
 * grid and resets the edit area to a new entry. Picking a row fills the fields and sets typeID,
 * and btnSave_Click uses typeID to choose between insert and update.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Grooming types with their price multipliers, and the hourly grooming charge.
    /// </summary>
    public partial class frmSetUp_BS_Grooming_Rates : Form
    {
        private clsBasicS_GroomingRates obj_Rates = new clsBasicS_GroomingRates();

        /// <summary>
        /// The grooming type shown in the fields; 0 while a new one is entered.
        /// </summary>
        private int typeID;

        public frmSetUp_BS_Grooming_Rates()
        {
            InitializeComponent();
        }

        private void frmSetUp_BS_Grooming_Rates_Load(object sender, EventArgs e)
        {
            LoadRates();
            // reterieveData is called before workHoureRate and chkLastNonZero are read.
            obj_Rates.reterieveData();
            txtCharge.Text = obj_Rates.workHoureRate;
            // The flag arrives as text, so only the exact string True ticks the box.
            chkLastPrice.Checked = obj_Rates.chkLastNonZero == "True";
        }

        private void LoadRates()
        {
            dgvRates.DataSource = obj_Rates.FillGrid();
            // Headers are renamed only when the bound table has the ID column.
            if (dgvRates.Columns.Contains("GroomingTypeID"))
            {
                dgvRates.Columns["GroomingTypeID"].Visible = false;
                dgvRates.Columns["GroomingType"].HeaderText = "Grooming type";
                dgvRates.Columns["AdjMult"].HeaderText = "Multiplier";
                dgvRates.Columns["ChangePrice"].HeaderText = "Price can change";
            }
            // Every reload ends in a blank new entry, with typeID 0 and a multiplier of 1, so the
            // next save inserts.
            typeID = 0;
            txtType.Text = "";
            txtMultiplier.Text = "1";
            chkChangePrice.Checked = false;
        }

        private void dgvRates_SelectionChanged(object sender, EventArgs e)
        {
            // Binding in LoadRates also moves the selection, so the Focused check stops that from
            // overwriting the blank entry. CellClick lets a click on the current row refill the
            // fields.
            if (dgvRates.CurrentRow == null || !dgvRates.Focused)
                return;
            DataGridViewRow row = dgvRates.CurrentRow;
            typeID = Convert.ToInt32(row.Cells["GroomingTypeID"].Value);
            txtType.Text = row.Cells["GroomingType"].Value.ToString();
            txtMultiplier.Text = row.Cells["AdjMult"].Value.ToString();
            chkChangePrice.Checked = Convert.ToBoolean(row.Cells["ChangePrice"].Value);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            LoadRates();
            txtType.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            double value;
            if (txtType.Text.Trim() == "")
            {
                MessageBox.Show("Please enter the grooming type", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtType.Focus();
                return;
            }
            // The value is only checked here; the trimmed text is what gets stored.
            if (!double.TryParse(txtMultiplier.Text.Trim(), out value))
            {
                MessageBox.Show("Please enter the multiplier as a number", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtMultiplier.Focus();
                return;
            }
            // Insert takes the tick box as a bool, while update takes it as Y or N.
            if (typeID == 0)
                obj_Rates.insertGrid(txtType.Text.Trim(), txtMultiplier.Text.Trim(), chkChangePrice.Checked);
            else
                obj_Rates.UpdateGrid(txtType.Text.Trim(), txtMultiplier.Text.Trim(), chkChangePrice.Checked ? "Y" : "N", typeID);
            LoadRates();
        }

        private void btnSaveCharge_Click(object sender, EventArgs e)
        {
            double value;
            // Empty text is saved as 0, while text such as abc fails the parse and nothing is
            // saved.
            string charge = txtCharge.Text.Trim() == "" ? "0" : txtCharge.Text.Trim();
            if (!double.TryParse(charge, out value))
            {
                MessageBox.Show("Please enter the charge as a number", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtCharge.Focus();
                return;
            }
            obj_Rates.UpdateKennel(charge, chkLastPrice.Checked);
            MessageBox.Show("Updated Data Sucessfully", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

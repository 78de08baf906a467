/*
 * Lists discount levels in dgvLevel and saves a level number with its name. A row click copies
 * both into the text boxes, so Save sends that number again with the edited name. New clears the
 * boxes so a number can be typed by hand, and each successful save reloads the grid and clears the
 * boxes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// The names of the point of sale's discount levels (clsLevels).
    /// </summary>
    public partial class frmSetUp_Retail_DiscountLevels : Form
    {
        private clsLevels obj_Levels = new clsLevels();

        public frmSetUp_Retail_DiscountLevels()
        {
            InitializeComponent();
        }

        private void frmSetUp_Retail_DiscountLevels_Load(object sender, EventArgs e)
        {
            FillGrid();
        }

        private void FillGrid()
        {
            DataTable dt = obj_Levels.FillGrid();
            if (obj_Levels.sErrorCode != "")
            {
                MessageBox.Show(obj_Levels.sErrorCode, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            dgvLevel.DataSource = dt;
            dgvLevel.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            // LevelID stays visible because the user types this number directly into txtLevelID.
            dgvLevel.Columns["LevelID"].HeaderText = "Level";
            dgvLevel.Columns["LevelName"].HeaderText = "Name";
        }

        private void dgvLevel_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            txtLevelID.Text = dgvLevel.Rows[e.RowIndex].Cells["LevelID"].Value.ToString();
            txtLevelName.Text = dgvLevel.Rows[e.RowIndex].Cells["LevelName"].Value.ToString();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            txtLevelID.Text = "";
            txtLevelName.Text = "";
            txtLevelID.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            int levelID;
            // int.TryParse rejects empty text and decimals such as 2.5, but accepts surrounding
            // spaces and negative numbers such as -1.
            if (!int.TryParse(txtLevelID.Text, out levelID))
            {
                MessageBox.Show("Please enter the level number", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtLevelID.Focus();
                return;
            }
            if (txtLevelName.Text.Trim() == "")
            {
                MessageBox.Show("Please enter the level name", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtLevelName.Focus();
                return;
            }
            // The level is keyed by the typed number, not by the grid row clicked; this form keeps
            // no separate ID state.
            obj_Levels.Save_Update(levelID, txtLevelName.Text.Trim());
            if (obj_Levels.sErrorCode != "")
            {
                MessageBox.Show(obj_Levels.sErrorCode, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            FillGrid();
            // Because the boxes are cleared after a save, the next Save needs a row click or a
            // typed number.
            btnNew_Click(sender, e);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

/*
 * Maintains two lookup lists from one dialog: pet colours in the dgvColor grid, and the breeds of
 * the pet type picked in cboPetType, shown in lstBreeds. Each add or delete handler first checks
 * its input. It then calls Save_Update on the shared clsPetColor or clsPetBreed instance with a
 * fixed code number and reads that instance's sErrorCode. On success it reloads the affected list
 * through FillGrid or FillBreeds. Load must bind the pet types first, because both breed handlers
 * take their type ID from cboPetType.SelectedValue.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// The pet colours (clsPetColor) the Add Pet screen offers, and beside them the breeds of each
    /// pet type (clsPetType, clsPetBreed), the other list Add Pet picks from.
    /// </summary>
    public partial class frmSetUp_Pet_Color : Form
    {
        /// <summary>
        /// One instance per form, reused for every call; its sErrorCode is read right after each
        /// call, so a non-empty value there reports that call's failure.
        /// </summary>
        private clsPetColor obj_PetColor = new clsPetColor();
        private clsPetBreed obj_PetBreed = new clsPetBreed();

        public frmSetUp_Pet_Color()
        {
            InitializeComponent();
        }

        private void frmSetUp_Pet_Color_Load(object sender, EventArgs e)
        {
            FillGrid();
            // ValueMember and DisplayMember are set before DataSource so that the
            // SelectedIndexChanged raised by binding already sees PetTypeID values, not row
            // objects, and FillBreeds can load the first type's breeds at once.
            DataTable types = new clsPetType().FillGrid();
            cboPetType.ValueMember = "PetTypeID";
            cboPetType.DisplayMember = "PetType";
            cboPetType.DataSource = types;
        }

        private void FillGrid()
        {
            DataTable dt = obj_PetColor.FillGrid();
            // On failure the grid keeps its previous data, and the column changes below are
            // skipped because they need the ColorID and ColorDesc columns of a loaded table.
            if (obj_PetColor.sErrorCode != "")
            {
                MessageBox.Show(obj_PetColor.sErrorCode, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            dgvColor.DataSource = dt;
            dgvColor.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            dgvColor.Columns["ColorID"].Visible = false;
            dgvColor.Columns["ColorDesc"].HeaderText = "Colour";
        }

        private void FillBreeds()
        {
            // Cleared first so that when no type is selected the list is empty rather than still
            // showing the previous type's breeds.
            lstBreeds.DataSource = null;
            // While the combo box is still binding, SelectedValue can be a DataRowView instead of
            // the ID, which Convert.ToInt32 could not take.
            if (cboPetType.SelectedValue == null || cboPetType.SelectedValue is DataRowView) return;
            lstBreeds.ValueMember = "BreedID";
            lstBreeds.DisplayMember = "Breed";
            lstBreeds.DataSource = obj_PetBreed.FillGrid2(Convert.ToInt32(cboPetType.SelectedValue), 3);
        }

        private void cboPetType_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillBreeds();
        }

        private void btnAddColor_Click(object sender, EventArgs e)
        {
            if (txtColor.Text.Trim() == "")
            {
                MessageBox.Show("Please enter the colour", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtColor.Focus();
                return;
            }
            obj_PetColor.Save_Update(txtColor.Text.Trim(), 1);
            if (obj_PetColor.sErrorCode != "")
            {
                MessageBox.Show(obj_PetColor.sErrorCode, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            txtColor.Text = "";
            FillGrid();
        }

        private void btnDeleteColor_Click(object sender, EventArgs e)
        {
            if (dgvColor.CurrentRow == null) return;
            // The colour is passed by the description text in the current row, not by the hidden
            // ColorID.
            obj_PetColor.Save_Update(dgvColor.CurrentRow.Cells["ColorDesc"].Value.ToString(), 3);
            if (obj_PetColor.sErrorCode != "")
            {
                MessageBox.Show(obj_PetColor.sErrorCode, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            FillGrid();
        }

        private void btnAddBreed_Click(object sender, EventArgs e)
        {
            if (txtBreed.Text.Trim() == "")
            {
                MessageBox.Show("Please enter the breed", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtBreed.Focus();
                return;
            }
            if (cboPetType.SelectedIndex < 0)
            {
                MessageBox.Show("Please select the pet type", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The breed is sent with the currently selected PetTypeID, and afterwards only that
            // type's breeds are reloaded.
            obj_PetBreed.Save_Update(txtBreed.Text.Trim(), Convert.ToInt32(cboPetType.SelectedValue), 4);
            if (obj_PetBreed.sErrorCode != "")
            {
                MessageBox.Show(obj_PetBreed.sErrorCode, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            txtBreed.Text = "";
            FillBreeds();
        }

        private void btnDeleteBreed_Click(object sender, EventArgs e)
        {
            if (lstBreeds.SelectedIndex < 0) return;
            // The breed is passed by its displayed text together with the selected type ID, not by
            // its BreedID.
            obj_PetBreed.Save_Update(lstBreeds.Text, Convert.ToInt32(cboPetType.SelectedValue), 5);
            if (obj_PetBreed.sErrorCode != "")
            {
                MessageBox.Show(obj_PetBreed.sErrorCode, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            FillBreeds();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

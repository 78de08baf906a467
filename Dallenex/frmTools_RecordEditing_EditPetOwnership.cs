/*
 * Moves a pet from the client chosen in cboOwner to the one chosen in cboNewOwner. The client
 * table comes from GetRecord with 0 and 1 and is bound to both boxes, the new-owner box through a
 * copy so the two selections move independently. Choosing a client refills lstPets through
 * GetRecord with 2. Saving passes 3, the pet, the new owner and the old owner to Save_Update, then
 * refills the old owner's pets so the moved one drops out.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Tools > Edit Pet Ownership: one of a client's pets is given to another client
    /// (clsEditPetOwnership, stp_EditPetOwnership).
    /// </summary>
    public partial class frmTools_RecordEditing_EditPetOwnership : Form
    {
        clsEditPetOwnership obj_clsEditPetOwnership = new clsEditPetOwnership();

        public frmTools_RecordEditing_EditPetOwnership()
        {
            InitializeComponent();
        }

        private void frmTools_RecordEditing_EditPetOwnership_Load(object sender, EventArgs e)
        {
            DataTable dt = obj_clsEditPetOwnership.GetRecord(0, 1);
            if (obj_clsEditPetOwnership.sErrorCode != "")
            {
                MessageBox.Show(obj_clsEditPetOwnership.sErrorCode, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            cboNewOwner.DisplayMember = "Name";
            cboNewOwner.ValueMember = "CustomerID";
            cboNewOwner.DataSource = dt.Copy();
            cboNewOwner.SelectedIndex = -1;
            cboOwner.DisplayMember = "Name";
            cboOwner.ValueMember = "CustomerID";
            cboOwner.DataSource = dt;
            // Both boxes start empty, so the first FillPets asks for owner 0's pets.
            cboOwner.SelectedIndex = -1;
            FillPets();
        }

        private void FillPets()
        {
            int owner = cboOwner.SelectedValue == null ? 0 : Convert.ToInt32(cboOwner.SelectedValue);
            DataTable dt = obj_clsEditPetOwnership.GetRecord(owner, 2);
            if (obj_clsEditPetOwnership.sErrorCode != "")
            {
                MessageBox.Show(obj_clsEditPetOwnership.sErrorCode, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            lstPets.DisplayMember = "Name";
            lstPets.ValueMember = "PetID";
            lstPets.DataSource = dt;
            // No pet is preselected, so Save refuses until one is clicked.
            lstPets.SelectedIndex = -1;
        }

        private void cboOwner_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips refills while no list is bound yet.
            if (cboOwner.DataSource != null) FillPets();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (cboOwner.SelectedValue == null || lstPets.SelectedValue == null)
            {
                MessageBox.Show("Choose the client and the pet to move first", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (cboNewOwner.SelectedValue == null)
            {
                MessageBox.Show("Choose the new owner", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int owner = Convert.ToInt32(cboOwner.SelectedValue);
            int newOwner = Convert.ToInt32(cboNewOwner.SelectedValue);
            // Moving a pet to the client that already owns it is refused before any call is made.
            if (owner == newOwner)
            {
                MessageBox.Show("The new owner is the pet's owner already", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            obj_clsEditPetOwnership.Save_Update(3, Convert.ToInt32(lstPets.SelectedValue), newOwner, owner);
            if (obj_clsEditPetOwnership.sErrorCode != "")
            {
                MessageBox.Show(obj_clsEditPetOwnership.sErrorCode, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Refills the same owner's list and clears the pet selection again.
            FillPets();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

/*
 * Lets the user list, view, add, edit and delete veterinarians on one form. Load fills the grid
 * and, if the form was opened with an id, shows that vet. VetID is the state the buttons share: a
 * grid click or a lookup sets it, New clears it, and Save sends 0 (no vet loaded) or 1 (vet
 * loaded) depending on whether it is empty. Every clsVet call is followed by a check of
 * sErrorCode, and a non-empty value stops the handler.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// The veterinarians (clsVet). Opened from the client profile with the pet's vet selected, or
    /// with none to add one.
    /// </summary>
    public partial class frmSetUp_Veterinary : Form
    {
        private clsVet obj_Vet = new clsVet();
        /// <summary>
        /// Empty while no vet is loaded; the value "0" from the constructor is also treated as no
        /// vet.
        /// </summary>
        private string VetID = "";

        public frmSetUp_Veterinary()
        {
            InitializeComponent();
        }

        public frmSetUp_Veterinary(string vetID) : this()
        {
            VetID = vetID;
        }

        private void frmSetUp_Veterinary_Load(object sender, EventArgs e)
        {
            FillGrid();
            // If the id finds no row, VetID is reset to "", so a later Save sends 0 rather than 1
            // with an id that matched nothing.
            if (VetID != "" && VetID != "0")
            {
                DataTable dt = obj_Vet.GetRecordById(VetID);
                if (dt.Rows.Count > 0) ShowVet(dt.Rows[0]);
                else VetID = "";
            }
        }

        private void FillGrid()
        {
            DataTable dt = obj_Vet.FillGrid();
            // On error the message is shown and the grid keeps its previous data source.
            if (obj_Vet.sErrorCode != "")
            {
                MessageBox.Show(obj_Vet.sErrorCode, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            dgvVet.DataSource = dt;
            dgvVet.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            foreach (DataGridViewColumn col in dgvVet.Columns)
            {
                // Only Name, Phone, City and ContactName stay visible. The hidden columns remain
                // in the table, so ShowVet can still read them from the bound row.
                col.Visible = col.Name == "Name" || col.Name == "Phone" || col.Name == "City" || col.Name == "ContactName";
            }
            dgvVet.Columns["ContactName"].HeaderText = "Contact";
        }

        private void ShowVet(DataRow row)
        {
            // Setting VetID here is what points Save and Delete at this record.
            VetID = row["VetID"].ToString();
            txtName.Text = row["Name"].ToString();
            txtContactName.Text = row["ContactName"].ToString();
            txtPhoneArea.Text = row["PhoneArea"].ToString();
            txtPhone.Text = row["Phone"].ToString();
            txtFaxArea.Text = row["FaxArea"].ToString();
            txtFax.Text = row["Fax"].ToString();
            txtStreet.Text = row["Street"].ToString();
            txtCity.Text = row["City"].ToString();
            txtState.Text = row["State"].ToString();
            txtZipCode.Text = row["ZipCode"].ToString();
            txtEmail.Text = row["Email"].ToString();
            txtNotes.Text = row["Notes"].ToString();
        }

        private void dgvVet_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is the header row.
            if (e.RowIndex < 0) return;
            // The grid is bound to a DataTable, so each bound item is a DataRowView and its Row
            // holds every column, hidden ones included.
            ShowVet(((DataRowView)dgvVet.Rows[e.RowIndex].DataBoundItem).Row);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            VetID = "";
            // Controls holds only the form's direct children, so text boxes inside a container on
            // the form are not cleared here.
            foreach (Control c in Controls)
            {
                if (c is TextBox) c.Text = "";
            }
            txtName.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == "")
            {
                MessageBox.Show("Please enter the vet's name", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtName.Focus();
                return;
            }
            // The three empty strings are passed unchanged in those argument positions.
            obj_Vet.Save_Update(VetID, VetID == "" ? 0 : 1, txtName.Text.Trim(), txtPhoneArea.Text, txtPhone.Text, txtFaxArea.Text, txtFax.Text, txtStreet.Text,
                txtCity.Text, txtState.Text, txtZipCode.Text, "", "", "", txtContactName.Text, txtEmail.Text, txtNotes.Text);
            if (obj_Vet.sErrorCode != "")
            {
                MessageBox.Show(obj_Vet.sErrorCode, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            FillGrid();
            // Reusing the New handler clears VetID, so the next Save starts a new record.
            btnNew_Click(sender, e);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (VetID == "")
            {
                MessageBox.Show("Please select a vet", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("Delete " + txtName.Text + "?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // VetID was set from a row or by the constructor, so it is expected to hold a number
            // here.
            obj_Vet.GridDelete(Convert.ToInt32(VetID), 5);
            if (obj_Vet.sErrorCode != "")
            {
                MessageBox.Show(obj_Vet.sErrorCode, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            FillGrid();
            btnNew_Click(sender, e);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

/*
 * Shows one pet's notes for one customer in a grid, filtered by a note-type combo box. Load fills
 * the combo with the stored note types plus a leading "-All-" entry, reads the pet's alarm flag
 * into the checkbox, and then binds the grid once. The loading flag stops the combo's and the
 * checkbox's change events from querying or saving while Load sets them. Adding, deleting and
 * toggling the alarm each go through obj_NotePad, and adding and deleting rebind the grid
 * afterwards.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// The pet's notepad: dated lines written by the staff, each of a notepad type (clsNotePade),
    /// kept through clsNotePad (stp_NotePad). "Alarm" marks the notepad so the client profile
    /// shows it highlighted.
    /// </summary>
    public partial class frmNotePad : Form
    {
        private readonly int CustomerID;
        private readonly int PetID;
        private clsNotePad obj_NotePad = new clsNotePad();
        private clsNotePade obj_NotePadType = new clsNotePade();
        /// <summary>
        /// True only while Load runs. Setting cboType.DataSource raises SelectedIndexChanged, and
        /// setting chkAlarm.Checked raises CheckedChanged, which would otherwise write the value it
        /// just read back to the store.
        /// </summary>
        private bool loading;

        public frmNotePad(int CustomerID, int PetID)
        {
            InitializeComponent();
            this.CustomerID = CustomerID;
            this.PetID = PetID;
        }

        private void frmNotePad_Load(object sender, EventArgs e)
        {
            loading = true;
            DataTable types = obj_NotePadType.FillGrid();
            // The "-All-" row is inserted at index 0, so it is selected first and its ID 0 becomes
            // the starting filter.
            DataRow all = types.NewRow();
            all["NotepadTypeID"] = 0;
            all["NotepadTypeName"] = "-All-";
            types.Rows.InsertAt(all, 0);
            cboType.DisplayMember = "NotepadTypeName";
            cboType.ValueMember = "NotepadTypeID";
            cboType.DataSource = types;
            DataTable pet = new clsClientProfile().GetPetRecord(CustomerID.ToString(), PetID);
            // If there is no row, no AlarmNotepad column or a DBNull value, the checkbox is left
            // as it was.
            if (pet != null && pet.Rows.Count > 0 && pet.Columns.Contains("AlarmNotepad") && pet.Rows[0]["AlarmNotepad"] != DBNull.Value)
            {
                chkAlarm.Checked = Convert.ToBoolean(pet.Rows[0]["AlarmNotepad"]);
            }
            loading = false;
            // Bind once here, after setup, in place of the binds that the loading flag suppressed.
            BindNotes();
        }

        private void BindNotes()
        {
            // SelectedValue comes from the NotepadTypeID column, so it is 0 while "-All-" is
            // selected.
            DataTable dt = obj_NotePad.GetRecordByPet(PetID, CustomerID, Convert.ToInt32(cboType.SelectedValue), 1);
            dGridNotes.DataSource = dt;
            // The ID columns are hidden but stay in the bound rows, so btnDelete_Click can still
            // read NotepadID.
            if (dGridNotes.Columns.Contains("NotepadID")) dGridNotes.Columns["NotepadID"].Visible = false;
            if (dGridNotes.Columns.Contains("NotepadTypeID")) dGridNotes.Columns["NotepadTypeID"].Visible = false;
            if (dGridNotes.Columns.Contains("MessageColor")) dGridNotes.Columns["MessageColor"].Visible = false;
        }

        private void cboType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!loading) BindNotes();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtNote.Text))
            {
                MessageBox.Show("Please write the note", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Any nonzero return counts as failure. The note is saved with the type selected in
            // the combo, which is 0 under "-All-". On failure the text is kept so the user can
            // retry.
            if (obj_NotePad.Save_NotePads(2, Login.EmpName, txtNote.Text.Trim(), PetID, "Black", Convert.ToInt32(cboType.SelectedValue), CustomerID) != 0)
            {
                MessageBox.Show(obj_NotePad.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            txtNote.Text = "";
            BindNotes();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dGridNotes.CurrentRow == null) return;
            if (MessageBox.Show("Delete this note?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // The key is taken from the hidden NotepadID cell of the current row, and the result
            // of the delete is not checked.
            obj_NotePad.Delete_NotePads(3, Convert.ToInt32(dGridNotes.CurrentRow.Cells["NotepadID"].Value));
            BindNotes();
        }

        private void chkAlarm_CheckedChanged(object sender, EventArgs e)
        {
            // Each toggle is written at once; there is no separate save step.
            if (!loading) obj_NotePad.Save_Alarm(5, chkAlarm.Checked, PetID);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

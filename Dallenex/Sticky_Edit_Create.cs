/*
 * Shows one customer's sticky note as a borderless, draggable form and saves or deletes it through
 * clsClientProfile. The constructor fills the fields from the first row of a note table. The save
 * and delete buttons use the customer ID in frmMenu.customer_ID.
 */
using dalraNia;
using System;
using System.Data;
using System.Windows.Forms;

namespace Dallenex
{
    public partial class Sticky : Form
    {
        /// <summary>
        /// Holds the note ID read in the constructor; stays 0 when the table has no rows.
        /// </summary>
        private int StickyNoteIDClient;
        clsClientProfile obj_clsClientProfile = new clsClientProfile();
        /// <summary>
        /// Only the first row is read. An empty table leaves the note lines as designed and shows
        /// today's date with a fixed signature.
        /// </summary>
        public Sticky(DataTable dt_1)
        {
            InitializeComponent();
            if (dt_1.Rows.Count > 0)
            {
                this.StickyNoteIDClient = Convert.ToInt32(dt_1.Rows[0]["StickyNoteID"].ToString());
                this.txtStickyLine1.Text = dt_1.Rows[0]["Line1"].ToString();
                this.txtStickyLine2.Text = dt_1.Rows[0]["Line2"].ToString();
                this.txtStickyLine3.Text = dt_1.Rows[0]["Line3"].ToString();
                DateTime dt = Convert.ToDateTime(dt_1.Rows[0]["StickyUpdated"]);
                this.lblCDate.Text = dt.ToString("dddd,MMMM dd, yyy");
                this.txtStickyLine4.Text = dt_1.Rows[0]["EmpName"].ToString();
                this.cStickyLine.Refresh();
            }
            else
            {
                this.lblCDate.Text = DateTime.Today.ToString("dddd,MMMM dd, yyy");
                this.txtStickyLine4.Text = "Software, DalleNex";
            }
        }

        /// <summary>
        /// Sends a caption left-button-down message to its own handle so Windows starts a title-bar
        /// drag, letting the borderless form move with the panel.
        /// </summary>
        private void cStickyLine_MouseDown(object sender, MouseEventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            clFormMove obj_clFormMove = new clFormMove();
            obj_clFormMove.MoveForm();
            clFormMove.SendMessage(this.Handle, obj_clFormMove.WM_NCLBUTTONDOWN, obj_clFormMove.HT_CAPTION, 0);
            this.Cursor = System.Windows.Forms.Cursors.Arrow;
        }

        /// <summary>
        /// Passes the three note lines, the logged-in employee, today's date and the form's current
        /// screen position.
        /// </summary>
        private void AddCustomerSticky(string StickyNoteID)
        {
            obj_clsClientProfile.Save_Update_StickyNotes(StickyNoteID, Convert.ToInt32(frmMenu.customer_ID), this.txtStickyLine1.Text, this.txtStickyLine2.Text, this.txtStickyLine3.Text, Login.employee_ID, DateTime.Today, this.Location.X, this.Location.Y, 0);
        }

        /// <summary>
        /// Looks up the customer's existing note. If one is found, its ID is passed so that record
        /// is saved; otherwise an empty ID is passed.
        /// </summary>
        private void btnCstickyAdd_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                DataTable dt = new DataTable();
                dt = obj_clsClientProfile.GetStickyNotes(Convert.ToInt32(frmMenu.customer_ID), 0);
                if (dt.Rows.Count > 0)
                {
                    string stickyId = dt.Rows[0]["StickyNoteID"].ToString();
                    AddCustomerSticky(stickyId);
                }
                else
                {
                    AddCustomerSticky("");
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Reset here because the return skips the reset at the end.
                this.Cursor = System.Windows.Forms.Cursors.Arrow;
                return;
            }
            this.Cursor = System.Windows.Forms.Cursors.Arrow;
        }

        private void btnCDel_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            // Clears the shared reference in frmClientProfile before disposing, so that form no
            // longer holds this note.
            obj_clsClientProfile.Delete_StickyNotes(Convert.ToInt32(frmMenu.customer_ID), 0);
            frmClientProfile.obj_Sticky = null;
            this.Dispose();
            this.Close();
            this.Cursor = System.Windows.Forms.Cursors.Arrow;
        }

        private void btnClosePanel1_Click(object sender, EventArgs e)
        {
            frmClientProfile.obj_Sticky = null;
            this.Dispose();
            this.Close();
        }

        private void txtStickyLine1_MouseClick(object sender, MouseEventArgs e)
        {
            // Selecting all text on click lets typing replace the designer's placeholder message.
            this.txtStickyLine1.SelectAll();
            this.txtStickyLine1.Focus();
        }

        /// <summary>
        /// Same drag behaviour for presses on the form outside the panel.
        /// </summary>
        private void Sticky_MouseDown(object sender, MouseEventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            clFormMove obj_clFormMove = new clFormMove();
            obj_clFormMove.MoveForm();
            clFormMove.SendMessage(this.Handle, obj_clFormMove.WM_NCLBUTTONDOWN, obj_clFormMove.HT_CAPTION, 0);
            this.Cursor = System.Windows.Forms.Cursors.Arrow;
        }
    }
}

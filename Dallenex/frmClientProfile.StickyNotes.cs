/*
 * Handles events for the client profile form: buttons that open tool, refund, authorization and
 * credit dialogs; two draggable sticky-note panels, one for the customer and one for the pet; and
 * the signed-contract date display. Each sticky panel saves, deletes and hides through
 * obj_clsClientProfile. The second argument passed to it (0 with the customer ID, 1 with PetID)
 * selects which kind of note is meant. Both panels share the isDragging flag and dragOffset point.
 * A mouse-down sets them, mouse-moves read them, and mouse-up clears them.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using dalraNia;
using Microsoft.WindowsAPICodePack.Dialogs;

namespace Dallenex
{
    public partial class frmClientProfile : Form
    {
        private void btnRath_Click(object sender, EventArgs e)
        {
            // P_CustomerID is converted with Convert.ToInt32, so a value that is not numeric
            // throws here before the dialog opens.
            frmHelpWithAuthorize Obj_frmHelpWithAuthorize = new frmHelpWithAuthorize(Convert.ToInt32(P_CustomerID));
            Obj_frmHelpWithAuthorize.ShowDialog();
        }
        private void btnRhtl_Click(object sender, EventArgs e)
        {
            frmRefundWithHeartland Obj_frmRefundWithHeartland = new frmRefundWithHeartland(Login.employee_ID);
            Obj_frmRefundWithHeartland.ShowDialog();
        }
        private void button8_Click(object sender, EventArgs e)
        {
            panelrefung.Visible = false;
        }
        private void btnRca_Click(object sender, EventArgs e)
        {
            frmTools_PointOfSale FrmTools_PointOfSale = new frmTools_PointOfSale();
            FrmTools_PointOfSale.StartPosition = FormStartPosition.CenterParent;
            FrmTools_PointOfSale.ShowDialog();
        }
        private void label56_Click(object sender, EventArgs e)
        {
            // Check security access for client credit access.
            this.Cursor = Cursors.WaitCursor;
            // The dialog opens only if the logged-in employee's security ID passes the access
            // check for the fixed code 9013. Otherwise a warning is shown, and the cursor is reset
            // to the arrow in both cases.
            if (dalraNia.clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 9013))
            {
                frmClientProfileCredits FrmClientProfileCredits = new frmClientProfileCredits();
                FrmClientProfileCredits.StartPosition = FormStartPosition.CenterParent;
                FrmClientProfileCredits.ShowDialog();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("You have not enough security Access", "Information Message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
            this.Cursor = Cursors.Arrow;
        }
        private void cStickyLine_MouseDown(object sender, MouseEventArgs e)
        {        
            // Focus is moved to the panel itself so a text box inside it does not keep the caret
            // while the note is being dragged.
            cStickyLine.Focus();
            isDragging = true;
            // Stores the press point relative to the panel, not the screen, because the mouse-move
            // handlers add this offset's difference to the panel's current Left and Top.
            dragOffset = new Point(e.X, e.Y);
        }
        private void btnClosePanel1_Click(object sender, EventArgs e)
        {
            frmClientProfile ObjfrmClientProfile = new frmClientProfile();
            obj_Sticky = null;
            cStickyLine.Hide();
        }
        private void btnCstickyAdd_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                DataTable dtbl = new DataTable();
                // Looks up any existing customer note (kind 0). If a row comes back, its
                // StickyNoteID goes to the save call; an empty result sends an empty ID instead.
                dtbl = obj_clsClientProfile.GetStickyNotes(Convert.ToInt32(P_CustomerID), 0);
                if (dtbl.Rows.Count > 0)
                {
                    string StickyNoteID = dtbl.Rows[0]["StickyNoteID"].ToString();
                    AddCustomerSticky(StickyNoteID);
                }
                else
                {
                    AddCustomerSticky("");
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Error Message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                this.Cursor = Cursors.Arrow;
                // Returning here skips the cursor reset below, which is why the cursor is reset
                // inside the catch first.
                return;
            }
            this.Cursor = Cursors.Arrow;
        }

        void AddCustomerSticky(string StickyNoteID)
        {
            // The saved position is this form's Location, not the sticky panel's position, and the
            // date is today's date with no time part.
            obj_clsClientProfile.Save_Update_StickyNotes(StickyNoteID, Convert.ToInt32(P_CustomerID), txtStickyLine1.Text, 
                txtStickyLine2.Text, txtStickyLine3.Text, Login.employee_ID, DateTime.Today, this.Location.X, this.Location.Y, 0);
        }

        private void btnCDel_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Deletes by customer ID and kind 0 rather than by note ID, then hides the panel and
            // puts the text boxes back to their placeholder text.
            obj_clsClientProfile.Delete_StickyNotes(Convert.ToInt32(P_CustomerID), 0);
            obj_Sticky = null;
            cStickyLine.Hide();
            txtStickyLine1.Text = "Enter Your Message";
            txtStickyLine2.Text = "";
            txtStickyLine3.Text = "";
            this.Cursor = Cursors.Arrow;
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            obj_Sticky1 = null;
            pSticky.Hide();
        }
        private void btnPstickyAdd_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                DataTable dtbl = new DataTable();
                // Same flow as the customer note but keyed by PetID with kind 1. The catch has no
                // return, so the cursor reset after it also runs.
                dtbl = obj_clsClientProfile.GetStickyNotes(PetID, 1);
                if (dtbl.Rows.Count > 0)
                {
                    string StickyNoteID = dtbl.Rows[0]["StickyNoteID"].ToString();
                    AddPetSticky(StickyNoteID);
                }
                else
                {
                    AddPetSticky("");
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Error Message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                this.Cursor = Cursors.Arrow;
            }
            this.Cursor = Cursors.Arrow;
        }
        void AddPetSticky(string StickyNoteID)
        {
            obj_clsClientProfile.Save_Update_StickyNotes(StickyNoteID, PetID, pSticky1.Text,
                pSticky2.Text, pSticky3.Text, Login.employee_ID, DateTime.Today, this.Location.X, this.Location.Y, 1);
        }
        private void btnPetDel_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Deletes the pet note for PetID with kind 1, then resets the pet panel's text to the
            // same placeholder values the customer panel uses.
            obj_clsClientProfile.Delete_StickyNotes(PetID, 1);
            obj_Sticky1 = null;
            pSticky.Hide();
            pSticky1.Text = "Enter Your Message";
            pSticky2.Text = "";
            pSticky3.Text = "";
            this.Cursor = Cursors.Arrow;
        }

        // TextBox Auto Select when click on textbox

        private void txtStickyLine1_MouseClick(object sender, MouseEventArgs e)
        {
            // Selecting all text on click lets the user type over the placeholder message in one
            // step.
            txtStickyLine1.SelectAll();
            txtStickyLine1.Focus();
        }
        private void pSticky1_MouseClick(object sender, MouseEventArgs e)
        {
            pSticky1.SelectAll();
            pSticky1.Focus();
        }
        private void txtZip_TextChanged(object sender, EventArgs e)
        {
            chkAutoZip.Checked = true;
            // Each text change ticks the auto-zip box and runs the Leave handler's logic at once,
            // instead of waiting for focus to leave the field.
            txtZip_Leave(sender, e);
        }

        #region GetSignContract
        private void GetSignContract(int CustomerId)
        {
            DataTable dt = new DataTable();
            // Expects the query to return at least one row; the first row's SignedDate decides the
            // display.
            string SignedDate = obj_clsClientProfile.GetSignedDate(CustomerId).Rows[0]["SignedDate"].ToString();           

            // A blank date leaves the checkbox and label as they were, so an earlier checked state
            // is not cleared here.
            if(! string.IsNullOrWhiteSpace(SignedDate))
            {
                chekSignedContract.Checked=true;
                lblSignedContract.Visible = true;
                // Displays the date as two-digit day, two-digit month and two-digit year, the same
                // format the date picker handler uses.
                lblSignedContract.Text = Convert.ToDateTime(SignedDate).ToString("dd/MM/yy");
                
            }
            
        }
        #endregion

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            // Picking a date replaces the label text and hides the picker again, so the picker
            // appears only while a date is being chosen.
            lblSignedContract.Text = dateTimePicker1.Value.ToString("dd/MM/yy");
            lblSignedContract.Visible = true;
            dateTimePicker1.Visible = false;
        }


        private void chekSignedContract_Click(object sender, EventArgs e)
        {
            // By the time Click fires, Checked already holds the new state. Ticking the box shows
            // the picker on top, and unticking it hides the picker and clears the label.
            if (chekSignedContract.Checked)
            {
                dateTimePicker1.Visible = true;                
                dateTimePicker1.BringToFront();
            }
            else
            {
                dateTimePicker1.Visible = false;
                lblSignedContract.Text = "";
            }
        }

        private void pSticky_MouseMove(object sender, MouseEventArgs e)
        {
            if (isDragging)
            {
                // Get the currently dragged panel.
                Panel ctl = (Panel)sender;

                // e.X is relative to the panel, so e.X minus dragOffset.X is how far the mouse
                // moved since the press. For example, with an offset of 10 and the mouse now at
                // 30, the panel shifts 20 pixels right.
                ctl.Left = (e.X + ctl.Left) - dragOffset.X;
                ctl.Top = (e.Y + ctl.Top) - dragOffset.Y;
            }
        }

        private void cStickyLine_MouseUp(object sender, MouseEventArgs e)
        {
            // Stop decting mouse movements.
            isDragging = false;
        }

        private void cStickyLine_MouseMove(object sender, MouseEventArgs e)
        {
            if (isDragging)
            {
                // Get the currently dragged panel.
                Panel ctl = (Panel)sender;

                // Same movement rule as the pet panel. Both panels read one shared isDragging
                // flag, so a drag started on one panel and ended on the other still clears it.
                ctl.Left = (e.X + ctl.Left) - dragOffset.X;
                ctl.Top = (e.Y + ctl.Top) - dragOffset.Y;
            }
        }
        private void pSticky_MouseDown(object sender, MouseEventArgs e)
        {
            // Set drag to true and store the mouse down point.
            isDragging = true;
            dragOffset = new Point(e.X, e.Y);
        }

        private void pSticky_MouseUp(object sender, MouseEventArgs e)
        {
            // Stop detecting mouse movements.
            isDragging = false;
        }

        protected override void Dispose(bool disposing)
        {
            // Only managed designer components are released, and only when called from Dispose
            // rather than a finalizer. The base call always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * Validates the date boxes and pet fields on this client profile form, fills the summary counters,
 * sticky notes, stay toolbar and pictures from the database, and opens the form's modal child
 * windows. Most work goes through obj_clsClientProfile, which returns DataSets or DataTables whose
 * first row's cells are copied into labels and text boxes. After a child dialog closes,
 * Refresh_Values re-reads reservations, the stay toolbar and the customer counters so the form
 * shows any changes the dialog made. The form fields P_CustomerID, PetID, the sticky note tables
 * and StickyNoteIDClient are shared across these handlers.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using dalraNia;
using CrystalDecisions.CrystalReports.Engine;


namespace Dallenex
{
    public partial class frmClientProfile : Form
    {

        #region Invoice Date  Events 

        /// <summary>
        /// Blocks focus from leaving the box while its text is a non-blank date that cannot be
        /// parsed, and shows the error icon until it parses.
        /// </summary>
        private void dtIssue4_Validating(object sender, CancelEventArgs e)
        {
            // Strips spaces and outer slashes only to test for blank input, so a masked empty
            // value such as "/ /" or "  /  /" counts as empty and is not validated at all.
            string InputDate = dtIssue4.Text.Trim().TrimStart('/').TrimEnd('/');
            // On blank input the handler does nothing, so e.Cancel stays false and any error set
            // earlier is left on the control.
            if (!string.IsNullOrEmpty(InputDate) && !string.IsNullOrWhiteSpace(InputDate))
            {
                DateTime temp;
                // Parses the untrimmed text with the current culture; setting e.Cancel to true
                // keeps focus in the box until a valid date is entered.
                e.Cancel = !DateTime.TryParse(dtIssue4.Text, out temp);
                if (e.Cancel) errorProvider1.SetError(dtIssue4, "Please provide valid date as mm/dd/yyyy");
                else errorProvider1.SetError(dtIssue4, null);
            }
        }
        /// <summary>
        /// Same rule as the other date boxes: non-blank text must parse as a date or focus stays
        /// and the error icon is shown.
        /// </summary>
        private void dtIssue5_Validating(object sender, CancelEventArgs e)
        {
            // Outer slashes and spaces are removed only for the blank test; the parse below uses
            // the raw text.
            string InputDate = dtIssue5.Text.Trim().TrimStart('/').TrimEnd('/');
            if (!string.IsNullOrEmpty(InputDate) && !string.IsNullOrWhiteSpace(InputDate))
            {
                DateTime temp;
                // A failed parse cancels validation, which keeps the user in this box.
                e.Cancel = !DateTime.TryParse(dtIssue5.Text, out temp);
                if (e.Cancel) errorProvider1.SetError(dtIssue5, "Please provide valid date as mm/dd/yyyy");
                else errorProvider1.SetError(dtIssue5, null);
            }
        }

        #endregion

        #region Expired Date  Events 

        /// <summary>
        /// Keeps focus in the first expiry date box while it holds non-blank text that does not
        /// parse as a date.
        /// </summary>
        private void dtExpired1_Validating(object sender, CancelEventArgs e)
        {
            // A mask left with only separators reduces to empty here and skips validation.
            string InputDate = dtExpired1.Text.Trim().TrimStart('/').TrimEnd('/');
            if (!string.IsNullOrEmpty(InputDate) && !string.IsNullOrWhiteSpace(InputDate))
            {
                DateTime temp;
                // TryParse never throws, so bad text only sets e.Cancel and never reaches an
                // exception path.
                e.Cancel = !DateTime.TryParse(dtExpired1.Text, out temp);
                if (e.Cancel)
                    errorProvider1.SetError(dtExpired1, "Please provide valid date as mm/dd/yyyy");
                else
                    errorProvider1.SetError(dtExpired1, null);
            }
        }
        /// <summary>
        /// Same blank-skip and parse rule as the other expiry boxes.
        /// </summary>
        private void dtExpired2_Validating(object sender, CancelEventArgs e)
        {
            string InputDate = dtExpired2.Text.Trim().TrimStart('/').TrimEnd('/');
            if (!string.IsNullOrEmpty(InputDate) && !string.IsNullOrWhiteSpace(InputDate))
            {
                DateTime temp;
                // Parsing uses the raw text, so surrounding spaces are left for TryParse to
                // handle.
                e.Cancel = !DateTime.TryParse(dtExpired2.Text, out temp);
                if (e.Cancel) errorProvider1.SetError(dtExpired2, "Please provide valid date as mm/dd/yyyy");
                else errorProvider1.SetError(dtExpired2, null);
            }
        }
        /// <summary>
        /// Same blank-skip and parse rule as the other expiry boxes.
        /// </summary>
        private void dtExpired3_Validating(object sender, CancelEventArgs e)
        {
            string InputDate = dtExpired3.Text.Trim().TrimStart('/').TrimEnd('/');
            if (!string.IsNullOrEmpty(InputDate) && !string.IsNullOrWhiteSpace(InputDate))
            {
                DateTime temp;
                // Cancelling validation here stops focus from moving on until the date parses.
                e.Cancel = !DateTime.TryParse(dtExpired3.Text, out temp);
                if (e.Cancel) errorProvider1.SetError(dtExpired3, "Please provide valid date as mm/dd/yyyy");
                else
                    errorProvider1.SetError(dtExpired3, null);
            }
        }
        /// <summary>
        /// Same blank-skip and parse rule as the other expiry boxes.
        /// </summary>
        private void dtExpired4_Validating(object sender, CancelEventArgs e)
        {
            string InputDate = dtExpired4.Text.Trim().TrimStart('/').TrimEnd('/');
            if (!string.IsNullOrEmpty(InputDate) && !string.IsNullOrWhiteSpace(InputDate))
            {
                DateTime temp;
                // The parsed value in temp is thrown away; only success or failure matters.
                e.Cancel = !DateTime.TryParse(dtExpired4.Text, out temp);
                if (e.Cancel) errorProvider1.SetError(dtExpired4, "Please provide valid date as mm/dd/yyyy");
                else
                    errorProvider1.SetError(dtExpired4, null);
            }
        }
        /// <summary>
        /// Same blank-skip and parse rule as the other expiry boxes.
        /// </summary>
        private void dtExpired5_Validating(object sender, CancelEventArgs e)
        {
            string InputDate = dtExpired5.Text.Trim().TrimStart('/').TrimEnd('/');
            if (!string.IsNullOrEmpty(InputDate) && !string.IsNullOrWhiteSpace(InputDate))
            {
                DateTime temp;
                // A failed parse cancels validation and sets the error text below; success clears
                // it.
                e.Cancel = !DateTime.TryParse(dtExpired5.Text, out temp);
                if (e.Cancel) errorProvider1.SetError(dtExpired5, "Please provide valid date as mm/dd/yyyy");
                else errorProvider1.SetError(dtExpired5, null);
            }
        }

        #endregion

        #region Getting records 

        /// <summary>
        /// Fills the customer summary labels and the owes, deposit and credit panels from one
        /// DataSet call, reading the first cell of the first row of each table by position.
        /// </summary>
        private void LoadCustomerRecord()
        {

            try
            {
                DataSet ResultDs = new DataSet();
                DataTable dtResult = new DataTable();
                // The DataSet is expected to hold at least nine tables in a fixed order; fewer
                // tables throw an index exception, which the catch below shows in a message box
                // after the labels before it have already been set.
                ResultDs = obj_clsClientProfile.GetCustomerRecord((Convert.ToInt32(P_CustomerID)));
                if (ResultDs != null)
                {
                    dtResult = ResultDs.Tables[0];
                    if (dtResult.Rows.Count > 0)
                    {
                        string Rewards = dtResult.Rows[0][0].ToString();
                        // A blank rewards value is shown as "0"; the other counters below are
                        // copied as they are, blank included.
                        lblRewards.Text = string.IsNullOrEmpty(Rewards) || string.IsNullOrWhiteSpace(Rewards) ? "0" : Rewards;
                    }
                    // Each table is read only when it has a row; an empty table leaves that label
                    // with its previous text.
                    dtResult = ResultDs.Tables[1];
                    if (dtResult.Rows.Count > 0)
                    {
                        string Referrls = dtResult.Rows[0][0].ToString();
                        lblReferrals.Text = Referrls;
                    }

                    dtResult = ResultDs.Tables[2];
                    if (dtResult.Rows.Count > 0)
                    {
                        string Visits = dtResult.Rows[0][0].ToString();
                        lblVisits.Text = Visits;
                    }
                    dtResult = ResultDs.Tables[3];// Last baording date 
                    if (dtResult.Rows.Count > 0)
                    {
                        string boarding = dtResult.Rows[0][0].ToString();
                        lblBoard.Text = boarding;
                    }
                    dtResult = ResultDs.Tables[4];
                    if (dtResult.Rows.Count > 0)
                    {
                        string grooming = dtResult.Rows[0][0].ToString();
                        lblGroom.Text = grooming;
                    }
                    dtResult = ResultDs.Tables[5];
                    if (dtResult.Rows.Count > 0)
                    {
                        string Cancelled = dtResult.Rows[0][0].ToString();
                        lblCancel.Text = Cancelled;
                    }
                    dtResult = ResultDs.Tables[6];//bill
                    if (dtResult.Rows.Count > 0)
                    {
                        string bill = dtResult.Rows[0][0].ToString();
                        lblOwes.Text = bill;
                        // Only the exact strings "0" and "" hide the owes panel, so a value such
                        // as "0.00" still shows it.
                        if (bill == "0" || bill == "")
                        {
                            panelOwes.Hide();

                        }
                        else
                        {
                            panelOwes.Show();
                        }
                    }
                    // Rows in this table only decide whether the deposit lookup runs; its own
                    // values are not read.
                    dtResult = ResultDs.Tables[7];
                    if (dtResult.Rows.Count > 0)
                    {
                        
                        clsManager obj_clsManager = new clsManager();
                        DataTable dtResult2 = new DataTable();
                        // Picks the Amount of this customer's latest FinancialHistory row, by the
                        // highest FinancialHistoryTrx, among rows whose TrxID is one of the two
                        // values in the filter; the customer ID goes through Convert.ToInt32
                        // before it is put into the text.
                        string Query = " select  Amount from FinancialHistory where (TrxID=-4 OR TrxID=-5) AND CustomerID=" + Convert.ToInt32(P_CustomerID).ToString() + " and FinancialHistoryTrx=((SELECT MAX(FinancialHistoryTrx) FROM FinancialHistory where (TrxID=-4 OR TrxID=-5) AND CustomerID=" + Convert.ToInt32(P_CustomerID).ToString() + "))";
                        dtResult2 = obj_clsManager.GetRecordByQuery(Query);
                        // Deposit stays empty when the lookup finds no row, which hides the
                        // deposit panel below.
                        string Deposit = "";
                        if (dtResult2.Rows.Count > 0)
                        {
                            DataRow dtrw = dtResult2.Rows[0];
                            lblDeposit.Text = dtrw["Amount"].ToString();
                            Deposit = dtResult2.Rows[0][0].ToString();
                        }
                        // Same exact-text test as the owes panel: "0" or empty hides it, anything
                        // else shows it.
                        if (Deposit == "0" || Deposit == "")
                        {
                            panelDeposit.Hide();

                        }
                        else
                        {
                            panelDeposit.Show();
                        }

                    }
                    dtResult = ResultDs.Tables[8];
                    if (dtResult.Rows.Count > 0)
                    {
                        string Credit = dtResult.Rows[0][0].ToString();
                        lblCredit.Text = Credit;
                        // The credit panel follows the same rule: exact "0" or empty text hides
                        // it.
                        if (Credit == "0" || Credit == "")
                        {
                            panelCedits.Hide();
                        }
                        else
                        {
                            panelCedits.Show();
                        }
                    }

                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region leave events 

        /// <summary>
        /// Flags the pet name box only when it is completely empty; text made only of spaces
        /// passes.
        /// </summary>
        private void txtName_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtName.Text))
            {
                errorProvider1.SetError(txtName, "Please provide Pet Name");

            }
            else
            {
                errorProvider1.SetError(txtName, null);
            }
        }

        /// <summary>
        /// The value "0" is the placeholder entry of the list, so choosing it shows the error and
        /// any real item clears it.
        /// </summary>
        private void txtPetType_SelectedValueChanged(object sender, EventArgs e)
        {
            // Convert.ToString turns a null SelectedValue into "", which does not equal "0" and so
            // clears the error.
            if (Convert.ToString(txtPetType.SelectedValue) == "0")
            {
                errorProvider1.SetError(txtPetType, "Please provide Pet Breed");
            }
            else
            {
                errorProvider1.SetError(txtPetType, null);
            }
        }
        /// <summary>
        /// The size list uses the same "0" placeholder value as the other lists.
        /// </summary>
        private void txtPetSizeDesc_SelectedValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToString(txtPetSizeDesc.SelectedValue) == "0")
            {
                errorProvider1.SetError(txtPetSizeDesc, "Please provide Pet Size");
            }
            else
            {
                errorProvider1.SetError(txtPetSizeDesc, null);
            }
        }

        /// <summary>
        /// Unlike the other lists, this one is checked by its displayed text against the
        /// placeholder "-Select Sex-".
        /// </summary>
        private void txtDesc_SelectedValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToString(txtDesc.Text) == "-Select Sex-")
            {
                errorProvider1.SetError(txtDesc, "Please provide Pet Sex");
            }
            else
            {
                errorProvider1.SetError(txtDesc, null);
            }
        }

        /// <summary>
        /// A SelectedValue of "0" marks the placeholder breed entry.
        /// </summary>
        private void txtbreed_SelectedValueChanged(object sender, EventArgs e)
        {

            if (Convert.ToString(txtbreed.SelectedValue) == "0")
            {
                errorProvider1.SetError(txtbreed, "Please provide Breed Name");
            }
            else
            {
                errorProvider1.SetError(txtbreed, null);
            }

        }

        /// <summary>
        /// A SelectedValue of "0" marks the placeholder color entry.
        /// </summary>
        private void txtColor_SelectedValueChanged(object sender, EventArgs e)
        {

            if (Convert.ToString(txtColor.SelectedValue) == "0")
            {
                errorProvider1.SetError(txtColor, "Please provide Pet Color");
            }
            else
            {
                errorProvider1.SetError(txtColor, null);
            }

        }

        #endregion

        #region Load StickyNotes 

        /// <summary>
        /// Loads the customer's sticky note into the customer note panel and keeps the table and
        /// note ID in form fields for later use.
        /// </summary>
        private void LoadCustomerStickyNotes()
        {
            try
            {


                int InfoID = Convert.ToInt32(P_CustomerID);
                // The second argument selects the owner kind: 0 with the customer ID here, 1 with
                // the pet ID in the pet loaders.
                dt_Customer_StickyNotes = obj_clsClientProfile.GetStickyNotes(InfoID, 0);
                if (dt_Customer_StickyNotes.Rows.Count > 0)
                {
                    cStickyLine.Show();
                    // Only the first row is used; its StickyNoteID is kept in StickyNoteIDClient
                    // for the rest of the form.
                    StickyNoteIDClient = Convert.ToInt32(dt_Customer_StickyNotes.Rows[0]["StickyNoteID"].ToString());
                    txtStickyLine1.Text = dt_Customer_StickyNotes.Rows[0]["Line1"].ToString();
                    txtStickyLine2.Text = dt_Customer_StickyNotes.Rows[0]["Line2"].ToString();
                    txtStickyLine3.Text = dt_Customer_StickyNotes.Rows[0]["Line3"].ToString();
                    DateTime date = Convert.ToDateTime(dt_Customer_StickyNotes.Rows[0]["StickyUpdated"]);
                    // The pattern gives the weekday, a comma, month name and zero-padded day, so a
                    // note updated on the 4th of March prints as "Monday,March 04, 2024" when that
                    // day is a Monday.
                    lblCDate.Text = date.ToString("dddd,MMMM dd, yyy");
                    txtStickyLine4.Text = dt_Customer_StickyNotes.Rows[0]["EmpName"].ToString();
                    cStickyLine.Refresh();
                }
                else
                {
                    lblCDate.Text = DateTime.Today.ToString("dddd,MMMM dd, yyy");
                    txtStickyLine4.Text = "Software, DalleNex";
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
       
        /// <summary>
        /// Loads the first sticky note of the pet chosen in cmbPetName and shows the pet note
        /// panel; with no note nothing changes.
        /// </summary>
        private void LoadPetStickyNotes()
        {
            try
            {

                // Owner kind 1 selects pet notes; the pet ID comes from the combo's SelectedValue,
                // not from the PetID field.
                dt_Pet_StickyNotes = obj_clsClientProfile.GetStickyNotes(Convert.ToInt32(cmbPetName.SelectedValue), 1);
                if (dt_Pet_StickyNotes.Rows.Count > 0)
                {
                    pSticky.Visible = true;
                    int Stickyid = Convert.ToInt32(dt_Pet_StickyNotes.Rows[0]["StickyNoteID"].ToString());
                    pSticky1.Text = dt_Pet_StickyNotes.Rows[0]["Line1"].ToString();
                    pSticky2.Text = dt_Pet_StickyNotes.Rows[0]["Line2"].ToString();
                    pSticky3.Text = dt_Pet_StickyNotes.Rows[0]["Line3"].ToString();
                    // A null or non-date StickyUpdated value throws here and is reported by the
                    // catch.
                    DateTime date = Convert.ToDateTime(dt_Pet_StickyNotes.Rows[0]["StickyUpdated"]);
                    lblPDate.Text = date.ToString("dddd,MMMM dd, yyy");
                    pSticky4.Text = dt_Pet_StickyNotes.Rows[0]["EmpName"].ToString();
                    pSticky.Refresh();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region Show sticky 

        /// <summary>
        /// Same filling as LoadCustomerStickyNotes but from a table passed in, and it shows the
        /// panel in both cases so an empty note can be written.
        /// </summary>
        private void ShowCustomerStickyForm(DataTable dt_Customer_StickyNotes)
        {
            if (dt_Customer_StickyNotes.Rows.Count > 0)
            {
                cStickyLine.Show();
                // StickyNoteIDClient is set only when a note exists; with no rows it keeps its
                // earlier value.
                StickyNoteIDClient = Convert.ToInt32(dt_Customer_StickyNotes.Rows[0]["StickyNoteID"].ToString());
                txtStickyLine1.Text = dt_Customer_StickyNotes.Rows[0]["Line1"].ToString();
                txtStickyLine2.Text = dt_Customer_StickyNotes.Rows[0]["Line2"].ToString();
                txtStickyLine3.Text = dt_Customer_StickyNotes.Rows[0]["Line3"].ToString();
                DateTime date = Convert.ToDateTime(dt_Customer_StickyNotes.Rows[0]["StickyUpdated"]);
                lblCDate.Text = date.ToString("dddd,MMMM dd, yyy");
                txtStickyLine4.Text = dt_Customer_StickyNotes.Rows[0]["EmpName"].ToString();
                cStickyLine.Refresh();
            }
            else
            {
                // With no note the panel still opens, dated today and signed with the fixed
                // default line.
                cStickyLine.Show();
                lblCDate.Text = DateTime.Today.ToString("dddd,MMMM dd, yyy");
                txtStickyLine4.Text = "Software, DalleNex";
            }
        }
        /// <summary>
        /// Fills and shows the pet note panel from the given table; with no rows it opens an empty
        /// panel dated today with the default signature.
        /// </summary>
        private void ShowPetStickyForm(DataTable dt_2)
        {
            if (dt_2.Rows.Count > 0)
            {
                // Each shown text comes from the first row only; further rows are ignored.
                pSticky.Visible = true;
                int Stickyid = Convert.ToInt32(dt_2.Rows[0]["StickyNoteID"].ToString());
                pSticky1.Text = dt_2.Rows[0]["Line1"].ToString();
                pSticky2.Text = dt_2.Rows[0]["Line2"].ToString();
                pSticky3.Text = dt_2.Rows[0]["Line3"].ToString();
                DateTime date = Convert.ToDateTime(dt_2.Rows[0]["StickyUpdated"]);
                lblPDate.Text = date.ToString("dddd,MMMM dd, yyy");
                pSticky4.Text = dt_2.Rows[0]["EmpName"].ToString();

                int X = Convert.ToInt32(dt_2.Rows[0]["PosX"]);
                int Y = Convert.ToInt32(dt_2.Rows[0]["PosY"]);
                if (X > 1200 || Y > 620) {
                    Y = 130;
                }
                pSticky.Refresh();
            }
            else
            {
                // The empty-note branch shows the panel but leaves the three text lines as they
                // were.
                pSticky.Show();
                lblPDate.Text = DateTime.Today.ToString("dddd,MMMM dd, yyy");
                pSticky4.Text = "Software, DalleNex";
            }
        }

        #endregion

        #region Click Events of Sticky 
        /// <summary>
        /// Re-reads the customer's sticky notes and opens the note panel, but only while obj_Sticky
        /// is null.
        /// </summary>
        private void btnCustomerSticky_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is reset on both the normal path and the error path.
                this.Cursor = Cursors.WaitCursor;
                if (obj_Sticky == null)
                {
                    // The fresh table replaces dt_Customer_StickyNotes before the panel is filled
                    // from it.
                    dt_Customer_StickyNotes = obj_clsClientProfile.GetStickyNotes(Convert.ToInt32(P_CustomerID), 0);
                    ShowCustomerStickyForm(dt_Customer_StickyNotes);

                }
                this.Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Re-reads the selected pet's sticky notes and opens the pet note panel, but only while
        /// obj_Sticky1 is null.
        /// </summary>
        private void btnPetSticky_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (obj_Sticky1 == null) {
                    // The pet ID comes from cmbPetName, so the note follows the pet currently
                    // chosen in the combo.
                    dt_Pet_StickyNotes = obj_clsClientProfile.GetStickyNotes(Convert.ToInt32(cmbPetName.SelectedValue), 1);
                    ShowPetStickyForm(dt_Pet_StickyNotes);
                }
                this.Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                this.Cursor = Cursors.Arrow;
            }
        }
        #endregion

        #region Load Treainer 
        /// <summary>
        /// Binds the trainer combo to an employee table with a leading "Select a Trainer" row whose
        /// value is 0.
        /// </summary>
        private void LoadTrainerEmployee()
        {

            try
            {
                DataTable dt_Employee = new DataTable();
                // The condition code is passed straight to the data class, which decides which
                // employees come back.
                dt_Employee = obj_clsClientProfile.GetRecordByCondition(64);
                DataRow dr = dt_Employee.NewRow();
                // The placeholder row sets only the first two columns, so the table's first two
                // columns must accept an ID and a display name.
                dr.ItemArray = new object[] { 0, "Select a Trainer" };
                // Inserting at index 0 makes the placeholder the first and default item.
                dt_Employee.Rows.InsertAt(dr, 0);
                // ValueMember and DisplayMember must name existing columns, EmployeeID and Name,
                // or binding fails when DataSource is set.
                cboEmployee.ValueMember = "EmployeeID";
                cboEmployee.DisplayMember = "Name";
                cboEmployee.DataSource = dt_Employee;
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Styles the header of the groups grid; it binds no data.
        /// </summary>
        private void BindTrainerGrid()
        {

            try
            {
        
                // Header colors set below are ignored while visual styles are on, so this must
                // come first.
                dGridGroups.EnableHeadersVisualStyles = false;
                dGridGroups.ColumnHeadersDefaultCellStyle.BackColor
                    = System.Drawing.ColorTranslator.FromHtml("#01406C");
                dGridGroups.ColumnHeadersDefaultCellStyle.ForeColor
                    = Color.White;
                // Resizing is switched off so the fixed 30 pixel header height below is kept.
                dGridGroups.ColumnHeadersHeightSizeMode
                    = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                dGridGroups.ColumnHeadersHeight = 30;
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Opens the training panel, which btnPanelClose_Click hides again.
        /// </summary>
        private void btnTraining_Click(object sender, EventArgs e)
        {
            frTraining.Show();
        }

        private void btnPanelClose_Click(object sender, EventArgs e)
        {
            frTraining.Hide();
        }

        /// <summary>
        /// Hides the rate box whenever this option's checked state changes, in either direction.
        /// </summary>
        private void optTraining0_CheckedChanged(object sender, EventArgs e)
        {
            txtRate.Hide();
        }

        /// <summary>
        /// Shows the rate box whenever this option's checked state changes, in either direction.
        /// </summary>
        private void optTraining1_CheckedChanged(object sender, EventArgs e)
        {
            txtRate.Show();
        }

        #endregion 

        #region Check Out And Recards 

        /// <summary>
        /// Opens the check-out dialog for the current customer and PetID, then refreshes the form
        /// once it closes.
        /// </summary>
        private void btnChkOut_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                frmChkOutSelect objfrmChkOutSelect = new frmChkOutSelect(Convert.ToInt32(P_CustomerID), Convert.ToInt32(PetID)) { StartPosition=FormStartPosition.CenterParent};
                // ShowDialog blocks until the dialog closes, so the refresh below sees any
                // check-out it saved.
                objfrmChkOutSelect.ShowDialog();

                Refresh_Values();
                this.Cursor = Cursors.Arrow;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Re-reads the pet's reservations, the stay toolbar and the customer counters, then hides
        /// the check-in panel and clears the reservation grid.
        /// </summary>
        private void Refresh_Values()
        {
            try
            {
                // Reservations use the pet in cmbPetName, while PetToolbarUpdate uses the PetID
                // field, so the two match only when those agree.
                ReservationsUpdate(Convert.ToInt32(cmbPetName.SelectedValue));
                PetToolbarUpdate();
                pnlChkIn.Visible = false;
                // Reloading the counters also recalculates whether the owes, deposit and credit
                // panels show.
                LoadCustomerRecord();
                dgv_Reservation.DataSource = null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the pet records dialog with the special instructions and pet name, then refreshes
        /// the form and its special instructions after it closes.
        /// </summary>
        private void btnRecords_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The dialog gets the current SpecialInstruction and MainSpecial values and the
                // pet name as shown in the combo.
                frmClientProfilePetRecords objfrmClientProfilePetRecords = new frmClientProfilePetRecords(Convert.ToInt32(P_CustomerID), Convert.ToInt32(PetID), SpecialInstruction, MainSpecial, cmbPetName.Text) { StartPosition = FormStartPosition.CenterParent };
                objfrmClientProfilePetRecords.ShowDialog();
                Refresh_Values();
                Special_Instruction();
                this.Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                this.Cursor = Cursors.Arrow;
            }
        }

        #endregion

        #region Owes And Bills 

        /// <summary>
        /// Opens the pending bills dialog, then runs the whole form load handler again so balances
        /// and panels reflect any payments.
        /// </summary>
        private void panelOwes_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            frmClient_PendingBills objfrmClient_PendingBills = new frmClient_PendingBills(Convert.ToInt32(P_CustomerID)) { StartPosition = FormStartPosition.CenterParent };
            objfrmClient_PendingBills.ShowDialog();
            frmClientProfile_Load(sender, e);
            this.Cursor = Cursors.Arrow;
        }
        /// <summary>
        /// Shows the financial history report in a modal report window for this customer.
        /// </summary>
        private void btnFinancial_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                
                // The customer ID is passed in two argument positions; the report window decides
                // how each numeric and string argument is used.
                frmReportShow_All obj_frmReportShow = new frmReportShow_All("Financial History.rpt", 21, false, true, P_CustomerID, "", "", "", "", P_CustomerID, 92, "", "", "", "", "", "", 0) { StartPosition = FormStartPosition.CenterParent };
                obj_frmReportShow.ShowDialog();

                this.Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                // Two specific HResult codes, or a message naming the report window's type, are
                // taken as a broken report runtime and get a reinstall message instead of the raw
                // error.
                if (ex.HResult == -2146232798 || ex.HResult == -2146233036 || ex.Message.Contains("frmReportShow_All"))
                {
                    MessageBox.Show("Crystal reports need to be re-installed, please contact to Technical Support Team.","Crystal Reports",MessageBoxButtons.OK);
                    this.Cursor = Cursors.Arrow;
                }
                else
                {
                    MessageBox.Show(ex.Message);
                    this.Cursor = Cursors.Arrow;
                }
                
            }
        }
        #endregion

        #region Pet History , Transaction , Notepad 

        /// <summary>
        /// Opens the notepad dialog for the current customer and PetID; nothing is refreshed
        /// afterwards.
        /// </summary>
        private void btnNotePad_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            frmNotePad obj_NotePad = new frmNotePad(Convert.ToInt32(P_CustomerID), Convert.ToInt32(PetID)) { StartPosition = FormStartPosition.CenterParent };
            obj_NotePad.ShowDialog();
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Switches the toolbar between check-in and stay mode based on whether the data class
        /// returns a current stay row for PetID.
        /// </summary>
        private void PetToolbarUpdate()
        {
            try
            {
                DataTable dt_1 = new DataTable();
                dt_1 = obj_clsClientProfile.GetRecordByPetID(79, Convert.ToInt32(PetID));
                // A returned row means the pet has a stay, so check-out and edit-stay buttons show
                // and the check-in button hides.
                if (dt_1.Rows.Count > 0)
                {
                    btnCheckIn.Visible = false;
                    btnChkOut.Visible = true;
                    btnEditStay.Visible = true;
                    lblChkIn.Text = Convert.ToDateTime(dt_1.Rows[0]["chkInDate"]).ToShortDateString();
                    lblChkOut.Text = Convert.ToDateTime(dt_1.Rows[0]["ChkOutDate"]).ToShortDateString();
                    lblIn.Visible = true;
                    // The weekday names are shown under the dates, for example "Friday" for a
                    // Friday check-in.
                    lblIn.Text = Convert.ToDateTime(dt_1.Rows[0]["chkInDate"]).DayOfWeek.ToString();
                    lblOut.Visible = true;
                    lblOut.Text = Convert.ToDateTime(dt_1.Rows[0]["ChkOutDate"]).DayOfWeek.ToString();
                    // The data stores "None" for a stay without a run, which is shown as "No Run".
                    if (dt_1.Rows[0]["runNumber"].ToString() == "None")
                    {
                        lblRun.Text = "No Run";
                    }
                    else
                    {
                        lblRun.Text = dt_1.Rows[0]["runNumber"].ToString();
                    }
                    // The check-out date is parsed back from the label's short date text, so a
                    // check-out date of yesterday turns the label gold.
                    if (Convert.ToDateTime(lblChkOut.Text) < DateTime.Today)
                    {
                        lblChkOut.BackColor = Color.Gold;
                    }
                    frChkStatus.Visible = true;
                }
                else
                {
                    btnCheckIn.Visible = true;
                    btnChkOut.Visible = false;
                    btnEditStay.Visible = false;
                    frChkStatus.Visible = false;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the veterinary setup dialog, either empty when the vet combo has no text or for
        /// the selected vet.
        /// </summary>
        private void btnVet_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // The placeholder text "-Select Vet-" means no vet was chosen, so only a warning
                // is shown.
                if (cmboVet.Text == "-Select Vet-")
                {
                    this.Cursor = Cursors.Arrow;
                    MessageBox.Show("Please select Vet", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                }
                else
                {
                    // Empty combo text opens the setup dialog without a vet ID, for entering a new
                    // vet.
                    if (cmboVet.Text == "")
                    {
                        frmSetUp_Veterinary frmSetUp_Veterinary = new frmSetUp_Veterinary() { StartPosition = FormStartPosition.CenterParent };
                        frmSetUp_Veterinary.ShowDialog();
                    }
                    else
                    {
                        // Otherwise the selected vet's value is passed as a string to open that
                        // vet's record.
                        frmSetUp_Veterinary frmSetUp_Veterinary = new frmSetUp_Veterinary(cmboVet.SelectedValue.ToString()) { StartPosition = FormStartPosition.CenterParent };
                        frmSetUp_Veterinary.ShowDialog();
                    }
                }
            }
            catch (Exception Ex)
            {
                this.Cursor = Cursors.Arrow;
            }

            // The arrow cursor is restored after every path, including after an exception.
            this.Cursor = Cursors.Arrow;
        }
        /// <summary>
        /// Opens the invoice dialog for the current customer; the form is not refreshed afterwards.
        /// </summary>
        private void btnTransction_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            frmInvoice obj_frmInvoice = new frmInvoice(Convert.ToInt32(P_CustomerID)) { StartPosition = FormStartPosition.CenterParent };
            obj_frmInvoice.ShowDialog();

            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Shows the retail history report for this customer in a modal report window.
        /// </summary>
        private void btnRetail_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Only the customer ID is filled in among the string arguments; the rest are empty
                // or zero.
                frmReportShow_All obj_frmReportShow = new frmReportShow_All("R History.rpt", 21, false, true, P_CustomerID, "", "", "", "", "", 0, "", "", "", "", "", "", 0) { StartPosition = FormStartPosition.CenterParent };
                obj_frmReportShow.ShowDialog();

                this.Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                // Same handling as the financial report: the two HResult codes or the window's
                // type name in the message lead to the reinstall notice.
                if (ex.HResult == -2146232798 || ex.HResult == -2146233036 || ex.Message.Contains("frmReportShow_All"))
                {
                    MessageBox.Show("Crystal reports need to be re-installed, please contact to Technical Support Team.", "Crystal Reports", MessageBoxButtons.OK);
                    this.Cursor = Cursors.Arrow;
                }
                else
                {
                    MessageBox.Show(ex.Message);
                    this.Cursor = Cursors.Arrow;
                }

            }
        }

        #endregion
        #region Signature
        private void btnESign_Click(object sender, EventArgs e)
        {
            clsfrmAddons modulefrmAddons = new clsfrmAddons();
        }
        #endregion

        #region RunCard 
        /// <summary>
        /// Opens the run card dialog either for the pet's current stay or, without a stay, for its
        /// booked appointments; with neither it does nothing.
        /// </summary>
        private void btnRunCard_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // A visible check-in button means no current stay; with all three appointment counters
            // at "0" there is nothing to print, so it returns at once.
            if (btnCheckIn.Visible == true && lblBoardingApps.Text == "0" && lblDaycareApps.Text == "0" && lblGroomingApps.Text == "0")
            {
                this.Cursor = Cursors.Arrow;
                return;
            }
            if (btnCheckIn.Visible == true)
            {
                // Without a stay the dialog gets only the customer, the pet and false.
                frmRunCards objfrmRunCards = new frmRunCards(Convert.ToInt32(P_CustomerID), Convert.ToInt32(cmbPetName.SelectedValue),false) { StartPosition = FormStartPosition.CenterParent };
                objfrmRunCards.ShowDialog();
            }
            else
            {
                // With a stay the dialog also gets the check-in and check-out dates as shown in
                // the toolbar labels, and true.
                frmRunCards objfrmRunCards = new frmRunCards(Convert.ToInt32(P_CustomerID), Convert.ToInt32(cmbPetName.SelectedValue), lblChkIn.Text, lblChkOut.Text, true) { StartPosition = FormStartPosition.CenterParent };
                objfrmRunCards.ShowDialog();
            }
            this.Cursor = Cursors.Arrow;
        }

        #endregion

        #region Cients Profile 

        /// <summary>
        /// Opens the webcam window for the client picture, then reloads the client picture from the
        /// database whether or not the camera opened.
        /// </summary>
        private void Cleint_PictureBox_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // The first argument 1 marks the client picture; the pet handler passes 2 with the
                // pet ID.
                frmWebCame objfrmWebCame = new frmWebCame(1, 0) { StartPosition = FormStartPosition.CenterParent };
                objfrmWebCame.ShowDialog();

            }
            catch (Exception ex)
            {
                // Any failure in the webcam window is reported as a missing camera, and the code
                // below still runs.
                MessageBox.Show("Unable to detect the camera", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Cursor = Cursors.Arrow;
            }
            DataTable dt_1 = new DataTable();
            dt_1 = obj_clsClientProfile.GetCustomAndPetPic(Convert.ToInt32(P_CustomerID), 88); // client pic 
            if (dt_1.Rows.Count > 0)
            {
                // A DBNull or empty cell gives "" here and is skipped, so ShowPetOrClientImage
                // only receives a stored value.
                if (dt_1.Rows[0][0].ToString() != "")
                {
                    string Pic1 = dt_1.Rows[0][0].ToString();
                    ShowPetOrClientImage(dt_1.Rows[0][0], 1);
                }
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Shows this form modally and, once it closes, returns the table held in the dt_1 field.
        /// </summary>
        public DataTable GetSelectedClientGridList()
        {

            this.ShowDialog();
            return dt_1;
        }

        /// <summary>
        /// Sets PetID from the pet combo, opens the webcam window for that pet, then reloads and
        /// shows the stored pet picture.
        /// </summary>
        private void pet_PictureBox_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // PetID is updated before the webcam opens, so other handlers using PetID also
                // follow the chosen pet from now on.
                PetID = Convert.ToInt32(cmbPetName.SelectedValue);
                frmWebCame objfrmWebCame = new frmWebCame(2, (int)PetID) { StartPosition = FormStartPosition.CenterParent };
                objfrmWebCame.ShowDialog();
                DataTable dt_1 = new DataTable();
                // The picture is re-read using frmMenu.pet_ID, not the PetID set above.
                dt_1 = obj_clsClientProfile.GetCustomAndPetPic(frmMenu.pet_ID, 89);// pet pic 
                if (dt_1.Rows.Count > 0)
                {
                    if (dt_1.Rows[0][0].ToString() != "")
                    {
                        string Pic1 = dt_1.Rows[0][0].ToString();
                        ShowPetOrClientImage(dt_1.Rows[0][0], 2);
                    }
                }
                this.Cursor = Cursors.Arrow;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
                this.Cursor = Cursors.Arrow;
            }

        }

        /// <summary>
        /// Turns a stored picture value into an image in the client box (mode 1) or the pet box
        /// (mode 2); any other mode changes nothing.
        /// </summary>
        private void ShowPetOrClientImage(object pic, int ClientOrPet)
        {
            try
            {
                // A value that is not a byte array throws here and is reported by the catch.
                byte[] img = (byte[])pic;
                int K = img.Length;
                // A zero-length array clears the matching picture box instead of loading an image.
                if (img == null || K == 0)
                {
                    if (ClientOrPet == 1)
                    {
                        Cleint_PictureBox.Image = null;
                    }
                    else if (ClientOrPet == 2)
                    {
                        pet_PictureBox.Image = null;
                    }
                }

                else
                {
                    switch (ClientOrPet)
                    {
                        case 1:
                            // The stream is left open because an Image loaded with
                            // Image.FromStream needs its stream for as long as the image is used.
                            MemoryStream m = new MemoryStream(img);
                            Cleint_PictureBox.Image = Image.FromStream(m);
                            break;

                        case 2:
                            MemoryStream m1 = new MemoryStream(img);
                            pet_PictureBox.Image = Image.FromStream(m1);
                            break;

                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Shows the client status panel in the status's color when the chosen status has its Alert
        /// flag set, and hides it otherwise.
        /// </summary>
        private void DatCboStatus_SelectedValueChanged(object sender, EventArgs e)
        {
            // Values of 0 or less, such as a placeholder, skip the lookup and leave the panel as
            // it is.
            if(Convert.ToInt32(DatCboStatus.SelectedValue) > 0)
            {
                DataTable AlertDt = new DataTable();
                AlertDt = obj_clsClientProfile.GetRecordById(75, Convert.ToInt32(DatCboStatus.SelectedValue));
                // The panel shows only when a row comes back and its Alert column is true; a
                // missing row hides it.
                if (AlertDt.Rows.Count>0 && Convert.ToBoolean(AlertDt.Rows[0]["Alert"])==true) {
                    panelClientStatus.Visible = true;
                    // The Color column holds a color name, so "Red" gives a red panel.
                    panelClientStatus.BackColor = Color.FromName(AlertDt.Rows[0]["Color"].ToString());
                }
                else
                {
                    panelClientStatus.Visible = false;
                }
                    
            }
        }
    }



}

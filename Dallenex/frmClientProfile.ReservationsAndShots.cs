/*
 * Manages the reservation and vaccination parts of the client profile form: a credits dialog, a
 * check-in flow, pet weight entry with size lookup, reservation counts with a detail grid, shot
 * dates and validation of shot issue dates. ReservationsUpdate fills the form-level DataSet ds_1
 * and the count labels, and btnCheckIn_Click later parses those labels and reads ds_1.Tables[3],
 * so the counts must be loaded before check-in can route correctly. ShotsUpdate calls
 * SetShotVisible before FillShots because FillShots reads the name1..name5 and
 * shotVisible1..shotVisible5 fields that SetShotVisible sets. FillShots also stores
 * DaycareGroupID, which btnDay_Click checks before opening the daycare dialog.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using dalraNia;
using System.Configuration;
using System.Drawing.Imaging;

namespace Dallenex
{
    public partial class frmClientProfile : Form
    {
        /// <summary>
        /// Opens the credit and refund dialog modally for the current customer, but only when
        /// cmbPetName has at least one pet and the employee in Login.Security_ID passes access
        /// check 40. Otherwise it shows a message instead.
        /// </summary>
        private void btnCredits_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (cmbPetName.Items.Count > 0)
            {
                // The access check is made only after the pet-count check, so an employee without
                // access who opens a client with no pets sees "No Pet Found" rather than the
                // access message.
                if (clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 40))
                {
                    // P_CustomerID is converted with Convert.ToInt32, so a non-numeric value
                    // throws here, and this handler has no try/catch around it.
                    frmClientPetCreditRefunds _frm = new frmClientPetCreditRefunds(Convert.ToInt32(P_CustomerID), 0);
                    _frm.StartPosition = FormStartPosition.CenterParent;
                    _frm.ShowDialog();
                }
                else
                {
                    MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else { MessageBox.Show("No Pet Found", "No Record Found", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); }
            // Runs on every path, including the two message branches, so the customer record is
            // reloaded whether or not the dialog was shown.
            LoadCustomerRecord();
            Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Decides how to check in the selected pet. For each service whose count label is above
        /// zero, it fetches the pet's record for today; if that record's date is today it opens
        /// frmMedsAndDiet with the matching ReservationType: 1 in the first block, 2 for daycare, 0
        /// for grooming and 3 for training. The first three blocks do not test isForToday, so a pet
        /// with, say, both a daycare and a grooming record dated today gets two dialogs in turn.
        /// The training block runs only when none opened. If no dialog opened, the daycare setup
        /// decides between the check-in panel, a direct daycare dialog or a "no reservation"
        /// message.
        /// </summary>
        private void btnCheckIn_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                bool isForToday = false;
                clsCheckInOut obj = new clsCheckInOut();
                // A size must be chosen first. Convert.ToInt32 turns a null SelectedValue into 0,
                // so an empty selection and a selected value of 0 both stop here.
                if (Convert.ToInt32(txtPetSizeDesc.SelectedValue) == 0)
                {
                    MessageBox.Show("Fill the Pet Size, Save, and try again", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Cursor = Cursors.Arrow;
                    return;
                }
                // The count labels are text written by ReservationsUpdate. A non-numeric label
                // makes Convert.ToInt32 throw, and the outer catch shows that exception's message.
                if (Convert.ToInt32(lblBoardingApps.Text) > 0 || Convert.ToInt32(lblDaycareApps.Text) > 0)
                {
                    DataTable dtgetir = new DataTable();

                    // The date argument is today at midnight, because the ToShortDateString round
                    // trip drops the time of day. Only row 0 of the result is examined below.
                    dtgetir = obj.GetRecordByPetID(122, PetID, Convert.ToDateTime(DateTime.Now.ToShortDateString()));
                    if (dtgetir.Rows.Count > 0)
                    {
                        // The stored chkIn must equal DateTime.Today exactly. A value carrying a
                        // time of day, such as today at 09:30, does not match, and the block is
                        // skipped.
                        if (Convert.ToDateTime(dtgetir.Rows[0]["chkIn"].ToString()) == DateTime.Today)
                        {
                            Cursor = Cursors.WaitCursor;
                            frmMedsAndDiet _frmmd = new frmMedsAndDiet(P_CustomerID, PetID, cmbPetName.Text);
                            _frmmd.StartPosition = FormStartPosition.CenterParent;
                            _frmmd.ReservationType = 1;
                            _frmmd.ShowDialog();
                            // Runs after each dialog closes and before the next block checks its
                            // own count.
                            Refresh_Values();
                            Cursor = Cursors.Arrow;
                            isForToday = true;
                        }
                    }
                }
                // Independent of the first block, so the daycare count is tested again here with
                // its own record lookup.
                if ((Convert.ToInt32(lblDaycareApps.Text) > 0))
                {
                    DataTable dtgetir = new DataTable();

                    dtgetir = obj.GetRecordByPetID(123, PetID, Convert.ToDateTime(DateTime.Now.ToShortDateString()));
                    if (dtgetir.Rows.Count > 0)
                    {
                        if (Convert.ToDateTime(dtgetir.Rows[0]["chkIn"].ToString()) == DateTime.Today)
                        {
                            Cursor = Cursors.WaitCursor;
                            frmMedsAndDiet _frmmd = new frmMedsAndDiet(P_CustomerID, PetID, cmbPetName.Text);
                            _frmmd.StartPosition = FormStartPosition.CenterParent;
                            _frmmd.ReservationType = 2;
                            _frmmd.ShowDialog();
                            Refresh_Values();
                            Cursor = Cursors.Arrow;
                            isForToday = true;
                        }
                    }
                }
                // The grooming record is matched on its GroomingDate column rather than chkIn.
                if ((Convert.ToInt32(lblGroomingApps.Text) > 0))
                {
                    DataTable dtgetir = new DataTable();

                    dtgetir = obj.GetRecordByPetID(124, PetID, Convert.ToDateTime(DateTime.Now.ToShortDateString()));
                    if (dtgetir.Rows.Count > 0)
                    {
                        if (Convert.ToDateTime(dtgetir.Rows[0]["GroomingDate"].ToString()) == DateTime.Today)
                        {
                            Cursor = Cursors.WaitCursor;
                            frmMedsAndDiet _frmmd = new frmMedsAndDiet(P_CustomerID, PetID, cmbPetName.Text);
                            _frmmd.StartPosition = FormStartPosition.CenterParent;
                            _frmmd.ReservationType = 0;
                            _frmmd.ShowDialog();
                            Refresh_Values();
                            Cursor = Cursors.Arrow;
                            isForToday = true;
                        }
                    }
                }
                // The training check has its own try/catch. An error here is reported and the
                // method returns before the fast check-in fallback can run.
                try
                {
                    // int.Parse throws on an empty or non-numeric label, which the catch below
                    // reports. Because of !isForToday, training is considered only when no earlier
                    // block opened a dialog.
                    if ((!isForToday) && (int.Parse(lblTrainingApps.Text) > 0))
                    {
                        // Reads the cached ds_1 from the last ReservationsUpdate call, not a fresh
                        // query. The && stops Rows[0] from being read when table 3 is empty, and
                        // only the first training row's date is compared with today.
                        if ((ds_1.Tables[3].Rows.Count > 0) && (Convert.ToDateTime(ds_1.Tables[3].Rows[0]["TrainingDate"]) == DateTime.Today))
                        {
                            Cursor = Cursors.WaitCursor;
                            frmMedsAndDiet _frmmd = new frmMedsAndDiet(P_CustomerID, PetID, cmbPetName.Text);
                            _frmmd.StartPosition = FormStartPosition.CenterParent;
                            _frmmd.ReservationType = 3;
                            _frmmd.ShowDialog();
                            Refresh_Values();
                            Cursor = Cursors.Arrow;
                            isForToday = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Cursor = Cursors.Arrow;
                    return;
                }
                // Fallback for a pet with nothing dated today. If dt_DaycareSetUp has no rows,
                // nothing happens and no message is shown.
                if (!isForToday)
                {
                    if (dt_DaycareSetUp.Rows.Count > 0)
                    {
                        // The single & evaluates both sides, so dt_UI must have a row even when
                        // FastCheckIn is false. When both flags are true, the pnlChkIn panel is
                        // shown instead of opening a dialog.
                        if ((Convert.ToBoolean(dt_DaycareSetUp.Rows[0]["FastCheckIn"].ToString())) &
                            (Convert.ToBoolean(dt_UI.Rows[0]["Training"].ToString())))
                        { pnlChkIn.Visible = true; }
                        else
                        {
                            // With FastCheckIn on but the Training flag off, the pet's preferred
                            // daycare group decides whether a daycare dialog opens directly.
                            if (Convert.ToBoolean(dt_DaycareSetUp.Rows[0]["FastCheckIn"].ToString()))
                            {
                                DataTable dtDaycareID = new DataTable();
                                // Rows[0] throws if the lookup returns no rows, and the outer
                                // catch reports it. A group id of 0 is treated as "no preferred
                                // group".
                                int daycare = Convert.ToInt32(obj.GetRecordByPetID(7, PetID).Rows[0]["DaycareGroupID"]);
                                if (daycare == 0)
                                {
                                    MessageBox.Show("There is no preferred daycare group for this pet. Please Go to SetUp-> Setting-> Basic Service, then 'Daycare' and set the Assign Preferred Group to be able to use this feature", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                                else
                                {
                                    // Opens the daycare dialog (ReservationType 2) without any
                                    // reservation for today.
                                    Cursor = Cursors.WaitCursor;
                                    frmMedsAndDiet _frmMedsAndDiet = new frmMedsAndDiet(P_CustomerID, PetID, cmbPetName.Text);
                                    _frmMedsAndDiet.ReservationType = 2;
                                    _frmMedsAndDiet.StartPosition = FormStartPosition.CenterParent;
                                    _frmMedsAndDiet.ShowDialog();
                                    Refresh_Values();
                                    Cursor = Cursors.Arrow;
                                }
                            }
                            else
                            {
                                // Shown when there is no record for today and fast check-in is
                                // off.
                                MessageBox.Show("This pet doesn't have a reservation for today. Schedule a reservation and try again", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                        }
                    }
                }
                Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Opens the stay editor modally for the current customer and pet. Unlike the other
        /// handlers, nothing is refreshed after it closes.
        /// </summary>
        private void btnEditStay_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            frmEditStay _frmEditStay = new frmEditStay(Convert.ToInt32(P_CustomerID), PetID, cmbPetName.Text);
            _frmEditStay.StartPosition = FormStartPosition.CenterParent;
            _frmEditStay.ShowDialog();
            Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Hides the check-in panel that btnCheckIn_Click shows when both FastCheckIn and Training
        /// are set.
        /// </summary>
        private void pnlBtnClose_Click(object sender, EventArgs e)
        {
            pnlChkIn.Hide();
        }

        /// <summary>
        /// Opens the daycare dialog directly, guarded by DaycareGroupID, which FillShots sets from
        /// the pet record. The comparison is against the exact text "0", so only that value stops
        /// here.
        /// </summary>
        private void btnDay_Click(object sender, EventArgs e)
        {
            if (DaycareGroupID == "0")
            {
                MessageBox.Show("There is no preferred daycare group for this pet. Please Go to SetUp-> Setting-> Basic Service, then 'Daycare' and set the Assign Preferred Group to be able to use this feature", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            frmMedsAndDiet _frmMedsAndDiet = new frmMedsAndDiet(P_CustomerID, PetID, cmbPetName.Text);
            _frmMedsAndDiet.ReservationType = 2;
            _frmMedsAndDiet.StartPosition = FormStartPosition.CenterParent;
            _frmMedsAndDiet.ShowDialog();
            // Called after the dialog closes, as on every other frmMedsAndDiet path in this form.
            Refresh_Values();
        }

        /// <summary>
        /// Filters keystrokes in txtWeight. Backspace always passes. Any other key must be a digit
        /// or '.', and the text with the new character added at the end must still parse as a
        /// decimal. For example, with "12.5" already typed, another '.' gives "12.5.", which fails
        /// TryParse and is blocked.
        /// </summary>
        private void txtWeight_KeyPress(object sender, KeyPressEventArgs e)
        {
            Char chr = e.KeyChar;

            if (chr == 8) //back key
            {
                e.Handled = false;
                return;
            }
            decimal num;
            // The test always appends the character at the end of the current text, whatever the
            // caret position or selection, and decimal.TryParse uses the current culture's number
            // format.
            if (!(Char.IsDigit(chr) || chr == '.') || !decimal.TryParse(txtWeight.Text + chr, out num))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// When the weight changes, checks the kennel charge type setting. A blank or missing
        /// setting marks txtWeight with an error. When the type is "1", the first size row returned
        /// for the weight selects its PetSizeID in txtPetSizeDesc; if no row comes back, the
        /// current size stays selected.
        /// </summary>
        private void txtWeight_TextChanged(object sender, EventArgs e)
        {
            // An emptied box returns at once, so any earlier error marker stays and no size lookup
            // runs.
            if (txtWeight.Text == "") return;
            // IsIsKennelChargeType runs again on every text change, including each accepted
            // keystroke.
            string IsKennelTypeWeight = IsIsKennelChargeType();

            // A null return (no settings row) or a blank value goes to the else branch and sets
            // the error.
            if (!string.IsNullOrEmpty(IsKennelTypeWeight) && !string.IsNullOrWhiteSpace(IsKennelTypeWeight))
            {
                errorProvider1.SetError(txtWeight, null);
                if (IsKennelTypeWeight == "1")
                {
                    DataTable dt_size = new DataTable();
                    dt_size = obj_Pet.SelectPetsizeOnWeight(txtWeight.Text);
                    if (dt_size.Rows.Count > 0)
                    {
                        // Setting SelectedValue here changes the size that btnCheckIn_Click later
                        // requires to be non-zero.
                        txtPetSizeDesc.SelectedValue = Convert.ToInt32(dt_size.Rows[0]["PetSizeID"].ToString());
                    }
                }
            }
            else
            {
                errorProvider1.SetError(txtWeight, "Please provide Pet Weight");
            }
        }

        /// <summary>
        /// Returns the KennelChargeType of the first row as text, or null when no row is returned.
        /// A DBNull value becomes "" through ToString, which callers treat as missing too.
        /// </summary>
        private string IsIsKennelChargeType()
        {
            DataTable dt = new DataTable();
            dt = obj_Pet.IsKennelChargeType();
            if (dt.Rows.Count > 0)
            {
                return dt.Rows[0]["KennelChargeType"].ToString();
            }
            return null;
        }

        /// <summary>
        /// Reloads the counts for the pet in cmbPetName, then resets the detail view. Setting
        /// Checked to false on an option that was checked raises its CheckedChanged, and most of
        /// those handlers rebind the grid even when unchecked. So the grid visibility update and
        /// DataSource = null come after the unchecks, leaving the grid hidden and empty.
        /// </summary>
        private void RefreshReservations()
        {
            ReservationsUpdate(Convert.ToInt32(cmbPetName.SelectedValue));
            optBoardingAppsDetails.Checked = false;
            optTrainingAppsDetails.Checked = false;
            optGroomingAppsDetails.Checked = false;
            optServicesAppsDetails.Checked = false;
            optDaycareAppsDetails.Checked = false;
            ChangeVisiblityOfGriddgv_Reservation();
            dgv_Reservation.DataSource = null;
            lblResDate.Text = "";
        }
        /// <summary>
        /// Fills ds_1 from FillReservation(PetID, 16) and copies counts into the labels. Tables 0
        /// to 2 each hold a single value at [0][0]. Table 3's row count is the training count
        /// unless table 4 has rows, in which case training shows "0". Table 5's row count goes to
        /// the services label. A label is written only when its table has rows; otherwise it keeps
        /// its previous text. The result must contain at least six tables, or the indexing throws.
        /// </summary>
        private void ReservationsUpdate(int PetID)
        {
            // ds_1 is kept after this method, because btnCheckIn_Click reads the training date
            // from its Tables[3].
            ds_1 = new DataSet();
            ds_1 = obj_clsClientProfile.FillReservation(PetID, 16);
            DataTable dt = new DataTable();
            dt = ds_1.Tables[0];
            if (dt.Rows.Count > 0)
            {
                lblBoardingApps.Text = dt.Rows[0][0].ToString();
            }
            DataTable dt_daycareapps = new DataTable();
            dt_daycareapps = ds_1.Tables[1];
            if (dt_daycareapps.Rows.Count > 0)
            {
                lblDaycareApps.Text = dt_daycareapps.Rows[0][0].ToString();
            }
            DataTable dt_groomingapps = new DataTable();
            dt_groomingapps = ds_1.Tables[2];
            if (dt_groomingapps.Rows.Count > 0)
            {
                lblGroomingApps.Text = dt_groomingapps.Rows[0][0].ToString();
            }
            DataTable dt_trainingapps = new DataTable();
            DataTable dt_trainingapps1 = new DataTable();

            // Example: table 4 with one row and table 3 with two rows gives lblTrainingApps "0".
            // An empty table 4 gives "2".
            if (ds_1.Tables[4].Rows.Count > 0)
            { lblTrainingApps.Text = "0"; }
            else
            {
                dt_trainingapps = ds_1.Tables[3];
                if (dt_trainingapps.Rows.Count > 0)
                {
                    lblTrainingApps.Text = dt_trainingapps.Rows.Count.ToString();
                }
            }
            dt_trainingapps1 = ds_1.Tables[5];
            if (dt_trainingapps1.Rows.Count > 0)
            {
                lblServicesApps.Text = dt_trainingapps1.Rows.Count.ToString();
            }
        }
        /// <summary>
        /// The grid is shown only while one of the five options is checked. frGrl2 is set to a
        /// fixed height of 233, and btnEditReservation appears only if the grid has rows, so this
        /// must run after the DataSource is set for the button to reflect the new rows.
        /// </summary>
        private void ChangeVisiblityOfGriddgv_Reservation()
        {
            lblResDate.Text = "";
            dgv_Reservation.Visible = ((optBoardingAppsDetails.Checked) || (optDaycareAppsDetails.Checked) || (optGroomingAppsDetails.Checked) || (optTrainingAppsDetails.Checked) || (optServicesAppsDetails.Checked)) ? true : false;
            frGrl2.Height = 233;
            if (dgv_Reservation.Rows.Count > 0)
            {
                btnEditReservation.Visible = true;
            }
            else
            {
                btnEditReservation.Visible = false;
            }
        }

        /// <summary>
        /// Runs on both check and uncheck. It rebinds the grid to ResBindGrid(17, ...) for the
        /// form's PetID, styles the header row, and hides ResID.
        /// </summary>
        private void optBoardingAppsDetails_CheckedChanged(object sender, EventArgs e)
        {
            DataTable dt_Reservation = new DataTable();
            dt_Reservation = obj_clsClientProfile.ResBindGrid(17, PetID);
            // Clearing DataSource before reassigning makes the grid drop the previous columns, so
            // each option shows only its own result columns.
            dgv_Reservation.DataSource = null;
            dgv_Reservation.EnableHeadersVisualStyles = false;
            dgv_Reservation.ColumnHeadersDefaultCellStyle.BackColor = ColorTranslator.FromHtml("#01406C");
            dgv_Reservation.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            dgv_Reservation.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv_Reservation.ColumnHeadersHeight = 30;
            dgv_Reservation.DataSource = dt_Reservation;
            dgv_Reservation.ClearSelection();
            dgv_Reservation.DefaultCellStyle.Font = new Font("Century Gothic", 9);
            dgv_Reservation.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            // Columns[name] returns null when the result has no such column, so a missing ResID
            // column throws a NullReferenceException here.
            dgv_Reservation.Columns["ResID"].Visible = false;
            ChangeVisiblityOfGriddgv_Reservation();
        }

        /// <summary>
        /// Same binding as the boarding handler but with ResBindGrid(18, ...). The daycare result
        /// must also contain a ResID column.
        /// </summary>
        private void optDaycareAppsDetails_CheckedChanged(object sender, EventArgs e)
        {
            DataTable dt_Reservation = new DataTable();
            dt_Reservation = obj_clsClientProfile.ResBindGrid(18, PetID);
            dgv_Reservation.DataSource = null;
            dgv_Reservation.EnableHeadersVisualStyles = false;
            dgv_Reservation.ColumnHeadersDefaultCellStyle.BackColor = ColorTranslator.FromHtml("#01406C");
            dgv_Reservation.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            dgv_Reservation.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv_Reservation.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dgv_Reservation.ColumnHeadersHeight = 30;
            dgv_Reservation.DefaultCellStyle.Font = new Font("Century Gothic", 9);
            dgv_Reservation.DataSource = dt_Reservation;
            dgv_Reservation.ClearSelection();
            dgv_Reservation.Columns["ResID"].Visible = false;
            ChangeVisiblityOfGriddgv_Reservation();
        }

        /// <summary>
        /// Unlike the other option handlers, this one acts only when the option becomes checked, so
        /// unchecking it leaves the grid bound as it was. It does not set ColumnHeadersHeight, so
        /// the header keeps the height set earlier.
        /// </summary>
        private void optGroomingAppsDetails_CheckedChanged(object sender, EventArgs e)
        {
            if (optGroomingAppsDetails.Checked)
            {
                DataTable dt_Reservation = new DataTable();
                dt_Reservation = obj_clsClientProfile.ResBindGrid(19, PetID);
                dgv_Reservation.DataSource = null;
                dgv_Reservation.EnableHeadersVisualStyles = false;
                dgv_Reservation.ColumnHeadersDefaultCellStyle.BackColor = ColorTranslator.FromHtml("#01406C");
                dgv_Reservation.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
                dgv_Reservation.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                dgv_Reservation.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                dgv_Reservation.DefaultCellStyle.Font = new Font("Century Gothic", 9);
                dgv_Reservation.DataSource = dt_Reservation;
                dgv_Reservation.ClearSelection();
                // The grooming result is expected to carry GroomingID and GroomerID. Both are
                // hidden, and either one missing throws.
                dgv_Reservation.Columns["GroomingID"].Visible = false;
                dgv_Reservation.Columns["GroomerID"].Visible = false;
                ChangeVisiblityOfGriddgv_Reservation();
            }
        }

        /// <summary>
        /// Binds ResBindGrid(20, ...) and hides TrainingTrxID and EmployeeID, which the training
        /// result must contain.
        /// </summary>
        private void optTrainingAppsDetails_CheckedChanged(object sender, EventArgs e)
        {
            DataTable dt_Reservation = new DataTable();
            dt_Reservation = obj_clsClientProfile.ResBindGrid(20, PetID);
            dgv_Reservation.DataSource = null;
            dgv_Reservation.EnableHeadersVisualStyles = false;
            dgv_Reservation.ColumnHeadersDefaultCellStyle.BackColor = ColorTranslator.FromHtml("#01406C");
            dgv_Reservation.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            dgv_Reservation.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv_Reservation.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dgv_Reservation.ColumnHeadersHeight = 30;
            dgv_Reservation.DefaultCellStyle.Font = new Font("Century Gothic", 9);
            dgv_Reservation.DataSource = dt_Reservation;
            dgv_Reservation.ClearSelection();
            dgv_Reservation.Columns["TrainingTrxID"].Visible = false;
            dgv_Reservation.Columns["EmployeeID"].Visible = false;
            ChangeVisiblityOfGriddgv_Reservation();
        }
        /// <summary>
        /// Binds ResBindGrid(21, ...) and hides ServiceID and SvcTrxID. Grid visibility is updated
        /// at the start, before the new table is bound, rather than after.
        /// </summary>
        private void optServicesAppsDetails_CheckedChanged(object sender, EventArgs e)
        {
            ChangeVisiblityOfGriddgv_Reservation();
            DataTable dt_Reservation = new DataTable();
            dt_Reservation = obj_clsClientProfile.ResBindGrid(21, PetID);
            dgv_Reservation.DataSource = null;
            dgv_Reservation.EnableHeadersVisualStyles = false;
            dgv_Reservation.ColumnHeadersDefaultCellStyle.BackColor = ColorTranslator.FromHtml("#01406C");
            dgv_Reservation.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            dgv_Reservation.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv_Reservation.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dgv_Reservation.ColumnHeadersHeight = 30;
            dgv_Reservation.DefaultCellStyle.Font = new Font("Century Gothic", 9);
            dgv_Reservation.DataSource = dt_Reservation;
            dgv_Reservation.ClearSelection();
            dgv_Reservation.Columns["ServiceID"].Visible = false;
            dgv_Reservation.Columns["SvcTrxID"].Visible = false;
        }

        /// <summary>
        /// Shows the pet's five shot slots from the first row of dt_2. Each slot has an expiry date
        /// (ShotN) and a given date (SHOTnGIVEN), and DBNull becomes "". A slot turned off by
        /// SetShotVisible has all four of its controls hidden. A visible slot shows both dates as
        /// MM/dd/yyyy. Its label shows the configured shot name when an expiry exists, or "Name"
        /// otherwise, and an expiry before today shows its lblEx marker with a gold label. An empty
        /// table changes nothing except the summary at the end.
        /// </summary>
        private void FillShots(DataTable dt_2)
        {
            if (dt_2.Rows.Count > 0)
            {
                string Shots11 = (dt_2.Rows[0]["Shot1"]) == DBNull.Value ? "" : dt_2.Rows[0]["Shot1"].ToString();
                string Shots22 = (dt_2.Rows[0]["Shot2"]) == DBNull.Value ? "" : dt_2.Rows[0]["Shot2"].ToString();
                string Shots33 = (dt_2.Rows[0]["Shot3"]) == DBNull.Value ? "" : dt_2.Rows[0]["Shot3"].ToString();
                string Shots44 = (dt_2.Rows[0]["Shot4"]) == DBNull.Value ? "" : dt_2.Rows[0]["Shot4"].ToString();
                string Shots55 = (dt_2.Rows[0]["Shot5"]) == DBNull.Value ? "" : dt_2.Rows[0]["Shot5"].ToString();

                string Shots12 = (dt_2.Rows[0]["SHOT1GIVEN"]) == DBNull.Value ? "" : dt_2.Rows[0]["SHOT1GIVEN"].ToString();
                string Shots22a = (dt_2.Rows[0]["SHOT2GIVEN"]) == DBNull.Value ? "" : dt_2.Rows[0]["SHOT2GIVEN"].ToString();
                string Shots32 = (dt_2.Rows[0]["SHOT3GIVEN"]) == DBNull.Value ? "" : dt_2.Rows[0]["SHOT3GIVEN"].ToString();
                string Shots42 = (dt_2.Rows[0]["SHOT4GIVEN"]) == DBNull.Value ? "" : dt_2.Rows[0]["SHOT4GIVEN"].ToString();
                string Shots52 = (dt_2.Rows[0]["SHOT5GIVEN"]) == DBNull.Value ? "" : dt_2.Rows[0]["SHOT5GIVEN"].ToString();
                // Side effect used by btnDay_Click. A DBNull group becomes "", which is not the
                // "0" that btnDay_Click tests for.
                DaycareGroupID = (dt_2.Rows[0]["DaycareGroupID"]) == DBNull.Value ? "" : dt_2.Rows[0]["DaycareGroupID"].ToString();
                // shotVisible1 and name1 come from SetShotVisible and keep their last values if it
                // found no configuration row.
                if (!shotVisible1)
                {
                    dtIssue1.Visible = false;
                    lblName1.Visible = false;
                    dtExpired1.Visible = false;
                    lblEx1.Visible = false;
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(Shots11))
                    {
                        // Convert.ToDateTime parses with the current culture and throws on
                        // unparseable text. FillShots has no try/catch, so the exception goes to
                        // the caller.
                        dtExpired1.Text = Convert.ToDateTime(Shots11).ToString("MM/dd/yyyy");
                        dtIssue1.Text = (Shots12 == "") ? "" : Convert.ToDateTime(Shots12).ToString("MM/dd/yyyy");
                        lblName1.Text = name1;
                    }
                    else
                    {
                        dtExpired1.Text = "";
                        dtIssue1.Text = (Shots12 == "") ? "" : Convert.ToDateTime(Shots12).ToString("MM/dd/yyyy");
                        lblName1.Text = "Name";
                    }
                    // With a blank expiry this block is skipped, so lblEx1 and the label colour
                    // keep whatever state they had before this call.
                    if (!string.IsNullOrEmpty(Shots11) && !string.IsNullOrWhiteSpace(Shots11))
                    {
                        // The comparison is strict: an expiry equal to today is not marked. For
                        // example, yesterday's date shows lblEx1 with a gold label, and today's
                        // date clears it.
                        if (Convert.ToDateTime(Shots11) < DateTime.Today)
                        {
                            lblEx1.Visible = true;
                            lblName1.BackColor = Color.Gold;
                        }
                        else
                        {
                            lblEx1.Visible = false;
                            lblName1.BackColor = Color.Transparent;
                        }
                    }
                    // lblEx1 is not set here; its visibility comes only from the expiry check
                    // above.
                    dtIssue1.Visible = true;
                    lblName1.Visible = true;
                    dtExpired1.Visible = true;
                }
                // Slot 2 follows the same rules as slot 1, using Shot2, SHOT2GIVEN, name2 and
                // shotVisible2. Here a blank given date is tested with IsNullOrWhiteSpace.
                if (!shotVisible2)
                {
                    dtIssue2.Visible = false;
                    lblName2.Visible = false;
                    dtExpired2.Visible = false;
                    lblEx2.Visible = false;
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(Shots22))
                    {
                        dtExpired2.Text = Convert.ToDateTime(Shots22).ToString("MM/dd/yyyy");
                        dtIssue2.Text = (string.IsNullOrWhiteSpace(Shots22a)) ? "" : Convert.ToDateTime(Shots22a).ToString("MM/dd/yyyy");
                        lblName2.Text = name2;
                    }
                    else
                    {
                        dtExpired2.Text = "";
                        dtIssue2.Text = (string.IsNullOrWhiteSpace(Shots22a)) ? "" : Convert.ToDateTime(Shots22a).ToString("MM/dd/yyyy");
                        lblName2.Text = "Name";
                    }
                    if (!string.IsNullOrEmpty(Shots22) && !string.IsNullOrWhiteSpace(Shots22))
                    {
                        if (Convert.ToDateTime(Shots22) < DateTime.Today)
                        {
                            lblEx2.Visible = true;
                            lblName2.BackColor = Color.Gold;
                        }
                        else
                        {
                            lblEx2.Visible = false;
                            lblName2.BackColor = Color.Transparent;
                        }
                    }
                    dtIssue2.Visible = true;
                    lblName2.Visible = true;
                    dtExpired2.Visible = true;
                }
                // Slot 3 follows the same rules, using Shot3, SHOT3GIVEN and name3.
                if (!shotVisible3)
                {
                    dtIssue3.Visible = false;
                    lblName3.Visible = false;
                    dtExpired3.Visible = false;
                    lblEx3.Visible = false;
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(Shots33))
                    {
                        dtExpired3.Text = Convert.ToDateTime(Shots33).ToString("MM/dd/yyyy");
                        dtIssue3.Text = (string.IsNullOrWhiteSpace(Shots32)) ? "" : Convert.ToDateTime(Shots32).ToString("MM/dd/yyyy");
                        lblName3.Text = name3;
                    }
                    else
                    {
                        dtExpired3.Text = "";
                        dtIssue3.Text = (string.IsNullOrWhiteSpace(Shots32)) ? "" : Convert.ToDateTime(Shots32).ToString("MM/dd/yyyy");
                        lblName3.Text = "Name";
                    }
                    if (!string.IsNullOrEmpty(Shots33) && !string.IsNullOrWhiteSpace(Shots33))
                    {
                        if (Convert.ToDateTime(Shots33) < DateTime.Today)
                        {
                            lblEx3.Visible = true;
                            lblName3.BackColor = Color.Gold;
                        }
                        else
                        {
                            lblEx3.Visible = false;
                            lblName3.BackColor = Color.Transparent;
                        }
                    }
                    dtIssue3.Visible = true;
                    lblName3.Visible = true;
                    dtExpired3.Visible = true;
                }
                // Slot 4 follows the same rules, using Shot4, SHOT4GIVEN and name4.
                if (!shotVisible4)
                {
                    dtIssue4.Visible = false;
                    lblName4.Visible = false;
                    dtExpired4.Visible = false;
                    lblEx4.Visible = false;
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(Shots44))
                    {

                        dtExpired4.Text = Convert.ToDateTime(Shots44).ToString("MM/dd/yyyy");
                        dtIssue4.Text = (string.IsNullOrWhiteSpace(Shots42)) ? "" : Convert.ToDateTime(Shots42).ToString("MM/dd/yyyy");
                        lblName4.Text = name4;
                    }
                    else
                    {
                        dtExpired4.Text = "";
                        dtIssue4.Text = (string.IsNullOrWhiteSpace(Shots42)) ? "" : Convert.ToDateTime(Shots42).ToString("MM/dd/yyyy");
                        lblName4.Text = "Name";
                    }
                    if (!string.IsNullOrEmpty(Shots44) && !string.IsNullOrWhiteSpace(Shots44))
                    {
                        if (Convert.ToDateTime(Shots44) < DateTime.Today)
                        {
                            lblEx4.Visible = true;
                            lblName4.BackColor = Color.Gold;
                        }
                        else
                        {
                            lblEx4.Visible = false;
                            lblName4.BackColor = Color.Transparent;
                        }
                    }
                    dtIssue4.Visible = true;
                    lblName4.Visible = true;
                    dtExpired4.Visible = true;
                }
                // Slot 5 follows the same rules, using Shot5, SHOT5GIVEN and name5.
                if (!shotVisible5)
                {
                    dtIssue5.Visible = false;
                    lblName5.Visible = false;
                    dtExpired5.Visible = false;
                    lblEx5.Visible = false;
                }
                else
                {

                    if (!string.IsNullOrWhiteSpace(Shots55))
                    {
                        dtExpired5.Text = Convert.ToDateTime(Shots55).ToString("MM/dd/yyyy");
                        dtIssue5.Text = (string.IsNullOrWhiteSpace(Shots52)) ? "" : Convert.ToDateTime(Shots52).ToString("MM/dd/yyyy");
                        lblName5.Text = name5;
                    }
                    else
                    {
                        dtExpired5.Text = "";
                        dtIssue5.Text = (string.IsNullOrWhiteSpace(Shots52)) ? "" : Convert.ToDateTime(Shots52).ToString("MM/dd/yyyy");
                        lblName5.Text = "Name";
                    }
                    if (!string.IsNullOrEmpty(Shots55) && !string.IsNullOrWhiteSpace(Shots55))
                    {
                        if (Convert.ToDateTime(Shots55) < DateTime.Today)
                        {
                            lblEx5.Visible = true;
                            lblName5.BackColor = Color.Gold;
                        }
                        else
                        {
                            lblEx5.Visible = false;
                            lblName5.BackColor = Color.Transparent;
                        }
                    }
                    dtIssue5.Visible = true;
                    lblName5.Visible = true;
                    dtExpired5.Visible = true;
                }
            }
            // The summary labels lblExpired and lblEx appear when any slot's marker is visible,
            // including a marker left visible from an earlier call.
            if (lblEx1.Visible || lblEx2.Visible || lblEx3.Visible || lblEx4.Visible || lblEx5.Visible)
            { lblExpired.Visible = true; lblEx.Visible = true; }
            else { lblExpired.Visible = false; lblEx.Visible = false; }
        }

        /// <summary>
        /// SetShotVisible must run first, because FillShots reads the shot names and visibility
        /// flags it sets. The shots row is then fetched with GetRecordByPetID(23, PetID).
        /// </summary>
        private void ShotsUpdate(int PetTypeID, int PetID)
        {
            SetShotVisible(PetTypeID);
            FillShots(obj_clsClientProfile.GetRecordByPetID(23, PetID));
        }

        /// <summary>
        /// Loads the shot configuration for a pet type. The first row supplies the five shot names,
        /// and a name equal to "Not Used" turns that slot off. When no row comes back, the names
        /// and flags keep their earlier values.
        /// </summary>
        private void SetShotVisible(int Id)
        {
            DataTable dt = new DataTable();
            dt = obj_clsClientProfile.GetRecordByPetType(Id);////Load by Pet Type ID
            if (dt.Rows.Count > 0)
            {
                // Convert.ToInt32 throws if either id column is not numeric, which would stop the
                // names and flags from being updated.
                int PetShotID = Convert.ToInt32(dt.Rows[0]["PetShotID"].ToString());
                int PetTypeID = Convert.ToInt32(dt.Rows[0]["PetTypeID"].ToString());
                name1 = dt.Rows[0]["Shot1"].ToString();
                name2 = dt.Rows[0]["Shot2"].ToString();
                name3 = dt.Rows[0]["Shot3"].ToString();
                name4 = dt.Rows[0]["Shot4"].ToString();
                name5 = dt.Rows[0]["Shot5"].ToString();
                shotVisible1 = name1 == "Not Used" ? false : true;
                shotVisible2 = name2 == "Not Used" ? false : true;
                shotVisible3 = name3 == "Not Used" ? false : true;
                shotVisible4 = name4 == "Not Used" ? false : true;
                shotVisible5 = name5 == "Not Used" ? false : true;
            }
        }

        /// <summary>
        /// Validates shot 1's issue date when the box loses focus. Spaces and leading or trailing
        /// slashes are stripped first so that text made only of these counts as empty and passes.
        /// For example, "  /  /" becomes "  " after the trims, which IsNullOrWhiteSpace treats as
        /// blank.
        /// </summary>
        private void dtIssue1_Validating(object sender, CancelEventArgs e)
        {
            string Issue = dtIssue1.Text.Trim().TrimStart('/').TrimEnd('/');
            if (!string.IsNullOrEmpty(Issue) && !string.IsNullOrWhiteSpace(Issue))
            {
                DateTime putincheckindate;
                // The untrimmed text is parsed with the current culture. Setting e.Cancel keeps
                // focus in the box until the text parses, and the error provider shows the
                // expected format.
                e.Cancel = !(DateTime.TryParse(dtIssue1.Text, out putincheckindate));
                if (e.Cancel)
                {
                    errorProvider1.SetError(dtIssue1, "Please provide valid date as mm/dd/yyyy");
                    return;
                }
                // Reached only when a non-blank entry parsed, so this clears any earlier error on
                // the box.
                errorProvider1.SetError(dtIssue1, null);
            }
        }
        /// <summary>
        /// The same check for shot 2's issue date, with its own error marker on dtIssue2.
        /// </summary>
        private void dtIssue2_Validating(object sender, CancelEventArgs e)
        {
            string Issue = dtIssue2.Text.Trim().TrimStart('/').TrimEnd('/');
            if (!string.IsNullOrEmpty(Issue) && !string.IsNullOrWhiteSpace(Issue))
            {
                DateTime putincheckindate;
                e.Cancel = !(DateTime.TryParse(dtIssue2.Text, out putincheckindate));
                if (e.Cancel)
                {
                    errorProvider1.SetError(dtIssue2, "Please provide valid date as mm/dd/yyyy");
                    return;
                }
                errorProvider1.SetError(dtIssue2, null);
            }
        }
        /// <summary>
        /// The same check for shot 3's issue date, with its own error marker on dtIssue3.
        /// </summary>
        private void dtIssue3_Validating(object sender, CancelEventArgs e)
        {
            string Issue = dtIssue3.Text.Trim().TrimStart('/').TrimEnd('/');
            if (!string.IsNullOrEmpty(Issue) && !string.IsNullOrWhiteSpace(Issue))
            {
                DateTime putincheckindate;
                e.Cancel = !(DateTime.TryParse(dtIssue3.Text, out putincheckindate));
                if (e.Cancel)
                {
                    errorProvider1.SetError(dtIssue3, "Please provide valid date as mm/dd/yyyy");
                    return;
                }
                errorProvider1.SetError(dtIssue3, null);
            }
        }
    }
}

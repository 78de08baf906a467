/*
 * Drives the pet and client sections of the client profile form. It shows a pet's shot slots and
 * dates, reacts to pet selection, and opens the reservation, vet, training and private dialogs for
 * the current customer and pet. It also saves pet and customer edits. A pet save sets errors
 * through errorProvider1 on panelPet controls and then writes through obj_Pet.Save_Master inside
 * Save_Update; a customer save checks errorProvider on gbContactInfo controls and then runs a
 * built UPDATE through obj_clsManager. The shared fields P_CustomerID and PetID identify the
 * records every handler works on, and the placeholder rows of value 0 bound in SelectPetSize are
 * what btnSave_Click's checks against "0" compare with.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using calraVan;
using dalraNia;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.ServiceProcess;
using System.Data.OleDb;
using CrystalDecisions.CrystalReports.Engine;
using System.Data.SqlClient;

namespace Dallenex
{
    public partial class frmClientProfile : Form
    {
        /// <summary>
        /// Reads two tables for the pet. Tables[1] holds, for slots Shot1 to Shot5, either the shot
        /// name or "Not Used", and that decides whether the slot's label and two date boxes are
        /// shown. Tables[0] holds expiry dates in Shot1 to Shot5 and issue dates in SHOT1GIVEN to
        /// SHOT5GIVEN. The first argument is passed as 99 unchanged. When a table has no rows its
        /// part is skipped and those controls keep their previous state.
        /// </summary>
        private void FillPetShotInfo(int PetId, int PetTypeId)
        {
            try
            {
                DataSet ds = obj_clsClientProfile.GetPetShotByPetTypeAndPetID(99, PetId, PetTypeId);
                
                if (ds.Tables[1].Rows.Count > 0)
                {
                    // When every slot reads "Not Used", all fifteen slot controls are hidden here;
                    // the per-slot branches below then set the same visibility again, one slot at
                    // a time.
                    if (ds.Tables[1].Rows[0]["Shot1"].ToString() == "Not Used" && ds.Tables[1].Rows[0]["Shot2"].ToString() == "Not Used" && ds.Tables[1].Rows[0]["Shot3"].ToString() == "Not Used" && ds.Tables[1].Rows[0]["Shot4"].ToString() == "Not Used" && ds.Tables[1].Rows[0]["Shot5"].ToString() == "Not Used")
                    {
                        dtIssue1.Visible = false;
                        dtIssue2.Visible = false;
                        dtIssue3.Visible = false;
                        dtIssue4.Visible = false;
                        dtIssue5.Visible = false;
                        lblName1.Visible = false;
                        lblName2.Visible = false;
                        lblName3.Visible = false;
                        lblName4.Visible = false;
                        lblName5.Visible = false;
                        dtExpired1.Visible = false;
                        dtExpired2.Visible = false;
                        dtExpired3.Visible = false;
                        dtExpired4.Visible = false;
                        dtExpired5.Visible = false;
                        
                    }

                    // Each slot is decided on its own: a name other than "Not Used" shows the slot
                    // and puts the name in its label. For example, a pet type with only Shot1 and
                    // Shot3 in use shows slots 1 and 3 and hides 2, 4 and 5.
                    if (ds.Tables[1].Rows[0]["Shot1"].ToString() != "Not Used")
                    {
                        lblName1.Visible = true;
                        dtIssue1.Visible = true;
                        dtExpired1.Visible = true;
                        lblName1.Text = ds.Tables[1].Rows[0]["Shot1"].ToString();
                    }
                    else
                    {
                        lblName1.Visible = false;
                        dtIssue1.Visible = false;
                        dtExpired1.Visible = false;
                    }

                    if (ds.Tables[1].Rows[0]["Shot2"].ToString() != "Not Used")
                    {
                        lblName2.Visible = true;
                        dtIssue2.Visible = true;
                        dtExpired2.Visible = true;
                        lblName2.Text = ds.Tables[1].Rows[0]["Shot2"].ToString();
                    }
                    else
                    {
                        lblName2.Visible = false;
                        dtIssue2.Visible = false;
                        dtExpired2.Visible = false;

                    }

                    if (ds.Tables[1].Rows[0]["Shot3"].ToString() != "Not Used")
                    {
                        lblName3.Visible = true;
                        dtIssue3.Visible = true;
                        dtExpired3.Visible = true;
                        lblName3.Text = ds.Tables[1].Rows[0]["Shot3"].ToString();
                    }
                    else
                    {
                        lblName3.Visible = false;
                        dtIssue3.Visible = false;
                        dtExpired3.Visible = false;

                    }

                    if (ds.Tables[1].Rows[0]["Shot4"].ToString() != "Not Used")
                    {
                        lblName4.Visible = true;
                        dtIssue4.Visible = true;
                        dtExpired4.Visible = true;
                        lblName4.Text = ds.Tables[1].Rows[0]["Shot4"].ToString();
                    }
                    else
                    {
                        lblName4.Visible = false;
                        dtIssue4.Visible = false;
                        dtExpired4.Visible = false;

                    }

                    if (ds.Tables[1].Rows[0]["Shot5"].ToString() != "Not Used")
                    {
                        lblName5.Visible = true;
                        dtIssue5.Visible = true;
                        dtExpired5.Visible = true;
                        lblName5.Text = ds.Tables[1].Rows[0]["Shot5"].ToString();
                    }
                    else
                    {
                        lblName5.Visible = false;
                        dtIssue5.Visible = false;
                        dtExpired5.Visible = false;

                    }

                }
                // All ten date fields are first copied raw, with DBNull becoming empty text, and
                // are then rewritten below in MM/dd/yyyy form. Because DBNull.ToString() is empty,
                // the later checks treat a null field the same as a missing date.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    dtExpired1.Text = ds.Tables[0].Rows[0]["Shot1"] == DBNull.Value ? "" : ds.Tables[0].Rows[0]["Shot1"].ToString();
                    dtExpired2.Text = ds.Tables[0].Rows[0]["Shot2"] == DBNull.Value ? "" : ds.Tables[0].Rows[0]["Shot2"].ToString();
                    dtExpired3.Text = ds.Tables[0].Rows[0]["Shot3"] == DBNull.Value ? "" : ds.Tables[0].Rows[0]["Shot3"].ToString();
                    dtExpired4.Text = ds.Tables[0].Rows[0]["Shot4"] == DBNull.Value ? "" : ds.Tables[0].Rows[0]["Shot4"].ToString();
                    dtExpired5.Text = ds.Tables[0].Rows[0]["Shot5"] == DBNull.Value ? "" : ds.Tables[0].Rows[0]["Shot5"].ToString();
                    dtIssue1.Text = ds.Tables[0].Rows[0]["SHOT1GIVEN"] == DBNull.Value ? "" : ds.Tables[0].Rows[0]["SHOT1GIVEN"].ToString();
                    dtIssue2.Text = ds.Tables[0].Rows[0]["SHOT2GIVEN"] == DBNull.Value ? "" : ds.Tables[0].Rows[0]["SHOT2GIVEN"].ToString();
                    dtIssue3.Text = ds.Tables[0].Rows[0]["SHOT3GIVEN"] == DBNull.Value ? "" : ds.Tables[0].Rows[0]["SHOT3GIVEN"].ToString();
                    dtIssue4.Text = ds.Tables[0].Rows[0]["SHOT4GIVEN"] == DBNull.Value ? "" : ds.Tables[0].Rows[0]["SHOT4GIVEN"].ToString();
                    dtIssue5.Text = ds.Tables[0].Rows[0]["SHOT5GIVEN"] == DBNull.Value ? "" : ds.Tables[0].Rows[0]["SHOT5GIVEN"].ToString();
                    if (ds.Tables[0].Rows[0]["SHOT1GIVEN"].ToString() != "")
                    {
                        dtIssue1.Text = Convert.ToDateTime(ds.Tables[0].Rows[0]["SHOT1GIVEN"]).ToString("MM/dd/yyyy");
                    }
                    else
                    {
                        dtIssue1.Text = "";
                    }
                    // An expiry date earlier than today turns the slot's label gold, while a date
                    // of today or later, or no date at all, leaves it transparent. The comparison
                    // is strict, so an expiry of yesterday marks the label and one of today does
                    // not; slots 2 to 5 below follow the same rule.
                    if (ds.Tables[0].Rows[0]["Shot1"].ToString() != "")
                    {
                        if (Convert.ToDateTime(ds.Tables[0].Rows[0]["Shot1"].ToString()) < DateTime.Today)
                        {
                            lblName1.BackColor = Color.Gold;
                        }
                        else
                        {
                            lblName1.BackColor = Color.Transparent;
                        }
                        // The displayed expiry text is rebuilt from the raw field in MM/dd/yyyy
                        // form, replacing the raw copy set earlier.
                        dtExpired1.Text = Convert.ToDateTime(ds.Tables[0].Rows[0]["Shot1"]).ToString("MM/dd/yyyy");
                    }
                    else
                    {
                        dtExpired1.Text = "";
                        lblName1.BackColor = Color.Transparent;
                    }
                    if (ds.Tables[0].Rows[0]["SHOT2GIVEN"].ToString() != "")
                    {
                        dtIssue2.Text = Convert.ToDateTime(ds.Tables[0].Rows[0]["SHOT2GIVEN"]).ToString("MM/dd/yyyy");
                    }
                    else
                    {
                        dtIssue2.Text = "";
                    }
                    if (ds.Tables[0].Rows[0]["Shot2"].ToString() != "")
                    {
                        if (Convert.ToDateTime(ds.Tables[0].Rows[0]["Shot2"].ToString()) < DateTime.Today)
                        {
                            lblName2.BackColor = Color.Gold;
                        }
                        else
                        {
                            lblName2.BackColor = Color.Transparent;
                        }
                        dtExpired2.Text = Convert.ToDateTime(ds.Tables[0].Rows[0]["Shot2"]).ToString("MM/dd/yyyy");
                    }
                    else
                    {
                        dtExpired2.Text = "";
                        lblName2.BackColor = Color.Transparent;
                    }
                    if (ds.Tables[0].Rows[0]["SHOT3GIVEN"].ToString() != "")
                    {
                        dtIssue3.Text = Convert.ToDateTime(ds.Tables[0].Rows[0]["SHOT3GIVEN"]).ToString("MM/dd/yyyy");
                    }
                    else
                    {
                        dtIssue3.Text = "";
                    }
                    if (ds.Tables[0].Rows[0]["Shot3"].ToString() != "")
                    {
                        if (Convert.ToDateTime(ds.Tables[0].Rows[0]["Shot3"].ToString()) < DateTime.Today)
                        {
                            lblName3.BackColor = Color.Gold;
                        }
                        else
                        {
                            lblName3.BackColor = Color.Transparent;
                        }
                        dtExpired3.Text = Convert.ToDateTime(ds.Tables[0].Rows[0]["Shot3"]).ToString("MM/dd/yyyy");
                    }
                    else
                    {
                        dtExpired3.Text = "";
                        lblName3.BackColor = Color.Transparent;
                    }
                    if (ds.Tables[0].Rows[0]["SHOT4GIVEN"].ToString() != "")
                    {
                        dtIssue4.Text = Convert.ToDateTime(ds.Tables[0].Rows[0]["SHOT4GIVEN"]).ToString("MM/dd/yyyy");
                    }
                    else
                    {
                        dtIssue4.Text = "";
                    }
                    if (ds.Tables[0].Rows[0]["Shot4"].ToString() != "")
                    {
                        if (Convert.ToDateTime(ds.Tables[0].Rows[0]["Shot4"].ToString()) < DateTime.Today)
                        {
                            lblName4.BackColor = Color.Gold;
                        }
                        else
                        {
                            lblName4.BackColor = Color.Transparent;
                        }
                        dtExpired4.Text = Convert.ToDateTime(ds.Tables[0].Rows[0]["Shot4"]).ToString("MM/dd/yyyy");
                    }
                    else
                    {
                        dtExpired4.Text = "";
                        lblName4.BackColor = Color.Transparent;
                    }
                    if (ds.Tables[0].Rows[0]["SHOT5GIVEN"].ToString() != "")
                    {
                        dtIssue5.Text = Convert.ToDateTime(ds.Tables[0].Rows[0]["SHOT5GIVEN"]).ToString("MM/dd/yyyy");
                    }
                    else
                    {
                        dtIssue5.Text = "";
                    }
                    if (ds.Tables[0].Rows[0]["Shot5"].ToString() != "")
                    {
                        if (Convert.ToDateTime(ds.Tables[0].Rows[0]["Shot5"].ToString()) < DateTime.Today)
                        {
                            lblName5.BackColor = Color.Gold;
                        }
                        else
                        {
                            lblName5.BackColor = Color.Transparent;
                        }
                        dtExpired5.Text = Convert.ToDateTime(ds.Tables[0].Rows[0]["Shot5"]).ToString("MM/dd/yyyy");
                    }
                    else
                    {
                        dtExpired5.Text = "";
                        lblName5.BackColor = Color.Transparent;
                    }
                }
            }
            catch (Exception)
            {
                // Any exception is rethrown to the caller with its original stack trace.
                throw;
            }
        }

        /// <summary>
        /// Acts only while IsPageLoad is true, so selection changes made while it is false are
        /// ignored. The selected value is loaded with PetRecord first, then stored in
        /// frmMenu.pet_ID and PetID before the special-instruction and refresh calls run.
        /// </summary>
        private void cmbPetName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsPageLoad)
            {
                PetRecord(Convert.ToInt32(cmbPetName.SelectedValue));
                frmMenu.pet_ID = Convert.ToInt32(cmbPetName.SelectedValue);
                PetID = Convert.ToInt32(cmbPetName.SelectedValue);
                Special_Instruction();
                Update_SpecialInstruction();
                Refresh_Values();

            }
        }

        /// <summary>
        /// ShowDialog blocks until the vet and vaccination dialog closes, so the wait cursor stays
        /// until then and is reset afterward; the other dialog buttons follow the same pattern.
        /// </summary>
        private void btnVetAndVac_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            frmVetAndVaccancies frmVetAndVaccancies = new frmVetAndVaccancies(P_CustomerID, PetID);
            frmVetAndVaccancies.StartPosition = FormStartPosition.CenterParent;
            frmVetAndVaccancies.ShowDialog();
            Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// CustomerName is rebuilt from first name and last name with no separator between them.
        /// The boarding dialog itself receives only PetID, with empty strings in its other two
        /// arguments.
        /// </summary>
        private void btnBoarding_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            CustomerName = txtFName.Text + txtLName.Text;
            frmReservation_Boarding frmReservation_Boarding = new frmReservation_Boarding("", PetID, "");
            frmReservation_Boarding.StartPosition = FormStartPosition.CenterParent;
            frmReservation_Boarding.ShowDialog();
            Cursor = Cursors.Arrow;
        }
        /// <summary>
        /// Unlike boarding, the day-care dialog receives the customer ID, the pet ID and the joined
        /// name, which is the first-name text followed directly by the last-name text.
        /// </summary>
        private void btnDayCare_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            CustomerName = txtFName.Text + txtLName.Text;

            frmDayCare frm = new frmDayCare(P_CustomerID, PetID, CustomerName);

            frm.StartPosition = FormStartPosition.CenterParent;

            frm.ShowDialog();
            Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// After the add-pet dialog closes, the static frmAddPet.AddPet and LastInsertedPetID
        /// values tell whether a pet was added. With a positive new ID the form reloads its data,
        /// selects that pet in the combo and shows the pet panel; with a zero or negative ID it
        /// shows the add-pet panel instead. If AddPet is false, nothing is changed.
        /// </summary>
        private void btnAddPet_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            frmAddPet f = new frmAddPet(P_CustomerID);
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog();

            if (frmAddPet.AddPet)
            {
                if (frmAddPet.LastInsertedPetID > 0)
                {
                    LoadData(P_CustomerID, frmAddPet.LastInsertedPetID);
                    FillCombo(frmAddPet.LastInsertedPetID);
                    panelPet.Show();
                    panelAddPet.Hide();
                    if (_oldObj != null)
                    {
                        // _oldObj is optional; when it is set, it is also asked to rebind its
                        // grid.
                        _oldObj.BindGrid(0, 0,0);
                    }
                    // Both static values are cleared after use, so nothing from this run carries
                    // into the next run of this handler.
                    frmAddPet.AddPet = false;
                    frmAddPet.LastInsertedPetID = 0;
                }
                else
                {
                    panelPet.Hide();
                    panelAddPet.Show();
                }
            }
            Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// This variant decides by asking the database whether the customer now has any pet, rather
        /// than by checking the AddPet flag. When at least one pet exists, it loads
        /// frmAddPet.LastInsertedPetID as the selected pet; otherwise it keeps the add-pet panel
        /// showing. The static values are not cleared here.
        /// </summary>
        private void btnAddPet2_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            frmAddPet f = new frmAddPet(P_CustomerID);
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog();
            DataTable _objPet = new DataTable();
            _objPet = obj_Pet.GetTopPetByCustomerID(Convert.ToInt32(P_CustomerID));
            if (_objPet.Rows.Count > 0)
            {
                LoadData(P_CustomerID, frmAddPet.LastInsertedPetID);
                FillCombo(frmAddPet.LastInsertedPetID);
                panelPet.Show();
                panelAddPet.Hide();
                if (_oldObj != null)
                {
                    _oldObj.BindGrid(0, 0,0);
                }
            }
            else
            {
                panelPet.Hide();
                panelAddPet.Show();
            }
            Cursor = Cursors.Arrow;
        }

        // Concatenation of Year And Month
        public string GetAgefromDate(DateTime birthDate)
        {
            // The span from birth to now, in whole days, is added to DateTime.MinValue (year 1,
            // January 1), and the year and month of the resulting date, each less one, are
            // reported. For example, 400 days lands on year 2, February 5, giving " 1 Years 1
            // Month ". Month and leap-year lengths follow the calendar from year 1, not from the
            // birth date.
            DateTime date1 = birthDate;

            TimeSpan diff = DateTime.Now - date1;
            DateTime age = DateTime.MinValue.AddDays(diff.Days);
            return string.Format(" {0} Years {1} Month ", age.Year - 1, age.Month - 1);
        }

        private void SelectAge()
        {
            // Only dates before today update the label; a date of today or later leaves lblDOB
            // with its previous text.
            if (txtDOB.Value.Date < DateTime.Today)
            {
                
                var Age = GetAgefromDate(txtDOB.Value.Date);
                lblDOB.Text = (Age).ToString();
            }
        }
        private void txtDOB_ValueChanged(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            SelectAge();
            Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// The save runs in this order: refuse a deceased pet while btnCheckIn is hidden, set
        /// validation errors on panelPet controls, stop if any control has one, save through
        /// Save_Update, reload the pet, and apply the deceased state last.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (chkDecased.Checked && !btnCheckIn.Visible)
            {
                MessageBox.Show("Please checkout pet first", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Cursor = Cursors.Arrow;
                return;
            }

            /* Weight Validation : Start*/
            if (txtWeight.Text == "")
            {
                // An empty weight gets an error here and again in the checks below; a non-empty
                // weight skips this block.
                if (txtWeight.Text == "")
                {
                    errorProvider1.SetError(txtWeight, "Please Provide pet weight and try again");
                }
            }
            if ((txtWeight.Text != "") && (Convert.ToDouble(txtWeight.Text) <= 70))
            {
                var dataStrings = IsIsKennelChargeType();
                if ((!string.IsNullOrEmpty(dataStrings)) && (!string.IsNullOrWhiteSpace(dataStrings)))
                {
                    // A non-blank charge type clears the weight error before the size lookup.
                    errorProvider1.SetError(txtWeight, null);
                    if (dataStrings == "1")
                    {
                        DataTable dt_size = new DataTable();
                        dt_size = obj_Pet.SelectPetsizeOnWeight(txtWeight.Text);
                        if (dt_size.Rows.Count > 0)
                        {
                            txtPetSizeDesc.SelectedValue = Convert.ToInt32(dt_size.Rows[0]["PetSizeID"].ToString());
                        }
                    }                       
                }
            }
            /* Weight Validation : END */

            /// Display Error Provider for Validation..
            if (string.IsNullOrEmpty(txtName.Text))
            {
                // Each check below marks one control. The combos count as missing when their value
                // is the placeholder 0 bound in SelectPetSize; sex is instead matched on the
                // placeholder's display text.
                errorProvider1.SetError(txtName, "Please provide Pet Name");
            }
            if (Convert.ToString(txtbreed.SelectedValue) == "0")
            {
                errorProvider1.SetError(txtbreed, "Please provide Pet Breed");
            }
            if (Convert.ToString(txtColor.SelectedValue) == "0")
            {
                errorProvider1.SetError(txtColor, "Please provide Pet Color");
            }
            if (Convert.ToString(txtPetType.SelectedValue) == "0")
            {
                errorProvider1.SetError(txtPetType, "Please provide Pet Type");
            }
            if(Convert.ToString(txtDesc.Text) == "-Select Sex-")
            {
                errorProvider1.SetError(txtDesc, "Please provide Sex Type");
            }
            
            if (Convert.ToString(txtPetSizeDesc.SelectedValue) == "0")
            {
                errorProvider1.SetError(txtPetSizeDesc, "Please provide Pet Size");
            }
            if (string.IsNullOrEmpty(txtWeight.Text))
            {
                errorProvider1.SetError(txtWeight, "Please provide Pet Weight");
            }

            // IsValidPet scans every control on panelPet, so any error still set on one of them
            // blocks the save. errorProvider1 is cleared only once this check passes.
            if (!IsValidPet())
            {
                MessageBox.Show("Please fix below errors", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Cursor = Cursors.Arrow;
                return;
            }

            Cursor = Cursors.WaitCursor;
            errorProvider1.Clear();
            // Save_Update receives 2, which it passes unchanged to Save_Master. A false result
            // means obj_Pet.sErrorCode holds text, and that text is shown to the user.
            if (!Save_Update(2))
            {
                MessageBox.Show(obj_Pet.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Cursor = Cursors.Arrow;
                return;
            }

            /// Binds Pet Information..

            PetRecord(Convert.ToInt32(PetID));

            // The pet is reloaded first. For a deceased pet, the banner with today's short date is
            // then shown and the form switches to the add-pet panel, before Update_Decased runs in
            // the next block.
            if (chkDecased.Checked)
            {
                lblDeceasedBack.Visible = true;
                lblDeceasedBack.Text = "Deceased since " + DateTime.Today.ToShortDateString();
                panelPet.Visible = false;
                panelAddPet.Visible = true;
                
            }

            if (chkDecased.Checked)
            {
                Update_Decased();
            }
            
            // The success message appears only when both the validation and the save returned
            // without an early exit.
            MessageBox.Show("Pet Information Updated Successfully", "Success Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Cursor = Cursors.Arrow;
        }

        private bool Save_Update(int IsCondition)
        {
            /// Get Details to Update..
            int breed = Convert.ToInt32(txtbreed.SelectedValue);
            // Combo values are read as integers, so each of these SelectedValues must convert to
            // int. Colour is sent as txtColor.Text in the call below, not as an ID.
            int Pettypeid = Convert.ToInt32(txtPetType.SelectedValue);
            string Colorid = Convert.ToString(txtColor.SelectedText);
            int sizeid = Convert.ToInt32(txtPetSizeDesc.SelectedValue);
            int Sexid = Convert.ToInt32(txtDesc.SelectedValue);

            //get shot expired date

            string shot1expdate = dtExpired1.Text.Trim().TrimStart(new Char[] { '/' }).TrimEnd(new Char[] { '/' });
            // Every shot date text, like the one above, is trimmed of whitespace and then of any
            // leading and trailing slashes. Text made only of slashes, such as "//", therefore
            // becomes an empty string before it reaches Save_Master.
            string shot2expdate = dtExpired2.Text.Trim().TrimStart(new Char[] { '/' }).TrimEnd(new Char[] { '/' });
            string shot3expdate = dtExpired3.Text.Trim().TrimStart(new Char[] { '/' }).TrimEnd(new Char[] { '/' });
            string shot4expdate = dtExpired4.Text.Trim().TrimStart(new Char[] { '/' }).TrimEnd(new Char[] { '/' });
            string shot5expdate = dtExpired5.Text.Trim().TrimStart(new Char[] { '/' }).TrimEnd(new Char[] { '/' });

            //get shot issue date

            string shot1issuedate = dtIssue1.Text.Trim().TrimStart(new Char[] { '/' }).TrimEnd(new Char[] { '/' });
            string shot2issuedate = dtIssue2.Text.Trim().TrimStart(new Char[] { '/' }).TrimEnd(new Char[] { '/' });
            string shot3issuedate = dtIssue3.Text.Trim().TrimStart(new Char[] { '/' }).TrimEnd(new Char[] { '/' });
            string shot4issuedate = dtIssue4.Text.Trim().TrimStart(new Char[] { '/' }).TrimEnd(new Char[] { '/' });
            string shot5issuedate = dtIssue5.Text.Trim().TrimStart(new Char[] { '/' }).TrimEnd(new Char[] { '/' });

            //Update Record..

            obj_Pet.Save_Master(Convert.ToInt32(PetID), int.Parse(P_CustomerID), Pettypeid, txtName.Text, Convert.ToInt32(breed),
                            txtDOB.Value, Sexid, txtColor.Text, txtWeight.Text, Convert.ToInt32(cmboVet.SelectedValue), Convert.ToInt32(sizeid),
                            chkDecased.Checked, shot1expdate, shot2expdate, shot3expdate,
                            shot4expdate, shot5expdate, shot1issuedate, shot2issuedate, shot3issuedate,
                            shot4issuedate, shot5issuedate, Convert.ToInt32(dCboPetStatus.SelectedValue), txtPetID.Text, IsCondition);

            ///Deceased the Pet

            if (chkDecased.Checked)
            {
                // The deceased calls run after Save_Master. Success is judged afterward from
                // obj_Pet.sErrorCode, so it reflects the state after all of these calls.
                DeceasedPet(PetID.ToString(), P_CustomerID);
            }
            if (obj_Pet.sErrorCode.Trim() != "")
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Makes two calls through obj_Pet: first keyed by the pet ID, then keyed by the customer
        /// ID.
        /// </summary>
        void DeceasedPet(string PetID, string CustomerID)
        {
            obj_Pet.SetPetasDeceased1(PetID);
            obj_Pet.SetPetasDeceased2(CustomerID);
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal; for
        /// example, it's becomes it''s. Null stays null, and a null then concatenates as empty text
        /// in the query strings below.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Checks contact-info errors, records the contract signed date, then runs an UPDATE on the
        /// Customer row built from the form fields. If obj_clsManager.sErrorCode reports a failure,
        /// its text is shown and the handler stops.
        /// </summary>
        private void btnClientSave_Click(object sender, EventArgs e)
        {
            lblSaved.Text = "";
            if (!IsCustomerValid())
            {
                MessageBox.Show("Please fix below errors", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Cursor = Cursors.WaitCursor;
            // contract signed date  Manage by Contract checkbox..
            string _dt = lblSignedContract.Text.ToString();
            // A blank label sends null as the signed date. Otherwise the text must match dd/MM/yy
            // exactly (two-digit day, then month, then a two-digit year), or ParseExact throws.
            DateTime? contractSignedDate = null;

            if (!string.IsNullOrWhiteSpace(_dt))
            {
                contractSignedDate = DateTime.ParseExact(_dt, "dd/MM/yy", null);
            }

            obj_clsClientProfile.UpdateCustomerSigned(Convert.ToInt32(P_CustomerID), contractSignedDate);
            // Every text value goes through SqlText and sits inside single quotes. StatusID uses
            // ?., so an unset selection becomes an empty quoted value. LastModified is the current
            // local time written with the current culture's DateTime.ToString() format.
            string qrycustomer = "UPDATE Customer SET FName ='" + SqlText(txtFName.Text) + "', LName ='" + SqlText(txtLName.Text) + "', HPhoneArea ='" +
                SqlText(txtHPhoneArea.Text) + "', HPhone ='" + SqlText(txtHPhone.Text) + "', State ='" + SqlText(txtState.Text) + "', City ='" + SqlText(txtCity.Text) +
                "', Street ='" + SqlText(txtStreet.Text) + "', CPhoneArea ='" + SqlText(txtCPhoneArea.Text) + "', CPhone ='" + SqlText(txtCPhone.Text) + "', EPhoneArea ='" +
                "" + SqlText(txtEPhoneArea.Text) + "', EPhone ='" + SqlText(txtEPhone.Text) + "', WPhoneArea ='" + SqlText(txtWPhoneArea.Text) + "', WPhone ='" + SqlText(txtWPhone.Text) +
                "', Email ='" + SqlText(txtEmail.Text) + "', Zip ='" + SqlText(txtZip.Text) + "', StatusID ='" + SqlText(DatCboStatus.SelectedValue?.ToString()) + "', prefPhone ='" + SqlText(cmbPrefPhone.Text) + "', " +
                "EName ='" + SqlText(txtEName.Text) + "',Title ='"+SqlText(cboTitle.Text) + "',  SecondOwner ='"+SqlText(txtSecondOwner.Text)+"', LastModified ='" + DateTime.Now.ToString() + "' WHERE CustomerID = '" + SqlText(P_CustomerID) + "'";
            obj_clsManager.GetRecordByQuery(qrycustomer);
            if (!string.IsNullOrWhiteSpace(obj_clsManager.sErrorCode))
            {
                MessageBox.Show(obj_clsManager.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Cursor = Cursors.Arrow;
                return;
            }
            MessageBox.Show("Customer Information Updated Successfully", "Success Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Once the update succeeds, frmMenu.CustomerEmail is set to the email just saved.
            frmMenu.CustomerEmail = txtEmail.Text;
            Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Looks up State and City for the zip code and, when a row is found, writes them into
        /// txtState and txtCity. It returns true only when Zip is not null and the lookup returned
        /// no row. A found zip, a null Zip or a caught exception all return false.
        /// </summary>
        private bool GetZipInfo(string Zip, string st, string cit)
        {
            try
            {
                bool flag = false;
                if (Zip != null)
                {
                    string _str = "SELECT State, City FROM ZipCodes WHERE ZipCode = '" + SqlText(Zip) + "'";
                    DataTable _ObjRefundPaymentHistory1 = new DataTable();
                    _ObjRefundPaymentHistory1 = obj_clsManager.GetRecordByQuery(_str);
                    if (!string.IsNullOrWhiteSpace(obj_clsManager.sErrorCode))
                    {
                        MessageBox.Show(obj_clsManager.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Cursor = Cursors.Arrow;
                        flag = false;
                    }
                    if (_ObjRefundPaymentHistory1.Rows.Count > 0)
                    {
                        txtState.Text = getStringFormat(_ObjRefundPaymentHistory1.Rows[0]["State"]);
                        txtCity.Text = getStringFormat(_ObjRefundPaymentHistory1.Rows[0]["City"]);
                        flag = false;
                    }
                    else
                    {
                        flag = true;
                    }
                }
                return flag;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Cursor = Cursors.Arrow;
                return false;
                
            }
        }

        private bool IsCustomerValid()
        {
            /// validation Process..
            foreach (Control _control in gbContactInfo.Controls)
            {
                // Returns false at the first control in gbContactInfo that has a non-empty message
                // from errorProvider. Only the direct children of the group box are checked, not
                // controls nested inside them.
                if (errorProvider.GetError(_control) != "")
                {
                    return false;
                }
            }
            return true;
        }

        private bool IsValidPet()
        {
            /// validation Process..
            foreach (Control _control in panelPet.Controls)
            {
                // Same scan as IsCustomerValid, but over panelPet's direct children and
                // errorProvider1.
                if (errorProvider1.GetError(_control) != "")
                {
                    return false;
                }
            }
            return true;
        }

        private void txtEmail_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtEmail.Text))
            {
                errorProvider.SetError(txtEmail, null);
                return;
            }
            if (Regex.IsMatch(txtEmail.Text, @"\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*"))
            {
                errorProvider.SetError(txtEmail, null);
            }
            else
            {
                errorProvider.SetError(txtEmail, "Please provide valid Email");
            }
        }

        /// <summary>
        /// FillComboDDl(3) returns five tables read by position: sizes, pet types, colours, breeds
        /// and sexes. Every table except sizes gets a placeholder row of value 0 at the top when it
        /// has rows; the ItemArray assumes the ID is the first column and the display text the
        /// second. A table with no rows leaves its combo unbound. Any exception is caught and
        /// ignored, so combos bound before the failure stay bound and the rest are left as they
        /// were.
        /// </summary>
        private void SelectPetSize()
        {
            try
            {
                DataSet _ObjDataSet = new DataSet();
                _ObjDataSet = obj_Pet.FillComboDDl(3);

                DataTable _SizeDataTable = new DataTable();
                _SizeDataTable = _ObjDataSet.Tables[0];
                txtPetSizeDesc.ValueMember = "PetSizeID";
                txtPetSizeDesc.DisplayMember = "PetSizeDesc";
                txtPetSizeDesc.DataSource = _SizeDataTable;

                DataTable _PetTypeDataTable = new DataTable();
                _PetTypeDataTable = _ObjDataSet.Tables[1];

                if (_PetTypeDataTable.Rows.Count > 0)
                {
                    DataRow _NewRow = _PetTypeDataTable.NewRow();
                    _NewRow.ItemArray = new object[] { 0, "-Select PetType-" };
                    _PetTypeDataTable.Rows.InsertAt(_NewRow, 0);
                    txtPetType.ValueMember = "PetTypeID";
                    txtPetType.DisplayMember = "PetType";
                    txtPetType.DataSource = _PetTypeDataTable;
                }

                DataTable _ColorDataTable = new DataTable();
                _ColorDataTable = _ObjDataSet.Tables[2];
                if (_ColorDataTable.Rows.Count > 0)
                {
                    DataRow _NewRow = _ColorDataTable.NewRow();
                    _NewRow.ItemArray = new object[] { 0, "-Select Color-" };
                    _ColorDataTable.Rows.InsertAt(_NewRow, 0);
                    txtColor.ValueMember = "ColorID";
                    txtColor.DisplayMember = "ColorDesc";
                    txtColor.DataSource = _ObjDataSet.Tables[2];

                }
                DataTable _BreedDataTable = new DataTable();
                _BreedDataTable = _ObjDataSet.Tables[3];
                if (_BreedDataTable.Rows.Count > 0)
                {
                    DataRow _NewRow = _BreedDataTable.NewRow();
                    _NewRow.ItemArray = new object[] { 0, "-Select Breed-" };
                    _BreedDataTable.Rows.InsertAt(_NewRow, 0);

                    /*sorted Breed*/
                    DataView _dataView = _BreedDataTable.DefaultView;
                    // Sorting happens after the placeholder is inserted, so the placeholder's
                    // position comes from the Breed sort order, not from InsertAt. The sorted copy
                    // made by ToTable is what gets bound.
                    _dataView.Sort = "Breed ASC";
                    DataTable sortedBreed = _dataView.ToTable();

                    txtbreed.ValueMember = "BreedID";
                    txtbreed.DisplayMember = "Breed";
                    txtbreed.DataSource = sortedBreed;
                }


                /*End*/

                DataTable _SexDataTable = new DataTable();
                _SexDataTable = _ObjDataSet.Tables[4];
                if (_SexDataTable.Rows.Count > 0)
                {
                    DataRow _NewRow = _SexDataTable.NewRow();
                    _NewRow.ItemArray = new object[] { 0, "-Select Sex-" };
                    _SexDataTable.Rows.InsertAt(_NewRow, 0);
                    txtDesc.ValueMember = "SexID";
                    txtDesc.DisplayMember = "Desc";
                    txtDesc.DataSource = _SexDataTable;
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Opens the boarding waiting-list dialog for the current customer and pet.
        /// </summary>
        private void btnBoardingWaitingList_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            frmReservation_BoardingWaitingList frmReservation_BoardingWaitingList = new frmReservation_BoardingWaitingList(P_CustomerID, PetID);
            frmReservation_BoardingWaitingList.StartPosition = FormStartPosition.CenterParent;
            frmReservation_BoardingWaitingList.ShowDialog();
            Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Opens the training reservation dialog for the current customer and pet.
        /// </summary>
        private void btnTaining_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            frmReservation_Training frmReservation_Training = new frmReservation_Training(P_CustomerID, PetID);
            frmReservation_Training.StartPosition = FormStartPosition.CenterParent;
            frmReservation_Training.ShowDialog();
            Cursor = Cursors.Arrow;
        }
        /// <summary>
        /// Opens the private dialog only when IsEmployeeHaveAccess, called with Login.Security_ID
        /// and 28, returns true; otherwise a warning is shown and nothing opens.
        /// </summary>
        private void btnPrivate_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 28))
            {
                frmClientPetPrivate frm = new frmClientPetPrivate(P_CustomerID, Convert.ToInt32(PetID));
                frm.StartPosition = FormStartPosition.CenterParent;
                // The static Ecrditstorage is set from the first row of dt_UI before the dialog
                // opens, so the dialog sees it from the start. DisableCreditCard must hold text
                // that Convert.ToBoolean accepts, such as True or False.
                frmClientPetPrivate.Ecrditstorage = Convert.ToBoolean(dt_UI.Rows[0]["DisableCreditCard"].ToString());
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("You do not have enough security access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            Cursor = Cursors.Arrow;

        }

        /// <summary>
        /// Each click flips panelrefung between shown and hidden.
        /// </summary>
        private void btnRefunds_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            if (panelrefung.Visible)
            {
                panelrefung.Visible = false;
            }
            else
            {
                panelrefung.Visible = true;
            }

            Cursor = Cursors.Arrow;



        }
    }
}

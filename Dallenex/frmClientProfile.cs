/*
 * Fills the client profile form from one DataSet that obj_clsClientProfile.LoadAllForCombos
 * returns for a customer and pet. Lookup tables are bound to combo boxes, one row fills the owner
 * fields, and another row fills the pet fields. Further tables drive visit counters, balances,
 * check-in state, vaccination slots, sticky notes and deceased notices. Every table is read by its
 * fixed position in the DataSet, so the order of the result sets is part of the contract. Along
 * the way the method stores reference tables and pet identifiers in class fields. Two extra
 * lookups go through GetRecordById and one direct query goes through clsManager.
 */
using dalraNia;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using System.Net.Mail;
using System.Media;
using System.Text.RegularExpressions;

namespace Dallenex
{
    public partial class frmClientProfile : Form
    {

        #region "Function"

        /// <summary>
        /// Loads everything for the given customer and pet in one pass. When no current pet row
        /// comes back, it shows the add-pet panel instead of the pet panel. Any exception stops the
        /// load at that point, and the catch at the end reports it.
        /// </summary>
        private void LoadAllCombo(int CustomerId, int PetId)
        {
            try
            {
                DataSet ds = new DataSet();
                DataTable dt = new DataTable();
                ds = obj_clsClientProfile.LoadAllForCombos(CustomerId, PetId);

                // Tables 24 to 26 are stored in fields before any control is bound, so they are
                // already set when AccessToReservation runs on the next line. Table 25 is also
                // read later for the pet ID box's visibility.
                dt_DaycareSetUp = ds.Tables[26];
                dt_UI = ds.Tables[25];
                dt_K9Guard = ds.Tables[24];
                AccessToReservation();

                // Each lookup binding below is applied only when its table has rows. An empty
                // table leaves that combo's existing binding and items unchanged.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    DatCboStatus.ValueMember = "StatusID";
                    DatCboStatus.DisplayMember = "StatDesc";
                    DatCboStatus.DataSource = ds.Tables[0];
                }

                if (ds.Tables[1].Rows.Count > 0)
                {
                    // Adds a placeholder row at index 0 with value 0, so selecting value 0 shows
                    // the prompt text. The ItemArray order assumes the ID column comes first and
                    // the display text second.
                    DataRow dr = ds.Tables[1].NewRow();
                    dr.ItemArray = new Object[] { 0, "Select Status" };

                    ds.Tables[1].Rows.InsertAt(dr, 0);
                    dCboPetStatus.ValueMember = "PetStatusID";
                    dCboPetStatus.DisplayMember = "Status";
                    dCboPetStatus.DataSource = ds.Tables[1];
                }

                if (ds.Tables[2].Rows.Count > 0)
                {
                    DataRow dr = ds.Tables[2].NewRow();
                    dr.ItemArray = new Object[] { 0, "Select Vet" };

                    ds.Tables[2].Rows.InsertAt(dr, 0);
                    cmboVet.ValueMember = "VetID";
                    cmboVet.DisplayMember = "Name";
                    cmboVet.DataSource = ds.Tables[2];
                }

                if (ds.Tables[3].Rows.Count > 0)
                {
                    cboEmployee.ValueMember = "EmployeeID";
                    cboEmployee.DisplayMember = "Name";
                    cboEmployee.DataSource = ds.Tables[3];
                }

                // The groups grid is bound even when empty. Its helper columns are hidden only
                // when rows exist, because looking up Columns by name needs those columns to have
                // been generated.
                dGridGroups.DataSource = ds.Tables[4];
                if (ds.Tables[4].Rows.Count > 0)
                {
                    dGridGroups.Columns["GroupID"].Visible = false;
                    dGridGroups.Columns["Rank"].Visible = false;
                    dGridGroups.Columns["Limit"].Visible = false;
                    dGridGroups.Columns["Instructions"].Visible = false;
                }

                if (ds.Tables[5].Rows.Count > 0)
                {
                    txtPetSizeDesc.ValueMember = "PetSizeID";
                    txtPetSizeDesc.DisplayMember = "PetSizeDesc";
                    txtPetSizeDesc.DataSource = ds.Tables[5];

                }

                if (ds.Tables[6].Rows.Count > 0)
                {
                    txtPetType.ValueMember = "PetTypeID";
                    txtPetType.DisplayMember = "PetType";
                    txtPetType.DataSource = ds.Tables[6];
                }

                if (ds.Tables[7].Rows.Count > 0)
                {
                    txtColor.ValueMember = "ColorID";
                    txtColor.DisplayMember = "ColorDesc";
                    txtColor.DataSource = ds.Tables[7];
                }
                
                if (ds.Tables[8].Rows.Count > 0)
                {
                    txtbreed.ValueMember = "BreedID";
                    txtbreed.DisplayMember = "Breed";
                    txtbreed.DataSource = ds.Tables[8];
                }
                
                if (ds.Tables[9].Rows.Count > 0)
                {
                    txtDesc.ValueMember = "SexID";
                    txtDesc.DisplayMember = "Desc";
                    txtDesc.DataSource = ds.Tables[9];
                }

                if (ds.Tables[10].Rows.Count > 0)
                {
                    // Runs of whitespace are collapsed to one space for the header label only: "ab
                    // cd" becomes "ab cd". The text boxes below get the values through
                    // getStringFormat instead.
                    String LName = Regex.Replace(ds.Tables[10].Rows[0]["LName"].ToString(), @"\s+", " ");
                    String FName = Regex.Replace(ds.Tables[10].Rows[0]["FName"].ToString(), @"\s+", " ");
                    lblClientProfile.Text = LName + ", " + FName;
                    txtFName.Text = getStringFormat(ds.Tables[10].Rows[0]["FName"]);
                    txtLName.Text = getStringFormat(ds.Tables[10].Rows[0]["LName"]);
                    txtSecondOwner.Text = getStringFormat(ds.Tables[10].Rows[0]["SecondOwner"]);
                    txtCustomerID.Text = getStringFormat(ds.Tables[10].Rows[0]["CustomerID"]);
                    // Home phone goes through ToString rather than getStringFormat, so a DBNull
                    // value shows as an empty string.
                    txtHPhone.Text = ds.Tables[10].Rows[0]["HPhone"].ToString();
                    txtCPhone.Text = getStringFormat(ds.Tables[10].Rows[0]["CPhone"]);
                    txtWPhone.Text = getStringFormat(ds.Tables[10].Rows[0]["WPhone"]);
                    txtEmail.Text = getStringFormat(ds.Tables[10].Rows[0]["Email"]);
                    txtStreet.Text = getStringFormat(ds.Tables[10].Rows[0]["Street"]);
                    txtCity.Text = getStringFormat(ds.Tables[10].Rows[0]["City"]);
                    txtState.Text = getStringFormat(ds.Tables[10].Rows[0]["State"]);
                    txtZip.Text = getStringFormat(ds.Tables[10].Rows[0]["Zip"]);
                    // A null Added date gives an empty label. Otherwise the value is converted to
                    // text, parsed back with DateTime.Parse and shown as a short date.
                    lblCustomerFileCreated.Text = ds.Tables[10].Rows[0]["Added"] == System.DBNull.Value ? "" : "File Created on " + DateTime.Parse(ds.Tables[10].Rows[0]["Added"].ToString()).ToShortDateString();
                    
                    txtWPhoneArea.Text = getStringFormat(ds.Tables[10].Rows[0]["WPhoneArea"]);
                    txtHPhoneArea.Text = getStringFormat(ds.Tables[10].Rows[0]["HPhoneArea"]);
                    txtCPhoneArea.Text = getStringFormat(ds.Tables[10].Rows[0]["CPhoneArea"]);
                    txtEName.Text = getStringFormat(ds.Tables[10].Rows[0]["EName"]); 
                    cboTitle.Text = getStringFormat(ds.Tables[10].Rows[0]["Title"]);
                    cmbPrefPhone.Text = getStringFormat(ds.Tables[10].Rows[0]["prefPhone"]);
                    txtEPhoneArea.Text = getStringFormat(ds.Tables[10].Rows[0]["EPhoneArea"]);
                    txtEPhone.Text = getStringFormat(ds.Tables[10].Rows[0]["EPhone"]);

                    // Picks the client's status in the status combo, which was bound to table 0
                    // above.
                    if (ds.Tables[10].Rows[0]["StatusID"] != System.DBNull.Value)
                    {
                        DatCboStatus.SelectedValue = Convert.ToInt32(ds.Tables[10].Rows[0]["StatusID"].ToString());
                    }

                    if (ds.Tables[10].Rows[0]["StatusID"] != System.DBNull.Value)
                    {
                        DataTable dtstatus = new DataTable();
                        // Looks up the status row by ID through GetRecordById with the selector
                        // 75. The status panel is shown only when that row's Alert flag is true,
                        // and it is tinted with the color named in its Color column.
                        dtstatus = obj_clsClientProfile.GetRecordById(75, Convert.ToInt32(ds.Tables[10].Rows[0]["StatusID"]));

                        if (dtstatus.Rows.Count > 0 && Convert.ToBoolean(dtstatus.Rows[0]["Alert"]))
                        {
                            // This method only ever makes panelClientStatus visible. It never
                            // hides it here.
                            panelClientStatus.Visible = true;
                            panelClientStatus.BackColor = Color.FromName(dtstatus.Rows[0]["Color"].ToString());
                        }
                    }

                    if (ds.Tables[10].Rows[0]["Cpic"] != System.DBNull.Value)
                    {
                        Cleint_PictureBox.BackgroundImage = null;
                        ShowPetOrClientImage(ds.Tables[10].Rows[0]["Cpic"], 1);
                    }
                    else
                    {
                        Cleint_PictureBox.Image = null;
                    }
                }

                // Two views share the pets table: one keeps rows with ServerId other than 2 and
                // one keeps rows with ServerId 2. The current pet's ServerId picks which view
                // feeds the pet list. For example, a current pet with ServerId 2 lists only pets
                // whose ServerId is 2.
                DataView dv = new DataView(ds.Tables[11]);
                DataView dv1 = new DataView(ds.Tables[11]);

                dv.RowFilter = "ServerId <> 2";
                dv1.RowFilter = "ServerId = 2";

                // With no current pet row, no DataSource is assigned here, and the pet list keeps
                // whatever it had before.
                if (ds.Tables[12].Rows.Count > 0)
                {
                    if (Convert.ToInt32(ds.Tables[12].Rows[0]["ServerId"]) != 2)
                    {
                        cmbPetName.DataSource = dv;
                    }
                    else
                    {
                        cmbPetName.DataSource = dv1;
                    }
                }

                cmbPetName.ValueMember = "PetID";
                cmbPetName.DisplayMember = "Name";

                if (Convert.ToInt32(PetID) > 0)
                {
                    cmbPetName.SelectedValue = PetID;
                }

                if (ds.Tables[12].Rows.Count > 0)
                {
                    txtName.Text = ds.Tables[12].Rows[0]["Name"].ToString();
                    // Fills the color text from the first column of the pet row by position, so
                    // the column order of that result set matters.
                    txtColor.Text = ds.Tables[12].Rows[0][0].ToString();
                    String PetAdded = ds.Tables[12].Rows[0]["Added"].ToString();
                    // Convert.ToDateTime throws on a null or empty Added value, which sends
                    // control to the catch block and leaves the rest of the pet section unfilled.
                    lblPetAdded.Text = "File Created on " + Convert.ToDateTime(PetAdded).ToShortDateString();

                    // A missing date of birth, or one later than today, is shown as yesterday. For
                    // example, a DOB stored as tomorrow makes the picker show today minus one day.
                    if (ds.Tables[12].Rows[0]["DOB"] == DBNull.Value)
                    {
                        txtDOB.Value = DateTime.Today.AddDays(-1);
                    }
                    else if (Convert.ToDateTime(ds.Tables[12].Rows[0]["DOB"]) > DateTime.Today)
                    {
                        txtDOB.Value = DateTime.Today.AddDays(-1);
                    }
                    else
                    {
                        txtDOB.Value = Convert.ToDateTime(ds.Tables[12].Rows[0]["DOB"]);
                    }



                    txtPetType.Text = ds.Tables[12].Rows[0]["PetType"].ToString();
                    // baseType keeps the pet type text as it was loaded.
                    baseType = ds.Tables[12].Rows[0]["PetType"].ToString();



                    txtWeight.Text = (ds.Tables[12].Rows[0]["Weight"]).ToString();
                    txtbreed.Text = ds.Tables[12].Rows[0]["breed"].ToString();
                    txtPetSizeDesc.Text = ds.Tables[12].Rows[0]["PetSizeDesc"].ToString();
                    txtPetID.Text = PetID.ToString();
                    // Reads row 0 of table 25, so that table must have at least one row. Otherwise
                    // the resulting exception ends the load here.
                    txtPetID.Visible = Convert.ToBoolean(dt_UI.Rows[0]["pPetID"].ToString());
                    txtDesc.Text = ds.Tables[12].Rows[0]["desc"].ToString();

                    // The pet's type, sex, size, vet and daycare group IDs are kept in class
                    // fields. Convert.ToInt32 on a null type, sex or size value throws, because
                    // its string form is empty.
                    DaycareGroupID = ds.Tables[12].Rows[0]["DaycareGroupID"].ToString();
                    PetTypeID = Convert.ToInt32(ds.Tables[12].Rows[0]["PetTypeID"].ToString());
                    SexID = Convert.ToInt32(ds.Tables[12].Rows[0]["SexID"].ToString());
                    VetID = ds.Tables[12].Rows[0]["VetID"] == DBNull.Value ? "0" : ds.Tables[12].Rows[0]["VetID"].ToString();
                    PetSizeID = Convert.ToInt32(ds.Tables[12].Rows[0]["PetSizeID"].ToString());
                    cmboVet.SelectedValue = VetID == "" ? 0 : Convert.ToInt32(VetID);

                    if (ds.Tables[12].Rows[0]["isDecased"] != DBNull.Value)
                    {
                        // The deceased box is set only when the flag is not null. Otherwise it
                        // keeps its previous state.
                        chkDecased.Checked = Convert.ToBoolean(ds.Tables[12].Rows[0]["isDecased"].ToString());
                    }

                    // AlarmNotepad is converted without a null check, and Convert.ToBoolean throws
                    // on DBNull. When the flag is true the notepad label turns gold. Nothing here
                    // resets it.
                    if (Convert.ToBoolean(ds.Tables[12].Rows[0]["AlarmNotepad"]))
                    {
                        lblNotePad.BackColor = Color.Gold;
                    }
                    if (ds.Tables[12].Rows[0]["Ppic"] != System.DBNull.Value)
                    {
                        pet_PictureBox.BackgroundImage = null;
                        ShowPetOrClientImage(ds.Tables[12].Rows[0]["Ppic"], 2);
                    }
                    else
                    {
                        pet_PictureBox.Image = null;
                    }

                    cmbPetName.SelectedValue = PetID;
                    Breed = Convert.ToInt32(txtbreed.SelectedValue);
                    baseBreed = Convert.ToInt32(txtbreed.SelectedValue);

                    // Appointment counters: boarding reads a "count" column, and daycare and
                    // grooming read the first column. Services shows the number of rows in table
                    // 32. A label whose table is empty keeps its previous text.
                    if (ds.Tables[27].Rows.Count > 0)
                        lblBoardingApps.Text = ds.Tables[27].Rows[0]["count"].ToString();
                    if (ds.Tables[28].Rows.Count > 0)
                        lblDaycareApps.Text = ds.Tables[28].Rows[0][0].ToString();
                    if (ds.Tables[29].Rows.Count > 0)
                        lblGroomingApps.Text = ds.Tables[29].Rows[0][0].ToString();
                    // When table 31 has any row, the training counter is forced to "0". Only
                    // otherwise is it the number of rows in table 30.
                    if (ds.Tables[31].Rows.Count > 0)
                    {
                        lblTrainingApps.Text = "0";
                    }
                    else if (ds.Tables[30].Rows.Count > 0)
                    {
                        lblTrainingApps.Text = ds.Tables[30].Rows.Count.ToString();
                    }
                    if (ds.Tables[32].Rows.Count > 0)
                        lblServicesApps.Text = ds.Tables[32].Rows.Count.ToString();
                    if (ds.Tables[14].Rows.Count > 0)
                    {
                        string val = ds.Tables[14].Rows[0][0].ToString();
                        // A null, empty or whitespace rewards value is shown as "0".
                        // IsNullOrWhiteSpace alone already covers all three cases.
                        lblRewards.Text = string.IsNullOrEmpty(val) || string.IsNullOrWhiteSpace(val) ? "0" : val;
                    }
                    if (ds.Tables[15].Rows.Count > 0)
                    {
                        string val = ds.Tables[15].Rows[0][0].ToString();
                        lblReferrals.Text = val;
                    }
                    if (ds.Tables[16].Rows.Count > 0)
                    {
                        string val = ds.Tables[16].Rows[0][0].ToString();
                        lblVisits.Text = val;
                    }
                    if (ds.Tables[17].Rows.Count > 0)
                    {
                        string val = ds.Tables[17].Rows[0][0].ToString();
                        lblBoard.Text = val;
                    }
                    if (ds.Tables[18].Rows.Count > 0)
                    {
                        string val = ds.Tables[18].Rows[0][0].ToString();
                        lblGroom.Text = val;
                    }
                    if (ds.Tables[19].Rows.Count > 0)
                    {
                        string val = ds.Tables[19].Rows[0][0].ToString();
                        lblCancel.Text = val;
                    }
                    // The owes panel is hidden only when the value's text is exactly "0" or empty.
                    // The comparison is on strings, so a value such as "0.00" keeps the panel
                    // shown.
                    if (ds.Tables[20].Rows.Count > 0)
                    {
                        string val = ds.Tables[20].Rows[0][0].ToString();
                        lblOwes.Text = val;
                        if ((val == "0") || (val == ""))
                        {
                            panelOwes.Hide();
                        }
                        else { panelOwes.Show(); }
                    }
                    // Table 21 only decides whether to check the deposit. The amount comes from a
                    // separate query on FinancialHistory: the row with the highest
                    // FinancialHistoryTrx among TrxID -4 or -5 for P_CustomerID.
                    if (ds.Tables[21].Rows.Count > 0)
                    {
                        clsManager objk9 = new clsManager();
                        DataTable resultss = new DataTable();
                        string k9SquareQuery = " select  Amount from FinancialHistory where (TrxID=-4 OR TrxID=-5) AND CustomerID=" + Convert.ToInt32(P_CustomerID).ToString() + " and FinancialHistoryTrx=((SELECT MAX(FinancialHistoryTrx) FROM FinancialHistory where (TrxID=-4 OR TrxID=-5) AND CustomerID=" + Convert.ToInt32(P_CustomerID).ToString() + "))";
                        resultss = objk9.GetRecordByQuery(k9SquareQuery.ToString());
                        string val = "";
                        // When the query returns no row, val stays empty and the panel is hidden,
                        // but lblDeposit keeps its earlier text.
                        if (resultss.Rows.Count > 0)
                        {
                            DataRow row = resultss.Rows[0];
                            lblDeposit.Text = row["Amount"].ToString();
                            val = resultss.Rows[0][0].ToString();
                        }
                        if ((val == "0") || (val == ""))
                        {
                            panelDeposit.Hide();
                        }
                        else { panelDeposit.Show(); }

                    }
                    // Credits follow the same text rule as the owes panel: exactly "0" or empty
                    // hides the panel.
                    if (ds.Tables[22].Rows.Count > 0)
                    {
                        string val = ds.Tables[22].Rows[0][0].ToString();
                        lblCredit.Text = val;
                        if ((val == "0") || (val == ""))
                        {
                            panelCedits.Hide();
                        }
                        else { panelCedits.Show(); }
                    }
                    // A row in table 23 means the pet has a current stay. Check-in is swapped for
                    // the check-out and edit-stay buttons, and the dates are shown with their
                    // weekday names.
                    if (ds.Tables[23].Rows.Count > 0)
                    {
                        btnCheckIn.Visible = false;
                        btnChkOut.Visible = true;
                        btnEditStay.Visible = true;
                        lblChkIn.Text = Convert.ToDateTime(ds.Tables[23].Rows[0]["chkInDate"]).ToShortDateString();
                        lblChkOut.Text = Convert.ToDateTime(ds.Tables[23].Rows[0]["ChkOutDate"]).ToShortDateString();
                        lblIn.Visible = true;
                        lblIn.Text = Convert.ToDateTime(ds.Tables[23].Rows[0]["chkInDate"]).DayOfWeek.ToString();
                        lblOut.Visible = true;
                        lblOut.Text = Convert.ToDateTime(ds.Tables[23].Rows[0]["ChkOutDate"]).DayOfWeek.ToString();
                        // The stored run "None" is shown as "No Run". Any other run value is shown
                        // as it is.
                        if (ds.Tables[23].Rows[0]["runNumber"].ToString() == "None")
                        {
                            lblRun.Text = "No Run";
                        }
                        else
                        {
                            lblRun.Text = ds.Tables[23].Rows[0]["runNumber"].ToString();
                        }

                        // The check-out label's text is parsed back into a date. A check-out date
                        // before today, such as yesterday, is highlighted gold. Nothing in this
                        // method clears that highlight.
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


                    // The pet status panel is hidden first and shown again only when the status
                    // lookup below reports an alert.
                    panelPetStatus.Visible = false;
                    if (ds.Tables[34].Rows.Count > 0)
                    {
                        // Special instructions are stored as an empty string when null.
                        // MainSpecial is converted without a null check.
                        SpecialInstruction = ds.Tables[34].Rows[0]["SpecialInstruction"] == System.DBNull.Value ? "" : ds.Tables[34].Rows[0]["SpecialInstruction"].ToString();
                        MainSpecial = Convert.ToBoolean(ds.Tables[34].Rows[0]["MainSpecial"]);
                        txtLvisit.Text = ds.Tables[34].Rows[0]["LastBoard"] == System.DBNull.Value ? "" : Convert.ToDateTime(ds.Tables[34].Rows[0]["LastBoard"]).ToShortDateString();
                        txtLgroom.Text = ds.Tables[34].Rows[0]["LastGroom"] == System.DBNull.Value ? "" : Convert.ToDateTime(ds.Tables[34].Rows[0]["LastGroom"]).ToShortDateString();
                        txtLDay.Text = ds.Tables[34].Rows[0]["LastDaycare"] == System.DBNull.Value ? "" : Convert.ToDateTime(ds.Tables[34].Rows[0]["LastDaycare"]).ToShortDateString();
                        int petStatus = ds.Tables[34].Rows[0]["PetStatus"] == DBNull.Value ? 0 : Convert.ToInt32(ds.Tables[34].Rows[0]["PetStatus"].ToString());
                        if (petStatus > 0)
                        {
                            dCboPetStatus.SelectedValue = Convert.ToInt32(ds.Tables[34].Rows[0]["PetStatus"].ToString());
                        }

                        // With MainSpecial set, the instructions panel is shown and the delete-pet
                        // button is hidden. The label text is replaced only when instructions
                        // exist, so empty instructions leave the previous text.
                        if (Convert.ToBoolean(ds.Tables[34].Rows[0]["MainSpecial"]))
                        {
                            plblSpecialInstructions.Visible = true;
                            btnDeletePet.Visible = false;

                            if (!string.IsNullOrEmpty(ds.Tables[34].Rows[0]["SpecialInstruction"].ToString()))
                            {
                                lblSpecialInstructions.Text = ds.Tables[34].Rows[0]["SpecialInstruction"].ToString();
                            }
                        }
                        else
                        {
                            plblSpecialInstructions.Visible = false;

                        }
                        DataTable dtpetStatus = new DataTable();
                        if (ds.Tables[34].Rows[0]["PetStatus"] != System.DBNull.Value)
                        {
                            // Uses the same lookup pattern as the client status but with selector
                            // 76. The panel is colored from the Color column when Alert is true.
                            dtpetStatus = obj_clsClientProfile.GetRecordById(76, Convert.ToInt32(ds.Tables[34].Rows[0]["PetStatus"]));

                            if (dtpetStatus.Rows.Count > 0 && Convert.ToBoolean(dtpetStatus.Rows[0]["Alert"]))
                            {

                                panelPetStatus.Visible = true;
                                panelPetStatus.BackColor = Color.FromName(dtpetStatus.Rows[0]["Color"].ToString());

                            }
                        }

                    }
                    // Table 36 names the five vaccination slots. The value "Not Used" hides a
                    // slot's name label together with its issue and expiry pickers.
                    if (ds.Tables[36].Rows.Count > 0)
                    {
                        if (ds.Tables[36].Rows[0]["Shot1"].ToString() == "Not Used" && ds.Tables[36].Rows[0]["Shot2"].ToString() == "Not Used" && ds.Tables[36].Rows[0]["Shot3"].ToString() == "Not Used" && ds.Tables[36].Rows[0]["Shot4"].ToString() == "Not Used" && ds.Tables[36].Rows[0]["Shot5"].ToString() == "Not Used")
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
                        // Each slot is then settled by its own test: a used slot shows its label
                        // and both pickers, and the label takes the slot name.
                        if (ds.Tables[36].Rows[0]["Shot1"].ToString() != "Not Used")
                        {
                            lblName1.Visible = true;
                            dtIssue1.Visible = true;
                            dtExpired1.Visible = true;
                            lblName1.Text = ds.Tables[36].Rows[0]["Shot1"].ToString();
                        }
                        else
                        {
                            lblName1.Visible = false;
                            dtIssue1.Visible = false;
                            dtExpired1.Visible = false;
                        }
                        if (ds.Tables[36].Rows[0]["Shot2"].ToString() != "Not Used")
                        {
                            lblName2.Visible = true;
                            dtIssue2.Visible = true;
                            dtExpired2.Visible = true;
                            lblName2.Text = ds.Tables[36].Rows[0]["Shot2"].ToString();
                        }
                        else
                        {
                            lblName2.Visible = false;
                            dtIssue2.Visible = false;
                            dtExpired2.Visible = false;
                        }
                        if (ds.Tables[36].Rows[0]["Shot3"].ToString() != "Not Used")
                        {
                            lblName3.Visible = true;
                            dtIssue3.Visible = true;
                            dtExpired3.Visible = true;
                            lblName3.Text = ds.Tables[36].Rows[0]["Shot3"].ToString();
                        }
                        else
                        {
                            lblName3.Visible = false;
                            dtIssue3.Visible = false;
                            dtExpired3.Visible = false;
                        }
                        if (ds.Tables[36].Rows[0]["Shot4"].ToString() != "Not Used")
                        {
                            lblName4.Visible = true;
                            dtIssue4.Visible = true;
                            dtExpired4.Visible = true;
                            lblName4.Text = ds.Tables[36].Rows[0]["Shot4"].ToString();
                        }
                        else
                        {
                            lblName4.Visible = false;
                            dtIssue4.Visible = false;
                            dtExpired4.Visible = false;
                        }
                        if (ds.Tables[36].Rows[0]["Shot5"].ToString() != "Not Used")
                        {
                            lblName5.Visible = true;
                            dtIssue5.Visible = true;
                            dtExpired5.Visible = true;
                            lblName5.Text = ds.Tables[36].Rows[0]["Shot5"].ToString();
                        }
                        else
                        {
                            lblName5.Visible = false;
                            dtIssue5.Visible = false;
                            dtExpired5.Visible = false;
                        }
                    }
                    // In table 35 the SHOTnGIVEN columns hold issue dates and the Shotn columns
                    // hold expiry dates, both written to the pickers as MM/dd/yyyy.
                    if (ds.Tables[35].Rows.Count > 0)
                    {
                        if (ds.Tables[35].Rows[0]["SHOT1GIVEN"].ToString() != "")
                            dtIssue1.Text = Convert.ToDateTime(ds.Tables[35].Rows[0]["SHOT1GIVEN"]).ToString("MM/dd/yyyy");
                        // An expiry before today, or no expiry at all, turns the slot's label
                        // gold. A current expiry resets it to transparent. For example, an expiry
                        // two days ago gives gold, and an expiry next week gives transparent.
                        if (ds.Tables[35].Rows[0]["Shot1"].ToString() != "")
                        {
                            if (Convert.ToDateTime(ds.Tables[35].Rows[0]["Shot1"].ToString()) < DateTime.Today)
                            {
                                lblName1.BackColor = Color.Gold;
                            }
                            else
                            {
                                lblName1.BackColor = Color.Transparent;
                            }
                            dtExpired1.Text = Convert.ToDateTime(ds.Tables[35].Rows[0]["Shot1"]).ToString("MM/dd/yyyy");
                        }
                        else
                        {
                            lblName1.BackColor = Color.Gold;
                        }
                        if (ds.Tables[35].Rows[0]["SHOT2GIVEN"].ToString() != "")
                            dtIssue2.Text = Convert.ToDateTime(ds.Tables[35].Rows[0]["SHOT2GIVEN"]).ToString("MM/dd/yyyy");
                        if (ds.Tables[35].Rows[0]["Shot2"].ToString() != "")
                        {
                            if (Convert.ToDateTime(ds.Tables[35].Rows[0]["Shot2"].ToString()) < DateTime.Today)
                            {
                                lblName2.BackColor = Color.Gold;
                            }
                            else
                            {
                                lblName2.BackColor = Color.Transparent;
                            }
                            dtExpired2.Text = Convert.ToDateTime(ds.Tables[35].Rows[0]["Shot2"]).ToString("MM/dd/yyyy");
                        }
                        else
                        {
                            lblName2.BackColor = Color.Gold;
                        }
                        if (ds.Tables[35].Rows[0]["SHOT3GIVEN"].ToString() != "")
                            dtIssue3.Text = Convert.ToDateTime(ds.Tables[35].Rows[0]["SHOT3GIVEN"]).ToString("MM/dd/yyyy");
                        if (ds.Tables[35].Rows[0]["Shot3"].ToString() != "")
                        {
                            if (Convert.ToDateTime(ds.Tables[35].Rows[0]["Shot3"].ToString()) < DateTime.Today)
                            {
                                lblName3.BackColor = Color.Gold;

                            }
                            else
                            {
                                lblName3.BackColor = Color.Transparent;
                            }
                            dtExpired3.Text = Convert.ToDateTime(ds.Tables[35].Rows[0]["Shot3"]).ToString("MM/dd/yyyy");
                        }
                        else
                        {
                            lblName3.BackColor = Color.Gold;
                        }
                        if (ds.Tables[35].Rows[0]["Shot3"].ToString() != "")
                            dtExpired3.Text = Convert.ToDateTime(ds.Tables[35].Rows[0]["Shot3"]).ToString("MM/dd/yyyy");
                        if (ds.Tables[35].Rows[0]["SHOT4GIVEN"].ToString() != "")
                            dtIssue4.Text = Convert.ToDateTime(ds.Tables[35].Rows[0]["SHOT4GIVEN"]).ToString("MM/dd/yyyy");
                        if (ds.Tables[35].Rows[0]["Shot4"].ToString() != "")
                        {
                            if (Convert.ToDateTime(ds.Tables[35].Rows[0]["Shot4"].ToString()) < DateTime.Today)
                            {
                                lblName4.BackColor = Color.Gold;
                            }
                            else
                            {
                                lblName4.BackColor = Color.Transparent;
                            }
                            dtExpired4.Text = Convert.ToDateTime(ds.Tables[35].Rows[0]["Shot4"]).ToString("MM/dd/yyyy");
                        }
                        else
                        {
                            lblName4.BackColor = Color.Gold;
                        }
                        if (ds.Tables[35].Rows[0]["SHOT5GIVEN"].ToString() != "")
                            dtIssue5.Text = Convert.ToDateTime(ds.Tables[35].Rows[0]["SHOT5GIVEN"]).ToString("MM/dd/yyyy");
                        if (ds.Tables[35].Rows[0]["Shot5"].ToString() != "")
                        {
                            if (Convert.ToDateTime(ds.Tables[35].Rows[0]["Shot5"].ToString()) < DateTime.Today)
                            {
                                lblName5.BackColor = Color.Gold;
                            }
                            else
                            {
                                lblName5.BackColor = Color.Transparent;
                            }
                            dtExpired5.Text = Convert.ToDateTime(ds.Tables[35].Rows[0]["Shot5"]).ToString("MM/dd/yyyy");
                        }
                        else
                        {
                            lblName5.BackColor = Color.Gold;
                        }
                    }
                    // Shows the pet sticky note with its three lines, last update and author. The
                    // "yyy" pattern prints the year with at least three digits, so four-digit
                    // years appear in full.
                    if (ds.Tables[37].Rows.Count > 0)
                    {
                        pSticky.Visible = true;
                        int val = Convert.ToInt32(ds.Tables[37].Rows[0]["StickyNoteID"].ToString());
                        pSticky1.Text = ds.Tables[37].Rows[0]["Line1"].ToString();
                        pSticky2.Text = ds.Tables[37].Rows[0]["Line2"].ToString();
                        pSticky3.Text = ds.Tables[37].Rows[0]["Line3"].ToString();
                        DateTime StickyDate = Convert.ToDateTime(ds.Tables[37].Rows[0]["StickyUpdated"]);
                        lblPDate.Text = StickyDate.ToString("dddd,MMMM dd, yyy");
                        pSticky4.Text = ds.Tables[37].Rows[0]["EmpName"].ToString();
                        pSticky.Refresh();
                    }
                    // A client sticky note sets StickyNoteIDClient, which this method otherwise
                    // leaves as it was, and fills the editable lines.
                    if (ds.Tables[38].Rows.Count > 0)
                    {
                        cStickyLine.Show();
                        StickyNoteIDClient = Convert.ToInt32(ds.Tables[38].Rows[0]["StickyNoteID"].ToString());
                        txtStickyLine1.Text = ds.Tables[38].Rows[0]["Line1"].ToString();
                        txtStickyLine2.Text = ds.Tables[38].Rows[0]["Line2"].ToString();
                        txtStickyLine3.Text = ds.Tables[38].Rows[0]["Line3"].ToString();
                        DateTime StickyDate = Convert.ToDateTime(ds.Tables[38].Rows[0]["StickyUpdated"]);
                        lblCDate.Text = StickyDate.ToString("dddd,MMMM dd, yyy");
                        txtStickyLine4.Text = ds.Tables[38].Rows[0]["EmpName"].ToString();
                        cStickyLine.Refresh();
                    }
                    else
                    {
                        lblCDate.Text = System.DateTime.Today.ToString("dddd,MMMM dd, yyy");
                        txtStickyLine4.Text = "Software, DalleNex";
                    }

                    // The deceased notice names the first deceased pet and when it died, followed
                    // by "+" and the total count. For example, three deceased rows make the text
                    // end in "+3".
                    if (ds.Tables[39].Rows.Count > 0)
                    {
                        lblDesceased.Visible = true;
                        lblDesceased.Text = "*" + ds.Tables[39].Rows[0]["Name"].ToString() + " deceased " + ds.Tables[39].Rows[0]["DeadSince"].ToString() + " +" + ds.Tables[39].Rows.Count.ToString();
                        lblDeceasedBack.Text = "Deceased since " + ds.Tables[39].Rows[0]["DeadSince"].ToString();
                        lblDeceasedBack.Visible = true;

                    }

                    // SelectAge runs only after txtDOB has been set above. The pet panel then
                    // replaces the add-pet panel.
                    SelectAge();
                    panelAddPet.Hide();
                    panelPet.Show();
                }
                else
                {
                    // The deceased notice is built here too, so it still appears when the customer
                    // has no current pet row.
                    if (ds.Tables[39].Rows.Count > 0)
                    {
                        lblDesceased.Visible = true;
                        lblDesceased.Text = "*" + ds.Tables[39].Rows[0]["Name"].ToString() + " deceased " + ds.Tables[39].Rows[0]["DeadSince"].ToString() + " +" + ds.Tables[39].Rows.Count.ToString();
                        lblDeceasedBack.Text = "Deceased since " + ds.Tables[39].Rows[0]["DeadSince"].ToString();
                        lblDeceasedBack.Visible = true;

                    }
                    panelPet.Hide();
                    panelAddPet.Show();
                }


            }
            catch (Exception ex)
            {
                // Only the message is shown. Controls filled before the failure keep their new
                // values, and the controls after it keep their old ones.
                MessageBox.Show(ex.Message);
            }
        }

        #endregion
    }
}

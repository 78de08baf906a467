/*
 * Loads a client and their pets into the client profile form, fills its lookup combos, and saves
 * edits to the client. LoadAllComboWithout_Pet makes one data call and reads the returned DataSet
 * by table position. It binds the combos and grid, fills the client fields and sticky note, and
 * switches between the pet panel and the add-pet panel. LoadData and PetRecord load one pet and
 * set the form's PetID field, which Special_Instruction and later calls read. Special_Instruction
 * sets SpecialInstruction and MainSpecial, which Update_SpecialInstruction reads afterwards, and
 * dt_UI must be loaded before AccessToReservation or PetRecord runs. Many methods catch exceptions
 * and show the message in a MessageBox, while the three small combo loaders discard them.
 */
using dalraNia;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Drawing2D;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using CrystalDecisions.CrystalReports.Engine;
using System.Text.RegularExpressions;

namespace Dallenex
{
    public partial class frmClientProfile : Form
    {
        #region Load

        /// <summary>
        /// Makes one call to LoadAllForCombos_WithoutPet and reads each result table by position: 0
        /// client statuses, 1 pet statuses, 2 vets, 3 employees, 4 groups, 5 to 9 pet lookups, 10
        /// the client row, 11 pets, 12 to 14 stored tables, 15 the sticky note. The table order is
        /// a contract with that call, so a shift in it binds the wrong data or throws. Any
        /// exception, including a DataSet with fewer than sixteen tables, is shown and stops the
        /// remaining steps.
        /// </summary>
        void LoadAllComboWithout_Pet(int CustomerId)
        {
            try
            {
                DataSet dataSet = new DataSet();
                DataTable dataTable = new DataTable();
                dataSet = obj_clsClientProfile.LoadAllForCombos_WithoutPet(CustomerId);
                // These three tables are stored before AccessToReservation runs because it reads
                // dt_UI row 0. Moving the call above these assignments would make it read an unset
                // or stale table.
                dt_DaycareSetUp = dataSet.Tables[14];
                dt_UI = dataSet.Tables[13];
                dt_K9Guard = dataSet.Tables[12];
                AccessToReservation();
                // The client status combo gets no placeholder row here, unlike the pet status
                // combo below, so its values map straight to the StatusID read from table 10.
                if (dataSet.Tables[0].Rows.Count > 0)
                {
                    this.DatCboStatus.ValueMember = "StatusID";
                    this.DatCboStatus.DisplayMember = "StatDesc";
                    this.DatCboStatus.DataSource = dataSet.Tables[0];
                }
                if (dataSet.Tables[1].Rows.Count > 0)
                {
                    // A placeholder row with value 0 is inserted at the top. Its two-item
                    // ItemArray assumes the table's first two columns are the id and the display
                    // text.
                    DataRow row = dataSet.Tables[1].NewRow();
                    row.ItemArray = new object[] { 0, "Select Status" };
                    dataSet.Tables[1].Rows.InsertAt(row, 0);
                    this.dCboPetStatus.ValueMember = "PetStatusID";
                    this.dCboPetStatus.DisplayMember = "Status";
                    this.dCboPetStatus.DataSource = dataSet.Tables[1];
                }
                if (dataSet.Tables[2].Rows.Count > 0)
                {
                    this.cmboVet.ValueMember = "VetID";
                    this.cmboVet.DisplayMember = "Name";
                    this.cmboVet.DataSource = dataSet.Tables[2];
                }
                if (dataSet.Tables[3].Rows.Count > 0)
                {
                    this.cboEmployee.ValueMember = "EmployeeID";
                    this.cboEmployee.DisplayMember = "Name";
                    this.cboEmployee.DataSource = dataSet.Tables[3];
                }
                // The grid is bound even when the table is empty. Its columns are hidden only when
                // rows exist, and each name must match a column the binding created, or the
                // indexer throws.
                this.dGridGroups.DataSource = dataSet.Tables[4];
                if (dataSet.Tables[4].Rows.Count > 0)
                {
                    this.dGridGroups.Columns["GroupID"].Visible = false;
                    this.dGridGroups.Columns["Rank"].Visible = false;
                    this.dGridGroups.Columns["Limit"].Visible = false;
                    this.dGridGroups.Columns["Instructions"].Visible = false;
                }
                if (dataSet.Tables[5].Rows.Count > 0)
                {
                    this.txtPetSizeDesc.ValueMember = "PetSizeID";
                    this.txtPetSizeDesc.DisplayMember = "PetSizeDesc";
                    this.txtPetSizeDesc.DataSource = dataSet.Tables[5];
                }
                if (dataSet.Tables[6].Rows.Count > 0)
                {
                    this.txtPetType.ValueMember = "PetTypeID";
                    this.txtPetType.DisplayMember = "PetType";
                    this.txtPetType.DataSource = dataSet.Tables[6];
                }
                if (dataSet.Tables[7].Rows.Count > 0)
                {
                    this.txtColor.ValueMember = "ColorID";
                    this.txtColor.DisplayMember = "ColorDesc";
                    this.txtColor.DataSource = dataSet.Tables[7];
                }
                if (dataSet.Tables[8].Rows.Count > 0)
                {
                    this.txtbreed.ValueMember = "BreedID";
                    this.txtbreed.DisplayMember = "Breed";
                    this.txtbreed.DataSource = dataSet.Tables[8];
                }
                if (dataSet.Tables[9].Rows.Count > 0)
                {
                    this.txtDesc.ValueMember = "SexID";
                    this.txtDesc.DisplayMember = "Desc";
                    this.txtDesc.DataSource = dataSet.Tables[9];
                }
                if (dataSet.Tables[10].Rows.Count > 0)
                {
                    // Runs of whitespace collapse to one space for the header only. For example, a
                    // first name of "Mary  Ann" shows as "Mary Ann" in the header, while txtFName
                    // keeps the raw value.
                    string pLName = Regex.Replace(dataSet.Tables[10].Rows[0]["LName"].ToString(), @"\s+", " ");
                    string pFName = Regex.Replace(dataSet.Tables[10].Rows[0]["FName"].ToString(), @"\s+", " ");
                    this.lblClientProfile.Text = pLName + ", " + pFName;
                    this.txtFName.Text = getStringFormat(dataSet.Tables[10].Rows[0]["FName"]);
                    this.txtLName.Text = getStringFormat(dataSet.Tables[10].Rows[0]["LName"]);
                    this.txtSecondOwner.Text = getStringFormat(dataSet.Tables[10].Rows[0]["SecondOwner"]);
                    this.txtCustomerID.Text = getStringFormat(dataSet.Tables[10].Rows[0]["CustomerID"]);
                    // Unlike its neighbours this uses ToString directly, but
                    // DBNull.Value.ToString() returns an empty string, so a null phone still shows
                    // as blank.
                    this.txtHPhone.Text = dataSet.Tables[10].Rows[0]["HPhone"].ToString();
                    this.txtCPhone.Text = getStringFormat(dataSet.Tables[10].Rows[0]["CPhone"]);
                    this.txtWPhone.Text = getStringFormat(dataSet.Tables[10].Rows[0]["WPhone"]);
                    this.txtEmail.Text = getStringFormat(dataSet.Tables[10].Rows[0]["Email"]);
                    this.txtStreet.Text = getStringFormat(dataSet.Tables[10].Rows[0]["Street"]);
                    this.txtCity.Text = getStringFormat(dataSet.Tables[10].Rows[0]["City"]);
                    this.txtState.Text = getStringFormat(dataSet.Tables[10].Rows[0]["State"]);
                    this.txtZip.Text = getStringFormat(dataSet.Tables[10].Rows[0]["Zip"]);
                    // A null Added date gives an empty label. Otherwise the value is turned into a
                    // string and parsed back with the current culture before being shown as a
                    // short date.
                    lblCustomerFileCreated.Text = dataSet.Tables[10].Rows[0]["Added"] == DBNull.Value ? "" : "File Created on " + DateTime.Parse(dataSet.Tables[10].Rows[0]["Added"].ToString()).ToShortDateString();
                    this.txtWPhoneArea.Text = getStringFormat(dataSet.Tables[10].Rows[0]["WPhoneArea"]);
                    this.txtHPhoneArea.Text = getStringFormat(dataSet.Tables[10].Rows[0]["HPhoneArea"]);
                    this.txtCPhoneArea.Text = getStringFormat(dataSet.Tables[10].Rows[0]["CPhoneArea"]);
                    this.txtEName.Text = getStringFormat(dataSet.Tables[10].Rows[0]["EName"]);
                    this.cboTitle.Text = getStringFormat(dataSet.Tables[10].Rows[0]["Title"]);
                    this.cmbPrefPhone.Text = getStringFormat(dataSet.Tables[10].Rows[0]["prefPhone"]);
                    this.txtEPhoneArea.Text = getStringFormat(dataSet.Tables[10].Rows[0]["EPhoneArea"]);
                    this.txtEPhone.Text = getStringFormat(dataSet.Tables[10].Rows[0]["EPhone"]);
                    if (dataSet.Tables[10].Rows[0]["StatusID"] != DBNull.Value)
                    {
                        // The status is selected only when it is not null. Otherwise the combo
                        // keeps whatever row the binding above selected.
                        this.DatCboStatus.SelectedValue = Convert.ToInt32(dataSet.Tables[10].Rows[0]["StatusID"].ToString());
                    }
                    if (dataSet.Tables[10].Rows[0]["StatusID"] != DBNull.Value)
                    {
                        DataTable d_dt = new DataTable();
                        // This second lookup reads the Alert and Color columns for the client's
                        // status. The panel is only ever made visible here, never hidden, so it
                        // stays visible until something else hides it.
                        d_dt = obj_clsClientProfile.GetRecordById(75, Convert.ToInt32(dataSet.Tables[10].Rows[0]["StatusID"]));
                        if (d_dt.Rows.Count > 0)
                        {
                            if (Convert.ToBoolean(d_dt.Rows[0]["Alert"]))
                            {
                                panelClientStatus.Visible = true;
                                panelClientStatus.BackColor = Color.FromName(d_dt.Rows[0]["Color"].ToString());
                            }
                        }
                    }
                    if (dataSet.Tables[10].Rows[0]["Cpic"] != DBNull.Value)
                    {
                        // 1 is passed in this client-picture branch and 2 in the pet-picture
                        // branch of PetRecord. The background image is cleared before the stored
                        // picture is shown.
                        this.Cleint_PictureBox.BackgroundImage = null;
                        ShowPetOrClientImage(dataSet.Tables[10].Rows[0]["Cpic"], 1);
                    }
                    else
                    {
                        this.Cleint_PictureBox.Image = null;
                    }
                }
                // The row count of table 11 decides which panel appears: any rows show the pet
                // panel after SelectAge, and none show the add-pet panel. LoadCustomerRecord runs
                // in both branches.
                if (dataSet.Tables[11].Rows.Count > 0)
                {
                   
                    SelectAge();
                    LoadCustomerRecord();
                    panelAddPet.Hide();
                    panelPet.Show();
                    
                }
                else
                {
                    LoadCustomerRecord();
                    panelPet.Hide();
                    panelAddPet.Show();
                }

                if (dataSet.Tables[15].Rows.Count > 0)
                {
                    this.cStickyLine.Show();
                    // The sticky note id is kept in StickyNoteIDClient for later use by the form.
                    // The Convert calls here throw on a null id or StickyUpdated value, which
                    // sends control to the catch block and skips refreshing the note.
                    StickyNoteIDClient = Convert.ToInt32(dataSet.Tables[15].Rows[0]["StickyNoteID"].ToString());
                    this.txtStickyLine1.Text = dataSet.Tables[15].Rows[0]["Line1"].ToString();
                    this.txtStickyLine2.Text = dataSet.Tables[15].Rows[0]["Line2"].ToString();
                    this.txtStickyLine3.Text = dataSet.Tables[15].Rows[0]["Line3"].ToString();
                    DateTime dt = Convert.ToDateTime(dataSet.Tables[15].Rows[0]["StickyUpdated"]);
                    // This format gives the full weekday name, a comma with no following space,
                    // the full month name, a two-digit day and the year. "yyy" prints at least
                    // three year digits, so a four-digit year shows in full.
                    this.lblCDate.Text = dt.ToString("dddd,MMMM dd, yyy");
                    this.txtStickyLine4.Text = dataSet.Tables[15].Rows[0]["EmpName"].ToString();
                    cStickyLine.Refresh();
                }
                else
                {
                    // With no note row, the date label shows today and the signer line gets a
                    // fixed default text.
                    this.lblCDate.Text = DateTime.Today.ToString("dddd,MMMM dd, yyy");
                    this.txtStickyLine4.Text = "Software, DalleNex";
                }
            }
            catch (Exception ec)
            {
                MessageBox.Show(ec.Message);
            }
        }



        /// <summary>
        /// Reads MainSpecial and SpecialInstruction, so it has to run after Special_Instruction has
        /// set them, as LoadData does. The delete-pet button is hidden only when the instruction
        /// text is non-empty. An empty text leaves the label showing its previous content, and
        /// nothing here shows the button again.
        /// </summary>
        void Update_SpecialInstruction()
        {
            try
            {
                if (MainSpecial)
                {
                    plblSpecialInstructions.Visible = true;
                    if (!string.IsNullOrEmpty(SpecialInstruction))
                    {
                        lblSpecialInstructions.Text = SpecialInstruction;
                        btnDeletePet.Visible = false;
                    }
                }
                else
                {
                    plblSpecialInstructions.Visible = false;
                }
            }
            catch (Exception el)
            {
                MessageBox.Show(el.Message);
            }
        }

        /// <summary>
        /// Special_Instruction reads the form's PetID field, not this parameter. That field is
        /// assigned here before the calls that read it, and again near the end of PetRecord.
        /// </summary>
        void LoadData(string P_CustomerID, int PetID)
        {
            try
            {
                DataTable dt = new DataTable();
                // This call only tests whether the pet exists for the customer. Its table is
                // discarded, and PetRecord fetches the same record again further down.
                if (obj_clsClientProfile.GetPetRecord(P_CustomerID, PetID).Rows.Count > 0)
                {
                    this.PetID = PetID;
                    // The order matters: Special_Instruction must run before
                    // Update_SpecialInstruction. PetRecord, which runs last, overwrites pet fields
                    // that the earlier steps may also touch.
                    PetToolbarUpdate();
                    SelectPetSize();
                    SelectAge();

                    Special_Instruction();
                    Update_SpecialInstruction();
                    LoadPetStickyNotes();
                    
                    LoadCustomerRecord();
                   
                    // PetRecord refills the pet fields, selects the pet in cmbPetName, and then
                    // refreshes reservations and shot information for it.
                    PetRecord(PetID);
                    panelAddPet.Hide();
                    panelPet.Show();
                }
                else
                {
                    LoadCustomerRecord();
                    panelPet.Hide();
                    panelAddPet.Show();
                }
            }
            catch (Exception ec)
            {
                MessageBox.Show(ec.Message);
            }
        }

        /// <summary>
        /// Each option and label pair is shown or hidden by one boolean column of dt_UI row 0. If
        /// dt_UI has no rows, the first line throws and none of the flags are applied.
        /// </summary>
        void AccessToReservation()
        {
            try
            {
                optBoardingAppsDetails.Visible = Convert.ToBoolean(dt_UI.Rows[0]["Boarding"]);
                lblBoardingApps.Visible = Convert.ToBoolean(dt_UI.Rows[0]["Boarding"]);
                optGroomingAppsDetails.Visible = Convert.ToBoolean(dt_UI.Rows[0]["Grooming"]);
                lblGroomingApps.Visible = Convert.ToBoolean(dt_UI.Rows[0]["Grooming"]);
                optDaycareAppsDetails.Visible = Convert.ToBoolean(dt_UI.Rows[0]["Daycare"]);
                lblDaycareApps.Visible = Convert.ToBoolean(dt_UI.Rows[0]["Daycare"]);
                optServicesAppsDetails.Visible = Convert.ToBoolean(dt_UI.Rows[0]["OutServices"]);
                lblServicesApps.Visible = Convert.ToBoolean(dt_UI.Rows[0]["OutServices"]);
                optTrainingAppsDetails.Visible = Convert.ToBoolean(dt_UI.Rows[0]["Training"]);
                lblTrainingApps.Visible = Convert.ToBoolean(dt_UI.Rows[0]["Training"]);
            }
            catch (Exception ec)
            {
                MessageBox.Show(ec.Message);
            }
        }

        /// <summary>
        /// Queries deceased entries for the P_CustomerID field, which must hold a number or
        /// Convert.ToInt32 throws into the catch. The label shows the first row plus a "+" count of
        /// all rows. For example, two rows give "*" + first name + " deceased " + date + " +2", so
        /// the count includes the row already named. With no rows both labels keep their previous
        /// state.
        /// </summary>
        void Update_Decased()
        {
            try
            {
                dt_Deceased = new DataTable();
                dt_Deceased = obj_clsClientProfile.GetCreditsByCusotmerID(84, Convert.ToInt32(P_CustomerID));
                if (dt_Deceased.Rows.Count > 0)
                {
                    lblDesceased.Visible = true;
                    lblDesceased.Text = "*" + dt_Deceased.Rows[0]["Name"].ToString() + " deceased " + dt_Deceased.Rows[0]["DeadSince"].ToString() + " +" + dt_Deceased.Rows.Count.ToString();
                    lblDeceasedBack.Text = "Deceased since " + dt_Deceased.Rows[0]["DeadSince"].ToString();
                    lblDeceasedBack.Visible = true;
                }
            }
            catch (Exception el)
            {
                MessageBox.Show(el.Message);
            }
        }

        /// <summary>
        /// Re-queries the same list and builds one line per row, each ending in a newline. With
        /// zero rows the message box opens empty. The wait cursor is restored only after the box is
        /// closed.
        /// </summary>
        private void lblDesceased_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            string showmsg = "";
            dt_Deceased = obj_clsClientProfile.GetCreditsByCusotmerID(84, Convert.ToInt32(P_CustomerID));
            for (int i = 0; i < dt_Deceased.Rows.Count; i++)
            {
                showmsg = showmsg + "*" + dt_Deceased.Rows[i]["Name"].ToString() + " deceased " + dt_Deceased.Rows[i]["DeadSince"].ToString() + Environment.NewLine;
            }
            MessageBox.Show(showmsg, "DalleNex", MessageBoxButtons.OK, MessageBoxIcon.Information); this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Uses the form's PetID field rather than a parameter, and has no try block, so exceptions
        /// go to the caller; LoadData's catch handles them on that path. It sets SpecialInstruction
        /// and MainSpecial for Update_SpecialInstruction and fills the last boarding, grooming and
        /// daycare dates. A null date shows as blank.
        /// </summary>
        void Special_Instruction()
        {
            DataTable dtclient = new DataTable();
            dtclient = obj_clsClientProfile.GetRecordById(29, Convert.ToInt32(PetID));
            if (dtclient.Rows.Count > 0)
            {
                SpecialInstruction = dtclient.Rows[0]["SpecialInstruction"] == DBNull.Value ? "" : dtclient.Rows[0]["SpecialInstruction"].ToString();
                MainSpecial = Convert.ToBoolean(dtclient.Rows[0]["MainSpecial"]);
                txtLvisit.Text = dtclient.Rows[0]["LastBoard"] == DBNull.Value ? "" : Convert.ToDateTime(dtclient.Rows[0]["LastBoard"]).ToShortDateString();
                txtLgroom.Text = dtclient.Rows[0]["LastGroom"] == DBNull.Value ? "" : Convert.ToDateTime(dtclient.Rows[0]["LastGroom"]).ToShortDateString();
                txtLDay.Text = dtclient.Rows[0]["LastDaycare"] == DBNull.Value ? "" : Convert.ToDateTime(dtclient.Rows[0]["LastDaycare"]).ToShortDateString();
                // A null PetStatus counts as 0, and only a positive value is selected, so 0 or
                // null leaves the combo on its current row.
                int PetStatus = dtclient.Rows[0]["PetStatus"] == DBNull.Value ? 0 : Convert.ToInt32(dtclient.Rows[0]["PetStatus"].ToString());
                if (PetStatus > 0)
                {
                    dCboPetStatus.SelectedValue = Convert.ToInt32(dtclient.Rows[0]["PetStatus"].ToString());
                }
                // Unlike Update_SpecialInstruction, this hides the delete button whenever
                // MainSpecial is true, even when the instruction text is empty.
                if (Convert.ToBoolean(dtclient.Rows[0]["MainSpecial"]))
                {
                    plblSpecialInstructions.Visible = true;
                    btnDeletePet.Visible = false;
                    if (!string.IsNullOrEmpty(dtclient.Rows[0]["SpecialInstruction"].ToString()))
                    {
                        lblSpecialInstructions.Text = dtclient.Rows[0]["SpecialInstruction"].ToString();
                    }
                }
                else
                {
                    plblSpecialInstructions.Visible = false;
                }

                DataTable dt = new DataTable();
                // The pet status panel is hidden before the lookup, so an alert left over from a
                // previously loaded pet does not remain when the new pet's status has none or is
                // null.
                panelPetStatus.Visible = false;
                if (dtclient.Rows[0]["PetStatus"] != DBNull.Value)
                {
                    dt = obj_clsClientProfile.GetRecordById(76, Convert.ToInt32(dtclient.Rows[0]["PetStatus"]));
                    if (dt.Rows.Count > 0)
                    {
                        // The panel, hidden above, is shown only when this pet's status has Alert
                        // set.
                        if (Convert.ToBoolean(dt.Rows[0]["Alert"]))
                        {
                            panelPetStatus.Visible = true;
                            panelPetStatus.BackColor = Color.FromName(dt.Rows[0]["Color"].ToString());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Works like the table-by-position part of LoadAllComboWithout_Pet but calls
        /// LoadAllForCombos. It inserts a value-0 placeholder into all four combos and reuses one
        /// variable for each table in turn. Only tables 0 to 4 are read.
        /// </summary>
        void LoadAllCombo()
        {
            try
            {
                DataSet ds = new DataSet();
                DataTable dataTable = new DataTable();
                DataRow dataRow;
                ds = obj_clsClientProfile.LoadAllForCombos();
                dataTable = ds.Tables[0];
                if (dataTable.Rows.Count > 0)
                {
                    dataRow = dataTable.NewRow();
                    dataRow.ItemArray = new object[] { 0, "Select Status" };
                    dataTable.Rows.InsertAt(dataRow, 0);
                    this.DatCboStatus.ValueMember = "StatusID";
                    this.DatCboStatus.DisplayMember = "StatDesc";
                    this.DatCboStatus.DataSource = dataTable;
                }
                dataTable = ds.Tables[1];
                if (dataTable.Rows.Count > 0)
                {
                    dataRow = dataTable.NewRow();
                    dataRow.ItemArray = new object[] { 0, "Select Status" };
                    dataTable.Rows.InsertAt(dataRow, 0);
                    this.dCboPetStatus.ValueMember = "PetStatusID";
                    this.dCboPetStatus.DisplayMember = "Status";
                    this.dCboPetStatus.DataSource = dataTable;
                }

                dataTable = ds.Tables[2];
                if (dataTable.Rows.Count > 0)
                {
                    dataRow = dataTable.NewRow();
                    dataRow.ItemArray = new object[] { 0, "Select Vet" };
                    dataTable.Rows.InsertAt(dataRow, 0);
                    this.cmboVet.ValueMember = "VetID";
                    this.cmboVet.DisplayMember = "Name";
                    this.cmboVet.DataSource = dataTable;
                }

                dataTable = ds.Tables[3];
                if (dataTable.Rows.Count > 0)
                {
                    dataRow = dataTable.NewRow();
                    dataRow.ItemArray = new object[] { 0, "Select a Trainer" };
                    dataTable.Rows.InsertAt(dataRow, 0);
                    this.cboEmployee.ValueMember = "EmployeeID";
                    this.cboEmployee.DisplayMember = "Name";
                    this.cboEmployee.DataSource = dataTable;
                }

                dataTable = ds.Tables[4];
                this.dGridGroups.DataSource = dataTable;
                // This checks the grid's own row count rather than the table's. The column names
                // must exist after binding or the indexer throws into the catch.
                if (dGridGroups.Rows.Count > 0)
                {
                    this.dGridGroups.Columns["GroupID"].Visible = false;
                    this.dGridGroups.Columns["Rank"].Visible = false;
                    this.dGridGroups.Columns["Limit"].Visible = false;
                    this.dGridGroups.Columns["Instructions"].Visible = false;
                }
            }
            catch (Exception ec)
            {
                MessageBox.Show(ec.Message);
            }
        }

        /// <summary>
        /// Loads client statuses through GetRecordByCondition(74) with a value-0 placeholder on
        /// top. An empty result or any exception leaves the combo as it was, because the catch
        /// discards the error.
        /// </summary>
        void ComboClientStatus()
        {
            try
            {
                DataTable dtStatus = new DataTable();
                dtStatus = obj_clsClientProfile.GetRecordByCondition(74);
                if (dtStatus.Rows.Count > 0)
                {
                    DataRow dr = dtStatus.NewRow();
                    dr.ItemArray = new object[] { 0, "Select Status" };
                    dtStatus.Rows.InsertAt(dr, 0);
                    this.DatCboStatus.ValueMember = "StatusID";
                    this.DatCboStatus.DisplayMember = "StatDesc";
                    this.DatCboStatus.DataSource = dtStatus;
                }
            }
            catch (Exception)
            { 
            }
        }

        /// <summary>
        /// Same pattern as ComboClientStatus for the pet status combo. Here the data comes from
        /// GetRecordById(30, 0), and errors are discarded silently.
        /// </summary>
        void ComboStatus()
        {
            try
            {
                DataTable dtStatus = new DataTable();
                dtStatus = obj_clsClientProfile.GetRecordById(30, 0);
                if (dtStatus.Rows.Count > 0)
                {
                    DataRow dr = dtStatus.NewRow();
                    dr.ItemArray = new object[] { 0, "Select Status" };
                    dtStatus.Rows.InsertAt(dr, 0);
                    this.dCboPetStatus.ValueMember = "PetStatusID";
                    this.dCboPetStatus.DisplayMember = "Status";
                    this.dCboPetStatus.DataSource = dtStatus;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same pattern for the vet combo using GetRecordByCondition(4). A value-0 "Select Vet" row
        /// lets PetRecord select 0 when a pet has no vet.
        /// </summary>
        void ComboVet()
        {
            try
            {
                DataTable dtVet = new DataTable();
                dtVet = obj_clsClientProfile.GetRecordByCondition(4);
                if (dtVet.Rows.Count > 0)
                {
                    DataRow dr = dtVet.NewRow();
                    dr.ItemArray = new object[] { 0, "Select Vet" };
                    dtVet.Rows.InsertAt(dr, 0);
                    this.cmboVet.ValueMember = "VetID";
                    this.cmboVet.DisplayMember = "Name";
                    this.cmboVet.DataSource = dtVet;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// The guard tests the P_CustomerID field, but the query uses the CustomerID argument. It
        /// fills the same client fields as table 10 in LoadAllComboWithout_Pet and also publishes
        /// the header text through frmMenu.customer_FUllName. On error it shows the message and
        /// resets the cursor.
        /// </summary>
        void LoadCustomer(string CustomerID)
        {
            try
            {
                DataTable dtclient = new DataTable();
                if (P_CustomerID != "")
                {
                    dtclient = obj_clsClientProfile.GetRecord(CustomerID);
                    if (dtclient.Rows.Count > 0)
                    {
                        string LName = Regex.Replace(dtclient.Rows[0]["LName"].ToString(), @"\s+", " ");
                        string FName = Regex.Replace(dtclient.Rows[0]["FName"].ToString(), @"\s+", " ");
                        this.lblClientProfile.Text = LName + ", " + FName;
                        frmMenu.customer_FUllName = this.lblClientProfile.Text;
                        this.txtFName.Text = getStringFormat(dtclient.Rows[0]["FName"]);
                        this.txtLName.Text = getStringFormat(dtclient.Rows[0]["LName"]);
                        this.txtSecondOwner.Text = getStringFormat(dtclient.Rows[0]["SecondOwner"]);
                        this.txtCustomerID.Text = getStringFormat(dtclient.Rows[0]["CustomerID"]);
                        this.txtHPhone.Text = dtclient.Rows[0]["HPhone"].ToString();
                        this.txtCPhone.Text = getStringFormat(dtclient.Rows[0]["CPhone"]);
                        this.txtWPhone.Text = getStringFormat(dtclient.Rows[0]["WPhone"]);
                        this.txtEmail.Text = getStringFormat(dtclient.Rows[0]["Email"]);
                        this.txtStreet.Text = getStringFormat(dtclient.Rows[0]["Street"]);
                        this.txtCity.Text = getStringFormat(dtclient.Rows[0]["City"]);
                        this.txtState.Text = getStringFormat(dtclient.Rows[0]["State"]);
                        this.txtZip.Text = getStringFormat(dtclient.Rows[0]["Zip"]);
                        // Same conversion as in LoadAllComboWithout_Pet, but through
                        // Convert.ToDateTime. A null Added value gives an empty label.
                        this.lblCustomerFileCreated.Text = dtclient.Rows[0]["Added"] == DBNull.Value ? "" : "File Created on " + Convert.ToDateTime(dtclient.Rows[0]["Added"].ToString()).ToShortDateString();
                        this.txtWPhoneArea.Text = getStringFormat(dtclient.Rows[0]["WPhoneArea"]);
                        this.txtHPhoneArea.Text = getStringFormat(dtclient.Rows[0]["HPhoneArea"]);
                        this.txtCPhoneArea.Text = getStringFormat(dtclient.Rows[0]["CPhoneArea"]);
                        this.txtEName.Text = getStringFormat(dtclient.Rows[0]["EName"]);
                        this.cboTitle.Text = getStringFormat(dtclient.Rows[0]["Title"]);
                        this.cmbPrefPhone.Text = getStringFormat(dtclient.Rows[0]["prefPhone"]);
                        this.txtEPhoneArea.Text = getStringFormat(dtclient.Rows[0]["EPhoneArea"]);
                        this.txtEPhone.Text = getStringFormat(dtclient.Rows[0]["EPhone"]);
                        if (dtclient.Rows[0]["StatusID"] != DBNull.Value)
                        {
                            this.DatCboStatus.SelectedValue = Convert.ToInt32(dtclient.Rows[0]["StatusID"].ToString());
                        }
                        if (dtclient.Rows[0]["StatusID"] != DBNull.Value)
                        {
                            DataTable d_dt = new DataTable();
                            d_dt = obj_clsClientProfile.GetRecordById(75, Convert.ToInt32(dtclient.Rows[0]["StatusID"]));
                            if (d_dt.Rows.Count > 0)
                            {
                                if (Convert.ToBoolean(d_dt.Rows[0]["Alert"]))
                                {
                                    panelClientStatus.Visible = true;
                                    panelClientStatus.BackColor = Color.FromName(d_dt.Rows[0]["Color"].ToString());
                                }
                            }
                        }
                        if (dtclient.Rows[0]["Cpic"] != DBNull.Value)
                        {
                            this.Cleint_PictureBox.BackgroundImage = null;
                            ShowPetOrClientImage(dtclient.Rows[0]["Cpic"], 1);
                        }
                        else
                        {
                            this.Cleint_PictureBox.Image = null;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Unable to load Client Error: " + e.Message, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Maps DBNull to an empty string and anything else to its ToString text. A plain null
        /// reference, as opposed to DBNull, would throw on the ToString call.
        /// </summary>
        string getStringFormat(object val)
        {
            return val == DBNull.Value ? "" : val.ToString();
        }
        #endregion

        #region Save

        /// <summary>
        /// Sends the text boxes, the trimmed email and the selected status to Save_Update, passing
        /// IsCondition through unchanged. When nothing is selected, Convert.ToInt32 of a null
        /// SelectedValue gives 0, and the placeholder row also gives 0. Success is judged only by
        /// sErrorCode on the shared object being blank after the call, so that property must not be
        /// null.
        /// </summary>
        bool Save_Client(int IsCondition)
        {

            obj_clsClientProfile.Save_Update(P_CustomerID, txtLName.Text, txtFName.Text, txtSecondOwner.Text, txtCPhone.Text, txtHPhone.Text, txtStreet.Text, txtCity.Text, txtState.Text, txtZip.Text, txtWPhone.Text, txtEmail.Text.ToString().Trim(), Convert.ToInt32(DatCboStatus.SelectedValue), IsCondition);
            if (obj_clsClientProfile.sErrorCode.Trim() != "")
            {
                return false;
            }
            return true;
        }
        #endregion
       
        #region Pet POPUP

        /// <summary>
        /// Binds the customer's pets by PetID and Name. A PetID of 0 or less leaves the combo on
        /// the first row chosen by the binding.
        /// </summary>
        public void FillCombo(int PetID)
        {
            try
            {
                DataTable pt = new DataTable();
                pt = obj_clsClientProfile.FillCombo(P_CustomerID);
                this.cmbPetName.ValueMember = "PetID";
                this.cmbPetName.DisplayMember = "Name";
                this.cmbPetName.DataSource = pt;
                if (Convert.ToInt32(PetID) > 0)
                { cmbPetName.SelectedValue = PetID; }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }

        }

        /// <summary>
        /// Needs a non-blank P_CustomerID; otherwise nothing happens. When the pet row exists it
        /// fills the pet fields. The selection, breed capture, reservations refresh and shot lookup
        /// after the row block run even when no row came back.
        /// </summary>
        public void PetRecord(int PetID)
        {
            try
            {

                DataTable pt = new DataTable();
                if (!String.IsNullOrEmpty(P_CustomerID) && !String.IsNullOrWhiteSpace(P_CustomerID))
                {
                    pt = obj_clsClientProfile.GetPetRecord(P_CustomerID, PetID);
                    if (pt.Rows.Count > 0)
                    {
                        this.txtName.Text = pt.Rows[0]["Name"].ToString();
                        this.txtColor.Text = pt.Rows[0][0].ToString();
                        // The pet's added label copies the client's file-created text rather than
                        // reading a date from the pet row.
                        lblPetAdded.Text = lblCustomerFileCreated.Text;
                        // A null DOB, or one later than today, is shown as yesterday. For example,
                        // a stored DOB of next week displays as today minus one day, and only a
                        // past or current date is kept.
                        if (pt.Rows[0]["DOB"] == DBNull.Value)
                        {
                            this.txtDOB.Value = DateTime.Today.AddDays(-1);
                        }
                        else if (Convert.ToDateTime(pt.Rows[0]["DOB"]) > DateTime.Today)
                        {
                            this.txtDOB.Value = DateTime.Today.AddDays(-1);
                        }
                        else
                        {
                            this.txtDOB.Value = Convert.ToDateTime(pt.Rows[0]["DOB"]);
                        }
                        this.txtPetType.Text = pt.Rows[0]["PetType"].ToString();
                        // baseType keeps the pet type text as loaded, separately from the combo,
                        // which the user can change later.
                        baseType = pt.Rows[0]["PetType"].ToString();
                        this.txtWeight.Text = pt.Rows[0]["Weight"].ToString();
                        this.txtbreed.Text = pt.Rows[0]["breed"].ToString();
                        this.txtPetSizeDesc.Text = pt.Rows[0]["PetSizeDesc"].ToString();
                        this.txtPetID.Text = PetID.ToString();

                        // Visibility of the pet id box comes from the pPetID flag in dt_UI row 0,
                        // so dt_UI must already be loaded or this throws into the catch.
                        this.txtPetID.Visible = Convert.ToBoolean(dt_UI.Rows[0]["pPetID"].ToString());

                        this.txtDesc.Text = pt.Rows[0]["Desc"].ToString();
                        // These conversions go through ToString, so a null PetTypeID, SexID or
                        // PetSizeID becomes "" and Convert.ToInt32 throws a FormatException that
                        // the catch below reports.
                        PetTypeID = Convert.ToInt32(pt.Rows[0]["PetTypeID"].ToString());
                        SexID = Convert.ToInt32(pt.Rows[0]["SexID"].ToString());
                        // A null vet becomes "0", and an empty string is also mapped to 0, so the
                        // vet combo then selects its value-0 placeholder row when ComboVet or
                        // LoadAllCombo has added one.
                        VetID = pt.Rows[0]["VetID"] == DBNull.Value ? "0" : pt.Rows[0]["VetID"].ToString();
                        PetSizeID = Convert.ToInt32(pt.Rows[0]["PetSizeID"].ToString());
                        cmboVet.SelectedValue = VetID == "" ? 0 : Convert.ToInt32(VetID);
                        if (pt.Rows[0]["isDecased"] != DBNull.Value)
                        {
                            chkDecased.Checked = Convert.ToBoolean(pt.Rows[0]["isDecased"].ToString());
                        }
                        // AlarmNotepad turns the notepad label gold, and nothing here resets that
                        // colour for a pet without the flag.
                        if (Convert.ToBoolean(pt.Rows[0]["AlarmNotepad"]))
                        {
                            lblNotePad.BackColor = Color.Gold;
                        }
                        if (pt.Rows[0]["Ppic"] != DBNull.Value)
                        {
                            ShowPetOrClientImage(pt.Rows[0]["Ppic"], 2);
                            this.pet_PictureBox.BackgroundImage = null;
                        }
                        else
                        {
                            this.pet_PictureBox.Image = null;
                        }

                    }
                    cmbPetName.SelectedValue = PetID;
                    // Breed and baseBreed come from the combo's SelectedValue, so they depend on
                    // the earlier Text assignment having selected a matching item. A null
                    // selection converts to 0.
                    Breed = Convert.ToInt32(txtbreed.SelectedValue);
                    baseBreed = Convert.ToInt32(txtbreed.SelectedValue);
                    ReservationsUpdate(PetID);
                    this.PetID = PetID;
                    // The shot lookup uses the pet id from cmbPetName and the type id from the
                    // txtPetType combo's selection, not the PetTypeID field set above.
                    FillPetShotInfo(Convert.ToInt32(cmbPetName.SelectedValue), Convert.ToInt32(txtPetType.SelectedValue));
                    
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Unable to load Pets Data: Error: " + e.Message, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.Cursor = Cursors.Arrow;
            }
        }
        #endregion

        }
}

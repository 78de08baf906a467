/*
 * Lets staff attach diet or medication entries from a shared inventory to one pet, edit or delete
 * those entries in a grid, add new inventory names, and print labels through Word. The constructor
 * reads the global settings tables, fills the dosage combo and binds the category combo with its
 * change handler detached; Load then runs that handler once and applies column and fee layout from
 * the kennel settings. The category combo drives the rest: its text "Diets" versus anything else
 * selects Med = False or True in every query, and its handler reloads the type and unit combos,
 * the inventory grid and the pet's schedule grid. Inline grid edits are saved at once through
 * clsDeitAndMeds, while adds, deletes and new inventory names go through
 * clsManager.GetRecordByQuery with SQL built as strings, after which the affected grid is queried
 * again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;

using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Word;

namespace Dallenex
{
    public partial class frmMedDiet : Form
    {
        /// <summary>
        /// Every select, insert and delete in this form goes through this object's
        /// GetRecordByQuery, whether or not a result is needed.
        /// </summary>
        dalraNia.clsManager obj_clsManager = new dalraNia.clsManager();
        /// <summary>
        /// Used only by the two CellValueChanged handlers to persist inline edits of an inventory
        /// row or a schedule row.
        /// </summary>
        dalraNia.clsDeitAndMeds obj_DeitAndMeds = new dalraNia.clsDeitAndMeds();
        /// <summary>
        /// Fills the type and unit combos from query results in the category handler.
        /// </summary>
        Helper helper = new Helper();

        /// <summary>
        /// DietsColor and MedsColor only expose the lblDiets and lblMeds strings; the category
        /// handler resets the matching one to an empty string each time that category is loaded.
        /// </summary>
        public string DietsColor
        {
            get { return lblDiets; }
            set { lblDiets = value; }
        }

        public string MedsColor
        {
            get { return lblMeds; }
            set { lblMeds = value; }
        }

        string lblDiets;
        string lblMeds;
        bool currentDelete;
        /// <summary>
        /// True when the kennel setting MedDietFlat is 0; cmdAdd_Click then skips counting checked
        /// times, so the charges combo alone sets NumCharges.
        /// </summary>
        bool flat;
        /// <summary>
        /// Table 2 of the global load; its row 0 supplies the daycare flag, the billing language
        /// for FormTranslate and the default charges per day (val2 for medications, val3 for
        /// diets).
        /// </summary>
        DataTable dt_UI;
        /// <summary>
        /// Table 1 of the global load; only row 0's MedDietFlat is read, in Form_Load.
        /// </summary>
        DataTable dt_KennelInfo;
        /// <summary>
        /// Read once in the constructor; decides daycare visibility, which board/daycare choices
        /// are offered and whether cmdAdd_Click may insert two rows for one entry.
        /// </summary>
        bool UsingDaycare;
        /// <summary>
        /// The pet whose schedule rows are listed, inserted and updated by this form.
        /// </summary>
        int P_SelectedPet;
        /// <summary>
        /// Current schedule rows for the pet and category; replaced on every reload, and its row
        /// count feeds lblNumMedDiet.
        /// </summary>
        DataTable adoMedDiet;
        /// <summary>
        /// Inventory rows for the current category; cmdAdd_Click refuses to add while it has no
        /// rows.
        /// </summary>
        DataTable adoInventory;
        /// <summary>
        /// Inventory id used by the next insert; set by clicking an inventory row and overwritten
        /// by the selected row on Add, and it stays 0 if neither has happened.
        /// </summary>
        int MedDietID;


        public frmMedDiet()
        {
        }

        /// <summary>
        /// Key picks which category the combo shows first (0 puts Diets first, any other value
        /// Medications), PetID the pet. The global dataset must already hold at least three tables,
        /// each with a row 0, or indexing throws while the form is built.
        /// </summary>
        public frmMedDiet(int Key, int PetID)
        {
            InitializeComponent();

            this.P_SelectedPet = PetID;
            this.dt_UI = dalraNia.clsLoadBasicInfo.dsGlobalLoad.Tables[2];
            this.dt_KennelInfo = dalraNia.clsLoadBasicInfo.dsGlobalLoad.Tables[1];
            UsingDaycare = Convert.ToBoolean(this.dt_UI.Rows[0]["Daycare"]);

            // Defaults: daily schedule, add-new and label panels hidden, date picker hidden until
            // "On Date" is chosen, and all three label times checked.
            optDaily_0.Checked = true;
            frameAddNew.Visible = false;
            frLabels.Visible = false;
            DPickerGiveDate.Visible = false;

            chkAllTime_0.Checked = true;
            chkAllTime_1.Checked = true;
            chkAllTime_2.Checked = true;

            // Binding the data source in LoadInventory can raise SelectedIndexChanged; detaching
            // first keeps the handler from running before the form is loaded, and frmMedDiet_Load
            // calls it explicitly instead.
            this.cboMedDiet.SelectedIndexChanged -= new System.EventHandler(this.cboMedDiet_SelectedIndexChanged);
            // Fills the dosage amount combo, which does not depend on the category.
            PointCharges();
            LoadInventory(Key);
            this.cboMedDiet.SelectedIndexChanged += new System.EventHandler(this.cboMedDiet_SelectedIndexChanged);
        }

        private void frmMedDiet_Load(object sender, EventArgs e)
        {
            // The handler runs first so both grids have their columns before Form_Load hides "$"
            // and "D" and moves their widths; the error text Form_Load returns is not used.
            cboMedDiet_SelectedIndexChanged(sender, e);
            Form_Load();
        }

        private void cmdAddNew_Click(object sender, EventArgs e)
        {
            // Security id 171 gates adding inventory; without access the click does nothing and
            // shows no message.
            if (dalraNia.clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 171))
            {
                frameAddNew.Visible = true;
                txtAddNewName.Focus();
            }
        }

        private void cmdCloseReservationInfo_Click(object sender, EventArgs e)
        {
            frameAddNew.Visible = false;
        }

        private void cmdLabelClose_Click(object sender, EventArgs e)
        {
            frLabels.Visible = false;
        }

        private void cmdLabels_Click(object sender, EventArgs e)
        {
            // Diet labels use frmMenu.pet_ID and medication labels this form's P_SelectedPet;
            // sortBy 0 orders by customer last name, and a pet id of 0 would print every
            // checked-in pet.
            if (cboMedDiet.Text == "Diets")
                PrintLabels(false, frmMenu.pet_ID, chkAllTime_0.Checked, chkAllTime_1.Checked, chkAllTime_2.Checked, 0);
            else
                PrintLabels(true, P_SelectedPet, chkAllTime_0.Checked, chkAllTime_1.Checked, chkAllTime_2.Checked, 0);
        }

        /// <summary>
        /// med picks medications or diets, PetID 0 means every checked-in pet, m/a/e are the
        /// morning, afternoon and evening slots, and sortBy the order. One text block is built per
        /// qualifying row and the list is passed to CreateDocument.
        /// </summary>
        public void PrintLabels(Boolean med, int PetID, Boolean m, Boolean a, Boolean e, int sortBy)
        {
            try
            {
                string strWhere1 = string.Empty;
                string strWhere2 = string.Empty;
                string strWhere3 = string.Empty;
                string strWhere4 = string.Empty;
                string orderBy = string.Empty;
                string strSQL = string.Empty;

                // sortBy 0 or below orders by last name, 1 by pet name, anything above 1 by run
                // number.
                if (sortBy <= 0)
                    orderBy = " ORDER BY c.LName";
                else if (sortBy == 1)
                    orderBy = " ORDER BY p.Name";
                else
                    orderBy = " ORDER BY k.RunNumber";

                // A time filter is added only when at least one slot is unchecked. Example m=true,
                // a=false, e=true gives " AND (m.Morning = 'True' OR m.Night = 'True')". With all
                // three unchecked the loop builds " AND ()", which the check below clears, so no
                // time filter is applied.
                if (!(m) || !(a) || !(e))
                {
                    strWhere1 = " AND (";
                    if (m)
                    {
                        // Convert.ToBoolean of a bool returns it unchanged, and this branch runs
                        // only when m is true, so the literal is always 'True'; the same holds for
                        // the afternoon and night parts.
                        strWhere1 = strWhere1 + "m.Morning = '" + Convert.ToBoolean(m) + "'";
                        if ((a) | (e))
                            strWhere1 = strWhere1 + " OR ";
                    }

                    if (a)
                    {
                        strWhere1 = strWhere1 + "m.Afternoon = '" + Convert.ToBoolean(a) + "'";
                        if (e)
                            strWhere1 = strWhere1 + " OR ";
                    }

                    if (e)
                    {
                        strWhere1 = strWhere1 + "m.Night = '" + Convert.ToBoolean(e) + "'";
                    }

                    strWhere1 = strWhere1 + ")";

                    if (!(m) && !(a) && !(e))
                        strWhere1 = string.Empty;
                }

                // Both queries join schedule, inventory, kennel history, customer and pet, keep
                // only checked-in stays (ChkInStatus 'True') and the chosen category; the second
                // also restricts to one pet. Booleans are concatenated as their .NET text, 'True'
                // or 'False'.
                if (PetID == 0)
                    strSQL = "SELECT p.Name,i.Name,c.LName,m.Morning,m.Afternoon,m.Night,m.Inst,m.Dosage,m.Type,m.GiveDate,k.RunNumber,k.GroupID,m.ShowInDaycare FROM (((MedDiet as m INNER JOIN MedDietInventory as i ON m.MedDietID=i.MedDietID) INNER JOIN KennelHistory as k ON k.PetID=m.PetID) INNER JOIN Customer as c ON c.CustomerID=k.CustomerID) INNER JOIN Pet as p ON p.PetID=k.PetID WHERE k.ChkInStatus='" + true + "' AND i.Med='" + med + "'" + strWhere1 + orderBy;
                else
                    strSQL = "SELECT p.Name,i.Name,c.LName,m.Morning,m.Afternoon,m.Night,m.Inst,m.Dosage,m.Type,m.GiveDate,k.RunNumber,k.GroupID,m.ShowInDaycare FROM (((MedDiet as m INNER JOIN MedDietInventory as i ON m.MedDietID=i.MedDietID) INNER JOIN KennelHistory as k ON k.PetID=m.PetID) INNER JOIN Customer as c ON c.CustomerID=k.CustomerID) INNER JOIN Pet as p ON p.PetID=k.PetID WHERE k.ChkInStatus='" + true + "' AND p.PetID=" + PetID + " AND i.Med='" + med + "'" + strWhere1 + orderBy;

                DataTable tmpAdoRec = new DataTable();
                tmpAdoRec = obj_clsManager.GetRecordByQuery(strSQL);

                if (tmpAdoRec.Rows.Count > 0)
                {
                    List<String> contenList = new List<String>();

                    for (int i = 0; i < tmpAdoRec.Rows.Count; i++)
                    {
                        // A row qualifies when its GiveDate is empty (a daily entry) or equals
                        // today, and its daycare flag must match the stay: GroupID above 0 needs
                        // ShowInDaycare true, GroupID 0 needs it false, and a negative GroupID
                        // never qualifies.
                        if (string.IsNullOrEmpty(tmpAdoRec.Rows[i]["GiveDate"].ToString()) ||
                           (tmpAdoRec.Rows[i]["GiveDate"].ToString() != "" && Convert.ToDateTime(tmpAdoRec.Rows[i]["GiveDate"]) == DateTime.Today))
                        {
                            if (
                                  (Convert.ToInt32(tmpAdoRec.Rows[i]["GroupID"]) > 0 && Convert.ToBoolean(tmpAdoRec.Rows[i]["ShowInDaycare"]) == true)
                                  ||
                                  (Convert.ToInt32(tmpAdoRec.Rows[i]["GroupID"]) == 0 && Convert.ToBoolean(tmpAdoRec.Rows[i]["ShowInDaycare"]) == false)
                              )
                            {
                                // The strWhere variables are reused here as the parts of one label
                                // and cleared for each row so values from the previous row do not
                                // carry over.
                                strWhere1 = "";
                                strWhere2 = "";
                                strWhere3 = "";
                                strWhere4 = "";
                                // A run number of "None" is left out; any other run number is
                                // followed by four spaces before the pet name.
                                if (Convert.ToString(tmpAdoRec.Rows[i]["runNumber"]) != "None")
                                    strWhere1 = Convert.ToString(tmpAdoRec.Rows[i]["runNumber"]) + "    ";
                                if (Convert.ToBoolean(tmpAdoRec.Rows[i]["Morning"]))
                                    strWhere2 += "(M) ";
                                if (Convert.ToBoolean(tmpAdoRec.Rows[i]["Afternoon"]))
                                    strWhere2 += "(A) ";
                                if (Convert.ToBoolean(tmpAdoRec.Rows[i]["Night"]))
                                    strWhere2 += "(E) ";

                                // A type of "N/A" is left out, and instructions equal to "No
                                // Instructions" leave the last line blank.
                                if (Convert.ToString(tmpAdoRec.Rows[i]["type"]) != "N/A")
                                    strWhere3 = Convert.ToString(tmpAdoRec.Rows[i]["type"]) + "   ";
                                strWhere3 += tmpAdoRec.Rows[i]["Dosage"].ToString();
                                if (Convert.ToString(tmpAdoRec.Rows[i]["inst"]) != "No Instructions")
                                    strWhere4 = Convert.ToString(tmpAdoRec.Rows[i]["inst"]);
                                // Columns 0 and 1 are read by position because both are named Name
                                // (pet, then item). Example: run "12", pet "Rex", owner "Smith",
                                // morning and evening, item "Kibble", type "Tablet", dose "0.50
                                // mg", no instructions gives "12    Rex Smith\t \n(M) (E) Kibble\t
                                // \nTablet   0.50 mg\t \n".
                                string content = strWhere1 + Convert.ToString(tmpAdoRec.Rows[i][0]) + " " + Convert.ToString(tmpAdoRec.Rows[i]["LName"]) + "\t \n" + strWhere2.ToString() + Convert.ToString(tmpAdoRec.Rows[i][1]) + "\t \n" + strWhere3.ToString() + "\t \n" + strWhere4;
                                contenList.Add(content);
                            }
                        }

                    }
                    // If rows were returned but none passed the date and daycare tests, nothing is
                    // printed and no message is shown.
                    if (contenList.Count > 0)
                        CreateDocument(contenList);
                    
                }
                else
                {
                    // Shown only when the query itself returns no rows.
                    MessageBox.Show("No Record Found", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Cursor = Cursors.Arrow;
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Cursor = Cursors.Arrow;
            }
        }

        // Events
        private string Form_Load()
        {
            // Errors are returned as text instead of thrown; a successful run returns an empty
            // string.
            try
            {
                lblPetName.Text = frmMenu.pet_Name;
                currentDelete = false;
                flat = false;

                // MedDietFlat 0 means flat mode: the charges combo is hidden and the "$" column's
                // width goes to column 8. Indexes follow the select list order, so 8 is
                // Instructions, 12 Date, 13 "$" and 14 "D".
                if (Convert.ToInt32(this.dt_KennelInfo.Rows[0]["MedDietFlat"]) == 0)
                {
                    flat = true;
                    CboNumCharges.Visible = false;
                    lblFlatFee.Visible = false;
                    panelFees.Visible = true;
                    dGridMedDiet.Columns["$"].Visible = false;
                    dGridMedDiet.Columns[8].Width = dGridMedDiet.Columns[8].Width + dGridMedDiet.Columns[13].Width;
                }
                else
                {
                    CboNumCharges.Visible = true;
                    lblFlatFee.Visible = true;
                    panelFees.Visible = false;
                }
                // Limits each drop-down list to about five rows of its font's height.
                cboDosage.DropDownHeight = cboDosage.Font.Height * 5;
                cboDosageUnit.DropDownHeight = cboDosageUnit.Font.Height * 5;
                datCboType.DropDownHeight = datCboType.Font.Height * 5;
                CboNumCharges.DropDownHeight = CboNumCharges.Font.Height * 5;

                label2.Visible = UsingDaycare;
                daycare.Visible = UsingDaycare;

                // Without daycare the "D" column is hidden and its width added to the Date column.
                if (!UsingDaycare)
                {
                    dGridMedDiet.Columns["D"].Visible = false;
                    dGridMedDiet.Columns[12].Width = dGridMedDiet.Columns[12].Width + dGridMedDiet.Columns[14].Width;
                }

                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        // cboMedDiet_SelectedIndexChanged
        private void cboMedDiet_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Key of the selected KeyValuePair: "0" for diets, "1" for medications. A null or
                // differently typed SelectedItem throws, which ends in the generic message below.
                int RowIndex = Convert.ToInt32(((KeyValuePair<string, string>)cboMedDiet.SelectedItem).Key);
                txtSearch.Text = "";
                string myQuery = string.Empty;
                // Type and unit combos are filtered by that numeric key; for medications the type
                // combo is filled again below using Med='True'.
                myQuery = "SELECT * FROM MedDietType WHERE Med=" + RowIndex + "";
                helper.FillDataInComboByDatatable(datCboType, obj_clsManager.GetRecordByQuery(myQuery), "");

                myQuery = "";
                myQuery = "SELECT * FROM MedDietDose WHERE Med=" + RowIndex + "";
                helper.FillDataInComboByDatatable(cboDosageUnit, obj_clsManager.GetRecordByQuery(myQuery), "");

                // The branch follows the displayed text, so the combo's display values must stay
                // exactly "Diets" and "Medications".
                if (cboMedDiet.Text == "Diets")
                {

                    // With daycare the user can choose both, boarding only or daycare only;
                    // without it only the combined choice exists and the combo is hidden, so its
                    // index stays 0.
                    if (UsingDaycare)
                    {
                        cboBoardDaycare.Visible = true;
                        Dictionary<string, string> BoardDaycare = new Dictionary<string, string>();
                        cboBoardDaycare.Text = "Show for boarding and daycare pets";
                        BoardDaycare.Add("0", "Show for boarding and daycare pets");
                        BoardDaycare.Add("1", "Show ONLY for boarding pets");
                        BoardDaycare.Add("2", "Show ONLY for daycare pets");
                        this.cboBoardDaycare.DataSource = new BindingSource(BoardDaycare, null);
                        this.cboBoardDaycare.DisplayMember = "Value";
                        this.cboBoardDaycare.ValueMember = "Key";
                    }
                    else
                    {
                        cboBoardDaycare.Visible = false;
                        Dictionary<string, string> BoardDaycare = new Dictionary<string, string>();
                        cboBoardDaycare.Text = "Show for boarding and daycare pets";
                        BoardDaycare.Add("0", "Show for boarding and daycare pets");
                        this.cboBoardDaycare.DataSource = new BindingSource(BoardDaycare, null);
                        this.cboBoardDaycare.DisplayMember = "Value";
                        this.cboBoardDaycare.ValueMember = "Key";
                    }

                    // Index 0 is the combined choice, which cmdAdd_Click turns into two rows when
                    // daycare is on.
                    cboBoardDaycare.SelectedIndex = 0;

                    lblNoMedDiet.Text = FormTranslate(11);
                    lblDiets = "";
                    frmAlreadyScheduled.Text = FormTranslate(4);

                    // NoCharge is shown as a "$" column: NoCharge 1 shows 'N', anything else 'Y'.
                    myQuery = "SELECT MedDietID,Med,Name,Rate,ProductID,CASE WHEN NoCharge = 1 THEN 'N'  ELSE 'Y' end  as [$] FROM  MedDietInventory WHERE Med = '" + false + "' ORDER BY Name ASC";

                    adoInventory = obj_clsManager.GetRecordByQuery(myQuery);
                    this.dGridInventory.DataSource = adoInventory;

                    // Runs after binding because it hides columns by name, which exist only once
                    // the table is bound.
                    InventoryGridAllignment();

                    myQuery = "";
                    // The aliases M, A, E, Dose, Date, $ and D are the names that the styling and
                    // the edit handler look up, so they must not change. Rows are ordered by the
                    // daily flag, then by item name.
                    myQuery = "SELECT DISTINCT m.MedDietTrxID,i.MedDietID,i.Med,i.Rate,i.Name,m.Morning as M,m.Afternoon as A,m.Night as E,m.Inst as Instructions,m.Dosage as [Dose],m.Type,m.Daily,m.GiveDate as [Date],m.NumCharges as [$],m.ShowInDaycare as [D] FROM MedDiet as m INNER JOIN MedDietInventory as i ON m.MedDietID=i.MedDietID WHERE m.PetID = " + P_SelectedPet + " AND i.Med='" + false + "' ORDER BY m.Daily,i.Name ASC";
                    adoMedDiet = obj_clsManager.GetRecordByQuery(myQuery);
                    dGridMedDiet.DataSource = adoMedDiet;

                    GridMedDiet_Styling();

                    // Default charges per day is val3 for diets; DBNull becomes an empty text,
                    // which cmdAdd_Click accepts and then uses the counted times.
                    CboNumCharges.Text = this.dt_UI.Rows[0]["val3"] == DBNull.Value ? "" : this.dt_UI.Rows[0]["val3"].ToString();
                }
                else
                {

                    // Medications use val2 as the default charges per day.
                    CboNumCharges.Text = this.dt_UI.Rows[0]["val2"] == DBNull.Value ? "" : this.dt_UI.Rows[0]["val2"].ToString();

                    if (UsingDaycare)
                    {
                        cboBoardDaycare.Visible = true;
                        Dictionary<string, string> BoardDaycare = new Dictionary<string, string>();
                        cboBoardDaycare.Text = "Show for boarding and daycare pets";
                        BoardDaycare.Add("0", "Show for boarding and daycare pets");
                        BoardDaycare.Add("1", "Show ONLY for boarding pets");
                        BoardDaycare.Add("2", "Show ONLY for daycare pets");
                        this.cboBoardDaycare.DataSource = new BindingSource(BoardDaycare, null);
                        this.cboBoardDaycare.DisplayMember = "Value";
                        this.cboBoardDaycare.ValueMember = "Key";
                    }
                    else
                    {
                        cboBoardDaycare.Visible = false;
                        Dictionary<string, string> BoardDaycare = new Dictionary<string, string>();
                        cboBoardDaycare.Text = "Show for boarding and daycare pets";
                        BoardDaycare.Add("0", "Show for boarding and daycare pets");
                        this.cboBoardDaycare.DataSource = new BindingSource(BoardDaycare, null);
                        this.cboBoardDaycare.DisplayMember = "Value";
                        this.cboBoardDaycare.ValueMember = "Key";
                    }

                    lblNoMedDiet.Text = FormTranslate(5);
                    lblMeds = "";



                    myQuery = "SELECT * FROM MedDietType WHERE Med='" + true + "'";
                    helper.FillDataInComboByDatatable(datCboType, obj_clsManager.GetRecordByQuery(myQuery), "");

                    frmAlreadyScheduled.Text = FormTranslate(5);

                    myQuery = "";
                    myQuery = "SELECT MedDietID,Med,Name,Rate,ProductID,CASE WHEN NoCharge = 1 THEN 'N'  ELSE 'Y' end  as [$] FROM  MedDietInventory WHERE Med='" + true + "' ORDER BY Name ASC";
                    this.dGridInventory.DataSource = (adoInventory = obj_clsManager.GetRecordByQuery(myQuery));
                    InventoryGridAllignment();

                    myQuery = "";
                    myQuery = "SELECT m.MedDietTrxID,i.MedDietID,i.Med,i.Rate,i.Name,m.Morning as [M],m.Afternoon as [A],m.Night as [E], m.Inst as Instructions,m.Dosage as [Dose],m.Type,m.Daily,m.GiveDate as [Date],m.NumCharges as [$],m.ShowInDaycare as [D] FROM MedDiet as m INNER JOIN MedDietInventory as i ON m.MedDietID=i.MedDietID WHERE m.PetID = " + P_SelectedPet + " AND i.Med='" + true + "' ORDER BY m.Daily,i.Name ASC";
                    adoMedDiet = obj_clsManager.GetRecordByQuery(myQuery);
                    dGridMedDiet.DataSource = adoMedDiet;

                    GridMedDiet_Styling();
                }
                // Count of schedule rows for this pet and category, shown beside lblNoMedDiet.
                lblNumMedDiet.Text = adoMedDiet.Rows.Count.ToString();
            }
            catch (Exception)
            {
                MessageBox.Show("Error occurred using med diet combo");
            }
        }

        /// <summary>
        /// Requeries only the schedule grid with the same queries as the category handler; the
        /// combos and inventory grid are left as they are. Called after an add or a delete.
        /// </summary>
        private void GridMedDiet_Refresh()
        {
            string myQuery = string.Empty;

            if (cboMedDiet.Text == "Diets")
            {
                myQuery = "SELECT DISTINCT m.MedDietTrxID,i.MedDietID,i.Med,i.Rate,i.Name,m.Morning as M,m.Afternoon as A,m.Night as E,m.Inst as Instructions,m.Dosage as [Dose],m.Type,m.Daily, m.GiveDate as [Date],m.NumCharges as [$],m.ShowInDaycare as [D] FROM MedDiet as m INNER JOIN MedDietInventory as i ON m.MedDietID=i.MedDietID WHERE m.PetID = " + P_SelectedPet + " AND i.Med='" + false + "' ORDER BY m.Daily,i.Name ASC";
                adoMedDiet = obj_clsManager.GetRecordByQuery(myQuery);
                dGridMedDiet.DataSource = adoMedDiet;
            }
            else
            {
                myQuery = "SELECT m.MedDietTrxID,i.MedDietID,i.Med,i.Rate,i.Name,m.Morning as [M],m.Afternoon as [A],m.Night as [E], m.Inst as Instructions,m.Dosage as [Dose],m.Type,m.Daily, m.GiveDate as [Date],m.NumCharges as [$],m.ShowInDaycare as [D] FROM MedDiet as m INNER JOIN MedDietInventory as i ON m.MedDietID=i.MedDietID WHERE m.PetID = " + P_SelectedPet + " AND i.Med='" + true + "' ORDER BY m.Daily,i.Name ASC";
                adoMedDiet = obj_clsManager.GetRecordByQuery(myQuery);
                dGridMedDiet.DataSource = adoMedDiet;
            }
            lblNumMedDiet.Text = adoMedDiet.Rows.Count.ToString();
            GridMedDiet_Styling();
        }

        /// <summary>
        /// Looks columns up by alias, so a missing alias in any schedule query throws here.
        /// </summary>
        private void GridMedDiet_Styling()
        {
            dGridMedDiet.Columns["Rate"].Visible = false;
            dGridMedDiet.Columns["MedDietTrxID"].Visible = false;
            dGridMedDiet.Columns["MedDietID"].Visible = false;
            dGridMedDiet.Columns["Med"].Visible = false;

            // Custom header colors only show when the grid's visual styles for headers are off.
            dGridMedDiet.EnableHeadersVisualStyles = false;
            dGridMedDiet.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
            dGridMedDiet.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            dGridMedDiet.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dGridMedDiet.ColumnHeadersHeight = 30;

            dGridMedDiet.Columns["Daily"].Width = 40;
            dGridMedDiet.Columns["Instructions"].Width = 120;
            dGridMedDiet.Columns["M"].Width = 32;
            dGridMedDiet.Columns["A"].Width = 32;
            dGridMedDiet.Columns["E"].Width = 32;
            dGridMedDiet.Columns["Date"].Width = 60;
            dGridMedDiet.Columns["$"].Width = 35;
            dGridMedDiet.Columns["D"].Width = 35;
        }

        public void cmdAdd_Click(System.Object sender, EventArgs e)
        {
            // Checks run in order: an empty inventory, non-digit charges, then no time chosen;
            // only the first failing one is reported.
            if (adoInventory.Rows.Count == 0)
            {
                MessageBox.Show("No Record Found");
            }
            else if (!IsNumeric(CboNumCharges.Text))
            {
                MessageBox.Show(FormTranslate(6));
            }
            else if ((chkTime_0.Checked == false && chkTime_1.Checked == false && chkTime_2.Checked == false && chkTime_3.Checked == false))
            {
                MessageBox.Show(FormTranslate(7) + cboMedDiet.Text + "\r" + FormTranslate(8));
            }
            else
            {
                string datetotext;
                int numCharges;
                string incertQuery;

                // A daily entry stores an empty GiveDate; "On Date" stores the picker's date as a
                // short date string in the current culture.
                if (optDaily_0.Checked)
                    datetotext = "";
                else
                    datetotext = System.Convert.ToDateTime(DPickerGiveDate.Value).Date.ToShortDateString();

                // Outside flat mode numCharges starts as the count of checked morning, afternoon
                // and evening boxes; "As Needed" is not counted. In flat mode it starts at 0, so
                // the combo value is always used.
                numCharges = 0;
                if (!flat)
                {
                    if (chkTime_0.Checked)
                        numCharges = numCharges + 1;
                    if (chkTime_1.Checked)
                        numCharges = numCharges + 1;
                    if (chkTime_2.Checked)
                        numCharges = numCharges + 1;
                }

                if (!string.IsNullOrEmpty(CboNumCharges.Text))
                {
                    // The combo value replaces the count unless the count is larger and the combo
                    // is not "0". Example: 3 times checked with combo "1" keeps 3; combo "0" gives
                    // 0; 2 times checked with combo "3" gives 3.
                    if (!(numCharges > System.Convert.ToInt32(CboNumCharges.Text) && CboNumCharges.Text != "0"))
                        numCharges = System.Convert.ToInt32(CboNumCharges.Text);
                }



                // MedDietID is taken from the selected inventory row when there is one; otherwise
                // the row last clicked in dGridInventory is used.
                if (dGridInventory.SelectedRows.Count > 0)
                {
                    MedDietID = Convert.ToInt32(dGridInventory.SelectedRows[0].Cells["MedDietID"].Value.ToString());
                }

                // The combined choice with daycare on inserts two rows that differ only in
                // ShowInDaycare, True and False, so label printing finds the entry for both
                // daycare stays (GroupID above 0) and boarding stays (GroupID 0).
                if ((cboBoardDaycare.SelectedIndex == 0) && UsingDaycare == true)
                {
                    // Instructions and dose have single quotes doubled; Dosage is the amount text,
                    // a space and the unit text; an empty type is stored as "1".
                    incertQuery = "INSERT INTO MedDiet (MedDietID,Inst,PetID,Morning,Afternoon,Night,Dosage,type,Daily,GiveDate,NumCharges,ShowInDaycare) VALUES (" + MedDietID + ", '" + txtInst.Text.Trim().Replace("'", "''") + "' ," + P_SelectedPet + ", '" + System.Convert.ToBoolean(chkTime_0.Checked) + "', '" + System.Convert.ToBoolean(chkTime_1.Checked) + "', '" + System.Convert.ToBoolean(chkTime_2.Checked) + "', '" + (cboDosage.Text + " " + cboDosageUnit.Text).Replace("'", "''") + "', '" + (datCboType.Text.Trim() == string.Empty ? "1" : datCboType.Text.Trim().Replace("'", "''")) + "', '" + System.Convert.ToBoolean(optDaily_0.Checked) + "', '" + datetotext + "','" + numCharges + "','" + System.Convert.ToBoolean(true) + "')";
                    obj_clsManager.GetRecordByQuery(incertQuery);

                    incertQuery = "INSERT INTO MedDiet (MedDietID,Inst,PetID,Morning,Afternoon,Night,Dosage,type,Daily,GiveDate,NumCharges,ShowInDaycare) VALUES (" + MedDietID + ", '" + txtInst.Text.Trim().Replace("'", "''") + "' ," + P_SelectedPet + ", '" + System.Convert.ToBoolean(chkTime_0.Checked) + "', '" + System.Convert.ToBoolean(chkTime_1.Checked) + "', '" + System.Convert.ToBoolean(chkTime_2.Checked) + "', '" + (cboDosage.Text + " " + cboDosageUnit.Text).Replace("'", "''") + "', '" + (datCboType.Text.Trim() == string.Empty ? "1" : datCboType.Text.Trim().Replace("'", "''")) + "', '" + System.Convert.ToBoolean(optDaily_0.Checked) + "', '" + datetotext + "','" + numCharges + "','" + System.Convert.ToBoolean(false) + "')";
                    obj_clsManager.GetRecordByQuery(incertQuery);
                }
                else
                {
                    Boolean showDaycare;

                    // One row otherwise: index 2 (daycare only) stores true; index 1 or daycare
                    // off stores false.
                    if (UsingDaycare == false)
                        showDaycare = false;
                    else if (cboBoardDaycare.SelectedIndex == 2)
                        showDaycare = true;
                    else
                        showDaycare = false;


                    incertQuery = "INSERT INTO MedDiet (MedDietID,Inst,PetID,Morning,Afternoon,Night,Dosage,type,Daily,GiveDate,NumCharges,ShowInDaycare) VALUES (" + MedDietID + ", '" + txtInst.Text.Trim().Replace("'", "''") + "' ," + P_SelectedPet + ", '" + System.Convert.ToBoolean(chkTime_0.Checked) + "', '" + System.Convert.ToBoolean(chkTime_1.Checked) + "', '" + System.Convert.ToBoolean(chkTime_2.Checked) + "', '" + (cboDosage.Text + " " + cboDosageUnit.Text).Replace("'", "''") + "', '" + (datCboType.Text.Trim() == string.Empty ? "1" : datCboType.Text.Trim().Replace("'", "''")) + "', '" + System.Convert.ToBoolean(optDaily_0.Checked) + "', '" + datetotext + "','" + numCharges + "','" + showDaycare + "')";
                    obj_clsManager.GetRecordByQuery(incertQuery);
                }


                // Only the schedule grid is reloaded; the inputs keep their values for the next
                // add.
                GridMedDiet_Refresh();

            }
        }

        /// <summary>
        /// True only when every character is an ASCII digit; an empty string is true, and signs or
        /// decimal points such as "0.5" or "-1" give false.
        /// </summary>
        private bool IsNumeric(string str)
        {
            foreach (char c in str)
            {
                if (c < '0' || c > '9')
                    return false;
            }

            return true;
        }

        private void dGridInventory_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report RowIndex -1 and are ignored.
            if (e.RowIndex < 0)
                return;
            MedDietID = Convert.ToInt32(dGridInventory.Rows[e.RowIndex].Cells["MedDietID"].Value.ToString());
        }

        private void cmdAddNewDietMed_Click(object sender, EventArgs e)
        {
            string myQuery = "";
            string newName = "";
            try
            {

                // After confirmation only Name and the Med flag are inserted, then the inventory
                // grid is requeried and the search box is set to the new name so the grid filters
                // down to it.
                if (MessageBox.Show(FormTranslate(9) + cboMedDiet.Text + "?", "Adding New " + cboMedDiet.Text, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {

                    // Doubles every single quote: start 1 and count -1 mean all occurrences,
                    // compared as binary.
                    newName = Microsoft.VisualBasic.Strings.Replace(txtAddNewName.Text.Trim(), "'", "''", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
                    if (cboMedDiet.Text == "Diets")
                    {
                        myQuery = "INSERT INTO MedDietInventory (Name,Med) VALUES ('" + newName + "','" + false + "')";
                    }
                    else
                    {
                        myQuery = "INSERT INTO MedDietInventory (Name,Med) VALUES ('" + newName + "','" + true + "')";

                    }
                    obj_clsManager.GetRecordByQuery(myQuery);
                    // Resets the board/daycare choice to the combined option after each inventory
                    // insert.
                    cboBoardDaycare.SelectedIndex = 0;
                    frameAddNew.Visible = false;
                    // Uses the name before the box is cleared below, followed by the translated
                    // confirmation.
                    MessageBox.Show(txtAddNewName.Text + FormTranslate(10));
                    if (cboMedDiet.Text == "Diets")
                    {
                        Refresrh_Diets_InventoryGrid();
                    }

                    else
                    {
                        Refresrh_Meds_InventoryGrid();
                    }
                    // Setting the text raises txtSearch_TextChanged, which filters the newly bound
                    // inventory table on this name.
                    txtSearch.Text = txtAddNewName.Text;

                    txtAddNewName.Text = "";
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
        }

        /// <summary>
        /// Returns message fnID in the language from dt_UI row 0 "LanguageBill": 0 English, 1
        /// French, 5 Spanish. Any other language value or id returns an empty string.
        /// </summary>
        private string FormTranslate(int fnID)
        {
            string return_FormTranslate = "";
            int lang = Convert.ToInt32(dt_UI.Rows[0]["LanguageBill"]);

            switch (fnID)
            {
                case 1:
                    switch (lang)
                    {
                        case 0:
                            {
                                return_FormTranslate = "No Instructions";
                                break;
                            }

                        case 1:
                            {
                                return_FormTranslate = "il n'y a pas Instructions";
                                break;
                            }

                        case 5:
                            {
                                return_FormTranslate = "No hay instrucciones ";
                                break;
                            }
                    }

                    break;
                case 2:
                    //Specify a 'Date' first and
                    switch (lang)
                    {

                        case 0:
                            {
                                return_FormTranslate = "Specify a 'Date' first and ";
                                break;
                            }

                        case 1:
                            {
                                return_FormTranslate = "Especify un 'Date', premier et ";
                                break;
                            }

                        case 5:
                            {
                                return_FormTranslate = "Especifica una 'Fecha' primero y ";
                                break;
                            }
                    }

                    break;
                case 3:                    //will show as not 'Daily'
                    switch (lang)
                    {
                        case 0:
                            {
                                return_FormTranslate = " will show as not 'Daily'";
                                break;
                            }

                        case 1:
                            {
                                return_FormTranslate = " de ne pas se montrer 'Quotidien'";
                                break;
                            }

                        case 5:
                            {
                                return_FormTranslate = " no aparecerá como 'No Diario'";
                                break;
                            }
                    }

                    break;
                case 4:
                    //Diets already scheduled

                    switch (lang)
                    {
                        case 0:
                            {
                                return_FormTranslate = "Diets already scheduled";
                                break;
                            }

                        case 1:
                            {
                                return_FormTranslate = "Diets déjà prévu";
                                break;
                            }

                        case 5:
                            {
                                return_FormTranslate = "Dietas programadas";
                                break;
                            }
                    }

                    break;
                case 5:                    //Meds already scheduled

                    switch (lang)
                    {
                        case 0:
                            {
                                return_FormTranslate = "Meds already scheduled";
                                break;
                            }

                        case 1:
                            {
                                return_FormTranslate = "Meds déjà prévu";
                                break;
                            }

                        case 5:
                            {
                                return_FormTranslate = "Meds programadas";
                                break;
                            }
                    }

                    break;
                case 6:                    //Number of charges per day has to be a number
                    switch (lang)
                    {
                        case 0:
                            {
                                return_FormTranslate = "Number of charges per day has to be a number";
                                break;
                            }

                        case 1:
                            {
                                return_FormTranslate = "Nombre de charges par jour doit être un nombre";
                                break;
                            }

                        case 5:
                            {
                                return_FormTranslate = "Número de cargas por día tiene que ser un número";
                                break;
                            }
                    }

                    break;
                case 7:                    //There is no time schedule for this
                    switch (lang)
                    {
                        case 0:
                            {
                                return_FormTranslate = "There is no time schedule for this ";
                                break;
                            }

                        case 1:
                            {
                                return_FormTranslate = "Il n'ya pas de calendrier pour ce ";
                                break;
                            }

                        case 5:
                            {
                                return_FormTranslate = "No hay calendario para esta";
                                break;
                            }
                    }

                    break;
                case 8:                    //Schedule a time and try again
                    switch (lang)
                    {
                        case 0:
                            {
                                return_FormTranslate = "Schedule a time and try again";
                                break;
                            }

                        case 1:
                            {
                                return_FormTranslate = "Planifier un moment et essayer à nouveau";
                                break;
                            }

                        case 5:
                            {
                                return_FormTranslate = "Programar un tiempo e inténtelo de nuevo";
                                break;
                            }
                    }

                    break;
                case 9:                    //Make sure to always search inventory by name before adding to avoid adding duplicate items\r\rAre you sure you want to add this new
                    switch (lang)
                    {
                        case 0:
                            {
                                // Two carriage returns, (char)13, separate the warning from the
                                // question in the message box.
                                return_FormTranslate = ("Make sure to always search inventory by name before adding to avoid adding duplicate items"+ (char)13+(char)13 +"Are you sure you want to add this new ");
                                break;
                            }

                        case 1:
                            {
                                return_FormTranslate = ("Recherche de l'inventaire par le nom pour éviter d'ajouter des objets " +(char)13 +(char)13+" Etes-vous sûr de vouloir ajouter ce nouveau ");
                                break;
                            }

                        case 5:
                            {
                                return_FormTranslate = ("Buscar en el inventario por el nombre para evitar la adición de elementos duplicados " +(char)13 +(char)13+" ¿Estás seguro de que desea añadir esta nueva ");
                                break;
                            }
                    }

                    break;
                case 10:
                    //was added to the inventory
                    switch (lang)
                    {
                        case 0:
                            {
                                return_FormTranslate = " was added to the inventory";
                                break;
                            }

                        case 1:
                            {
                                return_FormTranslate = " a été ajouté à l'inventaire";
                                break;
                            }

                        case 5:
                            {
                                return_FormTranslate = " se añadió al inventario";
                                break;
                            }
                    }

                    break;
                case 11:                    //Diets
                    switch (lang)
                    {
                        case 0:
                            {
                                return_FormTranslate = "Diets";
                                break;
                            }

                        case 1:
                            {
                                return_FormTranslate = "Diets";
                                break;
                            }

                        case 5:
                            {
                                return_FormTranslate = "Dietas";
                                break;
                            }
                    }

                    break;
                case 12:                    //Medications
                    switch (lang)
                    {
                        case 0:
                            {
                                return_FormTranslate = "Medications";
                                break;
                            }

                        case 1:
                            {
                                return_FormTranslate = "Les médicaments";
                                break;
                            }

                        case 5:
                            {
                                return_FormTranslate = "Medicamentos";
                                break;
                            }
                    }

                    break;
                case 13:                    //Are you sure you want to permanently delete this
                    switch (lang)
                    {
                        case 0:
                            {
                                return_FormTranslate = "Are you sure you want to permanently delete this ";
                                break;
                            }

                        case 1:
                            {
                                return_FormTranslate = " a été ajouté à l'inventaire";
                                break;
                            }

                        case 5:
                            {
                                return_FormTranslate = " se añadió al inventario";
                                break;
                            }
                    }

                    break;
            }
            return return_FormTranslate;
        }
        /// <summary>
        /// A Dictionary keeps insertion order here, so Key 0 lists Diets first and any other Key
        /// lists Medications first; binding selects that first item. The keys "0" and "1" are what
        /// the category handler parses.
        /// </summary>
        private void LoadInventory(int Key)
        {
            if (Key == 0)
            {
                Dictionary<string, string> comboSource = new Dictionary<string, string>();
                comboSource.Add("0", "Diets");
                comboSource.Add("1", "Medications");

                this.cboMedDiet.DataSource = new BindingSource(comboSource, null);
                this.cboMedDiet.DisplayMember = "Value";
                this.cboMedDiet.ValueMember = "Key";
            }
            else
            {
                Dictionary<string, string> comboSource = new Dictionary<string, string>();

                comboSource.Add("1", "Medications");
                comboSource.Add("0", "Diets");
                this.cboMedDiet.DataSource = new BindingSource(comboSource, null);
                this.cboMedDiet.DisplayMember = "Value";
                this.cboMedDiet.ValueMember = "Key";
            }

        }

        private void PointCharges()
        {
            // Dosage amounts; key "0" shows a blank amount. cmdAdd_Click stores the displayed
            // Text, not the key.
            Dictionary<string, string> comboSource = new Dictionary<string, string>();

            comboSource.Add("0", "");
            comboSource.Add("1", "0.25");
            comboSource.Add("2", "0.50");
            comboSource.Add("3", "0.66");
            comboSource.Add("4", "0.75");
            comboSource.Add("5", "1.00");
            comboSource.Add("6", "1.25");
            comboSource.Add("7", "1.50");
            comboSource.Add("8", "1.75");
            comboSource.Add("9", "2.00");
            comboSource.Add("10", "2.25");
            comboSource.Add("11", "2.50");
            comboSource.Add("12", "2.75");
            comboSource.Add("13", "3.00");
            comboSource.Add("14", "3.25");
            comboSource.Add("15", "3.50");
            comboSource.Add("16", "3.75");
            comboSource.Add("17", "4.00");
            comboSource.Add("18", "4.25");
            comboSource.Add("19", "4.50");
            comboSource.Add("20", "4.75");
            comboSource.Add("21", "5.00");
            comboSource.Add("22", "6.25");
            comboSource.Add("23", "6.50");
            comboSource.Add("24", "6.75");
            comboSource.Add("25", "7.00");

            this.cboDosage.DataSource = new BindingSource(comboSource, null);
            this.cboDosage.DisplayMember = "Value";
            this.cboDosage.ValueMember = "Key";
        }

        // Dgrid_Inventory_AfterCellUpdate
        private void dGridInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Saves the whole edited inventory row: id, name, Med flag, rate, product id and the
            // "$" text ('Y' or 'N'), with 8 passed through as given.
            this.Cursor = Cursors.WaitCursor;
            int med_DietID = Convert.ToInt32(dGridInventory.Rows[e.RowIndex].Cells["MedDietID"].Value.ToString());

            obj_DeitAndMeds.SaveUpdate_Inventory(med_DietID, dGridInventory.Rows[e.RowIndex].Cells["Name"].Value.ToString(), Convert.ToBoolean(dGridInventory.Rows[e.RowIndex].Cells["Med"].Value.ToString()),
                        dGridInventory.Rows[e.RowIndex].Cells["Rate"].Value.ToString(), dGridInventory.Rows[e.RowIndex].Cells["ProductID"].Value.ToString(),
                        dGridInventory.Rows[e.RowIndex].Cells["$"].Value.ToString(), 8);
            this.Cursor = Cursors.Arrow;
        }

        private void dGridMedDiet_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Reads every cell of the edited row by alias, including hidden ones, converts and
            // saves it with 11 passed through as given. A failed conversion, for example an empty
            // "$" cell given to Convert.ToInt32, shows the message and restores the cursor.
            this.Cursor = Cursors.WaitCursor;

            try
            {
                int med_DiedID = Convert.ToInt32(dGridMedDiet.Rows[e.RowIndex].Cells["MedDietTrxID"].Value.ToString());

                obj_DeitAndMeds.SaveUpdate_Scheduler(med_DiedID, Convert.ToInt32(P_SelectedPet), Convert.ToInt32(dGridMedDiet.Rows[e.RowIndex].Cells["MedDietID"].Value.ToString()), dGridMedDiet.Rows[e.RowIndex].Cells["Instructions"].Value.ToString(),
                    Convert.ToBoolean(dGridMedDiet.Rows[e.RowIndex].Cells["M"].Value.ToString()), Convert.ToBoolean(dGridMedDiet.Rows[e.RowIndex].Cells["A"].Value.ToString()), Convert.ToBoolean(dGridMedDiet.Rows[e.RowIndex].Cells["E"].Value.ToString()),
                    dGridMedDiet.Rows[e.RowIndex].Cells["Dose"].Value.ToString(), dGridMedDiet.Rows[e.RowIndex].Cells["Type"].Value.ToString(), Convert.ToBoolean(dGridMedDiet.Rows[e.RowIndex].Cells["Daily"].Value.ToString()),
                    dGridMedDiet.Rows[e.RowIndex].Cells["Date"].Value.ToString(), Convert.ToInt32(dGridMedDiet.Rows[e.RowIndex].Cells["$"].Value.ToString()), Convert.ToBoolean(dGridMedDiet.Rows[e.RowIndex].Cells["D"].Value.ToString()), 11);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Cursor = Cursors.Arrow;
                return;
            }
            this.Cursor = Cursors.Arrow;
        }

        private void optDaily_1_CheckedChanged(object sender, EventArgs e)
        {
            // The date picker is visible only while "On Date" is selected.
            if (optDaily_1.Checked)
                DPickerGiveDate.Visible = true;
            else
                DPickerGiveDate.Visible = false;
        }

        // txtSearch
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // Filters the bound table's DefaultView in place with a LIKE '%text%' match on Name,
            // so typing "kib" keeps "Kibble"; quotes are doubled. Binding a new table starts with
            // an unfiltered view.
            DataView dv = (dGridInventory.DataSource as DataTable).DefaultView;
            dv.RowFilter = string.Format("[{0}] LIKE '%{1}%'", "Name", txtSearch.Text.Replace("'", "''"));

        }

        private void Refresrh_Diets_InventoryGrid()
        {
            // Same diet inventory query as the category handler, used after an insert and by the
            // refresh button.
            string strQuery = "SELECT MedDietID,Med,Name,Rate,ProductID,CASE WHEN NoCharge = 1 THEN 'N'  ELSE 'Y' end  as [$] FROM  MedDietInventory WHERE Med = '" + false + "' ORDER BY Name ASC";

            adoInventory = obj_clsManager.GetRecordByQuery(strQuery);
            this.dGridInventory.DataSource = adoInventory;

            InventoryGridAllignment();
        }

        private void Refresrh_Meds_InventoryGrid()
        {
            // Same medication inventory query as the category handler.
            string myQuery = "SELECT MedDietID,Med,Name,Rate,ProductID,CASE WHEN NoCharge = 1 THEN 'N'  ELSE 'Y' end  as [$] FROM  MedDietInventory WHERE Med='" + true + "' ORDER BY Name ASC";
            adoInventory = obj_clsManager.GetRecordByQuery(myQuery);
            this.dGridInventory.DataSource = (adoInventory);

            InventoryGridAllignment();
        }

        private void InventoryGridAllignment()
        {
            // Hides id, category, rate and product columns, leaving Name and "$" visible.
            dGridInventory.Columns["MedDietID"].Visible = false;
            dGridInventory.Columns["Med"].Visible = false;
            dGridInventory.Columns["Rate"].Visible = false;
            dGridInventory.Columns["ProductID"].Visible = false;
            dGridInventory.Columns["$"].Width = 40;

            dGridInventory.Columns["$"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dGridInventory.Columns["$"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dGridInventory.EnableHeadersVisualStyles = false;
             dGridInventory.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
            dGridInventory.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            dGridInventory.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dGridInventory.ColumnHeadersHeight = 30;
            dGridInventory.Columns["Name"].Width = 200;
        }

        /// <summary>
        /// Reloads the inventory for the category shown in the combo, replacing any search filter
        /// with the new table's unfiltered view.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            if (cboMedDiet.Text == "Diets")
            {
                Refresrh_Diets_InventoryGrid();
            }

            else
            {
                Refresrh_Meds_InventoryGrid();
            }
        }

        private void chkTime_3_CheckedChanged(object sender, EventArgs e)
        {
            if (chkTime_3.Checked == true)
            {
                // The chained assignment sets Enabled first and gives that value to Checked, so
                // "As Needed" unchecks and disables the three times, and clearing it checks and
                // enables all three.
                chkTime_0.Checked = chkTime_0.Enabled = false;
                chkTime_1.Checked = chkTime_1.Enabled = false;
                chkTime_2.Checked = chkTime_2.Enabled = false;
            }
            else
            {
                chkTime_0.Checked = chkTime_0.Enabled = true;
                chkTime_1.Checked = chkTime_1.Enabled = true;
                chkTime_2.Checked = chkTime_2.Enabled = true;
            }

        }

        private void btnMore_Click(object sender, EventArgs e)
        {
            // Only opens the label options; cmdLabelClose hides them again.
            if (frLabels.Visible == false)
                frLabels.Visible = true;
        }

        private void dGridInventory_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Forwards to cmdAdd_Click, which reads the current inventory selection for MedDietID.
            cmdAdd_Click(sender , e);
        }

        private void dGridMedDiet_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete asks for confirmation, deletes by cell 0 of the current row, which is
            // MedDietTrxID as the first selected column, then reloads the grid.
            if (e.KeyCode == Keys.Delete)
            {
                if (MessageBox.Show(this, "Are you sure you want to permanently delete this Service? ", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    int rowIndex = dGridMedDiet.CurrentRow.Index;
                    int ID = Convert.ToInt32(dGridMedDiet.Rows[rowIndex].Cells[0].Value);
                    string deleteQuery = "delete from MedDiet where MedDietTrxID = " + ID + "";
                    obj_clsManager.GetRecordByQuery(deleteQuery);
                    GridMedDiet_Refresh();
                }
                else
                {
                    MessageBox.Show(this, "The current operation was cancelled", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void dGridMedDiet_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling this event replaces the grid's default error dialog; format errors show
            // their text, anything else a generic retry message.
            if (e.Exception is FormatException)
            {
                MessageBox.Show(e.Exception.Message, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                MessageBox.Show("Please Try Again", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
        }

        #region Print Document

        /// <summary>
        /// Lays labels out two per borderless 1x2 table, one table per new paragraph, with a break
        /// after each pair except the last. Example with 5 labels: i=0 fills items 0 and 1 then
        /// breaks, i=2 fills 2 and 3 then breaks, i=4 fills item 4 and leaves the right cell empty.
        /// </summary>
        private void CreateDocument(List<string> contenList)
        {

            #region
            try
            {
                // Word is started by CLSID through COM. If it cannot be created, the catch below
                // shows the exception text.
                // Under Mono COM classes can't be created by CLSID; the interop type's own class
                // (the Word stand-in) is used.
                Microsoft.Office.Interop.Word._Application word = new Microsoft.Office.Interop.Word.Application();

                // Word stays hidden while the document is built and is shown at the end with the
                // document open, unsaved, for the user to print.
                word.ShowAnimation = false;
                word.Visible = false;
                // Missing.Value passed by reference stands for each omitted optional COM argument.
                object empty = System.Reflection.Missing.Value;
                Microsoft.Office.Interop.Word._Document paradoc = word.Documents.Add(ref empty, ref empty, ref empty, ref empty);

                for (int i = 0; i < contenList.Count; i = i + 2)
                {
                    Microsoft.Office.Interop.Word.Paragraph para2 = paradoc.Content.Paragraphs.Add(ref empty);

                    // Landscape orientation and narrow margins are applied again through the
                    // selection on every pass.
                    word.Selection.PageSetup.Orientation = WdOrientation.wdOrientLandscape;
                    word.Selection.PageSetup.TopMargin = word.InchesToPoints(0.1F);
                    word.Selection.PageSetup.BottomMargin = word.InchesToPoints(0.3F);
                    word.Selection.PageSetup.LeftMargin = word.InchesToPoints(0.3F);
                    word.Selection.PageSetup.RightMargin = word.InchesToPoints(0.1F);

                    Table tblcnt = paradoc.Tables.Add(para2.Range, 1, 2);
                    tblcnt.Borders.Enable = 0;
                    tblcnt.Cell(1, 1).Range.Text = contenList[i];
                    // Alignment and the Calibri 11 font are set on the right cell before its text;
                    // the left cell keeps the document defaults.
                    tblcnt.Cell(1, 2).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalTop;
                    tblcnt.Cell(1, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                    tblcnt.Cell(1, 2).Range.Font.Name = "Calibri";
                    tblcnt.Cell(1, 2).Range.Font.Size = 11;
                    if (contenList.Count != i + 1)
                    {
                        tblcnt.Cell(1, 2).Range.Text = contenList[i + 1];
                        if (contenList.Count > i + 2)
                            para2.Range.InsertBreak(Type.Missing);
                    }
                }

                word.Visible = true;



            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            #endregion

        }
        #endregion

        // frmMedDiet
        private void frmMedDiet_MouseDown(object sender, MouseEventArgs e)
        {
            this.Cursor = Cursors.Hand;
            clFormMove obj_clFormMove = new clFormMove();
            obj_clFormMove.MoveForm();

            // Sending WM_NCLBUTTONDOWN with HT_CAPTION makes Windows treat the press as a
            // title-bar press, so the form moves with the mouse; SendMessage returns when the drag
            // ends and the cursor goes back to an arrow.
            clFormMove.SendMessage(this.Handle, obj_clFormMove.WM_NCLBUTTONDOWN, obj_clFormMove.HT_CAPTION, 0);
            this.Cursor = Cursors.Arrow;
        }

    }
}

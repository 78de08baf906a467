/*
 * Shows one pet's record hub in a borderless, rounded window. On load it reads service flags from
 * the shared global dataset and hides the history buttons and panels for services not in use. It
 * then fills the special-instruction box and, when daycare is on, up to four daycare checkboxes
 * whose captions come from a settings row, with the recorded date and staff name appended. Two
 * save buttons write the checkbox states and the instruction text back through the client-profile
 * business object, and the other buttons open modal history dialogs for the same customer and pet.
 * The load sequence must run Load_Form before PetData, because PetData reads the daycare flag that
 * Load_Form sets.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Modal pet-records form built from the customer ID, pet ID and pet name passed to its
    /// constructor; every data call goes through obj_clsClientProfile.
    /// </summary>
    public class frmClientProfilePetRecords : Form
    {
        /// <summary>
        /// Business Logic Layer global variable used by class
        /// </summary>
        private dalraNia.clsClientProfile obj_clsClientProfile = new dalraNia.clsClientProfile();

        #region declaration
        /// <summary>
        /// Global variable used by class
        /// </summary>
        private int CustomerID;

        /// <summary>
        /// Global variable used by class
        /// </summary>
        private int PetID;

        /// <summary>
        /// Global variable used by class
        /// </summary>
        private string SpecialInstruction;

        /// <summary>
        /// Global variable used by class
        /// </summary>
        private bool MainSpecial;

        /// <summary>
        /// Pet name kept only to hand to the collar printer dialog in cmdCollars_Click.
        /// </summary>
        private string _PetName;

        /// <summary>
        /// Service flags copied from the first row of dt_UI by Load_Form; PetData checks
        /// UsingDaycare again before touching the daycare checkboxes.
        /// </summary>
        private bool UsingBoarding;
        private bool UsingGrooming;
        private bool UsingTraining;
        private bool UsingDayboard;

        /// <summary>
        /// Settings table taken from the shared global dataset at load; Load_Form reads only its
        /// row 0.
        /// </summary>
        private DataTable dt_UI;
        private bool UsingDaycare;

        /// <summary>
        /// DayInfo1–DayInfo4 values as they were loaded by PetData; btnSave_Click compares them
        /// with the current check state to find boxes that were newly ticked. They stay false when
        /// daycare is off.
        /// </summary>
        private bool m1;
        private bool m2;
        private bool m3;
        private bool m4;

        #endregion declaration

        #region Controls

        /// <summary>
        /// Designer component container, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Panel panel3;
        private Label label38;
        private Button btnClose;
        private Label label17;
        private CheckBox chkDayInfo_0;
        private CheckBox chkDayInfo_1;
        private CheckBox chkDayInfo_2;
        private CheckBox chkDayInfo_3;
        private Panel frPetInfo;
        private Label label2;
        private Button cmdBoardingHistory;
        private Button cmdTrainingHistory;
        private Button cmdGroomingHistory;
        private Button cmdServiceHistory;
        private Button cmdDaycareHistory;
        private Button cmdMedicalHistory;
        private Button cmdCollars;
        private Button cmdDietHistory;
        private Label label1;
        private Label lblCustomerID;
        private Label label3;
        private Label lblPetNo;
        private Panel panel2;
        private Button cmdSaveSpecial;
        private Label label5;
        private CheckBox chkMain;
        private RichTextBox txtSpecialInstruction;
        private Label label22;
        private Panel frLugagge;
        private Label label7;
        private Label lblLugagge;
        private Button btnSave;

        #endregion Controls

        #region Constructor

        /// <summary>
        /// Parametrized Constructor of Class
        /// </summary>
        /// <param name="CustomerID">int</param>
        /// <param name="PetID">int</param>
        /// <param name="SpecialInstruction">string</param>
        /// <param name="MainSpecial">bool</param>
        public frmClientProfilePetRecords(int CustomerID, int PetID, string SpecialInstruction, bool MainSpecial, string PetName)
        {
            // Controls are created here, but they are filled only in the Load handler, which reads
            // the values stored below.
            InitializeComponent();
            _PetName = PetName;
            this.CustomerID = CustomerID;
            this.PetID = PetID;
            this.SpecialInstruction = SpecialInstruction;
            this.MainSpecial = MainSpecial;
        }

        #endregion Constructor

        #region Required Methods

        /// <summary>
        /// This function loads necessary data on form load
        /// </summary>
        private void frmClientProfilePetRecords_Load(object sender, EventArgs e)
        {
            // Drops the standard frame and clips the window to the region that
            // clsBorderLayout.CreateRoundRectRgn builds from the current Width and Height with
            // corner arguments 25, 25; the region is fixed at load time.
            this.FormBorderStyle = FormBorderStyle.None;
            this.Region = Region.FromHrgn(clsBorderLayout.CreateRoundRectRgn(0, 0, Width, Height, 25, 25));
            // Load_Form indexes row 0 of this table outside any try block, so an empty table
            // throws during load.
            dt_UI = clsLoadBasicInfo.dsGlobalLoad.Tables[2];            //UI VIEW INDUSTRY

            // Must run before PetData, which relies on UsingDaycare being set here.
            Load_Form();            //REsizes FORM TO REMOVE PORTIONS NOT USED
            // All four daycare boxes start hidden; PetData shows only those whose label column is
            // non-empty, so unlabelled slots stay hidden.
            chkDayInfo_0.Visible = chkDayInfo_1.Visible = chkDayInfo_2.Visible = chkDayInfo_3.Visible = false;
            PetData();
        }

        private void Load_Form()
        {
            // Convert.ToBoolean throws on a DBNull column, so each of these five columns must hold
            // a value.
            UsingBoarding = Convert.ToBoolean(dt_UI.Rows[0]["Boarding"]);
            UsingGrooming = Convert.ToBoolean(dt_UI.Rows[0]["Grooming"]);
            UsingTraining = Convert.ToBoolean(dt_UI.Rows[0]["Training"]);
            UsingDayboard = Convert.ToBoolean(dt_UI.Rows[0]["Dayboard"]);
            UsingDaycare = Convert.ToBoolean(dt_UI.Rows[0]["Daycare"]);
            frPetInfo.Visible = UsingDaycare;

            // With daycare off, the whole frPetInfo panel is hidden, including btnSave, so the
            // day-info save cannot be reached.
            if (UsingDaycare == false)
            {
                cmdDaycareHistory.Visible = false;
                frPetInfo.Visible = false;
            }

            if (UsingGrooming == false)
                cmdGroomingHistory.Visible = false;

            if (UsingTraining == false)
                cmdTrainingHistory.Visible = false;

            // Boarding off also hides the luggage panel.
            if (UsingBoarding == false)
            {
                cmdBoardingHistory.Visible = false;
                frLugagge.Visible = false;
            }
        }

        #region Pet Records

        /// <summary>
        /// Load Special Instructions/Allergies and Note Information
        /// </summary>
        private void PetData()
        {
            // Every step of the load sits in this try, so one missing row or failed conversion
            // stops the remaining steps, and the checkboxes after that point keep their hidden or
            // default state.
            try
            {
                DataTable dtable = new DataTable();
                // When no row comes back, the instruction box and chkMain keep their designer
                // defaults: empty text and unchecked.
                dtable = obj_clsClientProfile.GetPetRecord(41, PetID);

                // Special
                if (dtable.Rows.Count > 0)
                {
                    txtSpecialInstruction.Text = dtable.Rows[0]["SpecialInstruction"].ToString();
                    // A DBNull MainSpecial is treated as unchecked instead of throwing in
                    // Convert.ToBoolean.
                    chkMain.Checked = dtable.Rows[0]["MainSpecial"] == DBNull.Value ? false : Convert.ToBoolean(dtable.Rows[0]["MainSpecial"]);
                }

                // Replaces the designer placeholder captions with the real IDs.
                lblCustomerID.Text = CustomerID.ToString();
                lblPetNo.Text = PetID.ToString();

                cmdCollars.Visible = getPetTracker();

                clsfrmAddons clsaddons = new clsfrmAddons();
                // The license check for the pet-tracker product decides the final state of the
                // collar button; its Validator sets both Visible and Enabled, replacing the value
                // assigned just above.
                clsfrmAddonsBE getAddon = clsaddons.ValidateLicanse(clsaddons.getProductNumberByProductType(clsaddons.ServicesPetTracker));
                cmdCollars.Enabled = cmdCollars.Visible = getAddon.Validator;

                // Pet Daycare Indo 
                DataTable dt = new DataTable();
                // This settings row is fetched even with daycare off but is read only inside the
                // branch below; with daycare on, a missing row throws and ends up in the catch.
                dt = obj_clsClientProfile.GetRecordById(31, 0);
                if (UsingDaycare)
                {

                    // DBNull converts to an empty string, so a null or blank LabelN leaves its
                    // checkbox hidden with the designer caption.
                    if (!string.IsNullOrEmpty(dt.Rows[0]["Label1"].ToString()))
                    {
                        chkDayInfo_0.Text = dt.Rows[0]["Label1"].ToString();
                        chkDayInfo_0.Visible = true;
                    }

                    if (!string.IsNullOrEmpty(dt.Rows[0]["Label2"].ToString()))
                    {
                        chkDayInfo_1.Text = dt.Rows[0]["Label2"].ToString();
                        chkDayInfo_1.Visible = true;
                    }
                    if (!string.IsNullOrEmpty(dt.Rows[0]["Label3"].ToString()))
                    {
                        chkDayInfo_2.Text = dt.Rows[0]["Label3"].ToString();
                        chkDayInfo_2.Visible = true;
                    }
                    if (!string.IsNullOrEmpty(dt.Rows[0]["Label4"].ToString()))
                    {
                        chkDayInfo_3.Text = dt.Rows[0]["Label4"].ToString();
                        chkDayInfo_3.Visible = true;
                    }

                    DataTable dtday = new DataTable();
                    // Per-pet row holding, for each slot N, the DayInfoN flag, a DayInfoNDate and
                    // a DayInfoNBy staff ID; row 0 must exist.
                    dtday = obj_clsClientProfile.GetRecordById(32, PetID);
                    // For a ticked slot, the short date and then the staff name are appended
                    // straight onto the caption with no separator. A hidden slot is still checked
                    // here, because only the label decides visibility.
                    if (Convert.ToBoolean(dtday.Rows[0]["DayInfo1"]) == true)
                    {
                        chkDayInfo_0.Checked = true;
                        if (!string.IsNullOrEmpty(dtday.Rows[0]["DayInfo1Date"].ToString()))
                            chkDayInfo_0.Text = chkDayInfo_0.Text + Convert.ToDateTime(dtday.Rows[0]["DayInfo1Date"]).ToShortDateString();

                        // A blank or non-positive staff ID skips the name lookup; otherwise
                        // GetRecordById(33, id) supplies Name, and an empty result leaves the
                        // caption as it is.
                        if (!string.IsNullOrEmpty(dtday.Rows[0]["DayInfo1By"].ToString()) && Convert.ToInt32(dtday.Rows[0]["DayInfo1By"]) > 0)
                        {
                            DataTable dtTech = new DataTable();
                            dtTech = obj_clsClientProfile.GetRecordById(33, Convert.ToInt32(dtday.Rows[0]["DayInfo1By"]));
                            if (dtTech.Rows.Count > 0)
                            {
                                chkDayInfo_0.Text = chkDayInfo_0.Text + dtTech.Rows[0]["Name"].ToString();
                            }
                        }
                    }
                    else
                    {
                        chkDayInfo_0.Checked = false;
                    }

                    if (Convert.ToBoolean(dtday.Rows[0]["DayInfo2"]) == true)
                    {
                        chkDayInfo_1.Checked = true;
                        if (!string.IsNullOrEmpty(dtday.Rows[0]["DayInfo2Date"].ToString()))
                            chkDayInfo_1.Text = chkDayInfo_1.Text + Convert.ToDateTime(dtday.Rows[0]["DayInfo2Date"]).ToShortDateString();


                        if (!string.IsNullOrEmpty(dtday.Rows[0]["DayInfo2By"].ToString()) && Convert.ToInt32(dtday.Rows[0]["DayInfo2By"]) > 0)
                        {
                            DataTable dtTech = new DataTable();
                            dtTech = obj_clsClientProfile.GetRecordById(33, Convert.ToInt32(dtday.Rows[0]["DayInfo2By"]));
                            if (dtTech.Rows.Count > 0)
                            {
                                chkDayInfo_1.Text = chkDayInfo_1.Text + dtTech.Rows[0]["Name"].ToString();
                            }
                        }
                    }
                    else
                    {
                        chkDayInfo_1.Checked = false;
                    }

                    if (Convert.ToBoolean(dtday.Rows[0]["DayInfo3"]) == true)
                    {
                        chkDayInfo_2.Checked = true;
                        // Slots 3 and 4 test for DBNull explicitly instead of using IsNullOrEmpty,
                        // which gives the same outcome: no date is appended.
                        string strDate = dtday.Rows[0]["DayInfo3Date"] == DBNull.Value ? "" : dtday.Rows[0]["DayInfo3Date"].ToString();
                        if (strDate == "")
                            chkDayInfo_2.Text = chkDayInfo_2.Text;
                        else
                            chkDayInfo_2.Text = chkDayInfo_2.Text + Convert.ToDateTime(strDate).ToShortDateString();


                        if (!string.IsNullOrEmpty(dtday.Rows[0]["DayInfo3By"].ToString()) && Convert.ToInt32(dtday.Rows[0]["DayInfo3By"]) > 0)
                        {
                            DataTable dtTech = new DataTable();
                            dtTech = obj_clsClientProfile.GetRecordById(33, Convert.ToInt32(dtday.Rows[0]["DayInfo3By"]));
                            if (dtTech.Rows.Count > 0)
                            {
                                chkDayInfo_2.Text = chkDayInfo_2.Text + dtTech.Rows[0]["Name"].ToString();
                            }

                        }
                    }
                    else
                    {
                        chkDayInfo_2.Checked = false;
                    }


                    if (Convert.ToBoolean(dtday.Rows[0]["DayInfo4"]) == true)
                    {
                        chkDayInfo_3.Checked = true;
                        string strDate = dtday.Rows[0]["DayInfo4Date"] == DBNull.Value ? "" : dtday.Rows[0]["DayInfo4Date"].ToString();
                        if (strDate == "")
                            chkDayInfo_3.Text = chkDayInfo_3.Text;
                        else
                            chkDayInfo_3.Text = chkDayInfo_3.Text + Convert.ToDateTime(strDate).ToShortDateString();

                        if (!string.IsNullOrEmpty(dtday.Rows[0]["DayInfo4By"].ToString()) && Convert.ToInt32(dtday.Rows[0]["DayInfo4By"]) > 0)
                        {
                            DataTable dtTech = new DataTable();
                            dtTech = obj_clsClientProfile.GetRecordById(33, Convert.ToInt32(dtday.Rows[0]["DayInfo4By"]));
                            if (dtTech.Rows.Count > 0)
                            {
                                chkDayInfo_3.Text = chkDayInfo_3.Text + dtTech.Rows[0]["Name"].ToString();
                            }

                        }
                    }
                    else
                    {
                        chkDayInfo_3.Checked = false;
                    }

                    // Reading DayInfo1–4 again here gives the same values that the branches above
                    // used; btnSave_Click compares against them.
                    m1 = Convert.ToBoolean(dtday.Rows[0]["DayInfo1"]);
                    m2 = Convert.ToBoolean(dtday.Rows[0]["DayInfo2"]);
                    m3 = Convert.ToBoolean(dtday.Rows[0]["DayInfo3"]);
                    m4 = Convert.ToBoolean(dtday.Rows[0]["DayInfo4"]);
                }


            }
            catch (Exception ex)
            {
                // Errors are only shown to the user as text; nothing is logged and the form stays
                // open.
                MessageBox.Show(ex.Message);
            }
        }

        #endregion Pet Records

        private bool getPetTracker()
        {
            return false;
        }

        /// <summary>
        /// This function is called on click event of Save Button
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Wait cursor while the database calls run; it is reset to Arrow at the end of the
            // method.
            this.Cursor = Cursors.WaitCursor;
            // Writes all four current check states in one call, whether or not they changed.
            obj_clsClientProfile.Update_PetDayInfo(34, PetID, chkDayInfo_0.Checked, chkDayInfo_1.Checked, chkDayInfo_2.Checked, chkDayInfo_3.Checked);

            // Only a box that was unticked at load and is ticked now gets a per-slot stamp call
            // (35–38) with the current time and Login.employee_ID; its caption then gains
            // DateTime.Now.ToString() and Login.EmpName. Unticking a box sends only the state
            // update above.
            if (m1 == false & chkDayInfo_0.Checked == true)
            {
                obj_clsClientProfile.Update_PetDayInfoData(35, PetID, System.DateTime.Now, Login.employee_ID);
                chkDayInfo_0.Text = chkDayInfo_0.Text + DateTime.Now.ToString();
                chkDayInfo_0.Text = chkDayInfo_0.Text + Login.EmpName;
            }

            if (m2 == false & chkDayInfo_1.Checked == true)
            {
                obj_clsClientProfile.Update_PetDayInfoData(36, PetID, System.DateTime.Now, Login.employee_ID);
                chkDayInfo_1.Text = chkDayInfo_1.Text + DateTime.Now.ToString();
                chkDayInfo_1.Text = chkDayInfo_1.Text + Login.EmpName;
            }

            if (m3 == false & chkDayInfo_2.Checked == true)
            {
                obj_clsClientProfile.Update_PetDayInfoData(37, PetID, System.DateTime.Now, Login.employee_ID);
                // This slot alone puts a space between the appended time and the employee name.
                chkDayInfo_2.Text = chkDayInfo_2.Text + DateTime.Now.ToString() + " ";
                chkDayInfo_2.Text = chkDayInfo_2.Text + Login.EmpName;
            }

            if (m4 == false & chkDayInfo_3.Checked == true)
            {
                obj_clsClientProfile.Update_PetDayInfoData(38, PetID, System.DateTime.Now, Login.employee_ID);
                chkDayInfo_3.Text = chkDayInfo_3.Text + DateTime.Now.ToString();
                chkDayInfo_3.Text = chkDayInfo_3.Text + Login.EmpName;
            }


            this.Cursor = Cursors.Arrow;
        }

        #region Pet Records

        /// <summary>
        /// This function is called on click event of cmdSaveSpecial Button
        /// </summary>
        private void cmdSaveSpecial_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Saves the instruction text and the chkMain flag for this pet; the form is not
            // reloaded afterwards.
            obj_clsClientProfile.Update_PetInstruction(39, txtSpecialInstruction.Text, chkMain.Checked, PetID);

            this.Cursor = Cursors.Arrow;
        }

        #endregion Pet Records

        /// <summary>
        /// This function is called on click event of btnClose Button
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing ends ShowDialog for whoever opened this form.
            this.Close();
        }

        #region Boarding

        /// <summary>
        /// This function is called on click event of cmdBoardingHistory Button
        /// </summary>
        private void cmdBoardingHistory_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            frmClientProfileBoardInfo _obj = new frmClientProfileBoardInfo(CustomerID, Convert.ToInt32(PetID));
            _obj.StartPosition = FormStartPosition.CenterParent;
            // ShowDialog blocks until the history dialog closes, so the wait cursor stays on this
            // form for that time and is reset afterwards; the other history buttons follow the
            // same pattern.
            _obj.ShowDialog();

            this.Cursor = Cursors.Arrow;
        }

        #endregion Boarding

        #region Service

        /// <summary>
        /// This function is called on click event of cmdServiceHistory Button
        /// </summary>
        private void cmdServiceHistory_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Opens the service history with the same customer and pet IDs; this button is never
            // hidden by Load_Form.
            frmClientProfileServiceInfo _obj = new frmClientProfileServiceInfo(CustomerID, Convert.ToInt32(PetID));
            _obj.StartPosition = FormStartPosition.CenterParent;
            _obj.ShowDialog();
            this.Cursor = Cursors.Arrow;

        }

        #endregion Service

        #region Daycare

        /// <summary>
        /// This function is called on click event of cmdDaycareHistory Button
        /// </summary>
        private void cmdDaycareHistory_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Reached only when daycare is on, because Load_Form hides this button otherwise.
            frmClientProfileDaycareInfo _obj = new frmClientProfileDaycareInfo(CustomerID, Convert.ToInt32(PetID));
            _obj.StartPosition = FormStartPosition.CenterParent;
            _obj.ShowDialog();
            this.Cursor = Cursors.Arrow;

        }

        #endregion Daycare

        #region Training

        /// <summary>
        /// This function is called on click event of cmdTrainingHistory Button
        /// </summary>
        private void cmdTrainingHistory_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Reached only when training is on.
            frmClientProfileTraining _objTrain = new frmClientProfileTraining(CustomerID, Convert.ToInt32(PetID));
            _objTrain.StartPosition = FormStartPosition.CenterParent;
            _objTrain.ShowDialog();
            this.Cursor = Cursors.Arrow;
        }

        #endregion Training

        #region Grooming

        /// <summary>
        /// This function is called on click event of cmdGroomingHistory Button
        /// </summary>
        private void cmdGroomingHistory_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Reached only when grooming is on.
            frmClientProfileGroomingInfo _objGroom = new frmClientProfileGroomingInfo(CustomerID, Convert.ToInt32(PetID));
            _objGroom.StartPosition = FormStartPosition.CenterParent;
            _objGroom.ShowDialog();
            this.Cursor = Cursors.Arrow;
        }

        #endregion Grooming


        private void cmdDietHistory_Click(object sender, EventArgs e)
        {

            this.Cursor = Cursors.WaitCursor;
            // The diet and meds buttons open the same frmMedDiet dialog; they differ only in the
            // first argument, 0 here and 1 in cmdMedicalHistory_Click.
            frmMedDiet _objTrain = new frmMedDiet(0, PetID);
            _objTrain.StartPosition = FormStartPosition.CenterParent;
            _objTrain.ShowDialog();
            this.Cursor = Cursors.Arrow;
        }

        private void cmdMedicalHistory_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Same dialog as the diet button, opened with first argument 1 for the same pet.
            frmMedDiet _objTrain = new frmMedDiet(1, PetID);
            _objTrain.StartPosition = FormStartPosition.CenterParent;
            _objTrain.ShowDialog();
            this.Cursor = Cursors.Arrow;
        }

        private void cmdCollars_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Passes the pet name from the constructor, since the collar dialog receives no
            // customer ID.
            frmClientProfileCollarPrinter _objTrain = new frmClientProfileCollarPrinter(PetID, _PetName);
            _objTrain.StartPosition = FormStartPosition.CenterParent;
            _objTrain.ShowDialog();
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// The form has no title bar, so a mouse press anywhere on its background moves the window.
        /// </summary>
        private void frmClientProfilePetRecords_MouseDown(object sender, MouseEventArgs e)
        {
            this.Cursor = Cursors.Hand;
            clFormMove clsMove = new clFormMove();
            clsMove.MoveForm();
            // Sends this window's handle the clFormMove WM_NCLBUTTONDOWN message with HT_CAPTION.
            // With the standard Win32 meanings of those names, Windows treats the press as a
            // title-bar drag, and the call returns once the drag ends, so the cursor goes back to
            // Arrow afterwards.
            clFormMove.SendMessage(this.Handle, clsMove.WM_NCLBUTTONDOWN, clsMove.HT_CAPTION, 0);
            this.Cursor = Cursors.Arrow;
        }
        #endregion Required Methods

        #region Designer

        /// <summary>
        /// Standard designer disposal; components is null when the designer created no container,
        /// so the check skips it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: frPetInfo holds the four daycare checkboxes and btnSave, panel2 holds
        /// the instruction editor and its save button, and frLugagge holds lblLugagge, which starts
        /// with empty text. Load_Form hides these panels by name, so moving controls between panels
        /// changes what each service flag hides.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmClientProfilePetRecords));
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblPetNo = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblCustomerID = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmdMedicalHistory = new System.Windows.Forms.Button();
            this.cmdCollars = new System.Windows.Forms.Button();
            this.cmdDietHistory = new System.Windows.Forms.Button();
            this.cmdTrainingHistory = new System.Windows.Forms.Button();
            this.cmdGroomingHistory = new System.Windows.Forms.Button();
            this.cmdServiceHistory = new System.Windows.Forms.Button();
            this.cmdDaycareHistory = new System.Windows.Forms.Button();
            this.cmdBoardingHistory = new System.Windows.Forms.Button();
            this.label38 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.chkDayInfo_0 = new System.Windows.Forms.CheckBox();
            this.chkDayInfo_1 = new System.Windows.Forms.CheckBox();
            this.chkDayInfo_2 = new System.Windows.Forms.CheckBox();
            this.chkDayInfo_3 = new System.Windows.Forms.CheckBox();
            this.frPetInfo = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.txtSpecialInstruction = new System.Windows.Forms.RichTextBox();
            this.cmdSaveSpecial = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.chkMain = new System.Windows.Forms.CheckBox();
            this.frLugagge = new System.Windows.Forms.Panel();
            this.lblLugagge = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.panel3.SuspendLayout();
            this.frPetInfo.SuspendLayout();
            this.panel2.SuspendLayout();
            this.frLugagge.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.lblPetNo);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.lblCustomerID);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.cmdMedicalHistory);
            this.panel3.Controls.Add(this.cmdCollars);
            this.panel3.Controls.Add(this.cmdDietHistory);
            this.panel3.Controls.Add(this.cmdTrainingHistory);
            this.panel3.Controls.Add(this.cmdGroomingHistory);
            this.panel3.Controls.Add(this.cmdServiceHistory);
            this.panel3.Controls.Add(this.cmdDaycareHistory);
            this.panel3.Controls.Add(this.cmdBoardingHistory);
            this.panel3.Controls.Add(this.label38);
            this.panel3.Location = new System.Drawing.Point(20, 52);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(237, 376);
            this.panel3.TabIndex = 985;
            // 
            // lblPetNo
            // 
            this.lblPetNo.AutoSize = true;
            this.lblPetNo.BackColor = System.Drawing.Color.Transparent;
            this.lblPetNo.Font = new System.Drawing.Font("Century Gothic", 10.25F);
            this.lblPetNo.ForeColor = System.Drawing.Color.Red;
            this.lblPetNo.Location = new System.Drawing.Point(56, 341);
            this.lblPetNo.Name = "lblPetNo";
            this.lblPetNo.Size = new System.Drawing.Size(90, 19);
            this.lblPetNo.TabIndex = 1272;
            this.lblPetNo.Text = "Pet Number";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label3.Location = new System.Drawing.Point(3, 322);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 16);
            this.label3.TabIndex = 1271;
            this.label3.Text = "Pet Number";
            // 
            // lblCustomerID
            // 
            this.lblCustomerID.AutoSize = true;
            this.lblCustomerID.BackColor = System.Drawing.Color.Transparent;
            this.lblCustomerID.Font = new System.Drawing.Font("Century Gothic", 10.25F);
            this.lblCustomerID.ForeColor = System.Drawing.Color.Red;
            this.lblCustomerID.Location = new System.Drawing.Point(56, 297);
            this.lblCustomerID.Name = "lblCustomerID";
            this.lblCustomerID.Size = new System.Drawing.Size(108, 19);
            this.lblCustomerID.TabIndex = 1270;
            this.lblCustomerID.Text = "Client Number";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label1.Location = new System.Drawing.Point(3, 278);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(102, 16);
            this.label1.TabIndex = 1269;
            this.label1.Text = "Client Number";
            // 
            // cmdMedicalHistory
            // 
            this.cmdMedicalHistory.BackColor = System.Drawing.Color.Transparent;
            this.cmdMedicalHistory.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdMedicalHistory.BackgroundImage")));
            this.cmdMedicalHistory.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdMedicalHistory.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdMedicalHistory.FlatAppearance.BorderSize = 0;
            this.cmdMedicalHistory.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.cmdMedicalHistory.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.cmdMedicalHistory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdMedicalHistory.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.cmdMedicalHistory.ForeColor = System.Drawing.Color.White;
            this.cmdMedicalHistory.Location = new System.Drawing.Point(52, 184);
            this.cmdMedicalHistory.Name = "cmdMedicalHistory";
            this.cmdMedicalHistory.Size = new System.Drawing.Size(131, 26);
            this.cmdMedicalHistory.TabIndex = 1022;
            this.cmdMedicalHistory.Text = "Meds";
            this.cmdMedicalHistory.UseVisualStyleBackColor = false;
            this.cmdMedicalHistory.Click += new System.EventHandler(this.cmdMedicalHistory_Click);
            // 
            // cmdCollars
            // 
            this.cmdCollars.BackColor = System.Drawing.Color.Transparent;
            this.cmdCollars.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdCollars.BackgroundImage")));
            this.cmdCollars.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdCollars.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdCollars.FlatAppearance.BorderSize = 0;
            this.cmdCollars.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.cmdCollars.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.cmdCollars.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCollars.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.cmdCollars.ForeColor = System.Drawing.Color.White;
            this.cmdCollars.Location = new System.Drawing.Point(52, 244);
            this.cmdCollars.Name = "cmdCollars";
            this.cmdCollars.Size = new System.Drawing.Size(131, 26);
            this.cmdCollars.TabIndex = 1268;
            this.cmdCollars.Text = "Collars";
            this.cmdCollars.UseVisualStyleBackColor = false;
            this.cmdCollars.Click += new System.EventHandler(this.cmdCollars_Click);
            // 
            // cmdDietHistory
            // 
            this.cmdDietHistory.BackColor = System.Drawing.Color.Transparent;
            this.cmdDietHistory.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdDietHistory.BackgroundImage")));
            this.cmdDietHistory.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdDietHistory.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdDietHistory.FlatAppearance.BorderSize = 0;
            this.cmdDietHistory.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.cmdDietHistory.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.cmdDietHistory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdDietHistory.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.cmdDietHistory.ForeColor = System.Drawing.Color.White;
            this.cmdDietHistory.Location = new System.Drawing.Point(52, 214);
            this.cmdDietHistory.Name = "cmdDietHistory";
            this.cmdDietHistory.Size = new System.Drawing.Size(131, 26);
            this.cmdDietHistory.TabIndex = 1267;
            this.cmdDietHistory.Text = "Diets";
            this.cmdDietHistory.UseVisualStyleBackColor = false;
            this.cmdDietHistory.Click += new System.EventHandler(this.cmdDietHistory_Click);
            // 
            // cmdTrainingHistory
            // 
            this.cmdTrainingHistory.BackColor = System.Drawing.Color.Transparent;
            this.cmdTrainingHistory.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdTrainingHistory.BackgroundImage")));
            this.cmdTrainingHistory.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdTrainingHistory.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdTrainingHistory.FlatAppearance.BorderSize = 0;
            this.cmdTrainingHistory.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.cmdTrainingHistory.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.cmdTrainingHistory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdTrainingHistory.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.cmdTrainingHistory.ForeColor = System.Drawing.Color.White;
            this.cmdTrainingHistory.Location = new System.Drawing.Point(52, 154);
            this.cmdTrainingHistory.Name = "cmdTrainingHistory";
            this.cmdTrainingHistory.Size = new System.Drawing.Size(131, 26);
            this.cmdTrainingHistory.TabIndex = 1021;
            this.cmdTrainingHistory.Text = "Training";
            this.cmdTrainingHistory.UseVisualStyleBackColor = false;
            this.cmdTrainingHistory.Click += new System.EventHandler(this.cmdTrainingHistory_Click);
            // 
            // cmdGroomingHistory
            // 
            this.cmdGroomingHistory.BackColor = System.Drawing.Color.Transparent;
            this.cmdGroomingHistory.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdGroomingHistory.BackgroundImage")));
            this.cmdGroomingHistory.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdGroomingHistory.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdGroomingHistory.FlatAppearance.BorderSize = 0;
            this.cmdGroomingHistory.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.cmdGroomingHistory.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.cmdGroomingHistory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdGroomingHistory.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.cmdGroomingHistory.ForeColor = System.Drawing.Color.White;
            this.cmdGroomingHistory.Location = new System.Drawing.Point(52, 124);
            this.cmdGroomingHistory.Name = "cmdGroomingHistory";
            this.cmdGroomingHistory.Size = new System.Drawing.Size(131, 26);
            this.cmdGroomingHistory.TabIndex = 1020;
            this.cmdGroomingHistory.Text = "Grooming";
            this.cmdGroomingHistory.UseVisualStyleBackColor = false;
            this.cmdGroomingHistory.Click += new System.EventHandler(this.cmdGroomingHistory_Click);
            // 
            // cmdServiceHistory
            // 
            this.cmdServiceHistory.BackColor = System.Drawing.Color.Transparent;
            this.cmdServiceHistory.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdServiceHistory.BackgroundImage")));
            this.cmdServiceHistory.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdServiceHistory.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdServiceHistory.FlatAppearance.BorderSize = 0;
            this.cmdServiceHistory.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.cmdServiceHistory.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.cmdServiceHistory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdServiceHistory.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.cmdServiceHistory.ForeColor = System.Drawing.Color.White;
            this.cmdServiceHistory.Location = new System.Drawing.Point(52, 94);
            this.cmdServiceHistory.Name = "cmdServiceHistory";
            this.cmdServiceHistory.Size = new System.Drawing.Size(131, 26);
            this.cmdServiceHistory.TabIndex = 1019;
            this.cmdServiceHistory.Text = "Services";
            this.cmdServiceHistory.UseVisualStyleBackColor = false;
            this.cmdServiceHistory.Click += new System.EventHandler(this.cmdServiceHistory_Click);
            // 
            // cmdDaycareHistory
            // 
            this.cmdDaycareHistory.BackColor = System.Drawing.Color.Transparent;
            this.cmdDaycareHistory.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdDaycareHistory.BackgroundImage")));
            this.cmdDaycareHistory.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdDaycareHistory.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdDaycareHistory.FlatAppearance.BorderSize = 0;
            this.cmdDaycareHistory.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.cmdDaycareHistory.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.cmdDaycareHistory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdDaycareHistory.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.cmdDaycareHistory.ForeColor = System.Drawing.Color.White;
            this.cmdDaycareHistory.Location = new System.Drawing.Point(52, 64);
            this.cmdDaycareHistory.Name = "cmdDaycareHistory";
            this.cmdDaycareHistory.Size = new System.Drawing.Size(131, 26);
            this.cmdDaycareHistory.TabIndex = 1018;
            this.cmdDaycareHistory.Text = "Daycare";
            this.cmdDaycareHistory.UseVisualStyleBackColor = false;
            this.cmdDaycareHistory.Click += new System.EventHandler(this.cmdDaycareHistory_Click);
            // 
            // cmdBoardingHistory
            // 
            this.cmdBoardingHistory.BackColor = System.Drawing.Color.Transparent;
            this.cmdBoardingHistory.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdBoardingHistory.BackgroundImage")));
            this.cmdBoardingHistory.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdBoardingHistory.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdBoardingHistory.FlatAppearance.BorderSize = 0;
            this.cmdBoardingHistory.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.cmdBoardingHistory.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.cmdBoardingHistory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdBoardingHistory.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.cmdBoardingHistory.ForeColor = System.Drawing.Color.White;
            this.cmdBoardingHistory.Location = new System.Drawing.Point(52, 34);
            this.cmdBoardingHistory.Name = "cmdBoardingHistory";
            this.cmdBoardingHistory.Size = new System.Drawing.Size(131, 26);
            this.cmdBoardingHistory.TabIndex = 1017;
            this.cmdBoardingHistory.Text = "Boarding";
            this.cmdBoardingHistory.UseVisualStyleBackColor = false;
            this.cmdBoardingHistory.Click += new System.EventHandler(this.cmdBoardingHistory_Click);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.BackColor = System.Drawing.Color.Transparent;
            this.label38.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label38.Location = new System.Drawing.Point(3, 3);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(68, 18);
            this.label38.TabIndex = 1016;
            this.label38.Text = "Records";
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Location = new System.Drawing.Point(476, 1);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(50, 51);
            this.btnClose.TabIndex = 1000;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label17.Location = new System.Drawing.Point(216, 15);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(97, 19);
            this.label17.TabIndex = 999;
            this.label17.Text = "Pet Records";
            // 
            // chkDayInfo_0
            // 
            this.chkDayInfo_0.AutoSize = true;
            this.chkDayInfo_0.BackColor = System.Drawing.Color.Transparent;
            this.chkDayInfo_0.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDayInfo_0.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkDayInfo_0.Location = new System.Drawing.Point(14, 34);
            this.chkDayInfo_0.Name = "chkDayInfo_0";
            this.chkDayInfo_0.Size = new System.Drawing.Size(149, 21);
            this.chkDayInfo_0.TabIndex = 1219;
            this.chkDayInfo_0.Text = "Daycare Information";
            this.chkDayInfo_0.UseVisualStyleBackColor = false;
            // 
            // chkDayInfo_1
            // 
            this.chkDayInfo_1.AutoSize = true;
            this.chkDayInfo_1.BackColor = System.Drawing.Color.Transparent;
            this.chkDayInfo_1.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDayInfo_1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkDayInfo_1.Location = new System.Drawing.Point(14, 59);
            this.chkDayInfo_1.Name = "chkDayInfo_1";
            this.chkDayInfo_1.Size = new System.Drawing.Size(149, 21);
            this.chkDayInfo_1.TabIndex = 1220;
            this.chkDayInfo_1.Text = "Daycare Information";
            this.chkDayInfo_1.UseVisualStyleBackColor = false;
            // 
            // chkDayInfo_2
            // 
            this.chkDayInfo_2.AutoSize = true;
            this.chkDayInfo_2.BackColor = System.Drawing.Color.Transparent;
            this.chkDayInfo_2.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDayInfo_2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkDayInfo_2.Location = new System.Drawing.Point(14, 84);
            this.chkDayInfo_2.Name = "chkDayInfo_2";
            this.chkDayInfo_2.Size = new System.Drawing.Size(149, 21);
            this.chkDayInfo_2.TabIndex = 1221;
            this.chkDayInfo_2.Text = "Daycare Information";
            this.chkDayInfo_2.UseVisualStyleBackColor = false;
            // 
            // chkDayInfo_3
            // 
            this.chkDayInfo_3.AutoSize = true;
            this.chkDayInfo_3.BackColor = System.Drawing.Color.Transparent;
            this.chkDayInfo_3.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDayInfo_3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkDayInfo_3.Location = new System.Drawing.Point(14, 109);
            this.chkDayInfo_3.Name = "chkDayInfo_3";
            this.chkDayInfo_3.Size = new System.Drawing.Size(149, 21);
            this.chkDayInfo_3.TabIndex = 1222;
            this.chkDayInfo_3.Text = "Daycare Information";
            this.chkDayInfo_3.UseVisualStyleBackColor = false;
            // 
            // frPetInfo
            // 
            this.frPetInfo.BackColor = System.Drawing.SystemColors.ControlLight;
            this.frPetInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.frPetInfo.Controls.Add(this.btnSave);
            this.frPetInfo.Controls.Add(this.chkDayInfo_3);
            this.frPetInfo.Controls.Add(this.label2);
            this.frPetInfo.Controls.Add(this.chkDayInfo_2);
            this.frPetInfo.Controls.Add(this.chkDayInfo_0);
            this.frPetInfo.Controls.Add(this.chkDayInfo_1);
            this.frPetInfo.Location = new System.Drawing.Point(263, 52);
            this.frPetInfo.Name = "frPetInfo";
            this.frPetInfo.Size = new System.Drawing.Size(246, 172);
            this.frPetInfo.TabIndex = 1266;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Location = new System.Drawing.Point(66, 136);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(102, 26);
            this.btnSave.TabIndex = 1334;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label2.Location = new System.Drawing.Point(3, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(117, 18);
            this.label2.TabIndex = 1016;
            this.label2.Text = "Pet Information";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label22);
            this.panel2.Controls.Add(this.txtSpecialInstruction);
            this.panel2.Controls.Add(this.cmdSaveSpecial);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.chkMain);
            this.panel2.Location = new System.Drawing.Point(263, 230);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(246, 234);
            this.panel2.TabIndex = 1268;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.ForeColor = System.Drawing.Color.DimGray;
            this.label22.Location = new System.Drawing.Point(17, 135);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(211, 26);
            this.label22.TabIndex = 1332;
            this.label22.Text = "Note: shows in most reports and run cards, \r\nuse for allergies and important remarks";
            // 
            // txtSpecialInstruction
            // 
            this.txtSpecialInstruction.BackColor = System.Drawing.SystemColors.MenuBar;
            this.txtSpecialInstruction.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.txtSpecialInstruction.Location = new System.Drawing.Point(12, 53);
            this.txtSpecialInstruction.Name = "txtSpecialInstruction";
            this.txtSpecialInstruction.Size = new System.Drawing.Size(218, 79);
            this.txtSpecialInstruction.TabIndex = 1269;
            this.txtSpecialInstruction.Text = "";
            // 
            // cmdSaveSpecial
            // 
            this.cmdSaveSpecial.BackColor = System.Drawing.Color.Transparent;
            this.cmdSaveSpecial.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdSaveSpecial.BackgroundImage")));
            this.cmdSaveSpecial.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdSaveSpecial.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdSaveSpecial.FlatAppearance.BorderSize = 0;
            this.cmdSaveSpecial.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.cmdSaveSpecial.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.cmdSaveSpecial.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSaveSpecial.Location = new System.Drawing.Point(87, 170);
            this.cmdSaveSpecial.Name = "cmdSaveSpecial";
            this.cmdSaveSpecial.Size = new System.Drawing.Size(71, 56);
            this.cmdSaveSpecial.TabIndex = 1267;
            this.cmdSaveSpecial.UseVisualStyleBackColor = false;
            this.cmdSaveSpecial.Click += new System.EventHandler(this.cmdSaveSpecial_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label5.Location = new System.Drawing.Point(3, 3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(148, 18);
            this.label5.TabIndex = 1016;
            this.label5.Text = "Special Instructions";
            // 
            // chkMain
            // 
            this.chkMain.AutoSize = true;
            this.chkMain.BackColor = System.Drawing.Color.Transparent;
            this.chkMain.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMain.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkMain.Location = new System.Drawing.Point(6, 29);
            this.chkMain.Name = "chkMain";
            this.chkMain.Size = new System.Drawing.Size(232, 21);
            this.chkMain.TabIndex = 1219;
            this.chkMain.Text = "Show Special Instuctions in Pet File";
            this.chkMain.UseVisualStyleBackColor = false;
            // 
            // frLugagge
            // 
            this.frLugagge.BackColor = System.Drawing.SystemColors.ControlLight;
            this.frLugagge.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.frLugagge.Controls.Add(this.lblLugagge);
            this.frLugagge.Controls.Add(this.label7);
            this.frLugagge.Location = new System.Drawing.Point(20, 470);
            this.frLugagge.Name = "frLugagge";
            this.frLugagge.Size = new System.Drawing.Size(489, 54);
            this.frLugagge.TabIndex = 1333;
            // 
            // lblLugagge
            // 
            this.lblLugagge.AutoSize = true;
            this.lblLugagge.BackColor = System.Drawing.Color.Transparent;
            this.lblLugagge.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLugagge.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblLugagge.Location = new System.Drawing.Point(27, 31);
            this.lblLugagge.Name = "lblLugagge";
            this.lblLugagge.Size = new System.Drawing.Size(0, 17);
            this.lblLugagge.TabIndex = 1273;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label7.Location = new System.Drawing.Point(3, 3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(105, 18);
            this.label7.TabIndex = 1016;
            this.label7.Text = "Last Luggage";
            // 
            // frmClientProfilePetRecords
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(528, 539);
            this.Controls.Add(this.frLugagge);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.frPetInfo);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmClientProfilePetRecords";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmClientProfilePetRecords_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmClientProfilePetRecords_MouseDown);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.frPetInfo.ResumeLayout(false);
            this.frPetInfo.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.frLugagge.ResumeLayout(false);
            this.frLugagge.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Designer
    }
}

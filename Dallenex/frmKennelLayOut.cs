/*
 * Shows a kennel's runs as an 8-by-30 grid for one section at a time, colours each run by its
 * booking state for the date in dtShowing, and lets the user pick a run to hand back through
 * returnRunCode. BindGrid writes each run's code and pet count into the cell for its layout
 * position, and InvokeThreeMethod then paints status colours over that. Every painting method
 * turns a position number into a cell with the same walk: down each column from the bottom, column
 * by column. Clicking a run stores its identifiers in public fields, paints free runs of the same
 * type lime, fills the per-day count grid through populateDaysDateGrid and lists up to three pets
 * with ShowPetName. The date fields dtstartpg and dateintervalpg must be set before
 * populateDaysDateGrid is started, because it reads them only when it runs on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
using dalraNia;
using calraVan;
using System.Runtime.InteropServices;


namespace Dallenex
{
    public partial class frmKennelLayOut : Form
    {
        /// <summary>
        /// Query object behind every grid fill, colour pass, section lookup and run lookup on this
        /// form.
        /// </summary>
        clsKennelLayOut obj_LayOut = new clsKennelLayOut();
        /// <summary>
        /// Holds the run-type table while FillCmboRuns binds it, then BindGrid's position table;
        /// reassigning the field leaves cmboRuns bound to the earlier table object.
        /// </summary>
        DataTable dt_1 = new DataTable();
        /// <summary>
        /// Section currently drawn, starting at 1; only the five section handlers change it, and
        /// every layout query reads it.
        /// </summary>
        int sectionID = 1;
        DataSet ds_LayoutInfo = new DataSet();
        clsManager obj_clsManager = new clsManager();
        /// <summary>
        /// End of the 14-day window last computed by BindGrid; btnSave uses it as the upper date
        /// when the form was opened without an end date.
        /// </summary>
        DateTime dtchkout = DateTime.Now;    
        #region Data member
        /// <summary>
        /// Start date text given by the caller; Load moves dtShowing to it for boarding, and
        /// btnSave pastes it into its overlap query.
        /// </summary>
        string _startDate;
        /// <summary>
        /// Stays null when the four-argument constructor is used, which makes btnSave fall back to
        /// dtchkout.
        /// </summary>
        string _endDate;
        /// <summary>
        /// Set as cmboRuns.SelectedValue on boarding, so it is matched against the RunID value
        /// member.
        /// </summary>
        int _runSize;
        bool _boarding;
        /// <summary>
        /// Win32 message number for a mouse press outside the client area; paired with HT_CAPTION
        /// it makes Windows treat a press as a drag of the title bar.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;
        [DllImportAttribute("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd,
                         int Msg, int wParam, int lParam);
        [DllImportAttribute("user32.dll")]
        public static extern bool ReleaseCapture();
        #endregion
        /// <summary>
        /// Set by btnSave just before the form closes and left for the code that opened it; stays
        /// null if the form is closed any other way.
        /// </summary>
        public  String returnRunCode;
        /// <summary>
        /// These identifiers are copied from the row returned for the last clicked cell; when that
        /// lookup returns no row they keep their earlier values.
        /// </summary>
        public string RunID;
        public string SectionID;
        public string LayoutPosition;
        public string lblLayoutPosition;
        /// <summary>
        /// Read by ShowPetName, populateDaysDateGrid and the side grid's double-click query, so all
        /// three work on the last clicked run.
        /// </summary>
        public string RunCode;
        /// <summary>
        /// Pasted unquoted into btnSave's query to find existing records for this run.
        /// </summary>
        public string KennelRunID;
        /// <summary>
        /// Start date and day count handed to populateDaysDateGrid; BindGrid overwrites
        /// dateintervalpg with 14, so callers set it after BindGrid.
        /// </summary>
        DateTime dtstartpg;
        int dateintervalpg;
        string _PetName;
        /// <summary>
        /// Row count of dgvLayout at click time, 30 after Load or a section switch, used to turn a
        /// cell into a position.
        /// </summary>
        int rowcount;
        /// <summary>
        /// Layout position of the last clicked cell, read by ShowPetName and populateDaysDateGrid.
        /// </summary>
        int position;
        #region Constructor
        public frmKennelLayOut()
        {
            // Without a pet, the Select Pet box is hidden, so there is no Save button and the form
            // only browses the layout.
            InitializeComponent();
            petGropuBox.Visible = false;
        }
        /// <summary>
        /// Opens the form to choose a run for a pet from startDate with no end date; btnSave then
        /// checks existing records up to BindGrid's 14-day window end.
        /// </summary>
        public frmKennelLayOut(string startDate, int runSize, bool boarding, [Optional] string _PetName)
        {
            InitializeComponent();
            this._PetName = _PetName;
            this._startDate = startDate;
            this._runSize = runSize;
            this._boarding = boarding;
            petGropuBox.Visible = true;
        }
        /// <summary>
        /// Same as above, but btnSave's overlap check is bounded by enddate instead of the 14-day
        /// window.
        /// </summary>
        public frmKennelLayOut(string startDate,string enddate, int runSize, bool boarding, [Optional] string _PetName)
        {
            InitializeComponent();
            this._PetName = _PetName;
            this._startDate = startDate;
            this._endDate = enddate;
            this._runSize = runSize;
            this._boarding = boarding;
            petGropuBox.Visible = true;
        }
        #endregion

        #region Events

        /// <summary>
        /// Builds the 240-cell grid, shows named sections, draws section 1, then sizes the side
        /// grid from the stored day count.
        /// </summary>
        private void frmKennelLayOut_Load(object sender, EventArgs e)
        {
            // Detached so that setting cmboShowing.SelectedIndex below does not run
            // CreateDynamicRowsColumns during setup; it is attached again as the last step.
            this.cmboShowing.SelectedIndexChanged -= new System.EventHandler(this.cmboShowing_SelectedIndexChanged);

            FillCmboRuns();
            // Limits each dropdown to about seven lines of the control's font.
            cmboRuns.DropDownHeight = cmboRuns.Font.Height * 7;
            cmboShowing.DropDownHeight = cmboShowing.Font.Height * 7;
            // Eight columns of 30 rows give positions 0 to 239; a position outside that range
            // matches no cell in any of the painting loops.
            dgvLayout.ColumnCount = 8;
            dgvLayout.Rows.Add(30);
            // Hiding all five first means only sections whose name passes ShowSectionButton's
            // checks end up visible.
            HideSectionButton();
            ShowSectionButton();
            BindGrid(sectionID);
            dgvLayout.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            lblRunCode.Visible = false;
            pnlShow.Visible = false;
            dgvShowing.ClearSelection();
            lblPetName.Text = _PetName;

            // The first BindGrid drew for the picker's default date, so boarding preselects the
            // requested run size, moves the picker to the start date and draws again.
            if (_boarding)
            {
                cmboRuns.SelectedValue = _runSize;
                dtShowing.Text = _startDate;
                BindGrid(sectionID);
            }
            DataTable dt= new DataTable();
            dt = clsLoadBasicInfo.dsGlobalLoad.Tables[1];

                // The stored value is an index into cmboShowing's items, not a day count: a stored
                // 10 selects the item "14", and DBNull selects index 0, the item "1".
                cmboShowing.SelectedIndex = (dt.Rows[0]["NumberOFLayoutDays"] == DBNull.Value ? 0 : Convert.ToInt32(dt.Rows[0]["NumberOFLayoutDays"]));
            // The side grid gets one row per day of the chosen item, for example 14 rows for "14".
            dgvShowing.RowCount = Convert.ToInt32(cmboShowing.Text);
            dgvShowing.ColumnCount = 2;
 

            this.cmboShowing.SelectedIndexChanged += new System.EventHandler(this.cmboShowing_SelectedIndexChanged);
        }
        /// <summary>
        /// All five section handlers differ only in the id: clearing and re-adding 30 rows drops
        /// the previous section's codes and colours, which BindGrid would not overwrite in cells
        /// that have no run in the new section.
        /// </summary>
        private void btnSection1_Click(object sender, EventArgs e)
        {
            pnlShow.Visible = false;
            this.Cursor = Cursors.WaitCursor;
            dgvLayout.Rows.Clear();
            dgvLayout.ColumnCount = 8;
            dgvLayout.Rows.Add(30);
            sectionID = 1;
            BindGrid(sectionID);
            this.Cursor = Cursors.Arrow;
        }
        private void btnSection2_Click(object sender, EventArgs e)
        {
            pnlShow.Visible = false;
            this.Cursor = Cursors.WaitCursor;
            dgvLayout.Rows.Clear();
            dgvLayout.ColumnCount = 8;
            dgvLayout.Rows.Add(30);
            sectionID = 2;
            BindGrid(sectionID);
            this.Cursor = Cursors.Arrow;
        }
        private void btnSection3_Click(object sender, EventArgs e)
        {
            pnlShow.Visible = false;
            this.Cursor = Cursors.WaitCursor;
            dgvLayout.Rows.Clear();
            dgvLayout.ColumnCount = 8;
            dgvLayout.Rows.Add(30);
            sectionID = 3;
            BindGrid(sectionID);
            this.Cursor = Cursors.Arrow;
        }
        private void btnSection4_Click(object sender, EventArgs e)
        {
            pnlShow.Visible = false;
            this.Cursor = Cursors.WaitCursor;
            dgvLayout.Rows.Clear();
            dgvLayout.ColumnCount = 8;
            dgvLayout.Rows.Add(30);
            sectionID = 4;
            BindGrid(sectionID);
            this.Cursor = Cursors.Arrow;
        }
        private void btnSection5_Click(object sender, EventArgs e)
        {
            pnlShow.Visible = false;
            this.Cursor = Cursors.WaitCursor;
            dgvLayout.Rows.Clear();
            dgvLayout.ColumnCount = 8;
            dgvLayout.Rows.Add(30);
            sectionID = 5;
            BindGrid(sectionID);
            this.Cursor = Cursors.Arrow;
        }
        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The round trip through a short date string drops the time of day, so the date
                // used for queries is at midnight.
                DateTime dtShowingDate = Convert.ToDateTime(dtShowing.Value.ToShortDateString());

                dtShowingDate = dtShowingDate.AddDays(1);

                dtShowing.Text = dtShowingDate.ToShortDateString();
                // Redraws the layout for the new day before the side grid is refreshed.
                BindGrid(sectionID);
                // Set after BindGrid, since BindGrid leaves dateintervalpg at 14; the side grid
                // then covers the day count chosen in cmboShowing.
                dtstartpg = Convert.ToDateTime(dtShowing.Value.ToShortDateString());
                dateintervalpg = Convert.ToInt32(cmboShowing.Text);
                // The thread only queues populateDaysDateGrid onto the UI thread, where it runs
                // after this handler returns.
                Thread th = new Thread(populateDaysDateGrid);
                    th.Start();
                
                this.Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
       
        private void btnprivious_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Steps one day back; otherwise the same sequence as btnNext_Click, including
                // setting the fields after BindGrid.
                DateTime dtShowingDate = Convert.ToDateTime(dtShowing.Value.ToShortDateString());

                dtShowingDate = dtShowingDate.AddDays(-1);

                dtShowing.Text = dtShowingDate.ToShortDateString();
                BindGrid(sectionID);
                dtstartpg = Convert.ToDateTime(dtShowing.Value.ToShortDateString());
                dateintervalpg = Convert.ToInt32(cmboShowing.Text);
                    Thread th = new Thread(populateDaysDateGrid);
                    th.Start();
                
                this.Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void dgvLayout_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
           
            Stopwatch sw=new Stopwatch();
            sw.Start();
            this.Cursor = Cursors.WaitCursor;
            // Cleared here because ShowPetName fills a label only while it is empty; without this
            // the previous run's pets would stay listed.
            lblpetrecord.Text = "";
            lblpetrecord1.Text = "";
            lblpetrecord2.Text = "";
            dgvShowing.ClearSelection();
            // Takes the cell from CurrentCell, not from the event arguments.
            int colIndex = dgvLayout.CurrentCell.ColumnIndex;
            int rowIndex = dgvLayout.CurrentCell.RowIndex;
            // An empty cell has no run, so it only gets the grey selection colour and no panel,
            // run code or pets are shown.
            if (Convert.ToString(dgvLayout.Rows[rowIndex].Cells[colIndex].Value) != "")
            {
                lblRunCode.Visible = true;
                pnlShow.Visible = true;
                dgvLayout.DefaultCellStyle.SelectionBackColor = Color.Lime;
                this.Cursor = Cursors.WaitCursor;
                rowcount = dgvLayout.Rows.Count;
                // Inverse of the painting walk: with 30 rows, column 1 row 14 gives (2 × 30) − 15
                // = 45, the position BindGrid writes into that cell.
                position = ((colIndex + 1) * rowcount) - (rowIndex + 1);
                DataTable dt = new DataTable();
                dt = obj_LayOut.GetRunIdOfPositon(position, sectionID,2);

                if (dt.Rows.Count > 0)
                {
                    RunID = Convert.ToString(dt.Rows[0]["RunID"]);
                    SectionID = Convert.ToString(dt.Rows[0]["SectionID"]);
                    LayoutPosition = Convert.ToString(dt.Rows[0]["LayoutPosition"]);
                    lblLayoutPosition= Convert.ToString(dt.Rows[0]["LayoutPosition"]);
                    RunCode = Convert.ToString(dt.Rows[0]["RunCode"]);
                    KennelRunID = Convert.ToString(dt.Rows[0]["KennelRunID"]);
                    int runID = Convert.ToInt32(dt.Rows[0]["RunID"]);
                    // Shows the clicked run's type in cmboRuns by setting its text.
                    cmboRuns.Text = Convert.ToString(dt.Rows[0]["Type"]);
                    // Every position of the clicked run's type turns lime; InvokeThreeMethod below
                    // repaints the booked ones, so the lime left marks free runs of the same type.
                    DataTable dt1 = obj_LayOut.ShowAllLayoutPosition(runID, sectionID);
                    for (int i = 0; i < dt1.Rows.Count; i++)
                    {
                        int count = 0;
                        int layoutPosition = Convert.ToInt32(dt1.Rows[i]["LayoutPosition"]);
                        for (int j = 0; j < 8; j++)
                        {
                            for (int k = 29; k >= 0; k--)
                            {
                                if (count == layoutPosition)
                                {
                                    dgvLayout.Rows[k].Cells[j].Style.BackColor = Color.Lime;
                                }
                                 count++;
                            }
                        }
                    }
                   
                }
                 // dtstartpg is also the start handed to ShowPetName, and dateintervalpg sets the
                 // end through enddateget below.
                 dtstartpg = Convert.ToDateTime(dtShowing.Value.ToShortDateString());
                 dateintervalpg = Convert.ToInt32(cmboShowing.Text);
                Thread th = new Thread(populateDaysDateGrid);
   
                    th.Start();
                
                // Splits the cell text on spaces and keeps the first two tokens: "Run 5 2" gives
                // "Run 5", while "A1 2" gives "A1 2" with the count included.
                List<string> runCode = Convert.ToString(dgvLayout.Rows[rowIndex].Cells[colIndex].Value).Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).ToList();
                var strolay = runCode[0] + " " + runCode[1];
                lblRunCode.Text = strolay;
               
                // Status colours go on after the lime pass so booked runs do not stay lime.
                InvokeThreeMethod();
                // The pet list uses the same window as the side grid: start plus dateintervalpg −
                // 1 days.
                DateTime dtend = enddateget(dtstartpg);
                ShowPetName(RunCode, dtstartpg, dtend);
                  this.Cursor = Cursors.Arrow;
                  sw.Stop();
                  // The elapsed time goes into the hidden label1, which Ctrl+R in the grid shows.
                  string elapsedText = string.Format("Minutes :{0}\nSeconds :{1}\n Mili seconds :{2}", sw.Elapsed.Minutes, sw.Elapsed.Seconds, sw.Elapsed.TotalMilliseconds);
                  label1.Text = "";
                  label1.Text = elapsedText;
            }
            else
            {
                dgvLayout.DefaultCellStyle.SelectionBackColor = Color.Gainsboro;
            }
        }

        /// <summary>
        /// CellMouseClick has already run for the same clicks, so this Silver lands after its
        /// colouring and marks the cell as Selected per the legend.
        /// </summary>
        private void dgvLayout_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            int colIndex = dgvLayout.CurrentCell.ColumnIndex;
            int rowIndex = dgvLayout.CurrentCell.RowIndex;
            if (Convert.ToString(dgvLayout.Rows[rowIndex].Cells[colIndex].Value) != "")
            {
                dgvLayout.Rows[rowIndex].Cells[colIndex].Style.BackColor = Color.Silver;
            }

        }

        private void cmboRuns_SelectedIndexChanged(object sender, EventArgs e)
        {
                   
        }
        private void cmboShowing_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only resizes the side grid; row labels and counts change on the next
            // populateDaysDateGrid run.
            CreateDynamicRowsColumns(); 
        }

        /// <summary>
        /// Handled on CloseUp, so the layout redraws once when the calendar closes rather than on
        /// each value change.
        /// </summary>
        private void dtShowing_CloseUp(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            BindGrid(sectionID);
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Shows the pets recorded in the last clicked run on the day of the side-grid row that was
        /// double-clicked.
        /// </summary>
        private void dgvShowing_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            string noOFPetInDiv = "";
            int colIndex = dgvLayout.CurrentCell.ColumnIndex;
            int rowIndex = dgvLayout.CurrentCell.RowIndex;
            List<string> runCode = Convert.ToString(dgvLayout.Rows[rowIndex].Cells[colIndex].Value).Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).ToList();
            var strolay = RunCode;
            int colInndex = dgvShowing.CurrentCell.ColumnIndex;
            int rowInndex = dgvShowing.CurrentCell.RowIndex;
            // In the two-column side grid, the count is read from column 1 whichever column was
            // clicked.
            if (colInndex == 0)
            {
                noOFPetInDiv = Convert.ToString(dgvShowing.Rows[rowInndex].Cells[colInndex + 1].Value);
            }
            else
            {
                noOFPetInDiv = Convert.ToString(dgvShowing.Rows[rowInndex].Cells[colInndex].Value);
            }
            string value2 = Convert.ToString(dgvShowing.Rows[rowInndex].Cells[0].Value);
            // Row labels have the form "ddd MM/dd/yyyy", so token 1 is the date passed to the
            // query.
            List<string> selectdatevalue = value2.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).ToList();

            // A blank or zero count shows a message and skips the query.
            if (noOFPetInDiv == "" || noOFPetInDiv == "0")
            {
                MessageBox.Show(this, "No Records Found", "Confirmation", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            // Both values are quote-doubled before being pasted in; the run is the RunCode field
            // from the last layout click, not the tokens split above.
            string Sqry = ("Select p.Name,c.LName From Pet p join Records r On r.PetID=p.PetID join Customer c On p.CustomerID=c.CustomerID WHERE RecordDate='"
                             + selectdatevalue[1].Replace("'", "''") + "' And RunCode='" + (strolay ?? "").Replace("'", "''") + "'");
            DataTable dtblRecords = new DataTable();
            dtblRecords = obj_clsManager.GetRecordByQuery(Sqry);
            if (dtblRecords.Rows.Count > 0)
            {
                // One pet gives a single sentence; several are listed one per line after the
                // heading.
                if(dtblRecords.Rows.Count==1)
                {
                    MessageBox.Show(this, string.Format("Following pet  {2} {3} found in Run {0} for {1}", strolay, value2, dtblRecords.Rows[0]["Name"].ToString(), dtblRecords.Rows[0]["LName"].ToString()), "Confirmation", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
                else
                {
                    string names = "";
                    int index = 0;
                    foreach (DataRow drow in dtblRecords.Rows)
                    {
                        string name = dtblRecords.Rows[index]["Name"].ToString();
                        string lname = dtblRecords.Rows[index]["LName"].ToString();
                        names = names + "\n" + name + "  " + lname;
                        index++;
                    }
                    MessageBox.Show(this, string.Format("Following pets found in Run {0} for {1}\n" + names, strolay, value2, dtblRecords.Rows[0]["Name"].ToString(), dtblRecords.Rows[0]["LName"].ToString()), "Confirmation", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);

                }
            }
        }
        #endregion

        #region BindGrid

        private void BindGrid(int _sectionID)
        {
            this.Cursor = Cursors.WaitCursor;
            // Positions come from the section in the sectionID field.
            dt_1 = obj_LayOut.getLayOutPosition(sectionID);
            if (dt_1.Rows.Count > 0)
            {
                for (int i = 0; i < dt_1.Rows.Count; i++)
                {
                    int count = 0;
                    int layoutPosition = Convert.ToInt32(dt_1.Rows[i]["LayoutPosition"]);
                    var runCode = Convert.ToString(dt_1.Rows[i]["RunCode"]);
                    int noOFPetInDiv = 0;
                    // Pet counts cover a fixed 14-day window: from day D to D + 13, whatever
                    // cmboShowing says.
                    dateintervalpg = 14;
                    int dtinterval = dateintervalpg - 1;
                    DateTime dtstartpg = Convert.ToDateTime(dtShowing.Value.ToShortDateString());
                    DateTime dtend = dtstartpg;
                    if (dtinterval > 0)
                    {
                        dtend = dtstartpg.AddDays(dtinterval);
                    }
                    // Kept so btnSave can bound its overlap check when no end date was passed in.
                    dtchkout = dtend;
                    DataTable dtblPosition = obj_LayOut.NoOfPetInDiv(dtstartpg, dtend, layoutPosition, sectionID, runCode,23);
                    if (dtblPosition.Rows.Count > 0)
                    {
                        // The count shown is the number of rows the query returned.
                        noOFPetInDiv = Convert.ToInt32(dtblPosition.Rows.Count);
                    }


                    // Position p lands in column p / 30 and row 29 − p % 30: position 0 is the
                    // bottom of column 0, and position 45 is column 1, row 14.
                    for (int j = 0; j < 8; j++)
                    {
                        for (int k = 29; k >= 0; k--)
                        {
                            if (count == layoutPosition)
                            {
                                // String plus char plus int concatenates, giving text such as "A1
                                // 2" for code A1 with two pets.
                                dgvLayout.Rows[k].Cells[j].Value = runCode + ' ' + noOFPetInDiv;
                                dgvLayout.Rows[k].Cells[j].Style.BackColor = Color.Azure;
                            }
                            count++;
                        }
                    }
                }
            }
            InvokeThreeMethod();
            // Clears the selection so no cell looks picked after a redraw.
            dgvLayout.ClearSelection();
            this.Cursor = Cursors.Arrow;

        }
        /// <summary>
        /// Paints red, then orange, then yellow; a later pass overwrites an earlier one on the same
        /// cell, so a run in both the occupied and leaving results ends yellow.
        /// </summary>
        public void InvokeThreeMethod()
        {
            DidNotLeavePositon();
           
           
                OccupiedPosition();
            
            
                LeavingPosition();
            

        }
        /// <summary>
        /// Paints red every position DidNotLeave returns for the date in dtShowing.
        /// </summary>
        private void DidNotLeavePositon()
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                DateTime shotDate = Convert.ToDateTime(dtShowing.Value.ToShortDateString());
                DataTable dt = new DataTable();
                dt = obj_LayOut.DidNotLeave(shotDate, sectionID,true);
                if (dt.Rows.Count > 0)
                {

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        int count = 0;
                        int layoutPosition = Convert.ToInt32(dt.Rows[i]["LayoutPosition"]);
                        for (int j = 0; j < 8; j++)
                        {
                            for (int k = 29; k >= 0; k--)
                            {
                                if (count == layoutPosition)
                                {
                                    dgvLayout.Rows[k].Cells[j].Style.BackColor = Color.Red;
                                }
                                count++;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                this.Cursor = Cursors.Arrow;
            }
             this.Cursor = Cursors.Arrow;
        }
        /// <summary>
        /// Paints dark orange every position returned for the date in dtShowing.
        /// </summary>
        private void OccupiedPosition()
        {
             this.Cursor = Cursors.WaitCursor;

            try
            {
                DateTime shotDate = Convert.ToDateTime(dtShowing.Value.ToShortDateString());
                DataTable dt = new DataTable();
                dt = obj_LayOut.OccupiedPosition(shotDate, sectionID, 6);
                if (dt.Rows.Count > 0)
                {

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        int count = 0;
                        int layoutPosition = Convert.ToInt32(dt.Rows[i]["LayoutPosition"]);
                        for (int j = 0; j < 8; j++)
                        {
                            for (int k = 29; k >= 0; k--)
                            {
                                if (count == layoutPosition)
                                {
                                    dgvLayout.Rows[k].Cells[j].Style.BackColor = Color.DarkOrange;
                                }
                                count++;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Same query method as OccupiedPosition with a different last argument; its positions are
        /// painted yellow.
        /// </summary>
        private void LeavingPosition()
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                DateTime shotDate = Convert.ToDateTime(dtShowing.Value.ToShortDateString());
                DataTable dt = new DataTable();
                dt = obj_LayOut.OccupiedPosition(shotDate, sectionID, 7);
                if (dt.Rows.Count > 0)
                {

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        int count = 0;
                        int layoutPosition = Convert.ToInt32(dt.Rows[i]["LayoutPosition"]);
                        for (int j = 0; j < 8; j++)
                        {
                            for (int k = 29; k >= 0; k--)
                            {
                                if (count == layoutPosition)
                                {
                                    dgvLayout.Rows[k].Cells[j].Style.BackColor = Color.Yellow;
                                }
                                count++;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                this.Cursor = Cursors.Arrow;
            }
             this.Cursor = Cursors.Arrow;
        }
        /// <summary>
        /// Fills the three hidden record labels with the first three different pet lines for the
        /// clicked run, colouring each by how its checkout date compares with the start.
        /// </summary>
        public void ShowPetName(string Runcode, DateTime dtstartpg, DateTime dtend)
        {
            DateTime shotDate = Convert.ToDateTime(dtShowing.Value.ToShortDateString());
            DataTable dt = new DataTable();
            DataTable dtblPosition = obj_LayOut.NoOfPetInDiv(dtstartpg, dtend, position, sectionID, RunCode,25);
            if (dtblPosition.Rows.Count > 0)
            {
                for (int i = 0; i < dtblPosition.Rows.Count; i++)
                {
                    // Two record lookups are made per pet with different selector arguments; each
                    // that returns a row with a checkout date can fill one empty label.
                    DataTable dt1 = obj_LayOut.GetPetRecord(Convert.ToInt32(dtblPosition.Rows[i]["PetId"].ToString()), 24, dtstartpg, dtend, Runcode);
                    if (dt1.Rows.Count > 0)
                    {
                        if (!String.IsNullOrEmpty(Convert.ToString(dt1.Rows[0]["ChkOutDate"])))
                        {

                            if (lblpetrecord.Text == "")
                            {
                                // Exact DateTime comparison against a midnight start: if
                                // ChkOutDate carries a time of day, a same-day checkout compares
                                // later and gets DarkOrange, not Yellow.
                                if (dtstartpg == Convert.ToDateTime(dt1.Rows[0]["ChkOutDate"]))
                                {
                                    lblpetrecord.BackColor = Color.Yellow;
                                }
                                else if (dtstartpg > Convert.ToDateTime(dt1.Rows[0]["ChkOutDate"]))
                            {
                                    lblpetrecord.BackColor = Color.Red;
                                }
                                else if (dtstartpg < Convert.ToDateTime(dt1.Rows[0]["ChkOutDate"]))
                                {
                                    lblpetrecord.BackColor = Color.DarkOrange;
                                }
                                else
                                {
                                    lblpetrecord.BackColor = Color.Empty;
                                }
                                lblpetrecord.Visible = true;
                                lblpetrecord.Text = " '" + dt1.Rows[0]["Name"] + "'  '" + dt1.Rows[0]["LName"] + "'  '" + dt1.Rows[0]["Breed"].ToString() + "' From '" + Convert.ToDateTime(dt1.Rows[0]["ChkInDate"]).ToShortDateString().ToString() + "' at '" + Convert.ToDateTime(dt1.Rows[0]["chkInTime"].ToString()).ToShortTimeString() + "' to '" + Convert.ToDateTime(dt1.Rows[0]["ChkOutDate"]).ToShortDateString().ToString() + "' at '" + Convert.ToDateTime(dt1.Rows[0]["ChkOutTime"].ToString()).ToShortTimeString() + "' ";
                            }
                            // Trace: the first pet fills lblpetrecord, then lblpetrecord1 and
                            // lblpetrecord2 get the same text and are cleared as duplicates; the
                            // second pet fills lblpetrecord1, and lblpetrecord2 waits for a third
                            // distinct text.
                            if (lblpetrecord1.Text == "")
                            {
                                if (dtstartpg == Convert.ToDateTime(dt1.Rows[0]["ChkOutDate"]))
                                {
                                    lblpetrecord1.BackColor = Color.Yellow;
                                }
                                else if (dtstartpg > Convert.ToDateTime(dt1.Rows[0]["ChkOutDate"]))
                            {
                                    lblpetrecord1.BackColor = Color.Red;
                                }
                                else if (dtstartpg < Convert.ToDateTime(dt1.Rows[0]["ChkOutDate"]))
                                {
                                    lblpetrecord1.BackColor = Color.DarkOrange;
                                }
                                else
                                {
                                    lblpetrecord1.BackColor = Color.Empty;
                                }
                                lblpetrecord1.Visible = true;
                                lblpetrecord1.Text = " '" + dt1.Rows[0]["Name"] + "'  '" + dt1.Rows[0]["LName"] + "'  '" + dt1.Rows[0]["Breed"].ToString() + "' From '" + Convert.ToDateTime(dt1.Rows[0]["ChkInDate"]).ToShortDateString().ToString() + "' at '" + Convert.ToDateTime(dt1.Rows[0]["chkInTime"].ToString()).ToShortTimeString() + "' to '" + Convert.ToDateTime(dt1.Rows[0]["ChkOutDate"]).ToShortDateString().ToString() + "' at '" + Convert.ToDateTime(dt1.Rows[0]["ChkOutTime"].ToString()).ToShortTimeString() + "' ";
                                // Equal text means the same pet line, so this label is emptied and
                                // hidden again to hold the next one.
                                if (lblpetrecord1.Text == lblpetrecord.Text)
                                {
                                    lblpetrecord1.Text = "";
                                    lblpetrecord1.Visible = false;
                                }
                            }
                            if (lblpetrecord2.Text == "")
                            {
                                if (dtstartpg == Convert.ToDateTime(dt1.Rows[0]["ChkOutDate"]))
                                {
                                    lblpetrecord2.BackColor = Color.Yellow;
                                }
                                else if (dtstartpg > Convert.ToDateTime(dt1.Rows[0]["ChkOutDate"]))
                            {
                                    lblpetrecord2.BackColor = Color.Red;
                                }
                                else if (dtstartpg < Convert.ToDateTime(dt1.Rows[0]["ChkOutDate"]))
                                {
                                    lblpetrecord2.BackColor = Color.DarkOrange;
                                }
                                else
                                {
                                    lblpetrecord2.BackColor = Color.Empty;
                                }
                                lblpetrecord2.Visible = true;
                                lblpetrecord2.Text = " '" + dt1.Rows[0]["Name"] + "'  '" + dt1.Rows[0]["LName"] + "'  '" + dt1.Rows[0]["Breed"].ToString() + "' From '" + Convert.ToDateTime(dt1.Rows[0]["ChkInDate"]).ToShortDateString().ToString() + "' at '" + Convert.ToDateTime(dt1.Rows[0]["chkInTime"].ToString()).ToShortTimeString() + "' to '" + Convert.ToDateTime(dt1.Rows[0]["ChkOutDate"]).ToShortDateString().ToString() + "' at '" + Convert.ToDateTime(dt1.Rows[0]["ChkOutTime"].ToString()).ToShortTimeString() + "' ";
                                if (lblpetrecord1.Text == lblpetrecord2.Text || lblpetrecord.Text == lblpetrecord2.Text)
                                {
                                    lblpetrecord2.Text = "";
                                    lblpetrecord2.Visible = false;
                                }
                            }
                        }
                    }
                    DataTable dt2 = obj_LayOut.GetPetRecord(Convert.ToInt32(dtblPosition.Rows[i]["PetId"].ToString()), 26, dtstartpg, dtend, Runcode);
                    if (dt2.Rows.Count > 0)
                    {
                        if (!String.IsNullOrEmpty(Convert.ToString(dt2.Rows[0]["ChkOutDate"])))
                        {
                            
                            if (lblpetrecord.Text == "")
                            {
                                // Compared as short date strings, so any checkout on the start day
                                // counts as leaving that day, whatever its time.
                                if (dtstartpg.ToShortDateString()== Convert.ToDateTime(dt2.Rows[0]["ChkOutDate"]).ToShortDateString ())
                                {
                                    lblpetrecord.BackColor = Color.Yellow;
                                }
                                else if (dtstartpg > Convert.ToDateTime(dt2.Rows[0]["ChkOutDate"]))
                                {
                                    lblpetrecord.BackColor = Color.Red;
                                }
                                else if (dtstartpg < Convert.ToDateTime(dt2.Rows[0]["ChkOutDate"]))
                                {
                                    lblpetrecord.BackColor = Color.DarkOrange;
                                }
                                else
                                {
                                    lblpetrecord.BackColor = Color.Empty;
                                }
                                lblpetrecord.Visible = true;
                                lblpetrecord.Text = " '" + dt2.Rows[0]["Name"] + "'  '" + dt2.Rows[0]["LName"] + "'  '" + dt2.Rows[0]["Breed"].ToString() + "' From '" + Convert.ToDateTime(dt2.Rows[0]["ChkInDate"]).ToShortDateString().ToString() + "' at '" + Convert.ToDateTime(dt2.Rows[0]["chkInTime"].ToString()).ToShortTimeString() + "' to '" + Convert.ToDateTime(dt2.Rows[0]["ChkOutDate"]).ToShortDateString().ToString() + "' at '" + Convert.ToDateTime(dt2.Rows[0]["ChkOutTime"].ToString()).ToShortTimeString() + "' ";
                            }
                            if (lblpetrecord1.Text == "")
                            {
                                if (dtstartpg.ToShortDateString() == Convert.ToDateTime(dt2.Rows[0]["ChkOutDate"]).ToShortDateString ())
                                {
                                    lblpetrecord1.BackColor = Color.Yellow;
                                }
                                else if (dtstartpg > Convert.ToDateTime(dt2.Rows[0]["ChkOutDate"]))
                                {
                                    lblpetrecord1.BackColor = Color.Red;
                                }
                                else if (dtstartpg < Convert.ToDateTime(dt2.Rows[0]["ChkOutDate"]))
                                {
                                    lblpetrecord1.BackColor = Color.DarkOrange;
                                }
                                else
                                {
                                    lblpetrecord1.BackColor = Color.Empty;
                                }
                                lblpetrecord1.Visible = true;
                                lblpetrecord1.Text = " '" + dt2.Rows[0]["Name"] + "'  '" + dt2.Rows[0]["LName"] + "'  '" + dt2.Rows[0]["Breed"].ToString() + "' From '" + Convert.ToDateTime(dt2.Rows[0]["ChkInDate"]).ToShortDateString().ToString() + "' at '" + Convert.ToDateTime(dt2.Rows[0]["chkInTime"].ToString()).ToShortTimeString() + "' to '" + Convert.ToDateTime(dt2.Rows[0]["ChkOutDate"]).ToShortDateString().ToString() + "' at '" + Convert.ToDateTime(dt2.Rows[0]["ChkOutTime"].ToString()).ToShortTimeString() + "' ";
                                if (lblpetrecord1.Text == lblpetrecord.Text)
                                {
                                    lblpetrecord1.Text = "";
                                    lblpetrecord1.Visible = false;
                                }
                            }
                            if (lblpetrecord2.Text == "")
                            {
                                if (dtstartpg.ToShortDateString() == Convert.ToDateTime(dt2.Rows[0]["ChkOutDate"]).ToShortDateString ())
                                {
                                    lblpetrecord2.BackColor = Color.Yellow;
                                }
                                else if (dtstartpg > Convert.ToDateTime(dt2.Rows[0]["ChkOutDate"]))
                                {
                                    lblpetrecord2.BackColor = Color.Red;
                                }
                                else if (dtstartpg < Convert.ToDateTime(dt2.Rows[0]["ChkOutDate"]))
                                {
                                    lblpetrecord2.BackColor = Color.DarkOrange;
                                }
                                else
                                {
                                    lblpetrecord2.BackColor = Color.Empty;
                                }
                                lblpetrecord2.Visible = true;
                                lblpetrecord2.Text = " '" + dt2.Rows[0]["Name"] + "'  '" + dt2.Rows[0]["LName"] + "'  '" + dt2.Rows[0]["Breed"].ToString() + "' From '" + Convert.ToDateTime(dt2.Rows[0]["ChkInDate"]).ToShortDateString().ToString() + "' at '" + Convert.ToDateTime(dt2.Rows[0]["chkInTime"].ToString()).ToShortTimeString() + "' to '" + Convert.ToDateTime(dt2.Rows[0]["ChkOutDate"]).ToShortDateString().ToString() + "' at '" + Convert.ToDateTime(dt2.Rows[0]["ChkOutTime"].ToString()).ToShortTimeString() + "' ";
                                if (lblpetrecord1.Text == lblpetrecord2.Text || lblpetrecord.Text == lblpetrecord2.Text)
                                {
                                    lblpetrecord2.Text = "";
                                    lblpetrecord2.Visible = false;
                                }
                            }
                        }

                    }
                }
            }
            // If any label is still empty, pets that did not leave are added in red until the
            // labels are full.
            if (lblpetrecord.Text == "" || lblpetrecord1.Text == "" || lblpetrecord2.Text == "")
            {
                dt = obj_LayOut.DidNotLeavepetID(shotDate, sectionID, true,position.ToString(), RunCode);
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i <= dt.Rows.Count - 1; i++)
                    {
                        DataTable dt1 = obj_LayOut.GetPetRecord(Convert.ToInt32(dt.Rows[i]["PetID"].ToString()), 12, dtstartpg, dtend, Runcode);
                        if (dt1.Rows.Count > 0)
                        {
                            if (lblpetrecord.Text == "")
                            {
                                lblpetrecord.BackColor = Color.Red;
                                lblpetrecord.Visible = true;
                                // This line uses the raw ChkInDate and ChkOutDate values, so its
                                // text differs from the lines above and is not deduplicated
                                // against them.
                                lblpetrecord.Text = " '" + dt1.Rows[0]["Name"] + "'  '" + dt1.Rows[0]["LName"] + "'  '" + dt1.Rows[0]["Breed"].ToString() + "' From '" + dt1.Rows[0]["ChkInDate"] + "' to '" + dt1.Rows[0]["ChkOutDate"] + "' at '" + Convert.ToDateTime(dt1.Rows[0]["ChkOutDate"].ToString()).ToShortTimeString() + "' ";
                            }
                            if (lblpetrecord1.Text == "")
                            {
                                lblpetrecord1.BackColor = Color.Red;
                                lblpetrecord1.Visible = true;
                                lblpetrecord1.Text = " '" + dt1.Rows[0]["Name"] + "'  '" + dt1.Rows[0]["LName"] + "'  '" + dt1.Rows[0]["Breed"].ToString() + "' From '" + dt1.Rows[0]["ChkInDate"] + "' to '" + dt1.Rows[0]["ChkOutDate"] + "' at '" + Convert.ToDateTime(dt1.Rows[0]["ChkOutDate"].ToString()).ToShortTimeString() + "' ";
                                if (lblpetrecord1.Text == lblpetrecord.Text)
                                {
                                    lblpetrecord1.Text = "";
                                    lblpetrecord1.Visible = false;
                                }
                            }
                            if (lblpetrecord2.Text == "")
                            {
                                lblpetrecord2.BackColor = Color.Red;
                                lblpetrecord2.Visible = true;
                                lblpetrecord2.Text = " '" + dt1.Rows[0]["Name"] + "'  '" + dt1.Rows[0]["LName"] + "'  '" + dt1.Rows[0]["Breed"].ToString() + "' From '" + dt1.Rows[0]["ChkInDate"] + "' to '" + dt1.Rows[0]["ChkOutDate"] + "' at '" + Convert.ToDateTime(dt1.Rows[0]["ChkOutDate"].ToString()).ToShortTimeString() + "' ";
                                if (lblpetrecord1.Text == lblpetrecord2.Text || lblpetrecord.Text == lblpetrecord2.Text)
                                {
                                    lblpetrecord2.Text = "";
                                    lblpetrecord2.Visible = false;
                                }
                            }
                        }
                    }

                }
            }
        }
        #region PopulateDaysDateColumn

        /// <summary>
        /// Labels the side grid's rows from dtShowing.Text, one day per row, and resets every count
        /// to 0.
        /// </summary>
        private void showDaysDateGrid()
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                int colIndex = dgvLayout.CurrentCell.ColumnIndex;
                int rowIndex = dgvLayout.CurrentCell.RowIndex;
                DateTime startDt = Convert.ToDateTime(dtShowing.Text);
                for (int i = 0; i < Convert.ToInt32(cmboShowing.Text); i++)
                {
                    string datevalue = startDt.ToString("ddd").ToUpper() + ' ' + startDt.ToString("MM/dd/yyyy");
                    dgvShowing.Rows[i].Cells[0].Value = datevalue;
                    dgvShowing.Rows[i].Cells[1].Value = 0;
                    startDt = startDt.AddDays(1);
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.WaitCursor;
                MessageBox.Show(ex.Message);
            }
            this.Cursor = Cursors.WaitCursor;
        }
        /// <summary>
        /// Returns the last day of a window of dateintervalpg days: 7 gives start + 6, and 1 or
        /// less returns the start itself.
        /// </summary>
        DateTime enddateget(DateTime dtstartpget)
        {
            DateTime dtend = dtstartpget;
            try
            {
                int dtinterval = dateintervalpg;
                dtinterval = dateintervalpg - 1;

                if (dtinterval > 0)
                {
                    dtend = dtstartpget.AddDays(dtinterval);
                }  

            }
            catch(Exception ex)
            {
                return dtend;
            }
            return dtend;

        }
        /// <summary>
        /// Started on its own thread, it queues itself to the UI thread without waiting there. It
        /// relabels the date rows, then writes the per-day counts for the clicked run.
        /// </summary>
        private void populateDaysDateGrid()
        {
            // On the background thread InvokeRequired is true, so the call is queued and the
            // thread ends at once; the fields are read when the queued call runs.
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(populateDaysDateGrid));
                return;
            }
            
            // Errors in relabelling are swallowed so the count pass below still runs.
            try
            {
                
                
                int colIndex = dgvLayout.CurrentCell.ColumnIndex;

                
                int rowIndex = dgvLayout.CurrentCell.RowIndex;

                
                // With an interval of 7, the first seven rows get a day label, a white label cell
                // and a count of 0.
                DateTime startDt = dtstartpg;
                int interval = dateintervalpg;
                for (int i = 0; i < interval; i++)
                {
                    string datevalue = startDt.ToString("ddd").ToUpper() + ' ' + startDt.ToString("MM/dd/yyyy");
                    dgvShowing.Rows[i].Cells[0].Value = datevalue;
                    dgvShowing.Rows[i].Cells[0].Style.BackColor = Color.White;
                    dgvShowing.Rows[i].Cells[1].Value = 0;
                    startDt = startDt.AddDays(1);
                }
              
               

            }
            catch(Exception ex)
            {
               
            }

            try
            {
                int dtinterval = dateintervalpg - 1;

                DateTime dtstartpg1 = dtstartpg;
                DateTime dtend = dtstartpg ;
                if (dtinterval > 0)
                {
                    dtend = dtstartpg.AddDays(dtinterval);
                }              

                // One query covers the whole window; each result row holds a count in column 0 and
                // a date in column 1.
                DataTable dtblPosition = obj_LayOut.RecordAtEachDate(dtstartpg1, dtend, position, sectionID, RunCode);
                if (dtblPosition.Rows.Count>0)
                {
                    
                    for (int startRow = 0; startRow < dgvShowing.Rows.Count; startRow++)
                    {
                        // Each count cell loses its highlight before matching, so only this run's
                        // data can colour it.
                        dgvShowing.Rows[startRow].Cells[1].Style.BackColor = Color.Empty;
                        foreach(DataRow time in dtblPosition.Rows)
                        {
                            var passedValue = Convert.ToDateTime(dgvShowing.Rows[startRow].Cells[0].Value.ToString()).ToShortDateString();
                            var sqlValue = Convert.ToDateTime(time[1].ToString()).ToShortDateString();
                            var tdydate = Convert.ToDateTime(DateTime.Now.ToString()).ToShortDateString();
                            // Rows are matched to results by short date string, so time of day
                            // plays no part.
                            if (passedValue == sqlValue)
                            {
                                dgvShowing.Rows[startRow].Cells[1].Value = time[0].ToString();
                                // A positive count turns yellow only on the grid row whose index
                                // equals the last result row's index: with 3 result rows, only
                                // grid row 2 can turn yellow.
                                if( Convert.ToInt32 ( time[0].ToString())>0 && dtblPosition.Rows.Count-1==startRow) 
                                { 
                                    dgvShowing.Rows[startRow].Cells[1].Style.BackColor = Color.Yellow;
                                }
                            }
                        }
                    } 
                }
                else
                {
                    // With no records, highlights are cleared and the counts stay at the 0 written
                    // above.
                    for (int startRow = 0; startRow < dgvShowing.Rows.Count; startRow++)
                    {
                        dgvShowing.Rows[startRow].Cells[1].Style.BackColor =Color.Empty;
                    }
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            
        }
        #endregion

        #region hideNShowSectionButton
        private void HideSectionButton()
        {
            lblSection1.Visible = false;
            lblSection2.Visible = false;
            lblSection3.Visible = false;
            lblSection4.Visible = false;
            lblSection5.Visible = false;
            btnSection1.Visible = false;
            btnSection2.Visible = false;
            btnSection3.Visible = false;
            btnSection4.Visible = false;
            btnSection5.Visible = false;
        }

        /// <summary>
        /// Reads the section names and shows a section only when its name is neither blank nor "Not
        /// Used"; the name replaces the "Show Only" text.
        /// </summary>
        private void ShowSectionButton()
        {
            DataTable dt = new DataTable();
            dt = obj_LayOut.ShowSection();
            if (dt.Rows.Count > 0)
            {
                // Section 1 is also hidden when its name is "0".
                if (Convert.ToString(dt.Rows[0]["Section1"]) != "" && Convert.ToString(dt.Rows[0]["Section1"]) != "Not Used" && Convert.ToString(dt.Rows[0]["Section1"]) != "0")
                {
                    lblSection1.Visible = true;
                    btnSection1.Visible = true;
                    lblSection1.Text = Convert.ToString(dt.Rows[0]["Section1"]);
                }
                if (Convert.ToString(dt.Rows[0]["Section2"]) != "" && Convert.ToString(dt.Rows[0]["Section2"]) != "Not Used")
                {
                    lblSection2.Visible = true;
                    btnSection2.Visible = true;
                    lblSection2.Text = Convert.ToString(dt.Rows[0]["Section2"]);
                }
                if (Convert.ToString(dt.Rows[0]["Section3"]) != "" && Convert.ToString(dt.Rows[0]["Section3"]) != "Not Used")
                {
                    lblSection3.Visible = true;
                    btnSection3.Visible = true;
                    lblSection3.Text = Convert.ToString(dt.Rows[0]["Section3"]);
                }
                if (Convert.ToString(dt.Rows[0]["Section4"]) != "" && Convert.ToString(dt.Rows[0]["Section4"]) != "Not Used")
                {
                    lblSection4.Visible = true;
                    btnSection4.Visible = true;
                    lblSection4.Text = Convert.ToString(dt.Rows[0]["Section4"]);
                }
                if (Convert.ToString(dt.Rows[0]["Section5"]) != "" && Convert.ToString(dt.Rows[0]["Section5"]) != "Not Used")
                {
                    lblSection5.Visible = true;
                    btnSection5.Visible = true;
                    lblSection5.Text = Convert.ToString(dt.Rows[0]["Section5"]);
                }
            }
        }
        #endregion

        #region fillRunComboBox
        private void FillCmboRuns()
        {
            try
            {
                dt_1 = obj_LayOut.FillCmboRuns();
                DataRow dt1 = dt_1.NewRow();
                if (dt_1.Rows.Count > 0)
                {
                    // ItemArray fills the first two columns in order, putting a placeholder with
                    // value 0 at the top, which cmboRuns_DropDownClosed skips by its text.
                    dt1.ItemArray = new object[] { 0, "Select Run" };
                    dt_1.Rows.InsertAt(dt1, 0);
                    cmboRuns.ValueMember = "RunID";
                    cmboRuns.DisplayMember = "Type";
                    // DataSource is set after both members, so the list shows Type and
                    // SelectedValue gives RunID.
                    cmboRuns.DataSource = dt_1;
                }
            }
            catch { }
        }
        #endregion
        #region ClearBackColorOfCell

        /// <summary>
        /// Resets every cell holding text to Azure; empty cells keep their colour.
        /// </summary>
        private void ClearBackColorOfCell()
        {
            for (int j = 0; j < 8; j++)
            {
                for (int k = 29; k >= 0; k--)
                {
                    if (Convert.ToString(dgvLayout.Rows[k].Cells[j].Value) != "")
                    {
                        dgvLayout.Rows[k].Cells[j].Style.BackColor = Color.Azure;
                    }
                }
            }
        }
        #endregion
        private void frmKennelLayOut_MouseDown(object sender, MouseEventArgs e)
        {
            // Releasing mouse capture lets Windows take over the press, and the message below
            // makes it a title-bar drag that moves the borderless form.
            ReleaseCapture();
            this.Cursor = Cursors.Hand;
            clFormMove objclFormMove = new clFormMove();
            objclFormMove.MoveForm();
            clFormMove.SendMessage(this.Handle, objclFormMove.WM_NCLBUTTONDOWN, objclFormMove.HT_CAPTION, 0);
            this.Cursor = Cursors.Arrow;
        }
        #endregion
        private void CreateDynamicRowsColumns()
        {
            try
            {
                DateTime startDt = Convert.ToDateTime(dtShowing.Value.ToShortDateString());

                // Row count follows the chosen number of days, for example 21 rows for "21".
                dgvShowing.RowCount = Convert.ToInt32(cmboShowing.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
             }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // "f" is the label's designer text, so it and blank mean no run has been clicked yet.
            if (lblRunCode.Text != "f" && lblRunCode.Text!="")
            {
                // Looks for any record on this run from the pet's start date to its end date, or
                // to the end of BindGrid's 14-day window when no end date was given.
                string Query = "select * from Records where KennelRunID =" + KennelRunID + " And RecordDate >='" + (_startDate ?? "").Replace("'", "''") + "' and RecordDate <='" + (_endDate ?? dtchkout.ToString()).Replace("'", "''") + "'";
                DataTable dtblRunAssignedMoreThanOneTime = new DataTable();
                clsManager objk9Manager = new clsManager();
                dtblRunAssignedMoreThanOneTime = objk9Manager.GetRecordByQuery(Query);
                if (dtblRunAssignedMoreThanOneTime.Rows.Count > 0)
                {
                    // The run already has records in the range: Yes returns it and closes, No
                    // keeps the form open with returnRunCode unchanged.
                    if (System.Windows.Forms.MessageBox.Show(lblRunCode.Text + " is not fully Available \nif you Conintue you will need to Schedule run transfers for the unavailable dates\nDo you Want to continue ?", "Assigning Run", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        returnRunCode = lblRunCode.Text;
                        this.Close();
                    }
                }
                else
                {
                    // No records in the range, so the run is returned without asking.
                    returnRunCode = lblRunCode.Text;
                    this.Close();
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("There is a problem with your layout setup for this type of Runs\n\nThere are no small runs in Section 1|\nThe sytem can't automatically select Small run in Section 1 if none exist", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            
            }
        }

        private void btnNumberOfDate_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Saves the dropdown index, not the number of days; Load reads it back as an
                // index.
                obj_LayOut.InsertNumberOFDates(11, Convert.ToInt32(cmboShowing.SelectedIndex));
                if (obj_LayOut.sErrorCode != "")
                {
                    MessageBox.Show(obj_LayOut.sErrorCode, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // Reloads the global settings only on success, so the next form opened reads
                    // the new stored index.
                    clsLoadBasicInfo.Get_Basic_Info();
                }
            }
            catch (Exception ex) { throw ex; }
            this.Cursor = Cursors.Arrow;
        }
        private void frmKennelLayOut_FormClosed(object sender, FormClosedEventArgs e)
        {
           
            this.Dispose();
        }

        private void dgvLayout_KeyDown(object sender, KeyEventArgs e)
        {

        }
        private void dgvLayout_KeyDown_1(object sender, KeyEventArgs e)
        {
            // Ctrl+R shows the timing label written by the cell click; Ctrl+C hides it again.
            if (e.KeyData == (Keys.Control | Keys.R))
            {
                label1.Visible = true;
            }
            if (e.KeyData == (Keys.Control | Keys.C))
            {
                label1.Visible = false;
            }
            
        }

      

        /// <summary>
        /// Highlighting is done when the list closes, because the SelectedIndexChanged handler does
        /// nothing.
        /// </summary>
        private void cmboRuns_DropDownClosed(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
               if (cmboRuns.Text != "Select Run")
               {
                   // Returns every run cell to Azure so the previous type's lime disappears first.
                   ClearBackColorOfCell();
                   int selectedRunTypeId = Convert.ToInt32(cmboRuns.SelectedValue);
                   DataTable dt1 = obj_LayOut.ShowAllLayoutPosition(selectedRunTypeId, sectionID);
                   if (dt1.Rows.Count > 0)
                   {
                       for (int i = 0; i < dt1.Rows.Count; i++)
                       {
                           int count = 0;
                           int layoutPosition = Convert.ToInt32(dt1.Rows[i]["LayoutPosition"]);
                           for (int j = 0; j < 8; j++)
                           {
                               for (int k = 29; k >= 0; k--)
                               {
                                   if (count == layoutPosition)
                                   {
                                       // Uses the same column-by-column walk as BindGrid to find
                                       // the cell for each position of the chosen type.
                                       dgvLayout.Rows[k].Cells[j].Style.BackColor = Color.Lime;
                                   }
                                   count++;
                               }
                           }
                       }

                   }
                   else
                   {
                       // With no positions for the chosen type, the whole section is redrawn
                       // instead.
                       BindGrid(sectionID);
                   }
                    // Booked runs are recoloured over the lime, leaving lime only on free runs of
                    // the chosen type.
                    InvokeThreeMethod();
               }
            this.Cursor = Cursors.Arrow;
        }
}
}

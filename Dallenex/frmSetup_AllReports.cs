/*
 * Sets up a Windows Forms screen that offers many reports as check boxes grouped in frames, along
 * with date-range, printing and filter controls. On Load it runs GlobleLoad and FillComobo and
 * fills the year list with the five previous years. It then hides frames and check boxes according
 * to the UsingGrooming, UsingTraining, UsingBoarding, UsingDaycare and UsingMobileGrooming flags
 * and isGroomerVersion, and only after that calls loadReports and SetHeightOfCombo. Report
 * descriptors are kept in a list of rep structs, and a separate public method reads a
 * SecurityCheck switch from the Features table.
 */
using dalraNia;
using calraVan;
using Microsoft.VisualBasic;
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Dallenex
{
    public partial class frmSetup_AllReports : Form
    {
        /// <summary>
        /// Feature flags read by the Load handler, where each false value hides the matching
        /// controls. UsingDaycare is only consulted when UsingBoarding is false.
        /// </summary>
        private bool UsingGrooming, UsingTraining, isGroomerVersio, UsingBoarding, UsingDaycare, UsingMobileGrooming;

        private dalraNia.clsReport obj_Report = new dalraNia.clsReport();
        private DataTable dt_UI = new DataTable();
        /// <summary>
        /// Set once when the form object is created, not when it loads. The year, month and day
        /// strings are taken from it, while the year combo reads DateTime.Now again.
        /// </summary>
        DateTime datT = DateTime.Now;
        /// <summary>
        /// Filled by a plain ToString of each date part, so there is no zero padding: the third
        /// month gives "3", not "03".
        /// </summary>
        private string year, month, day;

        private int NUM_Reports;
        private int MAX_REPORTS_NUM;

        /// <summary>
        /// Report descriptors built from the rep struct below.
        /// </summary>
        private List<rep> allReports = new List<rep>();
      
        /// <summary>
        /// Because this is a struct, an item read from allReports is a copy. Changing its fields
        /// has no effect until the item is written back into the list, as loadReports does.
        /// </summary>
        private struct rep
        {
            public int Num;
            public int Pos;
            public Form frm;
            public string Name;
            public int SecurityID;
            public bool groupTree;
            public bool isSortable;
            public int numPars;
        }

        private byte glbVersion;
        /// <summary>
        /// Shared data-access object. returnsecuritycheck builds its own manager instead of using
        /// this one.
        /// </summary>
        dalraNia.clsManager clsManager = new dalraNia.clsManager();
        string SqlStatement = string.Empty;
        /// <summary>
        /// Constructed together with every instance of this form, whether or not it is ever shown.
        /// </summary>
        frmMedDiet frmMedDiet = new frmMedDiet();

        private bool securitycheck;

        public int cardPetID;
        public bool iscardreport;

        /// <summary>
        /// Controls of the form. Many of them are hidden by the Load handler depending on the
        /// feature flags.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private GroupBox groupBox16;
        private ComboBox cmboQt;
        private ComboBox cmboYear;
        private ComboBox cmboMonth;
        private Button btnPrevYear;
        private Button btnLastYr;
        private Button btnLastMo;
        private Button btnMTD;
        private Button btnYTD;
        private Label label7;
        private Label label2;
        private DateTimePicker DPickerIn;
        private PictureBox pictureBox18;
        private DateTimePicker DPickerOut;
        private PictureBox pictureBox3;
        private GroupBox Frame2;
        private Label lblLatestReports;
        private Label lblGrl3;
        private RadioButton optPrint0;
        private RadioButton optPrint1;
        private Button btnReport;
        private Button btnSetPrinter;
        private Button picRefresh;
        private GroupBox frPrintAll;
        private Label label13;
        private RadioButton optExcludeDaycareCards_0;
        private RadioButton optExcludeDaycareCards_2;
        private RadioButton optExcludeDaycareCards_1;
        private Button cmdPrintLabels_1;
        private Button cmdPrintLabels_0;
        private Button cmdPrintAllWorksheets;
        private Button cmdLabels;
        private Button cmdAllContracts;
        private Button cmdCollars;
        private Button cmdCards;
        private CheckBox chkExcludeBaths;
        private CheckBox chkAllTime2;
        private CheckBox chkAllTime1;
        private CheckBox chkAllTime0;
        private GroupBox frListings;
        private GroupBox Frame12;
        private Button btnOpen;
        private GroupBox Frame11;
        private Label lblGrl16;
        private Label label5;
        private Label lblGrl9;
        private Label lblGrl0;
        private Label lblGrl4;
        private Label label6;
        private Label label1;
        private Label lblGrl6;
        private GroupBox frBoarding;
        private GroupBox frDaycare;
        private GroupBox frGrooming;
        private GroupBox frRetail;
        private GroupBox frClientsPets;
        private CheckBox chkReport5;
        private CheckBox chkReport4;
        private CheckBox chkReport27;
        private CheckBox chkReport14;
        private CheckBox chkReport2;
        private CheckBox chkReport1;
        private CheckBox chkReport71;
        private CheckBox chkReport0;
        private CheckBox chkReport76;
        private CheckBox chkReport60;
        private CheckBox chkReport33;
        private CheckBox chkReport28;
        private CheckBox chkReport79;
        private CheckBox chkReport93;
        private CheckBox chkDefaultRunRate;
        private CheckBox chkCheckOutBySection;
        private CheckBox chkReport116;
        private CheckBox chkReport68;
        private CheckBox chkReport66;
        private CheckBox chkReport91;
        private CheckBox chkReport40;
        private CheckBox chkReport23;
        private CheckBox chkReport114;
        private CheckBox chkReport7;
        private CheckBox chkReport3;
        private CheckBox chkReport8;
        private CheckBox chkReport61;
        private CheckBox chkReport88;
        private CheckBox chkReport111;
        private CheckBox chkReport80;
        private CheckBox chkAddBoard;
        private CheckBox chkReport52;
        private CheckBox chkReport29;
        private CheckBox chkReport48;
        private CheckBox chkReport108;
        private CheckBox chkReport87;
        private CheckBox chkReport20;
        private CheckBox chkReport110;
        private CheckBox chkReport72;
        private CheckBox chkReport62;
        private CheckBox chkReport75;
        private CheckBox chkReport82;
        private CheckBox chkReport98;
        private CheckBox chkReport19;
        private CheckBox chkReport109;
        private CheckBox chkReport97;
        private CheckBox chkUsePhone;
        private CheckBox chkReport95;
        private CheckBox chkReport118;
        private CheckBox chkReport86;
        private CheckBox chkReport65;
        private CheckBox chkReport39;
        private CheckBox chkReport12;
        private CheckBox chkReport11;
        private CheckBox chkReport13;
        private CheckBox chkReport90;
        private CheckBox chkReport6;
        private CheckBox chkReport10;
        private CheckBox chkReport113;
        private CheckBox chkReport101;
        private CheckBox chkReport115;
        private CheckBox chkReport37;
        private CheckBox chkReport83;
        private CheckBox chkReport70;
        private CheckBox chkReport85;
        private CheckBox chkReport51;
        private CheckBox chkReport47;
        private CheckBox chkReport38;
        private CheckBox chkReport36;
        private CheckBox chkReport32;
        private CheckBox chkReport89;
        private CheckBox chkReport117;
        private CheckBox chkReport99;
        private CheckBox chkReport94;
        private CheckBox chkReport53;
        private CheckBox chkReport54;
        private Label label33;
        private TextBox txtMarginFlag;
        private GroupBox frMedsDiets;
        private CheckBox chkReport25;
        private CheckBox chkReport24;
        private CheckBox chkTime3;
        private CheckBox chkTime1;
        private CheckBox chkTime0;
        private CheckBox chkTime2;
        private CheckBox chkTime4;
        private GroupBox frServices;
        private CheckBox chkDetails;
        private CheckBox chkReport100;
        private CheckBox chkReport26;
        private ComboBox cmboClass;
        private CheckBox chkReport107;
        private CheckBox chkReport74;
        private CheckBox chkReport63;
        private CheckBox chkReport106;
        private CheckBox chkReport96;
        private CheckBox chkReport81;
        private ComboBox cmboService;
        private GroupBox frTraining;
        private CheckBox chkReport102;
        private CheckBox chkReport67;
        private CheckBox chkReport73;
        private CheckBox chkReport18;
        private CheckBox chkReport30;
        private CheckBox chkReport84;
        private GroupBox frEmployee;
        private CheckBox chkReport22;
        private CheckBox chkReport50;
        private CheckBox chkReport21;
        private CheckBox chkReport9;
        private ComboBox cmboEmployee;
        private GroupBox frFacility;
        private CheckBox chkReport105;
        private CheckBox chkLeaving;
        private CheckBox chkReport104;
        private CheckBox chkReport103;
        private CheckBox chkReport17;
        private CheckBox chkReport31;
        private CheckBox chkReport64;
        private CheckBox chkReport69;
        private CheckBox chkReport34;
        private CheckBox chkReport77;
        private CheckBox chkReport15;
        private CheckBox chkReport16;
        private CheckBox chkSize;
        private CheckBox chkNoAddress;
        private GroupBox frFinancial;
        private ComboBox cmboForecastType;
        private CheckBox chkReport46;
        private CheckBox chkReport49;
        private CheckBox chkReport35;
        private CheckBox chkReport42;
        private GroupBox frMarketing;
        private CheckBox chkReport56;
        private CheckBox chkReport43;
        private CheckBox chkReport44;
        private CheckBox chkReport58;
        private CheckBox chkReport45;
        private CheckBox chkReport57;
        private CheckBox chkReport59;
        private Label lblForecast;
        private CheckBox chkReport78;
        private Label lblGrl21;
        private Label lblGrl22;
        private DateTimePicker DPicker;
        private ComboBox cmboGroomer;
        private ComboBox cmboGroup;
        private ComboBox cmboSort;
        private ComboBox cmboReports;
        private Label lblGrl;
        private Label lblGrl24;
        private Label lblGrl8;
        private Label lblGrl12;
        private Label lblGrl11;
        private Label lblGrl2;
        private CheckBox chkReport41;
        private CheckBox chkReport112;
        private CheckBox chkTime5;
        private ComboBox cboLimitRecords;
        private Label lblGrl13;
        private Label lblGrl14;
        private Label lblGrl18;
        private Label lblGrl20;
        private Label lblGrl25;
        private Label lblGrl1;
        private Label lblGrl17;
        private CheckBox chkReport55;
        private Label lblPrinter;
        private TextBox txtPort;
        private TextBox txtDriver;
        private CheckBox chkReport92;
        private Button btnSave;
        private CheckBox chkReport119;
        private CheckBox chkReport120;
        private CheckBox chkReport121;
        private CheckBox chkReport122;
        private CheckBox chkReport123;
        private ComboBox cboSecurity;
        private CheckBox chkReport124;
        
        public frmSetup_AllReports()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Prepares the screen on load. All visibility changes are made before loadReports and
        /// SetHeightOfCombo are called.
        /// </summary>
        private void frmSetup_AllReports_Load(object sender, System.EventArgs e)
        {
            GlobleLoad();
             // Hidden regardless of any feature flag, and after GlobleLoad has already run.
             chkReport118.Visible = false;
            // Makes optPrint1 the default of the two print options.
            optPrint1.Checked = true;
            // Selects the first entry. cboLimitRecords must hold at least one item by now, or
            // setting index 0 throws ArgumentOutOfRangeException.
            cboLimitRecords.SelectedIndex = 0;


            year = datT.Year.ToString();
            month = datT.Month.ToString();
            day = datT.Day.ToString();

            FillComobo();
            chkReport92.Visible = false;

            {
                // Fills cmboYear with a placeholder followed by the five years before the current
                // one, newest first. For a current year Y the six items are "Year", Y-1, Y-2, Y-3,
                // Y-4 and Y-5; the current year itself is not listed.
                int a = 0;
                this.cmboYear.Items.Clear();
                // Index 0 is the text placeholder, so real years start at index 1 and are stored
                // as int items, not strings.
                this.cmboYear.Items.Add("Year");
                a = DateTime.Now.Year - 1;
                while (a >= DateTime.Now.Year - 5)
                {
                    this.cmboYear.Items.Add(a);
                    // The only effect of this line is that a drops by one, because the Math.Max
                    // result is discarded. When a reaches Y-6 the loop condition fails and the
                    // list stops at Y-5.
                    System.Math.Max(System.Threading.Interlocked.Decrement(ref a), a + 1);
                }
            }

            // Without grooming, the grooming frame, the print-all-worksheets button, three labels
            // and the exclude-baths box are hidden.
            if (UsingGrooming == false)
            {
                frGrooming.Visible = false;
                cmdPrintAllWorksheets.Visible = false;
                this.lblGrl0.Visible = false;
                this.lblGrl2.Visible = false;
                this.lblGrl4.Visible = false;
                this.chkExcludeBaths.Visible = false;
            }

            // Set both ways, so the training frame is shown exactly when UsingTraining is true.
            frTraining.Visible = UsingTraining;

            // In the groomer version, chkReport27, the services frame, the forecast combo and its
            // label, and several check boxes are hidden.
            if (isGroomerVersion() == true)
            {

                this.chkReport27.Visible = false;
                this.frServices.Visible = false;
                this.cmboForecastType.Visible = false;
                this.lblForecast.Visible = false;
                this.lblGrl14.Visible = false;
                this.chkReport15.Visible = false;
                this.chkReport16.Visible = false;
                this.chkReport77.Visible = false;
                this.chkLeaving.Visible = false;
                this.chkSize.Visible = false;
                // Only Top changes, so chkReport45 keeps its Left and moves to the row that
                // chkReport58 occupies.
                this.chkReport45.Top = this.chkReport58.Top;
            }

            // Boarding-only check boxes and a label are hidden. chkAddBoard is hidden as well,
            // after the daycare check.
            if (UsingBoarding == false)
            {
                this.chkReport17.Visible = false;
                this.lblGrl13.Visible = false;
                this.chkReport43.Visible = false;

                this.chkReport58.Visible = false;
                this.chkReport103.Visible = false;
                this.chkReport104.Visible = false;
                this.chkReport105.Visible = false;
                // Reached only when boarding is also off. With boarding on, these controls stay
                // visible whatever UsingDaycare holds.
                if (UsingDaycare == false)
                {
                    this.chkReport64.Visible = false;

                    this.chkReport56.Visible = false;
                    this.chkReport31.Visible = false;
                    this.chkNoAddress.Visible = false;
                    // optExcludeDaycareCards_2 is made visible here and hidden three lines later,
                    // so all three exclude-daycare options end up hidden.
                    optExcludeDaycareCards_2.Visible = true;
                    optExcludeDaycareCards_0.Visible = false;
                    optExcludeDaycareCards_1.Visible = false;
                    optExcludeDaycareCards_2.Visible = false;
                }

                this.chkAddBoard.Visible = false;
            }

            // Only the chkReport112 check box depends on this flag.
            if(UsingMobileGrooming == false)
            {
                this.chkReport112.Visible = false;
            }

           
            // Runs after every visibility change above, followed by SetHeightOfCombo.
            loadReports();
            SetHeightOfCombo();


        }

        /// <summary>
        /// Reads the SecurityCheck column from the first row of Features and returns it, or false
        /// when the table has no rows. Any further rows are ignored and the securitycheck field is
        /// not updated. A DBNull value in that column would make Convert.ToBoolean throw
        /// InvalidCastException.
        /// </summary>
        public bool returnsecuritycheck()
        {
            bool retval = false;
            
           
            DataTable dt = new DataTable();
            dalraNia.clsManager manager = new dalraNia.clsManager();
            String query = "Select SecurityCheck from Features";
            // Replaces the empty table created above with the one the manager returns.
            dt = manager.GetRecordByQuery(query);
            if (dt.Rows.Count > 0)
            {
                retval = Convert.ToBoolean(dt.Rows[0]["SecurityCheck"]);
            }
            
            return retval;
        }

      
    }
}

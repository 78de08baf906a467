namespace Dallenex
{
    public partial class frmSetup_AllReports
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetup_AllReports));
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.cmboYear = new System.Windows.Forms.ComboBox();
            this.cmboQt = new System.Windows.Forms.ComboBox();
            this.cmboMonth = new System.Windows.Forms.ComboBox();
            this.btnPrevYear = new System.Windows.Forms.Button();
            this.btnLastYr = new System.Windows.Forms.Button();
            this.btnLastMo = new System.Windows.Forms.Button();
            this.btnMTD = new System.Windows.Forms.Button();
            this.btnYTD = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.DPickerIn = new System.Windows.Forms.DateTimePicker();
            this.pictureBox18 = new System.Windows.Forms.PictureBox();
            this.DPickerOut = new System.Windows.Forms.DateTimePicker();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.Frame2 = new System.Windows.Forms.GroupBox();
            this.lblPrinter = new System.Windows.Forms.Label();
            this.lblGrl20 = new System.Windows.Forms.Label();
            this.cmboSort = new System.Windows.Forms.ComboBox();
            this.lblLatestReports = new System.Windows.Forms.Label();
            this.lblGrl3 = new System.Windows.Forms.Label();
            this.optPrint0 = new System.Windows.Forms.RadioButton();
            this.optPrint1 = new System.Windows.Forms.RadioButton();
            this.btnReport = new System.Windows.Forms.Button();
            this.btnSetPrinter = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.picRefresh = new System.Windows.Forms.Button();
            this.frPrintAll = new System.Windows.Forms.GroupBox();
            this.lblGrl12 = new System.Windows.Forms.Label();
            this.lblGrl11 = new System.Windows.Forms.Label();
            this.lblGrl2 = new System.Windows.Forms.Label();
            this.lblGrl24 = new System.Windows.Forms.Label();
            this.lblGrl8 = new System.Windows.Forms.Label();
            this.lblGrl = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.optExcludeDaycareCards_0 = new System.Windows.Forms.RadioButton();
            this.optExcludeDaycareCards_2 = new System.Windows.Forms.RadioButton();
            this.optExcludeDaycareCards_1 = new System.Windows.Forms.RadioButton();
            this.cmdPrintLabels_1 = new System.Windows.Forms.Button();
            this.cmdPrintLabels_0 = new System.Windows.Forms.Button();
            this.cmdPrintAllWorksheets = new System.Windows.Forms.Button();
            this.cmdLabels = new System.Windows.Forms.Button();
            this.cmdAllContracts = new System.Windows.Forms.Button();
            this.cmdCollars = new System.Windows.Forms.Button();
            this.cmdCards = new System.Windows.Forms.Button();
            this.chkExcludeBaths = new System.Windows.Forms.CheckBox();
            this.chkAllTime2 = new System.Windows.Forms.CheckBox();
            this.chkAllTime1 = new System.Windows.Forms.CheckBox();
            this.chkAllTime0 = new System.Windows.Forms.CheckBox();
            this.frListings = new System.Windows.Forms.GroupBox();
            this.chkReport55 = new System.Windows.Forms.CheckBox();
            this.chkReport27 = new System.Windows.Forms.CheckBox();
            this.chkReport14 = new System.Windows.Forms.CheckBox();
            this.chkReport4 = new System.Windows.Forms.CheckBox();
            this.chkReport5 = new System.Windows.Forms.CheckBox();
            this.Frame12 = new System.Windows.Forms.GroupBox();
            this.cmboReports = new System.Windows.Forms.ComboBox();
            this.btnOpen = new System.Windows.Forms.Button();
            this.Frame11 = new System.Windows.Forms.GroupBox();
            this.chkReport124 = new System.Windows.Forms.CheckBox();
            this.cboSecurity = new System.Windows.Forms.ComboBox();
            this.lblGrl16 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblGrl9 = new System.Windows.Forms.Label();
            this.lblGrl0 = new System.Windows.Forms.Label();
            this.lblGrl4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblGrl6 = new System.Windows.Forms.Label();
            this.frBoarding = new System.Windows.Forms.GroupBox();
            this.chkReport116 = new System.Windows.Forms.CheckBox();
            this.chkCheckOutBySection = new System.Windows.Forms.CheckBox();
            this.chkDefaultRunRate = new System.Windows.Forms.CheckBox();
            this.chkReport93 = new System.Windows.Forms.CheckBox();
            this.chkReport79 = new System.Windows.Forms.CheckBox();
            this.chkReport76 = new System.Windows.Forms.CheckBox();
            this.chkReport60 = new System.Windows.Forms.CheckBox();
            this.chkReport33 = new System.Windows.Forms.CheckBox();
            this.chkReport28 = new System.Windows.Forms.CheckBox();
            this.chkReport2 = new System.Windows.Forms.CheckBox();
            this.chkReport1 = new System.Windows.Forms.CheckBox();
            this.chkReport71 = new System.Windows.Forms.CheckBox();
            this.chkReport0 = new System.Windows.Forms.CheckBox();
            this.frDaycare = new System.Windows.Forms.GroupBox();
            this.lblGrl17 = new System.Windows.Forms.Label();
            this.lblGrl1 = new System.Windows.Forms.Label();
            this.chkReport41 = new System.Windows.Forms.CheckBox();
            this.cmboGroup = new System.Windows.Forms.ComboBox();
            this.chkAddBoard = new System.Windows.Forms.CheckBox();
            this.chkReport88 = new System.Windows.Forms.CheckBox();
            this.chkReport111 = new System.Windows.Forms.CheckBox();
            this.chkReport80 = new System.Windows.Forms.CheckBox();
            this.chkReport61 = new System.Windows.Forms.CheckBox();
            this.chkReport68 = new System.Windows.Forms.CheckBox();
            this.chkReport66 = new System.Windows.Forms.CheckBox();
            this.chkReport91 = new System.Windows.Forms.CheckBox();
            this.chkReport40 = new System.Windows.Forms.CheckBox();
            this.chkReport23 = new System.Windows.Forms.CheckBox();
            this.chkReport114 = new System.Windows.Forms.CheckBox();
            this.chkReport7 = new System.Windows.Forms.CheckBox();
            this.chkReport3 = new System.Windows.Forms.CheckBox();
            this.chkReport8 = new System.Windows.Forms.CheckBox();
            this.frGrooming = new System.Windows.Forms.GroupBox();
            this.chkReport112 = new System.Windows.Forms.CheckBox();
            this.cmboGroomer = new System.Windows.Forms.ComboBox();
            this.chkReport109 = new System.Windows.Forms.CheckBox();
            this.chkReport98 = new System.Windows.Forms.CheckBox();
            this.chkReport19 = new System.Windows.Forms.CheckBox();
            this.chkReport82 = new System.Windows.Forms.CheckBox();
            this.chkReport75 = new System.Windows.Forms.CheckBox();
            this.chkReport62 = new System.Windows.Forms.CheckBox();
            this.chkReport110 = new System.Windows.Forms.CheckBox();
            this.chkReport72 = new System.Windows.Forms.CheckBox();
            this.chkReport52 = new System.Windows.Forms.CheckBox();
            this.chkReport29 = new System.Windows.Forms.CheckBox();
            this.chkReport48 = new System.Windows.Forms.CheckBox();
            this.chkReport108 = new System.Windows.Forms.CheckBox();
            this.chkReport87 = new System.Windows.Forms.CheckBox();
            this.chkReport20 = new System.Windows.Forms.CheckBox();
            this.frRetail = new System.Windows.Forms.GroupBox();
            this.chkReport121 = new System.Windows.Forms.CheckBox();
            this.chkReport120 = new System.Windows.Forms.CheckBox();
            this.cmboClass = new System.Windows.Forms.ComboBox();
            this.txtMarginFlag = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.chkReport53 = new System.Windows.Forms.CheckBox();
            this.chkReport54 = new System.Windows.Forms.CheckBox();
            this.chkReport89 = new System.Windows.Forms.CheckBox();
            this.chkReport117 = new System.Windows.Forms.CheckBox();
            this.chkReport99 = new System.Windows.Forms.CheckBox();
            this.chkReport94 = new System.Windows.Forms.CheckBox();
            this.chkReport37 = new System.Windows.Forms.CheckBox();
            this.chkReport83 = new System.Windows.Forms.CheckBox();
            this.chkReport70 = new System.Windows.Forms.CheckBox();
            this.chkReport85 = new System.Windows.Forms.CheckBox();
            this.chkReport51 = new System.Windows.Forms.CheckBox();
            this.chkReport47 = new System.Windows.Forms.CheckBox();
            this.chkReport38 = new System.Windows.Forms.CheckBox();
            this.chkReport36 = new System.Windows.Forms.CheckBox();
            this.chkReport32 = new System.Windows.Forms.CheckBox();
            this.frClientsPets = new System.Windows.Forms.GroupBox();
            this.lblGrl25 = new System.Windows.Forms.Label();
            this.chkReport92 = new System.Windows.Forms.CheckBox();
            this.chkReport113 = new System.Windows.Forms.CheckBox();
            this.chkReport101 = new System.Windows.Forms.CheckBox();
            this.chkReport115 = new System.Windows.Forms.CheckBox();
            this.chkReport10 = new System.Windows.Forms.CheckBox();
            this.chkReport97 = new System.Windows.Forms.CheckBox();
            this.chkUsePhone = new System.Windows.Forms.CheckBox();
            this.chkReport95 = new System.Windows.Forms.CheckBox();
            this.chkReport118 = new System.Windows.Forms.CheckBox();
            this.chkReport86 = new System.Windows.Forms.CheckBox();
            this.chkReport65 = new System.Windows.Forms.CheckBox();
            this.chkReport39 = new System.Windows.Forms.CheckBox();
            this.chkReport12 = new System.Windows.Forms.CheckBox();
            this.chkReport11 = new System.Windows.Forms.CheckBox();
            this.chkReport13 = new System.Windows.Forms.CheckBox();
            this.chkReport90 = new System.Windows.Forms.CheckBox();
            this.chkReport6 = new System.Windows.Forms.CheckBox();
            this.frMedsDiets = new System.Windows.Forms.GroupBox();
            this.chkTime5 = new System.Windows.Forms.CheckBox();
            this.chkTime1 = new System.Windows.Forms.CheckBox();
            this.chkTime0 = new System.Windows.Forms.CheckBox();
            this.chkTime2 = new System.Windows.Forms.CheckBox();
            this.chkTime4 = new System.Windows.Forms.CheckBox();
            this.chkTime3 = new System.Windows.Forms.CheckBox();
            this.chkReport25 = new System.Windows.Forms.CheckBox();
            this.chkReport24 = new System.Windows.Forms.CheckBox();
            this.frServices = new System.Windows.Forms.GroupBox();
            this.chkReport81 = new System.Windows.Forms.CheckBox();
            this.chkReport96 = new System.Windows.Forms.CheckBox();
            this.chkReport107 = new System.Windows.Forms.CheckBox();
            this.chkReport74 = new System.Windows.Forms.CheckBox();
            this.chkReport63 = new System.Windows.Forms.CheckBox();
            this.chkReport106 = new System.Windows.Forms.CheckBox();
            this.chkDetails = new System.Windows.Forms.CheckBox();
            this.chkReport100 = new System.Windows.Forms.CheckBox();
            this.chkReport26 = new System.Windows.Forms.CheckBox();
            this.cmboService = new System.Windows.Forms.ComboBox();
            this.frTraining = new System.Windows.Forms.GroupBox();
            this.chkReport30 = new System.Windows.Forms.CheckBox();
            this.chkReport84 = new System.Windows.Forms.CheckBox();
            this.chkReport102 = new System.Windows.Forms.CheckBox();
            this.chkReport67 = new System.Windows.Forms.CheckBox();
            this.chkReport73 = new System.Windows.Forms.CheckBox();
            this.chkReport18 = new System.Windows.Forms.CheckBox();
            this.frEmployee = new System.Windows.Forms.GroupBox();
            this.cmboEmployee = new System.Windows.Forms.ComboBox();
            this.chkReport22 = new System.Windows.Forms.CheckBox();
            this.chkReport50 = new System.Windows.Forms.CheckBox();
            this.chkReport21 = new System.Windows.Forms.CheckBox();
            this.chkReport9 = new System.Windows.Forms.CheckBox();
            this.frFacility = new System.Windows.Forms.GroupBox();
            this.lblGrl13 = new System.Windows.Forms.Label();
            this.lblGrl14 = new System.Windows.Forms.Label();
            this.chkSize = new System.Windows.Forms.CheckBox();
            this.chkNoAddress = new System.Windows.Forms.CheckBox();
            this.chkReport105 = new System.Windows.Forms.CheckBox();
            this.chkLeaving = new System.Windows.Forms.CheckBox();
            this.chkReport104 = new System.Windows.Forms.CheckBox();
            this.chkReport103 = new System.Windows.Forms.CheckBox();
            this.chkReport17 = new System.Windows.Forms.CheckBox();
            this.chkReport31 = new System.Windows.Forms.CheckBox();
            this.chkReport64 = new System.Windows.Forms.CheckBox();
            this.chkReport69 = new System.Windows.Forms.CheckBox();
            this.chkReport34 = new System.Windows.Forms.CheckBox();
            this.chkReport77 = new System.Windows.Forms.CheckBox();
            this.chkReport15 = new System.Windows.Forms.CheckBox();
            this.chkReport16 = new System.Windows.Forms.CheckBox();
            this.frFinancial = new System.Windows.Forms.GroupBox();
            this.chkReport123 = new System.Windows.Forms.CheckBox();
            this.chkReport122 = new System.Windows.Forms.CheckBox();
            this.lblGrl18 = new System.Windows.Forms.Label();
            this.cboLimitRecords = new System.Windows.Forms.ComboBox();
            this.DPicker = new System.Windows.Forms.DateTimePicker();
            this.lblGrl22 = new System.Windows.Forms.Label();
            this.lblGrl21 = new System.Windows.Forms.Label();
            this.chkReport78 = new System.Windows.Forms.CheckBox();
            this.lblForecast = new System.Windows.Forms.Label();
            this.chkReport58 = new System.Windows.Forms.CheckBox();
            this.chkReport45 = new System.Windows.Forms.CheckBox();
            this.chkReport57 = new System.Windows.Forms.CheckBox();
            this.chkReport59 = new System.Windows.Forms.CheckBox();
            this.cmboForecastType = new System.Windows.Forms.ComboBox();
            this.chkReport46 = new System.Windows.Forms.CheckBox();
            this.chkReport49 = new System.Windows.Forms.CheckBox();
            this.chkReport35 = new System.Windows.Forms.CheckBox();
            this.chkReport42 = new System.Windows.Forms.CheckBox();
            this.frMarketing = new System.Windows.Forms.GroupBox();
            this.chkReport119 = new System.Windows.Forms.CheckBox();
            this.chkReport56 = new System.Windows.Forms.CheckBox();
            this.chkReport43 = new System.Windows.Forms.CheckBox();
            this.chkReport44 = new System.Windows.Forms.CheckBox();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.txtDriver = new System.Windows.Forms.TextBox();
            this.groupBox16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.Frame2.SuspendLayout();
            this.frPrintAll.SuspendLayout();
            this.frListings.SuspendLayout();
            this.Frame12.SuspendLayout();
            this.Frame11.SuspendLayout();
            this.frBoarding.SuspendLayout();
            this.frDaycare.SuspendLayout();
            this.frGrooming.SuspendLayout();
            this.frRetail.SuspendLayout();
            this.frClientsPets.SuspendLayout();
            this.frMedsDiets.SuspendLayout();
            this.frServices.SuspendLayout();
            this.frTraining.SuspendLayout();
            this.frEmployee.SuspendLayout();
            this.frFacility.SuspendLayout();
            this.frFinancial.SuspendLayout();
            this.frMarketing.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.cmboYear);
            this.groupBox16.Controls.Add(this.cmboQt);
            this.groupBox16.Controls.Add(this.cmboMonth);
            this.groupBox16.Controls.Add(this.btnPrevYear);
            this.groupBox16.Controls.Add(this.btnLastYr);
            this.groupBox16.Controls.Add(this.btnLastMo);
            this.groupBox16.Controls.Add(this.btnMTD);
            this.groupBox16.Controls.Add(this.btnYTD);
            this.groupBox16.Controls.Add(this.label7);
            this.groupBox16.Controls.Add(this.label2);
            this.groupBox16.Controls.Add(this.DPickerIn);
            this.groupBox16.Controls.Add(this.pictureBox18);
            this.groupBox16.Controls.Add(this.DPickerOut);
            this.groupBox16.Controls.Add(this.pictureBox3);
            this.groupBox16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold);
            this.groupBox16.ForeColor = System.Drawing.Color.MidnightBlue;
            this.groupBox16.Location = new System.Drawing.Point(12, 1);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(273, 123);
            this.groupBox16.TabIndex = 1068;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Choose Date";
            // 
            // cmboYear
            // 
            this.cmboYear.BackColor = System.Drawing.SystemColors.MenuBar;
            this.cmboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.cmboYear.FormattingEnabled = true;
            this.cmboYear.Items.AddRange(new object[] {
            "Year"});
            this.cmboYear.Location = new System.Drawing.Point(204, 88);
            this.cmboYear.Name = "cmboYear";
            this.cmboYear.Size = new System.Drawing.Size(60, 21);
            this.cmboYear.TabIndex = 1081;
            this.cmboYear.SelectedIndexChanged += new System.EventHandler(this.cmboYear_SelectedIndexChanged);
            // 
            // cmboQt
            // 
            this.cmboQt.BackColor = System.Drawing.SystemColors.MenuBar;
            this.cmboQt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboQt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.cmboQt.FormattingEnabled = true;
            this.cmboQt.Items.AddRange(new object[] {
            "Quarter",
            "1st Qt",
            "2nd Qt",
            "3rd Qt",
            "4th Qt"});
            this.cmboQt.Location = new System.Drawing.Point(125, 87);
            this.cmboQt.Name = "cmboQt";
            this.cmboQt.Size = new System.Drawing.Size(74, 21);
            this.cmboQt.TabIndex = 1083;
            this.cmboQt.SelectedIndexChanged += new System.EventHandler(this.cmboQt_SelectedIndexChanged);
            // 
            // cmboMonth
            // 
            this.cmboMonth.BackColor = System.Drawing.SystemColors.MenuBar;
            this.cmboMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboMonth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.cmboMonth.FormattingEnabled = true;
            this.cmboMonth.Items.AddRange(new object[] {
            "Month",
            "01 - Jan",
            "02 - Feb",
            "03 - Mar",
            "04 - Apr",
            "05 - May",
            "06 - Jun",
            "07 - Jul",
            "08 - Aug",
            "09 - Sep",
            "10 - Oct",
            "11 - Nov",
            "12 - Dec"});
            this.cmboMonth.Location = new System.Drawing.Point(125, 57);
            this.cmboMonth.Name = "cmboMonth";
            this.cmboMonth.Size = new System.Drawing.Size(75, 21);
            this.cmboMonth.TabIndex = 806;
            this.cmboMonth.SelectedIndexChanged += new System.EventHandler(this.cmboMonth_SelectedIndexChanged);
            // 
            // btnPrevYear
            // 
            this.btnPrevYear.BackColor = System.Drawing.Color.Transparent;
            this.btnPrevYear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrevYear.BackgroundImage")));
            this.btnPrevYear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnPrevYear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrevYear.FlatAppearance.BorderSize = 0;
            this.btnPrevYear.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnPrevYear.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnPrevYear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrevYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.btnPrevYear.ForeColor = System.Drawing.Color.White;
            this.btnPrevYear.Location = new System.Drawing.Point(204, 58);
            this.btnPrevYear.Name = "btnPrevYear";
            this.btnPrevYear.Size = new System.Drawing.Size(60, 24);
            this.btnPrevYear.TabIndex = 1080;
            this.btnPrevYear.Text = "Pre. Yr";
            this.btnPrevYear.UseVisualStyleBackColor = false;
            this.btnPrevYear.Click += new System.EventHandler(this.btnPrevYear_Click);
            // 
            // btnLastYr
            // 
            this.btnLastYr.BackColor = System.Drawing.Color.Transparent;
            this.btnLastYr.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLastYr.BackgroundImage")));
            this.btnLastYr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnLastYr.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLastYr.FlatAppearance.BorderSize = 0;
            this.btnLastYr.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnLastYr.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnLastYr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLastYr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.btnLastYr.ForeColor = System.Drawing.Color.White;
            this.btnLastYr.Location = new System.Drawing.Point(10, 88);
            this.btnLastYr.Name = "btnLastYr";
            this.btnLastYr.Size = new System.Drawing.Size(51, 24);
            this.btnLastYr.TabIndex = 1079;
            this.btnLastYr.Text = "Last Yr";
            this.btnLastYr.UseVisualStyleBackColor = false;
            this.btnLastYr.Click += new System.EventHandler(this.btnLastYr_Click);
            // 
            // btnLastMo
            // 
            this.btnLastMo.BackColor = System.Drawing.Color.Transparent;
            this.btnLastMo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLastMo.BackgroundImage")));
            this.btnLastMo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnLastMo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLastMo.FlatAppearance.BorderSize = 0;
            this.btnLastMo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnLastMo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnLastMo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLastMo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.btnLastMo.ForeColor = System.Drawing.Color.White;
            this.btnLastMo.Location = new System.Drawing.Point(64, 87);
            this.btnLastMo.Name = "btnLastMo";
            this.btnLastMo.Size = new System.Drawing.Size(59, 24);
            this.btnLastMo.TabIndex = 1078;
            this.btnLastMo.Text = "Last Mo";
            this.btnLastMo.UseVisualStyleBackColor = false;
            this.btnLastMo.Click += new System.EventHandler(this.btnLastMo_Click);
            // 
            // btnMTD
            // 
            this.btnMTD.BackColor = System.Drawing.Color.Transparent;
            this.btnMTD.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMTD.BackgroundImage")));
            this.btnMTD.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnMTD.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMTD.FlatAppearance.BorderSize = 0;
            this.btnMTD.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnMTD.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnMTD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMTD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.btnMTD.ForeColor = System.Drawing.Color.White;
            this.btnMTD.Location = new System.Drawing.Point(63, 57);
            this.btnMTD.Name = "btnMTD";
            this.btnMTD.Size = new System.Drawing.Size(59, 24);
            this.btnMTD.TabIndex = 1077;
            this.btnMTD.Text = "MTD";
            this.btnMTD.UseVisualStyleBackColor = false;
            this.btnMTD.Click += new System.EventHandler(this.btnMTD_Click);
            // 
            // btnYTD
            // 
            this.btnYTD.BackColor = System.Drawing.Color.Transparent;
            this.btnYTD.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnYTD.BackgroundImage")));
            this.btnYTD.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnYTD.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnYTD.FlatAppearance.BorderSize = 0;
            this.btnYTD.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnYTD.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnYTD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnYTD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.btnYTD.ForeColor = System.Drawing.Color.White;
            this.btnYTD.Location = new System.Drawing.Point(10, 58);
            this.btnYTD.Name = "btnYTD";
            this.btnYTD.Size = new System.Drawing.Size(50, 24);
            this.btnYTD.TabIndex = 1076;
            this.btnYTD.Text = "YTD";
            this.btnYTD.UseVisualStyleBackColor = false;
            this.btnYTD.Click += new System.EventHandler(this.btnYTD_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F);
            this.label7.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label7.Location = new System.Drawing.Point(137, 25);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 15);
            this.label7.TabIndex = 840;
            this.label7.Text = "End";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F);
            this.label2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label2.Location = new System.Drawing.Point(2, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 15);
            this.label2.TabIndex = 839;
            this.label2.Text = "Start";
            // 
            // DPickerIn
            // 
            this.DPickerIn.CalendarMonthBackground = System.Drawing.SystemColors.Window;
            this.DPickerIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.DPickerIn.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DPickerIn.Location = new System.Drawing.Point(43, 23);
            this.DPickerIn.Name = "DPickerIn";
            this.DPickerIn.Size = new System.Drawing.Size(89, 21);
            this.DPickerIn.TabIndex = 760;
            // 
            // pictureBox18
            // 
            this.pictureBox18.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox18.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox18.BackgroundImage")));
            this.pictureBox18.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox18.Enabled = false;
            this.pictureBox18.ErrorImage = null;
            this.pictureBox18.InitialImage = null;
            this.pictureBox18.Location = new System.Drawing.Point(42, 22);
            this.pictureBox18.Name = "pictureBox18";
            this.pictureBox18.Size = new System.Drawing.Size(92, 26);
            this.pictureBox18.TabIndex = 759;
            this.pictureBox18.TabStop = false;
            // 
            // DPickerOut
            // 
            this.DPickerOut.CalendarMonthBackground = System.Drawing.SystemColors.Window;
            this.DPickerOut.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.DPickerOut.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DPickerOut.Location = new System.Drawing.Point(169, 21);
            this.DPickerOut.Name = "DPickerOut";
            this.DPickerOut.Size = new System.Drawing.Size(90, 23);
            this.DPickerOut.TabIndex = 762;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox3.BackgroundImage")));
            this.pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox3.Enabled = false;
            this.pictureBox3.ErrorImage = null;
            this.pictureBox3.InitialImage = null;
            this.pictureBox3.Location = new System.Drawing.Point(167, 20);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(94, 26);
            this.pictureBox3.TabIndex = 761;
            this.pictureBox3.TabStop = false;
            // 
            // Frame2
            // 
            this.Frame2.Controls.Add(this.lblPrinter);
            this.Frame2.Controls.Add(this.lblGrl20);
            this.Frame2.Controls.Add(this.cmboSort);
            this.Frame2.Controls.Add(this.lblLatestReports);
            this.Frame2.Controls.Add(this.lblGrl3);
            this.Frame2.Controls.Add(this.optPrint0);
            this.Frame2.Controls.Add(this.optPrint1);
            this.Frame2.Controls.Add(this.btnReport);
            this.Frame2.Controls.Add(this.btnSetPrinter);
            this.Frame2.Controls.Add(this.btnSave);
            this.Frame2.Controls.Add(this.picRefresh);
            this.Frame2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold);
            this.Frame2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Frame2.Location = new System.Drawing.Point(13, 127);
            this.Frame2.Name = "Frame2";
            this.Frame2.Size = new System.Drawing.Size(271, 159);
            this.Frame2.TabIndex = 1069;
            this.Frame2.TabStop = false;
            this.Frame2.Text = "Report Option";
            // 
            // lblPrinter
            // 
            this.lblPrinter.AutoSize = true;
            this.lblPrinter.BackColor = System.Drawing.Color.Transparent;
            this.lblPrinter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.lblPrinter.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblPrinter.Location = new System.Drawing.Point(75, 43);
            this.lblPrinter.Name = "lblPrinter";
            this.lblPrinter.Size = new System.Drawing.Size(74, 13);
            this.lblPrinter.TabIndex = 1117;
            this.lblPrinter.Text = "Default Printer";
            // 
            // lblGrl20
            // 
            this.lblGrl20.AutoSize = true;
            this.lblGrl20.BackColor = System.Drawing.Color.Transparent;
            this.lblGrl20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.lblGrl20.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblGrl20.Location = new System.Drawing.Point(13, 115);
            this.lblGrl20.Name = "lblGrl20";
            this.lblGrl20.Size = new System.Drawing.Size(40, 13);
            this.lblGrl20.TabIndex = 1116;
            this.lblGrl20.Text = "Sort by";
            // 
            // cmboSort
            // 
            this.cmboSort.BackColor = System.Drawing.SystemColors.MenuBar;
            this.cmboSort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboSort.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.cmboSort.FormattingEnabled = true;
            this.cmboSort.Items.AddRange(new object[] {
            "Last Name",
            "Pet Name",
            "Other"});
            this.cmboSort.Location = new System.Drawing.Point(60, 111);
            this.cmboSort.Name = "cmboSort";
            this.cmboSort.Size = new System.Drawing.Size(99, 21);
            this.cmboSort.TabIndex = 1115;
            // 
            // lblLatestReports
            // 
            this.lblLatestReports.AutoSize = true;
            this.lblLatestReports.BackColor = System.Drawing.Color.Transparent;
            this.lblLatestReports.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLatestReports.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Underline);
            this.lblLatestReports.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblLatestReports.Location = new System.Drawing.Point(58, 137);
            this.lblLatestReports.Name = "lblLatestReports";
            this.lblLatestReports.Size = new System.Drawing.Size(100, 15);
            this.lblLatestReports.TabIndex = 1088;
            this.lblLatestReports.Text = "Reports Versions";
            this.lblLatestReports.Click += new System.EventHandler(this.lblLatestReports_Click);
            // 
            // lblGrl3
            // 
            this.lblGrl3.AutoSize = true;
            this.lblGrl3.BackColor = System.Drawing.Color.Transparent;
            this.lblGrl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.lblGrl3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblGrl3.Location = new System.Drawing.Point(199, 113);
            this.lblGrl3.Name = "lblGrl3";
            this.lblGrl3.Size = new System.Drawing.Size(65, 13);
            this.lblGrl3.TabIndex = 877;
            this.lblGrl3.Text = "Uncheck All";
            // 
            // optPrint0
            // 
            this.optPrint0.AutoSize = true;
            this.optPrint0.BackColor = System.Drawing.Color.Transparent;
            this.optPrint0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.optPrint0.ForeColor = System.Drawing.Color.MidnightBlue;
            this.optPrint0.Location = new System.Drawing.Point(18, 40);
            this.optPrint0.Name = "optPrint0";
            this.optPrint0.Size = new System.Drawing.Size(58, 17);
            this.optPrint0.TabIndex = 1076;
            this.optPrint0.Text = "Print to";
            this.optPrint0.UseVisualStyleBackColor = false;
            // 
            // optPrint1
            // 
            this.optPrint1.AutoSize = true;
            this.optPrint1.BackColor = System.Drawing.Color.Transparent;
            this.optPrint1.Checked = true;
            this.optPrint1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.optPrint1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.optPrint1.Location = new System.Drawing.Point(18, 20);
            this.optPrint1.Name = "optPrint1";
            this.optPrint1.Size = new System.Drawing.Size(104, 17);
            this.optPrint1.TabIndex = 1077;
            this.optPrint1.TabStop = true;
            this.optPrint1.Text = "Show on Screen";
            this.optPrint1.UseVisualStyleBackColor = false;
            // 
            // btnReport
            // 
            this.btnReport.BackColor = System.Drawing.Color.Transparent;
            this.btnReport.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnReport.BackgroundImage")));
            this.btnReport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnReport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReport.FlatAppearance.BorderSize = 0;
            this.btnReport.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnReport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnReport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReport.ForeColor = System.Drawing.Color.White;
            this.btnReport.Location = new System.Drawing.Point(56, 78);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(108, 24);
            this.btnReport.TabIndex = 768;
            this.btnReport.Text = "Open Reports";
            this.btnReport.UseVisualStyleBackColor = false;
            this.btnReport.Click += new System.EventHandler(this.btnOpenReports_Click);
            // 
            // btnSetPrinter
            // 
            this.btnSetPrinter.BackColor = System.Drawing.Color.Transparent;
            this.btnSetPrinter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSetPrinter.BackgroundImage")));
            this.btnSetPrinter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSetPrinter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSetPrinter.FlatAppearance.BorderSize = 0;
            this.btnSetPrinter.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSetPrinter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSetPrinter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetPrinter.Location = new System.Drawing.Point(231, 19);
            this.btnSetPrinter.Name = "btnSetPrinter";
            this.btnSetPrinter.Size = new System.Drawing.Size(23, 24);
            this.btnSetPrinter.TabIndex = 766;
            this.btnSetPrinter.UseVisualStyleBackColor = false;
            this.btnSetPrinter.Click += new System.EventHandler(this.btnSetPrinter_Click);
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
            this.btnSave.Location = new System.Drawing.Point(165, 113);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(23, 24);
            this.btnSave.TabIndex = 774;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // picRefresh
            // 
            this.picRefresh.BackColor = System.Drawing.Color.Transparent;
            this.picRefresh.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picRefresh.BackgroundImage")));
            this.picRefresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picRefresh.FlatAppearance.BorderSize = 0;
            this.picRefresh.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.picRefresh.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.picRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.picRefresh.Location = new System.Drawing.Point(217, 77);
            this.picRefresh.Name = "picRefresh";
            this.picRefresh.Size = new System.Drawing.Size(32, 34);
            this.picRefresh.TabIndex = 775;
            this.picRefresh.UseVisualStyleBackColor = false;
            this.picRefresh.Click += new System.EventHandler(this.picRefresh_Click);
            // 
            // frPrintAll
            // 
            this.frPrintAll.Controls.Add(this.lblGrl12);
            this.frPrintAll.Controls.Add(this.lblGrl11);
            this.frPrintAll.Controls.Add(this.lblGrl2);
            this.frPrintAll.Controls.Add(this.lblGrl24);
            this.frPrintAll.Controls.Add(this.lblGrl8);
            this.frPrintAll.Controls.Add(this.lblGrl);
            this.frPrintAll.Controls.Add(this.label13);
            this.frPrintAll.Controls.Add(this.optExcludeDaycareCards_0);
            this.frPrintAll.Controls.Add(this.optExcludeDaycareCards_2);
            this.frPrintAll.Controls.Add(this.optExcludeDaycareCards_1);
            this.frPrintAll.Controls.Add(this.cmdPrintLabels_1);
            this.frPrintAll.Controls.Add(this.cmdPrintLabels_0);
            this.frPrintAll.Controls.Add(this.cmdPrintAllWorksheets);
            this.frPrintAll.Controls.Add(this.cmdLabels);
            this.frPrintAll.Controls.Add(this.cmdAllContracts);
            this.frPrintAll.Controls.Add(this.cmdCollars);
            this.frPrintAll.Controls.Add(this.cmdCards);
            this.frPrintAll.Controls.Add(this.chkExcludeBaths);
            this.frPrintAll.Controls.Add(this.chkAllTime2);
            this.frPrintAll.Controls.Add(this.chkAllTime1);
            this.frPrintAll.Controls.Add(this.chkAllTime0);
            this.frPrintAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold);
            this.frPrintAll.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frPrintAll.Location = new System.Drawing.Point(12, 286);
            this.frPrintAll.Name = "frPrintAll";
            this.frPrintAll.Size = new System.Drawing.Size(274, 202);
            this.frPrintAll.TabIndex = 1070;
            this.frPrintAll.TabStop = false;
            this.frPrintAll.Text = "Print All Utility";
            // 
            // lblGrl12
            // 
            this.lblGrl12.AutoSize = true;
            this.lblGrl12.BackColor = System.Drawing.Color.Transparent;
            this.lblGrl12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblGrl12.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblGrl12.Location = new System.Drawing.Point(130, 179);
            this.lblGrl12.Name = "lblGrl12";
            this.lblGrl12.Size = new System.Drawing.Size(15, 15);
            this.lblGrl12.TabIndex = 1100;
            this.lblGrl12.Text = "3";
            // 
            // lblGrl11
            // 
            this.lblGrl11.AutoSize = true;
            this.lblGrl11.BackColor = System.Drawing.Color.Transparent;
            this.lblGrl11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblGrl11.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblGrl11.Location = new System.Drawing.Point(130, 148);
            this.lblGrl11.Name = "lblGrl11";
            this.lblGrl11.Size = new System.Drawing.Size(15, 15);
            this.lblGrl11.TabIndex = 1099;
            this.lblGrl11.Text = "3";
            // 
            // lblGrl2
            // 
            this.lblGrl2.AutoSize = true;
            this.lblGrl2.BackColor = System.Drawing.Color.Transparent;
            this.lblGrl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblGrl2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblGrl2.Location = new System.Drawing.Point(130, 120);
            this.lblGrl2.Name = "lblGrl2";
            this.lblGrl2.Size = new System.Drawing.Size(15, 15);
            this.lblGrl2.TabIndex = 1098;
            this.lblGrl2.Text = "2";
            // 
            // lblGrl24
            // 
            this.lblGrl24.AutoSize = true;
            this.lblGrl24.BackColor = System.Drawing.Color.Transparent;
            this.lblGrl24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblGrl24.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblGrl24.Location = new System.Drawing.Point(130, 55);
            this.lblGrl24.Name = "lblGrl24";
            this.lblGrl24.Size = new System.Drawing.Size(15, 15);
            this.lblGrl24.TabIndex = 1097;
            this.lblGrl24.Text = "1";
            // 
            // lblGrl8
            // 
            this.lblGrl8.AutoSize = true;
            this.lblGrl8.BackColor = System.Drawing.Color.Transparent;
            this.lblGrl8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblGrl8.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblGrl8.Location = new System.Drawing.Point(130, 76);
            this.lblGrl8.Name = "lblGrl8";
            this.lblGrl8.Size = new System.Drawing.Size(15, 15);
            this.lblGrl8.TabIndex = 1096;
            this.lblGrl8.Text = "1";
            // 
            // lblGrl
            // 
            this.lblGrl.AutoSize = true;
            this.lblGrl.BackColor = System.Drawing.Color.Transparent;
            this.lblGrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblGrl.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblGrl.Location = new System.Drawing.Point(131, 29);
            this.lblGrl.Name = "lblGrl";
            this.lblGrl.Size = new System.Drawing.Size(15, 15);
            this.lblGrl.TabIndex = 1095;
            this.lblGrl.Text = "1";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(158, 93);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(78, 17);
            this.label13.TabIndex = 1068;
            this.label13.Text = "--------------";
            // 
            // optExcludeDaycareCards_0
            // 
            this.optExcludeDaycareCards_0.AutoSize = true;
            this.optExcludeDaycareCards_0.BackColor = System.Drawing.Color.Transparent;
            this.optExcludeDaycareCards_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.optExcludeDaycareCards_0.ForeColor = System.Drawing.Color.MidnightBlue;
            this.optExcludeDaycareCards_0.Location = new System.Drawing.Point(152, 74);
            this.optExcludeDaycareCards_0.Name = "optExcludeDaycareCards_0";
            this.optExcludeDaycareCards_0.Size = new System.Drawing.Size(89, 17);
            this.optExcludeDaycareCards_0.TabIndex = 1075;
            this.optExcludeDaycareCards_0.TabStop = true;
            this.optExcludeDaycareCards_0.Text = "Daycare Only";
            this.optExcludeDaycareCards_0.UseVisualStyleBackColor = false;
            // 
            // optExcludeDaycareCards_2
            // 
            this.optExcludeDaycareCards_2.AutoSize = true;
            this.optExcludeDaycareCards_2.BackColor = System.Drawing.Color.Transparent;
            this.optExcludeDaycareCards_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.optExcludeDaycareCards_2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.optExcludeDaycareCards_2.Location = new System.Drawing.Point(152, 41);
            this.optExcludeDaycareCards_2.Name = "optExcludeDaycareCards_2";
            this.optExcludeDaycareCards_2.Size = new System.Drawing.Size(91, 30);
            this.optExcludeDaycareCards_2.TabIndex = 1074;
            this.optExcludeDaycareCards_2.TabStop = true;
            this.optExcludeDaycareCards_2.Text = "Boarding and \r\nDaycare";
            this.optExcludeDaycareCards_2.UseVisualStyleBackColor = false;
            // 
            // optExcludeDaycareCards_1
            // 
            this.optExcludeDaycareCards_1.AutoSize = true;
            this.optExcludeDaycareCards_1.BackColor = System.Drawing.Color.Transparent;
            this.optExcludeDaycareCards_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.optExcludeDaycareCards_1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.optExcludeDaycareCards_1.Location = new System.Drawing.Point(150, 23);
            this.optExcludeDaycareCards_1.Name = "optExcludeDaycareCards_1";
            this.optExcludeDaycareCards_1.Size = new System.Drawing.Size(106, 17);
            this.optExcludeDaycareCards_1.TabIndex = 1073;
            this.optExcludeDaycareCards_1.TabStop = true;
            this.optExcludeDaycareCards_1.Text = "Exclude Daycare";
            this.optExcludeDaycareCards_1.UseVisualStyleBackColor = false;
            // 
            // cmdPrintLabels_1
            // 
            this.cmdPrintLabels_1.BackColor = System.Drawing.Color.Transparent;
            this.cmdPrintLabels_1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdPrintLabels_1.BackgroundImage")));
            this.cmdPrintLabels_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdPrintLabels_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdPrintLabels_1.FlatAppearance.BorderSize = 0;
            this.cmdPrintLabels_1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.cmdPrintLabels_1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.cmdPrintLabels_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPrintLabels_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.cmdPrintLabels_1.ForeColor = System.Drawing.Color.White;
            this.cmdPrintLabels_1.Location = new System.Drawing.Point(4, 174);
            this.cmdPrintLabels_1.Name = "cmdPrintLabels_1";
            this.cmdPrintLabels_1.Size = new System.Drawing.Size(120, 24);
            this.cmdPrintLabels_1.TabIndex = 782;
            this.cmdPrintLabels_1.Text = "Diet Labels";
            this.cmdPrintLabels_1.UseVisualStyleBackColor = false;
            this.cmdPrintLabels_1.Click += new System.EventHandler(this.cmdPrintLabels_1_Click);
            // 
            // cmdPrintLabels_0
            // 
            this.cmdPrintLabels_0.BackColor = System.Drawing.Color.Transparent;
            this.cmdPrintLabels_0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdPrintLabels_0.BackgroundImage")));
            this.cmdPrintLabels_0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdPrintLabels_0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdPrintLabels_0.FlatAppearance.BorderSize = 0;
            this.cmdPrintLabels_0.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.cmdPrintLabels_0.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.cmdPrintLabels_0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPrintLabels_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.cmdPrintLabels_0.ForeColor = System.Drawing.Color.White;
            this.cmdPrintLabels_0.Location = new System.Drawing.Point(5, 144);
            this.cmdPrintLabels_0.Name = "cmdPrintLabels_0";
            this.cmdPrintLabels_0.Size = new System.Drawing.Size(120, 24);
            this.cmdPrintLabels_0.TabIndex = 781;
            this.cmdPrintLabels_0.Text = "Meds Labels";
            this.cmdPrintLabels_0.UseVisualStyleBackColor = false;
            this.cmdPrintLabels_0.Click += new System.EventHandler(this.cmdPrintLabels_0_Click);
            // 
            // cmdPrintAllWorksheets
            // 
            this.cmdPrintAllWorksheets.BackColor = System.Drawing.Color.Transparent;
            this.cmdPrintAllWorksheets.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdPrintAllWorksheets.BackgroundImage")));
            this.cmdPrintAllWorksheets.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdPrintAllWorksheets.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdPrintAllWorksheets.FlatAppearance.BorderSize = 0;
            this.cmdPrintAllWorksheets.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.cmdPrintAllWorksheets.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.cmdPrintAllWorksheets.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPrintAllWorksheets.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.cmdPrintAllWorksheets.ForeColor = System.Drawing.Color.White;
            this.cmdPrintAllWorksheets.Location = new System.Drawing.Point(6, 115);
            this.cmdPrintAllWorksheets.Name = "cmdPrintAllWorksheets";
            this.cmdPrintAllWorksheets.Size = new System.Drawing.Size(120, 24);
            this.cmdPrintAllWorksheets.TabIndex = 780;
            this.cmdPrintAllWorksheets.Text = "Groom Work Sheet";
            this.cmdPrintAllWorksheets.UseVisualStyleBackColor = false;
            this.cmdPrintAllWorksheets.Click += new System.EventHandler(this.cmdPrintAllWorksheets_Click);
            // 
            // cmdLabels
            // 
            this.cmdLabels.BackColor = System.Drawing.Color.Transparent;
            this.cmdLabels.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdLabels.BackgroundImage")));
            this.cmdLabels.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdLabels.FlatAppearance.BorderSize = 0;
            this.cmdLabels.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.cmdLabels.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.cmdLabels.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdLabels.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.cmdLabels.ForeColor = System.Drawing.Color.White;
            this.cmdLabels.Location = new System.Drawing.Point(67, 56);
            this.cmdLabels.Name = "cmdLabels";
            this.cmdLabels.Size = new System.Drawing.Size(59, 24);
            this.cmdLabels.TabIndex = 779;
            this.cmdLabels.Text = "Labels";
            this.cmdLabels.UseVisualStyleBackColor = false;
            this.cmdLabels.Click += new System.EventHandler(this.cmdLabels_Click);
            // 
            // cmdAllContracts
            // 
            this.cmdAllContracts.BackColor = System.Drawing.Color.Transparent;
            this.cmdAllContracts.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdAllContracts.BackgroundImage")));
            this.cmdAllContracts.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdAllContracts.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdAllContracts.FlatAppearance.BorderSize = 0;
            this.cmdAllContracts.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.cmdAllContracts.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.cmdAllContracts.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdAllContracts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.cmdAllContracts.ForeColor = System.Drawing.Color.White;
            this.cmdAllContracts.Location = new System.Drawing.Point(6, 86);
            this.cmdAllContracts.Name = "cmdAllContracts";
            this.cmdAllContracts.Size = new System.Drawing.Size(120, 24);
            this.cmdAllContracts.TabIndex = 778;
            this.cmdAllContracts.Text = "Contracts";
            this.cmdAllContracts.UseVisualStyleBackColor = false;
            this.cmdAllContracts.Click += new System.EventHandler(this.cmdAllContracts_Click);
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
            this.cmdCollars.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.cmdCollars.ForeColor = System.Drawing.Color.White;
            this.cmdCollars.Location = new System.Drawing.Point(6, 56);
            this.cmdCollars.Name = "cmdCollars";
            this.cmdCollars.Size = new System.Drawing.Size(59, 24);
            this.cmdCollars.TabIndex = 777;
            this.cmdCollars.Text = "Collars";
            this.cmdCollars.UseVisualStyleBackColor = false;
            this.cmdCollars.Click += new System.EventHandler(this.cmdCollars_Click);
            // 
            // cmdCards
            // 
            this.cmdCards.BackColor = System.Drawing.Color.Transparent;
            this.cmdCards.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdCards.BackgroundImage")));
            this.cmdCards.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdCards.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdCards.FlatAppearance.BorderSize = 0;
            this.cmdCards.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.cmdCards.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.cmdCards.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCards.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.cmdCards.ForeColor = System.Drawing.Color.White;
            this.cmdCards.Location = new System.Drawing.Point(6, 27);
            this.cmdCards.Name = "cmdCards";
            this.cmdCards.Size = new System.Drawing.Size(120, 24);
            this.cmdCards.TabIndex = 776;
            this.cmdCards.Text = "Run Card";
            this.cmdCards.UseVisualStyleBackColor = false;
            this.cmdCards.Click += new System.EventHandler(this.cmdCards_Click);
            // 
            // chkExcludeBaths
            // 
            this.chkExcludeBaths.AutoSize = true;
            this.chkExcludeBaths.BackColor = System.Drawing.Color.Transparent;
            this.chkExcludeBaths.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkExcludeBaths.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkExcludeBaths.Location = new System.Drawing.Point(155, 112);
            this.chkExcludeBaths.Name = "chkExcludeBaths";
            this.chkExcludeBaths.Size = new System.Drawing.Size(89, 17);
            this.chkExcludeBaths.TabIndex = 787;
            this.chkExcludeBaths.Text = "Exclude Bath";
            this.chkExcludeBaths.UseVisualStyleBackColor = false;
            // 
            // chkAllTime2
            // 
            this.chkAllTime2.AutoSize = true;
            this.chkAllTime2.BackColor = System.Drawing.Color.Transparent;
            this.chkAllTime2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAllTime2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkAllTime2.Location = new System.Drawing.Point(155, 180);
            this.chkAllTime2.Name = "chkAllTime2";
            this.chkAllTime2.Size = new System.Drawing.Size(65, 17);
            this.chkAllTime2.TabIndex = 784;
            this.chkAllTime2.Text = "Evening";
            this.chkAllTime2.UseVisualStyleBackColor = false;
            // 
            // chkAllTime1
            // 
            this.chkAllTime1.AutoSize = true;
            this.chkAllTime1.BackColor = System.Drawing.Color.Transparent;
            this.chkAllTime1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAllTime1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkAllTime1.Location = new System.Drawing.Point(155, 157);
            this.chkAllTime1.Name = "chkAllTime1";
            this.chkAllTime1.Size = new System.Drawing.Size(72, 17);
            this.chkAllTime1.TabIndex = 785;
            this.chkAllTime1.Text = "Afternoon";
            this.chkAllTime1.UseVisualStyleBackColor = false;
            // 
            // chkAllTime0
            // 
            this.chkAllTime0.AutoSize = true;
            this.chkAllTime0.BackColor = System.Drawing.Color.Transparent;
            this.chkAllTime0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAllTime0.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkAllTime0.Location = new System.Drawing.Point(155, 134);
            this.chkAllTime0.Name = "chkAllTime0";
            this.chkAllTime0.Size = new System.Drawing.Size(64, 17);
            this.chkAllTime0.TabIndex = 786;
            this.chkAllTime0.Text = "Morning";
            this.chkAllTime0.UseVisualStyleBackColor = false;
            // 
            // frListings
            // 
            this.frListings.Controls.Add(this.chkReport55);
            this.frListings.Controls.Add(this.chkReport27);
            this.frListings.Controls.Add(this.chkReport14);
            this.frListings.Controls.Add(this.chkReport4);
            this.frListings.Controls.Add(this.chkReport5);
            this.frListings.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold);
            this.frListings.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frListings.Location = new System.Drawing.Point(151, 489);
            this.frListings.Name = "frListings";
            this.frListings.Size = new System.Drawing.Size(136, 116);
            this.frListings.TabIndex = 1079;
            this.frListings.TabStop = false;
            this.frListings.Text = "Listening";
            // 
            // chkReport55
            // 
            this.chkReport55.AutoSize = true;
            this.chkReport55.BackColor = System.Drawing.Color.Transparent;
            this.chkReport55.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport55.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport55.Location = new System.Drawing.Point(9, 92);
            this.chkReport55.Name = "chkReport55";
            this.chkReport55.Size = new System.Drawing.Size(71, 17);
            this.chkReport55.TabIndex = 1083;
            this.chkReport55.Text = "Not Used";
            this.chkReport55.UseVisualStyleBackColor = false;
            // 
            // chkReport27
            // 
            this.chkReport27.AutoSize = true;
            this.chkReport27.BackColor = System.Drawing.Color.Transparent;
            this.chkReport27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport27.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport27.Location = new System.Drawing.Point(9, 74);
            this.chkReport27.Name = "chkReport27";
            this.chkReport27.Size = new System.Drawing.Size(81, 17);
            this.chkReport27.TabIndex = 1082;
            this.chkReport27.Text = "Service List";
            this.chkReport27.UseVisualStyleBackColor = false;
            // 
            // chkReport14
            // 
            this.chkReport14.AutoSize = true;
            this.chkReport14.BackColor = System.Drawing.Color.Transparent;
            this.chkReport14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport14.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport14.Location = new System.Drawing.Point(9, 55);
            this.chkReport14.Name = "chkReport14";
            this.chkReport14.Size = new System.Drawing.Size(61, 17);
            this.chkReport14.TabIndex = 1081;
            this.chkReport14.Text = "Vet List";
            this.chkReport14.UseVisualStyleBackColor = false;
            // 
            // chkReport4
            // 
            this.chkReport4.AutoSize = true;
            this.chkReport4.BackColor = System.Drawing.Color.Transparent;
            this.chkReport4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport4.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport4.Location = new System.Drawing.Point(9, 36);
            this.chkReport4.Name = "chkReport4";
            this.chkReport4.Size = new System.Drawing.Size(109, 17);
            this.chkReport4.TabIndex = 1080;
            this.chkReport4.Text = "Diet and Med List";
            this.chkReport4.UseVisualStyleBackColor = false;
            // 
            // chkReport5
            // 
            this.chkReport5.AutoSize = true;
            this.chkReport5.BackColor = System.Drawing.Color.Transparent;
            this.chkReport5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport5.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport5.Location = new System.Drawing.Point(9, 17);
            this.chkReport5.Name = "chkReport5";
            this.chkReport5.Size = new System.Drawing.Size(73, 17);
            this.chkReport5.TabIndex = 1076;
            this.chkReport5.Text = "Breed List";
            this.chkReport5.UseVisualStyleBackColor = false;
            // 
            // Frame12
            // 
            this.Frame12.Controls.Add(this.cmboReports);
            this.Frame12.Controls.Add(this.btnOpen);
            this.Frame12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold);
            this.Frame12.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Frame12.Location = new System.Drawing.Point(12, 489);
            this.Frame12.Name = "Frame12";
            this.Frame12.Size = new System.Drawing.Size(136, 94);
            this.Frame12.TabIndex = 1078;
            this.Frame12.TabStop = false;
            this.Frame12.Text = "Custom Reports";
            // 
            // cmboReports
            // 
            this.cmboReports.BackColor = System.Drawing.SystemColors.MenuBar;
            this.cmboReports.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboReports.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.cmboReports.FormattingEnabled = true;
            this.cmboReports.Location = new System.Drawing.Point(13, 21);
            this.cmboReports.Name = "cmboReports";
            this.cmboReports.Size = new System.Drawing.Size(115, 21);
            this.cmboReports.TabIndex = 1116;
            // 
            // btnOpen
            // 
            this.btnOpen.BackColor = System.Drawing.Color.Transparent;
            this.btnOpen.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOpen.BackgroundImage")));
            this.btnOpen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnOpen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOpen.FlatAppearance.BorderSize = 0;
            this.btnOpen.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnOpen.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnOpen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOpen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.btnOpen.ForeColor = System.Drawing.Color.White;
            this.btnOpen.Location = new System.Drawing.Point(29, 51);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(62, 24);
            this.btnOpen.TabIndex = 1076;
            this.btnOpen.Text = "Open";
            this.btnOpen.UseVisualStyleBackColor = false;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // Frame11
            // 
            this.Frame11.Controls.Add(this.chkReport124);
            this.Frame11.Controls.Add(this.cboSecurity);
            this.Frame11.Controls.Add(this.lblGrl16);
            this.Frame11.Controls.Add(this.label5);
            this.Frame11.Controls.Add(this.lblGrl9);
            this.Frame11.Controls.Add(this.lblGrl0);
            this.Frame11.Controls.Add(this.lblGrl4);
            this.Frame11.Controls.Add(this.label6);
            this.Frame11.Controls.Add(this.label1);
            this.Frame11.Controls.Add(this.lblGrl6);
            this.Frame11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold);
            this.Frame11.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Frame11.Location = new System.Drawing.Point(8, 605);
            this.Frame11.Name = "Frame11";
            this.Frame11.Size = new System.Drawing.Size(526, 81);
            this.Frame11.TabIndex = 1080;
            this.Frame11.TabStop = false;
            this.Frame11.Text = "Important Notes";
            // 
            // chkReport124
            // 
            this.chkReport124.AutoSize = true;
            this.chkReport124.BackColor = System.Drawing.Color.Transparent;
            this.chkReport124.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport124.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport124.Location = new System.Drawing.Point(285, 13);
            this.chkReport124.Name = "chkReport124";
            this.chkReport124.Size = new System.Drawing.Size(85, 17);
            this.chkReport124.TabIndex = 1114;
            this.chkReport124.Text = "Security Log";
            this.chkReport124.UseVisualStyleBackColor = false;
            // 
            // cboSecurity
            // 
            this.cboSecurity.BackColor = System.Drawing.SystemColors.MenuBar;
            this.cboSecurity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSecurity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.cboSecurity.FormattingEnabled = true;
            this.cboSecurity.Location = new System.Drawing.Point(386, 11);
            this.cboSecurity.Name = "cboSecurity";
            this.cboSecurity.Size = new System.Drawing.Size(115, 21);
            this.cboSecurity.TabIndex = 1117;
            // 
            // lblGrl16
            // 
            this.lblGrl16.AutoSize = true;
            this.lblGrl16.BackColor = System.Drawing.Color.Transparent;
            this.lblGrl16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.2F);
            this.lblGrl16.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblGrl16.Location = new System.Drawing.Point(285, 59);
            this.lblGrl16.Name = "lblGrl16";
            this.lblGrl16.Size = new System.Drawing.Size(193, 13);
            this.lblGrl16.TabIndex = 1094;
            this.lblGrl16.Text = "Single date report, uses \'Start\' date only";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold);
            this.label5.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label5.Location = new System.Drawing.Point(270, 60);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(15, 15);
            this.label5.TabIndex = 1089;
            this.label5.Text = "4";
            // 
            // lblGrl9
            // 
            this.lblGrl9.AutoSize = true;
            this.lblGrl9.BackColor = System.Drawing.Color.Transparent;
            this.lblGrl9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F);
            this.lblGrl9.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblGrl9.Location = new System.Drawing.Point(286, 38);
            this.lblGrl9.Name = "lblGrl9";
            this.lblGrl9.Size = new System.Drawing.Size(136, 15);
            this.lblGrl9.TabIndex = 1093;
            this.lblGrl9.Text = "Only for pets checked in";
            // 
            // lblGrl0
            // 
            this.lblGrl0.AutoSize = true;
            this.lblGrl0.BackColor = System.Drawing.Color.Transparent;
            this.lblGrl0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F);
            this.lblGrl0.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblGrl0.Location = new System.Drawing.Point(16, 58);
            this.lblGrl0.Name = "lblGrl0";
            this.lblGrl0.Size = new System.Drawing.Size(246, 15);
            this.lblGrl0.TabIndex = 1092;
            this.lblGrl0.Text = "Except Groomer\'s with last name \'Business\'";
            // 
            // lblGrl4
            // 
            this.lblGrl4.AutoSize = true;
            this.lblGrl4.BackColor = System.Drawing.Color.Transparent;
            this.lblGrl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblGrl4.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblGrl4.Location = new System.Drawing.Point(3, 58);
            this.lblGrl4.Name = "lblGrl4";
            this.lblGrl4.Size = new System.Drawing.Size(15, 15);
            this.lblGrl4.TabIndex = 1091;
            this.lblGrl4.Text = "2";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold);
            this.label6.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label6.Location = new System.Drawing.Point(265, 38);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(15, 15);
            this.label6.TabIndex = 1090;
            this.label6.Text = "3";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label1.Location = new System.Drawing.Point(3, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(15, 15);
            this.label1.TabIndex = 1088;
            this.label1.Text = "1";
            // 
            // lblGrl6
            // 
            this.lblGrl6.AutoSize = true;
            this.lblGrl6.BackColor = System.Drawing.Color.Transparent;
            this.lblGrl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F);
            this.lblGrl6.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblGrl6.Location = new System.Drawing.Point(18, 21);
            this.lblGrl6.Name = "lblGrl6";
            this.lblGrl6.Size = new System.Drawing.Size(211, 30);
            this.lblGrl6.TabIndex = 800;
            this.lblGrl6.Text = "Print for \'Start\' date Note Luggage\r\ndoesn\'t print in run card in this feature";
            // 
            // frBoarding
            // 
            this.frBoarding.Controls.Add(this.chkReport116);
            this.frBoarding.Controls.Add(this.chkCheckOutBySection);
            this.frBoarding.Controls.Add(this.chkDefaultRunRate);
            this.frBoarding.Controls.Add(this.chkReport93);
            this.frBoarding.Controls.Add(this.chkReport79);
            this.frBoarding.Controls.Add(this.chkReport76);
            this.frBoarding.Controls.Add(this.chkReport60);
            this.frBoarding.Controls.Add(this.chkReport33);
            this.frBoarding.Controls.Add(this.chkReport28);
            this.frBoarding.Controls.Add(this.chkReport2);
            this.frBoarding.Controls.Add(this.chkReport1);
            this.frBoarding.Controls.Add(this.chkReport71);
            this.frBoarding.Controls.Add(this.chkReport0);
            this.frBoarding.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold);
            this.frBoarding.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frBoarding.Location = new System.Drawing.Point(293, 1);
            this.frBoarding.Name = "frBoarding";
            this.frBoarding.Size = new System.Drawing.Size(240, 170);
            this.frBoarding.TabIndex = 1084;
            this.frBoarding.TabStop = false;
            this.frBoarding.Text = "Boarding";
            // 
            // chkReport116
            // 
            this.chkReport116.AutoSize = true;
            this.chkReport116.BackColor = System.Drawing.Color.Transparent;
            this.chkReport116.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport116.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport116.Location = new System.Drawing.Point(150, 19);
            this.chkReport116.Name = "chkReport116";
            this.chkReport116.Size = new System.Drawing.Size(69, 17);
            this.chkReport116.TabIndex = 1095;
            this.chkReport116.Text = "ASAP list";
            this.chkReport116.UseVisualStyleBackColor = false;
            // 
            // chkCheckOutBySection
            // 
            this.chkCheckOutBySection.AutoSize = true;
            this.chkCheckOutBySection.BackColor = System.Drawing.Color.Transparent;
            this.chkCheckOutBySection.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCheckOutBySection.ForeColor = System.Drawing.Color.Gray;
            this.chkCheckOutBySection.Location = new System.Drawing.Point(150, 57);
            this.chkCheckOutBySection.Name = "chkCheckOutBySection";
            this.chkCheckOutBySection.Size = new System.Drawing.Size(77, 17);
            this.chkCheckOutBySection.TabIndex = 1094;
            this.chkCheckOutBySection.Text = "By Section";
            this.chkCheckOutBySection.UseVisualStyleBackColor = false;
            // 
            // chkDefaultRunRate
            // 
            this.chkDefaultRunRate.AutoSize = true;
            this.chkDefaultRunRate.BackColor = System.Drawing.Color.Transparent;
            this.chkDefaultRunRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDefaultRunRate.ForeColor = System.Drawing.Color.Gray;
            this.chkDefaultRunRate.Location = new System.Drawing.Point(137, 98);
            this.chkDefaultRunRate.Name = "chkDefaultRunRate";
            this.chkDefaultRunRate.Size = new System.Drawing.Size(92, 30);
            this.chkDefaultRunRate.TabIndex = 1093;
            this.chkDefaultRunRate.Text = "Based on def.\r\n run rate";
            this.chkDefaultRunRate.UseVisualStyleBackColor = false;
            // 
            // chkReport93
            // 
            this.chkReport93.AutoSize = true;
            this.chkReport93.BackColor = System.Drawing.Color.Transparent;
            this.chkReport93.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport93.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport93.Location = new System.Drawing.Point(136, 132);
            this.chkReport93.Name = "chkReport93";
            this.chkReport93.Size = new System.Drawing.Size(86, 17);
            this.chkReport93.TabIndex = 1092;
            this.chkReport93.Text = "Commissions";
            this.chkReport93.UseVisualStyleBackColor = false;
            // 
            // chkReport79
            // 
            this.chkReport79.AutoSize = true;
            this.chkReport79.BackColor = System.Drawing.Color.Transparent;
            this.chkReport79.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport79.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport79.Location = new System.Drawing.Point(136, 151);
            this.chkReport79.Name = "chkReport79";
            this.chkReport79.Size = new System.Drawing.Size(52, 17);
            this.chkReport79.TabIndex = 1091;
            this.chkReport79.Text = "Rank";
            this.chkReport79.UseVisualStyleBackColor = false;
            // 
            // chkReport76
            // 
            this.chkReport76.AutoSize = true;
            this.chkReport76.BackColor = System.Drawing.Color.Transparent;
            this.chkReport76.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport76.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport76.Location = new System.Drawing.Point(15, 151);
            this.chkReport76.Name = "chkReport76";
            this.chkReport76.Size = new System.Drawing.Size(81, 17);
            this.chkReport76.TabIndex = 1090;
            this.chkReport76.Text = "Waiting List";
            this.chkReport76.UseVisualStyleBackColor = false;
            // 
            // chkReport60
            // 
            this.chkReport60.AutoSize = true;
            this.chkReport60.BackColor = System.Drawing.Color.Transparent;
            this.chkReport60.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport60.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport60.Location = new System.Drawing.Point(15, 132);
            this.chkReport60.Name = "chkReport60";
            this.chkReport60.Size = new System.Drawing.Size(67, 17);
            this.chkReport60.TabIndex = 1089;
            this.chkReport60.Text = "Forecast";
            this.chkReport60.UseVisualStyleBackColor = false;
            // 
            // chkReport33
            // 
            this.chkReport33.AutoSize = true;
            this.chkReport33.BackColor = System.Drawing.Color.Transparent;
            this.chkReport33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport33.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport33.Location = new System.Drawing.Point(15, 113);
            this.chkReport33.Name = "chkReport33";
            this.chkReport33.Size = new System.Drawing.Size(117, 17);
            this.chkReport33.TabIndex = 1088;
            this.chkReport33.Text = "Reservation Taken";
            this.chkReport33.UseVisualStyleBackColor = false;
            // 
            // chkReport28
            // 
            this.chkReport28.AutoSize = true;
            this.chkReport28.BackColor = System.Drawing.Color.Transparent;
            this.chkReport28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport28.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport28.Location = new System.Drawing.Point(15, 94);
            this.chkReport28.Name = "chkReport28";
            this.chkReport28.Size = new System.Drawing.Size(108, 17);
            this.chkReport28.TabIndex = 1087;
            this.chkReport28.Text = "Expired Vaccines";
            this.chkReport28.UseVisualStyleBackColor = false;
            // 
            // chkReport2
            // 
            this.chkReport2.AutoSize = true;
            this.chkReport2.BackColor = System.Drawing.Color.Transparent;
            this.chkReport2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport2.Location = new System.Drawing.Point(15, 75);
            this.chkReport2.Name = "chkReport2";
            this.chkReport2.Size = new System.Drawing.Size(137, 17);
            this.chkReport2.TabIndex = 1086;
            this.chkReport2.Text = "Check Out Reservation";
            this.chkReport2.UseVisualStyleBackColor = false;
            // 
            // chkReport1
            // 
            this.chkReport1.AutoSize = true;
            this.chkReport1.BackColor = System.Drawing.Color.Transparent;
            this.chkReport1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport1.Location = new System.Drawing.Point(15, 56);
            this.chkReport1.Name = "chkReport1";
            this.chkReport1.Size = new System.Drawing.Size(123, 17);
            this.chkReport1.TabIndex = 1085;
            this.chkReport1.Text = "Check Out in Facility";
            this.chkReport1.UseVisualStyleBackColor = false;
            // 
            // chkReport71
            // 
            this.chkReport71.AutoSize = true;
            this.chkReport71.BackColor = System.Drawing.Color.Transparent;
            this.chkReport71.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport71.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport71.Location = new System.Drawing.Point(15, 37);
            this.chkReport71.Name = "chkReport71";
            this.chkReport71.Size = new System.Drawing.Size(119, 17);
            this.chkReport71.TabIndex = 1084;
            this.chkReport71.Text = "Already Checked In";
            this.chkReport71.UseVisualStyleBackColor = false;
            // 
            // chkReport0
            // 
            this.chkReport0.AutoSize = true;
            this.chkReport0.BackColor = System.Drawing.Color.Transparent;
            this.chkReport0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport0.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport0.Location = new System.Drawing.Point(15, 18);
            this.chkReport0.Name = "chkReport0";
            this.chkReport0.Size = new System.Drawing.Size(111, 17);
            this.chkReport0.TabIndex = 1083;
            this.chkReport0.Text = "To be checked In";
            this.chkReport0.UseVisualStyleBackColor = false;
            // 
            // frDaycare
            // 
            this.frDaycare.Controls.Add(this.lblGrl17);
            this.frDaycare.Controls.Add(this.lblGrl1);
            this.frDaycare.Controls.Add(this.chkReport41);
            this.frDaycare.Controls.Add(this.cmboGroup);
            this.frDaycare.Controls.Add(this.chkAddBoard);
            this.frDaycare.Controls.Add(this.chkReport88);
            this.frDaycare.Controls.Add(this.chkReport111);
            this.frDaycare.Controls.Add(this.chkReport80);
            this.frDaycare.Controls.Add(this.chkReport61);
            this.frDaycare.Controls.Add(this.chkReport68);
            this.frDaycare.Controls.Add(this.chkReport66);
            this.frDaycare.Controls.Add(this.chkReport91);
            this.frDaycare.Controls.Add(this.chkReport40);
            this.frDaycare.Controls.Add(this.chkReport23);
            this.frDaycare.Controls.Add(this.chkReport114);
            this.frDaycare.Controls.Add(this.chkReport7);
            this.frDaycare.Controls.Add(this.chkReport3);
            this.frDaycare.Controls.Add(this.chkReport8);
            this.frDaycare.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold);
            this.frDaycare.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frDaycare.Location = new System.Drawing.Point(293, 171);
            this.frDaycare.Name = "frDaycare";
            this.frDaycare.Size = new System.Drawing.Size(240, 242);
            this.frDaycare.TabIndex = 1085;
            this.frDaycare.TabStop = false;
            this.frDaycare.Text = "Daycare";
            // 
            // lblGrl17
            // 
            this.lblGrl17.AutoSize = true;
            this.lblGrl17.BackColor = System.Drawing.Color.Transparent;
            this.lblGrl17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblGrl17.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblGrl17.Location = new System.Drawing.Point(-1, 180);
            this.lblGrl17.Name = "lblGrl17";
            this.lblGrl17.Size = new System.Drawing.Size(15, 15);
            this.lblGrl17.TabIndex = 1121;
            this.lblGrl17.Text = "4";
            // 
            // lblGrl1
            // 
            this.lblGrl1.AutoSize = true;
            this.lblGrl1.BackColor = System.Drawing.Color.Transparent;
            this.lblGrl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblGrl1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblGrl1.Location = new System.Drawing.Point(1, 39);
            this.lblGrl1.Name = "lblGrl1";
            this.lblGrl1.Size = new System.Drawing.Size(15, 15);
            this.lblGrl1.TabIndex = 1101;
            this.lblGrl1.Text = "3";
            // 
            // chkReport41
            // 
            this.chkReport41.AutoSize = true;
            this.chkReport41.BackColor = System.Drawing.Color.Transparent;
            this.chkReport41.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport41.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport41.Location = new System.Drawing.Point(16, 119);
            this.chkReport41.Name = "chkReport41";
            this.chkReport41.Size = new System.Drawing.Size(122, 17);
            this.chkReport41.TabIndex = 1115;
            this.chkReport41.Text = "Reservations Taken";
            this.chkReport41.UseVisualStyleBackColor = false;
            // 
            // cmboGroup
            // 
            this.cmboGroup.BackColor = System.Drawing.SystemColors.MenuBar;
            this.cmboGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.cmboGroup.FormattingEnabled = true;
            this.cmboGroup.Location = new System.Drawing.Point(101, 94);
            this.cmboGroup.Name = "cmboGroup";
            this.cmboGroup.Size = new System.Drawing.Size(136, 21);
            this.cmboGroup.TabIndex = 1114;
            // 
            // chkAddBoard
            // 
            this.chkAddBoard.AutoSize = true;
            this.chkAddBoard.BackColor = System.Drawing.Color.Transparent;
            this.chkAddBoard.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAddBoard.ForeColor = System.Drawing.Color.Gray;
            this.chkAddBoard.Location = new System.Drawing.Point(122, 22);
            this.chkAddBoard.Name = "chkAddBoard";
            this.chkAddBoard.Size = new System.Drawing.Size(100, 30);
            this.chkAddBoard.TabIndex = 1096;
            this.chkAddBoard.Text = "Add board with \r\npref.  group";
            this.chkAddBoard.UseVisualStyleBackColor = false;
            // 
            // chkReport88
            // 
            this.chkReport88.AutoSize = true;
            this.chkReport88.BackColor = System.Drawing.Color.Transparent;
            this.chkReport88.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport88.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport88.Location = new System.Drawing.Point(133, 198);
            this.chkReport88.Name = "chkReport88";
            this.chkReport88.Size = new System.Drawing.Size(69, 17);
            this.chkReport88.TabIndex = 1101;
            this.chkReport88.Text = "Attended";
            this.chkReport88.UseVisualStyleBackColor = false;
            // 
            // chkReport111
            // 
            this.chkReport111.AutoSize = true;
            this.chkReport111.BackColor = System.Drawing.Color.Transparent;
            this.chkReport111.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport111.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport111.Location = new System.Drawing.Point(133, 218);
            this.chkReport111.Name = "chkReport111";
            this.chkReport111.Size = new System.Drawing.Size(69, 17);
            this.chkReport111.TabIndex = 1103;
            this.chkReport111.Text = "Preferred";
            this.chkReport111.UseVisualStyleBackColor = false;
            // 
            // chkReport80
            // 
            this.chkReport80.AutoSize = true;
            this.chkReport80.BackColor = System.Drawing.Color.Transparent;
            this.chkReport80.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport80.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport80.Location = new System.Drawing.Point(133, 179);
            this.chkReport80.Name = "chkReport80";
            this.chkReport80.Size = new System.Drawing.Size(52, 17);
            this.chkReport80.TabIndex = 1102;
            this.chkReport80.Text = "Rank";
            this.chkReport80.UseVisualStyleBackColor = false;
            // 
            // chkReport61
            // 
            this.chkReport61.AutoSize = true;
            this.chkReport61.BackColor = System.Drawing.Color.Transparent;
            this.chkReport61.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport61.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport61.Location = new System.Drawing.Point(16, 197);
            this.chkReport61.Name = "chkReport61";
            this.chkReport61.Size = new System.Drawing.Size(67, 17);
            this.chkReport61.TabIndex = 1096;
            this.chkReport61.Text = "Forecast";
            this.chkReport61.UseVisualStyleBackColor = false;
            // 
            // chkReport68
            // 
            this.chkReport68.AutoSize = true;
            this.chkReport68.BackColor = System.Drawing.Color.Transparent;
            this.chkReport68.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport68.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport68.Location = new System.Drawing.Point(16, 216);
            this.chkReport68.Name = "chkReport68";
            this.chkReport68.Size = new System.Drawing.Size(103, 17);
            this.chkReport68.TabIndex = 1100;
            this.chkReport68.Text = "Retail packages";
            this.chkReport68.UseVisualStyleBackColor = false;
            // 
            // chkReport66
            // 
            this.chkReport66.AutoSize = true;
            this.chkReport66.BackColor = System.Drawing.Color.Transparent;
            this.chkReport66.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport66.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport66.Location = new System.Drawing.Point(16, 178);
            this.chkReport66.Name = "chkReport66";
            this.chkReport66.Size = new System.Drawing.Size(47, 17);
            this.chkReport66.TabIndex = 1099;
            this.chkReport66.Text = "Paid";
            this.chkReport66.UseVisualStyleBackColor = false;
            // 
            // chkReport91
            // 
            this.chkReport91.AutoSize = true;
            this.chkReport91.BackColor = System.Drawing.Color.Transparent;
            this.chkReport91.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport91.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport91.Location = new System.Drawing.Point(16, 158);
            this.chkReport91.Name = "chkReport91";
            this.chkReport91.Size = new System.Drawing.Size(200, 17);
            this.chkReport91.TabIndex = 1098;
            this.chkReport91.Text = "Expired Vaccines (previously visited) ";
            this.chkReport91.UseVisualStyleBackColor = false;
            // 
            // chkReport40
            // 
            this.chkReport40.AutoSize = true;
            this.chkReport40.BackColor = System.Drawing.Color.Transparent;
            this.chkReport40.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport40.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport40.Location = new System.Drawing.Point(16, 139);
            this.chkReport40.Name = "chkReport40";
            this.chkReport40.Size = new System.Drawing.Size(169, 17);
            this.chkReport40.TabIndex = 1097;
            this.chkReport40.Text = "Expired Vaccines (reservation)";
            this.chkReport40.UseVisualStyleBackColor = false;
            // 
            // chkReport23
            // 
            this.chkReport23.AutoSize = true;
            this.chkReport23.BackColor = System.Drawing.Color.Transparent;
            this.chkReport23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport23.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport23.Location = new System.Drawing.Point(16, 95);
            this.chkReport23.Name = "chkReport23";
            this.chkReport23.Size = new System.Drawing.Size(68, 17);
            this.chkReport23.TabIndex = 1096;
            this.chkReport23.Text = "Statistics";
            this.chkReport23.UseVisualStyleBackColor = false;
            // 
            // chkReport114
            // 
            this.chkReport114.AutoSize = true;
            this.chkReport114.BackColor = System.Drawing.Color.Transparent;
            this.chkReport114.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport114.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport114.Location = new System.Drawing.Point(16, 76);
            this.chkReport114.Name = "chkReport114";
            this.chkReport114.Size = new System.Drawing.Size(122, 17);
            this.chkReport114.TabIndex = 1095;
            this.chkReport114.Text = "Package Remaining";
            this.chkReport114.UseVisualStyleBackColor = false;
            // 
            // chkReport7
            // 
            this.chkReport7.AutoSize = true;
            this.chkReport7.BackColor = System.Drawing.Color.Transparent;
            this.chkReport7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport7.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport7.Location = new System.Drawing.Point(16, 57);
            this.chkReport7.Name = "chkReport7";
            this.chkReport7.Size = new System.Drawing.Size(103, 17);
            this.chkReport7.TabIndex = 1094;
            this.chkReport7.Text = "Package Usage";
            this.chkReport7.UseVisualStyleBackColor = false;
            // 
            // chkReport3
            // 
            this.chkReport3.AutoSize = true;
            this.chkReport3.BackColor = System.Drawing.Color.Transparent;
            this.chkReport3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport3.Location = new System.Drawing.Point(16, 38);
            this.chkReport3.Name = "chkReport3";
            this.chkReport3.Size = new System.Drawing.Size(70, 17);
            this.chkReport3.TabIndex = 1093;
            this.chkReport3.Text = "In Facility";
            this.chkReport3.UseVisualStyleBackColor = false;
            // 
            // chkReport8
            // 
            this.chkReport8.AutoSize = true;
            this.chkReport8.BackColor = System.Drawing.Color.Transparent;
            this.chkReport8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport8.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport8.Location = new System.Drawing.Point(16, 19);
            this.chkReport8.Name = "chkReport8";
            this.chkReport8.Size = new System.Drawing.Size(69, 17);
            this.chkReport8.TabIndex = 1092;
            this.chkReport8.Text = "Check In";
            this.chkReport8.UseVisualStyleBackColor = false;
            // 
            // frGrooming
            // 
            this.frGrooming.Controls.Add(this.chkReport112);
            this.frGrooming.Controls.Add(this.cmboGroomer);
            this.frGrooming.Controls.Add(this.chkReport109);
            this.frGrooming.Controls.Add(this.chkReport98);
            this.frGrooming.Controls.Add(this.chkReport19);
            this.frGrooming.Controls.Add(this.chkReport82);
            this.frGrooming.Controls.Add(this.chkReport75);
            this.frGrooming.Controls.Add(this.chkReport62);
            this.frGrooming.Controls.Add(this.chkReport110);
            this.frGrooming.Controls.Add(this.chkReport72);
            this.frGrooming.Controls.Add(this.chkReport52);
            this.frGrooming.Controls.Add(this.chkReport29);
            this.frGrooming.Controls.Add(this.chkReport48);
            this.frGrooming.Controls.Add(this.chkReport108);
            this.frGrooming.Controls.Add(this.chkReport87);
            this.frGrooming.Controls.Add(this.chkReport20);
            this.frGrooming.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.frGrooming.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frGrooming.Location = new System.Drawing.Point(293, 413);
            this.frGrooming.Name = "frGrooming";
            this.frGrooming.Size = new System.Drawing.Size(240, 192);
            this.frGrooming.TabIndex = 1082;
            this.frGrooming.TabStop = false;
            this.frGrooming.Text = "Grooming";
            // 
            // chkReport112
            // 
            this.chkReport112.AutoSize = true;
            this.chkReport112.BackColor = System.Drawing.Color.Transparent;
            this.chkReport112.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport112.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport112.Location = new System.Drawing.Point(159, 61);
            this.chkReport112.Name = "chkReport112";
            this.chkReport112.Size = new System.Drawing.Size(57, 17);
            this.chkReport112.TabIndex = 1116;
            this.chkReport112.Text = "Mobile";
            this.chkReport112.UseVisualStyleBackColor = false;
            // 
            // cmboGroomer
            // 
            this.cmboGroomer.BackColor = System.Drawing.SystemColors.MenuBar;
            this.cmboGroomer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboGroomer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.cmboGroomer.FormattingEnabled = true;
            this.cmboGroomer.Location = new System.Drawing.Point(101, 13);
            this.cmboGroomer.Name = "cmboGroomer";
            this.cmboGroomer.Size = new System.Drawing.Size(136, 21);
            this.cmboGroomer.TabIndex = 1115;
            // 
            // chkReport109
            // 
            this.chkReport109.AutoSize = true;
            this.chkReport109.BackColor = System.Drawing.Color.Transparent;
            this.chkReport109.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport109.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport109.Location = new System.Drawing.Point(124, 110);
            this.chkReport109.Name = "chkReport109";
            this.chkReport109.Size = new System.Drawing.Size(89, 17);
            this.chkReport109.TabIndex = 1110;
            this.chkReport109.Text = "Total and Tip";
            this.chkReport109.UseVisualStyleBackColor = false;
            // 
            // chkReport98
            // 
            this.chkReport98.AutoSize = true;
            this.chkReport98.BackColor = System.Drawing.Color.Transparent;
            this.chkReport98.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport98.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport98.Location = new System.Drawing.Point(129, 40);
            this.chkReport98.Name = "chkReport98";
            this.chkReport98.Size = new System.Drawing.Size(103, 17);
            this.chkReport98.TabIndex = 1109;
            this.chkReport98.Text = "Check In Simple";
            this.chkReport98.UseVisualStyleBackColor = false;
            // 
            // chkReport19
            // 
            this.chkReport19.AutoSize = true;
            this.chkReport19.BackColor = System.Drawing.Color.Transparent;
            this.chkReport19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport19.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport19.Location = new System.Drawing.Point(124, 150);
            this.chkReport19.Name = "chkReport19";
            this.chkReport19.Size = new System.Drawing.Size(68, 17);
            this.chkReport19.TabIndex = 1108;
            this.chkReport19.Text = "Statistics";
            this.chkReport19.UseVisualStyleBackColor = false;
            // 
            // chkReport82
            // 
            this.chkReport82.AutoSize = true;
            this.chkReport82.BackColor = System.Drawing.Color.Transparent;
            this.chkReport82.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport82.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport82.Location = new System.Drawing.Point(124, 170);
            this.chkReport82.Name = "chkReport82";
            this.chkReport82.Size = new System.Drawing.Size(52, 17);
            this.chkReport82.TabIndex = 1096;
            this.chkReport82.Text = "Rank";
            this.chkReport82.UseVisualStyleBackColor = false;
            // 
            // chkReport75
            // 
            this.chkReport75.AutoSize = true;
            this.chkReport75.BackColor = System.Drawing.Color.Transparent;
            this.chkReport75.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport75.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport75.Location = new System.Drawing.Point(18, 170);
            this.chkReport75.Name = "chkReport75";
            this.chkReport75.Size = new System.Drawing.Size(81, 17);
            this.chkReport75.TabIndex = 1107;
            this.chkReport75.Text = "Waiting List";
            this.chkReport75.UseVisualStyleBackColor = false;
            // 
            // chkReport62
            // 
            this.chkReport62.AutoSize = true;
            this.chkReport62.BackColor = System.Drawing.Color.Transparent;
            this.chkReport62.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport62.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport62.Location = new System.Drawing.Point(18, 152);
            this.chkReport62.Name = "chkReport62";
            this.chkReport62.Size = new System.Drawing.Size(67, 17);
            this.chkReport62.TabIndex = 1106;
            this.chkReport62.Text = "Forecast";
            this.chkReport62.UseVisualStyleBackColor = false;
            // 
            // chkReport110
            // 
            this.chkReport110.AutoSize = true;
            this.chkReport110.BackColor = System.Drawing.Color.Transparent;
            this.chkReport110.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport110.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport110.Location = new System.Drawing.Point(124, 130);
            this.chkReport110.Name = "chkReport110";
            this.chkReport110.Size = new System.Drawing.Size(91, 17);
            this.chkReport110.TabIndex = 1105;
            this.chkReport110.Text = "Total by Type";
            this.chkReport110.UseVisualStyleBackColor = false;
            // 
            // chkReport72
            // 
            this.chkReport72.AutoSize = true;
            this.chkReport72.BackColor = System.Drawing.Color.Transparent;
            this.chkReport72.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport72.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport72.Location = new System.Drawing.Point(19, 133);
            this.chkReport72.Name = "chkReport72";
            this.chkReport72.Size = new System.Drawing.Size(86, 17);
            this.chkReport72.TabIndex = 1104;
            this.chkReport72.Text = "Commissions";
            this.chkReport72.UseVisualStyleBackColor = false;
            // 
            // chkReport52
            // 
            this.chkReport52.AutoSize = true;
            this.chkReport52.BackColor = System.Drawing.Color.Transparent;
            this.chkReport52.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport52.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport52.Location = new System.Drawing.Point(18, 112);
            this.chkReport52.Name = "chkReport52";
            this.chkReport52.Size = new System.Drawing.Size(98, 17);
            this.chkReport52.TabIndex = 1103;
            this.chkReport52.Text = "Grooming Total";
            this.chkReport52.UseVisualStyleBackColor = false;
            // 
            // chkReport29
            // 
            this.chkReport29.AutoSize = true;
            this.chkReport29.BackColor = System.Drawing.Color.Transparent;
            this.chkReport29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport29.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport29.Location = new System.Drawing.Point(18, 94);
            this.chkReport29.Name = "chkReport29";
            this.chkReport29.Size = new System.Drawing.Size(108, 17);
            this.chkReport29.TabIndex = 1102;
            this.chkReport29.Text = "Expired Vaccines";
            this.chkReport29.UseVisualStyleBackColor = false;
            // 
            // chkReport48
            // 
            this.chkReport48.AutoSize = true;
            this.chkReport48.BackColor = System.Drawing.Color.Transparent;
            this.chkReport48.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport48.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport48.Location = new System.Drawing.Point(18, 75);
            this.chkReport48.Name = "chkReport48";
            this.chkReport48.Size = new System.Drawing.Size(117, 17);
            this.chkReport48.TabIndex = 1101;
            this.chkReport48.Text = "Reservation Taken";
            this.chkReport48.UseVisualStyleBackColor = false;
            // 
            // chkReport108
            // 
            this.chkReport108.AutoSize = true;
            this.chkReport108.BackColor = System.Drawing.Color.Transparent;
            this.chkReport108.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport108.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport108.Location = new System.Drawing.Point(18, 56);
            this.chkReport108.Name = "chkReport108";
            this.chkReport108.Size = new System.Drawing.Size(116, 17);
            this.chkReport108.TabIndex = 1100;
            this.chkReport108.Text = "Out Grooming Calls";
            this.chkReport108.UseVisualStyleBackColor = false;
            // 
            // chkReport87
            // 
            this.chkReport87.AutoSize = true;
            this.chkReport87.BackColor = System.Drawing.Color.Transparent;
            this.chkReport87.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport87.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport87.Location = new System.Drawing.Point(18, 37);
            this.chkReport87.Name = "chkReport87";
            this.chkReport87.Size = new System.Drawing.Size(98, 17);
            this.chkReport87.TabIndex = 1099;
            this.chkReport87.Text = "Check in Detail";
            this.chkReport87.UseVisualStyleBackColor = false;
            // 
            // chkReport20
            // 
            this.chkReport20.AutoSize = true;
            this.chkReport20.BackColor = System.Drawing.Color.Transparent;
            this.chkReport20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport20.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport20.Location = new System.Drawing.Point(18, 18);
            this.chkReport20.Name = "chkReport20";
            this.chkReport20.Size = new System.Drawing.Size(69, 17);
            this.chkReport20.TabIndex = 1098;
            this.chkReport20.Text = "Check In";
            this.chkReport20.UseVisualStyleBackColor = false;
            // 
            // frRetail
            // 
            this.frRetail.Controls.Add(this.chkReport121);
            this.frRetail.Controls.Add(this.chkReport120);
            this.frRetail.Controls.Add(this.cmboClass);
            this.frRetail.Controls.Add(this.txtMarginFlag);
            this.frRetail.Controls.Add(this.label33);
            this.frRetail.Controls.Add(this.chkReport53);
            this.frRetail.Controls.Add(this.chkReport54);
            this.frRetail.Controls.Add(this.chkReport89);
            this.frRetail.Controls.Add(this.chkReport117);
            this.frRetail.Controls.Add(this.chkReport99);
            this.frRetail.Controls.Add(this.chkReport94);
            this.frRetail.Controls.Add(this.chkReport37);
            this.frRetail.Controls.Add(this.chkReport83);
            this.frRetail.Controls.Add(this.chkReport70);
            this.frRetail.Controls.Add(this.chkReport85);
            this.frRetail.Controls.Add(this.chkReport51);
            this.frRetail.Controls.Add(this.chkReport47);
            this.frRetail.Controls.Add(this.chkReport38);
            this.frRetail.Controls.Add(this.chkReport36);
            this.frRetail.Controls.Add(this.chkReport32);
            this.frRetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.frRetail.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frRetail.Location = new System.Drawing.Point(542, 189);
            this.frRetail.Name = "frRetail";
            this.frRetail.Size = new System.Drawing.Size(243, 208);
            this.frRetail.TabIndex = 1091;
            this.frRetail.TabStop = false;
            this.frRetail.Text = "Retail";
            // 
            // chkReport121
            // 
            this.chkReport121.AutoSize = true;
            this.chkReport121.BackColor = System.Drawing.Color.Transparent;
            this.chkReport121.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport121.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport121.Location = new System.Drawing.Point(126, 70);
            this.chkReport121.Name = "chkReport121";
            this.chkReport121.Size = new System.Drawing.Size(101, 17);
            this.chkReport121.TabIndex = 1113;
            this.chkReport121.Text = "Active Products";
            this.chkReport121.UseVisualStyleBackColor = false;
            // 
            // chkReport120
            // 
            this.chkReport120.AutoSize = true;
            this.chkReport120.BackColor = System.Drawing.Color.Transparent;
            this.chkReport120.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport120.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport120.Location = new System.Drawing.Point(126, 88);
            this.chkReport120.Name = "chkReport120";
            this.chkReport120.Size = new System.Drawing.Size(79, 17);
            this.chkReport120.TabIndex = 1112;
            this.chkReport120.Text = "Sales Total";
            this.chkReport120.UseVisualStyleBackColor = false;
            // 
            // cmboClass
            // 
            this.cmboClass.BackColor = System.Drawing.SystemColors.MenuBar;
            this.cmboClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboClass.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.cmboClass.FormattingEnabled = true;
            this.cmboClass.Location = new System.Drawing.Point(105, 9);
            this.cmboClass.Name = "cmboClass";
            this.cmboClass.Size = new System.Drawing.Size(136, 21);
            this.cmboClass.TabIndex = 1111;
            // 
            // txtMarginFlag
            // 
            this.txtMarginFlag.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F);
            this.txtMarginFlag.Location = new System.Drawing.Point(191, 34);
            this.txtMarginFlag.Name = "txtMarginFlag";
            this.txtMarginFlag.Size = new System.Drawing.Size(46, 20);
            this.txtMarginFlag.TabIndex = 1092;
            this.txtMarginFlag.Text = "10";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.label33.ForeColor = System.Drawing.Color.Gray;
            this.label33.Location = new System.Drawing.Point(95, 35);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(79, 13);
            this.label33.TabIndex = 1110;
            this.label33.Text = "Flag Margin %<";
            // 
            // chkReport53
            // 
            this.chkReport53.AutoSize = true;
            this.chkReport53.BackColor = System.Drawing.Color.Transparent;
            this.chkReport53.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport53.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport53.Location = new System.Drawing.Point(13, 188);
            this.chkReport53.Name = "chkReport53";
            this.chkReport53.Size = new System.Drawing.Size(100, 17);
            this.chkReport53.TabIndex = 1109;
            this.chkReport53.Text = "Clnt. Purchases";
            this.chkReport53.UseVisualStyleBackColor = false;
            // 
            // chkReport54
            // 
            this.chkReport54.AutoSize = true;
            this.chkReport54.BackColor = System.Drawing.Color.Transparent;
            this.chkReport54.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport54.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport54.Location = new System.Drawing.Point(126, 167);
            this.chkReport54.Name = "chkReport54";
            this.chkReport54.Size = new System.Drawing.Size(87, 17);
            this.chkReport54.TabIndex = 1108;
            this.chkReport54.Text = "By Employee";
            this.chkReport54.UseVisualStyleBackColor = false;
            // 
            // chkReport89
            // 
            this.chkReport89.AutoSize = true;
            this.chkReport89.BackColor = System.Drawing.Color.Transparent;
            this.chkReport89.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport89.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport89.Location = new System.Drawing.Point(126, 108);
            this.chkReport89.Name = "chkReport89";
            this.chkReport89.Size = new System.Drawing.Size(79, 17);
            this.chkReport89.TabIndex = 1107;
            this.chkReport89.Text = "Top Sellers";
            this.chkReport89.UseVisualStyleBackColor = false;
            // 
            // chkReport117
            // 
            this.chkReport117.AutoSize = true;
            this.chkReport117.BackColor = System.Drawing.Color.Transparent;
            this.chkReport117.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport117.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport117.Location = new System.Drawing.Point(126, 147);
            this.chkReport117.Name = "chkReport117";
            this.chkReport117.Size = new System.Drawing.Size(97, 17);
            this.chkReport117.TabIndex = 1106;
            this.chkReport117.Text = "Inactive Prods.";
            this.chkReport117.UseVisualStyleBackColor = false;
            // 
            // chkReport99
            // 
            this.chkReport99.AutoSize = true;
            this.chkReport99.BackColor = System.Drawing.Color.Transparent;
            this.chkReport99.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport99.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport99.Location = new System.Drawing.Point(126, 128);
            this.chkReport99.Name = "chkReport99";
            this.chkReport99.Size = new System.Drawing.Size(88, 17);
            this.chkReport99.TabIndex = 1105;
            this.chkReport99.Text = "Worst Sellers";
            this.chkReport99.UseVisualStyleBackColor = false;
            // 
            // chkReport94
            // 
            this.chkReport94.AutoSize = true;
            this.chkReport94.BackColor = System.Drawing.Color.Transparent;
            this.chkReport94.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport94.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport94.Location = new System.Drawing.Point(107, 54);
            this.chkReport94.Name = "chkReport94";
            this.chkReport94.Size = new System.Drawing.Size(118, 17);
            this.chkReport94.TabIndex = 1104;
            this.chkReport94.Text = "Prices and Vendors";
            this.chkReport94.UseVisualStyleBackColor = false;
            // 
            // chkReport37
            // 
            this.chkReport37.AutoSize = true;
            this.chkReport37.BackColor = System.Drawing.Color.Transparent;
            this.chkReport37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport37.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport37.Location = new System.Drawing.Point(13, 55);
            this.chkReport37.Name = "chkReport37";
            this.chkReport37.Size = new System.Drawing.Size(86, 17);
            this.chkReport37.TabIndex = 1103;
            this.chkReport37.Text = "Commissions";
            this.chkReport37.UseVisualStyleBackColor = false;
            // 
            // chkReport83
            // 
            this.chkReport83.AutoSize = true;
            this.chkReport83.BackColor = System.Drawing.Color.Transparent;
            this.chkReport83.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport83.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport83.Location = new System.Drawing.Point(13, 129);
            this.chkReport83.Name = "chkReport83";
            this.chkReport83.Size = new System.Drawing.Size(52, 17);
            this.chkReport83.TabIndex = 1102;
            this.chkReport83.Text = "Rank";
            this.chkReport83.UseVisualStyleBackColor = false;
            // 
            // chkReport70
            // 
            this.chkReport70.AutoSize = true;
            this.chkReport70.BackColor = System.Drawing.Color.Transparent;
            this.chkReport70.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport70.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport70.Location = new System.Drawing.Point(13, 169);
            this.chkReport70.Name = "chkReport70";
            this.chkReport70.Size = new System.Drawing.Size(82, 17);
            this.chkReport70.TabIndex = 1100;
            this.chkReport70.Text = "Cost History";
            this.chkReport70.UseVisualStyleBackColor = false;
            // 
            // chkReport85
            // 
            this.chkReport85.AutoSize = true;
            this.chkReport85.BackColor = System.Drawing.Color.Transparent;
            this.chkReport85.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport85.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport85.Location = new System.Drawing.Point(13, 149);
            this.chkReport85.Name = "chkReport85";
            this.chkReport85.Size = new System.Drawing.Size(85, 17);
            this.chkReport85.TabIndex = 1099;
            this.chkReport85.Text = "Retail Totals";
            this.chkReport85.UseVisualStyleBackColor = false;
            // 
            // chkReport51
            // 
            this.chkReport51.AutoSize = true;
            this.chkReport51.BackColor = System.Drawing.Color.Transparent;
            this.chkReport51.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport51.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport51.Location = new System.Drawing.Point(13, 112);
            this.chkReport51.Name = "chkReport51";
            this.chkReport51.Size = new System.Drawing.Size(94, 17);
            this.chkReport51.TabIndex = 1098;
            this.chkReport51.Text = "Detailed Sales";
            this.chkReport51.UseVisualStyleBackColor = false;
            // 
            // chkReport47
            // 
            this.chkReport47.AutoSize = true;
            this.chkReport47.BackColor = System.Drawing.Color.Transparent;
            this.chkReport47.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport47.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport47.Location = new System.Drawing.Point(13, 93);
            this.chkReport47.Name = "chkReport47";
            this.chkReport47.Size = new System.Drawing.Size(90, 17);
            this.chkReport47.TabIndex = 1097;
            this.chkReport47.Text = "Sales Volume";
            this.chkReport47.UseVisualStyleBackColor = false;
            // 
            // chkReport38
            // 
            this.chkReport38.AutoSize = true;
            this.chkReport38.BackColor = System.Drawing.Color.Transparent;
            this.chkReport38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport38.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport38.Location = new System.Drawing.Point(13, 74);
            this.chkReport38.Name = "chkReport38";
            this.chkReport38.Size = new System.Drawing.Size(65, 17);
            this.chkReport38.TabIndex = 1096;
            this.chkReport38.Text = "Vendors";
            this.chkReport38.UseVisualStyleBackColor = false;
            // 
            // chkReport36
            // 
            this.chkReport36.AutoSize = true;
            this.chkReport36.BackColor = System.Drawing.Color.Transparent;
            this.chkReport36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport36.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport36.Location = new System.Drawing.Point(13, 38);
            this.chkReport36.Name = "chkReport36";
            this.chkReport36.Size = new System.Drawing.Size(70, 17);
            this.chkReport36.TabIndex = 1095;
            this.chkReport36.Text = "Inventory";
            this.chkReport36.UseVisualStyleBackColor = false;
            // 
            // chkReport32
            // 
            this.chkReport32.AutoSize = true;
            this.chkReport32.BackColor = System.Drawing.Color.Transparent;
            this.chkReport32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport32.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport32.Location = new System.Drawing.Point(13, 19);
            this.chkReport32.Name = "chkReport32";
            this.chkReport32.Size = new System.Drawing.Size(64, 17);
            this.chkReport32.TabIndex = 1094;
            this.chkReport32.Text = "Reorder";
            this.chkReport32.UseVisualStyleBackColor = false;
            // 
            // frClientsPets
            // 
            this.frClientsPets.Controls.Add(this.lblGrl25);
            this.frClientsPets.Controls.Add(this.chkReport92);
            this.frClientsPets.Controls.Add(this.chkReport113);
            this.frClientsPets.Controls.Add(this.chkReport101);
            this.frClientsPets.Controls.Add(this.chkReport115);
            this.frClientsPets.Controls.Add(this.chkReport10);
            this.frClientsPets.Controls.Add(this.chkReport97);
            this.frClientsPets.Controls.Add(this.chkUsePhone);
            this.frClientsPets.Controls.Add(this.chkReport95);
            this.frClientsPets.Controls.Add(this.chkReport118);
            this.frClientsPets.Controls.Add(this.chkReport86);
            this.frClientsPets.Controls.Add(this.chkReport65);
            this.frClientsPets.Controls.Add(this.chkReport39);
            this.frClientsPets.Controls.Add(this.chkReport12);
            this.frClientsPets.Controls.Add(this.chkReport11);
            this.frClientsPets.Controls.Add(this.chkReport13);
            this.frClientsPets.Controls.Add(this.chkReport90);
            this.frClientsPets.Controls.Add(this.chkReport6);
            this.frClientsPets.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.frClientsPets.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frClientsPets.Location = new System.Drawing.Point(542, -1);
            this.frClientsPets.Name = "frClientsPets";
            this.frClientsPets.Size = new System.Drawing.Size(243, 190);
            this.frClientsPets.TabIndex = 1086;
            this.frClientsPets.TabStop = false;
            this.frClientsPets.Text = "Client and Pet";
            // 
            // lblGrl25
            // 
            this.lblGrl25.AutoSize = true;
            this.lblGrl25.BackColor = System.Drawing.Color.Transparent;
            this.lblGrl25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblGrl25.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblGrl25.Location = new System.Drawing.Point(0, 154);
            this.lblGrl25.Name = "lblGrl25";
            this.lblGrl25.Size = new System.Drawing.Size(15, 15);
            this.lblGrl25.TabIndex = 1121;
            this.lblGrl25.Text = "4";
            // 
            // chkReport92
            // 
            this.chkReport92.AutoSize = true;
            this.chkReport92.BackColor = System.Drawing.Color.Transparent;
            this.chkReport92.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport92.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport92.Location = new System.Drawing.Point(161, 96);
            this.chkReport92.Name = "chkReport92";
            this.chkReport92.Size = new System.Drawing.Size(68, 17);
            this.chkReport92.TabIndex = 1113;
            this.chkReport92.Text = "Financial";
            this.chkReport92.UseVisualStyleBackColor = false;
            // 
            // chkReport113
            // 
            this.chkReport113.AutoSize = true;
            this.chkReport113.BackColor = System.Drawing.Color.Transparent;
            this.chkReport113.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport113.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport113.Location = new System.Drawing.Point(151, 38);
            this.chkReport113.Name = "chkReport113";
            this.chkReport113.Size = new System.Drawing.Size(69, 17);
            this.chkReport113.TabIndex = 1112;
            this.chkReport113.Text = "Pets Mail";
            this.chkReport113.UseVisualStyleBackColor = false;
            // 
            // chkReport101
            // 
            this.chkReport101.AutoSize = true;
            this.chkReport101.BackColor = System.Drawing.Color.Transparent;
            this.chkReport101.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport101.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport101.Location = new System.Drawing.Point(151, 57);
            this.chkReport101.Name = "chkReport101";
            this.chkReport101.Size = new System.Drawing.Size(90, 17);
            this.chkReport101.TabIndex = 1111;
            this.chkReport101.Text = "Pets Records";
            this.chkReport101.UseVisualStyleBackColor = false;
            // 
            // chkReport115
            // 
            this.chkReport115.AutoSize = true;
            this.chkReport115.BackColor = System.Drawing.Color.Transparent;
            this.chkReport115.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport115.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport115.Location = new System.Drawing.Point(150, 77);
            this.chkReport115.Name = "chkReport115";
            this.chkReport115.Size = new System.Drawing.Size(85, 17);
            this.chkReport115.TabIndex = 1110;
            this.chkReport115.Text = "Client Status";
            this.chkReport115.UseVisualStyleBackColor = false;
            // 
            // chkReport10
            // 
            this.chkReport10.AutoSize = true;
            this.chkReport10.BackColor = System.Drawing.Color.Transparent;
            this.chkReport10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport10.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport10.Location = new System.Drawing.Point(151, 19);
            this.chkReport10.Name = "chkReport10";
            this.chkReport10.Size = new System.Drawing.Size(63, 17);
            this.chkReport10.TabIndex = 1109;
            this.chkReport10.Text = "By Area";
            this.chkReport10.UseVisualStyleBackColor = false;
            // 
            // chkReport97
            // 
            this.chkReport97.AutoSize = true;
            this.chkReport97.BackColor = System.Drawing.Color.Transparent;
            this.chkReport97.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport97.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport97.Location = new System.Drawing.Point(112, 136);
            this.chkReport97.Name = "chkReport97";
            this.chkReport97.Size = new System.Drawing.Size(111, 17);
            this.chkReport97.TabIndex = 1108;
            this.chkReport97.Text = "New Client Visited";
            this.chkReport97.UseVisualStyleBackColor = false;
            // 
            // chkUsePhone
            // 
            this.chkUsePhone.AutoSize = true;
            this.chkUsePhone.BackColor = System.Drawing.Color.Transparent;
            this.chkUsePhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkUsePhone.ForeColor = System.Drawing.Color.Gray;
            this.chkUsePhone.Location = new System.Drawing.Point(94, 16);
            this.chkUsePhone.Name = "chkUsePhone";
            this.chkUsePhone.Size = new System.Drawing.Size(57, 30);
            this.chkUsePhone.TabIndex = 1107;
            this.chkUsePhone.Text = "With \r\nPhone";
            this.chkUsePhone.UseVisualStyleBackColor = false;
            // 
            // chkReport95
            // 
            this.chkReport95.AutoSize = true;
            this.chkReport95.BackColor = System.Drawing.Color.Transparent;
            this.chkReport95.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport95.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport95.Location = new System.Drawing.Point(113, 117);
            this.chkReport95.Name = "chkReport95";
            this.chkReport95.Size = new System.Drawing.Size(88, 17);
            this.chkReport95.TabIndex = 1105;
            this.chkReport95.Text = "Memberships";
            this.chkReport95.UseVisualStyleBackColor = false;
            // 
            // chkReport118
            // 
            this.chkReport118.AutoSize = true;
            this.chkReport118.BackColor = System.Drawing.Color.Transparent;
            this.chkReport118.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport118.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport118.Location = new System.Drawing.Point(16, 172);
            this.chkReport118.Name = "chkReport118";
            this.chkReport118.Size = new System.Drawing.Size(133, 17);
            this.chkReport118.TabIndex = 1104;
            this.chkReport118.Text = "Active/Inactive Clients";
            this.chkReport118.UseVisualStyleBackColor = false;
            // 
            // chkReport86
            // 
            this.chkReport86.AutoSize = true;
            this.chkReport86.BackColor = System.Drawing.Color.Transparent;
            this.chkReport86.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport86.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport86.Location = new System.Drawing.Point(16, 153);
            this.chkReport86.Name = "chkReport86";
            this.chkReport86.Size = new System.Drawing.Size(111, 17);
            this.chkReport86.TabIndex = 1103;
            this.chkReport86.Text = "Store Credit Cards";
            this.chkReport86.UseVisualStyleBackColor = false;
            // 
            // chkReport65
            // 
            this.chkReport65.AutoSize = true;
            this.chkReport65.BackColor = System.Drawing.Color.Transparent;
            this.chkReport65.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport65.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport65.Location = new System.Drawing.Point(16, 134);
            this.chkReport65.Name = "chkReport65";
            this.chkReport65.Size = new System.Drawing.Size(57, 17);
            this.chkReport65.TabIndex = 1102;
            this.chkReport65.Text = "Visited";
            this.chkReport65.UseVisualStyleBackColor = false;
            // 
            // chkReport39
            // 
            this.chkReport39.AutoSize = true;
            this.chkReport39.BackColor = System.Drawing.Color.Transparent;
            this.chkReport39.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport39.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport39.Location = new System.Drawing.Point(16, 115);
            this.chkReport39.Name = "chkReport39";
            this.chkReport39.Size = new System.Drawing.Size(68, 17);
            this.chkReport39.TabIndex = 1101;
            this.chkReport39.Text = "Referrals";
            this.chkReport39.UseVisualStyleBackColor = false;
            // 
            // chkReport12
            // 
            this.chkReport12.AutoSize = true;
            this.chkReport12.BackColor = System.Drawing.Color.Transparent;
            this.chkReport12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport12.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport12.Location = new System.Drawing.Point(16, 96);
            this.chkReport12.Name = "chkReport12";
            this.chkReport12.Size = new System.Drawing.Size(131, 17);
            this.chkReport12.TabIndex = 1100;
            this.chkReport12.Text = "Client Added Statistics";
            this.chkReport12.UseVisualStyleBackColor = false;
            // 
            // chkReport11
            // 
            this.chkReport11.AutoSize = true;
            this.chkReport11.BackColor = System.Drawing.Color.Transparent;
            this.chkReport11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport11.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport11.Location = new System.Drawing.Point(16, 77);
            this.chkReport11.Name = "chkReport11";
            this.chkReport11.Size = new System.Drawing.Size(86, 17);
            this.chkReport11.TabIndex = 1099;
            this.chkReport11.Text = "Client Added";
            this.chkReport11.UseVisualStyleBackColor = false;
            // 
            // chkReport13
            // 
            this.chkReport13.AutoSize = true;
            this.chkReport13.BackColor = System.Drawing.Color.Transparent;
            this.chkReport13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport13.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport13.Location = new System.Drawing.Point(16, 58);
            this.chkReport13.Name = "chkReport13";
            this.chkReport13.Size = new System.Drawing.Size(111, 17);
            this.chkReport13.TabIndex = 1098;
            this.chkReport13.Text = "All Client Statistics";
            this.chkReport13.UseVisualStyleBackColor = false;
            // 
            // chkReport90
            // 
            this.chkReport90.AutoSize = true;
            this.chkReport90.BackColor = System.Drawing.Color.Transparent;
            this.chkReport90.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport90.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport90.Location = new System.Drawing.Point(16, 39);
            this.chkReport90.Name = "chkReport90";
            this.chkReport90.Size = new System.Drawing.Size(61, 17);
            this.chkReport90.TabIndex = 1097;
            this.chkReport90.Text = "All Pets";
            this.chkReport90.UseVisualStyleBackColor = false;
            // 
            // chkReport6
            // 
            this.chkReport6.AutoSize = true;
            this.chkReport6.BackColor = System.Drawing.Color.Transparent;
            this.chkReport6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport6.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport6.Location = new System.Drawing.Point(16, 20);
            this.chkReport6.Name = "chkReport6";
            this.chkReport6.Size = new System.Drawing.Size(66, 17);
            this.chkReport6.TabIndex = 1096;
            this.chkReport6.Text = "All Client";
            this.chkReport6.UseVisualStyleBackColor = false;
            // 
            // frMedsDiets
            // 
            this.frMedsDiets.Controls.Add(this.chkTime5);
            this.frMedsDiets.Controls.Add(this.chkTime1);
            this.frMedsDiets.Controls.Add(this.chkTime0);
            this.frMedsDiets.Controls.Add(this.chkTime2);
            this.frMedsDiets.Controls.Add(this.chkTime4);
            this.frMedsDiets.Controls.Add(this.chkTime3);
            this.frMedsDiets.Controls.Add(this.chkReport25);
            this.frMedsDiets.Controls.Add(this.chkReport24);
            this.frMedsDiets.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold);
            this.frMedsDiets.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frMedsDiets.Location = new System.Drawing.Point(542, 398);
            this.frMedsDiets.Name = "frMedsDiets";
            this.frMedsDiets.Size = new System.Drawing.Size(243, 81);
            this.frMedsDiets.TabIndex = 1083;
            this.frMedsDiets.TabStop = false;
            this.frMedsDiets.Text = "Meds and Diets";
            // 
            // chkTime5
            // 
            this.chkTime5.AutoSize = true;
            this.chkTime5.BackColor = System.Drawing.Color.Transparent;
            this.chkTime5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTime5.ForeColor = System.Drawing.Color.Gray;
            this.chkTime5.Location = new System.Drawing.Point(156, 49);
            this.chkTime5.Name = "chkTime5";
            this.chkTime5.Size = new System.Drawing.Size(69, 30);
            this.chkTime5.TabIndex = 1100;
            this.chkTime5.Text = "Separate\r\nToday";
            this.chkTime5.UseVisualStyleBackColor = false;
            // 
            // chkTime1
            // 
            this.chkTime1.AutoSize = true;
            this.chkTime1.BackColor = System.Drawing.Color.Transparent;
            this.chkTime1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTime1.ForeColor = System.Drawing.Color.Gray;
            this.chkTime1.Location = new System.Drawing.Point(77, 36);
            this.chkTime1.Name = "chkTime1";
            this.chkTime1.Size = new System.Drawing.Size(72, 17);
            this.chkTime1.TabIndex = 1099;
            this.chkTime1.Text = "Afternoon";
            this.chkTime1.UseVisualStyleBackColor = false;
            // 
            // chkTime0
            // 
            this.chkTime0.AutoSize = true;
            this.chkTime0.BackColor = System.Drawing.Color.Transparent;
            this.chkTime0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTime0.ForeColor = System.Drawing.Color.Gray;
            this.chkTime0.Location = new System.Drawing.Point(77, 17);
            this.chkTime0.Name = "chkTime0";
            this.chkTime0.Size = new System.Drawing.Size(64, 17);
            this.chkTime0.TabIndex = 1098;
            this.chkTime0.Text = "Morning";
            this.chkTime0.UseVisualStyleBackColor = false;
            // 
            // chkTime2
            // 
            this.chkTime2.AutoSize = true;
            this.chkTime2.BackColor = System.Drawing.Color.Transparent;
            this.chkTime2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTime2.ForeColor = System.Drawing.Color.Gray;
            this.chkTime2.Location = new System.Drawing.Point(77, 56);
            this.chkTime2.Name = "chkTime2";
            this.chkTime2.Size = new System.Drawing.Size(65, 17);
            this.chkTime2.TabIndex = 1097;
            this.chkTime2.Text = "Evening";
            this.chkTime2.UseVisualStyleBackColor = false;
            // 
            // chkTime4
            // 
            this.chkTime4.AutoSize = true;
            this.chkTime4.BackColor = System.Drawing.Color.Transparent;
            this.chkTime4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTime4.ForeColor = System.Drawing.Color.Gray;
            this.chkTime4.Location = new System.Drawing.Point(156, 33);
            this.chkTime4.Name = "chkTime4";
            this.chkTime4.Size = new System.Drawing.Size(77, 17);
            this.chkTime4.TabIndex = 1096;
            this.chkTime4.Text = "By Section";
            this.chkTime4.UseVisualStyleBackColor = false;
            // 
            // chkTime3
            // 
            this.chkTime3.AutoSize = true;
            this.chkTime3.BackColor = System.Drawing.Color.Transparent;
            this.chkTime3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTime3.ForeColor = System.Drawing.Color.Gray;
            this.chkTime3.Location = new System.Drawing.Point(156, 14);
            this.chkTime3.Name = "chkTime3";
            this.chkTime3.Size = new System.Drawing.Size(79, 17);
            this.chkTime3.TabIndex = 1095;
            this.chkTime3.Text = "As Needed";
            this.chkTime3.UseVisualStyleBackColor = false;
            // 
            // chkReport25
            // 
            this.chkReport25.AutoSize = true;
            this.chkReport25.BackColor = System.Drawing.Color.Transparent;
            this.chkReport25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport25.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport25.Location = new System.Drawing.Point(14, 48);
            this.chkReport25.Name = "chkReport25";
            this.chkReport25.Size = new System.Drawing.Size(50, 17);
            this.chkReport25.TabIndex = 1081;
            this.chkReport25.Text = "Diets";
            this.chkReport25.UseVisualStyleBackColor = false;
            // 
            // chkReport24
            // 
            this.chkReport24.AutoSize = true;
            this.chkReport24.BackColor = System.Drawing.Color.Transparent;
            this.chkReport24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport24.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport24.Location = new System.Drawing.Point(14, 28);
            this.chkReport24.Name = "chkReport24";
            this.chkReport24.Size = new System.Drawing.Size(52, 17);
            this.chkReport24.TabIndex = 1076;
            this.chkReport24.Text = "Meds";
            this.chkReport24.UseVisualStyleBackColor = false;
            // 
            // frServices
            // 
            this.frServices.Controls.Add(this.chkReport81);
            this.frServices.Controls.Add(this.chkReport96);
            this.frServices.Controls.Add(this.chkReport107);
            this.frServices.Controls.Add(this.chkReport74);
            this.frServices.Controls.Add(this.chkReport63);
            this.frServices.Controls.Add(this.chkReport106);
            this.frServices.Controls.Add(this.chkDetails);
            this.frServices.Controls.Add(this.chkReport100);
            this.frServices.Controls.Add(this.chkReport26);
            this.frServices.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold);
            this.frServices.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frServices.Location = new System.Drawing.Point(543, 479);
            this.frServices.Name = "frServices";
            this.frServices.Size = new System.Drawing.Size(243, 134);
            this.frServices.TabIndex = 1100;
            this.frServices.TabStop = false;
            this.frServices.Text = "Services";
            // 
            // chkReport81
            // 
            this.chkReport81.AutoSize = true;
            this.chkReport81.BackColor = System.Drawing.Color.Transparent;
            this.chkReport81.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport81.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport81.Location = new System.Drawing.Point(170, 111);
            this.chkReport81.Name = "chkReport81";
            this.chkReport81.Size = new System.Drawing.Size(52, 17);
            this.chkReport81.TabIndex = 1103;
            this.chkReport81.Text = "Rank";
            this.chkReport81.UseVisualStyleBackColor = false;
            // 
            // chkReport96
            // 
            this.chkReport96.AutoSize = true;
            this.chkReport96.BackColor = System.Drawing.Color.Transparent;
            this.chkReport96.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport96.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport96.Location = new System.Drawing.Point(13, 113);
            this.chkReport96.Name = "chkReport96";
            this.chkReport96.Size = new System.Drawing.Size(114, 17);
            this.chkReport96.TabIndex = 1102;
            this.chkReport96.Text = "Packages Expiring";
            this.chkReport96.UseVisualStyleBackColor = false;
            // 
            // chkReport107
            // 
            this.chkReport107.AutoSize = true;
            this.chkReport107.BackColor = System.Drawing.Color.Transparent;
            this.chkReport107.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport107.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport107.Location = new System.Drawing.Point(13, 94);
            this.chkReport107.Name = "chkReport107";
            this.chkReport107.Size = new System.Drawing.Size(140, 17);
            this.chkReport107.TabIndex = 1101;
            this.chkReport107.Text = "New Client Commissions";
            this.chkReport107.UseVisualStyleBackColor = false;
            // 
            // chkReport74
            // 
            this.chkReport74.AutoSize = true;
            this.chkReport74.BackColor = System.Drawing.Color.Transparent;
            this.chkReport74.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport74.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport74.Location = new System.Drawing.Point(13, 75);
            this.chkReport74.Name = "chkReport74";
            this.chkReport74.Size = new System.Drawing.Size(86, 17);
            this.chkReport74.TabIndex = 1100;
            this.chkReport74.Text = "Commissions";
            this.chkReport74.UseVisualStyleBackColor = false;
            // 
            // chkReport63
            // 
            this.chkReport63.AutoSize = true;
            this.chkReport63.BackColor = System.Drawing.Color.Transparent;
            this.chkReport63.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport63.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport63.Location = new System.Drawing.Point(169, 91);
            this.chkReport63.Name = "chkReport63";
            this.chkReport63.Size = new System.Drawing.Size(67, 17);
            this.chkReport63.TabIndex = 1099;
            this.chkReport63.Text = "Forecast";
            this.chkReport63.UseVisualStyleBackColor = false;
            // 
            // chkReport106
            // 
            this.chkReport106.AutoSize = true;
            this.chkReport106.BackColor = System.Drawing.Color.Transparent;
            this.chkReport106.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport106.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport106.Location = new System.Drawing.Point(13, 56);
            this.chkReport106.Name = "chkReport106";
            this.chkReport106.Size = new System.Drawing.Size(124, 17);
            this.chkReport106.TabIndex = 1098;
            this.chkReport106.Text = "Pick up and Delivery";
            this.chkReport106.UseVisualStyleBackColor = false;
            // 
            // chkDetails
            // 
            this.chkDetails.AutoSize = true;
            this.chkDetails.BackColor = System.Drawing.Color.Transparent;
            this.chkDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDetails.ForeColor = System.Drawing.Color.Gray;
            this.chkDetails.Location = new System.Drawing.Point(149, 39);
            this.chkDetails.Name = "chkDetails";
            this.chkDetails.Size = new System.Drawing.Size(83, 17);
            this.chkDetails.TabIndex = 1097;
            this.chkDetails.Text = "Show Detail";
            this.chkDetails.UseVisualStyleBackColor = false;
            // 
            // chkReport100
            // 
            this.chkReport100.AutoSize = true;
            this.chkReport100.BackColor = System.Drawing.Color.Transparent;
            this.chkReport100.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport100.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport100.Location = new System.Drawing.Point(13, 39);
            this.chkReport100.Name = "chkReport100";
            this.chkReport100.Size = new System.Drawing.Size(120, 17);
            this.chkReport100.TabIndex = 1081;
            this.chkReport100.Text = "Services by Section";
            this.chkReport100.UseVisualStyleBackColor = false;
            // 
            // chkReport26
            // 
            this.chkReport26.AutoSize = true;
            this.chkReport26.BackColor = System.Drawing.Color.Transparent;
            this.chkReport26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport26.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport26.Location = new System.Drawing.Point(13, 20);
            this.chkReport26.Name = "chkReport26";
            this.chkReport26.Size = new System.Drawing.Size(67, 17);
            this.chkReport26.TabIndex = 1076;
            this.chkReport26.Text = "Services";
            this.chkReport26.UseVisualStyleBackColor = false;
            // 
            // cmboService
            // 
            this.cmboService.BackColor = System.Drawing.SystemColors.MenuBar;
            this.cmboService.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboService.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.cmboService.FormattingEnabled = true;
            this.cmboService.Location = new System.Drawing.Point(633, 491);
            this.cmboService.Name = "cmboService";
            this.cmboService.Size = new System.Drawing.Size(133, 21);
            this.cmboService.TabIndex = 1112;
            // 
            // frTraining
            // 
            this.frTraining.Controls.Add(this.chkReport30);
            this.frTraining.Controls.Add(this.chkReport84);
            this.frTraining.Controls.Add(this.chkReport102);
            this.frTraining.Controls.Add(this.chkReport67);
            this.frTraining.Controls.Add(this.chkReport73);
            this.frTraining.Controls.Add(this.chkReport18);
            this.frTraining.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold);
            this.frTraining.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frTraining.Location = new System.Drawing.Point(543, 611);
            this.frTraining.Name = "frTraining";
            this.frTraining.Size = new System.Drawing.Size(243, 75);
            this.frTraining.TabIndex = 1083;
            this.frTraining.TabStop = false;
            this.frTraining.Text = "Training";
            // 
            // chkReport30
            // 
            this.chkReport30.AutoSize = true;
            this.chkReport30.BackColor = System.Drawing.Color.Transparent;
            this.chkReport30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport30.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport30.Location = new System.Drawing.Point(119, 34);
            this.chkReport30.Name = "chkReport30";
            this.chkReport30.Size = new System.Drawing.Size(108, 17);
            this.chkReport30.TabIndex = 1084;
            this.chkReport30.Text = "Expired Vaccines";
            this.chkReport30.UseVisualStyleBackColor = false;
            // 
            // chkReport84
            // 
            this.chkReport84.AutoSize = true;
            this.chkReport84.BackColor = System.Drawing.Color.Transparent;
            this.chkReport84.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport84.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport84.Location = new System.Drawing.Point(119, 54);
            this.chkReport84.Name = "chkReport84";
            this.chkReport84.Size = new System.Drawing.Size(52, 17);
            this.chkReport84.TabIndex = 1083;
            this.chkReport84.Text = "Rank";
            this.chkReport84.UseVisualStyleBackColor = false;
            // 
            // chkReport102
            // 
            this.chkReport102.AutoSize = true;
            this.chkReport102.BackColor = System.Drawing.Color.Transparent;
            this.chkReport102.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport102.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport102.Location = new System.Drawing.Point(119, 16);
            this.chkReport102.Name = "chkReport102";
            this.chkReport102.Size = new System.Drawing.Size(111, 17);
            this.chkReport102.TabIndex = 1082;
            this.chkReport102.Text = "Check In by Class";
            this.chkReport102.UseVisualStyleBackColor = false;
            // 
            // chkReport67
            // 
            this.chkReport67.AutoSize = true;
            this.chkReport67.BackColor = System.Drawing.Color.Transparent;
            this.chkReport67.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport67.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport67.Location = new System.Drawing.Point(11, 54);
            this.chkReport67.Name = "chkReport67";
            this.chkReport67.Size = new System.Drawing.Size(104, 17);
            this.chkReport67.TabIndex = 1081;
            this.chkReport67.Text = "Retail Packages";
            this.chkReport67.UseVisualStyleBackColor = false;
            // 
            // chkReport73
            // 
            this.chkReport73.AutoSize = true;
            this.chkReport73.BackColor = System.Drawing.Color.Transparent;
            this.chkReport73.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport73.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport73.Location = new System.Drawing.Point(11, 35);
            this.chkReport73.Name = "chkReport73";
            this.chkReport73.Size = new System.Drawing.Size(86, 17);
            this.chkReport73.TabIndex = 1080;
            this.chkReport73.Text = "Commissions";
            this.chkReport73.UseVisualStyleBackColor = false;
            // 
            // chkReport18
            // 
            this.chkReport18.AutoSize = true;
            this.chkReport18.BackColor = System.Drawing.Color.Transparent;
            this.chkReport18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport18.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport18.Location = new System.Drawing.Point(11, 16);
            this.chkReport18.Name = "chkReport18";
            this.chkReport18.Size = new System.Drawing.Size(69, 17);
            this.chkReport18.TabIndex = 1076;
            this.chkReport18.Text = "Check In";
            this.chkReport18.UseVisualStyleBackColor = false;
            // 
            // frEmployee
            // 
            this.frEmployee.Controls.Add(this.cmboEmployee);
            this.frEmployee.Controls.Add(this.chkReport22);
            this.frEmployee.Controls.Add(this.chkReport50);
            this.frEmployee.Controls.Add(this.chkReport21);
            this.frEmployee.Controls.Add(this.chkReport9);
            this.frEmployee.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold);
            this.frEmployee.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frEmployee.Location = new System.Drawing.Point(793, -1);
            this.frEmployee.Name = "frEmployee";
            this.frEmployee.Size = new System.Drawing.Size(234, 93);
            this.frEmployee.TabIndex = 1104;
            this.frEmployee.TabStop = false;
            this.frEmployee.Text = "Employee";
            // 
            // cmboEmployee
            // 
            this.cmboEmployee.BackColor = System.Drawing.SystemColors.MenuBar;
            this.cmboEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboEmployee.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.cmboEmployee.FormattingEnabled = true;
            this.cmboEmployee.Location = new System.Drawing.Point(9, 42);
            this.cmboEmployee.Name = "cmboEmployee";
            this.cmboEmployee.Size = new System.Drawing.Size(177, 21);
            this.cmboEmployee.TabIndex = 1112;
            // 
            // chkReport22
            // 
            this.chkReport22.AutoSize = true;
            this.chkReport22.BackColor = System.Drawing.Color.Transparent;
            this.chkReport22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport22.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport22.Location = new System.Drawing.Point(11, 71);
            this.chkReport22.Name = "chkReport22";
            this.chkReport22.Size = new System.Drawing.Size(79, 17);
            this.chkReport22.TabIndex = 1101;
            this.chkReport22.Text = "Time Clock";
            this.chkReport22.UseVisualStyleBackColor = false;
            // 
            // chkReport50
            // 
            this.chkReport50.AutoSize = true;
            this.chkReport50.BackColor = System.Drawing.Color.Transparent;
            this.chkReport50.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport50.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport50.Location = new System.Drawing.Point(113, 70);
            this.chkReport50.Name = "chkReport50";
            this.chkReport50.Size = new System.Drawing.Size(46, 17);
            this.chkReport50.TabIndex = 1099;
            this.chkReport50.Text = "Tips";
            this.chkReport50.UseVisualStyleBackColor = false;
            // 
            // chkReport21
            // 
            this.chkReport21.AutoSize = true;
            this.chkReport21.BackColor = System.Drawing.Color.Transparent;
            this.chkReport21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport21.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport21.Location = new System.Drawing.Point(109, 19);
            this.chkReport21.Name = "chkReport21";
            this.chkReport21.Size = new System.Drawing.Size(71, 17);
            this.chkReport21.TabIndex = 1081;
            this.chkReport21.Text = "Schedule";
            this.chkReport21.UseVisualStyleBackColor = false;
            // 
            // chkReport9
            // 
            this.chkReport9.AutoSize = true;
            this.chkReport9.BackColor = System.Drawing.Color.Transparent;
            this.chkReport9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport9.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport9.Location = new System.Drawing.Point(12, 20);
            this.chkReport9.Name = "chkReport9";
            this.chkReport9.Size = new System.Drawing.Size(86, 17);
            this.chkReport9.TabIndex = 1076;
            this.chkReport9.Text = "All Employee";
            this.chkReport9.UseVisualStyleBackColor = false;
            // 
            // frFacility
            // 
            this.frFacility.Controls.Add(this.lblGrl13);
            this.frFacility.Controls.Add(this.lblGrl14);
            this.frFacility.Controls.Add(this.chkSize);
            this.frFacility.Controls.Add(this.chkNoAddress);
            this.frFacility.Controls.Add(this.chkReport105);
            this.frFacility.Controls.Add(this.chkLeaving);
            this.frFacility.Controls.Add(this.chkReport104);
            this.frFacility.Controls.Add(this.chkReport103);
            this.frFacility.Controls.Add(this.chkReport17);
            this.frFacility.Controls.Add(this.chkReport31);
            this.frFacility.Controls.Add(this.chkReport64);
            this.frFacility.Controls.Add(this.chkReport69);
            this.frFacility.Controls.Add(this.chkReport34);
            this.frFacility.Controls.Add(this.chkReport77);
            this.frFacility.Controls.Add(this.chkReport15);
            this.frFacility.Controls.Add(this.chkReport16);
            this.frFacility.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.frFacility.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frFacility.Location = new System.Drawing.Point(793, 93);
            this.frFacility.Name = "frFacility";
            this.frFacility.Size = new System.Drawing.Size(234, 234);
            this.frFacility.TabIndex = 1113;
            this.frFacility.TabStop = false;
            this.frFacility.Text = "Facility and Operations";
            // 
            // lblGrl13
            // 
            this.lblGrl13.AutoSize = true;
            this.lblGrl13.BackColor = System.Drawing.Color.Transparent;
            this.lblGrl13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblGrl13.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblGrl13.Location = new System.Drawing.Point(2, 156);
            this.lblGrl13.Name = "lblGrl13";
            this.lblGrl13.Size = new System.Drawing.Size(15, 15);
            this.lblGrl13.TabIndex = 1111;
            this.lblGrl13.Text = "3";
            // 
            // lblGrl14
            // 
            this.lblGrl14.AutoSize = true;
            this.lblGrl14.BackColor = System.Drawing.Color.Transparent;
            this.lblGrl14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblGrl14.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblGrl14.Location = new System.Drawing.Point(3, 24);
            this.lblGrl14.Name = "lblGrl14";
            this.lblGrl14.Size = new System.Drawing.Size(15, 15);
            this.lblGrl14.TabIndex = 1101;
            this.lblGrl14.Text = "3";
            // 
            // chkSize
            // 
            this.chkSize.AutoSize = true;
            this.chkSize.BackColor = System.Drawing.Color.Transparent;
            this.chkSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSize.ForeColor = System.Drawing.Color.Gray;
            this.chkSize.Location = new System.Drawing.Point(160, 82);
            this.chkSize.Name = "chkSize";
            this.chkSize.Size = new System.Drawing.Size(68, 17);
            this.chkSize.TabIndex = 1110;
            this.chkSize.Text = "Add Size";
            this.chkSize.UseVisualStyleBackColor = false;
            // 
            // chkNoAddress
            // 
            this.chkNoAddress.AutoSize = true;
            this.chkNoAddress.BackColor = System.Drawing.Color.Transparent;
            this.chkNoAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkNoAddress.ForeColor = System.Drawing.Color.Gray;
            this.chkNoAddress.Location = new System.Drawing.Point(160, 122);
            this.chkNoAddress.Name = "chkNoAddress";
            this.chkNoAddress.Size = new System.Drawing.Size(64, 30);
            this.chkNoAddress.TabIndex = 1109;
            this.chkNoAddress.Text = "Add \r\nAddress";
            this.chkNoAddress.UseVisualStyleBackColor = false;
            // 
            // chkReport105
            // 
            this.chkReport105.AutoSize = true;
            this.chkReport105.BackColor = System.Drawing.Color.Transparent;
            this.chkReport105.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport105.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport105.Location = new System.Drawing.Point(20, 213);
            this.chkReport105.Name = "chkReport105";
            this.chkReport105.Size = new System.Drawing.Size(161, 17);
            this.chkReport105.TabIndex = 1108;
            this.chkReport105.Text = "Transfer Reservation Missed";
            this.chkReport105.UseVisualStyleBackColor = false;
            // 
            // chkLeaving
            // 
            this.chkLeaving.AutoSize = true;
            this.chkLeaving.BackColor = System.Drawing.Color.Transparent;
            this.chkLeaving.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkLeaving.ForeColor = System.Drawing.Color.Gray;
            this.chkLeaving.Location = new System.Drawing.Point(160, 20);
            this.chkLeaving.Name = "chkLeaving";
            this.chkLeaving.Size = new System.Drawing.Size(67, 30);
            this.chkLeaving.TabIndex = 1107;
            this.chkLeaving.Text = "Exclude \r\nLeaving";
            this.chkLeaving.UseVisualStyleBackColor = false;
            // 
            // chkReport104
            // 
            this.chkReport104.AutoSize = true;
            this.chkReport104.BackColor = System.Drawing.Color.Transparent;
            this.chkReport104.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport104.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport104.Location = new System.Drawing.Point(20, 192);
            this.chkReport104.Name = "chkReport104";
            this.chkReport104.Size = new System.Drawing.Size(167, 17);
            this.chkReport104.TabIndex = 1105;
            this.chkReport104.Text = "Transfer Reservation conflicts";
            this.chkReport104.UseVisualStyleBackColor = false;
            // 
            // chkReport103
            // 
            this.chkReport103.AutoSize = true;
            this.chkReport103.BackColor = System.Drawing.Color.Transparent;
            this.chkReport103.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport103.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport103.Location = new System.Drawing.Point(20, 172);
            this.chkReport103.Name = "chkReport103";
            this.chkReport103.Size = new System.Drawing.Size(154, 17);
            this.chkReport103.TabIndex = 1104;
            this.chkReport103.Text = "Run transfers Reservations";
            this.chkReport103.UseVisualStyleBackColor = false;
            // 
            // chkReport17
            // 
            this.chkReport17.AutoSize = true;
            this.chkReport17.BackColor = System.Drawing.Color.Transparent;
            this.chkReport17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport17.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport17.Location = new System.Drawing.Point(20, 153);
            this.chkReport17.Name = "chkReport17";
            this.chkReport17.Size = new System.Drawing.Size(89, 17);
            this.chkReport17.TabIndex = 1103;
            this.chkReport17.Text = "Run transfers";
            this.chkReport17.UseVisualStyleBackColor = false;
            // 
            // chkReport31
            // 
            this.chkReport31.AutoSize = true;
            this.chkReport31.BackColor = System.Drawing.Color.Transparent;
            this.chkReport31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport31.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport31.Location = new System.Drawing.Point(20, 134);
            this.chkReport31.Name = "chkReport31";
            this.chkReport31.Size = new System.Drawing.Size(93, 17);
            this.chkReport31.TabIndex = 1102;
            this.chkReport31.Text = "Sign off Sheet";
            this.chkReport31.UseVisualStyleBackColor = false;
            // 
            // chkReport64
            // 
            this.chkReport64.AutoSize = true;
            this.chkReport64.BackColor = System.Drawing.Color.Transparent;
            this.chkReport64.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport64.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport64.Location = new System.Drawing.Point(20, 115);
            this.chkReport64.Name = "chkReport64";
            this.chkReport64.Size = new System.Drawing.Size(109, 17);
            this.chkReport64.TabIndex = 1101;
            this.chkReport64.Text = "Confirmation Calls";
            this.chkReport64.UseVisualStyleBackColor = false;
            // 
            // chkReport69
            // 
            this.chkReport69.AutoSize = true;
            this.chkReport69.BackColor = System.Drawing.Color.Transparent;
            this.chkReport69.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport69.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport69.Location = new System.Drawing.Point(20, 96);
            this.chkReport69.Name = "chkReport69";
            this.chkReport69.Size = new System.Drawing.Size(89, 17);
            this.chkReport69.TabIndex = 1100;
            this.chkReport69.Text = "Cancellations";
            this.chkReport69.UseVisualStyleBackColor = false;
            // 
            // chkReport34
            // 
            this.chkReport34.AutoSize = true;
            this.chkReport34.BackColor = System.Drawing.Color.Transparent;
            this.chkReport34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport34.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport34.Location = new System.Drawing.Point(20, 77);
            this.chkReport34.Name = "chkReport34";
            this.chkReport34.Size = new System.Drawing.Size(70, 17);
            this.chkReport34.TabIndex = 1099;
            this.chkReport34.Text = "No Show";
            this.chkReport34.UseVisualStyleBackColor = false;
            // 
            // chkReport77
            // 
            this.chkReport77.AutoSize = true;
            this.chkReport77.BackColor = System.Drawing.Color.Transparent;
            this.chkReport77.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport77.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport77.Location = new System.Drawing.Point(20, 58);
            this.chkReport77.Name = "chkReport77";
            this.chkReport77.Size = new System.Drawing.Size(132, 17);
            this.chkReport77.TabIndex = 1098;
            this.chkReport77.Text = "In Facility in the Future";
            this.chkReport77.UseVisualStyleBackColor = false;
            // 
            // chkReport15
            // 
            this.chkReport15.AutoSize = true;
            this.chkReport15.BackColor = System.Drawing.Color.Transparent;
            this.chkReport15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport15.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport15.Location = new System.Drawing.Point(20, 39);
            this.chkReport15.Name = "chkReport15";
            this.chkReport15.Size = new System.Drawing.Size(123, 17);
            this.chkReport15.TabIndex = 1097;
            this.chkReport15.Text = "In Facility in the Past";
            this.chkReport15.UseVisualStyleBackColor = false;
            // 
            // chkReport16
            // 
            this.chkReport16.AutoSize = true;
            this.chkReport16.BackColor = System.Drawing.Color.Transparent;
            this.chkReport16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport16.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport16.Location = new System.Drawing.Point(20, 20);
            this.chkReport16.Name = "chkReport16";
            this.chkReport16.Size = new System.Drawing.Size(103, 17);
            this.chkReport16.TabIndex = 1096;
            this.chkReport16.Text = "In Facility Today";
            this.chkReport16.UseVisualStyleBackColor = false;
            // 
            // frFinancial
            // 
            this.frFinancial.Controls.Add(this.chkReport123);
            this.frFinancial.Controls.Add(this.chkReport122);
            this.frFinancial.Controls.Add(this.lblGrl18);
            this.frFinancial.Controls.Add(this.cboLimitRecords);
            this.frFinancial.Controls.Add(this.DPicker);
            this.frFinancial.Controls.Add(this.lblGrl22);
            this.frFinancial.Controls.Add(this.lblGrl21);
            this.frFinancial.Controls.Add(this.chkReport78);
            this.frFinancial.Controls.Add(this.lblForecast);
            this.frFinancial.Controls.Add(this.chkReport58);
            this.frFinancial.Controls.Add(this.chkReport45);
            this.frFinancial.Controls.Add(this.chkReport57);
            this.frFinancial.Controls.Add(this.chkReport59);
            this.frFinancial.Controls.Add(this.cmboForecastType);
            this.frFinancial.Controls.Add(this.chkReport46);
            this.frFinancial.Controls.Add(this.chkReport49);
            this.frFinancial.Controls.Add(this.chkReport35);
            this.frFinancial.Controls.Add(this.chkReport42);
            this.frFinancial.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold);
            this.frFinancial.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frFinancial.Location = new System.Drawing.Point(793, 329);
            this.frFinancial.Name = "frFinancial";
            this.frFinancial.Size = new System.Drawing.Size(234, 277);
            this.frFinancial.TabIndex = 1113;
            this.frFinancial.TabStop = false;
            this.frFinancial.Text = "Financial reports";
            // 
            // chkReport123
            // 
            this.chkReport123.AutoSize = true;
            this.chkReport123.BackColor = System.Drawing.Color.Transparent;
            this.chkReport123.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport123.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport123.Location = new System.Drawing.Point(135, 43);
            this.chkReport123.Name = "chkReport123";
            this.chkReport123.Size = new System.Drawing.Size(94, 17);
            this.chkReport123.TabIndex = 1122;
            this.chkReport123.Text = "Worst Product";
            this.chkReport123.UseVisualStyleBackColor = false;
            // 
            // chkReport122
            // 
            this.chkReport122.AutoSize = true;
            this.chkReport122.BackColor = System.Drawing.Color.Transparent;
            this.chkReport122.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport122.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport122.Location = new System.Drawing.Point(135, 17);
            this.chkReport122.Name = "chkReport122";
            this.chkReport122.Size = new System.Drawing.Size(85, 17);
            this.chkReport122.TabIndex = 1121;
            this.chkReport122.Text = "Top Product";
            this.chkReport122.UseVisualStyleBackColor = false;
            // 
            // lblGrl18
            // 
            this.lblGrl18.AutoSize = true;
            this.lblGrl18.BackColor = System.Drawing.Color.Transparent;
            this.lblGrl18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblGrl18.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblGrl18.Location = new System.Drawing.Point(0, 19);
            this.lblGrl18.Name = "lblGrl18";
            this.lblGrl18.Size = new System.Drawing.Size(15, 15);
            this.lblGrl18.TabIndex = 1112;
            this.lblGrl18.Text = "4";
            // 
            // cboLimitRecords
            // 
            this.cboLimitRecords.BackColor = System.Drawing.SystemColors.MenuBar;
            this.cboLimitRecords.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLimitRecords.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.cboLimitRecords.FormattingEnabled = true;
            this.cboLimitRecords.Items.AddRange(new object[] {
            "10",
            "25",
            "50",
            "100",
            "200",
            "300",
            "400",
            "500"});
            this.cboLimitRecords.Location = new System.Drawing.Point(100, 223);
            this.cboLimitRecords.Name = "cboLimitRecords";
            this.cboLimitRecords.Size = new System.Drawing.Size(48, 21);
            this.cboLimitRecords.TabIndex = 1120;
            // 
            // DPicker
            // 
            this.DPicker.CalendarMonthBackground = System.Drawing.SystemColors.Window;
            this.DPicker.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F);
            this.DPicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DPicker.Location = new System.Drawing.Point(100, 250);
            this.DPicker.Name = "DPicker";
            this.DPicker.Size = new System.Drawing.Size(93, 22);
            this.DPicker.TabIndex = 1119;
            // 
            // lblGrl22
            // 
            this.lblGrl22.AutoSize = true;
            this.lblGrl22.BackColor = System.Drawing.Color.Transparent;
            this.lblGrl22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.lblGrl22.ForeColor = System.Drawing.Color.Gray;
            this.lblGrl22.Location = new System.Drawing.Point(9, 254);
            this.lblGrl22.Name = "lblGrl22";
            this.lblGrl22.Size = new System.Drawing.Size(72, 13);
            this.lblGrl22.TabIndex = 1118;
            this.lblGrl22.Text = "Flag Last Visit";
            // 
            // lblGrl21
            // 
            this.lblGrl21.AutoSize = true;
            this.lblGrl21.BackColor = System.Drawing.Color.Transparent;
            this.lblGrl21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.lblGrl21.ForeColor = System.Drawing.Color.Gray;
            this.lblGrl21.Location = new System.Drawing.Point(8, 232);
            this.lblGrl21.Name = "lblGrl21";
            this.lblGrl21.Size = new System.Drawing.Size(62, 13);
            this.lblGrl21.TabIndex = 1112;
            this.lblGrl21.Text = "No. Record";
            // 
            // chkReport78
            // 
            this.chkReport78.AutoSize = true;
            this.chkReport78.BackColor = System.Drawing.Color.Transparent;
            this.chkReport78.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport78.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport78.Location = new System.Drawing.Point(20, 212);
            this.chkReport78.Name = "chkReport78";
            this.chkReport78.Size = new System.Drawing.Size(52, 17);
            this.chkReport78.TabIndex = 1117;
            this.chkReport78.Text = "Rank";
            this.chkReport78.UseVisualStyleBackColor = false;
            // 
            // lblForecast
            // 
            this.lblForecast.AutoSize = true;
            this.lblForecast.BackColor = System.Drawing.Color.Transparent;
            this.lblForecast.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblForecast.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Underline);
            this.lblForecast.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblForecast.Location = new System.Drawing.Point(13, 147);
            this.lblForecast.Name = "lblForecast";
            this.lblForecast.Size = new System.Drawing.Size(107, 15);
            this.lblForecast.TabIndex = 1089;
            this.lblForecast.Text = "Select All Forecast";
            this.lblForecast.Click += new System.EventHandler(this.lblForecast_Click);
            // 
            // chkReport58
            // 
            this.chkReport58.AutoSize = true;
            this.chkReport58.BackColor = System.Drawing.Color.Transparent;
            this.chkReport58.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport58.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport58.Location = new System.Drawing.Point(16, 128);
            this.chkReport58.Name = "chkReport58";
            this.chkReport58.Size = new System.Drawing.Size(165, 17);
            this.chkReport58.TabIndex = 1116;
            this.chkReport58.Text = "Deposits Attached to Reserv.";
            this.chkReport58.UseVisualStyleBackColor = false;
            // 
            // chkReport45
            // 
            this.chkReport45.AutoSize = true;
            this.chkReport45.BackColor = System.Drawing.Color.Transparent;
            this.chkReport45.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport45.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport45.Location = new System.Drawing.Point(20, 193);
            this.chkReport45.Name = "chkReport45";
            this.chkReport45.Size = new System.Drawing.Size(115, 17);
            this.chkReport45.TabIndex = 1115;
            this.chkReport45.Text = "Terminal Payments";
            this.chkReport45.UseVisualStyleBackColor = false;
            // 
            // chkReport57
            // 
            this.chkReport57.AutoSize = true;
            this.chkReport57.BackColor = System.Drawing.Color.Transparent;
            this.chkReport57.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport57.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport57.Location = new System.Drawing.Point(16, 109);
            this.chkReport57.Name = "chkReport57";
            this.chkReport57.Size = new System.Drawing.Size(123, 17);
            this.chkReport57.TabIndex = 1114;
            this.chkReport57.Text = "Deposits All Purpose";
            this.chkReport57.UseVisualStyleBackColor = false;
            // 
            // chkReport59
            // 
            this.chkReport59.AutoSize = true;
            this.chkReport59.BackColor = System.Drawing.Color.Transparent;
            this.chkReport59.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport59.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport59.Location = new System.Drawing.Point(16, 90);
            this.chkReport59.Name = "chkReport59";
            this.chkReport59.Size = new System.Drawing.Size(58, 17);
            this.chkReport59.TabIndex = 1113;
            this.chkReport59.Text = "Credits";
            this.chkReport59.UseVisualStyleBackColor = false;
            // 
            // cmboForecastType
            // 
            this.cmboForecastType.BackColor = System.Drawing.SystemColors.MenuBar;
            this.cmboForecastType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboForecastType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.cmboForecastType.FormattingEnabled = true;
            this.cmboForecastType.Items.AddRange(new object[] {
            "Pets Checking Out",
            "Pets Checking In",
            "Pets In Facility"});
            this.cmboForecastType.Location = new System.Drawing.Point(9, 166);
            this.cmboForecastType.Name = "cmboForecastType";
            this.cmboForecastType.Size = new System.Drawing.Size(177, 21);
            this.cmboForecastType.TabIndex = 1112;
            // 
            // chkReport46
            // 
            this.chkReport46.AutoSize = true;
            this.chkReport46.BackColor = System.Drawing.Color.Transparent;
            this.chkReport46.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport46.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport46.Location = new System.Drawing.Point(16, 55);
            this.chkReport46.Name = "chkReport46";
            this.chkReport46.Size = new System.Drawing.Size(86, 17);
            this.chkReport46.TabIndex = 1101;
            this.chkReport46.Text = "Pending Bills";
            this.chkReport46.UseVisualStyleBackColor = false;
            // 
            // chkReport49
            // 
            this.chkReport49.AutoSize = true;
            this.chkReport49.BackColor = System.Drawing.Color.Transparent;
            this.chkReport49.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport49.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport49.Location = new System.Drawing.Point(16, 74);
            this.chkReport49.Name = "chkReport49";
            this.chkReport49.Size = new System.Drawing.Size(133, 17);
            this.chkReport49.TabIndex = 1099;
            this.chkReport49.Text = "Total Charges Analysis";
            this.chkReport49.UseVisualStyleBackColor = false;
            // 
            // chkReport35
            // 
            this.chkReport35.AutoSize = true;
            this.chkReport35.BackColor = System.Drawing.Color.Transparent;
            this.chkReport35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport35.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport35.Location = new System.Drawing.Point(16, 36);
            this.chkReport35.Name = "chkReport35";
            this.chkReport35.Size = new System.Drawing.Size(100, 17);
            this.chkReport35.TabIndex = 1081;
            this.chkReport35.Text = "Business Totals";
            this.chkReport35.UseVisualStyleBackColor = false;
            // 
            // chkReport42
            // 
            this.chkReport42.AutoSize = true;
            this.chkReport42.BackColor = System.Drawing.Color.Transparent;
            this.chkReport42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport42.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport42.Location = new System.Drawing.Point(16, 17);
            this.chkReport42.Name = "chkReport42";
            this.chkReport42.Size = new System.Drawing.Size(79, 17);
            this.chkReport42.TabIndex = 1076;
            this.chkReport42.Text = "End of Day";
            this.chkReport42.UseVisualStyleBackColor = false;
            // 
            // frMarketing
            // 
            this.frMarketing.Controls.Add(this.chkReport119);
            this.frMarketing.Controls.Add(this.chkReport56);
            this.frMarketing.Controls.Add(this.chkReport43);
            this.frMarketing.Controls.Add(this.chkReport44);
            this.frMarketing.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold);
            this.frMarketing.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frMarketing.Location = new System.Drawing.Point(792, 610);
            this.frMarketing.Name = "frMarketing";
            this.frMarketing.Size = new System.Drawing.Size(235, 75);
            this.frMarketing.TabIndex = 1085;
            this.frMarketing.TabStop = false;
            this.frMarketing.Text = "Research and Marketing";
            // 
            // chkReport119
            // 
            this.chkReport119.AutoSize = true;
            this.chkReport119.BackColor = System.Drawing.Color.Transparent;
            this.chkReport119.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport119.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport119.Location = new System.Drawing.Point(114, 19);
            this.chkReport119.Name = "chkReport119";
            this.chkReport119.Size = new System.Drawing.Size(93, 17);
            this.chkReport119.TabIndex = 1082;
            this.chkReport119.Text = "Employee Log";
            this.chkReport119.UseVisualStyleBackColor = false;
            // 
            // chkReport56
            // 
            this.chkReport56.AutoSize = true;
            this.chkReport56.BackColor = System.Drawing.Color.Transparent;
            this.chkReport56.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport56.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport56.Location = new System.Drawing.Point(20, 54);
            this.chkReport56.Name = "chkReport56";
            this.chkReport56.Size = new System.Drawing.Size(87, 17);
            this.chkReport56.TabIndex = 1081;
            this.chkReport56.Text = "Pet Behavior";
            this.chkReport56.UseVisualStyleBackColor = false;
            // 
            // chkReport43
            // 
            this.chkReport43.AutoSize = true;
            this.chkReport43.BackColor = System.Drawing.Color.Transparent;
            this.chkReport43.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport43.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport43.Location = new System.Drawing.Point(20, 35);
            this.chkReport43.Name = "chkReport43";
            this.chkReport43.Size = new System.Drawing.Size(105, 17);
            this.chkReport43.TabIndex = 1080;
            this.chkReport43.Text = "Past Occupancy";
            this.chkReport43.UseVisualStyleBackColor = false;
            // 
            // chkReport44
            // 
            this.chkReport44.AutoSize = true;
            this.chkReport44.BackColor = System.Drawing.Color.Transparent;
            this.chkReport44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReport44.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkReport44.Location = new System.Drawing.Point(20, 16);
            this.chkReport44.Name = "chkReport44";
            this.chkReport44.Size = new System.Drawing.Size(59, 17);
            this.chkReport44.TabIndex = 1076;
            this.chkReport44.Text = "Survey";
            this.chkReport44.UseVisualStyleBackColor = false;
            // 
            // txtPort
            // 
            this.txtPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.txtPort.Location = new System.Drawing.Point(623, 691);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(46, 23);
            this.txtPort.TabIndex = 1112;
            this.txtPort.Text = "1";
            // 
            // txtDriver
            // 
            this.txtDriver.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDriver.Location = new System.Drawing.Point(675, 691);
            this.txtDriver.Name = "txtDriver";
            this.txtDriver.Size = new System.Drawing.Size(46, 20);
            this.txtDriver.TabIndex = 1113;
            this.txtDriver.Text = "Driver";
            // 
            // frmSetup_AllReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1037, 689);
            this.Controls.Add(this.txtPort);
            this.Controls.Add(this.txtDriver);
            this.Controls.Add(this.frMarketing);
            this.Controls.Add(this.frFinancial);
            this.Controls.Add(this.frFacility);
            this.Controls.Add(this.frEmployee);
            this.Controls.Add(this.frTraining);
            this.Controls.Add(this.cmboService);
            this.Controls.Add(this.frServices);
            this.Controls.Add(this.frMedsDiets);
            this.Controls.Add(this.frRetail);
            this.Controls.Add(this.frClientsPets);
            this.Controls.Add(this.frBoarding);
            this.Controls.Add(this.frDaycare);
            this.Controls.Add(this.frGrooming);
            this.Controls.Add(this.Frame11);
            this.Controls.Add(this.frListings);
            this.Controls.Add(this.Frame12);
            this.Controls.Add(this.groupBox16);
            this.Controls.Add(this.Frame2);
            this.Controls.Add(this.frPrintAll);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1053, 728);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1053, 718);
            this.Name = "frmSetup_AllReports";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DalleNex Reports";
            this.Load += new System.EventHandler(this.frmSetup_AllReports_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmSetup_AllReports_MouseDown);
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.Frame2.ResumeLayout(false);
            this.Frame2.PerformLayout();
            this.frPrintAll.ResumeLayout(false);
            this.frPrintAll.PerformLayout();
            this.frListings.ResumeLayout(false);
            this.frListings.PerformLayout();
            this.Frame12.ResumeLayout(false);
            this.Frame11.ResumeLayout(false);
            this.Frame11.PerformLayout();
            this.frBoarding.ResumeLayout(false);
            this.frBoarding.PerformLayout();
            this.frDaycare.ResumeLayout(false);
            this.frDaycare.PerformLayout();
            this.frGrooming.ResumeLayout(false);
            this.frGrooming.PerformLayout();
            this.frRetail.ResumeLayout(false);
            this.frRetail.PerformLayout();
            this.frClientsPets.ResumeLayout(false);
            this.frClientsPets.PerformLayout();
            this.frMedsDiets.ResumeLayout(false);
            this.frMedsDiets.PerformLayout();
            this.frServices.ResumeLayout(false);
            this.frServices.PerformLayout();
            this.frTraining.ResumeLayout(false);
            this.frTraining.PerformLayout();
            this.frEmployee.ResumeLayout(false);
            this.frEmployee.PerformLayout();
            this.frFacility.ResumeLayout(false);
            this.frFacility.PerformLayout();
            this.frFinancial.ResumeLayout(false);
            this.frFinancial.PerformLayout();
            this.frMarketing.ResumeLayout(false);
            this.frMarketing.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

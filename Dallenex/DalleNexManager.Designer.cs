using System;
using System.Windows.Forms;

namespace Dallenex
{
    public partial class DalleNexManager : Form
    {
        private void InitializeComponent()
        {
            var componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(DalleNexManager));
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new DataGridViewCellStyle();
            lblLeft = new Label();
            label4 = new Label();
            lblLeyendAlt_0 = new PictureBox();
            dCboGroup = new ComboBox();
            chkInInclude_0 = new CheckBox();
            lblLeyendAlt_1 = new PictureBox();
            chkInInclude_1 = new CheckBox();
            optGroom_2 = new RadioButton();
            optGroom_0 = new RadioButton();
            optGroom_1 = new RadioButton();
            lblLeyendAlt_3 = new PictureBox();
            datCombo = new ComboBox();
            chkOnlyCheckedIn = new CheckBox();
            lblLeyendAlt_2 = new PictureBox();
            frSort = new Panel();
            cmdMore = new Button();
            optSort_5 = new RadioButton();
            label1 = new Label();
            optSort_4 = new RadioButton();
            optSort_0 = new RadioButton();
            optSort_3 = new RadioButton();
            optSort_2 = new RadioButton();
            optSort_1 = new RadioButton();
            frOrder = new Panel();
            optOrder_1 = new RadioButton();
            optOrder_0 = new RadioButton();
            label14 = new Label();
            lblLabels_2 = new Label();
            lblLabels_0 = new Label();
            lblLabels_3 = new Label();
            frTopToolbar = new Panel();
            cmdServices = new Button();
            cmdDaycare = new Button();
            cmdGrooming = new Button();
            label68 = new Label();
            cmdOuts = new Button();
            btnTransaction = new Button();
            cmdAllInOne = new Button();
            cmdPreview = new Button();
            cmdIns = new Button();
            btnRunCard = new Button();
            panel1 = new Panel();
            frOptions = new GroupBox();
            cmdCloseDisplayOptions = new Button();
            btnSaveFont = new Button();
            label2 = new Label();
            cboFontSize = new ComboBox();
            dtEnd = new DateTimePicker();
            lblManagerResults = new Label();
            picSettings = new Button();
            label52 = new Label();
            dtStart = new DateTimePicker();
            label54 = new Label();
            pictureBox13 = new PictureBox();
            pictureBox10 = new PictureBox();
            pictureBox9 = new PictureBox();
            pictureBox5 = new PictureBox();
            label5 = new Label();
            label6 = new Label();
            lblLeyendAlt_6 = new PictureBox();
            chkInInclude_4 = new CheckBox();
            lblLeyendAlt_4 = new PictureBox();
            cboCheckOut = new ComboBox();
            chkInInclude_2 = new CheckBox();
            lblLeyendAlt_5 = new PictureBox();
            chkInInclude_3 = new CheckBox();
            lblMoonAlert = new Label();
            frPics_0 = new Panel();
            picManager_1 = new PictureBox();
            picManager_0 = new PictureBox();
            label16 = new Label();
            chkCheckInDetails = new CheckBox();
            frSettings_1 = new GroupBox();
            cmdUnassign = new Button();
            frChkOutOptions = new GroupBox();
            lblChkIn_1 = new Telerik.WinControls.UI.RadTimePicker();
            cmdEditStay = new Button();
            cmdChkOut = new Button();
            frSettings_2 = new GroupBox();
            frSettings_3 = new GroupBox();
            picRefresh = new Button();
            frSettings_0 = new GroupBox();
            lblDaysUntilMoon = new Label();
            lblMoonDate = new Label();
            lblMoonTime = new Label();
            frDaycareToolbox = new GroupBox();
            lblDaycareCheckedOut = new Label();
            pictureBox6 = new PictureBox();
            cmdDaycareRecords = new Button();
            frGroomOptions = new GroupBox();
            cmdInstructions = new Button();
            frChkInOptions = new GroupBox();
            lblChkIn_0 = new Telerik.WinControls.UI.RadTimePicker();
            frEmployeeTipClose = new Button();
            cmdCheckIn = new Button();
            frDidntLeave = new Panel();
            cmdNotepad = new Button();
            cmdReport = new Button();
            gridGroom = new DataGridView();
            gridOut = new DataGridView();
            gridIn = new DataGridView();
            chkOnlyIn = new CheckBox();
            lblGroomFinishedNo = new Label();
            lblGroomUnfinishedNo = new Label();
            lblDaycare = new Label();
            lblLeaving = new Label();
            lblDaycareIn = new Label();
            lblBoardingIn = new Label();
            lblGroomUnfinished = new PictureBox();
            lblGroomDone = new PictureBox();
            lblLeyendAlt_10 = new PictureBox();
            lblLeyendAlt_9 = new PictureBox();
            lblGroomsInTotal = new Label();
            lblPetsInTotal = new Label();
            lblLeyendAlt_7 = new PictureBox();
            lblChkInTotal = new Label();
            lblLeyendAlt_8 = new PictureBox();
            frLeyend_0 = new Panel();
            label69 = new Label();
            label11 = new Label();
            pictureBox11 = new PictureBox();
            frLeyend_1 = new Panel();
            label7 = new Label();
            label15 = new Label();
            pictureBox15 = new PictureBox();
            frLeyend_2 = new Panel();
            label56 = new Label();
            label55 = new Label();
            pictureBox16 = new PictureBox();
            grid = new DataGridView();
            picTypeSettings_0 = new Button();
            ((System.ComponentModel.ISupportInitialize)lblLeyendAlt_0).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblLeyendAlt_1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblLeyendAlt_3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblLeyendAlt_2).BeginInit();
            frSort.SuspendLayout();
            frOrder.SuspendLayout();
            frTopToolbar.SuspendLayout();
            panel1.SuspendLayout();
            frOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblLeyendAlt_6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblLeyendAlt_4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblLeyendAlt_5).BeginInit();
            frPics_0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)picManager_1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)picManager_0).BeginInit();
            frSettings_1.SuspendLayout();
            frChkOutOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)lblChkIn_1).BeginInit();
            frSettings_2.SuspendLayout();
            frSettings_3.SuspendLayout();
            frSettings_0.SuspendLayout();
            frDaycareToolbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox6).BeginInit();
            frGroomOptions.SuspendLayout();
            frChkInOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)lblChkIn_0).BeginInit();
            frDidntLeave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridGroom).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridOut).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridIn).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblGroomUnfinished).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblGroomDone).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblLeyendAlt_10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblLeyendAlt_9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblLeyendAlt_7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblLeyendAlt_8).BeginInit();
            frLeyend_0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox11).BeginInit();
            frLeyend_1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox15).BeginInit();
            frLeyend_2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox16).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grid).BeginInit();
            SuspendLayout();
            // 
            // lblLeft
            // 
            lblLeft.AutoSize = true;
            lblLeft.BackColor = System.Drawing.Color.Yellow;
            lblLeft.BorderStyle = BorderStyle.FixedSingle;
            lblLeft.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblLeft.ForeColor = System.Drawing.Color.Black;
            lblLeft.Location = new System.Drawing.Point(5, 3);
            lblLeft.Name = "lblLeft";
            lblLeft.Size = new System.Drawing.Size(180, 18);
            lblLeft.TabIndex = 1334;
            lblLeft.Text = "1 pets didn\'t leave yesterday ";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label4.ForeColor = System.Drawing.Color.Gray;
            label4.Location = new System.Drawing.Point(67, 72);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(79, 16);
            label4.TabIndex = 1225;
            label4.Text = "Select Group";
            // 
            // lblLeyendAlt_0
            // 
            lblLeyendAlt_0.BackColor = System.Drawing.Color.White;
            lblLeyendAlt_0.BackgroundImageLayout = ImageLayout.None;
            lblLeyendAlt_0.Enabled = false;
            lblLeyendAlt_0.ErrorImage = null;
            lblLeyendAlt_0.InitialImage = null;
            lblLeyendAlt_0.Location = new System.Drawing.Point(35, 31);
            lblLeyendAlt_0.Name = "lblLeyendAlt_0";
            lblLeyendAlt_0.Size = new System.Drawing.Size(17, 17);
            lblLeyendAlt_0.TabIndex = 1221;
            lblLeyendAlt_0.TabStop = false;
            // 
            // dCboGroup
            // 
            dCboGroup.BackColor = System.Drawing.SystemColors.MenuBar;
            dCboGroup.DropDownStyle = ComboBoxStyle.DropDownList;
            dCboGroup.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dCboGroup.FormattingEnabled = true;
            dCboGroup.Items.AddRange(new object[] {
            "Half Days",
            "Full Days",
            "Minutes Packages"});
            dCboGroup.Location = new System.Drawing.Point(16, 90);
            dCboGroup.Name = "dCboGroup";
            dCboGroup.Size = new System.Drawing.Size(181, 25);
            dCboGroup.TabIndex = 1226;
            // 
            // chkInInclude_0
            // 
            chkInInclude_0.AutoSize = true;
            chkInInclude_0.BackColor = System.Drawing.Color.Transparent;
            chkInInclude_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            chkInInclude_0.ForeColor = System.Drawing.Color.MidnightBlue;
            chkInInclude_0.Location = new System.Drawing.Point(64, 30);
            chkInInclude_0.Name = "chkInInclude_0";
            chkInInclude_0.Size = new System.Drawing.Size(76, 19);
            chkInInclude_0.TabIndex = 1220;
            chkInInclude_0.Text = "Boarding";
            chkInInclude_0.UseVisualStyleBackColor = false;
            // 
            // lblLeyendAlt_1
            // 
            lblLeyendAlt_1.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            lblLeyendAlt_1.BackgroundImageLayout = ImageLayout.None;
            lblLeyendAlt_1.Enabled = false;
            lblLeyendAlt_1.ErrorImage = null;
            lblLeyendAlt_1.InitialImage = null;
            lblLeyendAlt_1.Location = new System.Drawing.Point(35, 48);
            lblLeyendAlt_1.Name = "lblLeyendAlt_1";
            lblLeyendAlt_1.Size = new System.Drawing.Size(17, 17);
            lblLeyendAlt_1.TabIndex = 1223;
            lblLeyendAlt_1.TabStop = false;
            // 
            // chkInInclude_1
            // 
            chkInInclude_1.AutoSize = true;
            chkInInclude_1.BackColor = System.Drawing.Color.Transparent;
            chkInInclude_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            chkInInclude_1.ForeColor = System.Drawing.Color.MidnightBlue;
            chkInInclude_1.Location = new System.Drawing.Point(64, 47);
            chkInInclude_1.Name = "chkInInclude_1";
            chkInInclude_1.Size = new System.Drawing.Size(71, 19);
            chkInInclude_1.TabIndex = 1222;
            chkInInclude_1.Text = "Daycare";
            chkInInclude_1.UseVisualStyleBackColor = false;
            // 
            // optGroom_2
            // 
            optGroom_2.AutoSize = true;
            optGroom_2.BackColor = System.Drawing.Color.Transparent;
            optGroom_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            optGroom_2.ForeColor = System.Drawing.Color.MidnightBlue;
            optGroom_2.Location = new System.Drawing.Point(6, 77);
            optGroom_2.Name = "optGroom_2";
            optGroom_2.Size = new System.Drawing.Size(72, 19);
            optGroom_2.TabIndex = 1230;
            optGroom_2.TabStop = true;
            optGroom_2.Text = "Show All";
            optGroom_2.UseVisualStyleBackColor = false;
            // 
            // optGroom_0
            // 
            optGroom_0.AutoSize = true;
            optGroom_0.BackColor = System.Drawing.Color.Transparent;
            optGroom_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            optGroom_0.ForeColor = System.Drawing.Color.MidnightBlue;
            optGroom_0.Location = new System.Drawing.Point(108, 95);
            optGroom_0.Name = "optGroom_0";
            optGroom_0.Size = new System.Drawing.Size(74, 19);
            optGroom_0.TabIndex = 1229;
            optGroom_0.TabStop = true;
            optGroom_0.Text = "Resident";
            optGroom_0.UseVisualStyleBackColor = false;
            // 
            // optGroom_1
            // 
            optGroom_1.AutoSize = true;
            optGroom_1.BackColor = System.Drawing.Color.Transparent;
            optGroom_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            optGroom_1.ForeColor = System.Drawing.Color.MidnightBlue;
            optGroom_1.Location = new System.Drawing.Point(108, 77);
            optGroom_1.Name = "optGroom_1";
            optGroom_1.Size = new System.Drawing.Size(114, 19);
            optGroom_1.TabIndex = 1218;
            optGroom_1.TabStop = true;
            optGroom_1.Text = "Outside Grooms";
            optGroom_1.UseVisualStyleBackColor = false;
            // 
            // lblLeyendAlt_3
            // 
            lblLeyendAlt_3.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            lblLeyendAlt_3.BackgroundImageLayout = ImageLayout.None;
            lblLeyendAlt_3.Enabled = false;
            lblLeyendAlt_3.ErrorImage = null;
            lblLeyendAlt_3.InitialImage = null;
            lblLeyendAlt_3.Location = new System.Drawing.Point(87, 96);
            lblLeyendAlt_3.Name = "lblLeyendAlt_3";
            lblLeyendAlt_3.Size = new System.Drawing.Size(17, 15);
            lblLeyendAlt_3.TabIndex = 1228;
            lblLeyendAlt_3.TabStop = false;
            // 
            // datCombo
            // 
            datCombo.BackColor = System.Drawing.SystemColors.MenuBar;
            datCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            datCombo.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            datCombo.FormattingEnabled = true;
            datCombo.Items.AddRange(new object[] {
            "Half Days",
            "Full Days",
            "Minutes Packages"});
            datCombo.Location = new System.Drawing.Point(6, 49);
            datCombo.Name = "datCombo";
            datCombo.Size = new System.Drawing.Size(178, 25);
            datCombo.TabIndex = 1226;
            // 
            // chkOnlyCheckedIn
            // 
            chkOnlyCheckedIn.AutoSize = true;
            chkOnlyCheckedIn.BackColor = System.Drawing.Color.Transparent;
            chkOnlyCheckedIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkOnlyCheckedIn.ForeColor = System.Drawing.Color.MidnightBlue;
            chkOnlyCheckedIn.Location = new System.Drawing.Point(28, 28);
            chkOnlyCheckedIn.Name = "chkOnlyCheckedIn";
            chkOnlyCheckedIn.Size = new System.Drawing.Size(144, 19);
            chkOnlyCheckedIn.TabIndex = 1220;
            chkOnlyCheckedIn.Text = "Show only checked in";
            chkOnlyCheckedIn.UseVisualStyleBackColor = false;
            // 
            // lblLeyendAlt_2
            // 
            lblLeyendAlt_2.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            lblLeyendAlt_2.BackgroundImageLayout = ImageLayout.None;
            lblLeyendAlt_2.Enabled = false;
            lblLeyendAlt_2.ErrorImage = null;
            lblLeyendAlt_2.InitialImage = null;
            lblLeyendAlt_2.Location = new System.Drawing.Point(87, 79);
            lblLeyendAlt_2.Name = "lblLeyendAlt_2";
            lblLeyendAlt_2.Size = new System.Drawing.Size(17, 17);
            lblLeyendAlt_2.TabIndex = 1223;
            lblLeyendAlt_2.TabStop = false;
            // 
            // frSort
            // 
            frSort.BackColor = System.Drawing.SystemColors.Control;
            frSort.BorderStyle = BorderStyle.FixedSingle;
            frSort.Controls.Add(cmdMore);
            frSort.Controls.Add(optSort_5);
            frSort.Controls.Add(label1);
            frSort.Controls.Add(optSort_4);
            frSort.Controls.Add(optSort_0);
            frSort.Controls.Add(optSort_3);
            frSort.Controls.Add(optSort_2);
            frSort.Controls.Add(optSort_1);
            frSort.Location = new System.Drawing.Point(469, 5);
            frSort.Name = "frSort";
            frSort.Size = new System.Drawing.Size(108, 125);
            frSort.TabIndex = 1330;
            // 
            // cmdMore
            // 
            cmdMore.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cmdMore.ForeColor = System.Drawing.Color.MidnightBlue;
            cmdMore.Location = new System.Drawing.Point(64, 66);
            cmdMore.Name = "cmdMore";
            cmdMore.Size = new System.Drawing.Size(26, 26);
            cmdMore.TabIndex = 1316;
            cmdMore.Text = "+";
            cmdMore.UseVisualStyleBackColor = true;
            cmdMore.Click += new EventHandler(cmdMore_Click);
            // 
            // optSort_5
            // 
            optSort_5.AutoSize = true;
            optSort_5.BackColor = System.Drawing.Color.Transparent;
            optSort_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            optSort_5.ForeColor = System.Drawing.Color.MidnightBlue;
            optSort_5.Location = new System.Drawing.Point(6, 106);
            optSort_5.Name = "optSort_5";
            optSort_5.Size = new System.Drawing.Size(65, 17);
            optSort_5.TabIndex = 1218;
            optSort_5.TabStop = true;
            optSort_5.Text = "Groomer";
            optSort_5.UseVisualStyleBackColor = false;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label1.ForeColor = System.Drawing.Color.MidnightBlue;
            label1.Location = new System.Drawing.Point(3, 3);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(51, 17);
            label1.TabIndex = 836;
            label1.Text = "Sort By";
            // 
            // optSort_4
            // 
            optSort_4.AutoSize = true;
            optSort_4.BackColor = System.Drawing.Color.Transparent;
            optSort_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            optSort_4.ForeColor = System.Drawing.Color.MidnightBlue;
            optSort_4.Location = new System.Drawing.Point(6, 89);
            optSort_4.Name = "optSort_4";
            optSort_4.Size = new System.Drawing.Size(76, 17);
            optSort_4.TabIndex = 1209;
            optSort_4.TabStop = true;
            optSort_4.Text = "Date/Time";
            optSort_4.UseVisualStyleBackColor = false;
            // 
            // optSort_0
            // 
            optSort_0.AutoSize = true;
            optSort_0.BackColor = System.Drawing.Color.Transparent;
            optSort_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            optSort_0.ForeColor = System.Drawing.Color.MidnightBlue;
            optSort_0.Location = new System.Drawing.Point(6, 21);
            optSort_0.Name = "optSort_0";
            optSort_0.Size = new System.Drawing.Size(41, 17);
            optSort_0.TabIndex = 1206;
            optSort_0.TabStop = true;
            optSort_0.Text = "Pet";
            optSort_0.UseVisualStyleBackColor = false;
            // 
            // optSort_3
            // 
            optSort_3.AutoSize = true;
            optSort_3.BackColor = System.Drawing.Color.Transparent;
            optSort_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            optSort_3.ForeColor = System.Drawing.Color.MidnightBlue;
            optSort_3.Location = new System.Drawing.Point(6, 72);
            optSort_3.Name = "optSort_3";
            optSort_3.Size = new System.Drawing.Size(45, 17);
            optSort_3.TabIndex = 1207;
            optSort_3.TabStop = true;
            optSort_3.Text = "Run";
            optSort_3.UseVisualStyleBackColor = false;
            // 
            // optSort_2
            // 
            optSort_2.AutoSize = true;
            optSort_2.BackColor = System.Drawing.Color.Transparent;
            optSort_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            optSort_2.ForeColor = System.Drawing.Color.MidnightBlue;
            optSort_2.Location = new System.Drawing.Point(6, 55);
            optSort_2.Name = "optSort_2";
            optSort_2.Size = new System.Drawing.Size(53, 17);
            optSort_2.TabIndex = 1208;
            optSort_2.TabStop = true;
            optSort_2.Text = "Breed";
            optSort_2.UseVisualStyleBackColor = false;
            // 
            // optSort_1
            // 
            optSort_1.AutoSize = true;
            optSort_1.BackColor = System.Drawing.Color.Transparent;
            optSort_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            optSort_1.ForeColor = System.Drawing.Color.MidnightBlue;
            optSort_1.Location = new System.Drawing.Point(6, 38);
            optSort_1.Name = "optSort_1";
            optSort_1.Size = new System.Drawing.Size(76, 17);
            optSort_1.TabIndex = 1205;
            optSort_1.TabStop = true;
            optSort_1.Text = "Last Name";
            optSort_1.UseVisualStyleBackColor = false;
            // 
            // frOrder
            // 
            frOrder.BackColor = System.Drawing.SystemColors.Control;
            frOrder.BorderStyle = BorderStyle.FixedSingle;
            frOrder.Controls.Add(optOrder_1);
            frOrder.Controls.Add(optOrder_0);
            frOrder.Controls.Add(label14);
            frOrder.Location = new System.Drawing.Point(469, 5);
            frOrder.Name = "frOrder";
            frOrder.Size = new System.Drawing.Size(108, 66);
            frOrder.TabIndex = 1219;
            // 
            // optOrder_1
            // 
            optOrder_1.AutoSize = true;
            optOrder_1.BackColor = System.Drawing.Color.Transparent;
            optOrder_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            optOrder_1.ForeColor = System.Drawing.Color.MidnightBlue;
            optOrder_1.Location = new System.Drawing.Point(4, 43);
            optOrder_1.Name = "optOrder_1";
            optOrder_1.Size = new System.Drawing.Size(91, 19);
            optOrder_1.TabIndex = 1216;
            optOrder_1.TabStop = true;
            optOrder_1.Text = "Descending";
            optOrder_1.UseVisualStyleBackColor = false;
            // 
            // optOrder_0
            // 
            optOrder_0.AutoSize = true;
            optOrder_0.BackColor = System.Drawing.Color.Transparent;
            optOrder_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            optOrder_0.ForeColor = System.Drawing.Color.MidnightBlue;
            optOrder_0.Location = new System.Drawing.Point(4, 25);
            optOrder_0.Name = "optOrder_0";
            optOrder_0.Size = new System.Drawing.Size(82, 19);
            optOrder_0.TabIndex = 1217;
            optOrder_0.TabStop = true;
            optOrder_0.Text = "Ascending";
            optOrder_0.UseVisualStyleBackColor = false;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.BackColor = System.Drawing.Color.Transparent;
            label14.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label14.ForeColor = System.Drawing.Color.MidnightBlue;
            label14.Location = new System.Drawing.Point(3, 3);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(74, 17);
            label14.TabIndex = 1139;
            label14.Text = "Sort Order";
            // 
            // lblLabels_2
            // 
            lblLabels_2.AutoSize = true;
            lblLabels_2.BackColor = System.Drawing.Color.Transparent;
            lblLabels_2.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblLabels_2.ForeColor = System.Drawing.Color.MidnightBlue;
            lblLabels_2.Location = new System.Drawing.Point(39, 65);
            lblLabels_2.Name = "lblLabels_2";
            lblLabels_2.Size = new System.Drawing.Size(76, 17);
            lblLabels_2.TabIndex = 1218;
            lblLabels_2.Text = "Exact Time";
            // 
            // lblLabels_0
            // 
            lblLabels_0.AutoSize = true;
            lblLabels_0.BackColor = System.Drawing.Color.Transparent;
            lblLabels_0.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblLabels_0.ForeColor = System.Drawing.Color.MidnightBlue;
            lblLabels_0.Location = new System.Drawing.Point(39, 46);
            lblLabels_0.Name = "lblLabels_0";
            lblLabels_0.Size = new System.Drawing.Size(102, 17);
            lblLabels_0.TabIndex = 1217;
            lblLabels_0.Text = "Next Full Moon";
            // 
            // lblLabels_3
            // 
            lblLabels_3.AutoSize = true;
            lblLabels_3.BackColor = System.Drawing.Color.Transparent;
            lblLabels_3.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblLabels_3.ForeColor = System.Drawing.Color.MidnightBlue;
            lblLabels_3.Location = new System.Drawing.Point(39, 28);
            lblLabels_3.Name = "lblLabels_3";
            lblLabels_3.Size = new System.Drawing.Size(154, 17);
            lblLabels_3.TabIndex = 1216;
            lblLabels_3.Text = "Days to Next Full Moon";
            // 
            // frTopToolbar
            // 
            frTopToolbar.BackColor = System.Drawing.SystemColors.Control;
            frTopToolbar.BorderStyle = BorderStyle.FixedSingle;
            frTopToolbar.Controls.Add(cmdServices);
            frTopToolbar.Controls.Add(cmdDaycare);
            frTopToolbar.Controls.Add(cmdGrooming);
            frTopToolbar.Controls.Add(label68);
            frTopToolbar.Controls.Add(cmdOuts);
            frTopToolbar.Controls.Add(btnTransaction);
            frTopToolbar.Controls.Add(cmdAllInOne);
            frTopToolbar.Controls.Add(cmdPreview);
            frTopToolbar.Controls.Add(cmdIns);
            frTopToolbar.Controls.Add(btnRunCard);
            frTopToolbar.Location = new System.Drawing.Point(284, 5);
            frTopToolbar.Name = "frTopToolbar";
            frTopToolbar.Size = new System.Drawing.Size(292, 127);
            frTopToolbar.TabIndex = 1328;
            // 
            // cmdServices
            // 
            cmdServices.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cmdServices.ForeColor = System.Drawing.Color.MidnightBlue;
            cmdServices.Location = new System.Drawing.Point(129, 98);
            cmdServices.Name = "cmdServices";
            cmdServices.Size = new System.Drawing.Size(106, 24);
            cmdServices.TabIndex = 1359;
            cmdServices.Text = "Out Services";
            cmdServices.UseVisualStyleBackColor = true;
            cmdServices.Click += new EventHandler(cmdServices_Click);
            // 
            // cmdDaycare
            // 
            cmdDaycare.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cmdDaycare.ForeColor = System.Drawing.Color.MidnightBlue;
            cmdDaycare.Location = new System.Drawing.Point(129, 74);
            cmdDaycare.Name = "cmdDaycare";
            cmdDaycare.Size = new System.Drawing.Size(106, 24);
            cmdDaycare.TabIndex = 1358;
            cmdDaycare.Text = "Daycare";
            cmdDaycare.UseVisualStyleBackColor = true;
            cmdDaycare.Click += new EventHandler(cmdDaycare_Click);
            // 
            // cmdGrooming
            // 
            cmdGrooming.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cmdGrooming.ForeColor = System.Drawing.Color.MidnightBlue;
            cmdGrooming.Location = new System.Drawing.Point(6, 99);
            cmdGrooming.Name = "cmdGrooming";
            cmdGrooming.Size = new System.Drawing.Size(106, 24);
            cmdGrooming.TabIndex = 1357;
            cmdGrooming.Text = "Grooms";
            cmdGrooming.UseVisualStyleBackColor = true;
            cmdGrooming.Click += new EventHandler(cmdGrooming_Click);
            // 
            // label68
            // 
            label68.AutoSize = true;
            label68.BackColor = System.Drawing.Color.Transparent;
            label68.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label68.ForeColor = System.Drawing.Color.MidnightBlue;
            label68.Location = new System.Drawing.Point(3, 3);
            label68.Name = "label68";
            label68.Size = new System.Drawing.Size(121, 17);
            label68.TabIndex = 1130;
            label68.Text = "General Toolbox";
            // 
            // cmdOuts
            // 
            cmdOuts.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cmdOuts.ForeColor = System.Drawing.Color.MidnightBlue;
            cmdOuts.Location = new System.Drawing.Point(6, 51);
            cmdOuts.Name = "cmdOuts";
            cmdOuts.Size = new System.Drawing.Size(106, 24);
            cmdOuts.TabIndex = 1356;
            cmdOuts.Text = "Check Out";
            cmdOuts.UseVisualStyleBackColor = true;
            cmdOuts.Click += new EventHandler(cmdOuts_Click);
            // 
            // btnTransaction
            // 
            btnTransaction.BackColor = System.Drawing.Color.Transparent;
            btnTransaction.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("btnTransaction.BackgroundImage")));
            btnTransaction.BackgroundImageLayout = ImageLayout.None;
            btnTransaction.Cursor = Cursors.Hand;
            btnTransaction.FlatAppearance.BorderSize = 0;
            btnTransaction.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            btnTransaction.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            btnTransaction.FlatStyle = FlatStyle.Flat;
            btnTransaction.Location = new System.Drawing.Point(128, 24);
            btnTransaction.Name = "btnTransaction";
            btnTransaction.Size = new System.Drawing.Size(50, 36);
            btnTransaction.TabIndex = 867;
            btnTransaction.UseVisualStyleBackColor = false;
            btnTransaction.Click += new EventHandler(btnTransaction_Click);
            // 
            // cmdAllInOne
            // 
            cmdAllInOne.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cmdAllInOne.ForeColor = System.Drawing.Color.MidnightBlue;
            cmdAllInOne.Location = new System.Drawing.Point(6, 75);
            cmdAllInOne.Name = "cmdAllInOne";
            cmdAllInOne.Size = new System.Drawing.Size(106, 24);
            cmdAllInOne.TabIndex = 1355;
            cmdAllInOne.Text = "All-In-One";
            cmdAllInOne.UseVisualStyleBackColor = true;
            cmdAllInOne.Click += new EventHandler(cmdAllInOne_Click);
            // 
            // cmdPreview
            // 
            cmdPreview.BackColor = System.Drawing.Color.Transparent;
            cmdPreview.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("cmdPreview.BackgroundImage")));
            cmdPreview.BackgroundImageLayout = ImageLayout.None;
            cmdPreview.Cursor = Cursors.Hand;
            cmdPreview.FlatAppearance.BorderSize = 0;
            cmdPreview.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            cmdPreview.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            cmdPreview.FlatStyle = FlatStyle.Flat;
            cmdPreview.Location = new System.Drawing.Point(233, 24);
            cmdPreview.Name = "cmdPreview";
            cmdPreview.Size = new System.Drawing.Size(51, 37);
            cmdPreview.TabIndex = 865;
            cmdPreview.UseVisualStyleBackColor = false;
            cmdPreview.Click += new EventHandler(cmdPreview_Click);
            // 
            // cmdIns
            // 
            cmdIns.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cmdIns.ForeColor = System.Drawing.Color.MidnightBlue;
            cmdIns.Location = new System.Drawing.Point(6, 27);
            cmdIns.Name = "cmdIns";
            cmdIns.Size = new System.Drawing.Size(106, 24);
            cmdIns.TabIndex = 1354;
            cmdIns.Text = "Check In";
            cmdIns.UseVisualStyleBackColor = true;
            cmdIns.Click += new EventHandler(cmdIns_Click);
            // 
            // btnRunCard
            // 
            btnRunCard.BackColor = System.Drawing.Color.Transparent;
            btnRunCard.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("btnRunCard.BackgroundImage")));
            btnRunCard.BackgroundImageLayout = ImageLayout.None;
            btnRunCard.Cursor = Cursors.Hand;
            btnRunCard.FlatAppearance.BorderSize = 0;
            btnRunCard.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            btnRunCard.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            btnRunCard.FlatStyle = FlatStyle.Flat;
            btnRunCard.Location = new System.Drawing.Point(180, 24);
            btnRunCard.Name = "btnRunCard";
            btnRunCard.Size = new System.Drawing.Size(51, 36);
            btnRunCard.TabIndex = 866;
            btnRunCard.UseVisualStyleBackColor = false;
            btnRunCard.Click += new EventHandler(btnRunCard_Click);
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.SystemColors.Control;
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(frOptions);
            panel1.Controls.Add(dtEnd);
            panel1.Controls.Add(lblManagerResults);
            panel1.Controls.Add(picSettings);
            panel1.Controls.Add(label52);
            panel1.Controls.Add(dtStart);
            panel1.Controls.Add(label54);
            panel1.Controls.Add(pictureBox13);
            panel1.Controls.Add(pictureBox10);
            panel1.Controls.Add(pictureBox9);
            panel1.Controls.Add(pictureBox5);
            panel1.Location = new System.Drawing.Point(5, 5);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(278, 62);
            panel1.TabIndex = 1326;
            // 
            // frOptions
            // 
            frOptions.BackColor = System.Drawing.SystemColors.Control;
            frOptions.Controls.Add(cmdCloseDisplayOptions);
            frOptions.Controls.Add(btnSaveFont);
            frOptions.Controls.Add(label2);
            frOptions.Controls.Add(cboFontSize);
            frOptions.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            frOptions.ForeColor = System.Drawing.Color.MidnightBlue;
            frOptions.Location = new System.Drawing.Point(0, 1);
            frOptions.Name = "frOptions";
            frOptions.Size = new System.Drawing.Size(273, 58);
            frOptions.TabIndex = 1338;
            frOptions.TabStop = false;
            frOptions.Text = "Display Options";
            // 
            // cmdCloseDisplayOptions
            // 
            cmdCloseDisplayOptions.BackColor = System.Drawing.Color.Transparent;
            cmdCloseDisplayOptions.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("cmdCloseDisplayOptions.BackgroundImage")));
            cmdCloseDisplayOptions.BackgroundImageLayout = ImageLayout.None;
            cmdCloseDisplayOptions.Cursor = Cursors.Hand;
            cmdCloseDisplayOptions.FlatAppearance.BorderSize = 0;
            cmdCloseDisplayOptions.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            cmdCloseDisplayOptions.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            cmdCloseDisplayOptions.FlatStyle = FlatStyle.Flat;
            cmdCloseDisplayOptions.Location = new System.Drawing.Point(242, 24);
            cmdCloseDisplayOptions.Name = "cmdCloseDisplayOptions";
            cmdCloseDisplayOptions.Size = new System.Drawing.Size(26, 26);
            cmdCloseDisplayOptions.TabIndex = 1410;
            cmdCloseDisplayOptions.UseVisualStyleBackColor = false;
            cmdCloseDisplayOptions.Click += new EventHandler(cmdCloseDisplayOptions_Click);
            // 
            // btnSaveFont
            // 
            btnSaveFont.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("btnSaveFont.BackgroundImage")));
            btnSaveFont.BackgroundImageLayout = ImageLayout.Center;
            btnSaveFont.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnSaveFont.ForeColor = System.Drawing.Color.MidnightBlue;
            btnSaveFont.Location = new System.Drawing.Point(170, 24);
            btnSaveFont.Name = "btnSaveFont";
            btnSaveFont.Size = new System.Drawing.Size(32, 32);
            btnSaveFont.TabIndex = 1362;
            btnSaveFont.UseVisualStyleBackColor = true;
            btnSaveFont.Click += new EventHandler(btnSaveFont_Click);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label2.ForeColor = System.Drawing.Color.MidnightBlue;
            label2.Location = new System.Drawing.Point(48, 31);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(58, 16);
            label2.TabIndex = 1217;
            label2.Text = "Font Size";
            // 
            // cboFontSize
            // 
            cboFontSize.BackColor = System.Drawing.SystemColors.MenuBar;
            cboFontSize.DropDownStyle = ComboBoxStyle.DropDownList;
            cboFontSize.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboFontSize.FormattingEnabled = true;
            cboFontSize.Items.AddRange(new object[] {
            "8",
            "10",
            "12",
            "14",
            "16",
            "18",
            "20",
            "22",
            "24"});
            cboFontSize.Location = new System.Drawing.Point(108, 27);
            cboFontSize.Name = "cboFontSize";
            cboFontSize.Size = new System.Drawing.Size(57, 25);
            cboFontSize.TabIndex = 1233;
            cboFontSize.SelectedIndexChanged += new EventHandler(cboFontSize_SelectedIndexChanged);
            // 
            // dtEnd
            // 
            dtEnd.CalendarMonthBackground = System.Drawing.SystemColors.Window;
            dtEnd.Format = DateTimePickerFormat.Short;
            dtEnd.Location = new System.Drawing.Point(141, 36);
            dtEnd.Name = "dtEnd";
            dtEnd.Size = new System.Drawing.Size(95, 20);
            dtEnd.TabIndex = 1202;
            // 
            // lblManagerResults
            // 
            lblManagerResults.AutoSize = true;
            lblManagerResults.BackColor = System.Drawing.Color.Transparent;
            lblManagerResults.Font = new System.Drawing.Font("Century Gothic", 13F, System.Drawing.FontStyle.Bold);
            lblManagerResults.ForeColor = System.Drawing.Color.Red;
            lblManagerResults.Location = new System.Drawing.Point(5, 21);
            lblManagerResults.Name = "lblManagerResults";
            lblManagerResults.Size = new System.Drawing.Size(20, 22);
            lblManagerResults.TabIndex = 953;
            lblManagerResults.Text = "0";
            // 
            // picSettings
            // 
            picSettings.BackColor = System.Drawing.Color.Transparent;
            picSettings.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("picSettings.BackgroundImage")));
            picSettings.BackgroundImageLayout = ImageLayout.None;
            picSettings.Cursor = Cursors.Hand;
            picSettings.FlatAppearance.BorderSize = 0;
            picSettings.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            picSettings.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            picSettings.FlatStyle = FlatStyle.Flat;
            picSettings.Location = new System.Drawing.Point(241, 19);
            picSettings.Name = "picSettings";
            picSettings.Text = "Font"; // its icon is blank: the text shows where the font size opens
            picSettings.Size = new System.Drawing.Size(31, 32);
            picSettings.TabIndex = 1411;
            picSettings.UseVisualStyleBackColor = false;
            picSettings.Click += new EventHandler(picSettings_Click);
            // 
            // label52
            // 
            label52.AutoSize = true;
            label52.BackColor = System.Drawing.Color.Transparent;
            label52.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label52.ForeColor = System.Drawing.Color.White;
            label52.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("label52.Image")));
            label52.Location = new System.Drawing.Point(89, 7);
            label52.Name = "label52";
            label52.Size = new System.Drawing.Size(37, 17);
            label52.TabIndex = 1199;
            label52.Text = "Start";
            // 
            // dtStart
            // 
            dtStart.CalendarMonthBackground = System.Drawing.SystemColors.Window;
            dtStart.Format = DateTimePickerFormat.Short;
            dtStart.Location = new System.Drawing.Point(140, 6);
            dtStart.Name = "dtStart";
            dtStart.Size = new System.Drawing.Size(95, 20);
            dtStart.TabIndex = 1201;
            // 
            // label54
            // 
            label54.AutoSize = true;
            label54.BackColor = System.Drawing.Color.Transparent;
            label54.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label54.ForeColor = System.Drawing.Color.White;
            label54.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("label54.Image")));
            label54.Location = new System.Drawing.Point(90, 38);
            label54.Name = "label54";
            label54.Size = new System.Drawing.Size(29, 17);
            label54.TabIndex = 1196;
            label54.Text = "End";
            // 
            // pictureBox13
            // 
            pictureBox13.BackColor = System.Drawing.Color.Transparent;
            pictureBox13.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("pictureBox13.BackgroundImage")));
            pictureBox13.BackgroundImageLayout = ImageLayout.None;
            pictureBox13.Enabled = false;
            pictureBox13.ErrorImage = null;
            pictureBox13.InitialImage = null;
            pictureBox13.Location = new System.Drawing.Point(138, 3);
            pictureBox13.Name = "pictureBox13";
            pictureBox13.Size = new System.Drawing.Size(99, 26);
            pictureBox13.TabIndex = 1191;
            pictureBox13.TabStop = false;
            // 
            // pictureBox10
            // 
            pictureBox10.BackColor = System.Drawing.Color.Transparent;
            pictureBox10.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("pictureBox10.BackgroundImage")));
            pictureBox10.BackgroundImageLayout = ImageLayout.None;
            pictureBox10.Enabled = false;
            pictureBox10.ErrorImage = null;
            pictureBox10.InitialImage = null;
            pictureBox10.Location = new System.Drawing.Point(75, 3);
            pictureBox10.Name = "pictureBox10";
            pictureBox10.Size = new System.Drawing.Size(61, 26);
            pictureBox10.TabIndex = 1197;
            pictureBox10.TabStop = false;
            // 
            // pictureBox9
            // 
            pictureBox9.BackColor = System.Drawing.Color.Transparent;
            pictureBox9.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("pictureBox9.BackgroundImage")));
            pictureBox9.BackgroundImageLayout = ImageLayout.None;
            pictureBox9.Enabled = false;
            pictureBox9.ErrorImage = null;
            pictureBox9.InitialImage = null;
            pictureBox9.Location = new System.Drawing.Point(138, 33);
            pictureBox9.Name = "pictureBox9";
            pictureBox9.Size = new System.Drawing.Size(100, 26);
            pictureBox9.TabIndex = 1190;
            pictureBox9.TabStop = false;
            // 
            // pictureBox5
            // 
            pictureBox5.BackColor = System.Drawing.Color.Transparent;
            pictureBox5.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("pictureBox5.BackgroundImage")));
            pictureBox5.BackgroundImageLayout = ImageLayout.None;
            pictureBox5.Enabled = false;
            pictureBox5.ErrorImage = null;
            pictureBox5.InitialImage = null;
            pictureBox5.Location = new System.Drawing.Point(75, 33);
            pictureBox5.Name = "pictureBox5";
            pictureBox5.Size = new System.Drawing.Size(61, 26);
            pictureBox5.TabIndex = 1194;
            pictureBox5.TabStop = false;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.BackColor = System.Drawing.Color.Transparent;
            label5.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label5.ForeColor = System.Drawing.Color.MidnightBlue;
            label5.Location = new System.Drawing.Point(412, -19);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(130, 19);
            label5.TabIndex = 1325;
            label5.Text = "DalleNex Manager";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.BackColor = System.Drawing.Color.Transparent;
            label6.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label6.ForeColor = System.Drawing.Color.MidnightBlue;
            label6.Location = new System.Drawing.Point(417, -21);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(0, 19);
            label6.TabIndex = 1335;
            // 
            // lblLeyendAlt_6
            // 
            lblLeyendAlt_6.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            lblLeyendAlt_6.BackgroundImageLayout = ImageLayout.None;
            lblLeyendAlt_6.Enabled = false;
            lblLeyendAlt_6.ErrorImage = null;
            lblLeyendAlt_6.InitialImage = null;
            lblLeyendAlt_6.Location = new System.Drawing.Point(27, 66);
            lblLeyendAlt_6.Name = "lblLeyendAlt_6";
            lblLeyendAlt_6.Size = new System.Drawing.Size(17, 17);
            lblLeyendAlt_6.TabIndex = 1228;
            lblLeyendAlt_6.TabStop = false;
            // 
            // chkInInclude_4
            // 
            chkInInclude_4.AutoSize = true;
            chkInInclude_4.BackColor = System.Drawing.Color.Transparent;
            chkInInclude_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            chkInInclude_4.ForeColor = System.Drawing.Color.MidnightBlue;
            chkInInclude_4.Location = new System.Drawing.Point(56, 66);
            chkInInclude_4.Name = "chkInInclude_4";
            chkInInclude_4.Size = new System.Drawing.Size(117, 19);
            chkInInclude_4.TabIndex = 1227;
            chkInInclude_4.Text = "Outside Services";
            chkInInclude_4.UseVisualStyleBackColor = false;
            // 
            // lblLeyendAlt_4
            // 
            lblLeyendAlt_4.BackColor = System.Drawing.Color.White;
            lblLeyendAlt_4.BackgroundImageLayout = ImageLayout.None;
            lblLeyendAlt_4.Enabled = false;
            lblLeyendAlt_4.ErrorImage = null;
            lblLeyendAlt_4.InitialImage = null;
            lblLeyendAlt_4.Location = new System.Drawing.Point(27, 32);
            lblLeyendAlt_4.Name = "lblLeyendAlt_4";
            lblLeyendAlt_4.Size = new System.Drawing.Size(17, 17);
            lblLeyendAlt_4.TabIndex = 1221;
            lblLeyendAlt_4.TabStop = false;
            // 
            // cboCheckOut
            // 
            cboCheckOut.BackColor = System.Drawing.SystemColors.MenuBar;
            cboCheckOut.DropDownStyle = ComboBoxStyle.DropDownList;
            cboCheckOut.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboCheckOut.FormattingEnabled = true;
            cboCheckOut.Items.AddRange(new object[] {
            "Half Days",
            "Full Days",
            "Minutes Packages"});
            cboCheckOut.Location = new System.Drawing.Point(26, 87);
            cboCheckOut.Name = "cboCheckOut";
            cboCheckOut.Size = new System.Drawing.Size(196, 25);
            cboCheckOut.TabIndex = 1226;
            // 
            // chkInInclude_2
            // 
            chkInInclude_2.AutoSize = true;
            chkInInclude_2.BackColor = System.Drawing.Color.Transparent;
            chkInInclude_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            chkInInclude_2.ForeColor = System.Drawing.Color.MidnightBlue;
            chkInInclude_2.Location = new System.Drawing.Point(56, 32);
            chkInInclude_2.Name = "chkInInclude_2";
            chkInInclude_2.Size = new System.Drawing.Size(76, 19);
            chkInInclude_2.TabIndex = 1220;
            chkInInclude_2.Text = "Boarding";
            chkInInclude_2.UseVisualStyleBackColor = false;
            // 
            // lblLeyendAlt_5
            // 
            lblLeyendAlt_5.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            lblLeyendAlt_5.BackgroundImageLayout = ImageLayout.None;
            lblLeyendAlt_5.Enabled = false;
            lblLeyendAlt_5.ErrorImage = null;
            lblLeyendAlt_5.InitialImage = null;
            lblLeyendAlt_5.Location = new System.Drawing.Point(27, 49);
            lblLeyendAlt_5.Name = "lblLeyendAlt_5";
            lblLeyendAlt_5.Size = new System.Drawing.Size(17, 17);
            lblLeyendAlt_5.TabIndex = 1223;
            lblLeyendAlt_5.TabStop = false;
            // 
            // chkInInclude_3
            // 
            chkInInclude_3.AutoSize = true;
            chkInInclude_3.BackColor = System.Drawing.Color.Transparent;
            chkInInclude_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            chkInInclude_3.ForeColor = System.Drawing.Color.MidnightBlue;
            chkInInclude_3.Location = new System.Drawing.Point(56, 49);
            chkInInclude_3.Name = "chkInInclude_3";
            chkInInclude_3.Size = new System.Drawing.Size(71, 19);
            chkInInclude_3.TabIndex = 1222;
            chkInInclude_3.Text = "Daycare";
            chkInInclude_3.UseVisualStyleBackColor = false;
            // 
            // lblMoonAlert
            // 
            lblMoonAlert.AutoSize = true;
            lblMoonAlert.BackColor = System.Drawing.Color.Transparent;
            lblMoonAlert.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblMoonAlert.ForeColor = System.Drawing.Color.Red;
            lblMoonAlert.Location = new System.Drawing.Point(52, 93);
            lblMoonAlert.Name = "lblMoonAlert";
            lblMoonAlert.Size = new System.Drawing.Size(144, 19);
            lblMoonAlert.TabIndex = 1219;
            lblMoonAlert.Text = "FULL MOON ALERT";
            // 
            // frPics_0
            // 
            frPics_0.BackColor = System.Drawing.SystemColors.Control;
            frPics_0.BorderStyle = BorderStyle.FixedSingle;
            frPics_0.Controls.Add(picManager_1);
            frPics_0.Controls.Add(picManager_0);
            frPics_0.Controls.Add(label16);
            frPics_0.Location = new System.Drawing.Point(831, 5);
            frPics_0.Name = "frPics_0";
            frPics_0.Size = new System.Drawing.Size(198, 127);
            frPics_0.TabIndex = 1332;
            // 
            // picManager_1
            // 
            picManager_1.BackColor = System.Drawing.SystemColors.Control;
            picManager_1.BorderStyle = BorderStyle.FixedSingle;
            picManager_1.Cursor = Cursors.Hand;
            picManager_1.Location = new System.Drawing.Point(99, 35);
            picManager_1.Name = "picManager_1";
            picManager_1.Size = new System.Drawing.Size(95, 88);
            picManager_1.SizeMode = PictureBoxSizeMode.StretchImage;
            picManager_1.TabIndex = 1337;
            picManager_1.TabStop = false;
            // 
            // picManager_0
            // 
            picManager_0.BackColor = System.Drawing.SystemColors.Control;
            picManager_0.BorderStyle = BorderStyle.FixedSingle;
            picManager_0.Cursor = Cursors.Hand;
            picManager_0.Location = new System.Drawing.Point(2, 35);
            picManager_0.Name = "picManager_0";
            picManager_0.Size = new System.Drawing.Size(95, 88);
            picManager_0.SizeMode = PictureBoxSizeMode.StretchImage;
            picManager_0.TabIndex = 1336;
            picManager_0.TabStop = false;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.BackColor = System.Drawing.Color.Transparent;
            label16.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label16.ForeColor = System.Drawing.Color.MidnightBlue;
            label16.Location = new System.Drawing.Point(3, 3);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(135, 17);
            label16.TabIndex = 1139;
            label16.Text = "Pet && Client Photos";
            // 
            // chkCheckInDetails
            // 
            chkCheckInDetails.AutoSize = true;
            chkCheckInDetails.BackColor = System.Drawing.Color.Transparent;
            chkCheckInDetails.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkCheckInDetails.ForeColor = System.Drawing.Color.Gray;
            chkCheckInDetails.Location = new System.Drawing.Point(88, 17);
            chkCheckInDetails.Name = "chkCheckInDetails";
            chkCheckInDetails.Size = new System.Drawing.Size(62, 20);
            chkCheckInDetails.TabIndex = 1216;
            chkCheckInDetails.Text = "Details";
            chkCheckInDetails.UseVisualStyleBackColor = false;
            // 
            // frSettings_1
            // 
            frSettings_1.BackColor = System.Drawing.SystemColors.Control;
            frSettings_1.Controls.Add(cmdUnassign);
            frSettings_1.Controls.Add(chkOnlyCheckedIn);
            frSettings_1.Controls.Add(optGroom_2);
            frSettings_1.Controls.Add(lblLeyendAlt_2);
            frSettings_1.Controls.Add(optGroom_0);
            frSettings_1.Controls.Add(datCombo);
            frSettings_1.Controls.Add(optGroom_1);
            frSettings_1.Controls.Add(lblLeyendAlt_3);
            frSettings_1.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            frSettings_1.ForeColor = System.Drawing.Color.MidnightBlue;
            frSettings_1.Location = new System.Drawing.Point(6, 3);
            frSettings_1.Name = "frSettings_1";
            frSettings_1.Size = new System.Drawing.Size(228, 126);
            frSettings_1.TabIndex = 1336;
            frSettings_1.TabStop = false;
            frSettings_1.Text = "Settings";
            // 
            // cmdUnassign
            // 
            cmdUnassign.BackColor = System.Drawing.Color.Transparent;
            cmdUnassign.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("cmdUnassign.BackgroundImage")));
            cmdUnassign.BackgroundImageLayout = ImageLayout.None;
            cmdUnassign.FlatAppearance.BorderSize = 0;
            cmdUnassign.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            cmdUnassign.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            cmdUnassign.FlatStyle = FlatStyle.Flat;
            cmdUnassign.Location = new System.Drawing.Point(190, 45);
            cmdUnassign.Name = "cmdUnassign";
            cmdUnassign.Size = new System.Drawing.Size(32, 34);
            cmdUnassign.TabIndex = 1231;
            cmdUnassign.UseVisualStyleBackColor = false;
            cmdUnassign.Click += new EventHandler(cmdUnassign_Click);
            // 
            // frChkOutOptions
            // 
            frChkOutOptions.BackColor = System.Drawing.SystemColors.Control;
            frChkOutOptions.Controls.Add(lblChkIn_1);
            frChkOutOptions.Controls.Add(cmdEditStay);
            frChkOutOptions.Controls.Add(cmdChkOut);
            frChkOutOptions.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            frChkOutOptions.ForeColor = System.Drawing.Color.MidnightBlue;
            frChkOutOptions.Location = new System.Drawing.Point(12, 95);
            frChkOutOptions.Name = "frChkOutOptions";
            frChkOutOptions.Size = new System.Drawing.Size(273, 40);
            frChkOutOptions.TabIndex = 1337;
            frChkOutOptions.TabStop = false;
            frChkOutOptions.Text = "Check Out Toolbox";
            // 
            // lblChkIn_1
            // 
            lblChkIn_1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            lblChkIn_1.Location = new System.Drawing.Point(160, 15);
            lblChkIn_1.MaxValue = new System.DateTime(9999, 12, 31, 23, 59, 59, 0);
            lblChkIn_1.MinValue = new System.DateTime(0L);
            lblChkIn_1.Name = "lblChkIn_1";
            lblChkIn_1.RootElement.AccessibleDescription = null;
            lblChkIn_1.RootElement.AccessibleName = null;
            lblChkIn_1.RootElement.ControlBounds = new System.Drawing.Rectangle(160, 15, 100, 20);
            lblChkIn_1.RootElement.StretchVertically = true;
            lblChkIn_1.Size = new System.Drawing.Size(87, 20);
            lblChkIn_1.TabIndex = 1370;
            lblChkIn_1.TabStop = false;
            lblChkIn_1.Text = "radTimePicker1";
            lblChkIn_1.Value = new System.DateTime(2019, 1, 15, 16, 36, 55, 550);
            // 
            // cmdEditStay
            // 
            cmdEditStay.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cmdEditStay.ForeColor = System.Drawing.Color.MidnightBlue;
            cmdEditStay.Location = new System.Drawing.Point(82, 14);
            cmdEditStay.Name = "cmdEditStay";
            cmdEditStay.Size = new System.Drawing.Size(72, 23);
            cmdEditStay.TabIndex = 1361;
            cmdEditStay.Text = "Edit Stay";
            cmdEditStay.UseVisualStyleBackColor = true;
            cmdEditStay.Click += new EventHandler(cmdEditStay_Click);
            // 
            // cmdChkOut
            // 
            cmdChkOut.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cmdChkOut.ForeColor = System.Drawing.Color.MidnightBlue;
            cmdChkOut.Location = new System.Drawing.Point(6, 14);
            cmdChkOut.Name = "cmdChkOut";
            cmdChkOut.Size = new System.Drawing.Size(72, 23);
            cmdChkOut.TabIndex = 1360;
            cmdChkOut.Text = "Check Out";
            cmdChkOut.UseVisualStyleBackColor = true;
            cmdChkOut.Click += new EventHandler(cmdChkOut_Click);
            // 
            // frSettings_2
            // 
            frSettings_2.BackColor = System.Drawing.SystemColors.Control;
            frSettings_2.Controls.Add(picRefresh);
            frSettings_2.Controls.Add(label4);
            frSettings_2.Controls.Add(chkInInclude_1);
            frSettings_2.Controls.Add(lblLeyendAlt_0);
            frSettings_2.Controls.Add(lblLeyendAlt_1);
            frSettings_2.Controls.Add(dCboGroup);
            frSettings_2.Controls.Add(chkInInclude_0);
            frSettings_2.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            frSettings_2.ForeColor = System.Drawing.Color.MidnightBlue;
            frSettings_2.Location = new System.Drawing.Point(1, 1);
            frSettings_2.Name = "frSettings_2";
            frSettings_2.Size = new System.Drawing.Size(248, 126);
            frSettings_2.TabIndex = 1338;
            frSettings_2.TabStop = false;
            frSettings_2.Text = "Setting";
            // 
            // frSettings_3
            // 
            frSettings_3.BackColor = System.Drawing.SystemColors.Control;
            frSettings_3.Controls.Add(lblLeyendAlt_6);
            frSettings_3.Controls.Add(lblLeyendAlt_4);
            frSettings_3.Controls.Add(chkInInclude_4);
            frSettings_3.Controls.Add(chkInInclude_3);
            frSettings_3.Controls.Add(lblLeyendAlt_5);
            frSettings_3.Controls.Add(cboCheckOut);
            frSettings_3.Controls.Add(chkInInclude_2);
            frSettings_3.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            frSettings_3.ForeColor = System.Drawing.Color.MidnightBlue;
            frSettings_3.Location = new System.Drawing.Point(1, 2);
            frSettings_3.Name = "frSettings_3";
            frSettings_3.Size = new System.Drawing.Size(248, 126);
            frSettings_3.TabIndex = 1339;
            frSettings_3.TabStop = false;
            frSettings_3.Text = "Setting";
            // 
            // picRefresh
            // 
            picRefresh.BackColor = System.Drawing.Color.Transparent;
            picRefresh.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("picRefresh.BackgroundImage")));
            picRefresh.BackgroundImageLayout = ImageLayout.None;
            picRefresh.FlatAppearance.BorderSize = 0;
            picRefresh.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            picRefresh.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            picRefresh.FlatStyle = FlatStyle.Flat;
            picRefresh.Location = new System.Drawing.Point(200, 84);
            picRefresh.Name = "picRefresh";
            picRefresh.Size = new System.Drawing.Size(32, 34);
            picRefresh.TabIndex = 1232;
            picRefresh.UseVisualStyleBackColor = false;
            picRefresh.Click += new EventHandler(cmdUnassign_Click);
            // 
            // frSettings_0
            // 
            frSettings_0.BackColor = System.Drawing.SystemColors.Control;
            frSettings_0.Controls.Add(frSettings_3);
            frSettings_0.Controls.Add(frSettings_1);
            frSettings_0.Controls.Add(frSettings_2);
            frSettings_0.Controls.Add(lblDaysUntilMoon);
            frSettings_0.Controls.Add(lblMoonDate);
            frSettings_0.Controls.Add(lblMoonTime);
            frSettings_0.Controls.Add(lblMoonAlert);
            frSettings_0.Controls.Add(lblLabels_3);
            frSettings_0.Controls.Add(lblLabels_2);
            frSettings_0.Controls.Add(lblLabels_0);
            frSettings_0.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            frSettings_0.ForeColor = System.Drawing.Color.MidnightBlue;
            frSettings_0.Location = new System.Drawing.Point(579, 6);
            frSettings_0.Name = "frSettings_0";
            frSettings_0.Size = new System.Drawing.Size(248, 126);
            frSettings_0.TabIndex = 1340;
            frSettings_0.TabStop = false;
            frSettings_0.Text = "Full Moon Report";
            // 
            // lblDaysUntilMoon
            // 
            lblDaysUntilMoon.AutoSize = true;
            lblDaysUntilMoon.BackColor = System.Drawing.Color.Transparent;
            lblDaysUntilMoon.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblDaysUntilMoon.ForeColor = System.Drawing.Color.MidnightBlue;
            lblDaysUntilMoon.Location = new System.Drawing.Point(18, 29);
            lblDaysUntilMoon.Name = "lblDaysUntilMoon";
            lblDaysUntilMoon.Size = new System.Drawing.Size(15, 17);
            lblDaysUntilMoon.TabIndex = 1222;
            lblDaysUntilMoon.Text = "0";
            // 
            // lblMoonDate
            // 
            lblMoonDate.AutoSize = true;
            lblMoonDate.BackColor = System.Drawing.Color.Transparent;
            lblMoonDate.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblMoonDate.ForeColor = System.Drawing.Color.MidnightBlue;
            lblMoonDate.Location = new System.Drawing.Point(154, 46);
            lblMoonDate.Name = "lblMoonDate";
            lblMoonDate.Size = new System.Drawing.Size(0, 17);
            lblMoonDate.TabIndex = 1221;
            // 
            // lblMoonTime
            // 
            lblMoonTime.AutoSize = true;
            lblMoonTime.BackColor = System.Drawing.Color.Transparent;
            lblMoonTime.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblMoonTime.ForeColor = System.Drawing.Color.MidnightBlue;
            lblMoonTime.Location = new System.Drawing.Point(128, 65);
            lblMoonTime.Name = "lblMoonTime";
            lblMoonTime.Size = new System.Drawing.Size(0, 17);
            lblMoonTime.TabIndex = 1220;
            // 
            // frDaycareToolbox
            // 
            frDaycareToolbox.BackColor = System.Drawing.SystemColors.Control;
            frDaycareToolbox.Controls.Add(lblDaycareCheckedOut);
            frDaycareToolbox.Controls.Add(pictureBox6);
            frDaycareToolbox.Controls.Add(cmdDaycareRecords);
            frDaycareToolbox.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            frDaycareToolbox.ForeColor = System.Drawing.Color.MidnightBlue;
            frDaycareToolbox.Location = new System.Drawing.Point(12, 95);
            frDaycareToolbox.Name = "frDaycareToolbox";
            frDaycareToolbox.Size = new System.Drawing.Size(272, 40);
            frDaycareToolbox.TabIndex = 1338;
            frDaycareToolbox.TabStop = false;
            frDaycareToolbox.Text = "Daycare Toolbox";
            // 
            // lblDaycareCheckedOut
            // 
            lblDaycareCheckedOut.AutoSize = true;
            lblDaycareCheckedOut.BackColor = System.Drawing.Color.Transparent;
            lblDaycareCheckedOut.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblDaycareCheckedOut.ForeColor = System.Drawing.Color.MidnightBlue;
            lblDaycareCheckedOut.Location = new System.Drawing.Point(165, 18);
            lblDaycareCheckedOut.Name = "lblDaycareCheckedOut";
            lblDaycareCheckedOut.Size = new System.Drawing.Size(86, 16);
            lblDaycareCheckedOut.TabIndex = 1217;
            lblDaycareCheckedOut.Text = "Checked Out";
            // 
            // pictureBox6
            // 
            pictureBox6.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            pictureBox6.BackgroundImageLayout = ImageLayout.None;
            pictureBox6.Enabled = false;
            pictureBox6.ErrorImage = null;
            pictureBox6.InitialImage = null;
            pictureBox6.Location = new System.Drawing.Point(147, 19);
            pictureBox6.Name = "pictureBox6";
            pictureBox6.Size = new System.Drawing.Size(17, 15);
            pictureBox6.TabIndex = 1233;
            pictureBox6.TabStop = false;
            // 
            // cmdDaycareRecords
            // 
            cmdDaycareRecords.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cmdDaycareRecords.ForeColor = System.Drawing.Color.MidnightBlue;
            cmdDaycareRecords.Location = new System.Drawing.Point(18, 15);
            cmdDaycareRecords.Name = "cmdDaycareRecords";
            cmdDaycareRecords.Size = new System.Drawing.Size(116, 22);
            cmdDaycareRecords.TabIndex = 1362;
            cmdDaycareRecords.Text = "Daycare Records";
            cmdDaycareRecords.UseVisualStyleBackColor = true;
            cmdDaycareRecords.Click += new EventHandler(cmdDaycareRecords_Click);
            // 
            // frGroomOptions
            // 
            frGroomOptions.BackColor = System.Drawing.SystemColors.Control;
            frGroomOptions.Controls.Add(cmdInstructions);
            frGroomOptions.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            frGroomOptions.ForeColor = System.Drawing.Color.MidnightBlue;
            frGroomOptions.Location = new System.Drawing.Point(12, 95);
            frGroomOptions.Name = "frGroomOptions";
            frGroomOptions.Size = new System.Drawing.Size(269, 42);
            frGroomOptions.TabIndex = 1338;
            frGroomOptions.TabStop = false;
            frGroomOptions.Text = "Grooming Toolbox";
            // 
            // cmdInstructions
            // 
            cmdInstructions.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cmdInstructions.ForeColor = System.Drawing.Color.MidnightBlue;
            cmdInstructions.Location = new System.Drawing.Point(9, 18);
            cmdInstructions.Name = "cmdInstructions";
            cmdInstructions.Size = new System.Drawing.Size(104, 21);
            cmdInstructions.TabIndex = 1363;
            cmdInstructions.Text = "Instructions";
            cmdInstructions.UseVisualStyleBackColor = true;
            cmdInstructions.Click += new EventHandler(cmdInstructions_Click);
            // 
            // frChkInOptions
            // 
            frChkInOptions.BackColor = System.Drawing.SystemColors.Control;
            frChkInOptions.Controls.Add(lblChkIn_0);
            frChkInOptions.Controls.Add(frEmployeeTipClose);
            frChkInOptions.Controls.Add(cmdCheckIn);
            frChkInOptions.Controls.Add(chkCheckInDetails);
            frChkInOptions.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            frChkInOptions.ForeColor = System.Drawing.Color.MidnightBlue;
            frChkInOptions.Location = new System.Drawing.Point(6, 99);
            frChkInOptions.Name = "frChkInOptions";
            frChkInOptions.Size = new System.Drawing.Size(269, 41);
            frChkInOptions.TabIndex = 1338;
            frChkInOptions.TabStop = false;
            frChkInOptions.Text = "Check In Toolbox";
            // 
            // lblChkIn_0
            // 
            lblChkIn_0.BackColor = System.Drawing.SystemColors.ControlLightLight;
            lblChkIn_0.Location = new System.Drawing.Point(150, 15);
            lblChkIn_0.MaxValue = new System.DateTime(9999, 12, 31, 23, 59, 59, 0);
            lblChkIn_0.MinValue = new System.DateTime(0L);
            lblChkIn_0.Name = "lblChkIn_0";
            lblChkIn_0.RootElement.AccessibleDescription = null;
            lblChkIn_0.RootElement.AccessibleName = null;
            lblChkIn_0.RootElement.ControlBounds = new System.Drawing.Rectangle(150, 15, 100, 20);
            lblChkIn_0.RootElement.StretchVertically = true;
            lblChkIn_0.Size = new System.Drawing.Size(88, 20);
            lblChkIn_0.TabIndex = 1370;
            lblChkIn_0.TabStop = false;
            lblChkIn_0.Text = "radTimePicker1";
            lblChkIn_0.Value = new System.DateTime(2019, 1, 15, 16, 36, 55, 550);
            // 
            // frEmployeeTipClose
            // 
            frEmployeeTipClose.BackColor = System.Drawing.Color.Transparent;
            frEmployeeTipClose.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("frEmployeeTipClose.BackgroundImage")));
            frEmployeeTipClose.BackgroundImageLayout = ImageLayout.None;
            frEmployeeTipClose.Cursor = Cursors.Hand;
            frEmployeeTipClose.FlatAppearance.BorderSize = 0;
            frEmployeeTipClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            frEmployeeTipClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            frEmployeeTipClose.FlatStyle = FlatStyle.Flat;
            frEmployeeTipClose.Location = new System.Drawing.Point(240, 11);
            frEmployeeTipClose.Name = "frEmployeeTipClose";
            frEmployeeTipClose.Size = new System.Drawing.Size(26, 26);
            frEmployeeTipClose.TabIndex = 1410;
            frEmployeeTipClose.UseVisualStyleBackColor = false;
            frEmployeeTipClose.Click += new EventHandler(frEmployeeTipClose_Click);
            // 
            // cmdCheckIn
            // 
            cmdCheckIn.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cmdCheckIn.ForeColor = System.Drawing.Color.MidnightBlue;
            cmdCheckIn.Location = new System.Drawing.Point(10, 16);
            cmdCheckIn.Name = "cmdCheckIn";
            cmdCheckIn.Size = new System.Drawing.Size(73, 21);
            cmdCheckIn.TabIndex = 1364;
            cmdCheckIn.Text = "Check In";
            cmdCheckIn.UseVisualStyleBackColor = true;
            cmdCheckIn.Click += new EventHandler(cmdCheckIn_Click);
            // 
            // frDidntLeave
            // 
            frDidntLeave.BackColor = System.Drawing.SystemColors.Control;
            frDidntLeave.BorderStyle = BorderStyle.FixedSingle;
            frDidntLeave.Controls.Add(cmdNotepad);
            frDidntLeave.Controls.Add(lblLeft);
            frDidntLeave.Controls.Add(cmdReport);
            frDidntLeave.Location = new System.Drawing.Point(5, 68);
            frDidntLeave.Name = "frDidntLeave";
            frDidntLeave.Size = new System.Drawing.Size(278, 26);
            frDidntLeave.TabIndex = 1338;
            // 
            // cmdNotepad
            // 
            cmdNotepad.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("cmdNotepad.BackgroundImage")));
            cmdNotepad.Cursor = Cursors.Hand;
            cmdNotepad.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cmdNotepad.ForeColor = System.Drawing.Color.MidnightBlue;
            cmdNotepad.Location = new System.Drawing.Point(236, 0);
            cmdNotepad.Name = "cmdNotepad";
            cmdNotepad.Size = new System.Drawing.Size(25, 24);
            cmdNotepad.TabIndex = 1364;
            cmdNotepad.UseVisualStyleBackColor = true;
            cmdNotepad.Click += new EventHandler(cmdNotepad_Click);
            // 
            // cmdReport
            // 
            cmdReport.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("cmdReport.BackgroundImage")));
            cmdReport.Cursor = Cursors.Hand;
            cmdReport.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cmdReport.ForeColor = System.Drawing.Color.MidnightBlue;
            cmdReport.Location = new System.Drawing.Point(210, 0);
            cmdReport.Name = "cmdReport";
            cmdReport.Size = new System.Drawing.Size(25, 24);
            cmdReport.TabIndex = 1360;
            cmdReport.UseVisualStyleBackColor = true;
            cmdReport.Click += new EventHandler(cmdReport_Click);
            // 
            // gridGroom
            // 
            gridGroom.AllowUserToAddRows = false;
            gridGroom.AllowUserToDeleteRows = false;
            gridGroom.AllowUserToResizeColumns = false;
            gridGroom.AllowUserToResizeRows = false;
            gridGroom.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            gridGroom.BackgroundColor = System.Drawing.Color.Silver;
            gridGroom.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridGroom.GridColor = System.Drawing.SystemColors.ControlLight;
            gridGroom.Location = new System.Drawing.Point(0, 75);
            gridGroom.Name = "gridGroom";
            gridGroom.ReadOnly = true;
            gridGroom.RowHeadersVisible = false;
            gridGroom.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gridGroom.Size = new System.Drawing.Size(373, 363);
            gridGroom.TabIndex = 1247;
            gridGroom.CellDoubleClick += new DataGridViewCellEventHandler(gridGroom_CellDoubleClick);
            gridGroom.DataError += new DataGridViewDataErrorEventHandler(gridGroom_DataError);
            // 
            // gridOut
            // 
            gridOut.AllowUserToAddRows = false;
            gridOut.AllowUserToDeleteRows = false;
            gridOut.AllowUserToResizeColumns = false;
            gridOut.AllowUserToResizeRows = false;
            gridOut.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            gridOut.BackgroundColor = System.Drawing.Color.Silver;
            gridOut.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridOut.ColumnHeadersVisible = false;
            gridOut.GridColor = System.Drawing.SystemColors.ControlLight;
            gridOut.Location = new System.Drawing.Point(0, 87);
            gridOut.Name = "gridOut";
            gridOut.ReadOnly = true;
            gridOut.RowHeadersVisible = false;
            gridOut.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gridOut.Size = new System.Drawing.Size(358, 350);
            gridOut.TabIndex = 1246;
            gridOut.CellDoubleClick += new DataGridViewCellEventHandler(gridOut_CellDoubleClick);
            gridOut.DataError += new DataGridViewDataErrorEventHandler(gridOut_DataError);
            // 
            // gridIn
            // 
            gridIn.AllowUserToAddRows = false;
            gridIn.AllowUserToDeleteRows = false;
            gridIn.AllowUserToOrderColumns = true;
            gridIn.AllowUserToResizeColumns = false;
            gridIn.AllowUserToResizeRows = false;
            gridIn.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            gridIn.BackgroundColor = System.Drawing.Color.Silver;
            gridIn.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridIn.ColumnHeadersVisible = false;
            gridIn.GridColor = System.Drawing.SystemColors.ControlLight;
            gridIn.Location = new System.Drawing.Point(3, 75);
            gridIn.Name = "gridIn";
            gridIn.ReadOnly = true;
            gridIn.RowHeadersVisible = false;
            gridIn.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gridIn.Size = new System.Drawing.Size(337, 363);
            gridIn.TabIndex = 1245;
            gridIn.CellDoubleClick += new DataGridViewCellEventHandler(gridIn_CellDoubleClick);
            gridIn.DataError += new DataGridViewDataErrorEventHandler(gridIn_DataError);
            // 
            // chkOnlyIn
            // 
            chkOnlyIn.AutoSize = true;
            chkOnlyIn.BackColor = System.Drawing.Color.Transparent;
            chkOnlyIn.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkOnlyIn.ForeColor = System.Drawing.Color.MidnightBlue;
            chkOnlyIn.Location = new System.Drawing.Point(63, 19);
            chkOnlyIn.Name = "chkOnlyIn";
            chkOnlyIn.Size = new System.Drawing.Size(179, 21);
            chkOnlyIn.TabIndex = 1231;
            chkOnlyIn.Text = "Do not show checked out";
            chkOnlyIn.UseVisualStyleBackColor = false;
            // 
            // lblGroomFinishedNo
            // 
            lblGroomFinishedNo.AutoSize = true;
            lblGroomFinishedNo.BackColor = System.Drawing.Color.Transparent;
            lblGroomFinishedNo.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblGroomFinishedNo.ForeColor = System.Drawing.Color.MidnightBlue;
            lblGroomFinishedNo.Location = new System.Drawing.Point(177, 27);
            lblGroomFinishedNo.Name = "lblGroomFinishedNo";
            lblGroomFinishedNo.Size = new System.Drawing.Size(49, 20);
            lblGroomFinishedNo.TabIndex = 1244;
            lblGroomFinishedNo.Text = "Done";
            // 
            // lblGroomUnfinishedNo
            // 
            lblGroomUnfinishedNo.AutoSize = true;
            lblGroomUnfinishedNo.BackColor = System.Drawing.Color.Transparent;
            lblGroomUnfinishedNo.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblGroomUnfinishedNo.ForeColor = System.Drawing.Color.MidnightBlue;
            lblGroomUnfinishedNo.Location = new System.Drawing.Point(34, 27);
            lblGroomUnfinishedNo.Name = "lblGroomUnfinishedNo";
            lblGroomUnfinishedNo.Size = new System.Drawing.Size(84, 20);
            lblGroomUnfinishedNo.TabIndex = 1243;
            lblGroomUnfinishedNo.Text = "Unfinished";
            // 
            // lblDaycare
            // 
            lblDaycare.AutoSize = true;
            lblDaycare.BackColor = System.Drawing.Color.Transparent;
            lblDaycare.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblDaycare.ForeColor = System.Drawing.Color.MidnightBlue;
            lblDaycare.Location = new System.Drawing.Point(233, 40);
            lblDaycare.Name = "lblDaycare";
            lblDaycare.Size = new System.Drawing.Size(73, 20);
            lblDaycare.TabIndex = 1242;
            lblDaycare.Text = "Daycare";
            // 
            // lblLeaving
            // 
            lblLeaving.AutoSize = true;
            lblLeaving.BackColor = System.Drawing.Color.Transparent;
            lblLeaving.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblLeaving.ForeColor = System.Drawing.Color.MidnightBlue;
            lblLeaving.Location = new System.Drawing.Point(27, 38);
            lblLeaving.Name = "lblLeaving";
            lblLeaving.Size = new System.Drawing.Size(138, 20);
            lblLeaving.TabIndex = 1241;
            lblLeaving.Text = "Boarding Leaving";
            // 
            // lblDaycareIn
            // 
            lblDaycareIn.AutoSize = true;
            lblDaycareIn.BackColor = System.Drawing.Color.Transparent;
            lblDaycareIn.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblDaycareIn.ForeColor = System.Drawing.Color.MidnightBlue;
            lblDaycareIn.Location = new System.Drawing.Point(180, 26);
            lblDaycareIn.Name = "lblDaycareIn";
            lblDaycareIn.Size = new System.Drawing.Size(73, 20);
            lblDaycareIn.TabIndex = 1240;
            lblDaycareIn.Text = "Daycare";
            // 
            // lblBoardingIn
            // 
            lblBoardingIn.AutoSize = true;
            lblBoardingIn.BackColor = System.Drawing.Color.Transparent;
            lblBoardingIn.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblBoardingIn.ForeColor = System.Drawing.Color.MidnightBlue;
            lblBoardingIn.Location = new System.Drawing.Point(39, 26);
            lblBoardingIn.Name = "lblBoardingIn";
            lblBoardingIn.Size = new System.Drawing.Size(75, 20);
            lblBoardingIn.TabIndex = 1239;
            lblBoardingIn.Text = "Boarding";
            // 
            // lblGroomUnfinished
            // 
            lblGroomUnfinished.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            lblGroomUnfinished.BackgroundImageLayout = ImageLayout.None;
            lblGroomUnfinished.Enabled = false;
            lblGroomUnfinished.ErrorImage = null;
            lblGroomUnfinished.InitialImage = null;
            lblGroomUnfinished.Location = new System.Drawing.Point(17, 29);
            lblGroomUnfinished.Name = "lblGroomUnfinished";
            lblGroomUnfinished.Size = new System.Drawing.Size(17, 17);
            lblGroomUnfinished.TabIndex = 1238;
            lblGroomUnfinished.TabStop = false;
            // 
            // lblGroomDone
            // 
            lblGroomDone.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            lblGroomDone.BackgroundImageLayout = ImageLayout.None;
            lblGroomDone.Enabled = false;
            lblGroomDone.ErrorImage = null;
            lblGroomDone.InitialImage = null;
            lblGroomDone.Location = new System.Drawing.Point(159, 29);
            lblGroomDone.Name = "lblGroomDone";
            lblGroomDone.Size = new System.Drawing.Size(17, 17);
            lblGroomDone.TabIndex = 1237;
            lblGroomDone.TabStop = false;
            // 
            // lblLeyendAlt_10
            // 
            lblLeyendAlt_10.BackColor = System.Drawing.Color.Lime;
            lblLeyendAlt_10.BackgroundImageLayout = ImageLayout.None;
            lblLeyendAlt_10.Enabled = false;
            lblLeyendAlt_10.ErrorImage = null;
            lblLeyendAlt_10.InitialImage = null;
            lblLeyendAlt_10.Location = new System.Drawing.Point(7, 43);
            lblLeyendAlt_10.Name = "lblLeyendAlt_10";
            lblLeyendAlt_10.Size = new System.Drawing.Size(17, 17);
            lblLeyendAlt_10.TabIndex = 1236;
            lblLeyendAlt_10.TabStop = false;
            // 
            // lblLeyendAlt_9
            // 
            lblLeyendAlt_9.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            lblLeyendAlt_9.BackgroundImageLayout = ImageLayout.None;
            lblLeyendAlt_9.Enabled = false;
            lblLeyendAlt_9.ErrorImage = null;
            lblLeyendAlt_9.InitialImage = null;
            lblLeyendAlt_9.Location = new System.Drawing.Point(210, 40);
            lblLeyendAlt_9.Name = "lblLeyendAlt_9";
            lblLeyendAlt_9.Size = new System.Drawing.Size(17, 17);
            lblLeyendAlt_9.TabIndex = 1235;
            lblLeyendAlt_9.TabStop = false;
            // 
            // lblGroomsInTotal
            // 
            lblGroomsInTotal.AutoSize = true;
            lblGroomsInTotal.BackColor = System.Drawing.Color.Transparent;
            lblGroomsInTotal.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblGroomsInTotal.ForeColor = System.Drawing.Color.MidnightBlue;
            lblGroomsInTotal.Location = new System.Drawing.Point(120, 3);
            lblGroomsInTotal.Name = "lblGroomsInTotal";
            lblGroomsInTotal.Size = new System.Drawing.Size(78, 17);
            lblGroomsInTotal.TabIndex = 1234;
            lblGroomsInTotal.Text = "Grooms In";
            // 
            // lblPetsInTotal
            // 
            lblPetsInTotal.AutoSize = true;
            lblPetsInTotal.BackColor = System.Drawing.Color.Transparent;
            lblPetsInTotal.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblPetsInTotal.ForeColor = System.Drawing.Color.MidnightBlue;
            lblPetsInTotal.Location = new System.Drawing.Point(104, 3);
            lblPetsInTotal.Name = "lblPetsInTotal";
            lblPetsInTotal.Size = new System.Drawing.Size(51, 17);
            lblPetsInTotal.TabIndex = 1233;
            lblPetsInTotal.Text = "Pets In";
            // 
            // lblLeyendAlt_7
            // 
            lblLeyendAlt_7.BackColor = System.Drawing.Color.White;
            lblLeyendAlt_7.BackgroundImageLayout = ImageLayout.None;
            lblLeyendAlt_7.Enabled = false;
            lblLeyendAlt_7.ErrorImage = null;
            lblLeyendAlt_7.InitialImage = null;
            lblLeyendAlt_7.Location = new System.Drawing.Point(16, 28);
            lblLeyendAlt_7.Name = "lblLeyendAlt_7";
            lblLeyendAlt_7.Size = new System.Drawing.Size(17, 17);
            lblLeyendAlt_7.TabIndex = 1232;
            lblLeyendAlt_7.TabStop = false;
            // 
            // lblChkInTotal
            // 
            lblChkInTotal.AutoSize = true;
            lblChkInTotal.BackColor = System.Drawing.Color.Transparent;
            lblChkInTotal.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblChkInTotal.ForeColor = System.Drawing.Color.MidnightBlue;
            lblChkInTotal.Location = new System.Drawing.Point(89, 3);
            lblChkInTotal.Name = "lblChkInTotal";
            lblChkInTotal.Size = new System.Drawing.Size(90, 17);
            lblChkInTotal.TabIndex = 1217;
            lblChkInTotal.Text = "Checking In";
            // 
            // lblLeyendAlt_8
            // 
            lblLeyendAlt_8.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            lblLeyendAlt_8.BackgroundImageLayout = ImageLayout.None;
            lblLeyendAlt_8.Enabled = false;
            lblLeyendAlt_8.ErrorImage = null;
            lblLeyendAlt_8.InitialImage = null;
            lblLeyendAlt_8.Location = new System.Drawing.Point(154, 28);
            lblLeyendAlt_8.Name = "lblLeyendAlt_8";
            lblLeyendAlt_8.Size = new System.Drawing.Size(17, 17);
            lblLeyendAlt_8.TabIndex = 1231;
            lblLeyendAlt_8.TabStop = false;
            // 
            // frLeyend_0
            // 
            frLeyend_0.BackColor = System.Drawing.SystemColors.Control;
            frLeyend_0.BorderStyle = BorderStyle.FixedSingle;
            frLeyend_0.Controls.Add(lblBoardingIn);
            frLeyend_0.Controls.Add(gridIn);
            frLeyend_0.Controls.Add(label69);
            frLeyend_0.Controls.Add(label11);
            frLeyend_0.Controls.Add(lblLeyendAlt_8);
            frLeyend_0.Controls.Add(lblChkInTotal);
            frLeyend_0.Controls.Add(lblDaycareIn);
            frLeyend_0.Controls.Add(lblLeyendAlt_7);
            frLeyend_0.Controls.Add(pictureBox11);
            frLeyend_0.Location = new System.Drawing.Point(5, 148);
            frLeyend_0.Name = "frLeyend_0";
            frLeyend_0.Size = new System.Drawing.Size(344, 440);
            frLeyend_0.TabIndex = 1342;
            // 
            // label69
            // 
            label69.AutoSize = true;
            label69.BackColor = System.Drawing.Color.Transparent;
            label69.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label69.ForeColor = System.Drawing.Color.White;
            label69.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("label69.Image")));
            label69.Location = new System.Drawing.Point(55, 53);
            label69.Name = "label69";
            label69.Size = new System.Drawing.Size(67, 17);
            label69.TabIndex = 1200;
            label69.Text = "Pet Name";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.BackColor = System.Drawing.Color.Transparent;
            label11.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label11.ForeColor = System.Drawing.Color.White;
            label11.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("label11.Image")));
            label11.Location = new System.Drawing.Point(178, 53);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(71, 17);
            label11.TabIndex = 1205;
            label11.Text = "Last Name";
            // 
            // pictureBox11
            // 
            pictureBox11.BackColor = System.Drawing.Color.Transparent;
            pictureBox11.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("pictureBox11.BackgroundImage")));
            pictureBox11.BackgroundImageLayout = ImageLayout.Stretch;
            pictureBox11.Enabled = false;
            pictureBox11.ErrorImage = null;
            pictureBox11.InitialImage = null;
            pictureBox11.Location = new System.Drawing.Point(3, 49);
            pictureBox11.Name = "pictureBox11";
            pictureBox11.Size = new System.Drawing.Size(337, 26);
            pictureBox11.TabIndex = 1199;
            pictureBox11.TabStop = false;
            // 
            // frLeyend_1
            // 
            frLeyend_1.BackColor = System.Drawing.SystemColors.Control;
            frLeyend_1.BorderStyle = BorderStyle.FixedSingle;
            frLeyend_1.Controls.Add(chkOnlyIn);
            frLeyend_1.Controls.Add(lblPetsInTotal);
            frLeyend_1.Controls.Add(gridOut);
            frLeyend_1.Controls.Add(label7);
            frLeyend_1.Controls.Add(label15);
            frLeyend_1.Controls.Add(lblLeyendAlt_9);
            frLeyend_1.Controls.Add(lblDaycare);
            frLeyend_1.Controls.Add(lblLeyendAlt_10);
            frLeyend_1.Controls.Add(lblLeaving);
            frLeyend_1.Controls.Add(pictureBox15);
            frLeyend_1.Location = new System.Drawing.Point(349, 148);
            frLeyend_1.Name = "frLeyend_1";
            frLeyend_1.Size = new System.Drawing.Size(360, 439);
            frLeyend_1.TabIndex = 1343;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.BackColor = System.Drawing.Color.Transparent;
            label7.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label7.ForeColor = System.Drawing.Color.White;
            label7.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("label7.Image")));
            label7.Location = new System.Drawing.Point(40, 66);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(67, 17);
            label7.TabIndex = 1207;
            label7.Text = "Pet Name";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.BackColor = System.Drawing.Color.Transparent;
            label15.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label15.ForeColor = System.Drawing.Color.White;
            label15.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("label15.Image")));
            label15.Location = new System.Drawing.Point(200, 65);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(71, 17);
            label15.TabIndex = 1209;
            label15.Text = "Last Name";
            // 
            // pictureBox15
            // 
            pictureBox15.BackColor = System.Drawing.Color.Transparent;
            pictureBox15.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("pictureBox15.BackgroundImage")));
            pictureBox15.BackgroundImageLayout = ImageLayout.Stretch;
            pictureBox15.Enabled = false;
            pictureBox15.ErrorImage = null;
            pictureBox15.InitialImage = null;
            pictureBox15.Location = new System.Drawing.Point(0, 61);
            pictureBox15.Name = "pictureBox15";
            pictureBox15.Size = new System.Drawing.Size(358, 26);
            pictureBox15.TabIndex = 1206;
            pictureBox15.TabStop = false;
            // 
            // frLeyend_2
            // 
            frLeyend_2.BackColor = System.Drawing.SystemColors.Control;
            frLeyend_2.BorderStyle = BorderStyle.FixedSingle;
            frLeyend_2.Controls.Add(gridGroom);
            frLeyend_2.Controls.Add(lblGroomUnfinished);
            frLeyend_2.Controls.Add(lblGroomsInTotal);
            frLeyend_2.Controls.Add(lblGroomFinishedNo);
            frLeyend_2.Controls.Add(label56);
            frLeyend_2.Controls.Add(lblGroomUnfinishedNo);
            frLeyend_2.Controls.Add(label55);
            frLeyend_2.Controls.Add(lblGroomDone);
            frLeyend_2.Controls.Add(pictureBox16);
            frLeyend_2.Location = new System.Drawing.Point(709, 148);
            frLeyend_2.Name = "frLeyend_2";
            frLeyend_2.Size = new System.Drawing.Size(375, 439);
            frLeyend_2.TabIndex = 1343;
            // 
            // label56
            // 
            label56.AutoSize = true;
            label56.BackColor = System.Drawing.Color.Transparent;
            label56.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label56.ForeColor = System.Drawing.Color.White;
            label56.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("label56.Image")));
            label56.Location = new System.Drawing.Point(40, 54);
            label56.Name = "label56";
            label56.Size = new System.Drawing.Size(67, 17);
            label56.TabIndex = 1211;
            label56.Text = "Pet Name";
            // 
            // label55
            // 
            label55.AutoSize = true;
            label55.BackColor = System.Drawing.Color.Transparent;
            label55.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label55.ForeColor = System.Drawing.Color.White;
            label55.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("label55.Image")));
            label55.Location = new System.Drawing.Point(140, 53);
            label55.Name = "label55";
            label55.Size = new System.Drawing.Size(71, 17);
            label55.TabIndex = 1213;
            label55.Text = "Last Name";
            // 
            // pictureBox16
            // 
            pictureBox16.BackColor = System.Drawing.Color.Transparent;
            pictureBox16.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("pictureBox16.BackgroundImage")));
            pictureBox16.BackgroundImageLayout = ImageLayout.Stretch;
            pictureBox16.Enabled = false;
            pictureBox16.ErrorImage = null;
            pictureBox16.InitialImage = null;
            pictureBox16.Location = new System.Drawing.Point(1, 49);
            pictureBox16.Name = "pictureBox16";
            pictureBox16.Size = new System.Drawing.Size(376, 26);
            pictureBox16.TabIndex = 1210;
            pictureBox16.TabStop = false;
            // 
            // grid
            // 
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowUserToOrderColumns = true;
            grid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            grid.DefaultCellStyle = dataGridViewCellStyle2;
            grid.Location = new System.Drawing.Point(5, 148);
            grid.Name = "grid";
            grid.ReadOnly = true;
            grid.RowHeadersVisible = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.Size = new System.Drawing.Size(1080, 440);
            grid.TabIndex = 1344;
            grid.CellClick += new DataGridViewCellEventHandler(grid_CellClick);
            grid.CellDoubleClick += new DataGridViewCellEventHandler(grid_CellDoubleClick);
            grid.CellEndEdit += new DataGridViewCellEventHandler(grid_CellEndEdit);
            grid.DataError += new DataGridViewDataErrorEventHandler(grid_DataError);
            // 
            // picTypeSettings_0
            // 
            picTypeSettings_0.BackColor = System.Drawing.Color.Transparent;
            picTypeSettings_0.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("picTypeSettings_0.BackgroundImage")));
            picTypeSettings_0.BackgroundImageLayout = ImageLayout.None;
            picTypeSettings_0.FlatAppearance.BorderSize = 0;
            picTypeSettings_0.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            picTypeSettings_0.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            picTypeSettings_0.FlatStyle = FlatStyle.Flat;
            picTypeSettings_0.Location = new System.Drawing.Point(802, 1);
            picTypeSettings_0.Name = "picTypeSettings_0";
            picTypeSettings_0.Text = "Sort"; // its icon is blank: the text shows where the sort options open
            picTypeSettings_0.Size = new System.Drawing.Size(31, 30);
            picTypeSettings_0.TabIndex = 1233;
            picTypeSettings_0.UseVisualStyleBackColor = false;
            picTypeSettings_0.Click += new EventHandler(picTypeSettings_0_Click);
            // 
            // DalleNexManager
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.Control;
            ClientSize = new System.Drawing.Size(1091, 589);
            Controls.Add(frLeyend_1);
            Controls.Add(picTypeSettings_0);
            Controls.Add(frLeyend_2);
            Controls.Add(frChkInOptions);
            Controls.Add(frLeyend_0);
            Controls.Add(frDidntLeave);
            Controls.Add(frPics_0);
            Controls.Add(frOrder);
            Controls.Add(label6);
            Controls.Add(frSort);
            Controls.Add(frTopToolbar);
            Controls.Add(panel1);
            Controls.Add(label5);
            Controls.Add(grid);
            Controls.Add(frSettings_0);
            Controls.Add(frDaycareToolbox);
            Controls.Add(frGroomOptions);
            Controls.Add(frChkOutOptions);
            Icon = ((System.Drawing.Icon)(componentResourceManager.GetObject("$this.Icon")));
            MaximizeBox = false;
            MaximumSize = new System.Drawing.Size(1107, 628);
            MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(1107, 628);
            Name = "DalleNexManager";
            ShowInTaskbar = false;
            Text = "DalleNex Manager";
            Load += new EventHandler(DalleNexManager_Load);
            MouseDown += new MouseEventHandler(DalleNexManager_MouseDown);
            ((System.ComponentModel.ISupportInitialize)lblLeyendAlt_0).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblLeyendAlt_1).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblLeyendAlt_3).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblLeyendAlt_2).EndInit();
            frSort.ResumeLayout(false);
            frSort.PerformLayout();
            frOrder.ResumeLayout(false);
            frOrder.PerformLayout();
            frTopToolbar.ResumeLayout(false);
            frTopToolbar.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            frOptions.ResumeLayout(false);
            frOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox13).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox10).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox9).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox5).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblLeyendAlt_6).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblLeyendAlt_4).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblLeyendAlt_5).EndInit();
            frPics_0.ResumeLayout(false);
            frPics_0.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)picManager_1).EndInit();
            ((System.ComponentModel.ISupportInitialize)picManager_0).EndInit();
            frSettings_1.ResumeLayout(false);
            frSettings_1.PerformLayout();
            frChkOutOptions.ResumeLayout(false);
            frChkOutOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)lblChkIn_1).EndInit();
            frSettings_2.ResumeLayout(false);
            frSettings_2.PerformLayout();
            frSettings_3.ResumeLayout(false);
            frSettings_3.PerformLayout();
            frSettings_0.ResumeLayout(false);
            frSettings_0.PerformLayout();
            frDaycareToolbox.ResumeLayout(false);
            frDaycareToolbox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox6).EndInit();
            frGroomOptions.ResumeLayout(false);
            frChkInOptions.ResumeLayout(false);
            frChkInOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)lblChkIn_0).EndInit();
            frDidntLeave.ResumeLayout(false);
            frDidntLeave.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gridGroom).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridOut).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridIn).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblGroomUnfinished).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblGroomDone).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblLeyendAlt_10).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblLeyendAlt_9).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblLeyendAlt_7).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblLeyendAlt_8).EndInit();
            frLeyend_0.ResumeLayout(false);
            frLeyend_0.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox11).EndInit();
            frLeyend_1.ResumeLayout(false);
            frLeyend_1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox15).EndInit();
            frLeyend_2.ResumeLayout(false);
            frLeyend_2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox16).EndInit();
            ((System.ComponentModel.ISupportInitialize)grid).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

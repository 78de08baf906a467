namespace Dallenex
{
    partial class frmSetUp_SetUpWizard
    {
        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetUp_SetUpWizard));
            this.frArea = new System.Windows.Forms.GroupBox();
            this.picDoneAreas_17 = new System.Windows.Forms.PictureBox();
            this.picDoneAreas_16 = new System.Windows.Forms.PictureBox();
            this.picDoneAreas_15 = new System.Windows.Forms.PictureBox();
            this.picDoneAreas_14 = new System.Windows.Forms.PictureBox();
            this.picDoneAreas_13 = new System.Windows.Forms.PictureBox();
            this.picDoneAreas_12 = new System.Windows.Forms.PictureBox();
            this.picDoneAreas_11 = new System.Windows.Forms.PictureBox();
            this.picDoneAreas_10 = new System.Windows.Forms.PictureBox();
            this.picDoneAreas_9 = new System.Windows.Forms.PictureBox();
            this.picDoneAreas_8 = new System.Windows.Forms.PictureBox();
            this.picDoneAreas_7 = new System.Windows.Forms.PictureBox();
            this.picDoneAreas_6 = new System.Windows.Forms.PictureBox();
            this.picDoneAreas_5 = new System.Windows.Forms.PictureBox();
            this.picDoneAreas_4 = new System.Windows.Forms.PictureBox();
            this.picDoneAreas_3 = new System.Windows.Forms.PictureBox();
            this.picDoneAreas_2 = new System.Windows.Forms.PictureBox();
            this.picDoneAreas_1 = new System.Windows.Forms.PictureBox();
            this.picDoneAreas_0 = new System.Windows.Forms.PictureBox();
            this.picMissingAreas_17 = new System.Windows.Forms.PictureBox();
            this.picMissingAreas_16 = new System.Windows.Forms.PictureBox();
            this.picMissingAreas_15 = new System.Windows.Forms.PictureBox();
            this.picMissingAreas_14 = new System.Windows.Forms.PictureBox();
            this.picMissingAreas_13 = new System.Windows.Forms.PictureBox();
            this.picMissingAreas_12 = new System.Windows.Forms.PictureBox();
            this.picMissingAreas_11 = new System.Windows.Forms.PictureBox();
            this.picMissingAreas_10 = new System.Windows.Forms.PictureBox();
            this.picMissingAreas_9 = new System.Windows.Forms.PictureBox();
            this.picMissingAreas_8 = new System.Windows.Forms.PictureBox();
            this.picMissingAreas_7 = new System.Windows.Forms.PictureBox();
            this.picMissingAreas_6 = new System.Windows.Forms.PictureBox();
            this.picMissingAreas_5 = new System.Windows.Forms.PictureBox();
            this.picMissingAreas_4 = new System.Windows.Forms.PictureBox();
            this.picMissingAreas_3 = new System.Windows.Forms.PictureBox();
            this.picMissingAreas_2 = new System.Windows.Forms.PictureBox();
            this.picMissingAreas_1 = new System.Windows.Forms.PictureBox();
            this.picMissingAreas_0 = new System.Windows.Forms.PictureBox();
            this.cmdConfig_15 = new System.Windows.Forms.Button();
            this.cmdConfig_14 = new System.Windows.Forms.Button();
            this.cmdConfig_12 = new System.Windows.Forms.Button();
            this.cmdConfig_11 = new System.Windows.Forms.Button();
            this.cmdConfig_13 = new System.Windows.Forms.Button();
            this.cmdConfig_17 = new System.Windows.Forms.Button();
            this.cmdConfig_5 = new System.Windows.Forms.Button();
            this.cmdConfig_4 = new System.Windows.Forms.Button();
            this.cmdConfig_3 = new System.Windows.Forms.Button();
            this.cmdConfig_2 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.cmdSaveArea = new System.Windows.Forms.Button();
            this.cmdConfig_16 = new System.Windows.Forms.Button();
            this.cmdConfig_7 = new System.Windows.Forms.Button();
            this.cmdConfig_6 = new System.Windows.Forms.Button();
            this.cmdVets = new System.Windows.Forms.Button();
            this.cmdSecurityCenter = new System.Windows.Forms.Button();
            this.cmdLayout = new System.Windows.Forms.Button();
            this.cmdConfig_8 = new System.Windows.Forms.Button();
            this.cmdDayboard = new System.Windows.Forms.Button();
            this.cmdTaxes = new System.Windows.Forms.Button();
            this.cmdSecurityLevels = new System.Windows.Forms.Button();
            this.cmdConfig_9 = new System.Windows.Forms.Button();
            this.cmdPassword = new System.Windows.Forms.Button();
            this.cmdSeasonHolidays = new System.Windows.Forms.Button();
            this.cmdStaff = new System.Windows.Forms.Button();
            this.cmdConfig_10 = new System.Windows.Forms.Button();
            this.cmdGroomers = new System.Windows.Forms.Button();
            this.cmdConfig_1 = new System.Windows.Forms.Button();
            this.cmdConfig_0 = new System.Windows.Forms.Button();
            this.CboFreq = new System.Windows.Forms.ComboBox();
            this.txtData = new System.Windows.Forms.TextBox();
            this.lblCompleted = new System.Windows.Forms.Label();
            this.frConfig = new System.Windows.Forms.GroupBox();
            this.frDetailsTextBox = new System.Windows.Forms.Panel();
            this._PictureBox = new System.Windows.Forms.PictureBox();
            this.lblClickHelp = new System.Windows.Forms.Label();
            this.cmdHelp = new System.Windows.Forms.Button();
            this.cmdSaveDetails = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.lblNotes = new System.Windows.Forms.Label();
            this.lblData = new System.Windows.Forms.Label();
            this.dTime = new System.Windows.Forms.DateTimePicker();
            this.optYesNo_1 = new System.Windows.Forms.RadioButton();
            this.optYesNo_0 = new System.Windows.Forms.RadioButton();
            this.picDone_17 = new System.Windows.Forms.PictureBox();
            this.picDone_16 = new System.Windows.Forms.PictureBox();
            this.picDone_15 = new System.Windows.Forms.PictureBox();
            this.picDone_14 = new System.Windows.Forms.PictureBox();
            this.picDone_13 = new System.Windows.Forms.PictureBox();
            this.picDone_12 = new System.Windows.Forms.PictureBox();
            this.picDone_11 = new System.Windows.Forms.PictureBox();
            this.picDone_10 = new System.Windows.Forms.PictureBox();
            this.picDone_9 = new System.Windows.Forms.PictureBox();
            this.picDone_8 = new System.Windows.Forms.PictureBox();
            this.picDone_7 = new System.Windows.Forms.PictureBox();
            this.picDone_6 = new System.Windows.Forms.PictureBox();
            this.picDone_5 = new System.Windows.Forms.PictureBox();
            this.picDone_4 = new System.Windows.Forms.PictureBox();
            this.picDone_3 = new System.Windows.Forms.PictureBox();
            this.picDone_2 = new System.Windows.Forms.PictureBox();
            this.picDone_1 = new System.Windows.Forms.PictureBox();
            this.picDone_0 = new System.Windows.Forms.PictureBox();
            this.picMissing_17 = new System.Windows.Forms.PictureBox();
            this.picMissing_16 = new System.Windows.Forms.PictureBox();
            this.picMissing_15 = new System.Windows.Forms.PictureBox();
            this.picMissing_14 = new System.Windows.Forms.PictureBox();
            this.picMissing_13 = new System.Windows.Forms.PictureBox();
            this.picMissing_12 = new System.Windows.Forms.PictureBox();
            this.picMissing_11 = new System.Windows.Forms.PictureBox();
            this.picMissing_10 = new System.Windows.Forms.PictureBox();
            this.picMissing_9 = new System.Windows.Forms.PictureBox();
            this.picMissing_8 = new System.Windows.Forms.PictureBox();
            this.picMissing_7 = new System.Windows.Forms.PictureBox();
            this.picMissing_6 = new System.Windows.Forms.PictureBox();
            this.picMissing_5 = new System.Windows.Forms.PictureBox();
            this.picMissing_4 = new System.Windows.Forms.PictureBox();
            this.picMissing_3 = new System.Windows.Forms.PictureBox();
            this.picMissing_2 = new System.Windows.Forms.PictureBox();
            this.picMissing_1 = new System.Windows.Forms.PictureBox();
            this.picMissing_0 = new System.Windows.Forms.PictureBox();
            this.cmdDelete = new System.Windows.Forms.Button();
            this.cmdNextOption = new System.Windows.Forms.Button();
            this.cmdSaveOptions = new System.Windows.Forms.Button();
            this.lblOption_14 = new System.Windows.Forms.Label();
            this.lblOption_15 = new System.Windows.Forms.Label();
            this.lblOption_16 = new System.Windows.Forms.Label();
            this.lblOption_17 = new System.Windows.Forms.Label();
            this.lblOption_10 = new System.Windows.Forms.Label();
            this.lblOption_9 = new System.Windows.Forms.Label();
            this.lblOption_8 = new System.Windows.Forms.Label();
            this.lblOption_7 = new System.Windows.Forms.Label();
            this.lblOption_6 = new System.Windows.Forms.Label();
            this.lblOption_5 = new System.Windows.Forms.Label();
            this.lblOption_4 = new System.Windows.Forms.Label();
            this.lblOption_11 = new System.Windows.Forms.Label();
            this.lblOption_12 = new System.Windows.Forms.Label();
            this.lblOption_3 = new System.Windows.Forms.Label();
            this.lblOption_13 = new System.Windows.Forms.Label();
            this.lblOption_2 = new System.Windows.Forms.Label();
            this.lblOption_1 = new System.Windows.Forms.Label();
            this.lblOption_0 = new System.Windows.Forms.Label();
            this.frArea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDoneAreas_17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoneAreas_16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoneAreas_15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoneAreas_14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoneAreas_13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoneAreas_12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoneAreas_11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoneAreas_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoneAreas_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoneAreas_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoneAreas_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoneAreas_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoneAreas_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoneAreas_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoneAreas_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoneAreas_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoneAreas_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoneAreas_0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissingAreas_17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissingAreas_16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissingAreas_15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissingAreas_14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissingAreas_13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissingAreas_12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissingAreas_11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissingAreas_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissingAreas_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissingAreas_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissingAreas_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissingAreas_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissingAreas_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissingAreas_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissingAreas_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissingAreas_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissingAreas_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissingAreas_0)).BeginInit();
            this.frConfig.SuspendLayout();
            this.frDetailsTextBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDone_17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDone_16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDone_15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDone_14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDone_13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDone_12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDone_11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDone_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDone_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDone_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDone_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDone_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDone_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDone_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDone_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDone_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDone_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDone_0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissing_17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissing_16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissing_15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissing_14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissing_13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissing_12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissing_11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissing_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissing_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissing_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissing_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissing_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissing_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissing_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissing_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissing_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissing_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissing_0)).BeginInit();
            this.SuspendLayout();
            // 
            // frArea
            // 
            this.frArea.BackColor = System.Drawing.SystemColors.Control;
            this.frArea.Controls.Add(this.picDoneAreas_17);
            this.frArea.Controls.Add(this.picDoneAreas_16);
            this.frArea.Controls.Add(this.picDoneAreas_15);
            this.frArea.Controls.Add(this.picDoneAreas_14);
            this.frArea.Controls.Add(this.picDoneAreas_13);
            this.frArea.Controls.Add(this.picDoneAreas_12);
            this.frArea.Controls.Add(this.picDoneAreas_11);
            this.frArea.Controls.Add(this.picDoneAreas_10);
            this.frArea.Controls.Add(this.picDoneAreas_9);
            this.frArea.Controls.Add(this.picDoneAreas_8);
            this.frArea.Controls.Add(this.picDoneAreas_7);
            this.frArea.Controls.Add(this.picDoneAreas_6);
            this.frArea.Controls.Add(this.picDoneAreas_5);
            this.frArea.Controls.Add(this.picDoneAreas_4);
            this.frArea.Controls.Add(this.picDoneAreas_3);
            this.frArea.Controls.Add(this.picDoneAreas_2);
            this.frArea.Controls.Add(this.picDoneAreas_1);
            this.frArea.Controls.Add(this.picDoneAreas_0);
            this.frArea.Controls.Add(this.picMissingAreas_17);
            this.frArea.Controls.Add(this.picMissingAreas_16);
            this.frArea.Controls.Add(this.picMissingAreas_15);
            this.frArea.Controls.Add(this.picMissingAreas_14);
            this.frArea.Controls.Add(this.picMissingAreas_13);
            this.frArea.Controls.Add(this.picMissingAreas_12);
            this.frArea.Controls.Add(this.picMissingAreas_11);
            this.frArea.Controls.Add(this.picMissingAreas_10);
            this.frArea.Controls.Add(this.picMissingAreas_9);
            this.frArea.Controls.Add(this.picMissingAreas_8);
            this.frArea.Controls.Add(this.picMissingAreas_7);
            this.frArea.Controls.Add(this.picMissingAreas_6);
            this.frArea.Controls.Add(this.picMissingAreas_5);
            this.frArea.Controls.Add(this.picMissingAreas_4);
            this.frArea.Controls.Add(this.picMissingAreas_3);
            this.frArea.Controls.Add(this.picMissingAreas_2);
            this.frArea.Controls.Add(this.picMissingAreas_1);
            this.frArea.Controls.Add(this.picMissingAreas_0);
            this.frArea.Controls.Add(this.cmdConfig_15);
            this.frArea.Controls.Add(this.cmdConfig_14);
            this.frArea.Controls.Add(this.cmdConfig_12);
            this.frArea.Controls.Add(this.cmdConfig_11);
            this.frArea.Controls.Add(this.cmdConfig_13);
            this.frArea.Controls.Add(this.cmdConfig_17);
            this.frArea.Controls.Add(this.cmdConfig_5);
            this.frArea.Controls.Add(this.cmdConfig_4);
            this.frArea.Controls.Add(this.cmdConfig_3);
            this.frArea.Controls.Add(this.cmdConfig_2);
            this.frArea.Controls.Add(this.label5);
            this.frArea.Controls.Add(this.cmdSaveArea);
            this.frArea.Controls.Add(this.cmdConfig_16);
            this.frArea.Controls.Add(this.cmdConfig_7);
            this.frArea.Controls.Add(this.cmdConfig_6);
            this.frArea.Controls.Add(this.cmdVets);
            this.frArea.Controls.Add(this.cmdSecurityCenter);
            this.frArea.Controls.Add(this.cmdLayout);
            this.frArea.Controls.Add(this.cmdConfig_8);
            this.frArea.Controls.Add(this.cmdDayboard);
            this.frArea.Controls.Add(this.cmdTaxes);
            this.frArea.Controls.Add(this.cmdSecurityLevels);
            this.frArea.Controls.Add(this.cmdConfig_9);
            this.frArea.Controls.Add(this.cmdPassword);
            this.frArea.Controls.Add(this.cmdSeasonHolidays);
            this.frArea.Controls.Add(this.cmdStaff);
            this.frArea.Controls.Add(this.cmdConfig_10);
            this.frArea.Controls.Add(this.cmdGroomers);
            this.frArea.Controls.Add(this.cmdConfig_1);
            this.frArea.Controls.Add(this.cmdConfig_0);
            this.frArea.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.frArea.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frArea.Location = new System.Drawing.Point(7, 3);
            this.frArea.Name = "frArea";
            this.frArea.Size = new System.Drawing.Size(426, 543);
            this.frArea.TabIndex = 1358;
            this.frArea.TabStop = false;
            this.frArea.Text = "Choose Area to Set Up";
            // 
            // picDoneAreas_17
            // 
            this.picDoneAreas_17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picDoneAreas_17.Location = new System.Drawing.Point(123, 465);
            this.picDoneAreas_17.Name = "picDoneAreas_17";
            this.picDoneAreas_17.Size = new System.Drawing.Size(20, 19);
            this.picDoneAreas_17.TabIndex = 1439;
            this.picDoneAreas_17.TabStop = false;
            // 
            // picDoneAreas_16
            // 
            this.picDoneAreas_16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picDoneAreas_16.Location = new System.Drawing.Point(123, 440);
            this.picDoneAreas_16.Name = "picDoneAreas_16";
            this.picDoneAreas_16.Size = new System.Drawing.Size(20, 19);
            this.picDoneAreas_16.TabIndex = 1438;
            this.picDoneAreas_16.TabStop = false;
            // 
            // picDoneAreas_15
            // 
            this.picDoneAreas_15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picDoneAreas_15.Location = new System.Drawing.Point(123, 415);
            this.picDoneAreas_15.Name = "picDoneAreas_15";
            this.picDoneAreas_15.Size = new System.Drawing.Size(20, 19);
            this.picDoneAreas_15.TabIndex = 1437;
            this.picDoneAreas_15.TabStop = false;
            // 
            // picDoneAreas_14
            // 
            this.picDoneAreas_14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picDoneAreas_14.Location = new System.Drawing.Point(123, 390);
            this.picDoneAreas_14.Name = "picDoneAreas_14";
            this.picDoneAreas_14.Size = new System.Drawing.Size(20, 19);
            this.picDoneAreas_14.TabIndex = 1436;
            this.picDoneAreas_14.TabStop = false;
            // 
            // picDoneAreas_13
            // 
            this.picDoneAreas_13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picDoneAreas_13.Location = new System.Drawing.Point(123, 365);
            this.picDoneAreas_13.Name = "picDoneAreas_13";
            this.picDoneAreas_13.Size = new System.Drawing.Size(20, 19);
            this.picDoneAreas_13.TabIndex = 1435;
            this.picDoneAreas_13.TabStop = false;
            // 
            // picDoneAreas_12
            // 
            this.picDoneAreas_12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picDoneAreas_12.Location = new System.Drawing.Point(123, 340);
            this.picDoneAreas_12.Name = "picDoneAreas_12";
            this.picDoneAreas_12.Size = new System.Drawing.Size(20, 19);
            this.picDoneAreas_12.TabIndex = 1434;
            this.picDoneAreas_12.TabStop = false;
            // 
            // picDoneAreas_11
            // 
            this.picDoneAreas_11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picDoneAreas_11.Location = new System.Drawing.Point(123, 315);
            this.picDoneAreas_11.Name = "picDoneAreas_11";
            this.picDoneAreas_11.Size = new System.Drawing.Size(20, 19);
            this.picDoneAreas_11.TabIndex = 1433;
            this.picDoneAreas_11.TabStop = false;
            // 
            // picDoneAreas_10
            // 
            this.picDoneAreas_10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picDoneAreas_10.Location = new System.Drawing.Point(123, 290);
            this.picDoneAreas_10.Name = "picDoneAreas_10";
            this.picDoneAreas_10.Size = new System.Drawing.Size(20, 19);
            this.picDoneAreas_10.TabIndex = 1432;
            this.picDoneAreas_10.TabStop = false;
            // 
            // picDoneAreas_9
            // 
            this.picDoneAreas_9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picDoneAreas_9.Location = new System.Drawing.Point(123, 265);
            this.picDoneAreas_9.Name = "picDoneAreas_9";
            this.picDoneAreas_9.Size = new System.Drawing.Size(20, 19);
            this.picDoneAreas_9.TabIndex = 1431;
            this.picDoneAreas_9.TabStop = false;
            // 
            // picDoneAreas_8
            // 
            this.picDoneAreas_8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picDoneAreas_8.Location = new System.Drawing.Point(123, 240);
            this.picDoneAreas_8.Name = "picDoneAreas_8";
            this.picDoneAreas_8.Size = new System.Drawing.Size(20, 19);
            this.picDoneAreas_8.TabIndex = 1430;
            this.picDoneAreas_8.TabStop = false;
            // 
            // picDoneAreas_7
            // 
            this.picDoneAreas_7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picDoneAreas_7.Location = new System.Drawing.Point(123, 215);
            this.picDoneAreas_7.Name = "picDoneAreas_7";
            this.picDoneAreas_7.Size = new System.Drawing.Size(20, 19);
            this.picDoneAreas_7.TabIndex = 1429;
            this.picDoneAreas_7.TabStop = false;
            // 
            // picDoneAreas_6
            // 
            this.picDoneAreas_6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picDoneAreas_6.Location = new System.Drawing.Point(123, 190);
            this.picDoneAreas_6.Name = "picDoneAreas_6";
            this.picDoneAreas_6.Size = new System.Drawing.Size(20, 19);
            this.picDoneAreas_6.TabIndex = 1428;
            this.picDoneAreas_6.TabStop = false;
            // 
            // picDoneAreas_5
            // 
            this.picDoneAreas_5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picDoneAreas_5.Location = new System.Drawing.Point(123, 165);
            this.picDoneAreas_5.Name = "picDoneAreas_5";
            this.picDoneAreas_5.Size = new System.Drawing.Size(20, 19);
            this.picDoneAreas_5.TabIndex = 1427;
            this.picDoneAreas_5.TabStop = false;
            // 
            // picDoneAreas_4
            // 
            this.picDoneAreas_4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picDoneAreas_4.Location = new System.Drawing.Point(123, 140);
            this.picDoneAreas_4.Name = "picDoneAreas_4";
            this.picDoneAreas_4.Size = new System.Drawing.Size(20, 19);
            this.picDoneAreas_4.TabIndex = 1426;
            this.picDoneAreas_4.TabStop = false;
            // 
            // picDoneAreas_3
            // 
            this.picDoneAreas_3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picDoneAreas_3.Location = new System.Drawing.Point(123, 115);
            this.picDoneAreas_3.Name = "picDoneAreas_3";
            this.picDoneAreas_3.Size = new System.Drawing.Size(20, 19);
            this.picDoneAreas_3.TabIndex = 1425;
            this.picDoneAreas_3.TabStop = false;
            // 
            // picDoneAreas_2
            // 
            this.picDoneAreas_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picDoneAreas_2.Location = new System.Drawing.Point(123, 90);
            this.picDoneAreas_2.Name = "picDoneAreas_2";
            this.picDoneAreas_2.Size = new System.Drawing.Size(20, 19);
            this.picDoneAreas_2.TabIndex = 1424;
            this.picDoneAreas_2.TabStop = false;
            // 
            // picDoneAreas_1
            // 
            this.picDoneAreas_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picDoneAreas_1.Location = new System.Drawing.Point(123, 65);
            this.picDoneAreas_1.Name = "picDoneAreas_1";
            this.picDoneAreas_1.Size = new System.Drawing.Size(20, 19);
            this.picDoneAreas_1.TabIndex = 1423;
            this.picDoneAreas_1.TabStop = false;
            // 
            // picDoneAreas_0
            // 
            this.picDoneAreas_0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picDoneAreas_0.Location = new System.Drawing.Point(123, 40);
            this.picDoneAreas_0.Name = "picDoneAreas_0";
            this.picDoneAreas_0.Size = new System.Drawing.Size(20, 19);
            this.picDoneAreas_0.TabIndex = 1422;
            this.picDoneAreas_0.TabStop = false;
            // 
            // picMissingAreas_17
            // 
            this.picMissingAreas_17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picMissingAreas_17.Location = new System.Drawing.Point(149, 465);
            this.picMissingAreas_17.Name = "picMissingAreas_17";
            this.picMissingAreas_17.Size = new System.Drawing.Size(20, 19);
            this.picMissingAreas_17.TabIndex = 1457;
            this.picMissingAreas_17.TabStop = false;
            // 
            // picMissingAreas_16
            // 
            this.picMissingAreas_16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picMissingAreas_16.Location = new System.Drawing.Point(149, 440);
            this.picMissingAreas_16.Name = "picMissingAreas_16";
            this.picMissingAreas_16.Size = new System.Drawing.Size(20, 19);
            this.picMissingAreas_16.TabIndex = 1456;
            this.picMissingAreas_16.TabStop = false;
            // 
            // picMissingAreas_15
            // 
            this.picMissingAreas_15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picMissingAreas_15.Location = new System.Drawing.Point(149, 415);
            this.picMissingAreas_15.Name = "picMissingAreas_15";
            this.picMissingAreas_15.Size = new System.Drawing.Size(20, 19);
            this.picMissingAreas_15.TabIndex = 1455;
            this.picMissingAreas_15.TabStop = false;
            // 
            // picMissingAreas_14
            // 
            this.picMissingAreas_14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picMissingAreas_14.Location = new System.Drawing.Point(149, 390);
            this.picMissingAreas_14.Name = "picMissingAreas_14";
            this.picMissingAreas_14.Size = new System.Drawing.Size(20, 19);
            this.picMissingAreas_14.TabIndex = 1454;
            this.picMissingAreas_14.TabStop = false;
            // 
            // picMissingAreas_13
            // 
            this.picMissingAreas_13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picMissingAreas_13.Location = new System.Drawing.Point(149, 365);
            this.picMissingAreas_13.Name = "picMissingAreas_13";
            this.picMissingAreas_13.Size = new System.Drawing.Size(20, 19);
            this.picMissingAreas_13.TabIndex = 1453;
            this.picMissingAreas_13.TabStop = false;
            // 
            // picMissingAreas_12
            // 
            this.picMissingAreas_12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picMissingAreas_12.Location = new System.Drawing.Point(149, 340);
            this.picMissingAreas_12.Name = "picMissingAreas_12";
            this.picMissingAreas_12.Size = new System.Drawing.Size(20, 19);
            this.picMissingAreas_12.TabIndex = 1452;
            this.picMissingAreas_12.TabStop = false;
            // 
            // picMissingAreas_11
            // 
            this.picMissingAreas_11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picMissingAreas_11.Location = new System.Drawing.Point(149, 315);
            this.picMissingAreas_11.Name = "picMissingAreas_11";
            this.picMissingAreas_11.Size = new System.Drawing.Size(20, 19);
            this.picMissingAreas_11.TabIndex = 1451;
            this.picMissingAreas_11.TabStop = false;
            // 
            // picMissingAreas_10
            // 
            this.picMissingAreas_10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picMissingAreas_10.Location = new System.Drawing.Point(149, 290);
            this.picMissingAreas_10.Name = "picMissingAreas_10";
            this.picMissingAreas_10.Size = new System.Drawing.Size(20, 19);
            this.picMissingAreas_10.TabIndex = 1450;
            this.picMissingAreas_10.TabStop = false;
            // 
            // picMissingAreas_9
            // 
            this.picMissingAreas_9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picMissingAreas_9.Location = new System.Drawing.Point(149, 265);
            this.picMissingAreas_9.Name = "picMissingAreas_9";
            this.picMissingAreas_9.Size = new System.Drawing.Size(20, 19);
            this.picMissingAreas_9.TabIndex = 1449;
            this.picMissingAreas_9.TabStop = false;
            // 
            // picMissingAreas_8
            // 
            this.picMissingAreas_8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picMissingAreas_8.Location = new System.Drawing.Point(149, 240);
            this.picMissingAreas_8.Name = "picMissingAreas_8";
            this.picMissingAreas_8.Size = new System.Drawing.Size(20, 19);
            this.picMissingAreas_8.TabIndex = 1448;
            this.picMissingAreas_8.TabStop = false;
            // 
            // picMissingAreas_7
            // 
            this.picMissingAreas_7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picMissingAreas_7.Location = new System.Drawing.Point(149, 215);
            this.picMissingAreas_7.Name = "picMissingAreas_7";
            this.picMissingAreas_7.Size = new System.Drawing.Size(20, 19);
            this.picMissingAreas_7.TabIndex = 1447;
            this.picMissingAreas_7.TabStop = false;
            // 
            // picMissingAreas_6
            // 
            this.picMissingAreas_6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picMissingAreas_6.Location = new System.Drawing.Point(149, 190);
            this.picMissingAreas_6.Name = "picMissingAreas_6";
            this.picMissingAreas_6.Size = new System.Drawing.Size(20, 19);
            this.picMissingAreas_6.TabIndex = 1446;
            this.picMissingAreas_6.TabStop = false;
            // 
            // picMissingAreas_5
            // 
            this.picMissingAreas_5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picMissingAreas_5.Location = new System.Drawing.Point(149, 165);
            this.picMissingAreas_5.Name = "picMissingAreas_5";
            this.picMissingAreas_5.Size = new System.Drawing.Size(20, 19);
            this.picMissingAreas_5.TabIndex = 1445;
            this.picMissingAreas_5.TabStop = false;
            // 
            // picMissingAreas_4
            // 
            this.picMissingAreas_4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picMissingAreas_4.Location = new System.Drawing.Point(149, 140);
            this.picMissingAreas_4.Name = "picMissingAreas_4";
            this.picMissingAreas_4.Size = new System.Drawing.Size(20, 19);
            this.picMissingAreas_4.TabIndex = 1444;
            this.picMissingAreas_4.TabStop = false;
            // 
            // picMissingAreas_3
            // 
            this.picMissingAreas_3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picMissingAreas_3.Location = new System.Drawing.Point(149, 115);
            this.picMissingAreas_3.Name = "picMissingAreas_3";
            this.picMissingAreas_3.Size = new System.Drawing.Size(20, 19);
            this.picMissingAreas_3.TabIndex = 1443;
            this.picMissingAreas_3.TabStop = false;
            // 
            // picMissingAreas_2
            // 
            this.picMissingAreas_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picMissingAreas_2.Location = new System.Drawing.Point(149, 90);
            this.picMissingAreas_2.Name = "picMissingAreas_2";
            this.picMissingAreas_2.Size = new System.Drawing.Size(20, 19);
            this.picMissingAreas_2.TabIndex = 1442;
            this.picMissingAreas_2.TabStop = false;
            // 
            // picMissingAreas_1
            // 
            this.picMissingAreas_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picMissingAreas_1.Location = new System.Drawing.Point(149, 65);
            this.picMissingAreas_1.Name = "picMissingAreas_1";
            this.picMissingAreas_1.Size = new System.Drawing.Size(20, 19);
            this.picMissingAreas_1.TabIndex = 1441;
            this.picMissingAreas_1.TabStop = false;
            // 
            // picMissingAreas_0
            // 
            this.picMissingAreas_0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picMissingAreas_0.Location = new System.Drawing.Point(149, 40);
            this.picMissingAreas_0.Name = "picMissingAreas_0";
            this.picMissingAreas_0.Size = new System.Drawing.Size(20, 19);
            this.picMissingAreas_0.TabIndex = 1440;
            this.picMissingAreas_0.TabStop = false;
            // 
            // cmdConfig_15
            // 
            this.cmdConfig_15.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdConfig_15.ForeColor = System.Drawing.Color.MidnightBlue;
            this.cmdConfig_15.Location = new System.Drawing.Point(19, 397);
            this.cmdConfig_15.Name = "cmdConfig_15";
            this.cmdConfig_15.Size = new System.Drawing.Size(89, 24);
            this.cmdConfig_15.TabIndex = 1383;
            this.cmdConfig_15.Text = "Vets";
            this.cmdConfig_15.UseVisualStyleBackColor = true;
            this.cmdConfig_15.Click += new System.EventHandler(this.cmdConfig_15_Click);
            // 
            // cmdConfig_14
            // 
            this.cmdConfig_14.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdConfig_14.ForeColor = System.Drawing.Color.MidnightBlue;
            this.cmdConfig_14.Location = new System.Drawing.Point(19, 372);
            this.cmdConfig_14.Name = "cmdConfig_14";
            this.cmdConfig_14.Size = new System.Drawing.Size(89, 24);
            this.cmdConfig_14.TabIndex = 1382;
            this.cmdConfig_14.Text = "Layout";
            this.cmdConfig_14.UseVisualStyleBackColor = true;
            this.cmdConfig_14.Click += new System.EventHandler(this.cmdConfig_14_Click);
            // 
            // cmdConfig_12
            // 
            this.cmdConfig_12.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdConfig_12.ForeColor = System.Drawing.Color.MidnightBlue;
            this.cmdConfig_12.Location = new System.Drawing.Point(19, 347);
            this.cmdConfig_12.Name = "cmdConfig_12";
            this.cmdConfig_12.Size = new System.Drawing.Size(89, 24);
            this.cmdConfig_12.TabIndex = 1381;
            this.cmdConfig_12.Text = "Taxes";
            this.cmdConfig_12.UseVisualStyleBackColor = true;
            this.cmdConfig_12.Click += new System.EventHandler(this.cmdConfig_12_Click);
            // 
            // cmdConfig_11
            // 
            this.cmdConfig_11.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdConfig_11.ForeColor = System.Drawing.Color.MidnightBlue;
            this.cmdConfig_11.Location = new System.Drawing.Point(19, 306);
            this.cmdConfig_11.Name = "cmdConfig_11";
            this.cmdConfig_11.Size = new System.Drawing.Size(89, 40);
            this.cmdConfig_11.TabIndex = 1380;
            this.cmdConfig_11.Text = "Seasons && Holidays";
            this.cmdConfig_11.UseVisualStyleBackColor = true;
            this.cmdConfig_11.Click += new System.EventHandler(this.cmdConfig_11_Click);
            // 
            // cmdConfig_13
            // 
            this.cmdConfig_13.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdConfig_13.ForeColor = System.Drawing.Color.MidnightBlue;
            this.cmdConfig_13.Location = new System.Drawing.Point(19, 247);
            this.cmdConfig_13.Name = "cmdConfig_13";
            this.cmdConfig_13.Size = new System.Drawing.Size(89, 24);
            this.cmdConfig_13.TabIndex = 1379;
            this.cmdConfig_13.Text = "Dayboard";
            this.cmdConfig_13.UseVisualStyleBackColor = true;
            this.cmdConfig_13.Click += new System.EventHandler(this.cmdConfig_13_Click);
            // 
            // cmdConfig_17
            // 
            this.cmdConfig_17.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdConfig_17.ForeColor = System.Drawing.Color.MidnightBlue;
            this.cmdConfig_17.Location = new System.Drawing.Point(10, 197);
            this.cmdConfig_17.Name = "cmdConfig_17";
            this.cmdConfig_17.Size = new System.Drawing.Size(108, 24);
            this.cmdConfig_17.TabIndex = 1378;
            this.cmdConfig_17.Text = "Security Center";
            this.cmdConfig_17.UseVisualStyleBackColor = true;
            this.cmdConfig_17.Click += new System.EventHandler(this.cmdConfig_17_Click);
            // 
            // cmdConfig_5
            // 
            this.cmdConfig_5.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdConfig_5.ForeColor = System.Drawing.Color.MidnightBlue;
            this.cmdConfig_5.Location = new System.Drawing.Point(52, 172);
            this.cmdConfig_5.Name = "cmdConfig_5";
            this.cmdConfig_5.Size = new System.Drawing.Size(56, 24);
            this.cmdConfig_5.TabIndex = 1377;
            this.cmdConfig_5.Text = "Levels";
            this.cmdConfig_5.UseVisualStyleBackColor = true;
            this.cmdConfig_5.Click += new System.EventHandler(this.cmdConfig_5_Click);
            // 
            // cmdConfig_4
            // 
            this.cmdConfig_4.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdConfig_4.ForeColor = System.Drawing.Color.MidnightBlue;
            this.cmdConfig_4.Location = new System.Drawing.Point(52, 147);
            this.cmdConfig_4.Name = "cmdConfig_4";
            this.cmdConfig_4.Size = new System.Drawing.Size(56, 24);
            this.cmdConfig_4.TabIndex = 1376;
            this.cmdConfig_4.Text = "Pass";
            this.cmdConfig_4.UseVisualStyleBackColor = true;
            this.cmdConfig_4.Click += new System.EventHandler(this.cmdConfig_4_Click);
            // 
            // cmdConfig_3
            // 
            this.cmdConfig_3.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdConfig_3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.cmdConfig_3.Location = new System.Drawing.Point(52, 122);
            this.cmdConfig_3.Name = "cmdConfig_3";
            this.cmdConfig_3.Size = new System.Drawing.Size(56, 24);
            this.cmdConfig_3.TabIndex = 1375;
            this.cmdConfig_3.Text = "emplo";
            this.cmdConfig_3.UseVisualStyleBackColor = true;
            this.cmdConfig_3.Click += new System.EventHandler(this.cmdConfig_3_Click);
            // 
            // cmdConfig_2
            // 
            this.cmdConfig_2.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdConfig_2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.cmdConfig_2.Location = new System.Drawing.Point(52, 97);
            this.cmdConfig_2.Name = "cmdConfig_2";
            this.cmdConfig_2.Size = new System.Drawing.Size(56, 24);
            this.cmdConfig_2.TabIndex = 1374;
            this.cmdConfig_2.Text = "groom";
            this.cmdConfig_2.UseVisualStyleBackColor = true;
            this.cmdConfig_2.Click += new System.EventHandler(this.cmdConfig_2_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.DimGray;
            this.label5.Location = new System.Drawing.Point(131, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(236, 15);
            this.label5.TabIndex = 1359;
            this.label5.Text = "Start from the top and work your way down";
            // 
            // cmdSaveArea
            // 
            this.cmdSaveArea.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSaveArea.ForeColor = System.Drawing.Color.MidnightBlue;
            this.cmdSaveArea.Location = new System.Drawing.Point(187, 489);
            this.cmdSaveArea.Name = "cmdSaveArea";
            this.cmdSaveArea.Size = new System.Drawing.Size(129, 51);
            this.cmdSaveArea.TabIndex = 1373;
            this.cmdSaveArea.Text = "Continue Later";
            this.cmdSaveArea.UseVisualStyleBackColor = true;
            this.cmdSaveArea.Click += new System.EventHandler(this.cmdSaveArea_Click);
            // 
            // cmdConfig_16
            // 
            this.cmdConfig_16.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdConfig_16.ForeColor = System.Drawing.Color.MidnightBlue;
            this.cmdConfig_16.Location = new System.Drawing.Point(175, 463);
            this.cmdConfig_16.Name = "cmdConfig_16";
            this.cmdConfig_16.Size = new System.Drawing.Size(155, 24);
            this.cmdConfig_16.TabIndex = 1372;
            this.cmdConfig_16.Text = "Retail";
            this.cmdConfig_16.UseVisualStyleBackColor = true;
            this.cmdConfig_16.Click += new System.EventHandler(this.cmdConfig_16_Click);
            // 
            // cmdConfig_7
            // 
            this.cmdConfig_7.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdConfig_7.ForeColor = System.Drawing.Color.MidnightBlue;
            this.cmdConfig_7.Location = new System.Drawing.Point(175, 238);
            this.cmdConfig_7.Name = "cmdConfig_7";
            this.cmdConfig_7.Size = new System.Drawing.Size(155, 24);
            this.cmdConfig_7.TabIndex = 1363;
            this.cmdConfig_7.Text = "Boarding";
            this.cmdConfig_7.UseVisualStyleBackColor = true;
            this.cmdConfig_7.Click += new System.EventHandler(this.cmdConfig_7_Click);
            // 
            // cmdConfig_6
            // 
            this.cmdConfig_6.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdConfig_6.ForeColor = System.Drawing.Color.MidnightBlue;
            this.cmdConfig_6.Location = new System.Drawing.Point(175, 213);
            this.cmdConfig_6.Name = "cmdConfig_6";
            this.cmdConfig_6.Size = new System.Drawing.Size(155, 24);
            this.cmdConfig_6.TabIndex = 1362;
            this.cmdConfig_6.Text = "Grooming";
            this.cmdConfig_6.UseVisualStyleBackColor = true;
            this.cmdConfig_6.Click += new System.EventHandler(this.cmdConfig_6_Click);
            // 
            // cmdVets
            // 
            this.cmdVets.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdVets.ForeColor = System.Drawing.Color.MidnightBlue;
            this.cmdVets.Location = new System.Drawing.Point(175, 438);
            this.cmdVets.Name = "cmdVets";
            this.cmdVets.Size = new System.Drawing.Size(155, 24);
            this.cmdVets.TabIndex = 1371;
            this.cmdVets.Text = "Vets";
            this.cmdVets.UseVisualStyleBackColor = true;
            this.cmdVets.Click += new System.EventHandler(this.cmdVets_Click);
            // 
            // cmdSecurityCenter
            // 
            this.cmdSecurityCenter.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSecurityCenter.ForeColor = System.Drawing.Color.MidnightBlue;
            this.cmdSecurityCenter.Location = new System.Drawing.Point(175, 188);
            this.cmdSecurityCenter.Name = "cmdSecurityCenter";
            this.cmdSecurityCenter.Size = new System.Drawing.Size(155, 24);
            this.cmdSecurityCenter.TabIndex = 1361;
            this.cmdSecurityCenter.Text = "Security Center";
            this.cmdSecurityCenter.UseVisualStyleBackColor = true;
            this.cmdSecurityCenter.Click += new System.EventHandler(this.cmdSecurityCenter_Click);
            // 
            // cmdLayout
            // 
            this.cmdLayout.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdLayout.ForeColor = System.Drawing.Color.MidnightBlue;
            this.cmdLayout.Location = new System.Drawing.Point(175, 413);
            this.cmdLayout.Name = "cmdLayout";
            this.cmdLayout.Size = new System.Drawing.Size(155, 24);
            this.cmdLayout.TabIndex = 1370;
            this.cmdLayout.Text = "Layout";
            this.cmdLayout.UseVisualStyleBackColor = true;
            this.cmdLayout.Click += new System.EventHandler(this.cmdLayout_Click);
            // 
            // cmdConfig_8
            // 
            this.cmdConfig_8.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdConfig_8.ForeColor = System.Drawing.Color.MidnightBlue;
            this.cmdConfig_8.Location = new System.Drawing.Point(175, 263);
            this.cmdConfig_8.Name = "cmdConfig_8";
            this.cmdConfig_8.Size = new System.Drawing.Size(155, 24);
            this.cmdConfig_8.TabIndex = 1364;
            this.cmdConfig_8.Text = "Daycare";
            this.cmdConfig_8.UseVisualStyleBackColor = true;
            this.cmdConfig_8.Click += new System.EventHandler(this.cmdConfig_8_Click);
            // 
            // cmdDayboard
            // 
            this.cmdDayboard.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDayboard.ForeColor = System.Drawing.Color.MidnightBlue;
            this.cmdDayboard.Location = new System.Drawing.Point(175, 288);
            this.cmdDayboard.Name = "cmdDayboard";
            this.cmdDayboard.Size = new System.Drawing.Size(155, 24);
            this.cmdDayboard.TabIndex = 1365;
            this.cmdDayboard.Text = "Dayboard";
            this.cmdDayboard.UseVisualStyleBackColor = true;
            this.cmdDayboard.Click += new System.EventHandler(this.cmdDayboard_Click);
            // 
            // cmdTaxes
            // 
            this.cmdTaxes.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdTaxes.ForeColor = System.Drawing.Color.MidnightBlue;
            this.cmdTaxes.Location = new System.Drawing.Point(175, 388);
            this.cmdTaxes.Name = "cmdTaxes";
            this.cmdTaxes.Size = new System.Drawing.Size(155, 24);
            this.cmdTaxes.TabIndex = 1369;
            this.cmdTaxes.Text = "Taxes";
            this.cmdTaxes.UseVisualStyleBackColor = true;
            this.cmdTaxes.Click += new System.EventHandler(this.cmdTaxes_Click);
            // 
            // cmdSecurityLevels
            // 
            this.cmdSecurityLevels.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSecurityLevels.ForeColor = System.Drawing.Color.MidnightBlue;
            this.cmdSecurityLevels.Location = new System.Drawing.Point(175, 163);
            this.cmdSecurityLevels.Name = "cmdSecurityLevels";
            this.cmdSecurityLevels.Size = new System.Drawing.Size(155, 24);
            this.cmdSecurityLevels.TabIndex = 1360;
            this.cmdSecurityLevels.Text = "Security Levels";
            this.cmdSecurityLevels.UseVisualStyleBackColor = true;
            this.cmdSecurityLevels.Click += new System.EventHandler(this.cmdSecurityLevels_Click);
            // 
            // cmdConfig_9
            // 
            this.cmdConfig_9.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdConfig_9.ForeColor = System.Drawing.Color.MidnightBlue;
            this.cmdConfig_9.Location = new System.Drawing.Point(175, 313);
            this.cmdConfig_9.Name = "cmdConfig_9";
            this.cmdConfig_9.Size = new System.Drawing.Size(155, 24);
            this.cmdConfig_9.TabIndex = 1366;
            this.cmdConfig_9.Text = "Services";
            this.cmdConfig_9.UseVisualStyleBackColor = true;
            this.cmdConfig_9.Click += new System.EventHandler(this.cmdConfig_9_Click);
            // 
            // cmdPassword
            // 
            this.cmdPassword.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPassword.ForeColor = System.Drawing.Color.MidnightBlue;
            this.cmdPassword.Location = new System.Drawing.Point(175, 138);
            this.cmdPassword.Name = "cmdPassword";
            this.cmdPassword.Size = new System.Drawing.Size(155, 24);
            this.cmdPassword.TabIndex = 1359;
            this.cmdPassword.Text = "Employee Passwords";
            this.cmdPassword.UseVisualStyleBackColor = true;
            this.cmdPassword.Click += new System.EventHandler(this.cmdPassword_Click);
            // 
            // cmdSeasonHolidays
            // 
            this.cmdSeasonHolidays.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSeasonHolidays.ForeColor = System.Drawing.Color.MidnightBlue;
            this.cmdSeasonHolidays.Location = new System.Drawing.Point(175, 363);
            this.cmdSeasonHolidays.Name = "cmdSeasonHolidays";
            this.cmdSeasonHolidays.Size = new System.Drawing.Size(155, 24);
            this.cmdSeasonHolidays.TabIndex = 1368;
            this.cmdSeasonHolidays.Text = "Seasons and Holidays";
            this.cmdSeasonHolidays.UseVisualStyleBackColor = true;
            this.cmdSeasonHolidays.Click += new System.EventHandler(this.cmdSeasonHolidays_Click);
            // 
            // cmdStaff
            // 
            this.cmdStaff.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdStaff.ForeColor = System.Drawing.Color.MidnightBlue;
            this.cmdStaff.Location = new System.Drawing.Point(175, 113);
            this.cmdStaff.Name = "cmdStaff";
            this.cmdStaff.Size = new System.Drawing.Size(155, 24);
            this.cmdStaff.TabIndex = 1358;
            this.cmdStaff.Text = "Other Employees";
            this.cmdStaff.UseVisualStyleBackColor = true;
            this.cmdStaff.Click += new System.EventHandler(this.cmdStaff_Click);
            // 
            // cmdConfig_10
            // 
            this.cmdConfig_10.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdConfig_10.ForeColor = System.Drawing.Color.MidnightBlue;
            this.cmdConfig_10.Location = new System.Drawing.Point(175, 338);
            this.cmdConfig_10.Name = "cmdConfig_10";
            this.cmdConfig_10.Size = new System.Drawing.Size(155, 24);
            this.cmdConfig_10.TabIndex = 1367;
            this.cmdConfig_10.Text = "Training";
            this.cmdConfig_10.UseVisualStyleBackColor = true;
            this.cmdConfig_10.Click += new System.EventHandler(this.cmdConfig_10_Click);
            // 
            // cmdGroomers
            // 
            this.cmdGroomers.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdGroomers.ForeColor = System.Drawing.Color.MidnightBlue;
            this.cmdGroomers.Location = new System.Drawing.Point(175, 88);
            this.cmdGroomers.Name = "cmdGroomers";
            this.cmdGroomers.Size = new System.Drawing.Size(155, 24);
            this.cmdGroomers.TabIndex = 1357;
            this.cmdGroomers.Text = "Groomers";
            this.cmdGroomers.UseVisualStyleBackColor = true;
            this.cmdGroomers.Click += new System.EventHandler(this.cmdGroomers_Click);
            // 
            // cmdConfig_1
            // 
            this.cmdConfig_1.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdConfig_1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.cmdConfig_1.Location = new System.Drawing.Point(175, 63);
            this.cmdConfig_1.Name = "cmdConfig_1";
            this.cmdConfig_1.Size = new System.Drawing.Size(155, 24);
            this.cmdConfig_1.TabIndex = 1356;
            this.cmdConfig_1.Text = "Basic Features";
            this.cmdConfig_1.UseVisualStyleBackColor = true;
            this.cmdConfig_1.Click += new System.EventHandler(this.cmdConfig_1_Click);
            // 
            // cmdConfig_0
            // 
            this.cmdConfig_0.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdConfig_0.ForeColor = System.Drawing.Color.MidnightBlue;
            this.cmdConfig_0.Location = new System.Drawing.Point(175, 38);
            this.cmdConfig_0.Name = "cmdConfig_0";
            this.cmdConfig_0.Size = new System.Drawing.Size(155, 24);
            this.cmdConfig_0.TabIndex = 1355;
            this.cmdConfig_0.Text = "Business Information";
            this.cmdConfig_0.UseVisualStyleBackColor = true;
            this.cmdConfig_0.Click += new System.EventHandler(this.cmdConfig_0_Click);
            // 
            // CboFreq
            // 
            this.CboFreq.FormattingEnabled = true;
            this.CboFreq.Location = new System.Drawing.Point(190, 206);
            this.CboFreq.Name = "CboFreq";
            this.CboFreq.Size = new System.Drawing.Size(51, 26);
            this.CboFreq.TabIndex = 1459;
            // 
            // txtData
            // 
            this.txtData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtData.Location = new System.Drawing.Point(19, 122);
            this.txtData.Name = "txtData";
            this.txtData.Size = new System.Drawing.Size(366, 26);
            this.txtData.TabIndex = 1458;
            // 
            // lblCompleted
            // 
            this.lblCompleted.AutoSize = true;
            this.lblCompleted.BackColor = System.Drawing.Color.Transparent;
            this.lblCompleted.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompleted.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblCompleted.Location = new System.Drawing.Point(154, 468);
            this.lblCompleted.Name = "lblCompleted";
            this.lblCompleted.Size = new System.Drawing.Size(80, 15);
            this.lblCompleted.TabIndex = 1441;
            this.lblCompleted.Text = "lblCompleted";
            // 
            // frConfig
            // 
            this.frConfig.BackColor = System.Drawing.SystemColors.Control;
            this.frConfig.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.frConfig.Controls.Add(this.frDetailsTextBox);
            this.frConfig.Controls.Add(this.picDone_17);
            this.frConfig.Controls.Add(this.picDone_16);
            this.frConfig.Controls.Add(this.picDone_15);
            this.frConfig.Controls.Add(this.picDone_14);
            this.frConfig.Controls.Add(this.lblCompleted);
            this.frConfig.Controls.Add(this.picDone_13);
            this.frConfig.Controls.Add(this.picDone_12);
            this.frConfig.Controls.Add(this.picDone_11);
            this.frConfig.Controls.Add(this.picDone_10);
            this.frConfig.Controls.Add(this.picDone_9);
            this.frConfig.Controls.Add(this.picDone_8);
            this.frConfig.Controls.Add(this.picDone_7);
            this.frConfig.Controls.Add(this.picDone_6);
            this.frConfig.Controls.Add(this.picDone_5);
            this.frConfig.Controls.Add(this.picDone_4);
            this.frConfig.Controls.Add(this.picDone_3);
            this.frConfig.Controls.Add(this.picDone_2);
            this.frConfig.Controls.Add(this.picDone_1);
            this.frConfig.Controls.Add(this.picDone_0);
            this.frConfig.Controls.Add(this.picMissing_17);
            this.frConfig.Controls.Add(this.picMissing_16);
            this.frConfig.Controls.Add(this.picMissing_15);
            this.frConfig.Controls.Add(this.picMissing_14);
            this.frConfig.Controls.Add(this.picMissing_13);
            this.frConfig.Controls.Add(this.picMissing_12);
            this.frConfig.Controls.Add(this.picMissing_11);
            this.frConfig.Controls.Add(this.picMissing_10);
            this.frConfig.Controls.Add(this.picMissing_9);
            this.frConfig.Controls.Add(this.picMissing_8);
            this.frConfig.Controls.Add(this.picMissing_7);
            this.frConfig.Controls.Add(this.picMissing_6);
            this.frConfig.Controls.Add(this.picMissing_5);
            this.frConfig.Controls.Add(this.picMissing_4);
            this.frConfig.Controls.Add(this.picMissing_3);
            this.frConfig.Controls.Add(this.picMissing_2);
            this.frConfig.Controls.Add(this.picMissing_1);
            this.frConfig.Controls.Add(this.picMissing_0);
            this.frConfig.Controls.Add(this.cmdDelete);
            this.frConfig.Controls.Add(this.cmdNextOption);
            this.frConfig.Controls.Add(this.cmdSaveOptions);
            this.frConfig.Controls.Add(this.lblOption_14);
            this.frConfig.Controls.Add(this.lblOption_15);
            this.frConfig.Controls.Add(this.lblOption_16);
            this.frConfig.Controls.Add(this.lblOption_17);
            this.frConfig.Controls.Add(this.lblOption_10);
            this.frConfig.Controls.Add(this.lblOption_9);
            this.frConfig.Controls.Add(this.lblOption_8);
            this.frConfig.Controls.Add(this.lblOption_7);
            this.frConfig.Controls.Add(this.lblOption_6);
            this.frConfig.Controls.Add(this.lblOption_5);
            this.frConfig.Controls.Add(this.lblOption_4);
            this.frConfig.Controls.Add(this.lblOption_11);
            this.frConfig.Controls.Add(this.lblOption_12);
            this.frConfig.Controls.Add(this.lblOption_3);
            this.frConfig.Controls.Add(this.lblOption_13);
            this.frConfig.Controls.Add(this.lblOption_2);
            this.frConfig.Controls.Add(this.lblOption_1);
            this.frConfig.Controls.Add(this.lblOption_0);
            this.frConfig.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.frConfig.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frConfig.Location = new System.Drawing.Point(439, 3);
            this.frConfig.Name = "frConfig";
            this.frConfig.Size = new System.Drawing.Size(425, 543);
            this.frConfig.TabIndex = 1359;
            this.frConfig.TabStop = false;
            this.frConfig.Text = "Set Up Options";
            // 
            // frDetailsTextBox
            // 
            this.frDetailsTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.frDetailsTextBox.Controls.Add(this.CboFreq);
            this.frDetailsTextBox.Controls.Add(this.txtData);
            this.frDetailsTextBox.Controls.Add(this._PictureBox);
            this.frDetailsTextBox.Controls.Add(this.lblClickHelp);
            this.frDetailsTextBox.Controls.Add(this.cmdHelp);
            this.frDetailsTextBox.Controls.Add(this.cmdSaveDetails);
            this.frDetailsTextBox.Controls.Add(this.cmdCancel);
            this.frDetailsTextBox.Controls.Add(this.lblNotes);
            this.frDetailsTextBox.Controls.Add(this.lblData);
            this.frDetailsTextBox.Controls.Add(this.dTime);
            this.frDetailsTextBox.Controls.Add(this.optYesNo_1);
            this.frDetailsTextBox.Controls.Add(this.optYesNo_0);
            this.frDetailsTextBox.Location = new System.Drawing.Point(0, 2);
            this.frDetailsTextBox.Name = "frDetailsTextBox";
            this.frDetailsTextBox.Size = new System.Drawing.Size(422, 539);
            this.frDetailsTextBox.TabIndex = 1422;
            // 
            // _PictureBox
            // 
            this._PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._PictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this._PictureBox.Location = new System.Drawing.Point(139, 241);
            this._PictureBox.Name = "_PictureBox";
            this._PictureBox.Size = new System.Drawing.Size(148, 102);
            this._PictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._PictureBox.TabIndex = 1417;
            this._PictureBox.TabStop = false;
            this._PictureBox.Click += new System.EventHandler(this._PictureBox_Click);
            // 
            // lblClickHelp
            // 
            this.lblClickHelp.AutoSize = true;
            this.lblClickHelp.BackColor = System.Drawing.Color.Yellow;
            this.lblClickHelp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblClickHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblClickHelp.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClickHelp.ForeColor = System.Drawing.Color.Black;
            this.lblClickHelp.Location = new System.Drawing.Point(56, 446);
            this.lblClickHelp.Name = "lblClickHelp";
            this.lblClickHelp.Size = new System.Drawing.Size(313, 18);
            this.lblClickHelp.TabIndex = 1416;
            this.lblClickHelp.Text = "          Click help before saving this topic          ";
            // 
            // cmdHelp
            // 
            this.cmdHelp.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdHelp.ForeColor = System.Drawing.Color.MidnightBlue;
            this.cmdHelp.Location = new System.Drawing.Point(262, 390);
            this.cmdHelp.Name = "cmdHelp";
            this.cmdHelp.Size = new System.Drawing.Size(100, 50);
            this.cmdHelp.TabIndex = 1387;
            this.cmdHelp.Text = "Help";
            this.cmdHelp.UseVisualStyleBackColor = true;
            this.cmdHelp.Click += new System.EventHandler(this.cmdHelp_Click);
            // 
            // cmdSaveDetails
            // 
            this.cmdSaveDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cmdSaveDetails.ForeColor = System.Drawing.Color.MidnightBlue;
            this.cmdSaveDetails.Image = ((System.Drawing.Image)(resources.GetObject("cmdSaveDetails.Image")));
            this.cmdSaveDetails.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdSaveDetails.Location = new System.Drawing.Point(162, 390);
            this.cmdSaveDetails.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.cmdSaveDetails.Name = "cmdSaveDetails";
            this.cmdSaveDetails.Size = new System.Drawing.Size(100, 50);
            this.cmdSaveDetails.TabIndex = 1386;
            this.cmdSaveDetails.Text = "Save";
            this.cmdSaveDetails.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdSaveDetails.UseVisualStyleBackColor = true;
            this.cmdSaveDetails.Click += new System.EventHandler(this.cmdSaveDetails_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancel.ForeColor = System.Drawing.Color.MidnightBlue;
            this.cmdCancel.Location = new System.Drawing.Point(62, 390);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(100, 50);
            this.cmdCancel.TabIndex = 1384;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // lblNotes
            // 
            this.lblNotes.BackColor = System.Drawing.Color.Transparent;
            this.lblNotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNotes.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblNotes.Location = new System.Drawing.Point(97, 152);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(225, 16);
            this.lblNotes.TabIndex = 1385;
            this.lblNotes.Text = "Example: Enter your Business Name";
            this.lblNotes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblData
            // 
            this.lblData.BackColor = System.Drawing.Color.Transparent;
            this.lblData.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblData.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblData.Location = new System.Drawing.Point(134, 103);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(166, 16);
            this.lblData.TabIndex = 1384;
            this.lblData.Text = "Enter your Business Name";
            this.lblData.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dTime
            // 
            this.dTime.CalendarMonthBackground = System.Drawing.SystemColors.Window;
            this.dTime.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dTime.Location = new System.Drawing.Point(190, 182);
            this.dTime.Name = "dTime";
            this.dTime.ShowUpDown = true;
            this.dTime.Size = new System.Drawing.Size(97, 22);
            this.dTime.TabIndex = 1374;
            // 
            // optYesNo_1
            // 
            this.optYesNo_1.AutoSize = true;
            this.optYesNo_1.BackColor = System.Drawing.Color.Transparent;
            this.optYesNo_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optYesNo_1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.optYesNo_1.Location = new System.Drawing.Point(41, 206);
            this.optYesNo_1.Name = "optYesNo_1";
            this.optYesNo_1.Size = new System.Drawing.Size(41, 19);
            this.optYesNo_1.TabIndex = 1372;
            this.optYesNo_1.TabStop = true;
            this.optYesNo_1.Text = "No";
            this.optYesNo_1.UseVisualStyleBackColor = false;
            // 
            // optYesNo_0
            // 
            this.optYesNo_0.AutoSize = true;
            this.optYesNo_0.BackColor = System.Drawing.Color.Transparent;
            this.optYesNo_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optYesNo_0.ForeColor = System.Drawing.Color.MidnightBlue;
            this.optYesNo_0.Location = new System.Drawing.Point(41, 182);
            this.optYesNo_0.Name = "optYesNo_0";
            this.optYesNo_0.Size = new System.Drawing.Size(45, 19);
            this.optYesNo_0.TabIndex = 1371;
            this.optYesNo_0.TabStop = true;
            this.optYesNo_0.Text = "Yes";
            this.optYesNo_0.UseVisualStyleBackColor = false;
            // 
            // picDone_17
            // 
            this.picDone_17.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picDone_17.BackgroundImage")));
            this.picDone_17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picDone_17.Location = new System.Drawing.Point(27, 447);
            this.picDone_17.Name = "picDone_17";
            this.picDone_17.Size = new System.Drawing.Size(19, 19);
            this.picDone_17.TabIndex = 1421;
            this.picDone_17.TabStop = false;
            // 
            // picDone_16
            // 
            this.picDone_16.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picDone_16.BackgroundImage")));
            this.picDone_16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picDone_16.Location = new System.Drawing.Point(27, 423);
            this.picDone_16.Name = "picDone_16";
            this.picDone_16.Size = new System.Drawing.Size(19, 19);
            this.picDone_16.TabIndex = 1420;
            this.picDone_16.TabStop = false;
            // 
            // picDone_15
            // 
            this.picDone_15.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picDone_15.BackgroundImage")));
            this.picDone_15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picDone_15.Location = new System.Drawing.Point(27, 399);
            this.picDone_15.Name = "picDone_15";
            this.picDone_15.Size = new System.Drawing.Size(19, 19);
            this.picDone_15.TabIndex = 1419;
            this.picDone_15.TabStop = false;
            // 
            // picDone_14
            // 
            this.picDone_14.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picDone_14.BackgroundImage")));
            this.picDone_14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picDone_14.Location = new System.Drawing.Point(27, 375);
            this.picDone_14.Name = "picDone_14";
            this.picDone_14.Size = new System.Drawing.Size(19, 19);
            this.picDone_14.TabIndex = 1418;
            this.picDone_14.TabStop = false;
            // 
            // picDone_13
            // 
            this.picDone_13.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picDone_13.BackgroundImage")));
            this.picDone_13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picDone_13.Location = new System.Drawing.Point(27, 351);
            this.picDone_13.Name = "picDone_13";
            this.picDone_13.Size = new System.Drawing.Size(19, 19);
            this.picDone_13.TabIndex = 1417;
            this.picDone_13.TabStop = false;
            // 
            // picDone_12
            // 
            this.picDone_12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picDone_12.BackgroundImage")));
            this.picDone_12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picDone_12.Location = new System.Drawing.Point(27, 327);
            this.picDone_12.Name = "picDone_12";
            this.picDone_12.Size = new System.Drawing.Size(19, 19);
            this.picDone_12.TabIndex = 1416;
            this.picDone_12.TabStop = false;
            // 
            // picDone_11
            // 
            this.picDone_11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picDone_11.BackgroundImage")));
            this.picDone_11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picDone_11.Location = new System.Drawing.Point(27, 303);
            this.picDone_11.Name = "picDone_11";
            this.picDone_11.Size = new System.Drawing.Size(19, 19);
            this.picDone_11.TabIndex = 1415;
            this.picDone_11.TabStop = false;
            // 
            // picDone_10
            // 
            this.picDone_10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picDone_10.BackgroundImage")));
            this.picDone_10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picDone_10.Location = new System.Drawing.Point(27, 279);
            this.picDone_10.Name = "picDone_10";
            this.picDone_10.Size = new System.Drawing.Size(19, 19);
            this.picDone_10.TabIndex = 1414;
            this.picDone_10.TabStop = false;
            // 
            // picDone_9
            // 
            this.picDone_9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picDone_9.BackgroundImage")));
            this.picDone_9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picDone_9.Location = new System.Drawing.Point(27, 255);
            this.picDone_9.Name = "picDone_9";
            this.picDone_9.Size = new System.Drawing.Size(19, 19);
            this.picDone_9.TabIndex = 1413;
            this.picDone_9.TabStop = false;
            // 
            // picDone_8
            // 
            this.picDone_8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picDone_8.BackgroundImage")));
            this.picDone_8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picDone_8.Location = new System.Drawing.Point(27, 231);
            this.picDone_8.Name = "picDone_8";
            this.picDone_8.Size = new System.Drawing.Size(19, 19);
            this.picDone_8.TabIndex = 1412;
            this.picDone_8.TabStop = false;
            // 
            // picDone_7
            // 
            this.picDone_7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picDone_7.BackgroundImage")));
            this.picDone_7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picDone_7.Location = new System.Drawing.Point(27, 207);
            this.picDone_7.Name = "picDone_7";
            this.picDone_7.Size = new System.Drawing.Size(19, 19);
            this.picDone_7.TabIndex = 1411;
            this.picDone_7.TabStop = false;
            // 
            // picDone_6
            // 
            this.picDone_6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picDone_6.BackgroundImage")));
            this.picDone_6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picDone_6.Location = new System.Drawing.Point(27, 183);
            this.picDone_6.Name = "picDone_6";
            this.picDone_6.Size = new System.Drawing.Size(19, 19);
            this.picDone_6.TabIndex = 1410;
            this.picDone_6.TabStop = false;
            // 
            // picDone_5
            // 
            this.picDone_5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picDone_5.BackgroundImage")));
            this.picDone_5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picDone_5.Location = new System.Drawing.Point(27, 159);
            this.picDone_5.Name = "picDone_5";
            this.picDone_5.Size = new System.Drawing.Size(19, 19);
            this.picDone_5.TabIndex = 1409;
            this.picDone_5.TabStop = false;
            // 
            // picDone_4
            // 
            this.picDone_4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picDone_4.BackgroundImage")));
            this.picDone_4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picDone_4.Location = new System.Drawing.Point(27, 135);
            this.picDone_4.Name = "picDone_4";
            this.picDone_4.Size = new System.Drawing.Size(19, 19);
            this.picDone_4.TabIndex = 1408;
            this.picDone_4.TabStop = false;
            // 
            // picDone_3
            // 
            this.picDone_3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picDone_3.BackgroundImage")));
            this.picDone_3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picDone_3.Location = new System.Drawing.Point(27, 111);
            this.picDone_3.Name = "picDone_3";
            this.picDone_3.Size = new System.Drawing.Size(19, 19);
            this.picDone_3.TabIndex = 1407;
            this.picDone_3.TabStop = false;
            // 
            // picDone_2
            // 
            this.picDone_2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picDone_2.BackgroundImage")));
            this.picDone_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picDone_2.Location = new System.Drawing.Point(27, 87);
            this.picDone_2.Name = "picDone_2";
            this.picDone_2.Size = new System.Drawing.Size(19, 19);
            this.picDone_2.TabIndex = 1406;
            this.picDone_2.TabStop = false;
            // 
            // picDone_1
            // 
            this.picDone_1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picDone_1.BackgroundImage")));
            this.picDone_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picDone_1.Location = new System.Drawing.Point(27, 63);
            this.picDone_1.Name = "picDone_1";
            this.picDone_1.Size = new System.Drawing.Size(19, 19);
            this.picDone_1.TabIndex = 1405;
            this.picDone_1.TabStop = false;
            // 
            // picDone_0
            // 
            this.picDone_0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picDone_0.BackgroundImage")));
            this.picDone_0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picDone_0.Location = new System.Drawing.Point(27, 39);
            this.picDone_0.Name = "picDone_0";
            this.picDone_0.Size = new System.Drawing.Size(19, 19);
            this.picDone_0.TabIndex = 1404;
            this.picDone_0.TabStop = false;
            // 
            // picMissing_17
            // 
            this.picMissing_17.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picMissing_17.BackgroundImage")));
            this.picMissing_17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picMissing_17.Location = new System.Drawing.Point(27, 447);
            this.picMissing_17.Name = "picMissing_17";
            this.picMissing_17.Size = new System.Drawing.Size(20, 19);
            this.picMissing_17.TabIndex = 1440;
            this.picMissing_17.TabStop = false;
            // 
            // picMissing_16
            // 
            this.picMissing_16.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picMissing_16.BackgroundImage")));
            this.picMissing_16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picMissing_16.Location = new System.Drawing.Point(27, 423);
            this.picMissing_16.Name = "picMissing_16";
            this.picMissing_16.Size = new System.Drawing.Size(20, 19);
            this.picMissing_16.TabIndex = 1439;
            this.picMissing_16.TabStop = false;
            // 
            // picMissing_15
            // 
            this.picMissing_15.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picMissing_15.BackgroundImage")));
            this.picMissing_15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picMissing_15.Location = new System.Drawing.Point(27, 399);
            this.picMissing_15.Name = "picMissing_15";
            this.picMissing_15.Size = new System.Drawing.Size(20, 19);
            this.picMissing_15.TabIndex = 1438;
            this.picMissing_15.TabStop = false;
            // 
            // picMissing_14
            // 
            this.picMissing_14.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picMissing_14.BackgroundImage")));
            this.picMissing_14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picMissing_14.Location = new System.Drawing.Point(27, 375);
            this.picMissing_14.Name = "picMissing_14";
            this.picMissing_14.Size = new System.Drawing.Size(20, 19);
            this.picMissing_14.TabIndex = 1437;
            this.picMissing_14.TabStop = false;
            // 
            // picMissing_13
            // 
            this.picMissing_13.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picMissing_13.BackgroundImage")));
            this.picMissing_13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picMissing_13.Location = new System.Drawing.Point(27, 351);
            this.picMissing_13.Name = "picMissing_13";
            this.picMissing_13.Size = new System.Drawing.Size(20, 19);
            this.picMissing_13.TabIndex = 1436;
            this.picMissing_13.TabStop = false;
            // 
            // picMissing_12
            // 
            this.picMissing_12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picMissing_12.BackgroundImage")));
            this.picMissing_12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picMissing_12.Location = new System.Drawing.Point(27, 327);
            this.picMissing_12.Name = "picMissing_12";
            this.picMissing_12.Size = new System.Drawing.Size(20, 19);
            this.picMissing_12.TabIndex = 1435;
            this.picMissing_12.TabStop = false;
            // 
            // picMissing_11
            // 
            this.picMissing_11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picMissing_11.BackgroundImage")));
            this.picMissing_11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picMissing_11.Location = new System.Drawing.Point(27, 303);
            this.picMissing_11.Name = "picMissing_11";
            this.picMissing_11.Size = new System.Drawing.Size(20, 19);
            this.picMissing_11.TabIndex = 1434;
            this.picMissing_11.TabStop = false;
            // 
            // picMissing_10
            // 
            this.picMissing_10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picMissing_10.BackgroundImage")));
            this.picMissing_10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picMissing_10.Location = new System.Drawing.Point(27, 279);
            this.picMissing_10.Name = "picMissing_10";
            this.picMissing_10.Size = new System.Drawing.Size(20, 19);
            this.picMissing_10.TabIndex = 1433;
            this.picMissing_10.TabStop = false;
            // 
            // picMissing_9
            // 
            this.picMissing_9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picMissing_9.BackgroundImage")));
            this.picMissing_9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picMissing_9.Location = new System.Drawing.Point(27, 255);
            this.picMissing_9.Name = "picMissing_9";
            this.picMissing_9.Size = new System.Drawing.Size(20, 19);
            this.picMissing_9.TabIndex = 1432;
            this.picMissing_9.TabStop = false;
            // 
            // picMissing_8
            // 
            this.picMissing_8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picMissing_8.BackgroundImage")));
            this.picMissing_8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picMissing_8.Location = new System.Drawing.Point(27, 231);
            this.picMissing_8.Name = "picMissing_8";
            this.picMissing_8.Size = new System.Drawing.Size(20, 19);
            this.picMissing_8.TabIndex = 1431;
            this.picMissing_8.TabStop = false;
            // 
            // picMissing_7
            // 
            this.picMissing_7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picMissing_7.BackgroundImage")));
            this.picMissing_7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picMissing_7.Location = new System.Drawing.Point(27, 207);
            this.picMissing_7.Name = "picMissing_7";
            this.picMissing_7.Size = new System.Drawing.Size(20, 19);
            this.picMissing_7.TabIndex = 1430;
            this.picMissing_7.TabStop = false;
            // 
            // picMissing_6
            // 
            this.picMissing_6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picMissing_6.BackgroundImage")));
            this.picMissing_6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picMissing_6.Location = new System.Drawing.Point(27, 183);
            this.picMissing_6.Name = "picMissing_6";
            this.picMissing_6.Size = new System.Drawing.Size(20, 19);
            this.picMissing_6.TabIndex = 1429;
            this.picMissing_6.TabStop = false;
            // 
            // picMissing_5
            // 
            this.picMissing_5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picMissing_5.BackgroundImage")));
            this.picMissing_5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picMissing_5.Location = new System.Drawing.Point(27, 159);
            this.picMissing_5.Name = "picMissing_5";
            this.picMissing_5.Size = new System.Drawing.Size(20, 19);
            this.picMissing_5.TabIndex = 1428;
            this.picMissing_5.TabStop = false;
            // 
            // picMissing_4
            // 
            this.picMissing_4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picMissing_4.BackgroundImage")));
            this.picMissing_4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picMissing_4.Location = new System.Drawing.Point(27, 135);
            this.picMissing_4.Name = "picMissing_4";
            this.picMissing_4.Size = new System.Drawing.Size(20, 19);
            this.picMissing_4.TabIndex = 1427;
            this.picMissing_4.TabStop = false;
            // 
            // picMissing_3
            // 
            this.picMissing_3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picMissing_3.BackgroundImage")));
            this.picMissing_3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picMissing_3.Location = new System.Drawing.Point(27, 111);
            this.picMissing_3.Name = "picMissing_3";
            this.picMissing_3.Size = new System.Drawing.Size(20, 19);
            this.picMissing_3.TabIndex = 1426;
            this.picMissing_3.TabStop = false;
            // 
            // picMissing_2
            // 
            this.picMissing_2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picMissing_2.BackgroundImage")));
            this.picMissing_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picMissing_2.Location = new System.Drawing.Point(27, 87);
            this.picMissing_2.Name = "picMissing_2";
            this.picMissing_2.Size = new System.Drawing.Size(20, 19);
            this.picMissing_2.TabIndex = 1425;
            this.picMissing_2.TabStop = false;
            // 
            // picMissing_1
            // 
            this.picMissing_1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picMissing_1.BackgroundImage")));
            this.picMissing_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picMissing_1.Location = new System.Drawing.Point(27, 63);
            this.picMissing_1.Name = "picMissing_1";
            this.picMissing_1.Size = new System.Drawing.Size(20, 19);
            this.picMissing_1.TabIndex = 1424;
            this.picMissing_1.TabStop = false;
            // 
            // picMissing_0
            // 
            this.picMissing_0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picMissing_0.BackgroundImage")));
            this.picMissing_0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picMissing_0.Location = new System.Drawing.Point(27, 39);
            this.picMissing_0.Name = "picMissing_0";
            this.picMissing_0.Size = new System.Drawing.Size(20, 19);
            this.picMissing_0.TabIndex = 1423;
            this.picMissing_0.TabStop = false;
            // 
            // cmdDelete
            // 
            this.cmdDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cmdDelete.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDelete.ForeColor = System.Drawing.Color.MidnightBlue;
            this.cmdDelete.Image = ((System.Drawing.Image)(resources.GetObject("cmdDelete.Image")));
            this.cmdDelete.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdDelete.Location = new System.Drawing.Point(278, 486);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size(105, 51);
            this.cmdDelete.TabIndex = 1403;
            this.cmdDelete.Text = "Restart All";
            this.cmdDelete.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdDelete.UseVisualStyleBackColor = true;
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // cmdNextOption
            // 
            this.cmdNextOption.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cmdNextOption.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdNextOption.ForeColor = System.Drawing.Color.MidnightBlue;
            this.cmdNextOption.Image = ((System.Drawing.Image)(resources.GetObject("cmdNextOption.Image")));
            this.cmdNextOption.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdNextOption.Location = new System.Drawing.Point(146, 486);
            this.cmdNextOption.Name = "cmdNextOption";
            this.cmdNextOption.Size = new System.Drawing.Size(105, 51);
            this.cmdNextOption.TabIndex = 1402;
            this.cmdNextOption.Text = "Next";
            this.cmdNextOption.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdNextOption.UseVisualStyleBackColor = true;
            this.cmdNextOption.Click += new System.EventHandler(this.cmdNextOption_Click);
            // 
            // cmdSaveOptions
            // 
            this.cmdSaveOptions.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSaveOptions.ForeColor = System.Drawing.Color.MidnightBlue;
            this.cmdSaveOptions.Location = new System.Drawing.Point(41, 486);
            this.cmdSaveOptions.Name = "cmdSaveOptions";
            this.cmdSaveOptions.Size = new System.Drawing.Size(105, 51);
            this.cmdSaveOptions.TabIndex = 1384;
            this.cmdSaveOptions.Text = "Continue Later";
            this.cmdSaveOptions.UseVisualStyleBackColor = true;
            this.cmdSaveOptions.Click += new System.EventHandler(this.cmdSaveOptions_Click);
            // 
            // lblOption_14
            // 
            this.lblOption_14.AutoSize = true;
            this.lblOption_14.BackColor = System.Drawing.Color.Transparent;
            this.lblOption_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOption_14.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblOption_14.Location = new System.Drawing.Point(53, 376);
            this.lblOption_14.Name = "lblOption_14";
            this.lblOption_14.Size = new System.Drawing.Size(86, 16);
            this.lblOption_14.TabIndex = 1401;
            this.lblOption_14.Text = "Set up option";
            this.lblOption_14.Click += new System.EventHandler(this.lblOption_14_Click);
            // 
            // lblOption_15
            // 
            this.lblOption_15.AutoSize = true;
            this.lblOption_15.BackColor = System.Drawing.Color.Transparent;
            this.lblOption_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOption_15.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblOption_15.Location = new System.Drawing.Point(53, 400);
            this.lblOption_15.Name = "lblOption_15";
            this.lblOption_15.Size = new System.Drawing.Size(86, 16);
            this.lblOption_15.TabIndex = 1400;
            this.lblOption_15.Text = "Set up option";
            this.lblOption_15.Click += new System.EventHandler(this.lblOption_15_Click);
            // 
            // lblOption_16
            // 
            this.lblOption_16.AutoSize = true;
            this.lblOption_16.BackColor = System.Drawing.Color.Transparent;
            this.lblOption_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOption_16.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblOption_16.Location = new System.Drawing.Point(53, 424);
            this.lblOption_16.Name = "lblOption_16";
            this.lblOption_16.Size = new System.Drawing.Size(86, 16);
            this.lblOption_16.TabIndex = 1399;
            this.lblOption_16.Text = "Set up option";
            this.lblOption_16.Click += new System.EventHandler(this.lblOption_16_Click);
            // 
            // lblOption_17
            // 
            this.lblOption_17.AutoSize = true;
            this.lblOption_17.BackColor = System.Drawing.Color.Transparent;
            this.lblOption_17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOption_17.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblOption_17.Location = new System.Drawing.Point(53, 448);
            this.lblOption_17.Name = "lblOption_17";
            this.lblOption_17.Size = new System.Drawing.Size(86, 16);
            this.lblOption_17.TabIndex = 1398;
            this.lblOption_17.Text = "Set up option";
            this.lblOption_17.Click += new System.EventHandler(this.lblOption_17_Click);
            // 
            // lblOption_10
            // 
            this.lblOption_10.AutoSize = true;
            this.lblOption_10.BackColor = System.Drawing.Color.Transparent;
            this.lblOption_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOption_10.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblOption_10.Location = new System.Drawing.Point(53, 280);
            this.lblOption_10.Name = "lblOption_10";
            this.lblOption_10.Size = new System.Drawing.Size(86, 16);
            this.lblOption_10.TabIndex = 1397;
            this.lblOption_10.Text = "Set up option";
            this.lblOption_10.Click += new System.EventHandler(this.lblOption_10_Click);
            // 
            // lblOption_9
            // 
            this.lblOption_9.AutoSize = true;
            this.lblOption_9.BackColor = System.Drawing.Color.Transparent;
            this.lblOption_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOption_9.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblOption_9.Location = new System.Drawing.Point(53, 256);
            this.lblOption_9.Name = "lblOption_9";
            this.lblOption_9.Size = new System.Drawing.Size(86, 16);
            this.lblOption_9.TabIndex = 1396;
            this.lblOption_9.Text = "Set up option";
            this.lblOption_9.Click += new System.EventHandler(this.lblOption_9_Click);
            // 
            // lblOption_8
            // 
            this.lblOption_8.AutoSize = true;
            this.lblOption_8.BackColor = System.Drawing.Color.Transparent;
            this.lblOption_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOption_8.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblOption_8.Location = new System.Drawing.Point(53, 232);
            this.lblOption_8.Name = "lblOption_8";
            this.lblOption_8.Size = new System.Drawing.Size(86, 16);
            this.lblOption_8.TabIndex = 1395;
            this.lblOption_8.Text = "Set up option";
            this.lblOption_8.Click += new System.EventHandler(this.lblOption_8_Click);
            // 
            // lblOption_7
            // 
            this.lblOption_7.AutoSize = true;
            this.lblOption_7.BackColor = System.Drawing.Color.Transparent;
            this.lblOption_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOption_7.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblOption_7.Location = new System.Drawing.Point(53, 208);
            this.lblOption_7.Name = "lblOption_7";
            this.lblOption_7.Size = new System.Drawing.Size(86, 16);
            this.lblOption_7.TabIndex = 1394;
            this.lblOption_7.Text = "Set up option";
            this.lblOption_7.Click += new System.EventHandler(this.lblOption_7_Click);
            // 
            // lblOption_6
            // 
            this.lblOption_6.AutoSize = true;
            this.lblOption_6.BackColor = System.Drawing.Color.Transparent;
            this.lblOption_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOption_6.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblOption_6.Location = new System.Drawing.Point(53, 184);
            this.lblOption_6.Name = "lblOption_6";
            this.lblOption_6.Size = new System.Drawing.Size(86, 16);
            this.lblOption_6.TabIndex = 1393;
            this.lblOption_6.Text = "Set up option";
            this.lblOption_6.Click += new System.EventHandler(this.lblOption_6_Click);
            // 
            // lblOption_5
            // 
            this.lblOption_5.AutoSize = true;
            this.lblOption_5.BackColor = System.Drawing.Color.Transparent;
            this.lblOption_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOption_5.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblOption_5.Location = new System.Drawing.Point(53, 160);
            this.lblOption_5.Name = "lblOption_5";
            this.lblOption_5.Size = new System.Drawing.Size(86, 16);
            this.lblOption_5.TabIndex = 1392;
            this.lblOption_5.Text = "Set up option";
            this.lblOption_5.Click += new System.EventHandler(this.lblOption_5_Click);
            // 
            // lblOption_4
            // 
            this.lblOption_4.AutoSize = true;
            this.lblOption_4.BackColor = System.Drawing.Color.Transparent;
            this.lblOption_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOption_4.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblOption_4.Location = new System.Drawing.Point(53, 136);
            this.lblOption_4.Name = "lblOption_4";
            this.lblOption_4.Size = new System.Drawing.Size(86, 16);
            this.lblOption_4.TabIndex = 1391;
            this.lblOption_4.Text = "Set up option";
            this.lblOption_4.Click += new System.EventHandler(this.lblOption_4_Click);
            // 
            // lblOption_11
            // 
            this.lblOption_11.AutoSize = true;
            this.lblOption_11.BackColor = System.Drawing.Color.Transparent;
            this.lblOption_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOption_11.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblOption_11.Location = new System.Drawing.Point(53, 304);
            this.lblOption_11.Name = "lblOption_11";
            this.lblOption_11.Size = new System.Drawing.Size(86, 16);
            this.lblOption_11.TabIndex = 1390;
            this.lblOption_11.Text = "Set up option";
            this.lblOption_11.Click += new System.EventHandler(this.lblOption_11_Click);
            // 
            // lblOption_12
            // 
            this.lblOption_12.AutoSize = true;
            this.lblOption_12.BackColor = System.Drawing.Color.Transparent;
            this.lblOption_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOption_12.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblOption_12.Location = new System.Drawing.Point(53, 328);
            this.lblOption_12.Name = "lblOption_12";
            this.lblOption_12.Size = new System.Drawing.Size(86, 16);
            this.lblOption_12.TabIndex = 1389;
            this.lblOption_12.Text = "Set up option";
            this.lblOption_12.Click += new System.EventHandler(this.lblOption_12_Click);
            // 
            // lblOption_3
            // 
            this.lblOption_3.AutoSize = true;
            this.lblOption_3.BackColor = System.Drawing.Color.Transparent;
            this.lblOption_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOption_3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblOption_3.Location = new System.Drawing.Point(53, 112);
            this.lblOption_3.Name = "lblOption_3";
            this.lblOption_3.Size = new System.Drawing.Size(86, 16);
            this.lblOption_3.TabIndex = 1388;
            this.lblOption_3.Text = "Set up option";
            this.lblOption_3.Click += new System.EventHandler(this.lblOption_3_Click);
            // 
            // lblOption_13
            // 
            this.lblOption_13.AutoSize = true;
            this.lblOption_13.BackColor = System.Drawing.Color.Transparent;
            this.lblOption_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOption_13.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblOption_13.Location = new System.Drawing.Point(53, 352);
            this.lblOption_13.Name = "lblOption_13";
            this.lblOption_13.Size = new System.Drawing.Size(86, 16);
            this.lblOption_13.TabIndex = 1387;
            this.lblOption_13.Text = "Set up option";
            this.lblOption_13.Click += new System.EventHandler(this.lblOption_13_Click);
            // 
            // lblOption_2
            // 
            this.lblOption_2.AutoSize = true;
            this.lblOption_2.BackColor = System.Drawing.Color.Transparent;
            this.lblOption_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOption_2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblOption_2.Location = new System.Drawing.Point(53, 88);
            this.lblOption_2.Name = "lblOption_2";
            this.lblOption_2.Size = new System.Drawing.Size(86, 16);
            this.lblOption_2.TabIndex = 1386;
            this.lblOption_2.Text = "Set up option";
            this.lblOption_2.Click += new System.EventHandler(this.lblOption_2_Click);
            // 
            // lblOption_1
            // 
            this.lblOption_1.AutoSize = true;
            this.lblOption_1.BackColor = System.Drawing.Color.Transparent;
            this.lblOption_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOption_1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblOption_1.Location = new System.Drawing.Point(53, 64);
            this.lblOption_1.Name = "lblOption_1";
            this.lblOption_1.Size = new System.Drawing.Size(86, 16);
            this.lblOption_1.TabIndex = 1385;
            this.lblOption_1.Text = "Set up option";
            this.lblOption_1.Click += new System.EventHandler(this.lblOption_1_Click);
            // 
            // lblOption_0
            // 
            this.lblOption_0.AutoSize = true;
            this.lblOption_0.BackColor = System.Drawing.Color.Transparent;
            this.lblOption_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOption_0.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblOption_0.Location = new System.Drawing.Point(53, 40);
            this.lblOption_0.Name = "lblOption_0";
            this.lblOption_0.Size = new System.Drawing.Size(86, 16);
            this.lblOption_0.TabIndex = 1384;
            this.lblOption_0.Text = "Set up option";
            this.lblOption_0.Click += new System.EventHandler(this.lblOption_0_Click);
            // 
            // frmSetUp_SetUpWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(867, 549);
            this.Controls.Add(this.frConfig);
            this.Controls.Add(this.frArea);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(883, 588);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(883, 588);
            this.Name = "frmSetUp_SetUpWizard";
            this.ShowInTaskbar = false;
            this.Text = "SetUp Wizard";
            this.Load += new System.EventHandler(this.frmSetUp_SetUpWizard_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmSetUp_SetUpWizard_MouseDown);
            this.frArea.ResumeLayout(false);
            this.frArea.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDoneAreas_17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoneAreas_16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoneAreas_15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoneAreas_14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoneAreas_13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoneAreas_12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoneAreas_11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoneAreas_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoneAreas_9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoneAreas_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoneAreas_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoneAreas_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoneAreas_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoneAreas_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoneAreas_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoneAreas_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoneAreas_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoneAreas_0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissingAreas_17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissingAreas_16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissingAreas_15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissingAreas_14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissingAreas_13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissingAreas_12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissingAreas_11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissingAreas_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissingAreas_9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissingAreas_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissingAreas_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissingAreas_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissingAreas_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissingAreas_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissingAreas_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissingAreas_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissingAreas_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissingAreas_0)).EndInit();
            this.frConfig.ResumeLayout(false);
            this.frConfig.PerformLayout();
            this.frDetailsTextBox.ResumeLayout(false);
            this.frDetailsTextBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDone_17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDone_16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDone_15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDone_14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDone_13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDone_12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDone_11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDone_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDone_9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDone_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDone_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDone_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDone_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDone_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDone_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDone_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDone_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDone_0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissing_17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissing_16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissing_15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissing_14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissing_13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissing_12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissing_11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissing_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissing_9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissing_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissing_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissing_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissing_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissing_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissing_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissing_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissing_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissing_0)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox frArea;
        private System.Windows.Forms.PictureBox picDoneAreas_17;
        private System.Windows.Forms.PictureBox picDoneAreas_16;
        private System.Windows.Forms.PictureBox picDoneAreas_15;
        private System.Windows.Forms.PictureBox picDoneAreas_14;
        private System.Windows.Forms.PictureBox picDoneAreas_13;
        private System.Windows.Forms.PictureBox picDoneAreas_12;
        private System.Windows.Forms.PictureBox picDoneAreas_11;
        private System.Windows.Forms.PictureBox picDoneAreas_10;
        private System.Windows.Forms.PictureBox picDoneAreas_9;
        private System.Windows.Forms.PictureBox picDoneAreas_8;
        private System.Windows.Forms.PictureBox picDoneAreas_7;
        private System.Windows.Forms.PictureBox picDoneAreas_6;
        private System.Windows.Forms.PictureBox picDoneAreas_5;
        private System.Windows.Forms.PictureBox picDoneAreas_4;
        private System.Windows.Forms.PictureBox picDoneAreas_3;
        private System.Windows.Forms.PictureBox picDoneAreas_2;
        private System.Windows.Forms.PictureBox picDoneAreas_1;
        private System.Windows.Forms.PictureBox picDoneAreas_0;
        private System.Windows.Forms.PictureBox picMissingAreas_17;
        private System.Windows.Forms.PictureBox picMissingAreas_16;
        private System.Windows.Forms.PictureBox picMissingAreas_15;
        private System.Windows.Forms.PictureBox picMissingAreas_14;
        private System.Windows.Forms.PictureBox picMissingAreas_13;
        private System.Windows.Forms.PictureBox picMissingAreas_12;
        private System.Windows.Forms.PictureBox picMissingAreas_11;
        private System.Windows.Forms.PictureBox picMissingAreas_10;
        private System.Windows.Forms.PictureBox picMissingAreas_9;
        private System.Windows.Forms.PictureBox picMissingAreas_8;
        private System.Windows.Forms.PictureBox picMissingAreas_7;
        private System.Windows.Forms.PictureBox picMissingAreas_6;
        private System.Windows.Forms.PictureBox picMissingAreas_5;
        private System.Windows.Forms.PictureBox picMissingAreas_4;
        private System.Windows.Forms.PictureBox picMissingAreas_3;
        private System.Windows.Forms.PictureBox picMissingAreas_2;
        private System.Windows.Forms.PictureBox picMissingAreas_1;
        private System.Windows.Forms.PictureBox picMissingAreas_0;
        private System.Windows.Forms.Button cmdConfig_15;
        private System.Windows.Forms.Button cmdConfig_14;
        private System.Windows.Forms.Button cmdConfig_12;
        private System.Windows.Forms.Button cmdConfig_11;
        private System.Windows.Forms.Button cmdConfig_13;
        private System.Windows.Forms.Button cmdConfig_17;
        private System.Windows.Forms.Button cmdConfig_5;
        private System.Windows.Forms.Button cmdConfig_4;
        private System.Windows.Forms.Button cmdConfig_3;
        private System.Windows.Forms.Button cmdConfig_2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button cmdSaveArea;
        private System.Windows.Forms.Button cmdConfig_16;
        private System.Windows.Forms.Button cmdConfig_7;
        private System.Windows.Forms.Button cmdConfig_6;
        private System.Windows.Forms.Button cmdVets;
        private System.Windows.Forms.Button cmdSecurityCenter;
        private System.Windows.Forms.Button cmdLayout;
        private System.Windows.Forms.Button cmdConfig_8;
        private System.Windows.Forms.Button cmdDayboard;
        private System.Windows.Forms.Button cmdTaxes;
        private System.Windows.Forms.Button cmdSecurityLevels;
        private System.Windows.Forms.Button cmdConfig_9;
        private System.Windows.Forms.Button cmdPassword;
        private System.Windows.Forms.Button cmdSeasonHolidays;
        private System.Windows.Forms.Button cmdStaff;
        private System.Windows.Forms.Button cmdConfig_10;
        private System.Windows.Forms.Button cmdGroomers;
        private System.Windows.Forms.Button cmdConfig_1;
        private System.Windows.Forms.Button cmdConfig_0;
        private System.Windows.Forms.ComboBox CboFreq;
        private System.Windows.Forms.TextBox txtData;
        private System.Windows.Forms.Label lblCompleted;
        private System.Windows.Forms.GroupBox frConfig;
        private System.Windows.Forms.Panel frDetailsTextBox;
        private System.Windows.Forms.PictureBox _PictureBox;
        private System.Windows.Forms.Label lblClickHelp;
        private System.Windows.Forms.Button cmdHelp;
        private System.Windows.Forms.Button cmdSaveDetails;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Label lblNotes;
        private System.Windows.Forms.Label lblData;
        private System.Windows.Forms.DateTimePicker dTime;
        private System.Windows.Forms.RadioButton optYesNo_1;
        private System.Windows.Forms.RadioButton optYesNo_0;
        private System.Windows.Forms.PictureBox picDone_17;
        private System.Windows.Forms.PictureBox picDone_16;
        private System.Windows.Forms.PictureBox picDone_15;
        private System.Windows.Forms.PictureBox picDone_14;
        private System.Windows.Forms.PictureBox picDone_13;
        private System.Windows.Forms.PictureBox picDone_12;
        private System.Windows.Forms.PictureBox picDone_11;
        private System.Windows.Forms.PictureBox picDone_10;
        private System.Windows.Forms.PictureBox picDone_9;
        private System.Windows.Forms.PictureBox picDone_8;
        private System.Windows.Forms.PictureBox picDone_7;
        private System.Windows.Forms.PictureBox picDone_6;
        private System.Windows.Forms.PictureBox picDone_5;
        private System.Windows.Forms.PictureBox picDone_4;
        private System.Windows.Forms.PictureBox picDone_3;
        private System.Windows.Forms.PictureBox picDone_2;
        private System.Windows.Forms.PictureBox picDone_1;
        private System.Windows.Forms.PictureBox picDone_0;
        private System.Windows.Forms.PictureBox picMissing_17;
        private System.Windows.Forms.PictureBox picMissing_16;
        private System.Windows.Forms.PictureBox picMissing_15;
        private System.Windows.Forms.PictureBox picMissing_14;
        private System.Windows.Forms.PictureBox picMissing_13;
        private System.Windows.Forms.PictureBox picMissing_12;
        private System.Windows.Forms.PictureBox picMissing_11;
        private System.Windows.Forms.PictureBox picMissing_10;
        private System.Windows.Forms.PictureBox picMissing_9;
        private System.Windows.Forms.PictureBox picMissing_8;
        private System.Windows.Forms.PictureBox picMissing_7;
        private System.Windows.Forms.PictureBox picMissing_6;
        private System.Windows.Forms.PictureBox picMissing_5;
        private System.Windows.Forms.PictureBox picMissing_4;
        private System.Windows.Forms.PictureBox picMissing_3;
        private System.Windows.Forms.PictureBox picMissing_2;
        private System.Windows.Forms.PictureBox picMissing_1;
        private System.Windows.Forms.PictureBox picMissing_0;
        private System.Windows.Forms.Button cmdDelete;
        private System.Windows.Forms.Button cmdNextOption;
        private System.Windows.Forms.Button cmdSaveOptions;
        private System.Windows.Forms.Label lblOption_14;
        private System.Windows.Forms.Label lblOption_15;
        private System.Windows.Forms.Label lblOption_16;
        private System.Windows.Forms.Label lblOption_17;
        private System.Windows.Forms.Label lblOption_10;
        private System.Windows.Forms.Label lblOption_9;
        private System.Windows.Forms.Label lblOption_8;
        private System.Windows.Forms.Label lblOption_7;
        private System.Windows.Forms.Label lblOption_6;
        private System.Windows.Forms.Label lblOption_5;
        private System.Windows.Forms.Label lblOption_4;
        private System.Windows.Forms.Label lblOption_11;
        private System.Windows.Forms.Label lblOption_12;
        private System.Windows.Forms.Label lblOption_3;
        private System.Windows.Forms.Label lblOption_13;
        private System.Windows.Forms.Label lblOption_2;
        private System.Windows.Forms.Label lblOption_1;
        private System.Windows.Forms.Label lblOption_0;
    }
}

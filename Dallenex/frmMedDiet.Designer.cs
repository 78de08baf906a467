namespace Dallenex
{
    partial class frmMedDiet
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMedDiet));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dGridMedDiet = new System.Windows.Forms.DataGridView();
            this.frameAddNew = new System.Windows.Forms.GroupBox();
            this.cmdCloseReservationInfo = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.txtAddNewName = new System.Windows.Forms.MaskedTextBox();
            this.cmdAddNewDietMed = new System.Windows.Forms.Button();
            this.frLabels = new System.Windows.Forms.GroupBox();
            this.cmdLabelClose = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.chkAllTime_1 = new System.Windows.Forms.CheckBox();
            this.chkAllTime_0 = new System.Windows.Forms.CheckBox();
            this.chkAllTime_2 = new System.Windows.Forms.CheckBox();
            this.panelAddInventory = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmdAdd = new System.Windows.Forms.Button();
            this.cmdLabels = new System.Windows.Forms.Button();
            this.DPickerGiveDate = new System.Windows.Forms.DateTimePicker();
            this.btnMore = new System.Windows.Forms.Label();
            this.cboBoardDaycare = new System.Windows.Forms.ComboBox();
            this.optDaily_0 = new System.Windows.Forms.RadioButton();
            this.optDaily_1 = new System.Windows.Forms.RadioButton();
            this.CboNumCharges = new System.Windows.Forms.ComboBox();
            this.lblFlatFee = new System.Windows.Forms.Label();
            this.txtInst = new System.Windows.Forms.MaskedTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.datCboType = new System.Windows.Forms.ComboBox();
            this.cboDosageUnit = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cboDosage = new System.Windows.Forms.ComboBox();
            this.chkTime_1 = new System.Windows.Forms.CheckBox();
            this.chkTime_2 = new System.Windows.Forms.CheckBox();
            this.chkTime_3 = new System.Windows.Forms.CheckBox();
            this.chkTime_0 = new System.Windows.Forms.CheckBox();
            this.cmdAddNew = new System.Windows.Forms.Button();
            this.frameInventory_1 = new System.Windows.Forms.GroupBox();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.dGridInventory = new System.Windows.Forms.DataGridView();
            this.txtSearch = new System.Windows.Forms.MaskedTextBox();
            this.cboMedDiet = new System.Windows.Forms.ComboBox();
            this.frmAlreadyScheduled = new System.Windows.Forms.GroupBox();
            this.panelFees = new System.Windows.Forms.Panel();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.lblNumMedDiet = new System.Windows.Forms.Label();
            this.lblNoMedDiet = new System.Windows.Forms.Label();
            this.lblPetName = new System.Windows.Forms.Label();
            this.daycare = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.dGridMedDiet)).BeginInit();
            this.frameAddNew.SuspendLayout();
            this.frLabels.SuspendLayout();
            this.panelAddInventory.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.frameInventory_1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGridInventory)).BeginInit();
            this.frmAlreadyScheduled.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.daycare)).BeginInit();
            this.SuspendLayout();
            // 
            // dGridMedDiet
            // 
            this.dGridMedDiet.AllowUserToAddRows = false;
            this.dGridMedDiet.AllowUserToResizeColumns = false;
            this.dGridMedDiet.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dGridMedDiet.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dGridMedDiet.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dGridMedDiet.BackgroundColor = System.Drawing.Color.Silver;
            this.dGridMedDiet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.MidnightBlue;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dGridMedDiet.DefaultCellStyle = dataGridViewCellStyle2;
            this.dGridMedDiet.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.dGridMedDiet.Location = new System.Drawing.Point(2, 171);
            this.dGridMedDiet.Name = "dGridMedDiet";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dGridMedDiet.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dGridMedDiet.RowHeadersVisible = false;
            this.dGridMedDiet.RowHeadersWidth = 115;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dGridMedDiet.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dGridMedDiet.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dGridMedDiet.Size = new System.Drawing.Size(692, 368);
            this.dGridMedDiet.TabIndex = 1265;
            this.dGridMedDiet.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGridMedDiet_CellValueChanged);
            this.dGridMedDiet.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dGridMedDiet_DataError);
            this.dGridMedDiet.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dGridMedDiet_KeyDown);
            // 
            // frameAddNew
            // 
            this.frameAddNew.Controls.Add(this.cmdCloseReservationInfo);
            this.frameAddNew.Controls.Add(this.label1);
            this.frameAddNew.Controls.Add(this.label26);
            this.frameAddNew.Controls.Add(this.txtAddNewName);
            this.frameAddNew.Controls.Add(this.cmdAddNewDietMed);
            this.frameAddNew.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.frameAddNew.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frameAddNew.Location = new System.Drawing.Point(2, 3);
            this.frameAddNew.Name = "frameAddNew";
            this.frameAddNew.Size = new System.Drawing.Size(330, 237);
            this.frameAddNew.TabIndex = 1266;
            this.frameAddNew.TabStop = false;
            this.frameAddNew.Text = "Add to Inventory";
            // 
            // cmdCloseReservationInfo
            // 
            this.cmdCloseReservationInfo.Location = new System.Drawing.Point(282, 181);
            this.cmdCloseReservationInfo.Name = "cmdCloseReservationInfo";
            this.cmdCloseReservationInfo.Size = new System.Drawing.Size(22, 23);
            this.cmdCloseReservationInfo.TabIndex = 1362;
            this.cmdCloseReservationInfo.Text = "X";
            this.cmdCloseReservationInfo.UseVisualStyleBackColor = true;
            this.cmdCloseReservationInfo.Click += new System.EventHandler(this.cmdCloseReservationInfo_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(111, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 16);
            this.label1.TabIndex = 1361;
            this.label1.Text = "Enter the name";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = System.Drawing.Color.DimGray;
            this.label26.Location = new System.Drawing.Point(8, 117);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(296, 32);
            this.label26.TabIndex = 1360;
            this.label26.Text = "Tip: always search inventory by name before adding \r\n      to avoid adding duplicate items to the inventory";
            // 
            // txtAddNewName
            // 
            this.txtAddNewName.BackColor = System.Drawing.SystemColors.MenuBar;
            this.txtAddNewName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddNewName.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddNewName.Location = new System.Drawing.Point(31, 51);
            this.txtAddNewName.Name = "txtAddNewName";
            this.txtAddNewName.Size = new System.Drawing.Size(250, 26);
            this.txtAddNewName.TabIndex = 1359;
            this.txtAddNewName.Tag = "";
            // 
            // cmdAddNewDietMed
            // 
            this.cmdAddNewDietMed.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cmdAddNewDietMed.ForeColor = System.Drawing.Color.MidnightBlue;
            this.cmdAddNewDietMed.Image = ((System.Drawing.Image)(resources.GetObject("cmdAddNewDietMed.Image")));
            this.cmdAddNewDietMed.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdAddNewDietMed.Location = new System.Drawing.Point(106, 156);
            this.cmdAddNewDietMed.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.cmdAddNewDietMed.Name = "cmdAddNewDietMed";
            this.cmdAddNewDietMed.Size = new System.Drawing.Size(101, 48);
            this.cmdAddNewDietMed.TabIndex = 1358;
            this.cmdAddNewDietMed.Text = "Add";
            this.cmdAddNewDietMed.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdAddNewDietMed.UseVisualStyleBackColor = true;
            this.cmdAddNewDietMed.Click += new System.EventHandler(this.cmdAddNewDietMed_Click);
            // 
            // frLabels
            // 
            this.frLabels.Controls.Add(this.cmdLabelClose);
            this.frLabels.Controls.Add(this.label21);
            this.frLabels.Controls.Add(this.chkAllTime_1);
            this.frLabels.Controls.Add(this.chkAllTime_0);
            this.frLabels.Controls.Add(this.chkAllTime_2);
            this.frLabels.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.frLabels.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frLabels.Location = new System.Drawing.Point(2, 95);
            this.frLabels.Name = "frLabels";
            this.frLabels.Size = new System.Drawing.Size(327, 133);
            this.frLabels.TabIndex = 1267;
            this.frLabels.TabStop = false;
            this.frLabels.Text = "Label Printing Options";
            // 
            // cmdLabelClose
            // 
            this.cmdLabelClose.Location = new System.Drawing.Point(289, 98);
            this.cmdLabelClose.Name = "cmdLabelClose";
            this.cmdLabelClose.Size = new System.Drawing.Size(22, 23);
            this.cmdLabelClose.TabIndex = 1363;
            this.cmdLabelClose.Text = "X";
            this.cmdLabelClose.UseVisualStyleBackColor = true;
            this.cmdLabelClose.Click += new System.EventHandler(this.cmdLabelClose_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label21.Location = new System.Drawing.Point(100, 35);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(96, 16);
            this.label21.TabIndex = 1256;
            this.label21.Text = "Print Labels for :";
            // 
            // chkAllTime_1
            // 
            this.chkAllTime_1.AutoSize = true;
            this.chkAllTime_1.BackColor = System.Drawing.Color.Transparent;
            this.chkAllTime_1.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAllTime_1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkAllTime_1.Location = new System.Drawing.Point(148, 78);
            this.chkAllTime_1.Name = "chkAllTime_1";
            this.chkAllTime_1.Size = new System.Drawing.Size(79, 20);
            this.chkAllTime_1.TabIndex = 1260;
            this.chkAllTime_1.Text = "Afternoon";
            this.chkAllTime_1.UseVisualStyleBackColor = false;
            // 
            // chkAllTime_0
            // 
            this.chkAllTime_0.AutoSize = true;
            this.chkAllTime_0.BackColor = System.Drawing.Color.Transparent;
            this.chkAllTime_0.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAllTime_0.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkAllTime_0.Location = new System.Drawing.Point(148, 58);
            this.chkAllTime_0.Name = "chkAllTime_0";
            this.chkAllTime_0.Size = new System.Drawing.Size(71, 20);
            this.chkAllTime_0.TabIndex = 1258;
            this.chkAllTime_0.Text = "Morning";
            this.chkAllTime_0.UseVisualStyleBackColor = false;
            // 
            // chkAllTime_2
            // 
            this.chkAllTime_2.AutoSize = true;
            this.chkAllTime_2.BackColor = System.Drawing.Color.Transparent;
            this.chkAllTime_2.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAllTime_2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkAllTime_2.Location = new System.Drawing.Point(148, 98);
            this.chkAllTime_2.Name = "chkAllTime_2";
            this.chkAllTime_2.Size = new System.Drawing.Size(71, 20);
            this.chkAllTime_2.TabIndex = 1259;
            this.chkAllTime_2.Text = "Evening";
            this.chkAllTime_2.UseVisualStyleBackColor = false;
            // 
            // panelAddInventory
            // 
            this.panelAddInventory.BackColor = System.Drawing.SystemColors.Control;
            this.panelAddInventory.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelAddInventory.Controls.Add(this.frameAddNew);
            this.panelAddInventory.Controls.Add(this.groupBox1);
            this.panelAddInventory.Controls.Add(this.cmdAddNew);
            this.panelAddInventory.Controls.Add(this.frameInventory_1);
            this.panelAddInventory.Controls.Add(this.cboMedDiet);
            this.panelAddInventory.Location = new System.Drawing.Point(6, 5);
            this.panelAddInventory.Name = "panelAddInventory";
            this.panelAddInventory.Size = new System.Drawing.Size(338, 537);
            this.panelAddInventory.TabIndex = 1268;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.frLabels);
            this.groupBox1.Controls.Add(this.cmdAdd);
            this.groupBox1.Controls.Add(this.cmdLabels);
            this.groupBox1.Controls.Add(this.DPickerGiveDate);
            this.groupBox1.Controls.Add(this.btnMore);
            this.groupBox1.Controls.Add(this.cboBoardDaycare);
            this.groupBox1.Controls.Add(this.optDaily_0);
            this.groupBox1.Controls.Add(this.optDaily_1);
            this.groupBox1.Controls.Add(this.CboNumCharges);
            this.groupBox1.Controls.Add(this.lblFlatFee);
            this.groupBox1.Controls.Add(this.txtInst);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.datCboType);
            this.groupBox1.Controls.Add(this.cboDosageUnit);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.cboDosage);
            this.groupBox1.Controls.Add(this.chkTime_1);
            this.groupBox1.Controls.Add(this.chkTime_2);
            this.groupBox1.Controls.Add(this.chkTime_3);
            this.groupBox1.Controls.Add(this.chkTime_0);
            this.groupBox1.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.groupBox1.Location = new System.Drawing.Point(3, 246);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(329, 285);
            this.groupBox1.TabIndex = 1268;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Label Printing Options";
            // 
            // cmdAdd
            // 
            this.cmdAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cmdAdd.ForeColor = System.Drawing.Color.MidnightBlue;
            this.cmdAdd.Image = ((System.Drawing.Image)(resources.GetObject("cmdAdd.Image")));
            this.cmdAdd.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdAdd.Location = new System.Drawing.Point(58, 233);
            this.cmdAdd.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.Size = new System.Drawing.Size(101, 48);
            this.cmdAdd.TabIndex = 1362;
            this.cmdAdd.Text = "Add";
            this.cmdAdd.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdAdd.UseVisualStyleBackColor = true;
            this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
            // 
            // cmdLabels
            // 
            this.cmdLabels.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cmdLabels.ForeColor = System.Drawing.Color.MidnightBlue;
            this.cmdLabels.Image = ((System.Drawing.Image)(resources.GetObject("cmdLabels.Image")));
            this.cmdLabels.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdLabels.Location = new System.Drawing.Point(163, 233);
            this.cmdLabels.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.cmdLabels.Name = "cmdLabels";
            this.cmdLabels.Size = new System.Drawing.Size(101, 48);
            this.cmdLabels.TabIndex = 1363;
            this.cmdLabels.Text = "Print Labels";
            this.cmdLabels.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdLabels.UseVisualStyleBackColor = true;
            this.cmdLabels.Click += new System.EventHandler(this.cmdLabels_Click);
            // 
            // DPickerGiveDate
            // 
            this.DPickerGiveDate.CalendarMonthBackground = System.Drawing.SystemColors.Window;
            this.DPickerGiveDate.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DPickerGiveDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DPickerGiveDate.Location = new System.Drawing.Point(223, 21);
            this.DPickerGiveDate.Name = "DPickerGiveDate";
            this.DPickerGiveDate.Size = new System.Drawing.Size(95, 22);
            this.DPickerGiveDate.TabIndex = 1288;
            // 
            // btnMore
            // 
            this.btnMore.AutoSize = true;
            this.btnMore.BackColor = System.Drawing.Color.Transparent;
            this.btnMore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMore.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btnMore.Location = new System.Drawing.Point(244, 179);
            this.btnMore.Name = "btnMore";
            this.btnMore.Size = new System.Drawing.Size(31, 13);
            this.btnMore.TabIndex = 1286;
            this.btnMore.Text = "More";
            this.btnMore.Click += new System.EventHandler(this.btnMore_Click);
            // 
            // cboBoardDaycare
            // 
            this.cboBoardDaycare.BackColor = System.Drawing.SystemColors.MenuBar;
            this.cboBoardDaycare.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBoardDaycare.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBoardDaycare.FormattingEnabled = true;
            this.cboBoardDaycare.Location = new System.Drawing.Point(27, 203);
            this.cboBoardDaycare.Name = "cboBoardDaycare";
            this.cboBoardDaycare.Size = new System.Drawing.Size(265, 25);
            this.cboBoardDaycare.TabIndex = 1285;
            // 
            // optDaily_0
            // 
            this.optDaily_0.AutoSize = true;
            this.optDaily_0.BackColor = System.Drawing.Color.Transparent;
            this.optDaily_0.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optDaily_0.ForeColor = System.Drawing.Color.MidnightBlue;
            this.optDaily_0.Location = new System.Drawing.Point(144, 39);
            this.optDaily_0.Name = "optDaily_0";
            this.optDaily_0.Size = new System.Drawing.Size(52, 20);
            this.optDaily_0.TabIndex = 1283;
            this.optDaily_0.TabStop = true;
            this.optDaily_0.Text = "Daily";
            this.optDaily_0.UseVisualStyleBackColor = false;
            // 
            // optDaily_1
            // 
            this.optDaily_1.AutoSize = true;
            this.optDaily_1.BackColor = System.Drawing.Color.Transparent;
            this.optDaily_1.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optDaily_1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.optDaily_1.Location = new System.Drawing.Point(144, 21);
            this.optDaily_1.Name = "optDaily_1";
            this.optDaily_1.Size = new System.Drawing.Size(73, 20);
            this.optDaily_1.TabIndex = 1282;
            this.optDaily_1.TabStop = true;
            this.optDaily_1.Text = "On Date";
            this.optDaily_1.UseVisualStyleBackColor = false;
            this.optDaily_1.CheckedChanged += new System.EventHandler(this.optDaily_1_CheckedChanged);
            // 
            // CboNumCharges
            // 
            this.CboNumCharges.BackColor = System.Drawing.SystemColors.MenuBar;
            this.CboNumCharges.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboNumCharges.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CboNumCharges.FormattingEnabled = true;
            this.CboNumCharges.Items.AddRange(new object[] {
            "1",
            "0",
            "2",
            "3",
            "4",
            "5",
            "6"});
            this.CboNumCharges.Location = new System.Drawing.Point(191, 175);
            this.CboNumCharges.Name = "CboNumCharges";
            this.CboNumCharges.Size = new System.Drawing.Size(39, 25);
            this.CboNumCharges.TabIndex = 1280;
            // 
            // lblFlatFee
            // 
            this.lblFlatFee.AutoSize = true;
            this.lblFlatFee.BackColor = System.Drawing.Color.Transparent;
            this.lblFlatFee.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblFlatFee.Location = new System.Drawing.Point(29, 179);
            this.lblFlatFee.Name = "lblFlatFee";
            this.lblFlatFee.Size = new System.Drawing.Size(156, 16);
            this.lblFlatFee.TabIndex = 1279;
            this.lblFlatFee.Text = "Numbr of charge per day";
            // 
            // txtInst
            // 
            this.txtInst.BackColor = System.Drawing.SystemColors.MenuBar;
            this.txtInst.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInst.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInst.Location = new System.Drawing.Point(27, 142);
            this.txtInst.Name = "txtInst";
            this.txtInst.Size = new System.Drawing.Size(265, 26);
            this.txtInst.TabIndex = 1272;
            this.txtInst.Tag = "";
            this.txtInst.Text = "No Instructions";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.DimGray;
            this.label4.Location = new System.Drawing.Point(201, 95);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 16);
            this.label4.TabIndex = 1278;
            this.label4.Text = "Dose";
            // 
            // datCboType
            // 
            this.datCboType.BackColor = System.Drawing.SystemColors.MenuBar;
            this.datCboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.datCboType.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.datCboType.FormattingEnabled = true;
            this.datCboType.Location = new System.Drawing.Point(27, 113);
            this.datCboType.Name = "datCboType";
            this.datCboType.Size = new System.Drawing.Size(104, 25);
            this.datCboType.TabIndex = 1276;
            // 
            // cboDosageUnit
            // 
            this.cboDosageUnit.BackColor = System.Drawing.SystemColors.MenuBar;
            this.cboDosageUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDosageUnit.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDosageUnit.FormattingEnabled = true;
            this.cboDosageUnit.Location = new System.Drawing.Point(219, 113);
            this.cboDosageUnit.Name = "cboDosageUnit";
            this.cboDosageUnit.Size = new System.Drawing.Size(69, 25);
            this.cboDosageUnit.TabIndex = 1274;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.Color.DimGray;
            this.label8.Location = new System.Drawing.Point(66, 95);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(37, 16);
            this.label8.TabIndex = 1273;
            this.label8.Text = "Type";
            // 
            // cboDosage
            // 
            this.cboDosage.BackColor = System.Drawing.SystemColors.MenuBar;
            this.cboDosage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDosage.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDosage.FormattingEnabled = true;
            this.cboDosage.Location = new System.Drawing.Point(147, 113);
            this.cboDosage.Name = "cboDosage";
            this.cboDosage.Size = new System.Drawing.Size(69, 25);
            this.cboDosage.TabIndex = 1269;
            // 
            // chkTime_1
            // 
            this.chkTime_1.AutoSize = true;
            this.chkTime_1.BackColor = System.Drawing.Color.Transparent;
            this.chkTime_1.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTime_1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkTime_1.Location = new System.Drawing.Point(20, 37);
            this.chkTime_1.Name = "chkTime_1";
            this.chkTime_1.Size = new System.Drawing.Size(79, 20);
            this.chkTime_1.TabIndex = 1268;
            this.chkTime_1.Text = "Afternoon";
            this.chkTime_1.UseVisualStyleBackColor = false;
            // 
            // chkTime_2
            // 
            this.chkTime_2.AutoSize = true;
            this.chkTime_2.BackColor = System.Drawing.Color.Transparent;
            this.chkTime_2.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTime_2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkTime_2.Location = new System.Drawing.Point(20, 56);
            this.chkTime_2.Name = "chkTime_2";
            this.chkTime_2.Size = new System.Drawing.Size(71, 20);
            this.chkTime_2.TabIndex = 1267;
            this.chkTime_2.Text = "Evening";
            this.chkTime_2.UseVisualStyleBackColor = false;
            // 
            // chkTime_3
            // 
            this.chkTime_3.AutoSize = true;
            this.chkTime_3.BackColor = System.Drawing.Color.Transparent;
            this.chkTime_3.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTime_3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkTime_3.Location = new System.Drawing.Point(20, 78);
            this.chkTime_3.Name = "chkTime_3";
            this.chkTime_3.Size = new System.Drawing.Size(86, 20);
            this.chkTime_3.TabIndex = 1266;
            this.chkTime_3.Text = "As Needed";
            this.chkTime_3.UseVisualStyleBackColor = false;
            this.chkTime_3.CheckedChanged += new System.EventHandler(this.chkTime_3_CheckedChanged);
            // 
            // chkTime_0
            // 
            this.chkTime_0.AutoSize = true;
            this.chkTime_0.BackColor = System.Drawing.Color.Transparent;
            this.chkTime_0.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTime_0.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkTime_0.Location = new System.Drawing.Point(20, 18);
            this.chkTime_0.Name = "chkTime_0";
            this.chkTime_0.Size = new System.Drawing.Size(71, 20);
            this.chkTime_0.TabIndex = 1265;
            this.chkTime_0.Text = "Morning";
            this.chkTime_0.UseVisualStyleBackColor = false;
            // 
            // cmdAddNew
            // 
            this.cmdAddNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cmdAddNew.ForeColor = System.Drawing.Color.MidnightBlue;
            this.cmdAddNew.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdAddNew.Location = new System.Drawing.Point(61, 4);
            this.cmdAddNew.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.cmdAddNew.Name = "cmdAddNew";
            this.cmdAddNew.Size = new System.Drawing.Size(217, 24);
            this.cmdAddNew.TabIndex = 1362;
            this.cmdAddNew.Text = "Add New Item to Inventory";
            this.cmdAddNew.UseVisualStyleBackColor = true;
            this.cmdAddNew.Click += new System.EventHandler(this.cmdAddNew_Click);
            // 
            // frameInventory_1
            // 
            this.frameInventory_1.Controls.Add(this.btnRefresh);
            this.frameInventory_1.Controls.Add(this.label2);
            this.frameInventory_1.Controls.Add(this.dGridInventory);
            this.frameInventory_1.Controls.Add(this.txtSearch);
            this.frameInventory_1.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.frameInventory_1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frameInventory_1.Location = new System.Drawing.Point(3, 55);
            this.frameInventory_1.Name = "frameInventory_1";
            this.frameInventory_1.Size = new System.Drawing.Size(329, 185);
            this.frameInventory_1.TabIndex = 1268;
            this.frameInventory_1.TabStop = false;
            this.frameInventory_1.Text = "Search Inventory ";
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackColor = System.Drawing.Color.Transparent;
            this.btnRefresh.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRefresh.BackgroundImage")));
            this.btnRefresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.FlatAppearance.BorderSize = 0;
            this.btnRefresh.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnRefresh.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefresh.Location = new System.Drawing.Point(291, 22);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(32, 31);
            this.btnRefresh.TabIndex = 1362;
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label2.Location = new System.Drawing.Point(17, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 15);
            this.label2.TabIndex = 1246;
            this.label2.Text = "Search by Name";
            // 
            // dGridInventory
            // 
            this.dGridInventory.AllowUserToAddRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dGridInventory.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dGridInventory.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dGridInventory.BackgroundColor = System.Drawing.Color.Silver;
            this.dGridInventory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGridInventory.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.dGridInventory.Location = new System.Drawing.Point(6, 54);
            this.dGridInventory.Name = "dGridInventory";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dGridInventory.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dGridInventory.RowHeadersVisible = false;
            this.dGridInventory.RowHeadersWidth = 115;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dGridInventory.RowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dGridInventory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dGridInventory.Size = new System.Drawing.Size(317, 128);
            this.dGridInventory.TabIndex = 1242;
            this.dGridInventory.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGridInventory_CellClick);
            this.dGridInventory.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGridInventory_CellValueChanged);
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = System.Drawing.SystemColors.MenuBar;
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearch.Location = new System.Drawing.Point(118, 24);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(169, 26);
            this.txtSearch.TabIndex = 1245;
            this.txtSearch.Tag = "";
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // cboMedDiet
            // 
            this.cboMedDiet.BackColor = System.Drawing.SystemColors.MenuBar;
            this.cboMedDiet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMedDiet.FormattingEnabled = true;
            this.cboMedDiet.Location = new System.Drawing.Point(207, 34);
            this.cboMedDiet.Name = "cboMedDiet";
            this.cboMedDiet.Size = new System.Drawing.Size(102, 21);
            this.cboMedDiet.TabIndex = 1244;
            this.cboMedDiet.SelectedIndexChanged += new System.EventHandler(this.cboMedDiet_SelectedIndexChanged);
            // 
            // frmAlreadyScheduled
            // 
            this.frmAlreadyScheduled.Controls.Add(this.panelFees);
            this.frmAlreadyScheduled.Controls.Add(this.pictureBox13);
            this.frmAlreadyScheduled.Controls.Add(this.lblNumMedDiet);
            this.frmAlreadyScheduled.Controls.Add(this.lblNoMedDiet);
            this.frmAlreadyScheduled.Controls.Add(this.lblPetName);
            this.frmAlreadyScheduled.Controls.Add(this.dGridMedDiet);
            this.frmAlreadyScheduled.Controls.Add(this.daycare);
            this.frmAlreadyScheduled.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.frmAlreadyScheduled.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmAlreadyScheduled.Location = new System.Drawing.Point(349, -2);
            this.frmAlreadyScheduled.Name = "frmAlreadyScheduled";
            this.frmAlreadyScheduled.Size = new System.Drawing.Size(694, 545);
            this.frmAlreadyScheduled.TabIndex = 1362;
            this.frmAlreadyScheduled.TabStop = false;
            this.frmAlreadyScheduled.Text = "Pet Information";
            // 
            // panelFees
            // 
            this.panelFees.BackColor = System.Drawing.SystemColors.Control;
            this.panelFees.Location = new System.Drawing.Point(516, 125);
            this.panelFees.Name = "panelFees";
            this.panelFees.Size = new System.Drawing.Size(136, 42);
            this.panelFees.TabIndex = 1378;
            // 
            // pictureBox13
            // 
            this.pictureBox13.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox13.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox13.BackgroundImage")));
            this.pictureBox13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox13.Enabled = false;
            this.pictureBox13.ErrorImage = null;
            this.pictureBox13.InitialImage = null;
            this.pictureBox13.Location = new System.Drawing.Point(47, 97);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new System.Drawing.Size(200, 71);
            this.pictureBox13.TabIndex = 1376;
            this.pictureBox13.TabStop = false;
            // 
            // lblNumMedDiet
            // 
            this.lblNumMedDiet.AutoSize = true;
            this.lblNumMedDiet.BackColor = System.Drawing.Color.Transparent;
            this.lblNumMedDiet.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblNumMedDiet.Location = new System.Drawing.Point(24, 47);
            this.lblNumMedDiet.Name = "lblNumMedDiet";
            this.lblNumMedDiet.Size = new System.Drawing.Size(15, 16);
            this.lblNumMedDiet.TabIndex = 1365;
            this.lblNumMedDiet.Text = "0";
            // 
            // lblNoMedDiet
            // 
            this.lblNoMedDiet.AutoSize = true;
            this.lblNoMedDiet.BackColor = System.Drawing.Color.Transparent;
            this.lblNoMedDiet.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblNoMedDiet.Location = new System.Drawing.Point(45, 47);
            this.lblNoMedDiet.Name = "lblNoMedDiet";
            this.lblNoMedDiet.Size = new System.Drawing.Size(156, 16);
            this.lblNoMedDiet.TabIndex = 1364;
            this.lblNoMedDiet.Text = "Numbr of charge per day";
            // 
            // lblPetName
            // 
            this.lblPetName.AutoSize = true;
            this.lblPetName.BackColor = System.Drawing.Color.Transparent;
            this.lblPetName.Font = new System.Drawing.Font("Century Gothic", 18F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPetName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblPetName.Location = new System.Drawing.Point(276, 28);
            this.lblPetName.Name = "lblPetName";
            this.lblPetName.Size = new System.Drawing.Size(20, 30);
            this.lblPetName.TabIndex = 1266;
            this.lblPetName.Text = "f";
            // 
            // daycare
            // 
            this.daycare.BackColor = System.Drawing.Color.Transparent;
            this.daycare.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("daycare.BackgroundImage")));
            this.daycare.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.daycare.Enabled = false;
            this.daycare.ErrorImage = null;
            this.daycare.InitialImage = null;
            this.daycare.Location = new System.Drawing.Point(504, 73);
            this.daycare.Name = "daycare";
            this.daycare.Size = new System.Drawing.Size(192, 95);
            this.daycare.TabIndex = 1377;
            this.daycare.TabStop = false;
            // 
            // frmMedDiet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1050, 546);
            this.Controls.Add(this.frmAlreadyScheduled);
            this.Controls.Add(this.panelAddInventory);
            this.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1066, 585);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1066, 585);
            this.Name = "frmMedDiet";
            this.ShowInTaskbar = false;
            this.Text = "Medications and Diets";
            this.Load += new System.EventHandler(this.frmMedDiet_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmMedDiet_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.dGridMedDiet)).EndInit();
            this.frameAddNew.ResumeLayout(false);
            this.frameAddNew.PerformLayout();
            this.frLabels.ResumeLayout(false);
            this.frLabels.PerformLayout();
            this.panelAddInventory.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.frameInventory_1.ResumeLayout(false);
            this.frameInventory_1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGridInventory)).EndInit();
            this.frmAlreadyScheduled.ResumeLayout(false);
            this.frmAlreadyScheduled.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.daycare)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dGridMedDiet;
        private System.Windows.Forms.GroupBox frameAddNew;
        private System.Windows.Forms.GroupBox frLabels;
        private System.Windows.Forms.Button cmdAddNewDietMed;
        private System.Windows.Forms.MaskedTextBox txtAddNewName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Panel panelAddInventory;
        private System.Windows.Forms.GroupBox frameInventory_1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView dGridInventory;
        private System.Windows.Forms.MaskedTextBox txtSearch;
        private System.Windows.Forms.ComboBox cboMedDiet;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Button cmdAddNew;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.CheckBox chkAllTime_1;
        private System.Windows.Forms.CheckBox chkAllTime_0;
        private System.Windows.Forms.CheckBox chkAllTime_2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DateTimePicker DPickerGiveDate;
        private System.Windows.Forms.Label btnMore;
        private System.Windows.Forms.ComboBox cboBoardDaycare;
        private System.Windows.Forms.RadioButton optDaily_0;
        private System.Windows.Forms.RadioButton optDaily_1;
        private System.Windows.Forms.ComboBox CboNumCharges;
        private System.Windows.Forms.Label lblFlatFee;
        private System.Windows.Forms.MaskedTextBox txtInst;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox datCboType;
        private System.Windows.Forms.ComboBox cboDosageUnit;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cboDosage;
        private System.Windows.Forms.CheckBox chkTime_1;
        private System.Windows.Forms.CheckBox chkTime_2;
        private System.Windows.Forms.CheckBox chkTime_3;
        private System.Windows.Forms.CheckBox chkTime_0;
        private System.Windows.Forms.Button cmdAdd;
        private System.Windows.Forms.Button cmdLabels;
        private System.Windows.Forms.GroupBox frmAlreadyScheduled;
        private System.Windows.Forms.Label lblNoMedDiet;
        private System.Windows.Forms.Label lblPetName;
        private System.Windows.Forms.Label lblNumMedDiet;
        private System.Windows.Forms.Button cmdCloseReservationInfo;
        private System.Windows.Forms.Button cmdLabelClose;
        private System.Windows.Forms.PictureBox pictureBox13;
        private System.Windows.Forms.PictureBox daycare;
        private System.Windows.Forms.Panel panelFees;
    }
}

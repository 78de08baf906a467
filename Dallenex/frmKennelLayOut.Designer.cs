namespace Dallenex
{
    partial class frmKennelLayOut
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKennelLayOut));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblSection5 = new System.Windows.Forms.Label();
            this.lblSection4 = new System.Windows.Forms.Label();
            this.lblSection3 = new System.Windows.Forms.Label();
            this.lblSection2 = new System.Windows.Forms.Label();
            this.lblSection1 = new System.Windows.Forms.Label();
            this.btnSection2 = new System.Windows.Forms.Button();
            this.btnSection5 = new System.Windows.Forms.Button();
            this.btnSection4 = new System.Windows.Forms.Button();
            this.btnSection3 = new System.Windows.Forms.Button();
            this.btnSection1 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.pictureBox19 = new System.Windows.Forms.PictureBox();
            this.label29 = new System.Windows.Forms.Label();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox17 = new System.Windows.Forms.PictureBox();
            this.label30 = new System.Windows.Forms.Label();
            this.cmboRuns = new System.Windows.Forms.ComboBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnprivious = new System.Windows.Forms.Button();
            this.dtShowing = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.dgvLayout = new System.Windows.Forms.DataGridView();
            this.lblRunCode = new System.Windows.Forms.Label();
            this.pnlShow = new System.Windows.Forms.Panel();
            this.cmboShowing = new System.Windows.Forms.ComboBox();
            this.btnNumberOfDate = new System.Windows.Forms.Button();
            this.dgvShowing = new System.Windows.Forms.DataGridView();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.petGropuBox = new System.Windows.Forms.GroupBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblPetName = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblpetrecord = new System.Windows.Forms.Label();
            this.lblpetrecord1 = new System.Windows.Forms.Label();
            this.lblpetrecord2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLayout)).BeginInit();
            this.pnlShow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShowing)).BeginInit();
            this.petGropuBox.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblSection5
            // 
            this.lblSection5.AutoSize = true;
            this.lblSection5.BackColor = System.Drawing.Color.Transparent;
            this.lblSection5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSection5.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSection5.ForeColor = System.Drawing.Color.White;
            this.lblSection5.Image = ((System.Drawing.Image)(resources.GetObject("lblSection5.Image")));
            this.lblSection5.Location = new System.Drawing.Point(29, 125);
            this.lblSection5.Name = "lblSection5";
            this.lblSection5.Size = new System.Drawing.Size(66, 16);
            this.lblSection5.TabIndex = 1339;
            this.lblSection5.Text = "Show Only";
            this.lblSection5.Click += new System.EventHandler(this.btnSection5_Click);
            // 
            // lblSection4
            // 
            this.lblSection4.AutoSize = true;
            this.lblSection4.BackColor = System.Drawing.Color.Transparent;
            this.lblSection4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSection4.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSection4.ForeColor = System.Drawing.Color.White;
            this.lblSection4.Image = ((System.Drawing.Image)(resources.GetObject("lblSection4.Image")));
            this.lblSection4.Location = new System.Drawing.Point(29, 100);
            this.lblSection4.Name = "lblSection4";
            this.lblSection4.Size = new System.Drawing.Size(66, 16);
            this.lblSection4.TabIndex = 1338;
            this.lblSection4.Text = "Show Only";
            this.lblSection4.Click += new System.EventHandler(this.btnSection4_Click);
            // 
            // lblSection3
            // 
            this.lblSection3.AutoSize = true;
            this.lblSection3.BackColor = System.Drawing.Color.Transparent;
            this.lblSection3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSection3.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSection3.ForeColor = System.Drawing.Color.White;
            this.lblSection3.Image = ((System.Drawing.Image)(resources.GetObject("lblSection3.Image")));
            this.lblSection3.Location = new System.Drawing.Point(29, 73);
            this.lblSection3.Name = "lblSection3";
            this.lblSection3.Size = new System.Drawing.Size(66, 16);
            this.lblSection3.TabIndex = 1337;
            this.lblSection3.Text = "Show Only";
            this.lblSection3.Click += new System.EventHandler(this.btnSection3_Click);
            // 
            // lblSection2
            // 
            this.lblSection2.AutoSize = true;
            this.lblSection2.BackColor = System.Drawing.Color.Transparent;
            this.lblSection2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSection2.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSection2.ForeColor = System.Drawing.Color.White;
            this.lblSection2.Image = ((System.Drawing.Image)(resources.GetObject("lblSection2.Image")));
            this.lblSection2.Location = new System.Drawing.Point(29, 46);
            this.lblSection2.Name = "lblSection2";
            this.lblSection2.Size = new System.Drawing.Size(66, 16);
            this.lblSection2.TabIndex = 1336;
            this.lblSection2.Text = "Show Only";
            this.lblSection2.Click += new System.EventHandler(this.btnSection2_Click);
            // 
            // lblSection1
            // 
            this.lblSection1.AutoSize = true;
            this.lblSection1.BackColor = System.Drawing.Color.Transparent;
            this.lblSection1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSection1.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSection1.ForeColor = System.Drawing.Color.White;
            this.lblSection1.Image = ((System.Drawing.Image)(resources.GetObject("lblSection1.Image")));
            this.lblSection1.Location = new System.Drawing.Point(31, 19);
            this.lblSection1.Name = "lblSection1";
            this.lblSection1.Size = new System.Drawing.Size(66, 16);
            this.lblSection1.TabIndex = 1335;
            this.lblSection1.Text = "Show Only";
            this.lblSection1.Click += new System.EventHandler(this.btnSection1_Click);
            // 
            // btnSection2
            // 
            this.btnSection2.BackColor = System.Drawing.Color.Transparent;
            this.btnSection2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSection2.BackgroundImage")));
            this.btnSection2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSection2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSection2.FlatAppearance.BorderSize = 0;
            this.btnSection2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSection2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSection2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSection2.Location = new System.Drawing.Point(19, 43);
            this.btnSection2.Name = "btnSection2";
            this.btnSection2.Size = new System.Drawing.Size(99, 21);
            this.btnSection2.TabIndex = 1076;
            this.btnSection2.UseVisualStyleBackColor = false;
            this.btnSection2.Click += new System.EventHandler(this.btnSection2_Click);
            // 
            // btnSection5
            // 
            this.btnSection5.BackColor = System.Drawing.Color.Transparent;
            this.btnSection5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSection5.BackgroundImage")));
            this.btnSection5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSection5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSection5.FlatAppearance.BorderSize = 0;
            this.btnSection5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSection5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSection5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSection5.Location = new System.Drawing.Point(19, 123);
            this.btnSection5.Name = "btnSection5";
            this.btnSection5.Size = new System.Drawing.Size(99, 21);
            this.btnSection5.TabIndex = 1075;
            this.btnSection5.UseVisualStyleBackColor = false;
            this.btnSection5.Click += new System.EventHandler(this.btnSection5_Click);
            // 
            // btnSection4
            // 
            this.btnSection4.BackColor = System.Drawing.Color.Transparent;
            this.btnSection4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSection4.BackgroundImage")));
            this.btnSection4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSection4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSection4.FlatAppearance.BorderSize = 0;
            this.btnSection4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSection4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSection4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSection4.Location = new System.Drawing.Point(19, 96);
            this.btnSection4.Name = "btnSection4";
            this.btnSection4.Size = new System.Drawing.Size(99, 21);
            this.btnSection4.TabIndex = 1074;
            this.btnSection4.UseVisualStyleBackColor = false;
            this.btnSection4.Click += new System.EventHandler(this.btnSection4_Click);
            // 
            // btnSection3
            // 
            this.btnSection3.BackColor = System.Drawing.Color.Transparent;
            this.btnSection3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSection3.BackgroundImage")));
            this.btnSection3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSection3.FlatAppearance.BorderSize = 0;
            this.btnSection3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSection3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSection3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSection3.Location = new System.Drawing.Point(19, 70);
            this.btnSection3.Name = "btnSection3";
            this.btnSection3.Size = new System.Drawing.Size(99, 21);
            this.btnSection3.TabIndex = 1073;
            this.btnSection3.UseVisualStyleBackColor = false;
            this.btnSection3.Click += new System.EventHandler(this.btnSection3_Click);
            // 
            // btnSection1
            // 
            this.btnSection1.BackColor = System.Drawing.Color.Transparent;
            this.btnSection1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSection1.BackgroundImage")));
            this.btnSection1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSection1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSection1.FlatAppearance.BorderSize = 0;
            this.btnSection1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSection1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSection1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSection1.Location = new System.Drawing.Point(20, 17);
            this.btnSection1.Name = "btnSection1";
            this.btnSection1.Size = new System.Drawing.Size(99, 21);
            this.btnSection1.TabIndex = 1072;
            this.btnSection1.UseVisualStyleBackColor = false;
            this.btnSection1.Click += new System.EventHandler(this.btnSection1_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(15, 161);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 16);
            this.label2.TabIndex = 1334;
            this.label2.Text = "Leave";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Silver;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox1.Enabled = false;
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(113, 119);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(17, 17);
            this.pictureBox1.TabIndex = 1331;
            this.pictureBox1.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(15, 119);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 16);
            this.label3.TabIndex = 1332;
            this.label3.Text = "Selected";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Red;
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox2.Enabled = false;
            this.pictureBox2.ErrorImage = null;
            this.pictureBox2.InitialImage = null;
            this.pictureBox2.Location = new System.Drawing.Point(113, 140);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(17, 17);
            this.pictureBox2.TabIndex = 1333;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Yellow;
            this.pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox3.Enabled = false;
            this.pictureBox3.ErrorImage = null;
            this.pictureBox3.InitialImage = null;
            this.pictureBox3.Location = new System.Drawing.Point(113, 161);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(17, 17);
            this.pictureBox3.TabIndex = 1335;
            this.pictureBox3.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(15, 140);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 16);
            this.label4.TabIndex = 1336;
            this.label4.Text = "Didn't Leave";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(15, 98);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(66, 16);
            this.label28.TabIndex = 1328;
            this.label28.Text = "Occupied";
            // 
            // pictureBox19
            // 
            this.pictureBox19.BackColor = System.Drawing.Color.Lime;
            this.pictureBox19.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox19.Enabled = false;
            this.pictureBox19.ErrorImage = null;
            this.pictureBox19.InitialImage = null;
            this.pictureBox19.Location = new System.Drawing.Point(113, 56);
            this.pictureBox19.Name = "pictureBox19";
            this.pictureBox19.Size = new System.Drawing.Size(17, 17);
            this.pictureBox19.TabIndex = 1325;
            this.pictureBox19.TabStop = false;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(15, 56);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(65, 16);
            this.label29.TabIndex = 1326;
            this.label29.Text = "Available";
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.Color.Azure;
            this.pictureBox6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox6.Enabled = false;
            this.pictureBox6.ErrorImage = null;
            this.pictureBox6.InitialImage = null;
            this.pictureBox6.Location = new System.Drawing.Point(113, 77);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(17, 17);
            this.pictureBox6.TabIndex = 1327;
            this.pictureBox6.TabStop = false;
            // 
            // pictureBox17
            // 
            this.pictureBox17.BackColor = System.Drawing.Color.DarkOrange;
            this.pictureBox17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox17.Enabled = false;
            this.pictureBox17.ErrorImage = null;
            this.pictureBox17.InitialImage = null;
            this.pictureBox17.Location = new System.Drawing.Point(113, 98);
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox17.Size = new System.Drawing.Size(17, 17);
            this.pictureBox17.TabIndex = 1329;
            this.pictureBox17.TabStop = false;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(15, 77);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(81, 16);
            this.label30.TabIndex = 1330;
            this.label30.Text = "Other Empty";
            // 
            // cmboRuns
            // 
            this.cmboRuns.BackColor = System.Drawing.SystemColors.MenuBar;
            this.cmboRuns.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboRuns.Font = new System.Drawing.Font("Century Gothic", 8.5F);
            this.cmboRuns.FormattingEnabled = true;
            this.cmboRuns.Items.AddRange(new object[] {
            "All Runs",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.cmboRuns.Location = new System.Drawing.Point(8, 23);
            this.cmboRuns.Name = "cmboRuns";
            this.cmboRuns.Size = new System.Drawing.Size(131, 24);
            this.cmboRuns.TabIndex = 1323;
            this.cmboRuns.SelectedIndexChanged += new System.EventHandler(this.cmboRuns_SelectedIndexChanged);
            this.cmboRuns.DropDownClosed += new System.EventHandler(this.cmboRuns_DropDownClosed);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.btnNext);
            this.panel3.Controls.Add(this.btnprivious);
            this.panel3.Controls.Add(this.dtShowing);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Location = new System.Drawing.Point(13, 45);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(148, 61);
            this.panel3.TabIndex = 1340;
            // 
            // btnNext
            // 
            this.btnNext.BackColor = System.Drawing.Color.Transparent;
            this.btnNext.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNext.BackgroundImage")));
            this.btnNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNext.FlatAppearance.BorderSize = 0;
            this.btnNext.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnNext.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNext.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNext.ForeColor = System.Drawing.Color.White;
            this.btnNext.Location = new System.Drawing.Point(120, 30);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(18, 20);
            this.btnNext.TabIndex = 1346;
            this.btnNext.UseVisualStyleBackColor = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnprivious
            // 
            this.btnprivious.BackColor = System.Drawing.Color.Transparent;
            this.btnprivious.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnprivious.BackgroundImage")));
            this.btnprivious.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnprivious.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnprivious.FlatAppearance.BorderSize = 0;
            this.btnprivious.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnprivious.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnprivious.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnprivious.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnprivious.ForeColor = System.Drawing.Color.White;
            this.btnprivious.Location = new System.Drawing.Point(7, 30);
            this.btnprivious.Name = "btnprivious";
            this.btnprivious.Size = new System.Drawing.Size(18, 20);
            this.btnprivious.TabIndex = 1346;
            this.btnprivious.UseVisualStyleBackColor = false;
            this.btnprivious.Click += new System.EventHandler(this.btnprivious_Click);
            // 
            // dtShowing
            // 
            this.dtShowing.CalendarMonthBackground = System.Drawing.SystemColors.Window;
            this.dtShowing.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtShowing.CustomFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern; // without one Mono shows no date and its Text setter throws
            this.dtShowing.Location = new System.Drawing.Point(29, 30);
            this.dtShowing.Name = "dtShowing";
            this.dtShowing.Size = new System.Drawing.Size(84, 20);
            this.dtShowing.TabIndex = 1342;
            this.dtShowing.CloseUp += new System.EventHandler(this.dtShowing_CloseUp);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label5.Location = new System.Drawing.Point(2, -3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(124, 20);
            this.label5.TabIndex = 1340;
            this.label5.Text = "Showing Layout";
            // 
            // dgvLayout
            // 
            this.dgvLayout.AllowUserToAddRows = false;
            this.dgvLayout.AllowUserToDeleteRows = false;
            this.dgvLayout.AllowUserToResizeColumns = false;
            this.dgvLayout.AllowUserToResizeRows = false;
            this.dgvLayout.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLayout.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedVertical;
            this.dgvLayout.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLayout.ColumnHeadersVisible = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Lime;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLayout.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvLayout.Location = new System.Drawing.Point(168, 45);
            this.dgvLayout.Name = "dgvLayout";
            this.dgvLayout.RowHeadersVisible = false;
            this.dgvLayout.RowTemplate.Height = 20;
            this.dgvLayout.Size = new System.Drawing.Size(590, 545);
            this.dgvLayout.TabIndex = 1344;
            this.dgvLayout.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvLayout_CellMouseClick);
            this.dgvLayout.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvLayout_CellMouseDoubleClick);
            this.dgvLayout.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvLayout_KeyDown_1);
            // 
            // lblRunCode
            // 
            this.lblRunCode.AutoSize = true;
            this.lblRunCode.BackColor = System.Drawing.Color.Transparent;
            this.lblRunCode.Font = new System.Drawing.Font("Century Gothic", 21F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRunCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblRunCode.Location = new System.Drawing.Point(186, 5);
            this.lblRunCode.Name = "lblRunCode";
            this.lblRunCode.Size = new System.Drawing.Size(23, 34);
            this.lblRunCode.TabIndex = 1345;
            this.lblRunCode.Text = "f";
            // 
            // pnlShow
            // 
            this.pnlShow.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlShow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlShow.Controls.Add(this.cmboShowing);
            this.pnlShow.Controls.Add(this.btnNumberOfDate);
            this.pnlShow.Controls.Add(this.dgvShowing);
            this.pnlShow.Controls.Add(this.label7);
            this.pnlShow.Controls.Add(this.label8);
            this.pnlShow.Location = new System.Drawing.Point(761, 45);
            this.pnlShow.Name = "pnlShow";
            this.pnlShow.Size = new System.Drawing.Size(212, 546);
            this.pnlShow.TabIndex = 1343;
            // 
            // cmboShowing
            // 
            this.cmboShowing.BackColor = System.Drawing.SystemColors.MenuBar;
            this.cmboShowing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboShowing.FormattingEnabled = true;
            this.cmboShowing.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "14",
            "21",
            "30"});
            this.cmboShowing.Location = new System.Drawing.Point(66, 14);
            this.cmboShowing.Name = "cmboShowing";
            this.cmboShowing.Size = new System.Drawing.Size(57, 21);
            this.cmboShowing.TabIndex = 1337;
            this.cmboShowing.SelectedIndexChanged += new System.EventHandler(this.cmboShowing_SelectedIndexChanged);
            // 
            // btnNumberOfDate
            // 
            this.btnNumberOfDate.BackColor = System.Drawing.Color.Transparent;
            this.btnNumberOfDate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNumberOfDate.BackgroundImage")));
            this.btnNumberOfDate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNumberOfDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNumberOfDate.FlatAppearance.BorderSize = 0;
            this.btnNumberOfDate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnNumberOfDate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnNumberOfDate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNumberOfDate.Location = new System.Drawing.Point(172, 13);
            this.btnNumberOfDate.Name = "btnNumberOfDate";
            this.btnNumberOfDate.Size = new System.Drawing.Size(23, 24);
            this.btnNumberOfDate.TabIndex = 1348;
            this.btnNumberOfDate.UseVisualStyleBackColor = false;
            this.btnNumberOfDate.Click += new System.EventHandler(this.btnNumberOfDate_Click);
            // 
            // dgvShowing
            // 
            this.dgvShowing.AllowUserToAddRows = false;
            this.dgvShowing.AllowUserToDeleteRows = false;
            this.dgvShowing.AllowUserToResizeColumns = false;
            this.dgvShowing.AllowUserToResizeRows = false;
            this.dgvShowing.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvShowing.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvShowing.ColumnHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvShowing.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvShowing.Location = new System.Drawing.Point(2, 46);
            this.dgvShowing.Name = "dgvShowing";
            this.dgvShowing.ReadOnly = true;
            this.dgvShowing.RowHeadersVisible = false;
            this.dgvShowing.RowTemplate.Height = 20;
            this.dgvShowing.Size = new System.Drawing.Size(205, 498);
            this.dgvShowing.TabIndex = 1346;
            this.dgvShowing.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvShowing_MouseDoubleClick);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(5, 15);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 15);
            this.label7.TabIndex = 1337;
            this.label7.Text = "Showing";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(127, 15);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(39, 15);
            this.label8.TabIndex = 1347;
            this.label8.Text = "Dates";
            // 
            // petGropuBox
            // 
            this.petGropuBox.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.petGropuBox.Controls.Add(this.btnSave);
            this.petGropuBox.Controls.Add(this.lblPetName);
            this.petGropuBox.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.petGropuBox.ForeColor = System.Drawing.Color.MidnightBlue;
            this.petGropuBox.Location = new System.Drawing.Point(12, 112);
            this.petGropuBox.Name = "petGropuBox";
            this.petGropuBox.Size = new System.Drawing.Size(149, 126);
            this.petGropuBox.TabIndex = 1346;
            this.petGropuBox.TabStop = false;
            this.petGropuBox.Text = "Select Pet";
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Location = new System.Drawing.Point(39, 53);
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Save"; // its icon is blank: the text shows where the chosen run is handed to the booking
            this.btnSave.Size = new System.Drawing.Size(71, 56);
            this.btnSave.TabIndex = 1348;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblPetName
            // 
            this.lblPetName.AutoSize = true;
            this.lblPetName.BackColor = System.Drawing.Color.Transparent;
            this.lblPetName.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPetName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblPetName.Location = new System.Drawing.Point(19, 25);
            this.lblPetName.Name = "lblPetName";
            this.lblPetName.Size = new System.Drawing.Size(75, 17);
            this.lblPetName.TabIndex = 1347;
            this.lblPetName.Text = "petName";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.groupBox1.Controls.Add(this.lblSection5);
            this.groupBox1.Controls.Add(this.lblSection1);
            this.groupBox1.Controls.Add(this.lblSection4);
            this.groupBox1.Controls.Add(this.btnSection1);
            this.groupBox1.Controls.Add(this.lblSection3);
            this.groupBox1.Controls.Add(this.btnSection3);
            this.groupBox1.Controls.Add(this.lblSection2);
            this.groupBox1.Controls.Add(this.btnSection4);
            this.groupBox1.Controls.Add(this.btnSection5);
            this.groupBox1.Controls.Add(this.btnSection2);
            this.groupBox1.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.groupBox1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.groupBox1.Location = new System.Drawing.Point(12, 244);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(149, 163);
            this.groupBox1.TabIndex = 1349;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Section";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.cmboRuns);
            this.groupBox2.Controls.Add(this.pictureBox1);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label30);
            this.groupBox2.Controls.Add(this.pictureBox2);
            this.groupBox2.Controls.Add(this.pictureBox17);
            this.groupBox2.Controls.Add(this.pictureBox3);
            this.groupBox2.Controls.Add(this.pictureBox6);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label29);
            this.groupBox2.Controls.Add(this.label28);
            this.groupBox2.Controls.Add(this.pictureBox19);
            this.groupBox2.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.groupBox2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.groupBox2.Location = new System.Drawing.Point(12, 413);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(149, 195);
            this.groupBox2.TabIndex = 1349;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Lengend";
            // 
            // lblpetrecord
            // 
            this.lblpetrecord.AutoSize = true;
            this.lblpetrecord.BackColor = System.Drawing.Color.Transparent;
            this.lblpetrecord.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblpetrecord.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblpetrecord.Location = new System.Drawing.Point(170, 597);
            this.lblpetrecord.Name = "lblpetrecord";
            this.lblpetrecord.Size = new System.Drawing.Size(0, 17);
            this.lblpetrecord.TabIndex = 1350;
            this.lblpetrecord.Visible = false;
            // 
            // lblpetrecord1
            // 
            this.lblpetrecord1.AutoSize = true;
            this.lblpetrecord1.BackColor = System.Drawing.Color.Transparent;
            this.lblpetrecord1.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblpetrecord1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblpetrecord1.Location = new System.Drawing.Point(170, 619);
            this.lblpetrecord1.Name = "lblpetrecord1";
            this.lblpetrecord1.Size = new System.Drawing.Size(0, 17);
            this.lblpetrecord1.TabIndex = 1351;
            this.lblpetrecord1.Visible = false;
            // 
            // lblpetrecord2
            // 
            this.lblpetrecord2.AutoSize = true;
            this.lblpetrecord2.BackColor = System.Drawing.Color.Transparent;
            this.lblpetrecord2.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblpetrecord2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblpetrecord2.Location = new System.Drawing.Point(170, 640);
            this.lblpetrecord2.Name = "lblpetrecord2";
            this.lblpetrecord2.Size = new System.Drawing.Size(0, 17);
            this.lblpetrecord2.TabIndex = 1352;
            this.lblpetrecord2.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(668, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 1353;
            this.label1.Text = "label1";
            this.label1.Visible = false;
            // 
            // frmKennelLayOut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(978, 661);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblpetrecord2);
            this.Controls.Add(this.lblpetrecord1);
            this.Controls.Add(this.lblpetrecord);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.petGropuBox);
            this.Controls.Add(this.pnlShow);
            this.Controls.Add(this.lblRunCode);
            this.Controls.Add(this.dgvLayout);
            this.Controls.Add(this.panel3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(994, 700);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(994, 700);
            this.Name = "frmKennelLayOut";
            this.ShowInTaskbar = false;
            this.Text = "DalleNex Layout";
            this.Load += new System.EventHandler(this.frmKennelLayOut_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmKennelLayOut_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLayout)).EndInit();
            this.pnlShow.ResumeLayout(false);
            this.pnlShow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShowing)).EndInit();
            this.petGropuBox.ResumeLayout(false);
            this.petGropuBox.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnSection1;
        private System.Windows.Forms.Button btnSection2;
        private System.Windows.Forms.Button btnSection5;
        private System.Windows.Forms.Button btnSection4;
        private System.Windows.Forms.Button btnSection3;
        private System.Windows.Forms.Label lblSection1;
        private System.Windows.Forms.Label lblSection5;
        private System.Windows.Forms.Label lblSection4;
        private System.Windows.Forms.Label lblSection3;
        private System.Windows.Forms.Label lblSection2;
        private System.Windows.Forms.ComboBox cmboRuns;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.PictureBox pictureBox19;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox17;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dtShowing;
        private System.Windows.Forms.DataGridView dgvLayout;
        private System.Windows.Forms.Label lblRunCode;
        private System.Windows.Forms.Panel pnlShow;
        private System.Windows.Forms.ComboBox cmboShowing;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnprivious;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.DataGridView dgvShowing;
        private System.Windows.Forms.GroupBox petGropuBox;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblPetName;
        private System.Windows.Forms.Button btnNumberOfDate;
        private System.Windows.Forms.Label lblpetrecord;
        private System.Windows.Forms.Label lblpetrecord1;
        private System.Windows.Forms.Label lblpetrecord2;
        private System.Windows.Forms.Label label1;
    }
}

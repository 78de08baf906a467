namespace Dallenex
{
    partial class frmReservation_Master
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReservation_Master));
            this.lblVacancysim = new System.Windows.Forms.Label();
            this.btnVacancies = new System.Windows.Forms.Button();
            this.lblList = new System.Windows.Forms.Label();
            this.lblgrooming = new System.Windows.Forms.Label();
            this.btnBoardingWaitingList = new System.Windows.Forms.Button();
            this.btnGroomingWaitingList = new System.Windows.Forms.Button();
            this.lbl_Bath = new System.Windows.Forms.Label();
            this.btnBath = new System.Windows.Forms.Button();
            this.btnBoarding = new System.Windows.Forms.Button();
            this.BtnGrooming = new System.Windows.Forms.Button();
            this.btnDayCare = new System.Windows.Forms.Button();
            this.lblservice = new System.Windows.Forms.Label();
            this.lblTrain = new System.Windows.Forms.Label();
            this.lblDaycare = new System.Windows.Forms.Label();
            this.lbl_HairCut = new System.Windows.Forms.Label();
            this.btnServices = new System.Windows.Forms.Button();
            this.btnTaining = new System.Windows.Forms.Button();
            this.lblBoarding = new System.Windows.Forms.Label();
            this.lblvacancy = new System.Windows.Forms.Label();
            this.btnVacancyScreen = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnWailtingGroom = new System.Windows.Forms.Button();
            this.lblGrooms = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblVacancysim
            // 
            this.lblVacancysim.AutoSize = true;
            this.lblVacancysim.BackColor = System.Drawing.Color.Transparent;
            this.lblVacancysim.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.lblVacancysim.ForeColor = System.Drawing.Color.DimGray;
            this.lblVacancysim.Location = new System.Drawing.Point(569, 289);
            this.lblVacancysim.Name = "lblVacancysim";
            this.lblVacancysim.Size = new System.Drawing.Size(122, 19);
            this.lblVacancysim.TabIndex = 974;
            this.lblVacancysim.Text = "Vacancy Simple";
            // 
            // btnVacancies
            // 
            this.btnVacancies.BackColor = System.Drawing.Color.Transparent;
            this.btnVacancies.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnVacancies.BackgroundImage")));
            this.btnVacancies.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnVacancies.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVacancies.FlatAppearance.BorderSize = 0;
            this.btnVacancies.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnVacancies.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnVacancies.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVacancies.Location = new System.Drawing.Point(573, 188);
            this.btnVacancies.Name = "btnVacancies";
            this.btnVacancies.Size = new System.Drawing.Size(95, 98);
            this.btnVacancies.TabIndex = 973;
            this.btnVacancies.UseVisualStyleBackColor = false;
            this.btnVacancies.Click += new System.EventHandler(this.btnVacancies_Click);
            this.btnVacancies.MouseEnter += new System.EventHandler(this.btnVacancies_MouseEnter);
            this.btnVacancies.MouseLeave += new System.EventHandler(this.btnVacancies_MouseLeave);
            // 
            // lblList
            // 
            this.lblList.AutoSize = true;
            this.lblList.BackColor = System.Drawing.Color.Transparent;
            this.lblList.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.lblList.ForeColor = System.Drawing.Color.DimGray;
            this.lblList.Location = new System.Drawing.Point(281, 289);
            this.lblList.Name = "lblList";
            this.lblList.Size = new System.Drawing.Size(152, 19);
            this.lblList.TabIndex = 972;
            this.lblList.Text = "Boarding Waiting List";
            // 
            // lblgrooming
            // 
            this.lblgrooming.AutoSize = true;
            this.lblgrooming.BackColor = System.Drawing.Color.Transparent;
            this.lblgrooming.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.lblgrooming.ForeColor = System.Drawing.Color.DimGray;
            this.lblgrooming.Location = new System.Drawing.Point(278, 467);
            this.lblgrooming.Name = "lblgrooming";
            this.lblgrooming.Size = new System.Drawing.Size(161, 19);
            this.lblgrooming.TabIndex = 971;
            this.lblgrooming.Text = "Grooming Reservation";
            // 
            // btnBoardingWaitingList
            // 
            this.btnBoardingWaitingList.BackColor = System.Drawing.Color.Transparent;
            this.btnBoardingWaitingList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBoardingWaitingList.BackgroundImage")));
            this.btnBoardingWaitingList.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnBoardingWaitingList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBoardingWaitingList.FlatAppearance.BorderSize = 0;
            this.btnBoardingWaitingList.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnBoardingWaitingList.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnBoardingWaitingList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBoardingWaitingList.Location = new System.Drawing.Point(308, 194);
            this.btnBoardingWaitingList.Name = "btnBoardingWaitingList";
            this.btnBoardingWaitingList.Size = new System.Drawing.Size(95, 94);
            this.btnBoardingWaitingList.TabIndex = 970;
            this.btnBoardingWaitingList.UseVisualStyleBackColor = false;
            this.btnBoardingWaitingList.Click += new System.EventHandler(this.btnBoardingWaitingList_Click);
            this.btnBoardingWaitingList.MouseEnter += new System.EventHandler(this.btnBoardingWaitingList_MouseEnter);
            this.btnBoardingWaitingList.MouseLeave += new System.EventHandler(this.btnBoardingWaitingList_MouseLeave);
            // 
            // btnGroomingWaitingList
            // 
            this.btnGroomingWaitingList.BackColor = System.Drawing.Color.Transparent;
            this.btnGroomingWaitingList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnGroomingWaitingList.BackgroundImage")));
            this.btnGroomingWaitingList.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnGroomingWaitingList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGroomingWaitingList.FlatAppearance.BorderSize = 0;
            this.btnGroomingWaitingList.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnGroomingWaitingList.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnGroomingWaitingList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGroomingWaitingList.Location = new System.Drawing.Point(308, 369);
            this.btnGroomingWaitingList.Name = "btnGroomingWaitingList";
            this.btnGroomingWaitingList.Size = new System.Drawing.Size(95, 95);
            this.btnGroomingWaitingList.TabIndex = 969;
            this.btnGroomingWaitingList.UseVisualStyleBackColor = false;
            this.btnGroomingWaitingList.Click += new System.EventHandler(this.btnGroomingWaitingList_Click);
            this.btnGroomingWaitingList.MouseEnter += new System.EventHandler(this.btnGroomingWaitingList_MouseEnter);
            this.btnGroomingWaitingList.MouseLeave += new System.EventHandler(this.btnGroomingWaitingList_MouseLeave);
            // 
            // lbl_Bath
            // 
            this.lbl_Bath.AutoSize = true;
            this.lbl_Bath.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Bath.Enabled = false;
            this.lbl_Bath.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.lbl_Bath.ForeColor = System.Drawing.Color.DimGray;
            this.lbl_Bath.Location = new System.Drawing.Point(584, 469);
            this.lbl_Bath.Name = "lbl_Bath";
            this.lbl_Bath.Size = new System.Drawing.Size(113, 19);
            this.lbl_Bath.TabIndex = 968;
            this.lbl_Bath.Text = "Bath Grooming";
            this.lbl_Bath.Visible = false;
            // 
            // btnBath
            // 
            this.btnBath.BackColor = System.Drawing.Color.Transparent;
            this.btnBath.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBath.BackgroundImage")));
            this.btnBath.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnBath.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBath.Enabled = false;
            this.btnBath.FlatAppearance.BorderSize = 0;
            this.btnBath.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnBath.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnBath.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBath.Location = new System.Drawing.Point(576, 370);
            this.btnBath.Name = "btnBath";
            this.btnBath.Size = new System.Drawing.Size(94, 94);
            this.btnBath.TabIndex = 967;
            this.btnBath.UseVisualStyleBackColor = false;
            this.btnBath.Visible = false;
            this.btnBath.Click += new System.EventHandler(this.btnBath_Click);
            this.btnBath.MouseEnter += new System.EventHandler(this.btnBath_MouseEnter);
            this.btnBath.MouseLeave += new System.EventHandler(this.btnBath_MouseLeave);
            // 
            // btnBoarding
            // 
            this.btnBoarding.BackColor = System.Drawing.Color.Transparent;
            this.btnBoarding.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBoarding.BackgroundImage")));
            this.btnBoarding.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnBoarding.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBoarding.FlatAppearance.BorderSize = 0;
            this.btnBoarding.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnBoarding.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnBoarding.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBoarding.Location = new System.Drawing.Point(168, 194);
            this.btnBoarding.Name = "btnBoarding";
            this.btnBoarding.Size = new System.Drawing.Size(95, 97);
            this.btnBoarding.TabIndex = 966;
            this.btnBoarding.UseVisualStyleBackColor = false;
            this.btnBoarding.Click += new System.EventHandler(this.btnBoarding_Click);
            this.btnBoarding.MouseEnter += new System.EventHandler(this.btnBoarding_MouseEnter);
            this.btnBoarding.MouseLeave += new System.EventHandler(this.btnBoarding_MouseLeave);
            // 
            // BtnGrooming
            // 
            this.BtnGrooming.BackColor = System.Drawing.Color.Transparent;
            this.BtnGrooming.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnGrooming.BackgroundImage")));
            this.BtnGrooming.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnGrooming.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnGrooming.Enabled = false;
            this.BtnGrooming.FlatAppearance.BorderSize = 0;
            this.BtnGrooming.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.BtnGrooming.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.BtnGrooming.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnGrooming.Location = new System.Drawing.Point(705, 369);
            this.BtnGrooming.Name = "BtnGrooming";
            this.BtnGrooming.Size = new System.Drawing.Size(95, 97);
            this.BtnGrooming.TabIndex = 965;
            this.BtnGrooming.UseVisualStyleBackColor = false;
            this.BtnGrooming.Visible = false;
            this.BtnGrooming.Click += new System.EventHandler(this.BtnGrooming_Click);
            this.BtnGrooming.MouseEnter += new System.EventHandler(this.BtnGrooming_MouseEnter);
            this.BtnGrooming.MouseLeave += new System.EventHandler(this.BtnGrooming_MouseLeave);
            // 
            // btnDayCare
            // 
            this.btnDayCare.BackColor = System.Drawing.Color.Transparent;
            this.btnDayCare.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDayCare.BackgroundImage")));
            this.btnDayCare.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnDayCare.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDayCare.FlatAppearance.BorderSize = 0;
            this.btnDayCare.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnDayCare.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDayCare.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDayCare.Location = new System.Drawing.Point(705, 190);
            this.btnDayCare.Name = "btnDayCare";
            this.btnDayCare.Size = new System.Drawing.Size(94, 95);
            this.btnDayCare.TabIndex = 964;
            this.btnDayCare.UseVisualStyleBackColor = false;
            this.btnDayCare.Click += new System.EventHandler(this.btnDayCare_Click);
            this.btnDayCare.MouseEnter += new System.EventHandler(this.btnDayCare_MouseEnter);
            this.btnDayCare.MouseLeave += new System.EventHandler(this.btnDayCare_MouseLeave);
            // 
            // lblservice
            // 
            this.lblservice.AutoSize = true;
            this.lblservice.BackColor = System.Drawing.Color.Transparent;
            this.lblservice.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.lblservice.ForeColor = System.Drawing.Color.DimGray;
            this.lblservice.Location = new System.Drawing.Point(188, 467);
            this.lblservice.Name = "lblservice";
            this.lblservice.Size = new System.Drawing.Size(63, 19);
            this.lblservice.TabIndex = 963;
            this.lblservice.Text = "Services";
            // 
            // lblTrain
            // 
            this.lblTrain.AutoSize = true;
            this.lblTrain.BackColor = System.Drawing.Color.Transparent;
            this.lblTrain.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.lblTrain.ForeColor = System.Drawing.Color.DimGray;
            this.lblTrain.Location = new System.Drawing.Point(850, 290);
            this.lblTrain.Name = "lblTrain";
            this.lblTrain.Size = new System.Drawing.Size(61, 19);
            this.lblTrain.TabIndex = 962;
            this.lblTrain.Text = "Training";
            // 
            // lblDaycare
            // 
            this.lblDaycare.AutoSize = true;
            this.lblDaycare.BackColor = System.Drawing.Color.Transparent;
            this.lblDaycare.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.lblDaycare.ForeColor = System.Drawing.Color.DimGray;
            this.lblDaycare.Location = new System.Drawing.Point(719, 289);
            this.lblDaycare.Name = "lblDaycare";
            this.lblDaycare.Size = new System.Drawing.Size(75, 19);
            this.lblDaycare.TabIndex = 961;
            this.lblDaycare.Text = "Day Care";
            // 
            // lbl_HairCut
            // 
            this.lbl_HairCut.AutoSize = true;
            this.lbl_HairCut.BackColor = System.Drawing.Color.Transparent;
            this.lbl_HairCut.Enabled = false;
            this.lbl_HairCut.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.lbl_HairCut.ForeColor = System.Drawing.Color.DimGray;
            this.lbl_HairCut.Location = new System.Drawing.Point(694, 470);
            this.lbl_HairCut.Name = "lbl_HairCut";
            this.lbl_HairCut.Size = new System.Drawing.Size(137, 19);
            this.lbl_HairCut.TabIndex = 960;
            this.lbl_HairCut.Text = "Hari Cut Grooming";
            this.lbl_HairCut.Visible = false;
            // 
            // btnServices
            // 
            this.btnServices.BackColor = System.Drawing.Color.Transparent;
            this.btnServices.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnServices.BackgroundImage")));
            this.btnServices.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnServices.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnServices.FlatAppearance.BorderSize = 0;
            this.btnServices.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnServices.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnServices.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnServices.Location = new System.Drawing.Point(169, 369);
            this.btnServices.Name = "btnServices";
            this.btnServices.Size = new System.Drawing.Size(94, 96);
            this.btnServices.TabIndex = 959;
            this.btnServices.UseVisualStyleBackColor = false;
            this.btnServices.Click += new System.EventHandler(this.btnServices_Click);
            this.btnServices.MouseEnter += new System.EventHandler(this.btnServices_MouseEnter);
            this.btnServices.MouseLeave += new System.EventHandler(this.btnServices_MouseLeave);
            // 
            // btnTaining
            // 
            this.btnTaining.BackColor = System.Drawing.Color.Transparent;
            this.btnTaining.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTaining.BackgroundImage")));
            this.btnTaining.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnTaining.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTaining.FlatAppearance.BorderSize = 0;
            this.btnTaining.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnTaining.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnTaining.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTaining.Location = new System.Drawing.Point(827, 190);
            this.btnTaining.Name = "btnTaining";
            this.btnTaining.Size = new System.Drawing.Size(95, 95);
            this.btnTaining.TabIndex = 958;
            this.btnTaining.UseVisualStyleBackColor = false;
            this.btnTaining.Click += new System.EventHandler(this.btnTaining_Click);
            this.btnTaining.MouseEnter += new System.EventHandler(this.btnTaining_MouseEnter);
            this.btnTaining.MouseLeave += new System.EventHandler(this.btnTaining_MouseLeave);
            // 
            // lblBoarding
            // 
            this.lblBoarding.AutoSize = true;
            this.lblBoarding.BackColor = System.Drawing.Color.Transparent;
            this.lblBoarding.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.lblBoarding.ForeColor = System.Drawing.Color.DimGray;
            this.lblBoarding.Location = new System.Drawing.Point(180, 290);
            this.lblBoarding.Name = "lblBoarding";
            this.lblBoarding.Size = new System.Drawing.Size(71, 19);
            this.lblBoarding.TabIndex = 957;
            this.lblBoarding.Text = "Boarding";
            // 
            // lblvacancy
            // 
            this.lblvacancy.AutoSize = true;
            this.lblvacancy.BackColor = System.Drawing.Color.Transparent;
            this.lblvacancy.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.lblvacancy.ForeColor = System.Drawing.Color.DimGray;
            this.lblvacancy.Location = new System.Drawing.Point(459, 289);
            this.lblvacancy.Name = "lblvacancy";
            this.lblvacancy.Size = new System.Drawing.Size(73, 19);
            this.lblvacancy.TabIndex = 976;
            this.lblvacancy.Text = "Vacancy";
            // 
            // btnVacancyScreen
            // 
            this.btnVacancyScreen.BackColor = System.Drawing.Color.Transparent;
            this.btnVacancyScreen.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnVacancyScreen.BackgroundImage")));
            this.btnVacancyScreen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnVacancyScreen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVacancyScreen.FlatAppearance.BorderSize = 0;
            this.btnVacancyScreen.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnVacancyScreen.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnVacancyScreen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVacancyScreen.Location = new System.Drawing.Point(447, 194);
            this.btnVacancyScreen.Name = "btnVacancyScreen";
            this.btnVacancyScreen.Size = new System.Drawing.Size(95, 94);
            this.btnVacancyScreen.TabIndex = 975;
            this.btnVacancyScreen.UseVisualStyleBackColor = false;
            this.btnVacancyScreen.Click += new System.EventHandler(this.btnVacancyScreen_Click);
            this.btnVacancyScreen.MouseEnter += new System.EventHandler(this.btnVacancyScreen_MouseEnter);
            this.btnVacancyScreen.MouseLeave += new System.EventHandler(this.btnVacancyScreen_MouseLeave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Century Gothic", 18F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label1.Location = new System.Drawing.Point(481, 81);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(158, 30);
            this.label1.TabIndex = 1317;
            this.label1.Text = "Reservations";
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
            this.btnClose.Location = new System.Drawing.Point(1070, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(50, 51);
            this.btnClose.TabIndex = 1318;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnWailtingGroom
            // 
            this.btnWailtingGroom.BackColor = System.Drawing.Color.Transparent;
            this.btnWailtingGroom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnWailtingGroom.BackgroundImage")));
            this.btnWailtingGroom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnWailtingGroom.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnWailtingGroom.FlatAppearance.BorderSize = 0;
            this.btnWailtingGroom.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnWailtingGroom.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnWailtingGroom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWailtingGroom.Location = new System.Drawing.Point(453, 369);
            this.btnWailtingGroom.Name = "btnWailtingGroom";
            this.btnWailtingGroom.Size = new System.Drawing.Size(97, 97);
            this.btnWailtingGroom.TabIndex = 1319;
            this.btnWailtingGroom.UseVisualStyleBackColor = false;
            this.btnWailtingGroom.Click += new System.EventHandler(this.btnWailtingGroom_Click);
            this.btnWailtingGroom.MouseEnter += new System.EventHandler(this.btnWailtingGroom_MouseEnter);
            this.btnWailtingGroom.MouseLeave += new System.EventHandler(this.btnWailtingGroom_MouseLeave);
            // 
            // lblGrooms
            // 
            this.lblGrooms.AutoSize = true;
            this.lblGrooms.BackColor = System.Drawing.Color.Transparent;
            this.lblGrooms.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.lblGrooms.ForeColor = System.Drawing.Color.DimGray;
            this.lblGrooms.Location = new System.Drawing.Point(443, 469);
            this.lblGrooms.Name = "lblGrooms";
            this.lblGrooms.Size = new System.Drawing.Size(142, 19);
            this.lblGrooms.TabIndex = 1321;
            this.lblGrooms.Text = "Waiting List Grooms";
            // 
            // frmReservation_Master
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(1120, 550);
            this.Controls.Add(this.lblGrooms);
            this.Controls.Add(this.btnWailtingGroom);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblvacancy);
            this.Controls.Add(this.btnVacancyScreen);
            this.Controls.Add(this.lblVacancysim);
            this.Controls.Add(this.btnVacancies);
            this.Controls.Add(this.lblList);
            this.Controls.Add(this.lblgrooming);
            this.Controls.Add(this.btnBoardingWaitingList);
            this.Controls.Add(this.btnGroomingWaitingList);
            this.Controls.Add(this.lbl_Bath);
            this.Controls.Add(this.btnBath);
            this.Controls.Add(this.btnBoarding);
            this.Controls.Add(this.BtnGrooming);
            this.Controls.Add(this.btnDayCare);
            this.Controls.Add(this.lblservice);
            this.Controls.Add(this.lblTrain);
            this.Controls.Add(this.lblDaycare);
            this.Controls.Add(this.lbl_HairCut);
            this.Controls.Add(this.btnServices);
            this.Controls.Add(this.btnTaining);
            this.Controls.Add(this.lblBoarding);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReservation_Master";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmReservation_Master_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmReservation_Master_MouseDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblVacancysim;
        private System.Windows.Forms.Button btnVacancies;
        private System.Windows.Forms.Label lblList;
        private System.Windows.Forms.Label lblgrooming;
        private System.Windows.Forms.Button btnBoardingWaitingList;
        private System.Windows.Forms.Button btnGroomingWaitingList;
        private System.Windows.Forms.Label lbl_Bath;
        private System.Windows.Forms.Button btnBath;
        private System.Windows.Forms.Button btnBoarding;
        private System.Windows.Forms.Button BtnGrooming;
        private System.Windows.Forms.Button btnDayCare;
        private System.Windows.Forms.Label lblservice;
        private System.Windows.Forms.Label lblTrain;
        private System.Windows.Forms.Label lblDaycare;
        private System.Windows.Forms.Label lbl_HairCut;
        private System.Windows.Forms.Button btnServices;
        private System.Windows.Forms.Button btnTaining;
        private System.Windows.Forms.Label lblBoarding;
        private System.Windows.Forms.Label lblvacancy;
        private System.Windows.Forms.Button btnVacancyScreen;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Button btns;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnWailtingGroom;
        private System.Windows.Forms.Label lblGrooms;
    }
}

namespace Dallenex
{
    partial class frmSetup_Setting_Master
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetup_Setting_Master));
            this.label95 = new System.Windows.Forms.Label();
            this.btnMedAndDiets = new System.Windows.Forms.Button();
            this.label63 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.btnSettingPrinter = new System.Windows.Forms.Button();
            this.label52 = new System.Windows.Forms.Label();
            this.btnSettingLayout = new System.Windows.Forms.Button();
            this.label51 = new System.Windows.Forms.Label();
            this.btnSettingHlidaySeason = new System.Windows.Forms.Button();
            this.label50 = new System.Windows.Forms.Label();
            this.btnSettingGeneral = new System.Windows.Forms.Button();
            this.label48 = new System.Windows.Forms.Label();
            this.btnVacc = new System.Windows.Forms.Button();
            this.btnTax = new System.Windows.Forms.Button();
            this.btnSurvay = new System.Windows.Forms.Button();
            this.btnPaymentType = new System.Windows.Forms.Button();
            this.btnMedAndDiet = new System.Windows.Forms.Button();
            this.btnDiscount = new System.Windows.Forms.Button();
            this.btnClientStatus = new System.Windows.Forms.Button();
            this.btnBasicInformation = new System.Windows.Forms.Button();
            this.btnRunsAndPetSize = new System.Windows.Forms.Button();
            this.pnlDisscount = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.btnFrequentGrooming = new System.Windows.Forms.Button();
            this.btnTotalBill = new System.Windows.Forms.Button();
            this.btnPnlClose = new System.Windows.Forms.Button();
            this.btnPriortyClub = new System.Windows.Forms.Button();
            this.btnBoardingMultiplePet = new System.Windows.Forms.Button();
            this.btnBoardingLongTerm = new System.Windows.Forms.Button();
            this.btnNewClient = new System.Windows.Forms.Button();
            this.btnDayCareMultiplePet = new System.Windows.Forms.Button();
            this.btnDayCareNewClient = new System.Windows.Forms.Button();
            this.btnDisscountCustomizable = new System.Windows.Forms.Button();
            this.PnlComission = new System.Windows.Forms.Panel();
            this.label68 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.btnRetailCommision = new System.Windows.Forms.Button();
            this.btnServicesCommision = new System.Windows.Forms.Button();
            this.btnGroomingComision = new System.Windows.Forms.Button();
            this.btnTraningComision = new System.Windows.Forms.Button();
            this.btnBoardingCommision = new System.Windows.Forms.Button();
            this.btnMegAndDiet = new System.Windows.Forms.Button();
            this.pnlMedAndDiet = new System.Windows.Forms.Panel();
            this.btnMedClose = new System.Windows.Forms.Button();
            this.btnSettingPreffGroup = new System.Windows.Forms.Button();
            this.btnSettingRatesandcharges = new System.Windows.Forms.Button();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.btn2Close = new System.Windows.Forms.Button();
            this.pnlDisscount.SuspendLayout();
            this.PnlComission.SuspendLayout();
            this.pnlMedAndDiet.SuspendLayout();
            this.SuspendLayout();
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.BackColor = System.Drawing.Color.Transparent;
            this.label95.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label95.ForeColor = System.Drawing.Color.DimGray;
            this.label95.Location = new System.Drawing.Point(15, 335);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(85, 34);
            this.label95.TabIndex = 1282;
            this.label95.Text = " Charges for \r\nMeds && Diets";
            // 
            // btnMedAndDiets
            // 
            this.btnMedAndDiets.BackColor = System.Drawing.Color.Transparent;
            this.btnMedAndDiets.BackgroundImage = global::Dallenex.Properties.Resources.Runs_and_pet_size_Grey;
            this.btnMedAndDiets.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnMedAndDiets.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMedAndDiets.FlatAppearance.BorderSize = 0;
            this.btnMedAndDiets.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnMedAndDiets.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnMedAndDiets.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMedAndDiets.Location = new System.Drawing.Point(20, 255);
            this.btnMedAndDiets.Name = "btnMedAndDiets";
            this.btnMedAndDiets.Size = new System.Drawing.Size(81, 81);
            this.btnMedAndDiets.TabIndex = 1281;
            this.btnMedAndDiets.UseVisualStyleBackColor = false;
            this.btnMedAndDiets.Click += new System.EventHandler(this.btnMedAndDiets_Click);
            this.btnMedAndDiets.MouseEnter += new System.EventHandler(this.btnMedAndDiets_MouseEnter);
            this.btnMedAndDiets.MouseLeave += new System.EventHandler(this.btnMedAndDiets_MouseLeave);
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.BackColor = System.Drawing.Color.Transparent;
            this.label63.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label63.ForeColor = System.Drawing.Color.DimGray;
            this.label63.Location = new System.Drawing.Point(854, 455);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(64, 17);
            this.label63.TabIndex = 1280;
            this.label63.Text = "Vaccines";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.BackColor = System.Drawing.Color.Transparent;
            this.label62.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label62.ForeColor = System.Drawing.Color.DimGray;
            this.label62.Location = new System.Drawing.Point(870, 338);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(27, 17);
            this.label62.TabIndex = 1279;
            this.label62.Text = "Tax";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.BackColor = System.Drawing.Color.Transparent;
            this.label61.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label61.ForeColor = System.Drawing.Color.DimGray;
            this.label61.Location = new System.Drawing.Point(861, 229);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(48, 17);
            this.label61.TabIndex = 1278;
            this.label61.Text = "Survey";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.BackColor = System.Drawing.Color.Transparent;
            this.label60.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label60.ForeColor = System.Drawing.Color.DimGray;
            this.label60.Location = new System.Drawing.Point(375, 106);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(90, 17);
            this.label60.TabIndex = 1277;
            this.label60.Text = "Payment Type";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.BackColor = System.Drawing.Color.Transparent;
            this.label59.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label59.ForeColor = System.Drawing.Color.DimGray;
            this.label59.Location = new System.Drawing.Point(799, 104);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(60, 17);
            this.label59.TabIndex = 1276;
            this.label59.Text = "Discount";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.BackColor = System.Drawing.Color.Transparent;
            this.label58.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label58.ForeColor = System.Drawing.Color.DimGray;
            this.label58.Location = new System.Drawing.Point(686, 103);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(83, 17);
            this.label58.TabIndex = 1275;
            this.label58.Text = "Client Status";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.BackColor = System.Drawing.Color.Transparent;
            this.label57.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.ForeColor = System.Drawing.Color.DimGray;
            this.label57.Location = new System.Drawing.Point(12, 225);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(92, 17);
            this.label57.TabIndex = 1274;
            this.label57.Text = "Runs && PetSize";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.BackColor = System.Drawing.Color.Transparent;
            this.label54.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.ForeColor = System.Drawing.Color.DimGray;
            this.label54.Location = new System.Drawing.Point(22, 455);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(76, 34);
            this.label54.TabIndex = 1271;
            this.label54.Text = "    Basic\r\nInformation";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.BackColor = System.Drawing.Color.Transparent;
            this.label53.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.ForeColor = System.Drawing.Color.DimGray;
            this.label53.Location = new System.Drawing.Point(277, 106);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(76, 34);
            this.label53.TabIndex = 1270;
            this.label53.Text = "    Printer &&\r\n Peripherals";
            // 
            // btnSettingPrinter
            // 
            this.btnSettingPrinter.BackColor = System.Drawing.Color.Transparent;
            this.btnSettingPrinter.BackgroundImage = global::Dallenex.Properties.Resources.Printers_and_Grey;
            this.btnSettingPrinter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSettingPrinter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSettingPrinter.FlatAppearance.BorderSize = 0;
            this.btnSettingPrinter.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSettingPrinter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSettingPrinter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSettingPrinter.Location = new System.Drawing.Point(275, 24);
            this.btnSettingPrinter.Name = "btnSettingPrinter";
            this.btnSettingPrinter.Size = new System.Drawing.Size(81, 80);
            this.btnSettingPrinter.TabIndex = 1269;
            this.btnSettingPrinter.UseVisualStyleBackColor = false;
            this.btnSettingPrinter.Click += new System.EventHandler(this.btnSettingPrinter_Click);
            this.btnSettingPrinter.MouseEnter += new System.EventHandler(this.btnSettingPrinter_MouseEnter);
            this.btnSettingPrinter.MouseLeave += new System.EventHandler(this.btnSettingPrinter_MouseLeave);
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.BackColor = System.Drawing.Color.Transparent;
            this.label52.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.ForeColor = System.Drawing.Color.DimGray;
            this.label52.Location = new System.Drawing.Point(188, 107);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(48, 17);
            this.label52.TabIndex = 1268;
            this.label52.Text = "Layout";
            // 
            // btnSettingLayout
            // 
            this.btnSettingLayout.BackColor = System.Drawing.Color.Transparent;
            this.btnSettingLayout.BackgroundImage = global::Dallenex.Properties.Resources.Layout_Grey;
            this.btnSettingLayout.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSettingLayout.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSettingLayout.FlatAppearance.BorderSize = 0;
            this.btnSettingLayout.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSettingLayout.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSettingLayout.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSettingLayout.Location = new System.Drawing.Point(174, 24);
            this.btnSettingLayout.Name = "btnSettingLayout";
            this.btnSettingLayout.Size = new System.Drawing.Size(80, 83);
            this.btnSettingLayout.TabIndex = 1267;
            this.btnSettingLayout.UseVisualStyleBackColor = false;
            this.btnSettingLayout.Click += new System.EventHandler(this.btnSettingLayout_Click);
            this.btnSettingLayout.MouseEnter += new System.EventHandler(this.btnSettingLayout_MouseEnter);
            this.btnSettingLayout.MouseLeave += new System.EventHandler(this.btnSettingLayout_MouseLeave);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.BackColor = System.Drawing.Color.Transparent;
            this.label51.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.ForeColor = System.Drawing.Color.DimGray;
            this.label51.Location = new System.Drawing.Point(76, 106);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(79, 34);
            this.label51.TabIndex = 1266;
            this.label51.Text = "Holiday And\r\n   Season";
            // 
            // btnSettingHlidaySeason
            // 
            this.btnSettingHlidaySeason.BackColor = System.Drawing.Color.Transparent;
            this.btnSettingHlidaySeason.BackgroundImage = global::Dallenex.Properties.Resources.Holiday_and_Grey;
            this.btnSettingHlidaySeason.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSettingHlidaySeason.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSettingHlidaySeason.FlatAppearance.BorderSize = 0;
            this.btnSettingHlidaySeason.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSettingHlidaySeason.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSettingHlidaySeason.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSettingHlidaySeason.Location = new System.Drawing.Point(72, 24);
            this.btnSettingHlidaySeason.Name = "btnSettingHlidaySeason";
            this.btnSettingHlidaySeason.Size = new System.Drawing.Size(81, 83);
            this.btnSettingHlidaySeason.TabIndex = 1265;
            this.btnSettingHlidaySeason.UseVisualStyleBackColor = false;
            this.btnSettingHlidaySeason.Click += new System.EventHandler(this.btnSettingHlidaySeason_Click);
            this.btnSettingHlidaySeason.MouseEnter += new System.EventHandler(this.btnSettingHlidaySeason_MouseEnter);
            this.btnSettingHlidaySeason.MouseLeave += new System.EventHandler(this.btnSettingHlidaySeason_MouseLeave);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.BackColor = System.Drawing.Color.Transparent;
            this.label50.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.ForeColor = System.Drawing.Color.DimGray;
            this.label50.Location = new System.Drawing.Point(490, 106);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(56, 17);
            this.label50.TabIndex = 1264;
            this.label50.Text = "General";
            // 
            // btnSettingGeneral
            // 
            this.btnSettingGeneral.BackColor = System.Drawing.Color.Transparent;
            this.btnSettingGeneral.BackgroundImage = global::Dallenex.Properties.Resources.general_Grey;
            this.btnSettingGeneral.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSettingGeneral.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSettingGeneral.FlatAppearance.BorderSize = 0;
            this.btnSettingGeneral.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSettingGeneral.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSettingGeneral.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSettingGeneral.Location = new System.Drawing.Point(479, 24);
            this.btnSettingGeneral.Name = "btnSettingGeneral";
            this.btnSettingGeneral.Size = new System.Drawing.Size(82, 80);
            this.btnSettingGeneral.TabIndex = 1263;
            this.btnSettingGeneral.UseVisualStyleBackColor = false;
            this.btnSettingGeneral.Click += new System.EventHandler(this.btnSettingGeneral_Click);
            this.btnSettingGeneral.MouseEnter += new System.EventHandler(this.btnSettingGeneral_MouseEnter);
            this.btnSettingGeneral.MouseLeave += new System.EventHandler(this.btnSettingGeneral_MouseLeave);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.BackColor = System.Drawing.Color.Transparent;
            this.label48.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.ForeColor = System.Drawing.Color.DimGray;
            this.label48.Location = new System.Drawing.Point(581, 103);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(78, 17);
            this.label48.TabIndex = 1262;
            this.label48.Text = "Commission";
            // 
            // btnVacc
            // 
            this.btnVacc.BackColor = System.Drawing.Color.Transparent;
            this.btnVacc.BackgroundImage = global::Dallenex.Properties.Resources.Vacancies_Grey;
            this.btnVacc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnVacc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVacc.FlatAppearance.BorderSize = 0;
            this.btnVacc.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnVacc.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnVacc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVacc.Location = new System.Drawing.Point(843, 373);
            this.btnVacc.Name = "btnVacc";
            this.btnVacc.Size = new System.Drawing.Size(81, 84);
            this.btnVacc.TabIndex = 198;
            this.btnVacc.UseVisualStyleBackColor = false;
            this.btnVacc.Click += new System.EventHandler(this.btnVacc_Click);
            this.btnVacc.MouseEnter += new System.EventHandler(this.btnVacc_MouseEnter);
            this.btnVacc.MouseLeave += new System.EventHandler(this.btnVacc_MouseLeave);
            // 
            // btnTax
            // 
            this.btnTax.BackColor = System.Drawing.Color.Transparent;
            this.btnTax.BackgroundImage = global::Dallenex.Properties.Resources.Tax_Grey;
            this.btnTax.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnTax.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTax.FlatAppearance.BorderSize = 0;
            this.btnTax.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnTax.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnTax.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTax.Location = new System.Drawing.Point(843, 255);
            this.btnTax.Name = "btnTax";
            this.btnTax.Size = new System.Drawing.Size(82, 80);
            this.btnTax.TabIndex = 197;
            this.btnTax.UseVisualStyleBackColor = false;
            this.btnTax.Click += new System.EventHandler(this.btnTax_Click);
            this.btnTax.MouseEnter += new System.EventHandler(this.btnTax_MouseEnter);
            this.btnTax.MouseLeave += new System.EventHandler(this.btnTax_MouseLeave);
            // 
            // btnSurvay
            // 
            this.btnSurvay.BackColor = System.Drawing.Color.Transparent;
            this.btnSurvay.BackgroundImage = global::Dallenex.Properties.Resources.Survey_Grey;
            this.btnSurvay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSurvay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSurvay.FlatAppearance.BorderSize = 0;
            this.btnSurvay.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSurvay.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSurvay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSurvay.Location = new System.Drawing.Point(843, 145);
            this.btnSurvay.Name = "btnSurvay";
            this.btnSurvay.Size = new System.Drawing.Size(81, 84);
            this.btnSurvay.TabIndex = 192;
            this.btnSurvay.UseVisualStyleBackColor = false;
            this.btnSurvay.Click += new System.EventHandler(this.btnSurvay_Click);
            this.btnSurvay.MouseEnter += new System.EventHandler(this.btnSurvay_MouseEnter);
            this.btnSurvay.MouseLeave += new System.EventHandler(this.btnSurvay_MouseLeave);
            // 
            // btnPaymentType
            // 
            this.btnPaymentType.BackColor = System.Drawing.Color.Transparent;
            this.btnPaymentType.BackgroundImage = global::Dallenex.Properties.Resources.Payment_Type_Grey;
            this.btnPaymentType.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnPaymentType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPaymentType.FlatAppearance.BorderSize = 0;
            this.btnPaymentType.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnPaymentType.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnPaymentType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPaymentType.Location = new System.Drawing.Point(377, 24);
            this.btnPaymentType.Name = "btnPaymentType";
            this.btnPaymentType.Size = new System.Drawing.Size(81, 83);
            this.btnPaymentType.TabIndex = 191;
            this.btnPaymentType.UseVisualStyleBackColor = false;
            this.btnPaymentType.Click += new System.EventHandler(this.btnPaymentType_Click);
            this.btnPaymentType.MouseEnter += new System.EventHandler(this.btnPaymentType_MouseEnter);
            this.btnPaymentType.MouseLeave += new System.EventHandler(this.btnPaymentType_MouseLeave);
            // 
            // btnMedAndDiet
            // 
            this.btnMedAndDiet.BackColor = System.Drawing.Color.Transparent;
            this.btnMedAndDiet.BackgroundImage = global::Dallenex.Properties.Resources.commission_small;
            this.btnMedAndDiet.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnMedAndDiet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMedAndDiet.FlatAppearance.BorderSize = 0;
            this.btnMedAndDiet.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnMedAndDiet.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnMedAndDiet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMedAndDiet.Location = new System.Drawing.Point(582, 22);
            this.btnMedAndDiet.Name = "btnMedAndDiet";
            this.btnMedAndDiet.Size = new System.Drawing.Size(82, 85);
            this.btnMedAndDiet.TabIndex = 177;
            this.btnMedAndDiet.UseVisualStyleBackColor = false;
            this.btnMedAndDiet.Click += new System.EventHandler(this.btnMedAndDiet_Click);
            this.btnMedAndDiet.MouseEnter += new System.EventHandler(this.btnMedAndDiet_MouseEnter);
            this.btnMedAndDiet.MouseLeave += new System.EventHandler(this.btnMedAndDiet_MouseLeave);
            // 
            // btnDiscount
            // 
            this.btnDiscount.BackColor = System.Drawing.Color.Transparent;
            this.btnDiscount.BackgroundImage = global::Dallenex.Properties.Resources.Discounts_Grey;
            this.btnDiscount.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnDiscount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDiscount.FlatAppearance.BorderSize = 0;
            this.btnDiscount.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnDiscount.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDiscount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDiscount.Location = new System.Drawing.Point(787, 22);
            this.btnDiscount.Name = "btnDiscount";
            this.btnDiscount.Size = new System.Drawing.Size(81, 83);
            this.btnDiscount.TabIndex = 187;
            this.btnDiscount.UseVisualStyleBackColor = false;
            this.btnDiscount.Click += new System.EventHandler(this.btnDiscount_Click);
            this.btnDiscount.MouseEnter += new System.EventHandler(this.btnDiscount_MouseEnter);
            this.btnDiscount.MouseLeave += new System.EventHandler(this.btnDiscount_MouseLeave);
            // 
            // btnClientStatus
            // 
            this.btnClientStatus.BackColor = System.Drawing.Color.Transparent;
            this.btnClientStatus.BackgroundImage = global::Dallenex.Properties.Resources.Clients_status_Grey;
            this.btnClientStatus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnClientStatus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClientStatus.FlatAppearance.BorderSize = 0;
            this.btnClientStatus.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnClientStatus.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnClientStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClientStatus.Location = new System.Drawing.Point(685, 22);
            this.btnClientStatus.Name = "btnClientStatus";
            this.btnClientStatus.Size = new System.Drawing.Size(81, 80);
            this.btnClientStatus.TabIndex = 186;
            this.btnClientStatus.UseVisualStyleBackColor = false;
            this.btnClientStatus.Click += new System.EventHandler(this.btnClientStatus_Click);
            this.btnClientStatus.MouseEnter += new System.EventHandler(this.btnClientStatus_MouseEnter);
            this.btnClientStatus.MouseLeave += new System.EventHandler(this.btnClientStatus_MouseLeave);
            // 
            // btnBasicInformation
            // 
            this.btnBasicInformation.BackColor = System.Drawing.Color.Transparent;
            this.btnBasicInformation.BackgroundImage = global::Dallenex.Properties.Resources.Basic_information_Grey;
            this.btnBasicInformation.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnBasicInformation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBasicInformation.FlatAppearance.BorderSize = 0;
            this.btnBasicInformation.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnBasicInformation.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnBasicInformation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBasicInformation.Location = new System.Drawing.Point(20, 373);
            this.btnBasicInformation.Name = "btnBasicInformation";
            this.btnBasicInformation.Size = new System.Drawing.Size(80, 82);
            this.btnBasicInformation.TabIndex = 176;
            this.btnBasicInformation.UseVisualStyleBackColor = false;
            this.btnBasicInformation.Click += new System.EventHandler(this.btnBasicInformation_Click);
            this.btnBasicInformation.MouseEnter += new System.EventHandler(this.btnBasicInformation_MouseEnter);
            this.btnBasicInformation.MouseLeave += new System.EventHandler(this.btnBasicInformation_MouseLeave);
            // 
            // btnRunsAndPetSize
            // 
            this.btnRunsAndPetSize.BackColor = System.Drawing.Color.Transparent;
            this.btnRunsAndPetSize.BackgroundImage = global::Dallenex.Properties.Resources.RunPetSize;
            this.btnRunsAndPetSize.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnRunsAndPetSize.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRunsAndPetSize.FlatAppearance.BorderSize = 0;
            this.btnRunsAndPetSize.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnRunsAndPetSize.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnRunsAndPetSize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRunsAndPetSize.Location = new System.Drawing.Point(20, 145);
            this.btnRunsAndPetSize.Name = "btnRunsAndPetSize";
            this.btnRunsAndPetSize.Size = new System.Drawing.Size(81, 81);
            this.btnRunsAndPetSize.TabIndex = 178;
            this.btnRunsAndPetSize.UseVisualStyleBackColor = false;
            this.btnRunsAndPetSize.Click += new System.EventHandler(this.btnRunsAndPetSize_Click);
            this.btnRunsAndPetSize.MouseEnter += new System.EventHandler(this.btnRunsAndPetSize_MouseEnter);
            this.btnRunsAndPetSize.MouseLeave += new System.EventHandler(this.btnRunsAndPetSize_MouseLeave);
            // 
            // pnlDisscount
            // 
            this.pnlDisscount.BackColor = System.Drawing.Color.Transparent;
            this.pnlDisscount.Controls.Add(this.label3);
            this.pnlDisscount.Controls.Add(this.label2);
            this.pnlDisscount.Controls.Add(this.label1);
            this.pnlDisscount.Controls.Add(this.label94);
            this.pnlDisscount.Controls.Add(this.label93);
            this.pnlDisscount.Controls.Add(this.label92);
            this.pnlDisscount.Controls.Add(this.label91);
            this.pnlDisscount.Controls.Add(this.label90);
            this.pnlDisscount.Controls.Add(this.label49);
            this.pnlDisscount.Controls.Add(this.btnFrequentGrooming);
            this.pnlDisscount.Controls.Add(this.btnTotalBill);
            this.pnlDisscount.Controls.Add(this.btnPnlClose);
            this.pnlDisscount.Controls.Add(this.btnPriortyClub);
            this.pnlDisscount.Controls.Add(this.btnBoardingMultiplePet);
            this.pnlDisscount.Controls.Add(this.btnBoardingLongTerm);
            this.pnlDisscount.Controls.Add(this.btnNewClient);
            this.pnlDisscount.Controls.Add(this.btnDayCareMultiplePet);
            this.pnlDisscount.Controls.Add(this.btnDayCareNewClient);
            this.pnlDisscount.Controls.Add(this.btnDisscountCustomizable);
            this.pnlDisscount.Location = new System.Drawing.Point(167, 170);
            this.pnlDisscount.Name = "pnlDisscount";
            this.pnlDisscount.Size = new System.Drawing.Size(607, 290);
            this.pnlDisscount.TabIndex = 648;
            this.pnlDisscount.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.DimGray;
            this.label3.Location = new System.Drawing.Point(513, 233);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 17);
            this.label3.TabIndex = 1271;
            this.label3.Text = "Total Bill";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(380, 233);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 17);
            this.label2.TabIndex = 1270;
            this.label2.Text = "Customizable";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(277, 233);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 34);
            this.label1.TabIndex = 1269;
            this.label1.Text = " Frequent \r\nGrooming";
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.BackColor = System.Drawing.Color.Transparent;
            this.label94.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label94.ForeColor = System.Drawing.Color.DimGray;
            this.label94.Location = new System.Drawing.Point(151, 233);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(84, 34);
            this.label94.TabIndex = 1268;
            this.label94.Text = "   Daycare\r\nMultiple Pets";
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.BackColor = System.Drawing.Color.Transparent;
            this.label93.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label93.ForeColor = System.Drawing.Color.DimGray;
            this.label93.Location = new System.Drawing.Point(42, 233);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(73, 34);
            this.label93.TabIndex = 1267;
            this.label93.Text = "Daycare \r\nNew Client";
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.BackColor = System.Drawing.Color.Transparent;
            this.label92.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label92.ForeColor = System.Drawing.Color.DimGray;
            this.label92.Location = new System.Drawing.Point(437, 91);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(78, 34);
            this.label92.TabIndex = 1266;
            this.label92.Text = "Boarding \r\nPriority Club";
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.BackColor = System.Drawing.Color.Transparent;
            this.label91.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label91.ForeColor = System.Drawing.Color.DimGray;
            this.label91.Location = new System.Drawing.Point(320, 91);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(73, 34);
            this.label91.TabIndex = 1265;
            this.label91.Text = "Boarding \r\nNew Client";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.BackColor = System.Drawing.Color.Transparent;
            this.label90.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label90.ForeColor = System.Drawing.Color.DimGray;
            this.label90.Location = new System.Drawing.Point(207, 91);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(84, 34);
            this.label90.TabIndex = 1264;
            this.label90.Text = "   Boarding \r\nMultiple Pets";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.BackColor = System.Drawing.Color.Transparent;
            this.label49.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.ForeColor = System.Drawing.Color.DimGray;
            this.label49.Location = new System.Drawing.Point(97, 91);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(68, 34);
            this.label49.TabIndex = 1263;
            this.label49.Text = "Boarding \r\nLong Term";
            // 
            // btnFrequentGrooming
            // 
            this.btnFrequentGrooming.BackColor = System.Drawing.Color.Transparent;
            this.btnFrequentGrooming.BackgroundImage = global::Dallenex.Properties.Resources.New_Client_S;
            this.btnFrequentGrooming.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnFrequentGrooming.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFrequentGrooming.FlatAppearance.BorderSize = 0;
            this.btnFrequentGrooming.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnFrequentGrooming.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnFrequentGrooming.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFrequentGrooming.Location = new System.Drawing.Point(31, 149);
            this.btnFrequentGrooming.Name = "btnFrequentGrooming";
            this.btnFrequentGrooming.Size = new System.Drawing.Size(81, 80);
            this.btnFrequentGrooming.TabIndex = 639;
            this.btnFrequentGrooming.UseVisualStyleBackColor = false;
            this.btnFrequentGrooming.Click += new System.EventHandler(this.btnFrequentGrooming_Click);
            this.btnFrequentGrooming.MouseEnter += new System.EventHandler(this.btnFrequentGrooming_MouseEnter);
            this.btnFrequentGrooming.MouseLeave += new System.EventHandler(this.btnFrequentGrooming_MouseLeave);
            // 
            // btnTotalBill
            // 
            this.btnTotalBill.BackColor = System.Drawing.Color.Transparent;
            this.btnTotalBill.BackgroundImage = global::Dallenex.Properties.Resources.Customizable2;
            this.btnTotalBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnTotalBill.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTotalBill.FlatAppearance.BorderSize = 0;
            this.btnTotalBill.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnTotalBill.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnTotalBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTotalBill.Location = new System.Drawing.Point(380, 149);
            this.btnTotalBill.Name = "btnTotalBill";
            this.btnTotalBill.Size = new System.Drawing.Size(80, 81);
            this.btnTotalBill.TabIndex = 641;
            this.btnTotalBill.UseVisualStyleBackColor = false;
            this.btnTotalBill.Click += new System.EventHandler(this.btnTotalBill_Click);
            this.btnTotalBill.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnTotalBill_MouseDown);
            this.btnTotalBill.MouseEnter += new System.EventHandler(this.btnTotalBill_MouseEnter);
            this.btnTotalBill.MouseLeave += new System.EventHandler(this.btnTotalBill_MouseLeave);
            // 
            // btnPnlClose
            // 
            this.btnPnlClose.BackColor = System.Drawing.Color.Transparent;
            this.btnPnlClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPnlClose.BackgroundImage")));
            this.btnPnlClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnPnlClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPnlClose.FlatAppearance.BorderSize = 0;
            this.btnPnlClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnPnlClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnPnlClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPnlClose.Location = new System.Drawing.Point(573, 5);
            this.btnPnlClose.Name = "btnPnlClose";
            this.btnPnlClose.Size = new System.Drawing.Size(28, 31);
            this.btnPnlClose.TabIndex = 638;
            this.btnPnlClose.UseVisualStyleBackColor = false;
            this.btnPnlClose.Click += new System.EventHandler(this.btnPnlClose_Click);
            // 
            // btnPriortyClub
            // 
            this.btnPriortyClub.BackColor = System.Drawing.Color.Transparent;
            this.btnPriortyClub.BackgroundImage = global::Dallenex.Properties.Resources.Priority_club;
            this.btnPriortyClub.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnPriortyClub.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPriortyClub.FlatAppearance.BorderSize = 0;
            this.btnPriortyClub.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnPriortyClub.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnPriortyClub.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPriortyClub.Location = new System.Drawing.Point(428, 6);
            this.btnPriortyClub.Name = "btnPriortyClub";
            this.btnPriortyClub.Size = new System.Drawing.Size(81, 80);
            this.btnPriortyClub.TabIndex = 188;
            this.btnPriortyClub.UseVisualStyleBackColor = false;
            this.btnPriortyClub.Click += new System.EventHandler(this.btnPriortyClub_Click);
            this.btnPriortyClub.MouseEnter += new System.EventHandler(this.btnPriortyClub_MouseEnter);
            this.btnPriortyClub.MouseLeave += new System.EventHandler(this.btnPriortyClub_MouseLeave);
            // 
            // btnBoardingMultiplePet
            // 
            this.btnBoardingMultiplePet.BackColor = System.Drawing.Color.Transparent;
            this.btnBoardingMultiplePet.BackgroundImage = global::Dallenex.Properties.Resources.Multiple_Pet;
            this.btnBoardingMultiplePet.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnBoardingMultiplePet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBoardingMultiplePet.FlatAppearance.BorderSize = 0;
            this.btnBoardingMultiplePet.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnBoardingMultiplePet.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnBoardingMultiplePet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBoardingMultiplePet.Location = new System.Drawing.Point(204, 6);
            this.btnBoardingMultiplePet.Name = "btnBoardingMultiplePet";
            this.btnBoardingMultiplePet.Size = new System.Drawing.Size(83, 82);
            this.btnBoardingMultiplePet.TabIndex = 177;
            this.btnBoardingMultiplePet.UseVisualStyleBackColor = false;
            this.btnBoardingMultiplePet.Click += new System.EventHandler(this.btnBoardingMultiplePet_Click);
            this.btnBoardingMultiplePet.MouseEnter += new System.EventHandler(this.btnBoardingMultiplePet_MouseEnter);
            this.btnBoardingMultiplePet.MouseLeave += new System.EventHandler(this.btnBoardingMultiplePet_MouseLeave);
            // 
            // btnBoardingLongTerm
            // 
            this.btnBoardingLongTerm.BackColor = System.Drawing.Color.Transparent;
            this.btnBoardingLongTerm.BackgroundImage = global::Dallenex.Properties.Resources.Long_term2;
            this.btnBoardingLongTerm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnBoardingLongTerm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBoardingLongTerm.FlatAppearance.BorderSize = 0;
            this.btnBoardingLongTerm.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnBoardingLongTerm.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnBoardingLongTerm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBoardingLongTerm.Location = new System.Drawing.Point(92, 6);
            this.btnBoardingLongTerm.Name = "btnBoardingLongTerm";
            this.btnBoardingLongTerm.Size = new System.Drawing.Size(83, 83);
            this.btnBoardingLongTerm.TabIndex = 176;
            this.btnBoardingLongTerm.UseVisualStyleBackColor = false;
            this.btnBoardingLongTerm.Click += new System.EventHandler(this.btnBoardingLongTerm_Click);
            this.btnBoardingLongTerm.MouseEnter += new System.EventHandler(this.btnBoardingLongTerm_MouseEnter);
            this.btnBoardingLongTerm.MouseLeave += new System.EventHandler(this.btnBoardingLongTerm_MouseLeave);
            // 
            // btnNewClient
            // 
            this.btnNewClient.BackColor = System.Drawing.Color.Transparent;
            this.btnNewClient.BackgroundImage = global::Dallenex.Properties.Resources.New_Client_S;
            this.btnNewClient.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNewClient.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNewClient.FlatAppearance.BorderSize = 0;
            this.btnNewClient.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnNewClient.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnNewClient.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewClient.Location = new System.Drawing.Point(316, 6);
            this.btnNewClient.Name = "btnNewClient";
            this.btnNewClient.Size = new System.Drawing.Size(83, 81);
            this.btnNewClient.TabIndex = 178;
            this.btnNewClient.UseVisualStyleBackColor = false;
            this.btnNewClient.Click += new System.EventHandler(this.btnNewClient_Click);
            this.btnNewClient.MouseEnter += new System.EventHandler(this.btnNewClient_MouseEnter);
            this.btnNewClient.MouseLeave += new System.EventHandler(this.btnNewClient_MouseLeave);
            // 
            // btnDayCareMultiplePet
            // 
            this.btnDayCareMultiplePet.BackColor = System.Drawing.Color.Transparent;
            this.btnDayCareMultiplePet.BackgroundImage = global::Dallenex.Properties.Resources.Multiple_Pet;
            this.btnDayCareMultiplePet.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnDayCareMultiplePet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDayCareMultiplePet.FlatAppearance.BorderSize = 0;
            this.btnDayCareMultiplePet.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnDayCareMultiplePet.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDayCareMultiplePet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDayCareMultiplePet.Location = new System.Drawing.Point(151, 149);
            this.btnDayCareMultiplePet.Name = "btnDayCareMultiplePet";
            this.btnDayCareMultiplePet.Size = new System.Drawing.Size(80, 81);
            this.btnDayCareMultiplePet.TabIndex = 643;
            this.btnDayCareMultiplePet.UseVisualStyleBackColor = false;
            this.btnDayCareMultiplePet.Click += new System.EventHandler(this.btnDayCareMultiplePet_Click);
            this.btnDayCareMultiplePet.MouseEnter += new System.EventHandler(this.btnDayCareMultiplePet_MouseEnter);
            this.btnDayCareMultiplePet.MouseLeave += new System.EventHandler(this.btnDayCareMultiplePet_MouseLeave);
            // 
            // btnDayCareNewClient
            // 
            this.btnDayCareNewClient.BackColor = System.Drawing.Color.Transparent;
            this.btnDayCareNewClient.BackgroundImage = global::Dallenex.Properties.Resources.Total_bill;
            this.btnDayCareNewClient.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnDayCareNewClient.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDayCareNewClient.FlatAppearance.BorderSize = 0;
            this.btnDayCareNewClient.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnDayCareNewClient.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDayCareNewClient.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDayCareNewClient.Location = new System.Drawing.Point(495, 149);
            this.btnDayCareNewClient.Name = "btnDayCareNewClient";
            this.btnDayCareNewClient.Size = new System.Drawing.Size(81, 82);
            this.btnDayCareNewClient.TabIndex = 644;
            this.btnDayCareNewClient.UseVisualStyleBackColor = false;
            this.btnDayCareNewClient.Click += new System.EventHandler(this.btnDayCareNewClient_Click);
            this.btnDayCareNewClient.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnDayCareNewClient_MouseDown);
            this.btnDayCareNewClient.MouseEnter += new System.EventHandler(this.btnDayCareNewClient_MouseEnter);
            this.btnDayCareNewClient.MouseLeave += new System.EventHandler(this.btnDayCareNewClient_MouseLeave);
            // 
            // btnDisscountCustomizable
            // 
            this.btnDisscountCustomizable.BackColor = System.Drawing.Color.Transparent;
            this.btnDisscountCustomizable.BackgroundImage = global::Dallenex.Properties.Resources.Frequent_Grooming_2;
            this.btnDisscountCustomizable.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnDisscountCustomizable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDisscountCustomizable.FlatAppearance.BorderSize = 0;
            this.btnDisscountCustomizable.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnDisscountCustomizable.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDisscountCustomizable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDisscountCustomizable.Location = new System.Drawing.Point(266, 149);
            this.btnDisscountCustomizable.Name = "btnDisscountCustomizable";
            this.btnDisscountCustomizable.Size = new System.Drawing.Size(79, 82);
            this.btnDisscountCustomizable.TabIndex = 640;
            this.btnDisscountCustomizable.UseVisualStyleBackColor = false;
            this.btnDisscountCustomizable.Click += new System.EventHandler(this.btnDisscountCustomizable_Click);
            this.btnDisscountCustomizable.MouseEnter += new System.EventHandler(this.btnDisscountCustomizable_MouseEnter);
            this.btnDisscountCustomizable.MouseLeave += new System.EventHandler(this.btnDisscountCustomizable_MouseLeave);
            // 
            // PnlComission
            // 
            this.PnlComission.BackColor = System.Drawing.Color.Transparent;
            this.PnlComission.Controls.Add(this.label68);
            this.PnlComission.Controls.Add(this.label67);
            this.PnlComission.Controls.Add(this.label66);
            this.PnlComission.Controls.Add(this.label65);
            this.PnlComission.Controls.Add(this.label64);
            this.PnlComission.Controls.Add(this.btnRetailCommision);
            this.PnlComission.Controls.Add(this.btnServicesCommision);
            this.PnlComission.Controls.Add(this.btnGroomingComision);
            this.PnlComission.Controls.Add(this.btnTraningComision);
            this.PnlComission.Controls.Add(this.btnBoardingCommision);
            this.PnlComission.Controls.Add(this.btnMegAndDiet);
            this.PnlComission.Location = new System.Drawing.Point(164, 150);
            this.PnlComission.Name = "PnlComission";
            this.PnlComission.Size = new System.Drawing.Size(570, 127);
            this.PnlComission.TabIndex = 650;
            this.PnlComission.Visible = false;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.BackColor = System.Drawing.Color.Transparent;
            this.label68.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label68.ForeColor = System.Drawing.Color.DimGray;
            this.label68.Location = new System.Drawing.Point(239, 99);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(59, 17);
            this.label68.TabIndex = 1285;
            this.label68.Text = "Services";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.BackColor = System.Drawing.Color.Transparent;
            this.label67.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label67.ForeColor = System.Drawing.Color.DimGray;
            this.label67.Location = new System.Drawing.Point(452, 100);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(53, 17);
            this.label67.TabIndex = 1284;
            this.label67.Text = "Training";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.BackColor = System.Drawing.Color.Transparent;
            this.label66.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label66.ForeColor = System.Drawing.Color.DimGray;
            this.label66.Location = new System.Drawing.Point(350, 101);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(42, 17);
            this.label66.TabIndex = 1283;
            this.label66.Text = "Retail";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.BackColor = System.Drawing.Color.Transparent;
            this.label65.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label65.ForeColor = System.Drawing.Color.DimGray;
            this.label65.Location = new System.Drawing.Point(125, 99);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(67, 17);
            this.label65.TabIndex = 1282;
            this.label65.Text = "Grooming";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.BackColor = System.Drawing.Color.Transparent;
            this.label64.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label64.ForeColor = System.Drawing.Color.DimGray;
            this.label64.Location = new System.Drawing.Point(23, 100);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(61, 17);
            this.label64.TabIndex = 1281;
            this.label64.Text = "Boarding";
            // 
            // btnRetailCommision
            // 
            this.btnRetailCommision.BackColor = System.Drawing.Color.Transparent;
            this.btnRetailCommision.BackgroundImage = global::Dallenex.Properties.Resources.Retail1;
            this.btnRetailCommision.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnRetailCommision.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRetailCommision.FlatAppearance.BorderSize = 0;
            this.btnRetailCommision.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnRetailCommision.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnRetailCommision.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRetailCommision.Location = new System.Drawing.Point(332, 19);
            this.btnRetailCommision.Name = "btnRetailCommision";
            this.btnRetailCommision.Size = new System.Drawing.Size(82, 83);
            this.btnRetailCommision.TabIndex = 624;
            this.btnRetailCommision.UseVisualStyleBackColor = false;
            this.btnRetailCommision.Click += new System.EventHandler(this.btnRetailCommision_Click);
            this.btnRetailCommision.MouseEnter += new System.EventHandler(this.btnRetailCommision_MouseEnter);
            this.btnRetailCommision.MouseLeave += new System.EventHandler(this.btnRetailCommision_MouseLeave);
            // 
            // btnServicesCommision
            // 
            this.btnServicesCommision.BackColor = System.Drawing.Color.Transparent;
            this.btnServicesCommision.BackgroundImage = global::Dallenex.Properties.Resources.Services_icon_Grey;
            this.btnServicesCommision.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnServicesCommision.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnServicesCommision.FlatAppearance.BorderSize = 0;
            this.btnServicesCommision.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnServicesCommision.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnServicesCommision.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnServicesCommision.Location = new System.Drawing.Point(225, 18);
            this.btnServicesCommision.Name = "btnServicesCommision";
            this.btnServicesCommision.Size = new System.Drawing.Size(81, 83);
            this.btnServicesCommision.TabIndex = 623;
            this.btnServicesCommision.UseVisualStyleBackColor = false;
            this.btnServicesCommision.Click += new System.EventHandler(this.btnServicesCommision_Click);
            this.btnServicesCommision.MouseEnter += new System.EventHandler(this.btnServicesCommision_MouseEnter);
            this.btnServicesCommision.MouseLeave += new System.EventHandler(this.btnServicesCommision_MouseLeave);
            // 
            // btnGroomingComision
            // 
            this.btnGroomingComision.BackColor = System.Drawing.Color.Transparent;
            this.btnGroomingComision.BackgroundImage = global::Dallenex.Properties.Resources.Groomers;
            this.btnGroomingComision.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnGroomingComision.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGroomingComision.FlatAppearance.BorderSize = 0;
            this.btnGroomingComision.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnGroomingComision.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnGroomingComision.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGroomingComision.Location = new System.Drawing.Point(117, 18);
            this.btnGroomingComision.Name = "btnGroomingComision";
            this.btnGroomingComision.Size = new System.Drawing.Size(82, 82);
            this.btnGroomingComision.TabIndex = 622;
            this.btnGroomingComision.UseVisualStyleBackColor = false;
            this.btnGroomingComision.Click += new System.EventHandler(this.btnGroomingComision_Click);
            this.btnGroomingComision.MouseEnter += new System.EventHandler(this.btnGroomingComision_MouseEnter);
            this.btnGroomingComision.MouseLeave += new System.EventHandler(this.btnGroomingComision_MouseLeave);
            // 
            // btnTraningComision
            // 
            this.btnTraningComision.BackColor = System.Drawing.Color.Transparent;
            this.btnTraningComision.BackgroundImage = global::Dallenex.Properties.Resources.Training_icon_Grey;
            this.btnTraningComision.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnTraningComision.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTraningComision.FlatAppearance.BorderSize = 0;
            this.btnTraningComision.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnTraningComision.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnTraningComision.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTraningComision.Location = new System.Drawing.Point(440, 18);
            this.btnTraningComision.Name = "btnTraningComision";
            this.btnTraningComision.Size = new System.Drawing.Size(80, 82);
            this.btnTraningComision.TabIndex = 196;
            this.btnTraningComision.UseVisualStyleBackColor = false;
            this.btnTraningComision.Click += new System.EventHandler(this.btnTraningComision_Click);
            this.btnTraningComision.MouseEnter += new System.EventHandler(this.btnTraningComision_MouseEnter);
            this.btnTraningComision.MouseLeave += new System.EventHandler(this.btnTraningComision_MouseLeave);
            // 
            // btnBoardingCommision
            // 
            this.btnBoardingCommision.BackColor = System.Drawing.Color.Transparent;
            this.btnBoardingCommision.BackgroundImage = global::Dallenex.Properties.Resources.Boarding_icon_Grey;
            this.btnBoardingCommision.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnBoardingCommision.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBoardingCommision.FlatAppearance.BorderSize = 0;
            this.btnBoardingCommision.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnBoardingCommision.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnBoardingCommision.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBoardingCommision.Location = new System.Drawing.Point(12, 18);
            this.btnBoardingCommision.Name = "btnBoardingCommision";
            this.btnBoardingCommision.Size = new System.Drawing.Size(80, 82);
            this.btnBoardingCommision.TabIndex = 621;
            this.btnBoardingCommision.UseVisualStyleBackColor = false;
            this.btnBoardingCommision.Click += new System.EventHandler(this.btnBoardingCommision_Click);
            this.btnBoardingCommision.MouseEnter += new System.EventHandler(this.btnBoardingCommision_MouseEnter);
            this.btnBoardingCommision.MouseLeave += new System.EventHandler(this.btnBoardingCommision_MouseLeave);
            // 
            // btnMegAndDiet
            // 
            this.btnMegAndDiet.BackColor = System.Drawing.Color.Transparent;
            this.btnMegAndDiet.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMegAndDiet.BackgroundImage")));
            this.btnMegAndDiet.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnMegAndDiet.FlatAppearance.BorderSize = 0;
            this.btnMegAndDiet.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnMegAndDiet.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnMegAndDiet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMegAndDiet.Location = new System.Drawing.Point(539, 3);
            this.btnMegAndDiet.Name = "btnMegAndDiet";
            this.btnMegAndDiet.Size = new System.Drawing.Size(25, 26);
            this.btnMegAndDiet.TabIndex = 620;
            this.btnMegAndDiet.UseVisualStyleBackColor = false;
            this.btnMegAndDiet.Click += new System.EventHandler(this.btnMegAndDiet_Click);
            // 
            // pnlMedAndDiet
            // 
            this.pnlMedAndDiet.BackColor = System.Drawing.Color.Transparent;
            this.pnlMedAndDiet.Controls.Add(this.btnMedClose);
            this.pnlMedAndDiet.Controls.Add(this.btnSettingPreffGroup);
            this.pnlMedAndDiet.Controls.Add(this.btnSettingRatesandcharges);
            this.pnlMedAndDiet.Controls.Add(this.label55);
            this.pnlMedAndDiet.Controls.Add(this.label56);
            this.pnlMedAndDiet.Location = new System.Drawing.Point(164, 150);
            this.pnlMedAndDiet.Name = "pnlMedAndDiet";
            this.pnlMedAndDiet.Size = new System.Drawing.Size(247, 132);
            this.pnlMedAndDiet.TabIndex = 1283;
            this.pnlMedAndDiet.Visible = false;
            // 
            // btnMedClose
            // 
            this.btnMedClose.BackColor = System.Drawing.Color.Transparent;
            this.btnMedClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMedClose.BackgroundImage")));
            this.btnMedClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnMedClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMedClose.FlatAppearance.BorderSize = 0;
            this.btnMedClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnMedClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnMedClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMedClose.Location = new System.Drawing.Point(213, 7);
            this.btnMedClose.Name = "btnMedClose";
            this.btnMedClose.Size = new System.Drawing.Size(25, 26);
            this.btnMedClose.TabIndex = 640;
            this.btnMedClose.UseVisualStyleBackColor = false;
            this.btnMedClose.Click += new System.EventHandler(this.btnMedClose_Click);
            // 
            // btnSettingPreffGroup
            // 
            this.btnSettingPreffGroup.BackColor = System.Drawing.Color.Transparent;
            this.btnSettingPreffGroup.BackgroundImage = global::Dallenex.Properties.Resources.Assign_Perfred_Groups_Grey;
            this.btnSettingPreffGroup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSettingPreffGroup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSettingPreffGroup.FlatAppearance.BorderSize = 0;
            this.btnSettingPreffGroup.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSettingPreffGroup.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSettingPreffGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSettingPreffGroup.Location = new System.Drawing.Point(9, 7);
            this.btnSettingPreffGroup.Name = "btnSettingPreffGroup";
            this.btnSettingPreffGroup.Size = new System.Drawing.Size(80, 84);
            this.btnSettingPreffGroup.TabIndex = 176;
            this.btnSettingPreffGroup.UseVisualStyleBackColor = false;
            this.btnSettingPreffGroup.Click += new System.EventHandler(this.btnSettingPreffGroup_Click);
            this.btnSettingPreffGroup.MouseEnter += new System.EventHandler(this.btnSettingPreffGroup_MouseEnter);
            this.btnSettingPreffGroup.MouseLeave += new System.EventHandler(this.btnSettingPreffGroup_MouseLeave);
            // 
            // btnSettingRatesandcharges
            // 
            this.btnSettingRatesandcharges.BackColor = System.Drawing.Color.Transparent;
            this.btnSettingRatesandcharges.BackgroundImage = global::Dallenex.Properties.Resources.Rates_Grey;
            this.btnSettingRatesandcharges.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSettingRatesandcharges.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSettingRatesandcharges.FlatAppearance.BorderSize = 0;
            this.btnSettingRatesandcharges.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSettingRatesandcharges.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSettingRatesandcharges.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSettingRatesandcharges.Location = new System.Drawing.Point(115, 7);
            this.btnSettingRatesandcharges.Name = "btnSettingRatesandcharges";
            this.btnSettingRatesandcharges.Size = new System.Drawing.Size(81, 84);
            this.btnSettingRatesandcharges.TabIndex = 178;
            this.btnSettingRatesandcharges.UseVisualStyleBackColor = false;
            this.btnSettingRatesandcharges.Click += new System.EventHandler(this.btnSettingRatesandcharges_Click);
            this.btnSettingRatesandcharges.MouseEnter += new System.EventHandler(this.btnSettingRatesandcharges_MouseEnter);
            this.btnSettingRatesandcharges.MouseLeave += new System.EventHandler(this.btnSettingRatesandcharges_MouseLeave);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.BackColor = System.Drawing.Color.Transparent;
            this.label55.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.ForeColor = System.Drawing.Color.DimGray;
            this.label55.Location = new System.Drawing.Point(12, 89);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(79, 34);
            this.label55.TabIndex = 1272;
            this.label55.Text = "    Adding\r\nPreferences";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.BackColor = System.Drawing.Color.Transparent;
            this.label56.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label56.ForeColor = System.Drawing.Color.DimGray;
            this.label56.Location = new System.Drawing.Point(122, 88);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(66, 34);
            this.label56.TabIndex = 1273;
            this.label56.Text = " Charges\r\n And Rate";
            // 
            // btn2Close
            // 
            this.btn2Close.BackColor = System.Drawing.Color.Transparent;
            this.btn2Close.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn2Close.BackgroundImage")));
            this.btn2Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn2Close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn2Close.FlatAppearance.BorderSize = 0;
            this.btn2Close.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn2Close.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn2Close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn2Close.Location = new System.Drawing.Point(890, 0);
            this.btn2Close.Name = "btn2Close";
            this.btn2Close.Size = new System.Drawing.Size(50, 51);
            this.btn2Close.TabIndex = 1284;
            this.btn2Close.UseVisualStyleBackColor = false;
            this.btn2Close.Click += new System.EventHandler(this.btn2Close_Click);
            // 
            // frmSetup_Setting_Master
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(941, 498);
            this.Controls.Add(this.PnlComission);
            this.Controls.Add(this.pnlDisscount);
            this.Controls.Add(this.btn2Close);
            this.Controls.Add(this.pnlMedAndDiet);
            this.Controls.Add(this.label59);
            this.Controls.Add(this.label95);
            this.Controls.Add(this.label58);
            this.Controls.Add(this.label48);
            this.Controls.Add(this.label57);
            this.Controls.Add(this.btnMedAndDiets);
            this.Controls.Add(this.btnMedAndDiet);
            this.Controls.Add(this.btnDiscount);
            this.Controls.Add(this.btnClientStatus);
            this.Controls.Add(this.label60);
            this.Controls.Add(this.label61);
            this.Controls.Add(this.label62);
            this.Controls.Add(this.label54);
            this.Controls.Add(this.btnRunsAndPetSize);
            this.Controls.Add(this.label63);
            this.Controls.Add(this.label51);
            this.Controls.Add(this.label52);
            this.Controls.Add(this.btnSettingHlidaySeason);
            this.Controls.Add(this.label53);
            this.Controls.Add(this.btnSettingLayout);
            this.Controls.Add(this.btnBasicInformation);
            this.Controls.Add(this.btnSettingPrinter);
            this.Controls.Add(this.btnSettingGeneral);
            this.Controls.Add(this.label50);
            this.Controls.Add(this.btnVacc);
            this.Controls.Add(this.btnTax);
            this.Controls.Add(this.btnSurvay);
            this.Controls.Add(this.btnPaymentType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetup_Setting_Master";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmSetup_Setting_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmSetup_Setting_Master_MouseDown);
            this.pnlDisscount.ResumeLayout(false);
            this.pnlDisscount.PerformLayout();
            this.PnlComission.ResumeLayout(false);
            this.PnlComission.PerformLayout();
            this.pnlMedAndDiet.ResumeLayout(false);
            this.pnlMedAndDiet.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}

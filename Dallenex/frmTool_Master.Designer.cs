namespace Dallenex
{
    partial class frmTool_Master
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTool_Master));
            this.btnMailingSystem = new System.Windows.Forms.Button();
            this.btnManager = new System.Windows.Forms.Button();
            this.btnBussinessSummary = new System.Windows.Forms.Button();
            this.btnLayout = new System.Windows.Forms.Button();
            this.btnCashDrawer = new System.Windows.Forms.Button();
            this.btnBackupUtilty = new System.Windows.Forms.Button();
            this.btnMessageSystem = new System.Windows.Forms.Button();
            this.btnPOS = new System.Windows.Forms.Button();
            this.btnUpdates = new System.Windows.Forms.Button();
            this.btnTransactionValidator = new System.Windows.Forms.Button();
            this.btnRecordEditing = new System.Windows.Forms.Button();
            this.pnlPet = new System.Windows.Forms.Panel();
            this.btnPetClose = new System.Windows.Forms.Button();
            this.lblEditPetOwnership = new System.Windows.Forms.Label();
            this.lblEditServicesEntries = new System.Windows.Forms.Label();
            this.lblEditservicesPackages = new System.Windows.Forms.Label();
            this.lblEditPayments = new System.Windows.Forms.Label();
            this.lblEditTrainingPackages = new System.Windows.Forms.Label();
            this.lblEditTips = new System.Windows.Forms.Label();
            this.lblEditTimeClock = new System.Windows.Forms.Label();
            this.lblEditGroomer = new System.Windows.Forms.Label();
            this.btnEditTrainingPackages = new System.Windows.Forms.Button();
            this.lblEditDayCare = new System.Windows.Forms.Label();
            this.btnEditservicesPackages = new System.Windows.Forms.Button();
            this.btnEditPetOwnership = new System.Windows.Forms.Button();
            this.btnEditServicesEntries = new System.Windows.Forms.Button();
            this.btnEditPayments = new System.Windows.Forms.Button();
            this.btnEditTips = new System.Windows.Forms.Button();
            this.btnEditTimeClock = new System.Windows.Forms.Button();
            this.btnEditDayCare = new System.Windows.Forms.Button();
            this.btnEditGroomer = new System.Windows.Forms.Button();
            this.btnGiftCenter = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblUpdate = new System.Windows.Forms.Label();
            this.lblTrans = new System.Windows.Forms.Label();
            this.lblRecords = new System.Windows.Forms.Label();
            this.lblBackup = new System.Windows.Forms.Label();
            this.lblBusiness = new System.Windows.Forms.Label();
            this.lblCash = new System.Windows.Forms.Label();
            this.lblLayout = new System.Windows.Forms.Label();
            this.lblManager = new System.Windows.Forms.Label();
            this.lblGift = new System.Windows.Forms.Label();
            this.lblMail = new System.Windows.Forms.Label();
            this.lblMsg = new System.Windows.Forms.Label();
            this.lblPOS = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlPet.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnMailingSystem
            // 
            this.btnMailingSystem.BackColor = System.Drawing.Color.Transparent;
            this.btnMailingSystem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMailingSystem.BackgroundImage")));
            this.btnMailingSystem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnMailingSystem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMailingSystem.FlatAppearance.BorderSize = 0;
            this.btnMailingSystem.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnMailingSystem.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnMailingSystem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMailingSystem.Location = new System.Drawing.Point(1004, 95);
            this.btnMailingSystem.Name = "btnMailingSystem";
            this.btnMailingSystem.Size = new System.Drawing.Size(96, 96);
            this.btnMailingSystem.TabIndex = 594;
            this.btnMailingSystem.UseVisualStyleBackColor = false;
            this.btnMailingSystem.Click += new System.EventHandler(this.btnMailingSystem_Click);
            this.btnMailingSystem.MouseEnter += new System.EventHandler(this.btnMailingSystem_MouseEnter);
            this.btnMailingSystem.MouseLeave += new System.EventHandler(this.btnMailingSystem_MouseLeave);
            // 
            // btnManager
            // 
            this.btnManager.BackColor = System.Drawing.Color.Transparent;
            this.btnManager.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnManager.BackgroundImage")));
            this.btnManager.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnManager.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnManager.FlatAppearance.BorderSize = 0;
            this.btnManager.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnManager.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnManager.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnManager.Location = new System.Drawing.Point(718, 22);
            this.btnManager.Name = "btnManager";
            this.btnManager.Size = new System.Drawing.Size(96, 96);
            this.btnManager.TabIndex = 593;
            this.btnManager.UseVisualStyleBackColor = false;
            this.btnManager.Click += new System.EventHandler(this.btnManager_Click);
            this.btnManager.MouseEnter += new System.EventHandler(this.btnManager_MouseEnter);
            this.btnManager.MouseLeave += new System.EventHandler(this.btnManager_MouseLeave);
            // 
            // btnBussinessSummary
            // 
            this.btnBussinessSummary.BackColor = System.Drawing.Color.Transparent;
            this.btnBussinessSummary.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBussinessSummary.BackgroundImage")));
            this.btnBussinessSummary.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnBussinessSummary.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBussinessSummary.FlatAppearance.BorderSize = 0;
            this.btnBussinessSummary.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnBussinessSummary.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnBussinessSummary.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBussinessSummary.Location = new System.Drawing.Point(317, 22);
            this.btnBussinessSummary.Name = "btnBussinessSummary";
            this.btnBussinessSummary.Size = new System.Drawing.Size(96, 98);
            this.btnBussinessSummary.TabIndex = 592;
            this.btnBussinessSummary.UseVisualStyleBackColor = false;
            this.btnBussinessSummary.Click += new System.EventHandler(this.btnBussinessSummary_Click);
            this.btnBussinessSummary.MouseEnter += new System.EventHandler(this.btnBussinessSummary_MouseEnter);
            this.btnBussinessSummary.MouseLeave += new System.EventHandler(this.btnBussinessSummary_MouseLeave);
            // 
            // btnLayout
            // 
            this.btnLayout.BackColor = System.Drawing.Color.Transparent;
            this.btnLayout.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLayout.BackgroundImage")));
            this.btnLayout.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnLayout.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLayout.FlatAppearance.BorderSize = 0;
            this.btnLayout.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnLayout.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnLayout.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLayout.Location = new System.Drawing.Point(585, 22);
            this.btnLayout.Name = "btnLayout";
            this.btnLayout.Size = new System.Drawing.Size(94, 96);
            this.btnLayout.TabIndex = 591;
            this.btnLayout.UseVisualStyleBackColor = false;
            this.btnLayout.Click += new System.EventHandler(this.btnLayout_Click);
            this.btnLayout.MouseEnter += new System.EventHandler(this.btnLayout_MouseEnter);
            this.btnLayout.MouseLeave += new System.EventHandler(this.btnLayout_MouseLeave);
            // 
            // btnCashDrawer
            // 
            this.btnCashDrawer.BackColor = System.Drawing.Color.Transparent;
            this.btnCashDrawer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCashDrawer.BackgroundImage")));
            this.btnCashDrawer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCashDrawer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCashDrawer.FlatAppearance.BorderSize = 0;
            this.btnCashDrawer.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnCashDrawer.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnCashDrawer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCashDrawer.Location = new System.Drawing.Point(451, 22);
            this.btnCashDrawer.Name = "btnCashDrawer";
            this.btnCashDrawer.Size = new System.Drawing.Size(95, 97);
            this.btnCashDrawer.TabIndex = 1;
            this.btnCashDrawer.UseVisualStyleBackColor = false;
            this.btnCashDrawer.Click += new System.EventHandler(this.btnCashDrawer_Click);
            this.btnCashDrawer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnCashDrawer_KeyDown);
            this.btnCashDrawer.MouseEnter += new System.EventHandler(this.btnCashDrawer_MouseEnter);
            this.btnCashDrawer.MouseLeave += new System.EventHandler(this.btnCashDrawer_MouseLeave);
            // 
            // btnBackupUtilty
            // 
            this.btnBackupUtilty.BackColor = System.Drawing.Color.Transparent;
            this.btnBackupUtilty.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBackupUtilty.BackgroundImage")));
            this.btnBackupUtilty.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnBackupUtilty.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBackupUtilty.FlatAppearance.BorderSize = 0;
            this.btnBackupUtilty.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnBackupUtilty.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnBackupUtilty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBackupUtilty.Location = new System.Drawing.Point(183, 22);
            this.btnBackupUtilty.Name = "btnBackupUtilty";
            this.btnBackupUtilty.Size = new System.Drawing.Size(95, 97);
            this.btnBackupUtilty.TabIndex = 589;
            this.btnBackupUtilty.UseVisualStyleBackColor = false;
            this.btnBackupUtilty.Click += new System.EventHandler(this.btnBackupUtilty_Click);
            this.btnBackupUtilty.MouseEnter += new System.EventHandler(this.btnBackupUtilty_MouseEnter);
            this.btnBackupUtilty.MouseLeave += new System.EventHandler(this.btnBackupUtilty_MouseLeave);
            // 
            // btnMessageSystem
            // 
            this.btnMessageSystem.BackColor = System.Drawing.Color.Transparent;
            this.btnMessageSystem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMessageSystem.BackgroundImage")));
            this.btnMessageSystem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnMessageSystem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMessageSystem.FlatAppearance.BorderSize = 0;
            this.btnMessageSystem.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnMessageSystem.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnMessageSystem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMessageSystem.Location = new System.Drawing.Point(1004, 238);
            this.btnMessageSystem.Name = "btnMessageSystem";
            this.btnMessageSystem.Size = new System.Drawing.Size(95, 95);
            this.btnMessageSystem.TabIndex = 599;
            this.btnMessageSystem.UseVisualStyleBackColor = false;
            this.btnMessageSystem.Click += new System.EventHandler(this.btnMessageSystem_Click);
            this.btnMessageSystem.MouseEnter += new System.EventHandler(this.btnMessageSystem_MouseEnter);
            this.btnMessageSystem.MouseLeave += new System.EventHandler(this.btnMessageSystem_MouseLeave);
            // 
            // btnPOS
            // 
            this.btnPOS.BackColor = System.Drawing.Color.Transparent;
            this.btnPOS.BackgroundImage = global::Dallenex.Properties.Resources.Point_Of_Sale2;
            this.btnPOS.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnPOS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPOS.FlatAppearance.BorderSize = 0;
            this.btnPOS.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnPOS.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnPOS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPOS.Location = new System.Drawing.Point(1004, 378);
            this.btnPOS.Name = "btnPOS";
            this.btnPOS.Size = new System.Drawing.Size(96, 96);
            this.btnPOS.TabIndex = 598;
            this.btnPOS.UseVisualStyleBackColor = false;
            this.btnPOS.Click += new System.EventHandler(this.btnPOS_Click);
            this.btnPOS.MouseEnter += new System.EventHandler(this.btnPOS_MouseEnter);
            this.btnPOS.MouseLeave += new System.EventHandler(this.btnPOS_MouseLeave);
            // 
            // btnUpdates
            // 
            this.btnUpdates.BackColor = System.Drawing.Color.Transparent;
            this.btnUpdates.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUpdates.BackgroundImage")));
            this.btnUpdates.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnUpdates.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUpdates.FlatAppearance.BorderSize = 0;
            this.btnUpdates.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnUpdates.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnUpdates.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdates.Location = new System.Drawing.Point(18, 394);
            this.btnUpdates.Name = "btnUpdates";
            this.btnUpdates.Size = new System.Drawing.Size(95, 97);
            this.btnUpdates.TabIndex = 597;
            this.btnUpdates.UseVisualStyleBackColor = false;
            this.btnUpdates.Click += new System.EventHandler(this.btnUpdates_Click);
            this.btnUpdates.MouseEnter += new System.EventHandler(this.btnUpdates_MouseEnter);
            this.btnUpdates.MouseLeave += new System.EventHandler(this.btnUpdates_MouseLeave);
            // 
            // btnTransactionValidator
            // 
            this.btnTransactionValidator.BackColor = System.Drawing.Color.Transparent;
            this.btnTransactionValidator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTransactionValidator.BackgroundImage")));
            this.btnTransactionValidator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnTransactionValidator.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTransactionValidator.FlatAppearance.BorderSize = 0;
            this.btnTransactionValidator.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnTransactionValidator.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnTransactionValidator.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTransactionValidator.Location = new System.Drawing.Point(18, 238);
            this.btnTransactionValidator.Name = "btnTransactionValidator";
            this.btnTransactionValidator.Size = new System.Drawing.Size(97, 96);
            this.btnTransactionValidator.TabIndex = 596;
            this.btnTransactionValidator.UseVisualStyleBackColor = false;
            this.btnTransactionValidator.Click += new System.EventHandler(this.btnTransactionValidator_Click);
            this.btnTransactionValidator.MouseEnter += new System.EventHandler(this.btnTransactionValidator_MouseEnter);
            this.btnTransactionValidator.MouseLeave += new System.EventHandler(this.btnTransactionValidator_MouseLeave);
            // 
            // btnRecordEditing
            // 
            this.btnRecordEditing.BackColor = System.Drawing.Color.Transparent;
            this.btnRecordEditing.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRecordEditing.BackgroundImage")));
            this.btnRecordEditing.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnRecordEditing.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRecordEditing.FlatAppearance.BorderSize = 0;
            this.btnRecordEditing.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnRecordEditing.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnRecordEditing.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRecordEditing.Location = new System.Drawing.Point(18, 95);
            this.btnRecordEditing.Name = "btnRecordEditing";
            this.btnRecordEditing.Size = new System.Drawing.Size(97, 97);
            this.btnRecordEditing.TabIndex = 595;
            this.btnRecordEditing.UseVisualStyleBackColor = false;
            this.btnRecordEditing.Click += new System.EventHandler(this.btnRecordEditing_Click);
            this.btnRecordEditing.MouseEnter += new System.EventHandler(this.btnRecordEditing_MouseEnter);
            this.btnRecordEditing.MouseLeave += new System.EventHandler(this.btnRecordEditing_MouseLeave);
            // 
            // pnlPet
            // 
            this.pnlPet.BackColor = System.Drawing.Color.Transparent;
            this.pnlPet.Controls.Add(this.btnPetClose);
            this.pnlPet.Controls.Add(this.lblEditPetOwnership);
            this.pnlPet.Controls.Add(this.lblEditServicesEntries);
            this.pnlPet.Controls.Add(this.lblEditservicesPackages);
            this.pnlPet.Controls.Add(this.lblEditPayments);
            this.pnlPet.Controls.Add(this.lblEditTrainingPackages);
            this.pnlPet.Controls.Add(this.lblEditTips);
            this.pnlPet.Controls.Add(this.lblEditTimeClock);
            this.pnlPet.Controls.Add(this.lblEditGroomer);
            this.pnlPet.Controls.Add(this.btnEditTrainingPackages);
            this.pnlPet.Controls.Add(this.lblEditDayCare);
            this.pnlPet.Controls.Add(this.btnEditservicesPackages);
            this.pnlPet.Controls.Add(this.btnEditPetOwnership);
            this.pnlPet.Controls.Add(this.btnEditServicesEntries);
            this.pnlPet.Controls.Add(this.btnEditPayments);
            this.pnlPet.Controls.Add(this.btnEditTips);
            this.pnlPet.Controls.Add(this.btnEditTimeClock);
            this.pnlPet.Controls.Add(this.btnEditDayCare);
            this.pnlPet.Controls.Add(this.btnEditGroomer);
            this.pnlPet.Location = new System.Drawing.Point(235, 203);
            this.pnlPet.Name = "pnlPet";
            this.pnlPet.Size = new System.Drawing.Size(651, 267);
            this.pnlPet.TabIndex = 600;
            this.pnlPet.Visible = false;
            // 
            // btnPetClose
            // 
            this.btnPetClose.BackColor = System.Drawing.Color.Transparent;
            this.btnPetClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPetClose.BackgroundImage")));
            this.btnPetClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnPetClose.FlatAppearance.BorderSize = 0;
            this.btnPetClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnPetClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnPetClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPetClose.Location = new System.Drawing.Point(618, 6);
            this.btnPetClose.Name = "btnPetClose";
            this.btnPetClose.Size = new System.Drawing.Size(26, 27);
            this.btnPetClose.TabIndex = 970;
            this.btnPetClose.UseVisualStyleBackColor = false;
            this.btnPetClose.Click += new System.EventHandler(this.btnPetClose_Click);
            // 
            // lblEditPetOwnership
            // 
            this.lblEditPetOwnership.AutoSize = true;
            this.lblEditPetOwnership.BackColor = System.Drawing.Color.Transparent;
            this.lblEditPetOwnership.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEditPetOwnership.ForeColor = System.Drawing.Color.DimGray;
            this.lblEditPetOwnership.Location = new System.Drawing.Point(45, 218);
            this.lblEditPetOwnership.Name = "lblEditPetOwnership";
            this.lblEditPetOwnership.Size = new System.Drawing.Size(70, 34);
            this.lblEditPetOwnership.TabIndex = 978;
            this.lblEditPetOwnership.Text = "  Edit Pet \r\nOwnership";
            // 
            // lblEditServicesEntries
            // 
            this.lblEditServicesEntries.AutoSize = true;
            this.lblEditServicesEntries.BackColor = System.Drawing.Color.Transparent;
            this.lblEditServicesEntries.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEditServicesEntries.ForeColor = System.Drawing.Color.DimGray;
            this.lblEditServicesEntries.Location = new System.Drawing.Point(164, 218);
            this.lblEditServicesEntries.Name = "lblEditServicesEntries";
            this.lblEditServicesEntries.Size = new System.Drawing.Size(82, 34);
            this.lblEditServicesEntries.TabIndex = 977;
            this.lblEditServicesEntries.Text = "Edit Service \r\n    Entries";
            // 
            // lblEditservicesPackages
            // 
            this.lblEditservicesPackages.AutoSize = true;
            this.lblEditservicesPackages.BackColor = System.Drawing.Color.Transparent;
            this.lblEditservicesPackages.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEditservicesPackages.ForeColor = System.Drawing.Color.DimGray;
            this.lblEditservicesPackages.Location = new System.Drawing.Point(288, 218);
            this.lblEditservicesPackages.Name = "lblEditservicesPackages";
            this.lblEditservicesPackages.Size = new System.Drawing.Size(82, 34);
            this.lblEditservicesPackages.TabIndex = 976;
            this.lblEditservicesPackages.Text = "Edit Service \r\n  Packages";
            // 
            // lblEditPayments
            // 
            this.lblEditPayments.AutoSize = true;
            this.lblEditPayments.BackColor = System.Drawing.Color.Transparent;
            this.lblEditPayments.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEditPayments.ForeColor = System.Drawing.Color.DimGray;
            this.lblEditPayments.Location = new System.Drawing.Point(405, 218);
            this.lblEditPayments.Name = "lblEditPayments";
            this.lblEditPayments.Size = new System.Drawing.Size(90, 17);
            this.lblEditPayments.TabIndex = 975;
            this.lblEditPayments.Text = "Edit Payments";
            // 
            // lblEditTrainingPackages
            // 
            this.lblEditTrainingPackages.AutoSize = true;
            this.lblEditTrainingPackages.BackColor = System.Drawing.Color.Transparent;
            this.lblEditTrainingPackages.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEditTrainingPackages.ForeColor = System.Drawing.Color.DimGray;
            this.lblEditTrainingPackages.Location = new System.Drawing.Point(529, 218);
            this.lblEditTrainingPackages.Name = "lblEditTrainingPackages";
            this.lblEditTrainingPackages.Size = new System.Drawing.Size(78, 34);
            this.lblEditTrainingPackages.TabIndex = 974;
            this.lblEditTrainingPackages.Text = "Edit Training\r\n  Packages";
            // 
            // lblEditTips
            // 
            this.lblEditTips.AutoSize = true;
            this.lblEditTips.BackColor = System.Drawing.Color.Transparent;
            this.lblEditTips.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEditTips.ForeColor = System.Drawing.Color.DimGray;
            this.lblEditTips.Location = new System.Drawing.Point(496, 92);
            this.lblEditTips.Name = "lblEditTips";
            this.lblEditTips.Size = new System.Drawing.Size(54, 17);
            this.lblEditTips.TabIndex = 973;
            this.lblEditTips.Text = "Edit Tips";
            // 
            // lblEditTimeClock
            // 
            this.lblEditTimeClock.AutoSize = true;
            this.lblEditTimeClock.BackColor = System.Drawing.Color.Transparent;
            this.lblEditTimeClock.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEditTimeClock.ForeColor = System.Drawing.Color.DimGray;
            this.lblEditTimeClock.Location = new System.Drawing.Point(348, 92);
            this.lblEditTimeClock.Name = "lblEditTimeClock";
            this.lblEditTimeClock.Size = new System.Drawing.Size(97, 17);
            this.lblEditTimeClock.TabIndex = 972;
            this.lblEditTimeClock.Text = "Edit Time Clock";
            // 
            // lblEditGroomer
            // 
            this.lblEditGroomer.AutoSize = true;
            this.lblEditGroomer.BackColor = System.Drawing.Color.Transparent;
            this.lblEditGroomer.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEditGroomer.ForeColor = System.Drawing.Color.DimGray;
            this.lblEditGroomer.Location = new System.Drawing.Point(224, 92);
            this.lblEditGroomer.Name = "lblEditGroomer";
            this.lblEditGroomer.Size = new System.Drawing.Size(91, 17);
            this.lblEditGroomer.TabIndex = 971;
            this.lblEditGroomer.Text = "Edit Groomers\r\n";
            // 
            // btnEditTrainingPackages
            // 
            this.btnEditTrainingPackages.BackColor = System.Drawing.Color.Transparent;
            this.btnEditTrainingPackages.BackgroundImage = global::Dallenex.Properties.Resources.Training_icon_Grey;
            this.btnEditTrainingPackages.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnEditTrainingPackages.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEditTrainingPackages.FlatAppearance.BorderSize = 0;
            this.btnEditTrainingPackages.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnEditTrainingPackages.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnEditTrainingPackages.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEditTrainingPackages.Location = new System.Drawing.Point(531, 134);
            this.btnEditTrainingPackages.Name = "btnEditTrainingPackages";
            this.btnEditTrainingPackages.Size = new System.Drawing.Size(81, 80);
            this.btnEditTrainingPackages.TabIndex = 191;
            this.btnEditTrainingPackages.UseVisualStyleBackColor = false;
            this.btnEditTrainingPackages.Click += new System.EventHandler(this.btnEditTrainingPackages_Click);
            this.btnEditTrainingPackages.MouseEnter += new System.EventHandler(this.btnEditTrainingPackages_MouseEnter);
            this.btnEditTrainingPackages.MouseLeave += new System.EventHandler(this.btnEditTrainingPackages_MouseLeave);
            // 
            // lblEditDayCare
            // 
            this.lblEditDayCare.AutoSize = true;
            this.lblEditDayCare.BackColor = System.Drawing.Color.Transparent;
            this.lblEditDayCare.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEditDayCare.ForeColor = System.Drawing.Color.DimGray;
            this.lblEditDayCare.Location = new System.Drawing.Point(104, 92);
            this.lblEditDayCare.Name = "lblEditDayCare";
            this.lblEditDayCare.Size = new System.Drawing.Size(87, 34);
            this.lblEditDayCare.TabIndex = 970;
            this.lblEditDayCare.Text = "Edit Daycare \r\n   Packages";
            // 
            // btnEditservicesPackages
            // 
            this.btnEditservicesPackages.BackColor = System.Drawing.Color.Transparent;
            this.btnEditservicesPackages.BackgroundImage = global::Dallenex.Properties.Resources.Edit_Services_Packages21;
            this.btnEditservicesPackages.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnEditservicesPackages.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEditservicesPackages.FlatAppearance.BorderSize = 0;
            this.btnEditservicesPackages.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnEditservicesPackages.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnEditservicesPackages.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEditservicesPackages.Location = new System.Drawing.Point(282, 134);
            this.btnEditservicesPackages.Name = "btnEditservicesPackages";
            this.btnEditservicesPackages.Size = new System.Drawing.Size(81, 81);
            this.btnEditservicesPackages.TabIndex = 190;
            this.btnEditservicesPackages.UseVisualStyleBackColor = false;
            this.btnEditservicesPackages.Click += new System.EventHandler(this.btnEditservicesPackages_Click);
            this.btnEditservicesPackages.MouseEnter += new System.EventHandler(this.btnEditservicesPackages_MouseEnter);
            this.btnEditservicesPackages.MouseLeave += new System.EventHandler(this.btnEditservicesPackages_MouseLeave);
            // 
            // btnEditPetOwnership
            // 
            this.btnEditPetOwnership.BackColor = System.Drawing.Color.Transparent;
            this.btnEditPetOwnership.BackgroundImage = global::Dallenex.Properties.Resources.Edit_Pet_Ownership21;
            this.btnEditPetOwnership.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnEditPetOwnership.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEditPetOwnership.FlatAppearance.BorderSize = 0;
            this.btnEditPetOwnership.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnEditPetOwnership.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnEditPetOwnership.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEditPetOwnership.Location = new System.Drawing.Point(38, 134);
            this.btnEditPetOwnership.Name = "btnEditPetOwnership";
            this.btnEditPetOwnership.Size = new System.Drawing.Size(80, 78);
            this.btnEditPetOwnership.TabIndex = 188;
            this.btnEditPetOwnership.UseVisualStyleBackColor = false;
            this.btnEditPetOwnership.Click += new System.EventHandler(this.btnEditPetOwnership_Click);
            this.btnEditPetOwnership.MouseEnter += new System.EventHandler(this.btnEditPetOwnership_MouseEnter);
            this.btnEditPetOwnership.MouseLeave += new System.EventHandler(this.btnEditPetOwnership_MouseLeave);
            // 
            // btnEditServicesEntries
            // 
            this.btnEditServicesEntries.BackColor = System.Drawing.Color.Transparent;
            this.btnEditServicesEntries.BackgroundImage = global::Dallenex.Properties.Resources.Edit_Services_Entries21;
            this.btnEditServicesEntries.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnEditServicesEntries.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEditServicesEntries.FlatAppearance.BorderSize = 0;
            this.btnEditServicesEntries.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnEditServicesEntries.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnEditServicesEntries.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEditServicesEntries.Location = new System.Drawing.Point(159, 134);
            this.btnEditServicesEntries.Name = "btnEditServicesEntries";
            this.btnEditServicesEntries.Size = new System.Drawing.Size(83, 80);
            this.btnEditServicesEntries.TabIndex = 189;
            this.btnEditServicesEntries.UseVisualStyleBackColor = false;
            this.btnEditServicesEntries.Click += new System.EventHandler(this.btnEditServicesEntries_Click);
            this.btnEditServicesEntries.MouseEnter += new System.EventHandler(this.btnEditServicesEntries_MouseEnter);
            this.btnEditServicesEntries.MouseLeave += new System.EventHandler(this.btnEditServicesEntries_MouseLeave);
            // 
            // btnEditPayments
            // 
            this.btnEditPayments.BackColor = System.Drawing.Color.Transparent;
            this.btnEditPayments.BackgroundImage = global::Dallenex.Properties.Resources.Edit_Payments21;
            this.btnEditPayments.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnEditPayments.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEditPayments.FlatAppearance.BorderSize = 0;
            this.btnEditPayments.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnEditPayments.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnEditPayments.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEditPayments.Location = new System.Drawing.Point(410, 134);
            this.btnEditPayments.Name = "btnEditPayments";
            this.btnEditPayments.Size = new System.Drawing.Size(80, 80);
            this.btnEditPayments.TabIndex = 187;
            this.btnEditPayments.UseVisualStyleBackColor = false;
            this.btnEditPayments.Click += new System.EventHandler(this.btnEditPayments_Click);
            this.btnEditPayments.MouseEnter += new System.EventHandler(this.btnEditPayments_MouseEnter);
            this.btnEditPayments.MouseLeave += new System.EventHandler(this.btnEditPayments_MouseLeave);
            // 
            // btnEditTips
            // 
            this.btnEditTips.BackColor = System.Drawing.Color.Transparent;
            this.btnEditTips.BackgroundImage = global::Dallenex.Properties.Resources.Edit_Tips21;
            this.btnEditTips.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnEditTips.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEditTips.FlatAppearance.BorderSize = 0;
            this.btnEditTips.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnEditTips.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnEditTips.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEditTips.Location = new System.Drawing.Point(476, 8);
            this.btnEditTips.Name = "btnEditTips";
            this.btnEditTips.Size = new System.Drawing.Size(81, 80);
            this.btnEditTips.TabIndex = 186;
            this.btnEditTips.UseVisualStyleBackColor = false;
            this.btnEditTips.Click += new System.EventHandler(this.btnEditTips_Click);
            this.btnEditTips.MouseEnter += new System.EventHandler(this.btnEditTips_MouseEnter);
            this.btnEditTips.MouseLeave += new System.EventHandler(this.btnEditTips_MouseLeave);
            // 
            // btnEditTimeClock
            // 
            this.btnEditTimeClock.BackColor = System.Drawing.Color.Transparent;
            this.btnEditTimeClock.BackgroundImage = global::Dallenex.Properties.Resources.Edit_Time_Clock21;
            this.btnEditTimeClock.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnEditTimeClock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEditTimeClock.FlatAppearance.BorderSize = 0;
            this.btnEditTimeClock.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnEditTimeClock.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnEditTimeClock.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEditTimeClock.Location = new System.Drawing.Point(353, 8);
            this.btnEditTimeClock.Name = "btnEditTimeClock";
            this.btnEditTimeClock.Size = new System.Drawing.Size(81, 80);
            this.btnEditTimeClock.TabIndex = 184;
            this.btnEditTimeClock.UseVisualStyleBackColor = false;
            this.btnEditTimeClock.Click += new System.EventHandler(this.btnEditTimeClock_Click);
            this.btnEditTimeClock.MouseEnter += new System.EventHandler(this.btnEditTimeClock_MouseEnter);
            this.btnEditTimeClock.MouseLeave += new System.EventHandler(this.btnEditTimeClock_MouseLeave);
            // 
            // btnEditDayCare
            // 
            this.btnEditDayCare.BackColor = System.Drawing.Color.Transparent;
            this.btnEditDayCare.BackgroundImage = global::Dallenex.Properties.Resources.Edit_Daycare21;
            this.btnEditDayCare.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnEditDayCare.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEditDayCare.FlatAppearance.BorderSize = 0;
            this.btnEditDayCare.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnEditDayCare.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnEditDayCare.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEditDayCare.Location = new System.Drawing.Point(107, 8);
            this.btnEditDayCare.Name = "btnEditDayCare";
            this.btnEditDayCare.Size = new System.Drawing.Size(81, 80);
            this.btnEditDayCare.TabIndex = 176;
            this.btnEditDayCare.UseVisualStyleBackColor = false;
            this.btnEditDayCare.Click += new System.EventHandler(this.btnEditDayCare_Click);
            this.btnEditDayCare.MouseEnter += new System.EventHandler(this.btnEditDayCare_MouseEnter);
            this.btnEditDayCare.MouseLeave += new System.EventHandler(this.btnEditDayCare_MouseLeave);
            // 
            // btnEditGroomer
            // 
            this.btnEditGroomer.BackColor = System.Drawing.Color.Transparent;
            this.btnEditGroomer.BackgroundImage = global::Dallenex.Properties.Resources.Edit_Groomers21;
            this.btnEditGroomer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnEditGroomer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEditGroomer.FlatAppearance.BorderSize = 0;
            this.btnEditGroomer.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnEditGroomer.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnEditGroomer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEditGroomer.Location = new System.Drawing.Point(230, 8);
            this.btnEditGroomer.Name = "btnEditGroomer";
            this.btnEditGroomer.Size = new System.Drawing.Size(81, 80);
            this.btnEditGroomer.TabIndex = 178;
            this.btnEditGroomer.UseVisualStyleBackColor = false;
            this.btnEditGroomer.Click += new System.EventHandler(this.btnEditGroomer_Click);
            this.btnEditGroomer.MouseEnter += new System.EventHandler(this.btnEditGroomer_MouseEnter);
            this.btnEditGroomer.MouseLeave += new System.EventHandler(this.btnEditGroomer_MouseLeave);
            // 
            // btnGiftCenter
            // 
            this.btnGiftCenter.BackColor = System.Drawing.Color.Transparent;
            this.btnGiftCenter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnGiftCenter.BackgroundImage")));
            this.btnGiftCenter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnGiftCenter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGiftCenter.FlatAppearance.BorderSize = 0;
            this.btnGiftCenter.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnGiftCenter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnGiftCenter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGiftCenter.Location = new System.Drawing.Point(853, 22);
            this.btnGiftCenter.Name = "btnGiftCenter";
            this.btnGiftCenter.Size = new System.Drawing.Size(95, 96);
            this.btnGiftCenter.TabIndex = 601;
            this.btnGiftCenter.UseVisualStyleBackColor = false;
            this.btnGiftCenter.Click += new System.EventHandler(this.btnGiftCenter_Click);
            this.btnGiftCenter.MouseEnter += new System.EventHandler(this.btnGiftCenter_MouseEnter);
            this.btnGiftCenter.MouseLeave += new System.EventHandler(this.btnGiftCenter_MouseLeave);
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
            this.btnClose.TabIndex = 602;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblUpdate
            // 
            this.lblUpdate.AutoSize = true;
            this.lblUpdate.BackColor = System.Drawing.Color.Transparent;
            this.lblUpdate.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.lblUpdate.ForeColor = System.Drawing.Color.DimGray;
            this.lblUpdate.Location = new System.Drawing.Point(32, 492);
            this.lblUpdate.Name = "lblUpdate";
            this.lblUpdate.Size = new System.Drawing.Size(67, 19);
            this.lblUpdate.TabIndex = 958;
            this.lblUpdate.Text = "Updates";
            // 
            // lblTrans
            // 
            this.lblTrans.AutoSize = true;
            this.lblTrans.BackColor = System.Drawing.Color.Transparent;
            this.lblTrans.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.lblTrans.ForeColor = System.Drawing.Color.DimGray;
            this.lblTrans.Location = new System.Drawing.Point(21, 333);
            this.lblTrans.Name = "lblTrans";
            this.lblTrans.Size = new System.Drawing.Size(91, 38);
            this.lblTrans.TabIndex = 959;
            this.lblTrans.Text = "Transaction \r\n  Validator";
            // 
            // lblRecords
            // 
            this.lblRecords.AutoSize = true;
            this.lblRecords.BackColor = System.Drawing.Color.Transparent;
            this.lblRecords.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.lblRecords.ForeColor = System.Drawing.Color.DimGray;
            this.lblRecords.Location = new System.Drawing.Point(13, 194);
            this.lblRecords.Name = "lblRecords";
            this.lblRecords.Size = new System.Drawing.Size(115, 19);
            this.lblRecords.TabIndex = 960;
            this.lblRecords.Text = "Records Editing";
            // 
            // lblBackup
            // 
            this.lblBackup.AutoSize = true;
            this.lblBackup.BackColor = System.Drawing.Color.Transparent;
            this.lblBackup.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.lblBackup.ForeColor = System.Drawing.Color.DimGray;
            this.lblBackup.Location = new System.Drawing.Point(180, 120);
            this.lblBackup.Name = "lblBackup";
            this.lblBackup.Size = new System.Drawing.Size(102, 19);
            this.lblBackup.TabIndex = 961;
            this.lblBackup.Text = "Backup Utility";
            // 
            // lblBusiness
            // 
            this.lblBusiness.AutoSize = true;
            this.lblBusiness.BackColor = System.Drawing.Color.Transparent;
            this.lblBusiness.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.lblBusiness.ForeColor = System.Drawing.Color.DimGray;
            this.lblBusiness.Location = new System.Drawing.Point(301, 123);
            this.lblBusiness.Name = "lblBusiness";
            this.lblBusiness.Size = new System.Drawing.Size(134, 19);
            this.lblBusiness.TabIndex = 962;
            this.lblBusiness.Text = " Business Summary";
            // 
            // lblCash
            // 
            this.lblCash.AutoSize = true;
            this.lblCash.BackColor = System.Drawing.Color.Transparent;
            this.lblCash.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.lblCash.ForeColor = System.Drawing.Color.DimGray;
            this.lblCash.Location = new System.Drawing.Point(453, 120);
            this.lblCash.Name = "lblCash";
            this.lblCash.Size = new System.Drawing.Size(97, 19);
            this.lblCash.TabIndex = 963;
            this.lblCash.Text = "Cash Drawer";
            // 
            // lblLayout
            // 
            this.lblLayout.AutoSize = true;
            this.lblLayout.BackColor = System.Drawing.Color.Transparent;
            this.lblLayout.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.lblLayout.ForeColor = System.Drawing.Color.DimGray;
            this.lblLayout.Location = new System.Drawing.Point(608, 120);
            this.lblLayout.Name = "lblLayout";
            this.lblLayout.Size = new System.Drawing.Size(56, 19);
            this.lblLayout.TabIndex = 964;
            this.lblLayout.Text = "Layout";
            // 
            // lblManager
            // 
            this.lblManager.AutoSize = true;
            this.lblManager.BackColor = System.Drawing.Color.Transparent;
            this.lblManager.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.lblManager.ForeColor = System.Drawing.Color.DimGray;
            this.lblManager.Location = new System.Drawing.Point(731, 120);
            this.lblManager.Name = "lblManager";
            this.lblManager.Size = new System.Drawing.Size(73, 19);
            this.lblManager.TabIndex = 965;
            this.lblManager.Text = "Manager";
            // 
            // lblGift
            // 
            this.lblGift.AutoSize = true;
            this.lblGift.BackColor = System.Drawing.Color.Transparent;
            this.lblGift.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.lblGift.ForeColor = System.Drawing.Color.DimGray;
            this.lblGift.Location = new System.Drawing.Point(849, 120);
            this.lblGift.Name = "lblGift";
            this.lblGift.Size = new System.Drawing.Size(117, 19);
            this.lblGift.TabIndex = 966;
            this.lblGift.Text = "Giftcard Center";
            // 
            // lblMail
            // 
            this.lblMail.AutoSize = true;
            this.lblMail.BackColor = System.Drawing.Color.Transparent;
            this.lblMail.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.lblMail.ForeColor = System.Drawing.Color.DimGray;
            this.lblMail.Location = new System.Drawing.Point(1017, 191);
            this.lblMail.Name = "lblMail";
            this.lblMail.Size = new System.Drawing.Size(63, 38);
            this.lblMail.TabIndex = 967;
            this.lblMail.Text = " Mailing\r\n System";
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.lblMsg.ForeColor = System.Drawing.Color.DimGray;
            this.lblMsg.Location = new System.Drawing.Point(1022, 335);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(69, 19);
            this.lblMsg.TabIndex = 968;
            this.lblMsg.Text = "Message";
            // 
            // lblPOS
            // 
            this.lblPOS.AutoSize = true;
            this.lblPOS.BackColor = System.Drawing.Color.Transparent;
            this.lblPOS.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.lblPOS.ForeColor = System.Drawing.Color.DimGray;
            this.lblPOS.Location = new System.Drawing.Point(1006, 478);
            this.lblPOS.Name = "lblPOS";
            this.lblPOS.Size = new System.Drawing.Size(96, 19);
            this.lblPOS.TabIndex = 969;
            this.lblPOS.Text = "Point Of Sale";
            // 
            // frmTool_Master
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(1120, 550);
            this.Controls.Add(this.lblPOS);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.lblMail);
            this.Controls.Add(this.lblGift);
            this.Controls.Add(this.lblManager);
            this.Controls.Add(this.lblLayout);
            this.Controls.Add(this.lblCash);
            this.Controls.Add(this.lblBusiness);
            this.Controls.Add(this.lblBackup);
            this.Controls.Add(this.lblRecords);
            this.Controls.Add(this.lblTrans);
            this.Controls.Add(this.lblUpdate);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnGiftCenter);
            this.Controls.Add(this.pnlPet);
            this.Controls.Add(this.btnMessageSystem);
            this.Controls.Add(this.btnPOS);
            this.Controls.Add(this.btnUpdates);
            this.Controls.Add(this.btnTransactionValidator);
            this.Controls.Add(this.btnRecordEditing);
            this.Controls.Add(this.btnMailingSystem);
            this.Controls.Add(this.btnManager);
            this.Controls.Add(this.btnBussinessSummary);
            this.Controls.Add(this.btnLayout);
            this.Controls.Add(this.btnCashDrawer);
            this.Controls.Add(this.btnBackupUtilty);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTool_Master";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmToolMaster_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTool_Master_KeyDown);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmTool_Master_MouseDown);
            this.pnlPet.ResumeLayout(false);
            this.pnlPet.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Button btnMailingSystem;
        private System.Windows.Forms.Button btnManager;
        private System.Windows.Forms.Button btnBussinessSummary;
        private System.Windows.Forms.Button btnLayout;
        private System.Windows.Forms.Button btnCashDrawer;
        private System.Windows.Forms.Button btnBackupUtilty;
        private System.Windows.Forms.Button btnMessageSystem;
        private System.Windows.Forms.Button btnPOS;
        private System.Windows.Forms.Button btnUpdates;
        private System.Windows.Forms.Button btnTransactionValidator;
        private System.Windows.Forms.Button btnRecordEditing;
        private System.Windows.Forms.Panel pnlPet;
        private System.Windows.Forms.Button btnEditservicesPackages;
        private System.Windows.Forms.Button btnEditPetOwnership;
        private System.Windows.Forms.Button btnEditServicesEntries;
        private System.Windows.Forms.Button btnEditPayments;
        private System.Windows.Forms.Button btnEditTips;
        private System.Windows.Forms.Button btnEditTimeClock;
        private System.Windows.Forms.Button btnEditDayCare;
        private System.Windows.Forms.Button btnEditGroomer;
        private System.Windows.Forms.Button btnGiftCenter;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnEditTrainingPackages;
        private System.Windows.Forms.Label lblUpdate;
        private System.Windows.Forms.Label lblTrans;
        private System.Windows.Forms.Label lblRecords;
        private System.Windows.Forms.Label lblBackup;
        private System.Windows.Forms.Label lblBusiness;
        private System.Windows.Forms.Label lblCash;
        private System.Windows.Forms.Label lblLayout;
        private System.Windows.Forms.Label lblManager;
        private System.Windows.Forms.Label lblGift;
        private System.Windows.Forms.Label lblMail;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.Label lblPOS;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblEditTimeClock;
        private System.Windows.Forms.Label lblEditGroomer;
        private System.Windows.Forms.Label lblEditDayCare;
        private System.Windows.Forms.Label lblEditTips;
        private System.Windows.Forms.Label lblEditServicesEntries;
        private System.Windows.Forms.Label lblEditservicesPackages;
        private System.Windows.Forms.Label lblEditPayments;
        private System.Windows.Forms.Label lblEditTrainingPackages;
        private System.Windows.Forms.Label lblEditPetOwnership;
        private System.Windows.Forms.Button btnPetClose;
        
    }
}

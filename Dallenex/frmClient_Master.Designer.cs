namespace Dallenex
{
    partial class frmClient_Master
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmClient_Master));
            this.btnClose = new System.Windows.Forms.Button();
            this.btnWailtingGroom = new System.Windows.Forms.Button();
            this.btnWaitingList = new System.Windows.Forms.Button();
            this.btnDeposits = new System.Windows.Forms.Button();
            this.btnPendingDeposits = new System.Windows.Forms.Button();
            this.btnPendingBills = new System.Windows.Forms.Button();
            this.btnAddClient = new System.Windows.Forms.Button();
            this.lblAddClient = new System.Windows.Forms.Label();
            this.lblWaitingList = new System.Windows.Forms.Label();
            this.lblPendingDeposit = new System.Windows.Forms.Label();
            this.lblPendingBills = new System.Windows.Forms.Label();
            this.lblDeposit = new System.Windows.Forms.Label();
            this.lblGrooms = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.button1 = new System.Windows.Forms.Button();
            this.panel_DisablePayment = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel_DisablePayment.SuspendLayout();
            this.SuspendLayout();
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
            this.btnClose.Location = new System.Drawing.Point(1070, -1);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(50, 51);
            this.btnClose.TabIndex = 576;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Visible = false;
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
            this.btnWailtingGroom.Location = new System.Drawing.Point(815, 193);
            this.btnWailtingGroom.Name = "btnWailtingGroom";
            this.btnWailtingGroom.Size = new System.Drawing.Size(97, 97);
            this.btnWailtingGroom.TabIndex = 582;
            this.btnWailtingGroom.UseVisualStyleBackColor = false;
            this.btnWailtingGroom.Click += new System.EventHandler(this.btnWailtingGroom_Click);
            this.btnWailtingGroom.MouseEnter += new System.EventHandler(this.btnWailtingGroom_MouseEnter);
            this.btnWailtingGroom.MouseLeave += new System.EventHandler(this.btnWailtingGroom_MouseLeave);
            // 
            // btnWaitingList
            // 
            this.btnWaitingList.BackColor = System.Drawing.Color.Transparent;
            this.btnWaitingList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnWaitingList.BackgroundImage")));
            this.btnWaitingList.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnWaitingList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnWaitingList.FlatAppearance.BorderSize = 0;
            this.btnWaitingList.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnWaitingList.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnWaitingList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWaitingList.Location = new System.Drawing.Point(695, 193);
            this.btnWaitingList.Name = "btnWaitingList";
            this.btnWaitingList.Size = new System.Drawing.Size(99, 97);
            this.btnWaitingList.TabIndex = 581;
            this.btnWaitingList.UseVisualStyleBackColor = false;
            this.btnWaitingList.Click += new System.EventHandler(this.btnWaitingList_Click);
            this.btnWaitingList.MouseEnter += new System.EventHandler(this.btnWaitingList_MouseEnter);
            this.btnWaitingList.MouseLeave += new System.EventHandler(this.btnWaitingList_MouseLeave);
            // 
            // btnDeposits
            // 
            this.btnDeposits.BackColor = System.Drawing.Color.Transparent;
            this.btnDeposits.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDeposits.BackgroundImage")));
            this.btnDeposits.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnDeposits.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDeposits.FlatAppearance.BorderSize = 0;
            this.btnDeposits.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnDeposits.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDeposits.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeposits.Location = new System.Drawing.Point(327, 193);
            this.btnDeposits.Name = "btnDeposits";
            this.btnDeposits.Size = new System.Drawing.Size(94, 94);
            this.btnDeposits.TabIndex = 580;
            this.btnDeposits.UseVisualStyleBackColor = false;
            this.btnDeposits.Click += new System.EventHandler(this.btnDeposits_Click);
            this.btnDeposits.MouseEnter += new System.EventHandler(this.btnDeposits_MouseEnter);
            this.btnDeposits.MouseLeave += new System.EventHandler(this.btnDeposits_MouseLeave);
            // 
            // btnPendingDeposits
            // 
            this.btnPendingDeposits.BackColor = System.Drawing.Color.Transparent;
            this.btnPendingDeposits.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPendingDeposits.BackgroundImage")));
            this.btnPendingDeposits.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnPendingDeposits.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPendingDeposits.FlatAppearance.BorderSize = 0;
            this.btnPendingDeposits.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnPendingDeposits.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnPendingDeposits.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPendingDeposits.Location = new System.Drawing.Point(563, 193);
            this.btnPendingDeposits.Name = "btnPendingDeposits";
            this.btnPendingDeposits.Size = new System.Drawing.Size(110, 97);
            this.btnPendingDeposits.TabIndex = 579;
            this.btnPendingDeposits.UseVisualStyleBackColor = false;
            this.btnPendingDeposits.Click += new System.EventHandler(this.btnPendingDeposits_Click);
            this.btnPendingDeposits.MouseEnter += new System.EventHandler(this.btnPendingDeposits_MouseEnter);
            this.btnPendingDeposits.MouseLeave += new System.EventHandler(this.btnPendingDeposits_MouseLeave);
            // 
            // btnPendingBills
            // 
            this.btnPendingBills.BackColor = System.Drawing.Color.Transparent;
            this.btnPendingBills.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPendingBills.BackgroundImage")));
            this.btnPendingBills.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnPendingBills.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPendingBills.FlatAppearance.BorderSize = 0;
            this.btnPendingBills.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnPendingBills.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnPendingBills.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPendingBills.Location = new System.Drawing.Point(442, 193);
            this.btnPendingBills.Name = "btnPendingBills";
            this.btnPendingBills.Size = new System.Drawing.Size(100, 99);
            this.btnPendingBills.TabIndex = 578;
            this.btnPendingBills.UseVisualStyleBackColor = false;
            this.btnPendingBills.Click += new System.EventHandler(this.btnPendingBills_Click);
            this.btnPendingBills.MouseEnter += new System.EventHandler(this.btnPendingBills_MouseEnter);
            this.btnPendingBills.MouseLeave += new System.EventHandler(this.btnPendingBills_MouseLeave);
            // 
            // btnAddClient
            // 
            this.btnAddClient.BackColor = System.Drawing.Color.Transparent;
            this.btnAddClient.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddClient.BackgroundImage")));
            this.btnAddClient.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnAddClient.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddClient.FlatAppearance.BorderSize = 0;
            this.btnAddClient.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnAddClient.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnAddClient.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddClient.Location = new System.Drawing.Point(208, 193);
            this.btnAddClient.Name = "btnAddClient";
            this.btnAddClient.Size = new System.Drawing.Size(98, 98);
            this.btnAddClient.TabIndex = 577;
            this.btnAddClient.UseVisualStyleBackColor = false;
            this.btnAddClient.Click += new System.EventHandler(this.btnAddClient_Click);
            this.btnAddClient.MouseEnter += new System.EventHandler(this.btnAddClient_MouseEnter);
            this.btnAddClient.MouseLeave += new System.EventHandler(this.btnAddClient_MouseLeave);
            // 
            // lblAddClient
            // 
            this.lblAddClient.AutoSize = true;
            this.lblAddClient.BackColor = System.Drawing.Color.Transparent;
            this.lblAddClient.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddClient.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblAddClient.Location = new System.Drawing.Point(225, 291);
            this.lblAddClient.Name = "lblAddClient";
            this.lblAddClient.Size = new System.Drawing.Size(63, 17);
            this.lblAddClient.TabIndex = 584;
            this.lblAddClient.Text = "Add New";
            // 
            // lblWaitingList
            // 
            this.lblWaitingList.AutoSize = true;
            this.lblWaitingList.BackColor = System.Drawing.Color.Transparent;
            this.lblWaitingList.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWaitingList.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblWaitingList.Location = new System.Drawing.Point(706, 291);
            this.lblWaitingList.Name = "lblWaitingList";
            this.lblWaitingList.Size = new System.Drawing.Size(77, 17);
            this.lblWaitingList.TabIndex = 585;
            this.lblWaitingList.Text = "Waiting List";
            // 
            // lblPendingDeposit
            // 
            this.lblPendingDeposit.AutoSize = true;
            this.lblPendingDeposit.BackColor = System.Drawing.Color.Transparent;
            this.lblPendingDeposit.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPendingDeposit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblPendingDeposit.Location = new System.Drawing.Point(562, 291);
            this.lblPendingDeposit.Name = "lblPendingDeposit";
            this.lblPendingDeposit.Size = new System.Drawing.Size(110, 17);
            this.lblPendingDeposit.TabIndex = 586;
            this.lblPendingDeposit.Text = "Pending Deposits";
            // 
            // lblPendingBills
            // 
            this.lblPendingBills.AutoSize = true;
            this.lblPendingBills.BackColor = System.Drawing.Color.Transparent;
            this.lblPendingBills.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPendingBills.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblPendingBills.Location = new System.Drawing.Point(453, 291);
            this.lblPendingBills.Name = "lblPendingBills";
            this.lblPendingBills.Size = new System.Drawing.Size(80, 17);
            this.lblPendingBills.TabIndex = 587;
            this.lblPendingBills.Text = "Pending Bills";
            // 
            // lblDeposit
            // 
            this.lblDeposit.AutoSize = true;
            this.lblDeposit.BackColor = System.Drawing.Color.Transparent;
            this.lblDeposit.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeposit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblDeposit.Location = new System.Drawing.Point(342, 291);
            this.lblDeposit.Name = "lblDeposit";
            this.lblDeposit.Size = new System.Drawing.Size(54, 17);
            this.lblDeposit.TabIndex = 588;
            this.lblDeposit.Text = "Deposit";
            // 
            // lblGrooms
            // 
            this.lblGrooms.AutoSize = true;
            this.lblGrooms.BackColor = System.Drawing.Color.Transparent;
            this.lblGrooms.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGrooms.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblGrooms.Location = new System.Drawing.Point(835, 291);
            this.lblGrooms.Name = "lblGrooms";
            this.lblGrooms.Size = new System.Drawing.Size(77, 34);
            this.lblGrooms.TabIndex = 589;
            this.lblGrooms.Text = "Waiting List\r\nfor Grooms";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Century Gothic", 18F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label7.Location = new System.Drawing.Point(520, 113);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(80, 30);
            this.label7.TabIndex = 1318;
            this.label7.Text = "Client";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Yellow;
            this.label1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label1.Location = new System.Drawing.Point(19, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(295, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "Terminal not approved for payments";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Dallenex.Properties.Resources.stop;
            this.pictureBox1.Location = new System.Drawing.Point(114, 68);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(100, 94);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(123, 186);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 28);
            this.button1.TabIndex = 2;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel_DisablePayment
            // 
            this.panel_DisablePayment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_DisablePayment.Controls.Add(this.button1);
            this.panel_DisablePayment.Controls.Add(this.pictureBox1);
            this.panel_DisablePayment.Controls.Add(this.label1);
            this.panel_DisablePayment.Font = new System.Drawing.Font("Century Gothic", 12F);
            this.panel_DisablePayment.Location = new System.Drawing.Point(402, 146);
            this.panel_DisablePayment.Name = "panel_DisablePayment";
            this.panel_DisablePayment.Size = new System.Drawing.Size(334, 228);
            this.panel_DisablePayment.TabIndex = 1319;
            this.panel_DisablePayment.Visible = false;
            // 
            // frmClient_Master
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(1121, 550);
            this.Controls.Add(this.panel_DisablePayment);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lblGrooms);
            this.Controls.Add(this.lblDeposit);
            this.Controls.Add(this.lblPendingBills);
            this.Controls.Add(this.lblPendingDeposit);
            this.Controls.Add(this.lblWaitingList);
            this.Controls.Add(this.lblAddClient);
            this.Controls.Add(this.btnWailtingGroom);
            this.Controls.Add(this.btnWaitingList);
            this.Controls.Add(this.btnDeposits);
            this.Controls.Add(this.btnPendingDeposits);
            this.Controls.Add(this.btnPendingBills);
            this.Controls.Add(this.btnAddClient);
            this.Controls.Add(this.btnClose);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmClient_Master";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmClientMaster_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmClient_Master_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel_DisablePayment.ResumeLayout(false);
            this.panel_DisablePayment.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnWailtingGroom;
        private System.Windows.Forms.Button btnWaitingList;
        private System.Windows.Forms.Button btnDeposits;
        private System.Windows.Forms.Button btnPendingDeposits;
        private System.Windows.Forms.Button btnPendingBills;
        private System.Windows.Forms.Button btnAddClient;
        private System.Windows.Forms.Label lblAddClient;
        private System.Windows.Forms.Label lblWaitingList;
        private System.Windows.Forms.Label lblPendingDeposit;
        private System.Windows.Forms.Label lblPendingBills;
        private System.Windows.Forms.Label lblDeposit;
        private System.Windows.Forms.Label lblGrooms;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel panel_DisablePayment;
    }
}

namespace Dallenex
{
    partial class frmCreditCard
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCreditCard));
            this.btnClose = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.pnlRewards = new System.Windows.Forms.Panel();
            this.lblAmount = new System.Windows.Forms.Label();
            this.pnlSelection = new System.Windows.Forms.Panel();
            this.rdioByHand = new System.Windows.Forms.RadioButton();
            this.rdioUseCard = new System.Windows.Forms.RadioButton();
            this.rdioSwipe = new System.Windows.Forms.RadioButton();
            this.rdioEmv = new System.Windows.Forms.RadioButton();
            this.pnlDetails = new System.Windows.Forms.Panel();
            this.lblType = new System.Windows.Forms.Label();
            this.lblExpires = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.txtCVV = new System.Windows.Forms.MaskedTextBox();
            this.pictureBox18 = new System.Windows.Forms.PictureBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.btnCCClose = new System.Windows.Forms.Button();
            this.txtNumber = new System.Windows.Forms.TextBox();
            this.btnUseCard = new System.Windows.Forms.Button();
            this.txtLastFour = new System.Windows.Forms.TextBox();
            this.txtStreet = new System.Windows.Forms.MaskedTextBox();
            this.pictureStreet = new System.Windows.Forms.PictureBox();
            this.txtZip = new System.Windows.Forms.MaskedTextBox();
            this.pictureZip = new System.Windows.Forms.PictureBox();
            this.pnlRewards.SuspendLayout();
            this.pnlSelection.SuspendLayout();
            this.pnlDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureStreet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureZip)).BeginInit();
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
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(8, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(31, 30);
            this.btnClose.TabIndex = 1360;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(41, 16);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(139, 16);
            this.label11.TabIndex = 1361;
            this.label11.Text = "Amount to be charged";
            // 
            // pnlRewards
            // 
            this.pnlRewards.BackColor = System.Drawing.Color.Black;
            this.pnlRewards.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlRewards.Controls.Add(this.lblAmount);
            this.pnlRewards.Location = new System.Drawing.Point(179, 11);
            this.pnlRewards.Name = "pnlRewards";
            this.pnlRewards.Size = new System.Drawing.Size(99, 29);
            this.pnlRewards.TabIndex = 1363;
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.BackColor = System.Drawing.Color.Transparent;
            this.lblAmount.Font = new System.Drawing.Font("Century Gothic", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmount.ForeColor = System.Drawing.Color.Yellow;
            this.lblAmount.Location = new System.Drawing.Point(9, 2);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(79, 22);
            this.lblAmount.TabIndex = 1359;
            this.lblAmount.Text = "Amount";
            // 
            // pnlSelection
            // 
            this.pnlSelection.BackColor = System.Drawing.Color.White;
            this.pnlSelection.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSelection.Controls.Add(this.rdioByHand);
            this.pnlSelection.Controls.Add(this.rdioUseCard);
            this.pnlSelection.Controls.Add(this.rdioSwipe);
            this.pnlSelection.Controls.Add(this.rdioEmv);
            this.pnlSelection.Location = new System.Drawing.Point(30, 53);
            this.pnlSelection.Name = "pnlSelection";
            this.pnlSelection.Size = new System.Drawing.Size(242, 73);
            this.pnlSelection.TabIndex = 1364;
            // 
            // rdioByHand
            // 
            this.rdioByHand.AutoSize = true;
            this.rdioByHand.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.rdioByHand.Location = new System.Drawing.Point(21, 45);
            this.rdioByHand.Name = "rdioByHand";
            this.rdioByHand.Size = new System.Drawing.Size(130, 21);
            this.rdioByHand.TabIndex = 2;
            this.rdioByHand.Text = "Enter by Hand";
            this.rdioByHand.UseVisualStyleBackColor = true;
            this.rdioByHand.CheckedChanged += new System.EventHandler(this.optSel_CheckedChanged);
            // 
            // rdioUseCard
            // 
            this.rdioUseCard.AutoSize = true;
            this.rdioUseCard.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.rdioUseCard.Location = new System.Drawing.Point(21, 23);
            this.rdioUseCard.Name = "rdioUseCard";
            this.rdioUseCard.Size = new System.Drawing.Size(142, 21);
            this.rdioUseCard.TabIndex = 1;
            this.rdioUseCard.TabStop = true;
            this.rdioUseCard.Text = "Use card on-file";
            this.rdioUseCard.UseVisualStyleBackColor = true;
            this.rdioUseCard.CheckedChanged += new System.EventHandler(this.optSel_CheckedChanged);
            // 
            // rdioSwipe
            // 
            this.rdioSwipe.AutoSize = true;
            this.rdioSwipe.Checked = true;
            this.rdioSwipe.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.rdioSwipe.Location = new System.Drawing.Point(22, 3);
            this.rdioSwipe.Name = "rdioSwipe";
            this.rdioSwipe.Size = new System.Drawing.Size(68, 21);
            this.rdioSwipe.TabIndex = 0;
            this.rdioSwipe.TabStop = true;
            this.rdioSwipe.Text = "Swipe";
            this.rdioSwipe.UseVisualStyleBackColor = true;
            this.rdioSwipe.CheckedChanged += new System.EventHandler(this.rdioSwipe_CheckedChanged);
            // 
            // rdioEmv
            // 
            this.rdioEmv.AutoSize = true;
            this.rdioEmv.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.rdioEmv.Location = new System.Drawing.Point(115, 3);
            this.rdioEmv.Name = "rdioEmv";
            this.rdioEmv.Size = new System.Drawing.Size(119, 21);
            this.rdioEmv.TabIndex = 10;
            this.rdioEmv.TabStop = true;
            this.rdioEmv.Text = "Process Emv";
            this.rdioEmv.UseVisualStyleBackColor = true;
            this.rdioEmv.CheckedChanged += new System.EventHandler(this.rdioEmv_CheckedChanged);
            // 
            // pnlDetails
            // 
            this.pnlDetails.BackColor = System.Drawing.Color.Lavender;
            this.pnlDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDetails.Controls.Add(this.lblType);
            this.pnlDetails.Controls.Add(this.lblExpires);
            this.pnlDetails.Controls.Add(this.lblName);
            this.pnlDetails.Controls.Add(this.txtCVV);
            this.pnlDetails.Controls.Add(this.pictureBox18);
            this.pnlDetails.Controls.Add(this.label16);
            this.pnlDetails.Controls.Add(this.label18);
            this.pnlDetails.Controls.Add(this.label15);
            this.pnlDetails.Controls.Add(this.btnCCClose);
            this.pnlDetails.Location = new System.Drawing.Point(30, 52);
            this.pnlDetails.Name = "pnlDetails";
            this.pnlDetails.Size = new System.Drawing.Size(242, 77);
            this.pnlDetails.TabIndex = 1365;
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.BackColor = System.Drawing.Color.Transparent;
            this.lblType.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblType.ForeColor = System.Drawing.Color.Black;
            this.lblType.Location = new System.Drawing.Point(5, 24);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(24, 14);
            this.lblType.TabIndex = 1391;
            this.lblType.Text = "CT";
            // 
            // lblExpires
            // 
            this.lblExpires.AutoSize = true;
            this.lblExpires.BackColor = System.Drawing.Color.Transparent;
            this.lblExpires.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblExpires.ForeColor = System.Drawing.Color.Black;
            this.lblExpires.Location = new System.Drawing.Point(63, 47);
            this.lblExpires.Name = "lblExpires";
            this.lblExpires.Size = new System.Drawing.Size(36, 14);
            this.lblExpires.TabIndex = 1390;
            this.lblExpires.Text = "date";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblName.ForeColor = System.Drawing.Color.Black;
            this.lblName.Location = new System.Drawing.Point(5, 2);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(51, 17);
            this.lblName.TabIndex = 1389;
            this.lblName.Text = "Name";
            // 
            // txtCVV
            // 
            this.txtCVV.BackColor = System.Drawing.SystemColors.MenuBar;
            this.txtCVV.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCVV.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCVV.Location = new System.Drawing.Point(161, 47);
            this.txtCVV.Name = "txtCVV";
            this.txtCVV.Size = new System.Drawing.Size(49, 20);
            this.txtCVV.TabIndex = 1388;
            this.txtCVV.Tag = "";
            // 
            // pictureBox18
            // 
            this.pictureBox18.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox18.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox18.BackgroundImage")));
            this.pictureBox18.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox18.Enabled = false;
            this.pictureBox18.ErrorImage = null;
            this.pictureBox18.InitialImage = null;
            this.pictureBox18.Location = new System.Drawing.Point(158, 43);
            this.pictureBox18.Name = "pictureBox18";
            this.pictureBox18.Size = new System.Drawing.Size(56, 26);
            this.pictureBox18.TabIndex = 1387;
            this.pictureBox18.TabStop = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(117, 47);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 17);
            this.label16.TabIndex = 1386;
            this.label16.Text = "CVV";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Verdana", 9F);
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(5, 59);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 14);
            this.label18.TabIndex = 1375;
            this.label18.Text = "(mmyy)";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(5, 41);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(57, 17);
            this.label15.TabIndex = 1374;
            this.label15.Text = "Expiry";
            // 
            // btnCCClose
            // 
            this.btnCCClose.BackColor = System.Drawing.Color.Transparent;
            this.btnCCClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCCClose.BackgroundImage")));
            this.btnCCClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCCClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCCClose.FlatAppearance.BorderSize = 0;
            this.btnCCClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnCCClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnCCClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCCClose.Location = new System.Drawing.Point(214, 1);
            this.btnCCClose.Name = "btnCCClose";
            this.btnCCClose.Size = new System.Drawing.Size(26, 26);
            this.btnCCClose.TabIndex = 1247;
            this.btnCCClose.UseVisualStyleBackColor = false;
            this.btnCCClose.Click += new System.EventHandler(this.btnCCClose_Click);
            // 
            // txtNumber
            // 
            this.txtNumber.BackColor = System.Drawing.Color.Black;
            this.txtNumber.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumber.ForeColor = System.Drawing.Color.Yellow;
            this.txtNumber.Location = new System.Drawing.Point(28, 131);
            this.txtNumber.Multiline = true;
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.Size = new System.Drawing.Size(244, 27);
            this.txtNumber.TabIndex = 1365;
            this.txtNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnUseCard
            // 
            this.btnUseCard.BackColor = System.Drawing.Color.Yellow;
            this.btnUseCard.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUseCard.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUseCard.Location = new System.Drawing.Point(89, 162);
            this.btnUseCard.Name = "btnUseCard";
            this.btnUseCard.Size = new System.Drawing.Size(115, 27);
            this.btnUseCard.TabIndex = 1366;
            this.btnUseCard.Text = "Use this Card";
            this.btnUseCard.UseVisualStyleBackColor = false;
            this.btnUseCard.Click += new System.EventHandler(this.btnUseCard_Click);
            // 
            // txtLastFour
            // 
            this.txtLastFour.BackColor = System.Drawing.Color.Black;
            this.txtLastFour.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLastFour.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLastFour.ForeColor = System.Drawing.Color.Yellow;
            this.txtLastFour.Location = new System.Drawing.Point(26, 131);
            this.txtLastFour.Multiline = true;
            this.txtLastFour.Name = "txtLastFour";
            this.txtLastFour.Size = new System.Drawing.Size(242, 27);
            this.txtLastFour.TabIndex = 1367;
            this.txtLastFour.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtLastFour.TextChanged += new System.EventHandler(this.txtLastFour_TextChanged);
            // 
            // txtStreet
            // 
            this.txtStreet.BackColor = System.Drawing.SystemColors.MenuBar;
            this.txtStreet.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtStreet.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStreet.Location = new System.Drawing.Point(12, 169);
            this.txtStreet.Name = "txtStreet";
            this.txtStreet.Size = new System.Drawing.Size(49, 20);
            this.txtStreet.TabIndex = 1393;
            this.txtStreet.Tag = "";
            // 
            // pictureStreet
            // 
            this.pictureStreet.BackColor = System.Drawing.Color.Transparent;
            this.pictureStreet.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureStreet.BackgroundImage")));
            this.pictureStreet.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureStreet.Enabled = false;
            this.pictureStreet.ErrorImage = null;
            this.pictureStreet.InitialImage = null;
            this.pictureStreet.Location = new System.Drawing.Point(9, 165);
            this.pictureStreet.Name = "pictureStreet";
            this.pictureStreet.Size = new System.Drawing.Size(56, 26);
            this.pictureStreet.TabIndex = 1392;
            this.pictureStreet.TabStop = false;
            // 
            // txtZip
            // 
            this.txtZip.BackColor = System.Drawing.SystemColors.MenuBar;
            this.txtZip.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtZip.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtZip.Location = new System.Drawing.Point(241, 171);
            this.txtZip.Name = "txtZip";
            this.txtZip.Size = new System.Drawing.Size(49, 20);
            this.txtZip.TabIndex = 1395;
            this.txtZip.Tag = "";
            // 
            // pictureZip
            // 
            this.pictureZip.BackColor = System.Drawing.Color.Transparent;
            this.pictureZip.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureZip.BackgroundImage")));
            this.pictureZip.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureZip.Enabled = false;
            this.pictureZip.ErrorImage = null;
            this.pictureZip.InitialImage = null;
            this.pictureZip.Location = new System.Drawing.Point(238, 167);
            this.pictureZip.Name = "pictureZip";
            this.pictureZip.Size = new System.Drawing.Size(56, 26);
            this.pictureZip.TabIndex = 1394;
            this.pictureZip.TabStop = false;
            // 
            // frmCreditCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(312, 199);
            this.Controls.Add(this.txtZip);
            this.Controls.Add(this.pictureZip);
            this.Controls.Add(this.txtStreet);
            this.Controls.Add(this.pnlDetails);
            this.Controls.Add(this.pictureStreet);
            this.Controls.Add(this.txtLastFour);
            this.Controls.Add(this.btnUseCard);
            this.Controls.Add(this.txtNumber);
            this.Controls.Add(this.pnlSelection);
            this.Controls.Add(this.pnlRewards);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCreditCard";
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCreditCard_FormClosing);
            this.Load += new System.EventHandler(this.frmCreditCard_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmCreditCard_MouseDown);
            this.pnlRewards.ResumeLayout(false);
            this.pnlRewards.PerformLayout();
            this.pnlSelection.ResumeLayout(false);
            this.pnlSelection.PerformLayout();
            this.pnlDetails.ResumeLayout(false);
            this.pnlDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureStreet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureZip)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel pnlRewards;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.Panel pnlSelection;
        private System.Windows.Forms.RadioButton rdioUseCard;
        private System.Windows.Forms.RadioButton rdioSwipe;
        private System.Windows.Forms.RadioButton rdioEmv;
        private System.Windows.Forms.TextBox txtNumber;
        private System.Windows.Forms.Button btnUseCard;
        private System.Windows.Forms.RadioButton rdioByHand;
        private System.Windows.Forms.TextBox txtLastFour;
        private System.Windows.Forms.Panel pnlDetails;
        private System.Windows.Forms.Button btnCCClose;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.MaskedTextBox txtCVV;
        private System.Windows.Forms.PictureBox pictureBox18;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lblExpires;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.MaskedTextBox txtStreet;
        private System.Windows.Forms.PictureBox pictureStreet;
        private System.Windows.Forms.MaskedTextBox txtZip;
        private System.Windows.Forms.PictureBox pictureZip;
    }
}

namespace Dallenex
{
    partial class frmAddons_Master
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddons_Master));
            this.K9Kloud = new System.Windows.Forms.Label();
            this.btnK9Kloud = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.btnBioMatric = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnCreadit = new System.Windows.Forms.Button();
            this.btnPetTracker = new System.Windows.Forms.Button();
            this.btnRetail = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnActivateAddons = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.btnHunter = new System.Windows.Forms.Button();
            this.lblHunter = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // K9Kloud
            // 
            this.K9Kloud.AutoSize = true;
            this.K9Kloud.BackColor = System.Drawing.Color.Transparent;
            this.K9Kloud.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.K9Kloud.ForeColor = System.Drawing.Color.DimGray;
            this.K9Kloud.Location = new System.Drawing.Point(711, 283);
            this.K9Kloud.Name = "K9Kloud";
            this.K9Kloud.Size = new System.Drawing.Size(101, 17);
            this.K9Kloud.TabIndex = 203;
            this.K9Kloud.Text = "K9Kloud Access";
            // 
            // btnK9Kloud
            // 
            this.btnK9Kloud.AutoSize = true;
            this.btnK9Kloud.BackColor = System.Drawing.Color.Transparent;
            this.btnK9Kloud.BackgroundImage = global::Dallenex.Properties.Resources.K9_Kloud_N;
            this.btnK9Kloud.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnK9Kloud.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnK9Kloud.Enabled = false;
            this.btnK9Kloud.FlatAppearance.BorderSize = 0;
            this.btnK9Kloud.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnK9Kloud.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnK9Kloud.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnK9Kloud.Location = new System.Drawing.Point(710, 185);
            this.btnK9Kloud.Name = "btnK9Kloud";
            this.btnK9Kloud.Size = new System.Drawing.Size(95, 95);
            this.btnK9Kloud.TabIndex = 202;
            this.btnK9Kloud.UseVisualStyleBackColor = false;
            this.btnK9Kloud.Click += new System.EventHandler(this.btnElectricSignature_Click);
            this.btnK9Kloud.MouseEnter += new System.EventHandler(this.btnK9Kloud_MouseEnter);
            this.btnK9Kloud.MouseLeave += new System.EventHandler(this.btnK9Kloud_MouseLeave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.DimGray;
            this.label8.Location = new System.Drawing.Point(595, 283);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 17);
            this.label8.TabIndex = 200;
            this.label8.Text = "Biometric";
            // 
            // btnBioMatric
            // 
            this.btnBioMatric.AutoSize = true;
            this.btnBioMatric.BackColor = System.Drawing.Color.Transparent;
            this.btnBioMatric.BackgroundImage = global::Dallenex.Properties.Resources.Bio_Normal;
            this.btnBioMatric.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnBioMatric.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBioMatric.FlatAppearance.BorderSize = 0;
            this.btnBioMatric.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnBioMatric.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnBioMatric.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBioMatric.Location = new System.Drawing.Point(577, 185);
            this.btnBioMatric.Name = "btnBioMatric";
            this.btnBioMatric.Size = new System.Drawing.Size(96, 95);
            this.btnBioMatric.TabIndex = 199;
            this.btnBioMatric.UseVisualStyleBackColor = false;
            this.btnBioMatric.Click += new System.EventHandler(this.btnBioMatric_Click);
            this.btnBioMatric.MouseEnter += new System.EventHandler(this.btnBioMatric_MouseEnter);
            this.btnBioMatric.MouseLeave += new System.EventHandler(this.btnBioMatric_MouseLeave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.DimGray;
            this.label7.Location = new System.Drawing.Point(455, 283);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 17);
            this.label7.TabIndex = 198;
            this.label7.Text = "Credit Card";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.DimGray;
            this.label4.Location = new System.Drawing.Point(325, 283);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 17);
            this.label4.TabIndex = 195;
            this.label4.Text = "Pet Tracker";
            // 
            // btnCreadit
            // 
            this.btnCreadit.AutoSize = true;
            this.btnCreadit.BackColor = System.Drawing.Color.Transparent;
            this.btnCreadit.BackgroundImage = global::Dallenex.Properties.Resources.Point_of_Sale3;
            this.btnCreadit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCreadit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCreadit.FlatAppearance.BorderSize = 0;
            this.btnCreadit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnCreadit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnCreadit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCreadit.Location = new System.Drawing.Point(445, 184);
            this.btnCreadit.Name = "btnCreadit";
            this.btnCreadit.Size = new System.Drawing.Size(95, 96);
            this.btnCreadit.TabIndex = 196;
            this.btnCreadit.UseVisualStyleBackColor = false;
            this.btnCreadit.Click += new System.EventHandler(this.btnCreadit_Click);
            this.btnCreadit.MouseEnter += new System.EventHandler(this.btnCreadit_MouseEnter);
            this.btnCreadit.MouseLeave += new System.EventHandler(this.btnCreadit_MouseLeave);
            // 
            // btnPetTracker
            // 
            this.btnPetTracker.AutoSize = true;
            this.btnPetTracker.BackColor = System.Drawing.Color.Transparent;
            this.btnPetTracker.BackgroundImage = global::Dallenex.Properties.Resources.P_Tracker__Normal;
            this.btnPetTracker.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnPetTracker.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPetTracker.FlatAppearance.BorderSize = 0;
            this.btnPetTracker.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnPetTracker.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnPetTracker.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPetTracker.Location = new System.Drawing.Point(313, 184);
            this.btnPetTracker.Name = "btnPetTracker";
            this.btnPetTracker.Size = new System.Drawing.Size(95, 95);
            this.btnPetTracker.TabIndex = 194;
            this.btnPetTracker.UseVisualStyleBackColor = false;
            this.btnPetTracker.Click += new System.EventHandler(this.btnAddons_Click);
            this.btnPetTracker.MouseEnter += new System.EventHandler(this.btnPetTracker_MouseEnter);
            this.btnPetTracker.MouseLeave += new System.EventHandler(this.btnPetTracker_MouseLeave);
            // 
            // btnRetail
            // 
            this.btnRetail.AutoSize = true;
            this.btnRetail.BackColor = System.Drawing.Color.Transparent;
            this.btnRetail.BackgroundImage = global::Dallenex.Properties.Resources.User_Interface;
            this.btnRetail.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnRetail.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnRetail.Enabled = false;
            this.btnRetail.FlatAppearance.BorderSize = 0;
            this.btnRetail.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnRetail.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnRetail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRetail.Location = new System.Drawing.Point(842, 185);
            this.btnRetail.Name = "btnRetail";
            this.btnRetail.Size = new System.Drawing.Size(95, 95);
            this.btnRetail.TabIndex = 202;
            this.btnRetail.UseVisualStyleBackColor = false;
            this.btnRetail.Click += new System.EventHandler(this.btnRetail_Click);
            this.btnRetail.MouseEnter += new System.EventHandler(this.btnRetail_MouseEnter);
            this.btnRetail.MouseLeave += new System.EventHandler(this.btnRetail_MouseLeave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(840, 283);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(116, 17);
            this.label1.TabIndex = 203;
            this.label1.Text = "Retail Pool Display";
            // 
            // btnActivateAddons
            // 
            this.btnActivateAddons.AutoSize = true;
            this.btnActivateAddons.BackColor = System.Drawing.Color.Transparent;
            this.btnActivateAddons.BackgroundImage = global::Dallenex.Properties.Resources.Edit_Groomers2;
            this.btnActivateAddons.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnActivateAddons.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnActivateAddons.FlatAppearance.BorderSize = 0;
            this.btnActivateAddons.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnActivateAddons.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnActivateAddons.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnActivateAddons.Location = new System.Drawing.Point(180, 185);
            this.btnActivateAddons.Name = "btnActivateAddons";
            this.btnActivateAddons.Size = new System.Drawing.Size(96, 95);
            this.btnActivateAddons.TabIndex = 199;
            this.btnActivateAddons.UseVisualStyleBackColor = false;
            this.btnActivateAddons.Click += new System.EventHandler(this.btnActivateAddons_Click);
            this.btnActivateAddons.MouseEnter += new System.EventHandler(this.btnActivateAddons_MouseEnter);
            this.btnActivateAddons.MouseLeave += new System.EventHandler(this.btnActivateAddons_MouseLeave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(175, 283);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 17);
            this.label2.TabIndex = 203;
            this.label2.Text = "Activate Addons";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Century Gothic", 18F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label3.Location = new System.Drawing.Point(509, 121);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(103, 30);
            this.label3.TabIndex = 1319;
            this.label3.Text = "Addons";
            // 
            // button1
            // 
            this.button1.AutoSize = true;
            this.button1.BackColor = System.Drawing.Color.Transparent;
            this.button1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button1.BackgroundImage")));
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(1071, -1);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(50, 51);
            this.button1.TabIndex = 1366;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnHunter
            // 
            this.btnHunter.BackColor = System.Drawing.Color.Transparent;
            this.btnHunter.BackgroundImage = global::Dallenex.Properties.Resources.Pet_Icon;
            this.btnHunter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnHunter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHunter.FlatAppearance.BorderSize = 0;
            this.btnHunter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHunter.Location = new System.Drawing.Point(974, 185);
            this.btnHunter.Name = "btnHunter";
            this.btnHunter.Size = new System.Drawing.Size(95, 95);
            this.btnHunter.TabIndex = 1367;
            this.btnHunter.UseVisualStyleBackColor = false;
            this.btnHunter.Click += new System.EventHandler(this.btnHunter_Click);
            // 
            // lblHunter
            // 
            this.lblHunter.AutoSize = true;
            this.lblHunter.BackColor = System.Drawing.Color.Transparent;
            this.lblHunter.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHunter.ForeColor = System.Drawing.Color.DimGray;
            this.lblHunter.Location = new System.Drawing.Point(985, 283);
            this.lblHunter.Name = "lblHunter";
            this.lblHunter.Text = "Pet Hunter";
            // 
            // frmAddons_Master
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(1120, 551);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnHunter);
            this.Controls.Add(this.lblHunter);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.K9Kloud);
            this.Controls.Add(this.btnRetail);
            this.Controls.Add(this.btnK9Kloud);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.btnActivateAddons);
            this.Controls.Add(this.btnBioMatric);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnCreadit);
            this.Controls.Add(this.btnPetTracker);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddons_Master";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmAddons_Master_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmAddons_Master_MouseDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label K9Kloud;
        private System.Windows.Forms.Button btnK9Kloud;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnBioMatric;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnCreadit;
        private System.Windows.Forms.Button btnPetTracker;
        private System.Windows.Forms.Button btnRetail;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnActivateAddons;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnHunter;
        private System.Windows.Forms.Label lblHunter;
    }
}

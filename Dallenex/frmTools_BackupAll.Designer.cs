namespace Dallenex
{
    partial class frmTools_BackupAll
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTools_BackupAll));
            this.Frame2 = new System.Windows.Forms.GroupBox();
            this.txtDestination = new System.Windows.Forms.TextBox();
            this.btnBackup = new System.Windows.Forms.Button();
            this.chckDatabase = new System.Windows.Forms.CheckBox();
            this.chckCredit = new System.Windows.Forms.CheckBox();
            this.chckPic = new System.Windows.Forms.CheckBox();
            this.chckDocument = new System.Windows.Forms.CheckBox();
            this.chckCollars = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chckAllBackup = new System.Windows.Forms.CheckBox();
            this.btnLocation = new System.Windows.Forms.Button();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.chckcontract = new System.Windows.Forms.CheckBox();
            this.chckCertificate = new System.Windows.Forms.CheckBox();
            this.chcklabels = new System.Windows.Forms.CheckBox();
            this.chckmailing = new System.Windows.Forms.CheckBox();
            this.Frame2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Frame2
            // 
            this.Frame2.Controls.Add(this.txtDestination);
            this.Frame2.Enabled = false;
            this.Frame2.Font = new System.Drawing.Font("Century Gothic", 9.5F, System.Drawing.FontStyle.Bold);
            this.Frame2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Frame2.Location = new System.Drawing.Point(12, 54);
            this.Frame2.Name = "Frame2";
            this.Frame2.Size = new System.Drawing.Size(647, 59);
            this.Frame2.TabIndex = 1070;
            this.Frame2.TabStop = false;
            this.Frame2.Text = "Destination Information";
            // 
            // txtDestination
            // 
            this.txtDestination.Font = new System.Drawing.Font("Century Gothic", 8.5F);
            this.txtDestination.Location = new System.Drawing.Point(4, 16);
            this.txtDestination.Multiline = true;
            this.txtDestination.Name = "txtDestination";
            this.txtDestination.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDestination.Size = new System.Drawing.Size(639, 37);
            this.txtDestination.TabIndex = 1295;
            // 
            // btnBackup
            // 
            this.btnBackup.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBackup.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btnBackup.Location = new System.Drawing.Point(248, 247);
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new System.Drawing.Size(163, 30);
            this.btnBackup.TabIndex = 1294;
            this.btnBackup.Text = "Creat Backup";
            this.btnBackup.UseVisualStyleBackColor = true;
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            // 
            // chckDatabase
            // 
            this.chckDatabase.AutoSize = true;
            this.chckDatabase.BackColor = System.Drawing.Color.Transparent;
            this.chckDatabase.Checked = true;
            this.chckDatabase.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chckDatabase.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chckDatabase.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chckDatabase.Location = new System.Drawing.Point(198, 80);
            this.chckDatabase.Name = "chckDatabase";
            this.chckDatabase.Size = new System.Drawing.Size(86, 21);
            this.chckDatabase.TabIndex = 1295;
            this.chckDatabase.Text = "Database";
            this.chckDatabase.UseVisualStyleBackColor = false;
            this.chckDatabase.Visible = false;
            // 
            // chckCredit
            // 
            this.chckCredit.AutoSize = true;
            this.chckCredit.BackColor = System.Drawing.Color.Transparent;
            this.chckCredit.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chckCredit.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chckCredit.Location = new System.Drawing.Point(14, 80);
            this.chckCredit.Name = "chckCredit";
            this.chckCredit.Size = new System.Drawing.Size(178, 21);
            this.chckCredit.TabIndex = 1296;
            this.chckCredit.Text = "Local Credit Card Setting";
            this.chckCredit.UseVisualStyleBackColor = false;
            this.chckCredit.Visible = false;
            // 
            // chckPic
            // 
            this.chckPic.AutoSize = true;
            this.chckPic.BackColor = System.Drawing.Color.Transparent;
            this.chckPic.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chckPic.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chckPic.Location = new System.Drawing.Point(290, 80);
            this.chckPic.Name = "chckPic";
            this.chckPic.Size = new System.Drawing.Size(121, 21);
            this.chckPic.TabIndex = 1297;
            this.chckPic.Text = "Backup Pictures";
            this.chckPic.UseVisualStyleBackColor = false;
            this.chckPic.Visible = false;
            // 
            // chckDocument
            // 
            this.chckDocument.AutoSize = true;
            this.chckDocument.BackColor = System.Drawing.Color.Transparent;
            this.chckDocument.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chckDocument.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chckDocument.Location = new System.Drawing.Point(140, 22);
            this.chckDocument.Name = "chckDocument";
            this.chckDocument.Size = new System.Drawing.Size(133, 21);
            this.chckDocument.TabIndex = 1298;
            this.chckDocument.Text = "Client Documents";
            this.chckDocument.UseVisualStyleBackColor = false;
            // 
            // chckCollars
            // 
            this.chckCollars.AutoSize = true;
            this.chckCollars.BackColor = System.Drawing.Color.Transparent;
            this.chckCollars.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chckCollars.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chckCollars.Location = new System.Drawing.Point(482, 22);
            this.chckCollars.Name = "chckCollars";
            this.chckCollars.Size = new System.Drawing.Size(67, 21);
            this.chckCollars.TabIndex = 1299;
            this.chckCollars.Text = "Collars";
            this.chckCollars.UseVisualStyleBackColor = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chckmailing);
            this.groupBox1.Controls.Add(this.chcklabels);
            this.groupBox1.Controls.Add(this.chckCertificate);
            this.groupBox1.Controls.Add(this.chckcontract);
            this.groupBox1.Controls.Add(this.chckAllBackup);
            this.groupBox1.Controls.Add(this.chckDocument);
            this.groupBox1.Controls.Add(this.chckCollars);
            this.groupBox1.Controls.Add(this.chckDatabase);
            this.groupBox1.Controls.Add(this.chckCredit);
            this.groupBox1.Controls.Add(this.chckPic);
            this.groupBox1.Font = new System.Drawing.Font("Century Gothic", 9.5F, System.Drawing.FontStyle.Bold);
            this.groupBox1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.groupBox1.Location = new System.Drawing.Point(12, 120);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(647, 107);
            this.groupBox1.TabIndex = 1300;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Choose Backup";
            // 
            // chckAllBackup
            // 
            this.chckAllBackup.AutoSize = true;
            this.chckAllBackup.BackColor = System.Drawing.Color.Transparent;
            this.chckAllBackup.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chckAllBackup.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chckAllBackup.Location = new System.Drawing.Point(14, 22);
            this.chckAllBackup.Name = "chckAllBackup";
            this.chckAllBackup.Size = new System.Drawing.Size(89, 21);
            this.chckAllBackup.TabIndex = 1300;
            this.chckAllBackup.Text = "All Backup";
            this.chckAllBackup.UseVisualStyleBackColor = false;
            this.chckAllBackup.CheckedChanged += new System.EventHandler(this.chckAllBackup_CheckedChanged);
            // 
            // btnLocation
            // 
            this.btnLocation.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLocation.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btnLocation.Location = new System.Drawing.Point(230, 18);
            this.btnLocation.Name = "btnLocation";
            this.btnLocation.Size = new System.Drawing.Size(181, 30);
            this.btnLocation.TabIndex = 1301;
            this.btnLocation.Text = "Select Destination";
            this.btnLocation.UseVisualStyleBackColor = true;
            this.btnLocation.Click += new System.EventHandler(this.btnLocation_Click);
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(12, 250);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(216, 30);
            this.listBox1.TabIndex = 1302;
            this.listBox1.Visible = false;
            // 
            // chckcontract
            // 
            this.chckcontract.AutoSize = true;
            this.chckcontract.BackColor = System.Drawing.Color.Transparent;
            this.chckcontract.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chckcontract.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chckcontract.Location = new System.Drawing.Point(316, 22);
            this.chckcontract.Name = "chckcontract";
            this.chckcontract.Size = new System.Drawing.Size(124, 21);
            this.chckcontract.TabIndex = 1301;
            this.chckcontract.Text = "Client Contracts";
            this.chckcontract.UseVisualStyleBackColor = false;
            // 
            // chckCertificate
            // 
            this.chckCertificate.AutoSize = true;
            this.chckCertificate.BackColor = System.Drawing.Color.Transparent;
            this.chckCertificate.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chckCertificate.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chckCertificate.Location = new System.Drawing.Point(14, 53);
            this.chckCertificate.Name = "chckCertificate";
            this.chckCertificate.Size = new System.Drawing.Size(97, 21);
            this.chckCertificate.TabIndex = 1302;
            this.chckCertificate.Text = "Certificates";
            this.chckCertificate.UseVisualStyleBackColor = false;
            // 
            // chcklabels
            // 
            this.chcklabels.AutoSize = true;
            this.chcklabels.BackColor = System.Drawing.Color.Transparent;
            this.chcklabels.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chcklabels.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chcklabels.Location = new System.Drawing.Point(140, 53);
            this.chcklabels.Name = "chcklabels";
            this.chcklabels.Size = new System.Drawing.Size(65, 21);
            this.chcklabels.TabIndex = 1303;
            this.chcklabels.Text = "Labels";
            this.chcklabels.UseVisualStyleBackColor = false;
            // 
            // chckmailing
            // 
            this.chckmailing.AutoSize = true;
            this.chckmailing.BackColor = System.Drawing.Color.Transparent;
            this.chckmailing.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chckmailing.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chckmailing.Location = new System.Drawing.Point(316, 53);
            this.chckmailing.Name = "chckmailing";
            this.chckmailing.Size = new System.Drawing.Size(134, 21);
            this.chckmailing.TabIndex = 1304;
            this.chckmailing.Text = "Mailing Templates";
            this.chckmailing.UseVisualStyleBackColor = false;
            // 
            // frmTools_BackupAll
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 311);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.btnLocation);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnBackup);
            this.Controls.Add(this.Frame2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(700, 350);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(700, 350);
            this.Name = "frmTools_BackupAll";
            this.ShowInTaskbar = false;
            this.Text = "Database Backup Utility";
            this.Load += new System.EventHandler(this.frmTools_BackupAll_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmTools_BackupAll_MouseDown);
            this.Frame2.ResumeLayout(false);
            this.Frame2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox Frame2;
        private System.Windows.Forms.Button btnBackup;
        private System.Windows.Forms.TextBox txtDestination;
        private System.Windows.Forms.CheckBox chckDatabase;
        private System.Windows.Forms.CheckBox chckCredit;
        private System.Windows.Forms.CheckBox chckPic;
        private System.Windows.Forms.CheckBox chckDocument;
        private System.Windows.Forms.CheckBox chckCollars;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnLocation;
        private System.Windows.Forms.CheckBox chckAllBackup;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.CheckBox chckcontract;
        private System.Windows.Forms.CheckBox chckCertificate;
        private System.Windows.Forms.CheckBox chcklabels;
        private System.Windows.Forms.CheckBox chckmailing;
    }
}

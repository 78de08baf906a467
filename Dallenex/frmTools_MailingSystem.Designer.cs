namespace Dallenex
{
    partial class frmTools_MailingSystem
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
            this.grpClients = new System.Windows.Forms.GroupBox();
            this.rbAllClients = new System.Windows.Forms.RadioButton();
            this.rbPetType = new System.Windows.Forms.RadioButton();
            this.cboPetType = new System.Windows.Forms.ComboBox();
            this.rbBreed = new System.Windows.Forms.RadioButton();
            this.cboBreed = new System.Windows.Forms.ComboBox();
            this.rbVet = new System.Windows.Forms.RadioButton();
            this.cboVet = new System.Windows.Forms.ComboBox();
            this.rbGroomer = new System.Windows.Forms.RadioButton();
            this.cboGroomer = new System.Windows.Forms.ComboBox();
            this.rbReservationTaken = new System.Windows.Forms.RadioButton();
            this.lblFrom = new System.Windows.Forms.Label();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.lblTo = new System.Windows.Forms.Label();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.rbZip = new System.Windows.Forms.RadioButton();
            this.txtZip = new System.Windows.Forms.TextBox();
            this.btnFind = new System.Windows.Forms.Button();
            this.lblCount = new System.Windows.Forms.Label();
            this.dgvClients = new System.Windows.Forms.DataGridView();
            this.grpEmail = new System.Windows.Forms.GroupBox();
            this.lblSubject = new System.Windows.Forms.Label();
            this.txtSubject = new System.Windows.Forms.TextBox();
            this.txtBody = new System.Windows.Forms.TextBox();
            this.btnSendEmail = new System.Windows.Forms.Button();
            this.grpWord = new System.Windows.Forms.GroupBox();
            this.lblTemplate = new System.Windows.Forms.Label();
            this.txtTemplate = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.lblSpecialOffer = new System.Windows.Forms.Label();
            this.txtSpecialOffer = new System.Windows.Forms.TextBox();
            this.btnLetters = new System.Windows.Forms.Button();
            this.btnEmailLetters = new System.Windows.Forms.Button();
            this.btnLabels = new System.Windows.Forms.Button();
            this.lblSent = new System.Windows.Forms.Label();
            this.dtpSent = new System.Windows.Forms.DateTimePicker();
            this.btnSentByDay = new System.Windows.Forms.Button();
            this.btnSentAll = new System.Windows.Forms.Button();
            this.dgvSent = new System.Windows.Forms.DataGridView();
            this.btnClose = new System.Windows.Forms.Button();
            this.grpClients.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvClients)).BeginInit();
            this.grpEmail.SuspendLayout();
            this.grpWord.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSent)).BeginInit();
            this.SuspendLayout();
            // grpClients
            this.grpClients.Location = new System.Drawing.Point(10, 10);
            this.grpClients.Name = "grpClients";
            this.grpClients.Size = new System.Drawing.Size(330, 400);
            this.grpClients.Text = "Clients to write to";
            // rbAllClients
            this.rbAllClients.Location = new System.Drawing.Point(10, 20);
            this.rbAllClients.Name = "rbAllClients";
            this.rbAllClients.Size = new System.Drawing.Size(150, 22);
            this.rbAllClients.Text = "All clients";
            // rbPetType
            this.rbPetType.Location = new System.Drawing.Point(10, 50);
            this.rbPetType.Name = "rbPetType";
            this.rbPetType.Size = new System.Drawing.Size(110, 22);
            this.rbPetType.Text = "Pet type";
            // cboPetType
            this.cboPetType.Location = new System.Drawing.Point(125, 50);
            this.cboPetType.Name = "cboPetType";
            this.cboPetType.Size = new System.Drawing.Size(190, 22);
            this.cboPetType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // rbBreed
            this.rbBreed.Location = new System.Drawing.Point(10, 80);
            this.rbBreed.Name = "rbBreed";
            this.rbBreed.Size = new System.Drawing.Size(110, 22);
            this.rbBreed.Text = "Breed";
            // cboBreed
            this.cboBreed.Location = new System.Drawing.Point(125, 80);
            this.cboBreed.Name = "cboBreed";
            this.cboBreed.Size = new System.Drawing.Size(190, 22);
            this.cboBreed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // rbVet
            this.rbVet.Location = new System.Drawing.Point(10, 110);
            this.rbVet.Name = "rbVet";
            this.rbVet.Size = new System.Drawing.Size(110, 22);
            this.rbVet.Text = "Veterinarian";
            // cboVet
            this.cboVet.Location = new System.Drawing.Point(125, 110);
            this.cboVet.Name = "cboVet";
            this.cboVet.Size = new System.Drawing.Size(190, 22);
            this.cboVet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // rbGroomer
            this.rbGroomer.Location = new System.Drawing.Point(10, 140);
            this.rbGroomer.Name = "rbGroomer";
            this.rbGroomer.Size = new System.Drawing.Size(110, 22);
            this.rbGroomer.Text = "Groomed by";
            // cboGroomer
            this.cboGroomer.Location = new System.Drawing.Point(125, 140);
            this.cboGroomer.Name = "cboGroomer";
            this.cboGroomer.Size = new System.Drawing.Size(190, 22);
            this.cboGroomer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // rbReservationTaken
            this.rbReservationTaken.Location = new System.Drawing.Point(10, 170);
            this.rbReservationTaken.Name = "rbReservationTaken";
            this.rbReservationTaken.Size = new System.Drawing.Size(200, 22);
            this.rbReservationTaken.Text = "Checked in between the dates";
            // lblFrom
            this.lblFrom.Location = new System.Drawing.Point(30, 202);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(50, 20);
            this.lblFrom.Text = "From";
            this.lblFrom.AutoSize = false;
            // dtpFrom
            this.dtpFrom.Location = new System.Drawing.Point(85, 200);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(110, 22);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // lblTo
            this.lblTo.Location = new System.Drawing.Point(200, 202);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(25, 20);
            this.lblTo.Text = "to";
            this.lblTo.AutoSize = false;
            // dtpTo
            this.dtpTo.Location = new System.Drawing.Point(225, 200);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(90, 22);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // rbZip
            this.rbZip.Location = new System.Drawing.Point(10, 235);
            this.rbZip.Name = "rbZip";
            this.rbZip.Size = new System.Drawing.Size(110, 22);
            this.rbZip.Text = "Zip code";
            // txtZip
            this.txtZip.Location = new System.Drawing.Point(125, 235);
            this.txtZip.Name = "txtZip";
            this.txtZip.Size = new System.Drawing.Size(110, 22);
            // btnFind
            this.btnFind.Location = new System.Drawing.Point(10, 275);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(120, 30);
            this.btnFind.Text = "Find clients";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // lblCount
            this.lblCount.Location = new System.Drawing.Point(140, 282);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(170, 20);
            this.lblCount.Text = "";
            this.lblCount.AutoSize = false;
            // dgvClients
            this.dgvClients.Location = new System.Drawing.Point(350, 10);
            this.dgvClients.Name = "dgvClients";
            this.dgvClients.Size = new System.Drawing.Size(640, 400);
            this.dgvClients.AllowUserToAddRows = false;
            this.dgvClients.AllowUserToDeleteRows = false;
            this.dgvClients.ReadOnly = true;
            this.dgvClients.RowHeadersVisible = false;
            this.dgvClients.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvClients.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            // grpEmail
            this.grpEmail.Location = new System.Drawing.Point(10, 420);
            this.grpEmail.Name = "grpEmail";
            this.grpEmail.Size = new System.Drawing.Size(480, 220);
            this.grpEmail.Text = "E-mail";
            // lblSubject
            this.lblSubject.Location = new System.Drawing.Point(10, 25);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Size = new System.Drawing.Size(60, 20);
            this.lblSubject.Text = "Subject";
            this.lblSubject.AutoSize = false;
            // txtSubject
            this.txtSubject.Location = new System.Drawing.Point(75, 22);
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new System.Drawing.Size(390, 22);
            // txtBody
            this.txtBody.Location = new System.Drawing.Point(10, 52);
            this.txtBody.Name = "txtBody";
            this.txtBody.Size = new System.Drawing.Size(455, 120);
            this.txtBody.Multiline = true;
            this.txtBody.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // btnSendEmail
            this.btnSendEmail.Location = new System.Drawing.Point(10, 180);
            this.btnSendEmail.Name = "btnSendEmail";
            this.btnSendEmail.Size = new System.Drawing.Size(150, 30);
            this.btnSendEmail.Text = "Send e-mail";
            this.btnSendEmail.Click += new System.EventHandler(this.btnSendEmail_Click);
            // grpWord
            this.grpWord.Location = new System.Drawing.Point(500, 420);
            this.grpWord.Name = "grpWord";
            this.grpWord.Size = new System.Drawing.Size(490, 220);
            this.grpWord.Text = "Word letters and labels";
            // lblTemplate
            this.lblTemplate.Location = new System.Drawing.Point(10, 25);
            this.lblTemplate.Name = "lblTemplate";
            this.lblTemplate.Size = new System.Drawing.Size(70, 20);
            this.lblTemplate.Text = "Template";
            this.lblTemplate.AutoSize = false;
            // txtTemplate
            this.txtTemplate.Location = new System.Drawing.Point(85, 22);
            this.txtTemplate.Name = "txtTemplate";
            this.txtTemplate.Size = new System.Drawing.Size(300, 22);
            // btnBrowse
            this.btnBrowse.Location = new System.Drawing.Point(390, 20);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(85, 26);
            this.btnBrowse.Text = "Browse...";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // lblSpecialOffer
            this.lblSpecialOffer.Location = new System.Drawing.Point(10, 58);
            this.lblSpecialOffer.Name = "lblSpecialOffer";
            this.lblSpecialOffer.Size = new System.Drawing.Size(75, 20);
            this.lblSpecialOffer.Text = "Special offer";
            this.lblSpecialOffer.AutoSize = false;
            // txtSpecialOffer
            this.txtSpecialOffer.Location = new System.Drawing.Point(90, 55);
            this.txtSpecialOffer.Name = "txtSpecialOffer";
            this.txtSpecialOffer.Size = new System.Drawing.Size(385, 22);
            // btnLetters
            this.btnLetters.Location = new System.Drawing.Point(10, 95);
            this.btnLetters.Name = "btnLetters";
            this.btnLetters.Size = new System.Drawing.Size(150, 30);
            this.btnLetters.Text = "Letters (mail merge)";
            this.btnLetters.Click += new System.EventHandler(this.btnLetters_Click);
            // btnEmailLetters
            this.btnEmailLetters.Location = new System.Drawing.Point(170, 95);
            this.btnEmailLetters.Name = "btnEmailLetters";
            this.btnEmailLetters.Size = new System.Drawing.Size(150, 30);
            this.btnEmailLetters.Text = "E-mail the letters";
            this.btnEmailLetters.Click += new System.EventHandler(this.btnEmailLetters_Click);
            // btnLabels
            this.btnLabels.Location = new System.Drawing.Point(330, 95);
            this.btnLabels.Name = "btnLabels";
            this.btnLabels.Size = new System.Drawing.Size(145, 30);
            this.btnLabels.Text = "Labels";
            this.btnLabels.Click += new System.EventHandler(this.btnLabels_Click);
            // lblSent
            this.lblSent.Location = new System.Drawing.Point(10, 655);
            this.lblSent.Name = "lblSent";
            this.lblSent.Size = new System.Drawing.Size(120, 20);
            this.lblSent.Text = "E-mails sent";
            this.lblSent.AutoSize = false;
            // dtpSent
            this.dtpSent.Location = new System.Drawing.Point(135, 652);
            this.dtpSent.Name = "dtpSent";
            this.dtpSent.Size = new System.Drawing.Size(110, 22);
            this.dtpSent.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // btnSentByDay
            this.btnSentByDay.Location = new System.Drawing.Point(250, 650);
            this.btnSentByDay.Name = "btnSentByDay";
            this.btnSentByDay.Size = new System.Drawing.Size(100, 26);
            this.btnSentByDay.Text = "That day";
            this.btnSentByDay.Click += new System.EventHandler(this.btnSentByDay_Click);
            // btnSentAll
            this.btnSentAll.Location = new System.Drawing.Point(355, 650);
            this.btnSentAll.Name = "btnSentAll";
            this.btnSentAll.Size = new System.Drawing.Size(100, 26);
            this.btnSentAll.Text = "All";
            this.btnSentAll.Click += new System.EventHandler(this.btnSentAll_Click);
            // dgvSent
            this.dgvSent.Location = new System.Drawing.Point(10, 680);
            this.dgvSent.Name = "dgvSent";
            this.dgvSent.Size = new System.Drawing.Size(980, 150);
            this.dgvSent.AllowUserToAddRows = false;
            this.dgvSent.AllowUserToDeleteRows = false;
            this.dgvSent.ReadOnly = true;
            this.dgvSent.RowHeadersVisible = false;
            this.dgvSent.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSent.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            // btnClose
            this.btnClose.Location = new System.Drawing.Point(890, 840);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 30);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.cboPetType.SelectionChangeCommitted += new System.EventHandler(this.cboPetType_SelectionChangeCommitted);
            this.dgvSent.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSent_CellDoubleClick);
            this.grpClients.Controls.Add(this.rbAllClients);
            this.grpClients.Controls.Add(this.rbPetType);
            this.grpClients.Controls.Add(this.cboPetType);
            this.grpClients.Controls.Add(this.rbBreed);
            this.grpClients.Controls.Add(this.cboBreed);
            this.grpClients.Controls.Add(this.rbVet);
            this.grpClients.Controls.Add(this.cboVet);
            this.grpClients.Controls.Add(this.rbGroomer);
            this.grpClients.Controls.Add(this.cboGroomer);
            this.grpClients.Controls.Add(this.rbReservationTaken);
            this.grpClients.Controls.Add(this.lblFrom);
            this.grpClients.Controls.Add(this.dtpFrom);
            this.grpClients.Controls.Add(this.lblTo);
            this.grpClients.Controls.Add(this.dtpTo);
            this.grpClients.Controls.Add(this.rbZip);
            this.grpClients.Controls.Add(this.txtZip);
            this.grpClients.Controls.Add(this.btnFind);
            this.grpClients.Controls.Add(this.lblCount);
            this.grpEmail.Controls.Add(this.lblSubject);
            this.grpEmail.Controls.Add(this.txtSubject);
            this.grpEmail.Controls.Add(this.txtBody);
            this.grpEmail.Controls.Add(this.btnSendEmail);
            this.grpWord.Controls.Add(this.lblTemplate);
            this.grpWord.Controls.Add(this.txtTemplate);
            this.grpWord.Controls.Add(this.btnBrowse);
            this.grpWord.Controls.Add(this.lblSpecialOffer);
            this.grpWord.Controls.Add(this.txtSpecialOffer);
            this.grpWord.Controls.Add(this.btnLetters);
            this.grpWord.Controls.Add(this.btnEmailLetters);
            this.grpWord.Controls.Add(this.btnLabels);
            // frmTools_MailingSystem
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 880);
            this.Controls.Add(this.grpClients);
            this.Controls.Add(this.dgvClients);
            this.Controls.Add(this.grpEmail);
            this.Controls.Add(this.grpWord);
            this.Controls.Add(this.lblSent);
            this.Controls.Add(this.dtpSent);
            this.Controls.Add(this.btnSentByDay);
            this.Controls.Add(this.btnSentAll);
            this.Controls.Add(this.dgvSent);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTools_MailingSystem";
            this.Text = "Mailing System";
            this.Load += new System.EventHandler(this.frmTools_MailingSystem_Load);
            this.grpClients.ResumeLayout(false);
            this.grpClients.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvClients)).EndInit();
            this.grpEmail.ResumeLayout(false);
            this.grpEmail.PerformLayout();
            this.grpWord.ResumeLayout(false);
            this.grpWord.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSent)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpClients;
        private System.Windows.Forms.RadioButton rbAllClients;
        private System.Windows.Forms.RadioButton rbPetType;
        private System.Windows.Forms.ComboBox cboPetType;
        private System.Windows.Forms.RadioButton rbBreed;
        private System.Windows.Forms.ComboBox cboBreed;
        private System.Windows.Forms.RadioButton rbVet;
        private System.Windows.Forms.ComboBox cboVet;
        private System.Windows.Forms.RadioButton rbGroomer;
        private System.Windows.Forms.ComboBox cboGroomer;
        private System.Windows.Forms.RadioButton rbReservationTaken;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.RadioButton rbZip;
        private System.Windows.Forms.TextBox txtZip;
        private System.Windows.Forms.Button btnFind;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.DataGridView dgvClients;
        private System.Windows.Forms.GroupBox grpEmail;
        private System.Windows.Forms.Label lblSubject;
        private System.Windows.Forms.TextBox txtSubject;
        private System.Windows.Forms.TextBox txtBody;
        private System.Windows.Forms.Button btnSendEmail;
        private System.Windows.Forms.GroupBox grpWord;
        private System.Windows.Forms.Label lblTemplate;
        private System.Windows.Forms.TextBox txtTemplate;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Label lblSpecialOffer;
        private System.Windows.Forms.TextBox txtSpecialOffer;
        private System.Windows.Forms.Button btnLetters;
        private System.Windows.Forms.Button btnEmailLetters;
        private System.Windows.Forms.Button btnLabels;
        private System.Windows.Forms.Label lblSent;
        private System.Windows.Forms.DateTimePicker dtpSent;
        private System.Windows.Forms.Button btnSentByDay;
        private System.Windows.Forms.Button btnSentAll;
        private System.Windows.Forms.DataGridView dgvSent;
        private System.Windows.Forms.Button btnClose;
    }
}

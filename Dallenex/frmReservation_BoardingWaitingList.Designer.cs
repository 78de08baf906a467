namespace Dallenex
{
    partial class frmReservation_BoardingWaitingList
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
            this.lblClient = new System.Windows.Forms.Label();
            this.lblChkIn = new System.Windows.Forms.Label();
            this.dtpChkIn = new System.Windows.Forms.DateTimePicker();
            this.lblChkOut = new System.Windows.Forms.Label();
            this.dtpChkOut = new System.Windows.Forms.DateTimePicker();
            this.lblRunType = new System.Windows.Forms.Label();
            this.cmbRunType = new System.Windows.Forms.ComboBox();
            this.lblPets = new System.Windows.Forms.Label();
            this.numPets = new System.Windows.Forms.NumericUpDown();
            this.lblPriority = new System.Windows.Forms.Label();
            this.numPriority = new System.Windows.Forms.NumericUpDown();
            this.lblNotes = new System.Windows.Forms.Label();
            this.txtNotes = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numPets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPriority)).BeginInit();
            this.SuspendLayout();
            // lblClient
            this.lblClient.AutoSize = true;
            this.lblClient.Location = new System.Drawing.Point(12, 12);
            this.lblClient.Name = "lblClient";
            this.lblClient.TabIndex = 0;
            this.lblClient.Text = "Client";
            // lblChkIn
            this.lblChkIn.AutoSize = true;
            this.lblChkIn.Location = new System.Drawing.Point(12, 46);
            this.lblChkIn.Name = "lblChkIn";
            this.lblChkIn.TabIndex = 1;
            this.lblChkIn.Text = "Check in";
            // dtpChkIn
            this.dtpChkIn.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpChkIn.Location = new System.Drawing.Point(120, 42);
            this.dtpChkIn.Name = "dtpChkIn";
            this.dtpChkIn.Size = new System.Drawing.Size(120, 22);
            this.dtpChkIn.TabIndex = 2;
            // lblChkOut
            this.lblChkOut.AutoSize = true;
            this.lblChkOut.Location = new System.Drawing.Point(12, 76);
            this.lblChkOut.Name = "lblChkOut";
            this.lblChkOut.TabIndex = 3;
            this.lblChkOut.Text = "Check out";
            // dtpChkOut
            this.dtpChkOut.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpChkOut.Location = new System.Drawing.Point(120, 72);
            this.dtpChkOut.Name = "dtpChkOut";
            this.dtpChkOut.Size = new System.Drawing.Size(120, 22);
            this.dtpChkOut.TabIndex = 4;
            // lblRunType
            this.lblRunType.AutoSize = true;
            this.lblRunType.Location = new System.Drawing.Point(12, 106);
            this.lblRunType.Name = "lblRunType";
            this.lblRunType.TabIndex = 5;
            this.lblRunType.Text = "Run type";
            // cmbRunType
            this.cmbRunType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRunType.Location = new System.Drawing.Point(120, 102);
            this.cmbRunType.Name = "cmbRunType";
            this.cmbRunType.Size = new System.Drawing.Size(180, 22);
            this.cmbRunType.TabIndex = 6;
            // lblPets
            this.lblPets.AutoSize = true;
            this.lblPets.Location = new System.Drawing.Point(12, 136);
            this.lblPets.Name = "lblPets";
            this.lblPets.TabIndex = 7;
            this.lblPets.Text = "Number of pets";
            // numPets
            this.numPets.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numPets.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numPets.Location = new System.Drawing.Point(120, 132);
            this.numPets.Name = "numPets";
            this.numPets.Size = new System.Drawing.Size(60, 22);
            this.numPets.TabIndex = 8;
            // lblPriority
            this.lblPriority.AutoSize = true;
            this.lblPriority.Location = new System.Drawing.Point(200, 136);
            this.lblPriority.Name = "lblPriority";
            this.lblPriority.TabIndex = 9;
            this.lblPriority.Text = "Priority";
            // numPriority
            this.numPriority.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numPriority.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numPriority.Location = new System.Drawing.Point(260, 132);
            this.numPriority.Name = "numPriority";
            this.numPriority.Size = new System.Drawing.Size(60, 22);
            this.numPriority.TabIndex = 10;
            // lblNotes
            this.lblNotes.AutoSize = true;
            this.lblNotes.Location = new System.Drawing.Point(12, 166);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.TabIndex = 11;
            this.lblNotes.Text = "Notes";
            // txtNotes
            this.txtNotes.Location = new System.Drawing.Point(120, 162);
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Size = new System.Drawing.Size(300, 22);
            this.txtNotes.TabIndex = 12;
            // btnSave
            this.btnSave.Location = new System.Drawing.Point(120, 200);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(110, 28);
            this.btnSave.TabIndex = 13;
            this.btnSave.Text = "Add to list";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // btnClose
            this.btnClose.Location = new System.Drawing.Point(240, 200);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 28);
            this.btnClose.TabIndex = 14;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // lblStatus
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(12, 244);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.TabIndex = 15;
            this.lblStatus.Text = "";
            // frmReservation_BoardingWaitingList
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 330);
            this.Controls.Add(this.lblClient);
            this.Controls.Add(this.lblChkIn);
            this.Controls.Add(this.dtpChkIn);
            this.Controls.Add(this.lblChkOut);
            this.Controls.Add(this.dtpChkOut);
            this.Controls.Add(this.lblRunType);
            this.Controls.Add(this.cmbRunType);
            this.Controls.Add(this.lblPets);
            this.Controls.Add(this.numPets);
            this.Controls.Add(this.lblPriority);
            this.Controls.Add(this.numPriority);
            this.Controls.Add(this.lblNotes);
            this.Controls.Add(this.txtNotes);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReservation_BoardingWaitingList";
            this.Text = "Boarding Waiting List";
            this.Load += new System.EventHandler(this.frmReservation_BoardingWaitingList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numPets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPriority)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblClient;
        private System.Windows.Forms.Label lblChkIn;
        private System.Windows.Forms.DateTimePicker dtpChkIn;
        private System.Windows.Forms.Label lblChkOut;
        private System.Windows.Forms.DateTimePicker dtpChkOut;
        private System.Windows.Forms.Label lblRunType;
        private System.Windows.Forms.ComboBox cmbRunType;
        private System.Windows.Forms.Label lblPets;
        private System.Windows.Forms.NumericUpDown numPets;
        private System.Windows.Forms.Label lblPriority;
        private System.Windows.Forms.NumericUpDown numPriority;
        private System.Windows.Forms.Label lblNotes;
        private System.Windows.Forms.TextBox txtNotes;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblStatus;
    }
}

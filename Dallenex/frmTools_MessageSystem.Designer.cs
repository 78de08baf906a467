namespace Dallenex
{
    partial class frmTools_MessageSystem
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
            this.lblFor = new System.Windows.Forms.Label();
            this.dgvMessages = new System.Windows.Forms.DataGridView();
            this.btnMarkRead = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.lblTo = new System.Windows.Forms.Label();
            this.cboTo = new System.Windows.Forms.ComboBox();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.chkReminder = new System.Windows.Forms.CheckBox();
            this.dtpRemind = new System.Windows.Forms.DateTimePicker();
            this.btnSend = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMessages)).BeginInit();
            this.SuspendLayout();
            this.lblFor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblFor.Location = new System.Drawing.Point(12, 12);
            this.lblFor.Name = "lblFor";
            this.lblFor.Size = new System.Drawing.Size(400, 20);
            this.dgvMessages.AllowUserToAddRows = false;
            this.dgvMessages.AllowUserToDeleteRows = false;
            this.dgvMessages.ReadOnly = true;
            this.dgvMessages.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMessages.MultiSelect = false;
            this.dgvMessages.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvMessages.Location = new System.Drawing.Point(12, 38);
            this.dgvMessages.Name = "dgvMessages";
            this.dgvMessages.Size = new System.Drawing.Size(620, 220);
            this.btnMarkRead.Location = new System.Drawing.Point(12, 265);
            this.btnMarkRead.Name = "btnMarkRead";
            this.btnMarkRead.Size = new System.Drawing.Size(110, 28);
            this.btnMarkRead.Text = "Mark as read";
            this.btnMarkRead.Click += new System.EventHandler(this.btnMarkRead_Click);
            this.btnDelete.Location = new System.Drawing.Point(127, 265);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(90, 28);
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.lblTo.Location = new System.Drawing.Point(12, 310);
            this.lblTo.Size = new System.Drawing.Size(100, 20);
            this.lblTo.Text = "New message to";
            this.cboTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTo.Location = new System.Drawing.Point(115, 307);
            this.cboTo.Name = "cboTo";
            this.cboTo.Size = new System.Drawing.Size(200, 21);
            this.txtMessage.Location = new System.Drawing.Point(12, 337);
            this.txtMessage.MaxLength = 250;
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new System.Drawing.Size(620, 60);
            this.chkReminder.Location = new System.Drawing.Point(12, 405);
            this.chkReminder.Name = "chkReminder";
            this.chkReminder.Size = new System.Drawing.Size(110, 20);
            this.chkReminder.Text = "Reminder for";
            this.dtpRemind.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpRemind.Location = new System.Drawing.Point(125, 405);
            this.dtpRemind.Name = "dtpRemind";
            this.dtpRemind.Size = new System.Drawing.Size(120, 20);
            this.btnSend.Location = new System.Drawing.Point(447, 402);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(90, 28);
            this.btnSend.Text = "Send";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            this.btnClose.Location = new System.Drawing.Point(542, 402);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.ClientSize = new System.Drawing.Size(644, 442);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblFor, this.dgvMessages, this.btnMarkRead, this.btnDelete, this.lblTo, this.cboTo,
                this.txtMessage, this.chkReminder, this.dtpRemind, this.btnSend, this.btnClose });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmTools_MessageSystem";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Message System";
            this.Load += new System.EventHandler(this.frmTools_MessageSystem_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMessages)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblFor;
        private System.Windows.Forms.DataGridView dgvMessages;
        private System.Windows.Forms.Button btnMarkRead;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.ComboBox cboTo;
        private System.Windows.Forms.TextBox txtMessage;
        private System.Windows.Forms.CheckBox chkReminder;
        private System.Windows.Forms.DateTimePicker dtpRemind;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.Button btnClose;
    }
}

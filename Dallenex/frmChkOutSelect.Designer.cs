namespace Dallenex
{
    partial class frmChkOutSelect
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
            this.dgvPets = new System.Windows.Forms.DataGridView();
            this.colSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.chkPreviewDeposit = new System.Windows.Forms.CheckBox();
            this.btnCheckOut = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPets)).BeginInit();
            this.SuspendLayout();
            this.colSelect.HeaderText = "Check out";
            this.colSelect.Name = "colSelect";
            this.dgvPets.AllowUserToAddRows = false;
            this.dgvPets.Columns.Add(this.colSelect);
            this.dgvPets.Location = new System.Drawing.Point(12, 12);
            this.dgvPets.Name = "dgvPets";
            this.dgvPets.RowHeadersVisible = false;
            this.dgvPets.Size = new System.Drawing.Size(520, 200);
            this.chkPreviewDeposit.Location = new System.Drawing.Point(12, 222);
            this.chkPreviewDeposit.Name = "chkPreviewDeposit";
            this.chkPreviewDeposit.Size = new System.Drawing.Size(250, 24);
            this.chkPreviewDeposit.Text = "Preview to the planned check-out date";
            this.btnCheckOut.Location = new System.Drawing.Point(332, 220);
            this.btnCheckOut.Name = "btnCheckOut";
            this.btnCheckOut.Size = new System.Drawing.Size(95, 30);
            this.btnCheckOut.Text = "Check Out";
            this.btnCheckOut.Click += new System.EventHandler(this.btnCheckOut_Click);
            this.btnClose.Location = new System.Drawing.Point(437, 220);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(95, 30);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.ClientSize = new System.Drawing.Size(544, 262);
            this.Controls.Add(this.dgvPets);
            this.Controls.Add(this.chkPreviewDeposit);
            this.Controls.Add(this.btnCheckOut);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmChkOutSelect";
            this.Text = "Check Out";
            this.Load += new System.EventHandler(this.frmChkOutSelect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPets)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dgvPets;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSelect;
        private System.Windows.Forms.CheckBox chkPreviewDeposit;
        private System.Windows.Forms.Button btnCheckOut;
        private System.Windows.Forms.Button btnClose;
    }
}

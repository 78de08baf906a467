namespace Dallenex
{
    partial class frmClient_WaitingList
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
            this.dgvWaitingList = new System.Windows.Forms.DataGridView();
            this.lblPet = new System.Windows.Forms.Label();
            this.cmbPet = new System.Windows.Forms.ComboBox();
            this.btnBook = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWaitingList)).BeginInit();
            this.SuspendLayout();
            // dgvWaitingList
            this.dgvWaitingList.AllowUserToAddRows = false;
            this.dgvWaitingList.AllowUserToDeleteRows = false;
            this.dgvWaitingList.ReadOnly = true;
            this.dgvWaitingList.MultiSelect = false;
            this.dgvWaitingList.RowHeadersVisible = false;
            this.dgvWaitingList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvWaitingList.Location = new System.Drawing.Point(12, 12);
            this.dgvWaitingList.Name = "dgvWaitingList";
            this.dgvWaitingList.Size = new System.Drawing.Size(800, 380);
            this.dgvWaitingList.TabIndex = 0;
            this.dgvWaitingList.SelectionChanged += new System.EventHandler(this.dgvWaitingList_SelectionChanged);
            // lblPet
            this.lblPet.AutoSize = true;
            this.lblPet.Location = new System.Drawing.Point(12, 410);
            this.lblPet.Name = "lblPet";
            this.lblPet.TabIndex = 1;
            this.lblPet.Text = "Pet";
            // cmbPet
            this.cmbPet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPet.Location = new System.Drawing.Point(60, 406);
            this.cmbPet.Name = "cmbPet";
            this.cmbPet.Size = new System.Drawing.Size(180, 22);
            this.cmbPet.TabIndex = 2;
            // btnBook
            this.btnBook.Location = new System.Drawing.Point(250, 404);
            this.btnBook.Name = "btnBook";
            this.btnBook.Size = new System.Drawing.Size(120, 28);
            this.btnBook.TabIndex = 3;
            this.btnBook.Text = "Book stay...";
            this.btnBook.Click += new System.EventHandler(this.btnBook_Click);
            // btnDelete
            this.btnDelete.Location = new System.Drawing.Point(380, 404);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(120, 28);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.Text = "Remove";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // btnClose
            this.btnClose.Location = new System.Drawing.Point(700, 404);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 28);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // frmClient_WaitingList
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(824, 470);
            this.Controls.Add(this.dgvWaitingList);
            this.Controls.Add(this.lblPet);
            this.Controls.Add(this.cmbPet);
            this.Controls.Add(this.btnBook);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmClient_WaitingList";
            this.Text = "Boarding Waiting List";
            this.Load += new System.EventHandler(this.frmClient_WaitingList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvWaitingList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView dgvWaitingList;
        private System.Windows.Forms.Label lblPet;
        private System.Windows.Forms.ComboBox cmbPet;
        private System.Windows.Forms.Button btnBook;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClose;
    }
}

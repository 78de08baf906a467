namespace Dallenex
{
    partial class frmClient_WaitingListGroom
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
            // btnClose
            this.btnClose.Location = new System.Drawing.Point(700, 404);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 28);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // frmClient_WaitingListGroom
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(824, 450);
            this.Controls.Add(this.dgvWaitingList);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmClient_WaitingListGroom";
            this.Text = "Grooming Waiting List";
            this.Load += new System.EventHandler(this.frmClient_WaitingListGroom_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvWaitingList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView dgvWaitingList;
        private System.Windows.Forms.Button btnClose;
    }
}

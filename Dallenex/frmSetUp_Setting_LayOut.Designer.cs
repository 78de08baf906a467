namespace Dallenex
{
    partial class frmSetUp_Setting_LayOut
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
            this.lblSection1 = new System.Windows.Forms.Label();
            this.txtSection1 = new System.Windows.Forms.TextBox();
            this.lblSection2 = new System.Windows.Forms.Label();
            this.txtSection2 = new System.Windows.Forms.TextBox();
            this.lblSection3 = new System.Windows.Forms.Label();
            this.txtSection3 = new System.Windows.Forms.TextBox();
            this.lblSection4 = new System.Windows.Forms.Label();
            this.txtSection4 = new System.Windows.Forms.TextBox();
            this.lblSection5 = new System.Windows.Forms.Label();
            this.txtSection5 = new System.Windows.Forms.TextBox();
            this.lblLayout = new System.Windows.Forms.Label();
            this.dgvLayout = new System.Windows.Forms.DataGridView();
            this.btnAddLayout = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lblSection1.AutoSize = true;
            this.lblSection1.Location = new System.Drawing.Point(12, 18);
            this.lblSection1.Name = "lblSection1";
            this.lblSection1.Text = "Section 1";
            this.txtSection1.Location = new System.Drawing.Point(162, 15);
            this.txtSection1.Name = "txtSection1";
            this.txtSection1.Size = new System.Drawing.Size(150, 22);
            this.txtSection1.TabIndex = 0;
            this.lblSection2.AutoSize = true;
            this.lblSection2.Location = new System.Drawing.Point(12, 46);
            this.lblSection2.Name = "lblSection2";
            this.lblSection2.Text = "Section 2";
            this.txtSection2.Location = new System.Drawing.Point(162, 43);
            this.txtSection2.Name = "txtSection2";
            this.txtSection2.Size = new System.Drawing.Size(150, 22);
            this.txtSection2.TabIndex = 1;
            this.lblSection3.AutoSize = true;
            this.lblSection3.Location = new System.Drawing.Point(12, 74);
            this.lblSection3.Name = "lblSection3";
            this.lblSection3.Text = "Section 3";
            this.txtSection3.Location = new System.Drawing.Point(162, 71);
            this.txtSection3.Name = "txtSection3";
            this.txtSection3.Size = new System.Drawing.Size(150, 22);
            this.txtSection3.TabIndex = 2;
            this.lblSection4.AutoSize = true;
            this.lblSection4.Location = new System.Drawing.Point(332, 18);
            this.lblSection4.Name = "lblSection4";
            this.lblSection4.Text = "Section 4";
            this.txtSection4.Location = new System.Drawing.Point(482, 15);
            this.txtSection4.Name = "txtSection4";
            this.txtSection4.Size = new System.Drawing.Size(150, 22);
            this.txtSection4.TabIndex = 3;
            this.lblSection5.AutoSize = true;
            this.lblSection5.Location = new System.Drawing.Point(332, 46);
            this.lblSection5.Name = "lblSection5";
            this.lblSection5.Text = "Section 5";
            this.txtSection5.Location = new System.Drawing.Point(482, 43);
            this.txtSection5.Name = "txtSection5";
            this.txtSection5.Size = new System.Drawing.Size(150, 22);
            this.txtSection5.TabIndex = 4;
            this.lblLayout.AutoSize = true;
            this.lblLayout.Location = new System.Drawing.Point(12, 99);
            this.lblLayout.Name = "lblLayout";
            this.lblLayout.Text = "Runs in the layout (RunCode, RunID, SectionID 1-5, LayoutPosition)";
            this.btnAddLayout.Location = new System.Drawing.Point(525, 93);
            this.btnAddLayout.Name = "btnAddLayout";
            this.btnAddLayout.Size = new System.Drawing.Size(90, 24);
            this.btnAddLayout.Text = "Add row";
            this.btnAddLayout.Click += new System.EventHandler(this.btnAddLayout_Click);
            this.dgvLayout.AllowUserToAddRows = false;
            this.dgvLayout.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLayout.Location = new System.Drawing.Point(12, 121);
            this.dgvLayout.Name = "dgvLayout";
            this.dgvLayout.Size = new System.Drawing.Size(600, 220);
            this.dgvLayout.TabIndex = 5;
            this.dgvLayout.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvLayout_DataError);
            this.btnClose.Location = new System.Drawing.Point(525, 357);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnDelete.Location = new System.Drawing.Point(430, 357);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(90, 28);
            this.btnDelete.TabIndex = 7;
            this.btnDelete.Text = "Delete row";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnSave.Location = new System.Drawing.Point(335, 357);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 402);
            this.Controls.Add(this.lblSection1);
            this.Controls.Add(this.txtSection1);
            this.Controls.Add(this.lblSection2);
            this.Controls.Add(this.txtSection2);
            this.Controls.Add(this.lblSection3);
            this.Controls.Add(this.txtSection3);
            this.Controls.Add(this.lblSection4);
            this.Controls.Add(this.txtSection4);
            this.Controls.Add(this.lblSection5);
            this.Controls.Add(this.txtSection5);
            this.Controls.Add(this.lblLayout);
            this.Controls.Add(this.dgvLayout);
            this.Controls.Add(this.btnAddLayout);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetUp_Setting_LayOut";
            this.ShowInTaskbar = false;
            this.Text = "Layout";
            this.Load += new System.EventHandler(this.frmSetUp_Setting_LayOut_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblSection1;
        private System.Windows.Forms.TextBox txtSection1;
        private System.Windows.Forms.Label lblSection2;
        private System.Windows.Forms.TextBox txtSection2;
        private System.Windows.Forms.Label lblSection3;
        private System.Windows.Forms.TextBox txtSection3;
        private System.Windows.Forms.Label lblSection4;
        private System.Windows.Forms.TextBox txtSection4;
        private System.Windows.Forms.Label lblSection5;
        private System.Windows.Forms.TextBox txtSection5;
        private System.Windows.Forms.Label lblLayout;
        private System.Windows.Forms.DataGridView dgvLayout;
        private System.Windows.Forms.Button btnAddLayout;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnSave;
    }
}

namespace Dallenex
{
    partial class frmSetUp_BS_Daycare_AssignPreferredGroup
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
            this.lblGroup = new System.Windows.Forms.Label();
            this.cmboGroup = new System.Windows.Forms.ComboBox();
            this.chkLastBoardByHour = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // lblGroup
            this.lblGroup.Location = new System.Drawing.Point(10, 20);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(140, 23);
            this.lblGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGroup.Text = "Day board group";
            // cmboGroup
            this.cmboGroup.Location = new System.Drawing.Point(150, 20);
            this.cmboGroup.Name = "cmboGroup";
            this.cmboGroup.Size = new System.Drawing.Size(240, 23);
            this.cmboGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // chkLastBoardByHour
            this.chkLastBoardByHour.Location = new System.Drawing.Point(150, 55);
            this.chkLastBoardByHour.Name = "chkLastBoardByHour";
            this.chkLastBoardByHour.Size = new System.Drawing.Size(260, 23);
            this.chkLastBoardByHour.Text = "Charge the last day by the hour";
            // btnSave
            this.btnSave.Location = new System.Drawing.Point(150, 120);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 28);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // btnClose
            this.btnClose.Location = new System.Drawing.Point(290, 120);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 28);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // frmSetUp_BS_Daycare_AssignPreferredGroup
            this.ClientSize = new System.Drawing.Size(420, 170);
            this.Controls.Add(this.lblGroup);
            this.Controls.Add(this.cmboGroup);
            this.Controls.Add(this.chkLastBoardByHour);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetUp_BS_Daycare_AssignPreferredGroup";
            this.Text = "Day board group";
            this.Load += new System.EventHandler(this.frmSetUp_BS_Daycare_AssignPreferredGroup_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblGroup;
        private System.Windows.Forms.ComboBox cmboGroup;
        private System.Windows.Forms.CheckBox chkLastBoardByHour;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}

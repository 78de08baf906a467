namespace Dallenex
{
    partial class frmMenu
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
            this.lblKennel = new System.Windows.Forms.Label();
            this.lblEmployee = new System.Windows.Forms.Label();
            this.pnlButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            this.lblKennel.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            this.lblKennel.Location = new System.Drawing.Point(20, 15);
            this.lblKennel.Name = "lblKennel";
            this.lblKennel.Size = new System.Drawing.Size(560, 32);
            this.lblEmployee.Location = new System.Drawing.Point(20, 50);
            this.lblEmployee.Name = "lblEmployee";
            this.lblEmployee.Size = new System.Drawing.Size(560, 20);
            this.pnlButtons.Location = new System.Drawing.Point(20, 80);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(560, 260);
            this.ClientSize = new System.Drawing.Size(600, 360);
            this.Controls.Add(this.lblKennel);
            this.Controls.Add(this.lblEmployee);
            this.Controls.Add(this.pnlButtons);
            this.Name = "frmMenu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DalleNex";
            this.Load += new System.EventHandler(this.frmMenu_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblKennel;
        private System.Windows.Forms.Label lblEmployee;
        private System.Windows.Forms.FlowLayoutPanel pnlButtons;
    }
}

namespace Dallenex
{
    partial class frmTools_RecordEditing_EditPetOwnership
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
            this.lblOwner = new System.Windows.Forms.Label();
            this.cboOwner = new System.Windows.Forms.ComboBox();
            this.lblPets = new System.Windows.Forms.Label();
            this.lstPets = new System.Windows.Forms.ListBox();
            this.lblNewOwner = new System.Windows.Forms.Label();
            this.cboNewOwner = new System.Windows.Forms.ComboBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lblOwner.Location = new System.Drawing.Point(12, 15);
            this.lblOwner.Size = new System.Drawing.Size(90, 20);
            this.lblOwner.Text = "Client";
            this.cboOwner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOwner.Location = new System.Drawing.Point(105, 12);
            this.cboOwner.Name = "cboOwner";
            this.cboOwner.Size = new System.Drawing.Size(250, 21);
            this.cboOwner.SelectedIndexChanged += new System.EventHandler(this.cboOwner_SelectedIndexChanged);
            this.lblPets.Location = new System.Drawing.Point(12, 45);
            this.lblPets.Size = new System.Drawing.Size(90, 20);
            this.lblPets.Text = "Pet";
            this.lstPets.Location = new System.Drawing.Point(105, 45);
            this.lstPets.Name = "lstPets";
            this.lstPets.Size = new System.Drawing.Size(250, 121);
            this.lblNewOwner.Location = new System.Drawing.Point(12, 183);
            this.lblNewOwner.Size = new System.Drawing.Size(90, 20);
            this.lblNewOwner.Text = "New owner";
            this.cboNewOwner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNewOwner.Location = new System.Drawing.Point(105, 180);
            this.cboNewOwner.Name = "cboNewOwner";
            this.cboNewOwner.Size = new System.Drawing.Size(250, 21);
            this.btnSave.Location = new System.Drawing.Point(170, 215);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnClose.Location = new System.Drawing.Point(265, 215);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.ClientSize = new System.Drawing.Size(370, 255);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblOwner, this.cboOwner, this.lblPets, this.lstPets, this.lblNewOwner,
                this.cboNewOwner, this.btnSave, this.btnClose });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmTools_RecordEditing_EditPetOwnership";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit Pet Ownership";
            this.Load += new System.EventHandler(this.frmTools_RecordEditing_EditPetOwnership_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblOwner;
        private System.Windows.Forms.ComboBox cboOwner;
        private System.Windows.Forms.Label lblPets;
        private System.Windows.Forms.ListBox lstPets;
        private System.Windows.Forms.Label lblNewOwner;
        private System.Windows.Forms.ComboBox cboNewOwner;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}

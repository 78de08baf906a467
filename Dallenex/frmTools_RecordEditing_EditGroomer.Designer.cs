namespace Dallenex
{
    partial class frmTools_RecordEditing_EditGroomer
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
            this.lblGroomer = new System.Windows.Forms.Label();
            this.cboGroomer = new System.Windows.Forms.ComboBox();
            this.dgvGrooming = new System.Windows.Forms.DataGridView();
            this.lblGrooming = new System.Windows.Forms.Label();
            this.lblNewGroomer = new System.Windows.Forms.Label();
            this.cboNewGroomer = new System.Windows.Forms.ComboBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGrooming)).BeginInit();
            this.SuspendLayout();
            this.lblGroomer.Location = new System.Drawing.Point(12, 15);
            this.lblGroomer.Size = new System.Drawing.Size(60, 20);
            this.lblGroomer.Text = "Groomer";
            this.cboGroomer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGroomer.Location = new System.Drawing.Point(75, 12);
            this.cboGroomer.Name = "cboGroomer";
            this.cboGroomer.Size = new System.Drawing.Size(200, 21);
            this.cboGroomer.SelectedIndexChanged += new System.EventHandler(this.cboGroomer_SelectedIndexChanged);
            this.dgvGrooming.AllowUserToAddRows = false;
            this.dgvGrooming.AllowUserToDeleteRows = false;
            this.dgvGrooming.ReadOnly = true;
            this.dgvGrooming.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGrooming.MultiSelect = false;
            this.dgvGrooming.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvGrooming.Location = new System.Drawing.Point(12, 45);
            this.dgvGrooming.Name = "dgvGrooming";
            this.dgvGrooming.Size = new System.Drawing.Size(620, 260);
            this.dgvGrooming.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGrooming_CellClick);
            this.lblGrooming.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblGrooming.Location = new System.Drawing.Point(12, 315);
            this.lblGrooming.Name = "lblGrooming";
            this.lblGrooming.Size = new System.Drawing.Size(620, 20);
            this.lblNewGroomer.Location = new System.Drawing.Point(12, 345);
            this.lblNewGroomer.Size = new System.Drawing.Size(90, 20);
            this.lblNewGroomer.Text = "Groomed by";
            this.cboNewGroomer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNewGroomer.Location = new System.Drawing.Point(105, 342);
            this.cboNewGroomer.Name = "cboNewGroomer";
            this.cboNewGroomer.Size = new System.Drawing.Size(200, 21);
            this.btnSave.Location = new System.Drawing.Point(447, 340);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnClose.Location = new System.Drawing.Point(542, 340);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.ClientSize = new System.Drawing.Size(644, 380);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblGroomer, this.cboGroomer, this.dgvGrooming, this.lblGrooming, this.lblNewGroomer,
                this.cboNewGroomer, this.btnSave, this.btnClose });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmTools_RecordEditing_EditGroomer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit Groomer";
            this.Load += new System.EventHandler(this.frmTools_RecordEditing_EditGroomer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGrooming)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblGroomer;
        private System.Windows.Forms.ComboBox cboGroomer;
        private System.Windows.Forms.DataGridView dgvGrooming;
        private System.Windows.Forms.Label lblGrooming;
        private System.Windows.Forms.Label lblNewGroomer;
        private System.Windows.Forms.ComboBox cboNewGroomer;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}

namespace Dallenex
{
    partial class frmAddons_Hunter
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
            this.lblBehavior = new System.Windows.Forms.Label();
            this.txtBehavior = new System.Windows.Forms.TextBox();
            this.lblNature = new System.Windows.Forms.Label();
            this.cboNature = new System.Windows.Forms.ComboBox();
            this.lblColor = new System.Windows.Forms.Label();
            this.cboColor = new System.Windows.Forms.ComboBox();
            this.chkPrivate = new System.Windows.Forms.CheckBox();
            this.btnAddBehavior = new System.Windows.Forms.Button();
            this.btnUpdateBehavior = new System.Windows.Forms.Button();
            this.btnDeleteBehavior = new System.Windows.Forms.Button();
            this.dgvBehavior = new System.Windows.Forms.DataGridView();
            this.lblAdjective = new System.Windows.Forms.Label();
            this.txtAdjective = new System.Windows.Forms.TextBox();
            this.btnAddAdjective = new System.Windows.Forms.Button();
            this.btnDeleteAdjective = new System.Windows.Forms.Button();
            this.dgvAdjective = new System.Windows.Forms.DataGridView();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBehavior)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAdjective)).BeginInit();
            this.SuspendLayout();
            this.lblBehavior.AutoSize = true;
            this.lblBehavior.Location = new System.Drawing.Point(12, 15);
            this.lblBehavior.Text = "Behaviour";
            this.txtBehavior.Location = new System.Drawing.Point(90, 12);
            this.txtBehavior.MaxLength = 100;
            this.txtBehavior.Name = "txtBehavior";
            this.txtBehavior.Size = new System.Drawing.Size(260, 20);
            this.lblNature.AutoSize = true;
            this.lblNature.Location = new System.Drawing.Point(12, 43);
            this.lblNature.Text = "Nature";
            this.cboNature.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNature.Location = new System.Drawing.Point(90, 40);
            this.cboNature.Name = "cboNature";
            this.cboNature.Size = new System.Drawing.Size(120, 21);
            this.lblColor.AutoSize = true;
            this.lblColor.Location = new System.Drawing.Point(220, 43);
            this.lblColor.Text = "Colour";
            this.cboColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboColor.Location = new System.Drawing.Point(265, 40);
            this.cboColor.Name = "cboColor";
            this.cboColor.Size = new System.Drawing.Size(85, 21);
            this.chkPrivate.AutoSize = true;
            this.chkPrivate.Location = new System.Drawing.Point(90, 68);
            this.chkPrivate.Name = "chkPrivate";
            this.chkPrivate.Text = "Private (staff only)";
            this.btnAddBehavior.Location = new System.Drawing.Point(360, 10);
            this.btnAddBehavior.Name = "btnAddBehavior";
            this.btnAddBehavior.Size = new System.Drawing.Size(80, 24);
            this.btnAddBehavior.Text = "Add";
            this.btnAddBehavior.Click += new System.EventHandler(this.btnAddBehavior_Click);
            this.btnUpdateBehavior.Location = new System.Drawing.Point(360, 38);
            this.btnUpdateBehavior.Name = "btnUpdateBehavior";
            this.btnUpdateBehavior.Size = new System.Drawing.Size(80, 24);
            this.btnUpdateBehavior.Text = "Change";
            this.btnUpdateBehavior.Click += new System.EventHandler(this.btnUpdateBehavior_Click);
            this.btnDeleteBehavior.Location = new System.Drawing.Point(360, 66);
            this.btnDeleteBehavior.Name = "btnDeleteBehavior";
            this.btnDeleteBehavior.Size = new System.Drawing.Size(80, 24);
            this.btnDeleteBehavior.Text = "Delete";
            this.btnDeleteBehavior.Click += new System.EventHandler(this.btnDeleteBehavior_Click);
            this.dgvBehavior.AllowUserToAddRows = false;
            this.dgvBehavior.ReadOnly = true;
            this.dgvBehavior.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBehavior.Location = new System.Drawing.Point(12, 98);
            this.dgvBehavior.Name = "dgvBehavior";
            this.dgvBehavior.Size = new System.Drawing.Size(428, 200);
            this.dgvBehavior.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBehavior_CellClick);
            this.lblAdjective.AutoSize = true;
            this.lblAdjective.Location = new System.Drawing.Point(460, 15);
            this.lblAdjective.Text = "Adjective";
            this.txtAdjective.Location = new System.Drawing.Point(530, 12);
            this.txtAdjective.MaxLength = 100;
            this.txtAdjective.Name = "txtAdjective";
            this.txtAdjective.Size = new System.Drawing.Size(150, 20);
            this.btnAddAdjective.Location = new System.Drawing.Point(530, 38);
            this.btnAddAdjective.Name = "btnAddAdjective";
            this.btnAddAdjective.Size = new System.Drawing.Size(72, 24);
            this.btnAddAdjective.Text = "Add";
            this.btnAddAdjective.Click += new System.EventHandler(this.btnAddAdjective_Click);
            this.btnDeleteAdjective.Location = new System.Drawing.Point(608, 38);
            this.btnDeleteAdjective.Name = "btnDeleteAdjective";
            this.btnDeleteAdjective.Size = new System.Drawing.Size(72, 24);
            this.btnDeleteAdjective.Text = "Delete";
            this.btnDeleteAdjective.Click += new System.EventHandler(this.btnDeleteAdjective_Click);
            this.dgvAdjective.AllowUserToAddRows = false;
            this.dgvAdjective.ReadOnly = true;
            this.dgvAdjective.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAdjective.Location = new System.Drawing.Point(460, 98);
            this.dgvAdjective.Name = "dgvAdjective";
            this.dgvAdjective.Size = new System.Drawing.Size(220, 200);
            this.btnClose.Location = new System.Drawing.Point(600, 310);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 25);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(694, 347);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblBehavior, this.txtBehavior, this.lblNature, this.cboNature, this.lblColor, this.cboColor, this.chkPrivate,
                this.btnAddBehavior, this.btnUpdateBehavior, this.btnDeleteBehavior, this.dgvBehavior, this.lblAdjective, this.txtAdjective, this.btnAddAdjective,
                this.btnDeleteAdjective, this.dgvAdjective, this.btnClose });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddons_Hunter";
            this.ShowInTaskbar = false;
            this.Text = "Pet Hunter";
            this.Load += new System.EventHandler(this.frmAddons_Hunter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBehavior)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAdjective)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblBehavior;
        private System.Windows.Forms.TextBox txtBehavior;
        private System.Windows.Forms.Label lblNature;
        private System.Windows.Forms.ComboBox cboNature;
        private System.Windows.Forms.Label lblColor;
        private System.Windows.Forms.ComboBox cboColor;
        private System.Windows.Forms.CheckBox chkPrivate;
        private System.Windows.Forms.Button btnAddBehavior;
        private System.Windows.Forms.Button btnUpdateBehavior;
        private System.Windows.Forms.Button btnDeleteBehavior;
        private System.Windows.Forms.DataGridView dgvBehavior;
        private System.Windows.Forms.Label lblAdjective;
        private System.Windows.Forms.TextBox txtAdjective;
        private System.Windows.Forms.Button btnAddAdjective;
        private System.Windows.Forms.Button btnDeleteAdjective;
        private System.Windows.Forms.DataGridView dgvAdjective;
        private System.Windows.Forms.Button btnClose;
    }
}

namespace Dallenex
{
    partial class frmAddons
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
            this.lvAddons = new System.Windows.Forms.ListView();
            this.colAddon = new System.Windows.Forms.ColumnHeader();
            this.colStatus = new System.Windows.Forms.ColumnHeader();
            this.colMessage = new System.Windows.Forms.ColumnHeader();
            this.lblAddon = new System.Windows.Forms.Label();
            this.cboAddon = new System.Windows.Forms.ComboBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.txtActivationCode = new System.Windows.Forms.TextBox();
            this.btnActivate = new System.Windows.Forms.Button();
            this.btnTrial = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lvAddons
            // 
            this.lvAddons.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.colAddon, this.colStatus, this.colMessage });
            this.lvAddons.FullRowSelect = true;
            this.lvAddons.Location = new System.Drawing.Point(12, 12);
            this.lvAddons.Name = "lvAddons";
            this.lvAddons.Size = new System.Drawing.Size(780, 170);
            this.lvAddons.TabIndex = 0;
            this.lvAddons.View = System.Windows.Forms.View.Details;
            this.colAddon.Text = "Add-on";
            this.colAddon.Width = 130;
            this.colStatus.Text = "Status";
            this.colStatus.Width = 80;
            this.colMessage.Text = "Licence";
            this.colMessage.Width = 560;
            // 
            // lblAddon
            // 
            this.lblAddon.AutoSize = true;
            this.lblAddon.Location = new System.Drawing.Point(12, 198);
            this.lblAddon.Name = "lblAddon";
            this.lblAddon.Text = "Add-on";
            // 
            // cboAddon
            // 
            this.cboAddon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAddon.Location = new System.Drawing.Point(120, 195);
            this.cboAddon.Name = "cboAddon";
            this.cboAddon.Size = new System.Drawing.Size(200, 21);
            this.cboAddon.TabIndex = 1;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(12, 228);
            this.lblCode.Name = "lblCode";
            this.lblCode.Text = "Activation code";
            // 
            // txtActivationCode
            // 
            this.txtActivationCode.Location = new System.Drawing.Point(120, 225);
            this.txtActivationCode.Name = "txtActivationCode";
            this.txtActivationCode.Size = new System.Drawing.Size(400, 20);
            this.txtActivationCode.TabIndex = 2;
            // 
            // btnActivate
            // 
            this.btnActivate.Location = new System.Drawing.Point(120, 260);
            this.btnActivate.Name = "btnActivate";
            this.btnActivate.Size = new System.Drawing.Size(100, 28);
            this.btnActivate.TabIndex = 3;
            this.btnActivate.Text = "Activate";
            this.btnActivate.Click += new System.EventHandler(this.btnActivate_Click);
            // 
            // btnTrial
            // 
            this.btnTrial.Location = new System.Drawing.Point(230, 260);
            this.btnTrial.Name = "btnTrial";
            this.btnTrial.Size = new System.Drawing.Size(100, 28);
            this.btnTrial.TabIndex = 4;
            this.btnTrial.Text = "Start trial";
            this.btnTrial.Click += new System.EventHandler(this.btnTrial_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(692, 260);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 28);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmAddons
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(804, 300);
            this.Controls.Add(this.lvAddons);
            this.Controls.Add(this.lblAddon);
            this.Controls.Add(this.cboAddon);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.txtActivationCode);
            this.Controls.Add(this.btnActivate);
            this.Controls.Add(this.btnTrial);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddons";
            this.ShowInTaskbar = false;
            this.Text = "Activate Addons";
            this.Load += new System.EventHandler(this.frmAddons_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ListView lvAddons;
        private System.Windows.Forms.ColumnHeader colAddon;
        private System.Windows.Forms.ColumnHeader colStatus;
        private System.Windows.Forms.ColumnHeader colMessage;
        private System.Windows.Forms.Label lblAddon;
        private System.Windows.Forms.ComboBox cboAddon;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.TextBox txtActivationCode;
        private System.Windows.Forms.Button btnActivate;
        private System.Windows.Forms.Button btnTrial;
        private System.Windows.Forms.Button btnClose;
    }
}

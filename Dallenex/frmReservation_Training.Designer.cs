namespace Dallenex
{
    partial class frmReservation_Training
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
            this.lblPet = new System.Windows.Forms.Label();
            this.dgvClasses = new System.Windows.Forms.DataGridView();
            this.lblInstructions = new System.Windows.Forms.Label();
            this.txtInstructions = new System.Windows.Forms.TextBox();
            this.btnEnrol = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvClasses)).BeginInit();
            this.SuspendLayout();
            // lblPet
            this.lblPet.AutoSize = true;
            this.lblPet.Location = new System.Drawing.Point(12, 12);
            this.lblPet.Name = "lblPet";
            this.lblPet.TabIndex = 0;
            this.lblPet.Text = "Pet";
            // dgvClasses
            this.dgvClasses.AllowUserToAddRows = false;
            this.dgvClasses.AllowUserToDeleteRows = false;
            this.dgvClasses.ReadOnly = true;
            this.dgvClasses.MultiSelect = false;
            this.dgvClasses.RowHeadersVisible = false;
            this.dgvClasses.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvClasses.Location = new System.Drawing.Point(12, 36);
            this.dgvClasses.Name = "dgvClasses";
            this.dgvClasses.Size = new System.Drawing.Size(700, 240);
            this.dgvClasses.TabIndex = 1;
            // lblInstructions
            this.lblInstructions.AutoSize = true;
            this.lblInstructions.Location = new System.Drawing.Point(12, 294);
            this.lblInstructions.Name = "lblInstructions";
            this.lblInstructions.TabIndex = 2;
            this.lblInstructions.Text = "Owner instructions";
            // txtInstructions
            this.txtInstructions.Location = new System.Drawing.Point(140, 290);
            this.txtInstructions.Name = "txtInstructions";
            this.txtInstructions.Size = new System.Drawing.Size(400, 22);
            this.txtInstructions.TabIndex = 3;
            // btnEnrol
            this.btnEnrol.Location = new System.Drawing.Point(140, 324);
            this.btnEnrol.Name = "btnEnrol";
            this.btnEnrol.Size = new System.Drawing.Size(110, 28);
            this.btnEnrol.TabIndex = 4;
            this.btnEnrol.Text = "Enrol";
            this.btnEnrol.Click += new System.EventHandler(this.btnEnrol_Click);
            // btnClose
            this.btnClose.Location = new System.Drawing.Point(260, 324);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 28);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // lblStatus
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(12, 364);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.TabIndex = 6;
            this.lblStatus.Text = "";
            // frmReservation_Training
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(724, 420);
            this.Controls.Add(this.lblPet);
            this.Controls.Add(this.dgvClasses);
            this.Controls.Add(this.lblInstructions);
            this.Controls.Add(this.txtInstructions);
            this.Controls.Add(this.btnEnrol);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReservation_Training";
            this.Text = "Training Reservation";
            this.Load += new System.EventHandler(this.frmReservation_Training_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvClasses)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblPet;
        private System.Windows.Forms.DataGridView dgvClasses;
        private System.Windows.Forms.Label lblInstructions;
        private System.Windows.Forms.TextBox txtInstructions;
        private System.Windows.Forms.Button btnEnrol;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblStatus;
    }
}

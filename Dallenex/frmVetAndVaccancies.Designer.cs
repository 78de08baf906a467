namespace Dallenex
{
    partial class frmVetAndVaccancies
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
            this.lblPetName = new System.Windows.Forms.Label();
            this.lblShots = new System.Windows.Forms.Label();
            this.dGridShots = new System.Windows.Forms.DataGridView();
            this.lblVetTitle = new System.Windows.Forms.Label();
            this.lblVet = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dGridShots)).BeginInit();
            this.SuspendLayout();
            this.lblPetName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblPetName.Location = new System.Drawing.Point(12, 9);
            this.lblPetName.Name = "lblPetName";
            this.lblPetName.Size = new System.Drawing.Size(460, 24);
            this.lblShots.AutoSize = true;
            this.lblShots.Location = new System.Drawing.Point(12, 40);
            this.lblShots.Name = "lblShots";
            this.lblShots.Text = "Vaccinations";
            this.dGridShots.AllowUserToAddRows = false;
            this.dGridShots.AllowUserToDeleteRows = false;
            this.dGridShots.ReadOnly = true;
            this.dGridShots.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dGridShots.Location = new System.Drawing.Point(12, 58);
            this.dGridShots.Name = "dGridShots";
            this.dGridShots.Size = new System.Drawing.Size(460, 160);
            this.lblVetTitle.AutoSize = true;
            this.lblVetTitle.Location = new System.Drawing.Point(12, 228);
            this.lblVetTitle.Name = "lblVetTitle";
            this.lblVetTitle.Text = "Veterinarian";
            this.lblVet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblVet.Location = new System.Drawing.Point(12, 246);
            this.lblVet.Name = "lblVet";
            this.lblVet.Size = new System.Drawing.Size(460, 80);
            this.btnClose.Location = new System.Drawing.Point(382, 336);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 26);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 374);
            this.Controls.Add(this.lblPetName);
            this.Controls.Add(this.lblShots);
            this.Controls.Add(this.dGridShots);
            this.Controls.Add(this.lblVetTitle);
            this.Controls.Add(this.lblVet);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVetAndVaccancies";
            this.Text = "Vet and Vaccinations";
            this.Load += new System.EventHandler(this.frmVetAndVaccancies_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dGridShots)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblPetName;
        private System.Windows.Forms.Label lblShots;
        private System.Windows.Forms.DataGridView dGridShots;
        private System.Windows.Forms.Label lblVetTitle;
        private System.Windows.Forms.Label lblVet;
        private System.Windows.Forms.Button btnClose;
    }
}

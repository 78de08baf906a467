namespace Dallenex
{
    partial class frmSetUp_Setting_Vaccines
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
            this.lblShot1 = new System.Windows.Forms.Label();
            this.txtShot1 = new System.Windows.Forms.TextBox();
            this.lblShot2 = new System.Windows.Forms.Label();
            this.txtShot2 = new System.Windows.Forms.TextBox();
            this.lblShot3 = new System.Windows.Forms.Label();
            this.txtShot3 = new System.Windows.Forms.TextBox();
            this.lblShot4 = new System.Windows.Forms.Label();
            this.txtShot4 = new System.Windows.Forms.TextBox();
            this.lblShot5 = new System.Windows.Forms.Label();
            this.txtShot5 = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lblShot1.AutoSize = true;
            this.lblShot1.Location = new System.Drawing.Point(12, 18);
            this.lblShot1.Name = "lblShot1";
            this.lblShot1.Text = "Vaccine 1";
            this.txtShot1.Location = new System.Drawing.Point(162, 15);
            this.txtShot1.Name = "txtShot1";
            this.txtShot1.Size = new System.Drawing.Size(290, 22);
            this.txtShot1.TabIndex = 0;
            this.lblShot2.AutoSize = true;
            this.lblShot2.Location = new System.Drawing.Point(12, 46);
            this.lblShot2.Name = "lblShot2";
            this.lblShot2.Text = "Vaccine 2";
            this.txtShot2.Location = new System.Drawing.Point(162, 43);
            this.txtShot2.Name = "txtShot2";
            this.txtShot2.Size = new System.Drawing.Size(290, 22);
            this.txtShot2.TabIndex = 1;
            this.lblShot3.AutoSize = true;
            this.lblShot3.Location = new System.Drawing.Point(12, 74);
            this.lblShot3.Name = "lblShot3";
            this.lblShot3.Text = "Vaccine 3";
            this.txtShot3.Location = new System.Drawing.Point(162, 71);
            this.txtShot3.Name = "txtShot3";
            this.txtShot3.Size = new System.Drawing.Size(290, 22);
            this.txtShot3.TabIndex = 2;
            this.lblShot4.AutoSize = true;
            this.lblShot4.Location = new System.Drawing.Point(12, 102);
            this.lblShot4.Name = "lblShot4";
            this.lblShot4.Text = "Vaccine 4";
            this.txtShot4.Location = new System.Drawing.Point(162, 99);
            this.txtShot4.Name = "txtShot4";
            this.txtShot4.Size = new System.Drawing.Size(290, 22);
            this.txtShot4.TabIndex = 3;
            this.lblShot5.AutoSize = true;
            this.lblShot5.Location = new System.Drawing.Point(12, 130);
            this.lblShot5.Name = "lblShot5";
            this.lblShot5.Text = "Vaccine 5";
            this.txtShot5.Location = new System.Drawing.Point(162, 127);
            this.txtShot5.Name = "txtShot5";
            this.txtShot5.Size = new System.Drawing.Size(290, 22);
            this.txtShot5.TabIndex = 4;
            this.btnClose.Location = new System.Drawing.Point(365, 161);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnSave.Location = new System.Drawing.Point(270, 161);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 206);
            this.Controls.Add(this.lblShot1);
            this.Controls.Add(this.txtShot1);
            this.Controls.Add(this.lblShot2);
            this.Controls.Add(this.txtShot2);
            this.Controls.Add(this.lblShot3);
            this.Controls.Add(this.txtShot3);
            this.Controls.Add(this.lblShot4);
            this.Controls.Add(this.txtShot4);
            this.Controls.Add(this.lblShot5);
            this.Controls.Add(this.txtShot5);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetUp_Setting_Vaccines";
            this.ShowInTaskbar = false;
            this.Text = "Vaccines";
            this.Load += new System.EventHandler(this.frmSetUp_Setting_Vaccines_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblShot1;
        private System.Windows.Forms.TextBox txtShot1;
        private System.Windows.Forms.Label lblShot2;
        private System.Windows.Forms.TextBox txtShot2;
        private System.Windows.Forms.Label lblShot3;
        private System.Windows.Forms.TextBox txtShot3;
        private System.Windows.Forms.Label lblShot4;
        private System.Windows.Forms.TextBox txtShot4;
        private System.Windows.Forms.Label lblShot5;
        private System.Windows.Forms.TextBox txtShot5;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSave;
    }
}

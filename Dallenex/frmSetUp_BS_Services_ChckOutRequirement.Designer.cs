namespace Dallenex
{
    partial class frmSetUp_BS_Services_ChckOutRequirement
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetUp_BS_Services_ChckOutRequirement));
            this.ChckBox1 = new System.Windows.Forms.CheckBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.ChckBox5 = new System.Windows.Forms.CheckBox();
            this.ChckBox4 = new System.Windows.Forms.CheckBox();
            this.ChckBox3 = new System.Windows.Forms.CheckBox();
            this.ChckBox2 = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.Frame2 = new System.Windows.Forms.GroupBox();
            this.lblGrl3 = new System.Windows.Forms.Label();
            this.Frame2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ChckBox1
            // 
            this.ChckBox1.AutoSize = true;
            this.ChckBox1.BackColor = System.Drawing.Color.Transparent;
            this.ChckBox1.Font = new System.Drawing.Font("Century Gothic", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChckBox1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ChckBox1.Location = new System.Drawing.Point(30, 21);
            this.ChckBox1.Name = "ChckBox1";
            this.ChckBox1.Size = new System.Drawing.Size(467, 38);
            this.ChckBox1.TabIndex = 230;
            this.ChckBox1.Text = "If a service is not booked for CHECK IN date, show dallenex policeman \r\nwarning before checkout";
            this.ChckBox1.UseVisualStyleBackColor = false;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Location = new System.Drawing.Point(550, 1);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(50, 51);
            this.btnClose.TabIndex = 828;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // ChckBox5
            // 
            this.ChckBox5.AutoSize = true;
            this.ChckBox5.BackColor = System.Drawing.Color.Transparent;
            this.ChckBox5.Font = new System.Drawing.Font("Century Gothic", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChckBox5.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ChckBox5.Location = new System.Drawing.Point(30, 177);
            this.ChckBox5.Name = "ChckBox5";
            this.ChckBox5.Size = new System.Drawing.Size(529, 38);
            this.ChckBox5.TabIndex = 830;
            this.ChckBox5.Text = "If a service is no booked for EVERY DAY(not check in or check out) show dallenex \r\npoliceman warning before CHECK OUT";
            this.ChckBox5.UseVisualStyleBackColor = false;
            // 
            // ChckBox4
            // 
            this.ChckBox4.AutoSize = true;
            this.ChckBox4.BackColor = System.Drawing.Color.Transparent;
            this.ChckBox4.Font = new System.Drawing.Font("Century Gothic", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChckBox4.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ChckBox4.Location = new System.Drawing.Point(30, 138);
            this.ChckBox4.Name = "ChckBox4";
            this.ChckBox4.Size = new System.Drawing.Size(456, 38);
            this.ChckBox4.TabIndex = 831;
            this.ChckBox4.Text = "In the service editing screens turn on the option Exclude CHECK IN \r\nby default";
            this.ChckBox4.UseVisualStyleBackColor = false;
            // 
            // ChckBox3
            // 
            this.ChckBox3.AutoSize = true;
            this.ChckBox3.BackColor = System.Drawing.Color.Transparent;
            this.ChckBox3.Font = new System.Drawing.Font("Century Gothic", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChckBox3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ChckBox3.Location = new System.Drawing.Point(30, 99);
            this.ChckBox3.Name = "ChckBox3";
            this.ChckBox3.Size = new System.Drawing.Size(463, 38);
            this.ChckBox3.TabIndex = 832;
            this.ChckBox3.Text = "In the service editing screens turn on the option Exclude CHECK OUT\r\n by default";
            this.ChckBox3.UseVisualStyleBackColor = false;
            // 
            // ChckBox2
            // 
            this.ChckBox2.AutoSize = true;
            this.ChckBox2.BackColor = System.Drawing.Color.Transparent;
            this.ChckBox2.Font = new System.Drawing.Font("Century Gothic", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChckBox2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ChckBox2.Location = new System.Drawing.Point(30, 60);
            this.ChckBox2.Name = "ChckBox2";
            this.ChckBox2.Size = new System.Drawing.Size(349, 38);
            this.ChckBox2.TabIndex = 833;
            this.ChckBox2.Text = "If a service is not for CHECK OUT date, show dallenex \r\nwarning before checkout";
            this.ChckBox2.UseVisualStyleBackColor = false;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Location = new System.Drawing.Point(208, 229);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(74, 59);
            this.btnSave.TabIndex = 866;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // Frame2
            // 
            this.Frame2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Frame2.Controls.Add(this.ChckBox1);
            this.Frame2.Controls.Add(this.btnSave);
            this.Frame2.Controls.Add(this.ChckBox2);
            this.Frame2.Controls.Add(this.ChckBox5);
            this.Frame2.Controls.Add(this.ChckBox3);
            this.Frame2.Controls.Add(this.ChckBox4);
            this.Frame2.Font = new System.Drawing.Font("Century Gothic", 9.5F, System.Drawing.FontStyle.Bold);
            this.Frame2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Frame2.Location = new System.Drawing.Point(12, 57);
            this.Frame2.Name = "Frame2";
            this.Frame2.Size = new System.Drawing.Size(572, 292);
            this.Frame2.TabIndex = 1070;
            this.Frame2.TabStop = false;
            // 
            // lblGrl3
            // 
            this.lblGrl3.AutoSize = true;
            this.lblGrl3.BackColor = System.Drawing.Color.Transparent;
            this.lblGrl3.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Bold);
            this.lblGrl3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblGrl3.Location = new System.Drawing.Point(131, 18);
            this.lblGrl3.Name = "lblGrl3";
            this.lblGrl3.Size = new System.Drawing.Size(313, 18);
            this.lblGrl3.TabIndex = 1071;
            this.lblGrl3.Text = "Boarding Service  Checkout Requirement";
            // 
            // frmSetUp_BS_Services_ChckOutRequirement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Dallenex.Properties.Resources.frmSmall21;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(602, 365);
            this.Controls.Add(this.lblGrl3);
            this.Controls.Add(this.Frame2);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetUp_BS_Services_ChckOutRequirement";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmBService_ChckOutRequirement_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmSetUp_BS_Services_ChckOutRequirement_MouseDown);
            this.Frame2.ResumeLayout(false);
            this.Frame2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox ChckBox1;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.CheckBox ChckBox5;
        private System.Windows.Forms.CheckBox ChckBox4;
        private System.Windows.Forms.CheckBox ChckBox3;
        private System.Windows.Forms.CheckBox ChckBox2;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.GroupBox Frame2;
        private System.Windows.Forms.Label lblGrl3;
    }
}

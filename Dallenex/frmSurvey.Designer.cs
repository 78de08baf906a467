namespace Dallenex
{
    partial class frmSurvey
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSurvey));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnClose = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.pnlSurveyOption = new System.Windows.Forms.GroupBox();
            this.cmboSurvey = new System.Windows.Forms.ComboBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.dgv_Survey = new System.Windows.Forms.DataGridView();
            this.pnlGrid = new System.Windows.Forms.GroupBox();
            this.txtSearchVet = new System.Windows.Forms.MaskedTextBox();
            this.lblSeclect = new System.Windows.Forms.Label();
            this.lblSearch = new System.Windows.Forms.Label();
            this.txtSearchRefferal = new System.Windows.Forms.MaskedTextBox();
            this.pictureSearch = new System.Windows.Forms.PictureBox();
            this.pnlDemoSurvey = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmboIncome = new System.Windows.Forms.ComboBox();
            this.pnlSurveyOption.SuspendLayout();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Survey)).BeginInit();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureSearch)).BeginInit();
            this.pnlDemoSurvey.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Location = new System.Drawing.Point(686, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(50, 51);
            this.btnClose.TabIndex = 577;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label4.Location = new System.Drawing.Point(321, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 19);
            this.label4.TabIndex = 998;
            this.label4.Text = "Survey";
            // 
            // pnlSurveyOption
            // 
            this.pnlSurveyOption.Controls.Add(this.cmboSurvey);
            this.pnlSurveyOption.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.pnlSurveyOption.ForeColor = System.Drawing.Color.MidnightBlue;
            this.pnlSurveyOption.Location = new System.Drawing.Point(12, 9);
            this.pnlSurveyOption.Name = "pnlSurveyOption";
            this.pnlSurveyOption.Size = new System.Drawing.Size(219, 217);
            this.pnlSurveyOption.TabIndex = 1000;
            this.pnlSurveyOption.TabStop = false;
            this.pnlSurveyOption.Text = "How did you find  about us";
            // 
            // cmboSurvey
            // 
            this.cmboSurvey.BackColor = System.Drawing.SystemColors.MenuBar;
            this.cmboSurvey.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmboSurvey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboSurvey.FormattingEnabled = true;
            this.cmboSurvey.Location = new System.Drawing.Point(12, 54);
            this.cmboSurvey.Name = "cmboSurvey";
            this.cmboSurvey.Size = new System.Drawing.Size(185, 28);
            this.cmboSurvey.TabIndex = 1079;
            this.cmboSurvey.SelectedIndexChanged += new System.EventHandler(this.cmboSurvey_SelectedIndexChanged);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Location = new System.Drawing.Point(70, 244);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(72, 57);
            this.btnSave.TabIndex = 1040;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlSurveyOption);
            this.pnlMain.Controls.Add(this.btnSave);
            this.pnlMain.Location = new System.Drawing.Point(256, 60);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(249, 320);
            this.pnlMain.TabIndex = 1041;
            // 
            // dgv_Survey
            // 
            this.dgv_Survey.AllowUserToAddRows = false;
            this.dgv_Survey.AllowUserToDeleteRows = false;
            this.dgv_Survey.AllowUserToResizeColumns = false;
            this.dgv_Survey.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgv_Survey.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Survey.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_Survey.BackgroundColor = System.Drawing.Color.Silver;
            this.dgv_Survey.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Survey.EnableHeadersVisualStyles = false;
            this.dgv_Survey.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.dgv_Survey.Location = new System.Drawing.Point(5, 88);
            this.dgv_Survey.Name = "dgv_Survey";
            this.dgv_Survey.ReadOnly = true;
            this.dgv_Survey.RowHeadersVisible = false;
            this.dgv_Survey.RowHeadersWidth = 115;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgv_Survey.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Survey.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Survey.Size = new System.Drawing.Size(420, 440);
            this.dgv_Survey.TabIndex = 1346;
            this.dgv_Survey.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Survey_CellClick);
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.txtSearchVet);
            this.pnlGrid.Controls.Add(this.lblSeclect);
            this.pnlGrid.Controls.Add(this.lblSearch);
            this.pnlGrid.Controls.Add(this.txtSearchRefferal);
            this.pnlGrid.Controls.Add(this.pictureSearch);
            this.pnlGrid.Controls.Add(this.dgv_Survey);
            this.pnlGrid.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.pnlGrid.ForeColor = System.Drawing.Color.MidnightBlue;
            this.pnlGrid.Location = new System.Drawing.Point(299, 57);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Size = new System.Drawing.Size(426, 532);
            this.pnlGrid.TabIndex = 1081;
            this.pnlGrid.TabStop = false;
            this.pnlGrid.Text = "Select The Refferal Client";
            // 
            // txtSearchVet
            // 
            this.txtSearchVet.BackColor = System.Drawing.SystemColors.MenuBar;
            this.txtSearchVet.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSearchVet.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchVet.Location = new System.Drawing.Point(212, 31);
            this.txtSearchVet.Name = "txtSearchVet";
            this.txtSearchVet.Size = new System.Drawing.Size(172, 20);
            this.txtSearchVet.TabIndex = 1350;
            this.txtSearchVet.Tag = "";
            this.txtSearchVet.TextChanged += new System.EventHandler(this.txtSearchVet_TextChanged);
            // 
            // lblSeclect
            // 
            this.lblSeclect.AutoSize = true;
            this.lblSeclect.BackColor = System.Drawing.Color.Transparent;
            this.lblSeclect.Font = new System.Drawing.Font("Century Gothic", 9.5F);
            this.lblSeclect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblSeclect.Location = new System.Drawing.Point(15, 63);
            this.lblSeclect.Name = "lblSeclect";
            this.lblSeclect.Size = new System.Drawing.Size(48, 17);
            this.lblSeclect.TabIndex = 1350;
            this.lblSeclect.Text = "Name";
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.BackColor = System.Drawing.Color.Transparent;
            this.lblSearch.Font = new System.Drawing.Font("Century Gothic", 9.5F);
            this.lblSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblSearch.Location = new System.Drawing.Point(14, 33);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(55, 17);
            this.lblSearch.TabIndex = 1349;
            this.lblSearch.Text = "Search ";
            // 
            // txtSearchRefferal
            // 
            this.txtSearchRefferal.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtSearchRefferal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSearchRefferal.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchRefferal.Location = new System.Drawing.Point(212, 31);
            this.txtSearchRefferal.Name = "txtSearchRefferal";
            this.txtSearchRefferal.Size = new System.Drawing.Size(171, 20);
            this.txtSearchRefferal.TabIndex = 1348;
            this.txtSearchRefferal.Tag = "";
            this.txtSearchRefferal.TextChanged += new System.EventHandler(this.txtSearchRefferal_TextChanged);
            // 
            // pictureSearch
            // 
            this.pictureSearch.BackColor = System.Drawing.Color.Transparent;
            this.pictureSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureSearch.BackgroundImage")));
            this.pictureSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureSearch.Enabled = false;
            this.pictureSearch.ErrorImage = null;
            this.pictureSearch.InitialImage = null;
            this.pictureSearch.Location = new System.Drawing.Point(209, 29);
            this.pictureSearch.Name = "pictureSearch";
            this.pictureSearch.Size = new System.Drawing.Size(178, 26);
            this.pictureSearch.TabIndex = 1347;
            this.pictureSearch.TabStop = false;
            // 
            // pnlDemoSurvey
            // 
            this.pnlDemoSurvey.Controls.Add(this.label1);
            this.pnlDemoSurvey.Controls.Add(this.cmboIncome);
            this.pnlDemoSurvey.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.pnlDemoSurvey.ForeColor = System.Drawing.Color.MidnightBlue;
            this.pnlDemoSurvey.Location = new System.Drawing.Point(16, 62);
            this.pnlDemoSurvey.Name = "pnlDemoSurvey";
            this.pnlDemoSurvey.Size = new System.Drawing.Size(234, 80);
            this.pnlDemoSurvey.TabIndex = 1081;
            this.pnlDemoSurvey.TabStop = false;
            this.pnlDemoSurvey.Text = "Income Level";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Century Gothic", 9.5F);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label1.Location = new System.Drawing.Point(9, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 17);
            this.label1.TabIndex = 1351;
            this.label1.Text = "Income Level";
            this.label1.Visible = false;
            // 
            // cmboIncome
            // 
            this.cmboIncome.BackColor = System.Drawing.SystemColors.MenuBar;
            this.cmboIncome.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmboIncome.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboIncome.FormattingEnabled = true;
            this.cmboIncome.Location = new System.Drawing.Point(12, 48);
            this.cmboIncome.Name = "cmboIncome";
            this.cmboIncome.Size = new System.Drawing.Size(199, 28);
            this.cmboIncome.TabIndex = 1079;
            // 
            // frmSurvey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Dallenex.Properties.Resources.frmbg_L;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(737, 600);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlGrid);
            this.Controls.Add(this.pnlDemoSurvey);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnClose);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSurvey";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmSurvey_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmSurvey_MouseDown);
            this.pnlSurveyOption.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Survey)).EndInit();
            this.pnlGrid.ResumeLayout(false);
            this.pnlGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureSearch)).EndInit();
            this.pnlDemoSurvey.ResumeLayout(false);
            this.pnlDemoSurvey.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox pnlSurveyOption;
        private System.Windows.Forms.ComboBox cmboSurvey;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.DataGridView dgv_Survey;
        private System.Windows.Forms.GroupBox pnlGrid;
        private System.Windows.Forms.MaskedTextBox txtSearchRefferal;
        private System.Windows.Forms.PictureBox pictureSearch;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.MaskedTextBox txtSearchVet;
        private System.Windows.Forms.Label lblSeclect;
        private System.Windows.Forms.GroupBox pnlDemoSurvey;
        private System.Windows.Forms.ComboBox cmboIncome;
        private System.Windows.Forms.Label label1;
    }
}

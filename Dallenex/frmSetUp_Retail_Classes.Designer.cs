namespace Dallenex
{
    partial class frmSetUp_Retail_Classes
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.dgvClass = new System.Windows.Forms.DataGridView();
            this.lblClassName = new System.Windows.Forms.Label();
            this.txtClassName = new System.Windows.Forms.TextBox();
            this.lblMargin = new System.Windows.Forms.Label();
            this.txtMargin = new System.Windows.Forms.TextBox();
            this.lblMarkup = new System.Windows.Forms.Label();
            this.txtMarkup = new System.Windows.Forms.TextBox();
            this.lblLevel1 = new System.Windows.Forms.Label();
            this.txtLevel1 = new System.Windows.Forms.TextBox();
            this.lblLevel2 = new System.Windows.Forms.Label();
            this.txtLevel2 = new System.Windows.Forms.TextBox();
            this.lblLevel3 = new System.Windows.Forms.Label();
            this.txtLevel3 = new System.Windows.Forms.TextBox();
            this.lblLevel4 = new System.Windows.Forms.Label();
            this.txtLevel4 = new System.Windows.Forms.TextBox();
            this.lblLevel5 = new System.Windows.Forms.Label();
            this.txtLevel5 = new System.Windows.Forms.TextBox();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvClass)).BeginInit();
            this.SuspendLayout();
            // dgvClass
            this.dgvClass.AllowUserToAddRows = false;
            this.dgvClass.AllowUserToDeleteRows = false;
            this.dgvClass.ReadOnly = true;
            this.dgvClass.MultiSelect = false;
            this.dgvClass.RowHeadersVisible = false;
            this.dgvClass.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvClass.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
            this.dgvClass.Location = new System.Drawing.Point(12, 12);
            this.dgvClass.Name = "dgvClass";
            this.dgvClass.Size = new System.Drawing.Size(530, 500);
            this.dgvClass.TabIndex = 0;
            this.dgvClass.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvClass_CellClick);
            // lblClassName
            this.lblClassName.AutoSize = true;
            this.lblClassName.Location = new System.Drawing.Point(560, 16);
            this.lblClassName.Name = "lblClassName";
            this.lblClassName.Text = "Class";
            // txtClassName
            this.txtClassName.Location = new System.Drawing.Point(700, 12);
            this.txtClassName.Size = new System.Drawing.Size(190, 22);
            this.txtClassName.Name = "txtClassName";
            this.txtClassName.TabIndex = 1;
            // lblMargin
            this.lblMargin.AutoSize = true;
            this.lblMargin.Location = new System.Drawing.Point(560, 46);
            this.lblMargin.Name = "lblMargin";
            this.lblMargin.Text = "Margin %";
            // txtMargin
            this.txtMargin.Location = new System.Drawing.Point(700, 42);
            this.txtMargin.Size = new System.Drawing.Size(90, 22);
            this.txtMargin.Name = "txtMargin";
            this.txtMargin.TabIndex = 2;
            // lblMarkup
            this.lblMarkup.AutoSize = true;
            this.lblMarkup.Location = new System.Drawing.Point(560, 76);
            this.lblMarkup.Name = "lblMarkup";
            this.lblMarkup.Text = "Markup %";
            // txtMarkup
            this.txtMarkup.Location = new System.Drawing.Point(700, 72);
            this.txtMarkup.Size = new System.Drawing.Size(90, 22);
            this.txtMarkup.Name = "txtMarkup";
            this.txtMarkup.TabIndex = 3;
            // lblLevel1
            this.lblLevel1.AutoSize = true;
            this.lblLevel1.Location = new System.Drawing.Point(560, 106);
            this.lblLevel1.Name = "lblLevel1";
            this.lblLevel1.Text = "Level 1 discount %";
            // txtLevel1
            this.txtLevel1.Location = new System.Drawing.Point(700, 102);
            this.txtLevel1.Size = new System.Drawing.Size(90, 22);
            this.txtLevel1.Name = "txtLevel1";
            this.txtLevel1.TabIndex = 4;
            // lblLevel2
            this.lblLevel2.AutoSize = true;
            this.lblLevel2.Location = new System.Drawing.Point(560, 136);
            this.lblLevel2.Name = "lblLevel2";
            this.lblLevel2.Text = "Level 2 discount %";
            // txtLevel2
            this.txtLevel2.Location = new System.Drawing.Point(700, 132);
            this.txtLevel2.Size = new System.Drawing.Size(90, 22);
            this.txtLevel2.Name = "txtLevel2";
            this.txtLevel2.TabIndex = 5;
            // lblLevel3
            this.lblLevel3.AutoSize = true;
            this.lblLevel3.Location = new System.Drawing.Point(560, 166);
            this.lblLevel3.Name = "lblLevel3";
            this.lblLevel3.Text = "Level 3 discount %";
            // txtLevel3
            this.txtLevel3.Location = new System.Drawing.Point(700, 162);
            this.txtLevel3.Size = new System.Drawing.Size(90, 22);
            this.txtLevel3.Name = "txtLevel3";
            this.txtLevel3.TabIndex = 6;
            // lblLevel4
            this.lblLevel4.AutoSize = true;
            this.lblLevel4.Location = new System.Drawing.Point(560, 196);
            this.lblLevel4.Name = "lblLevel4";
            this.lblLevel4.Text = "Level 4 discount %";
            // txtLevel4
            this.txtLevel4.Location = new System.Drawing.Point(700, 192);
            this.txtLevel4.Size = new System.Drawing.Size(90, 22);
            this.txtLevel4.Name = "txtLevel4";
            this.txtLevel4.TabIndex = 7;
            // lblLevel5
            this.lblLevel5.AutoSize = true;
            this.lblLevel5.Location = new System.Drawing.Point(560, 226);
            this.lblLevel5.Name = "lblLevel5";
            this.lblLevel5.Text = "Level 5 discount %";
            // txtLevel5
            this.txtLevel5.Location = new System.Drawing.Point(700, 222);
            this.txtLevel5.Size = new System.Drawing.Size(90, 22);
            this.txtLevel5.Name = "txtLevel5";
            this.txtLevel5.TabIndex = 8;
            // btnNew
            this.btnNew.Location = new System.Drawing.Point(560, 262);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(100, 32);
            this.btnNew.TabIndex = 9;
            this.btnNew.Text = "New";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // btnSave
            this.btnSave.Location = new System.Drawing.Point(670, 262);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 32);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // btnDelete
            this.btnDelete.Location = new System.Drawing.Point(780, 262);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(100, 32);
            this.btnDelete.TabIndex = 11;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // btnClose
            this.btnClose.Location = new System.Drawing.Point(560, 302);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 32);
            this.btnClose.TabIndex = 12;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // frmSetUp_Retail_Classes
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 564);
            this.Controls.Add(this.dgvClass);
            this.Controls.Add(this.lblClassName);
            this.Controls.Add(this.txtClassName);
            this.Controls.Add(this.lblMargin);
            this.Controls.Add(this.txtMargin);
            this.Controls.Add(this.lblMarkup);
            this.Controls.Add(this.txtMarkup);
            this.Controls.Add(this.lblLevel1);
            this.Controls.Add(this.txtLevel1);
            this.Controls.Add(this.lblLevel2);
            this.Controls.Add(this.txtLevel2);
            this.Controls.Add(this.lblLevel3);
            this.Controls.Add(this.txtLevel3);
            this.Controls.Add(this.lblLevel4);
            this.Controls.Add(this.txtLevel4);
            this.Controls.Add(this.lblLevel5);
            this.Controls.Add(this.txtLevel5);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetUp_Retail_Classes";
            this.Text = "Retail Classes";
            this.Load += new System.EventHandler(this.frmSetUp_Retail_Classes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvClass)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView dgvClass;
        private System.Windows.Forms.Label lblClassName;
        private System.Windows.Forms.TextBox txtClassName;
        private System.Windows.Forms.Label lblMargin;
        private System.Windows.Forms.TextBox txtMargin;
        private System.Windows.Forms.Label lblMarkup;
        private System.Windows.Forms.TextBox txtMarkup;
        private System.Windows.Forms.Label lblLevel1;
        private System.Windows.Forms.TextBox txtLevel1;
        private System.Windows.Forms.Label lblLevel2;
        private System.Windows.Forms.TextBox txtLevel2;
        private System.Windows.Forms.Label lblLevel3;
        private System.Windows.Forms.TextBox txtLevel3;
        private System.Windows.Forms.Label lblLevel4;
        private System.Windows.Forms.TextBox txtLevel4;
        private System.Windows.Forms.Label lblLevel5;
        private System.Windows.Forms.TextBox txtLevel5;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClose;
    }
}

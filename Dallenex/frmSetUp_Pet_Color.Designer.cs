namespace Dallenex
{
    partial class frmSetUp_Pet_Color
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
            this.dgvColor = new System.Windows.Forms.DataGridView();
            this.lblColor = new System.Windows.Forms.Label();
            this.txtColor = new System.Windows.Forms.TextBox();
            this.lblPetType = new System.Windows.Forms.Label();
            this.cboPetType = new System.Windows.Forms.ComboBox();
            this.lblBreed = new System.Windows.Forms.Label();
            this.txtBreed = new System.Windows.Forms.TextBox();
            this.lblBreeds = new System.Windows.Forms.Label();
            this.lstBreeds = new System.Windows.Forms.ListBox();
            this.btnAddColor = new System.Windows.Forms.Button();
            this.btnDeleteColor = new System.Windows.Forms.Button();
            this.btnAddBreed = new System.Windows.Forms.Button();
            this.btnDeleteBreed = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvColor)).BeginInit();
            this.SuspendLayout();
            // dgvColor
            this.dgvColor.AllowUserToAddRows = false;
            this.dgvColor.AllowUserToDeleteRows = false;
            this.dgvColor.ReadOnly = true;
            this.dgvColor.MultiSelect = false;
            this.dgvColor.RowHeadersVisible = false;
            this.dgvColor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvColor.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
            this.dgvColor.Location = new System.Drawing.Point(12, 12);
            this.dgvColor.Name = "dgvColor";
            this.dgvColor.Size = new System.Drawing.Size(530, 240);
            this.dgvColor.TabIndex = 0;
            // lblColor
            this.lblColor.AutoSize = true;
            this.lblColor.Location = new System.Drawing.Point(560, 16);
            this.lblColor.Name = "lblColor";
            this.lblColor.Text = "Colour";
            // txtColor
            this.txtColor.Location = new System.Drawing.Point(700, 12);
            this.txtColor.Size = new System.Drawing.Size(190, 22);
            this.txtColor.Name = "txtColor";
            this.txtColor.TabIndex = 1;
            // lblPetType
            this.lblPetType.AutoSize = true;
            this.lblPetType.Location = new System.Drawing.Point(560, 46);
            this.lblPetType.Name = "lblPetType";
            this.lblPetType.Text = "Pet type";
            // cboPetType
            this.cboPetType.Location = new System.Drawing.Point(700, 42);
            this.cboPetType.Size = new System.Drawing.Size(190, 22);
            this.cboPetType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPetType.Name = "cboPetType";
            this.cboPetType.TabIndex = 2;
            this.cboPetType.SelectedIndexChanged += new System.EventHandler(this.cboPetType_SelectedIndexChanged);
            // lblBreed
            this.lblBreed.AutoSize = true;
            this.lblBreed.Location = new System.Drawing.Point(560, 76);
            this.lblBreed.Name = "lblBreed";
            this.lblBreed.Text = "Breed";
            // txtBreed
            this.txtBreed.Location = new System.Drawing.Point(700, 72);
            this.txtBreed.Size = new System.Drawing.Size(190, 22);
            this.txtBreed.Name = "txtBreed";
            this.txtBreed.TabIndex = 3;
            // lblBreeds
            this.lblBreeds.AutoSize = true;
            this.lblBreeds.Location = new System.Drawing.Point(560, 106);
            this.lblBreeds.Name = "lblBreeds";
            this.lblBreeds.Text = "Breeds of the type";
            // lstBreeds
            this.lstBreeds.Location = new System.Drawing.Point(700, 102);
            this.lstBreeds.Size = new System.Drawing.Size(190, 200);
            this.lstBreeds.Name = "lstBreeds";
            this.lstBreeds.TabIndex = 4;
            // btnAddColor
            this.btnAddColor.Location = new System.Drawing.Point(560, 320);
            this.btnAddColor.Name = "btnAddColor";
            this.btnAddColor.Size = new System.Drawing.Size(100, 32);
            this.btnAddColor.TabIndex = 5;
            this.btnAddColor.Text = "Add colour";
            this.btnAddColor.UseVisualStyleBackColor = true;
            this.btnAddColor.Click += new System.EventHandler(this.btnAddColor_Click);
            // btnDeleteColor
            this.btnDeleteColor.Location = new System.Drawing.Point(670, 320);
            this.btnDeleteColor.Name = "btnDeleteColor";
            this.btnDeleteColor.Size = new System.Drawing.Size(100, 32);
            this.btnDeleteColor.TabIndex = 6;
            this.btnDeleteColor.Text = "Delete colour";
            this.btnDeleteColor.UseVisualStyleBackColor = true;
            this.btnDeleteColor.Click += new System.EventHandler(this.btnDeleteColor_Click);
            // btnAddBreed
            this.btnAddBreed.Location = new System.Drawing.Point(780, 320);
            this.btnAddBreed.Name = "btnAddBreed";
            this.btnAddBreed.Size = new System.Drawing.Size(100, 32);
            this.btnAddBreed.TabIndex = 7;
            this.btnAddBreed.Text = "Add breed";
            this.btnAddBreed.UseVisualStyleBackColor = true;
            this.btnAddBreed.Click += new System.EventHandler(this.btnAddBreed_Click);
            // btnDeleteBreed
            this.btnDeleteBreed.Location = new System.Drawing.Point(560, 360);
            this.btnDeleteBreed.Name = "btnDeleteBreed";
            this.btnDeleteBreed.Size = new System.Drawing.Size(100, 32);
            this.btnDeleteBreed.TabIndex = 8;
            this.btnDeleteBreed.Text = "Delete breed";
            this.btnDeleteBreed.UseVisualStyleBackColor = true;
            this.btnDeleteBreed.Click += new System.EventHandler(this.btnDeleteBreed_Click);
            // btnClose
            this.btnClose.Location = new System.Drawing.Point(670, 360);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 32);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // frmSetUp_Pet_Color
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 460);
            this.Controls.Add(this.dgvColor);
            this.Controls.Add(this.lblColor);
            this.Controls.Add(this.txtColor);
            this.Controls.Add(this.lblPetType);
            this.Controls.Add(this.cboPetType);
            this.Controls.Add(this.lblBreed);
            this.Controls.Add(this.txtBreed);
            this.Controls.Add(this.lblBreeds);
            this.Controls.Add(this.lstBreeds);
            this.Controls.Add(this.btnAddColor);
            this.Controls.Add(this.btnDeleteColor);
            this.Controls.Add(this.btnAddBreed);
            this.Controls.Add(this.btnDeleteBreed);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetUp_Pet_Color";
            this.Text = "Pet Colours and Breeds";
            this.Load += new System.EventHandler(this.frmSetUp_Pet_Color_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvColor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView dgvColor;
        private System.Windows.Forms.Label lblColor;
        private System.Windows.Forms.TextBox txtColor;
        private System.Windows.Forms.Label lblPetType;
        private System.Windows.Forms.ComboBox cboPetType;
        private System.Windows.Forms.Label lblBreed;
        private System.Windows.Forms.TextBox txtBreed;
        private System.Windows.Forms.Label lblBreeds;
        private System.Windows.Forms.ListBox lstBreeds;
        private System.Windows.Forms.Button btnAddColor;
        private System.Windows.Forms.Button btnDeleteColor;
        private System.Windows.Forms.Button btnAddBreed;
        private System.Windows.Forms.Button btnDeleteBreed;
        private System.Windows.Forms.Button btnClose;
    }
}

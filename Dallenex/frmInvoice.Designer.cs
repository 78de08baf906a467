namespace Dallenex
{
    partial class frmInvoice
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInvoice));
            this.dgv_Invoice = new System.Windows.Forms.DataGridView();
            this.lblCustomer = new System.Windows.Forms.Label();
            this.cboLanguage = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.chckPrintScreen = new System.Windows.Forms.CheckBox();
            this.btnBill = new System.Windows.Forms.Button();
            this.lblPayment = new System.Windows.Forms.Label();
            this.DPicker = new System.Windows.Forms.DateTimePicker();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.frTrx = new System.Windows.Forms.GroupBox();
            this.cmdVoid = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnGetEmail = new System.Windows.Forms.Button();
            this.txtEmail = new System.Windows.Forms.MaskedTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Invoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgv_Invoice
            // 
            this.dgv_Invoice.AllowUserToAddRows = false;
            this.dgv_Invoice.AllowUserToDeleteRows = false;
            this.dgv_Invoice.AllowUserToResizeColumns = false;
            this.dgv_Invoice.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgv_Invoice.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Invoice.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_Invoice.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Invoice.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Invoice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Invoice.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_Invoice.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.dgv_Invoice.Location = new System.Drawing.Point(17, 63);
            this.dgv_Invoice.Name = "dgv_Invoice";
            this.dgv_Invoice.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Invoice.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_Invoice.RowHeadersVisible = false;
            this.dgv_Invoice.RowHeadersWidth = 115;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgv_Invoice.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgv_Invoice.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Invoice.Size = new System.Drawing.Size(201, 260);
            this.dgv_Invoice.TabIndex = 1303;
            this.dgv_Invoice.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Invoice_CellClick);
            // 
            // lblCustomer
            // 
            this.lblCustomer.AutoSize = true;
            this.lblCustomer.BackColor = System.Drawing.Color.Transparent;
            this.lblCustomer.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomer.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblCustomer.Location = new System.Drawing.Point(131, 14);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(135, 19);
            this.lblCustomer.TabIndex = 1416;
            this.lblCustomer.Text = "Customer Name";
            // 
            // cboLanguage
            // 
            this.cboLanguage.BackColor = System.Drawing.SystemColors.MenuBar;
            this.cboLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLanguage.FormattingEnabled = true;
            this.cboLanguage.Items.AddRange(new object[] {
            "English",
            "French",
            "Geran",
            "Italian",
            "Portuguese",
            "Spanish"});
            this.cboLanguage.Location = new System.Drawing.Point(237, 149);
            this.cboLanguage.Name = "cboLanguage";
            this.cboLanguage.Size = new System.Drawing.Size(147, 21);
            this.cboLanguage.TabIndex = 1421;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.DimGray;
            this.label20.Location = new System.Drawing.Point(248, 131);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(120, 15);
            this.label20.TabIndex = 1418;
            this.label20.Text = "Select Bill Language";
            // 
            // chckPrintScreen
            // 
            this.chckPrintScreen.AutoSize = true;
            this.chckPrintScreen.BackColor = System.Drawing.Color.Transparent;
            this.chckPrintScreen.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chckPrintScreen.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chckPrintScreen.Location = new System.Drawing.Point(252, 101);
            this.chckPrintScreen.Name = "chckPrintScreen";
            this.chckPrintScreen.Size = new System.Drawing.Size(114, 21);
            this.chckPrintScreen.TabIndex = 1419;
            this.chckPrintScreen.Text = "Print to Screen";
            this.chckPrintScreen.UseVisualStyleBackColor = false;
            // 
            // btnBill
            // 
            this.btnBill.BackColor = System.Drawing.Color.Transparent;
            this.btnBill.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBill.BackgroundImage")));
            this.btnBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnBill.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBill.FlatAppearance.BorderSize = 0;
            this.btnBill.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnBill.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBill.Location = new System.Drawing.Point(267, 174);
            this.btnBill.Name = "btnBill";
            this.btnBill.Size = new System.Drawing.Size(71, 57);
            this.btnBill.TabIndex = 1420;
            this.btnBill.UseVisualStyleBackColor = false;
            this.btnBill.Click += new System.EventHandler(this.btnBill_Click);
            // 
            // lblPayment
            // 
            this.lblPayment.AutoSize = true;
            this.lblPayment.BackColor = System.Drawing.Color.Transparent;
            this.lblPayment.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPayment.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblPayment.Location = new System.Drawing.Point(254, 237);
            this.lblPayment.Name = "lblPayment";
            this.lblPayment.Size = new System.Drawing.Size(110, 20);
            this.lblPayment.TabIndex = 1423;
            this.lblPayment.Text = "Open Deposit";
            this.lblPayment.Click += new System.EventHandler(this.lblPayment_Click);
            // 
            // DPicker
            // 
            this.DPicker.CalendarMonthBackground = System.Drawing.SystemColors.Window; // Mono refuses a transparent month calendar
            this.DPicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DPicker.Location = new System.Drawing.Point(248, 70);
            this.DPicker.Name = "DPicker";
            this.DPicker.Size = new System.Drawing.Size(115, 20);
            this.DPicker.TabIndex = 1426;
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox6.BackgroundImage")));
            this.pictureBox6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox6.Enabled = false;
            this.pictureBox6.ErrorImage = null;
            this.pictureBox6.InitialImage = null;
            this.pictureBox6.Location = new System.Drawing.Point(246, 67);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(120, 26);
            this.pictureBox6.TabIndex = 1424;
            this.pictureBox6.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(243, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(126, 15);
            this.label1.TabIndex = 1427;
            this.label1.Text = "Pick Transaction Date";
            // 
            // frTrx
            // 
            this.frTrx.BackColor = System.Drawing.SystemColors.Control;
            this.frTrx.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.frTrx.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frTrx.Location = new System.Drawing.Point(12, 38);
            this.frTrx.Name = "frTrx";
            this.frTrx.Size = new System.Drawing.Size(210, 291);
            this.frTrx.TabIndex = 1428;
            this.frTrx.TabStop = false;
            this.frTrx.Text = "Previous Transactions";
            // 
            // cmdVoid
            // 
            this.cmdVoid.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdVoid.ForeColor = System.Drawing.Color.MidnightBlue;
            this.cmdVoid.Location = new System.Drawing.Point(82, 331);
            this.cmdVoid.Name = "cmdVoid";
            this.cmdVoid.Size = new System.Drawing.Size(68, 30);
            this.cmdVoid.TabIndex = 1429;
            this.cmdVoid.Text = "Void";
            this.cmdVoid.UseVisualStyleBackColor = true;
            this.cmdVoid.Click += new System.EventHandler(this.cmdVoid_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox1.Controls.Add(this.btnGetEmail);
            this.groupBox1.Font = new System.Drawing.Font("Century Gothic", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.groupBox1.Location = new System.Drawing.Point(230, 262);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(159, 83);
            this.groupBox1.TabIndex = 1429;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Email Transaction Copy";
            // 
            // btnGetEmail
            // 
            this.btnGetEmail.BackColor = System.Drawing.Color.Transparent;
            this.btnGetEmail.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnGetEmail.BackgroundImage")));
            this.btnGetEmail.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnGetEmail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGetEmail.FlatAppearance.BorderSize = 0;
            this.btnGetEmail.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnGetEmail.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnGetEmail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGetEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGetEmail.ForeColor = System.Drawing.Color.White;
            this.btnGetEmail.Location = new System.Drawing.Point(20, 20);
            this.btnGetEmail.Name = "btnGetEmail";
            this.btnGetEmail.Size = new System.Drawing.Size(118, 21);
            this.btnGetEmail.TabIndex = 1416;
            this.btnGetEmail.Text = "Get client Email";
            this.btnGetEmail.UseVisualStyleBackColor = false;
            this.btnGetEmail.Click += new System.EventHandler(this.btnGetEmail_Click);
            // 
            // txtEmail
            // 
            this.txtEmail.BackColor = System.Drawing.SystemColors.MenuBar;
            this.txtEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEmail.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEmail.Location = new System.Drawing.Point(242, 309);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(140, 26);
            this.txtEmail.TabIndex = 1281;
            this.txtEmail.Tag = "";
            // 
            // frmInvoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(396, 366);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmdVoid);
            this.Controls.Add(this.dgv_Invoice);
            this.Controls.Add(this.frTrx);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DPicker);
            this.Controls.Add(this.pictureBox6);
            this.Controls.Add(this.lblPayment);
            this.Controls.Add(this.cboLanguage);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.chckPrintScreen);
            this.Controls.Add(this.btnBill);
            this.Controls.Add(this.lblCustomer);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(412, 405);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(412, 405);
            this.Name = "frmInvoice";
            this.ShowInTaskbar = false;
            this.Text = "Invoice";
            this.Load += new System.EventHandler(this.frmInvoice_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmInvoice_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Invoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView dgv_Invoice;
        private System.Windows.Forms.Label lblCustomer;
        private System.Windows.Forms.ComboBox cboLanguage;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.CheckBox chckPrintScreen;
        private System.Windows.Forms.Button btnBill;
        private System.Windows.Forms.Label lblPayment;
        private System.Windows.Forms.DateTimePicker DPicker;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox frTrx;
        private System.Windows.Forms.Button cmdVoid;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.MaskedTextBox txtEmail;
        private System.Windows.Forms.Button btnGetEmail;
    }
}

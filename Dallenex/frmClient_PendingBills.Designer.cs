namespace Dallenex
{
    partial class frmClient_PendingBills
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmClient_PendingBills));
            this.dgv_pendingBill = new System.Windows.Forms.DataGridView();
            this.checkPay = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.btnPrintAll = new System.Windows.Forms.Button();
            this.lblTotalPending = new System.Windows.Forms.Label();
            this.rdiCustomer = new System.Windows.Forms.RadioButton();
            this.rdioAllDeleted = new System.Windows.Forms.RadioButton();
            this.rdioCustomerDeleted = new System.Windows.Forms.RadioButton();
            this.rdioAll = new System.Windows.Forms.RadioButton();
            this.pnlRecieve = new System.Windows.Forms.Panel();
            this.lblTotalDeleted = new System.Windows.Forms.Label();
            this.lblDeletBill = new System.Windows.Forms.Label();
            this.lblPendBills = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnUnDeletSelectedBill = new System.Windows.Forms.Button();
            this.btnDeletSelectedBill = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnlSearcDate = new System.Windows.Forms.Panel();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dtEnd = new System.Windows.Forms.DateTimePicker();
            this.dtStrt = new System.Windows.Forms.DateTimePicker();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.pictureBox18 = new System.Windows.Forms.PictureBox();
            this.txtFName = new System.Windows.Forms.MaskedTextBox();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtLName = new System.Windows.Forms.MaskedTextBox();
            this.pictureBox15 = new System.Windows.Forms.PictureBox();
            this.label10 = new System.Windows.Forms.Label();
            this.pictureBox16 = new System.Windows.Forms.PictureBox();
            this.pictureBox17 = new System.Windows.Forms.PictureBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.chkSearchDate = new System.Windows.Forms.CheckBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtEmail = new System.Windows.Forms.MaskedTextBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.btnGetEmail = new System.Windows.Forms.Button();
            this.btnBill = new System.Windows.Forms.Button();
            this.chkAutoPrint = new System.Windows.Forms.CheckBox();
            this.btnPayment = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.label27 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.lblCustomer1 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.cmboPayment = new System.Windows.Forms.ComboBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.txtPaymentAmount = new System.Windows.Forms.MaskedTextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cmboLanguage = new System.Windows.Forms.ComboBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pnlPaymentGateway = new System.Windows.Forms.Panel();
            this.txtPG = new System.Windows.Forms.MaskedTextBox();
            this.pictureBox19 = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.lblCustomer = new System.Windows.Forms.Label();
            this.cmbCopyPaymentType = new System.Windows.Forms.ComboBox();
            this.lblChange = new System.Windows.Forms.Label();
            this.chkCredits = new System.Windows.Forms.CheckBox();
            this.lblDue = new System.Windows.Forms.Label();
            this.chkDeposit = new System.Windows.Forms.CheckBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblBalance = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.pnlCC = new System.Windows.Forms.Panel();
            this.txtCVV = new System.Windows.Forms.MaskedTextBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.txtExpDate = new System.Windows.Forms.MaskedTextBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.txtZip = new System.Windows.Forms.MaskedTextBox();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.txtStreet = new System.Windows.Forms.MaskedTextBox();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.txtCreditCard = new System.Windows.Forms.MaskedTextBox();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.txtTrack2 = new System.Windows.Forms.MaskedTextBox();
            this.pictureCC = new System.Windows.Forms.PictureBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.btnUseThisCard = new System.Windows.Forms.Button();
            this.btnCCClose = new System.Windows.Forms.Button();
            this.label30 = new System.Windows.Forms.Label();
            this.panel_DisablePayment = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.pictureBox20 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_pendingBill)).BeginInit();
            this.pnlRecieve.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlSearcDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel4.SuspendLayout();
            this.pnlPaymentGateway.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.panel5.SuspendLayout();
            this.pnlCC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureCC)).BeginInit();
            this.panel_DisablePayment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv_pendingBill
            // 
            this.dgv_pendingBill.AllowUserToAddRows = false;
            this.dgv_pendingBill.AllowUserToDeleteRows = false;
            this.dgv_pendingBill.AllowUserToResizeColumns = false;
            this.dgv_pendingBill.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgv_pendingBill.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_pendingBill.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_pendingBill.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_pendingBill.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_pendingBill.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_pendingBill.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.checkPay});
            this.dgv_pendingBill.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            resources.ApplyResources(this.dgv_pendingBill, "dgv_pendingBill");
            this.dgv_pendingBill.Name = "dgv_pendingBill";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_pendingBill.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_pendingBill.RowHeadersVisible = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgv_pendingBill.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_pendingBill.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_pendingBill.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_pendingBill_CellContentClick);
            this.dgv_pendingBill.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_pendingBill_DataError);
            // 
            // checkPay
            // 
            resources.ApplyResources(this.checkPay, "checkPay");
            this.checkPay.Name = "checkPay";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label7.Name = "label7";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label9.Name = "label9";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label11.Name = "label11";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label21.Name = "label21";
            // 
            // btnPrintAll
            // 
            this.btnPrintAll.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnPrintAll, "btnPrintAll");
            this.btnPrintAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrintAll.FlatAppearance.BorderSize = 0;
            this.btnPrintAll.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnPrintAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnPrintAll.Name = "btnPrintAll";
            this.btnPrintAll.UseVisualStyleBackColor = false;
            this.btnPrintAll.Click += new System.EventHandler(this.btnPrintAll_Click);
            // 
            // lblTotalPending
            // 
            resources.ApplyResources(this.lblTotalPending, "lblTotalPending");
            this.lblTotalPending.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalPending.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblTotalPending.Name = "lblTotalPending";
            // 
            // rdiCustomer
            // 
            resources.ApplyResources(this.rdiCustomer, "rdiCustomer");
            this.rdiCustomer.BackColor = System.Drawing.Color.Transparent;
            this.rdiCustomer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rdiCustomer.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.rdiCustomer.Name = "rdiCustomer";
            this.rdiCustomer.UseVisualStyleBackColor = false;
            this.rdiCustomer.CheckedChanged += new System.EventHandler(this.rdiCustomer_CheckedChanged);
            // 
            // rdioAllDeleted
            // 
            resources.ApplyResources(this.rdioAllDeleted, "rdioAllDeleted");
            this.rdioAllDeleted.BackColor = System.Drawing.Color.Transparent;
            this.rdioAllDeleted.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rdioAllDeleted.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.rdioAllDeleted.Name = "rdioAllDeleted";
            this.rdioAllDeleted.UseVisualStyleBackColor = false;
            this.rdioAllDeleted.CheckedChanged += new System.EventHandler(this.rdioAllDeleted_CheckedChanged);
            // 
            // rdioCustomerDeleted
            // 
            resources.ApplyResources(this.rdioCustomerDeleted, "rdioCustomerDeleted");
            this.rdioCustomerDeleted.BackColor = System.Drawing.Color.Transparent;
            this.rdioCustomerDeleted.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rdioCustomerDeleted.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.rdioCustomerDeleted.Name = "rdioCustomerDeleted";
            this.rdioCustomerDeleted.UseVisualStyleBackColor = false;
            this.rdioCustomerDeleted.CheckedChanged += new System.EventHandler(this.rdioCustomerDeleted_CheckedChanged);
            // 
            // rdioAll
            // 
            resources.ApplyResources(this.rdioAll, "rdioAll");
            this.rdioAll.BackColor = System.Drawing.Color.Transparent;
            this.rdioAll.Checked = true;
            this.rdioAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rdioAll.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.rdioAll.Name = "rdioAll";
            this.rdioAll.TabStop = true;
            this.rdioAll.UseVisualStyleBackColor = false;
            this.rdioAll.CheckedChanged += new System.EventHandler(this.rdioAll_CheckedChanged);
            // 
            // pnlRecieve
            // 
            this.pnlRecieve.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlRecieve.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlRecieve.Controls.Add(this.lblTotalDeleted);
            this.pnlRecieve.Controls.Add(this.lblDeletBill);
            this.pnlRecieve.Controls.Add(this.lblPendBills);
            this.pnlRecieve.Controls.Add(this.label2);
            this.pnlRecieve.Controls.Add(this.label4);
            this.pnlRecieve.Controls.Add(this.lblTotalPending);
            this.pnlRecieve.Controls.Add(this.label9);
            this.pnlRecieve.Controls.Add(this.label11);
            this.pnlRecieve.Controls.Add(this.label7);
            this.pnlRecieve.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.pnlRecieve, "pnlRecieve");
            this.pnlRecieve.Name = "pnlRecieve";
            // 
            // lblTotalDeleted
            // 
            resources.ApplyResources(this.lblTotalDeleted, "lblTotalDeleted");
            this.lblTotalDeleted.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalDeleted.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblTotalDeleted.Name = "lblTotalDeleted";
            // 
            // lblDeletBill
            // 
            resources.ApplyResources(this.lblDeletBill, "lblDeletBill");
            this.lblDeletBill.BackColor = System.Drawing.Color.Transparent;
            this.lblDeletBill.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblDeletBill.Name = "lblDeletBill";
            // 
            // lblPendBills
            // 
            resources.ApplyResources(this.lblPendBills, "lblPendBills");
            this.lblPendBills.BackColor = System.Drawing.Color.Transparent;
            this.lblPendBills.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblPendBills.Name = "lblPendBills";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label2.Name = "label2";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label4.Name = "label4";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnUnDeletSelectedBill);
            this.panel1.Controls.Add(this.btnDeletSelectedBill);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // btnUnDeletSelectedBill
            // 
            this.btnUnDeletSelectedBill.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnUnDeletSelectedBill, "btnUnDeletSelectedBill");
            this.btnUnDeletSelectedBill.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUnDeletSelectedBill.FlatAppearance.BorderSize = 0;
            this.btnUnDeletSelectedBill.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnUnDeletSelectedBill.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnUnDeletSelectedBill.ForeColor = System.Drawing.Color.White;
            this.btnUnDeletSelectedBill.Name = "btnUnDeletSelectedBill";
            this.btnUnDeletSelectedBill.UseVisualStyleBackColor = false;
            this.btnUnDeletSelectedBill.Click += new System.EventHandler(this.btnUnDeletSelectedBill_Click);
            // 
            // btnDeletSelectedBill
            // 
            this.btnDeletSelectedBill.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnDeletSelectedBill, "btnDeletSelectedBill");
            this.btnDeletSelectedBill.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDeletSelectedBill.FlatAppearance.BorderSize = 0;
            this.btnDeletSelectedBill.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnDeletSelectedBill.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDeletSelectedBill.ForeColor = System.Drawing.Color.White;
            this.btnDeletSelectedBill.Name = "btnDeletSelectedBill";
            this.btnDeletSelectedBill.UseVisualStyleBackColor = false;
            this.btnDeletSelectedBill.Click += new System.EventHandler(this.btnDeletSelectedBill_Click);
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label16.Name = "label16";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.pnlSearcDate);
            this.panel2.Controls.Add(this.txtFName);
            this.panel2.Controls.Add(this.pictureBox13);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.txtLName);
            this.panel2.Controls.Add(this.pictureBox15);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.pictureBox16);
            this.panel2.Controls.Add(this.pictureBox17);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.btnPrintAll);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.chkSearchDate);
            this.panel2.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // pnlSearcDate
            // 
            this.pnlSearcDate.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlSearcDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSearcDate.Controls.Add(this.label32);
            this.pnlSearcDate.Controls.Add(this.label31);
            this.pnlSearcDate.Controls.Add(this.label1);
            this.pnlSearcDate.Controls.Add(this.dtEnd);
            this.pnlSearcDate.Controls.Add(this.dtStrt);
            this.pnlSearcDate.Controls.Add(this.pictureBox12);
            this.pnlSearcDate.Controls.Add(this.pictureBox18);
            this.pnlSearcDate.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.pnlSearcDate, "pnlSearcDate");
            this.pnlSearcDate.Name = "pnlSearcDate";
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label32.Name = "label32";
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label31.Name = "label31";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label1.Name = "label1";
            // 
            // dtEnd
            // 
            this.dtEnd.CalendarMonthBackground = System.Drawing.SystemColors.Window;
            this.dtEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            resources.ApplyResources(this.dtEnd, "dtEnd");
            this.dtEnd.Name = "dtEnd";
            // 
            // dtStrt
            // 
            this.dtStrt.CalendarMonthBackground = System.Drawing.SystemColors.Window;
            this.dtStrt.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            resources.ApplyResources(this.dtStrt, "dtStrt");
            this.dtStrt.Name = "dtStrt";
            // 
            // pictureBox12
            // 
            this.pictureBox12.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBox12, "pictureBox12");
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.TabStop = false;
            // 
            // pictureBox18
            // 
            this.pictureBox18.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBox18, "pictureBox18");
            this.pictureBox18.Name = "pictureBox18";
            this.pictureBox18.TabStop = false;
            // 
            // txtFName
            // 
            this.txtFName.BackColor = System.Drawing.SystemColors.MenuBar;
            this.txtFName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txtFName, "txtFName");
            this.txtFName.Name = "txtFName";
            this.txtFName.Tag = "";
            this.txtFName.TextChanged += new System.EventHandler(this.txtFName_TextChanged);
            // 
            // pictureBox13
            // 
            this.pictureBox13.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBox13, "pictureBox13");
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.TabStop = false;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Name = "label3";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Name = "label8";
            // 
            // txtLName
            // 
            this.txtLName.BackColor = System.Drawing.SystemColors.MenuBar;
            this.txtLName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txtLName, "txtLName");
            this.txtLName.Name = "txtLName";
            this.txtLName.Tag = "";
            this.txtLName.TextChanged += new System.EventHandler(this.txtLName_TextChanged);
            // 
            // pictureBox15
            // 
            this.pictureBox15.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBox15, "pictureBox15");
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.TabStop = false;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label10.Name = "label10";
            // 
            // pictureBox16
            // 
            this.pictureBox16.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBox16, "pictureBox16");
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.TabStop = false;
            // 
            // pictureBox17
            // 
            this.pictureBox17.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBox17, "pictureBox17");
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox17.TabStop = false;
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Name = "label12";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Name = "label13";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.ForeColor = System.Drawing.Color.Gray;
            this.label14.Name = "label14";
            // 
            // chkSearchDate
            // 
            resources.ApplyResources(this.chkSearchDate, "chkSearchDate");
            this.chkSearchDate.BackColor = System.Drawing.Color.Transparent;
            this.chkSearchDate.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkSearchDate.Name = "chkSearchDate";
            this.chkSearchDate.UseVisualStyleBackColor = false;
            this.chkSearchDate.Click += new System.EventHandler(this.chkSearchDate_CheckedChanged);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.txtEmail);
            this.panel3.Controls.Add(this.pictureBox4);
            this.panel3.Controls.Add(this.btnGetEmail);
            this.panel3.Controls.Add(this.label21);
            this.panel3.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // txtEmail
            // 
            this.txtEmail.BackColor = System.Drawing.SystemColors.MenuBar;
            this.txtEmail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txtEmail, "txtEmail");
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Tag = "";
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBox4, "pictureBox4");
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.TabStop = false;
            // 
            // btnGetEmail
            // 
            this.btnGetEmail.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnGetEmail, "btnGetEmail");
            this.btnGetEmail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGetEmail.FlatAppearance.BorderSize = 0;
            this.btnGetEmail.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnGetEmail.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnGetEmail.ForeColor = System.Drawing.Color.White;
            this.btnGetEmail.Name = "btnGetEmail";
            this.btnGetEmail.UseVisualStyleBackColor = false;
            this.btnGetEmail.Click += new System.EventHandler(this.btnGetEmail_Click);
            // 
            // btnBill
            // 
            this.btnBill.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnBill, "btnBill");
            this.btnBill.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBill.FlatAppearance.BorderSize = 0;
            this.btnBill.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnBill.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnBill.Name = "btnBill";
            this.btnBill.UseVisualStyleBackColor = false;
            this.btnBill.Click += new System.EventHandler(this.btnBill_Click);
            // 
            // chkAutoPrint
            // 
            resources.ApplyResources(this.chkAutoPrint, "chkAutoPrint");
            this.chkAutoPrint.BackColor = System.Drawing.Color.Transparent;
            this.chkAutoPrint.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkAutoPrint.Name = "chkAutoPrint";
            this.chkAutoPrint.UseVisualStyleBackColor = false;
            // 
            // btnPayment
            // 
            this.btnPayment.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnPayment, "btnPayment");
            this.btnPayment.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPayment.FlatAppearance.BorderSize = 0;
            this.btnPayment.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnPayment.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnPayment.ForeColor = System.Drawing.Color.White;
            this.btnPayment.Name = "btnPayment";
            this.btnPayment.UseVisualStyleBackColor = false;
            this.btnPayment.Click += new System.EventHandler(this.btnPayment_Click);
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.ForeColor = System.Drawing.Color.Gray;
            this.label20.Name = "label20";
            // 
            // pictureBox11
            // 
            this.pictureBox11.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBox11, "pictureBox11");
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.TabStop = false;
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.ForeColor = System.Drawing.Color.DimGray;
            this.label27.Name = "label27";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.ForeColor = System.Drawing.Color.White;
            this.label18.Name = "label18";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Name = "label17";
            // 
            // lblCustomer1
            // 
            resources.ApplyResources(this.lblCustomer1, "lblCustomer1");
            this.lblCustomer1.BackColor = System.Drawing.Color.Transparent;
            this.lblCustomer1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblCustomer1.Name = "lblCustomer1";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label15.Name = "label15";
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBox6, "pictureBox6");
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.TabStop = false;
            // 
            // cmboPayment
            // 
            this.cmboPayment.BackColor = System.Drawing.SystemColors.MenuBar;
            this.cmboPayment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboPayment.FormattingEnabled = true;
            resources.ApplyResources(this.cmboPayment, "cmboPayment");
            this.cmboPayment.Name = "cmboPayment";
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            // 
            // txtPaymentAmount
            // 
            this.txtPaymentAmount.BackColor = System.Drawing.SystemColors.MenuBar;
            this.txtPaymentAmount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txtPaymentAmount, "txtPaymentAmount");
            this.txtPaymentAmount.Name = "txtPaymentAmount";
            this.txtPaymentAmount.Tag = "";
            this.txtPaymentAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPaymentAmount_KeyPress);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // cmboLanguage
            // 
            this.cmboLanguage.BackColor = System.Drawing.SystemColors.MenuBar;
            this.cmboLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboLanguage.FormattingEnabled = true;
            this.cmboLanguage.Items.AddRange(new object[] {
            resources.GetString("cmboLanguage.Items"),
            resources.GetString("cmboLanguage.Items1"),
            resources.GetString("cmboLanguage.Items2"),
            resources.GetString("cmboLanguage.Items3"),
            resources.GetString("cmboLanguage.Items4"),
            resources.GetString("cmboLanguage.Items5")});
            resources.ApplyResources(this.cmboLanguage, "cmboLanguage");
            this.cmboLanguage.Name = "cmboLanguage";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.panel_DisablePayment);
            this.panel4.Controls.Add(this.pnlPaymentGateway);
            this.panel4.Controls.Add(this.lblCustomer);
            this.panel4.Controls.Add(this.cmbCopyPaymentType);
            this.panel4.Controls.Add(this.lblChange);
            this.panel4.Controls.Add(this.chkCredits);
            this.panel4.Controls.Add(this.lblDue);
            this.panel4.Controls.Add(this.chkDeposit);
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Controls.Add(this.label6);
            this.panel4.Controls.Add(this.cmboLanguage);
            this.panel4.Controls.Add(this.pictureBox1);
            this.panel4.Controls.Add(this.txtPaymentAmount);
            this.panel4.Controls.Add(this.pictureBox3);
            this.panel4.Controls.Add(this.cmboPayment);
            this.panel4.Controls.Add(this.pictureBox6);
            this.panel4.Controls.Add(this.label15);
            this.panel4.Controls.Add(this.lblCustomer1);
            this.panel4.Controls.Add(this.label17);
            this.panel4.Controls.Add(this.label18);
            this.panel4.Controls.Add(this.pictureBox2);
            this.panel4.Controls.Add(this.label27);
            this.panel4.Controls.Add(this.pictureBox11);
            this.panel4.Controls.Add(this.label20);
            this.panel4.Controls.Add(this.btnPayment);
            this.panel4.Controls.Add(this.chkAutoPrint);
            this.panel4.Controls.Add(this.btnBill);
            this.panel4.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // pnlPaymentGateway
            // 
            this.pnlPaymentGateway.Controls.Add(this.txtPG);
            this.pnlPaymentGateway.Controls.Add(this.pictureBox19);
            this.pnlPaymentGateway.Controls.Add(this.label5);
            this.pnlPaymentGateway.Controls.Add(this.pictureBox5);
            resources.ApplyResources(this.pnlPaymentGateway, "pnlPaymentGateway");
            this.pnlPaymentGateway.Name = "pnlPaymentGateway";
            // 
            // txtPG
            // 
            this.txtPG.BackColor = System.Drawing.SystemColors.MenuBar;
            this.txtPG.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txtPG, "txtPG");
            this.txtPG.Name = "txtPG";
            this.txtPG.Tag = "";
            // 
            // pictureBox19
            // 
            this.pictureBox19.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBox19, "pictureBox19");
            this.pictureBox19.Name = "pictureBox19";
            this.pictureBox19.TabStop = false;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Name = "label5";
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBox5, "pictureBox5");
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.TabStop = false;
            // 
            // lblCustomer
            // 
            resources.ApplyResources(this.lblCustomer, "lblCustomer");
            this.lblCustomer.Name = "lblCustomer";
            // 
            // cmbCopyPaymentType
            // 
            this.cmbCopyPaymentType.BackColor = System.Drawing.SystemColors.MenuBar;
            this.cmbCopyPaymentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCopyPaymentType.FormattingEnabled = true;
            resources.ApplyResources(this.cmbCopyPaymentType, "cmbCopyPaymentType");
            this.cmbCopyPaymentType.Name = "cmbCopyPaymentType";
            this.cmbCopyPaymentType.SelectedIndexChanged += new System.EventHandler(this.cmbCopyPaymentType_SelectedIndexChanged);
            // 
            // lblChange
            // 
            resources.ApplyResources(this.lblChange, "lblChange");
            this.lblChange.BackColor = System.Drawing.Color.Transparent;
            this.lblChange.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblChange.Name = "lblChange";
            // 
            // chkCredits
            // 
            resources.ApplyResources(this.chkCredits, "chkCredits");
            this.chkCredits.BackColor = System.Drawing.Color.Transparent;
            this.chkCredits.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkCredits.Name = "chkCredits";
            this.chkCredits.UseVisualStyleBackColor = false;
            // 
            // lblDue
            // 
            resources.ApplyResources(this.lblDue, "lblDue");
            this.lblDue.BackColor = System.Drawing.Color.Transparent;
            this.lblDue.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblDue.Name = "lblDue";
            // 
            // chkDeposit
            // 
            resources.ApplyResources(this.chkDeposit, "chkDeposit");
            this.chkDeposit.BackColor = System.Drawing.Color.Transparent;
            this.chkDeposit.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkDeposit.Name = "chkDeposit";
            this.chkDeposit.UseVisualStyleBackColor = false;
            this.chkDeposit.CheckedChanged += new System.EventHandler(this.chkDeposit_CheckedChanged);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.lblBalance);
            this.panel5.Controls.Add(this.label19);
            this.panel5.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // lblBalance
            // 
            resources.ApplyResources(this.lblBalance, "lblBalance");
            this.lblBalance.BackColor = System.Drawing.Color.Transparent;
            this.lblBalance.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblBalance.Name = "lblBalance";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label19.Name = "label19";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label6.Name = "label6";
            // 
            // pnlCC
            // 
            this.pnlCC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.pnlCC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCC.Controls.Add(this.txtCVV);
            this.pnlCC.Controls.Add(this.pictureBox7);
            this.pnlCC.Controls.Add(this.txtExpDate);
            this.pnlCC.Controls.Add(this.pictureBox8);
            this.pnlCC.Controls.Add(this.txtZip);
            this.pnlCC.Controls.Add(this.pictureBox9);
            this.pnlCC.Controls.Add(this.txtStreet);
            this.pnlCC.Controls.Add(this.pictureBox10);
            this.pnlCC.Controls.Add(this.txtCreditCard);
            this.pnlCC.Controls.Add(this.pictureBox14);
            this.pnlCC.Controls.Add(this.txtTrack2);
            this.pnlCC.Controls.Add(this.pictureCC);
            this.pnlCC.Controls.Add(this.label23);
            this.pnlCC.Controls.Add(this.label24);
            this.pnlCC.Controls.Add(this.label25);
            this.pnlCC.Controls.Add(this.label26);
            this.pnlCC.Controls.Add(this.label28);
            this.pnlCC.Controls.Add(this.label29);
            this.pnlCC.Controls.Add(this.btnUseThisCard);
            this.pnlCC.Controls.Add(this.btnCCClose);
            this.pnlCC.Controls.Add(this.label30);
            resources.ApplyResources(this.pnlCC, "pnlCC");
            this.pnlCC.Name = "pnlCC";
            // 
            // txtCVV
            // 
            this.txtCVV.BackColor = System.Drawing.SystemColors.MenuBar;
            this.txtCVV.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txtCVV, "txtCVV");
            this.txtCVV.Name = "txtCVV";
            this.txtCVV.Tag = "";
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBox7, "pictureBox7");
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.TabStop = false;
            // 
            // txtExpDate
            // 
            this.txtExpDate.BackColor = System.Drawing.SystemColors.MenuBar;
            this.txtExpDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txtExpDate, "txtExpDate");
            this.txtExpDate.Name = "txtExpDate";
            this.txtExpDate.Tag = "";
            // 
            // pictureBox8
            // 
            this.pictureBox8.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBox8, "pictureBox8");
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.TabStop = false;
            // 
            // txtZip
            // 
            this.txtZip.BackColor = System.Drawing.SystemColors.MenuBar;
            this.txtZip.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txtZip, "txtZip");
            this.txtZip.Name = "txtZip";
            this.txtZip.Tag = "";
            // 
            // pictureBox9
            // 
            this.pictureBox9.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBox9, "pictureBox9");
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.TabStop = false;
            // 
            // txtStreet
            // 
            this.txtStreet.BackColor = System.Drawing.SystemColors.MenuBar;
            this.txtStreet.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txtStreet, "txtStreet");
            this.txtStreet.Name = "txtStreet";
            this.txtStreet.Tag = "";
            // 
            // pictureBox10
            // 
            this.pictureBox10.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBox10, "pictureBox10");
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.TabStop = false;
            // 
            // txtCreditCard
            // 
            this.txtCreditCard.BackColor = System.Drawing.SystemColors.MenuBar;
            this.txtCreditCard.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txtCreditCard, "txtCreditCard");
            this.txtCreditCard.Name = "txtCreditCard";
            this.txtCreditCard.Tag = "";
            // 
            // pictureBox14
            // 
            this.pictureBox14.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBox14, "pictureBox14");
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.TabStop = false;
            // 
            // txtTrack2
            // 
            this.txtTrack2.BackColor = System.Drawing.SystemColors.MenuBar;
            this.txtTrack2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txtTrack2, "txtTrack2");
            this.txtTrack2.Name = "txtTrack2";
            this.txtTrack2.Tag = "";
            // 
            // pictureCC
            // 
            this.pictureCC.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureCC, "pictureCC");
            this.pictureCC.Name = "pictureCC";
            this.pictureCC.TabStop = false;
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.ForeColor = System.Drawing.Color.White;
            this.label23.Name = "label23";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.ForeColor = System.Drawing.Color.White;
            this.label24.Name = "label24";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.ForeColor = System.Drawing.Color.White;
            this.label25.Name = "label25";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.ForeColor = System.Drawing.Color.White;
            this.label26.Name = "label26";
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.ForeColor = System.Drawing.Color.White;
            this.label28.Name = "label28";
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.ForeColor = System.Drawing.Color.White;
            this.label29.Name = "label29";
            // 
            // btnUseThisCard
            // 
            this.btnUseThisCard.BackColor = System.Drawing.Color.Yellow;
            this.btnUseThisCard.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnUseThisCard, "btnUseThisCard");
            this.btnUseThisCard.Name = "btnUseThisCard";
            this.btnUseThisCard.UseVisualStyleBackColor = false;
            this.btnUseThisCard.Click += new System.EventHandler(this.btnUseThisCard_Click);
            // 
            // btnCCClose
            // 
            this.btnCCClose.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnCCClose, "btnCCClose");
            this.btnCCClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCCClose.FlatAppearance.BorderSize = 0;
            this.btnCCClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnCCClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnCCClose.ForeColor = System.Drawing.Color.White;
            this.btnCCClose.Name = "btnCCClose";
            this.btnCCClose.UseVisualStyleBackColor = false;
            this.btnCCClose.Click += new System.EventHandler(this.btnCCClose_Click);
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.ForeColor = System.Drawing.Color.White;
            this.label30.Name = "label30";
            // 
            // panel_DisablePayment
            // 
            this.panel_DisablePayment.Controls.Add(this.pictureBox20);
            this.panel_DisablePayment.Controls.Add(this.label22);
            resources.ApplyResources(this.panel_DisablePayment, "panel_DisablePayment");
            this.panel_DisablePayment.Name = "panel_DisablePayment";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.BackColor = System.Drawing.Color.Yellow;
            this.label22.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label22.Name = "label22";
            // 
            // pictureBox20
            // 
            this.pictureBox20.Image = global::Dallenex.Properties.Resources.stop;
            resources.ApplyResources(this.pictureBox20, "pictureBox20");
            this.pictureBox20.Name = "pictureBox20";
            this.pictureBox20.TabStop = false;
            // 
            // frmClient_PendingBills
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlCC);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlRecieve);
            this.Controls.Add(this.rdioAll);
            this.Controls.Add(this.rdioCustomerDeleted);
            this.Controls.Add(this.rdioAllDeleted);
            this.Controls.Add(this.rdiCustomer);
            this.Controls.Add(this.dgv_pendingBill);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmClient_PendingBills";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmPendingBills_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmClient_PendingBills_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_pendingBill)).EndInit();
            this.pnlRecieve.ResumeLayout(false);
            this.pnlRecieve.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlSearcDate.ResumeLayout(false);
            this.pnlSearcDate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.pnlPaymentGateway.ResumeLayout(false);
            this.pnlPaymentGateway.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.pnlCC.ResumeLayout(false);
            this.pnlCC.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureCC)).EndInit();
            this.panel_DisablePayment.ResumeLayout(false);
            this.panel_DisablePayment.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView dgv_pendingBill;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Button btnPrintAll;
        private System.Windows.Forms.Label lblTotalPending;
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkPay;
        private System.Windows.Forms.RadioButton rdiCustomer;
        private System.Windows.Forms.RadioButton rdioAllDeleted;
        private System.Windows.Forms.RadioButton rdioCustomerDeleted;
        private System.Windows.Forms.RadioButton rdioAll;
        private System.Windows.Forms.Panel pnlRecieve;
        private System.Windows.Forms.Label lblDeletBill;
        private System.Windows.Forms.Label lblPendBills;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblTotalDeleted;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button btnDeletSelectedBill;
        private System.Windows.Forms.Button btnUnDeletSelectedBill;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel pnlSearcDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtEnd;
        private System.Windows.Forms.DateTimePicker dtStrt;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.PictureBox pictureBox18;
        private System.Windows.Forms.MaskedTextBox txtFName;
        private System.Windows.Forms.PictureBox pictureBox13;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.MaskedTextBox txtLName;
        private System.Windows.Forms.PictureBox pictureBox15;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.PictureBox pictureBox16;
        private System.Windows.Forms.PictureBox pictureBox17;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.CheckBox chkSearchDate;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnBill;
        private System.Windows.Forms.CheckBox chkAutoPrint;
        private System.Windows.Forms.Button btnPayment;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lblCustomer1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.ComboBox cmboPayment;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.MaskedTextBox txtPaymentAmount;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ComboBox cmboLanguage;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label lblBalance;
        private System.Windows.Forms.Label lblDue;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox chkDeposit;
        private System.Windows.Forms.Panel pnlCC;
        private System.Windows.Forms.MaskedTextBox txtCVV;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.MaskedTextBox txtExpDate;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.MaskedTextBox txtZip;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.MaskedTextBox txtStreet;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.MaskedTextBox txtCreditCard;
        private System.Windows.Forms.PictureBox pictureBox14;
        private System.Windows.Forms.MaskedTextBox txtTrack2;
        private System.Windows.Forms.PictureBox pictureCC;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Button btnUseThisCard;
        private System.Windows.Forms.Button btnCCClose;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.CheckBox chkCredits;
        private System.Windows.Forms.Button btnGetEmail;
        private System.Windows.Forms.MaskedTextBox txtEmail;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label lblChange;
        private System.Windows.Forms.ComboBox cmbCopyPaymentType;
        private System.Windows.Forms.Label lblCustomer;
        private System.Windows.Forms.Panel pnlPaymentGateway;
        private System.Windows.Forms.MaskedTextBox txtPG;
        private System.Windows.Forms.PictureBox pictureBox19;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Label lblNoPayment;
        private System.Windows.Forms.PictureBox ImgNoPayment;
        private System.Windows.Forms.Panel panel_DisablePayment;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.PictureBox pictureBox20;
    }
}

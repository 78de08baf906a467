namespace Dallenex
{
    partial class frmClientPetCreditRefunds
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.lblClient = new System.Windows.Forms.Label();
            this.lblPet = new System.Windows.Forms.Label();
            this.lblOption = new System.Windows.Forms.Label();
            this.lblPayment = new System.Windows.Forms.Label();
            this.lblGroup = new System.Windows.Forms.Label();
            this.lblLanguage = new System.Windows.Forms.Label();
            this.lblCustomer = new System.Windows.Forms.Label();
            this.cboPets = new System.Windows.Forms.ComboBox();
            this.cboOption = new System.Windows.Forms.ComboBox();
            this.cmboPayment = new System.Windows.Forms.ComboBox();
            this.datCombo = new System.Windows.Forms.ComboBox();
            this.cmboLanguage = new System.Windows.Forms.ComboBox();
            this.lblCat0 = new System.Windows.Forms.Label();
            this.txtDiscounts0 = new System.Windows.Forms.TextBox();
            this.lblCat1 = new System.Windows.Forms.Label();
            this.txtDiscounts1 = new System.Windows.Forms.TextBox();
            this.lblCat2 = new System.Windows.Forms.Label();
            this.txtDiscounts2 = new System.Windows.Forms.TextBox();
            this.lblCat3 = new System.Windows.Forms.Label();
            this.txtDiscounts3 = new System.Windows.Forms.TextBox();
            this.lblCat4 = new System.Windows.Forms.Label();
            this.txtDiscounts4 = new System.Windows.Forms.TextBox();
            this.lblCat5 = new System.Windows.Forms.Label();
            this.txtDiscounts5 = new System.Windows.Forms.TextBox();
            this.lblCat6 = new System.Windows.Forms.Label();
            this.txtDiscounts6 = new System.Windows.Forms.TextBox();
            this.lblCat7 = new System.Windows.Forms.Label();
            this.txtDiscounts7 = new System.Windows.Forms.TextBox();
            this.lblCat8 = new System.Windows.Forms.Label();
            this.txtDiscounts8 = new System.Windows.Forms.TextBox();
            this.lblApply = new System.Windows.Forms.Label();
            this.txtDiscount0 = new System.Windows.Forms.TextBox();
            this.cboDiscount = new System.Windows.Forms.ComboBox();
            this.btnApplyToAll = new System.Windows.Forms.Button();
            this.lblReason = new System.Windows.Forms.Label();
            this.txtDesc = new System.Windows.Forms.TextBox();
            this.lblTID = new System.Windows.Forms.Label();
            this.txtTID = new System.Windows.Forms.TextBox();
            this.lblAmountCap = new System.Windows.Forms.Label();
            this.lblDiscount = new System.Windows.Forms.Label();
            this.lblTotalCap = new System.Windows.Forms.Label();
            this.lblTax2 = new System.Windows.Forms.Label();
            this.chkRewards = new System.Windows.Forms.CheckBox();
            this.chkAutoPrint = new System.Windows.Forms.CheckBox();
            this.cmdPayment = new System.Windows.Forms.Button();
            this.cmdBill = new System.Windows.Forms.Button();
            this.btn2Close = new System.Windows.Forms.Button();
            this.pnlCC = new System.Windows.Forms.Panel();
            this.lbl_txtCreditCard = new System.Windows.Forms.Label();
            this.txtCreditCard = new System.Windows.Forms.TextBox();
            this.lbl_txtExpDate = new System.Windows.Forms.Label();
            this.txtExpDate = new System.Windows.Forms.TextBox();
            this.lbl_txtCVV = new System.Windows.Forms.Label();
            this.txtCVV = new System.Windows.Forms.TextBox();
            this.lbl_txtStreet = new System.Windows.Forms.Label();
            this.txtStreet = new System.Windows.Forms.TextBox();
            this.lbl_txtZip = new System.Windows.Forms.Label();
            this.txtZip = new System.Windows.Forms.TextBox();
            this.btnUseThisCard = new System.Windows.Forms.Button();
            this.btnCCClose = new System.Windows.Forms.Button();
            this.pnlCC.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblClient
            // 
            this.lblClient.Text = "Client";
            this.lblClient.Location = new System.Drawing.Point(12, 18);
            this.lblClient.Name = "lblClient";
            this.lblClient.Size = new System.Drawing.Size(120, 20);
            // 
            // lblPet
            // 
            this.lblPet.Text = "Pet";
            this.lblPet.Location = new System.Drawing.Point(12, 48);
            this.lblPet.Name = "lblPet";
            this.lblPet.Size = new System.Drawing.Size(120, 20);
            // 
            // lblOption
            // 
            this.lblOption.Text = "Credit or refund";
            this.lblOption.Location = new System.Drawing.Point(12, 78);
            this.lblOption.Name = "lblOption";
            this.lblOption.Size = new System.Drawing.Size(120, 20);
            // 
            // lblPayment
            // 
            this.lblPayment.Text = "Payment type";
            this.lblPayment.Location = new System.Drawing.Point(12, 108);
            this.lblPayment.Name = "lblPayment";
            this.lblPayment.Size = new System.Drawing.Size(120, 20);
            // 
            // lblGroup
            // 
            this.lblGroup.Text = "Daycare group";
            this.lblGroup.Location = new System.Drawing.Point(12, 138);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(120, 20);
            // 
            // lblLanguage
            // 
            this.lblLanguage.Text = "Receipt language";
            this.lblLanguage.Location = new System.Drawing.Point(12, 168);
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.Size = new System.Drawing.Size(120, 20);
            // 
            // lblCustomer
            // 
            this.lblCustomer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCustomer.Location = new System.Drawing.Point(140, 18);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(230, 20);
            // 
            // cboPets
            // 
            this.cboPets.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPets.Location = new System.Drawing.Point(140, 45);
            this.cboPets.Name = "cboPets";
            this.cboPets.Size = new System.Drawing.Size(230, 21);
            // 
            // cboOption
            // 
            this.cboOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOption.Items.AddRange(new object[] {
            "Credit",
            "Refund"});
            this.cboOption.SelectedIndexChanged += new System.EventHandler(this.cboOption_SelectedIndexChanged);
            this.cboOption.Location = new System.Drawing.Point(140, 75);
            this.cboOption.Name = "cboOption";
            this.cboOption.Size = new System.Drawing.Size(230, 21);
            // 
            // cmboPayment
            // 
            this.cmboPayment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboPayment.Location = new System.Drawing.Point(140, 105);
            this.cmboPayment.Name = "cmboPayment";
            this.cmboPayment.Size = new System.Drawing.Size(230, 21);
            // 
            // datCombo
            // 
            this.datCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.datCombo.Location = new System.Drawing.Point(140, 135);
            this.datCombo.Name = "datCombo";
            this.datCombo.Size = new System.Drawing.Size(230, 21);
            // 
            // cmboLanguage
            // 
            this.cmboLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboLanguage.Items.AddRange(new object[] {
            "English",
            "French",
            "German",
            "Portuguese",
            "Spanish",
            "Italian"});
            this.cmboLanguage.Location = new System.Drawing.Point(140, 165);
            this.cmboLanguage.Name = "cmboLanguage";
            this.cmboLanguage.Size = new System.Drawing.Size(230, 21);
            // 
            // lblCat0
            // 
            this.lblCat0.Text = "Boarding";
            this.lblCat0.Location = new System.Drawing.Point(400, 18);
            this.lblCat0.Name = "lblCat0";
            this.lblCat0.Size = new System.Drawing.Size(100, 20);
            // 
            // txtDiscounts0
            // 
            this.txtDiscounts0.Text = "0";
            this.txtDiscounts0.TextChanged += new System.EventHandler(this.txtDiscounts_TextChanged);
            this.txtDiscounts0.Leave += new System.EventHandler(this.txtDiscounts_Leave);
            this.txtDiscounts0.Location = new System.Drawing.Point(505, 15);
            this.txtDiscounts0.Name = "txtDiscounts0";
            this.txtDiscounts0.Size = new System.Drawing.Size(100, 20);
            // 
            // lblCat1
            // 
            this.lblCat1.Text = "Daycare";
            this.lblCat1.Location = new System.Drawing.Point(400, 44);
            this.lblCat1.Name = "lblCat1";
            this.lblCat1.Size = new System.Drawing.Size(100, 20);
            // 
            // txtDiscounts1
            // 
            this.txtDiscounts1.Text = "0";
            this.txtDiscounts1.TextChanged += new System.EventHandler(this.txtDiscounts_TextChanged);
            this.txtDiscounts1.Leave += new System.EventHandler(this.txtDiscounts_Leave);
            this.txtDiscounts1.Location = new System.Drawing.Point(505, 41);
            this.txtDiscounts1.Name = "txtDiscounts1";
            this.txtDiscounts1.Size = new System.Drawing.Size(100, 20);
            // 
            // lblCat2
            // 
            this.lblCat2.Text = "Grooming";
            this.lblCat2.Location = new System.Drawing.Point(400, 70);
            this.lblCat2.Name = "lblCat2";
            this.lblCat2.Size = new System.Drawing.Size(100, 20);
            // 
            // txtDiscounts2
            // 
            this.txtDiscounts2.Text = "0";
            this.txtDiscounts2.TextChanged += new System.EventHandler(this.txtDiscounts_TextChanged);
            this.txtDiscounts2.Leave += new System.EventHandler(this.txtDiscounts_Leave);
            this.txtDiscounts2.Location = new System.Drawing.Point(505, 67);
            this.txtDiscounts2.Name = "txtDiscounts2";
            this.txtDiscounts2.Size = new System.Drawing.Size(100, 20);
            // 
            // lblCat3
            // 
            this.lblCat3.Text = "Training";
            this.lblCat3.Location = new System.Drawing.Point(400, 96);
            this.lblCat3.Name = "lblCat3";
            this.lblCat3.Size = new System.Drawing.Size(100, 20);
            // 
            // txtDiscounts3
            // 
            this.txtDiscounts3.Text = "0";
            this.txtDiscounts3.TextChanged += new System.EventHandler(this.txtDiscounts_TextChanged);
            this.txtDiscounts3.Leave += new System.EventHandler(this.txtDiscounts_Leave);
            this.txtDiscounts3.Location = new System.Drawing.Point(505, 93);
            this.txtDiscounts3.Name = "txtDiscounts3";
            this.txtDiscounts3.Size = new System.Drawing.Size(100, 20);
            // 
            // lblCat4
            // 
            this.lblCat4.Text = "Services";
            this.lblCat4.Location = new System.Drawing.Point(400, 122);
            this.lblCat4.Name = "lblCat4";
            this.lblCat4.Size = new System.Drawing.Size(100, 20);
            // 
            // txtDiscounts4
            // 
            this.txtDiscounts4.Text = "0";
            this.txtDiscounts4.TextChanged += new System.EventHandler(this.txtDiscounts_TextChanged);
            this.txtDiscounts4.Leave += new System.EventHandler(this.txtDiscounts_Leave);
            this.txtDiscounts4.Location = new System.Drawing.Point(505, 119);
            this.txtDiscounts4.Name = "txtDiscounts4";
            this.txtDiscounts4.Size = new System.Drawing.Size(100, 20);
            // 
            // lblCat5
            // 
            this.lblCat5.Text = "Medications";
            this.lblCat5.Location = new System.Drawing.Point(400, 148);
            this.lblCat5.Name = "lblCat5";
            this.lblCat5.Size = new System.Drawing.Size(100, 20);
            // 
            // txtDiscounts5
            // 
            this.txtDiscounts5.Text = "0";
            this.txtDiscounts5.TextChanged += new System.EventHandler(this.txtDiscounts_TextChanged);
            this.txtDiscounts5.Leave += new System.EventHandler(this.txtDiscounts_Leave);
            this.txtDiscounts5.Location = new System.Drawing.Point(505, 145);
            this.txtDiscounts5.Name = "txtDiscounts5";
            this.txtDiscounts5.Size = new System.Drawing.Size(100, 20);
            // 
            // lblCat6
            // 
            this.lblCat6.Text = "Diets";
            this.lblCat6.Location = new System.Drawing.Point(400, 174);
            this.lblCat6.Name = "lblCat6";
            this.lblCat6.Size = new System.Drawing.Size(100, 20);
            // 
            // txtDiscounts6
            // 
            this.txtDiscounts6.Text = "0";
            this.txtDiscounts6.TextChanged += new System.EventHandler(this.txtDiscounts_TextChanged);
            this.txtDiscounts6.Leave += new System.EventHandler(this.txtDiscounts_Leave);
            this.txtDiscounts6.Location = new System.Drawing.Point(505, 171);
            this.txtDiscounts6.Name = "txtDiscounts6";
            this.txtDiscounts6.Size = new System.Drawing.Size(100, 20);
            // 
            // lblCat7
            // 
            this.lblCat7.Text = "Deposits";
            this.lblCat7.Location = new System.Drawing.Point(400, 200);
            this.lblCat7.Name = "lblCat7";
            this.lblCat7.Size = new System.Drawing.Size(100, 20);
            // 
            // txtDiscounts7
            // 
            this.txtDiscounts7.Text = "0";
            this.txtDiscounts7.TextChanged += new System.EventHandler(this.txtDiscounts_TextChanged);
            this.txtDiscounts7.Leave += new System.EventHandler(this.txtDiscounts_Leave);
            this.txtDiscounts7.Location = new System.Drawing.Point(505, 197);
            this.txtDiscounts7.Name = "txtDiscounts7";
            this.txtDiscounts7.Size = new System.Drawing.Size(100, 20);
            // 
            // lblCat8
            // 
            this.lblCat8.Text = "Retail";
            this.lblCat8.Location = new System.Drawing.Point(400, 226);
            this.lblCat8.Name = "lblCat8";
            this.lblCat8.Size = new System.Drawing.Size(100, 20);
            // 
            // txtDiscounts8
            // 
            this.txtDiscounts8.Text = "0";
            this.txtDiscounts8.TextChanged += new System.EventHandler(this.txtDiscounts_TextChanged);
            this.txtDiscounts8.Leave += new System.EventHandler(this.txtDiscounts_Leave);
            this.txtDiscounts8.Location = new System.Drawing.Point(505, 223);
            this.txtDiscounts8.Name = "txtDiscounts8";
            this.txtDiscounts8.Size = new System.Drawing.Size(100, 20);
            // 
            // lblApply
            // 
            this.lblApply.Text = "Apply to all";
            this.lblApply.Location = new System.Drawing.Point(400, 252);
            this.lblApply.Name = "lblApply";
            this.lblApply.Size = new System.Drawing.Size(100, 20);
            // 
            // txtDiscount0
            // 
            this.txtDiscount0.Location = new System.Drawing.Point(505, 249);
            this.txtDiscount0.Name = "txtDiscount0";
            this.txtDiscount0.Size = new System.Drawing.Size(45, 20);
            // 
            // cboDiscount
            // 
            this.cboDiscount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDiscount.Location = new System.Drawing.Point(553, 249);
            this.cboDiscount.Name = "cboDiscount";
            this.cboDiscount.Size = new System.Drawing.Size(52, 21);
            // 
            // btnApplyToAll
            // 
            this.btnApplyToAll.Text = "Apply";
            this.btnApplyToAll.Click += new System.EventHandler(this.btnApplyToAll_Click_1);
            this.btnApplyToAll.Location = new System.Drawing.Point(505, 275);
            this.btnApplyToAll.Name = "btnApplyToAll";
            this.btnApplyToAll.Size = new System.Drawing.Size(100, 25);
            // 
            // lblReason
            // 
            this.lblReason.Text = "Reason";
            this.lblReason.Location = new System.Drawing.Point(12, 198);
            this.lblReason.Name = "lblReason";
            this.lblReason.Size = new System.Drawing.Size(120, 20);
            // 
            // txtDesc
            // 
            this.txtDesc.Location = new System.Drawing.Point(140, 195);
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Size = new System.Drawing.Size(230, 20);
            // 
            // lblTID
            // 
            this.lblTID.Text = "Card transaction ID";
            this.lblTID.Location = new System.Drawing.Point(12, 228);
            this.lblTID.Name = "lblTID";
            this.lblTID.Size = new System.Drawing.Size(120, 20);
            // 
            // txtTID
            // 
            this.txtTID.Location = new System.Drawing.Point(140, 225);
            this.txtTID.Name = "txtTID";
            this.txtTID.Size = new System.Drawing.Size(230, 20);
            // 
            // lblAmountCap
            // 
            this.lblAmountCap.Text = "Amount";
            this.lblAmountCap.Location = new System.Drawing.Point(12, 262);
            this.lblAmountCap.Name = "lblAmountCap";
            this.lblAmountCap.Size = new System.Drawing.Size(120, 20);
            // 
            // lblDiscount
            // 
            this.lblDiscount.Text = "0.00";
            this.lblDiscount.Location = new System.Drawing.Point(140, 262);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new System.Drawing.Size(100, 20);
            // 
            // lblTotalCap
            // 
            this.lblTotalCap.Text = "Total";
            this.lblTotalCap.Location = new System.Drawing.Point(12, 288);
            this.lblTotalCap.Name = "lblTotalCap";
            this.lblTotalCap.Size = new System.Drawing.Size(120, 20);
            // 
            // lblTax2
            // 
            this.lblTax2.Text = "0.00";
            this.lblTax2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTax2.Location = new System.Drawing.Point(140, 288);
            this.lblTax2.Name = "lblTax2";
            this.lblTax2.Size = new System.Drawing.Size(100, 20);
            // 
            // chkRewards
            // 
            this.chkRewards.Text = "Give reward points";
            this.chkRewards.Location = new System.Drawing.Point(140, 315);
            this.chkRewards.Name = "chkRewards";
            this.chkRewards.Size = new System.Drawing.Size(230, 20);
            // 
            // chkAutoPrint
            // 
            this.chkAutoPrint.Text = "Preview the receipt, don't print";
            this.chkAutoPrint.Location = new System.Drawing.Point(140, 338);
            this.chkAutoPrint.Name = "chkAutoPrint";
            this.chkAutoPrint.Size = new System.Drawing.Size(240, 20);
            // 
            // cmdPayment
            // 
            this.cmdPayment.Text = "Save";
            this.cmdPayment.Click += new System.EventHandler(this.cmdPayment_Click);
            this.cmdPayment.Location = new System.Drawing.Point(140, 375);
            this.cmdPayment.Name = "cmdPayment";
            this.cmdPayment.Size = new System.Drawing.Size(100, 30);
            // 
            // cmdBill
            // 
            this.cmdBill.Enabled = false;
            this.cmdBill.Text = "Receipt";
            this.cmdBill.Click += new System.EventHandler(this.cmdBill_Click);
            this.cmdBill.Location = new System.Drawing.Point(250, 375);
            this.cmdBill.Name = "cmdBill";
            this.cmdBill.Size = new System.Drawing.Size(100, 30);
            // 
            // btn2Close
            // 
            this.btn2Close.Text = "Close";
            this.btn2Close.Click += new System.EventHandler(this.btn2Close_Click);
            this.btn2Close.Location = new System.Drawing.Point(505, 375);
            this.btn2Close.Name = "btn2Close";
            this.btn2Close.Size = new System.Drawing.Size(100, 30);
            // 
            // pnlCC
            // 
            this.pnlCC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCC.Visible = false;
            this.pnlCC.Location = new System.Drawing.Point(380, 15);
            this.pnlCC.Name = "pnlCC";
            this.pnlCC.Size = new System.Drawing.Size(235, 260);
            this.pnlCC.Controls.Add(this.lbl_txtCreditCard);
            this.pnlCC.Controls.Add(this.txtCreditCard);
            this.pnlCC.Controls.Add(this.lbl_txtExpDate);
            this.pnlCC.Controls.Add(this.txtExpDate);
            this.pnlCC.Controls.Add(this.lbl_txtCVV);
            this.pnlCC.Controls.Add(this.txtCVV);
            this.pnlCC.Controls.Add(this.lbl_txtStreet);
            this.pnlCC.Controls.Add(this.txtStreet);
            this.pnlCC.Controls.Add(this.lbl_txtZip);
            this.pnlCC.Controls.Add(this.txtZip);
            this.pnlCC.Controls.Add(this.btnUseThisCard);
            this.pnlCC.Controls.Add(this.btnCCClose);
            // 
            // lbl_txtCreditCard
            // 
            this.lbl_txtCreditCard.Text = "Card number";
            this.lbl_txtCreditCard.Location = new System.Drawing.Point(8, 13);
            this.lbl_txtCreditCard.Name = "lbl_txtCreditCard";
            this.lbl_txtCreditCard.Size = new System.Drawing.Size(95, 20);
            // 
            // txtCreditCard
            // 
            this.txtCreditCard.Location = new System.Drawing.Point(105, 10);
            this.txtCreditCard.Name = "txtCreditCard";
            this.txtCreditCard.Size = new System.Drawing.Size(120, 20);
            // 
            // lbl_txtExpDate
            // 
            this.lbl_txtExpDate.Text = "Expires (MMYY)";
            this.lbl_txtExpDate.Location = new System.Drawing.Point(8, 43);
            this.lbl_txtExpDate.Name = "lbl_txtExpDate";
            this.lbl_txtExpDate.Size = new System.Drawing.Size(95, 20);
            // 
            // txtExpDate
            // 
            this.txtExpDate.Location = new System.Drawing.Point(105, 40);
            this.txtExpDate.Name = "txtExpDate";
            this.txtExpDate.Size = new System.Drawing.Size(120, 20);
            // 
            // lbl_txtCVV
            // 
            this.lbl_txtCVV.Text = "CVV";
            this.lbl_txtCVV.Location = new System.Drawing.Point(8, 73);
            this.lbl_txtCVV.Name = "lbl_txtCVV";
            this.lbl_txtCVV.Size = new System.Drawing.Size(95, 20);
            // 
            // txtCVV
            // 
            this.txtCVV.Location = new System.Drawing.Point(105, 70);
            this.txtCVV.Name = "txtCVV";
            this.txtCVV.Size = new System.Drawing.Size(120, 20);
            // 
            // lbl_txtStreet
            // 
            this.lbl_txtStreet.Text = "Street";
            this.lbl_txtStreet.Location = new System.Drawing.Point(8, 103);
            this.lbl_txtStreet.Name = "lbl_txtStreet";
            this.lbl_txtStreet.Size = new System.Drawing.Size(95, 20);
            // 
            // txtStreet
            // 
            this.txtStreet.Location = new System.Drawing.Point(105, 100);
            this.txtStreet.Name = "txtStreet";
            this.txtStreet.Size = new System.Drawing.Size(120, 20);
            // 
            // lbl_txtZip
            // 
            this.lbl_txtZip.Text = "Zip";
            this.lbl_txtZip.Location = new System.Drawing.Point(8, 133);
            this.lbl_txtZip.Name = "lbl_txtZip";
            this.lbl_txtZip.Size = new System.Drawing.Size(95, 20);
            // 
            // txtZip
            // 
            this.txtZip.Location = new System.Drawing.Point(105, 130);
            this.txtZip.Name = "txtZip";
            this.txtZip.Size = new System.Drawing.Size(120, 20);
            // 
            // btnUseThisCard
            // 
            this.btnUseThisCard.Text = "Use this card";
            this.btnUseThisCard.Click += new System.EventHandler(this.btnUseThisCard_Click);
            this.btnUseThisCard.Location = new System.Drawing.Point(8, 170);
            this.btnUseThisCard.Name = "btnUseThisCard";
            this.btnUseThisCard.Size = new System.Drawing.Size(105, 28);
            // 
            // btnCCClose
            // 
            this.btnCCClose.Text = "Close";
            this.btnCCClose.Click += new System.EventHandler(this.btnCCClose_Click);
            this.btnCCClose.Location = new System.Drawing.Point(120, 170);
            this.btnCCClose.Name = "btnCCClose";
            this.btnCCClose.Size = new System.Drawing.Size(105, 28);
            // 
            // frmClientPetCreditRefunds
            // 
            this.ClientSize = new System.Drawing.Size(630, 420);
            this.Controls.Add(this.pnlCC);
            this.Controls.Add(this.lblClient);
            this.Controls.Add(this.lblPet);
            this.Controls.Add(this.lblOption);
            this.Controls.Add(this.lblPayment);
            this.Controls.Add(this.lblGroup);
            this.Controls.Add(this.lblLanguage);
            this.Controls.Add(this.lblCustomer);
            this.Controls.Add(this.cboPets);
            this.Controls.Add(this.cboOption);
            this.Controls.Add(this.cmboPayment);
            this.Controls.Add(this.datCombo);
            this.Controls.Add(this.cmboLanguage);
            this.Controls.Add(this.lblCat0);
            this.Controls.Add(this.txtDiscounts0);
            this.Controls.Add(this.lblCat1);
            this.Controls.Add(this.txtDiscounts1);
            this.Controls.Add(this.lblCat2);
            this.Controls.Add(this.txtDiscounts2);
            this.Controls.Add(this.lblCat3);
            this.Controls.Add(this.txtDiscounts3);
            this.Controls.Add(this.lblCat4);
            this.Controls.Add(this.txtDiscounts4);
            this.Controls.Add(this.lblCat5);
            this.Controls.Add(this.txtDiscounts5);
            this.Controls.Add(this.lblCat6);
            this.Controls.Add(this.txtDiscounts6);
            this.Controls.Add(this.lblCat7);
            this.Controls.Add(this.txtDiscounts7);
            this.Controls.Add(this.lblCat8);
            this.Controls.Add(this.txtDiscounts8);
            this.Controls.Add(this.lblApply);
            this.Controls.Add(this.txtDiscount0);
            this.Controls.Add(this.cboDiscount);
            this.Controls.Add(this.btnApplyToAll);
            this.Controls.Add(this.lblReason);
            this.Controls.Add(this.txtDesc);
            this.Controls.Add(this.lblTID);
            this.Controls.Add(this.txtTID);
            this.Controls.Add(this.lblAmountCap);
            this.Controls.Add(this.lblDiscount);
            this.Controls.Add(this.lblTotalCap);
            this.Controls.Add(this.lblTax2);
            this.Controls.Add(this.chkRewards);
            this.Controls.Add(this.chkAutoPrint);
            this.Controls.Add(this.cmdPayment);
            this.Controls.Add(this.cmdBill);
            this.Controls.Add(this.btn2Close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmClientPetCreditRefunds";
            this.Text = "Credits and refunds";
            this.Load += new System.EventHandler(this.frmClientPetCreditRefunds_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmClientPetCreditRefunds_MouseDown);
            this.pnlCC.ResumeLayout(false);
            this.pnlCC.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblClient;
        private System.Windows.Forms.Label lblPet;
        private System.Windows.Forms.Label lblOption;
        private System.Windows.Forms.Label lblPayment;
        private System.Windows.Forms.Label lblGroup;
        private System.Windows.Forms.Label lblLanguage;
        private System.Windows.Forms.Label lblCustomer;
        private System.Windows.Forms.ComboBox cboPets;
        private System.Windows.Forms.ComboBox cboOption;
        private System.Windows.Forms.ComboBox cmboPayment;
        private System.Windows.Forms.ComboBox datCombo;
        private System.Windows.Forms.ComboBox cmboLanguage;
        private System.Windows.Forms.Label lblCat0;
        private System.Windows.Forms.TextBox txtDiscounts0;
        private System.Windows.Forms.Label lblCat1;
        private System.Windows.Forms.TextBox txtDiscounts1;
        private System.Windows.Forms.Label lblCat2;
        private System.Windows.Forms.TextBox txtDiscounts2;
        private System.Windows.Forms.Label lblCat3;
        private System.Windows.Forms.TextBox txtDiscounts3;
        private System.Windows.Forms.Label lblCat4;
        private System.Windows.Forms.TextBox txtDiscounts4;
        private System.Windows.Forms.Label lblCat5;
        private System.Windows.Forms.TextBox txtDiscounts5;
        private System.Windows.Forms.Label lblCat6;
        private System.Windows.Forms.TextBox txtDiscounts6;
        private System.Windows.Forms.Label lblCat7;
        private System.Windows.Forms.TextBox txtDiscounts7;
        private System.Windows.Forms.Label lblCat8;
        private System.Windows.Forms.TextBox txtDiscounts8;
        private System.Windows.Forms.Label lblApply;
        private System.Windows.Forms.TextBox txtDiscount0;
        private System.Windows.Forms.ComboBox cboDiscount;
        private System.Windows.Forms.Button btnApplyToAll;
        private System.Windows.Forms.Label lblReason;
        private System.Windows.Forms.TextBox txtDesc;
        private System.Windows.Forms.Label lblTID;
        private System.Windows.Forms.TextBox txtTID;
        private System.Windows.Forms.Label lblAmountCap;
        private System.Windows.Forms.Label lblDiscount;
        private System.Windows.Forms.Label lblTotalCap;
        private System.Windows.Forms.Label lblTax2;
        private System.Windows.Forms.CheckBox chkRewards;
        private System.Windows.Forms.CheckBox chkAutoPrint;
        private System.Windows.Forms.Button cmdPayment;
        private System.Windows.Forms.Button cmdBill;
        private System.Windows.Forms.Button btn2Close;
        private System.Windows.Forms.Panel pnlCC;
        private System.Windows.Forms.Label lbl_txtCreditCard;
        private System.Windows.Forms.TextBox txtCreditCard;
        private System.Windows.Forms.Label lbl_txtExpDate;
        private System.Windows.Forms.TextBox txtExpDate;
        private System.Windows.Forms.Label lbl_txtCVV;
        private System.Windows.Forms.TextBox txtCVV;
        private System.Windows.Forms.Label lbl_txtStreet;
        private System.Windows.Forms.TextBox txtStreet;
        private System.Windows.Forms.Label lbl_txtZip;
        private System.Windows.Forms.TextBox txtZip;
        private System.Windows.Forms.Button btnUseThisCard;
        private System.Windows.Forms.Button btnCCClose;
    }
}

/*
 * Sets positions, sizes, fonts, images and event handlers for the client profile controls, nesting
 * labels inside the balance panels. The refund and sticky-note panels start hidden.
 */
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Net.Mail;
using dalraNia;
using AuthorizeNet.Api.Contracts.V1;
using AuthorizeNet.Api.Controllers;
using AuthorizeNet.Api.Controllers.Bases;
using System.Deployment;
using System.Net.Http;
using calraVan;
using static dalraNia.Global;
using telerik = Telerik.WinControls.UI;

namespace Dallenex {
    public partial class frmClientProfile {
        /// <summary>
        /// Images are read from the form's resources using keys such as
        /// "pictureBox9.BackgroundImage".
        /// </summary>
        private void InitializeComponentPart4() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmClientProfile));
            txtHPhone.Location = new Point(131, 20);
            txtHPhone.Name = "txtHPhone";
            txtHPhone.Size = new Size(78, 26);
            txtHPhone.TabIndex = 142;
            txtHPhone.Tag = "";
            txtHPhone.KeyPress += txtHPhone_KeyPress;
            // 
            // txtCPhoneArea
            // 
            txtCPhoneArea.BackColor = SystemColors.MenuBar;
            txtCPhoneArea.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            txtCPhoneArea.Location = new Point(80, 49);
            txtCPhoneArea.Name = "txtCPhoneArea";
            txtCPhoneArea.Size = new Size(45, 26);
            txtCPhoneArea.TabIndex = 1419;
            txtCPhoneArea.Tag = "";
            txtCPhoneArea.KeyUp += txtCPhoneArea_KeyUp;
            // 
            // pictureBox9
            // 
            pictureBox9.BackColor = Color.Transparent;
            pictureBox9.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("pictureBox9.BackgroundImage")));
            pictureBox9.BackgroundImageLayout = ImageLayout.None;
            pictureBox9.Enabled = false;
            pictureBox9.ErrorImage = null;
            pictureBox9.InitialImage = null;
            pictureBox9.Location = new Point(14, 49);
            pictureBox9.Name = "pictureBox9";
            pictureBox9.Size = new Size(63, 26);
            pictureBox9.TabIndex = 70;
            pictureBox9.TabStop = false;
            //
            // pictureBox13
            // 
            pictureBox13.BackColor = Color.Transparent;
            pictureBox13.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("pictureBox13.BackgroundImage")));
            pictureBox13.BackgroundImageLayout = ImageLayout.None;
            pictureBox13.Enabled = false;
            pictureBox13.ErrorImage = null;
            pictureBox13.InitialImage = null;
            pictureBox13.Location = new Point(14, 135);
            pictureBox13.Name = "pictureBox13";
            pictureBox13.Size = new Size(63, 26);
            pictureBox13.TabIndex = 74;
            pictureBox13.TabStop = false;
            // 
            // txtHPhoneArea
            // 
            txtHPhoneArea.BackColor = SystemColors.MenuBar;
            txtHPhoneArea.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            txtHPhoneArea.Location = new Point(80, 19);
            txtHPhoneArea.Name = "txtHPhoneArea";
            txtHPhoneArea.Size = new Size(45, 26);
            txtHPhoneArea.TabIndex = 1418;
            txtHPhoneArea.Tag = "";
            txtHPhoneArea.KeyUp += txtHPhoneArea_KeyUp;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.BackColor = Color.Transparent;
            label6.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            label6.ForeColor = Color.White;
            label6.Image = ((System.Drawing.Image) (resources.GetObject("label6.Image")));
            label6.Location = new Point(26, 197);
            label6.Name = "label6";
            label6.Size = new Size(39, 15);
            label6.TabIndex = 86;
            label6.Text = "Email";
            // 
            // pictureBox14
            // 
            pictureBox14.BackColor = Color.Transparent;
            pictureBox14.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("pictureBox14.BackgroundImage")));
            pictureBox14.BackgroundImageLayout = ImageLayout.None;
            pictureBox14.Enabled = false;
            pictureBox14.ErrorImage = null;
            pictureBox14.InitialImage = null;
            pictureBox14.Location = new Point(15, 193);
            pictureBox14.Name = "pictureBox14";
            pictureBox14.Size = new Size(63, 26);
            pictureBox14.TabIndex = 75;
            pictureBox14.TabStop = false;
            // 
            // txtEmail
            // 
            txtEmail.BackColor = SystemColors.MenuBar;
            txtEmail.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            txtEmail.Location = new Point(81, 193);
            txtEmail.Name = "txtEmail";
            txtEmail.Size = new Size(129, 26);
            txtEmail.TabIndex = 145;
            txtEmail.Tag = "";
            txtEmail.Leave += txtEmail_Leave;
            // 
            // txtLName
            // 
            txtLName.BackColor = SystemColors.Menu;
            txtLName.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            txtLName.Location = new Point(248, 240);
            txtLName.Name = "txtLName";
            txtLName.Size = new Size(119, 26);
            txtLName.TabIndex = 62;
            // 
            // txtSecondOwner
            // 
            txtSecondOwner.BackColor = SystemColors.Menu;
            txtSecondOwner.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            txtSecondOwner.Location = new Point(248, 268);
            txtSecondOwner.Name = "txtSecondOwner";
            txtSecondOwner.Size = new Size(119, 26);
            txtSecondOwner.TabIndex = 63;
            // 
            // pictureBox12
            // 
            pictureBox12.BackColor = Color.Transparent;
            pictureBox12.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("pictureBox12.BackgroundImage")));
            pictureBox12.BackgroundImageLayout = ImageLayout.None;
            pictureBox12.Enabled = false;
            pictureBox12.ErrorImage = null;
            pictureBox12.InitialImage = null;
            pictureBox12.Location = new Point(182, 212);
            pictureBox12.Name = "pictureBox12";
            pictureBox12.Size = new Size(64, 26);
            pictureBox12.TabIndex = 1431;
            pictureBox12.TabStop = false;
            // 
            // txtCustomerID
            // 
            txtCustomerID.BackColor = SystemColors.Menu;
            txtCustomerID.Enabled = false;
            txtCustomerID.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            txtCustomerID.Location = new Point(317, 184);
            txtCustomerID.Name = "txtCustomerID";
            txtCustomerID.Size = new Size(50, 26);
            txtCustomerID.TabIndex = 64;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = Color.Transparent;
            label4.Font = new Font("Microsoft Sans Serif", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            label4.ForeColor = Color.MidnightBlue;
            label4.Location = new Point(58, 148);
            label4.Name = "label4";
            label4.Size = new Size(158, 20);
            label4.TabIndex = 65;
            label4.Text = "Client Information";
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.BackColor = Color.Transparent;
            label44.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            label44.ForeColor = Color.White;
            label44.Image = ((System.Drawing.Image) (resources.GetObject("label44.Image")));
            label44.Location = new Point(185, 272);
            label44.Name = "label44";
            label44.Size = new Size(57, 15);
            label44.TabIndex = 1436;
            label44.Text = "S. Owner";
            // 
            // lblSaved
            // 
            lblSaved.AutoSize = true;
            lblSaved.BackColor = Color.Transparent;
            lblSaved.Font = new Font("Microsoft Sans Serif", 9F);
            lblSaved.ForeColor = Color.MidnightBlue;
            lblSaved.Location = new Point(387, 609);
            lblSaved.Name = "lblSaved";
            lblSaved.Size = new Size(19, 15);
            lblSaved.TabIndex = 1266;
            lblSaved.Text = "....";
            //
            // btnFinancial
            // 
            btnFinancial.BackColor = Color.Transparent;
            btnFinancial.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("btnFinancial.BackgroundImage")));
            btnFinancial.BackgroundImageLayout = ImageLayout.None;
            btnFinancial.Cursor = Cursors.Hand;
            btnFinancial.FlatAppearance.BorderSize = 0;
            btnFinancial.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnFinancial.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnFinancial.FlatStyle = FlatStyle.Flat;
            btnFinancial.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            btnFinancial.ForeColor = SystemColors.Control;
            btnFinancial.Location = new Point(128, 604);
            btnFinancial.Name = "btnFinancial";
            btnFinancial.Size = new Size(85, 26);
            btnFinancial.TabIndex = 156;
            btnFinancial.Text = "Financial";
            btnFinancial.UseVisualStyleBackColor = false;
            btnFinancial.Click += btnFinancial_Click;
            // 
            // pictureBox15
            // 
            pictureBox15.BackColor = Color.Transparent;
            pictureBox15.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("pictureBox15.BackgroundImage")));
            pictureBox15.BackgroundImageLayout = ImageLayout.None;
            pictureBox15.Enabled = false;
            pictureBox15.ErrorImage = null;
            pictureBox15.InitialImage = null;
            pictureBox15.Location = new Point(182, 268);
            pictureBox15.Name = "pictureBox15";
            pictureBox15.Size = new Size(64, 26);
            pictureBox15.TabIndex = 1435;
            pictureBox15.TabStop = false;
            // 
            // btnRefunds
            // 
            btnRefunds.BackColor = Color.Transparent;
            btnRefunds.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("btnRefunds.BackgroundImage")));
            btnRefunds.BackgroundImageLayout = ImageLayout.None;
            btnRefunds.Cursor = Cursors.Hand;
            btnRefunds.FlatAppearance.BorderSize = 0;
            btnRefunds.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnRefunds.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnRefunds.FlatStyle = FlatStyle.Flat;
            btnRefunds.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            btnRefunds.ForeColor = SystemColors.Control;
            btnRefunds.Location = new Point(302, 632);
            btnRefunds.Name = "btnRefunds";
            btnRefunds.Size = new Size(85, 26);
            btnRefunds.TabIndex = 157;
            btnRefunds.Text = "Refund";
            btnRefunds.UseVisualStyleBackColor = false;
            btnRefunds.Click += btnRefunds_Click;
            // 
            // pictureBox16
            // 
            pictureBox16.BackColor = Color.Transparent;
            pictureBox16.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("pictureBox16.BackgroundImage")));
            pictureBox16.BackgroundImageLayout = ImageLayout.None;
            pictureBox16.Enabled = false;
            pictureBox16.ErrorImage = null;
            pictureBox16.InitialImage = null;
            pictureBox16.Location = new Point(182, 240);
            pictureBox16.Name = "pictureBox16";
            pictureBox16.Size = new Size(64, 26);
            pictureBox16.TabIndex = 1433;
            pictureBox16.TabStop = false;
            // 
            // btnRetail
            // 
            btnRetail.BackColor = Color.Transparent;
            btnRetail.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("btnRetail.BackgroundImage")));
            btnRetail.BackgroundImageLayout = ImageLayout.None;
            btnRetail.Cursor = Cursors.Hand;
            btnRetail.FlatAppearance.BorderSize = 0;
            btnRetail.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnRetail.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnRetail.FlatStyle = FlatStyle.Flat;
            btnRetail.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            btnRetail.ForeColor = SystemColors.Control;
            btnRetail.Location = new Point(128, 632);
            btnRetail.Name = "btnRetail";
            btnRetail.Size = new Size(85, 26);
            btnRetail.TabIndex = 158;
            btnRetail.Text = "Retail";
            btnRetail.UseVisualStyleBackColor = false;
            btnRetail.Click += btnRetail_Click;
            //
            // lblDesceased
            // 
            lblDesceased.AutoSize = true;
            lblDesceased.BackColor = Color.Black;
            lblDesceased.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Underline, GraphicsUnit.Point, ((byte) (0)));
            lblDesceased.ForeColor = Color.White;
            lblDesceased.Location = new Point(167, 165);
            lblDesceased.Name = "lblDesceased";
            lblDesceased.Size = new Size(133, 15);
            lblDesceased.TabIndex = 1316;
            lblDesceased.Text = "Pet deceased 10/10/17";
            lblDesceased.Click += lblDesceased_Click;
            // 
            // btnPrivate
            // 
            btnPrivate.BackColor = Color.Transparent;
            btnPrivate.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("btnPrivate.BackgroundImage")));
            btnPrivate.BackgroundImageLayout = ImageLayout.None;
            btnPrivate.Cursor = Cursors.Hand;
            btnPrivate.FlatAppearance.BorderSize = 0;
            btnPrivate.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnPrivate.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnPrivate.FlatStyle = FlatStyle.Flat;
            btnPrivate.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            btnPrivate.ForeColor = SystemColors.Control;
            btnPrivate.Location = new Point(215, 604);
            btnPrivate.Name = "btnPrivate";
            btnPrivate.Size = new Size(85, 26);
            btnPrivate.TabIndex = 159;
            btnPrivate.Text = "Private";
            btnPrivate.UseVisualStyleBackColor = false;
            btnPrivate.Click += btnPrivate_Click;
            // 
            // btnClientSave
            // 
            btnClientSave.BackColor = Color.Transparent;
            btnClientSave.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("btnClientSave.BackgroundImage")));
            btnClientSave.BackgroundImageLayout = ImageLayout.None;
            btnClientSave.Cursor = Cursors.Hand;
            btnClientSave.FlatAppearance.BorderSize = 0;
            btnClientSave.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnClientSave.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnClientSave.FlatStyle = FlatStyle.Flat;
            btnClientSave.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            btnClientSave.ForeColor = SystemColors.Control;
            btnClientSave.Location = new Point(302, 604);
            btnClientSave.Name = "btnClientSave";
            btnClientSave.Size = new Size(86, 26);
            btnClientSave.TabIndex = 160;
            btnClientSave.Text = "Save";
            btnClientSave.UseVisualStyleBackColor = false;
            btnClientSave.Click += btnClientSave_Click;
            // 
            // btnESign
            // 
            btnESign.Location = new Point(84, 154);
            btnESign.Name = "btnESign";
            btnESign.Size = new Size(60, 25);
            btnESign.TabIndex = 1323;
            btnESign.Text = "Signature";
            btnESign.UseVisualStyleBackColor = true;
            btnESign.Click += btnESign_Click;
            // 
            // btnCredits
            // 
            btnCredits.BackColor = Color.Transparent;
            btnCredits.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("btnCredits.BackgroundImage")));
            btnCredits.BackgroundImageLayout = ImageLayout.None;
            btnCredits.Cursor = Cursors.Hand;
            btnCredits.FlatAppearance.BorderSize = 0;
            btnCredits.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnCredits.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnCredits.FlatStyle = FlatStyle.Flat;
            btnCredits.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            btnCredits.ForeColor = SystemColors.Control;
            btnCredits.Location = new Point(215, 632);
            btnCredits.Name = "btnCredits";
            btnCredits.Size = new Size(85, 26);
            btnCredits.TabIndex = 161;
            btnCredits.Text = "Credit";
            btnCredits.UseVisualStyleBackColor = false;
            btnCredits.Click += btnCredits_Click;
            // 
            // panelClientStatus
            // 
            panelClientStatus.BackColor = Color.Red;
            panelClientStatus.BorderStyle = BorderStyle.FixedSingle;
            panelClientStatus.Controls.Add(labelClientStatus);
            panelClientStatus.Cursor = Cursors.Hand;
            panelClientStatus.Location = new Point(244, 485);
            panelClientStatus.Name = "panelClientStatus";
            panelClientStatus.Size = new Size(174, 15);
            panelClientStatus.TabIndex = 1319;
            // 
            // labelClientStatus
            // 
            labelClientStatus.AutoSize = true;
            labelClientStatus.BackColor = Color.Transparent;
            labelClientStatus.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte) (0)));
            labelClientStatus.ForeColor = Color.White;
            labelClientStatus.Location = new Point(46, -2);
            labelClientStatus.Name = "labelClientStatus";
            labelClientStatus.Size = new Size(37, 13);
            labelClientStatus.TabIndex = 1316;
            labelClientStatus.Text = "Status";
            // 
            // Cleint_PictureBox
            // 
            Cleint_PictureBox.BackColor = Color.Transparent;
            Cleint_PictureBox.BackgroundImage = Properties.Resources.Client_Icon;
            Cleint_PictureBox.BackgroundImageLayout = ImageLayout.Stretch;
            Cleint_PictureBox.Cursor = Cursors.Hand;
            Cleint_PictureBox.Location = new Point(24, 188);
            Cleint_PictureBox.Name = "Cleint_PictureBox";
            Cleint_PictureBox.Size = new Size(148, 102);
            Cleint_PictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            Cleint_PictureBox.TabIndex = 960;
            Cleint_PictureBox.TabStop = false;
            Cleint_PictureBox.Click += Cleint_PictureBox_Click;
            Cleint_PictureBox.MouseEnter += Cleint_PictureBox_MouseEnter;
            // 
            // DatCboStatus
            // 
            DatCboStatus.BackColor = SystemColors.MenuBar;
            DatCboStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            DatCboStatus.FormattingEnabled = true;
            DatCboStatus.Location = new Point(246, 500);
            DatCboStatus.Name = "DatCboStatus";
            DatCboStatus.Size = new Size(172, 21);
            DatCboStatus.TabIndex = 1320;
            DatCboStatus.SelectedValueChanged += DatCboStatus_SelectedValueChanged;
            // 
            // btnTransction
            // 
            btnTransction.BackColor = Color.Transparent;
            btnTransction.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("btnTransction.BackgroundImage")));
            btnTransction.BackgroundImageLayout = ImageLayout.None;
            btnTransction.Cursor = Cursors.Hand;
            btnTransction.FlatAppearance.BorderSize = 0;
            btnTransction.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnTransction.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnTransction.FlatStyle = FlatStyle.Flat;
            btnTransction.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            btnTransction.ForeColor = Color.White;
            btnTransction.Location = new Point(38, 604);
            btnTransction.Name = "btnTransction";
            btnTransction.Size = new Size(88, 55);
            btnTransction.TabIndex = 969;
            btnTransction.Text = " Transaction";
            btnTransction.UseVisualStyleBackColor = false;
            btnTransction.Click += btnTransction_Click;
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.BackColor = Color.Transparent;
            label27.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            label27.ForeColor = Color.MidnightBlue;
            label27.Location = new Point(385, 194);
            label27.Name = "label27";
            label27.Size = new Size(36, 14);
            label27.TabIndex = 1265;
            label27.Text = "Sticky";
            // 
            // panel4
            // 
            panel4.BackColor = Color.Transparent;
            panel4.BorderStyle = BorderStyle.FixedSingle;
            panel4.Controls.Add(lblCustomerFileCreated);
            panel4.Controls.Add(panelOwes);
            panel4.Controls.Add(panelCedits);
            panel4.Controls.Add(panelDeposit);
            panel4.Controls.Add(lblBoard);
            panel4.Controls.Add(lblVisits);
            panel4.Controls.Add(lblCancel);
            panel4.Controls.Add(lblGroom);
            panel4.Controls.Add(lblCancelName);
            panel4.Controls.Add(lblGroomShow);
            panel4.Controls.Add(lblBoardShow);
            panel4.Controls.Add(lblReferrals);
            panel4.Controls.Add(lblRewards);
            panel4.Controls.Add(lblNoVisits);
            panel4.Controls.Add(lblReferralsName);
            panel4.Controls.Add(lblRewardsName);
            panel4.Location = new Point(243, 296);
            panel4.Name = "panel4";
            panel4.Size = new Size(177, 188);
            panel4.TabIndex = 1315;
            // 
            // lblCustomerFileCreated
            // 
            lblCustomerFileCreated.AutoSize = true;
            lblCustomerFileCreated.BackColor = Color.Transparent;
            lblCustomerFileCreated.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte) (0)));
            lblCustomerFileCreated.ForeColor = Color.MidnightBlue;
            lblCustomerFileCreated.Location = new Point(2, 171);
            lblCustomerFileCreated.Name = "lblCustomerFileCreated";
            lblCustomerFileCreated.Size = new Size(63, 13);
            lblCustomerFileCreated.TabIndex = 1323;
            lblCustomerFileCreated.Text = "File Created";
            // 
            // panelOwes
            // 
            panelOwes.BackColor = Color.Red;
            panelOwes.BorderStyle = BorderStyle.FixedSingle;
            panelOwes.Controls.Add(label53);
            panelOwes.Controls.Add(lblOwes);
            panelOwes.Cursor = Cursors.Hand;
            panelOwes.Location = new Point(1, 110);
            panelOwes.Name = "panelOwes";
            panelOwes.Size = new Size(172, 18);
            panelOwes.TabIndex = 1318;
            panelOwes.Click += panelOwes_Click;
            // 
            // label53
            // 
            label53.AutoSize = true;
            label53.BackColor = Color.Transparent;
            label53.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte) (0)));
            label53.ForeColor = Color.White;
            label53.Location = new Point(1, -2);
            label53.Name = "label53";
            label53.Size = new Size(34, 13);
            label53.TabIndex = 1316;
            label53.Text = "Owes";
            label53.Click += panelOwes_Click;
            // 
            // lblOwes
            // 
            lblOwes.AutoSize = true;
            lblOwes.BackColor = Color.Transparent;
            lblOwes.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte) (0)));
            lblOwes.ForeColor = Color.White;
            lblOwes.Location = new Point(101, -2);
            lblOwes.Name = "lblOwes";
            lblOwes.Size = new Size(13, 13);
            lblOwes.TabIndex = 1271;
            lblOwes.Text = "0";
            lblOwes.Click += panelOwes_Click;
            // 
            // panelCedits
            // 
            panelCedits.BackColor = Color.Gold;
            panelCedits.BorderStyle = BorderStyle.FixedSingle;
            panelCedits.Controls.Add(label56);
            panelCedits.Controls.Add(lblCredit);
            panelCedits.Cursor = Cursors.Hand;
            panelCedits.Location = new Point(1, 150);
            panelCedits.Name = "panelCedits";
            panelCedits.Size = new Size(172, 18);
            panelCedits.TabIndex = 1319;
            panelCedits.Click += panelCedits_Click;
            // 
            // label56
            // 
            label56.AutoSize = true;
            label56.BackColor = Color.Transparent;
            label56.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte) (0)));
            label56.ForeColor = Color.MidnightBlue;
            label56.Location = new Point(1, -2);
            label56.Name = "label56";
            label56.Size = new Size(39, 13);
            label56.TabIndex = 1316;
            label56.Text = "Credits";
            label56.Click += label56_Click;
            // 
            // lblCredit
            // 
            lblCredit.AutoSize = true;
            lblCredit.BackColor = Color.Transparent;
            lblCredit.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte) (0)));
            lblCredit.ForeColor = Color.MidnightBlue;
            lblCredit.Location = new Point(101, -2);
            lblCredit.Name = "lblCredit";
            lblCredit.Size = new Size(13, 13);
            lblCredit.TabIndex = 1271;
            lblCredit.Text = "0";
            // 
            // panelDeposit
            // 
            panelDeposit.BackColor = Color.Gold;
            panelDeposit.BorderStyle = BorderStyle.FixedSingle;
            panelDeposit.Controls.Add(lblDepositLabel);
            panelDeposit.Controls.Add(lblDeposit);
            panelDeposit.Cursor = Cursors.Hand;
            panelDeposit.Location = new Point(1, 130);
            panelDeposit.Name = "panelDeposit";
            panelDeposit.Size = new Size(172, 18);
            panelDeposit.TabIndex = 1319;
            panelDeposit.Click += panelDeposit_Click;
            // 
            // lblDepositLabel
            // 
            lblDepositLabel.AutoSize = true;
            lblDepositLabel.BackColor = Color.Transparent;
            lblDepositLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte) (0)));
            lblDepositLabel.ForeColor = Color.MidnightBlue;
            lblDepositLabel.Location = new Point(1, -2);
            lblDepositLabel.Name = "lblDepositLabel";
            lblDepositLabel.Size = new Size(48, 13);
            lblDepositLabel.TabIndex = 1316;
            lblDepositLabel.Text = "Deposits";
            lblDepositLabel.Click += lblDepositLabel_Click;
            // 
            // lblDeposit
            // 
            lblDeposit.AutoSize = true;
            lblDeposit.BackColor = Color.Transparent;
            lblDeposit.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte) (0)));
            lblDeposit.ForeColor = Color.MidnightBlue;
            lblDeposit.Location = new Point(101, -2);
            lblDeposit.Name = "lblDeposit";
            lblDeposit.Size = new Size(13, 13);
            lblDeposit.TabIndex = 1271;
            lblDeposit.Text = "0";
            lblDeposit.Click += lblDeposit_Click;
            // 
            // lblBoard
            // 
            lblBoard.AutoSize = true;
            lblBoard.BackColor = Color.Transparent;
            lblBoard.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte) (0)));
            lblBoard.ForeColor = Color.MidnightBlue;
            lblBoard.Location = new Point(118, 56);
            lblBoard.Name = "lblBoard";
            lblBoard.Size = new Size(13, 13);
            lblBoard.TabIndex = 1322;
            lblBoard.Text = "0";
            // 
            // lblVisits
            // 
            lblVisits.AutoSize = true;
            lblVisits.BackColor = Color.Transparent;
            lblVisits.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte) (0)));
            lblVisits.ForeColor = Color.MidnightBlue;
            lblVisits.Location = new Point(118, 38);
            lblVisits.Name = "lblVisits";
            lblVisits.Size = new Size(13, 13);
            lblVisits.TabIndex = 1321;
            lblVisits.Text = "0";
            // 
            // lblCancel
            // 
            lblCancel.AutoSize = true;
            lblCancel.BackColor = Color.Transparent;
            lblCancel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte) (0)));
            lblCancel.ForeColor = Color.MidnightBlue;
            lblCancel.Location = new Point(118, 92);
            lblCancel.Name = "lblCancel";
            lblCancel.Size = new Size(13, 13);
            lblCancel.TabIndex = 1320;
            lblCancel.Text = "0";
            // 
            // lblGroom
            // 
            lblGroom.AutoSize = true;
            lblGroom.BackColor = Color.Transparent;
            lblGroom.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte) (0)));
            lblGroom.ForeColor = Color.MidnightBlue;
            lblGroom.Location = new Point(118, 74);
            lblGroom.Name = "lblGroom";
            lblGroom.Size = new Size(13, 13);
            lblGroom.TabIndex = 1319;
            lblGroom.Text = "0";
            // 
            // lblCancelName
            // 
            lblCancelName.AutoSize = true;
            lblCancelName.BackColor = Color.Transparent;
            lblCancelName.Cursor = Cursors.Hand;
            lblCancelName.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte) (0)));
            lblCancelName.ForeColor = Color.MidnightBlue;
            lblCancelName.Location = new Point(2, 92);
            lblCancelName.Name = "lblCancelName";
            lblCancelName.Size = new Size(70, 13);
            lblCancelName.TabIndex = 1317;
            lblCancelName.Text = "Cancellations";
            // 
            // lblGroomShow
            // 
            lblGroomShow.AutoSize = true;
            lblGroomShow.BackColor = Color.Transparent;
            lblGroomShow.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte) (0)));
            lblGroomShow.ForeColor = Color.MidnightBlue;
            lblGroomShow.Location = new Point(2, 74);
            lblGroomShow.Name = "lblGroomShow";
            lblGroomShow.Size = new Size(90, 13);
            lblGroomShow.TabIndex = 1316;
            lblGroomShow.Text = "Groom No Shows";
            // 
            // lblBoardShow
            // 
            lblBoardShow.AutoSize = true;
            lblBoardShow.BackColor = Color.Transparent;
            lblBoardShow.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte) (0)));
            lblBoardShow.ForeColor = Color.MidnightBlue;
            lblBoardShow.Location = new Point(2, 56);
            lblBoardShow.Name = "lblBoardShow";
            lblBoardShow.Size = new Size(87, 13);
            lblBoardShow.TabIndex = 1315;
            lblBoardShow.Text = "Board No Shows";
            // 
            // lblReferrals
            // 
            lblReferrals.AutoSize = true;
            lblReferrals.BackColor = Color.Transparent;
            lblReferrals.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte) (0)));
            lblReferrals.ForeColor = Color.MidnightBlue;
            lblReferrals.Location = new Point(118, 20);
            lblReferrals.Name = "lblReferrals";
            lblReferrals.Size = new Size(13, 13);
            lblReferrals.TabIndex = 1271;
            lblReferrals.Text = "0";
            // 
            // lblRewards
            // 
            lblRewards.AutoSize = true;
            lblRewards.BackColor = Color.Transparent;
            lblRewards.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte) (0)));
            lblRewards.ForeColor = Color.MidnightBlue;
            lblRewards.Location = new Point(118, 2);
            lblRewards.Name = "lblRewards";
            lblRewards.Size = new Size(13, 13);
            lblRewards.TabIndex = 1270;
            lblRewards.Text = "0";
            // 
            // lblNoVisits
            // 
            lblNoVisits.AutoSize = true;
            lblNoVisits.BackColor = Color.Transparent;
            lblNoVisits.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte) (0)));
            lblNoVisits.ForeColor = Color.MidnightBlue;
            lblNoVisits.Location = new Point(2, 38);
            lblNoVisits.Name = "lblNoVisits";
            lblNoVisits.Size = new Size(62, 13);
            lblNoVisits.TabIndex = 1302;
            lblNoVisits.Text = "No. of visits";
            // 
            // lblReferralsName
            // 
            lblReferralsName.AutoSize = true;
            lblReferralsName.BackColor = Color.Transparent;
            lblReferralsName.Cursor = Cursors.Hand;
            lblReferralsName.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte) (0)));
            lblReferralsName.ForeColor = Color.MidnightBlue;
            lblReferralsName.Location = new Point(2, 20);
            lblReferralsName.Name = "lblReferralsName";
            lblReferralsName.Size = new Size(49, 13);
            lblReferralsName.TabIndex = 1301;
            lblReferralsName.Text = "Referrals";
            lblReferralsName.Click += lblReferralsName_Click;
            // 
            // lblRewardsName
            // 
            lblRewardsName.AutoSize = true;
            lblRewardsName.BackColor = Color.Transparent;
            lblRewardsName.Cursor = Cursors.Hand;
            lblRewardsName.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte) (0)));
            lblRewardsName.ForeColor = Color.MidnightBlue;
            lblRewardsName.Location = new Point(2, 2);
            lblRewardsName.Name = "lblRewardsName";
            lblRewardsName.Size = new Size(49, 13);
            lblRewardsName.TabIndex = 985;
            lblRewardsName.Text = "Rewards";
            lblRewardsName.Click += lblRewardsName_Click;
            // 
            // btnCustomerSticky
            // 
            btnCustomerSticky.BackColor = Color.Transparent;
            btnCustomerSticky.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("btnCustomerSticky.BackgroundImage")));
            btnCustomerSticky.BackgroundImageLayout = ImageLayout.None;
            btnCustomerSticky.Cursor = Cursors.Hand;
            btnCustomerSticky.FlatAppearance.BorderSize = 0;
            btnCustomerSticky.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnCustomerSticky.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnCustomerSticky.FlatStyle = FlatStyle.Flat;
            btnCustomerSticky.Location = new Point(392, 167);
            btnCustomerSticky.Name = "btnCustomerSticky";
            btnCustomerSticky.Size = new Size(19, 19);
            btnCustomerSticky.TabIndex = 1319;
            btnCustomerSticky.UseVisualStyleBackColor = false;
            btnCustomerSticky.Click += btnCustomerSticky_Click;
            // 
            // PictureBoxLeftImage
            // 
            PictureBoxLeftImage.BackColor = Color.Transparent;
            PictureBoxLeftImage.BackgroundImageLayout = ImageLayout.None;
            PictureBoxLeftImage.Enabled = false;
            PictureBoxLeftImage.ErrorImage = null;
            PictureBoxLeftImage.Location = new Point(20, 184);
            PictureBoxLeftImage.Name = "PictureBoxLeftImage";
            PictureBoxLeftImage.Size = new Size(155, 110);
            PictureBoxLeftImage.TabIndex = 8;
            PictureBoxLeftImage.TabStop = false;
            // 
            // lblDeceasedBack
            // 
            lblDeceasedBack.AutoSize = true;
            lblDeceasedBack.BackColor = Color.Black;
            lblDeceasedBack.Font = new Font("Microsoft Sans Serif", 20.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            lblDeceasedBack.ForeColor = Color.White;
            lblDeceasedBack.Location = new Point(638, 325);
            lblDeceasedBack.Name = "lblDeceasedBack";
            lblDeceasedBack.Size = new Size(376, 31);
            lblDeceasedBack.TabIndex = 984;
            lblDeceasedBack.Text = "Deceased since 19/08/2018";
            // 
            // btnDocument
            // 
            btnDocument.BackColor = Color.Transparent;
            btnDocument.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("btnDocument.BackgroundImage")));
            btnDocument.BackgroundImageLayout = ImageLayout.None;
            btnDocument.Cursor = Cursors.Hand;
            btnDocument.FlatAppearance.BorderSize = 0;
            btnDocument.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnDocument.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnDocument.FlatStyle = FlatStyle.Flat;
            btnDocument.Location = new Point(394, 209);
            btnDocument.Name = "btnDocument";
            btnDocument.Size = new Size(19, 19);
            btnDocument.TabIndex = 1444;
            btnDocument.UseVisualStyleBackColor = false;
            btnDocument.Click += btnDocument_Click;
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.BackColor = Color.Transparent;
            label22.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            label22.ForeColor = Color.MidnightBlue;
            label22.Location = new Point(377, 231);
            label22.Name = "label22";
            label22.Size = new Size(55, 14);
            label22.TabIndex = 1443;
            label22.Text = "Document";
            // 
            // btnContract
            // 
            btnContract.BackColor = Color.Transparent;
            btnContract.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("btnContract.BackgroundImage")));
            btnContract.BackgroundImageLayout = ImageLayout.None;
            btnContract.Cursor = Cursors.Hand;
            btnContract.FlatAppearance.BorderSize = 0;
            btnContract.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnContract.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnContract.FlatStyle = FlatStyle.Flat;
            btnContract.Location = new Point(21, 10);
            btnContract.Name = "btnContract";
            btnContract.Size = new Size(19, 19);
            btnContract.TabIndex = 1447;
            btnContract.UseVisualStyleBackColor = false;
            btnContract.Click += btnContract_Click;
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.BackColor = Color.Transparent;
            label38.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            label38.ForeColor = Color.MidnightBlue;
            label38.Location = new Point(6, 32);
            label38.Name = "label38";
            label38.Size = new Size(48, 14);
            label38.TabIndex = 1446;
            label38.Text = "Contract";
            // 
            // pnlcontract
            // 
            pnlcontract.BackColor = Color.Transparent;
            pnlcontract.Controls.Add(btnContract);
            pnlcontract.Controls.Add(label38);
            pnlcontract.Location = new Point(373, 245);
            pnlcontract.Name = "pnlcontract";
            pnlcontract.Size = new Size(56, 49);
            pnlcontract.TabIndex = 1448;
            // 
            // panelrefung
            // 
            panelrefung.BackColor = Color.SkyBlue;
            panelrefung.BorderStyle = BorderStyle.FixedSingle;
            panelrefung.Controls.Add(btnRca);
            panelrefung.Controls.Add(button8);
            panelrefung.Controls.Add(btnRhtl);
            panelrefung.Controls.Add(btnRath);
            panelrefung.Location = new Point(299, 506);
            panelrefung.Name = "panelrefung";
            panelrefung.Size = new Size(124, 100);
            panelrefung.TabIndex = 1449;
            panelrefung.Visible = false;
            // 
            // btnRca
            // 
            btnRca.BackColor = Color.Transparent;
            btnRca.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("btnRca.BackgroundImage")));
            btnRca.BackgroundImageLayout = ImageLayout.None;
            btnRca.Cursor = Cursors.Hand;
            btnRca.FlatAppearance.BorderSize = 0;
            btnRca.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnRca.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnRca.FlatStyle = FlatStyle.Flat;
            btnRca.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            btnRca.ForeColor = Color.White;
            btnRca.Location = new Point(3, 65);
            btnRca.Name = "btnRca";
            btnRca.Size = new Size(85, 26);
            btnRca.TabIndex = 1265;
            btnRca.Text = "Cash. Ref";
            btnRca.UseVisualStyleBackColor = false;
            btnRca.Click += btnRca_Click;
            // 
            // button8
            // 
            button8.BackColor = Color.Transparent;
            button8.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("button8.BackgroundImage")));
            button8.BackgroundImageLayout = ImageLayout.None;
            button8.FlatAppearance.BorderSize = 0;
            button8.FlatAppearance.MouseDownBackColor = Color.Transparent;
            button8.FlatAppearance.MouseOverBackColor = Color.Transparent;
            button8.FlatStyle = FlatStyle.Flat;
            button8.Location = new Point(95, 63);
            button8.Name = "button8";
            button8.Size = new Size(25, 25);
            button8.TabIndex = 1264;
            button8.UseVisualStyleBackColor = false;
            button8.Click += button8_Click;
            // 
            // btnRhtl
            // 
            btnRhtl.BackColor = Color.Transparent;
            btnRhtl.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("btnRhtl.BackgroundImage")));
            btnRhtl.BackgroundImageLayout = ImageLayout.Stretch;
            btnRhtl.Cursor = Cursors.Hand;
            btnRhtl.FlatAppearance.BorderSize = 0;
            btnRhtl.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnRhtl.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnRhtl.FlatStyle = FlatStyle.Flat;
            btnRhtl.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            btnRhtl.ForeColor = Color.White;
            btnRhtl.Location = new Point(3, 35);
            btnRhtl.Name = "btnRhtl";
            btnRhtl.Size = new Size(108, 26);
            btnRhtl.TabIndex = 970;
            btnRhtl.Text = "Heart. Refund";
            btnRhtl.UseVisualStyleBackColor = false;
            btnRhtl.Click += btnRhtl_Click;
            // 
            // btnRath
            // 
            btnRath.BackColor = Color.Transparent;
            btnRath.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("btnRath.BackgroundImage")));
            btnRath.BackgroundImageLayout = ImageLayout.Stretch;
            btnRath.Cursor = Cursors.Hand;
            btnRath.FlatAppearance.BorderSize = 0;
            btnRath.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnRath.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnRath.FlatStyle = FlatStyle.Flat;
            btnRath.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            btnRath.ForeColor = Color.White;
            btnRath.Location = new Point(3, 6);
            btnRath.Name = "btnRath";
            btnRath.Size = new Size(108, 26);
            btnRath.TabIndex = 969;
            btnRath.Text = "Auth. Refund";
            btnRath.UseVisualStyleBackColor = false;
            btnRath.Click += btnRath_Click;
            // 
            // cStickyLine
            // 
            cStickyLine.BackColor = Color.Gold;
            cStickyLine.BorderStyle = BorderStyle.Fixed3D;
            cStickyLine.Controls.Add(lblCDate);
            cStickyLine.Controls.Add(txtStickyLine4);
            cStickyLine.Controls.Add(panel8);
            cStickyLine.Controls.Add(panel7);
            cStickyLine.Controls.Add(panel6);
            cStickyLine.Controls.Add(panel11);
            cStickyLine.Controls.Add(txtStickyLine3);
            cStickyLine.Controls.Add(txtStickyLine2);
            cStickyLine.Controls.Add(txtStickyLine1);
            cStickyLine.Controls.Add(btnCstickyAdd);
            cStickyLine.Controls.Add(btnCDel);
            cStickyLine.Controls.Add(btnClosePanel1);
            cStickyLine.Location = new Point(24, 172);
            cStickyLine.MaximumSize = new Size(332, 321);
            cStickyLine.MinimumSize = new Size(332, 321);
            cStickyLine.Name = "cStickyLine";
            cStickyLine.Size = new Size(332, 321);
            cStickyLine.TabIndex = 1451;
            cStickyLine.Visible = false;
            cStickyLine.MouseDown += cStickyLine_MouseDown;
            cStickyLine.MouseMove += cStickyLine_MouseMove;
            cStickyLine.MouseUp += cStickyLine_MouseUp;
            // 
            // lblCDate
            // 
            lblCDate.AutoSize = true;
            lblCDate.BackColor = Color.Transparent;
            lblCDate.ForeColor = Color.Gray;
            lblCDate.Location = new Point(104, 301);
            lblCDate.Name = "lblCDate";
            lblCDate.Size = new Size(30, 13);
            lblCDate.TabIndex = 1335;
            lblCDate.Text = "Date";
            // 
            // txtStickyLine4
            // 
            txtStickyLine4.BackColor = Color.Gold;
            txtStickyLine4.BorderStyle = BorderStyle.None;
            txtStickyLine4.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            txtStickyLine4.Location = new Point(8, 252);
            txtStickyLine4.Name = "txtStickyLine4";
            txtStickyLine4.ScrollBars = RichTextBoxScrollBars.None;
            txtStickyLine4.Size = new Size(315, 42);
            txtStickyLine4.TabIndex = 1318;
            txtStickyLine4.Text = "";
            // 
            // panel8
            // 
            panel8.BackColor = SystemColors.ControlLight;
            panel8.BorderStyle = BorderStyle.FixedSingle;
            panel8.Location = new Point(11, 250);
            panel8.Name = "panel8";
            panel8.Size = new Size(315, 1);
            panel8.TabIndex = 1317;
            // 
            // panel7
            // 
            panel7.BackColor = SystemColors.ControlLight;
            panel7.BorderStyle = BorderStyle.FixedSingle;
            panel7.Location = new Point(10, 38);
            panel7.Name = "panel7";
            panel7.Size = new Size(315, 1);
            panel7.TabIndex = 1317;
            // 
            // panel6
            // 
            panel6.BackColor = SystemColors.ControlLight;
            panel6.BorderStyle = BorderStyle.FixedSingle;
            panel6.Location = new Point(12, 179);
            panel6.Name = "panel6";
            panel6.Size = new Size(315, 1);
            panel6.TabIndex = 1309;
            // 
            // panel11
            // 
            panel11.BackColor = SystemColors.ControlLight;
            panel11.BorderStyle = BorderStyle.FixedSingle;
            panel11.Location = new Point(12, 102);
            panel11.Name = "panel11";
            panel11.Size = new Size(315, 1);
            panel11.TabIndex = 1308;
            // 
            // txtStickyLine3
            // 
            txtStickyLine3.BackColor = Color.Gold;
        }
    }
}

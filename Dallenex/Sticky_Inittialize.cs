/*
 * Lays out a gold, borderless, topmost note form kept out of the taskbar, with three message
 * boxes, a signature box, a date label and icon buttons.
 */
using System;
using System.Windows.Forms;

namespace Dallenex
{
	public partial class Sticky : Form
	{
		private System.ComponentModel.IContainer components = null;
		private Panel cStickyLine;

		private Label lblCDate;

		private RichTextBox txtStickyLine4;

		private Panel panel8;

		private Panel panel7;

		private Panel panel6;

		private Panel panel11;

		private RichTextBox txtStickyLine3;

		private RichTextBox txtStickyLine2;
		private RichTextBox txtStickyLine1;

		private Button btnCstickyAdd;

		private Button btnCDel;

		private Button btnClosePanel1;

		/// <summary>
		/// Designer components are disposed only on an explicit dispose.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Sticky));
            this.cStickyLine = new System.Windows.Forms.Panel();
            this.lblCDate = new System.Windows.Forms.Label();
            this.txtStickyLine4 = new System.Windows.Forms.RichTextBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.txtStickyLine3 = new System.Windows.Forms.RichTextBox();
            this.txtStickyLine2 = new System.Windows.Forms.RichTextBox();
            this.txtStickyLine1 = new System.Windows.Forms.RichTextBox();
            this.btnCstickyAdd = new System.Windows.Forms.Button();
            this.btnCDel = new System.Windows.Forms.Button();
            this.btnClosePanel1 = new System.Windows.Forms.Button();
            this.cStickyLine.SuspendLayout();
            this.SuspendLayout();
            // 
            // cStickyLine
            // 
            this.cStickyLine.BackColor = System.Drawing.Color.Gold;
            this.cStickyLine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cStickyLine.Controls.Add(this.lblCDate);
            this.cStickyLine.Controls.Add(this.txtStickyLine4);
            this.cStickyLine.Controls.Add(this.panel8);
            this.cStickyLine.Controls.Add(this.panel7);
            this.cStickyLine.Controls.Add(this.panel6);
            this.cStickyLine.Controls.Add(this.panel11);
            this.cStickyLine.Controls.Add(this.txtStickyLine3);
            this.cStickyLine.Controls.Add(this.txtStickyLine2);
            this.cStickyLine.Controls.Add(this.txtStickyLine1);
            this.cStickyLine.Controls.Add(this.btnCstickyAdd);
            this.cStickyLine.Controls.Add(this.btnCDel);
            this.cStickyLine.Controls.Add(this.btnClosePanel1);
            this.cStickyLine.Location = new System.Drawing.Point(1, 0);
            this.cStickyLine.MaximumSize = new System.Drawing.Size(332, 321);
            this.cStickyLine.MinimumSize = new System.Drawing.Size(332, 321);
            this.cStickyLine.Name = "cStickyLine";
            this.cStickyLine.Size = new System.Drawing.Size(332, 321);
            this.cStickyLine.TabIndex = 1020;
            this.cStickyLine.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cStickyLine_MouseDown);
            // 
            // lblCDate
            // 
            this.lblCDate.AutoSize = true;
            this.lblCDate.BackColor = System.Drawing.Color.Transparent;
            this.lblCDate.ForeColor = System.Drawing.Color.Gray;
            this.lblCDate.Location = new System.Drawing.Point(104, 301);
            this.lblCDate.Name = "lblCDate";
            this.lblCDate.Size = new System.Drawing.Size(30, 13);
            this.lblCDate.TabIndex = 1335;
            this.lblCDate.Text = "Date";
            // 
            // txtStickyLine4
            // 
            this.txtStickyLine4.BackColor = System.Drawing.Color.Gold;
            this.txtStickyLine4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtStickyLine4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStickyLine4.Location = new System.Drawing.Point(8, 252);
            this.txtStickyLine4.Name = "txtStickyLine4";
            this.txtStickyLine4.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.txtStickyLine4.Size = new System.Drawing.Size(315, 42);
            this.txtStickyLine4.TabIndex = 1318;
            this.txtStickyLine4.Text = "";
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Location = new System.Drawing.Point(11, 250);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(315, 1);
            this.panel8.TabIndex = 1317;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Location = new System.Drawing.Point(10, 38);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(315, 1);
            this.panel7.TabIndex = 1317;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Location = new System.Drawing.Point(12, 179);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(315, 1);
            this.panel6.TabIndex = 1309;
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel11.Location = new System.Drawing.Point(12, 102);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(315, 1);
            this.panel11.TabIndex = 1308;
            // 
            // txtStickyLine3
            // 
            this.txtStickyLine3.BackColor = System.Drawing.Color.Gold;
            this.txtStickyLine3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtStickyLine3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStickyLine3.Location = new System.Drawing.Point(13, 180);
            this.txtStickyLine3.Name = "txtStickyLine3";
            this.txtStickyLine3.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
            this.txtStickyLine3.Size = new System.Drawing.Size(315, 68);
            this.txtStickyLine3.TabIndex = 955;
            this.txtStickyLine3.Text = "";
            // 
            // txtStickyLine2
            // 
            this.txtStickyLine2.BackColor = System.Drawing.Color.Gold;
            this.txtStickyLine2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtStickyLine2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStickyLine2.Location = new System.Drawing.Point(14, 104);
            this.txtStickyLine2.Name = "txtStickyLine2";
            this.txtStickyLine2.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
            this.txtStickyLine2.Size = new System.Drawing.Size(314, 73);
            this.txtStickyLine2.TabIndex = 954;
            this.txtStickyLine2.Text = "";
            // 
            // txtStickyLine1
            // 
            this.txtStickyLine1.BackColor = System.Drawing.Color.Gold;
            this.txtStickyLine1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtStickyLine1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStickyLine1.Location = new System.Drawing.Point(11, 39);
            this.txtStickyLine1.Name = "txtStickyLine1";
            this.txtStickyLine1.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
            this.txtStickyLine1.Size = new System.Drawing.Size(317, 62);
            this.txtStickyLine1.TabIndex = 953;
            this.txtStickyLine1.Text = "   Enter Your Message";
            this.txtStickyLine1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtStickyLine1_MouseClick);
            // 
            // btnCstickyAdd
            // 
            this.btnCstickyAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnCstickyAdd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCstickyAdd.BackgroundImage")));
            this.btnCstickyAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCstickyAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCstickyAdd.FlatAppearance.BorderSize = 0;
            this.btnCstickyAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnCstickyAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnCstickyAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCstickyAdd.Location = new System.Drawing.Point(247, 5);
            this.btnCstickyAdd.Name = "btnCstickyAdd";
            this.btnCstickyAdd.Size = new System.Drawing.Size(28, 28);
            this.btnCstickyAdd.TabIndex = 952;
            this.btnCstickyAdd.UseVisualStyleBackColor = false;
            this.btnCstickyAdd.Click += new System.EventHandler(this.btnCstickyAdd_Click);
            // 
            // btnCDel
            // 
            this.btnCDel.BackColor = System.Drawing.Color.Transparent;
            this.btnCDel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCDel.BackgroundImage")));
            this.btnCDel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCDel.FlatAppearance.BorderSize = 0;
            this.btnCDel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnCDel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnCDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCDel.Location = new System.Drawing.Point(10, 4);
            this.btnCDel.Name = "btnCDel";
            this.btnCDel.Size = new System.Drawing.Size(28, 31);
            this.btnCDel.TabIndex = 951;
            this.btnCDel.UseVisualStyleBackColor = false;
            this.btnCDel.Click += new System.EventHandler(this.btnCDel_Click);
            // 
            // btnClosePanel1
            // 
            this.btnClosePanel1.BackColor = System.Drawing.Color.Transparent;
            this.btnClosePanel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClosePanel1.BackgroundImage")));
            this.btnClosePanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnClosePanel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClosePanel1.FlatAppearance.BorderSize = 0;
            this.btnClosePanel1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnClosePanel1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnClosePanel1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClosePanel1.Location = new System.Drawing.Point(280, 5);
            this.btnClosePanel1.Name = "btnClosePanel1";
            this.btnClosePanel1.Size = new System.Drawing.Size(30, 29);
            this.btnClosePanel1.TabIndex = 950;
            this.btnClosePanel1.UseVisualStyleBackColor = false;
            this.btnClosePanel1.Click += new System.EventHandler(this.btnClosePanel1_Click);
            // 
            // Sticky
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 321);
            this.Controls.Add(this.cStickyLine);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Sticky";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Sticky_MouseDown);
            this.cStickyLine.ResumeLayout(false);
            this.cStickyLine.PerformLayout();
            this.ResumeLayout(false);

		}
	}
}

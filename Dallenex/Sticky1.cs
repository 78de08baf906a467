/*
 * Shows one pet's sticky note in a small window, filling its three text lines, date and employee
 * name from the first row of a table passed in. Saving looks up the pet's stored note and writes
 * the text and the window position through clsClientProfile. Deleting removes the note through the
 * same object. Close and delete both clear frmClientProfile.obj_Sticky1 before closing. Mouse-down
 * handlers on the form and panel let the user drag the window.
 */
using dalraNia;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Dallenex
{
public class Sticky1
	: System.Windows.Forms.Form
	{
	/// <summary>
	/// One data-access object per window, used for the lookup, save and delete calls.
	/// </summary>
	clsClientProfile obj_clsClientProfile = new clsClientProfile();
	/// <summary>
	/// Set once in the constructor; every lookup, save and delete passes it with the constant 1.
	/// </summary>
	int PetID;

	/// <summary>
	/// Only the first row of dt_2 is read, and it needs the StickyNoteID, Line1 to Line3,
	/// StickyUpdated, EmpName, PosX and PosY columns; a DBNull in a converted column makes its
	/// Convert call throw.
	/// </summary>
	public Sticky1(int PetID, DataTable dt_2)
		{
		InitializeComponent();
		this.PetID = PetID;
		// With no rows, the designer's defaults stay, including the placeholder text.
		if (dt_2.Rows.Count > 0)
			{
			pSticky.Visible = true;
			int stickyid1 = Convert.ToInt32(dt_2.Rows[0]["StickyNoteID"].ToString());
			pSticky1.Text = dt_2.Rows[0]["Line1"].ToString();
			pSticky2.Text = dt_2.Rows[0]["Line2"].ToString();
			pSticky3.Text = dt_2.Rows[0]["Line3"].ToString();
			DateTime dt = Convert.ToDateTime(dt_2.Rows[0]["StickyUpdated"]);
			lblPDate.Text = dt.ToString("dddd,MMMM dd, yyy");
			pSticky4.Text = dt_2.Rows[0]["EmpName"].ToString();
			int x = Convert.ToInt32(dt_2.Rows[0]["PosX"]);
			int y = Convert.ToInt32(dt_2.Rows[0]["PosY"]);
			if (x > 1200 || y > 620)
				{
				y = 130;
				}
			}
		}

	private void btnClose_Click(object sender, EventArgs e)
		{
		// Clears the profile form's shared reference before this window is disposed.
		frmClientProfile.obj_Sticky1 = null;
		this.Close();
		this.Dispose();
		}
	/// <summary>
	/// The stored note is deleted at once, with no prompt, before the shared reference is cleared
	/// and the window closes.
	/// </summary>
	private void btnPetDel_Click(object sender, EventArgs e)
		{
		this.Cursor = Cursors.WaitCursor;
		obj_clsClientProfile.Delete_StickyNotes(PetID, 1);
		frmClientProfile.obj_Sticky1 = null;
		this.Close();
		this.Dispose();
		this.Cursor = Cursors.Arrow;
		}

	/// <summary>
	/// On success the window stays open; any exception from the lookup or the save is shown in a
	/// message box instead of propagating.
	/// </summary>
	private void btnPstickyAdd_Click(object sender, EventArgs e)
		{
		this.Cursor = Cursors.WaitCursor;
		try
			{
			DataTable dtSticky = new DataTable();
			// Looks up the pet's existing note so the save carries its StickyNoteID, or an empty
			// ID when the pet has none.
			dtSticky = obj_clsClientProfile.GetStickyNotes(PetID, 1);
			if (dtSticky.Rows.Count > 0)
				{
				string StickyNoteID = dtSticky.Rows[0]["StickyNoteID"].ToString();
				AddPetSticky(StickyNoteID);
				}
			else
				AddPetSticky("");
			}
		catch (Exception ex)
			{
			this.Cursor = Cursors.Arrow;
			MessageBox.Show("The sticky note could not be saved: " + ex.Message, "Sticky Note", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		this.Cursor = Cursors.Arrow;
		}

	private void pSticky1_MouseClick(object sender, MouseEventArgs e)
		{
		// Selecting everything on click lets typing replace the placeholder text in one step.
		pSticky1.SelectAll();
		pSticky1.Focus();
		}


	private void AddPetSticky(string StickyNoteID)
		{
		// Stores the window's current screen position and today's date without the time. The
		// trailing 1 matches the value passed to GetStickyNotes and Delete_StickyNotes.
		obj_clsClientProfile.Save_Update_StickyNotes(StickyNoteID, PetID,
			pSticky1.Text, pSticky2.Text, pSticky3.Text,
			Login.employee_ID, DateTime.Today, this.Location.X, this.Location.Y, 1);
		}

	private void pSticky_MouseDown(object sender, MouseEventArgs e)
		{
		this.Cursor = Cursors.Hand;
		clFormMove obj1 = new clFormMove();
		obj1.MoveForm();
		// The form has no border, so a press on the panel or the form is sent as a caption click,
		// which lets Windows drag the window.
		clFormMove.SendMessage(this.Handle, obj1.WM_NCLBUTTONDOWN, obj1.HT_CAPTION, 0);
		this.Cursor = Cursors.Arrow;
		}

	/// <summary>
	/// Same drag as pSticky_MouseDown, for presses that reach the form itself.
	/// </summary>
	private void Sticky1_MouseDown(object sender, MouseEventArgs e)
		{
		this.Cursor = Cursors.Hand;
		clFormMove obj1 = new clFormMove();
		obj1.MoveForm();
		clFormMove.SendMessage(this.Handle, obj1.WM_NCLBUTTONDOWN, obj1.HT_CAPTION, 0);
		this.Cursor = Cursors.Arrow;
		}
		
#region Windows Form Designer generated code
	protected override void Dispose(bool disposing)
		{
		if (disposing)
			{
			if (components != null)
				{
				components.Dispose();
				}
			}
		base.Dispose(disposing);
		}

	private System.ComponentModel.IContainer components;

	private System.Windows.Forms.Panel pSticky;
	private System.Windows.Forms.Label lblPDate;
	private System.Windows.Forms.RichTextBox pSticky4;
	private System.Windows.Forms.Button btnClose;
	private System.Windows.Forms.Panel panel10;
	private System.Windows.Forms.Panel panel12;
	private System.Windows.Forms.Panel panel13;
	private System.Windows.Forms.Panel panel14;
	private System.Windows.Forms.RichTextBox pSticky3;
	private System.Windows.Forms.RichTextBox pSticky2;
	private System.Windows.Forms.RichTextBox pSticky1;
	private System.Windows.Forms.Button btnPstickyAdd;
	private System.Windows.Forms.Button btnPetDel;

	/// <summary>
	/// Builds a borderless, top-most 331x320 window with no taskbar entry; the minimum and maximum
	/// sizes equal the client size, so it can't be resized.
	/// </summary>
	private void InitializeComponent()
		{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Sticky1));
		this.pSticky = new System.Windows.Forms.Panel();
		this.lblPDate = new System.Windows.Forms.Label();
		this.pSticky4 = new System.Windows.Forms.RichTextBox();
		this.btnClose = new System.Windows.Forms.Button();
		this.panel10 = new System.Windows.Forms.Panel();
		this.panel12 = new System.Windows.Forms.Panel();
		this.panel13 = new System.Windows.Forms.Panel();
		this.panel14 = new System.Windows.Forms.Panel();
		this.pSticky3 = new System.Windows.Forms.RichTextBox();
		this.pSticky2 = new System.Windows.Forms.RichTextBox();
		this.pSticky1 = new System.Windows.Forms.RichTextBox();
		this.btnPstickyAdd = new System.Windows.Forms.Button();
		this.btnPetDel = new System.Windows.Forms.Button();
		this.pSticky.SuspendLayout();
		this.SuspendLayout();
		// 
		// pSticky
		// 
		this.pSticky.BackColor = System.Drawing.Color.DarkGray;
		this.pSticky.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.pSticky.Controls.Add(this.lblPDate);
		this.pSticky.Controls.Add(this.pSticky4);
		this.pSticky.Controls.Add(this.btnClose);
		this.pSticky.Controls.Add(this.panel10);
		this.pSticky.Controls.Add(this.panel12);
		this.pSticky.Controls.Add(this.panel13);
		this.pSticky.Controls.Add(this.panel14);
		this.pSticky.Controls.Add(this.pSticky3);
		this.pSticky.Controls.Add(this.pSticky2);
		this.pSticky.Controls.Add(this.pSticky1);
		this.pSticky.Controls.Add(this.btnPstickyAdd);
		this.pSticky.Controls.Add(this.btnPetDel);
		this.pSticky.Location = new System.Drawing.Point(0, 0);
		this.pSticky.Name = "pSticky";
		this.pSticky.Size = new System.Drawing.Size(331, 320);
		this.pSticky.TabIndex = 1319;
		this.pSticky.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pSticky_MouseDown);
		// 
		// lblPDate
		// 
		this.lblPDate.AutoSize = true;
		this.lblPDate.BackColor = System.Drawing.Color.Transparent;
		this.lblPDate.ForeColor = System.Drawing.Color.Gray;
		this.lblPDate.Location = new System.Drawing.Point(104, 302);
		this.lblPDate.Name = "lblPDate";
		this.lblPDate.Size = new System.Drawing.Size(30, 13);
		this.lblPDate.TabIndex = 1335;
		this.lblPDate.Text = "Date";
		// 
		// pSticky4
		// 
		this.pSticky4.BackColor = System.Drawing.Color.DarkGray;
		this.pSticky4.BorderStyle = System.Windows.Forms.BorderStyle.None;
		this.pSticky4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.pSticky4.Location = new System.Drawing.Point(6, 253);
		this.pSticky4.Name = "pSticky4";
		this.pSticky4.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
		this.pSticky4.Size = new System.Drawing.Size(316, 42);
		this.pSticky4.TabIndex = 1319;
		this.pSticky4.Text = "";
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
		this.btnClose.Location = new System.Drawing.Point(296, 5);
		this.btnClose.Name = "btnClose";
		this.btnClose.Size = new System.Drawing.Size(30, 29);
		this.btnClose.TabIndex = 1318;
		this.btnClose.UseVisualStyleBackColor = false;
		this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
		// 
		// panel10
		// 
		this.panel10.BackColor = System.Drawing.SystemColors.ControlLight;
		this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.panel10.Location = new System.Drawing.Point(13, 250);
		this.panel10.Name = "panel10";
		this.panel10.Size = new System.Drawing.Size(312, 1);
		this.panel10.TabIndex = 1317;
		// 
		// panel12
		// 
		this.panel12.BackColor = System.Drawing.SystemColors.ControlLight;
		this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.panel12.Location = new System.Drawing.Point(10, 38);
		this.panel12.Name = "panel12";
		this.panel12.Size = new System.Drawing.Size(312, 1);
		this.panel12.TabIndex = 1317;
		// 
		// panel13
		// 
		this.panel13.BackColor = System.Drawing.SystemColors.ControlLight;
		this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.panel13.Location = new System.Drawing.Point(12, 179);
		this.panel13.Name = "panel13";
		this.panel13.Size = new System.Drawing.Size(312, 1);
		this.panel13.TabIndex = 1309;
		// 
		// panel14
		// 
		this.panel14.BackColor = System.Drawing.SystemColors.ControlLight;
		this.panel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.panel14.Location = new System.Drawing.Point(12, 102);
		this.panel14.Name = "panel14";
		this.panel14.Size = new System.Drawing.Size(312, 1);
		this.panel14.TabIndex = 1308;
		// 
		// pSticky3
		// 
		this.pSticky3.BackColor = System.Drawing.Color.DarkGray;
		this.pSticky3.BorderStyle = System.Windows.Forms.BorderStyle.None;
		this.pSticky3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.pSticky3.Location = new System.Drawing.Point(10, 180);
		this.pSticky3.Name = "pSticky3";
		this.pSticky3.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
		this.pSticky3.Size = new System.Drawing.Size(319, 68);
		this.pSticky3.TabIndex = 955;
		this.pSticky3.Text = "";
		// 
		// pSticky2
		// 
		this.pSticky2.BackColor = System.Drawing.Color.DarkGray;
		this.pSticky2.BorderStyle = System.Windows.Forms.BorderStyle.None;
		this.pSticky2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.pSticky2.Location = new System.Drawing.Point(10, 106);
		this.pSticky2.Name = "pSticky2";
		this.pSticky2.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
		this.pSticky2.Size = new System.Drawing.Size(319, 68);
		this.pSticky2.TabIndex = 954;
		this.pSticky2.Text = "";
		// 
		// pSticky1
		// 
		this.pSticky1.BackColor = System.Drawing.Color.DarkGray;
		this.pSticky1.BorderStyle = System.Windows.Forms.BorderStyle.None;
		this.pSticky1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.pSticky1.Location = new System.Drawing.Point(11, 39);
		this.pSticky1.Name = "pSticky1";
		this.pSticky1.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
		this.pSticky1.Size = new System.Drawing.Size(318, 62);
		this.pSticky1.TabIndex = 953;
		this.pSticky1.Text = "   Enter Your Message";
		this.pSticky1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pSticky1_MouseClick);
		// 
		// btnPstickyAdd
		// 
		this.btnPstickyAdd.BackColor = System.Drawing.Color.Transparent;
		this.btnPstickyAdd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPstickyAdd.BackgroundImage")));
		this.btnPstickyAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.btnPstickyAdd.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnPstickyAdd.FlatAppearance.BorderSize = 0;
		this.btnPstickyAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
		this.btnPstickyAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
		this.btnPstickyAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnPstickyAdd.Location = new System.Drawing.Point(262, 5);
		this.btnPstickyAdd.Name = "btnPstickyAdd";
		this.btnPstickyAdd.Size = new System.Drawing.Size(28, 28);
		this.btnPstickyAdd.TabIndex = 952;
		this.btnPstickyAdd.UseVisualStyleBackColor = false;
		this.btnPstickyAdd.Click += new System.EventHandler(this.btnPstickyAdd_Click);
		// 
		// btnPetDel
		// 
		this.btnPetDel.BackColor = System.Drawing.Color.Transparent;
		this.btnPetDel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPetDel.BackgroundImage")));
		this.btnPetDel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.btnPetDel.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnPetDel.FlatAppearance.BorderSize = 0;
		this.btnPetDel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
		this.btnPetDel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
		this.btnPetDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnPetDel.Location = new System.Drawing.Point(11, 4);
		this.btnPetDel.Name = "btnPetDel";
		this.btnPetDel.Size = new System.Drawing.Size(28, 31);
		this.btnPetDel.TabIndex = 951;
		this.btnPetDel.UseVisualStyleBackColor = false;
		this.btnPetDel.Click += new System.EventHandler(this.btnPetDel_Click);
		// 
		// Sticky1
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(331, 320);
		this.Controls.Add(this.pSticky);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.MaximizeBox = false;
		this.MaximumSize = new System.Drawing.Size(331, 320);
		this.MinimizeBox = false;
		this.MinimumSize = new System.Drawing.Size(331, 320);
		this.Name = "Sticky1";
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.TopMost = true;
		this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Sticky1_MouseDown);
		this.pSticky.ResumeLayout(false);
		this.pSticky.PerformLayout();
		this.ResumeLayout(false);

		}
#endregion
	}
}

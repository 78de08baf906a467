/*
 * A Windows Forms manager screen that switches one main grid, or in the combined view three
 * sub-grids, between grooming, check-in, check-out, all-in-one, daycare and outside-service views,
 * tracked by the integer UsingGrid. On load it reads feature flags and the receipt printer from
 * tables of clsLoadBasicInfo.dsGlobalLoad. Form_Loading then queries clsManager for overdue pets,
 * fills the groomer and daycare-group combos, hides controls for disabled features, and opens a
 * starting view. The view buttons reconfigure the settings frames, toolbar and sort panels when
 * UsingGrid changes, call a loader and clear CustomerID and PetID. sortOrder turns the sort and
 * order radio buttons into an ORDER BY clause.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using dalraNia;
using Telerik.WinControls.UI;
using Label = System.Windows.Forms.Label;

namespace Dallenex
{
	public partial class DalleNexManager : Form
	{
		public DalleNexManager()
		{
			// Must run before the grid handler below, which reads this.grid.
			this.InitializeComponent();
			// Removes the maximize button from the title bar.
			this.MaximizeBox = false;
			// Mono sizes AllCells columns only when the mode is set, not when data is bound later.
			this.grid.DataBindingComplete += (s, e) => { if (this.grid.AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.AllCells) this.grid.AutoResizeColumns(); };
		}

		/// <summary>
		/// Sets the default panel state, styles the grid headers, then loads feature flags before
		/// handing off to Form_Loading, which depends on those flags.
		/// </summary>
		private void DalleNexManager_Load(object sender, EventArgs e)
		{
			try
			{
				this.frPics_0.Visible = false;
				// Mono stacks the later-added Full Moon frame over the sort button and the sort panel over the order panel.
				this.picTypeSettings_0.BringToFront();
				this.frOrder.BringToFront();
				// Defaults the sort to ascending by pet name, since sortOrder maps optOrder_0 to
				// ASC and optSort_0 to p.Name.
				this.optOrder_0.Checked = true;
				this.optSort_0.Checked = true;
				this.frOptions.Visible = false;
				this.lblMoonAlert.Visible = false;
				this.cboFontSize.SelectedIndex = 2;
				this.grid.EnableHeadersVisualStyles = false;
				this.grid.ColumnHeadersDefaultCellStyle.BackColor = ColorTranslator.FromHtml("#01406C");
				this.grid.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
				this.grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
				this.grid.ColumnHeadersHeight = 30;
				// The static FontSize is applied only when positive; at zero the grid keeps its
				// designer font.
				if (DalleNexManager.FontSize > 0)
				{
					this.SetFontSizeOfGrid();
				}
				// Tables[2] supplies the feature flags and Tables[6] the printer settings; both
				// are read from their first row.
				this.dt_UI = clsLoadBasicInfo.dsGlobalLoad.Tables[2];
				this.dt_PrinterSetting = clsLoadBasicInfo.dsGlobalLoad.Tables[6];
				// With no printer row, RecieptPrinterName stays null.
				if (this.dt_PrinterSetting.Rows.Count > 0)
				{
					this.RecieptPrinterName = Convert.ToString(this.dt_PrinterSetting.Rows[0]["ReceiptPrinter"]);
				}
				// Row 0 of dt_UI is read without a count check, so an empty table throws and lands
				// in the catch below, skipping the rest of the setup and Form_Loading.
				this.UsingBoarding = Convert.ToBoolean(this.dt_UI.Rows[0]["Boarding"]);
				this.UsingDaycare = Convert.ToBoolean(this.dt_UI.Rows[0]["Daycare"]);
				this.UsingGrooming = Convert.ToBoolean(this.dt_UI.Rows[0]["Grooming"]);
				this.UsingTraining = Convert.ToBoolean(this.dt_UI.Rows[0]["Training"]);
				this.UsingDayboard = Convert.ToBoolean(this.dt_UI.Rows[0]["Dayboard"]);
				this.UsingOutServices = Convert.ToBoolean(this.dt_UI.Rows[0]["OutServices"]);
				this.StateMax = Convert.ToInt32(this.dt_UI.Rows[0]["StateMax"]);
				this._language = Convert.ToInt32(this.dt_UI.Rows[0]["LanguageBill"]);
				this.doPrint = true;
				// Comes last because it reads every Using flag set above.
				this.Form_Loading(sender, e);
			}
			catch (Exception ex)
			{
				// Any failure in the setup shows its message and stops the remaining steps.
				MessageBox.Show(ex.Message, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				base.Cursor = Cursors.Arrow;
			}
		}

		/// <summary>
		/// Applies FontSize in Century Gothic and sizes rows and columns to their content.
		/// </summary>
		private void SetFontSizeOfGrid()
		{
			this.grid.DefaultCellStyle.Font = new Font("Century Gothic", (float)DalleNexManager.FontSize, FontStyle.Regular);
			// Row height is the font height plus 6 pixels of padding, so a 16-pixel font gives
			// 22-pixel rows.
			this.grid.RowTemplate.Height = this.grid.DefaultCellStyle.Font.Height + 6;
			this.grid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
			// Setting AllCells here is what lets the DataBindingComplete handler in the
			// constructor resize columns after each later binding.
			this.grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
			this.grid.ClearSelection();
		}

		/// <summary>
		/// Check-in view, UsingGrid 2. Panels are reset only when switching from another view, but
		/// loadIns runs on every click, so a repeat click refreshes the data.
		/// </summary>
		private void cmdIns_Click(object sender, EventArgs e)
		{
			base.Cursor = Cursors.WaitCursor;
			if (this.UsingGrid != 2)
			{
				this.UsingGrid = 2;
				this.settingsDisplay(true);
				this.updateToolbar(this.UsingGrid);
				this.placeSortControls();
			}
			this.loadIns(false, false);
			this.CustomerID = 0;
			this.PetID = 0;
			base.Cursor = Cursors.Arrow;
		}

		private void cmdOuts_Click(object sender, EventArgs e)
		{
			base.Cursor = Cursors.WaitCursor;
			// At least one of chkInInclude_2, _3 or _4 must be checked; Form_Loading shows these
			// only when boarding, daycare or outside services are enabled.
			if (!this.chkInInclude_2.Checked && !this.chkInInclude_3.Checked && !this.chkInInclude_4.Checked)
			{
				MessageBox.Show("select option and try again", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				base.Cursor = Cursors.Arrow;
				return;
			}
			if (this.UsingGrid != 3)
			{
				this.UsingGrid = 3;
				this.settingsDisplay(true);
				this.placeSortControls();
			}
			// Here the toolbar is updated after loading on every click, not only when the view
			// changes.
			this.loadOuts(false, false);
			this.updateToolbar(this.UsingGrid);
			this.CustomerID = 0;
			this.PetID = 0;
			base.Cursor = Cursors.Arrow;
		}

		/// <summary>
		/// Combined view, UsingGrid 4, which settingsDisplay shows through gridIn, gridOut and
		/// gridGroom instead of the main grid.
		/// </summary>
		private void cmdAllInOne_Click(object sender, EventArgs e)
		{
			base.Cursor = Cursors.WaitCursor;
			try
			{
				// Unbinds and drops the main grid's columns before the sub-grids are filled.
				this.grid.DataSource = null;
				this.grid.Columns.Clear();
				this.optGroom_2.Checked = true;
				this.chkOnlyIn.Checked = true;
				if (this.UsingGrid != 4)
				{
					this.UsingGrid = 4;
					this.settingsDisplay(true);
					this.updateToolbar(this.UsingGrid);
					this.placeSortControls();
				}
				// Loads ins, then outs, then grooming only when grooming is enabled, matching
				// settingsDisplay, which hides gridGroom otherwise.
				this.loadIns(true, false);
				this.loadOuts(true, true);
				if (this.UsingGrooming)
				{
					this.loadGrooming(true);
				}
				// The results label is cleared, since the combined view has no single count.
				this.lblManagerResults.Text = "";
				this.CustomerID = 0;
				this.PetID = 0;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				base.Cursor = Cursors.Arrow;
				return;
			}
			base.Cursor = Cursors.Arrow;
		}

		/// <summary>
		/// Daycare view, UsingGrid 6.
		/// </summary>
		private void cmdDaycare_Click(object sender, EventArgs e)
		{
			base.Cursor = Cursors.WaitCursor;
			try
			{
				if (this.UsingGrid != 6)
				{
					this.UsingGrid = 6;
					this.settingsDisplay(true);
					this.updateToolbar(this.UsingGrid);
					this.placeSortControls();
				}
				this.loadDaycare();
				this.CustomerID = 0;
				this.PetID = 0;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				base.Cursor = Cursors.Arrow;
				return;
			}
			base.Cursor = Cursors.Arrow;
		}

		/// <summary>
		/// Outside-services view, UsingGrid 5. It calls neither updateToolbar nor
		/// placeSortControls, so toolbar frames and sort panels keep the state left by the previous
		/// view.
		/// </summary>
		private void cmdServices_Click(object sender, EventArgs e)
		{
			base.Cursor = Cursors.WaitCursor;
			try
			{
				if (this.UsingGrid != 5)
				{
					this.UsingGrid = 5;
					this.settingsDisplay(true);
				}
				this.loadOutsideServices();
				this.CustomerID = 0;
				this.PetID = 0;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				base.Cursor = Cursors.Arrow;
				return;
			}
			base.Cursor = Cursors.Arrow;
		}

		private void cmdGrooming_Click(object sender, EventArgs e)
		{
			base.Cursor = Cursors.WaitCursor;
			try
			{
				// Resets the result count before the grooming load.
				this.lblManagerResults.Text = "0";
				this.optGroom_2.Checked = true;
				if (this.UsingGrid != 1)
				{
					this.UsingGrid = 1;
					this.settingsDisplay(true);
					this.updateToolbar(this.UsingGrid);
					this.placeSortControls();
				}
				this.loadGrooming(false);
				this.CustomerID = 0;
				this.PetID = 0;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				base.Cursor = Cursors.Arrow;
				return;
			}
			base.Cursor = Cursors.Arrow;
		}

		/// <summary>
		/// With closeAll true, only frSettings_0 is shown; otherwise the frame matching UsingGrid
		/// is shown, and views 4, 5 and 6 show none. Every caller here passes true.
		/// </summary>
		private void settingsDisplay(bool closeAll)
		{
			if (closeAll)
			{
				this.frSettings_1.Visible = false;
				this.frSettings_2.Visible = false;
				this.frSettings_3.Visible = false;
				this.frSettings_0.Visible = true;
			}
			else
			{
				this.frSettings_0.Visible = (this.UsingGrid == 0);
				this.frSettings_1.Visible = (this.UsingGrid == 1);
				this.frSettings_2.Visible = (this.UsingGrid == 2);
				this.frSettings_3.Visible = (this.UsingGrid == 3);
			}
			bool visible;
			bool flag;
			// Both flags are true only in the combined view. Example: UsingGrid 4 with grooming
			// off shows gridIn and gridOut, hides gridGroom and the main grid.
			flag = (visible = (this.UsingGrid == 4));
			this.gridIn.Visible = visible;
			this.gridOut.Visible = flag;
			if (this.UsingGrooming)
			{
				this.frLeyend_2.Visible = flag;
				this.gridGroom.Visible = flag;
			}
			else
			{
				this.frLeyend_2.Visible = false;
				this.gridGroom.Visible = false;
			}
			this.grid.Visible = !flag;
			this.frLeyend_0.Visible = flag;
			this.frLeyend_1.Visible = flag;
		}

		/// <summary>
		/// The option frames are switched only when dtStart's date is today; on any other date the
		/// check-out, check-in and grooming frames are hidden, while frDaycareToolbox and
		/// cmdPreview keep their state.
		/// </summary>
		private void updateToolbar(int typ)
		{
			DateTime date = this.dtStart.Value.Date;
			DateTime date2 = this.dtStart.Value.Date;
			if (date == DateTime.Today & date2 == DateTime.Today)
			{
				// Case 1 grooming, 2 check-in, 3 check-out, 4 combined, 6 daycare; cmdPreview is
				// shown for 1, 2 and 6. Values 0 and 5 match no case and leave the frames as they
				// were.
				switch (typ)
				{
					case 1:
						this.frChkOutOptions.Visible = false;
						this.frChkInOptions.Visible = false;
						this.frGroomOptions.Visible = true;
						this.frDaycareToolbox.Visible = false;
						this.cmdPreview.Visible = true;
						break;
					case 2:
						this.frChkOutOptions.Visible = false;
						this.frChkInOptions.Visible = true;
						this.frGroomOptions.Visible = false;
						this.frDaycareToolbox.Visible = false;
						this.cmdPreview.Visible = true;
						break;
					case 3:
						this.frChkOutOptions.Visible = true;
						this.frChkInOptions.Visible = false;
						this.frGroomOptions.Visible = false;
						this.frDaycareToolbox.Visible = false;
						this.cmdPreview.Visible = false;
						break;
					case 4:
						this.frChkOutOptions.Visible = false;
						this.frChkInOptions.Visible = false;
						this.frGroomOptions.Visible = false;
						this.frDaycareToolbox.Visible = false;
						this.cmdPreview.Visible = false;
						break;
					case 6:
						this.frChkOutOptions.Visible = false;
						this.frChkInOptions.Visible = false;
						this.frGroomOptions.Visible = false;
						this.frDaycareToolbox.Visible = true;
						this.cmdPreview.Visible = true;
						break;
				}
				this.picManager_0.Visible = false;
				this.picManager_1.Visible = false;
				return;
			}
			this.frChkOutOptions.Visible = false;
			this.frChkInOptions.Visible = false;
			this.frGroomOptions.Visible = false;
			this.picManager_0.Visible = false;
			this.picManager_1.Visible = false;
		}

		/// <summary>
		/// Hides both sort panels; picTypeSettings_0_Click re-shows frSort afterwards when
		/// toggling.
		/// </summary>
		private void placeSortControls()
		{
			this.frOrder.Visible = false;
			this.frSort.Visible = false;
		}

		/// <summary>
		/// Builds the ORDER BY text from the checked radio buttons. Example: optOrder_1 and
		/// optSort_3 checked, not an outside service, run code available, gives " ORDER BY
		/// h.RunCode DESC". The aliases p, c, b, h, g, e and v must exist in the query this clause
		/// is appended to.
		/// </summary>
		private string sortOrder(bool isRunCodeAvailable, bool isGrooming, bool isOutsideService)
		{
			string sOrder = null;
			string orderBy_sql = null;
			sOrder = (this.optOrder_0.Checked ? "ASC" : "DESC");
			int orderBy = 0;
			// The checked option's number picks the column: optSort_0 Pet, 1 Last Name, 2 Breed, 3 Run,
			// 4 Date/Time, 5 Groomer.
			foreach (object obj in this.frSort.Controls)
			{
				// Only radio buttons inside frSort count; the number after the first underscore is
				// parsed, so optSort_4 gives 4. With none checked, orderBy stays 0 and the sort
				// falls back to pet name.
				RadioButton opt = obj as RadioButton;
				if (opt != null && opt.Checked)
				{
					orderBy = Convert.ToInt32(opt.Name.Substring(opt.Name.IndexOf('_') + 1));
				}
			}
			// Outside services always sort by service name first; the direction applies only to
			// the second key.
			orderBy_sql = (isOutsideService ? " ORDER BY v.ServiceName," : " ORDER BY ");
			switch (orderBy)
			{
				case 0:
					orderBy_sql += "p.Name " + sOrder;
					break;
				case 1:
					orderBy_sql += "c.LName " + sOrder;
					break;
				case 2:
					orderBy_sql += "b.Breed " + sOrder;
					break;
				case 3:
					// Outside services have no run, so the run option falls back to last name.
					if (isOutsideService)
					{
						orderBy_sql += "c.LName " + sOrder;
					}
					else if (isRunCodeAvailable)
					{
						orderBy_sql += "h.RunCode " + sOrder;
					}
					else
					{
						orderBy_sql += "h.RunNumber " + sOrder;
					}
					break;
				case 4:
					// In SQL the direction binds only to the last key, so with DESC the grooming
					// date stays ascending and only the time is descending.
					if (isGrooming)
					{
						orderBy_sql += "g.GroomingDate,g.GroomingTime " + sOrder;
					}
					else
					{
						// Ordinal positions: the 7th and 8th columns of the select list, with the
						// direction applying only to the 8th.
						orderBy_sql += "7,8 " + sOrder;
					}
					break;
				case 5:
					// Groomer sort; optSort_5 is made visible only in the grooming view.
					orderBy_sql += "e.Name " + sOrder;
					break;
			}
			return orderBy_sql;
		}

		private void picSettings_Click(object sender, EventArgs e)
		{
			base.Cursor = Cursors.WaitCursor;
			// Toggles the display options panel.
			this.frOptions.Visible = !this.frOptions.Visible;
			base.Cursor = Cursors.Arrow;
		}

		private void cmdCloseDisplayOptions_Click(object sender, EventArgs e)
		{
			base.Cursor = Cursors.WaitCursor;
			this.frOptions.Visible = false;
			base.Cursor = Cursors.Arrow;
		}

		/// <summary>
		/// Toggles the sort panel and the current view's settings frame.
		/// </summary>
		private void picTypeSettings_0_Click(object sender, EventArgs e)
		{
			base.Cursor = Cursors.WaitCursor;
			// The new visibility is captured before placeSortControls hides frSort, so a click on
			// a shown panel hides it and a click on a hidden one shows it.
			bool visible = !this.frSort.Visible;
			this.frOrder.Visible = false;
			// In the combined view the settings frames are left alone; views 5 and 6 fall to the
			// default and hide frSettings_3.
			if (this.UsingGrid != 4)
			{
				switch (this.UsingGrid)
				{
					case 0:
						this.frSettings_0.Visible = !this.frSettings_0.Visible;
						break;
					case 1:
						this.frSettings_1.Visible = !this.frSettings_1.Visible;
						break;
					case 2:
						this.frSettings_2.Visible = !this.frSettings_2.Visible;
						break;
					case 3:
						this.frSettings_3.Visible = !this.frSettings_3.Visible;
						break;
					default:
						this.frSettings_3.Visible = false;
						break;
				}
			}
			this.optSort_5.Visible = (this.UsingGrid == 1);
			this.placeSortControls();
			this.frSort.Visible = visible;
			base.Cursor = Cursors.Arrow;
		}

		private void cmdMore_Click(object sender, EventArgs e)
		{
			base.Cursor = Cursors.WaitCursor;
			// Toggles the order panel.
			if (!this.frOrder.Visible)
			{
				this.frOrder.Visible = true;
			}
			else
			{
				this.frOrder.Visible = false;
			}
			base.Cursor = Cursors.Arrow;
		}

		/// <summary>
		/// Shows the overdue banner, configures controls for the enabled features, binds the combos
		/// and opens the starting view.
		/// </summary>
		private void Form_Loading(object sender, EventArgs e)
		{
			// Counts history rows still marked checked in whose check-out date is before today,
			// using today's short date string in the current culture's format.
			string strQuery = "SELECT COUNT(k.TrxID) FROM KennelHistory as k INNER JOIN Pet as p ON p.PetID=k.PetID WHERE k.ChkInStatus='" + true.ToString() + "' AND k.ChkOutDate<'" + DateTime.Today.ToShortDateString() + "'";
			DataTable tbl = new DataTable();
			tbl = this.obj_clsManager.GetRecordByQuery(strQuery);
			if (tbl.Rows.Count > 0)
			{
				if (Convert.ToInt32(tbl.Rows[0][0]) > 0)
				{
					// Example: a count of 3 shows "3 pets didn't leave yesterday".
					this.lblLeft.Text = tbl.Rows[0][0] + " pets didn't leave yesterday";
					this.frDidntLeave.Visible = true;
				}
				else
				{
					this.frDidntLeave.Visible = false;
				}
			}
			else
			{
				this.frDidntLeave.Visible = false;
			}
			// Resetting to 0 ensures the button handler called at the end sees a view change and
			// reconfigures the panels.
			this.UsingGrid = 0;
			if (this.UsingGrooming)
			{
				this.cmdGrooming.Visible = true;
				string strGroomerQuery = "SELECT GroomerID, Name FROM Employee WHERE Inactive='" + false.ToString() + "' AND GroomerID<>0";
				DataTable tblGroomer = new DataTable();
				tblGroomer = this.obj_clsManager.GetRecordByQuery(strGroomerQuery);
				// A placeholder row with GroomerID 0 is inserted at the top; the query excludes
				// GroomerID 0, so the value is unique to the placeholder.
				DataRow drGroomerNew = tblGroomer.NewRow();
				drGroomerNew.ItemArray = new object[]
				{
					0,
					"Select Groomer"
				};
				tblGroomer.Rows.InsertAt(drGroomerNew, 0);
				this.datCombo.ValueMember = "GroomerID";
				this.datCombo.DisplayMember = "Name";
				this.datCombo.DataSource = tblGroomer;
			}
			else
			{
				this.cmdGrooming.Visible = false;
			}
			if (!this.UsingOutServices)
			{
				this.lblLeyendAlt_6.Visible = false;
				this.chkInInclude_4.Visible = false;
			}
			else
			{
				this.lblLeyendAlt_6.Visible = true;
				this.chkInInclude_4.Visible = true;
			}
			// The boarding check boxes are shown and checked together, or hidden and unchecked
			// together, so hidden options never count as selected.
			if (!this.UsingBoarding)
			{
				this.chkInInclude_0.Visible = false;
				this.chkInInclude_0.Checked = false;
				this.chkInInclude_2.Visible = false;
				this.chkInInclude_2.Checked = false;
			}
			else
			{
				this.chkInInclude_2.Visible = true;
				this.chkInInclude_2.Checked = true;
				this.chkInInclude_0.Visible = true;
				this.chkInInclude_0.Checked = true;
			}
			if (!this.UsingDaycare)
			{
				this.lblLeyendAlt_1.Visible = false;
				this.lblLeyendAlt_8.Visible = false;
				this.lblLeyendAlt_5.Visible = false;
				this.lblDaycareIn.Visible = false;
				this.lblDaycare.Visible = false;
				this.lblLeyendAlt_9.Visible = false;
				this.picRefresh.Visible = false;
				this.dCboGroup.Visible = false;
				this.chkInInclude_1.Visible = false;
				this.chkInInclude_1.Checked = false;
				this.chkInInclude_3.Visible = false;
				this.chkInInclude_3.Checked = false;
				this.cmdDaycare.Visible = false;
			}
			else
			{
				this.fillCboGroup();
				this.chkInInclude_1.Visible = true;
				this.chkInInclude_1.Checked = true;
				this.chkInInclude_3.Visible = true;
				this.chkInInclude_3.Checked = true;
				this.cmdDaycare.Visible = true;
			}
			// With neither daycare nor boarding, the in, out and combined buttons and their
			// grooming filters have nothing to show.
			if (!this.UsingDaycare & !this.UsingBoarding)
			{
				this.cmdOuts.Visible = false;
				this.cmdIns.Visible = false;
				this.cmdAllInOne.Visible = false;
				this.optGroom_0.Visible = false;
				this.optGroom_1.Visible = false;
				this.optGroom_2.Visible = false;
				this.lblLeyendAlt_2.Visible = false;
				this.lblLeyendAlt_3.Visible = false;
			}
			if (!this.UsingOutServices)
			{
				this.cmdServices.Visible = false;
			}
			// The keys are strings, so cboCheckOut's SelectedValue is "0", "1" or "2", not an
			// integer.
			Dictionary<string, string> status = new Dictionary<string, string>();
			status.Add("0", "Show all pets");
			status.Add("1", "Show only pets check out");
			status.Add("2", "Show only pet checked in");
			this.cboCheckOut.DataSource = new BindingSource(status, null);
			this.cboCheckOut.DisplayMember = "Value";
			this.cboCheckOut.ValueMember = "Key";
			this.initFullMoon();
			// The starting view is check-ins when daycare or boarding is enabled, otherwise
			// grooming when enabled; with neither, UsingGrid stays 0 and no loader runs.
			if (this.UsingDaycare | this.UsingBoarding)
			{
				this.cmdIns_Click(sender, e);
				return;
			}
			if (this.UsingGrooming)
			{
				this.cmdGrooming_Click(sender, e);
			}
		}

		/// <summary>
		/// Binds dCboGroup to the daycare groups by name, with a "Select Group" row of GroupID 0
		/// placed first.
		/// </summary>
		private void fillCboGroup()
		{
			string strQuery = "SELECT GroupID,Name FROM DaycareGroups ORDER BY Name";
			DataTable dtCboGroup = new DataTable();
			dtCboGroup = this.obj_clsManager.GetRecordByQuery(strQuery);
			DataRow drNew = dtCboGroup.NewRow();
			drNew.ItemArray = new object[]
			{
				0,
				"Select Group"
			};
			dtCboGroup.Rows.InsertAt(drNew, 0);
			this.dCboGroup.ValueMember = "GroupID";
			this.dCboGroup.DisplayMember = "Name";
			this.dCboGroup.DataSource = dtCboGroup;
		}

		/// <summary>
		/// Finds the next full moon in this month or next and fills the moon labels.
		/// </summary>
		private void initFullMoon()
		{
			string strQuery = null;
			// In December, next month's rows carry the following year, so the year is set per
			// month; in other months both months share the current year.
			if (DateTime.Now.Month == 12)
			{
				strQuery = "SELECT * FROM FullMoon WHERE (mYear='" + DateTime.Now.Year.ToString() + "' AND mMonth='Dec') OR (mYear='" + DateTime.Now.AddYears(1).Year.ToString() + "' AND mMonth='Jan')";
			}
			else
			{
				strQuery = "SELECT * FROM FullMoon WHERE mYear='" + DateTime.Now.Year.ToString() + "' AND (mMonth='" + DateTime.Now.ToString("MMM") + "' OR mMonth='" + DateTime.Now.AddMonths(1).ToString("MMM") + "')";
			}
			DataTable tbl = new DataTable();
			tbl = this.obj_clsManager.GetRecordByQuery(strQuery);
			if (tbl.Rows.Count > 0)
			{
				DateTime moondt;
				moondt= default(DateTime);
				for (int m = 0; m < tbl.Rows.Count; m++)
				{
					// Builds a month/day/year string from the stored abbreviated month and parses
					// it with the current culture.
					moondt = Convert.ToDateTime(string.Concat(new string[]
					{
						tbl.Rows[m]["mMonth"] + "/",
						tbl.Rows[m]["mDay"] + "/",
						tbl.Rows[m]["MYear"] + ""
					}));
					// The loop does not stop at the first match, so each row on or after today
					// overwrites the labels and the last such row in table order wins.
					if (moondt >= DateTime.Today)
					{
						this.lblMoonDate.Text = moondt.ToShortDateString();
						this.lblDaysUntilMoon.Text = moondt.Subtract(DateTime.Today).Days.ToString();
						this.lblMoonTime.Text = Convert.ToDateTime(tbl.Rows[m]["mTime"]).ToShortTimeString();
						// The alert appears only when a moon falls today; Load hides it first, and
						// nothing here hides it again.
						if (moondt == DateTime.Today)
						{
							this.lblMoonAlert.Visible = true;
						}
					}
				}
			}
		}

		#region "Controls"

		/// <summary>
		/// View code: 0 start, 1 grooming, 2 check-ins, 3 check-outs, 4 combined, 5 outside
		/// services, 6 daycare.
		/// </summary>
		private int UsingGrid;

		/// <summary>
		/// Feature flags read from dt_UI in Load; they decide which buttons, check boxes and the
		/// starting view are shown.
		/// </summary>
		private bool UsingGrooming;

		private bool UsingDaycare;

		private bool UsingOutServices;

		private bool UsingBoarding;

		private bool UsingTraining;

		private bool UsingDayboard;

		private string RecieptPrinterName;

		private bool doPrint;

		private int StateMax;

		private int _language;

		private DataTable dt_UI;

		private DataTable dt_PrinterSetting;

		/// <summary>
		/// Static, so the value is shared by every instance of the form and read in Load.
		/// </summary>
		private static int FontSize;

		/// <summary>
		/// Runs every query in this form and returns the result as a DataTable.
		/// </summary>
		private readonly clsManager obj_clsManager = new clsManager();

		/// <summary>
		/// Reset to 0 whenever a view is loaded.
		/// </summary>
		private int CustomerID;

		private int PetID;

		private int GroomingID;

		private string GroomingInst;

		private int GroupID;

		private string PetName;

		private string RunCode;

		private string ChkInDate;

		private string ChkInTime;

		private PrintDocument pdoc;

		private IContainer components;

		private Label lblLeft;

		private PictureBox lblLeyendAlt_0;

		private PictureBox lblLeyendAlt_1;

		private PictureBox lblLeyendAlt_2;

		private PictureBox lblLeyendAlt_3;

		private RadioButton optGroom_2;

		private RadioButton optGroom_0;

		private RadioButton optGroom_1;

		private ComboBox datCombo;

		private CheckBox chkOnlyCheckedIn;

		private ComboBox dCboGroup;

		private CheckBox chkInInclude_0;

		private CheckBox chkInInclude_1;

		/// <summary>
		/// Holds the optSort_ radio buttons whose name suffix picks the sort column in sortOrder.
		/// </summary>
		private Panel frSort;

		private Panel frOrder;

		private RadioButton optOrder_1;

		/// <summary>
		/// Checked means ascending; otherwise sortOrder uses descending.
		/// </summary>
		private RadioButton optOrder_0;

		private Label label14;

		private Label label1;

		private RadioButton optSort_4;

		private RadioButton optSort_0;

		private RadioButton optSort_3;

		private RadioButton optSort_2;

		private RadioButton optSort_1;

		private Label lblLabels_2;

		private Label lblLabels_0;

		private Label lblLabels_3;

		private Panel frTopToolbar;

		private Label label68;

		private Button btnTransaction;

		private Button cmdPreview;

		private Button btnRunCard;

		private Panel panel1;

		private DateTimePicker dtEnd;

		private DateTimePicker dtStart;

		private Label lblManagerResults;

		private Label label52;

		private PictureBox pictureBox10;

		private PictureBox pictureBox9;

		private PictureBox pictureBox13;

		private Label label54;

		private PictureBox pictureBox5;

		private Label label5;

		private RadioButton optSort_5;

		private Button cmdMore;

		private Button picRefresh;

		private Label label6;

		private PictureBox lblLeyendAlt_4;

		private ComboBox cboCheckOut;

		/// <summary>
		/// chkInInclude_2, _3 and _4 follow boarding, daycare and outside services; cmdOuts_Click
		/// requires at least one of them checked.
		/// </summary>
		private CheckBox chkInInclude_2;

		private PictureBox lblLeyendAlt_5;

		private CheckBox chkInInclude_3;

		private PictureBox lblLeyendAlt_6;

		private CheckBox chkInInclude_4;

		private Label label4;

		private Label lblMoonAlert;

		private Button cmdIns;

		private Button cmdAllInOne;

		private Button cmdOuts;

		private Button cmdGrooming;

		private Button cmdDaycare;

		private Button cmdServices;

		private Panel frPics_0;

		private Label label16;

		private PictureBox picManager_1;

		private PictureBox picManager_0;

		private CheckBox chkCheckInDetails;

		private GroupBox frSettings_1;

		private GroupBox frChkOutOptions;

		private GroupBox frSettings_2;

		private GroupBox frSettings_3;

		private GroupBox frSettings_0;

		private Label lblMoonTime;

		private GroupBox frDaycareToolbox;

		private GroupBox frGroomOptions;

		private GroupBox frChkInOptions;

		private GroupBox frOptions;

		private Panel frDidntLeave;

		private Button cmdChkOut;

		private Button cmdEditStay;

		private Button cmdDaycareRecords;

		private Label lblDaycareCheckedOut;

		private PictureBox pictureBox6;

		private Button cmdInstructions;

		private Button cmdCheckIn;

		private Label label2;

		private ComboBox cboFontSize;

		private Button btnSaveFont;

		private Button frEmployeeTipClose;

		private Button cmdCloseDisplayOptions;

		private DataGridView gridGroom;

		private DataGridView gridOut;

		private DataGridView gridIn;

		private CheckBox chkOnlyIn;

		private Label lblGroomFinishedNo;

		private Label lblGroomUnfinishedNo;

		private Label lblDaycare;

		private Label lblLeaving;

		private Label lblDaycareIn;

		private Label lblBoardingIn;

		private PictureBox lblGroomUnfinished;

		private PictureBox lblGroomDone;

		private PictureBox lblLeyendAlt_10;

		private PictureBox lblLeyendAlt_9;

		private Label lblGroomsInTotal;

		private Label lblPetsInTotal;

		private PictureBox lblLeyendAlt_7;

		private Label lblChkInTotal;

		private PictureBox lblLeyendAlt_8;

		private Label label55;

		private Label label56;

		private PictureBox pictureBox16;

		private Panel frLeyend_0;

		private Panel frLeyend_1;

		private Panel frLeyend_2;

		private Button picSettings;

		private Button picTypeSettings_0;

		private Label lblMoonDate;

		private Label lblDaysUntilMoon;

		private DataGridView grid;

		private Button cmdReport;

		private Button cmdNotepad;

		private Label label69;

		private Label label11;

		private PictureBox pictureBox11;

		private Label label7;

		private Label label15;

		private PictureBox pictureBox15;

		private RadTimePicker lblChkIn_0;

		private RadTimePicker lblChkIn_1;

		private Button cmdUnassign;
		#endregion

	}
}

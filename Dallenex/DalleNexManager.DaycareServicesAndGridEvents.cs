/*
 * Fills the shared grid with either a daycare listing or an outside-services listing, and handles
 * that grid's clicks, double-clicks and edits, along with the buttons that open dialogs for the
 * chosen record. The handlers share state through form fields. grid_CellClick copies CustomerID
 * and PetID from columns 0 and 1 of the clicked row, and the buttons refuse to open a dialog while
 * either is 0, so a row must be clicked first. UsingGrid selects which view's rules a click
 * follows, so it must match the table that is bound. After a click in view 1 or 5, a worker thread
 * hands LoadPics back to the UI thread to show the customer and pet pictures.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using dalraNia;
using System.Threading;

using System.Media;
using Application = System.Windows.Forms.Application;

namespace Dallenex
{
    public partial class DalleNexManager : Form
    {
        /// <summary>
        /// Builds a three-part UNION query and binds its result to the grid. The parts are daycare
        /// stays (joined on GroupID), dayboard stays (joined on DayBoardID) and service rows whose
        /// service has a daycare group. Each part labels its rows 'Daycare', 'Dayboard' or
        /// 'Service' in column 10, and puts the group or service name in column 12. UNION takes its
        /// column names from the first SELECT, so the aliases in the later parts do not reach the
        /// grid. UNION also drops rows that are identical in every column.
        /// </summary>
        private void loadDaycare()
        {
            try
            {
                // Dates are embedded as text made by ToShortDateString, so they follow the current
                // culture's short date pattern.
                string query = string.Empty;
                string dtFrom = string.Empty;
                string tDtTo;

                dtFrom = dtStart.Value.Date.ToShortDateString();
                tDtTo = string.Empty;
                tDtTo = dtEnd.Value.Date.ToShortDateString();

                // A stay matches if its check-out falls in the range, its check-in falls in the
                // range, or it spans the whole range. Example: for the range 3/1 to 3/7, a stay
                // from 2/25 to 3/10 has neither end in the range, but it passes the third test (in
                // before 3/1, out after 3/7).
                query = @"SELECT c.CustomerID,p.PetID,h.TrxID,p.Name,c.LName,b.Breed,FORMAT(CAST(ChkInDate AS DATE),'M/d/yyyy') as [ChkInDate],FORMAT(CAST(h.ChkInTime AS DATETIME),'h:mm:ss tt') as [ChkInTime], FORMAT(CAST(ChkOutDate AS DATE),'M/d/yyyy') as [ChkOutDate], FORMAT(CAST(h.chkOutTime AS DATETIME),'h:mm:ss tt') as [ChkOutTime] ,'Daycare',h.RunNumber,dc.Name,h.chkInStatus FROM (((KennelHistory as h INNER JOIN Pet as p ON h.PetID=p.PetID) INNER JOIN Customer as c ON p.CustomerID=c.CustomerID) INNER JOIN BreedLookUp as b ON p.Breed=b.BreedID) INNER JOIN DaycareGroups as dc ON dc.GroupID=h.GroupID WHERE h.GroupID>0 AND ((h.chkOutDate>='" + dtFrom + "' AND h.chkOutDate<='" + tDtTo + "') OR (h.chkInDate>='" + dtFrom + "' AND h.chkInDate<='" + tDtTo + "') OR (h.chkInDate<'"+ dtFrom + "' AND h.chkOutDate>'"+ tDtTo + "'))";

                query +=@" UNION SELECT c.CustomerID,p.PetID,h.TrxID,p.Name,c.LName,b.Breed,FORMAT(CAST(ChkInDate AS DATE),'M/d/yyyy') as [Chk In],FORMAT(CAST(h.ChkInTime AS DATETIME),'h:mm:ss tt') as [ChkIn Time],FORMAT(CAST(ChkOutDate AS DATE),'M/d/yyyy') as [ChkOutDate], FORMAT(CAST(h.chkOutTime AS DATETIME),'h:mm:ss tt') as [ChkOutTime] ,'Dayboard',h.RunNumber,dc.Name,h.chkInStatus FROM (((KennelHistory as h INNER JOIN Pet as p ON h.PetID=p.PetID) INNER JOIN Customer as c ON p.CustomerID=c.CustomerID) INNER JOIN BreedLookUp as b ON p.Breed=b.BreedID) INNER JOIN DaycareGroups as dc ON dc.GroupID=h.DayBoardID WHERE h.DayBoardID>0 AND ((h.chkOutDate>='" + dtFrom + "' AND h.chkOutDate<='" + tDtTo + "') OR (h.chkInDate>='" + dtFrom + "' AND h.chkInDate<='" + tDtTo + "') OR (h.chkInDate<'" + dtFrom + "' AND h.chkOutDate>'" + tDtTo + "'))";

                // Service rows are matched on SvcDate alone, not on the stay's dates. Whatever
                // sortOrder returns is appended after this last part.
                query +=@" UNION SELECT c.CustomerID,p.PetID,h.TrxID,p.Name,c.LName,b.Breed,FORMAT(CAST(ChkInDate AS DATE),'M/d/yyyy') as ChkInDate, FORMAT(CAST(h.ChkInTime AS DATETIME),'h:mm:ss tt')as [ChkInTime],FORMAT(CAST(ChkOutDate AS DATE),'M/d/yyyy') as [ChkOutDate],FORMAT(CAST(h.chkOutTime AS DATETIME),'h:mm:ss tt') as [ChkOutTime] ,'Service',h.RunNumber,svc.ServiceName,h.chkInStatus FROM ((((ServiceHistory as s INNER JOIN KennelHistory as h ON h.TrxID=s.TrxID) INNER JOIN Pet as p ON h.PetID=p.PetID) INNER JOIN Customer as c ON p.CustomerID=c.CustomerID) INNER JOIN BreedLookUp as b ON p.Breed=b.BreedID) INNER JOIN Services as svc ON svc.ServiceID=s.ServiceID WHERE svc.DaycareGroupID>0 AND (s.SvcDate>='" + dtFrom + "' AND s.SvcDate<='" + tDtTo +"')"+ sortOrder(false, false, false);


                // Clearing the data source drops the previous view's bound columns. Columns added
                // by hand, such as "My" and "Grooms", stay, which is why they are removed below.
                grid.DataSource = null;
                System.Data.DataTable dt = new System.Data.DataTable();
                dt = obj_clsManager.GetRecordByQuery(query);
                grid.DataSource = dt;

                // The results label shows the row count, which can be 0.
                lblManagerResults.Text = dt.Rows.Count.ToString();
                if (dt.Rows.Count > 0)
                {
                    // Hand-added image columns come from other views. They would otherwise sit
                    // after column 13 and move the layout the indexes below assume.
                    if (grid.Columns.Contains("My"))
                    {
                        grid.Columns.Remove("My");
                    }
                    if (grid.Columns.Contains("Grooms"))
                    {
                        grid.Columns.Remove("Grooms");
                    }
                    // Indexes follow the select list: 0 CustomerID, 1 PetID, 2 TrxID, 3 pet name,
                    // 4 last name, 5 breed, 6 and 7 check-in date and time, 8 and 9 check-out date
                    // and time, 10 type, 11 run, 12 group name, 13 chkInStatus.
                    grid.Columns[0].Visible = false;
                    grid.Columns[1].Visible = false;
                    grid.Columns["CustomerID"].Visible = false;

                    grid.Columns[0].Visible = false;
                    grid.Columns[1].Visible = false;

                    grid.Columns[3].HeaderText = "Pet Name";
                    grid.Columns[4].HeaderText = "Last Name ";
                    grid.Columns["TrxID"].Visible = false;
                    grid.Columns[6].HeaderText = "Check In";
                    grid.Columns[7].HeaderText = "Time In";
                    // Check-out date and time (columns 8 and 9) are fetched but kept hidden.
                    grid.Columns[8].Visible = false;
                    grid.Columns[9].Visible = false;
                    grid.Columns[10].HeaderText = "Type";
                    grid.Columns[11].HeaderText = "Run";
                    grid.Columns[12].HeaderText = "Daycare Group";
                    grid.Columns[12].Width = 130;
                    grid.Columns[13].Visible = false;
                    grid.Columns["CustomerID"].Visible = false;
                }
                else
                {
                    // An empty DataTable still carries the query's columns, so the same indexes
                    // exist and the same layout is applied. This branch does not set the group
                    // column's width.
                    grid.Columns[0].Visible = false;
                    grid.Columns[1].Visible = false;
                    grid.Columns["CustomerID"].Visible = false;

                    grid.Columns[0].Visible = false;
                    grid.Columns[1].Visible = false;

                    grid.Columns[3].HeaderText = "Pet Name";
                    grid.Columns[4].HeaderText = "Last Name ";
                    grid.Columns["TrxID"].Visible = false;
                    grid.Columns[6].HeaderText = "Check In";
                    grid.Columns[7].HeaderText = "Time In";
                    grid.Columns[8].Visible = false;
                    grid.Columns[9].Visible = false;
                    grid.Columns[10].HeaderText = "Type";
                    grid.Columns[11].HeaderText = "Run";
                    grid.Columns[12].HeaderText = "Daycare Group";
                    grid.Columns[13].Visible = false;
                    grid.Columns["CustomerID"].Visible = false;
                }

                // Paints each row of this view pale turquoise.
                foreach (DataGridViewRow row in grid.Rows)
                {
                    row.DefaultCellStyle.BackColor = Color.PaleTurquoise;
                }
            }
            catch (Exception ex)
            {
                // Any failure, from the query or from a missing column index, ends here. The error
                // text is shown and the cursor is reset.
                MessageBox.Show(ex.Message, "Error Message",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Lists ServiceHistory rows flagged as outside services whose SvcDate falls between the
        /// two date pickers. It binds them to the grid and, in view 5, adds a clickable Done image
        /// column. Columns by index are 0 CustomerID, 1 PetID, 2 pet name, 3 last name, 4 breed, 5
        /// Price, 6 SvcDone, 7 date, 8 time, 9 employee name, 10 an empty text literal, 11
        /// RowCounter, 12 ServiceName and 13 SvcTrxID.
        /// </summary>
        private void loadOutsideServices()
        {
            try
            {
                string query = string.Empty;

                // RowCounter counts the customer's package transactions that still have Uses above
                // 0 and have no expiry, or expire on or after the end date. The LEFT JOIN keeps
                // services with no matching DoneBy employee, whose employee name is then null.
                query = "SELECT c.CustomerID,p.PetID,p.Name,c.LName,b.Breed,s.Price,s.SvcDone, " +
                        "FORMAT(CAST(s.SvcDate AS DATE),'M/d/yyyy')as [SvcDate], FORMAT(CAST(s.SvcTime AS DATETIME),'h:mm:ss tt') as SvcTime ,e.Name,'',(SELECT COUNT(x.Uses) FROM ServicePackagesTrx as x INNER JOIN ServicePackages as d ON d.PackageID=x.PackageID WHERE x.Uses > 0 AND x.CustomerID= c.CustomerID AND (x.Expires IS NULL OR x.Expires >= '" + dtEnd.Value.Date.ToShortDateString() + @"')) as RowCounter, v.ServiceName,s.SvcTrxID " +
                        "FROM  ((((Pet as p " +
                        "INNER JOIN ServiceHistory as s ON p.PetID=s.PetID) " +
                        "INNER JOIN BreedLookUp as b ON p.Breed=b.BreedID) " +
                        "INNER JOIN Customer as c ON c.CustomerID=p.CustomerID) " +
                        "INNER JOIN Services as v ON v.ServiceID=s.ServiceID) " +
                        "LEFT JOIN Employee as e ON e.EmployeeID=s.DoneBy " +
                        "WHERE s.OutSvc='" + true.ToString() + "' AND s.SvcDate>='" + dtStart.Value.Date.ToShortDateString() + "' AND s.SvcDate<='" + dtEnd.Value.Date.ToShortDateString() + "'" + sortOrder(false, false, true);

                // The table is bound, then the columns are cleared and the table is rebound. The
                // grid's columns are then regenerated from this table alone, so the indexes below
                // follow the select order.
                System.Data.DataTable dt = new System.Data.DataTable();
                dt = obj_clsManager.GetRecordByQuery(query);
               
                grid.DataSource = dt;
                lblManagerResults.Text = dt.Rows.Count.ToString();

                grid.Columns.Clear();
                grid.DataSource = null;
                grid.DataSource = dt;

                grid.Columns["CustomerID"].Visible = false;
                grid.Columns["PetID"].Visible = false;
                grid.Columns["SvcTrxID"].Visible = false;
                // Column 4 is the breed.
                grid.Columns[4].Visible = false;
                grid.Columns["SvcDone"].Visible = false;

                grid.Columns[7].HeaderText = "Date";
                grid.Columns[8].HeaderText = "Time";
                grid.Columns[9].HeaderText = "Employee";
                // Column 10 is the empty '' literal from the query, shown under this header.
                grid.Columns[10].HeaderText = "Next App.";
                grid.Columns[11].HeaderText = "Package";
                grid.Columns[12].HeaderText = "Service Name";
                grid.Columns["ServiceName"].Width = 180;
                if (dt.Rows.Count > 0)
                {
                    // Only view 5 gets the Done column and the red markers. Other views get just
                    // the bound columns and headers.
                    if (UsingGrid == 5)
                    {
                        if (grid.Columns.Contains("My"))
                        {
                            grid.Columns.Remove("My");
                        }
                        if (grid.Columns.Contains("Grooms"))
                        {
                            grid.Columns.Remove("Grooms");
                        }

                        // This column is added after the 14 bound columns, so it lands at index
                        // 14. grid_CellClick tests for that index.
                        DataGridViewImageColumn doneButton = new DataGridViewImageColumn();
                        doneButton.HeaderText = "Done";
                        doneButton.Image = null;
                        doneButton.Name = "My";
                        doneButton.Width = 50;
                        grid.Columns.Add(doneButton);

                        foreach (DataGridViewRow row in grid.Rows)
                        {
                            // Any non-null SvcDone shows the tick. The Tag strings "true" and
                            // "false" are read back with Convert.ToBoolean when the cell is
                            // clicked.
                            if (row.Cells["SvcDone"].Value != System.DBNull.Value)
                            {
                                ((DataGridViewImageCell)(grid["My", row.Index])).Value = new Bitmap(Dallenex.Properties.Resources.Tick, new Size(12, 13));
                                grid["My", row.Index].Tag = "true";
                            }
                            else
                            {
                                ((DataGridViewImageCell)(grid["My", row.Index])).Value = Dallenex.Properties.Resources.DoneWhite; //Cell click to toggle back to done
                                grid["My", row.Index].Tag = "false";
                            }
                            // The query fills column 10 with '', so at load this marks the cell in
                            // each row.
                            if (string.IsNullOrEmpty(Convert.ToString(row.Cells[10].Value)))
                            {
                                row.Cells[10].Style.BackColor = Color.Red;
                            }
                            // A count of 0 means the customer has no package with uses left that
                            // is still valid at the end date.
                            if (Convert.ToInt32(row.Cells["RowCounter"].Value) == 0)
                            {
                                row.Cells["RowCounter"].Style.BackColor = Color.Red;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Message",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Applies the chosen size to the grid at once. The combo text must parse as an integer,
        /// and there is no catch here.
        /// </summary>
        private void cboFontSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            FontSize = Convert.ToInt32(cboFontSize.Text);
            grid.DefaultCellStyle.Font =
                    new Font("Century Gothic", FontSize, FontStyle.Regular);
            grid.RowTemplate.Height = grid.DefaultCellStyle.Font.Height + 6; // rows bound later are tall enough for the font (Mono does not auto-size them)
            // Auto-sizing is switched on so the rows and columns already bound take the new font.
            grid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            grid.ClearSelection();
        }
        /// <summary>
        /// Only assigns FontSize from the combo and leaves the grid's styling as it is.
        /// </summary>
        private void btnSaveFont_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            FontSize = Convert.ToInt32(cboFontSize.Text);
            this.Cursor = Cursors.Arrow;
        }
        /// <summary>
        /// Opens the daycare info dialog for the CustomerID and PetID saved by the last row click.
        /// </summary>
        private void cmdDaycareRecords_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // Both IDs start as 0 until grid_CellClick sets them. The non-short-circuit | still
            // evaluates both sides, with the same result here.
            if (CustomerID == 0 | PetID == 0)
            {
                System.Windows.Forms.MessageBox.Show("select a record and try again", "Information Message",
                MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Cursor = Cursors.Arrow;
                return;
            }


            frmClientProfileDaycareInfo frm = new frmClientProfileDaycareInfo(CustomerID, PetID);
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();
            this.Cursor = Cursors.Arrow;
        }
        /// <summary>
        /// Records the clicked row's customer and pet. In view 1 it handles price edits and the
        /// done toggle, and in view 5 the done toggle. Views 1 and 5 then start the picture load.
        /// </summary>
        private void grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks arrive with RowIndex -1 and are ignored.
                if (e.RowIndex >= 0)
                {
                    Int32 rowindex = grid.CurrentRow.Index;
                    int columnIndex = grid.CurrentCell.ColumnIndex;
                    // Every view must keep CustomerID and PetID in columns 0 and 1. A null cell
                    // here throws and ends in the error box.
                    CustomerID = Convert.ToInt32(grid.Rows[rowindex].Cells[0].Value.ToString());
                    PetID = Convert.ToInt32(grid.Rows[rowindex].Cells[1].Value.ToString());

                    // The view 3 table must have columns with exactly these names, or the lookup
                    // throws.
                    if (UsingGrid == 3)
                    {
                        PetName = grid.Rows[rowindex].Cells["Name"].Value.ToString();
                        RunCode = grid.Rows[rowindex].Cells["RunNumber"].Value.ToString();
                        ChkInDate = grid.Rows[rowindex].Cells["Check In"].Value.ToString();
                        ChkInTime = grid.Rows[rowindex].Cells["Time In"].Value.ToString();
                    }

                    // Only views 1 and 5 edit data and load pictures.
                    if (UsingGrid == 1 | UsingGrid == 5)
                    {
                        this.Cursor = Cursors.WaitCursor;
                        if (UsingGrid == 1)
                        {
                            if (columnIndex == 5)
                            {
                                // In the grooming view, column 5 is the price. The dialog's result
                                // comes back through the static DalleNexDialogBox.returnValue.
                                DalleNexDialogBox d = new DalleNexDialogBox("DalleNex", "Grooming Price", grid.Rows[rowindex].Cells[5].Value.ToString());

                                d.StartPosition = FormStartPosition.CenterParent;
                                d.ShowDialog();
                                // The GroomingID and current Price are read before the dialog's
                                // value is applied.
                                int newgroomID;
                                double myPrice;
                                newgroomID = Convert.ToInt32(grid.Rows[e.RowIndex].Cells["GroomingID"].Value.ToString());
                                myPrice = Convert.ToDouble(grid.Rows[e.RowIndex].Cells["Price"].Value.ToString());

                                // With no value returned, the current price is written back to
                                // both fields. Otherwise the returned text is parsed. For example,
                                // with a price cell of 45 and 50 entered, BasePrice and
                                // GroomingPrice both become 50.
                                if (DalleNexDialogBox.returnValue == null)
                                {
                                    string historyUpdate = "UPDATE GroomingHistory SET BasePrice=" + myPrice.ToString() + ", GroomingPrice=" + myPrice.ToString() + "WHERE GroomingID=" + newgroomID.ToString();
                                    obj_clsManager.GetRecordByQuery(historyUpdate);
                                }
                                else
                                {
                                    double newPrice = Convert.ToDouble(DalleNexDialogBox.returnValue);
                                    string historyUpdate = "UPDATE GroomingHistory SET BasePrice=" + newPrice.ToString() + ", GroomingPrice=" + newPrice.ToString() + "WHERE GroomingID=" + newgroomID.ToString();
                                    obj_clsManager.GetRecordByQuery(historyUpdate);
                                }

                                grid.CurrentCell.Value = DalleNexDialogBox.returnValue;
                            }

                            // Saves the row's grooming ID and instructions for
                            // cmdInstructions_Click, which edits them later.
                            GroomingID = Convert.ToInt32(grid.Rows[rowindex].Cells["GroomingID"].Value.ToString());
                            GroomingInst = grid.Rows[rowindex].Cells["GroomingInst"].Value.ToString();

                            // In the grooming view, column 19 is the "Grooms" image column.
                            if (UsingGrid == 1 && columnIndex == 19) //done button
                            {
                                grid.Columns[19].ReadOnly = false;

                                string query;

                                // Convert.ToBoolean of a null Tag gives false, so a cell that was
                                // never tagged counts as not done and is marked done.
                                if (!Convert.ToBoolean(grid["Grooms", rowindex].Tag)) // if not done value otherwise jump to check tag
                                {
                                    query = "UPDATE GroomingHistory SET Done='" + true.ToString() + "'WHERE GroomingID=" + GroomingID.ToString();

                                    ((DataGridViewImageCell)(grid["Grooms", rowindex])).Value = new Bitmap(Dallenex.Properties.Resources.Tick, new Size(12, 13));
                                    grid["Grooms", rowindex].Tag = "true";
                                }
                                else
                                {
                                    query = "UPDATE GroomingHistory SET Done='" + false.ToString() + "' WHERE GroomingID=" + GroomingID.ToString();

                                    grid.CurrentCell.Value = Dallenex.Properties.Resources.DoneWhite; //Cell click to toggle back to done
                                    grid["Grooms", rowindex].Tag = "false";
                                }
                                grid.ClearSelection();

                                // The database write runs after the icon and tag have already
                                // changed.
                                obj_clsManager.GetRecordByQuery(query);
                            }

                        }

                        if (UsingGrid == 2)
                        {
                            try
                            {
                                GroupID = Convert.ToInt32(grid.SelectedRows[rowindex].Cells["GroupID"].Value.ToString());
                            }
                            catch (Exception)
                            {
                                GroupID = 0;
                            }
                        }

                        if (UsingGrid == 3)
                        {
                            PetName = grid.Rows[rowindex].Cells["Name"].Value.ToString();
                            RunCode = grid.Rows[rowindex].Cells["RunNumber"].Value.ToString();
                            ChkInDate = grid.Rows[rowindex].Cells["Check In"].Value.ToString();
                            ChkInTime = grid.Rows[rowindex].Cells["Time In"].Value.ToString();
                        }

                        if (UsingGrid == 5)
                        {
                            // The hidden SvcTrxID column identifies the service row for
                            // Service_Update.
                            int svcTrxID = Convert.ToInt32(grid.Rows[rowindex].Cells["SvcTrxID"].Value.ToString());

                            if (columnIndex == 14) //done buttons
                            {
                                grid.Columns[14].ReadOnly = false;

                                if (!Convert.ToBoolean(grid["My", rowindex].Tag)) // if not done value otherwise jump to check tag
                                {
                                    // Passes 2 when the tag says not done and 1 when it says done,
                                    // each time with the logged-in employee's ID.
                                    obj_clsManager.Service_Update(2, svcTrxID, Login.employee_ID);

                                    ((DataGridViewImageCell)(grid["My", rowindex])).Value = new Bitmap(Dallenex.Properties.Resources.Tick, new Size(12, 13));
                                    grid["My", rowindex].Tag = "true";
                                }
                                else
                                {
                                    obj_clsManager.Service_Update(1, svcTrxID, Login.employee_ID);

                                    ((DataGridViewImageCell)(grid["My", rowindex])).Value = Dallenex.Properties.Resources.DoneWhite; //Cell click to toggle back to done
                                    grid["My", rowindex].Tag = "false";
                                }
                                grid.ClearSelection();
                            }
                        }

                        // The thread only queues LoadPics on the UI thread through BeginInvoke.
                        // The pictures therefore load after this handler returns, and their
                        // controls are touched only from the UI thread.
                        try
                        {
                            Thread oThread;
                            oThread = new Thread(new ThreadStart(delegate
                            {
                                Action updateUI = LoadPics;
                                BeginInvoke(updateUI);
                            }));
                            oThread.Start();
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                this.Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Message",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Fetches pictures for the current CustomerID, passing 88, and for the current PetID,
        /// passing 89. It shows whichever column, Cpic or Ppic, is not DBNull. Each lookup reads
        /// row 0, so each must return at least one row. frPics_0 is made visible when either
        /// picture is found and is never hidden here.
        /// </summary>
        void LoadPics()
        {
            clsClientProfile obj_clsClientProfile = new clsClientProfile();
            if (CustomerID != 0)
            {
                System.Data.DataTable dt = new System.Data.DataTable();
                dt = obj_clsClientProfile.GetCustomAndPetPic(CustomerID, 88);

                if (dt.Rows[0]["Cpic"] != System.DBNull.Value)
                {
                    ShowPetOrClientImage(dt.Rows[0]["Cpic"], 1);
                    frPics_0.Visible = true;
                }
            }
            if (PetID != 0)
            {
                System.Data.DataTable dt = new System.Data.DataTable();
                dt = obj_clsClientProfile.GetCustomAndPetPic(PetID, 89);

                if (dt.Rows[0]["Ppic"] != System.DBNull.Value)
                {
                    ShowPetOrClientImage(dt.Rows[0]["Ppic"], 2);
                    frPics_0.Visible = true;
                }
            }
        }
        /// <summary>
        /// Edits the instructions of the grooming row clicked last in view 1, using the GroomingID
        /// and GroomingInst saved by grid_CellClick.
        /// </summary>
        private void cmdInstructions_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (CustomerID == 0 | PetID == 0 | grid.RowCount == 0)
                {
                    System.Windows.Forms.MessageBox.Show("select a record and try again", "Information Message",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Cursor = Cursors.Arrow;
                    return;
                }

                DalleNexDialogBox d = new DalleNexDialogBox("DalleNex", "Grooming Instruction", GroomingInst);

                d.StartPosition = FormStartPosition.CenterParent;
                d.ShowDialog();

                // No returned value stores an empty string. Quotes are doubled for SQL, so O'Brien
                // is stored as O'Brien by way of O''Brien.
                string historyUpdate = "UPDATE GroomingHistory SET GroomingInst='" + (DalleNexDialogBox.returnValue ?? string.Empty).Replace("'", "''") + "'WHERE GroomingID=" + GroomingID.ToString();
                obj_clsManager.GetRecordByQuery(historyUpdate);

                // Runs cmdGrooming_Click with the same sender and args after the update.
                cmdGrooming_Click(sender, e);
                this.Cursor = Cursors.Arrow;
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Message",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Opens the stay editor with PetName. grid_CellClick sets PetName only in view 3, so
        /// elsewhere it holds the value last assigned.
        /// </summary>
        private void cmdEditStay_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (CustomerID == 0 | PetID == 0 | grid.RowCount == 0)
                {
                    System.Windows.Forms.MessageBox.Show("select a record and try again", "Information Message",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Cursor = Cursors.Arrow;
                    return;
                }

                frmEditStay frm = new frmEditStay(CustomerID, PetID, PetName);
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();
                this.Cursor = Cursors.Arrow;
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Message",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Opens the meds and diet dialog for the selected customer and pet.
        /// </summary>
        private void cmdCheckIn_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (CustomerID == 0 | PetID == 0 | grid.RowCount == 0)
                {
                    System.Windows.Forms.MessageBox.Show("select a record and try again", "Information Message",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Cursor = Cursors.Arrow;
                    return;
                }

                // The static dtchkInTime_Status is set before the dialog is built. It takes the
                // check-in time when its control is visible and null when it is not. When the box
                // is unchecked, the static is left as it was.
                if (chkCheckInDetails.Checked)
                {
                    if (lblChkIn_0.Visible)
                    {
                        frmMedsAndDiet.dtchkInTime_Status = Convert.ToDateTime(lblChkIn_0.Value);
                    }
                    else
                    {
                        frmMedsAndDiet.dtchkInTime_Status = null;
                    }
                }
                else if (lblChkIn_0.Visible)
                {
                    Convert.ToDateTime(lblChkIn_0.Value);
                }

                frmMedsAndDiet frm = new frmMedsAndDiet(CustomerID.ToString(), PetID , "");
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();
                this.Cursor = Cursors.Arrow;
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Message",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Only in view 3 does this open the check-out dialog. In other views it just returns with
        /// the wait cursor still set.
        /// </summary>
        private void cmdChkOut_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (CustomerID == 0 | PetID == 0 | grid.RowCount == 0)
                {
                    System.Windows.Forms.MessageBox.Show("select a record and try again", "Information Message",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Cursor = Cursors.Arrow;
                    return;
                }


                if (UsingGrid == 3)
                {
                    // Object initializers run in order, so the empty row is added before the
                    // columns exist. The columns added afterward start as DBNull in that row and
                    // are filled below.
                    System.Data.DataTable dt = new System.Data.DataTable()
                    {
                        Rows = { new object[0] },
                        Columns =
                        {
                            { "PetID", typeof(int) }, { "CustomerId", typeof(int) },
                            { "PetName", typeof(string) }, { "Run", typeof(string) },
                            { "CheckIn", typeof(string) }, { "TimeIn", typeof(string) },
                            { "useDayPakType", typeof(string) },{ "IsFromK9Manager", typeof(bool) },            
                        }
                    };
                    dt.Rows[0]["CustomerId"] = CustomerID;
                    dt.Rows[0]["PetID"] = PetID;
                    dt.Rows[0]["PetName"] = PetName;
                    dt.Rows[0]["Run"] = RunCode;
                    dt.Rows[0]["CheckIn"] = ChkInDate;
                    dt.Rows[0]["TimeIn"] = ChkInTime;
                    // useDayPakType is a string column, so the 0 is stored as "0".
                    dt.Rows[0]["useDayPakType"] = 0;
                    dt.Rows[0]["IsFromK9Manager"] = true;
                    frmCheckOut frm = new frmCheckOut(dt);
                    frm.StartPosition = FormStartPosition.CenterParent;
                    frm.ShowDialog();

                    this.Cursor = Cursors.Arrow;
                    return;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Message",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Opens the client profile for the current row without changing CustomerID or PetID. The
        /// row-count guard skips the dialog on an empty grid.
        /// </summary>
        private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (grid.Rows.Count > 0)
                {
                    Int32 rowindex = grid.CurrentRow.Index;
                    int CId = Convert.ToInt32(grid.Rows[rowindex].Cells[0].Value.ToString());
                    int PId = Convert.ToInt32(grid.Rows[rowindex].Cells[1].Value.ToString());
                    frmClientProfile frmCliProfile_new = new frmClientProfile(CId.ToString(), PId, null, 0);
                    frmCliProfile_new.StartPosition = FormStartPosition.CenterScreen;
                    frmCliProfile_new.FormBorderStyle = FormBorderStyle.FixedDialog;


                    frmCliProfile_new.BringToFront();
                    frmCliProfile_new.ShowDialog();
                    this.Cursor = Cursors.Arrow;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Message",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// The same profile lookup for gridIn, with no row-count guard. If there is no current row,
        /// the access throws and the error box is shown.
        /// </summary>
        private void gridIn_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Int32 rowindex = gridIn.CurrentRow.Index;
                int CId = Convert.ToInt32(gridIn.Rows[rowindex].Cells[0].Value.ToString());
                int PId = Convert.ToInt32(gridIn.Rows[rowindex].Cells[1].Value.ToString());
                frmClientProfile frmCliProfile_new = new frmClientProfile(CId.ToString(), PId, null, 0);
                frmCliProfile_new.StartPosition = FormStartPosition.CenterParent;
                frmCliProfile_new.ShowDialog();
                this.Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Message",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// The same profile lookup for gridOut, reading the customer from column 0 and the pet from
        /// column 1.
        /// </summary>
        private void gridOut_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Int32 rowindex = gridOut.CurrentRow.Index;
                int CId = Convert.ToInt32(gridOut.Rows[rowindex].Cells[0].Value.ToString());
                int PId = Convert.ToInt32(gridOut.Rows[rowindex].Cells[1].Value.ToString());
                frmClientProfile frmCliProfile_new = new frmClientProfile(CId.ToString(), PId, null, 0);
                frmCliProfile_new.StartPosition = FormStartPosition.CenterParent;
                frmCliProfile_new.ShowDialog();
                this.Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Message",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// The same profile lookup for gridGroom, reading the customer from column 0 and the pet
        /// from column 1.
        /// </summary>
        private void gridGroom_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Int32 rowindex = gridGroom.CurrentRow.Index;
                int CId = Convert.ToInt32(gridGroom.Rows[rowindex].Cells[0].Value.ToString());
                int PId = Convert.ToInt32(gridGroom.Rows[rowindex].Cells[1].Value.ToString());
                frmClientProfile frmCliProfile_new = new frmClientProfile(CId.ToString(), PId, null, 0);
                frmCliProfile_new.StartPosition = FormStartPosition.CenterParent;
                frmCliProfile_new.ShowDialog();
                this.Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Message",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Replaces the grid's default data-error dialog. Format errors get their own message and
        /// every other error gets a generic one.
        /// </summary>
        private void grid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (e.Exception is FormatException)
            {
                MessageBox.Show("Please enter valid format and try again", "Error Message",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                MessageBox.Show("Please try again", "Error Message",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// After an edit, a value that cannot convert to decimal is replaced with "0". For example,
        /// "abc" or an empty string becomes "0", while "12.5" is kept. A null value converts to 0
        /// without throwing and is left as it is.
        /// </summary>
        private void grid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                decimal tryDecimalConvert = Convert.ToDecimal(grid.CurrentCell.Value);

            }
            catch (Exception)
            {
                grid.CurrentCell.Value = "0";
            }
        }

    }
}

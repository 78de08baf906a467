/*
 * Fills the manager form's boarding and grooming grids for the dates picked in dtStart and dtEnd.
 * Each of the three loaders builds a SQL string from the form's check boxes, combo boxes and
 * option buttons. It passes that string to obj_clsManager.GetRecordByQuery and binds the returned
 * DataTable either to a small all-in-one grid (gridIn, gridOut or gridGroom) or to the shared main
 * grid. In all-in-one mode rows are coloured and counted into legend labels; in main-grid mode
 * columns are hidden, renamed or added. Because the loaders take turns on the shared grid, they
 * clear its columns or remove the "Grooms" image column that loadGrooming adds, and each one
 * reports its own exceptions in a message box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Dallenex
{
    public partial class DalleNexManager : Form
    {
        /// <summary>
        /// Lists boarding reservations from resBoarding whose check-in date falls in the picked
        /// range. With isAllInOne the rows go to gridIn with colour coding; otherwise they go to
        /// the main grid. isPetsInKennel only chooses which set of legend labels receives the
        /// all-in-one counts.
        /// </summary>
        private void loadIns(bool isAllInOne, bool isPetsInKennel)
        {
            try
            {
                string query = null;
                string inGroup = null;

                // chkInInclude_0 admits rows with GroupID 0 and chkInInclude_1 rows with a group.
                // With both checked and no group picked, the filter is a single space, so every
                // row passes. With neither checked, inGroup stays null, which string concatenation
                // treats as empty, so again there is no group limit.
                if (chkInInclude_0.Checked && chkInInclude_1.Checked)
                {
                    if (dCboGroup.SelectedIndex > 0)
                    {
                        inGroup = " AND h.GroupID=0 ";
                    }
                    else
                    {
                        
                        inGroup = " ";
                    }

                }
                else if (chkInInclude_0.Checked && !chkInInclude_1.Checked)
                {
                    inGroup = " AND h.GroupID=0 ";
                }



                // This step runs after the first and can override it: a picked group (index above
                // 0) with chkInInclude_1 checked narrows the rows to that one GroupID, even when
                // chkInInclude_0 is also checked. Example: only chkInInclude_1 checked and
                // dCboGroup at index 0 gives " AND h.GroupID>0 ".
                if (dCboGroup.SelectedIndex > 0 && chkInInclude_1.Checked)
                {

                    inGroup = " AND h.GroupID= " + Convert.ToInt32(dCboGroup.SelectedValue) + " ";
                }
                else if (!chkInInclude_0.Checked && chkInInclude_1.Checked)
                {
                    inGroup = " AND h.GroupID>0 ";
                }

                // Both queries take chkIn between the two picked dates inclusive, written as the
                // current culture's short date text, and end with the clause returned by
                // sortOrder.
                if (UsingDaycare)
                {
                    // inGroup is in the WHERE clause (it was in the LEFT JOIN's ON clause, where it only
                    // blanked the group name of the other pets, which stayed listed). Rows without a
                    // group keep a null Group.
                    query = "SELECT c.CustomerID,p.PetID,h.ResID,p.Name,c.LName,b.Breed,FORMAT(CAST(ChkIn AS DATE),'M/d/yyyy') as [Check In], FORMAT(CAST(h.ChkInTime AS DATETIME),'h:mm:ss tt') as [Time In], FORMAT(CAST(ChkOut AS DATE),'M/d/yyyy') as [Check Out], FORMAT(CAST(h.chkOutTime AS DATETIME),'h:mm:ss tt') as [Time Out],h.ExtraPet as [Extra],h.RunCode as [Run], dc.Name as [Group], p.weight as [Weight] FROM ((Customer as c INNER JOIN (Pet as p INNER JOIN BreedLookUp as b ON p.Breed=b.BreedID) ON c.CustomerID=p.CustomerID) INNER JOIN resBoarding as h ON h.PetID=p.PetID) LEFT JOIN DaycareGroups as dc ON (dc.GroupID=h.GroupID) WHERE h.chkIn>='" + dtStart.Value.Date.ToShortDateString() + "' AND h.chkIn<='" + dtEnd.Value.Date.ToShortDateString() + "'" + inGroup + sortOrder(true, false, false);
                }
                else
                {
                    // An empty literal stands in the Group slot, so the column count and positions
                    // match the daycare query. The index-based code below (cell 12, columns 3 and
                    // 4) therefore works for both.
                    query = "SELECT c.CustomerID,p.PetID,h.ResID,p.Name,c.LName,b.Breed,FORMAT(CAST(ChkIn AS DATE),'M/d/yyyy') as [Check In],FORMAT(CAST(h.ChkInTime AS DATETIME),'h:mm:ss tt') as [Time In], FORMAT(CAST(ChkOut AS DATE),'M/d/yyyy') as [Check Out], FORMAT(CAST(h.chkOutTime AS DATETIME),'h:mm:ss tt') as [Time Out] ,h.ExtraPet as [Extra],h.RunCode as [Run],'', p.weight as [Weight] FROM ((Customer as c INNER JOIN (Pet as p INNER JOIN BreedLookUp as b ON p.Breed=b.BreedID) ON c.CustomerID=p.CustomerID) INNER JOIN resBoarding as h ON h.PetID=p.PetID) WHERE h.chkIn>='" + dtStart.Value.Date.ToShortDateString() + "' AND h.chkIn<='" + dtEnd.Value.Date.ToShortDateString() + "'" + sortOrder(true, false, false);
                   
                }

                DataTable dt = new DataTable();
                dt = obj_clsManager.GetRecordByQuery(query);


                if (isAllInOne)
                {
                    // Clearing the columns and resetting the source drops columns left from an
                    // earlier bind before the new table is attached.
                    gridIn.Columns.Clear();
                    gridIn.DataSource = null;
                    gridIn.DataSource = dt;
                    lblChkInTotal.Text = dt.Rows.Count + "  Checking In";
                   
                    // Only Name (3) and LName (4) stay visible; the hidden columns remain in each
                    // row for the colour tests below.
                    for (int i = 0; i < gridIn.ColumnCount; i++)
                    {
                        if (i == 3 || i == 4)
                        { gridIn.Columns[i].Visible = true; }
                        else
                        { gridIn.Columns[i].Visible = false; }

                    }


                   gridIn.Columns[3].HeaderText = "Pet Name";
                    gridIn.Columns[4].HeaderText = "Last Name ";
                    int highlightedGreen = 0;
                    int highlightedWhite = 0;
                    int petsIn = 0;
                  int daycarePets = 0;
                    foreach (DataGridViewRow row in gridIn.Rows)
                    {
                        // Cell 12 is the Group column. A null group arrives as DBNull, whose
                        // ToString is empty, so only pets in a daycare group get the light cyan
                        // colour and the daycare count.
                        if (!string.IsNullOrEmpty(row.Cells[12].Value.ToString()))
                        {
                            //Daycare
                            Color highlightcolor = ColorTranslator.FromHtml("#C0FFFF");
                            row.Cells[3].Style.BackColor = highlightcolor;
                            row.Cells[4].Style.BackColor = highlightcolor;
                            daycarePets++;
                        }
                        else
                        {
                            // Boarders whose whole stay lies in the range turn lime and count as
                            // highlightedGreen; the rest turn white. Example: with range 3/1 to
                            // 3/5, a stay of 3/2 to 3/4 is lime, while 3/2 to 3/8 is white. The
                            // dates are parsed back from the M/d/yyyy text the query produced.
                            if (Convert.ToDateTime(row.Cells["Check In"].Value) >= dtStart.Value.Date && Convert.ToDateTime(row.Cells["Check Out"].Value) <= dtEnd.Value.Date)
                            {
                                row.Cells[3].Style.BackColor = Color.Lime;
                                row.Cells[4].Style.BackColor = Color.Lime;
                                highlightedGreen++;
                            }
                            else
                            {
                                row.Cells[3].Style.BackColor = Color.White;
                                row.Cells[4].Style.BackColor = Color.White;
                                highlightedWhite++;
                            }
                        }

                        // petsIn uses the same whole-stay test but also counts daycare rows, so it
                        // can exceed highlightedGreen.
                        if (Convert.ToDateTime(row.Cells["Check In"].Value) >= dtStart.Value.Date && Convert.ToDateTime(row.Cells["Check Out"].Value) <= dtEnd.Value.Date)
                        {
                            petsIn++;

                        }
                        // The labels are rewritten on every row, so after the last row they hold
                        // the totals. With no rows they keep their earlier text.
                        if (!isPetsInKennel)
                        {
                            frLeyend_0.Text = petsIn + " Checking In";
                            lblBoardingIn.Text = highlightedWhite + " Boarding";
                           lblDaycareIn.Text = daycarePets + " Daycare";
                        }
                        else
                        {
                            lblDaycare.Text = daycarePets + " Daycare";
                            lblLeaving.Text = highlightedGreen + " Board Leaving";
                            // frLeyend_1 shows the full row count rather than a loop counter.
                            frLeyend_1.Text = dt.Rows.Count + " Pets In";
                           
                        }
                    } //End foreach
                }
                else
                {
                    grid.Columns.Clear();
                    grid.DataSource = null;
                    grid.DataSource = dt;
                    // The count is shown before any column setup, so it is already set if that
                    // setup later throws.
                    lblManagerResults.Text = dt.Rows.Count.ToString();



                    if (grid.Columns.Contains("My"))
                    {
                        grid.Columns.Remove("My");
                    }
                    if (grid.Columns.Contains("Grooms"))
                    {
                        grid.Columns.Remove("Grooms");
                    }
                    // Columns 0 and 1 are CustomerID and PetID. Columns 6, 8 and 11 get their
                    // headers by position, so they depend on the order of the SELECT list.
                    grid.Columns[0].Visible = false;
                    grid.Columns[1].Visible = false;
                    grid.Columns["CustomerID"].Visible = false;

                    grid.Columns[0].Visible = false;
                    grid.Columns[1].Visible = false;
                    grid.Columns[3].HeaderText = "Pet Name";
                    grid.Columns[4].HeaderText = "Last Name ";
                    grid.Columns[6].HeaderText = "Check In";
                    grid.Columns[8].HeaderText = "Check Out ";
                    grid.Columns["ResID"].Visible = false;
                    grid.Columns[11].HeaderText = "Run";
                    grid.Columns["CustomerID"].Visible = false;

                    // Group is shown only in daycare mode, and filled group cells get the same
                    // light cyan used in gridIn.
                    if (UsingDaycare)
                    {
                        grid.Columns["Group"].Visible = true;
                        if (grid.Rows.Count > 0)
                        {
                            foreach (DataGridViewRow dr in grid.Rows)
                            {
                                if (!string.IsNullOrEmpty(dr.Cells["Group"].Value.ToString()))
                                {
                                    Color highlightcolor = ColorTranslator.FromHtml("#C0FFFF");
                                    dr.Cells["Group"].Style.BackColor = highlightcolor;
                                }
                            }
                        }
                    }

                }
                

            }
            catch (Exception ex)
            {
                // Any exception from building, fetching or binding ends the load with a message
                // box, and the arrow cursor is restored only on this path.
                MessageBox.Show(ex.Message, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Cursor = Cursors.Arrow;
            }
        } 

        /// <summary>
        /// Lists stays whose check-out falls in the picked range from KennelHistory, plus
        /// resBoarding rows through a UNION when cboCheckOut is at index 2. With isAllInOne the
        /// rows go to gridOut; otherwise they go to the main grid. UsingGrid 4 counts as daycare
        /// mode and changes which filters are built.
        /// </summary>
        private void loadOuts(bool isAllInOne, bool isPetsInKennel)
        {
            try
            {
                
                string query = string.Empty;
                string petFilter = string.Empty;
                string checkOutString = string.Empty;
                string notInRun = string.Empty;
                string openStays = string.Empty;
                bool isDaycare = (UsingGrid == 4);
                string onlyIn = string.Empty;

                onlyIn = "";

                // In daycare mode a pet must have a group or a run, and notInRun and openStays are
                // added as OR alternatives to the check-out range. chkOnlyIn limits only the range
                // branch to checked-in stays, and cboCheckOut's status filter stays empty.
                if (isDaycare )
                {
                  
                    petFilter =" AND (h.GroupID>0 OR h.RunID>0) ";
                    notInRun = " OR (h.ChkOut<='" + dtStart.Value.Date.ToShortDateString() + "' AND h.ChkOut>'" + dtEnd.Value.Date.ToShortDateString() + "')";
                    // Concatenating true into the string writes the text True, which the database
                    // compares with ChkInStatus.
                    openStays = " OR (h.ChkInDate<='" + dtStart.Value.Date.ToShortDateString() + "' AND h.ChkOutDate>'" + dtEnd.Value.Date.ToShortDateString() + "') AND ((h.ChkInStatus='" + true + "' AND h.ChkOutDate>='" + DateTime.Today.Date.ToShortDateString() + "') OR h.ChkOutDate<'" + DateTime.Today.Date.ToShortDateString() + "' OR (h.ChkOutDate<'" + DateTime.Today.Date.ToShortDateString() + "' AND h.ChkInStatus='" + true + "'))";
                    if (chkOnlyIn.Checked)
                    { onlyIn = " AND h.ChkInStatus='" + true + "'"; }
                }
                else
                {
                    openStays ="";
                    notInRun = "";

                    // cboCheckOut at index 0 or with nothing selected keeps stays still checked
                    // in, index 1 keeps those checked out, and any later index applies no status
                    // filter. The filter is placed in the KennelHistory join's ON clause, which
                    // for an inner join acts like a WHERE condition.
                    if (cboCheckOut.SelectedIndex <= 0)
                    { checkOutString = " AND h.ChkInStatus='" + true + "'"; }
                    else if(cboCheckOut.SelectedIndex == 1)
                    { checkOutString = " AND h.ChkInStatus='" + false + "'"; }
                    else
                    { checkOutString = ""; }

                    petFilter = "";
                    // chkInInclude_2 admits rows without a group and chkInInclude_3 rows with one.
                    // Both checked gives a single space, meaning no group limit; neither checked
                    // leaves the filter empty.
                    if (chkInInclude_2.Checked && chkInInclude_3.Checked)
                    { petFilter = " "; }
                    else if (chkInInclude_2.Checked && !chkInInclude_3.Checked)
                    { petFilter = " AND h.GroupID=0 "; }
                    else if (!chkInInclude_2.Checked && chkInInclude_3.Checked)
                    { petFilter = " AND h.GroupID>0 "; }

                    // chkInInclude_4 then widens or replaces the filter. Example: with only
                    // chkInInclude_2 and chkInInclude_4 checked, the filter becomes " AND ((1=1
                    // AND h.GroupID=0 ) OR (h.GroupID=0 AND h.RunID=0)) ". When chkInInclude_4 is
                    // checked and the filter is a space or empty, only pets with neither group nor
                    // run remain. When chkInInclude_4 is unchecked, pets with neither are dropped.
                    if (chkInInclude_4.Checked && petFilter!=" " && !string.IsNullOrEmpty(petFilter))
                    { petFilter = " AND ((1=1" + petFilter + ") OR (h.GroupID=0 AND h.RunID=0)) "; }
                    else if (chkInInclude_4.Checked)
                    { petFilter = " AND h.GroupID=0 AND h.RunID=0 "; }
                    else
                    { petFilter += " AND (h.GroupID>0 OR h.RunID>0) "; }
                }

                // The UNION takes its column names from this first SELECT. The combined result
                // therefore has ResID and RunCode where the KennelHistory-only query has TrxID and
                // RunNumber, and the column-hiding code further down relies on this. petFilter is
                // applied to both halves.
                if (cboCheckOut.SelectedIndex == 2)
                {
                    query = "SELECT c.CustomerID,p.PetID,h.ResID,p.Name,c.LName,b.Breed,FORMAT(CAST(ChkIn AS DATE),'M/d/yyyy') as [Check In], FORMAT(CAST(h.ChkInTime AS DATETIME),'h:mm:ss tt') as [Time In],FORMAT(CAST(ChkOut AS DATE),'M/d/yyyy') as [Check Out] , FORMAT(CAST(h.chkOutTime AS DATETIME),'h:mm:ss tt') as [Time Out],h.ExtraPet as [Extra],h.RunCode,dc.Name as [Group] FROM ((Customer as c INNER JOIN (Pet as p INNER JOIN BreedLookUp as b ON p.Breed=b.BreedID) ON c.CustomerID=p.CustomerID) INNER JOIN resBoarding as h ON h.PetID=p.PetID) LEFT JOIN DaycareGroups as dc ON dc.GroupID=h.GroupID WHERE ((h.chkOut>='" + dtStart.Value.Date.ToShortDateString() + "' AND h.chkOut<='" + dtEnd.Value.Date.ToShortDateString() + "')" + notInRun + ")" + petFilter + " UNION ";
                }
                else
                {
                    query = "";
                }


                // Both SELECTs must keep the same column count and order for the UNION. The sort
                // clause is appended once, after the last SELECT, so it orders the combined rows.
                query = query + "SELECT c.CustomerID,p.PetID,h.TrxID,p.Name,c.LName,b.Breed,FORMAT(CAST(ChkInDate AS DATE),'M/d/yyyy') as [Check In] , FORMAT(CAST(h.ChkInTime AS DATETIME),'h:mm:ss tt') as [Time In], FORMAT(CAST(ChkOutDate AS DATE),'M/d/yyyy') as [Check Out],FORMAT(CAST(h.chkOutTime AS DATETIME),'h:mm:ss tt') as [Time Out],h.ExtraPet as [Extra],h.RunNumber,dc.Name as [Group] FROM ((Customer as c INNER JOIN (Pet as p INNER JOIN BreedLookUp as b ON p.Breed=b.BreedID) ON c.CustomerID=p.CustomerID) INNER JOIN KennelHistory as h ON (h.PetID=p.PetID" + checkOutString + ")) LEFT JOIN DaycareGroups as dc ON dc.GroupID=h.GroupID WHERE ((h.chkOutDate>='" + dtStart.Value.Date.ToShortDateString() + "' AND h.chkOutDate<='" + dtEnd.Value.Date.ToShortDateString() + "'" + onlyIn + ")" + openStays + ")" + petFilter + sortOrder(false, false, false);


                DataTable dt = new DataTable();
                dt = obj_clsManager.GetRecordByQuery(query);



                if (isAllInOne)
                {
                    // The result is bound to gridOut; a non-empty one has its columns hidden. The
                    // hidden set leaves just columns 3 and 4, pet name and last name.
                    lblPetsInTotal.Text = dt.Rows.Count + "  Pets In";
                    gridOut.DataSource = dt;
                    if (dt.Rows.Count > 0)
                    {
                        gridOut.Columns[0].Visible = false;
                        gridOut.Columns[1].Visible = false;
                        gridOut.Columns[2].Visible = false;

                        gridOut.Columns[5].Visible = false;
                        gridOut.Columns[6].Visible = false;
                        gridOut.Columns[7].Visible = false;
                        gridOut.Columns[8].Visible = false;
                      
                        gridOut.Columns[9].Visible =false;
                        gridOut.Columns[10].Visible = false;
                        gridOut.Columns[11].Visible = false;
                        gridOut.Columns[12].Visible = false;

                    }
                    int highlightedGreen = 0;
                    int highlightedWhite = 0;
                    int petsIn = 0;
                    int daycarePets = 0;
                    foreach (DataGridViewRow row in gridOut.Rows)
                    {
                        // Daycare rows are detected as in loadIns, by a non-empty Group in cell
                        // 12.
                        if (!string.IsNullOrEmpty(row.Cells[12].Value.ToString()))
                        {
                            //Daycare
                            Color highlightcolor = ColorTranslator.FromHtml("#C0FFFF");
                            row.Cells[3].Style.BackColor = highlightcolor;
                            row.Cells[4].Style.BackColor = highlightcolor;
                            daycarePets++;
                        }
                        else
                        {
                            // Unlike loadIns, the lime test here is check-in on or before dtStart
                            // and check-out on or before dtEnd. Example: with range 3/1 to 3/5, a
                            // stay of 2/28 to 3/3 is lime and counts as highlightedGreen, while
                            // 3/2 to 3/3 is white.
                            if (Convert.ToDateTime(row.Cells["Check In"].Value) <= dtStart.Value.Date && Convert.ToDateTime(row.Cells["Check Out"].Value) <= dtEnd.Value.Date)
                            {
                                row.Cells[3].Style.BackColor = Color.Lime;
                                row.Cells[4].Style.BackColor = Color.Lime;
                                highlightedGreen++;
                            }
                            else
                            {
                                row.Cells[3].Style.BackColor = Color.White;
                                row.Cells[4].Style.BackColor = Color.White;
                                highlightedWhite++;
                            }
                        }

                        // petsIn still uses the whole-stay test from loadIns, so a stay such as
                        // 3/2 to 3/3 is counted here while being white above.
                        if (Convert.ToDateTime(row.Cells["Check In"].Value) >= dtStart.Value.Date && Convert.ToDateTime(row.Cells["Check Out"].Value) <= dtEnd.Value.Date)
                        {
                            petsIn++;
                               
                           
                        }
                    } //End foreach
                    // The labels are written once, after the loop, so an empty result sets them to
                    // zero counts.
                    if (!isPetsInKennel)
                    {
                        frLeyend_0.Text = petsIn + " Checking In";
                        lblBoardingIn.Text = highlightedWhite + " Boarding";
                        lblDaycareIn.Text = daycarePets + " Daycare";
                    }
                    else
                    {
                        lblDaycare.Text = daycarePets + " Daycare";
                        lblLeaving.Text = highlightedGreen + " Board Leaving";
                        frLeyend_1.Text = dt.Rows.Count + " Pets In";

                    }
                }
                else
                {
                    
                    // The columns are not cleared before this bind, so an unbound "Grooms" image
                    // column left by loadGrooming is removed by name.
                    grid.DataSource = dt;
                    if (grid.Columns.Contains("My"))
                    {
                        grid.Columns.Remove("My");
                    }
                    if (grid.Columns.Contains("Grooms"))
                    {
                        grid.Columns.Remove("Grooms");
                    }
                    // Group is made visible and filled group cells are tinted row by row. With no
                    // rows, Group's visibility is left as it was.
                    foreach (DataGridViewRow row in grid.Rows)
                    {
                      
                            grid.Columns["Group"].Visible = true;
                            if (grid.Rows.Count > 0)
                            {
                                if (!string.IsNullOrEmpty(row.Cells["Group"].Value.ToString()))
                                {
                                    Color highlightcolor = ColorTranslator.FromHtml("#C0FFFF");
                                    row.Cells["Group"].Style.BackColor = highlightcolor;
                                }
                            }
                        
                    }



                    grid.Columns["PetID"].Visible = false;
                    grid.Columns["CustomerID"].Visible = false;


                    // The id column to hide follows the query shape: ResID when the UNION was
                    // built (index 2), otherwise TrxID. Both branches do the same whether or not
                    // there are rows.
                    if (dt.Rows.Count > 0)
                    {
                        if (cboCheckOut.SelectedIndex == 2)
                        {
                            grid.Columns["ResID"].Visible = false;
                        }
                        else
                        {
                            grid.Columns["TrxID"].Visible = false;
                        }
                    }
                    else
                    {
                        grid.Columns[cboCheckOut.SelectedIndex == 2 ? "ResID" : "TrxID"].Visible = false;
                    }

                    // Unlike in loadIns, the count is set after the column work, so a failure
                    // there leaves the previous number showing.
                    lblManagerResults.Text = dt.Rows.Count.ToString();

                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Lists grooming appointments from GroomingHistory dated in the picked range, with pet,
        /// breed, groomer, customer and the linked KennelHistory stay. With isAllInOne they go to
        /// gridGroom with done and unfinished colours; otherwise they go to the main grid with a
        /// Done tick column.
        /// </summary>
        private void loadGrooming(bool isAllInOne)
        {
            try
            {

                string query = string.Empty;
                string filter = string.Empty;



                // A groomer picked in datCombo (index above 0) limits the rows to that GroomerID;
                // index 0 means all groomers.
                if (datCombo.SelectedIndex > 0)
                { filter = " AND g.GroomerID = " + Convert.ToInt32(datCombo.SelectedValue); }
                else
                { filter = ""; }

                string checkOutString = string.Empty;
                string checkInString = string.Empty;
                // With chkOnlyCheckedIn, the kennel stay is inner joined and must have ChkInStatus
                // True, so grooms without a checked-in stay are dropped. Otherwise a left join
                // keeps every groom, and one without a matching stay gets a null ChkInStatus,
                // which the CASE shows as Out.
                if (chkOnlyCheckedIn.Checked)
                {
                    checkOutString = " AND h.ChkInStatus='" + true.ToString() + "'"; checkInString = "INNER JOIN";
                }
                else
                {
                    checkOutString = ""; checkInString = "LEFT JOIN";
                }



                string checkfilter = null;
                // optGroom_2 shows all grooms, optGroom_1 those with g.ResID 1, and the remaining
                // choice those with g.ResID 0.
                if (optGroom_2.Checked) { checkfilter = ""; } else if (optGroom_1.Checked) { checkfilter = " AND g.ResID=1"; } else { checkfilter = " AND g.ResID=0"; }

                // GroomingID is selected twice, and the second copy is looked up later as
                // GroomingID1. The index-based code below depends on this order: 2 Pet Name, 3
                // Last Name, 6 Done, 14 GroomingInst, 15 GroomingType, 16 ResID, 17 Groomer, 18
                // the second GroomingID.
                query = "SELECT c.CustomerID, p.PetID,p.Name as [Pet Name],c.LName as [Last Name], b.Breed, g.GroomingPrice as [Price], g.Done, g.GroomingID,Case when h.ChkInStatus = 1 Then 'In' Else 'Out' END as 'In', h.ChkInStatus,p.PetCollarSize ,FORMAT(CAST(GroomingDate AS DATE),'M/d/yyyy') as [Date], FORMAT(CAST(g.GroomingTime AS DATETIME),'h:mm:ss tt') as [Time In], FORMAT(CAST(g.TimeOut AS DATETIME),'h:mm:ss tt') as [Promised] ,g.GroomingInst,g.GroomingType,g.ResID,e.Name as [Groomer],g.GroomingID, p.Weight FROM  ((((Pet as p INNER JOIN GroomingHistory as g ON (p.PetID=g.PetID AND g.GroomingDate>='" + dtStart.Value.Date.ToShortDateString() + "' AND g.GroomingDate<='" + dtEnd.Value.Date.ToShortDateString() + "')) INNER JOIN Employee as e ON e.GroomerID=g.GroomerID) INNER JOIN BreedLookUp as b ON p.Breed=b.BreedID) INNER JOIN Customer as c ON c.CustomerID=p.CustomerID) " + checkInString + " KennelHistory as h ON (h.TrxID=g.TrxID" + checkOutString + ") WHERE g.TrxID>=0 AND g.GroomingDate>='" + dtStart.Value.Date.ToShortDateString() + "' AND g.GroomingDate<='" + dtEnd.Value.Date.ToShortDateString() + "'" + filter + checkfilter + sortOrder(false, true, false);

                DataTable dt = new DataTable();
                dt = obj_clsManager.GetRecordByQuery(query);

                if (isAllInOne )
                {
                    lblGroomsInTotal.Text = dt.Rows.Count + "  Grooms In";
                    gridGroom.DataSource = dt;
                    // Hiding everything except columns 2, 3, 16 and 19 leaves Pet Name, Last Name,
                    // ResID and Weight visible.
                    if (dt.Rows.Count > 0)
                    {
                        gridGroom.Columns[0].Visible = false;
                        gridGroom.Columns[1].Visible = false;
                        gridGroom.Columns[4].Visible = false;
                        gridGroom.Columns[5].Visible = false;
                        gridGroom.Columns[6].Visible = false;
                        gridGroom.Columns[7].Visible = false;
                        gridGroom.Columns[8].Visible = false;
                        gridGroom.Columns[9].Visible = false;
                        gridGroom.Columns[10].Visible = false;
                        gridGroom.Columns[11].Visible = false;
                        gridGroom.Columns[12].Visible = false;
                        gridGroom.Columns[13].Visible = false;
                        gridGroom.Columns[14].Visible = false;
                        gridGroom.Columns[15].Visible = false;
                        gridGroom.Columns[17].Visible = false;
                        gridGroom.Columns[18].Visible = false;
                    }

                    int courtCount = 0;
                    int courtIntime = 0;
                    foreach (DataGridViewRow row in gridGroom.Rows)
                    {
                        // Rows with a null ResID are neither coloured nor counted. When Done (cell
                        // 6) is true, the row turns pink and adds to the Done count; when false,
                        // it turns pale yellow and adds to the Unfinished count.
                        if (!String.IsNullOrEmpty(Convert.ToString(row.Cells["ResID"].Value)))
                        {
                            if (Convert.ToBoolean(row.Cells[6].Value) == true)
                            {
                                Color highlightcolor = ColorTranslator.FromHtml("#FFC0FF");
                                row.Cells[2].Style.BackColor = highlightcolor;
                                row.Cells[3].Style.BackColor = highlightcolor;
                                courtCount++;
                            }
                            else
                            {
                                Color highlightcolor = ColorTranslator.FromHtml("#FFFFC0");
                                row.Cells[2].Style.BackColor = highlightcolor;
                                row.Cells[3].Style.BackColor = highlightcolor;
                                courtIntime++;
                            }

                            // GroomingInst (14) and the second GroomingID (18) are tinted pale
                            // yellow on every counted row.
                            Color highlightcolor2 = ColorTranslator.FromHtml("#FFFFC0");
                                row.Cells[14].Style.BackColor = highlightcolor2;
                                row.Cells[18].Style.BackColor = highlightcolor2;
                            
                        }
                    }
                    // These are set after the loop, so with no rows the labels show zero counts.
                    lblGroomUnfinishedNo.Text = courtIntime + "  Unfinished";
                    lblGroomFinishedNo.Text = courtCount + " Done";
                }
                else
                {
                    // Clearing the columns removes a previous "Grooms" image column along with the
                    // data columns before the new bind.
                    grid.Columns.Clear();
                    grid.DataSource = null;

                    grid.DataSource = dt;

                    grid.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 9F);
                    // Column setup, the counts and lblManagerResults are handled only when there
                    // are rows, so an empty result leaves lblManagerResults unchanged.
                    if (dt.Rows.Count > 0)
                    {
                        grid.Columns["CustomerID"].Visible = false;
                        grid.Columns["PetID"].Visible = false;
                        grid.Columns["ResID"].Visible = false;
                        grid.Columns["Done"].Visible = false;
                       
                        grid.Columns["GroomingID"].Visible = false;
                        grid.Columns["PetCollarSize"].Visible = false;
                        grid.Columns["GroomingInst"].Visible = false;
                        grid.Columns["GroomingID1"].Visible = false;
                        grid.Columns["ChkInStatus"].Visible = false;
                        

                        lblManagerResults.Text = dt.Rows.Count.ToString();

                        int doneGrooms = 0, unfinishedGrooms = 0;
                       
                        // The done and unfinished legend is computed from the DataTable only when
                        // UsingGrid is 4. frLeyend_2 shows their sum, which equals the row count.
                        if (UsingGrid == 4)
                        {
                            foreach (DataRow dr in dt.Rows)
                            {
                                if (Convert.ToBoolean(dr["Done"])) { doneGrooms++; } else { unfinishedGrooms++; }
                            }
                                lblGroomFinishedNo.Text = doneGrooms + " Done";
                            lblGroomUnfinishedNo.Text = unfinishedGrooms + " Unfinished";
                            frLeyend_2.Text = (unfinishedGrooms + doneGrooms) + " Grooms";
                        }

                        if (grid.Columns.Contains("My"))
                        {
                            grid.Columns.Remove("My");
                        }
                        if (grid.Columns.Contains("Grooms"))
                        {
                            grid.Columns.Remove("Grooms");
                        }
                       

                        // An unbound image column named Grooms, headed Done, is appended after the
                        // data columns and filled per row below.
                        DataGridViewImageColumn imgcolumn = new DataGridViewImageColumn();
                        imgcolumn.HeaderText = "Done";
                        imgcolumn.Image = null;
                        imgcolumn.Name = "Grooms";

                        imgcolumn.Width = 45;
                        grid.Columns.Add(imgcolumn);


                        if (grid.RowCount > 0)
                        {
                            foreach (DataGridViewRow row in grid.Rows)
                            {
                                // GroomingType is tinted light green for ResID 1 and light cyan
                                // for ResID 0; any other value, or a null ResID, leaves it
                                // uncoloured.
                                if (!string.IsNullOrEmpty(Convert.ToString(row.Cells["ResID"].Value)) && Convert.ToInt32(row.Cells["ResID"].Value) == 1)
                                {
                                    Color highlightcolor = ColorTranslator.FromHtml("#C0FFC0");
                                    row.Cells["GroomingType"].Style.BackColor = highlightcolor;
                                }
                                else if (!string.IsNullOrEmpty(Convert.ToString(row.Cells["ResID"].Value)) && Convert.ToInt32(row.Cells["ResID"].Value) == 0)
                                {
                                    Color highlightcolor = ColorTranslator.FromHtml("#C0FFFF");
                                    row.Cells["GroomingType"].Style.BackColor = highlightcolor;
                                }

                                // Done is read through its text, so True and False parse, while a
                                // null Done gives empty text that throws and lands in the catch
                                // below. A done groom gets the Tick image scaled to 12 by 13
                                // pixels and the Tag "true"; otherwise it gets the unscaled
                                // DoneWhite image and the Tag "false".
                                if (Convert.ToBoolean(row.Cells["Done"].Value.ToString()))
                                {
                                    ((DataGridViewImageCell)grid["Grooms", row.Index]).Value = new Bitmap(global::Dallenex.Properties.Resources.Tick, new Size(12, 13));
                                    grid["Grooms", row.Index].Tag = "true";

                                }
                                else
                                {
                                    ((DataGridViewImageCell)grid["Grooms", row.Index]).Value = global::Dallenex.Properties.Resources.DoneWhite;
                                    grid["Grooms", row.Index].Tag = "false";

                                }
                            } // end foreach
                        }
                    }
                    else
                    {
                        // With no rows, the id and detail columns are still hidden, column 17
                        // (Groomer) is hidden by position, and no Grooms column is added.
                        grid.Columns["CustomerID"].Visible = false;
                        grid.Columns["PetID"].Visible = false;
                        grid.Columns["ResID"].Visible = false;
                        grid.Columns["GroomingID"].Visible = false;
                        grid.Columns["PetCollarSize"].Visible = false;
                        grid.Columns["GroomingInst"].Visible = false;
                        grid.Columns[17].Visible = false;
                        grid.Columns["ChkInStatus"].Visible = false;

                    }

                }

            }
            catch (Exception ex)
            {
                // Any exception from building, fetching or binding ends the load with a message
                // box, and the arrow cursor is restored only on this path.
                MessageBox.Show(ex.Message, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Cursor = Cursors.Arrow;
            }
        }
    }
}

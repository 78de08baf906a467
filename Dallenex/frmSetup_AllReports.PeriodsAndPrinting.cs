/*
 * Loads the report setup form's pick lists, date-range shortcuts and print actions. FillComobo
 * binds the filter combo boxes to tables from obj_Report.FillCombo and puts a placeholder row
 * first in each. SetHeightOfCombo then selects those placeholders, so it must run after the combos
 * hold items. loadReports builds the allReports catalog of .rpt file names with per-entry flags.
 * The shortcut buttons and combos write text into DPickerIn and DPickerOut, and the open, print
 * and worksheet handlers read that range back to query records and open frmReportShow_All or the
 * card and collar printers.
 */
using CrystalDecisions.CrystalReports.Engine;
using Microsoft.WindowsAPICodePack.Dialogs;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dallenex.Designer;

namespace Dallenex
{
    public partial class frmSetup_AllReports : Form
    {
        /// <summary>
        /// Binds six combo boxes to tables 0 to 5 of the returned dataset, in that fixed order, so
        /// FillCombo must return them as reports, groups, groomers, employees, services and
        /// classes. cboSecurity gets a fixed list instead of database rows.
        /// </summary>
        private void FillComobo()
        {
            DataSet nameDataSet = new DataSet();
            nameDataSet = obj_Report.FillCombo();
            // On a non-empty error code the message is shown and the method returns before any
            // binding, so all seven combos, cboSecurity included, are left without a data source.
            if (obj_Report.sErrorCode.Trim() != "")
            {
                MessageBox.Show(this,obj_Report.sErrorCode, "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The table is bound before the placeholder is inserted. Because the combo is bound to
            // the DataTable itself, the row inserted at position 0 still shows first. ItemArray
            // fills columns by position, so each table's first two columns must be the id and the
            // display text, with the placeholder's id set to 0.
            cmboReports.DataSource = nameDataSet.Tables[0];
            DataRow nameDataRow = nameDataSet.Tables[0].NewRow();
            nameDataRow.ItemArray = new object[] { 0, "Select Report" };
            nameDataSet.Tables[0].Rows.InsertAt(nameDataRow, 0);
            cmboReports.ValueMember = "ReportID";
            cmboReports.DisplayMember = "ReportName";

            cmboGroup.DataSource = nameDataSet.Tables[1];
            nameDataRow = nameDataSet.Tables[1].NewRow();
            nameDataRow.ItemArray = new object[] { 0, "Select Group" };
            nameDataSet.Tables[1].Rows.InsertAt(nameDataRow, 0);
            cmboGroup.ValueMember = "GroupID";
            cmboGroup.DisplayMember = "Name";

            cmboGroomer.DataSource = nameDataSet.Tables[2];
            nameDataRow = nameDataSet.Tables[2].NewRow();
            nameDataRow.ItemArray = new object[] { 0, "Select Groomer" };
            nameDataSet.Tables[2].Rows.InsertAt(nameDataRow, 0);
            cmboGroomer.ValueMember = "GroomerID";
            cmboGroomer.DisplayMember = "Name";

            cmboEmployee.DataSource = nameDataSet.Tables[3];
            nameDataRow = nameDataSet.Tables[3].NewRow();
            nameDataRow.ItemArray = new object[] { 0, "All Employees" };
            nameDataSet.Tables[3].Rows.InsertAt(nameDataRow, 0);
            cmboEmployee.ValueMember = "EmployeeID";
            cmboEmployee.DisplayMember = "Name";

            cmboService.DataSource = nameDataSet.Tables[4];
            nameDataRow = nameDataSet.Tables[4].NewRow();
            nameDataRow.ItemArray = new object[] { 0, "Select Service" };
            nameDataSet.Tables[4].Rows.InsertAt(nameDataRow, 0);
            cmboService.ValueMember = "ServiceID";
            cmboService.DisplayMember = "ServiceName";

            cmboClass.DataSource = nameDataSet.Tables[5];
            nameDataRow = nameDataSet.Tables[5].NewRow();
            nameDataRow.ItemArray = new object[] { 0, "Select Class" };
            nameDataSet.Tables[5].Rows.InsertAt(nameDataRow, 0);
            cmboClass.ValueMember = "ClassID";
            cmboClass.DisplayMember = "ClassName";

            // BindingSource over a Dictionary exposes KeyValuePair items, so DisplayMember "Value"
            // shows the text and ValueMember "Key" yields the string key, e.g. "3" for "Urgent"
            // and "0" for "All".
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("0", "All");
            dict.Add("1", "Important");
            dict.Add("2", "Set up");
            dict.Add("3", "Urgent");
            cboSecurity.DataSource = new BindingSource(dict, null);
            cboSecurity.DisplayMember = "Value";
            cboSecurity.ValueMember = "Key";
        }

        /// <summary>
        /// Selects the first item of eleven combos; for the data-bound ones that is the placeholder
        /// from FillComobo. Setting SelectedIndex to 0 on a combo with no items throws
        /// ArgumentOutOfRangeException, so this must run after the combos are filled. A change of
        /// selection raises SelectedIndexChanged, so the month, quarter and year handlers may run
        /// here and do nothing only if the first item's text is their placeholder word. The
        /// drop-down height of seven combos is eight times the font height, e.g. a 13-pixel font
        /// gives 104 pixels, about eight rows.
        /// </summary>
        private void SetHeightOfCombo()
        {
            cmboMonth.SelectedIndex = 0;
            cmboClass.SelectedIndex = 0;
            cmboEmployee.SelectedIndex = 0;
            cmboGroomer.SelectedIndex = 0;
            cmboGroup.SelectedIndex = 0;
            cmboReports.SelectedIndex = 0;
            cmboService.SelectedIndex = 0;
            cmboForecastType.SelectedIndex = 0;
            cmboSort.SelectedIndex = 0;
            cmboQt.SelectedIndex = 0;
            cmboYear.SelectedIndex = 0;

            // Height
            cmboClass.DropDownHeight = cmboClass.Font.Height * 8;
            cmboEmployee.DropDownHeight = cmboEmployee.Font.Height * 8;
            cmboService.DropDownHeight = cmboService.Font.Height * 8;
            cmboGroomer.DropDownHeight = cmboGroomer.Font.Height * 8;
            cmboGroup.DropDownHeight = cmboGroup.Font.Height * 8;
            cmboReports.DropDownHeight = cmboReports.Font.Height * 8;
            cmboMonth.DropDownHeight = cmboMonth.Font.Height * 8;
        }


        /// <summary>
        /// Builds 125 catalog entries, indexes 0 to 124. Each entry starts with SecurityID 23, no
        /// group tree and numPars 2, and the switch then overrides Name and the flags per index.
        /// Index 1 gets only isSortable and index 55 has no case, so neither gets a Name.
        /// </summary>
        private void loadReports()
        {
            int counter = 0;
            for (counter = 0; counter <= 124; counter++)
            {
                // The new entry is read back by counter, which lines up with it only if allReports
                // is empty when the method starts.
                allReports.Add(new rep());
                rep r = allReports[counter];
                r.SecurityID = 23;
                r.groupTree = false;
                r.numPars = 2;
                
                // Several indexes share a file: 24 falls through to 25's "Med Diet.rpt", 78 to 82
                // fall through to "Rank.rpt", which 84 also uses, and 40 and 41 repeat the names
                // given to 28 and 33.
                switch (counter)
                {
                    case 0: r.Name = "B Chk In.rpt"; r.isSortable = true; break;
                    case 1: r.isSortable = true; break; 
                    case 2: r.Name = "B Chk Out Reservations.rpt"; r.isSortable = true; break;
                    case 3: r.isSortable = true; r.Name = "D In Facility CORP.rpt"; break;
                    case 4: r.Name = "Medication and Diet List.rpt"; r.numPars = 0; break;
                    case 5: r.Name = "Breed List.rpt"; r.numPars = 0; break;
                    case 6: r.Name = "All Clients.rpt"; break;
                    case 7: r.Name = "D Packages.rpt"; break;
                    case 8: r.Name = "D Chk In.rpt"; r.isSortable = true; break;
                    case 9: r.Name = "Employee list.rpt"; r.numPars = 0; break;
                    case 10: r.Name = "Clients by Area.rpt"; break; 
                    case 11: r.Name = "Clients Added.rpt"; break; 
                    case 12: r.Name = "Clients Added Statistics.rpt"; break; 
                    case 13: r.Name = "Clients Statistics.rpt"; break; 
                    case 14: r.Name = "Vet List.rpt"; break;
                    case 15: r.Name = "Past In Facility.rpt"; r.groupTree = true; r.isSortable = true; break;
                    case 16: r.Name = "Pets In Facility.rpt"; r.groupTree = true; r.isSortable = true; break;
                    case 17: r.Name = "Run Transfers.rpt"; break;
                    case 18: r.Name = "Training.rpt"; r.isSortable = true; break; 
                    case 19: r.Name = "G Statistics.rpt"; break; 
                    case 20: r.Name = "G Chk In CORP.rpt"; r.isSortable = true; break;
                    case 21: r.Name = "Employee Schedule.rpt"; break; 
                    case 22: r.Name = "Time Clock.rpt"; break; 
                    case 23: r.Name = "D Statistics.rpt"; break; 
                    case 24:
                    case 25: r.Name = "Med Diet.rpt"; break; 
                    case 26: r.Name = "Services.rpt"; break;
                    case 27: r.Name = "Services List.rpt"; break;
                    case 28: r.Name = "BD Expired Vaccines.rpt"; break; 
                    case 29: r.Name = "G Expired Vaccines.rpt"; break;
                    case 30: r.Name = "T Expired Vaccines.rpt"; break;
                    case 31: r.Name = "Sign Off.rpt"; break; 
                    case 32: r.Name = "Reorder.rpt"; break; 
                    case 33: r.Name = "BD Taken.rpt"; break;
                    case 34: r.Name = "No Show.rpt"; break;
                    case 35: r.Name = "Business Totals CORP.rpt"; r.SecurityID = 34; break;
                    case 36: r.Name = "Inventory.rpt"; break;
                    case 37: r.Name = "Vendors.rpt"; break;
                    case 38: r.Name = "Commissions Retail.rpt"; break;
                    case 39: r.Name = "Referrals.rpt"; break; 
                    case 40: r.Name = "BD Expired Vaccines.rpt"; break; 
                    case 41: r.Name = "BD Taken.rpt"; break; 
                    case 42: r.Name = "End of Day CORP.rpt"; r.SecurityID = 22; break; 
                    case 43: r.Name = "Occupancy.rpt"; break; 
                    case 44: r.Name = "Survey.rpt"; break;
                    case 45: r.Name = "Terminal Payments.rpt"; r.SecurityID = 22; break;
                    case 46: r.Name = "Pending Bills.rpt"; r.SecurityID = 22; break; 
                    case 47: r.Name = "Sales Volume.rpt"; break; 
                    case 48: r.Name = "G Taken.rpt"; break; 
                    case 49: r.Name = "Income Analysis.rpt"; r.SecurityID = 22; break; 
                    case 50: r.Name = "Tips.rpt"; break; 
                    case 51: r.Name = "Retail.rpt"; break; 
                    case 52: r.Name = "Groomer Totals.rpt"; break; 
                    case 53: r.Name = "Clients Purchased.rpt"; break; 
                    case 54: r.Name = "Employee Retail.rpt"; break; 
                    case 56: r.Name = "Behavior.rpt"; break; 
                    case 57: r.Name = "Deposits All Purpose.rpt"; r.SecurityID = 22; break; 
                    case 58: r.Name = "Deposits Reservations.rpt"; r.SecurityID = 22; break; 
                    case 59: r.Name = "Credits.rpt"; r.SecurityID = 22; break;
                    case 60: r.Name = "B Forecast.rpt"; r.SecurityID = 22; break;
                    case 61: r.Name = "D Forecast.rpt"; r.SecurityID = 22; break;
                    case 62: r.Name = "G Forecast.rpt"; r.SecurityID = 22; break;
                    case 63: r.Name = "S Forecast.rpt"; r.SecurityID = 22; break;
                    case 64: r.Name = "Confirmation Calls.rpt"; break;
                    case 65: r.Name = "Visited.rpt"; break;
                    case 66: r.Name = "D Paid CORP.rpt"; break;
                    case 67: r.Name = "T Packages.rpt"; break;
                    case 68: r.Name = "D Retail.rpt"; break;
                    case 69: r.Name = "Cancellations.rpt"; break;
                    case 70: r.Name = "Cost History.rpt"; break;
                    case 71: r.Name = "B Chk In Past.rpt"; r.isSortable = true; break;
                    case 72: r.Name = "G Commissions.rpt"; r.SecurityID = 22; break;
                    case 73: r.Name = "T Commissions.rpt"; r.SecurityID = 22; break;
                    case 74: r.Name = "S Commissions.rpt"; r.SecurityID = 22; break;
                    case 75: r.Name = "G Waiting.rpt"; r.isSortable = true; break;
                    case 76: r.Name = "B Waiting.rpt"; break;
                    case 77: r.Name = "In Facility Future.rpt"; r.isSortable = true; break; 
                    case 78:
                    case 79:
                    case 80:
                    case 81:
                    case 82: r.Name = "Rank.rpt"; break;
                    case 83: r.Name = "R Rank.rpt"; break;
                    case 84: r.Name = "Rank.rpt"; break;
                    case 85: r.Name = "R Totals.rpt"; break;
                    case 86: r.Name = "Stored Credit Cards.rpt"; break;
                    case 87: r.Name = "G Complete.rpt"; r.isSortable = true; break;
                    case 88: r.Name = "D Attended.rpt"; r.isSortable = true; r.groupTree = true; break;
                    case 89: r.Name = "R Top Sellers.rpt"; break;
                    case 90: r.Name = "All Pets.rpt"; r.isSortable = true; break; 
                    case 91: r.Name = "D Vaccines.rpt"; r.isSortable = true; break;
                    case 92: r.Name = "Financial History.rpt"; break;
                    case 93: r.Name = "B Commissions.rpt"; r.SecurityID = 22; break;
                    case 94: r.Name = "Vendors and Prices.rpt"; break;
                    case 95: r.Name = "Membership Clients.rpt"; r.groupTree = true; break;
                    case 96: r.Name = "S Expiring.rpt"; break;
                    case 97: r.Name = "New Visited.rpt"; r.isSortable = true; break;
                    case 98: r.Name = "G Chk In Simple.rpt"; r.isSortable = true; break;
                    case 99: r.Name = "R Worst Sellers.rpt"; break;
                    case 100: r.Name = "Services by Section.rpt"; break;
                    case 101: r.Name = "Pet Records.rpt"; r.isSortable = true; break;
                    case 102: r.Name = "Training By Class.rpt"; r.isSortable = true; break;
                    case 103: r.Name = "Run Transfers Reservations.rpt"; break; 
                    case 104: r.Name = "Run Conflicts.rpt"; break; 
                    case 105: r.Name = "Run Transfers Missed.rpt"; break; 
                    case 106: r.Name = "S Schedule.rpt"; break; 
                    case 107: r.Name = "S Commissions New Clients.rpt"; break; 
                    case 108: r.Name = "G Out Calls.rpt"; break; 
                    case 109: r.Name = "G Totals and Tips.rpt"; break; 
                    case 110: r.Name = "G Totals By Type.rpt"; break; 
                    case 111: r.Name = "D Preferred.rpt"; r.isSortable = true; break; 
                    case 112: r.Name = "G Mobile.rpt"; r.isSortable = true; break; 
                    case 113: r.Name = "Pets Mail.rpt"; r.isSortable = true; break; 
                    case 114: r.Name = "D Packages Remaining.rpt"; break;
                    case 115: r.Name = "All Clients Status.rpt"; r.groupTree = true; break;
                    case 116: r.Name = "ASAP.rpt"; r.isSortable = true; break;
                    case 117: r.Name = "Inventory Inactive.rpt"; break;
                    case 118: r.Name = "Vaccine Date Given.rpt"; break;
                    case 119: r.Name = "Employee Log.rpt"; break;
                    case 120: r.Name = "Sales Total.rpt"; break;
                    case 121: r.Name = "Inventory active.rpt"; break;
                    case 122: r.Name = "R Top Product.rpt"; break;
                    case 123: r.Name = "R Worst Product.rpt"; break;
                    case 124: r.Name = "Security Log.rpt"; break;
                }
                // Writing r back keeps the changes in the list even if rep is a value type, in
                // which case r would be a copy.
                allReports[counter] = r;

                // Assigned the same value on every pass; after the loop it holds the last index,
                // 124, not the entry count of 125.
                MAX_REPORTS_NUM = 124;
            }
        }

        #region "PICTURE BUTTON AT HOME PAGE"
        /// <summary>
        /// The range runs from January 1 to the date built from the form's month, day and year
        /// fields. The pickers parse this text, so the month-first order needs a culture that reads
        /// dates that way.
        /// </summary>
        private void btnYTD_Click(object sender, EventArgs e)
        {
            DPickerIn.Text = "01/01/" + year;
            DPickerOut.Text = month + "/" + day + "/" + year;
        }

        /// <summary>
        /// Local year and month taken from datT hide the form fields of the same names, while day
        /// still comes from the field. The range runs from the first of datT's month to that day.
        /// </summary>
        private void btnMTD_Click(object sender, EventArgs e)
        {
            string year = datT.Year.ToString();
            string month = datT.Month.ToString();
            DPickerIn.Text = month + "/01/" + year;
            DPickerOut.Text = month + "/" + day + "/" + year;
        }
        #endregion
        #region "COMBO BOX SELECTED EVENT(FOR LAST MONTH OR LAST YEAR COMPARE EACH OTHER PAGE)"
        /// <summary>
        /// Takes the month number from text like "04 - Apr". Splitting on "-" gives "04 " and "
        /// Apr", and trimming leaves "04". DaysInMonth(datT.Year, 4) then returns 30, so the range
        /// becomes 04/01 to 04/30 of the year field. The day count uses datT's year while the text
        /// uses the year field.
        /// </summary>
        private void cmboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmboMonth.Text != "Month")
            {
                string[] parts = cmboMonth.Text.Split(new string[] { "-" }, StringSplitOptions.RemoveEmptyEntries); // For i.e.  04 - Apr
                List<string> myList = parts.Select(s => s.Trim()).ToList();
                string Month = myList[0];
                int days = DateTime.DaysInMonth(datT.Year, Convert.ToInt32(Month));
                DPickerIn.Text = Month + "/" + "01" + "/" + year;
                DPickerOut.Text = Month + "/" + days + "/" + year;
            }
        }

        /// <summary>
        /// Covers the whole calendar year before datT's year, from 01/01 to 12/31.
        /// </summary>
        private void btnLastYr_Click(object sender, EventArgs e)
        {
            DateTime pYear = datT.AddYears(-1);
            string Year = pYear.Year.ToString();
            DPickerIn.Text = "01/01/" + Year;
            DPickerOut.Text = "12/31/" + Year;
        }

        /// <summary>
        /// AddMonths(-1) also rolls the year back, so when datT is in January the range is December
        /// 1 to 31 of the year before. The end day comes from DaysInMonth, e.g. 30 for November.
        /// </summary>
        private void btnLastMo_Click(object sender, EventArgs e)
        {
            DateTime prevDate = datT.AddMonths(-1);
            string Month = prevDate.Month.ToString();
            DPickerIn.Text = Month + "/01/" + prevDate.Year.ToString();
            DPickerOut.Text = Month + "/" + DateTime.DaysInMonth(prevDate.Year, prevDate.Month) + "/" + prevDate.Year.ToString();
        }

        /// <summary>
        /// Only the year of the current end date is used. It is parsed from DPickerOut.Text,
        /// reduced by one and joined to the month and day fields, so both pickers get the same
        /// single date. Convert.ToDateTime throws FormatException when the text can't be parsed.
        /// </summary>
        private void btnPrevYear_Click(object sender, EventArgs e)
        {
            DateTime prevYear = Convert.ToDateTime(DPickerOut.Text);
            prevYear = prevYear.AddYears(-1);
            string Year = prevYear.Year.ToString();
            DPickerIn.Text = month + "/" + day + "/" + Year;
            DPickerOut.Text = month + "/" + day + "/" + Year;
        }

        private void cmboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The "Year" placeholder is skipped; any other item text is used as the year for a
            // January 1 to December 31 range.
            if (cmboYear.Text != "Year")
            {
                DPickerIn.Text = "01/01/" + cmboYear.Text;
                DPickerOut.Text = "12/31/" + cmboYear.Text;
            }
        }
        #endregion
        #region "QUARTER COMBOX BOX DROPDOWN VALUE CHANGE EVENT"
        /// <summary>
        /// The first character of the selected text picks the quarter, so items must start with a
        /// digit from 1 to 4; any other first character leaves the pickers unchanged. Quarter
        /// bounds are fixed and use the year field, e.g. "2" gives 04/01 to 06/30.
        /// </summary>
        private void cmboQt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmboQt.Text != "Quarter")
            {
                string quarter;
                quarter = cmboQt.Text.Substring(0, 1);
                if (quarter == "1")
                {
                    DPickerIn.Text = "01/01/" + year;
                    DPickerOut.Text = "03/31/" + year;
                }
                if (quarter == "2")
                {
                    DPickerIn.Text = "04/01/" + year;
                    DPickerOut.Text = "06/30/" + year;
                }
                if (quarter == "3")
                {
                    DPickerIn.Text = "07/01/" + year;
                    DPickerOut.Text = "09/30/" + year;
                }
                if (quarter == "4")
                {
                    DPickerIn.Text = "10/01/" + year;
                    DPickerOut.Text = "12/31/" + year;
                }
            }
        }
        #endregion 
        #region "FUNCTION FOR REFRESH BUTTON CLICK EVENT"
        /// <summary>
        /// Unchecks every check box named chkReport0 to chkReport129, searching nested containers
        /// too. Numbers with no such control are skipped, and the wait cursor shows during the 130
        /// lookups.
        /// </summary>
        private void picRefresh_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            for (int i = 0; i < 130; i++)
            {
                CheckBox cb = (CheckBox)this.Controls.Find("chkReport" + i, true).FirstOrDefault();
                if (cb != null)
                {
                    cb.Checked = false;
                }
            }

            Cursor = Cursors.Arrow;
        }
        #endregion
        
        /// <summary>
        /// The printer dialog is modal. The label changes only when the dialog returns a non-empty
        /// printerName, so closing it without a choice keeps the previous printer shown.
        /// </summary>
        private void btnSetPrinter_Click(object sender, EventArgs e)
        {
            frmSelectPrinter prn = new frmSelectPrinter();
            prn.StartPosition = FormStartPosition.CenterParent;
            prn.ShowDialog();

            if (prn.printerName != "")
            {
                lblPrinter.Text = prn.printerName;
            }
        }
        private void lblLatestReports_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Reports are Up-To-Date");
        }
        /// <summary>
        /// The report's display text is also its file name: selecting "X" loads X.rpt from the
        /// Reports folder. An empty selection or the placeholder stops here with a warning.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            if (cmboReports.Text == "" || cmboReports.Text == "Select Report")
            {
                MessageBox.Show("Select a report and try again", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // RequestAccess decides from the user's Login.Security_ID and the selected ReportID.
            // On false the handler stops before touching the file.
            if (!RequestAccess(Login.Security_ID, Convert.ToInt32(cmboReports.SelectedValue),16, ""))
            {
                return;
            }


            // rDoc is used only to test that the file loads, and any exception from Load is
            // reported as a missing file. The viewer receives the file name, not rDoc.
            ReportDocument rDoc = new ReportDocument();
            try
            {
                // StartupPath is the folder of the running executable, so the Reports folder must
                // sit beside it.
                rDoc.Load(System.Windows.Forms.Application.StartupPath + "\\Reports\\" + cmboReports.Text + ".rpt");
            }
            catch (Exception)
            {
                MessageBox.Show("The Report " + cmboReports.Text + ".rpt is not found", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The viewer gets the ReportID, whether optPrint1 is checked, the two picker texts as
            // the range, and the driver and port text boxes. It is shown modally, so this handler
            // waits until it closes.
            frmReportShow_All fRepotShow = new frmReportShow_All(cmboReports.Text + ".rpt", Convert.ToInt32(cmboReports.SelectedValue), true, optPrint1.Checked, DPickerIn.Text, DPickerOut.Text, "", "", "", "", 0, "0", "", "", "", txtDriver.Text, txtPort.Text,0);
            fRepotShow.StartPosition = FormStartPosition.CenterParent;
            fRepotShow.ShowDialog();
        }
        /// <summary>
        /// Blocks the UI thread for one second under a wait cursor and makes no other change.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            System.Threading.Thread.Sleep(1000);
            Cursor = Cursors.Arrow;
        }
        /// <summary>
        /// Cards use printType 0; cmdCollars passes 1 and cmdLabels passes 2 to the same method.
        /// </summary>
        private void cmdCards_Click(object sender, EventArgs e)
        {
            printAll(0);
        }
        /// <summary>
        /// Finds resBoarding rows checking in on DPickerIn's date and, after confirmation, prints
        /// one card, collar or label per row in customer and pet order. The yyyy-MM-dd custom
        /// format keeps the date text in the query the same under any UI culture.
        /// </summary>
        private void printAll(int printType)
        {
            string date = DPickerIn.Value.ToString("yyyy-MM-dd");
            //Take all Reservation
            if (optExcludeDaycareCards_1.Checked)
            {
                // The first option keeps only rows with GroupID 0, the second keeps all rows, and
                // any other choice keeps rows with GroupID above 0.
                SqlStatement = "SELECT * FROM resBoarding WHERE chkIn ='" + date + "' AND GroupID=0 ORDER BY Customer,Pet";
            }
            else if (optExcludeDaycareCards_2.Checked)
            {
                SqlStatement = "SELECT * FROM resBoarding WHERE chkIn ='" + date + "' ORDER BY Customer,Pet";
            }
            else
            {
                SqlStatement = "SELECT * FROM resBoarding WHERE chkIn ='" + date + "' AND GroupID>0 ORDER BY Customer,Pet";
            }
            DataTable dt = clsManager.GetRecordByQuery(SqlStatement);

            // With no rows the user is told and nothing prints. Otherwise the question quotes the
            // count, e.g. "all 5 pets", and only Yes continues.
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("Select entry and try again", "No Records Found", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (MessageBox.Show("Are you sure you want to print for all " + dt.Rows.Count + " pets checking in on " + date, "Print All Utility", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {

                // One frmRunCards instance is reused for every pet. Its iscardreport and cardPetID
                // are set before each printCollars call, and it is not shown here.
                frmRunCards fCard = new frmRunCards();
                modReports reportsDesign = new modReports();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // printType 0 prints a card per pet through CompleteCard with the check-in
                    // date. Types 1 and 2 both go through printCollars, whose first argument is
                    // true only for 2. PetID is converted from its text, so each row's PetID must
                    // be numeric.
                    if (printType == 0)
                    {
                        reportsDesign.CompleteCard(Convert.ToInt32(dt.Rows[i]["PetID"].ToString()), true, false, Convert.ToDateTime(date), false, false, false, true);
                    }
                    else
                    {
                        fCard.iscardreport = true;
                        fCard.cardPetID = Convert.ToInt32(dt.Rows[i]["PetID"].ToString());
                        fCard.printCollars(printType == 2, 1, Convert.ToDateTime(date));
                    }
                }
            }
        }
        private void cmdPrintLabels_0_Click(object sender, EventArgs e)
        {
            PrintLabels(0);
        }

        private void cmdPrintLabels_1_Click(object sender, EventArgs e)
        {
            PrintLabels(1);
        }

        /// <summary>
        /// Index 0 passes true as the first argument and any other index passes false. The three
        /// chkAllTime boxes and the sort combo's index are passed unchanged in both cases.
        /// </summary>
        private void PrintLabels(int Index)
        {
            if (Index == 0)
            {
                frmMedDiet.PrintLabels(true, 0, chkAllTime0.Checked, chkAllTime1.Checked, chkAllTime2.Checked, cmboSort.SelectedIndex);
            }
            else
            {
                frmMedDiet.PrintLabels(false, 0, chkAllTime0.Checked, chkAllTime1.Checked, chkAllTime2.Checked, cmboSort.SelectedIndex);
            }
        }


        private void cmdCollars_Click(object sender, EventArgs e)
        {
            printAll(1);
        }

        private void cmdLabels_Click(object sender, EventArgs e)
        {
            printAll(2);
        }

        /// <summary>
        /// Lets the user pick a file starting in the fixed contracts folder and passes the chosen
        /// path to Process.Start. FilterIndex is 1-based, so 1 selects "All Files", which lists
        /// only .txt, .docx, .doc and .ppt. RestoreDirectory puts the process's current directory
        /// back after the dialog closes.
        /// </summary>
        private void cmdAllContracts_Click(object sender, EventArgs e)
        {
            string fileName;
            string strPath = "C:\\DalleNexDocuments\\Contracts\\";
            OpenFileDialog fileDlg = new OpenFileDialog();
            fileDlg.Title = "Contract File";
            fileDlg.InitialDirectory = strPath;
            fileDlg.Filter = "All Files|*.txt;*.docx;*.doc;*.ppt|Text File (.txt)|*.txt|Word File (.docx ,.doc)|*.docx;*.doc|PDF (.pdf)|*.pdf|Spreadsheet (.xls ,.xlsx)|  *.xls ;*.xlsx|Presentation (.pptx ,.ppt)|*.pptx;*.ppt";
            fileDlg.FilterIndex = 1;
            fileDlg.RestoreDirectory = true;
            if (fileDlg.ShowDialog() == DialogResult.OK)
            {
                fileName = fileDlg.FileName;
                System.Diagnostics.Process.Start(fileName);
            }
        }

        /// <summary>
        /// Prints one grooming worksheet per GroomingHistory row between the two picker dates,
        /// leaving out groomers whose last name is Kennel or Business. The dates go into the SQL
        /// through ToShortDateString, so their text follows the current culture.
        /// </summary>
        private void cmdPrintAllWorksheets_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                DateTime datS = new DateTime();
                DateTime datE = new DateTime();
                datS = DPickerIn.Value;
                datE = DPickerOut.Value;
                // With Exclude Bath ticked this query leaves out rows whose GroomingType is Bath.
                // Because g.LName is tested in WHERE, history rows with no matching groomer are
                // also dropped: their LName is NULL and fails the comparison.
                string SQL = "SELECT h.*,g.isMobile FROM GroomingHistory as h LEFT JOIN Groomer as g ON h.GroomerID=g.GroomerID WHERE h.TrxID>=0 AND g.LName<>'Kennel' AND g.LName<>'Business' AND h.GroomingDate>='" + datS.ToShortDateString() + "'  AND h.GroomingDate <='" + datE.ToShortDateString() + "'  AND h.GroomingType<>'Bath' ORDER BY h.GroomingDate,h.GroomerID";
                // When not ticked, the query below has no GroomingType filter, so bath rows are kept.
                if (!chkExcludeBaths.Checked)
                {
                    SQL = "SELECT h.*,g.isMobile FROM GroomingHistory as h LEFT JOIN Groomer as g ON h.GroomerID=g.GroomerID WHERE h.TrxID>=0 AND g.LName<>'Kennel' AND g.LName<>'Business' AND h.GroomingDate>='" + datS.ToShortDateString() + "'  AND h.GroomingDate <='" + datE.ToShortDateString() + "' ORDER BY h.GroomingDate,h.GroomerID";
                }
                calraVan.DataBase obj = new calraVan.DataBase();
                DataTable dt = new DataTable();
                dt = obj.Get_DT_Qry(SQL);
                // With rows found, the count is confirmed first. Cancel prints nothing, and an
                // empty result shows "No Record Found".
                if (dt.Rows.Count > 0)
                {
                    if (MessageBox.Show("Are you sure you want to print ALL '" + dt.Rows.Count + "' grooming worksheets?", "Print All WorkSheets", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        // Each row opens its own modal viewer, so the next worksheet opens only
                        // after the previous one closes. Arguments are PetID, GroomingDate,
                        // isMobile and PetID again, with ReportID -1.
                        foreach(DataRow r in dt.Rows)
                        {
                            frmReportShow_All fRepotShow = new frmReportShow_All("Groomer Worksheet CORP.rpt", -1, true, optPrint1.Checked, r["PetID"].ToString(), r["GroomingDate"].ToString(), r["isMobile"].ToString(), r["PetID"].ToString(), "", "", 0, "", "", "", "", txtDriver.Text, txtPort.Text, 0);
                            fRepotShow.StartPosition = FormStartPosition.CenterParent;
                            fRepotShow.ShowDialog();
                        }
                    }
                }
                else
                { 
                    MessageBox.Show("No Record Found", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // Exceptions with either of these two HResult codes, or whose message names
                // frmReportShow_All, get the reinstall notice. Others show their own message.
                if (ex.HResult == -2146232798 || ex.HResult == -2146233036 || ex.Message.Contains("frmReportShow_All"))
                {
                    MessageBox.Show("Crystal reports need to be re-installed, please contact to Technical Support Team.", "Crystal Reports", System.Windows.Forms.MessageBoxButtons.OK);
                    Cursor = Cursors.Arrow;
                }
                else
                {
                    MessageBox.Show(ex.Message);
                    Cursor = Cursors.Arrow;
                }
            }
            // Also reached after a handled exception, so the arrow cursor returns on every path.
            Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Sending WM_NCLBUTTONDOWN with HT_CAPTION makes Windows treat the press as a click on the
        /// title bar. Pressing anywhere on the form therefore drags the window. The arrow cursor is
        /// set once SendMessage returns.
        /// </summary>
        private void frmSetup_AllReports_MouseDown(object sender, MouseEventArgs e)
        {
            Cursor = Cursors.Hand;
            clFormMove mMove = new clFormMove();
            mMove.MoveForm();
            clFormMove.SendMessage(this.Handle, mMove.WM_NCLBUTTONDOWN, mMove.HT_CAPTION, 0);
            Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Ticks chkReport60 to chkReport63, the numbers that loadReports gives to B, D, G and S
        /// Forecast.rpt.
        /// </summary>
        private void lblForecast_Click(object sender, EventArgs e)
        {
            chkReport60.Checked = true;
            chkReport61.Checked = true;
            chkReport62.Checked = true;
            chkReport63.Checked = true;
        }

        /// <summary>
        /// Disposes the components container only when disposing is true and it exists, then lets
        /// the Form base class release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

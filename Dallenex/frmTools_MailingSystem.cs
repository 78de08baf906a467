/*
 * Lets the user choose one criterion, find the clients who match it, and then act on that list:
 * e-mail them, build or e-mail Word mail-merge letters, or print labels. It also browses the log
 * of e-mails already sent. The search result lives in lstClients. FindClients replaces it, and the
 * send, merge and label actions read it, each refusing to run while it is empty, so a search must
 * come first. Data calls go through obj_clsMailingSystem, and its strErrorCode is read right after
 * each call to see whether that call failed. Public methods return "" or a message, and the click
 * handlers display it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using calraVan;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Tools > Mailing System: picks the clients to write to (clsMailingSystem, stp_MailingSystem),
    /// e-mails them (clsMailingSystemConverter), or builds Word letters and labels for them
    /// (frmMailingSystemWorldConverter); the e-mails sent are listed below.
    /// </summary>
    public partial class frmTools_MailingSystem : Form
    {
        /// <summary>
        /// Shared by every data call on the form, so strErrorCode must be read straight after the
        /// call it belongs to.
        /// </summary>
        clsMailingSystem obj_clsMailingSystem = new clsMailingSystem();
        // The clients found by the last search.
        List<MailingSystemBE> lstClients = new List<MailingSystemBE>();

        public frmTools_MailingSystem()
        {
            InitializeComponent();
        }

        private void frmTools_MailingSystem_Load(object sender, EventArgs e)
        {
            // Each list stops the load at its first failure, so the lists after it, the default
            // dates, the radio choice and the sent grid stay unset. The breed list is not loaded
            // here; it waits for a pet type.
            if (!FillCombo(cboPetType, obj_clsMailingSystem.GetAllBreedTypesDT(), "PetType", "PetTypeID")) return;
            if (!FillCombo(cboVet, obj_clsMailingSystem.GetAllVetDT(), "Name", "VetID")) return;
            if (!FillCombo(cboGroomer, obj_clsMailingSystem.GetAllGroomerDT(), "Name", "GroomerID")) return;
            // The date range defaults to the month up to today.
            dtpFrom.Value = DateTime.Today.AddMonths(-1);
            dtpTo.Value = DateTime.Today;
            rbAllClients.Checked = true;
            FillSentGrid(obj_clsMailingSystem.loadsentgrid());
        }

        bool FillCombo(ComboBox cbo, DataTable dt, string display, string value)
        {
            // The argument has already been fetched by the time this runs, so strErrorCode
            // reflects that fetch.
            if (obj_clsMailingSystem.strErrorCode != "" || dt == null)
            {
                MessageBox.Show(obj_clsMailingSystem.strErrorCode, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // Display and value members are set before DataSource so the binding uses them. Index
            // -1 leaves nothing selected, which makes SelectedValue null and BuildQuery reports
            // the choice as missing.
            cbo.DisplayMember = display;
            cbo.ValueMember = value;
            cbo.DataSource = dt;
            cbo.SelectedIndex = -1;
            return true;
        }

        private void cboPetType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted fires only on a user pick, not when FillCombo clears the
            // index. Each pick reloads the breeds for that pet type and clears any breed chosen
            // before.
            if (cboPetType.SelectedValue == null) return;
            FillCombo(cboBreed, obj_clsMailingSystem.GetAllBreedByPetTypeIdDT(Convert.ToInt32(cboPetType.SelectedValue)), "Breed", "BreedID");
        }

        /// <summary>
        /// The query for the criterion chosen, or null with the reason in message when a choice it
        /// needs is missing.
        /// </summary>
        public MailingSystemBE BuildQuery(out string message)
        {
            // Dates and the zip text go into every query whatever the criterion. Condition carries
            // the radio button's name.
            message = "";
            MailingSystemBE Query = new MailingSystemBE();
            Query.DateFrom = dtpFrom.Value.Date;
            Query.DateTo = dtpTo.Value.Date;
            Query.Date = DateTime.Today;
            Query.Str = txtZip.Text.Trim();
            Query.Str2 = "";
            ComboBox cboNeeded = null;
            if (rbAllClients.Checked) Query.Condition = "rbAllClients";
            else if (rbPetType.Checked) { Query.Condition = "rbPetType"; cboNeeded = cboPetType; }
            else if (rbBreed.Checked) { Query.Condition = "rbBreed"; cboNeeded = cboBreed; }
            else if (rbVet.Checked) { Query.Condition = "rbVet"; cboNeeded = cboVet; }
            else if (rbGroomer.Checked) { Query.Condition = "rbGroomer"; cboNeeded = cboGroomer; }
            else if (rbReservationTaken.Checked) Query.Condition = "rbReservationTaken";
            else if (rbZip.Checked) Query.Condition = "rbZip";
            else { message = "Please choose which clients to write to."; return null; }

            // Only the four list criteria set cboNeeded, so ID is filled only for them.
            if (cboNeeded != null)
            {
                if (cboNeeded.SelectedValue == null) { message = "Please choose a value in the list beside the option."; return null; }
                Query.ID = Convert.ToInt32(cboNeeded.SelectedValue);
            }
            // The range is checked only for these two criteria. A start on the 10th and an end on
            // the 5th gives this message.
            if ((rbGroomer.Checked || rbReservationTaken.Checked) && Query.DateFrom > Query.DateTo)
            {
                message = "The start date is after the end date."; return null;
            }
            if (rbZip.Checked && Query.Str == "") { message = "Please enter the zip code."; return null; }
            return Query;
        }

        /// <summary>Fills the client list for the criterion chosen; returns "" or the error.</summary>
        public string FindClients()
        {
            string message;
            MailingSystemBE Query = BuildQuery(out message);
            if (Query == null) return message;
            // The list is replaced before the error check, so after a failed search it holds
            // whatever came back while the grid still shows the previous result.
            lstClients = obj_clsMailingSystem.GetMailingList(Query);
            if (obj_clsMailingSystem.strErrorCode != "") return obj_clsMailingSystem.strErrorCode;
            // The grid shows a copy in a new table with display headers, and "Pet" takes
            // Item.Name. Later actions read lstClients, not the grid.
            DataTable dt = new DataTable();
            foreach (string col in new[] { "Title", "First Name", "Last Name", "Pet", "E-mail", "Street", "City", "State", "Zip" })
                dt.Columns.Add(col);
            foreach (MailingSystemBE Item in lstClients)
                dt.Rows.Add(Item.Title, Item.FName, Item.LName, Item.Name, Item.Email, Item.Street, Item.City, Item.State, Item.Zip);
            dgvClients.DataSource = dt;
            lblCount.Text = lstClients.Count + " client(s)";
            return "";
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            string message = FindClients();
            if (message != "") MessageBox.Show(message, "Mailing System", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// E-mails the subject and text to every listed client with an address, recording each one
        /// sent; stops at the first the mail server does not take and returns its error ("" when all went).
        /// </summary>
        public string SendEmails(string subject, string body, out int sent)
        {
            // sent counts only mails the server took and that were logged, so a caller can report
            // a partial run.
            sent = 0;
            if (lstClients.Count == 0) return "Please find the clients to write to first.";
            if (subject.Trim() == "" || body.Trim() == "") return "Please enter the subject and the text of the e-mail.";
            clsMailingSystemConverter objConverter = new clsMailingSystemConverter();
            // Encoding makes & < > in the text show literally, then each \n becomes a break: "A &
            // B\nC" becomes "A &amp; B<br/>C". A \r before the \n stays.
            string htmlBody = "<html><body>" + System.Net.WebUtility.HtmlEncode(body).Replace("\n", "<br/>") + "</body></html>";
            foreach (MailingSystemBE Item in lstClients)
            {
                // Clients without an address are skipped and not counted.
                if (Item.Email.Trim() == "") continue;
                if (!objConverter.SendEmail(subject, htmlBody, Item.Email.Trim()))
                    return objConverter.sErrorCode;
                // Logged only after the server accepts it, with the current time and the plain
                // text rather than the HTML.
                obj_clsMailingSystem.insertSentMails(K9Con.k9SendGridFrom, (Item.FName + " " + Item.LName).Trim(), Item.Email.Trim(), subject, "Mailing", DateTime.Now, body);
                sent++;
            }
            return "";
        }

        private void btnSendEmail_Click(object sender, EventArgs e)
        {
            int sent;
            // The wait cursor covers the whole send loop on the UI thread.
            Cursor = Cursors.WaitCursor;
            string message = SendEmails(txtSubject.Text, txtBody.Text, out sent);
            Cursor = Cursors.Default;
            // Reloads the full log even after a partial send, so the mails that did go show up.
            if (sent > 0) FillSentGrid(obj_clsMailingSystem.loadsentgrid());
            if (message != "")
                MessageBox.Show((sent > 0 ? sent + " e-mail(s) sent, then: " : "") + message, "Mailing System", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
                MessageBox.Show(sent + " e-mail(s) sent.", "Mailing System", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                // Restricts the picker to .doc and .docx files.
                dlg.Filter = "Word documents (*.doc;*.docx)|*.doc;*.docx";
                if (dlg.ShowDialog() == DialogResult.OK) txtTemplate.Text = dlg.FileName;
            }
        }

        /// <summary>
        /// Runs the Word mail merge: one letter per listed client in one document, or (andEmail)
        /// each letter e-mailed to its client. Returns "" or what stopped it.
        /// </summary>
        public string RunMailMerge(bool andEmail)
        {
            if (lstClients.Count == 0) return "Please find the clients to write to first.";
            if (txtTemplate.Text.Trim() == "") return "Please choose the Word template.";
            // Any exception from the Word conversion becomes the returned message instead of
            // escaping the click handler.
            try
            {
                frmMailingSystemWorldConverter objConverter = new frmMailingSystemWorldConverter();
                // E-mailed letters reuse the subject typed in the e-mail box.
                if (andEmail)
                    objConverter.CopyWordTemplateAndSendEmail(txtTemplate.Text.Trim(), lstClients, txtSpecialOffer.Text, txtSubject.Text);
                else
                    objConverter.CopyWordTemplate(txtTemplate.Text.Trim(), lstClients, txtSpecialOffer.Text);
                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        private void btnLetters_Click(object sender, EventArgs e)
        {
            ShowMergeResult(RunMailMerge(false));
        }

        private void btnEmailLetters_Click(object sender, EventArgs e)
        {
            ShowMergeResult(RunMailMerge(true));
        }

        void ShowMergeResult(string message)
        {
            // Success shows nothing.
            if (message != "") MessageBox.Show(message, "Mailing System", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void btnLabels_Click(object sender, EventArgs e)
        {
            // Labels need no template, and this call has no try block, unlike the merge.
            if (lstClients.Count == 0)
            {
                MessageBox.Show("Please find the clients to write to first.", "Mailing System", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            new frmMailingSystemWorldConverter().PrintLabels(lstClients);
        }

        void FillSentGrid(DataTable dt)
        {
            // The same error rule as FillCombo, checked against the fetch passed in.
            if (obj_clsMailingSystem.strErrorCode != "" || dt == null)
            {
                MessageBox.Show(obj_clsMailingSystem.strErrorCode, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            dgvSent.DataSource = dt;
            // mailID is hidden but kept, because the double-click handler reads it to fetch the
            // full mail.
            if (dgvSent.Columns.Contains("mailID")) dgvSent.Columns["mailID"].Visible = false;
        }

        private void btnSentByDay_Click(object sender, EventArgs e)
        {
            // Date drops the time part, so the whole chosen day is requested.
            FillSentGrid(obj_clsMailingSystem.loadsentgridbydate(dtpSent.Value.Date));
        }

        private void btnSentAll_Click(object sender, EventArgs e)
        {
            FillSentGrid(obj_clsMailingSystem.loadsentgrid());
        }

        private void dgvSent_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is the header row.
            if (e.RowIndex < 0) return;
            DataTable dt = obj_clsMailingSystem.loadsentgridbyid(Convert.ToInt32(dgvSent.Rows[e.RowIndex].Cells["mailID"].Value));
            // On an error or no matching row the click does nothing.
            if (obj_clsMailingSystem.strErrorCode != "" || dt == null || dt.Rows.Count == 0) return;
            DataRow dr = dt.Rows[0];
            MessageBox.Show("To: " + dr["emailTo"] + "\nSubject: " + dr["emailSubj"] + "\n\n" + dr["emailBody"], "Sent e-mail", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

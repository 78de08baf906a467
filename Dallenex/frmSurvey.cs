/*
 * Records how a customer heard about the business, and optionally their income level, then hands
 * the result to other forms through static fields. On load, the global settings decide whether the
 * income panel shows. Both combo boxes are filled with a placeholder row first, and the
 * friend-referral and vet tables are fetched. Choosing "Friend Referral" or "Vet" shows the grid
 * bound to the matching table, and a search box narrows it with a LIKE row filter. Save inserts
 * the survey, stores the selected client, income, vet flag and survey entry ID, then hides the
 * form and, for a new customer, opens frmClient_AddNew modally.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Dallenex
{
    public partial class frmSurvey : Form
    {
        /// <summary>
        /// When true, Save takes the customer ID from frmMenu.customer_ID and does not open the
        /// new-client form; otherwise the survey is saved with customer ID 0.
        /// </summary>
        bool addingForExistingCustomer = false;
        dalraNia.clsSurvey obj_Survey = new dalraNia.clsSurvey();
        /// <summary>
        /// Filled by FillGrid and bound to dgv_Survey only when "Vet" is chosen; dt_FrienRefferal
        /// below plays the same role for "Friend Referral".
        /// </summary>
        DataTable dt_Vet = new DataTable();
        DataTable dt_FrienRefferal = new DataTable();
        DataSet ds_1 = new DataSet();
        /// <summary>
        /// Set to true only at the end of frmSurvey_Load, so the combo handler ignores selection
        /// changes raised while the lists are bound during load.
        /// </summary>
        private bool IsPageLoad = false;
        
        /// <summary>
        /// Read from the first row of the global settings table; when false the income panel stays
        /// hidden, though cmboIncome is still read on save.
        /// </summary>
        private bool ShowIncomeSurvey;
        DataTable dt_UI = new DataTable();

        /// <summary>
        /// These statics are set by Save for other forms to read and are shared by all instances,
        /// so a value left unset on one save keeps the previous one.
        /// </summary>
        public static int IncomeID;
        public static bool IsVet;
        public static int SurveyCustomerID;
        public static int SurveyEntryID;

        /// <summary>
        /// Set by the combo handler when "Vet" is chosen and copied into IsVet on save.
        /// </summary>
        private bool checkVet;
         
        public frmSurvey()
        {
            InitializeComponent();
        }

        private frmMenu _oldObj;
        /// <summary>
        /// oldObj is only kept to pass on to frmClient_AddNew when a new customer is being added.
        /// </summary>
        public frmSurvey(bool addingForExistingCustomer, frmMenu oldObj = null)
        {
            InitializeComponent();
            this._oldObj = oldObj;
            this.addingForExistingCustomer = addingForExistingCustomer;
        }
        private void frmSurvey_Load(object sender, EventArgs e)
        {
            FormBorderStyle = FormBorderStyle.None;
            // Clips the borderless form to a rectangle with rounded corners of size 25 on both
            // axes.
            this.Region = Region.FromHrgn(clsBorderLayout.CreateRoundRectRgn(0, 0, Width, Height, 25, 25));

            // Must run before the ShowIncomeSurvey check at the end of this method, which depends
            // on the value it reads.
            globlLoad();
            pnlGrid.Visible = false;
            dgv_Survey.EnableHeadersVisualStyles = false;
            dgv_Survey.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#01406C");
            dgv_Survey.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.White;
            dgv_Survey.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv_Survey.ColumnHeadersHeight = 30;
            FillCmboSurvey();
            // Limits each drop-down to about seven lines of text; cmboIncome is sized by
            // cmboSurvey's font height.
            cmboSurvey.DropDownHeight = cmboSurvey.Font.Height * 7;
            cmboIncome.DropDownHeight = cmboSurvey.Font.Height * 7;
            FillGrid();
            IsPageLoad = true;
            checkVet = false;

            if (!ShowIncomeSurvey)
            {
                pnlDemoSurvey.Visible = false;
            }
        }

        /// <summary>
        /// Loads everything from one call: table 0 holds settings, 1 the sources, 2 the income
        /// levels, 3 the referrals and 4 the vets.
        /// </summary>
        private void OnFormLoadData()
        {
            DataSet ds_1 = new DataSet();
            ds_1 = obj_Survey.Get_DataSets_Survey();
            if (ds_1.Tables.Count > 0)
            {
                dt_UI = ds_1.Tables[0];

                // Expects the settings table to have at least one row; an empty one makes Rows[0]
                // throw.
                ShowIncomeSurvey = Convert.ToBoolean(dt_UI.Rows[0]["ShowIncomeSurvey"]);
                DataTable dt_SurveySourcesData = new DataTable();
                dt_SurveySourcesData = ds_1.Tables[1];

                DataTable dt_SurveyIncome = new DataTable();
                dt_SurveyIncome = ds_1.Tables[2];
                if (dt_SurveySourcesData.Rows.Count > 0)
                {
                    // Placeholder with ID 0 at index 0; btnSave_Click compares the shown text
                    // against it to refuse saving.
                    DataRow normaldr1 = dt_SurveySourcesData.NewRow();
                    normaldr1.ItemArray = new object[] {
                    0,
                    "Select One Source"};
                    dt_SurveySourcesData.Rows.InsertAt(normaldr1, 0);
                    cmboSurvey.ValueMember = "SourceID";
                    cmboSurvey.DisplayMember = "SourceDesc";
                    cmboSurvey.DataSource = dt_SurveySourcesData;
                }

                if (dt_SurveyIncome.Rows.Count > 0)
                {
                    DataRow normaldr1 = dt_SurveyIncome.NewRow();
                    normaldr1.ItemArray = new object[] {
                    0,
                    "Select Income"};
                    dt_SurveyIncome.Rows.InsertAt(normaldr1, 0);
                    cmboIncome.ValueMember = "IncomeID";
                    cmboIncome.DisplayMember = "IncomeLevel";
                    cmboIncome.DataSource = dt_SurveyIncome;
                }

                dt_FrienRefferal = ds_1.Tables[3];
                dt_Vet = ds_1.Tables[4];
            }
        }

        void globlLoad()
        {
            // Table 2 of the shared global dataset holds the UI settings; only its first row is
            // read.
            dt_UI = dalraNia.clsLoadBasicInfo.dsGlobalLoad.Tables[2];
            ShowIncomeSurvey = Convert.ToBoolean(dt_UI.Rows[0]["ShowIncomeSurvey"]);
        }

        private void FillGrid()
        {
            // Table 0 holds referral clients and table 1 vets; when no tables come back, the
            // fields keep their earlier tables.
            DataSet ds_2 = obj_Survey.FillVetReferal();
            if (ds_2.Tables.Count > 0)
            {
                dt_FrienRefferal = ds_2.Tables[0];
                dt_Vet = ds_2.Tables[1];
            }
        }

        /// <summary>
        /// Table 0 feeds the source list and table 1 the income list; an empty table leaves its
        /// combo unbound and without a placeholder.
        /// </summary>
        public void FillCmboSurvey()
        {
            DataSet ds_3 = new DataSet();
            ds_3 = obj_Survey.FillCmboSurvey();
            if (ds_3.Tables.Count > 0)
            {

                DataTable dt_SurveySourcesData = new DataTable();
                dt_SurveySourcesData = ds_3.Tables[0];

                DataTable dt_SurveyIncome = new DataTable();
                dt_SurveyIncome = ds_3.Tables[1];

                if (dt_SurveySourcesData.Rows.Count > 0)
                {
                    DataRow normaldr1 = dt_SurveySourcesData.NewRow();
                    normaldr1.ItemArray = new object[] {
                    0,
                    "Select One Source"};
                    dt_SurveySourcesData.Rows.InsertAt(normaldr1, 0);
                    cmboSurvey.ValueMember = "SourceID";
                    cmboSurvey.DisplayMember = "SourceDesc";
                    cmboSurvey.DataSource = dt_SurveySourcesData;
                }

                if (dt_SurveyIncome.Rows.Count > 0)
                {
                    DataRow normaldr1 = dt_SurveyIncome.NewRow();
                    normaldr1.ItemArray = new object[] {
                    0,
                    "Select Income"};
                    dt_SurveyIncome.Rows.InsertAt(normaldr1, 0);
                    cmboIncome.ValueMember = "IncomeID";
                    cmboIncome.DisplayMember = "IncomeLevel";
                    cmboIncome.DataSource = dt_SurveyIncome;
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Matches the placeholder by its displayed text, so that text must stay in step with
            // the row inserted in FillCmboSurvey.
            if (cmboSurvey.Text == "Select One Source")
            {
                MessageBox.Show(this, "Select a source and try again", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            int customerId;

            if (this.addingForExistingCustomer == true)
            {
                customerId = Convert.ToInt32(frmMenu.customer_ID);
            }
            else
            {
                customerId = 0;
            }
            int sourceId = Convert.ToInt32(cmboSurvey.SelectedValue);

            // The outcome is judged only by sErrorCode afterwards; a non-blank code shows the
            // error and skips every later step.
            obj_Survey.InsertSuvey(sourceId, Login.employee_ID, customerId, 3);

            if (obj_Survey.sErrorCode.Trim() != "")
            {
                MessageBox.Show(this, obj_Survey.sErrorCode, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                // Column 0 holds the ID hidden by the combo handler; with no row selected
                // SurveyCustomerID keeps its old value.
                if (dgv_Survey.SelectedRows.Count > 0)
                {
                    SurveyCustomerID = Convert.ToInt32(dgv_Survey.SelectedRows[0].Cells[0].Value);
                }

                // Yields 0 when the placeholder is selected or, by Convert's handling of null,
                // when the combo was never bound.
                IncomeID = Convert.ToInt32(cmboIncome.SelectedValue);

                if (checkVet)
                {
                    IsVet = true;
                }
                else
                {
                    IsVet = false;
                }

                DataTable Dt = new DataTable();
                // The first cell of the first row becomes SurveyEntryID; an empty result leaves
                // the previous value in place.
                Dt = obj_Survey.GetSurveyID(5);
                if (Dt.Rows.Count > 0)
                {
                    SurveyEntryID = Convert.ToInt32(Dt.Rows[0][0]);
                }


                // The form is hidden before the modal new-client form opens, and given its result so it
                // counts as closed: Mono enables the windows its ShowDialog disabled only on a close.
                this.Hide();
                this.DialogResult = DialogResult.OK;

                if (!this.addingForExistingCustomer)
                {
                    var frm = new frmClient_AddNew(this._oldObj);
                    frm.StartPosition = FormStartPosition.Manual;
                    // With Manual placement this is a screen position: a 737 by 600 client area
                    // gives (368, 200).
                    frm.Location = new Point(this.ClientSize.Width / 2, this.ClientSize.Height / 3);
                    frm.ShowDialog();
                }
            }
        }

        private void cmboSurvey_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsPageLoad == true)
            {
                // Chosen by the trimmed display text, so only sources named exactly "Friend
                // Referral" or "Vet" show the grid; any other choice hides it and clears checkVet.
                if (cmboSurvey.Text.Trim() == "Friend Referral")
                {
                    pnlMain.Location = new Point(12, 59);
                    pnlMain.Refresh();
                    pnlGrid.Visible = true;
                    dgv_Survey.DataSource = dt_FrienRefferal;
                    dgv_Survey.Columns[0].Visible = false;
                    lblSearch.Text = "Search By Client's Last Name";
                    txtSearchRefferal.Visible = true;
                    txtSearchVet.Visible = false;
                    checkVet = false;
                    dgv_Survey.ClearSelection();
                }
                else if (cmboSurvey.Text.Trim() == "Vet")
                {
                    pnlMain.Location = new Point(12, 59);
                    pnlMain.Refresh();
                    pnlGrid.Visible = true;
                    dgv_Survey.DataSource = dt_Vet;
                    dgv_Survey.Columns[0].Visible = false;
                    lblSearch.Text = "Search By Vet Name";
                    txtSearchRefferal.Visible = false;
                    txtSearchVet.Visible = true;
                    checkVet = true;
                    dgv_Survey.ClearSelection();
                }
                else
                {
                    checkVet = false;
                    pnlGrid.Visible = false;
                    dgv_Survey.ClearSelection();
                }
            }
        }

        /// <summary>
        /// Makes user text literal inside a DataView LIKE filter: *, %, [ and ] are wrapped in
        /// brackets and a single quote is doubled, so "O'Neil*" becomes "O''Neil[*]"; null gives an
        /// empty string.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char ch in value ?? string.Empty)
            {
                if (ch == '*' || ch == '%' || ch == '[' || ch == ']')
                    sb.Append('[').Append(ch).Append(']');
                else if (ch == '\'')
                    sb.Append("''");
                else
                    sb.Append(ch);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Filters whichever table is bound to the grid, so the vet table must have a [Name]
        /// column; only this box is visible while vets are shown.
        /// </summary>
        private void txtSearchVet_TextChanged(object sender, EventArgs e)
        {
            (dgv_Survey.DataSource as DataTable).DefaultView.RowFilter = string.Format("[Name] LIKE '%{0}%'", EscapeLikeValue(txtSearchVet.Text));
        }

        /// <summary>
        /// Same filter on the [Last Name] column of the referral table; an empty box gives '%%',
        /// which matches every row whose last name is not null.
        /// </summary>
        private void txtSearchRefferal_TextChanged(object sender, EventArgs e)
        {
            (dgv_Survey.DataSource as DataTable).DefaultView.RowFilter = string.Format("[Last Name] LIKE '%{0}%'", EscapeLikeValue(txtSearchRefferal.Text));
        }

        /// <summary>
        /// The branch is picked by the label text the combo handler wrote, not by the table that is
        /// bound.
        /// </summary>
        private void dgv_Survey_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv_Survey.SelectedRows.Count == 0)
            {
                return;
            }
            if (this.lblSearch.Text == "Search By Vet Name")
            {
                // Cell 1 is shown as the vet's name; for clients, cell 2 comes before cell 1 in
                // the label.
                lblSeclect.Text = "Selected Vet: " + dgv_Survey.SelectedRows[0].Cells[1].Value.ToString();
            }
            else if (this.lblSearch.Text == "Search By Client's Last Name")
            {
                lblSeclect.Text = "Selected Client: " + dgv_Survey.SelectedRows[0].Cells[2].Value.ToString() + " " + dgv_Survey.SelectedRows[0].Cells[1].Value.ToString();
            }
        }

        private void frmSurvey_MouseDown(object sender, MouseEventArgs e)
        {
            // Lets the borderless form be dragged: posting a non-client left-button-down on the
            // caption area makes Windows start a normal window move.
            this.Cursor = Cursors.Hand;
            clFormMove objFormMove = new clFormMove();
            objFormMove.MoveForm();
            clFormMove.SendMessage(this.Handle, objFormMove.WM_NCLBUTTONDOWN, objFormMove.HT_CAPTION, 0);
            this.Cursor = Cursors.Arrow;
        }
    }
}

using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// The answers offered to "how did you hear about us" when a client is added
    /// (clsSetup_Survey).
    /// </summary>
    public partial class frmSetUp_Setting_Survey : Form
    {
        clsSetup_Survey objSurvey = new clsSetup_Survey();
        DataTable dtSurvey;

        public frmSetUp_Setting_Survey()
        {
            InitializeComponent();
        }

        private void frmSetUp_Setting_Survey_Load(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void LoadGrid()
        {
            // Condition 7 lists every source; the client survey's 0 offers the active ones only.
            dtSurvey = new clsSurvey().GetSurveyID(7);
            dgvSurvey.DataSource = dtSurvey;
            dgvSurvey.Columns["SourceID"].Visible = false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            dgvSurvey.EndEdit();
            BindingContext[dtSurvey].EndCurrentEdit();
            foreach (DataRow row in dtSurvey.Rows)
            {
                if (row.RowState == DataRowState.Added && row["SourceDesc"].ToString().Trim() != "")
                {
                    objSurvey.insertGrid(row["SourceDesc"].ToString().Trim());
                }
                else if (row.RowState == DataRowState.Modified)
                {
                    objSurvey.UpdateGrid(row["SourceDesc"].ToString().Trim(), SetupInput.YesNo(row["Inactive"]), Convert.ToInt32(row["SourceID"]));
                }
            }
            LoadGrid();
        }

        private void btnAddSurvey_Click(object sender, EventArgs e)
        {
            // The new row is filled in on the grid and stored by Save.
            dtSurvey.Rows.Add(dtSurvey.NewRow());
            dgvSurvey.FirstDisplayedScrollingRowIndex = dgvSurvey.Rows.Count - 1;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgvSurvey_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            SetupInput.GridDataError(e);
        }
    }
}

/*
 * Shows the five stored vaccine names, in order, in five boxes and writes the trimmed boxes back
 * to the same record on save.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// The names of the five vaccines kept for every pet (clsVaccines, record 1).
    /// </summary>
    public partial class frmSetUp_Setting_Vaccines : Form
    {
        clsVaccines objVaccines = new clsVaccines();

        public frmSetUp_Setting_Vaccines()
        {
            InitializeComponent();
        }

        private void frmSetUp_Setting_Vaccines_Load(object sender, EventArgs e)
        {
            // Condition 0: the vaccine names record.
            DataTable dt = objVaccines.GetRecordByID(1, 0);
            // With no record the boxes stay empty, and a save then writes empty names to record 1.
            if (dt == null || dt.Rows.Count == 0) return;
            // Columns One to Five fill boxes 1 to 5 in order.
            txtShot1.Text = dt.Rows[0]["One"].ToString();
            txtShot2.Text = dt.Rows[0]["Two"].ToString();
            txtShot3.Text = dt.Rows[0]["Three"].ToString();
            txtShot4.Text = dt.Rows[0]["Four"].ToString();
            txtShot5.Text = dt.Rows[0]["Five"].ToString();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Record 1 matches the ID read on load. Names are saved as typed minus outer spaces,
            // with no check for blanks.
            objVaccines.Save_Update(1, txtShot1.Text.Trim(), txtShot2.Text.Trim(), txtShot3.Text.Trim(), txtShot4.Text.Trim(), txtShot5.Text.Trim());
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

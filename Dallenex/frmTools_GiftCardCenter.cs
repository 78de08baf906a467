/*
 * Lists the gift cards and lets the user issue, adjust or delete them. Every reload goes through
 * FillGrid, which shows any sErrorCode, binds the table, and resets giftCardID to 0, so Adjust and
 * Delete need a fresh row click after each reload. Clicking a row fills the code and amount boxes.
 * Issue and Adjust both call Save_Update and differ only in the condition constant.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Tools > Gift Card Center: the gift cards and their balances; a card is issued with its
    /// number and amount, its balance adjusted, or deleted (clsGiftCardCenter, stp_GiftCardCenter).
    /// </summary>
    public partial class frmTools_GiftCardCenter : Form
    {
        clsGiftCardCenter obj_clsGiftCardCenter = new clsGiftCardCenter();
        // stp_GiftCardCenter branches Save_Update is given.
        const int conditionIssue = 1;
        /// <summary>
        /// Passed to Save_Update as its first argument.
        /// </summary>
        const int conditionAdjust = 8;
        // The card chosen in the list; 0 while none is.
        int giftCardID;

        public frmTools_GiftCardCenter()
        {
            InitializeComponent();
        }

        private void frmTools_GiftCardCenter_Load(object sender, EventArgs e)
        {
            FillGrid(obj_clsGiftCardCenter.FillGrid());
        }

        private void FillGrid(DataTable dt)
        {
            // Every caller first runs the query and then calls this method, so sErrorCode here
            // reflects that query; on error the old rows stay.
            if (obj_clsGiftCardCenter.sErrorCode != "")
            {
                MessageBox.Show(obj_clsGiftCardCenter.sErrorCode, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            dgvGiftCards.DataSource = dt;
            if (dgvGiftCards.Columns.Contains("GiftCardID")) dgvGiftCards.Columns["GiftCardID"].Visible = false;
            if (dgvGiftCards.Columns.Contains("Amount")) dgvGiftCards.Columns["Amount"].HeaderText = "Balance";
            // The cleared selection and the zeroed id agree: no card counts as chosen until a row
            // is clicked. The text boxes keep whatever they held.
            dgvGiftCards.ClearSelection();
            giftCardID = 0;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // A blank search reloads every card; otherwise the trimmed text goes to
            // GetRecordBySearch.
            FillGrid(txtSearch.Text.Trim() == "" ? obj_clsGiftCardCenter.FillGrid() : obj_clsGiftCardCenter.GetRecordBySearch(txtSearch.Text.Trim()));
        }

        private void dgvGiftCards_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            DataRowView row = (DataRowView)dgvGiftCards.Rows[e.RowIndex].DataBoundItem;
            giftCardID = Convert.ToInt32(row["GiftCardID"]);
            txtCode.Text = row["Code"].ToString();
            // The amount is shown with two decimals, for example 25 becomes "25.00".
            txtAmount.Text = Convert.ToDouble(row["Amount"]).ToString("0.00");
        }

        // The amount typed, or a message and false.
        private bool ReadAmount(out float amount)
        {
            // This rejects text that is not a number and any negative value; zero is accepted. For
            // example, "-5" fails, "0" passes and "12.5" gives 12.5. TryParse uses the current
            // culture's decimal separator.
            if (!float.TryParse(txtAmount.Text.Trim(), out amount) || amount < 0)
            {
                MessageBox.Show("Enter a valid amount", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        private void btnIssue_Click(object sender, EventArgs e)
        {
            float amount;
            // The code is checked before the amount, so at most one warning appears per click.
            if (txtCode.Text.Trim() == "")
            {
                MessageBox.Show("Enter the gift card number", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!ReadAmount(out amount)) return;
            // The new card is sent as conditionIssue with the trimmed code, the amount and the
            // current time.
            obj_clsGiftCardCenter.Save_Update(conditionIssue, txtCode.Text.Trim(), amount, DateTime.Now);
            if (obj_clsGiftCardCenter.sErrorCode != "")
            {
                MessageBox.Show(obj_clsGiftCardCenter.sErrorCode, "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The search is cleared and the full list is loaded, so the new card is listed
            // whatever filter was active.
            txtSearch.Text = "";
            FillGrid(obj_clsGiftCardCenter.FillGrid());
        }

        private void btnAdjust_Click(object sender, EventArgs e)
        {
            float amount;
            if (giftCardID == 0)
            {
                MessageBox.Show("Choose the gift card in the list first", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!ReadAmount(out amount)) return;
            // giftCardID only confirms that a row was clicked. Save_Update receives the text now
            // in the code box, not the id.
            obj_clsGiftCardCenter.Save_Update(conditionAdjust, txtCode.Text.Trim(), amount, DateTime.Now);
            if (obj_clsGiftCardCenter.sErrorCode != "")
            {
                MessageBox.Show(obj_clsGiftCardCenter.sErrorCode, "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The Search handler reloads using the current filter text, which also sets giftCardID
            // back to 0.
            btnSearch_Click(sender, e);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (giftCardID == 0)
            {
                MessageBox.Show("Choose the gift card in the list first", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("Delete gift card " + txtCode.Text + "?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // Unlike Adjust, deletion uses the stored giftCardID rather than the code text.
            obj_clsGiftCardCenter.DeleteGiftCards(giftCardID);
            if (obj_clsGiftCardCenter.sErrorCode != "")
            {
                MessageBox.Show(obj_clsGiftCardCenter.sErrorCode, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The boxes are cleared because the deleted card can no longer be chosen; the reload
            // that follows resets giftCardID.
            txtCode.Text = "";
            txtAmount.Text = "";
            btnSearch_Click(sender, e);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// The main window's client search: the client list (clsSearch / stp_Search), filtered by what
    /// is typed; choosing a client makes him the current client (the statics every form reads) and
    /// opens his profile.
    /// </summary>
    public partial class frmMenu
    {
        DataTable dtClients;

        /// <summary>
        /// Reloads the client list (stp_Search Condition 0: a row a client) and applies the search
        /// text. frmClientProfile calls it after a pet is added.
        /// </summary>
        public void BindGrid(int ServerID, int Inactive, int Condition)
        {
            clsSearch search = new clsSearch();
            DataTable dt = search.Get_List(ServerID, Inactive, Condition);
            if (!string.IsNullOrWhiteSpace(search.sErrorCode))
            {
                MessageBox.Show(search.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            dtClients = dt;
            ApplySearch();
        }

        /// <summary>
        /// The row filter for a search text: every word must appear in the name, pet names, e-mail
        /// or street; a text of digits (spaces, dashes and brackets ignored) is matched against the
        /// phone numbers as well.
        /// </summary>
        public static string SearchFilter(string text)
        {
            StringBuilder filter = new StringBuilder();
            string digits = "";
            foreach (char c in text)
            {
                if (char.IsDigit(c)) digits += c;
                else if (c != ' ' && c != '-' && c != '(' && c != ')' && c != '.') { digits = ""; break; }
            }
            foreach (string word in text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string w = EscapeLike(word);
                if (filter.Length > 0) filter.Append(" AND ");
                filter.Append("([Last Name] LIKE '%" + w + "%' OR [First Name] LIKE '%" + w + "%' OR [Pets] LIKE '%" + w
                    + "%' OR [Email] LIKE '%" + w + "%' OR [Street] LIKE '%" + w + "%')");
            }
            if (digits.Length > 0)
            {
                string byPhone = "[Phones] LIKE '%" + digits + "%'";
                filter = new StringBuilder(filter.Length > 0 ? "(" + filter + ") OR " + byPhone : byPhone);
            }
            return filter.ToString();
        }

        static string EscapeLike(string word)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in word)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']') sb.Append('[').Append(c).Append(']');
                else if (c == '\'') sb.Append("''");
                else sb.Append(c);
            }
            return sb.ToString();
        }

        void ApplySearch()
        {
            if (dtClients == null) return;
            DataView view = new DataView(dtClients);
            view.RowFilter = SearchFilter(txtSearch.Text.Trim());
            dgvClients.DataSource = view;
            dgvClients.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            foreach (string hidden in new[] { "CustomerID", "PetID", "fullName", "K9kloudPassword", "k9kloudAccess", "Phones", "PetName", "NumPets" })
            {
                if (dgvClients.Columns.Contains(hidden)) dgvClients.Columns[hidden].Visible = false;
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            BindGrid(0, 0, 0);
            Cursor = Cursors.Arrow;
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                btnSearch_Click(sender, e);
            }
        }

        private void dgvClients_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) OpenSelectedClient();
        }

        private void btnOpenClient_Click(object sender, EventArgs e)
        {
            if (dgvClients.CurrentRow == null)
            {
                MessageBox.Show("Search for a client and choose him in the list first.", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            OpenSelectedClient();
        }

        void OpenSelectedClient()
        {
            DataRowView row = (DataRowView)dgvClients.CurrentRow.DataBoundItem;
            SetCurrentClient(row.Row);
            OpenClientProfile(customer_ID, pet_ID);
            // The profile may have changed the client's name or pets.
            BindGrid(0, 0, 0);
        }

        /// <summary>Makes a row of the client list the current client and pet.</summary>
        public static void SetCurrentClient(DataRow row)
        {
            customer_ID = row["CustomerID"].ToString();
            FName = row["First Name"].ToString();
            LName = row["Last Name"].ToString();
            customer_FUllName = LName + ", " + FName;
            CustomerEmail = row["Email"].ToString();
            adress = row["Street"].ToString();
            pet_ID = row["PetID"] == DBNull.Value ? 0 : Convert.ToInt32(row["PetID"]);
            pet_Name = row["PetName"].ToString();
            NumPets = Convert.ToInt32(row["NumPets"]);
        }

        /// <summary>
        /// Opens the client's profile. It is written in frmMenu.Profile.cs, which joins the build
        /// with frmClientProfile; until then choosing a client only makes him current.
        /// </summary>
        partial void OpenClientProfile(string customerID, int petID);

        /// <summary>The client master's button (frmMenu.Profile.cs, with the client screens).</summary>
        partial void AddClientButtons();
    }
}

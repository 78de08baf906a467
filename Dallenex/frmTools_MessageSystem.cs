using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Tools > Message System: the messages left for the signed-in employee, and a message (or a
    /// reminder for a later day) left for another employee (clsMessageSystem, stp_MessageSystem).
    /// </summary>
    public partial class frmTools_MessageSystem : Form
    {
        clsMessageSystem obj_clsMessageSystem = new clsMessageSystem();
        // stp_MessageSystem branches this screen picks itself.
        const int conditionSend = 0;
        const int conditionMessages = 2;
        const int conditionMarkRead = 3;
        const int conditionDelete = 5;
        // True: the list shows only the messages not read yet.
        bool unreadOnly;

        public frmTools_MessageSystem(bool UnreadOnly)
        {
            InitializeComponent();
            unreadOnly = UnreadOnly;
        }

        private void frmTools_MessageSystem_Load(object sender, EventArgs e)
        {
            lblFor.Text = "Messages for " + Login.EmpName;
            DataTable dt = obj_clsMessageSystem.FillEmployee();
            if (obj_clsMessageSystem.sErrorCode != "")
            {
                MessageBox.Show(obj_clsMessageSystem.sErrorCode, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            cboTo.DisplayMember = "Name";
            cboTo.ValueMember = "EmployeeID";
            cboTo.DataSource = dt;
            cboTo.SelectedIndex = -1;
            dtpRemind.Value = DateTime.Today.AddDays(1);
            FillGrid();
        }

        private void FillGrid()
        {
            DataTable dt = obj_clsMessageSystem.GetRecordByEmpID(conditionMessages, Login.employee_ID);
            if (obj_clsMessageSystem.sErrorCode != "")
            {
                MessageBox.Show(obj_clsMessageSystem.sErrorCode, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (unreadOnly) dt.DefaultView.RowFilter = "isRead = 0";
            dgvMessages.DataSource = dt.DefaultView;
            foreach (string hidden in new[] { "MsgID", "FromEmployee", "MessageColor" })
                if (dgvMessages.Columns.Contains(hidden)) dgvMessages.Columns[hidden].Visible = false;
            dgvMessages.ClearSelection();
        }

        // The message chosen in the list, or 0.
        private int SelectedMessage()
        {
            if (dgvMessages.SelectedRows.Count == 0) return 0;
            return Convert.ToInt32(((DataRowView)dgvMessages.SelectedRows[0].DataBoundItem)["MsgID"]);
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            if (cboTo.SelectedValue == null)
            {
                MessageBox.Show("Choose who the message is for", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (txtMessage.Text.Trim() == "")
            {
                MessageBox.Show("Type the message first", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            obj_clsMessageSystem.Insert_Message(conditionSend, Convert.ToInt32(cboTo.SelectedValue), Login.employee_ID,
                txtMessage.Text.Trim(), "Black", chkReminder.Checked ? 1 : 0, dtpRemind.Value.Date);
            if (obj_clsMessageSystem.sErrorCode != "")
            {
                MessageBox.Show(obj_clsMessageSystem.sErrorCode, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            txtMessage.Text = "";
            chkReminder.Checked = false;
            FillGrid();
        }

        private void btnMarkRead_Click(object sender, EventArgs e)
        {
            int msgID = SelectedMessage();
            if (msgID == 0)
            {
                MessageBox.Show("Choose a message in the list first", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            obj_clsMessageSystem.Update_Message(conditionMarkRead, msgID, true);
            FillGrid();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            int msgID = SelectedMessage();
            if (msgID == 0)
            {
                MessageBox.Show("Choose a message in the list first", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            obj_clsMessageSystem.Delete_Message(conditionDelete, msgID);
            FillGrid();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

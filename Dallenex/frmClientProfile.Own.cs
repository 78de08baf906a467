// What frmClientProfile's own code uses but the first commit does not hold, besides the designer
// part (frmClientProfile.Controls.cs): the constructors its callers use, the fields its code reads,
// the Load handler it calls back into, latestDesposit for the bills and point-of-sale screens, and
// the handlers frmClientProfile.ClientPanelLayout.cs wires that no file defines.
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using calraVan;
using dalraNia;

namespace Dallenex
{
    public partial class frmClientProfile
    {
        clsClientProfile obj_clsClientProfile = new clsClientProfile();
        clsManager obj_clsManager = new clsManager();
        clsPet obj_Pet = new clsPet();
        // frmClientProfile.PetsAndSave.cs calls the pet class through a field of its own name.
        clsPet clsPet = new clsPet();
        frmMenu _oldObj;

        string P_CustomerID = "";
        int PetID;
        string CustomerName = "";
        bool IsPageLoad;

        // Pet fields filled by LoadAllCombo / PetRecord.
        int Breed, baseBreed, PetSizeID, PetTypeID, SexID;
        string baseType = "", VetID = "0", DaycareGroupID = "";
        string SpecialInstruction = "";
        bool MainSpecial;

        // Shot names and whether each shot is used, filled by SetShotVisible.
        string name1 = "", name2 = "", name3 = "", name4 = "", name5 = "";
        bool shotVisible1, shotVisible2, shotVisible3, shotVisible4, shotVisible5;

        int StickyNoteIDClient;
        bool isDragging;
        Point dragOffset;
        public static Sticky obj_Sticky;
        public static Sticky1 obj_Sticky1;

        DataSet ds_1 = new DataSet();
        DataTable dt_1 = new DataTable();
        DataTable dt_UI = new DataTable();
        DataTable dt_K9Guard = new DataTable();
        DataTable dt_DaycareSetUp = new DataTable();
        DataTable dt_Deceased = new DataTable();
        DataTable dt_Customer_StickyNotes = new DataTable();
        DataTable dt_Pet_StickyNotes = new DataTable();
        FieldErrors errorProvider = new FieldErrors();
        FieldErrors errorProvider1 = new FieldErrors();

        /// <summary>
        /// The error marks of the client and pet fields. Mono's ErrorProvider.GetError adds an icon
        /// window to the parent of every control it is asked about, so IsCustomerValid's loop over
        /// the contact fields would never end; this keeps the errors set and has the provider only show them.
        /// </summary>
        class FieldErrors
        {
            readonly ErrorProvider shown = new ErrorProvider();
            readonly System.Collections.Generic.Dictionary<Control, string> errors = new System.Collections.Generic.Dictionary<Control, string>();

            public void SetError(Control control, string text)
            {
                errors[control] = text ?? "";
                shown.SetError(control, text);
            }

            public void Clear()
            {
                errors.Clear();
                shown.Clear();
            }

            public string GetError(Control control)
            {
                string text;
                return errors.TryGetValue(control, out text) ? text : "";
            }
        }

        public frmClientProfile()
        {
            InitializeComponent();
        }

        /// <summary>The profile of a client, for the screens that ask it for the client's latest deposit.</summary>
        public frmClientProfile(int CustomerID) : this()
        {
            P_CustomerID = CustomerID.ToString();
        }

        /// <summary>
        /// The profile of a client with one of his pets shown (PetID 0: the first, or the add-pet
        /// panel when he has none). oldObj, when given, is the main window whose client list is
        /// refreshed after a pet is added; Condition is not read.
        /// </summary>
        public frmClientProfile(string CustomerID, int PetID, frmMenu oldObj, int Condition) : this()
        {
            P_CustomerID = CustomerID;
            this.PetID = PetID;
            _oldObj = oldObj;
        }

        private void frmClientProfile_Load(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            IsPageLoad = false;
            frmMenu.customer_ID = P_CustomerID;
            // With no pet chosen the profile shows the client's first pet.
            if (PetID == 0)
            {
                DataTable pets = obj_clsClientProfile.FillCombo(P_CustomerID);
                if (pets.Rows.Count > 0)
                {
                    PetID = Convert.ToInt32(pets.Rows[0]["PetID"]);
                }
            }
            LoadAllCombo(Convert.ToInt32(P_CustomerID), PetID);
            frmMenu.pet_ID = PetID;
            frmMenu.customer_FUllName = lblClientProfile.Text;
            frmMenu.CustomerEmail = txtEmail.Text;
            LoadCustomerRecord();
            if (PetID > 0)
            {
                Special_Instruction();
                PetToolbarUpdate();
                ShotsUpdate(PetTypeID, PetID);
            }
            GetSignContract(Convert.ToInt32(P_CustomerID));
            IsPageLoad = true;
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// The amount of the client's latest deposit (financial history rows of TrxID -4 or -5), 0
        /// when he has none. A profile made without a client asks for the main window's current client.
        /// </summary>
        public double latestDesposit()
        {
            int customerID = Convert.ToInt32(string.IsNullOrEmpty(P_CustomerID) ? frmMenu.customer_ID : P_CustomerID);
            DataBase db = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, customerID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 120));
            DataTable dt = db.Get_DT_SP("stp_ClientProfile", cmd);
            if (dt == null || dt.Rows.Count == 0 || dt.Rows[0]["Amount"] == DBNull.Value)
                return 0;
            return Convert.ToDouble(dt.Rows[0]["Amount"]);
        }

        private void txtZip_Leave(object sender, EventArgs e)
        {
            // The city and state are looked up only while the auto-zip box is ticked.
            if (chkAutoZip.Checked && txtZip.Text.Trim().Length >= 5)
            {
                GetZipInfo(txtZip.Text.Trim(), txtState.Text, txtCity.Text);
            }
        }

        private void txtHPhone_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits, '-' and editing keys only.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '-')
            {
                e.Handled = true;
            }
        }

        private void txtHPhoneArea_KeyUp(object sender, KeyEventArgs e)
        {
            // A full area code moves on to the number.
            if (txtHPhoneArea.Text.Trim().Length == 3 && char.IsDigit((char)e.KeyValue))
                txtHPhone.Focus();
        }

        private void txtCPhoneArea_KeyUp(object sender, KeyEventArgs e)
        {
            if (txtCPhoneArea.Text.Trim().Length == 3 && char.IsDigit((char)e.KeyValue))
                txtCPhone.Focus();
        }

        private void Cleint_PictureBox_MouseEnter(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(Cleint_PictureBox, "Click to take or choose the client's picture");
        }

        private void panelCedits_Click(object sender, EventArgs e)
        {
            label56_Click(sender, e);
        }

        private void panelDeposit_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 9013))
            {
                frmClientProfileDeposits frm = new frmClientProfileDeposits(Convert.ToInt32(P_CustomerID));
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            this.Cursor = Cursors.Arrow;
        }

        private void lblDeposit_Click(object sender, EventArgs e)
        {
            panelDeposit_Click(sender, e);
        }

        private void lblDepositLabel_Click(object sender, EventArgs e)
        {
            panelDeposit_Click(sender, e);
        }

        private void lblReferralsName_Click(object sender, EventArgs e)
        {
            // The referral and reward counts are shown in the labels beside these names; the code
            // names no screen for them.
        }

        private void lblRewardsName_Click(object sender, EventArgs e)
        {
        }

        private void btnContract_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            frmclientcontract frm = new frmclientcontract(P_CustomerID);
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();
            GetSignContract(Convert.ToInt32(P_CustomerID));
            this.Cursor = Cursors.Arrow;
        }

        private void btnDocument_Click(object sender, EventArgs e)
        {
            btnContract_Click(sender, e);
        }
    }
}

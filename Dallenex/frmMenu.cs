using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// The main window. Its statics hold the client and pet the user is working on; the forms read
    /// and set them. Its buttons open the master screens.
    /// </summary>
    public partial class frmMenu : Form
    {
        public static string customer_ID = "0";
        public static string customer_FUllName = "";
        public static int pet_ID;
        public static string pet_Name = "";
        public static string CustomerEmail = "";
        public static string FName = "";
        public static string LName = "";
        public static string adress = "";
        public static int NumPets;
        public static bool IsBoarding;

        public frmMenu()
        {
            InitializeComponent();
            // One button a master screen; each opens a new instance of it.
            AddButton("Reports", () => new frmSetup_AllReports());
            AddButton("Basic services", () => new frmSetup_BasicService_Master());
            AddButton("Add-ons", () => new frmAddons_Master());
            AddButton("Setup", () => new frmSetup_Setting_Master());
            AddSetupWizardButton();
            AddClientButtons();
            AddButton("Reservations", () => new frmReservation_Master(frmMenu.customer_ID, frmMenu.customer_FUllName, frmMenu.pet_ID));
            AddButton("Tools", () => new frmTool_Master());
        }

        // The setup wizard's button (frmMenu.SetUpWizard.cs): no call while the wizard is left out.
        partial void AddSetupWizardButton();

        private void frmMenu_Load(object sender, EventArgs e)
        {
            DataRow kennel = clsLoadBasicInfo.dsGlobalLoad.Tables[1].Rows[0];
            lblKennel.Text = kennel["KennelName"].ToString();
            lblEmployee.Text = "Logged in: " + Login.EmpName;
            Text = "DalleNex - " + kennel["KennelName"];
        }

        private void AddButton(string text, Func<Form> open)
        {
            Button btn = new Button();
            btn.Text = text;
            btn.Size = new System.Drawing.Size(170, 50);
            btn.Click += (sender, e) =>
            {
                Form frm = open();
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog(this);
            };
            pnlButtons.Controls.Add(btn);
        }
    }
}

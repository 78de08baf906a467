using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// The text printed on bills and contracts (clsSetUpPrinters_Peripherals). The printers and
    /// the cash drawer are the machine's own: the program reports no device here.
    /// </summary>
    public partial class frmSetUp_Setting_Printers_Peripherals : Form
    {
        clsSetUpPrinters_Peripherals objPrinters = new clsSetUpPrinters_Peripherals();

        public frmSetUp_Setting_Printers_Peripherals()
        {
            InitializeComponent();
        }

        private void frmSetUp_Setting_Printers_Peripherals_Load(object sender, EventArgs e)
        {
            // The bill text is in the business row the basic info holds.
            DataTable dt = new clsBasicInformation().FillGrid(1);
            if (dt != null && dt.Rows.Count > 0)
            {
                txtContractBill.Text = dt.Rows[0]["ContractBill"].ToString();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            objPrinters.Save_Update(txtContractBill.Text, Login.employee_ID);
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

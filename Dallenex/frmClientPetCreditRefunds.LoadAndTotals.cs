using dalraNia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Dallenex
{
    /// <summary>
    /// The fields, constructors and screen logic of the credits and refunds form: each category box
    /// holds an amount, lblDiscount their sum and lblTax2 the total to credit or pay back (a refund
    /// adds the kennel's tax rates on all but the deposit).
    /// </summary>
    public partial class frmClientPetCreditRefunds : Form
    {
        int CustomerID;
        int PetID;
        string Fname = "";
        string Lname = "";
        string RecieptPrinterName = "";
        string ApiLogin = "";
        string TransectionKey = "";
        string TransactionID = "";
        string AuthorizeCode = "";
        string cardNumber = "";
        string street = "";
        string zip = "";
        string expiDate = "";
        string ccv = "";
        string typeDesc = "";
        double fTot;
        int finType;
        bool addedTaxOnce;
        double taxToAdd;
        DataTable dt_UI = new DataTable();
        DataTable dt_KennelInfo = new DataTable();
        DataTable dt_K9Guard = new DataTable();
        DataTable dt_Feature = new DataTable();
        PrintDocument pdoc;
        clsPayment obj_Payment = new clsPayment();
        clsCreditCard obj_CreditCard = new clsCreditCard();
        clsCreditsAndRefunds obj_CreditsAndRefunds = new clsCreditsAndRefunds();
        clsRefundTransaction obj_Refund = new clsRefundTransaction();
        clsManager obj_clsManager = new clsManager();
        clsSelectLanguage objLanguage = new clsSelectLanguage();
        clsCheckInOut objCheckIn = new clsCheckInOut();

        public frmClientPetCreditRefunds()
        {
            InitializeComponent();
        }

        /// <summary>customerID: the client credited or refunded; petID: the pet to select, 0 for the first.</summary>
        public frmClientPetCreditRefunds(int customerID, int petID) : this()
        {
            CustomerID = customerID;
            PetID = petID;
        }

        private void frmClientPetCreditRefunds_Load(object sender, EventArgs e)
        {
            dt_KennelInfo = clsLoadBasicInfo.dsGlobalLoad.Tables[1];
            dt_UI = clsLoadBasicInfo.dsGlobalLoad.Tables[2];
            dt_Feature = clsLoadBasicInfo.dsGlobalLoad.Tables[5];
            dt_K9Guard = clsLoadBasicInfo.dsGlobalLoad.Tables[7];
            ApiLogin = Convert.ToString(dt_KennelInfo.Rows[0]["ApiLogin"]);
            TransectionKey = Convert.ToString(dt_KennelInfo.Rows[0]["TransectionKey"]);
            if (clsLoadBasicInfo.dsGlobalLoad.Tables[6].Rows.Count > 0)
                RecieptPrinterName = Convert.ToString(clsLoadBasicInfo.dsGlobalLoad.Tables[6].Rows[0]["ReceiptPrinter"]);

            // frmMenu.customer_FUllName is "LName FName", as the profile and check-out set it.
            string[] name = frmMenu.customer_FUllName.Split(new[] { ' ' }, 2);
            Lname = name[0];
            Fname = name.Length > 1 ? name[1] : "";
            lblCustomer.Text = frmMenu.customer_FUllName;

            cboPets.DisplayMember = "Name";
            cboPets.ValueMember = "PetID";
            cboPets.DataSource = obj_CreditsAndRefunds.FillPetCbo(CustomerID);
            if (PetID > 0)
                cboPets.SelectedValue = PetID;
            datCombo.DisplayMember = "Name";
            datCombo.ValueMember = "GroupID";
            datCombo.DataSource = obj_CreditsAndRefunds.FillCbo(2);
            cmboPayment.DisplayMember = "PaymentType";
            cmboPayment.ValueMember = "PaymentID";
            cmboPayment.DataSource = new clsPendingBills().FillCombo();

            var discountTypes = new Dictionary<string, string>();
            discountTypes.Add("0", "");
            discountTypes.Add("1", "$");
            discountTypes.Add("2", "%");
            cboDiscount.DataSource = new BindingSource(discountTypes, null);
            cboDiscount.DisplayMember = "Value";
            cboDiscount.ValueMember = "Key";

            cboOption.SelectedIndex = 0;
            cmboLanguage.SelectedIndex = 0;
        }

        private static double Amount(TextBox txt)
        {
            double d;
            return double.TryParse(txt.Text, out d) ? d : 0;
        }

        private TextBox[] Categories()
        {
            return new[] { txtDiscounts0, txtDiscounts1, txtDiscounts2, txtDiscounts3, txtDiscounts4, txtDiscounts5, txtDiscounts6, txtDiscounts7, txtDiscounts8 };
        }

        /// <summary>
        /// lblDiscount: the sum of the categories. lblTax2: for a credit the same sum; for a refund the
        /// sum plus the kennel's two tax rates (percent) on everything but the deposit.
        /// </summary>
        private void UpdateTotals()
        {
            double sum = 0;
            foreach (TextBox txt in Categories())
                sum += Amount(txt);
            double total = sum;
            if (cboOption.Text == "Refund" && dt_KennelInfo.Rows.Count > 0)
            {
                double rate = Convert.ToDouble(dt_KennelInfo.Rows[0]["Tax"]) + Convert.ToDouble(dt_KennelInfo.Rows[0]["Tax2"]);
                total += Math.Round((sum - Amount(txtDiscounts7)) * rate / 100, 2);
            }
            lblDiscount.Text = Math.Round(sum, 2).ToString("0.00");
            lblTax2.Text = Math.Round(total, 2).ToString("0.00");
        }

        private void txtDiscounts_TextChanged(object sender, EventArgs e)
        {
            UpdateTotals();
        }

        // A box left empty or holding no number goes back to 0, which the save reads as nothing.
        private void txtDiscounts_Leave(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            double d;
            if (!double.TryParse(txt.Text, out d))
                txt.Text = "0";
        }

        private void cboOption_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateTotals();
        }

        /// <summary>
        /// Index 1 ($): every category but the deposit gets the amount in txtDiscount0. Index 2 (%):
        /// every category is set to that percentage of its own amount.
        /// </summary>
        public void ApplyAll(int Index)
        {
            double value = Amount(txtDiscount0);
            TextBox[] categories = Categories();
            for (int i = 0; i < categories.Length; i++)
            {
                if (Index == 1 && categories[i] != txtDiscounts7)
                    categories[i].Text = Math.Round(value, 2).ToString("0.00");
                else if (Index == 2)
                    categories[i].Text = Math.Round(Amount(categories[i]) * value / 100, 2).ToString("0.00");
            }
        }
    }
}

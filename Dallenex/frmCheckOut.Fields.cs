using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    // frmCheckOut's state: the pets being checked out (the caller's table), the settings tables,
    // the bill's running totals and lists, the data objects, and the constants the code names.
    public partial class frmCheckOut
    {
        // The @Condition numbers of stp_CheckInOut that the code names.
        private enum enumerator
        {
            GetDaycarePackageAll = 44, GetDaycarePackageNoGroup = 45,
            GetTrxDiffReservations = 130, GetReservation = 131, GetDiscounts = 132, GetPetData = 133,
            GetPetSizeInfo = 134, GetDaycareAll = 135, GetDaycareChildGroup = 136, GetGroupPrice = 137,
            GetGroupPricebyID = 138, GetNotificationSetup = 139, GetRunTransfers = 140,
            updateRunTransfer = 141, GetDayCareGroupPricing = 142,
        }
        private enum enumSpProcess
        {
            acctSELECT_ACTIVE_DISCOUNTS = 143, acctUPDATE_CREDITS_CONVERT = 144, acctUPDATE_CREDITS_AMOUNTS = 145,
            acctSELECT_REWARDS_PROMOTIONS = 146, acctDELETE_REWARD_TRX_SELECTED_DATE = 147, acctINSERT_REWARD_TRX = 148,
        }
        // The keys of the manual discount's mode lists ("0" $, "1" %).
        private enum enumDiscounts { DollarAmount = 0, Percentage = 1 }
        // The access code that lets an employee give discounts at check-out.
        private enum enumSecurityAccess { StayDetails_Discounts = 9014 }
        private static class enumValueTranslations
        {
            // 3 is what a payment earns (AddRewards(amount, 0, 3, true, ...)).
            public enum RewardsType { PromotionalPoints = 2, Payment = 3 }
        }
        // Receipt spacing, margins and the package table's Expires column position.
        private const int MAX_PACK = 4;

        DataTable petCheckOutData;
        DataTable dt_UI, dt_K9Guard, dt_KennelInfo, dt_Discount, dt_DaycareSetUp, dt_Feature, dt_Info, dt_Customer;
        DataTable dt_recSetDaycareGroups, dt_recSetDiscounts;

        clsCheckInOut obj_CheckInOut = new clsCheckInOut();
        clsCustomer obj_Customer = new clsCustomer();
        clsPayment obj_Payment = new clsPayment();
        clsCreditCard obj_CreditCard = new clsCreditCard();
        clsLogin obj_clsLogin = new clsLogin();
        clsManager obj_clsManager = new clsManager();
        clsBasicInformation objInfo = new clsBasicInformation();
        clsSelectLanguage objLanguage = new clsSelectLanguage();
        PrintDocument pdoc = new PrintDocument();

        List<PetTotals> Pets = new List<PetTotals>();
        PetTotals pets;
        List<DiscountList> Discounts = new List<DiscountList>();
        List<groomDiscounts> grDiscounts = new List<groomDiscounts>();
        List<grServiceList> grServices = new List<grServiceList>();
        List<DepositType> Deposits = new List<DepositType>();
        List<CreditList> visitCredits = new List<CreditList>();
        List<payment> payments = new List<payment>();
        List<rewardsPromotion> rewards = new List<rewardsPromotion>();

        // Two daycare packages can be in use at once (usingPck 0 or 1).
        int usingPck;
        int[] DaycarePackageID = { -1, -1 };
        int[] PackageTrxID = new int[2];
        int[] DaycarePackageUses = new int[2];
        int[] tDaycarePackageUses = new int[2];
        string[] DaycarePackageName = new string[2];
        DateTime[] DaycarePackageExpires = new DateTime[2];
        bool[] DaycarePackageActivated = new bool[2];
        bool[] DaycarePackageIsHourly = new bool[2];
        bool using2HDfromDiffPacks;
        bool ExtraPet;
        double adjustHalfDayPackagUnused;
        double halfDays;
        int MainGroupID;
        bool useDayPak;
        int useDayPakType;
        // [0] counts the services that use a package; [1..] hold their SvcTrxIDs.
        List<int> servicesUsingDaycarePackages = new List<int>(new int[100]);
        int[] servicesUsingDaycarePackagesPackageTrxID = new int[100];
        int[] servicesUsingDaycarePackagesToSeparate = new int[100];

        int TrainingPackageID, TrainingPackageTrxID, TrainingPackageUses, tTrainingPackageUses;
        string TrainingPackageName = "";

        double tot, Ttot, globalDiscountAmount, manualDiscounts, AutoDiscounts, TipTotal, CreditAmount, PendingBillsTotal;
        int PendingBillsCount, TipEmployeeID, creditSelected, totalCredits, count, noPets, enteredTimesMultipleDiscount, TrxIDS, VisitsDaycareOnly, languageBill;
        double NoDays, NoHours;
        DateTime prot_datin, prot_datout, tTime, tin, tout;
        DateTime checkingOutDate = DateTime.Now;
        string ExtraDaycareDays = "", Employeedisname = "", petId = "";
        string RecieptPrinterName = "";

        int runID1, runID1count, runID1extra, runID2, runID2count, runID2extra, runID3, runID3count, runID3extra;
        bool runID1first, runID2first, runID3first;

        bool UsingBoarding, UsingDaycare, UsingGrooming, UsingTraining, UsingDayboard, isGroomerVersion;
        bool AllDaycare = true, allowToManualDiscounts = true, messageboxd = true, doneChkOut, disableCreditCard, PreviewDeposit;

        // Card payments (they stay behind the card gateway and its licence check).
        string ApiLogin = "", TransectionKey = "", AuthorizeCode = "", TransactionID = "";
        string cardNumber = "", street = "", zip = "", expiDate = "", ccv = "";

        /// <summary>
        /// dt: one row per pet to check out (PetID, CustomerId, PetName, Run, CheckIn, TimeIn,
        /// useDayPakType, ...), as DalleNexManager and the check-out selection build it.
        /// </summary>
        public frmCheckOut(DataTable dt)
        {
            InitializeComponent();
            petCheckOutData = dt;
            // The check-out reads its client from frmMenu.customer_ID; the table names the picked one.
            if (dt.Rows.Count > 0 && dt.Columns.Contains("CustomerId")) frmMenu.customer_ID = dt.Rows[0]["CustomerId"].ToString();

            // As the point of sale does: payments are taken here unless the settings turn payment
            // processing off, which leaves the "Terminal not approved" notice over the payment
            // panel. The card, stop and gateway panels open only when the code shows them.
            clsUI objUI = new clsUI();
            DataTable dtPayment = objUI.GetStatusOfCreditCardModule();
            panel_DisablePayment.Visible = dtPayment.Rows.Count > 0 && Convert.ToBoolean(dtPayment.Rows[0]["DisablePaymentProcess"]);
            pnlCC.Visible = false;
            frStop.Visible = false;
            pnlPaymentGateway.Visible = false;
            if (dt.Rows.Count > 0 && dt.Columns.Contains("useDayPakType") && dt.Rows[0]["useDayPakType"] != DBNull.Value)
            {
                useDayPakType = Convert.ToInt32(dt.Rows[0]["useDayPakType"]);
            }
            if (dt.Columns.Contains("useDayPak") && dt.Rows.Count > 0 && dt.Rows[0]["useDayPak"] != DBNull.Value)
            {
                useDayPak = Convert.ToBoolean(dt.Rows[0]["useDayPak"]);
            }
        }

        private void CheckOut_Load(object sender, EventArgs e)
        {
            GlbLoaded();
            try
            {
                UsingBoarding = Convert.ToBoolean(dt_UI.Rows[0]["Boarding"]);
                UsingDaycare = Convert.ToBoolean(dt_UI.Rows[0]["Daycare"]);
                UsingGrooming = Convert.ToBoolean(dt_UI.Rows[0]["Grooming"]);
                UsingTraining = Convert.ToBoolean(dt_UI.Rows[0]["Training"]);
                UsingDayboard = Convert.ToBoolean(dt_UI.Rows[0]["Dayboard"]);
                int version = Convert.ToInt32(dt_K9Guard.Rows[0]["Version"]);
                isGroomerVersion = (version == 3 || version == 4 || version == 5);
                disableCreditCard = Convert.ToBoolean(dt_UI.Rows[0]["DisableCreditCard"]);
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // The bill's language from the settings (Languagebill).
            cboLanguage.SelectedIndex = languageBill;
            UpdateTaxableItems();
            BindGrid(petCheckOutData);
            LoadcboCreditType();
            // The bill is worked out as the screen opens (the designer keeps "Calculate Bill" hidden
            // and the amounts panel shown).
            button2_Click(this, EventArgs.Empty);
            cboPayment_Load();
        }
    }
}

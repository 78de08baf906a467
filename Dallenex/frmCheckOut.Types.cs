/*
 * Declares the nested data shapes the checkout form works with: deposits, credits, grooming
 * services, season and discount lines, per-pet totals, grooming discounts, payments, reward
 * promotions and a date-interval enum. None of them holds logic. They are auto-properties, and
 * PetTotals also has lists and a dayBoardInfo field. Most are private to frmCheckOut;
 * SeasonTotals, DiscountList and DateInterval are public.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Drawing.Printing;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using dalraNia;
using calraVan;
using WinForms = System.Windows.Forms;
using System.Data.SqlClient;
using System.Net.Mail;

namespace Dallenex 
{
    public partial class frmCheckOut : Form 
    {
        /// <summary>
        /// The deposit's date and time are kept in two separate DateTime properties, dat and tim,
        /// next to the transaction, employee and payment IDs.
        /// </summary>
        private class DepositType 
        {
            public int count { get; set; }
            public double amount { get; set; }
            public DateTime dat { get; set; }
            public DateTime tim { get; set; }
            public bool toBeUsed { get; set; }
            public int FinancialHistoryTrx { get; set; }
            public int TrxID { get; set; }
            public int EmployeeID { get; set; }
            public int PaymentID { get; set; }
        }
        /// <summary>
        /// CreditType is held as a double, and amount and AmountNotUsed are two separate values
        /// that nothing in this class keeps in step.
        /// </summary>
        private class CreditList 
        {
            public string f1 { get; set; }
            public string f2 { get; set; }
            public string f3 { get; set; }
            public bool BeingUsed { get; set; }
            public double amount { get; set; }
            public double AmountNotUsed { get; set; }
            public double CreditType { get; set; }
            public int CreditTrxID { get; set; }
            public DateTime timeStamp { get; set; }
            public int EmployeeID { get; set; }
            public bool Added { get; set; }
        }
        /// <summary>
        /// dat is a string rather than a DateTime, so no date parsing happens when an entry is
        /// built.
        /// </summary>
        private class grServiceList 
        {
            public string Name { get; set; }
            public double price { get; set; }
            public string dat { get; set; }
            public int PetID { get; set; }
        }
        public class SeasonTotals 
        {
            public int NoSeasonDays { get; set; }
            public double dailyCharge { get; set; }
            public string SeasonName { get; set; }
            public double dailyAdjustment { get; set; }
        }
        /// <summary>
        /// PerDay sits beside amount and total with no arithmetic here, so whatever fills total
        /// decides how the flag is applied.
        /// </summary>
        public class DiscountList 
        {
            public string Name { get; set; }
            public bool PerDay { get; set; }
            public double amount { get; set; }
            public double total { get; set; }
        }
        /// <summary>
        /// Holds one pet's charges by category. There is a _Disc field for every category except
        /// Retail and a man_ field for six of them, plus two tax values and a total.
        /// </summary>
        private class PetTotals 
        {
            public int reservationType { get; set; }
            public int count { get; set; }
            public int PetTypeID { get; set; }
            public int TrxID { get; set; }
            public double dayboard { get; set; }
            public double boarding { get; set; }
            public double baths { get; set; }
            public double grooming { get; set; }
            public double Medications { get; set; }
            public double Diets { get; set; }
            public double services { get; set; }
            public double Retail { get; set; }
            public DateTime ChkIn { get; set; }
            public DateTime chkInTime { get; set; }
            public double numDays { get; set; }
            public bool Daycare { get; set; }
            public bool ExtraPet { get; set; }
            public double BoardingRate { get; set; }
            public double Training { get; set; }
            public bool inTraining { get; set; }
            public int Rank { get; set; }

            /// <summary>
            /// The lists are created with the object, so a new PetTotals never has a null list and
            /// callers can add to them straight away.
            /// </summary>
            public List<SeasonTotals> SeasonDays = new List<SeasonTotals>();
            /// <summary>
            /// Nothing in the class ties the five runTransfers lists together; code that reads them
            /// by a shared index has to add to each list itself.
            /// </summary>
            public List<String> runTransfers = new List<String>();
            public List<String> runTransfersRunType = new List<String>();
            public List<Double> runTransfersRates = new List<Double>();
            public List<int> runTransfersNumDays = new List<int>();
            public List<int> runTransfersRunID = new List<int>();
            /// <summary>
            /// Unlike the lists, dayBoardInfo is not initialized and starts out null.
            /// </summary>
            public dalraNia.clsDaycare dayBoardInfo;

            public int runID { get; set; }
            public double board_Disc { get; set; }
            public double dayBoard_Disc { get; set; }
            public double groom_Disc { get; set; }
            public double bath_Disc { get; set; }
            public double train_Disc { get; set; }
            public double services_Disc { get; set; }
            public double diet_Disc { get; set; }
            public double med_Disc { get; set; }
            public double man_board_Disc { get; set; }
            public double man_groom_Disc { get; set; }
            public double man_train_Disc { get; set; }
            public double man_services_Disc { get; set; }
            public double man_diet_Disc { get; set; }
            public double man_med_Disc { get; set; }
            public bool grBoardDiscountDay { get; set; }
            public double numHours { get; set; }
            public string hourCharge { get; set; }
            public double Tax1 { get; set; }
            public double Tax2 { get; set; }
            public double total { get; set; }
            public bool petDisc { get; set; }
            public int petDiscNumPets { get; set; }
            public double halfboardrate { get; set; }
            public int prefDayboardGroup { get; set; }
            public double BoardingRateInCaseofTransfers { get; set; }
            public DateTime kennel_chkOut_Time { get; set; }
            public bool NeverUseMultiplePet { get; set; }
            public bool IsGroomingReservation { get; set; }
        }

        private class groomDiscounts 
        {
            public int TrxID { get; set; }
            public int disc { get; set; }
            public int PetID { get; set; }
            public double tot { get; set; }
        }
        /// <summary>
        /// amount is a string while Used is a double, so amount has to be parsed before the two can
        /// be compared.
        /// </summary>
        private class payment 
        {
            public string amount { get; set; }
            public string type { get; set; }
            public double Used { get; set; }
        }
        /// <summary>
        /// Members are numbered 0 to 6 in the listed order, with Weekday between Month and Day;
        /// code that casts integers to this enum depends on those numbers.
        /// </summary>
        public enum DateInterval 
        {
            Year = 0,
            Month = 1,
            Weekday = 2,
            Day = 3,
            Hour = 4,
            Minute = 5,
            Second = 6,
        }
        private class rewardsPromotion
        {
            public int pts { get; set; }
            public string Name { get; set; }
        }
    }
}

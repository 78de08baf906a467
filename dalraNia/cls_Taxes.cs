/*
 * Computes up to two percentage taxes on sale amounts, using rates and per-account taxable flags
 * read from the first row of table 1 of clsLoadBasicInfo.dsGlobalLoad. The rates and running
 * totals are static, so every instance shares them. Each constructor call resets both totals to 0
 * before addTax adds to them.
 */
using System;
using System.Data;

namespace dalraNia
{
   class cls_Taxes
    {
        public static double tax1Rate;
        public static double tax2Rate;
        public static double tax1Total;
        public static double tax2Total;

        DataTable dt_KennelInfo;

        /// <summary>
        /// Taxable flags are indexed by incomeAccount 0–7, in the order noted below; any other
        /// index makes addTax throw IndexOutOfRangeException.
        /// </summary>
        bool[] isTaxable = new bool[8];

        public cls_Taxes()
        {
            //order is boarding, grooming, medications, services, food, diets, bath, trianing
            dt_KennelInfo = clsLoadBasicInfo.dsGlobalLoad.Tables[1];
            isTaxable[0] = Convert.ToBoolean(dt_KennelInfo.Rows[0]["TaxBoarding"]);
            isTaxable[1] = Convert.ToBoolean(dt_KennelInfo.Rows[0]["TaxGrooming"]);
            isTaxable[2] = Convert.ToBoolean(dt_KennelInfo.Rows[0]["TaxMedications"]);
            isTaxable[5] = Convert.ToBoolean(dt_KennelInfo.Rows[0]["TaxDiets"]);
            isTaxable[3] = Convert.ToBoolean(dt_KennelInfo.Rows[0]["TaxServices"]);
            isTaxable[4] = true; //taxable always
            isTaxable[6] = Convert.ToBoolean(dt_KennelInfo.Rows[0]["TaxGrooming"]);
            isTaxable[6] = Convert.ToBoolean(dt_KennelInfo.Rows[0]["TaxBath"]);
            isTaxable[7] = Convert.ToBoolean(dt_KennelInfo.Rows[0]["TaxTraining"]);

            tax1Total = 0;
            tax2Total = 0;

            tax1Rate = Convert.ToDouble(dt_KennelInfo.Rows[0]["tax"]);
            // When Tax2inUse is false, tax2Rate is 0, which addTax treats as no second tax.
            if (Convert.ToBoolean(dt_KennelInfo.Rows[0]["Tax2inUse"]) == true)
                tax2Rate = Convert.ToDouble(dt_KennelInfo.Rows[0]["Tax2"]);
            else
                tax2Rate = 0;
        }
        public double addTax(bool isTaxExempt,int incomeAccount, double amount)
        {
            double tax1 = 0;
            double tax2 = 0;
            if (isTaxExempt == true || isTaxable[incomeAccount]==false)
            {
                tax1 = 0;
                tax2 = 0;
            }
            else
            {
                // Rates are percentages: an amount of 40 at tax1Rate 6.5 gives 2.6, and at
                // tax2Rate 2 it gives a further 0.8.
                tax1 = amount * tax1Rate / 100;
                tax1Total = tax1Total + tax1;
                if (tax2Rate > 0)
                {
                    tax2 = amount * tax2Rate / 100;
                    tax2Total = tax2Total + tax2;
                }
                else
                {
                    tax2 = 0;
                }
            }
            // Only the returned sum is rounded to three places, by formatting as "0.000" and
            // parsing back (2.6 + 0.8 gives "3.400", which parses to 3.4), while the totals keep
            // unrounded values. Exempt or non-taxable accounts return 0 and leave the totals
            // unchanged.
            return double.Parse(Microsoft.VisualBasic.Strings.Format((tax1 + tax2), "0.000"));
        }
    }
}

using System;
using System.Data;

namespace dalraNia
{
    /// <summary>
    /// Works out a daycare charge from the rate row for DayboardID and the daycare setup row, which
    /// is table 4 of the global load.
    /// </summary>
    public class clsDaycare
    {
        public int DayboardID;
        public int numFullDays;
        public int numHalfDays;
        public double numHours;
        public double rateFullDays;
        public double rateHalfDays;
        public double rateHours;


        DataTable dt_DaycareSetUp;
        clsCheckInOut obj_CheckInOut = new clsCheckInOut();
        public clsDaycare()
        {
            DayboardID = 0;
            numFullDays = 0;
            numHalfDays = 0;
            rateFullDays = 0;
            rateHalfDays = 0;
            rateHours = 0;
            numHours = 0;
            // The setup table must already be loaded and hold at least one row, because every rule
            // below reads its row 0.
            dt_DaycareSetUp = clsLoadBasicInfo.dsGlobalLoad.Tables[4];
        }
       /// <summary>
       /// Returns 0 when DayboardID is not positive or no rate row is found. Every day except the
       /// last is charged at the full rate. For example, a stay from the 1st to the 3rd gives 3
       /// days: 2 full days plus a last day priced by the setup rules.
       /// </summary>
       public double DayboardTotal(DateTime dateIn,DateTime dateOut,DateTime timeIn,DateTime timeOut, DateTime kennelCheckOutTime)
        {
            double subtotal = 0;
            if (DayboardID > 0)
            {
                double numDays = 0;

                //compute no of days
                numDays = getDateDiffinDays(dateOut, dateIn)+1;
                DataTable dt = new DataTable();

                dt = obj_CheckInOut.GetRecordByID(42, DayboardID); //get daycare rate

                if (dt.Rows.Count > 0)
                {

                    rateFullDays = Convert.ToDouble(dt.Rows[0]["rate"]);

                    rateHalfDays = Convert.ToDouble(dt.Rows[0]["halfDayRate"]);
                    numHours = computeNumberofDaycareHours(timeIn, timeOut);

                    // A negative hour count is clamped to zero so it cannot lower the charge.
                    if (numHours < 0)
                        numHours = 0;


                    //charging full days
                    if (numDays > 1)
                    {
                        numFullDays = Convert.ToInt32(numDays) - 1;
                        subtotal = numFullDays * rateFullDays;
                    }
                    
                    //check if default chargingper hour is used, and hourly rate for daycare is greater than 0
                    if (Convert.ToBoolean(dt_DaycareSetUp.Rows[0]["DefaultPerHour"]) & Convert.ToDouble(dt.Rows[0]["perHour"]) > 0) //computing for daycare per hour
                    {
                        
                        //if there are number of hours greater than "after hours charging" number, charge full  day
                        if (numHours > Convert.ToDouble(dt_DaycareSetUp.Rows[0]["AfterHoursChargeDay"]))
                        {
                            subtotal += rateFullDays;
                            rateHours = 0;
                        }
                        else
                        {
                            subtotal += Convert.ToDouble(dt.Rows[0]["perHour"]) * numHours;
                            rateHours = Convert.ToDouble(dt.Rows[0]["perHour"]);
                        }
                       
                    }
                    else if (Convert.ToDouble(dt_DaycareSetUp.Rows[0]["WhenToChargeHalfDayRate"]) == 1) //compute for half day rate 2 setting
                    {
                        if (numHours < Convert.ToDouble(dt_DaycareSetUp.Rows[0]["HalfDay"]) )
                        {
                        subtotal += rateHalfDays;
                        numHalfDays++;
                        }
                    else
                    {
                        subtotal += rateFullDays;
                        numFullDays++;
                    }
                }
                    else //compute for half day rate 1 setting
                    {
                        // Otherwise the half-day rate applies when the pet leaves before the
                        // kennel checkout time.
                        if (timeOut<kennelCheckOutTime)
                         {
                            subtotal += rateHalfDays;
                            numHalfDays++;
                        }
                    else
                    {
                        subtotal += rateFullDays;
                        numFullDays++;
                    }

                }

            }

            }
            return subtotal;
        }

        /// <summary>
        /// Rounds the hour count according to PerHourRound. When totalTimeInHours is given, it
        /// replaces the value worked out from the two times. Any PerHourRound value not listed
        /// leaves the hours unrounded.
        /// </summary>
        public double computeNumberofDaycareHours(DateTime timeIn, DateTime timeOut,double? totalTimeInHours=null)
        {
            double hours = 0;
            double subToCompute = 0;
            if (totalTimeInHours == null)
                hours = (timeOut - timeIn).TotalHours;
            else
                hours = Convert.ToDouble(totalTimeInHours);

            if (Convert.ToDouble(dt_DaycareSetUp.Rows[0]["PerHourRound"]) == 0)
            {
                hours = Math.Round(hours,2);
            }
            else if (Convert.ToDouble(dt_DaycareSetUp.Rows[0]["PerHourRound"]) == 1)
            {
                hours = Math.Round(hours, 2);
            }
            else if (Convert.ToDouble(dt_DaycareSetUp.Rows[0]["PerHourRound"]) == 2)
            {
                hours = Math.Round(hours, 1);
            }
            else if (Convert.ToDouble(dt_DaycareSetUp.Rows[0]["PerHourRound"]) == 3)
            {
                // The mark is the half hour past the whole hours. For example, 2.2 gives a mark of
                // 2.5 and becomes 2.5, while 2.7 is past its mark of 2.5 and stays 2.7.
                subToCompute = Math.Floor(hours) + 0.5;
                if (hours >= subToCompute)
                {
                    hours = Math.Round(hours, 2);
                }
                else
                {
                    hours = subToCompute;
                }

            }
            else if (Convert.ToDouble(dt_DaycareSetUp.Rows[0]["PerHourRound"]) == 4)
            {
                // Uses the same mark as the setting above. For example, 2.2 gives a mark of 2.5
                // and stays 2.2, while 2.6 gives a mark of 2.5 and becomes 2.5.
                subToCompute = Math.Floor(hours) + 0.5;
                if (hours < subToCompute)
                {
                    hours = Math.Round(hours, 2);
                }
                else
                {
                    hours = subToCompute;
                }
            }

            return hours;
        }
        private double getDateDiffinDays(DateTime d1, DateTime d2)
        { //compute date difference in days
            TimeSpan t = d1 - d2;
            return t.TotalDays;
        }

        private double getDateDiffinHours(DateTime d1, DateTime d2)
        { //compute date difference in hours
            TimeSpan t = d1 - d2;
            return t.Hours;
        }
    }
}

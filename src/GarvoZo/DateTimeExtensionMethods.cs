using System;
using System.Globalization;

namespace GarvoZo
{
    public static class DateTimeExtensionMethods
    {
        /// <summary>
        /// Returns the week in a given year, as decided by ISO specification, that contains the chosen date
        /// </summary>
        /// <param name="pMonday">The date</param>
        /// <returns>An int, &lt; 1 ... 53 &gt;</returns>
        public static int WeekOfYear(this DateTime pMonday)
        {
            // The week's Thursday decides its year, as in ISO; FirstFourDayWeek alone can report 53
            // for late December days that ISO places in week 1 of the next year.
            return new GregorianCalendar().GetWeekOfYear(pMonday.MondayOfThatWeek().AddDays(3), CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
        }

        /// <summary>
        /// Returns the Monday of the week that contains the given day.
        /// </summary>
        public static DateTime MondayOfThatWeek(this DateTime pDay)
        {
            DateTime t = pDay.Date;
            // DayOfWeek counts Sunday as 0, so Sunday must step back 6 days, not 0.
            int weekday = (int)t.DayOfWeek;

            //because arithmetics are defined 0-6 for Sunday-Saturday and presentation 0-6 for Monday-Sunday
            if (weekday == 0)
                weekday = 6;
            else
                weekday--;
            // Example: Sunday 10th gives weekday 6 and returns Monday 4th; Wednesday 6th gives 2
            // and also returns Monday 4th.
            return t.AddDays(-weekday).Date;
        }


        /// <summary>
        /// Converts a period of time into a localized human-friendly form. Years are not shown. If start month and end month are the same, month is shown only once.
        /// </summary>
        /// <param name="pEarlier">The beggining of the period of time</param>
        /// <param name="pLater">The end of the period of time</param>
        /// <returns>The period of time outputted in local uiCulture</returns>
        public static string ToFormattedDateSpan(this DateTime pEarlier, DateTime pLater)
        {
            // A reversed span yields an empty string instead of throwing.
            if (pLater < pEarlier) return string.Empty;

            string day1 = pEarlier.Day.ToString(), day2 = pLater.Day.ToString(), month1 = Program.CurrentCulture.DateTimeFormat.GetMonthName(pEarlier.Month), month2 = Program.CurrentCulture.DateTimeFormat.GetMonthName(pLater.Month);

           
            string output = day1;
            // Months are compared by name, so the same month in different years prints once.
            // Example: 3 and 9 of one month give "3 - 9 Month"; 28 of one month and 2 of the next
            // give "28 Month1 - 2 Month2".
            if (month1 == month2)
            {
                output += " - " + day2 + " " + month1;
            }
            else
            {
                output += " " + month1 + " - " + day2 + " " + month2;
            }
            return output;
        }
    }
}

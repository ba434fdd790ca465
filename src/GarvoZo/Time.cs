using System;

namespace GarvoZo
{
    /// <summary>
    /// To hold all time-related items such as word datetime
    /// </summary>
    public static class Time
    {
        /// <summary>
        /// Returns an array with all weekdays of the week
        /// </summary>
        public static Weekday[] AllWeekdays
        {
            get
            {
                Weekday[] w = new Weekday[7];
                w[0] = Weekday.Monday;
                w[1] = Weekday.Tuesday;
                w[2] = Weekday.Wednesday;
                w[3] = Weekday.Thursday;
                w[4] = Weekday.Friday;
                w[5] = Weekday.Saturday;
                w[6] = Weekday.Sunday;
                return w;
            }
        }
        /// <summary>
        /// Converts System.DayOfWeek to Weekday
        /// </summary>
        public static Weekday ToWeekday( DayOfWeek pDayOfWeek)
        {
            // DayOfWeek counts from Sunday = 0, but here Monday comes first. Sunday is handled on
            // its own, and every other day moves down by one.
            if (pDayOfWeek == DayOfWeek.Sunday)
                return Weekday.Sunday;
            else
            {
                int i = (int)pDayOfWeek;
                // For example, Monday (1) gives 0 and Saturday (6) gives 5.
                return (Weekday)(i - 1);
            }
        }
        /// <summary>
        /// Converts a Weekday value to the full day name.
        /// </summary>
        public static string NameOfDay(Weekday w)
        {
            // The name follows Program.CurrentCulture, not the thread culture.
            return Program.CurrentCulture.DateTimeFormat.GetDayName(WeekdayExtensionMethods.ToDayOfWeek(w));
        }
        /// <summary>
        /// Converts an index representing a Weekday value to the full day name.
        /// </summary>
        public static string NameOfDay(int i)
        {
            // The int is cast without a range check. Callers must pass a valid Weekday index.
            Weekday w = (Weekday)i;
            return Time.NameOfDay(w);
        }
        /// <summary>
        /// Converts an index representing the day of the week (0-6: Mon-Sun) to an abbreviated day name.
        /// </summary>
        public static string ShortDayName( int pI)
        {
            // The index is taken as a Weekday value and mapped back to DayOfWeek before the
            // culture lookup.
            System.DayOfWeek c = WeekdayExtensionMethods.ToDayOfWeek((Weekday)(pI));
            return Program.CurrentCulture.DateTimeFormat.GetAbbreviatedDayName( c);
        }
        /// <summary>
        /// Gets the abbreviated day name for a grid column, where columns 2 to 8 hold Monday to Sunday.
        /// </summary>
        public static string ShortNameOfDay(int pColumn)
        {
            // Grid columns 2 to 8 hold Monday to Sunday. Column 8 maps to DayOfWeek 0 (Sunday),
            // and the others subtract one: column 2 gives 1 (Monday), column 7 gives 6 (Saturday).
            DayOfWeek c = (System.DayOfWeek)(pColumn == 8 ? 0 : pColumn - 1);
            return Program.CurrentCulture.DateTimeFormat.GetAbbreviatedDayName(c);
        }
    }
}

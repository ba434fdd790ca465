using GarvoZo.Properties;
using System;

namespace GarvoZo
{
    /// <summary>
    /// Extension methods for the <see cref="Weekday"/>-enum.
    /// </summary>
    public static class WeekdayExtensionMethods
    {
        #region Helper
        /// <summary>
        /// <see cref="Weekday.Monday"/> is 0, so the result is always <see cref="ToInt0(Weekday)"/> + 1 
        /// and thus Monday will become 1, Tuesday 2, etc.
        /// </summary>
        public static int ToInt1(this Weekday w)
        {
            // Shifts the zero-based enum value up by one, so Monday 0 gives 1 and Sunday 6 gives
            // 7.
            return System.Convert.ToInt32(w) + 1;
        }

        /// <summary>
        /// ToInt0 directly converts the <see cref="Weekday"/>-enumeraton type to an int.
        /// </summary>
        /// <remarks>Thus, the result starts with Monday == 0 and ends with Sunday == 6.</remarks>
        public static int ToInt0(this Weekday w)
        {
            // Relies on Monday being 0 and Sunday 6 in the enum; reordering its members changes
            // every result.
            return System.Convert.ToInt32(w);
        }

        /// <summary>
        /// Returns a bit flag for the given day.
        /// </summary>
        public static int AsFlag(this Weekday pDay)
        {
            // One bit per day, so Monday gives 1, Wednesday 4 and Sunday 64; several days can be
            // OR-ed into one int.
            return 1 << pDay.ToInt0();
        }

        /// <summary>
        /// Returns the plural name of the given day.
        /// </summary>
        public static string Plural(this Weekday pDay)
        {
            switch (pDay)
            {
                case Weekday.Monday: return Resources.PluralWeekday_Mondays;
                case Weekday.Tuesday: return Resources.PluralWeekday_Tuesdays;
                case Weekday.Wednesday: return Resources.PluralWeekday_Wednesdays;
                case Weekday.Thursday: return Resources.PluralWeekday_Thursdays;
                case Weekday.Friday: return Resources.PluralWeekday_Fridays;
                case Weekday.Saturday: return Resources.PluralWeekday_Saturdays;
                case Weekday.Sunday: return Resources.PluralWeekday_Sundays;
            }
            // Values outside the seven named days fall through and yield an empty string rather
            // than throwing.
            return string.Empty;
        }

        /// <summary>
        /// Converts this <see cref="Weekday"/> to a DateTime.DayOfWeek.
        /// </summary>
        public static DayOfWeek ToDayOfWeek(this Weekday pWeekday)
        {
            if (pWeekday == Weekday.Sunday)
            {
                // in Weekday-enum Sunday is 6, while DayOfWeek starts with Sunday as 0
                return DayOfWeek.Sunday;
            }
            else
            {
                // Monday 0 maps to DayOfWeek 1, up to Saturday 5 mapping to 6; only Sunday needs
                // the wrap handled above.
                return (DayOfWeek)(1 + Convert.ToInt32(pWeekday));
            }
        }
        #endregion
    }
}

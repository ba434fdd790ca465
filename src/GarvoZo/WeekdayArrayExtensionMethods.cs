/*
 * Helpers for Weekday arrays: one returns the days of Time.AllWeekdays missing from the array, the
 * other ORs each day's AsFlag value into one bitmask.
 */
using System.Collections.Generic;
using System.Linq;

namespace GarvoZo
{
    public static class WeekdayArrayExtensionMethods
    {
        public static Weekday[] Remaining(this Weekday[] pDays)
        {
            List<Weekday> remaining = new List<Weekday>();
            remaining.AddRange(Time.AllWeekdays);
            foreach (Weekday wd in pDays)
            {
                // Remove drops at most one match per entry, and a day already removed is skipped;
                // the result keeps the order of Time.AllWeekdays.
                remaining.Remove(wd);
            }
            return remaining.ToArray();
        }

        public static int ToFlagInt(this Weekday[] pDays)
        {
            // An empty array yields 0.
            int i = 0;
            foreach (Weekday wd in pDays)
            {
                i |= wd.AsFlag();
            }
            return i;
        }
    }
}

using System;
using System.ComponentModel;
using GarvoZo;

namespace Generator
{

    /// <summary>
    /// Following algorithms have only one purpose. Find whether it's possible to create a timetable.
    /// 1) By default, rota does not know whether it's realistic to create any proper timetable. It does not matter whether teams are badly organized or there are not enough employees. These algorithms discover it.
    /// 2) Algorithms run sequentially and pass result one to another.
    /// 3) Produced result object is a boolean array, which has 8 elements. Items 0..6 are corresponding to weekdays. If item contains true value this means that it's not possible to make a proper timetable for particular day.
    /// If at least one item is true, item 7 takes true value. In C#, 7 is last element in array.
    /// </summary>
    public static class DetectImpossibilities
    {
        /// <summary>
        /// Returns array of 8 elements.
        /// Elements from 0 till 6 have true value if it's impossible to create a timetable for particular weekday.
        /// If at least one element takes true value, item 7 takes true value.
        /// </summary>
        /// <returns></returns>
        public static Boolean[] DayByDayTEST(Rota rota, Template template, BackgroundWorker worker)
        {
            // Slots 0 to 6 hold one flag per weekday and slot 7 holds the overall flag, so the
            // array always has 8 items.
            Boolean[] results = new Boolean[8];
            Engine[] eng = new Engine[7];
            Boolean overallresult = false;
            worker.ReportProgress(0, new string[] { string.Empty, "Testing for impossibilities..." });
            int result;//result from Go function which says whether solution was found

            // Each weekday gets its own Engine, so one day's data or failed search does not affect
            // the next day.
            for (int i = 0; i < 7; i++)
            {
                // A cancel returns null instead of a partial array, so callers must check for null
                // before reading results.
                if (worker.CancellationPending) return null;
                eng[i] = new Engine();
                // A negative return from ImportData means the data for this day is unusable, and
                // the search is skipped.
                result = eng[i].ImportData(rota, template, new Weekday[] { (Weekday)i }); // import data for that very weekday
                if (result < 0) { results[i] = true; overallresult = true; } //bad data imported, return impossibility
                else
                {
                    // A negative return from Go means no solution was found, which also marks the
                    // day impossible.
                    result = eng[i].Go(eng[i].solution, -1, -1, true, null); //not required to save altered solution to schedulle
                    if (result < 0) { results[i] = true; overallresult = true; }//bad solution, return impossibility
                    else results[i] = false;
                }

                // Progress rises in sevenths of 100 with integer division, e.g. day 0 reports 14,
                // day 3 reports 57 and day 6 reports 100.
                worker.ReportProgress((i + 1) * 100 / 7, new string[] { Time.NameOfDay(i), GarvoZo.Properties.Resources.GENERATOR_SeekingImpossibilities });
            }
            results[7] = overallresult;
            return results;
        }
    }
}

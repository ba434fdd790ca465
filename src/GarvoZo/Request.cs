/*
 * Wraps a DataRow holding a scheduling request so its columns can be read and written as typed
 * properties, and decides whether that request blocks a given day or shift. Column positions are
 * fixed: 0 id, 1 employee id, 2 start date, 3 end date, 4 and 5 forbidden hour bounds, 6 weekday
 * bit flags, 7 pending flag, 8 comments. Setters write straight into the row, so every change
 * lands in the table that owns it. Display properties build text from resources, and CollidesWith
 * calls AppliesOnDay before testing the hour bounds against a shift's real times.
 */
using GarvoZo.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace GarvoZo
{
    public class Request : IComparable
    {
        public Request(DataRow pRow)
        {
            Row = pRow;
        }

        /// <summary>
        /// The constructor keeps this reference, so the wrapper and the row share one state.
        /// </summary>
        internal DataRow Row;

        public string Whose
        {
            get
            {
                return SQLiteAccess.GetEmployeeFullName(empID);
            }
        }

        public string From
        {
            get { return startDate.ToShortDateString(); }
        }

        public string Until
        {
            get
            {
                // No end date means the request is open-ended, shown as an empty cell.
                if (endDate == null)
                    return string.Empty;
                return endDate.Value.ToShortDateString();
            }
        }

        /// <summary>
        /// The after-bound is passed first and the before-bound second.
        /// </summary>
        public string HoursDescriptive { get { return TimeByQuarters.GetDescriptiveString(ForbiddenAfterHour, ForbiddenBeforeHour); } }

        public string WeekdaysDescriptive
        {
            get
            {
                if (!AnySpecificWeekdays)
                    return string.Empty;

                if (Days.Length == 1)
                    return Days[0].Plural();

                // For three days, the first two are joined with commas and the third follows the
                // resource connector.
                Weekday[] _allExceptLast = new Weekday[Days.Length - 1];
                Array.Copy(Days, _allExceptLast, Days.Length - 1);

                string _weekdays = string.Join(", ", _allExceptLast.Select(_day => _day.Plural()).ToArray());
                _weekdays += Resources.RequestBindingField_and + Days.Last().Plural();

                return _weekdays;
            }
        }

        public string Status
        {
            get
            {
                // Passed wins over pending; a request whose end date is today still counts as
                // active or pending.
                if (endDate != null)
                    if (endDate.Value < DateTime.Today)
                        return Resources.RequestStatus_Passed;
                if (Pending)
                    return Resources.STATUS_Pending;
                else
                    return Resources.RequestStatus_Active;
            }
        }

        public long ID
        {
            get
            {
                // Any cell value that is not a 64-bit integer, DBNull included, reads as -1.
                if (Row[0] == null)
                    return -1;
                else if (Row[0].GetType() != typeof(Int64))
                    return -1;
                else
                    return (long)Row[0];
            }
            set
            {
                Row[0] = value;
            }
        }

        public long empID
        {
            get
            {
                if (Row[1] == null)
                    return -1;
                else if (Row[1].GetType() != typeof(Int64))
                    return -1;
                else
                    return (long)Row[1];
            }
            set
            {
                Row[1] = value;
            }
        }

        public DateTime startDate
        {
            get
            {
                // Column 2 must hold a DateTime; the time of day is dropped on both read and
                // write.
                return ((DateTime)Row[2]).Date;
            }
            set
            {
                Row[2] = value.Date;
            }
        }

        public DateTime? endDate
        {
            get
            {
                // DBNull means no end date, and a failed cast is also treated as no end date.
                try { if (Row[3] != DBNull.Value) return (DateTime?)Row[3]; else return null; }
                catch { return null; }
            }
            set
            {
                if (value != null)
                    Row[3] = value.Value.Date;
                else
                    Row[3] = DBNull.Value;
            }
        }

        public TimeByQuarters? ForbiddenBeforeHour
        {
            get
            {
                // A missing value or an Int64 zero both mean no bound; other values are converted
                // to a byte, and Convert.ToByte throws for anything above 255.
                if (Row[4] == null || Row[4] == DBNull.Value)
                    return null;
                else
                {
                    if (Row[4].GetType() == typeof(Int64))
                    {
                        if ((long)Row[4] == 0)
                            return null;
                    }
                    return new TimeByQuarters(Convert.ToByte(Row[4]));
                }
            }
            set
            {
                // Clearing writes DBNull, which the getter reads back as null.
                if (value.HasValue)
                    Row[4] = value.Value.Time;
                else
                    Row[4] = DBNull.Value;
            }
        }

        public TimeByQuarters? ForbiddenAfterHour
        {
            get
            {
                if (Row[5] == null || Row[5] == DBNull.Value)
                    return null;
                else
                {
                    if (Row[5].GetType() == typeof(Int64))
                        if ((long)Row[5] == 0)
                            return null;
                    return new TimeByQuarters(Convert.ToByte(Row[5]));
                }
            }
            set
            {
                if (value.HasValue)
                    Row[5] = value.Value.Time;
                else
                    Row[5] = DBNull.Value;
            }
        }

        public Weekday[] Days
        {
            get
            {
                if (Row[6] == null)
                    return new Weekday[0];
                else
                    return ParseToWeekdays((long)Row[6]);
            }
            set
            {
                // A null array is stored as 0, which parses to no weekdays, so the request then
                // applies on every weekday.
                if (value != null)
                    Row[6] = value.ToFlagInt();
                else
                    Row[6] = 0;
            }
        }

        public bool AnySpecificWeekdays
        {
            get
            {
                return Days.Length > 0;
            }
        }

        public bool AnySpecificHours
        {
            get
            {
                return ForbiddenBeforeHour != null || ForbiddenAfterHour != null;
            }
        }

        public bool Pending
        {
            get
            {
                // Only a bool in the cell counts; any other type reads as not pending.
                if (Row[7] == null)
                    return false;
                else if (Row[7].GetType() != typeof(bool))
                    return false;
                else
                    return (bool)Row[7];
            }
            set
            {
                Row[7] = (value ? 1 : 0);
            }
        }

        public string Comments
        {
            get
            {
                return Row[8] is string ? (string)Row[8] : string.Empty;
            }
            set
            {
                if (value != null)
                    Row[8] = value;
                else
                    Row[8] = DBNull.Value;
            }
        }

        public override string ToString()
        {
            // With hour bounds the text is the negation prefix plus the hours; without them the
            // request is a whole day off.
            if (AnySpecificHours)
                return Resources.Request_Not + HoursDescriptive;
            else
                return Resources.Request_DayOff;
        }

        /// <summary>
        /// The day must apply first, then each bound that is set must cut into the shift. With no
        /// bounds, the whole day collides. Example: a before-bound at 9:00 collides with a shift
        /// starting at 8:00 (9 &gt; 8), but not with one starting at 9:00. With both bounds set,
        /// both must hold.
        /// </summary>
        public bool CollidesWith(Shift pShift, bool pCheckDateFrames)
        {
            if (!AppliesOnDay(pShift.When, pCheckDateFrames))
                return false;

            if (ForbiddenBeforeHour != null)
                if (!(ForbiddenBeforeHour.Value > pShift.RealStartTime))
                    return false;
            if (ForbiddenAfterHour != null)
                if (!(ForbiddenAfterHour.Value < pShift.RealFinishTime))
                    return false;

            return true;
        }

        public bool AppliesOnDay(DateTime pWhatDay, bool pCheckDateFrames)
        {
            // A pending request never applies, whatever the dates.
            if (Pending)
                return false;

            // Both ends of the date range are inclusive. pWhatDay is compared with any time part
            // it carries, while the stored dates sit at midnight.
            if (pCheckDateFrames)
            {
                if (startDate > pWhatDay)
                {
                    return false;
                }
                if (endDate != null)
                {
                    if (endDate.Value < pWhatDay)
                    {
                        return false;
                    }
                }
            }

            // An empty weekday set means no weekday restriction.
            if (AnySpecificWeekdays)
            {
                Weekday _whatDay = Time.ToWeekday(pWhatDay.DayOfWeek);
                if (!Days.Contains(_whatDay))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Tests each weekday's flag against the bits, so the result follows the order of
        /// Time.AllWeekdays. Bits that match no weekday are ignored, and 0 yields an empty array.
        /// </summary>
        internal static Weekday[] ParseToWeekdays(long pInt)
        {
            List<Weekday> _al = new List<Weekday>();
            foreach (Weekday _day in Time.AllWeekdays)
                if ((pInt & _day.AsFlag()) != 0)
                    _al.Add(_day);
            return _al.ToArray();
        }

        public int CompareTo(object obj)
        {
            throw new NotSupportedException();
        }
    }
}

/*
 * Stores a time of day as a count of quarter hours, 0 to 95, in one byte. The hour is the count
 * shifted right by 2, and the minutes are the low two bits times 15. Parse turns typed text into a
 * value and reports success. The formatting methods turn a value back into text, and
 * GetDescriptiveString fills resource templates with one or two times. Comparison and equality
 * look at the quarter count alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GarvoZo
{
    [Serializable]
    public struct TimeByQuarters : IComparable
    {
        private byte _time;
        public byte Time
        {
            get { return _time; }
            // Values above 95 (23:45) are clamped, so 100 becomes 95.
            set { _time = value > 95 ? (byte)95 : value; }
        }
        /// <summary>
        /// Chaining to this() assigns every field before the property setter runs, as a struct
        /// requires.
        /// </summary>
        public TimeByQuarters(byte pTime) : this() { this.Time = pTime; }
        public TimeByQuarters? AsNullable()
        {
            return new TimeByQuarters?(this);
        }
        /// <summary>
        /// Example: a count of 38 gives 38 &gt;&gt; 2 = 9 hours and (38 &amp; 3) * 15 = 30 minutes,
        /// shown as "9:30".
        /// </summary>
        public int GetHour { get { return Time >> 2; } }
        public int GetMinutes { get { return (Time & 3) * 15; } }
        public override string ToString()
        {
            return GetHour.ToString() + ":" + GetMinutes.ToString("d2");
        }
        /// <summary>
        /// Only "d2" is recognised and pads the hour, giving "09:30"; any other format returns an
        /// empty string.
        /// </summary>
        public string ToString(string pFormat)
        {
            string _return = string.Empty;
            if (pFormat == "d2")
            {
                _return += GetHour.ToString("d2") + ":" + GetMinutes.ToString("d2");
            }
            return _return;
        }
        /// <summary>
        /// With no times it returns an empty string. With one time it uses the after-hour or
        /// before-hour template and replaces "#". With both it uses the between-hours template,
        /// filling "#" with the start and "$" with the end, each as "d2".
        /// </summary>
        public static string GetDescriptiveString(TimeByQuarters? pStartHour, TimeByQuarters? pEndHour)
        {
            // set up filtering if any discription is expected at all
            int filters_present = 0;
            if (pStartHour.HasValue) filters_present++;
            if (pEndHour.HasValue) filters_present++;

            if (filters_present == 0) return string.Empty;
            // otherwise

            string _return = string.Empty;
            string _filter_1 = string.Empty; // presume no filter
            string _filter_2 = string.Empty; // presume no filter

            if (filters_present == 1)
            {
                if (pStartHour.HasValue) 
                { 
                    _return = Properties.Resources.RequestBindingField_AfterHour;
                    _filter_1 = pStartHour.Value.ToString("d2");
                }
                else { _return = Properties.Resources.RequestBindingField_BeforeHour; _filter_1 = pEndHour.Value.ToString("d2"); }
            }
            if (filters_present == 2)
            {
                _return = Properties.Resources.RequestBindingField_BetweenHours;
                _filter_1 = pStartHour.Value.ToString("d2");
                _filter_2 = pEndHour.Value.ToString("d2");
            }
            _return = _return.Replace("#", _filter_1);
            _return = _return.Replace("$", _filter_2);
            return _return;
        }

        /// <summary>
        /// Returns success and value as a pair. "9" and "9:" give 9:00. "9:40" gives (9 &lt;&lt; 2)
        /// + 40 / 15 = 38, which is 9:30, because minutes round down to the quarter.
        /// </summary>
        public static KeyValuePair<bool, TimeByQuarters> Parse(string s)
        {
            TimeByQuarters result = new TimeByQuarters();
            bool success = true;

            try
            {
                int hour, minutes;
                if (s.Contains(":"))
                {
                    string[] hour_and_minutes = s.Split(':');
                    hour = int.Parse(hour_and_minutes[0]);
                    minutes = hour_and_minutes[1].Trim() == string.Empty ? 0 : int.Parse(hour_and_minutes[1]);
                }
                else
                {
                    hour = int.Parse(s);
                    minutes = 0;
                }
                // Hours outside 0 to 23 or minutes outside 0 to 59 are sent to the failure path.
                if(hour > 23 || minutes > 59 || hour < 0 || minutes < 0)
                { 
                    throw new Exception();
                }

                result.Time = (byte)((hour << 2) + (minutes/15));
            }
            catch
            {
                // Any failure, including text that isn't a number or a null string, reports false
                // with a count of 0.
                success = false;
                result = new TimeByQuarters();
            }
            return new KeyValuePair<bool, TimeByQuarters>(success, result);
        }

        /// <summary>
        /// The operators compare the quarter count only; no &lt;= or &gt;= is defined.
        /// </summary>
        public static bool operator ==(TimeByQuarters h1, TimeByQuarters h2)
        {
            return h1.Time == h2.Time;
        }
        public static bool operator !=(TimeByQuarters h1, TimeByQuarters h2)
        {
            return h1.Time != h2.Time;
        }
        public static bool operator <(TimeByQuarters h1, TimeByQuarters h2)
        {
            return h1.Time < h2.Time;
        }
        public static bool operator >(TimeByQuarters h1, TimeByQuarters h2)
        {
            return h1.Time > h2.Time;
        }
        public int CompareTo(object obj)
        {
            // An argument that isn't a TimeByQuarters makes the cast throw.
            TimeByQuarters h = (TimeByQuarters)obj;
            return this.Time.CompareTo(h.Time);
        }
        public bool Equals(TimeByQuarters other)
        {
            return other.Time == this.Time;
        }
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            // Null or any other type is never equal.
            if (obj.GetType() != typeof(TimeByQuarters)) return false;
            return Equals((TimeByQuarters)obj);
        }

        public override int GetHashCode()
        {
            return Time.GetHashCode();
        }

    }
}

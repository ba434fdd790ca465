/*
 * Serializable pair of opening and closing times that renders as text such as "9 - 17:30" and
 * turns arrays of spans into display strings.
 */
using System;

namespace GarvoZo
{
    [Serializable]

    [System.Diagnostics.DebuggerDisplay("{Open} - {Close}")]
    public struct WorkingHoursSpan : ICloneable
    {
        public TimeByQuarters Open;

        public TimeByQuarters Close;

        public object Clone() { return Cloner.Copy(this); }

        public String GetToString { get { return ToString(); } }

        /// <summary>
        /// Minutes appear only when non-zero and are printed without padding, so open 9:00 and
        /// close 17:30 give "9 - 17:30".
        /// </summary>
        public override String ToString()
        {
            String ret = Open.GetHour.ToString();
            if (Open.GetMinutes != 0)
            {
                ret += ":" + Open.GetMinutes.ToString();
            }
            ret += " - " + Close.GetHour.ToString();
            if (Close.GetMinutes != 0)
            {
                ret += ":" + Close.GetMinutes.ToString();
            }
            return ret;
        }

        // Static variables and methods:
        /// <summary>Converts a WorkingHoursSpan[] into a string[] that is one element longer, leaving the first element empty.</summary>
        public static String[] ToStringArray(WorkingHoursSpan[] pWorkingHoursArray)
        {
            // ret[0] stays null and span x lands at index x + 1, so two spans yield a
            // three-element array.
            String[] ret = new String[pWorkingHoursArray.Length + 1];
            for (int x = 0; x < pWorkingHoursArray.Length; x++)//needs workinghoursArray.Length + 1 different representations:
            {
                ret[x + 1] = pWorkingHoursArray[x].ToString();
            }
            return ret;
        }
    }
}

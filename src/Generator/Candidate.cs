/*
 * Holds an ID, hours, contract hours, available-day count and three per-day bool arrays, with
 * equality based only on ID and contract hours.
 */
using System.Diagnostics;

namespace Generator
{
    public struct Candidate
    {
        //Variables:
        public int ID;
        public bool isStoreRunner, ClosesOnPreviousSunday;
        public int hours;
        public byte DaysAvailable;
        public bool[] days, revisits, fullDays;
        public int contractHrs;
        public string debName;

        //Methods:
        public override bool Equals(object obj)
        {
            // Two candidates are equal when ID and contractHrs match; every other field, including
            // the arrays, is ignored.
            if (!(obj is Candidate))
            {
                return false;
            }
            else if (contractHrs != ((Candidate)obj).contractHrs | ID != ((Candidate)obj).ID)
                return false;
            else
                return true;
        }
        /// <summary>
        /// Combines the same two fields that Equals compares, so equal candidates get equal hash
        /// codes.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = ID;
            hashCode = (hashCode * 397) ^ contractHrs;
            return hashCode;
        }
        public Candidate DeepCopy()
        {
            // Any null array triggers a debugger break before copying; the arrays go through
            // Engine.ArrayDeepCopy while the other fields are assigned directly.
            if (days == null | fullDays == null | revisits == null)
            {
                Debugger.Break();
            }
            Candidate c = new Candidate()
            {
                ID = ID,
                isStoreRunner = isStoreRunner,
                ClosesOnPreviousSunday = ClosesOnPreviousSunday,
                contractHrs = contractHrs,
                debName = debName,
                days = Engine.ArrayDeepCopy(days),
                DaysAvailable = DaysAvailable,
                hours = hours,
                revisits = Engine.ArrayDeepCopy(revisits),
                fullDays = Engine.ArrayDeepCopy(fullDays)
            };
            return c;
        }
        public override string ToString()
        {
            string me = string.Empty;
            me += "ID = " + ID.ToString();
            me += System.Environment.NewLine;
            me += "       ";
            me += "days = ";
            // Prints only the first seven entries of days, as 1 or 0, so days must hold at least
            // seven.
            for (int i = 0; i < 7; i++)
                me += days[i] ? "1" : "0";
            me += System.Environment.NewLine;
            return me;
        }
    }
}

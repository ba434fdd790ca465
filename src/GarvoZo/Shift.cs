using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace GarvoZo
{
    /// <summary>
    /// One shift in a rota or template cell. An opening or closing shift takes its real start or
    /// finish from the working hours of its parent sheet for its day.
    /// </summary>
    [Serializable]
    public class Shift : ICloneable, IComparable
    {
        public Weekday Day;
        public long EmployeeID;
        public Position JobPosition;
        public bool opening;
        public bool closing;
        public TimeByQuarters Start;
        public TimeByQuarters Finish;
        public bool MarkedAsOdd;

        [NonSerialized]
        Sheet _parent;
        public Sheet Parent { get { return _parent; } set { _parent = value; } }

        public void SetParent(Sheet pParent)
        {
            _parent = pParent;
        }

        /// <summary>
        /// The date of the shift in a rota. A template has no dates, so its shifts fall in the week
        /// of 1 January 0001, which began on a Monday: the day of the week is still right.
        /// </summary>
        public DateTime When
        {
            get
            {
                Rota rota = Parent as Rota;
                DateTime monday = rota == null ? default(DateTime) : rota.Monday;
                return monday.AddDays(Day.ToInt0());
            }
        }

        public EmployeeInRota GetEmployee { get { return ((Rota)Parent).Employees.GetEmployee(EmployeeID); } }

        /// <summary>
        /// Working hours of the parent sheet on this shift's day, or null when they are unknown.
        /// </summary>
        WorkingHoursSpan? ParentHours
        {
            get
            {
                WorkingHoursSpan[] hours = null;
                if (Parent is Template) hours = ((Template)Parent).WorkingHours;
                if (Parent is Rota) hours = ((Rota)Parent).GetWorkingHours;
                return hours == null ? (WorkingHoursSpan?)null : hours[Day.ToInt0()];
            }
        }

        TimeByQuarters RealStart(WorkingHoursSpan? pHours) { return opening && pHours.HasValue ? pHours.Value.Open : Start; }
        TimeByQuarters RealFinish(WorkingHoursSpan? pHours) { return closing && pHours.HasValue ? pHours.Value.Close : Finish; }
        public TimeByQuarters RealStartTime { get { return RealStart(ParentHours); } }
        public TimeByQuarters RealFinishTime { get { return RealFinish(ParentHours); } }

        /// <summary>
        /// Hours of the shift, counted as off-productivity when the employee's position (in a
        /// rota) or the job position (in a template) is off-prod; the Anyone group holds the
        /// off-prod bit but is no off-prod position.
        /// </summary>
        public SumOfHours Length()
        {
            SumOfHours result = new SumOfHours();
            double hours = Math.Max(0, RealFinishTime.Time - RealStartTime.Time) / 4.0;
            Rota rota = Parent as Rota;
            EmployeeInRota employee = rota == null || rota.Employees == null ? null : GetEmployee;
            bool offProd = employee != null ? employee.IsOffProductivity : JobPosition != PositionExtensionMethods.Anyone && JobPosition.OffProd();
            if (offProd) result.OffProductivity = hours;
            else result.OnProductivity = hours;
            return result;
        }

        /// <summary>
        /// Equal for shifts on the same day with the same real start and finish.
        /// </summary>
        public int GetLongHashCode { get { return (Day.ToInt0() << 16) | (RealStartTime.Time << 8) | RealFinishTime.Time; } }

        public ShiftStub ToShiftStub()
        {
            return new ShiftStub
            {
                Opening = opening,
                Closing = closing,
                Start = opening ? new TimeByQuarters() : Start,
                End = closing ? new TimeByQuarters() : Finish
            };
        }

        public object Clone()
        {
            return Cloner.Copy(this);
        }

        /// <summary>
        /// Earliest start first, then earliest finish.
        /// </summary>
        public int CompareTo(object obj)
        {
            Shift other = obj as Shift;
            if (other == null) return -1;
            int byStart = RealStartTime.CompareTo(other.RealStartTime);
            return byStart != 0 ? byStart : RealFinishTime.CompareTo(other.RealFinishTime);
        }

        public string ToStringAbsolute()
        {
            return RealStartTime + " - " + RealFinishTime;
        }

        public override string ToString()
        {
            return ToString(false);
        }

        /// <summary>
        /// "op" and "cl" stand for the opening and closing times in templates, and in rotas where
        /// the settings SHEET_DisplayOp and SHEET_DisplayCl ask for them.
        /// </summary>
        string ToString(bool pIsTemplate)
        {
            string start = opening && (pIsTemplate || Settings.Default.SHEET_DisplayOp) ? "op" : Short(RealStartTime);
            string finish = closing && (pIsTemplate || Settings.Default.SHEET_DisplayCl) ? "cl" : Short(RealFinishTime);
            return start + " - " + finish;
        }

        static string Short(TimeByQuarters pTime)
        {
            return pTime.GetMinutes == 0 ? pTime.GetHour.ToString() : pTime.ToString();
        }

        public static string ToString(ShiftTandem pShifts, bool pIsTemplate)
        {
            return string.Join(Environment.NewLine, pShifts.ToArray().Select(_shift => _shift.ToString(pIsTemplate)).ToArray());
        }

        /// <summary>
        /// Parses typed shifts, separated by commas, semicolons or new lines, each in the syntax of
        /// REGEX_ValidShiftSyntax. Returns null when any part is not a shift or there are more
        /// than two; throws ArgumentException when a shift finishes before it starts.
        /// </summary>
        public static ShiftTandem ToShifts(string pText, Sheet pParent)
        {
            string[] parts = pText.ToLower().Split(new[] { ',', ';', '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries)
                .Where(_part => _part.Trim() != string.Empty).ToArray();
            if (parts.Length == 0 || parts.Length > 2) return null;

            ShiftTandem result = new ShiftTandem();
            foreach (string part in parts)
            {
                Match m = Regex.Match(part, Settings.Default.REGEX_ValidShiftSyntax);
                if (!m.Success) return null;
                Shift shift = new Shift { Parent = pParent };
                shift.opening = m.Groups[1].Value == "op";
                if (!shift.opening) shift.Start = Quarters(m.Groups[2].Value, m.Groups[4].Value);
                shift.closing = m.Groups[5].Value.Trim() == "cl";
                if (!shift.closing) shift.Finish = Quarters(m.Groups[6].Value, m.Groups[8].Value);
                if (!shift.opening && !shift.closing && !(shift.Start < shift.Finish))
                    throw new ArgumentException("The shift " + part.Trim() + " finishes before it starts.");
                result.Add(shift);
            }
            return result;
        }

        static TimeByQuarters Quarters(string pHour, string pMinutes)
        {
            return new TimeByQuarters((byte)(int.Parse(pHour) * 4 + (pMinutes == string.Empty ? 0 : int.Parse(pMinutes) / 15)));
        }

        /// <summary>
        /// True when any two of the shifts on the same day share some time.
        /// </summary>
        public static bool doOverlap(Shift[] pShifts)
        {
            for (int a = 0; a < pShifts.Length; a++)
                for (int b = a + 1; b < pShifts.Length; b++)
                    if (pShifts[a].Day == pShifts[b].Day &&
                        pShifts[a].RealStartTime < pShifts[b].RealFinishTime &&
                        pShifts[b].RealStartTime < pShifts[a].RealFinishTime)
                        return true;
            return false;
        }

        /// <summary>
        /// How a shift lies against the given working hours; opening and closing shifts take them
        /// as their start and finish.
        /// </summary>
        Mismatch WhatMismatch(WorkingHoursSpan pHours)
        {
            TimeByQuarters start = RealStart(pHours), finish = RealFinish(pHours);
            if (!(start < pHours.Close) || !(finish > pHours.Open)) return Mismatch.OutCompletely;
            if (start < pHours.Open || finish > pHours.Close) return Mismatch.SticksOut;
            return Mismatch.None;
        }

        /// <summary>
        /// The worst mismatch among the shifts: None, SticksOut or OutCompletely.
        /// </summary>
        public static Mismatch WhatMismatch(Shift[] pShifts, WorkingHoursSpan pHours)
        {
            Mismatch worst = Mismatch.None;
            foreach (Shift shift in pShifts)
            {
                Mismatch mismatch = shift.WhatMismatch(pHours);
                if (mismatch > worst) worst = mismatch;
            }
            return worst;
        }

        public static Dictionary<Shift, Mismatch> GetMismatchedShifts(Shift[] pShifts, WorkingHoursSpan pHours)
        {
            Dictionary<Shift, Mismatch> result = new Dictionary<Shift, Mismatch>();
            foreach (Shift shift in pShifts)
            {
                Mismatch mismatch = shift.WhatMismatch(pHours);
                if (mismatch != Mismatch.None) result.Add(shift, mismatch);
            }
            return result;
        }

        /// <summary>
        /// The fewest and the most people at work at once between opening and closing, counted
        /// by quarter hours; (0, 0) on a day that does not open.
        /// </summary>
        public static KeyValuePair<sbyte, sbyte> min_maxEmployees(List<Shift> pShifts, WorkingHoursSpan pHours)
        {
            if (!(pHours.Open < pHours.Close)) return new KeyValuePair<sbyte, sbyte>(0, 0);
            int min = int.MaxValue, max = 0;
            for (int quarter = pHours.Open.Time; quarter < pHours.Close.Time; quarter++)
            {
                int count = pShifts.Count(_shift => _shift.RealStart(pHours).Time <= quarter && quarter < _shift.RealFinish(pHours).Time);
                min = Math.Min(min, count);
                max = Math.Max(max, count);
            }
            return new KeyValuePair<sbyte, sbyte>((sbyte)min, (sbyte)max);
        }
    }
}

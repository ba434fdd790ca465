/*
 * Scores candidate weekly schedules using weights read from the settings, and precomputed tables,
 * without rebuilding them on each call. The static constructor loads and checks the weights once.
 * PreparePenaltyCharts builds lookup tables keyed by a 7-day pattern packed into a byte (0..127),
 * one table for each wanted day count from 0 to 7. Each penaltyX method returns an absolute score,
 * and its difX partner returns how much that score changes when one day or some hours are added.
 * SetParameters must run before any method that reads Parameters, and penaltyHours and
 * penaltyFullShiftsInARow need PreparePenaltyCharts to have run already.
 */
using System;
using System.Collections.Generic;
using Generator.Properties;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;

namespace Generator
{
    public static class Penalties
    {
        /// <summary>
        /// Maps hours minus contract*4, from -320 to 320, to its penalty; null until
        /// PreparePenaltyCharts builds it.
        /// </summary>
        private static Dictionary<int, double> _powTable;
        /// <summary>
        /// Each of these arrays holds 8 dictionaries indexed by a day count 0..7, and each
        /// dictionary maps a 7-bit day pattern (see BoolArrToByte) to an integer penalty.
        /// </summary>
        private static Dictionary<byte, int>[] _tblFullShiftsInARowPenalties;
        private static Dictionary<byte, int>[] _tblWeekendsPenalties;
        private static Dictionary<byte, int>[] tblNumberOfWorkingDaysPenalties;

        /// <summary>
        /// The tolerant pair of exponents applies inside the tolerance zones and the plain pair
        /// outside them.
        /// </summary>
        public static readonly double overtimeExponent;
        public static readonly double undertimeExponent;
        public static readonly double tolerantOvertimeExponent;
        public static readonly double tolerantUndertimeExponent;

        /// <summary>
        /// Multiplied by 4 in PreparePenaltyCharts so they compare in the same units as hours minus
        /// contract*4.
        /// </summary>
        public static readonly int overtimeTolerance;
        public static readonly int undertimeTolerance;

        /// <summary>
        /// Returned by difPenaltyDays when the proposed day is already worked.
        /// </summary>
        public static readonly int revisitPenalty;

        public static readonly int weekendPenaltyWeight;
        public static readonly int overdaysPenaltyWeight;

        /// <summary>
        /// Factors of overDaysPenalty: BASE for each extra day, EXTRA growing with each further
        /// extra day, and SIXDAYS or WHOLEWEEK multiplying the sum for a 6- or 7-day week.
        /// </summary>
        public static readonly double overdaysPenalty_fractionalWeightBASE;
        public static readonly double overdaysPenalty_fractionalWeightEXTRA;
        public static readonly double overdaysPenalty_fractionalWeightSIXDAYS;
        public static readonly double overdaysPenalty_fractionalWeightWHOLEWEEK;

        /// <summary>
        /// fullshiftPenalties is indexed by how far the longest run of days exceeds the allowed
        /// run.
        /// </summary>
        public static readonly int[] keyflowPenalties;
        public static readonly int[] fullshiftPenalties;

        /// <summary>
        /// Runs once, on first use of the class; a malformed comma list makes int.Parse throw,
        /// which surfaces as a TypeInitializationException.
        /// </summary>
        static Penalties()
        {
            overtimeExponent = Settings.Default.PENALTIES_OvertimeExponent;
            undertimeExponent = Settings.Default.PENALTIES_UndertimeExponent;
            tolerantOvertimeExponent = Settings.Default.PENALTIES_TolerantOvertimeExponent;
            tolerantUndertimeExponent = Settings.Default.PENALTIES_TolerantUndertimeExponent;

            overtimeTolerance = Settings.Default.PENALTIES_OvertimeToleranceZone;
            undertimeTolerance = Settings.Default.PENALTIES_UndertimeToleranceZone;

            weekendPenaltyWeight = Settings.Default.WEIGHT_Weekend;
            overdaysPenaltyWeight = Settings.Default.WEIGHT_Overdays;
            overdaysPenalty_fractionalWeightBASE = Settings.Default.WEIGHT_OverdaysFraction;
            overdaysPenalty_fractionalWeightEXTRA = Settings.Default.WEIGHT_OverdaysFractionExpotential;
            overdaysPenalty_fractionalWeightSIXDAYS = Settings.Default.WEIGHT_OverdaysSixDays;
            overdaysPenalty_fractionalWeightWHOLEWEEK = Settings.Default.WEIGHT_OverdaysFullWeek;

            keyflowPenalties = Settings.Default.PENALTIES_KeyFlow.Split(',').Select(s => int.Parse(s)).ToArray();

            fullshiftPenalties = Settings.Default.PENALTIES_FullShift.Split(',').Select(s => int.Parse(s)).ToArray();

            revisitPenalty = Settings.Default.PENALTIES_RevisitPenalty;

            //Error checking
            bool tol_overtime_greater = tolerantOvertimeExponent > overtimeExponent;
            bool tol_undertime_greater = tolerantUndertimeExponent > undertimeExponent;

            // Both flags are worked out first so the message can name one or both offending pairs,
            // joined by " and "; the dialog only warns, and construction still completes.
            if (tol_overtime_greater | tol_undertime_greater)
            {
                string message = "The parameters in the Settings files have been tweaked in a nonsensical way:";
                message += System.Environment.NewLine;

                if (tol_overtime_greater)
                {
                    message += "ENGINEPENALTIES_tolerantOvertimeExponent is greater than ENGINEPENALTIES_overtimeExponent.";
                    if (tol_undertime_greater)
                        message += " and ";
                }

                if (tol_undertime_greater)
                    message += "ENGINEPENALTIES_tolerantUndertimeExponent is greater than ENGINEPENALTIES_undertimeExponent.";

                message += System.Environment.NewLine;
                message += "You can still use the schedule generating feature, but it may work erratically";
                message += " in the sense of producing suboptimal solutions.";
                message += System.Environment.NewLine;
                message += "It is recommended to fix the settings. Please notify the system administrator.";
                MessageBox.Show(message, "Nonsensical settings", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


        /// <summary>
        /// Run options shared by every penalty method that reads Parameters; null until
        /// SetParameters is called.
        /// </summary>
        private static Parameters mParameters;
        public static Parameters Parameters
        {
            get { return mParameters; }
            private set { mParameters = value; }
        }

        public static void SetParameters(Parameters p)
        {
            Penalties.Parameters = p;
        }

        /// <summary>
        /// Puts index 0 in the highest of the 7 bits, so {T,F,F,F,F,F,T} gives 64 + 1 = 65. Throws
        /// unless the array has exactly 7 elements.
        /// </summary>
        private static byte BoolArrToByte(bool[] ba)
        {
            if (ba.Length != 7) throw new ArgumentException("EnginePenalties.BoolArrToByte - ba is supposed to be bool[7]! wrong array length");

            byte rbyte = 0;
            for (int i = 0; i < 7; i++)
                rbyte += (byte)((ba[i] ? 1 : 0) << (6 - i));

            return rbyte;
        }

        /// <summary>
        /// Inverse of BoolArrToByte: puts the low bit into index 6, then index 5, and so on, so 65
        /// turns back into {T,F,F,F,F,F,T}. Values above 127 would need an eighth bit and are
        /// rejected.
        /// </summary>
        private static bool[] ByteToBoolArr(byte b)
        {
            if (b > 127) throw new ArgumentException("EnginePenalties.ByteToBoolArr - b can't be > 127! we only return 7 bits");


            bool[] retval = new bool[7];
            for (int i = 6; i >= 0; i--)
            {
                retval[i] = ((b & 1) == 1);
                b = (byte)(b >> 1);
            }
            return retval;
        }

        /// <summary>
        /// The count is at most 7, so a byte holds it.
        /// </summary>
        internal static byte NumberOfDays(bool[] ba)
        {
            if (ba.Length != 7) throw new ArgumentException("EnginePenalties.numberOfDays - ba is supposed to be bool[7]! wrong array length");

            byte count = 0;
            for (int i = 0; i < 7; i++)
                if (ba[i]) count++;
            return count;
        }

        /// <summary>
        /// Computes hours/15 + 1.8, capped at 7 and truncated: 40 hours gives 4.47, so 4, and 0
        /// hours gives 1.
        /// </summary>
        internal static byte preferredNumberOfWorkingDays(int contractHours) 
        {
            double rv = (contractHours / 15.0) + 1.8;
            rv = Math.Min(7, rv);
            return (byte)rv;
        }

        /// <summary>
        /// Longest run of consecutive true entries, with no wrap from the last slot to the first;
        /// {T,T,F,T,T,T,F} gives 3.
        /// </summary>
        internal static byte HowManyInARow(bool[] ba)
        {
            byte maxi = 0;
            byte currentMax = 0;
            if (ba.Length != 7) throw new ArgumentException("EnginePenalties.howManyInARow - ba is supposed to be bool[7]! wrong array length");

            for (int i = 0; i < 7; i++)
            {
                if (ba[i])
                {
                    currentMax++;
                }
                else
                {
                    if (currentMax > maxi) maxi = currentMax;
                    currentMax = 0;
                }
            }
            // Catches a run that reaches the last slot, which no false entry closed.
            if (currentMax > maxi) maxi = currentMax;

            return maxi;
        }

        /// <summary>
        /// Callers compare the penalty of this result against the penalty of b to price adding
        /// whichBit.
        /// </summary>
        internal static bool[] withBitOn(bool[] b, int whichBit)
        {
            bool[] rVal = Engine.ArrayDeepCopy<bool>(b);
            rVal[whichBit] = true;
            return rVal;
        }

        /// <summary>
        /// True only when the last two slots, indices 5 and 6, are both worked.
        /// </summary>
        internal static bool doesWorkWholeWeekend(bool[] ba)
        {
            if (ba.Length != 7) throw new ArgumentException("EnginePenalties.doesWorkWholeWeekend - ba is supposed to be bool[7]! wrong array length");
            return ba[6] && ba[5];
        }

        /// <summary>
        /// With n = actualDays - supposedDays extra days, the loop adds n*BASE + EXTRA*(1 + ... +
        /// n-1). For example, 6 actual days against 4 wanted gives 2*BASE + EXTRA, then times
        /// SIXDAYS. No extra days gives 0.
        /// </summary>
        internal static double overDaysPenalty(byte actualDays, byte supposedDays)
        {
            double rVal = 0;
            if (actualDays <= supposedDays) return rVal;
            byte overDays = (byte)(actualDays - supposedDays);
            for (int i = 0; i < overDays; i++)
            {
                rVal += overdaysPenalty_fractionalWeightBASE;
                if (i > 0)
                {
                    rVal += overdaysPenalty_fractionalWeightEXTRA * i;
                }
            }
            // These multipliers depend on the total day count, not on the excess.
            if (actualDays == 6) rVal *= overdaysPenalty_fractionalWeightSIXDAYS;
            if (actualDays == 7) rVal *= overdaysPenalty_fractionalWeightWHOLEWEEK;
            return rVal;
        }

        /// <summary>
        /// Set only at the end of PreparePenaltyCharts, so later calls return at once and the
        /// tables are built once.
        /// </summary>
        private static bool mDictionariesReady;
        public static bool dictionariesReady
        {
            get { return mDictionariesReady; }
            private set { mDictionariesReady = value; }
        }
        public static Dictionary<int, double> powTable
        {
            get
            {
                return _powTable;
            }
        }
        public static Dictionary<byte, int>[] tblFullShiftsInARowPenalties
        {
            get 
            {
                return _tblFullShiftsInARowPenalties;
            }
        }
        public static Dictionary<byte, int>[] tblWeekendsPenalties
        {
            get
            {
                return _tblWeekendsPenalties;
            }
        }

        /// <summary>
        /// The powTable and table getters return null until this has run.
        /// </summary>
        public static void PreparePenaltyCharts()
        {
            if (dictionariesReady) return;
            _powTable = new Dictionary<int, double>();
            // Negative keys are undertime. Within undertimeTolerance*4 of zero the tolerant
            // exponent applies: a tolerance of 5 gives tolerant values for -19..-1 and plain ones
            // from -20 down to -320.
            for (int i = -320; i < 0; i++)
            {
                if (i > -(undertimeTolerance * 4))
                {
                    _powTable.Add(i, Math.Pow(Math.Abs(i), tolerantUndertimeExponent));
                }
                else
                {
                    _powTable.Add(i, Math.Pow(Math.Abs(i), undertimeExponent));
                }
            }
            // Keys 0..320 are overtime; the tolerant exponent applies up to and including
            // overtimeTolerance*4, and the plain one beyond it.
            for (int i = 0; i < 321; i++)
            {
                if (i > overtimeTolerance * 4)
                {
                    _powTable.Add(i, Math.Pow(i, overtimeExponent));
                }
                else
                {
                    _powTable.Add(i, Math.Pow(i, tolerantOvertimeExponent));
                }
            }


            _tblFullShiftsInARowPenalties = new Dictionary<byte, int>[8];
            tblNumberOfWorkingDaysPenalties = new Dictionary<byte, int>[8];
            _tblWeekendsPenalties = new Dictionary<byte, int>[8];

            int tempWeekend;
            int tempNumber;

            // j is the number of days a person is meant to work, 0..7, and each of the 128
            // patterns i is scored against it.
            for (int j = 0; j <= 7; j++)
            {
                _tblWeekendsPenalties[j] = new Dictionary<byte, int>();
                _tblFullShiftsInARowPenalties[j] = new Dictionary<byte, int>();
                tblNumberOfWorkingDaysPenalties[j] = new Dictionary<byte, int>();

                for (byte i = 0; i < 128; i++)
                {
                    bool[] temp = ByteToBoolArr(i);
                    byte howManyDays = NumberOfDays(temp);
                    byte howManyInARow = HowManyInARow(temp);
                    // penalty for consecutive full days
                    if (howManyInARow > j)
                    {
                        // The penalty is read at index run - j. With j = 0 and a full week that
                        // index reaches 7, so the setting list needs at least 8 entries.
                        tblFullShiftsInARowPenalties[j].Add(i, fullshiftPenalties[howManyInARow - j]);
                    }
                    else
                    {
                        tblFullShiftsInARowPenalties[j].Add(i, 0);
                    }

                    // penalty for too many days per week - has priority over working weekend
                    if (howManyDays > j) // the person has more days assigned than she wants
                    {
                        // A pattern with more days than wanted gets no weekend penalty, because
                        // the overdays table below already charges it.
                        tempWeekend = 0;
                    }
                    else
                    {
                        // penalty for working saturday and sunday
                        tempWeekend = 0;
                        // A worked pair in slots 5 and 6 costs weekendPenaltyWeight * (j - 2)/7,
                        // truncated and floored at 0. With a weight of 70 and j = 5 that is 30;
                        // with j of 2 or less it is 0.
                        if (doesWorkWholeWeekend(temp))
                        {
                            // adjusting penalties by how much per week the person is supposed to work
                            double pod = ((double)j - 2) / 7;
                            if (pod < 0) pod = 0;
                            tempWeekend = (int)(weekendPenaltyWeight * pod);
                        }
                    }

                    // Truncated to int; zero whenever howManyDays <= j.
                    tempNumber = (int)(overdaysPenaltyWeight * overDaysPenalty(howManyDays, (byte)j));

                    _tblWeekendsPenalties[j].Add(i, tempWeekend);
                    tblNumberOfWorkingDaysPenalties[j].Add(i, tempNumber);
                }
            }
            dictionariesReady = true;
        }

        /// <summary>
        /// With 170 hours and a contract of 40 the key is 10. A deviation outside -320..320 throws
        /// KeyNotFoundException.
        /// </summary>
        public static double penaltyHours(int hours, int contract)
        {
            int val = hours - (contract * 4);            
            return powTable[val];
        }

        /// <summary>
        /// The difference of two table reads is truncated toward zero.
        /// </summary>
        public static int difPenaltyHours(int hours, int contract, int shiftLength)
        {
            return (int)(penaltyHours(hours + shiftLength, contract) - penaltyHours(hours, contract));
        }

        /// <summary>
        /// Builds the tables on demand if needed; howManySupposedTo must be 0..7 to select a table.
        /// </summary>
        public static int penaltyDays(bool[] days, short howManySupposedTo)
        {
            if (!Parameters.PenalizeOverdays) return 0; 
            if (days.Length != 7) throw new ArgumentException("EnginePenalties.penaltyDays: days is supposed to be bool[7]! wrong array length");
            if (!dictionariesReady) PreparePenaltyCharts();
            return tblNumberOfWorkingDaysPenalties[howManySupposedTo][Penalties.BoolArrToByte(days)];
        }

        /// <summary>
        /// A day that is already worked returns revisitPenalty rather than a difference; otherwise
        /// the result is the penalty with the day added minus the current one.
        /// </summary>
        public static int difPenaltyDays(bool[] days, byte whichDayWouldItBe, short howManySupposedTo)
        {            
            if (!Parameters.PenalizeOverdays)
            {
                return 0;
            }
            else if (days[whichDayWouldItBe]) return revisitPenalty;            

            int pold = Penalties.penaltyDays(days, howManySupposedTo);
            int pnew = Penalties.penaltyDays(withBitOn(days, whichDayWouldItBe), howManySupposedTo);

            return (pnew - pold);
        }

        /// <summary>
        /// howManyAvailable selects table j, so the weekend cost scales with it as built in
        /// PreparePenaltyCharts.
        /// </summary>
        public static int penaltyWeekend(bool[] days, short howManyAvailable)
        {
            if (!Parameters.SplitWeekendsFairly)
            {
                return 0;
            }
            if (days.Length != 7) throw new ArgumentException("EnginePenalties.penaltyWeekend: days is supposed to be bool[7]! wrong array length");
            if (!dictionariesReady) PreparePenaltyCharts();

            return tblWeekendsPenalties[howManyAvailable][Penalties.BoolArrToByte(days)];
        }

        /// <summary>
        /// A day that is already worked gives the plain difference here, which is 0 because the
        /// pattern does not change.
        /// </summary>
        public static int difPenaltyWeekend(bool[] days, short howManyAvailable, byte whichDayWouldItBe)
        {
            if (!Parameters.SplitWeekendsFairly) {
                return 0;
            }
            int pold = Penalties.penaltyWeekend(days, howManyAvailable);
            int pnew = Penalties.penaltyWeekend(withBitOn(days, whichDayWouldItBe), howManyAvailable);

            return (pnew - pold);
        }

        /// <summary>
        /// A MaximumFullShiftsInARow of 0 turns this penalty off, and values 1..7 select a table.
        /// This method does not build the tables itself.
        /// </summary>
        public static int penaltyFullShiftsInARow(bool[] fullDays)
        {
            if (Parameters.MaximumFullShiftsInARow == 0) return 0;
            return tblFullShiftsInARowPenalties[Parameters.MaximumFullShiftsInARow][Penalties.BoolArrToByte(fullDays)];
        }

        public static int difPenaltyFullShiftsInArow(bool[] fullDays, byte whichDayWouldBeAdded)
        {
            // The round trip through a byte rejects arrays whose length is not 7 and returns a new
            // 7-element array.
            bool[] newBoolArr = Penalties.ByteToBoolArr(Penalties.BoolArrToByte(withBitOn(fullDays, whichDayWouldBeAdded)));
            return Penalties.penaltyFullShiftsInARow(newBoolArr) - Penalties.penaltyFullShiftsInARow(fullDays);
        }

        /// <summary>
        /// openers and closers are indexed [day, candidate]. For each day it looks for the first
        /// candidate who opens that day and closed the day before, and value counts the days with a
        /// match, up to 7. Day 0 is skipped unless considerPreviousWeek is set.
        /// </summary>
        public static int ComputeKeyFlow(bool[,] openers, bool[,] closers, Candidate[] pCandidates, bool considerPreviousWeek, bool pIsReportRequested, out KeyFlow pReport)
        {
            int value = 0;
            if (!Parameters.KeyFlowOptimizationOn)
            {
                pReport = null;
                return value;
            }

            // Highest candidate index; the search ends after checking it.
            int maxCandidateIndex = openers.GetUpperBound(1);

            if (pIsReportRequested)
                pReport = new KeyFlow();
            else
                pReport = null;
            
            for (int weekday = 0; weekday < 7; weekday++)
            {
                // handling Sunday...
                if (weekday == 0)
                {
                    if (!considerPreviousWeek) continue;
                    // handled special due to possible wraparound resulting in -1 index access
                }

                bool isOpenCloseFound = false;
                bool terminateSearch = false;

                //Attempt to find for today a candidate who closed yesterday and will open today
                int candidateIndex = 0;
                while (!isOpenCloseFound && !terminateSearch)
                {
                    // Day 0 looks back to index 6 instead of -1.
                    int yesterday = weekday - 1;
                    if (yesterday < 0)
                        yesterday = 6; // wrap from Sunday to Saturday

                    if (openers[weekday, candidateIndex])
                    {
                        // weekday >= 0 always holds, so closing yesterday matches on every day,
                        // and ClosesOnPreviousSunday is an extra way to match only on day 0.
                        if (weekday >= 0 && closers[yesterday, candidateIndex] ||
                            weekday == 0 && pCandidates[candidateIndex].ClosesOnPreviousSunday)
                        {
                            Trace.WriteLineIf(weekday < 0 && pCandidates[candidateIndex].ClosesOnPreviousSunday,
                                "closes = "+ candidateIndex.ToString());

                            isOpenCloseFound = true;
                            // Only the first matching candidate of each day is recorded.
                            if (pIsReportRequested)
                            {
                                pReport.Days[weekday].AddOpener(candidateIndex);
                                pReport.Days[yesterday].AddCloser(candidateIndex);
                            }
                        }
                    }

                    if (candidateIndex == maxCandidateIndex) //all candidates were checked
                        terminateSearch = true;
                    candidateIndex++;
                }

                // A day adds at most one point, however many candidates match.
                if (isOpenCloseFound)
                    value++;
            }
            
            if (pIsReportRequested)
            {
                // The report's Maximum is the number of days scored: 7 when day 0 is included,
                // otherwise 6.
                pReport.Maximum = considerPreviousWeek ? (byte)7 : (byte)6; // because of the tricky wraparound. If it's true everyday should get a match, because Sunday by definition must end with a closer.
                pReport.Value = (byte)value;
                pReport.IncludePrevWeek = considerPreviousWeek;
            }
            return value;
        }
    }
}

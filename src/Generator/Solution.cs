/*
 * Holds one candidate rota for the generator: shifts, candidates, a shift-by-employee assignment
 * matrix and key-flow data, plus the penalty that ranks it. ComputePenalty sums per-candidate
 * penalties from the Penalties helpers, marks the solution Flawed when someone is over an hour
 * cap, adds a key-flow penalty and can fill a Report. CompareTo puts unflawed solutions first and
 * then lower penalties. Because this is a struct, plain assignment shares the arrays, and DeepCopy
 * is needed for an independent copy.
 */
using System;
using System.Diagnostics;

namespace Generator
{
    [DebuggerDisplay(@"penalty = {penalty}")]
	public struct Solution : IComparable<Solution>
	{
        /// <summary>
        /// Set outside this struct; DeepCopy copies it and nothing here reads it.
        /// </summary>
        public bool Complete;
        public bool Flawed;
        public Shift[] Shifts;
        public Candidate[] Candidates;
        public int OrphanedShiftsLeft;
        /// <summary>
        /// Indexed [shift, employee]; true when that employee works that shift.
        /// </summary>
        public bool[,] shift_emp;
        private Parameters _parameters;
        //keyflow
        public bool[,] openers;
        public bool[,] closers;
        public bool[] keyflowchain;
        public byte keyflowValue;
        public bool considerPreviousWeek;
        
        public int penalty;

        /// <summary>
        /// Shortcut to shift_emp, so solution[s, e] reads or sets one assignment.
        /// </summary>
        public bool this[int shiftID, int employeeID]
        {
            get { return shift_emp[shiftID, employeeID]; }
            set { shift_emp[shiftID, employeeID] = value; }
        }

        public Parameters parameters { get { return _parameters; } }

        /// <summary>
        /// Assigning new Solution() zeroes every field, leaving the arrays null, before the
        /// parameters are stored.
        /// </summary>
        public Solution(Parameters parameters)
        {
            this = new Solution();
            _parameters = parameters;
        }

        /// <summary>
        /// Copies each array and asks every candidate and shift for its own DeepCopy; only the
        /// Parameters reference is shared. It throws if Candidates or Shifts is null.
        /// </summary>
        public Solution DeepCopy()
        {
            Solution r = new Solution(parameters);
            r.Candidates = new Candidate[Candidates.Length];
            for (int i = 0; i < r.Candidates.Length; ++i)
                r.Candidates[i] = Candidates[i].DeepCopy();
            r.closers = Engine.SquareArrayDeepCopy<bool>(this.closers);
            r.considerPreviousWeek = this.considerPreviousWeek;
            r.Complete = this.Complete;
            r.Flawed = this.Flawed;
            r.keyflowchain = Engine.ArrayDeepCopy<bool>(this.keyflowchain);
            r.keyflowValue = this.keyflowValue;
            r.openers = Engine.SquareArrayDeepCopy<bool>(this.openers);
            r.penalty = this.penalty;
            r.shift_emp = Engine.SquareArrayDeepCopy<bool>(this.shift_emp);
            r.Shifts = new Shift[Shifts.Length];
            if (r.Shifts.Length > 0)
                for (int i = 0; i < r.Shifts.Length; ++i)
                    r.Shifts[i] = this.Shifts[i].DeepCopy();
            r.OrphanedShiftsLeft = this.OrphanedShiftsLeft;
            r._parameters = this._parameters;
            return r;
        }


        /// <summary>
        /// Recomputes Flawed, keyflowValue and penalty; a Report is created only when asked for,
        /// otherwise pReport is null.
        /// </summary>
        public void ComputePenalty(bool pIsReportRequested, out Report pReport)
        {
            if (pIsReportRequested)
            {
                pReport = new Report();
            }
            else
            {
                pReport = null;
            }
            double result = 0;
            // Reset first so that a flaw from an earlier run cannot survive this one.
            Flawed = false;

            // =============  Flaw Store runner  =============
            if (pIsReportRequested)
            {
                pReport.AllFlaws.AssistantsHourLimit = Penalties.Parameters.StoreAssistantsMaximumHours;
                pReport.AllFlaws.StoreRunnersHourLimit = Penalties.Parameters.StoreRunnersMaximumHours;
            }

            // Each candidate adds penalties for hours, number of working days, revisits, full
            // shifts in a row, and weekends counted over both worked days and full days.
            foreach (Candidate c in Candidates)
            {
                double small_result =
                    Penalties.penaltyHours(c.hours, c.contractHrs) +
                    Penalties.penaltyDays(c.days, Penalties.preferredNumberOfWorkingDays(c.contractHrs)) +
                    Penalties.revisitPenalty * Penalties.NumberOfDays(c.revisits) +
                    Penalties.penaltyFullShiftsInARow(c.fullDays);
                double weekends = Penalties.penaltyWeekend(c.days, 7);
                weekends += Penalties.penaltyWeekend(c.fullDays, 7);
                result += small_result;
                result += weekends;

                // Check if ANY store assistant is computed to work more hour than allowed. If so, set flawed to true.
                // (Only employees of Assistant position).
                if (Penalties.Parameters.StoreAssistantsMaximumHours > 0)
                {
                    if (!c.isStoreRunner)
                    {
                        // Hours are counted in quarter hours: a cap of 40 gives 160 units, so a
                        // candidate with 170 units is flawed and reported as 42.5 hours.
                        if (c.hours > Penalties.Parameters.StoreAssistantsMaximumHours * 4)
                        {
                            Flawed = true;
                            if (pIsReportRequested)
                            {
                                pReport.AllFlaws.AddStoreAssistant(c.ID, c.hours / 4f);
                            }
                        }
                    }
                }

                // Check if ANY store runner is computed to work more hour than allowed. If so, set flawed to true.
                // (Only employees of Store runner position).
                if (Penalties.Parameters.StoreRunnersMaximumHours > 0)
                {
                    if (c.isStoreRunner)
                    {
                        if (c.hours > Penalties.Parameters.StoreRunnersMaximumHours * 4)
                        {
                            Flawed = true;
                            if (pIsReportRequested) pReport.AllFlaws.AddStoreRunner(c.ID, c.hours / 4f);
                        }
                    }
                }

            }


            // =========== Key flow optimization ============
            if (Penalties.Parameters.KeyFlowOptimizationOn)
            {
                KeyFlow pCycle;
                keyflowValue = (byte)Penalties.ComputeKeyFlow
                    (openers, closers, Candidates, parameters.ConsiderPreviousWeek, pIsReportRequested, out pCycle);
                if (pIsReportRequested)
                {
                    pReport.KeyCycle = pCycle;
                    pReport.KeyCycle.On = true;
                }
            }
            #region finish pen
            // Convert.ToInt32 rounds the double sum to the nearest integer, taking the even one on
            // a tie.
            penalty = Convert.ToInt32(result);
            if (Penalties.Parameters.KeyFlowOptimizationOn)
                penalty = penalty + Penalties.keyflowPenalties[(parameters.ConsiderPreviousWeek ? 7 : 6) - keyflowValue] * Candidates.Length;
            if (!pIsReportRequested) return;

            pReport.Completed = DateTime.Now;
            // Outcome is changed only for a flawed solution; otherwise the report keeps whatever
            // outcome it already had.
            if (Flawed)
                pReport.Outcome = GarvoZo.RotaGenerationOutcome.PartlySuccessful;
            #endregion

        }

        #region IComparable<Solution> Members
        /// <summary>
        /// A flawed solution always ranks after an unflawed one; between two of the same kind, the
        /// lower penalty comes first.
        /// </summary>
        public int CompareTo(Solution other)
        {
            if (Flawed && !other.Flawed) return 1;
            if (other.Flawed && !Flawed) return -1;
            else return penalty.CompareTo(other.penalty);
        }
        #endregion
	}
}

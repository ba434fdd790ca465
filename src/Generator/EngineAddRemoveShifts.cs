using System;

namespace Generator
{
    public static class EngineAddRemoveShifts
    {
        /// <summary>
        /// Exact inverse of putShiftOn. In shift_emp, true means the employee can still take the
        /// shift and false means they hold it, so a true entry means this employee does not hold
        /// the shift.
        /// </summary>
        internal static void takeShiftOff(Solution solution, int shiftID, int empID)
        {
            if (solution.shift_emp[shiftID, empID]) throw new ApplicationException("takeShiftOff - employee " + empID + " doesn't do shift " + shiftID);
            solution.shift_emp[shiftID, empID] = true;

            // The shift is no longer taken.
            solution.OrphanedShiftsLeft++;
            solution.Shifts[shiftID].chosen = -1;
            solution.Shifts[shiftID].candidates_left++;
            solution.Shifts[shiftID].IsTaken = false;

            // Worked hours are decremented.
            solution.Candidates[empID].hours -= solution.Shifts[shiftID].length;

            // Since the shift no longer takes place, the employee may not need to come in that day at all.
            int day = solution.Shifts[shiftID].day;
            // Records whether the employee had more than one shift that day, since overlapping
            // shifts may then still be blocked by another shift they hold.
            bool revisit = false;

            // Decrement their openings/closings count.
            bool opener = solution.Shifts[shiftID].FromTo.Opening;
            bool closer = solution.Shifts[shiftID].FromTo.Closing;
            if (opener) solution.openers[day, empID] = false;
            if (closer) solution.closers[day, empID] = false;

            // Signify the day is no longer complete.
            if (opener && closer) solution.Candidates[empID].fullDays[day] = false;

            // Figuring out if they still work the day is a bit counter-intuitive.
            if (solution.Candidates[empID].revisits[day])
            {
                solution.Candidates[empID].revisits[day] = false;
                revisit = true;
            }
            else if (solution.Candidates[empID].days[day]) solution.Candidates[empID].days[day] = false;
            else throw new ApplicationException("takeShiftOff - day is 0 already");

            //Revive the shift for all of its previously clashing shifts.
            // Each overlapping shift that had this employee as a candidate had them struck off when
            // this shift was put on; here the employee is restored unless another of their shifts
            // still clashes with it.
            foreach (int overlappingShift in solution.Shifts[shiftID].MyOverlaps)
            {
                bool shiftCanBeRevived = true;

                // If the employee was revisiting the day, we must first determine whether they still work anything else that day.
                if (revisit)
                    shiftCanBeRevived = !doesWorkAnyOverlappingShift(solution, empID, overlappingShift, shiftID);
                if (shiftCanBeRevived && Array.IndexOf(solution.Shifts[overlappingShift].candidates, empID) >= 0)
                {
                    // Revive the shift.
                    solution.Shifts[overlappingShift].candidates_left++;
                    solution.shift_emp[overlappingShift, empID] = true;
                }
            }
        }

        // Adjust candidates_left statuses of all shifts left.
        // Record hours worked.
        // Increment openings and closings count, and full days as appropriate.
        internal static void putShiftOn(Solution solution, int shiftID, int empID)
        {
            solution[shiftID, empID] = false;

            solution.Shifts[shiftID].chosen = empID;
            solution.Shifts[shiftID].candidates_left--;
            solution.Shifts[shiftID].IsTaken = true;

            int day = solution.Shifts[shiftID].day;
            if (solution.Candidates[empID].days[day]) solution.Candidates[empID].revisits[day] = true;
            else solution.Candidates[empID].days[day] = true;

            if (solution.Shifts[shiftID].fullShift) solution.Candidates[empID].fullDays[day] = true;

            solution.Candidates[empID].hours += solution.Shifts[shiftID].length;

            foreach (int otherShiftClashing in solution.Shifts[shiftID].MyOverlaps)
            {
                // Only decrements candidates_left for shifts where this employee was still a
                // candidate, so the count is never reduced twice.
                if (solution[otherShiftClashing, empID])
                {
                    solution[otherShiftClashing, empID] = false;
                    solution.Shifts[otherShiftClashing].candidates_left--;
                }
            }

            if (solution.parameters.KeyFlowOptimizationOn &&
                (solution.parameters.AssistantsConsideredForKeyFlow || solution.Candidates[empID].isStoreRunner)
               )
            {
                bool opener = solution.Shifts[shiftID].FromTo.Opening;
                bool closer = solution.Shifts[shiftID].FromTo.Closing;

                // A tracker of who opens or closes on a daily basis.
                if (opener) solution.openers[day, empID] = true;
                // Closers are never recorded for day 6, so the key hand-over chain has no closer
                // on that day.
                if (closer) if (day < 6 /*true for all days except Sunday*/ ) solution.closers[day, empID] = true;
            }
        }
        
        /// <summary>
        /// Reports whether the employee holds any shift overlapping whatShift other than
        /// shiftToDrop.
        /// </summary>
        internal static bool doesWorkAnyOverlappingShift(Solution solution, int who, int whatShift, int shiftToDrop)
        {
            Shift shift = solution.Shifts[whatShift];
            foreach (int otherShiftAlsoClashingWithThisShift in shift.MyOverlaps)
            {
                if(otherShiftAlsoClashingWithThisShift == shiftToDrop) continue;
                // If there's a clash with the overlapping shift I'm trying to revive, then the shift shouldn't be revived.
                if (solution.Shifts[otherShiftAlsoClashingWithThisShift].chosen == who) return true;
            }
            return false;
        }
    }
}

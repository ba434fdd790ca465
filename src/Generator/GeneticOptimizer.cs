/*
 * A static search improves a staff schedule held in a Solution by evolving a pool of deep copies
 * and keeping the one the code treats as best (index 0 after sorting). SetInitialSolution and
 * PassMeBackgroundWorker must run before startTheGame, because the random helpers read the shift
 * and employee counts and the main loop reads the worker. Each generation overwrites the pool
 * slots from 1 upward with copies chosen by a table, then mutates them by random swaps and
 * reassignments, recomputes their penalties and sorts the pool. All state is shared in static
 * fields, so only one run can be under way at a time.
 */
using System;
using System.ComponentModel;
using System.Linq;

namespace Generator
{
    public static class GeneticOptimizer
    {
        /// <summary>
        /// Built fresh by startTheGame; it supplies pool size, attempt counts, the temperature
        /// table and the fields where the run's results are recorded.
        /// </summary>
        static StochasticParameters _parameters;
        /// <summary>
        /// After each Array.Sort, the code treats slot 0 as the best solution.
        /// </summary>
        static Solution[] _geneticPool;

        static readonly Random random = new Random();

        /// <summary>
        /// Cached from Initial so the random pickers draw from the ranges 0..count-1.
        /// </summary>
        static int _shiftsCount, _employeeCount;
        internal static Solution Initial;
        public static Solution Champion;

        /// <summary>
        /// Sets how many rounds of swap and reassign attempts one mutate call makes.
        /// </summary>
        static int _temperature; 
         
        static BackgroundWorker worker;
        /// <summary>
        /// Must be called before any random pick, since the shift and employee counts are cached
        /// here.
        /// </summary>
        public static void SetInitialSolution(Solution solution)
        { 
            Initial = solution;
            _shiftsCount = Initial.Shifts.Length;
            _employeeCount = Initial.Candidates.Length;
        }
        public static void PassMeBackgroundWorker(BackgroundWorker w)
        {
            worker = w;
        }
        internal static int randomShift()
        {
            return random.Next(_shiftsCount); 
        }
        internal static int randomEmployee()
        {    
            return random.Next(_employeeCount);
        }
        /// <summary>
        /// Checks whether the employees on two shifts may trade them: each must be on the other
        /// shift's candidate list, and neither may be blocked on the other shift's day.
        /// </summary>
        internal static bool Swappable(Solution solution, int id1, int id2)
        {
            var shift1 = solution.Shifts[id1];
            var shift2 = solution.Shifts[id2];

            // A shift pair held by the same employee has nothing to trade.
            if (shift1.chosen == shift2.chosen) return false;
            var employee1 = solution.Candidates[shift1.chosen];
            var employee2 = solution.Candidates[shift2.chosen];

            //first, does a colleague want to go to shift 1 at the moment of shift 2?
            if (!shift1.candidates.Contains(shift2.chosen)) return false;
            if (!shift2.candidates.Contains(shift1.chosen)) return false;

            // Each counter can reach 2: one for being already marked on the other shift's day
            // (days) and one for a revisits flag on that day.
            byte whatEmp1NeedFree = 0;
            byte whatEmp2NeedFree = 0; //at what days are employees chosen for the shift 1 and 2 unavailable, if yes - subtract?

            if (employee1.days[shift2.day]) whatEmp1NeedFree++;
            if (employee1.revisits[shift2.day]) whatEmp1NeedFree++;

            if (employee2.days[shift1.day]) whatEmp2NeedFree++;
            if (employee2.revisits[shift1.day]) whatEmp2NeedFree++;

            bool sameday = shift1.day == shift2.day;

            // On the same day, each employee's own shift accounts for one flag, so one is removed;
            // for example, days true and revisits false gives 1 - 1 = 0, which counts as free.
            if (sameday)
            {
                whatEmp1NeedFree--;
                whatEmp2NeedFree--;
            }

            //if 2, abort
            if (whatEmp1NeedFree == 2) return false;
            // A count of 2 means the employee is both scheduled and flagged in revisits on that
            // day, so the swap is refused.
            if (whatEmp2NeedFree == 2) return false;

            bool emp1Avail = false;
            bool emp2Avail = false;

            if (whatEmp1NeedFree == 0) emp1Avail = true;
            if (whatEmp2NeedFree == 0) emp2Avail = true;


            if ((emp1Avail) && (emp2Avail)) return true; //no need for further checks

            //if only one employee has got some other shifts that day, need to check if something is preventing them from switching shifts?
            if (!emp1Avail) emp1Avail = !EngineAddRemoveShifts.doesWorkAnyOverlappingShift(solution, employee1.ID, shift2.ID, shift1.ID);
            // The fourth argument is the shift the employee gives up; employee 2 is only checked
            // once employee 1 has passed.
            if (!emp1Avail) return false;

            if (!emp2Avail) emp2Avail = !EngineAddRemoveShifts.doesWorkAnyOverlappingShift(solution, employee2.ID, shift1.ID, shift2.ID);


            return emp2Avail;
        }
        /// <summary>
        /// Checks whether one shift can pass from its current holder to newcandidate alone, with no
        /// trade back.
        /// </summary>
        internal static bool movable(Solution solution, int shift, int newcandidate)
        {
            var currshift = solution.Shifts[shift];

            if (currshift.chosen == newcandidate) return false;
            var newemp = solution.Candidates[newcandidate];
            var oldemp = solution.Candidates[currshift.chosen];

            //does the new candidate prefer not to work in that day?
            if (newemp.revisits[currshift.day]) return false;

            //does hr allow any of the candidates to work at that day?
            if (!currshift.candidates.Contains(newcandidate)) return false;

            // An overlap check is only needed when the new employee already works that day; -1 is
            // passed because the new employee gives up no shift here.
            if (newemp.days[currshift.day])
            {
                bool worksAnyOverlappingShift = EngineAddRemoveShifts.doesWorkAnyOverlappingShift(solution, newemp.ID, currshift.ID, -1);
                if (worksAnyOverlappingShift) return false;
            }
            return true;
        }
        /// <summary>
        /// Without at least two shifts and two employees, the loops that draw distinct ids below
        /// could never end, so such input returns false at once.
        /// </summary>
        internal static bool TrySwap(Solution solution)
        {
            if ((_employeeCount < 2) | (_shiftsCount < 2)) {
                return false;
            }
            int id1 = randomShift();
            int id2 = randomShift();
            while (id2 == id1)
            {
                id2 = randomShift();
            }

            if (!Swappable(solution, id1, id2))
            {
                return false;
            }

            //Apply swapping
            var id1employeeChosen = solution.Shifts[id1].chosen;
            var id2employeeChosen = solution.Shifts[id2].chosen;
            // Both shifts are taken off before either is put back on, so neither employee holds
            // three shifts partway through the trade.
            EngineAddRemoveShifts.takeShiftOff(solution, id1, id1employeeChosen);
            EngineAddRemoveShifts.takeShiftOff(solution, id2, id2employeeChosen);

            EngineAddRemoveShifts.putShiftOn(solution, id1, id2employeeChosen);
            EngineAddRemoveShifts.putShiftOn(solution, id2, id1employeeChosen);
            return true;
        }
        /// <summary>
        /// Tries to give one random shift to a different random employee, using the same guard as
        /// TrySwap against loops with no end.
        /// </summary>
        internal static bool TryReassign(Solution solution)
        {

            if ((_employeeCount < 2) | (_shiftsCount < 2))
            {
                return false;
            }

            int shiftid = randomShift();
            int employeeid = randomEmployee();
            int employeeidOld = solution.Shifts[shiftid].chosen;

            while (employeeid == employeeidOld)
            {
                employeeid = randomEmployee();
            }


            if (!movable(solution, shiftid, employeeid))
            {
                return false;
            }

            //Apply takeover
            EngineAddRemoveShifts.takeShiftOff(solution, shiftid, employeeidOld);
            // Runs only after the old holder's shift has been taken off.
            EngineAddRemoveShifts.putShiftOn(solution, shiftid, employeeid);
            return true;
        }
        
        
        /// <summary>
        /// Fills every slot with its own deep copy, so mutating one slot never alters another or
        /// the original.
        /// </summary>
        public static void PopulateThePool(Solution original) 
        {
            for (int i = 0; i < _parameters.poolSize; i++)
            {
                _geneticPool[i] = original.DeepCopy();
            }
        }
        /// <summary>
        /// Makes _temperature rounds, each with a fixed number of swap attempts and then reassign
        /// attempts; a failed attempt leaves the solution as it was.
        /// </summary>
        public static void mutate(Solution solution) 
        { 
            byte swapCount = 0;
            byte reassignCount = 0;
            for (int tempminus = 0; tempminus < _temperature; tempminus++)
            {
                
                for (int attemptsCounter = 0; attemptsCounter < _parameters.swapAttemptsIn1Go; attemptsCounter++)
                {
                    bool swapped = TrySwap(solution);
                    if (swapped) swapCount++; 
                }
                
                for (int attemptsCounter = 0; attemptsCounter < _parameters.reassignAttemptsIn1Go; attemptsCounter++)
                {
                    bool reassigned = TryReassign(solution);
                    if (reassigned) reassignCount++;
                }
                
            }
        }
        /// <summary>
        /// Slot 0 is never replaced. Slots are overwritten in ascending order, so an entry of
        /// replaceTable pointing to a lower slot that is already replaced copies that slot's new
        /// contents.
        /// </summary>
        public static void replaceTheWeakies() 
        {
            for (int i = 1; i < _parameters.poolSize; i++)
            {
                _geneticPool[i] = _geneticPool[_parameters.replaceTable[i]].DeepCopy();
            }
        }
        /// <summary>
        /// Runs the whole search; calling CancelAsync on the worker ends it early and leaves
        /// Champion as it was before this call.
        /// </summary>
        public static void startTheGame(SpeedMode pSpeedMode)
        {
            _parameters = new StochasticParameters(true, pSpeedMode);
            _geneticPool = new Solution[_parameters.poolSize];

            Report m;
            // Fills Initial.penalty, the baseline a new champion must beat; the report is not
            // used.
            Initial.ComputePenalty(false, out m);
            _parameters.initialPenalty = Initial.penalty;

            int champsPenaltyRightNow = Initial.penalty;

            PopulateThePool(Initial);
            _temperature = _parameters.initialTemperature;

            //mutated copies only
            for (int i = 1; i < _parameters.poolSize; i++)
            {
                // The loop starts at 1, so slot 0 enters the first sort as an unmutated copy of
                // Initial.
                mutate(_geneticPool[i]);
                _geneticPool[i].ComputePenalty(false, out m);
            }

            Array.Sort(_geneticPool);

            var start = DateTime.Now;

            //start the loop
            for (int iteration = 0; iteration < _parameters.iterations + 1; iteration++)
            {
                // Checked once per iteration, before any work.
                if (worker.CancellationPending)
                    return;

                // For example, with 200 iterations, iteration 50 reports 25%; the extra final pass
                // reports 100%.
                int perc = (iteration*100) / (_parameters.iterations);
                worker.ReportProgress(perc, new string[] { perc + "%", GarvoZo.Properties.Resources.GENERATOR_OptimizingSolution });

                //lets reconstruct chain at least once
                if (iteration < _parameters.iterations) replaceTheWeakies();


                //lets remutate them, except for the best one so far
                for (int i = _parameters.applyMutationFrom; i < _parameters.poolSize; i++)
                {
                    mutate(_geneticPool[i]);
                    _geneticPool[i].ComputePenalty(false, out m);
                }

                // Because 100% would step past the 100-entry range of the table, it is clamped to
                // 99 on the final pass.
                _temperature = _parameters.temperatureTable[(perc == 100) ? 99 : perc];

                Array.Sort(_geneticPool);


                //check results
                //best gene anthing better than originally provided?
                if (_geneticPool[0].penalty < champsPenaltyRightNow)
                {
                    // The log line records the penalty, the 1-based iteration and the whole
                    // seconds elapsed.
                    _parameters.iterationByiteration.Append("new champion = " + _geneticPool[0].penalty.ToString());
                    _parameters.iterationByiteration.AppendLine(" after " + (iteration + 1).ToString() + " iterations or " + ((int)(DateTime.Now - start).TotalSeconds).ToString() + " secs");
                    // Only the first improvement is recorded here, since the field is set only
                    // while it is still 0.
                    if (_parameters.firstChampionPenalty == 0) _parameters.firstChampionPenalty = _geneticPool[0].penalty;
                    champsPenaltyRightNow = _geneticPool[0].penalty;
                }
            }

            // A deep copy, so the pool left in the static field can no longer change the returned
            // champion.
            Champion = _geneticPool[0].DeepCopy();
            _parameters.lastChampionPenalty = Champion.penalty;
        }
    }
}

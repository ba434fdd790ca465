/*
 * Turns a rota template into a shift-assignment search and writes the result back to the rota.
 * ImportData must run first: it turns the rota's workers into Candidate entries, turns the
 * template's shifts for the chosen days into Shift entries with eligible-candidate lists and
 * same-day overlaps, and keeps references to the rota and template. Go then assigns shifts by
 * recursive backtracking over deep copies and stores the first complete assignment in
 * solutionFinal. FillRotaWithFinalSolution maps candidates back to employees through
 * dicCandidatesStaff, adds the shifts to the rota and attaches a penalty report.
 */
using GarvoZo;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Generator
{
    public class Engine
    {

        /// <summary>
        /// Each element is copied by value, so the copy's slots are independent, but a struct
        /// holding references still shares the objects those fields point to.
        /// </summary>
        public static T[] ArrayDeepCopy<T>(T[] original) where T: struct
        {
            T[] result = new T[original.Length];
            original.CopyTo(result, 0);
            return result;
        }

        /// <summary>
        /// Sizes the result from the upper bounds, so it assumes zero-based dimensions; Array.Copy
        /// fills it in row-major order, e.g. a 3x4 source copies 12 elements. For reference-type T
        /// only the references are copied.
        /// </summary>
        public static T[,] SquareArrayDeepCopy<T>(T[,] original)
        {
            T[,] result = new T[original.GetUpperBound(0) + 1, original.GetUpperBound(1) + 1];
            System.Array.Copy(original, result, original.Length);
            return result;
        }

        /// <summary>
        /// Built by ImportData and sized from the rota and template.
        /// </summary>
        public Solution solution;

        /// <summary>
        /// Set by Go once every shift is taken. Go reads its Complete flag before searching, so it
        /// must already hold a Solution unless the data passed in has no shifts.
        /// </summary>
        public Solution solutionFinal;

        private readonly Parameters parameters;

        /// <summary>
        /// Filled by ImportData, one entry per worker. FillRotaWithFinalSolution uses it to turn a
        /// chosen Candidate back into the employee whose ID goes into the rota and report.
        /// </summary>
        public Dictionary<Candidate, EmployeeInRota> dicCandidatesStaff;

        Template _template = null; //just a reference copy
        private Rota _rota = null; //just a reference copy


        /// <summary>
        /// Returns a new array one element longer with new_element at the end and leaves ar
        /// unchanged, e.g. [2, 5] plus 7 gives [2, 5, 7].
        /// </summary>
        private int[] extendIntArray(int[] ar, int new_element)
        {
            int[] newArr = new int[ar.Length + 1];
            ar.CopyTo(newArr, 0);
            newArr[ar.Length] = new_element;
            return newArr;
        }

        public Engine()
        {
            parameters = new Parameters();
        }

        /// <summary>
        /// Chains to the parameterless constructor, then replaces its default Parameters and passes
        /// the given ones to Penalties through a static call, so they are shared by every Engine.
        /// </summary>
        public Engine(Parameters pParameters): this()
        {
            parameters = pParameters;
            Penalties.SetParameters(pParameters);
        }

        /// <summary>
        /// Needs ImportData to have set _rota and dicCandidatesStaff, and each shift's chosen must
        /// be a valid index into solution.Candidates.
        /// </summary>
        public void FillRotaWithFinalSolution(Solution solution)
        {
            Report rep;
            solution.ComputePenalty(true, out rep);
            foreach (Shift shift in solution.Shifts)
            {
                GarvoZo.Shift inApp = new GarvoZo.Shift()
                {
                    opening = shift.FromTo.Opening,
                    closing = shift.FromTo.Closing,
                    Start = shift.FromTo.Start,
                    Finish = shift.FromTo.End,
                    Day = (GarvoZo.Weekday)(shift.day)
                };

                //find configured candidate
                Candidate candy = solution.Candidates[shift.chosen];

                EmployeeInRota worker = dicCandidatesStaff[candy];

                //get employee from here
                long id = worker.employee.ID;

                ShiftTandem tandem = new ShiftTandem();

                tandem.Add(inApp);

                // Each shift is added alone as a one-shift tandem on its day, in the row of the
                // chosen employee.
                _rota.AddShifts(tandem, inApp.Day, new RowTag(id), false);
                // Links the search's candidate index to the real employee ID so the report can
                // name the employee.
                rep.AddAlias(candy.ID, id);

            }

            foreach (Candidate candy in solution.Candidates)
            {
                EmployeeInRota worker = dicCandidatesStaff[candy];

                //get employee from here
                long id = worker.employee.ID;

                // Hours are held in quarter-hour units, the same scale ImportData uses for shift
                // length, so 150 units report as 37.5 hours.
                rep.AddOvertime(id, candy.hours / 4.0f, candy.contractHrs);
            }

            _rota.Report = rep;
        }

        /// <summary>
        /// Backtracking search: returns 1 when every shift is taken, -1 when this branch fails and
        /// -2 when the worker asks to cancel. shiftID and empID give the assignment to apply before
        /// searching; negative values apply none, as on the first call. Recursion depth grows by
        /// one per assigned shift.
        /// </summary>
        public int Go(Solution data,
            int shiftID, 
            int empID,
            bool testMode,
            BackgroundWorker worker)
        {
            if (data.Shifts.Length == 0)
            {
                solutionFinal = data.DeepCopy();
                solutionFinal.Complete = true;
            }

            if (solutionFinal.Complete)
                return 1;

            // Each level works on its own copy, so a failed branch leaves the caller's data
            // untouched for its next candidate.
            Solution currentData = data.DeepCopy();

            if (shiftID >= 0 & empID >= 0)
            {
                EngineAddRemoveShifts.putShiftOn(currentData, shiftID, empID);
                currentData.OrphanedShiftsLeft--;
            }

            if (worker != null)
            {
                if (worker.CancellationPending)
                {
                    return -2;
                }
                // Share of shifts already assigned, with integer division, e.g. 20 shifts with 5
                // orphaned left gives 75.
                int prog = (currentData.Shifts.Length - currentData.OrphanedShiftsLeft) * 100;
                prog /= currentData.Shifts.Length;
               
                worker.ReportProgress(prog, new string[] { string.Format("{0}%", prog), GarvoZo.Properties.Resources.GENERATOR_BuildingSolution });
            }


            Shift[] innerShifts = new Shift[currentData.Shifts.Length];

            currentData.Shifts.CopyTo(innerShifts, 0);

            // Only innerShifts[0] is looked at after sorting, so the search relies on Shift's
            // ordering to put untaken shifts first and pick the next shift to fill.
            Array.Sort(innerShifts);


            // If the first shift after sorting is taken, the code treats every shift as taken and
            // records the complete solution.
            if (innerShifts[0].IsTaken)
            {
                solutionFinal = currentData.DeepCopy();
                solutionFinal.Complete = true;
                Report nuller;
                solutionFinal.ComputePenalty(false, out nuller);
                
                return 1;
            }

            // A shift that still needs someone but has no candidate left ends this branch and
            // makes the caller try its next candidate.
            if (innerShifts[0].NoCandidates)
                return -1;

            SortedList<int, int> sl = new SortedList<int, int>();

            //for all candidates put them into a sorted list
            foreach (int candidate in innerShifts[0].candidates)
            {

                // Skips candidates whose shift-employee entry for this shift is no longer set.
                if (!(currentData[innerShifts[0].ID, candidate]))
                    continue;

                int punish = 0;

                // In test mode every penalty stays 0, so candidates are tried in list order.
                if (!testMode)
                {
                    punish += Penalties.difPenaltyHours(currentData.Candidates[candidate].hours, currentData.Candidates[candidate].contractHrs, innerShifts[0].length);
                    punish += Penalties.difPenaltyFullShiftsInArow(currentData.Candidates[candidate].fullDays, (byte)innerShifts[0].day);
                    punish += Penalties.difPenaltyWeekend(currentData.Candidates[candidate].days, 7, (byte)innerShifts[0].day);
                }

                // SortedList keys must be unique, so equal penalties are nudged upward, e.g. three
                // candidates scoring 0 get keys 0, 1 and 2 in the order met.
                while (sl.ContainsKey(punish))
                    punish++;

                sl.Add(punish, candidate);
            }


            var enumerator = sl.Values.GetEnumerator();

            int retVal = -1;

            //and put them on shift - first okay then go out of this if dive into inner loop
            while (enumerator.MoveNext())
            {
                if (retVal != -1)
                    continue;
               
                // Candidates are tried in ascending penalty order; the first branch that completes
                // or is cancelled ends the loop.
                retVal = Go(currentData, innerShifts[0].ID, enumerator.Current, testMode, worker);

                if (retVal == 1 || retVal == -2)
                {
                    //parent needs that
                    return retVal;
                }
            }
            // Reached when every candidate for this shift led to a dead end.
            return -1;
        }

        public static int[] wholeWeek()
        {
            int[] result = { 0, 1, 2, 3, 4, 5, 6 };
            return result;
        }

        /// <summary>
        /// Returns 0 on success or -1 as soon as a template shift has no eligible worker, leaving
        /// solution only partly built.
        /// </summary>
        public int ImportData(Rota rota, Template template, Weekday[] days)
        {

            solution = new Solution(parameters);

            _template = template;
            _rota = rota;

            List<Shift> shifts = new List<Shift>();
            dicCandidatesStaff = new Dictionary<Candidate, EmployeeInRota>();

            int requestedShiftsCount = _template.ShiftsCount(days);

            int candidatesCount = _rota.Employees.getWorkers.Count();


            solution.Candidates = new Candidate[candidatesCount];
            solution.Shifts = new Shift[requestedShiftsCount];
            // Rows are shift IDs and columns candidate IDs, so requestedShiftsCount must cover
            // every shift the template yields for these days.
            solution.shift_emp = new bool[requestedShiftsCount, candidatesCount];
            solution.openers = new bool[7, candidatesCount];
            solution.closers = new bool[7, candidatesCount];
            solution.keyflowchain = new bool[7];
            solution.keyflowValue = 0;
            int j = 0;


            int i = 0;
            foreach (EmployeeInRota workingGuy in _rota.Employees.getWorkers)
            {
                Candidate candy = new Candidate();

                candy.debName = workingGuy.employee.firstName;

                // Candidate IDs run from 0 in worker order and match their index in
                // solution.Candidates, since i and j advance together.
                candy.ID = i++;

                candy.isStoreRunner = workingGuy.IsStoreRunner;

                candy.contractHrs = workingGuy.ContractHours;
                candy.days = new bool[7] { false, false, false, false, false, false, false };
                candy.revisits = new bool[7] { false, false, false, false, false, false, false };
                candy.fullDays = new bool[7] { false, false, false, false, false, false, false };



                // A worker listed among last week's closers is flagged by employee ID.
                if (parameters.LastWeekClosers != null)
                    if (parameters.LastWeekClosers.Contains(workingGuy.employee.ID))
                    {
                        candy.ClosesOnPreviousSunday = true;
                    }

                solution.Candidates[j] = candy;

                Trace.WriteLine("solution.candidates[" + j + "] = guy of an ID = " + candy.ID + " and " + candy.ClosesOnPreviousSunday + " value of ClosesOnPrev");
                j++;

                dicCandidatesStaff.Add(candy, workingGuy);
            }


            i = 0;
           

            foreach (Weekday day in days)
            {
                Dictionary<GarvoZo.Shift, Generator.Shift> pridatroShift_shift_gensShift = new Dictionary<GarvoZo.Shift, Generator.Shift>();
                
                //create theoretically required shift
                foreach (GarvoZo.Shift pridatroShift in template.GetAllShiftsForColumn(day.ToInt1()))
                {
                    solution.OrphanedShiftsLeft++;

                    Shift innerShift = new Shift();

                    innerShift.deb_name = pridatroShift.ToString() + "/" + Time.NameOfDay(pridatroShift.Day).Substring(0, 3);

                    innerShift.MyOverlaps = new int[0];


                    innerShift.day = day.ToInt0();
                    innerShift.FromTo = pridatroShift.ToShiftStub();
                    // Shift IDs keep counting across days, so each is unique in the whole
                    // solution.
                    innerShift.ID = i++;
                    // Length in quarter hours, e.g. a 7.5-hour shift becomes 30.
                    innerShift.length = (byte)(pridatroShift.Length().GetTotal * 4.0);
                    innerShift.role = pridatroShift.JobPosition;
                    innerShift.IsTaken = false;
                    innerShift.chosen = -1;

                    List<int> candys = new List<int>();
                    // choose candidates for it

                    foreach (Candidate candy in dicCandidatesStaff.Keys)
                        if (dicCandidatesStaff[candy].CanWork(pridatroShift))
                            if (dicCandidatesStaff[candy].HisPosition.Matches(innerShift.role))
                            {
                                // A candidate is eligible only when the employee can work the
                                // template shift and their position matches its role.
                                solution[innerShift.ID, candy.ID] = true;
                                innerShift.candidates_left++;
                                candys.Add(candy.ID);
                            }

                    innerShift.candidates = candys.ToArray();

                    if (innerShift.candidates_left == 0)
                        return -1;

                    pridatroShift_shift_gensShift.Add(pridatroShift, innerShift);
                }


                //build overlaps for every day
                var array = pridatroShift_shift_gensShift.ToArray();
                
                // Overlaps are checked pairwise only among shifts of the same day; each
                // overlapping pair records the other's ID in both directions.
                if (array.Length > 1)
                {
                    for (int a = 0; a < array.Length; a++)
                        for (int b = a + 1; b < array.Length; b++)
                            if (GarvoZo.Shift.doOverlap(new GarvoZo.Shift[]{array[a].Key, array[b].Key}))
                                {
                                    KeyValuePair<GarvoZo.Shift, Shift> x = array[a];
                                    
                                    
                                    Shift xVal = x.Value;

                                    xVal.MyOverlaps = extendIntArray(xVal.MyOverlaps, array[b].Value.ID);
                                    // The updated shift is written back into array so the values
                                    // added to shifts below carry the new overlap list.
                                    x = new KeyValuePair<GarvoZo.Shift, Shift>(array[a].Key, xVal);

                                    array[a] = x;
                                    

                                    KeyValuePair<GarvoZo.Shift, Shift> y = array[b];
                                    Shift yVal = y.Value;

                                    yVal.MyOverlaps= extendIntArray(yVal.MyOverlaps, array[a].Value.ID);
                                    y = new KeyValuePair<GarvoZo.Shift, Shift>(array[b].Key, yVal);

                                    array[b] = y;
                                    
                                }
                }

                foreach (KeyValuePair<GarvoZo.Shift, Shift> p in array)
                    shifts.Add(p.Value);
            }

            // Replaces the placeholder array sized at the start with the shifts built day by day.
            solution.Shifts = shifts.ToArray();
            return 0;
        }

    }
}

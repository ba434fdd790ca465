using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace GarvoZo
{
    /// <summary>
    /// Class for organizing the search for timing discrepancies between a <see cref="Template"/>-shift and
    /// the <see cref="Rota"/>-shift.
    /// </summary>
    public static class DiscrepancyHunter
    {
        #region Helper
        /// <summary>
        /// Splits the given list of shifts into hash-subsets - each subset contains all those shifts
        /// that share the same start and end time.
        /// </summary>            
        internal static Dictionary<int, List<Shift>> SplitByStartEnd(List<Shift> pShifts)
        {
            // Keys come from GetLongHashCode, so shifts whose keys collide share a group even if
            // their times differ.
            Dictionary<int, List<Shift>> _dict = new Dictionary<int, List<Shift>>();

            // split by key
            foreach (Shift _shift in pShifts)
            {
                // key...
                int _longKey = _shift.GetLongHashCode;

                // check, if exists in dict        
                if (_dict.Keys.Contains(_longKey))
                {
                    // Shifts keep their input order within a group, which later fixes the index
                    // each permutation refers to.
                    _dict[_longKey].Add(_shift);
                }
                else
                {
                    _dict.Add(_longKey, new List<Shift>() { _shift });
                }
            }
            return _dict;
        }

        /// <summary>
        /// Marks all odd shifts between two shift-sets as odd.
        /// </summary>        
        internal static void MarkOddAsOdd(List<Shift> pRotaShifts, List<Shift> pTemplateShifts)
        {
            // Only shifts in these lists are touched; earlier MarkedAsOdd values on shifts left
            // out of every group stay as they were.
            MarkOddAsOdd(SplitByStartEnd(pRotaShifts), SplitByStartEnd(pTemplateShifts));
        }

        /// <summary>
        /// Marks all given shifts as non-odd, regardless of their state.
        /// </summary>        
        internal static void MarkAllAsNotOdd(List<Shift> pShifts)
        {
            // shifts exist, so mark them all as not-odd
            foreach (Shift _shift in pShifts)
            {
                // Resets state so a later marking pass starts from a known baseline.
                _shift.MarkedAsOdd = false;
            }
        }

        /// <summary>
        /// Marks all odd shifts between two shift-sets as odd.
        /// </summary>        
        internal static void MarkOddAsOdd(Dictionary<int, List<Shift>> pFirstSet, Dictionary<int, List<Shift>> pSecondSet)
        {
            // break down the shifts into those, that could not be determined yet, whether or not they're odd
            int[] _diffs = pFirstSet.Keys.Where(_hash => !pSecondSet.Keys.Contains(_hash)).ToArray();
            // Keys found only in the second set are template groups with no rota counterpart at
            // all.
            int[] _missing1 = pSecondSet.Keys.Where(_hash => !pFirstSet.Keys.Contains(_hash)).ToArray();
            // Only keys present in both sets need pairing; all others are odd outright.
            int[] _conflicts = pFirstSet.Keys.Where(_hash => pSecondSet.Keys.Contains(_hash)).ToArray();

            // mark shifts completely without match
            foreach (int _hash in _diffs)
            {
                foreach (Shift _shift in pFirstSet[_hash])
                {
                    _shift.MarkedAsOdd = true;
                }
            }

            foreach (int _hash in _missing1)
            {
                foreach (Shift _shift in pSecondSet[_hash])
                {
                    _shift.MarkedAsOdd = true;
                }
            }

            foreach (int _hash in _conflicts)
            {
                // The first set is passed as rota and the second as template, so callers must keep
                // that order.
                TryPermutations(pFirstSet[_hash], pSecondSet[_hash]);
            }
        }

        /// <summary>
        /// Returns true, if the given shifts are of same start and end times
        /// and matching <see cref="Position"/>-values.
        /// </summary>          
        private static bool IsMatch(Shift pFirst, Shift pSecond)
        {
            // Exactly one null means one side has no partner, which counts as a mismatch.
            if (pFirst == null ^ pSecond == null) return false;
            // Two nulls count as a match, although the pairing loop never passes a null first
            // argument.
            if (pFirst == null && pSecond == null) return true;

            // get the 1st shift, that is from rota            
            Shift _rotaShiftA = new Shift[] { pFirst, pSecond }.Where(_shift => _shift.Parent.IsRota).FirstOrDefault();
            // ..and get the 1st shift, that is from our template
            Shift _templateShiftA = new Shift[] { pFirst, pSecond }.Where(_shift => _shift.Parent.IsTemplate).FirstOrDefault();
            // Both shifts from the same side cannot be compared, so this halts under a debugger
            // and otherwise reports a mismatch.
            if (_rotaShiftA == null || _templateShiftA == null)
            {
                Debugger.Break();
                return false;
            }

            // Times already agree through the shared group key, so only the employee's position is
            // compared with the template's job position.
            return _rotaShiftA.GetEmployee.HisPosition.Matches(_templateShiftA.JobPosition);
        }

        /// <summary>
        /// Lists up discrepancies between both given shift-lists under the given further parameters.
        /// Also, if true is given for 4th parameter, those shifts will be marked as differing and as odd.
        /// </summary>
        /// <param name="pFirstList">First set of shifts sharing the same key.</param>
        /// <param name="pSecondList">Second set of shifts sharing the same key.</param>
        /// <param name="pSuggestedPairing">The permutation, that is suggested for pairing.</param>
        /// <param name="pMarkThem">Defines, if the resulting shifts ought to be marked in <see cref="Shift.MarkedAsOdd"/>.</param>
        /// <returns>the amount of discrepancy for the given permutation - 0 means, there's no dispute.</returns>
        private static int TestForDiscrepancies(List<Shift> pFirstList, List<Shift> pSecondList, int[] pSuggestedPairing, bool pMarkThem)
        {
            // loop over main list of shifts
            int _index = -1;
            // Counts mismatched entries of the bigger list; the result never exceeds its count.
            int _odd = 0;

            // On equal counts the first list is treated as the bigger one, and the pairing array
            // is indexed along it.
            List<Shift> _biggerList = pFirstList.Count >= pSecondList.Count ? pFirstList : pSecondList;
            // Uses the opposite comparison, so the two lists never both point to the same list.
            List<Shift> _smallerList = pFirstList.Count < pSecondList.Count ? pFirstList : pSecondList;

            foreach (Shift _mainShift in _biggerList)
            {
                // get index and the proper assigned index
                _index++;
                // The pairing array must hold at least one entry per shift of the bigger list; a
                // negative value means unpaired.
                int _mappedIndex = pSuggestedPairing[_index];
                // null, if no partner is assigned
                Shift _matchingShift = _mappedIndex < 0 ? null : _smallerList[_mappedIndex];

                // check for overlap in regards to employees
                bool _overlap = IsMatch(_mainShift, _matchingShift);

                // no overlap, so count it as odd
                if (!_overlap) _odd++;

                // set, as we wanted to
                if (pMarkThem)
                {
                    // A later pairing overwrites earlier marks, so a shift's flag reflects only
                    // the last pairing that touched it.
                    _mainShift.MarkedAsOdd = !_overlap;
                    if (_matchingShift != null) _matchingShift.MarkedAsOdd = !_overlap;
                }
            }

            // return the amount of odd shifts
            return _odd;
        }

        /// <summary>
        /// Tries the different permutations for this shift-set.
        /// </summary>        
        private static void TryPermutations(List<Shift> pRotaShifts, List<Shift> pTemplateShifts)
        {
            // A null list is treated as empty.
            int _rotaCount = pRotaShifts != null ? pRotaShifts.Count : 0;
            // With 3 rota and 2 template shifts, big is 3 and small is 2.
            int _templateCount = pTemplateShifts != null ? pTemplateShifts.Count : 0;
            // both lists empty, cannot do anything
            if (_rotaCount + _templateCount == 0) return;

            // get biggest count...
            int _big = Math.Max(_rotaCount, _templateCount);
            // .. and the small one        
            int _small = Math.Min(_rotaCount, _templateCount);

            // When the permutation count is judged too large, nothing in this group is marked and
            // earlier flags remain.
            if (Permutator.TooBig(_big, _small)) return;

            // SMALL == 0?
            if (_small == 0)
            {
                // mark all biggest items as odd / not matched
                List<Shift> _relevantShifts = null;
                // Exactly one count is positive here, since both zero returned above.
                if (_rotaCount > 0) _relevantShifts = pRotaShifts;
                if (_templateCount > 0) _relevantShifts = pTemplateShifts;

                // ...and mark them all as odd
                foreach (Shift _shift in _relevantShifts) _shift.MarkedAsOdd = true;
            }
            else
            {
                // generate the permutations - the idea is to find that very permutation, that has the fewest odd shifts
                Permutator.Generate(_big, _small);

                // now check each set of that for how odd it is
                int _mostDifferent = _big + 1;
                // Starting above any possible count makes the first permutation always accepted,
                // so this empty array is never used for marking.
                int[] _mostMatchingIndex = new int[] { };

                // Only strictly fewer mismatches replace the best, so among ties the first
                // permutation listed wins.
                foreach (int[] _permutation in Permutator.PermutationsChart)
                {
                    // testing for discrepancies...
                    int _odd = TestForDiscrepancies(pRotaShifts, pTemplateShifts, _permutation, false);
                    // found set with fewest odd values
                    if (_odd < _mostDifferent)
                    {
                        _mostMatchingIndex = _permutation;
                        _mostDifferent = _odd;
                    }
                    // found a match without any odd values, abort calculation of other permutations
                    if (_odd == 0) break;
                }

                // match with most accurate permutation and mark up those below any doubt as odd
                TestForDiscrepancies(pRotaShifts, pTemplateShifts, _mostMatchingIndex, true);
            }
        }
        #endregion
    }
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;

namespace GarvoZo
{
    [Serializable]
    internal class TopShiftsTracker
    {
        private ListDictionary TopShifts;

        public TopShiftsTracker()
        {
            TopShifts = new ListDictionary();
        }

        /// <summary>Clears the tracker, then adds every shift of the given sheet.</summary>
        public void ImportData(Sheet pRefill)
        {
            TopShifts.Clear();

            foreach (Shift s in pRefill.GetAllShifts)
            {
                Add(s);
            }
        }

        /// <summary>Gets the tracked shifts as a SortedDictionary of Lists with their occurrence counts as keys.</summary>
        public SortedDictionary<Int32, List<ShiftStub>> GetMostPopular
        {
            // Groups the stubs by their count; SortedDictionary orders the keys ascending, so the
            // most frequent shifts come last.
            get
            {
                SortedDictionary<Int32, List<ShiftStub>> ret = new SortedDictionary<int, List<ShiftStub>>();
                //list used for new additions to the dictionary - a key would only be created if it has an associated list!
                List<ShiftStub> ShiftsPerDay;

                foreach (DictionaryEntry pair in TopShifts)
                {
                    // An element of this key already exists:
                    if (ret.Keys.Contains((Int32)pair.Value))
                    {
                        // Add another element to the key's list:
                        ret[(Int32)pair.Value].Add((ShiftStub)pair.Key);
                    }
                    else
                    {
                        // Generate a new list with the first element:
                        ShiftsPerDay = new List<ShiftStub>();
                        ShiftsPerDay.Add((ShiftStub)pair.Key);
                        // Add the key with its list:
                        ret.Add((Int32)pair.Value, ShiftsPerDay);
                    }
                }

                return ret;
            }
        }

        // -----------------------------------------------------------------
        public void Add(Shift pShift)
        {
            AddRemoveShiftForStats(pShift, true);
        }

        public void Remove(Shift pShift)
        {
            AddRemoveShiftForStats(pShift, false);
        }

        /// <summary>
        /// Adding to a missing stub starts its count at 1, and a count of 1 is removed rather than
        /// left at 0. Removing a stub that isn't tracked does nothing.
        /// </summary>
        private void AddRemoveShiftForStats(Shift s, Boolean add)
        {
            ShiftStub sMerged = s.ToShiftStub();

            Boolean SameShiftAlreadyExists = TopShifts.Contains(sMerged);

            // if the shift already exists:
            if (SameShiftAlreadyExists)
            {
                Int32 number = (Int32)TopShifts[sMerged];

                // Add or remove the shift's count:
                // If it has to be added or the counter is > 1:
                if (add | number > 1)
                {
                    TopShifts[sMerged] = (Int32)TopShifts[sMerged] + (add ? 1 : -1);
                }
                // Otherwise remove the shift since it would be 0 afterwards:
                else
                {
                    if (number == 1)
                    {
                        TopShifts.Remove(sMerged);
                    }
                }
            }
            else
            {
                if (add)
                {
                    TopShifts.Add(sMerged, 1);
                }
            }
        }
    }
}

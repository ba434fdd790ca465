/*
 * A container for up to two shifts, where the first slot fills before the second. Count is worked
 * out from which slots are set, and Add uses it to choose the slot. Callers can walk the shifts
 * through the 1-based indexer, ToArray or foreach, and all three follow the same first-then-second
 * order. Sort swaps clones of the two shifts so the earlier one comes first. Clone copies the
 * whole tandem through Cloner.Copy.
 */
using System;
using System.Collections;

namespace GarvoZo
{
    [Serializable]
    public class ShiftTandem : IEnumerable, ICloneable
    {
        private Shift _first;
        private Shift _second;
        
        /// <summary>
        /// A second shift with no first is the invalid state; the second getter throws on it.
        /// </summary>
        private bool _invalid_values { get { return _second != null && _first == null; } }
        
        public Shift first { get { return _first; } }
        public Shift second
        {
            get
            {
                if (_invalid_values) throw new ApplicationException("ShiftTandem._second has value while ShiftTandem._first is null!");
                return _second;
            }
        }
        
        public int Count
        {
            get
            {
                // A set second slot counts as 2 whatever the first holds.
                if (_second != null) return 2;
                return _first == null ? 0 : 1;
            }
        }
        
        /// <summary>
        /// A third Add throws. Adding null fills nothing visible, because Count stays unchanged.
        /// </summary>
        public void Add(Shift s)
        {
            switch (Count)
            {
                case 2: throw new ApplicationException("ShiftTandem.Add - the class is full!");
                case 1: _second = s; break;
                case 0: _first = s; break;
            }
        }

        public void Clear()
        {
            _first = null;
            _second = null;
        }
        
        public Shift[] ToArray()
        {
            if (Count == 0) return new Shift[0];
            Shift[] result = new Shift[Count];
            result[0] = first;
            // The second slot is read only when the tandem holds two shifts.
            if (result.Length > 1) result[1] = second;
            return result;
        }
        
        public void Sort()
        {
            if (Count < 2) return;
            // When the pair is already ordered or equal, nothing changes. Otherwise the first slot
            // gets a copy of the second and the second a copy of the first.
            if (first.CompareTo(second) <= 0) return;
            Shift shift = (Shift)second.Clone();
            _second = (Shift)first.Clone();
            _first = shift;
        }

        public bool MarkedAsOdd
        {
            get
            {
                bool _first_check = first != null && first.MarkedAsOdd;
                bool _second_check = second != null && second.MarkedAsOdd;
                // True when either shift is marked.
                return _first_check | _second_check;
            }
        }
        
        #region Interface implementation
       
        public IEnumerator GetEnumerator()
        {
            return new ShiftTandemEnumerator(this);
        }

        public object Clone()
        {
            return Cloner.Copy(this);
        }
        
        public Shift this[int index]
        {
            get
            {
                // Indexing is 1-based: 1 is first and 2 is second. With one shift, index 2 throws,
                // as do 0 and negative values.
                if (index < 1) throw new IndexOutOfRangeException();
                if (index > Count) throw new IndexOutOfRangeException();
                if (index == 1) return first;
                if (index == 2) return second;
                return null;
            }
        }

        #endregion
        
        /// <summary>
        /// Position 0 is before the start. MoveNext steps up to Count, and Current maps 1 to first
        /// and 2 to second, reading the live tandem on each call.
        /// </summary>
        private class ShiftTandemEnumerator : IEnumerator
        {
            ShiftTandem st;
            int position = 0;

            public ShiftTandemEnumerator(ShiftTandem st)
            {
                this.st = st;
            }
            
            public object Current
            {
                get
                {
                    if (position == 2) return st.second;
                    if (position == 1) return st.first;
                    return null;
                }
            }
            
            public bool MoveNext()
            {
                if (position < st.Count)
                {
                    position++;
                    return true;
                }
                else return false;
            }
            
            public void Reset()
            {
                this.position = 0;
            }
        }
    }
}

/*
 * Wraps a Position so it can be shown, sorted and compared as a role. Display text and explanation
 * come from extension methods on the position. Ordering, equality and hashing all rely on the
 * position alone.
 */
using System;

namespace GarvoZo
{
    [Serializable]
    public class StaffRole : IComparable
    {
        public string PositionName
        {
            get
            {
                return position.ToLongString();
            }
        }
        public string PositionExplanation
        {
            get
            {
                return position.Explanation();
            }
        }

        public Position position { get; private set; }
        public StaffRole(Position parPosition)
        {
            position = parPosition;
        }

        #region IComparable Members

        /// <summary>
        /// Any object that is not a StaffRole sorts as -1; otherwise the other role's position is
        /// compared with this one's, the argument order being the reverse of the usual.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (!(obj is StaffRole)) return -1;
            StaffRole other = obj as StaffRole;
            return other.position.CompareWith(position);
        }

        #endregion

        public override bool Equals(object obj)
        {
            if (!(obj is StaffRole)) return false;
            StaffRole other = obj as StaffRole;
            return other.position.Equals(position);
        }
        public bool Equals(StaffRole other)
        {
            if (ReferenceEquals(null, other)) return false;
            return (ReferenceEquals(this, other) || Equals(other.position, position));
        }
        /// <summary>
        /// Hashing the position keeps equal roles in the same hash bucket, matching both Equals
        /// overloads.
        /// </summary>
        public override int GetHashCode()
        {
            return position.GetHashCode();
        }
    }
}

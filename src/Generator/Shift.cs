using System;
using GarvoZo;
using System.Diagnostics;

namespace Generator
{
    /// <summary>
    /// A shift is a single structure with the fields to be filled in, plus a pointer to a row in the rota
    /// </summary>
    public struct Shift: IComparable<Shift> 
    {
        public string deb_name;
        public int ID;
        public int day;

        /// <summary>
        /// an list of employees to pick from
        /// </summary>
        public int[] candidates;
        /// <summary>
        /// Since the amount of candidates changes to eliminate the "undesirables" and "untrained", we keep track of the number left
        /// </summary>
        public  int candidates_left; 
        /// <summary>
        /// At the end, the employee chosen is kept 
        /// </summary>
        public int chosen;

        /// <summary>
        /// Stating, the employee is done.
        /// </summary>
        public bool IsTaken;

        /// <summary>
        /// Used to handle the provisional taking of the profiles.
        /// This is a pointer within the position row to here.
        /// </summary>
        public int[] MyOverlaps;

        /// <summary>
        /// Bundles together a what time and to what time a shift goes
        /// </summary>
        public ShiftStub FromTo;

        /// <summary>
        /// What is the lenght in hours of this shift?
        /// </summary>
        public byte length;
        public Position role;
        /// <summary>
        /// Is this Shift of a varied role?
        /// </summary>
        public bool isStoreRunners;

        #region Readonly Properties To Avoid Confusion With Constants
        /// <summary>
        /// Property getter to avoid confusion with stuff being 0
        /// </summary>
        public bool NoCandidates { get { return candidates_left == 0; } }
        public bool closing { get { return FromTo.Closing; } }
        public bool fullShift { get { return FromTo.Closing && FromTo.Opening; } }
        #endregion
        public Shift DeepCopy()
        {
            Shift r = new Shift();
            // Both arrays must be set before copying; the debugger is broken into here when either
            // is null.
            if (this.candidates == null) Debugger.Break();
            // Arrays are copied so the copy's candidate and overlap state can change without
            // touching the original; role and FromTo are assigned as they stand.
            r.candidates = Engine.ArrayDeepCopy<int>(candidates);
            r.candidates_left = candidates_left;
            r.chosen = chosen;
            r.day = day;
            r.deb_name = deb_name;
            r.FromTo = FromTo;
            r.ID = ID;
            r.isStoreRunners = isStoreRunners;
            r.length = length;
            if (MyOverlaps == null) Debugger.Break();
            r.MyOverlaps = Engine.ArrayDeepCopy<int>(MyOverlaps);
            r.role = role;

            r.IsTaken = IsTaken;

            return r;
        }
        
        #region IComparable<Shift> Members
        /// <summary>
        /// Untaken shifts sort before taken ones; within each group fewer remaining candidates come
        /// first. Two shifts that are both taken or both untaken compare only by candidates_left.
        /// </summary>
        public int CompareTo(Shift other)
        {
            if (this.IsTaken)
                if (!other.IsTaken)
                    return 1;
            if (other.IsTaken)
                if (!this.IsTaken)
                    return -1;

            return this.candidates_left.CompareTo(other.candidates_left);
        }   
        #endregion
    }
}

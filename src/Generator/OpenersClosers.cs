/*
 * Collects opener and closer IDs and finds an ID that closes the previous set and also opens this
 * one.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Generator
{
    public class OpenersClosers
    {
        public List<Int32> Openers { get; private set; }
        public List<Int32> Closers { get; private set; }


        public OpenersClosers()
        {
            Openers = new List<int>();
            Closers = new List<int>();
        }

        public void AddOpener(Int32 pID)
        {
            Openers.Add(pID);
        }

        public void AddCloser(Int32 pID)
        {
            Closers.Add(pID);
        }


        /// <summary>
        /// Returns the first of pPrevious's closers, in its list order, that is also among this
        /// instance's openers, or -1 if none; e.g. closers [4,7] and openers [7,4] give 4.
        /// </summary>
        public Int32 FindCommon(OpenersClosers pPrevious)
        {
            var lCommon = pPrevious.Closers.Where(guyId => Openers.Contains(guyId));

            if (lCommon.Any())
            {
                return lCommon.First();
            }

            return -1;
        }
    }
}

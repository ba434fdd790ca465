/*
 * Builds, in shared static state, a table of every ordered way to place m distinct items into n
 * lanes. Each row is one arrangement, and each cell holds the index of the item placed in that
 * lane, or -1 when the lane stays empty. Generate checks the sizes and allocates the table through
 * SetNAndM, then works out how many rows each item's placement repeats over. It fills item 0 down
 * the whole table, then item 1, and so on, each time cycling through the lanes still free in the
 * row. TooBig lets callers check the size limit first, and Print traces the last table built.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace GarvoZo
{
    public static class Permutator
    {
        /// <summary>
        /// For each item position, the number of consecutive rows that share one placement of that
        /// item; index 0 has the tallest blocks.
        /// </summary>
        private static Int64[] _howTallColumns;
        private static int _biggerSetSize;
        private static int _smallerSetSize;

        /// <summary>
        /// Replaced on each Generate call; it holds n!/(n-m)! rows, each n cells long.
        /// </summary>
        internal static List<int[]> PermutationsChart { get; private set; }

        /// <summary>
        /// Counts -1 cells from the left and returns the index of the pWhichOne-th, counting from
        /// 1, or -1 when there are fewer free cells; for [0, -1, -1] with 2 it returns 2.
        /// </summary>
        private static int GetFreeLaneFromTheLeft(ICollection<int> pArray, int pWhichOne)
        {
            if (pArray == null)
            {
                throw new ArgumentException();
            }
            if (pArray.Count == 0 || pWhichOne < 1)
            {
                throw new ArgumentException();
            }
            int i = 0;
            int r = 0;
            foreach (int p in pArray)
            {
                if (p == -1)
                {
                    r++;
                    if (r == pWhichOne)
                    {
                        return i;
                    }
                }
                i++;
            }
            return -1;
        }

        /// <summary>
        /// Writes pValue into column pX of pHeight consecutive rows starting at row pY.
        /// </summary>
        private static void DrawColumn(int pX, int pY, int pHeight, int pValue)
        {
            for (int i = 0; i < pHeight; ++i)
            {
                PermutationsChart[pY + i][pX] = pValue;
            }
        }

        /// <summary>
        /// Multiplies every integer from pFrom to pUntil inclusive, so 4 to 6 gives 120; equal
        /// bounds give that single number.
        /// </summary>
        private static Int64 Subfactorial(int pFrom, int pUntil)
        {
            if (pFrom > pUntil)
            {
                throw new ArgumentException();
            }
            Int64 a = 1;
            for (int i = pFrom; i <= pUntil; ++i)
            {
                a *= i;
            }
            return a;
        }

        private static void CreateHowTallColumns()
        {
            _howTallColumns = new Int64[_smallerSetSize];

            _howTallColumns[_smallerSetSize - 1] = 1;

            if (_smallerSetSize >= 2)
            {
                _howTallColumns[_smallerSetSize - 2] = _biggerSetSize - _smallerSetSize + 1;
            }

            // Each height is the number of ways to fill the later positions, so for 3 of 3 the
            // heights are [2, 1, 1] and for 6 of 3 they are [20, 4, 1].
            for (int i = _smallerSetSize - 3; i > -1; --i)
            {
                _howTallColumns[i] = Subfactorial(_biggerSetSize - _smallerSetSize + 1, _biggerSetSize - i - 1);
            }
        }

        /// <summary>
        /// For item i, lane equals n - i, which is how many cells are still -1 in every row at that
        /// point. The choice of free lane steps through 1..lane, one block of rows per step. For 3
        /// of 3, item 0 goes in lane 0 for rows 0-1, lane 1 for rows 2-3 and lane 2 for rows 4-5.
        /// currentY then reaches 6 and the item is done.
        /// </summary>
        internal static void Generate(int pBiggerSet, int pSmallerSet)
        {
            SetNAndM(pBiggerSet, pSmallerSet);

            CreateHowTallColumns();

            int lane = _biggerSetSize + 1;
            for (int i = 0; i < _smallerSetSize; ++i)
            {
                --lane;

                int currentY = 0;
                short currentHeight = Convert.ToInt16(_howTallColumns[i]);

                bool complete = false;
                while (!complete)
                {
                    for (int n = 1; n <= lane; ++n)
                    {
                        DrawColumn(GetFreeLaneFromTheLeft(PermutationsChart[currentY], n), currentY, currentHeight, i);
                        currentY += currentHeight;
                        // The for loop stops once the next block would run past the last row;
                        // otherwise the while loop restarts the lane cycle at 1 for the following
                        // rows.
                        complete = currentY + currentHeight > PermutationsChart.Count;

                        if (complete)
                        {
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shows the table from the most recent Generate, printing empty cells as "-".
        /// </summary>
        internal static void Print()
        {
            foreach (int[] line in PermutationsChart)
            {
                foreach (int i in line)
                {
                    Trace.Write((i >= 0 ? i.ToString() : "-") + " ");
                }
                Trace.Write(Environment.NewLine);
            }
        }

        /// <summary>
        /// Computes n!/(n-m)! as the product (n-m+1)..n, so 6 and 3 give 4*5*6 = 120 rows.
        /// </summary>
        private static Int64 NumberOfPermutations(int pBiggerSetSize, int pSmallerSetSize)
        {
            return Subfactorial(pBiggerSetSize - pSmallerSetSize + 1, pBiggerSetSize);
        }

        /// <summary>
        /// Applies the same limit that SetNAndM enforces with an exception, so a caller can test it
        /// before calling Generate.
        /// </summary>
        internal static bool TooBig(int pBiggerSetSize, int pSmallerSetSize)
        {
            return (NumberOfPermutations(pBiggerSetSize, pSmallerSetSize) > GarvoZo.Settings.Default.MaximumAllowedPermutationsForDiscrepancy);
        }

        /// <summary>
        /// Both checks run before any field changes, so a call that throws leaves the previous
        /// sizes and table untouched.
        /// </summary>
        private static void SetNAndM(int pBiggerSetSize, int pSmallerSetSize)
        {
            if (pSmallerSetSize > pBiggerSetSize || pSmallerSetSize < 0 || pBiggerSetSize < 0)
            {
                Debugger.Break();
                throw new ArgumentException();
            }
            if (NumberOfPermutations(pBiggerSetSize, pSmallerSetSize) >
                GarvoZo.Settings.Default.MaximumAllowedPermutationsForDiscrepancy)
            {
                throw new TooBigSetsPermutatorException();
            }
            // set it
            _biggerSetSize = pBiggerSetSize;
            _smallerSetSize = pSmallerSetSize;

            // make new
            PermutationsChart = new List<int[]>();

            //initialize chart
            Int64 count = NumberOfPermutations(_biggerSetSize, _smallerSetSize);
            // Every cell starts at -1, which GetFreeLaneFromTheLeft reads as a free lane.
            for (int i = 0; i < count; ++i)
            {
                int[] row = new int[_biggerSetSize];
                for (int j = 0; j < _biggerSetSize; ++j)
                {
                    row[j] = -1;
                }
                PermutationsChart.Add(row);
            }
        }
    }
}

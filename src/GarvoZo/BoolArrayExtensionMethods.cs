/*
 * Packs a bool array into an int bit by bit, first element most significant, true as 1.
 */
using System;

namespace GarvoZo
{
    public static class BoolArrayExtensionMethods
    {
        public static int ToBinary(this bool[] pBoolArray)
        {
            Int32 result = 0;
            foreach (bool b in pBoolArray) result = (result << 1) + (b ? 1 : 0);
            return result;
        }
    }
}

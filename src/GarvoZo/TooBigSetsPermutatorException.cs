/*
 * Raised by Permutator when the arrangement count exceeds the configured maximum.
 */
using System;

namespace GarvoZo
{
    public class TooBigSetsPermutatorException : ApplicationException
    {
        public TooBigSetsPermutatorException() : base() { }
    }
}

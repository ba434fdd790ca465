using System;

namespace GarvoZo
{
    /// <summary>
    /// The times of a shift without its day or person; opening and closing stubs leave their
    /// start or end to the day's working hours. Compares by value.
    /// </summary>
    [Serializable]
    public class ShiftStub
    {
        public bool Opening;
        public bool Closing;
        public TimeByQuarters Start;
        public TimeByQuarters End;

        public override string ToString()
        {
            return (Opening ? "open" : Start.ToString()) + " - " + (Closing ? "close" : End.ToString());
        }

        public override bool Equals(object obj)
        {
            ShiftStub other = obj as ShiftStub;
            return other != null && other.Opening == Opening && other.Closing == Closing && other.Start == Start && other.End == End;
        }

        public override int GetHashCode()
        {
            return (Opening ? 1 << 17 : 0) | (Closing ? 1 << 16 : 0) | (Start.Time << 8) | End.Time;
        }
    }
}

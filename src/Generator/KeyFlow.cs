/*
 * Holds an on flag, a previous-week flag, a byte value with its maximum, and seven OpenersClosers
 * entries created in the constructor.
 */
namespace Generator
{
    public class KeyFlow
    {
        public bool On;
        public bool IncludePrevWeek;
        public byte Value;
        public byte Maximum;
        private OpenersClosers[] days;
        public OpenersClosers[] Days { get => days; private set => days = value; }//7 elements
        public KeyFlow()
        {
            Days = new OpenersClosers[7];
            for (int i = 0; i < 7; i++)
            {
                Days[i] = new OpenersClosers();
            }
        }
    }
}

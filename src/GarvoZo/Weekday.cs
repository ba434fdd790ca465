/*
 * Serializable weekdays starting at Monday, so Monday is zero and Sunday six.
 */
namespace GarvoZo
{
    [System.Serializable]
    public enum Weekday
    {
        Monday,
        Tuesday,
        Wednesday,
        Thursday,
        Friday,
        Saturday,
        Sunday
    }
}

/*
 * Serializable set of five holiday kinds; regular is the default zero value.
 */
namespace GarvoZo
{
    [System.Serializable]
    public enum HolidayType
    {
        regular,
        unpaid,
        paternal,
        sick,
        special
    }

}

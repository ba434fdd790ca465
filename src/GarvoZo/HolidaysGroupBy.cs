/*
 * Lists holiday grouping choices: none, by person, time status, month.
 */
namespace GarvoZo
{
    public enum HolidaysGroupBy
    {
        None = 0,
        ByPerson = 1,
        ByTimestatus = 2,
        ByMonth = 3
    }
}

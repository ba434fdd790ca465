/*
 * Lists seven kinds of cell, with Blank as the default zero value.
 */
namespace GarvoZo
{
    public enum CellType
    {
        Blank,
        Dead,
        Employee,
        TotalHours,
        Holiday,
        Shift,
        JobPosition
    }
}

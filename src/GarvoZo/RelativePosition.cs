/*
 * Three ordered values: the one before, this one, the one after.
 */
namespace GarvoZo
{
    public enum RelativePosition
    {
        Previous,
        This,
        Next
    }
}

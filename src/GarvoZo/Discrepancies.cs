/*
 * Three-state result: no discrepancies, some, or not applicable at all.
 */
namespace GarvoZo
{
    public enum Discrepancies
    {
        None,
        Some,
        NotApplicable
    }
}

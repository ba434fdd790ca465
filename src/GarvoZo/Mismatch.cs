/*
 * Three levels of mismatch, from None through SticksOut to OutCompletely.
 */
namespace GarvoZo
{
    public enum Mismatch
    {
        None,
        SticksOut,
        OutCompletely
    }
}

/*
 * Four speed modes, with None as the default zero value.
 */
namespace Generator
{
    public enum SpeedMode
    {
        None,
        Express,
        Fast,
        Slow
    }
}

/*
 * Holds a regular expression for shift text.
 */
namespace GarvoZo
{
    public static class ShiftExtensionMethods
    {
        /// <summary>
        /// Matches text such as "9:30 - 17" or "op-cl": hours 0–23 and minutes 00, 15, 30 or 45.
        /// </summary>
        private const string _shiftReg = @"^[\s]*(([1-9]|[1]\d|[0]\d|2[0-3])|op)[\s]*(:[\s]*(00|15|30|45)[\s]*)?-[\s]*(([1-9]|[1]\d|[0]\d|2[0-3])[\s]*(:[\s]*(00|15|30|45)[\s]*)?|cl)[\s]*$";
    }
}

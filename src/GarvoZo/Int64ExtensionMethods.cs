/*
 * Converts long values into enum values, returning a fallback instead of throwing when the
 * conversion fails.
 */
using System;

namespace GarvoZo
{
    public static class Int64ExtensionMethods
    {
        public static Position ToPosition( this long i )
        {
            Position res = Position.None;
            try { res = ( Position )Enum.ToObject( typeof( Position ), i ); }
            catch { }
            return res;
        }

        /// <summary>
        /// Convert a numerical value to a specified Enum value.
        /// </summary>
        public static TX To<TX>( this long i )
        {
            try
            {
                // Enum.ToObject does not check that the number is a defined member, so undefined
                // values pass through unnamed rather than reaching the catch.
                return ( TX )Enum.ToObject( typeof( TX ), i );
            }
            catch
            {
                return default( TX );
            }
        }
    }
}

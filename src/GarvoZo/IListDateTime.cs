using System.Linq;
using System.Collections.Generic;
using System;

namespace GarvoZo
{
    /// <summary>
    /// Extension methods for <see cref="IList{DateTime}"/>.
    /// </summary>
    public static class IListDateTime
    {
        #region Helper
        /// <summary>
        /// Returns the closest value in a list of datetimes to a given datetime.
        /// </summary>
        public static DateTime Closest(this IList<DateTime> pList, DateTime pSeeked)
        {
            // Distance is the absolute gap, so a date two days before and one two days after count
            // alike.
            var _data = pList.Select(_element => new
            {
                Value = _element,
                Distance = (_element - pSeeked >= TimeSpan.Zero) ? (_element - pSeeked) : (pSeeked - _element)
            });

            // OrderBy is stable, so on a tie the earlier list entry wins; an empty list makes
            // First throw.
            return _data.OrderBy(_difference => _difference.Distance).Select(_difference => _difference.Value).First();
        }
        #endregion
    }
}

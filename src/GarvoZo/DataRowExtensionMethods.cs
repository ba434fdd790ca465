using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace GarvoZo
{
    public static class DataRowExtensionMethods
    {
        /// <summary>
        /// Determines whether the data type of a data row matches the columns of that table.
        /// </summary>
        /// <param name="row">The datarow being compared to the schema designation.</param>
        /// <param name="columns">The DataTable.Columns collection used for the schema compliance test.</param>
        public static bool MatchesScheme( this DataRow row, DataColumnCollection columns )
        {
            if ( row.ItemArray.Length != columns.Count )
                return false;
            int colIndex = 0;
            foreach ( object o in row.ItemArray )
            {
                //allow database null values in the compliance test
                if ( o == DBNull.Value )
                {
                    // The index still has to move forward when a null is accepted, or later values
                    // would be checked against the wrong column.
                    if ( columns[ colIndex++ ].AllowDBNull )
                        continue;
                    else
                        return false;
                }

                if ( o.GetType() != columns[ colIndex++ ].DataType )
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Generate human readable description of a particular circumstance within an organisation's position hierarchy.
        /// </summary>
        /// <param name="row">The circumstance being interrogated.</param>
        /// <param name="role">Whether or not to include a description of the employee's role.</param>
        /// <param name="hours">Whether or not to include a description of the working hours associated with that role.</param>
        /// <param name="holidays">Whether or not to include a description of the holiday allowance associated with that role.</param>
        /// <returns>Human readable sentence describing that particular circumstance.</returns>
        public static string FullDescription( this DataRow row, bool role, bool hours, bool holidays )
        {
            string description = string.Empty;
            DateTime date = ( DateTime )row[2];
            Position position = ((long)row[4]).To<Position>();
            long contractedHours = ( long )row[5];
            long holidayAllowance = ( long )row[6];
            // Append date for which the description pertains
            description += date.ToShortDateString();
            description += ": ";
            // Append position as needed
            if ( ( bool )row[3] )
            {
                if ( role )
                    description += position.ToShortString() + "; ";
                if ( hours )
                    description += contractedHours.ToString() + " hrs; ";
                if ( holidays )
                    description += holidayAllowance.ToString() + " holidays; ";
            }
            else
                description += "terminated";
            // Clear trailing semicolon
            if ( description.Substring( description.Length - 2, 2 ) == "; " )
                description = description.Remove( description.Length - 2, 2 );
            return description;
        }
    }
}

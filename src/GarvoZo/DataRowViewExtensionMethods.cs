using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace GarvoZo
{
    public static class DataRowViewExtensionMethods
    {
        /// <summary>
        /// Turns one holiday row into a list item; columns are read by position, so index 0 is the
        /// id, 1 the employee id, 2 and 3 the start and end, 4 the type, 5 the pending flag and 6
        /// the notes.
        /// </summary>
        public static ListViewItem AsListViewItem( this DataRowView holidays, bool coloured )
        {
            // Create list item
            ListViewItem lvi = new ListViewItem( SQLiteAccess.GetEmployee( ( long )holidays[ 1 ] )[ 1 ].ToString() );
            // Add dates
            DateTime start = ( DateTime )holidays[ 2 ];
            DateTime end = ( DateTime )holidays[ 3 ];
            // The day count includes both ends, so a holiday from the 3rd to the 5th counts as 3
            // days.
            lvi.SubItems.Add( start.ToShortDateString() + " - " + end.ToShortDateString() );
            // Add number of days
            lvi.SubItems.Add( ((end - start).Days + 1).ToString() );
            // Add nature of request
            lvi.SubItems.Add( HolidayTypes.ToStringForDataGridView( ( ( long )holidays[ 4 ] ).To<HolidayType>() ) );
            // Add time status
            List<string> statuses = new List<string>();
            bool s = start <= DateTime.Now;
            // The end day is included, so a holiday ending today counts as finished from tomorrow.
            bool e = end < DateTime.Today;
            // -1 means finished, 0 means in progress and 1 means ahead; this value is also stored
            // in the tag, so grouping by time status depends on it.
            int timeStatus = s ? ( e ? -1 : 0 ) : 1;
            switch( timeStatus )
            {
                case -1:
                    statuses.Add( Properties.Resources.HOLIDAY_TimeStatus_Finished );
                    break;
                case 0:
                    statuses.Add( Properties.Resources.HOLIDAY_TimeStatus_InProgress );
                    break;
                case 1:
                    statuses.Add( Properties.Resources.HOLIDAY_TimeStatus_Ahead );
                    break;
            }
            // Add whether it is pending or confirmed
            if ( ( bool )holidays[ 5 ] ) statuses.Add( Properties.Resources.STATUS_Pending );
            lvi.SubItems.Add( string.Join( ", ", statuses.ToArray() ) );
            // Add notes
            lvi.SubItems.Add( holidays[ 6 ].ToString() );
            // Tag with meta data
            lvi.Tag = new ListViewItemTag { employeeID = (long)holidays[1], month = start.Month, timeStatus = Convert.ToSByte(timeStatus), id = (long)holidays[0] };
            // Grey out pending requests
            lvi.ForeColor = ( ( bool )holidays[ 5 ] && coloured ) ? SystemColors.InactiveCaptionText : SystemColors.ControlText;
            return lvi;
        }
    }
}

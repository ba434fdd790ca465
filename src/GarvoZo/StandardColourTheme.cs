/*
 * Keeps a fixed table of display styles built from the saved colour settings and hands them out by
 * index. Any index that Theme rejects gets the blank style instead.
 */
namespace GarvoZo
{
    public static class StandardColourTheme // Valid colour theme index values span from 0 - 15
    {
        /// <summary>
        /// The array is sized from Theme.maxNumber + 1 and has an initializer, so that size must be
        /// a constant equal to these sixteen entries. Their order defines each index. The settings
        /// are read when this static field is initialised, on first use of the class.
        /// </summary>
        private static Style[] defaultColours = new Style[ Theme.maxNumber + 1 ] {
            new Style( Settings.Default.COLOURBack_Blank, Settings.Default.COLOURForeground_Blank, false ),
            new Style( Settings.Default.COLOURBack_TotalHours, Settings.Default.COLOURForeground_TotalHours, true ),
            new Style( Settings.Default.COLOURBack_Employee, Settings.Default.COLOURForeground_Employee, true ),
            new Style( Settings.Default.COLOURBack_Shift, Settings.Default.COLOURForeground_Shift, true ),
            new Style( Settings.Default.COLOURBack_Holidays, Settings.Default.COLOURForeground_Holidays, true ),
            new Style( Settings.Default.COLOURBack_Request, Settings.Default.COLOURForeground_Request, true ),
            new Style( Settings.Default.COLOURBack_NotEmployed, Settings.Default.COLOURForeground_NotEmployed, true ),
            new Style( Settings.Default.COLOURBack_AnyNotes, Settings.Default.COLOURForeground_AnyNotes, true ),
            new Style( Settings.Default.COLOURBack_Past, Settings.Default.COLOURForeground_Past, null ),
            new Style( Settings.Default.COLOURBack_Today, Settings.Default.COLOURForeground_Today, null ),
            new Style( Settings.Default.COLOURBack_Inventory, Settings.Default.COLOURForeground_Inventory, null ),
            new Style( Settings.Default.COLOURBack_Shut, Settings.Default.COLOURForeground_Shut, null ),
            new Style( Settings.Default.COLOURBack_BankHoliday, Settings.Default.COLOURForeground_BankHoliday, null ),
            new Style( Settings.Default.COLOURBack_RequestViolation, Settings.Default.COLOURForeground_RequestViolation, null ),
            new Style( Settings.Default.COLOURBack_TemplateMismatch, Settings.Default.COLOURForeground_TemplateMismatch, null ),
            new Style( Settings.Default.COLOURBack_WorkingHrsMismatch, Settings.Default.COLOURForeground_WorkingHrsMismatch, null )
        };

        public static Style GetColour( int which )
        {
            // An index that Theme.OutOfRange rejects gets the style at Theme.Blank, so callers
            // never hit an index exception here.
            if( Theme.OutOfRange( which ) )
                return defaultColours[ Theme.Blank ];
            // Indices follow the table order: for example, 3 gives the Shift colours and 9 gives
            // the Today colours.
            return defaultColours[ which ];
        }
    }
}

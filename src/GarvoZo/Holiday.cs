/*
 * Wraps one holiday row so its columns can be read and written as typed properties by position.
 * ToHolidays wraps a batch of rows and sorts them by start date and then end date.
 * DescribeHolidays then fills each display column with a long date range, which ToString shows.
 * ToListViewItem turns one holiday into a list row with the employee name, dates, inclusive day
 * count, type, status and comments. It also attaches a ListViewItemTag so handlers can read the
 * employee, month, status and id back without parsing the text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;

namespace GarvoZo
{
    public class Holiday : IComparable
    {
        internal DataRow row;
        public Holiday(DataRow row)
        {
            this.row = row;
        }
        
        /// <summary>
        /// Yields -1 whenever column 0 holds anything but an Int64, such as DBNull.
        /// </summary>
        public Int64 ID { get { return row[0] is Int64 ? (Int64)row[0] : -1; } set { row[0] = value; } } // db index
        public Int64 empID { get { return (Int64)row[1]; } set { row[1] = value; } } // db foreign key to Employees
        public DateTime startDate { get { return (DateTime)row[2]; } set { row[2] = value; } }
        public DateTime endDate { get { return (DateTime)row[3]; } set { row[3] = value; } }
        public HolidayType type
        {
            // The type is stored as an Int64 code and converted on each read.
            get { return ((Int64)row[4]).To<HolidayType>(); }
            set { row[4] = (Int64)value; }
        }
        public bool pending { get { return (bool)row[5]; } set { row[5] = value ? 1 : 0; } }
        /// <summary>
        /// Columns 6 and 7 read as an empty string when they hold anything but a string, such as
        /// DBNull.
        /// </summary>
        public string comments { get { return (row[6]) is string ? (string)(row[6]) : string.Empty; } set { row[6] = value; } }

        public string displayColumn { get { return (row[7]) is string ? (string)(row[7]) : string.Empty; } set { row[7] = value; } }
        public override string ToString() { return displayColumn; }
            
        public string FullDescription()
        {
            return startDate.ToLongDateString() + " - " + endDate.ToLongDateString();
        }

        public string ToShortString()
        {
            // Four types share the grid label from HolidayTypes. Special holidays show their
            // comments, cut to the configured limit: with a limit of 10, "Wedding abroad" becomes
            // "Wedding ab". Any other type gives an empty string.
            switch (type)
            {
                case HolidayType.regular: 
                case HolidayType.unpaid   : 
                case HolidayType.paternal : 
                case HolidayType.sick     : return HolidayTypes.ToStringForDataGridView(type);
                case HolidayType.special  : return comments.Length > Settings.Default.HOLIDAY_SpeciaHolidayl_LengthLimit ? comments.Substring(0, Settings.Default.HOLIDAY_SpeciaHolidayl_LengthLimit) : comments;
            }
            return string.Empty;
        }

        public static Holiday[] ToHolidays(DataRow[] rows)
        {
            List<Holiday> result = new List<Holiday>();
            foreach (DataRow row in rows) result.Add(new Holiday(row));
            // Sorting goes through CompareTo, so the array is ordered by start date, with ties
            // broken by end date.
            result.Sort();
            return result.ToArray();
        }
        public static void DescribeHolidays(Holiday[] holidays)
        {
            if (holidays == null || holidays.Length == 0) return;
            // Null or empty input is ignored; otherwise each display column is overwritten.
            foreach (Holiday x in holidays) x.displayColumn = x.FullDescription();
        }
        
        
        
        public ListViewItem ToListViewItem(bool coloured)
        {
            ListViewItem result = new ListViewItem(SQLiteAccess.GetEmployeeFullName(empID));
            result.SubItems.Add(startDate.ToShortDateString() + " - " + endDate.ToShortDateString());
            // Both ends count, so a holiday from the 3rd to the 5th shows 3 days.
            result.SubItems.Add(((endDate - startDate).Days + 1).ToString());
            result.SubItems.Add(type.ToShortString());

            List<string> states = new List<string>();
            // The end day is included, so a holiday ending today counts as finished from tomorrow.
            int timeStatus = startDate <= DateTime.Now
                ? (endDate < DateTime.Today ? -1 : 0) 
                :1;
            // The status code is -1 finished, 0 in progress, 1 ahead. "pending" is appended after
            // it, giving for example "ahead, pending".
            if (timeStatus == -1) states.Add("finished");
            if (timeStatus == 0) states.Add("in progress");
            if (timeStatus == 1) states.Add("ahead");
            if (pending) states.Add("pending");
            
            result.SubItems.Add(string.Join(", ", states.ToArray()));
            result.SubItems.Add(comments);

            ListViewItemTag tag = new ListViewItemTag(); 
            // The status fits Convert.ToSByte because it is only ever -1, 0 or 1; month is the
            // start date's month.
            tag.employeeID = empID; tag.month = startDate.Month; tag.timeStatus = Convert.ToSByte(timeStatus); tag.id = ID;
            result.Tag = tag;
            // Pending holidays get the dimmer colour only when the caller asks for colouring.
            result.ForeColor = (pending && coloured) ? System.Drawing.SystemColors.InactiveCaptionText : System.Drawing.SystemColors.ControlText;
            return result;
        }

        public int CompareTo(object obj)
        {
            // An object of another type compares as equal rather than raising an error.
            if (obj.GetType() != this.GetType()) return 0;
            Holiday other = obj as Holiday;
            if (startDate == other.startDate) return endDate.CompareTo(other.endDate);
            return startDate.CompareTo(other.startDate);
        }
    }

}

/*
 * Static helpers that turn stored numbers and database rows into the app's enum values, display
 * strings and list items. Position values are treated as bit patterns. Bit 0b10 marks an off-prod
 * variant, and OnProd, OffProd and ToLongString detect it and strip it before naming the remaining
 * role. The holiday and contract helpers read DataRow fields by fixed column index, so they depend
 * on the column order of the rows passed in. DescribeAllContracts and DescribeAllHolidays write
 * their results back into those same rows, while MatchesScheme and IsEmployee only compare row
 * values against expected types.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace GarvoZo
{
    public static class ExtensionMethods
    {
        /// <summary>
        /// Checks whether any of the keys are true and returns true if any is.
        /// </summary>
        public static bool Any(this KeyValuePair<bool[], DataRow[]> statuses)
        {
            // Key and Value are parallel arrays; for an empty Key this loop does nothing and the
            // result is false.
            foreach (bool b in statuses.Key)
                if (b)
                    return true;
            return false;
        }
        /// <summary>
        /// Gets the first datarow which is on.
        /// </summary>
        public static DataRow FirstLitUp(this KeyValuePair<bool[], DataRow[]> statuses)
        {
            // Index i of Key flags the row at Value[i], so with Key {false, true, true} the row at
            // index 1 is returned, and null when no flag is set; Value must reach at least as far
            // as the first true flag.
            for (int i = 0; i < statuses.Key.Length; i++)
                if (statuses.Key[i])
                    return statuses.Value[i];
            return null;
        }

        /// <summary>
        /// Enum.ToObject accepts numbers that have no named member, so the catch only covers
        /// failures it throws, and in that case the result stays None.
        /// </summary>
        public static Position ToPosition(long i)
        {
            Position p = Position.None;
            try
            {
                p = (Position)Enum.ToObject(typeof(Position), i);
            }
            catch { }
            return p;
        }
        /// <summary>
        /// Converts a number into the corresponding value of the enum T, or its default value if that fails.
        /// </summary>
        public static T To<T>(long i)
        {
            // When T is not an enum type Enum.ToObject throws and default(T) is returned, which
            // for an enum is its zero value.
            try
            {
                return (T)Enum.ToObject(typeof(T), i);
            }
            catch
            {
                return default(T);
            }
        }
        /// <summary>
        /// Shut and Inventory are separate bits, so a status can carry both; each test checks only
        /// its own bit.
        /// </summary>
        public static bool IsShut(this SpecialDayStatus status)
        {
            return (status & SpecialDayStatus.Shut) != 0;
        }
        public static bool IsInventory(this SpecialDayStatus status)
        {
            return (status & SpecialDayStatus.Inventory) != 0;
        }
        /// <summary>
        /// The receiver p is not read; the result depends only on integer, falling back to None
        /// when Enum.ToObject throws.
        /// </summary>
        public static Position FromInt(this Position p, long integer)
        {
            Position pos = Position.None;
            try
            {
                pos =  (Position)Enum.ToObject(typeof(Position), integer);
            }
            catch { }
            return pos;
        }
        /// <summary>
        /// Bit 0b10 marks an off-prod position; when it is set, subtracting 2 clears exactly that
        /// bit, so a value of 10 (0b1010) becomes 8, and a value without the bit is returned
        /// unchanged.
        /// </summary>
        public static Position OnProd(this Position p)
        {
            if (((byte)p & 0b10) == 0)
            {
                return p;
            }
            else return ((byte)p - 2L).To<Position>();
        }
        /// <summary>
        /// True when the off-prod bit 0b10 is set, whatever the other bits are.
        /// </summary>
        public static bool OffProd(this Position p)
        {
            if (((byte)p & 0b10) > 0)
            {
                return true;
            }
            else return false;
        }
        [Obsolete]
        public static string ToShortString(this HolidayType h)
        {
            // Holiday types not listed map to an empty string.
            switch(h)
            {
                case HolidayType.regular:
                    return "Holiday";
                case HolidayType.unpaid:
                    return "Unpaid holiday";
                case HolidayType.paternal:
                    return "Parental leave";
                case HolidayType.sick:
                    return "Sick";
                case HolidayType.special:
                    return "Special leave";
                default: return string.Empty;
            }
        }
        /// <summary>
        /// Single roles map to short codes, and a role combined with Trainee gets an " op" suffix;
        /// the listed multi-role combinations and any other value fall through to an empty string.
        /// </summary>
        public static String ToShortString(this Position p)
        {
            switch(p)
            {
                case Position.None:
                    return "-";
                case Position.External:
                    return "EX";
                case Position.Trainee:
                    return "op";
                case Position.StoreAssistant:
                    return "SA";
                case Position.StoreDeputy:
                    return "SD";
                case Position.AssistantManager:
                    return "AM";
                case Position.StoreManager:
                    return "SM";
                //Off-prod positions:
                case (Position.Trainee | Position.External):
                    return "EX op";
                case (Position.Trainee | Position.StoreAssistant):
                    return "SA op";
                case (Position.Trainee | Position.StoreDeputy):
                    return "SD op";
                case (Position.Trainee | Position.AssistantManager):
                    return "AM op";
                case (Position.Trainee | Position.StoreManager):
                    return "SM op";
                //Other than ONE of (StoreAssistant, StoreDeputy, AssistantManager, StoreManager) should not be used!
                //If multiple of these are in use, the position will be none of them.
                case (Position.External | Position.StoreAssistant):
                case (Position.External | Position.Trainee | Position.StoreAssistant):
                case (Position.External | Position.StoreDeputy):
                case (Position.External | Position.Trainee | Position.StoreDeputy):
                case (Position.StoreAssistant | Position.StoreDeputy):
                case (Position.External | Position.StoreAssistant | Position.StoreDeputy):
                case (Position.Trainee | Position.StoreAssistant | Position.StoreDeputy):
                case (Position.External | Position.Trainee | Position.StoreAssistant | Position.StoreDeputy):
                case (Position.External | Position.AssistantManager):
                case (Position.External | Position.StoreManager):
                default:
                    return string.Empty;
            }
        }
        /// <summary>
        /// The composite values from PositionExtensionMethods are compared before the off-prod bit
        /// test, so an exact match on one of them takes its group name even if that bit is set.
        /// </summary>
        public static String ToLongString(this Position p)
        {
            if (p == Position.Trainee)
            {
                return Properties.Resources.POSITION_Trainee;
            }
            else if (p == PositionExtensionMethods.Anyone)
            {
                return Properties.Resources.POSITION_Anyone;
            }
            else if (p == PositionExtensionMethods.Assistant)
            {
                return Properties.Resources.POSITION_Assistant;
            }
            else if (p == PositionExtensionMethods.Manager)
            {
                return Properties.Resources.POSITION_Manager;
            }
            else if (p == PositionExtensionMethods.StoreRunner)
            {
                return Properties.Resources.POSITION_StoreRunner;
            }
            else if (((byte)p & 0b10) != 0)//checks off-prodded
            {
                //convert it to useful values
                long leftover = ((byte)p - 2L);
                // leftover has bit 0b10 cleared, so the recursive call names the base role and the
                // off-prod suffix from the resources is appended to it.
                Position proper = leftover.To<Position>();
                return proper.ToLongString() + Properties.Resources.POSITION_OffProd;
            }
            else
            switch (p)
            {
                case Position.External:
                    return Properties.Resources.POSITION_External;
                case Position.StoreAssistant:
                    return Properties.Resources.POSITION_StoreAssistant;
                case Position.StoreDeputy:
                    return Properties.Resources.POSITION_StoreDeputy;
                case Position.AssistantManager:
                    return Properties.Resources.POSITION_AssistantManager;
                case Position.StoreManager:
                    return Properties.Resources.POSITION_StoreManager;
                // Values with no single-role name, such as combinations of roles, yield an empty
                // string.
                default:
                    return string.Empty;
            }
        }
        /// <summary>
        /// Named groups are checked first, then External and Trainee; any other value is described
        /// by the wildcard resource with each "#" replaced by ToLongString, which is empty for
        /// unnamed combinations.
        /// </summary>
        public static String Explanation(this Position pPosition)
        {
            if (pPosition == PositionExtensionMethods.StoreRunner)
            {
                return Properties.Resources.POSITION_DEFINED_StoreRunner;
            }
            else if (pPosition == PositionExtensionMethods.Manager)
            {
                return Properties.Resources.POSITION_DEFINED_Manager;
            }
            else if (pPosition == PositionExtensionMethods.Anyone)
            {
                return Properties.Resources.POSITION_DEFINED_Anyone;
            }
            else if (pPosition == PositionExtensionMethods.Assistant)
            {
                return Properties.Resources.POSITION_DEFINED_Assistant;
            }
            switch (pPosition)
            {
                case Position.External:
                    return Properties.Resources.POSITION_DEFINED_External;
                case Position.Trainee:
                    return Properties.Resources.POSITION_DEFINED_Trainee;
                default:
                    return Properties.Resources.POSITION_DEFINED_AnyWildcard.Replace(@"#", pPosition.ToLongString());
            }
        }
        /// <summary>
        /// Performs the most regularly needed Conversion of a holiday's data into a representative ListViewItem
        /// </summary>
        public static ListViewItem HolidayAsListViewItem(this DataRowView holidays, bool coloured)
        {
            // Row columns are read by index: 0 holiday id, 1 employee id, 2 start, 3 end, 4
            // holiday type, 5 pending flag, 6 description. The name is field 1 of the row returned
            // by SQLiteAccess.GetEmployee.
            ListViewItem h = new ListViewItem(SQLiteAccess.GetEmployee((long)holidays[1])[1].ToString());//Name
            DateTime start = (DateTime)holidays[2];
            DateTime end = (DateTime)holidays[3];
            h.SubItems.Add(start.ToShortDateString() + " - " + end.ToShortDateString());//Subitem [0] -> Range
            // Duration counts both end days: a start on day 1 and an end on day 3 gives 2 + 1 = 3.
            h.SubItems.Add(((end - start).Days + 1).ToString());//Subitem [1] -> total Duration of holiday
            h.SubItems.Add(((long)holidays[4]).To<HolidayType>().ToShortString());//Subitem [2] -> Formatted & colour coded status:
            List<string> status = new List<string>();
            // time is -1 when the holiday ended before today, 0 when it has started and not yet
            // ended, and 1 when it starts later; start is compared with the current time and end
            // with today's date, so a holiday ending today still counts as in progress.
            int time = (start <= DateTime.Now) ? (end < DateTime.Today ? -1 : 0) : 1;
            if (time == -1)
            {
                status.Add("finished");
            }
            if (time == 0)
            {
                status.Add("in progress");
            }
            if (time == 1)
            {
                status.Add("ahead");
            }
            // Pending is appended after the time status, giving text such as "ahead, pending".
            if ((bool)holidays[5])
            {
                status.Add("pending");
            }
            //Set the status of the holiday as a string in the table:
            h.SubItems.Add(String.Join(", ", status.ToArray()));//Subitem [3]
            //Subitem [4] -> description
            h.SubItems.Add(holidays[6].ToString());
            //Give it all the relevant information in a tag for quick access:
            ListViewItemTag tag = new ListViewItemTag();
            // The tag stores both ids, the start month and the time status; time is only -1, 0 or
            // 1, so it fits in an sbyte.
            tag.employeeID = (long)holidays[1];
            tag.month = start.Month;
            tag.timeStatus = Convert.ToSByte(time);
            tag.id = (long)holidays[0];
            h.Tag = tag;
            //Change its colour to gray if it is pending:
            h.ForeColor = ((bool)holidays[5] && coloured) ? SystemColors.InactiveCaptionText : SystemColors.ControlText;
            return h;
        }
        /// <summary>
        /// Each value must match its column by exact runtime type, so a value of any type other
        /// than DataType fails, and DBNull passes only where the column allows nulls. The length
        /// check runs first so column indexing stays in range.
        /// </summary>
        public static bool MatchesScheme(DataRow row, DataColumnCollection columns)
        {
            if (row.ItemArray.Length != columns.Count)
                return false;
            else
            {
                // ColumnIndex advances in both branches, which keeps it aligned with the current
                // item.
                int ColumnIndex = 0;
                foreach (object o in row.ItemArray)
                {
                    if (o == DBNull.Value)
                    {
                        if (!columns[ColumnIndex++].AllowDBNull)
                            return false;
                    }
                    else if (o.GetType() != columns[ColumnIndex++].DataType)
                        return false;
                }
                return true;
            }
        }
        /// <summary>
        /// Reads column 2 as the start date, 3 as the active flag and 4 to 6 as position, hours and
        /// holidays, and describes an inactive row only as terminated. With all flags set, an
        /// active row yields text like "date: SA; 40 hrs; 25 holidays" once the trailing separator
        /// is removed.
        /// </summary>
        public static string FullDescription(DataRow row, bool role, bool hours, bool holidays)
        {
            string data = string.Empty;
            DateTime start = (DateTime)row[2];
            Position position = ((long)row[4]).To<Position>();
            long cHrs = (long)row[5];
            long cHds = (long)row[6];
            data += start.ToShortDateString();
            data += ": ";
            if ((bool)row[3])
            {
                if (role)
                    data +=                    position.ToShortString()        + "; ";
                if (hours)
                    data +=                    cHrs.ToString()                 + " hrs; ";
                if (holidays)
                    data +=                    cHds.ToString()                 + " holidays; ";
            }
            else
                data += "terminated";
            //Actually leave the string without the "; " at the end:
            if (data.Substring(data.Length - 2, 2) == "; ")
                data = data.Remove(data.Length - 2, 2);
            // When no flag is set for an active row the text ends with ": ", which the
            // trailing-separator check leaves in place.
            return data;
        }
        /// <summary>
        /// Descriptions depend on row order. The first row gets every field, and each later row
        /// lists only the position, hours or holidays values that differ from the row before it,
        /// written to column 8. Equals compares the boxed values, so equal longs count as
        /// unchanged.
        /// </summary>
        public static void DescribeAllContracts(this OrderedEnumerableRowCollection<DataRow> drc)
        {
            int index = 0;
            DataRow prev = null;
            foreach (DataRow row in drc)
            {
                bool role, hours, holidays;
                if (index++ == 0)
                    row[8] = row.FullDescription(true, true, true);
                else
                {
                    //Check if Position, WorkingHours, Holidays changed:
                    role = !Equals(row[4], prev[4]);
                    hours = !Equals(row[5], prev[5]);
                    holidays = !Equals(row[6], prev[6]);
                    //Fill in the description column:
                    row[8] = row.FullDescription(role, hours, holidays);
                }
                // prev is updated only after the row is described, so the next row compares
                // against this one.
                prev = row;
            }
        }
        /// <summary>
        /// Writes the start-to-end range from columns 2 and 3 into column 7 of each row.
        /// </summary>
        public static void DescribeAllHolidays(this EnumerableRowCollection<DataRow> drh)
        {
            foreach (DataRow row in drh)
            {
                DateTime s = (DateTime)row[2];
                DateTime e = (DateTime)row[3];
                row[7] = s.ToShortDateString() + " - " + e.ToShortDateString();
            }
        }
        /// <summary>
        /// The count is taken before the loop, so the list grows by its original length: 3 entries
        /// become 6, the last 3 all equal to colour, and an empty list stays empty.
        /// </summary>
        public static void AddAsManyAsCount(this List<Style> list, Style colour)
        {
            int count = list.Count;
            for (int i = 0; i < count; i++)
                list.Add(colour);
        }
        /// <summary>
        /// Requires exactly 15 fields. Field 0 must be a non-null long, and fields 1 to 11 may be
        /// DBNull or else must be strings, except 5 and 9, which must be bool.
        /// </summary>
        public static bool IsEmployee(this DataRow row)
        {
            if (row.ItemArray.Length != 15)
                return false;
            else
            {
                if (row.ItemArray[0].GetType() != typeof(long))
                    return false;
                if (row.ItemArray[1] != DBNull.Value)
                    if (row.ItemArray[1].GetType() != typeof(string))
                        return false;
                if (row.ItemArray[2] != DBNull.Value)
                    if (row.ItemArray[2].GetType() != typeof(string))
                        return false;
                if (row.ItemArray[3] != DBNull.Value)
                    if (row.ItemArray[3].GetType() != typeof(string))
                        return false;
                if (row.ItemArray[4] != DBNull.Value)
                    if (row.ItemArray[4].GetType() != typeof(string))
                        return false;
                if (row.ItemArray[5] != DBNull.Value)
                    if (row.ItemArray[5].GetType() != typeof(bool))
                        return false;
                if (row.ItemArray[6] != DBNull.Value)
                    if (row.ItemArray[6].GetType() != typeof(string))
                        return false;
                if (row.ItemArray[7] != DBNull.Value)
                    if (row.ItemArray[7].GetType() != typeof(string))
                        return false;
                if (row.ItemArray[8] != DBNull.Value)
                    if (row.ItemArray[8].GetType() != typeof(string))
                        return false;
                if (row.ItemArray[9] != DBNull.Value)
                    if (row.ItemArray[9].GetType() != typeof(bool))
                        return false;
                if (row.ItemArray[10] != DBNull.Value)
                    if (row.ItemArray[10].GetType() != typeof(string))
                        return false;
                if (row.ItemArray[11] != DBNull.Value)
                    if (row.ItemArray[11].GetType() != typeof(string))
                        return false;
                return true;
            }
        }
    }
}

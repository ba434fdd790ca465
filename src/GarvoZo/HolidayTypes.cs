using GarvoZo.Properties;
using System.Collections.Generic;
using System.Linq;

namespace GarvoZo
{
    public static class HolidayTypes
    {
        public static int totalDaysAllowance(int workingDaysAllowance)
        {
            // Adds two weekend days for each full block of five working days, e.g. 12 gives 12 +
            // 2*2 = 16 and 4 gives 4, because integer division drops a partial week.
            return workingDaysAllowance + ((workingDaysAllowance / 5) * 2);
        }


        /// <summary>
        /// Datatable that allows editing of holidays uses custom-type textboxes. 
        /// This type is used for combobox column. Selected values in each cell of holidays table are translated to string in this method.
        /// </summary>
        /// <returns></returns>
        public static string ToStringForDataGridView(this HolidayType _ht)
        {
            // Any value without a case here shows as an empty cell rather than raising an error.
            switch (_ht)
            {
                case HolidayType.paternal: return Resources.HOLIDAY_TYPE_paternal;
                case HolidayType.regular: return Resources.HOLIDAY_TYPE_regular;
                case HolidayType.sick: return Resources.HOLIDAY_TYPE_Sick;
                case HolidayType.special: return Resources.HOLIDAY_TYPE_special;
                case HolidayType.unpaid: return Resources.HOLIDAY_TYPE_unpaid;
                default: break;
            }
            return string.Empty;
        }

        /// <summary>
        /// Data source for Holiday Types comboboxes. KeyValuePair from types and int values.
        /// </summary>
        public static List<KeyValuePair<string, int>> HolidayTypesDataSource
        {
            get
            {
                // Lists every HolidayType in declaration order as a label paired with its int
                // value, so the int can be cast back to the enum.
                return System.Enum.GetValues(typeof(HolidayType))
                .Cast<HolidayType>()
                .Select(item => new KeyValuePair<string, int>(item.ToShortString(), (int)item))
                .ToList();
            }
        }
    }
}

/*
 * Predicates over a single cell, each combining the sheet it sits on (rota or template), its cell
 * type and its own flags; the class keeps no state.
 */
namespace GarvoZo
{
    /// <summary>
    /// Tells which entries of the right-click menu apply to a cell.
    /// </summary>
    internal class Qualifier
    {
        static bool IsRota(Cell pCell) { return pCell.GetParentMode == SheetType.Rota; }

        public bool QEditable(Cell pCell) { return pCell.IsEditable; }
        public bool QRotaAndEditable(Cell pCell) { return IsRota(pCell) && pCell.IsEditable; }
        public bool QSick(Cell pCell)
        {
            // The && order means the holiday record is fetched only for holiday cells on a rota,
            // and only the first status ID is read.
            return IsRota(pCell) && pCell.MyCellType == CellType.Holiday &&
                new Holiday(SQLiteAccess.GetHolidays(pCell.GetStatusID[0])).type == HolidayType.sick;
        }
        public bool QRotaAndShift(Cell pCell) { return IsRota(pCell) && pCell.MyCellType == CellType.Shift; }
        public bool QShift(Cell pCell) { return pCell.MyCellType == CellType.Shift; }
        /// <summary>
        /// Total-hours cells are ruled out before the row is scanned for shifts.
        /// </summary>
        public bool QAnyShiftsInRow(Cell pCell) { return pCell.MyCellType != CellType.TotalHours && pCell.HasAnyShiftsInItsRow(); }
        public bool QTemplate(Cell pCell) { return pCell.GetParentMode == SheetType.Template; }
        public bool QHoliday(Cell pCell) { return pCell.MyCellType == CellType.Holiday; }
        public bool QRequest(Cell pCell) { return pCell.HasAnyRequests; }
        public bool QEmployee(Cell pCell) { return IsRota(pCell) && pCell.MyCellType != CellType.TotalHours; }
    }
}

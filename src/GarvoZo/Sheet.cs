/*
 * Keeps a weekly grid as a list of rows: each row's column 0 identifies the row by tag, and
 * columns 1 to 7 hold one weekday's shifts each. Adding or removing shifts goes through the sheet,
 * so the TopShiftsTracker, the cell and the Modified flag change together. Rows are found by
 * matching their first cell against an employee id, a Guid or a RowTag. Column clearing and cell
 * activation cast the sheet to Rota or Template and hand the work to that type.
 */
using System;
using System.Collections.Generic;
using static System.Linq.Enumerable;

namespace GarvoZo
{
    [Serializable]
    public class Sheet : IModifiable
    {

        /// <summary>
        /// One identifying column plus seven day columns; day columns are reached through ToInt1,
        /// so they run from 1 to 7.
        /// </summary>
        public const int cols = 8;
        
        /// <summary>
        /// Each entry is one row of cols cells; a row's position is its list index, and its first
        /// cell carries the row's tag and identity.
        /// </summary>
        internal List<Cell[]> Cells;

        // Data stored for performance improvements
        [NonSerialized]
        internal TopShiftsTracker Tracker;

        // Change Tracking
        [NonSerialized]
        private Boolean _OnModifiedChangedSuppressed = false;
        [NonSerialized]
        private Boolean _Modified = false;
        public delegate void OnModifiedChangedEventHandler(Boolean pNewValue);
        [field: NonSerialized]
        public event OnModifiedChangedEventHandler OnModifiedChanged;
        internal void SuppressModifiedChanged() { _OnModifiedChangedSuppressed = true; }
        internal void ResumeModifiedChanged() { _OnModifiedChangedSuppressed = false; }
        public Boolean Modified
        {
            get { return _Modified; }
            // While suppressed, writes are dropped entirely, so the flag keeps its old value
            // rather than just staying silent. Otherwise the event fires only on a real change,
            // e.g. setting true twice raises it once.
            set { if (_OnModifiedChangedSuppressed || value == _Modified) return; _Modified = value; if (OnModifiedChanged != null) OnModifiedChanged(value); }
        }

        


        // State Assessment
        internal SheetType Mode;
        /// <summary>
        /// Walks every shift in every row, including column 0.
        /// </summary>
        internal Boolean AnyOddShifts => GetAllShifts.Where((Shift shift) => shift.MarkedAsOdd).Any();
        internal Boolean IsTemplate => this is Template;

        internal Boolean IsRota => this is Rota;


        #region Data Changed Event

        public delegate void OnDataChangedEventHandler(RowTag[] rowtags, Weekday[] days);
        [field: NonSerialized]
        public virtual event OnDataChangedEventHandler OnDataChanged;

        /// <summary>
        /// Tracker is excluded from serialization, so it is rebuilt here from the shifts currently
        /// on the sheet rather than kept in step by hand.
        /// </summary>
        internal void ResetTracker()
        {
            this.Tracker = new TopShiftsTracker();
            this.Tracker.ImportData(this);
        }

        /// <summary>
        /// The two checks are independent; a sheet that is neither Rota nor Template activates
        /// nothing.
        /// </summary>
        internal void ActivateCellStyles()
        {
            if (IsRota)
            {
                foreach (Cell cell in (this as Rota).GetAllCells) cell.ActivateAndUpdate();
            }

            if (IsTemplate)
            {
                foreach (Cell cell in (this as Template).GetAllCells) cell.ActivateAndUpdate();
            }
        }

        #endregion

        #region Constructors

        public Sheet()
        {
            Cells = new List<Cell[]>();
            Tracker = new TopShiftsTracker();
            ResumeModifiedChanged();
        }

        #endregion

        #region Properties

        public Int32 rows
        {
            get { return Cells == null ? 0 : Cells.Count; }
        }

        public IEnumerable<Cell[]> GetAllRows
        {
            get
            {
                for (int row = 0; row < rows; row++) yield return Cells[row];
            }
        }

        public IEnumerable<Shift> GetAllShifts
        {
            get
            {
                foreach (Cell[] row in GetAllRows)
                {
                    foreach (Cell cell in row)
                    {
                        foreach (Shift shift in cell.Shifts.ToArray()) yield return shift;
                    }
                }
            }
        }

        public static List<Shift> GetAllShiftsForRow(Cell[] row)
        {
            var result = new List<Shift>();
            // Column 0 is skipped, so the row must have at least eight cells.
            for (Int32 col = 1; col <= 7; col++) result.AddRange(row[col].Shifts.ToArray());
            return result;
        }

        public List<Shift> GetAllShiftsForColumn(int col)
        {
            var result = new List<Shift>();
            // col is not range-checked; passing 0 reads the identifying cells too.
            foreach (Cell[] row in GetAllRows) result.AddRange(row[col].Shifts.ToArray());
            return result;
        }

        public List<Shift> GetShiftsForRowTaggedWith(RowTag tag)
        {
            // The tag must match a row; an unmatched tag yields a null row for GetAllShiftsForRow.
            var row = this[tag];
            return GetAllShiftsForRow(row);
        }

        public void ClearAllShifts()
        {
            // Dumps all shifts on the entire sheet
            foreach (Cell[] row in GetAllRows)
            {
                foreach (Cell cell in row)
                {
                    cell.ClearShifts();
                }
            }
        }

        public RowTag[] GetAllTags => this.Cells.Select(_row => _row[0].Tag).ToArray();

        public SumOfHours[] TotalHours()
        {
            // Slots 0 to 6 are per weekday by ToInt0 and slot 7 is the week total; a shift whose
            // day maps to 2 adds its total length to slot 2's OnProductivity and its full length
            // to slot 7.
            SumOfHours[] total = new SumOfHours[7 + 1];
            if (rows == 0) return total;
            foreach (Cell[] row in GetAllRows)
            {
                foreach (Shift shift in GetAllShiftsForRow(row))
                {
                    total[shift.Day.ToInt0()].OnProductivity += shift.Length().GetTotal;
                    total[7] += shift.Length();
                }
            }
            return total;
        }

        #endregion

        #region Manipulate

        public static Cell[] SpawnNewRow(SheetType mode, Sheet parent, RowTag tag)
        {
            // The mode argument plays no part in building the row.
            var result = new Cell[cols];
            for (Int32 i = 0; i < Sheet.cols; i++)
            {
                // Each cell is created with its column index i, and updated
                // straight away so its display is initialised.
                result[i] = new Cell(parent, i, tag);
                // Each cell receives the same tag and its own column index, then is updated once
                // so its display starts initialised.
                result[i].Update();
            }
            return result;
        }

        public void AddRow(Cell[] row)
        {
            Cells.Add(row);
        }

        #endregion

        #region Event Handling

        public delegate void OnCellChangedEventHandler(Cell pCell);
        [field: NonSerialized]
        public event OnCellChangedEventHandler OnCellValueChanged;
        [field: NonSerialized]
        public event OnCellChangedEventHandler OnCellStyleChanged;

        public void TriggerOnCellValueChangedEvent(Cell pCell)
        {
            if (OnCellValueChanged != null) OnCellValueChanged(pCell);
        }

        public void TriggerOnCellStyleChangedEvent(Cell pCell)
        {
            if (OnCellStyleChanged != null) OnCellStyleChanged(pCell);
        }

        #endregion

        #region Shift Management

        /// <summary>
        /// Each shift is stamped with the day and with either the employee id (int64 tag) or the
        /// role of the matching guid row's first cell, then stored via addShift. Only the target
        /// cell is refreshed, and only when refreshAndClick is set.
        /// </summary>
        internal virtual void addShifts(ShiftTandem shifts, Weekday day, RowTag rowtag, Boolean refreshAndClick)
        {
            foreach (Shift shift in shifts)
            {
                shift.Day = day;
                switch (rowtag.MyType)
                {
                    case RowTagType.int64: shift.EmployeeID = rowtag.Int64Value; break;
                    case RowTagType.guid: shift.JobPosition = this[rowtag.GuidValue][0].RoleValue; break;
                }
                addShift(day, rowtag, shift);
            }

            Cell cell = this[rowtag][day.ToInt1()];
            if (refreshAndClick)
            {
                cell.Update();
                Sounds.Play(SoundType.StampOrDrop);
            }
        }

        protected void addShift(Weekday day, RowTag rowtag, Shift pShift)
        {
            Cell[] row = this[rowtag];
            Cell cell = row[day.ToInt1()];
            // A non-editable cell drops the shift without tracking or parenting it and leaves
            // Modified unchanged, though its day and owner fields have already been set.
            if (!cell.IsEditable) return;
            pShift.Parent = this;
            // Tracker and cell are updated together so the tracker always mirrors what the cells
            // hold.
            Tracker.Add(pShift);
            cell.AddShift(pShift);
            Modified = true;
        }

        protected void removeShifts(Cell cell)
        {
            // Only Shift cells are cleared; any other cell type is left alone and the sheet is not
            // marked modified.
            if (cell.MyCellType != CellType.Shift) return;
            // Shifts leave the tracker before the cell is emptied, since afterwards there would be
            // nothing left to enumerate.
            foreach (Shift shift in cell.Shifts) Tracker.Remove(shift);
            Modified = true;
            cell.ClearShifts();
            cell.Notes = String.Empty;
        }

        internal virtual void RefreshAfterDragDrop(RowTag[] pTags, Weekday[] pDays)
        {
            // Passes the affected tags and days on to subscribers so they can redraw those rows
            // and columns.
            OnDataChanged(pTags, pDays);
        }

        internal void ClearColumn(Weekday day)
        {
            // Mode picks the path: a rota clears every row for the day and then reports the column
            // change once, while a template clears rows without that notification.
            if (Mode == SheetType.Rota)
            {
                List<RowTag> rowTags = new List<RowTag>();
                foreach (Cell[] row in GetAllRows)
                {
                    rowTags.Add(row[0].Tag);
                    (this as Rota).RemoveShifts(day, row[0].Tag, false);
                }
                (this as Rota).ColumnDataChanged(day);
            }
            else
            {
                foreach (Cell[] row in GetAllRows)
                {
                    (this as Template).RemoveShifts(day, row[0].Tag, false);
                }
            }
        }

        internal void RefreshColumn(Weekday day)
        {
            // Refreshes only the given day's column, one cell per row.
            foreach (Cell[] row in GetAllRows) row[day.ToInt1()].Update();
        }

        #endregion

        #region Process

        public delegate Boolean OnLeavingModifiedEntityEventHandler();
        [field: NonSerialized]
        public event OnLeavingModifiedEntityEventHandler OnLeavingModifiedEntity;

        /// <summary>
        /// Leaving is allowed when nothing changed or nobody listens; otherwise the handler's
        /// answer decides.
        /// </summary>
        public Boolean OKLeaving()
        {
            if (Modified == false) return true;
            if (OnLeavingModifiedEntity != null) return OnLeavingModifiedEntity();
            return true;
        }

        #endregion

        #region Indexers

        /// <summary>
        /// Arguments are column then row, the reverse of how Cells stores them.
        /// </summary>
        public Cell this[Int32 col, Int32 row] => Cells[row][col];

        public Cell this[Weekday day, Int64 empID] { get { Int32 col = day.ToInt1(); Cell[] row = this[empID]; return row[col]; } }

        public Cell this[Weekday day, Guid uid] { get { Int32 col = day.ToInt1(); Cell[] row = this[uid]; return row[col]; } }

        public Cell[] this[RowTag tag]
        {
            get
            {
                switch (tag.MyType)
                {
                    case RowTagType.int64: return this[tag.Int64Value];
                    case RowTagType.guid: return this[tag.GuidValue];
                    // Any other tag type finds no row.
                    default: return null;
                }
            }
        }

        /// <summary>
        /// SingleOrDefault returns null when no row matches and throws if two rows share the same
        /// id.
        /// </summary>
        public Cell[] this[Int64 empID] => Cells.Where(row => row[0].EmployeeID == empID).SingleOrDefault();

        public Cell[] this[Guid guid] => Cells.Where(row => row[0].GetIdentifier == guid).SingleOrDefault();


        #endregion
    }
}

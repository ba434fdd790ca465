using System;
using System.Collections.Generic;
using System.Linq;

namespace GarvoZo {
    /// <summary>
    /// Cell in a Sheet (Rota or Template)
    /// </summary>
    [Serializable]
    public class Cell {
        /// <summary>
        /// Value shown and applied to the cell
        /// </summary>
        [NonSerialized]
        string _value;
        /// <summary>
        /// Value shown and applied to the cell
        /// </summary>
        public string Value {
            // The backing field is not serialized, so this is null after deserialization until
            // UpdateValue runs again.
            get { return _value; }
            set {
                _value = value;
                // Every assignment raises the parent's value-changed event, so the parent must not
                // be null here.
                GetParent.TriggerOnCellValueChangedEvent(this);
            }
        }
        /// <summary>
        /// Job position applied to the shifts of this cell
        /// </summary>
        Position _roleValue;
        /// <summary>
        /// Job position applied to the shifts of this cell
        /// </summary>
        public Position RoleValue {
            get { return _roleValue; }
            set {
                _roleValue = value;
                // Each shift of the cell takes the new position. The loop runs over a snapshot of
                // the shifts.
                foreach (Shift shift in Shifts.ToArray()) {
                    shift.JobPosition = value;
                }
            }
        }
        /// <summary>
        /// Position of the column of this cell in the parent sheet
        /// </summary>
        int _column;
        /// <summary>
        /// Tag of this cell (See RowTag class)
        /// </summary>
        public RowTag Tag;
        /// <summary>
        /// Status that is represented by the contents of this cell
        /// </summary>
        long[] _statusID;
        /// <summary>
        /// Cell Type of this cell (see CellType enum class)
        /// </summary>
        public CellType MyCellType;
        /// <summary>
        /// Notes attached to this cell
        /// </summary>
        public string Notes;
        /// <summary>
        /// Updates the value to reflect the value in the model
        /// </summary>
        void UpdateValue() {
            // Total-hours cells keep whatever value was set on them.
            if (MyCellType == CellType.TotalHours) { return; }
            string text = string.Empty;

            EmployeeInRota me = null;
            // Only a rota has employees, so me stays null in template mode.
            if (GetParentMode == SheetType.Rota) {
                me = GetMyEmployee;
            }
            bool shift = false;
            if (_column == 0) {//employee
                switch (GetParentMode) {
                    case SheetType.Rota:
                        text = me.ToString();
                        MyCellType = CellType.Employee;
                        break;
                    case SheetType.Template:
                        MyCellType = CellType.JobPosition;
                        break;
                }
            }
            else {
                if (HasAnyShifts) {
                    MyCellType = CellType.Shift;
                    shift = true;
                    text = Shift.ToString(Shifts, GetParentMode == SheetType.Template);
                }
                else MyCellType = CellType.Blank;//blank by default
            }
            // Day arrays are indexed from 0 while day columns start at 1, so every lookup uses
            // _column - 1.
            if (GetParentMode == SheetType.Rota && _column > 0) {//requests, holidays and deadness
                if (me.RequestStatuses.Key[_column - 1]) {
                    _statusID = me.RequestStatuses.Value[_column - 1].Select(_id => _id.ID).ToArray();
                    text = Shift.ToString(Shifts, GetParentMode == SheetType.Template);
                }
                // The holiday check comes after the requests, so a holiday replaces the request
                // IDs in _statusID and the request text. ToStringForMainForm reads the holiday ID
                // back from _statusID[0].
                if (me.HolidayStatuses.Key[_column - 1]) {
                    MyCellType = CellType.Holiday;
                    text = me.HolidayStatuses.Value[_column - 1].ToShortString();
                    _statusID = new[] { me.HolidayStatuses.Value[_column - 1].ID };
                }
                // This runs after the holiday check, so a day with no contract, or with an unhired
                // contract, becomes Dead even if it also has a holiday.
                if (me.ContractStatuses.Value[_column - 1] == null || !me.ContractStatuses.Value[_column - 1].Hired)
                    MyCellType = CellType.Dead;
                if (MyCellType == CellType.Dead)
                    text = string.Empty;
                // Shifts are dropped when the day turned into a holiday or dead day. ClearShifts
                // calls Update, which re-enters UpdateValue; the nested pass ends because the cell
                // no longer has shifts, and then this outer pass goes on to set Value.
                if (shift && MyCellType != CellType.Shift)
                    ClearShifts();
            }
            // HasAnyRequests is false for cells that are not editable, so holidays, dead days and
            // shut days never list requests.
            if (HasAnyRequests) {
                foreach (Request request in GetMyRequests)
                    text = string.Concat(text, Environment.NewLine, request);
            }
            if (HasAnyNotes) { text = text + Environment.NewLine + "*" + Notes; }
            // The text is cut to N-7 characters and 6 are appended, so the result has N-1
            // characters. For example, with N=40 a 50-character text becomes 33 + 6 = 39. N below
            // 7 makes Substring throw.
            if (text.Length > Settings.Default.CELL_TrimContentsAt) { text = text.Substring(0, Settings.Default.CELL_TrimContentsAt - 7) + " [...]"; }
            Value = text;
        }
        /// <summary>
        /// Position of the column of this cell in a sheet
        /// </summary>
        public int GetColumn { get { return _column; } }
        internal void ActivateAndUpdate() {
            CellStyle = new CachedStyle();
            Update();
        }
        /// <summary>
        /// Identifier of this cell's tag
        /// </summary>
        public Guid GetIdentifier { get { return Tag.GuidValue; } }
        /// <summary>
        /// Status(es) represented by this cell (requests or holiday)
        /// </summary>
        public long[] GetStatusID { get { return _statusID; } }
        /// <summary>
        /// SpecialDayStatus of this cell
        /// </summary>
        SpecialDayStatus GetMyStatus {
            get {
                // With no parent there is no day status. Without this check, GetParentMode would
                // throw.
                if (GetParent == null) {
                    return SpecialDayStatus.None;
                }
                if (GetParentMode == SheetType.Template || GetColumn == 0) {
                    return SpecialDayStatus.None;
                }
                return GetParentAsRota.DayStatuses[GetColumn - 1];
            }
        }
        /// <summary>
        /// Date of this cell's column; returns the default date if the parent is a template
        /// </summary>
        internal DateTime GetMyDate {
            get {
                // A template has no dates, so this logs the call, signals the debugger and returns
                // default(DateTime).
                if (GetParentMode == SheetType.Template) { Program.LogError("cell:GetMyDate called even though mode is template", null); System.Diagnostics.Debugger.Break(); return default(DateTime); }
                DateTime monday = GetParentAsRota.Monday;
                // Column 1 is Monday, so column 3 gives Monday plus 2 days, a Wednesday.
                monday = monday.AddDays(_column - 1);
                return monday.Date;
            }
        }
        /// <summary>
        /// True if this cell has notes
        /// </summary>
        public bool HasAnyNotes { get { return !string.IsNullOrEmpty(Notes); } }
        /// <summary>
        /// True if the cell is editable
        /// </summary>
        public bool IsEditable {
            get {
                if (GetParentMode == SheetType.Rota) {
                    // In a rota, a shut day is never editable, whatever the cell type.
                    if (GetMyStatus.IsShut()) return false;
                }
                switch (MyCellType) {
                    case CellType.Blank:
                    case CellType.Shift:
                        return true;
                    default:
                        return false;
                }
            }
        }
        /// <summary>
        /// Initialize a cell
        /// </summary>
        /// <param name="pParent">Parent sheet</param>
        /// <param name="pColumn">Column of cell</param>
        private Cell(Sheet pParent, int pColumn) {
            _parent = pParent;
            _column = pColumn;
            Shifts = new ShiftTandem();
        }
        #region Render
        /// <summary>
        /// Initialize a cell with a row tag
        /// </summary>
        /// <param name="pParent">Parent sheet</param>
        /// <param name="pColumn">Column of cell</param>
        /// <param name="pTag">Tag for cell</param>
        public Cell(Sheet pParent, int pColumn, RowTag pTag)
            : this(pParent, pColumn) {
            Tag = pTag;
        }
        #endregion
        public override string ToString() {
            return Value;
        }
        /// <summary>
        /// ToString() followed by the notes of this cell
        /// </summary>
        public string ToStringWithNotes() {
            // The newline and "* " are added even when Notes is empty.
            return ToString() + Environment.NewLine + "* " + Notes;
        }
        #region Stuff for ToStringForMainForm
        /// <summary>
        /// ToString() for a cell to be shown on main forms's list of cells
        /// </summary>
        public string ToStringForMainForm() {
            string str = string.Empty;

            if (IsEditable) {
                if (GetParentMode == SheetType.Rota)
                    str += GetMyEmployee.employee.firstName + ", ";
                str += Time.ShortNameOfDay(GetColumn + 1) + " ";
                // Only the first two shifts are listed.
                if (Shifts.Count > 0) { str += Shifts.first.ToStringAbsolute(); }
                if (Shifts.Count > 1) { str += "; " + Shifts.second.ToStringAbsolute(); }
            }
            if (MyCellType == CellType.Holiday) {
                str += Time.ShortNameOfDay(GetColumn + 1) + " ";
                str += new Holiday(SQLiteAccess.GetHolidays(GetStatusID[0])).type.ToStringForDataGridView();
            }
            return str;
        }
        #endregion
        /// <summary>
        /// Update the value and/or style of this cell
        /// </summary>
        public void Update(bool pStyle, bool pTypeAndValue) {
            if (pTypeAndValue) { UpdateValue(); }
            if (pStyle) {
                if (CellStyle == null)
                    CellStyle = new CachedStyle();
                CellStyle = ComputeStyle();
            }
        }
        /// <summary>
        /// Update the value and style of this cell
        /// </summary>
        public void Update() {
            Update(true, true);
        }
        public long EmployeeID { get { return Tag.Int64Value; } }
        public EmployeeInRota GetMyEmployee {
            get {
                // This is null when the parent is not a rota.
                return GetParentAsRota == null ? null : GetParentAsRota.Employees.GetEmployee(EmployeeID);
            }
        }
        public Request[] GetMyRequests {
            get {
                // Only valid for a rota cell in a day column, meaning column 1 or higher.
                return GetMyEmployee.RequestStatuses.Value[_column - 1].ToArray();
            }
        }
        public bool HasAnyRequests {
            get {
                if (GetParentMode == SheetType.Template) { return false; }
                if (!IsEditable) { return false; }
                EmployeeInRota me = GetMyEmployee;
                return me != null && me.RequestStatuses.Key[_column - 1];
            }
        }

        #region Style
        [NonSerialized]
        CachedStyle _CellStyle;
        public CachedStyle CellStyle {
            get {
                return _CellStyle;
            }
            set {
                _CellStyle = value;
                // Every assignment raises the parent's style-changed event, including the
                // placeholder set in ActivateAndUpdate.
                GetParent.TriggerOnCellStyleChangedEvent(this);
            }
        }
        CachedStyle ComputeStyle() {
            CachedStyle computedStyle = new CachedStyle();
            List<Style> stylesToApply = new List<Style>();
            int styleIndex = Theme.Blank;
            // Employee, total-hours and job-position cells skip the day-status, date and
            // back-colour handling below.
            bool baseStyleDefined = false;
            switch (MyCellType) {
                case CellType.Blank:
                    styleIndex = HasAnyNotes ? Theme.AnyNotes : Theme.Blank;
                    break;
                case CellType.Dead:
                    styleIndex = Theme.NotEmployed;
                    break;
                case CellType.Employee:
                    baseStyleDefined = true;
                    styleIndex = Theme.Employee;
                    break;
                case CellType.TotalHours:
                    baseStyleDefined = true;
                    styleIndex = Theme.TotalHours;
                    break;
                case CellType.Holiday:
                    styleIndex = Theme.Holidays;
                    break;
                case CellType.Shift:
                    styleIndex = HasAnyNotes ? Theme.AnyNotes : Theme.Shift;
                    break;
                case CellType.JobPosition:
                    baseStyleDefined = true;
                    styleIndex = Theme.Shift;
                    break;
            }
            stylesToApply.Add(Program.CurrentTheme.GetColour(styleIndex));
            // A non-editable cell keeps its base style, so the notes style is layered on top
            // instead.
            if ((!IsEditable) && HasAnyNotes) {
                stylesToApply.Add(Program.CurrentTheme.GetColour(Theme.AnyNotes));
            }
            if (!baseStyleDefined) {
                if (GetParentMode == SheetType.Rota) {
                    SpecialDayStatus status = GetMyStatus;
                    if (status.IsShut()) {
                        // On a shut day every earlier layer is discarded. Only the Shut style
                        // remains, plus Inventory if the day is also an inventory day.
                        stylesToApply.Clear();
                        stylesToApply.Add(Program.CurrentTheme.GetColour(Theme.Shut));
                    }
                    if (status.IsInventory()) {
                        stylesToApply.Add(Program.CurrentTheme.GetColour(Theme.Inventory));
                    }
                }
                // For an editable cell with more than one layer, the back colour of the first
                // layer is removed. The edit goes through a copy that is written back, so it takes
                // effect even when Style is a value type.
                if (stylesToApply.Count > 1 && IsEditable) {
                    Style temporal = stylesToApply[0];
                    temporal.backColour = null;
                    stylesToApply[0] = temporal;
                }
                if (GetParent.Mode == SheetType.Rota) {
                    // These two checks exclude each other, so a cell is shaded either as past or
                    // as today, never both. The comparison uses the local date.
                    if (GetMyDate < DateTime.Now.Date) {
                        stylesToApply.AddAsManyAsCount(Program.CurrentTheme.GetColour(Theme.Past));
                    }
                    if (GetMyDate == DateTime.Now.Date) {
                        stylesToApply.AddAsManyAsCount(Program.CurrentTheme.GetColour(Theme.Today));
                    }
                }
            }
            if (MyCellType == CellType.Shift) {
                WorkingHoursSpan workingHours = GetParentWorkingHours;
                Mismatch shiftMismatch = Shift.WhatMismatch(Shifts.ToArray(), workingHours);
                if (shiftMismatch != Mismatch.None) {
                    stylesToApply.AddAsManyAsCount(Program.CurrentTheme.GetColour(Theme.WorkingHrsMismatch));
                }
                if (Shifts.MarkedAsOdd) {
                    stylesToApply.AddAsManyAsCount(Program.CurrentTheme.GetColour(Theme.TemplateMismatch));
                }
            }
            if (HasAnyRequests) {
                WorkingHoursSpan workingHours = GetParentWorkingHours;
                Request[] requestArray = GetMyRequests;
                // A request that collides with the shifts gets the RequestViolation style; any
                // other request gets the Request style.
                if (requestArray.CollideWith(Shifts.ToArray(), true))
                    stylesToApply.AddAsManyAsCount(Program.CurrentTheme.GetColour(Theme.RequestViolation));
                else
                    stylesToApply.Add(Program.CurrentTheme.GetColour(Theme.Request));
            }
            Style usableStyle = Theme.MixColours(stylesToApply.ToArray());
            bool bold = false;
            // The mixed style is bold if any layer is explicitly bold. A null bold counts as not
            // bold.
            foreach (Style style in stylesToApply) {
                if (style.bold == true)
                    bold = true;
            }
            usableStyle.bold = bold;
            // If the mix leaves a back colour or fore colour unset, .Value throws
            // InvalidOperationException.
            computedStyle.Backcolor = usableStyle.backColour.Value;
            computedStyle.Forecolor = usableStyle.foreColour.Value;
            computedStyle.Bold = usableStyle.bold.Value;
            return computedStyle;
        }
        #endregion
        #region ShiftStuff
        /// <summary>
        /// Shifts of the cell
        /// </summary>
        public ShiftTandem Shifts;
        /// <summary>
        /// Clear shifts of the cell
        /// </summary>
        public void ClearShifts() {
            Shifts.Clear();
            // AddShift and ClearShifts both recompute the value and the style immediately.
            Update();
        }
        /// <summary>
        /// Add Shift to this cell
        /// </summary>
        /// <param name="pShift"></param>
        public void AddShift(Shift pShift) {
            Shifts.Add(pShift);
            Update();
        }
        /// <summary>
        /// When the shifts mark changes, this cell updates itself
        /// </summary>
        void OnMarkedAsOddChanged() { Update(); }
        /// <summary>
        /// True if this cell has any shift
        /// </summary>
        public bool HasAnyShifts { get { return Shifts.Count > 0; } }
        public bool HasAnyShiftsInItsRow() {
            // A row is found by its first cell's tag. SingleOrDefault throws if more than one row
            // matches.
            Cell[] row = GetParent.GetAllRows.Where(_r => _r[0].Tag == Tag).SingleOrDefault();
            // When no row matches, this breaks into the debugger and reports that the row has no
            // shifts.
            if (row == null) { System.Diagnostics.Debugger.Break(); return false; }
            foreach (Cell cell in row) { if (cell.HasAnyShifts) { return true; } }
            return false;
        }
        /// <summary>
        /// Parent sheet
        /// </summary>
        [NonSerialized]
        Sheet _parent;
        public Sheet GetParent { get { return _parent; } }
        /// <summary>
        /// Sheet type of the parent sheet
        /// </summary>
        public SheetType GetParentMode { get { return GetParent.Mode; } }
        /// <summary>
        /// Parent sheet as a Template
        /// </summary>
        public Template GetParentAsTemplate {
            get {
                if (GetParentMode != SheetType.Template) { System.Diagnostics.Debugger.Break(); }
                return GetParent as Template;
            }
        }
        /// <summary>
        /// Parent sheet as a Rota
        /// </summary>
        public Rota GetParentAsRota {
            get {
                if (GetParentMode != SheetType.Rota) { System.Diagnostics.Debugger.Break(); }
                return GetParent as Rota;
            }
        }
        /// <summary>
        /// Set cell parent; Use only after serialization
        /// </summary>
        /// <param name="pRefill"></param>
        protected internal void SetParent(Sheet pRefill) {
            // _parent is not serialized and is null after deserialization. It must be set before
            // Value, CellStyle or GetParentMode are used, because all three go through the parent.
            _parent = pRefill;
        }
        /// <summary>
        /// Model working hours of the day of this shift
        /// </summary>
        WorkingHoursSpan GetParentWorkingHours {
            get {
                if (GetParentMode == SheetType.Template) {
                    // Only day columns can call this; column 0 would index -1 and throw.
                    return GetParentAsTemplate.WorkingHours[_column - 1];
                }
                return GetParentAsRota.GetWorkingHours[_column - 1];
            }
        }
        #endregion
    }
}

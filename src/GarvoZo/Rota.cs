/*
 * Models one week's schedule as a grid of cells, with one row per employee and a bottom row of
 * hour totals, and exposes display strings and events for data binding. The template constructor
 * calls ActivateEmpty, which creates the Staff, day statuses, working hours and bottom bar, then
 * Refresh syncs the rows with the current staff. FillHolidayLists sorts absent employees into four
 * lists from SQLiteAccess, and RecomputeWhoOnHolidaysField turns them into the WhoOnHolidays text.
 * Edits to shifts and day statuses set Modified and raise OnDataChanged, OnDayStatusesUpdated or
 * OnViolatingRequest for the UI to redraw. DeepCopy rebuilds a rota and then repoints the copied
 * shifts and cells to it.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.ComponentModel;
using System.Collections.Generic;
using System.Diagnostics;

namespace GarvoZo
{
    /* Rota - a week;
     * It is based on a list of Cells
     * representing individual grid boxes,
     * which can then be individually lined up per the Employee.
    */
    [Serializable()]
    [DebuggerDisplay("{bndDays} - events {(OnDataChanged!=null)?\"attached\":\"not attached\"}")]
    public class Rota : Sheet, System.ComponentModel.INotifyPropertyChanged, IDeepCopyable<Rota>
    {
        /// <summary>
        /// Holidays spanning the whole week
        /// </summary>
        internal List<long> OnHolidaysALLWEEK;
        /// <summary>
        /// Holidays returning during the week
        /// </summary>
        internal List<long> OnHolidaysRETURNING;
        /// <summary>
        /// Holidays ending during the week
        /// </summary>
        internal List<long> OnHolidaysLEAVING;
        /// <summary>
        /// Holidays in between
        /// </summary>
        internal List<long> OnHolidaysPARTLY;

        /// <summary>
        /// Backing field for TotalHoursString. Unlike _bndWhoOnHolidays it is serialized, so the
        /// last computed total survives saving.
        /// </summary>
        string _bndTotalHours;

        /// <summary>
        /// Not serialized, so after loading, WhoOnHolidays is null until
        /// RecomputeWhoOnHolidaysField runs again.
        /// </summary>
        [NonSerialized]
        string _bndWhoOnHolidays;
        /// <summary>
        /// Every other date is derived from this one: Sunday is Monday plus six days, and the week
        /// number also comes from Monday.
        /// </summary>
        public readonly DateTime Monday;
        /// <summary>
        /// Not serialized; Activate or DeepCopy must create a new Staff before Refresh,
        /// RefreshEmployeeRow or the contract totals can use it.
        /// </summary>
        [NonSerialized]
        public Staff Employees;
        [NonSerialized]
        internal Generator.Report Report;
        /// <summary>
        /// The field: target puts NonSerialized on the event's backing delegate, so subscribers are
        /// not written out with the rota.
        /// </summary>
        [field: NonSerialized]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public void RecomputeTotalHoursField()
        {
            if (IsEmpty) { TotalHoursString = string.Empty; }
            else
            {
                // Index 7 lies past the seven day slots that UpdateBottomBar reads with ToInt0,
                // and is used here as the week figure. For example, 38 on-productivity and 4
                // off-productivity hours give "38 (+4 " plus the short label plus ")"; with 0
                // off-productivity hours the text is just "38".
                var total = TotalHours()[7];
                TotalHoursString = total.OnProductivity + (total.OffProductivity > 0 ? " (+" + total.OffProductivity + " " + Properties.Resources.POSITION_SHORT_OffProd + ")" : string.Empty);
            }
        }

        /// <summary>
        /// Generates the WhoOnHolidays property based on OnHolidaysLists.
        /// </summary>
        public void RecomputeWhoOnHolidaysField()
        {
            // Groups are added in a fixed order: returning, all week, leaving, partly away. Empty
            // lists are skipped, so if nobody is away the result is an empty string.
            List<string> bits = new List<string>();

            if (OnHolidaysRETURNING.Count > 0)
            { bits.Add(GetFirstNames(OnHolidaysRETURNING.ToArray()) + Properties.Resources.VACATIONIST_Returning); }
            if (OnHolidaysALLWEEK.Count > 0)
            { bits.Add(GetFirstNames(OnHolidaysALLWEEK.ToArray()) + Properties.Resources.VACATIONIST_AllWeek); }
            if (OnHolidaysLEAVING.Count > 0)
            { bits.Add(GetFirstNames(OnHolidaysLEAVING.ToArray()) + Properties.Resources.VACATIONIST_Leaving); }
            if (OnHolidaysPARTLY.Count > 0)
            { bits.Add(GetFirstNames(OnHolidaysPARTLY.ToArray()) + Properties.Resources.VACATIONIST_PartlyAway); }
            WhoOnHolidays = string.Join("; ", bits.ToArray());
        }

        /// <summary>
        /// Replaces all four lists with new ones. The constructors and DeepCopy call this before
        /// any other holiday method, because the clear, fill and remove methods assume the lists
        /// exist.
        /// </summary>
        internal void InitializeHolidaysLists()
        {
            OnHolidaysALLWEEK = new List<long>();
            OnHolidaysLEAVING = new List<long>();
            OnHolidaysPARTLY = new List<long>();
            OnHolidaysRETURNING = new List<long>();
        }

        internal void ClearHolidayLists()
        {
            OnHolidaysALLWEEK.Clear();
            OnHolidaysLEAVING.Clear();
            OnHolidaysPARTLY.Clear();
            OnHolidaysRETURNING.Clear();
        }

        /// <summary>
        /// Sorts the employees away this week by when: away all week, returning during it (away on
        /// Monday), leaving during it (away on Sunday), or away only on days in between.
        /// </summary>
        internal void FillHolidayLists()
        {
            // Clearing first means calling this again does not add the same ID twice.
            ClearHolidayLists();
            foreach (long id in SQLiteAccess.GetEmployeeIDs(-1))
            {
                // Going by how it is read here, entries 0 to 6 are Monday to Sunday and entry 7
                // says whether the employee is away at all this week.
                bool[] away = SQLiteAccess.GetHolidaysForWeek(id, Monday, true).Key;
                if (!away[7]) continue;
                // The checks run in order, so the first match wins. Away Monday to Sunday goes to
                // ALLWEEK. Away on Monday goes to RETURNING, even if also away on Sunday. Away on
                // Sunday only at the ends goes to LEAVING. Anything else, such as Wednesday only,
                // goes to PARTLY.
                if (away.Take(7).All(_day => _day)) OnHolidaysALLWEEK.Add(id);
                else if (away[0]) OnHolidaysRETURNING.Add(id);
                else if (away[6]) OnHolidaysLEAVING.Add(id);
                else OnHolidaysPARTLY.Add(id);
            }
            RecomputeWhoOnHolidaysField();
        }

        /// <summary>
        /// Removes the ID from whichever lists hold it. List.Remove drops only the first
        /// occurrence, and the WhoOnHolidays text is not recomputed here.
        /// </summary>
        internal void RemoveFromHolidayLists(long pWhom)
        {
            foreach (var list in new[] { OnHolidaysALLWEEK, OnHolidaysLEAVING, OnHolidaysPARTLY, OnHolidaysRETURNING }
                    .Where(_list => _list.Contains(pWhom)))
            { list.Remove(pWhom); }
        }

        /// <summary>
        /// Based on a list of IDs, string.Joins the corresponding first names together.
        /// </summary>
        /// <param name="pIDs"></param>
        /// <returns></returns>
        string GetFirstNames(long[] pIDs)
        {
            // Names are fetched one database call per ID and then sorted alphabetically. The
            // trailing " - " separates them from the resource suffix appended by the caller, for
            // example "Al, Bo - ".
            List<string> lis = new List<string>();

            foreach (var ID in pIDs)
            {
                lis.Add(SQLiteAccess.GetEmployeeFirstName(ID));
            }
            // Only hit for an empty array; RecomputeWhoOnHolidaysField never passes one, because
            // it checks Count first.
            if (lis.Count == 0) return string.Empty;
            lis.Sort();
            return string.Join(", ", lis.ToArray()) + " - ";
        }

        //Bindable medleys
        public string bndWhichWeek { get { return Monday.WeekOfYear().ToString(); } }
        /// <summary>
        /// Uses ToString, so it shows the Monday-to-Sunday date span.
        /// </summary>
        public string bndDays { get { return this.ToString(); } }
        public string bndTemplateName { get { return TemplateName ?? string.Empty; } }
        public string bndAction { get { return ProperAction.GetString(); } }
        public string TotalHoursString
        {
            get { return _bndTotalHours; }
            set
            {
                // Raises PropertyChanged only when the text actually changes, so bound controls
                // are not refreshed needlessly.
                if (value != _bndTotalHours)
                {
                    _bndTotalHours = value;
                    TriggerPropertyChanged("TotalHoursString");
                }
            }
        }

        public string WhoOnHolidays
        {
            get { return _bndWhoOnHolidays; }
            set
            {
                // Same change-only notification as TotalHoursString.
                if (value != _bndWhoOnHolidays)
                {
                    _bndWhoOnHolidays = value;
                    TriggerPropertyChanged("WhoOnHolidays");
                }
            }
        }

        public override string ToString()
        {
            return Monday.ToFormattedDateSpan(Sunday);
        }

        public void TriggerPropertyChanged(string pPropertyName)
        {
            // With no subscribers, nothing happens.
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(pPropertyName));
        }
        bool _empty;
        private bool Empty
        {
            get { return _empty; }
            set
            {
                // bndAction depends on IsEmpty through ProperAction, so the binding is told to
                // re-read it whenever emptiness is set.
                _empty = value;
                TriggerPropertyChanged("bndAction");
            }
        }

        public bool IsEmpty { get { return Empty; } }

        internal RotaAction ProperAction
        {
            get
            {
                // Evaluated on every read, so a change in the logged user's rights for this week
                // shows up the next time the binding reads bndAction.
                bool admitted = Program.Logged.CanEditRota(Monday);
                // Empty and editable gives Create, empty and not editable gives None, filled and
                // editable gives Edit, and filled and not editable gives View.
                return IsEmpty ? (admitted ? RotaAction.Create : RotaAction.None) : (admitted ? RotaAction.Edit : RotaAction.View);
            }
        }

        public DateTime Sunday { get { return Monday.AddDays(6); } }

        public int WhichWeek { get { return Monday.WeekOfYear(); } }

        /// <summary>
        /// Compares dates only, so on the Sunday itself the week has not yet passed.
        /// </summary>
        public bool HasPassed { get { return Sunday.Date < DateTime.Now.Date; } }

        /// <summary>
        /// Builds a placeholder week with no template, cells, bottom bar, day statuses or Staff.
        /// Empty stays true, so ProperAction can only give Create or None.
        /// </summary>
        Rota(DateTime pMonday)
        {
            this.Monday = pMonday;
            InitializeHolidaysLists();
            Empty = true;
        }

        /// <summary>
        /// This is the default case - we can index empty Rotas but this is used to rehydrate them.
        /// </summary>
        /// <param name="pMonday"></param>
        /// <param name="pTemplate"></param>
        public Rota(DateTime pMonday, Template pTemplate)
        {
            Monday = pMonday;
            InitializeHolidaysLists();
            // ActivateEmpty sets Empty to false, so a rota built this way counts as filled.
            ActivateEmpty(pTemplate);
        }

        public static Rota GetEmpty(DateTime pMonday)
        {
            return new Rota(pMonday);
        }

        public delegate void OnDayStatusesUpdatedEventHandler(Weekday[] pDays);
        [field: NonSerialized]
        public event OnDayStatusesUpdatedEventHandler OnDayStatusesUpdated;

        public delegate bool delOnShuttingDayWithShifts(Weekday[] days);
        [field: NonSerialized]
        public event delOnShuttingDayWithShifts OnShuttingDayWithShifts;

        public delegate void OnViolatingRequestEventHandler(long pEmployeeID, Request[] pRequests);
        [field: NonSerialized]
        public event OnViolatingRequestEventHandler OnViolatingRequest;

        [field: NonSerialized]
        public override event Sheet.OnDataChangedEventHandler OnDataChanged;

        public bool[] StatusesAsBoolArray(SpecialDayStatus pWhich)
        {
            // Example: statuses [None, X, None, None, X, None, None] with pWhich X give [false,
            // true, false, false, true, false, false]. This needs DayStatuses, which only
            // ActivateEmpty creates.
            return DayStatuses.Select(_status => _status == pWhich).ToArray();
        }

        /// <summary>
        /// Internal / Serializable.
        /// The enumerated gubbins
        /// </summary>
        public SpecialDayStatus[] DayStatuses;

        /// <summary>
        /// Indexed by ToInt0 (0 is Monday). It is not serialized, so it must be reassigned from a
        /// template after loading.
        /// </summary>
        [NonSerialized]
        WorkingHoursSpan[] _WorkingHours;
        public WorkingHoursSpan[] GetWorkingHours { get { return _WorkingHours; } }

        /// <summary>
        /// Sets working hours in the Rota currently.
        /// </summary>
        /// <param name="pHours"></param>
        /// <param name="pDay"></param>
        public void SetWorkingHours(WorkingHoursSpan pHours, Weekday pDay)
        {
            _WorkingHours[pDay.ToInt0()] = pHours;
        }

        string _TemplateName;
        /// <summary>
        /// If the rota was chosen based on a template.
        /// </summary>
        public string TemplateName { get { return _TemplateName; } }
        
        public void SetTemplate(string pTemplateName, WorkingHoursSpan[] pHours)
        {
            // Working hours are always replaced, but Modified and OnDataChanged are only raised
            // when the template name differs. A call that changes only the hours is therefore
            // silent.
            string _oldTemplateName = _TemplateName;
            _TemplateName = pTemplateName;
            _WorkingHours = pHours;

            if (_oldTemplateName != _TemplateName)
            {
                Modified = true;
                if (this.OnDataChanged != null)
                { OnDataChanged(this.GetAllTags, Time.AllWeekdays); }
            }
        }

        public void Refresh()
        {
            // Staff.Refresh supplies the employee IDs that the rows are brought in line with.
            PrepareRows(Employees.Refresh());
        }

        /// <summary>
        /// Refreshes parts - the employee's RowCells' status info. To see if they are still on holiday.
        /// </summary>
        /// <param name="pEmpID"></param>
        public void RefreshEmployeeRow(long pEmpID)
        {
            var employee = Employees.GetEmployee(pEmpID);
            // An ID not in the current staff is ignored.
            if (employee == null) { return; }

            // Recalculates the employee's contracts, holidays and position for this week before
            // each of their cells re-reads its status.
            employee.RecalculateContractsHolidaysAndPosition(true, true, true, Monday);

            foreach (var _cell in this[pEmpID])
            { _cell.Update(); }
        }
        public List<Shift> GetShiftsForEmployee(long empID)
        {
            var row = this[empID];
            return GetAllShiftsForRow(row);
        }
        public ShiftTandem GetShiftsForEmployeeOn(long empID, Weekday day)
        {
            var row = this[empID];
            // Day columns are addressed with ToInt1, because column 0 holds the employee cell read
            // in AddRow.
            return row[day.ToInt1()].Shifts;
        }
        /// <summary>
        /// Adds a row for the employee, keeping the rows in order.
        /// </summary>
        /// <param name="empID"></param>
        public void AddRow(long empID)
        {
            // Rows are only managed in Rota mode; in other sheet modes this does nothing.
            if (Mode != SheetType.Rota) { return; }
            Cell[] row = SpawnNewRow(this.Mode, this, new RowTag(empID));
            // Linear scan for the first row whose employee compares greater than or equal to the
            // new one, then inserts before it. With rows A, C, D, a new B stops at C (index 1), so
            // order stays ascending.
            int ix = 0;
            while (ix < this.Cells.Count)
            {
                EmployeeInRota employee = this.Cells[ix][0].GetMyEmployee;
                if (employee.CompareTo(row[0].GetMyEmployee) >= 0) break;
                ix++;
            }
            this.Cells.Insert(ix, row);
        }
        public void RemoveRow(long empID)
        {
            if (Mode != SheetType.Rota) { return; }
            Cell[] row = this[empID];
            this.Cells.Remove(row);
        }

        /// <summary>
        /// Adds and removes rows so that they match the given list of employee IDs.
        /// </summary>
        /// <param name="freshList"></param>
        public void PrepareRows(IEnumerable<long> freshList)
        {
            // Compares the current row IDs with the wanted ones. Rows are removed before new ones
            // are inserted, so AddRow scans only the rows that remain. IDs in both lists are left
            // untouched.
            long[] who_is_now = GetAllRows.Select(row => row[0].EmployeeID).ToArray();
            long[] who_should_be = freshList.ToArray();

            long[] adds = who_should_be.Where(who => !who_is_now.Contains(who)).ToArray();
            long[] removes = who_is_now.Where(who => !who_should_be.Contains(who)).ToArray();

            foreach (long empid in removes)
            { RemoveRow(empid); }
            foreach (long empid in adds)
            { AddRow(empid); }
        }

        public IEnumerable<Shift> FindIncompatibleShifts(long whose, int[] tables_to_be_checked_against)
        {
            // Table code 1 skips the employee's holiday days. Without code 2 nothing is yielded at
            // all; with code 2 every shift on the remaining days is returned.
            foreach (long pEmp in SQLiteAccess.GetEmployeeIDs(whose))
            {
                var employee = Employees.GetEmployee(pEmp);
                for (int i = 0; i < 7; i++)
                {
                    if (tables_to_be_checked_against.Contains(1) && employee.HolidayStatuses.Key[i]) continue;

                    var shiftsThatDay = GetShiftsForEmployeeOn(pEmp, (Weekday)i);
                    if (!tables_to_be_checked_against.Contains(2)) continue;

                    foreach (Shift shift in shiftsThatDay)
                    {
                        yield return shift;
                    }
                }
            }
        }

        internal void SetSpecialStatus(SpecialDayStatus status, Weekday[] pDays)
        {
            // Only shut statuses need the check for existing hours; other statuses are applied
            // directly.
            if (status.IsShut())
            {

                bool anyDayBusy = false;

                foreach (var day in pDays)
                {
                    if (this.TotalHours()[day.ToInt0()].GetTotal > 0)
                    {
                        anyDayBusy = true;
                        break;
                    }
                }

                // When a chosen day already has hours, the OnShuttingDayWithShifts handler
                // decides. True clears those day columns; false returns before any status is
                // changed.
                if (anyDayBusy)
                {
                    //This refuses the change if the user chooses not to renounce employee hours and shifts for this day.
                    if (OnShuttingDayWithShifts(pDays))
                    {
                        foreach (var day in pDays)
                        {
                            this.ClearColumn(day);
                        }
                    }
                    else
                    {
                        return;
                    }
                }
            }

            List<Weekday> status_that_changed = new List<Weekday>();

            // All chosen days receive the new status first, and they are reported as changed.
            foreach (var _day in pDays)
            { DayStatuses[_day.ToInt0()] = status; }

            status_that_changed.AddRange(pDays);

            // Any other day, as given by Remaining, that still holds the same status is reset to
            // None, so a status marks only the days just chosen. Example: X on Tuesday, then X set
            // on Friday, makes Tuesday None and reports Friday and Tuesday.
            foreach (var day in pDays.Remaining())
            {
                if (DayStatuses[day.ToInt0()] == status)
                {
                    DayStatuses[day.ToInt0()] = SpecialDayStatus.None;
                    status_that_changed.Add(day);
                }
            }
            OnDayStatusesUpdated(status_that_changed.ToArray());
            Sounds.Play();
            Modified = true;
        }

        public SumOfHours GetSumOfContractHours
        {
            get
            {
                // Both fields of the struct are assigned before it is returned, which C# requires
                // when the struct is not created with new.
                SumOfHours totalOfEvery;

                // Workers are split by IsOffProductivity, so each contract's hours count in
                // exactly one of the two sums.
                totalOfEvery.OnProductivity = Employees.getWorkers
                    .Where(_employee => !_employee.IsOffProductivity)
                    .Select(_employee => _employee.ContractHours)
                    .Sum();
                totalOfEvery.OffProductivity = Employees.getWorkers
                    .Where(_employee => _employee.IsOffProductivity)
                    .Select(_employee => _employee.ContractHours)
                    .Sum();

                return totalOfEvery;
            }
        }

        internal IEnumerable<Cell> GetAllCells
        {
            get
            {
                foreach (var _row in this.GetAllRows)
                {
                    foreach (Cell _cell in _row)
                    {
                        yield return _cell;
                    }
                }
                // The placeholder rota from GetEmpty has no bottom bar, so only the row cells are
                // yielded for it.
                if (BottomBar != null)
                {
                    foreach (var _cell in BottomBar)
                    {
                        yield return _cell;
                    }
                }
            }
        }

        public IEnumerable<long> MondayOpeners
        {
            get
            {
                // A shift counts as opening if it is flagged opening, or if it starts before
                // Monday's opening time and does not end before it, since && binds tighter than
                // ||. With opening at 9:00, 8:00–12:00 counts and 6:00–8:30 does not. The query
                // runs lazily, so it uses the working hours in force when it is enumerated.
                return GetAllShiftsForColumn(Weekday.Monday.ToInt1())
                    .Where(_shift => _shift.opening || 
                                     _shift.RealStartTime < this.GetWorkingHours[Weekday.Monday.ToInt0()].Open &&
                                   !(_shift.RealFinishTime < this.GetWorkingHours[Weekday.Monday.ToInt0()].Open))
                    .Select(_shift => _shift.EmployeeID);
            }
        }

        public IEnumerable<long> SundayClosers
        {
            get
            {
                // Mirror of MondayOpeners: flagged closing, or finishing after Sunday's closing
                // time without starting after it.
                return GetAllShiftsForColumn(Weekday.Sunday.ToInt1())
                    .Where(_shift => _shift.closing
                                  || _shift.RealFinishTime > this.GetWorkingHours[Weekday.Sunday.ToInt0()].Close &&
                                    !(_shift.RealStartTime > this.GetWorkingHours[Weekday.Sunday.ToInt0()].Close))
                    .Select(_shift => _shift.EmployeeID);
            }
        }

        Cell[] bottomBar;
        internal Cell[] BottomBar
        {
            get
            {
                return bottomBar;
            }
            private set
            {
                bottomBar = value;
            }
        }

        /// <summary>
        /// Manages the totals for Rota.
        /// </summary>
        /// <param name="days"></param>
        internal void UpdateBottomBar(params Weekday[] days)
        {
            // Cell 0 always shows total contract hours; only the day columns passed in are
            // recalculated. "N" formats with group separators and the culture's default decimals.
            BottomBar[0].Update(true, false);
            BottomBar[0].Value = GetSumOfContractHours.GetTotal.ToString("N");

            var totals = TotalHours();
            foreach (var day in days)
            {
                BottomBar[day.ToInt1()].Update(true, false);
                // The column uses ToInt1 and the totals entry uses ToInt0, because bottom-bar
                // column 0 holds the contract total.
                BottomBar[day.ToInt1()].Value = totals[day.ToInt0()].GetTotal.ToString("N");
            }
        }

        internal virtual void AddShifts(ShiftTandem shifts, Weekday day, RowTag rowtag, bool refreshAndClick)
        {
            // Each shift is stamped with this rota, the day and the row's employee before it is
            // stored, so later lookups by day and employee find it.
            foreach (Shift _shift in shifts) { _shift.Parent = this; _shift.Day = day; _shift.EmployeeID = rowtag.Int64Value; this.addShift(day, rowtag, _shift); }

            Cell cell = this[rowtag][day.ToInt1()];

            // Without refreshAndClick, shifts are stored silently, with no redraw, sound or
            // request check.
            if (refreshAndClick)
            {
                this.OnDataChanged(new RowTag[] { rowtag }, new Weekday[] { day });
                Sounds.Play();
                if (cell.HasAnyRequests)
                {
                    var requestsInThisCell = cell.GetMyRequests;
                    var collided_reqs = requestsInThisCell.WhichCollideWith(shifts.ToArray(), true);
                    // OnViolatingRequest is raised only when at least one of the cell's requests
                    // collides with the new shifts and a handler is attached.
                    if (collided_reqs != null && collided_reqs.Length > 0)
                    {
                        if (this.OnViolatingRequest != null)
                        {
                            this.OnViolatingRequest(rowtag.Int64Value, collided_reqs);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes all shifts from a cell
        /// </summary>
        /// <param name="day"></param>
        /// <param name="rowtag"></param>
        /// <param name="refreshAndClick"></param>
        internal virtual void RemoveShifts(Weekday day, RowTag rowtag, bool refreshAndClick)
        {
            Cell cell = this[rowtag][day.ToInt1()];

            this.removeShifts(cell); //removing the shifts corresponding to us

            if (refreshAndClick)
            {
                // Only the edited row and day are reported for redraw.
                this.OnDataChanged(new RowTag[] { rowtag }, new Weekday[] { day });
                Sounds.Play();
            }
        }

        protected internal void ColumnDataChanged(Weekday pDay)
        {
            // Unlike AddShifts, this checks for subscribers before raising the event, and reports
            // every row for a single day.
            if (this.OnDataChanged == null) { return; }

            this.OnDataChanged(this.GetAllTags, new Weekday[] { pDay });
        }

        internal virtual void RemoveShiftsEntireRow(RowTag pRowTag, bool pRefreshAndClick)
        {
            // Starts at 1 to skip the employee cell in column 0 and clears every day column.
            for (int i = 1; i < cols; i++)
            {
                Cell cell = this[pRowTag][i];
                this.removeShifts(cell);
            }

            if (pRefreshAndClick)
            {
                this.OnDataChanged(new RowTag[] { pRowTag }, Time.AllWeekdays);
                Sounds.Play();
            }
        }

        /// <summary>
        /// Unlike SetTemplate, this sets neither Modified nor any event.
        /// </summary>
        internal void AssignTemplate(Template pTemplate)
        {
            _WorkingHours = pTemplate.WorkingHours;
            _TemplateName = pTemplate.Name;
        }

        internal void ActivateEmpty(Template pTemplate)
        {
            // Staff must exist before Refresh at the end reads Employees. Setting Empty to false
            // also notifies bndAction.
            Activate(); Empty = false;
            DayStatuses = new SpecialDayStatus[7];
            AssignTemplate(pTemplate);

            BottomBar = new Cell[cols];
            for (int i = 0; i < cols; i++)
            {
                // The totals cells use CellType.TotalHours and their own RowTag, built once per
                // column, including column 0.
                BottomBar[i] = new Cell(this, i, new RowTag(-1))
                {
                    MyCellType = CellType.TotalHours
                };
            }
            // Fills every bottom-bar column before the rows are synced.
            UpdateBottomBar(Time.AllWeekdays);

            Refresh();
        }

        internal void Activate()
        {
            Employees = new Staff(this);
        }

        internal void SetParent(Rota pParent)
        {
            //This one's destined for deep copies
            foreach (var shift in GetAllShifts) shift.SetParent(pParent);
            // Used by DeepCopy so the copied shifts and cells refer to the copy rather than the
            // source rota.
            foreach (var cell in GetAllCells) cell.SetParent(pParent);
        }

        public Rota DeepCopy()
        {
            // The template constructor already runs ActivateEmpty. The bottom bar, cells and day
            // statuses it builds are then replaced by copies of this rota's data where those
            // exist.
            Rota copy = new Rota(new DateTime(this.Monday.Ticks),
                Program.CurrentFile.GetTemplateCopy(this.TemplateName));

            if (this.BottomBar != null)                 copy.BottomBar = this.BottomBar.Copy();
            if (this.Cells != null)                     copy.Cells = this.Cells.Copy();
            if (this.DayStatuses != null)               copy.DayStatuses = this.DayStatuses.Copy();

            // Reinitializing gives the copy its own lists, so later holiday changes on one rota do
            // not affect the other.
            copy.InitializeHolidaysLists();
            copy.OnHolidaysALLWEEK.AddRange(this.OnHolidaysALLWEEK.ToArray());
            copy.OnHolidaysLEAVING.AddRange(this.OnHolidaysLEAVING.ToArray());
            copy.OnHolidaysPARTLY.AddRange(this.OnHolidaysPARTLY.ToArray());
            copy.OnHolidaysRETURNING.AddRange(this.OnHolidaysRETURNING.ToArray());

            copy.SetParent(copy);
            // A new Staff is tied to the copy. The display strings and event subscribers are not
            // carried over.
            copy.Employees = new Staff(copy); copy.ActivateCellStyles();
            copy.ResetTracker();
            return copy;
        }
    }
}

/*
 * Template is a Sheet in Template mode that keeps a name, one WorkingHoursSpan per weekday and
 * rows of cells keyed by RowTag guids, each row holding one role. Editing calls add or remove rows
 * and per-day shifts and set Modified; when asked to, they also raise OnDataChanged for the
 * affected rows and days and play a click. SetWorkingHours first collects existing shifts that no
 * longer fit the new hours and lets an OnWorkingHoursMismatch subscriber cancel the change before
 * any hours are written. DeepCopy clears the parent links on this template while it copies the
 * cells, then points the copy's cells and shifts at the copy.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GarvoZo
{
    [Serializable]
    public class Template : Sheet, ICloneable, IDeepCopyable<Template>
    {
        #region Data members

        string _Name = "";
        [field: NonSerialized]
        public override event OnDataChangedEventHandler OnDataChanged;

        /// <summary>
        /// DefaultHours fills seven entries: indices 0 to 4 use the Mon–Fri settings, 5 the
        /// Saturday settings and 6 the Sunday settings. SetWorkingHours indexes this array with
        /// day.ToInt0().
        /// </summary>
        public WorkingHoursSpan[] WorkingHours;
        #endregion
        #region Properties

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        #endregion

        /// <summary>
        /// The given array is stored as it is. Setting Mode to Template is what lets RemoveRow act.
        /// </summary>
        public Template(WorkingHoursSpan[] pWorkingHours, string pName)
        {
            Mode = SheetType.Template;
            _Name = pName;
            WorkingHours = pWorkingHours;
        }

        /// <summary>
        /// The subscriber's return value decides the outcome: false stops SetWorkingHours before
        /// any hours change.
        /// </summary>
        public delegate bool OnWorkingHoursMismatchEventHandler(Dictionary<Shift, Mismatch> mismatchedShifts);
        [field: NonSerialized]
        public event OnWorkingHoursMismatchEventHandler OnWorkingHoursMismatch;
        public delegate void OnWorkingHoursUpdatedEventHandler(WorkingHoursSpan[] pNewHours, Weekday[] pDays);
        [field: NonSerialized]
        public event OnWorkingHoursUpdatedEventHandler OnWorkingHoursUpdated;
        #region Functions

        /// <summary>
        /// Called by the Form
        /// </summary>
        public void AddRow(Position pos, System.Guid guid)
        {
            // SetRoleValue then writes the position into every cell of the new row, and the row is
            // appended to Cells.
            var row = SpawnNewRow(SheetType.Template, this, new RowTag(guid));
            SetRoleValue(row, pos);
            
            Cells.Add(row);

            Modified = true;
        }

        /// <summary>
        /// Called by the event caused by the form.
        /// </summary>
        public void RemoveRow(System.Guid guid)
        {
            // Outside Template mode the call does nothing and Modified stays unchanged.
            if (Mode == SheetType.Template)
            {
                Cell[] row = this[guid];
                Cells.Remove(row);
                Modified = true;
            }
        }

        /// <summary>
        /// Takes care of changing everything in a cell line
        /// </summary>
        /// <param name="row">The line to change</param>
        /// <param name="new_role">The new role</param>
        internal void SetRoleValue(Cell[] row, Position new_role)
        {
            // Only the first cell is compared, so this relies on every cell of a row sharing one
            // role.
            if (new_role != row[0].RoleValue)
                Modified = true;
            foreach (Cell cell in row)
                cell.RoleValue = new_role;
        }

        internal void SetWorkingHours(WorkingHoursSpan hrs, params Weekday[] days)
        {
            List<Dictionary<Shift, Mismatch>> mismatchList = new List<Dictionary<Shift, Mismatch>>();

            foreach (Weekday day in days)
            {
                // Columns are addressed with day.ToInt1(); RemoveShiftsEntireRow walks columns
                // from 1 upward, leaving column 0 out.
                var shifts = GetAllShiftsForColumn(day.ToInt1());
                var mismatchedShifts = Shift.GetMismatchedShifts(shifts.ToArray(), hrs);
                if (mismatchedShifts.Count > 0) mismatchList.Add(mismatchedShifts);
            }

            if (mismatchList.Count > 0)
            {
                // Flatten list so as to include all mismatched shifts
                var finalList = new Dictionary<Shift, Mismatch>();
                foreach (var lst in mismatchList)
                {
                    // Dictionary.Add throws if the same Shift key turns up in two days' results.
                    foreach (var pair in lst) 
                        finalList.Add(pair.Key, pair.Value);
                }

                bool doContinue = true;
                // With no subscriber the mismatches are ignored and the new hours are applied.
                if (OnWorkingHoursMismatch != null) {
                    doContinue = OnWorkingHoursMismatch(finalList);
                }

                if (!doContinue) return;
            }

            // Hours are written and columns refreshed only after the mismatch check passes. Every
            // listed day gets the same hrs value.
            foreach (Weekday day in days)
            {
                WorkingHours[day.ToInt0()] = hrs;
                RefreshColumn(day);
            }

            OnWorkingHoursUpdated(WorkingHours, days);

            Sounds.Play(SoundType.Click);
            Modified = true;
        }

        /// <summary>
        /// Called by the form Editor
        /// </summary>
        internal virtual void AddShifts(ShiftTandem shifts, Weekday day, RowTag rowtag, bool refreshAndClick)
        {
            foreach (Shift shift in shifts)
            {
                // Each shift is stamped with its day and with the role read from cell 0 of the
                // target row before it is stored.
                shift.Day = day;
                shift.JobPosition = this[rowtag.GuidValue][0].RoleValue;

                addShift(day, rowtag, shift);
            }

            Modified = true;

            // This is the same column, day.ToInt1(), that the shifts were added to, and only it is
            // updated.
            var cell = this[rowtag][day.ToInt1()];
            if (refreshAndClick)
            {
                cell.Update();
                OnDataChanged(new[] { rowtag }, new[] { day });

                Sounds.Play(SoundType.Click);
            }

        }


        internal virtual void RemoveShifts(Weekday day, RowTag rowtag, bool refreshAndClick)
        {
            var cell = this[rowtag][day.ToInt1()];
            removeShifts(cell);

            Modified = true;

            if (refreshAndClick)
            {
                OnDataChanged(new[] { rowtag }, new[] { day });

                Sounds.Play(SoundType.Click);
            }
        }

        internal virtual void RemoveShiftsEntireRow(RowTag pRowTag, bool pRefreshAndClick)
        {
            // Starts at column 1 and stops before cols, so column 0, whose RoleValue AddShifts
            // reads, is untouched.
            for (int i = 1; i < cols; i++)
            {
                Cell cell = this[pRowTag][i];
                removeShifts(cell);
            }

            Modified = true;

            if (pRefreshAndClick)
            {
                // All weekdays are reported as changed, because every day column of the row was
                // cleared.
                OnDataChanged(new[] { pRowTag }, Time.AllWeekdays);

                Sounds.Play(SoundType.Click);
            }
        }

        internal int ShiftsCount(Weekday[] pDays)
        {
            int count = 0;
            // A day listed twice in pDays is counted twice.
            foreach (Weekday day in pDays)
                count += GetAllShiftsForColumn(day.ToInt1()).Count;
            return count;
        }
        #endregion

        #region ICloneable, IDeepCopyable implementation
        public object Clone()
        {
            return Cloner.Copy(this);
        }

        public Template DeepCopy()
        {
            Template t = new Template(Cloner.Copy(WorkingHours), Name);

            this.SetParent(null);
            t.Cells = Cloner.Copy(this.Cells);

            t._Name = Name;
            t.WorkingHours = Cloner.Copy(this.WorkingHours);

            // The copy's cells and shifts are only attached to the copy after its Cells list is in
            // place.
            t.SetParent(t);
            t.ActivateCellStyles();
            t.ResetTracker();
            this.SetParent(this);

            // A cell count that differs between copy and source breaks into the debugger.
            if (t.Cells.Count != this.Cells.Count) System.Diagnostics.Debugger.Break();
            return t;
        }

        internal void SetParent(Template pParent)
        {
            // Passing null detaches every shift and cell; DeepCopy relies on this.
            foreach (var shift in this.GetAllShifts)
                shift.SetParent(pParent);

            foreach (var cell in this.GetAllCells)
                cell.SetParent(pParent);
        }
        #endregion

        #region Misc functions

        /// <summary>
        /// Gets each and every cell in this template
        /// </summary>
        internal IEnumerable<Cell> GetAllCells
        {
            get
            {
                // Cells are yielded row by row, in the order GetAllRows returns the rows.
                foreach (Cell[] row in GetAllRows)
                {
                foreach (Cell cell in row)
                    yield return cell;
                }
            }
        }
        #endregion

        #region Static functions

        internal static string DefaultName
        {
            get { return Properties.Settings.Default.TEMPLATE_DefaultName; }
        }

        internal static bool ValidateName(string pProposedName)
        {
            // Regex.IsMatch succeeds if the pattern matches anywhere, unless the setting anchors
            // it. A null name throws ArgumentNullException.
            return System.Text.RegularExpressions.Regex.IsMatch(pProposedName,
                Properties.Settings.Default.REGEX_LegalTemplateName);
        }


        internal static string SuggestAlternativeName(string pOriginalName, byte pNumberToAdd)
        {
            // The "00" format pads to at least two digits: ("Week", 3) gives "Week 03", and 123
            // gives "Week 123".
            return pOriginalName + " " + pNumberToAdd.ToString("00");
        }
        #endregion

        #region static properties

        internal static WorkingHoursSpan[] DefaultHours
        {
            get
            {
                WorkingHoursSpan[] temp = new WorkingHoursSpan[7];
                // The same open and close instances are reassigned on each pass, not created per
                // day.
                TimeByQuarters open = new TimeByQuarters(),
                    close = new TimeByQuarters();

                for (int i = 0; i < 7; i++)
                {
                    // For i = 0 to 4 the Mon–Fri settings apply, for i = 5 Saturday and for i = 6
                    // Sunday. Exactly one branch runs on each pass.
                    if (i < 5)
                    {
                        open.Time = Properties.Settings.Default.TEMPLATE_DEFAULTWORKINGHOURS_MonFri_Open;
                        close.Time = Properties.Settings.Default.TEMPLATE_DEFAULTWORKINGHOURS_MonFri_Close;
                    }

                    if (i == 5)
                    {
                        open.Time = Properties.Settings.Default.TEMPLATE_DEFAULTWORKINGHOURS_Sat_Open;
                        close.Time = Properties.Settings.Default.TEMPLATE_DEFAULTWORKINGHOURS_Sat_Close;
                    }

                    if (i == 6)
                    {
                        open.Time = Properties.Settings.Default.TEMPLATE_DEFAULTWORKINGHOURS_Sun_Open;
                        close.Time = Properties.Settings.Default.TEMPLATE_DEFAULTWORKINGHOURS_Sun_Close;
                    }

                    temp[i].Open = open;
                    temp[i].Close = close;
                }

                return temp;
            }
        }
        #endregion
    }
}

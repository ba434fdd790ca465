/*
 * Shows a week of shifts from a bound Rota or Template model in a grid and writes the user's edits
 * back to that model. Column 0 holds the employee or role, each later column c stands for weekday
 * c − 1, and every grid row carries a RowTag that Underlying and UnderlyingRow use to find its
 * model cells. Bind must run before Display, which rebuilds the rows with the eventsActivated flag
 * off so the edit and formatting overrides stay idle. Typing, Delete, notes and drag and drop
 * change the model through RemoveShifts and AddShifts, and model events come back through
 * Refill_OnDataChanged to refresh headers, totals and listeners.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GarvoZo
{
    /// <summary>
    /// A grid over one model sheet; every override below reads and writes the model through the
    /// RowTag of the row involved rather than through the grid's own cell values.
    /// </summary>
    public class SheetView : DataGridViewPopup
    {
        #region -=( DRAG AND DROP )=-

        /// <summary>Defines the actions that can happen when the user drops a non-blank cell into a cell.</summary>
        public enum DragAction
        {
            /// <summary>The dragged cell is left and its contents are dropped in the other cell, overwriting existing shifts if necessary.</summary>
            move,
            /// <summary>The dragged cell is left and its contents are dropped in the other cell, overwriting existing shifts if necessary.</summary>
            overwrite,
            /// <summary>The dragged cell is left intact and its contents are dropped in the other cell, overwriting existing shifts if necessary.</summary>
            duplicate,
            /// <summary>The dragged cell contents are held in memory, the other cell's content replaces it, and then the former content is put in the dragged cell.</summary>
            swap
        }

        /// <summary>
        /// Box centred on the point where the mouse went down; while it is Rectangle.Empty no drag
        /// can start from OnMouseMove.
        /// </summary>
        Rectangle dragBoxFromMouseDown;
        /// <summary>
        /// Source cell recorded in OnMouseDown; the OVR pair tracks the cell under the pointer in
        /// OnDragOver and the DES pair is the drop target set in OnDragDrop.
        /// </summary>
        int colSRC;
        int rowSRC;
        int colOVR;
        int rowOVR;
        int colDES;
        int rowDES;

        /// <summary>
        /// Copies the source and destination shifts and notes before anything is removed, so the
        /// removals cannot lose them. The destination's shifts are always cleared, and the source's
        /// are cleared unless the action is duplicate. A swap writes the old destination shifts and
        /// notes into the source, and the source shifts and notes then go into the destination.
        /// move and overwrite follow the same path, since a blank destination has nothing to clear.
        /// </summary>
        internal void DoTheDrop(int colSRC, int rowSRC, int colDES, int rowDES, DragAction action)
        {
            Cell src = Underlying(colSRC, rowSRC);
            Cell des = Underlying(colDES, rowDES);
            // A blank destination leaves shifts_des as a new, empty ShiftTandem, so the
            // concatenation below and a swap add nothing for it.
            bool b_isdes_nonblank = des.MyCellType == CellType.Shift;
            ShiftTandem shifts_des = new ShiftTandem();
            if (b_isdes_nonblank) shifts_des = (ShiftTandem)des.Shifts.Clone();
            ShiftTandem shifts_src = (ShiftTandem)src.Shifts.Clone();
            // Cells without notes give an empty string, so swapping with a cell that has no notes
            // writes an empty string into the other cell.
            string mynotes = src.HasAnyNotes ? src.Notes : String.Empty;
            string desnotes = des.HasAnyNotes ? des.Notes : String.Empty;
            WorkingHoursSpan des_working_hours = new WorkingHoursSpan();

            // The cloned shifts get the current sheet as their Parent before they are added back
            // to it.
            foreach (Shift x in shifts_src.ToArray().Concat(shifts_des.ToArray())) x.Parent = refill;

            switch (Mode)
            {
                case SheetType.Rota:
                    // colDES − 1 turns the 1-based day column into a 0-based day index; for
                    // example, column 3 reads working hours at index 2.
                    des_working_hours = refillRota.GetWorkingHours[colDES - 1];
                    break;
                case SheetType.Template:
                    des_working_hours = refill_template.WorkingHours[colDES - 1];
                    break;
            }

            Weekday srcw = (Weekday)(colSRC - 1);
            Weekday desw = (Weekday)(colDES - 1);

            // Only the source shifts are compared with the destination day's working hours.
            // SticksOut shows a warning and the drop still goes ahead, while OutCompletely shows a
            // warning and returns before the model is touched.
            switch (Shift.WhatMismatch(shifts_src.ToArray(), des_working_hours))
            {
                case Mismatch.SticksOut:
                    // The "#" in the message text is replaced by the name of the destination day.
                    MessageBox.Show(Properties.Resources.MESSAGEBOX_INFORMATION_ShiftsMismatch_SticksOut_MESSAGE.Replace("#", Time.NameOfDay(desw)),
                                    Properties.Resources.MESSAGEBOX_INFORMATION_ShiftsMismatch_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                case Mismatch.OutCompletely:
                    MessageBox.Show(Properties.Resources.MESSAGEBOX_INFORMATION_ShiftsMismatch_OutCompletely_MESSAGE,
                                    Properties.Resources.MESSAGEBOX_INFORMATION_ShiftsMismatch_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
            }

            // The removals and the swap-back run between SuppressModifiedChanged and
            // ResumeModifiedChanged and pass false as their last argument. Only the final
            // AddShifts into the destination, after resuming, passes true.
            refill.SuppressModifiedChanged();

            if (b_isdes_nonblank)
            {
                if (refill.Mode == SheetType.Template)
                {
                    refill_template.RemoveShifts(desw, des.Tag, false);
                }
                else
                {
                    refillRota.RemoveShifts(desw, des.Tag, false);
                }
            }
            // move, overwrite and swap empty the source cell, while duplicate leaves it as it was.
            if (action != DragAction.duplicate)
            {
                if (refill.Mode == SheetType.Template)
                {
                    refill_template.RemoveShifts(srcw, src.Tag, false);
                }
                else
                {
                    refillRota.RemoveShifts(srcw, src.Tag, false);
                }
            }

            // In a swap, the destination's former notes and shifts go into the source cell before
            // the source shifts land in the destination.
            if (action == DragAction.swap)
            {
                src.Notes = desnotes;
                if (Mode == SheetType.Rota)
                {
                    refillRota.AddShifts(shifts_des, srcw, src.Tag, false);
                }
                else
                {
                    refill_template.AddShifts(shifts_des, srcw, src.Tag, false);
                }
            }

            refill.ResumeModifiedChanged();

            if (Mode == SheetType.Rota)
            {
                refillRota.AddShifts(shifts_src, desw, des.Tag, true);
            }
            else
            {
                refill_template.AddShifts(shifts_src, desw, des.Tag, true);
            }

            des.Notes = mynotes;
            // Distinct keeps a row or day that both cells share from being refreshed twice; for
            // example, a drop from Monday to Friday within one employee's row gives one tag and
            // two days.
            RowTag[] tags = new RowTag[] { src.Tag, des.Tag };
            Weekday[] days = new Weekday[] { srcw, desw };
            tags = tags.Distinct().ToArray();
            days = days.Distinct().ToArray();
            Refill_OnDataChanged(tags, days);
            // For rotas, refreshes each touched employee and their hours after the data-changed
            // pass, then updates the bottom bar for the touched days.
            if (Mode == SheetType.Rota)
            {
                foreach (RowTag tag in tags)
                {
                    refillRota.Employees.RefreshEmployee(tag.Int64Value);
                    RefreshEmployeesHours(tag.Int64Value);
                }
                refillRota.UpdateBottomBar(days);
            }
            // Focus moves to the drop target so the user sees the result.
            CurrentCell = this[colDES, rowDES];
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {            
            // The button state is tested with a mask, so the drag still starts while other buttons
            // are held as well.
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {              
                // If the mouse moves outside the rectangle, start the drag.
                if (dragBoxFromMouseDown != Rectangle.Empty && !dragBoxFromMouseDown.Contains(e.X, e.Y))
                {  
                    // The payload is only the displayed value; DoTheDrop reads the real shifts
                    // from the model through colSRC and rowSRC.
                    this.DoDragDrop(this[colSRC, rowSRC].Value, DragDropEffects.All);                   
                }
            }
        } 

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Read-only grids return before any source cell is recorded.
            if (ReadOnly) return;
            // We need to get the Cell dargged here as the HitTest will only be
            // valid from within this event.
            // We can't detect a drag unless a cell is clicked.
            DataGridView.HitTestInfo hitTest = this.HitTest(e.X, e.Y);
            // HitTest gives −1 for the row or the column when the press lands on a header or
            // outside the cells.
            rowSRC = hitTest.RowIndex;
            colSRC = hitTest.ColumnIndex;
            // Did we click on a cell?
            if (rowSRC == -1 || colSRC == -1 ) 
            {           
                // If not, remove previous drag rectangle.
                dragBoxFromMouseDown = Rectangle.Empty;
            }
            else
            {
                // Don't allow blanks to be dragged
                if (Underlying(colSRC, rowSRC).MyCellType != CellType.Shift)
                {
                    // Blank cells reset the box, so pressing on them never starts a drag.
                    dragBoxFromMouseDown = Rectangle.Empty;
                    return;
                }
                // We clicked on a non-blank cellno matter if the button is down, 
                // as suggested by microsoft documentation:
                // http://msdn.microsoft.com/en-us/library/4207e2dy.aspx
               
                // Start of a drag'n'drop
                Size dragSize = SystemInformation.DragSize;
                // The box is centred on the press point. With a drag size of 4×4 and a click at
                // (100, 50), it spans x 98–101 and y 48–51, so moving to x = 102 starts the drag.
                dragBoxFromMouseDown = new Rectangle(
                    new Point(e.X - (dragSize.Width/2), e.Y - (dragSize.Height/2)),
                    dragSize);
            }

        }

        protected override void OnDragOver(DragEventArgs drgevent)
        {
            // Drag event coordinates are in screen space, so they are converted to client space
            // before hit-testing.
            Point p = this.PointToClient(new Point(drgevent.X, drgevent.Y));
            DataGridView.HitTestInfo hitTest = this.HitTest(p.X, p.Y);

            if (hitTest.Type != DataGridViewHitTestType.Cell)
            {
                drgevent.Effect = DragDropEffects.None;
            }
            else
            { 
                    colOVR = hitTest.ColumnIndex;
                    rowOVR = hitTest.RowIndex;
                    Cell over = Underlying(colOVR, rowOVR);

                    // Dropping back onto the source cell, or onto a cell the model marks as not
                    // editable, is refused with DragDropEffects.None.
                    bool b_sameplace = colOVR == colSRC && rowOVR == rowSRC;

                    if (!(over.IsEditable) | b_sameplace)
                    {
                        drgevent.Effect = DragDropEffects.None;
                    }
                    else
                    {
                        // Bit 8 of KeyState is the Ctrl key. Holding Ctrl offers Copy and
                        // otherwise Move is offered; OnDragDrop turns these into duplicate or
                        // swap, or move or overwrite.
                        if ((drgevent.KeyState & 8) != 0)
                            drgevent.Effect = DragDropEffects.Copy;
                        else
                            drgevent.Effect = DragDropEffects.Move;
                    }
            }
        }
        
        protected override void OnDragDrop(DragEventArgs drgevent)
        {            
            Point p = this.PointToClient(new Point(drgevent.X, drgevent.Y));
            DataGridView.HitTestInfo hitTest = this.HitTest(p.X, p.Y);             
            // The target is read again from the drop point; OnDragOver only allows a drop over an
            // editable cell other than the source.
            colDES = hitTest.ColumnIndex;
            rowDES = hitTest.RowIndex;     
             
            Cell des = Underlying(colDES, rowDES);
            bool b_isdes_nonblank = des.MyCellType == CellType.Shift;
            // Move onto a blank cell gives move and Move onto a shift gives overwrite; Copy onto a
            // blank cell gives duplicate and Copy onto a shift gives swap.
            DragAction effect = DragAction.move;
            if ((drgevent.Effect & DragDropEffects.Move) == DragDropEffects.Move)
            {
                if (b_isdes_nonblank)
                {
                    effect = DragAction.overwrite;
                }
            }
            if ((drgevent.Effect & DragDropEffects.Copy) == DragDropEffects.Copy)
            {
                if (b_isdes_nonblank)
                {
                    effect = DragAction.swap;                    
                }
                else
                {
                    effect = DragAction.duplicate;
                }
            }

            DoTheDrop(colSRC, rowSRC, colDES, rowDES, effect);
        }
        #endregion

        #region -=( COLUMN HEADER )=-

        /// <summary>
        /// Header format taken from settings by ReadHeaderFormat according to Mode; it stays unset
        /// until Bind has run.
        /// </summary>
        private string _headerFormat;
        public string headerFormat { get { return _headerFormat; } }
        private void ReadHeaderFormat()
        {
            switch(Mode)
            {
                case SheetType.Rota:
                    _headerFormat = Settings.Default.HEADERFORMAT_rota;
                    break;
                case SheetType.Template:
                    _headerFormat = Settings.Default.HEADERFORMAT_template;
                    break;
            }
        }
        /// <summary>
        /// These are the tokens that ComposeColumnHeader replaces. Matching is exact and
        /// case-sensitive, so any other token, "Day" included, is copied into the header as literal
        /// text.
        /// </summary>
        private string[] headerFormatKeywords { get { return new string[] { "day", "n", "cn", "date", "ppl", "hrs", "inf" }; } }
        private bool headerFormatLiteral(string s) { return !headerFormatKeywords.Contains(s); }

        private string getEmp() { return Properties.Resources.DATAGRID_Header_Employee; }
        private string getDay(int col) { return Time.NameOfDay(col); }
        private string getN() { return Environment.NewLine; }
        /// <summary>
        /// Gives a line break only when the piece to the right of the cn token is non-empty, so an
        /// empty piece never leaves a trailing blank line.
        /// </summary>
        private string getCN(string next_bit) { return (next_bit == String.Empty) ? String.Empty : Environment.NewLine; }
        /// <summary>
        /// Takes a 0-based day index, because the caller passes col − 1, so 0 gives the Monday of
        /// the rota itself. The result is a two-digit day, a dot and a two-digit month, and
        /// templates get an empty string.
        /// </summary>
        private string getDate(int col) {
            if (Mode != SheetType.Rota) return String.Empty;
            DateTime date = refillRota.Monday.AddDays(col);
            return date.Day.ToString("d2")      // date
                   + "."                        // separator
                   + date.Month.ToString("d2"); // month
        }
        /// <summary>
        /// Takes the 1-based column. The minimum and maximum staff counts become text: both 0 gives
        /// "noone", 1 and 1 gives "1 person", 2 and 2 gives "2 people", and 1 and 3 gives "1 to 3
        /// people". The larger of the two numbers picks the plural.
        /// </summary>
        private string getPpl(int col)
        {
            string ppl = String.Empty;
            List<Shift> shifts = refill.GetAllShiftsForColumn(col);
            WorkingHoursSpan working_hours = Mode == SheetType.Rota
                ? refillRota.GetWorkingHours[col - 1]
                : refill_template.WorkingHours[col - 1];
            KeyValuePair<sbyte, sbyte> minmax_ppl = Shift.min_maxEmployees(shifts, working_hours);
            sbyte min = minmax_ppl.Key;
            sbyte max = minmax_ppl.Value;
            // Negative counts throw instead of producing a header.
            if (min < 0 || max < 0)
            {
                throw new ApplicationException("DataGridViewExtended.getPpl retrieved invalid values from Shifts.min_maxEmployees " + min + " / " + max
                    + "  - both should have been greater than 0 but it isn't so");
            }
            if ((min + max) == 0) ppl = "noone";
            else
            {
                string is_pl = Math.Max(min, max) > 1 ? " people" : " person";
                if (min == max)
                    ppl = min + is_pl;
                else
                    ppl = min + " to " + max + is_pl;               
            }
            return ppl;
        }
        /// <summary>
        /// Takes a 0-based day index into TotalHours, because the caller passes col − 1.
        /// </summary>
        private string getHrs(int col) { return refill.TotalHours()[col].GetTotal + " hrs"; }
        /// <summary>
        /// Templates have no day status. Rotas read DayStatuses at col − 1 and show the inventory
        /// or shut text, or nothing for any other status.
        /// </summary>
        private string getInf(int col) { 
                        if (Mode == SheetType.Template) return String.Empty;
                        switch(refillRota.DayStatuses[col-1])
                        {
                            case SpecialDayStatus.Inventory:
                                return Properties.Resources.DATAGRID_Header_Status_Inventory;
                            case SpecialDayStatus.Shut:
                                return Properties.Resources.DATAGRID_Header_Status_Shut;
                            default:
                                return String.Empty;
                        }
        }
        /// <summary>
        /// The day number specified is for the internal character, ie columns start at 1. Column 0 is the Empllyee column. 
        /// </summary>
        private string ComposeColumnHeader(int col) { 
            // The format is split on ';' and walked from the last token to the first, and each
            // piece is put in front of the header so far. That way last_bit always holds the piece
            // to the right of the current token, which getCN needs. For example, "day;cn;date"
            // gives the day name, a line break and the date in a rota, but only the day name in a
            // template, where the date is empty.
            string[] my_header_format_array = headerFormat.Split(';');
            Array.Reverse(my_header_format_array);
            string header = String.Empty;
            string last_bit = String.Empty;
            foreach (string modifier in my_header_format_array)
            {
                string next_bit = String.Empty;
                if (headerFormatLiteral(modifier))
                    next_bit = modifier;
                else
                {
                    switch (modifier.ToLower())
                    {
                        // day, date and hrs are handed the 0-based index col − 1, while ppl and
                        // inf take the 1-based column and subtract 1 themselves.
                        case "day": next_bit = getDay(col - 1); break;
                        case "n": next_bit = getN(); break;
                        case "cn": next_bit = getCN(last_bit); break;
                        case "date": next_bit = getDate(col - 1); break;
                        case "ppl": next_bit = getPpl(col); break;
                        case "hrs": next_bit = getHrs(col - 1); break;
                        case "inf": next_bit = getInf(col); break;
                    }
                }

                header = next_bit + header;
                last_bit = next_bit;
            } 
            return header; }
        private void refreshColumnHeader(int col)
        {
            // Column 0 gets the fixed employee header and day columns get a composed one. The
            // header height is resized after each change because composed headers can span several
            // lines.
            Columns[col].HeaderText = col == 0 ? getEmp() : ComposeColumnHeader(col);
            AutoResizeColumnHeadersHeight();
        }

        #endregion

        /// <summary>
        /// Created anew on every call to the public Bind.
        /// </summary>
        internal PopupMenuLayout PopupLayout;

        #region -=( INTRINSIC TRIGGERS )=-

        /// <summary>
        /// While false, the begin-edit, validating, end-edit, key-down, formatting, value-changed
        /// and cell-enter overrides return at once; Display clears it while it rebuilds the rows.
        /// </summary>
        private bool eventsActivated;

        /// <summary>
        /// Bind sets only the field that matches the model's type, and the refill property returns
        /// it according to Mode.
        /// </summary>
        internal Rota refillRota;
        internal Template refill_template;

        private SheetType Mode;

        /// <summary>
        /// Set by the private Bind; Display, the refresh methods and the begin-edit override do
        /// nothing while it is false.
        /// </summary>
        private bool _bound;

        /// <summary>
        /// True from OnCellBeginEdit until OnCellEndEdit. OnCellValidating only acts while it is
        /// set, and a double-click adds no notes while it is set.
        /// </summary>
        private bool _areWeEditing;
        private bool _shallWeUpdate;
        /// <summary>
        /// Shifts parsed from the typed text in OnCellValidating and added to the model in that
        /// same call.
        /// </summary>
        private ShiftTandem _shiftsToAdd;

        private void RefreshEmployeesHours(long empID)
        {
            // for Templates it makes no sense so this is used for Rotas only
            if (Mode == SheetType.Template) return;
            // Templates have no per-employee hours, so only rotas update the first model cell of
            // the employee's row.
            refill[empID][0].Update(false, true);
        }
        internal void RefreshEmployeesRow(long empID)
        {
            // Rota only. Refreshes the model row, then reports the week total, index 7 of
            // TotalHours, together with the sum of contract hours.
            if (!Bound | Mode == SheetType.Template) return;

            refillRota.RefreshEmployeeRow(empID);
            OnRefreshTotalHours(refill.TotalHours()[7], refill.Mode == SheetType.Rota ? refillRota.GetSumOfContractHours : (SumOfHours?)null);
        }

        /// <summary>
        /// Rebuilds every grid row from the model, then refreshes all day headers and totals.
        /// </summary>
        public void Display()
        {
            if (!Bound) return;
            this.SuspendLayout();
            if (Mode == SheetType.Rota)
            {
                // If something changed, including the mere number if employees, we need to rebind them again
                refillRota.Refresh();
            }
            
            // Events are off while the rows are cleared and refilled, so the formatting and edit
            // overrides never touch half-built rows; they come back on only after the headers and
            // totals are refreshed.
            DeactivateEvents();
            Rows.Clear();

            #region --=( FILLING ROWS )=--
            List<RowTag> tags = new List<RowTag>();
            // One grid row per model row. UpdateCells fills only the role combo box, and text
            // cells get their values in OnCellFormatting.
            foreach (Cell[] row in refill.GetAllRows)
            {
                RowTag tag = row[0].Tag;
                UpdateCells(AddRowAndReturnIt(tag));
                tags.Add(tag);
            }
            #endregion

            #region --=( ADD-A-WORKER ROW )=--
            if (Mode == SheetType.Rota)
            {
                // The extra last row in a rota is tagged −1 and stands for the bottom bar.
                // GetRowByTag and UnderlyingRow map the last row to it, and GetEmployee leaves it
                // out.
                Rows.Add(SpawnNewRow(new RowTag(-1)));
                refillRota.UpdateBottomBar(Weekday.Monday, Weekday.Tuesday, Weekday.Wednesday, Weekday.Thursday, Weekday.Friday,
                                           Weekday.Saturday, Weekday.Sunday);
            }
            #endregion

            // Sorting only applies to templates and does nothing for rotas.
            SortTemplate();

            this.ResumeLayout();
            // Passes every row tag and every weekday, so all headers, totals and discrepancy
            // listeners are brought up to date.
            Refill_OnDataChanged(tags.ToArray(), Time.AllWeekdays);
            
            ActivateEvents();
        }

        #region -=( OVERRIDES TO PREVENT GRIDVIEW DEFAULT BEHAVIOUR )=-

        public void ActivateEvents() { eventsActivated = true; }
        public void DeactivateEvents() { eventsActivated = false; }

        #endregion

        #endregion

        #region -=( CUSTOM EVENTS )=-
        /// <summary>
        /// The discrepancy event carries the affected rows and days. The total-hours event carries
        /// the week total plus the contract hours, which are null for templates. The cell-entered
        /// event carries the model cell.
        /// </summary>
        public event OnMustRecalculateDiscrepanciesEventHandler OnMustRecalculateDiscrepancies;
        public event RefreshTotalHoursEventHandler OnRefreshTotalHours;
        public event OnCellEnteredEventHandler OnCellEntered;
        #endregion

        internal Sheet refill
        {
            // Any Mode other than Rota, including the default before Bind, returns the template
            // field.
            get { switch(Mode) { case SheetType.Rota: return refillRota; default: return refill_template; } }
        }

        public bool Bound
        {
            get { return _bound; }
        }

        /// <summary>
        /// Mode must be set before ReadHeaderFormat, because that method chooses the setting by
        /// Mode.
        /// </summary>
        private void Bind(SheetType pMode)
        {
            Mode = pMode;
            _bound = true;

            ReadHeaderFormat();
        }

        /// <summary>
        /// Subscribes to the model's cell value, cell style and data-changed events, and the
        /// model's runtime type picks the mode. For templates it can also fill column 0's combo box
        /// from DataGridViewOpeningHrs, showing PositionName and storing position as the value.
        /// </summary>
        public void Bind (Sheet pRefill, bool pSetComboBoxColumnDataSource)
        {
            pRefill.OnCellValueChanged += new Sheet.OnCellChangedEventHandler(pRefill_OnCellValueChanged);
            pRefill.OnCellStyleChanged += new Sheet.OnCellChangedEventHandler(pRefill_OnCellStyleChanged);
            PopupLayout = new PopupMenuLayout();
            pRefill.OnDataChanged += new Sheet.OnDataChangedEventHandler(Refill_OnDataChanged);
            if (pRefill is Rota)
            {
                refillRota = pRefill as Rota;
                refillRota.OnDataChanged += new Sheet.OnDataChangedEventHandler(Refill_OnDataChanged);
                refillRota.OnDayStatusesUpdated += new Rota.OnDayStatusesUpdatedEventHandler(refill_rota_OnDayStatusesUpdated);
                Bind(SheetType.Rota);
            }
            if (pRefill is Template)
            {
                refill_template = pRefill as Template;
                refill_template.OnDataChanged += Refill_OnDataChanged;
                Bind(SheetType.Template);
                if(pSetComboBoxColumnDataSource)
                {
                    DataGridViewComboBoxColumn template_header = Columns[0] as DataGridViewComboBoxColumn;
                    template_header.DataSource = DataGridViewOpeningHrs.GetOptionsForAddAnother;
                    template_header.DisplayMember = "PositionName";
                    template_header.ValueMember = "position";
                }
            }
        }

        private void pRefill_OnCellStyleChanged(Cell pCell)
        {
            // Model cells with no matching grid row are ignored, since GetRowByTag returns null
            // for them.
            DataGridViewRow row = GetRowByTag(pCell.Tag);
            if (row != null)
            {
                this[pCell.GetColumn, row.Index].ApplyStyle(pCell.CellStyle);
            }
        }

        void refill_rota_OnDayStatusesUpdated(Weekday[] pDays)
        {
            foreach (Weekday d in pDays)
            {
                // Day statuses feed the inf header token, so each changed day's model column and
                // column header are rebuilt.
                refillRota.RefreshColumn(d);
                refreshColumnHeader(d.ToInt1());
            }
        }

        private void pRefill_OnCellValueChanged(Cell pCell)
        {
            DataGridViewRow row = GetRowByTag(pCell.Tag);
            if (row != null)
            {   
                // Copies the model value into the grid cell; the whole grid is repainted only when
                // that cell is the current one.
                this[pCell.GetColumn, row.Index].Value = pCell.Value;
                if (CurrentCell != null)
                {
                    if (this[pCell.GetColumn, row.Index] == CurrentCell)
                    {
                        this.Refresh();
                    }
                }
            }
        }
        
        protected override void OnColumnHeaderCellChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnHeaderCellChanged(e);
        }

        public void RefreshRefillRota()
        {
            // Rota only. Refreshes the model, then rebuilds all rows through Display.
            if (!Bound | Mode == SheetType.Template) return;
            refillRota.Refresh();
            Display();
        }


        /// <summary>
        /// The shared refresh after model data changes, also called by DoTheDrop, Display and
        /// TotalRefresh. For rotas it refreshes each employee and their hours and updates the
        /// bottom bar for the given days. It then rebuilds those days' headers, reports the week
        /// total at index 7 with contract hours for rotas, raises the discrepancy event and
        /// repaints, all inside Suspend/ResumeLayout.
        /// </summary>
        public void Refill_OnDataChanged(RowTag[] rowtags, Weekday[] days)
        {
            this.SuspendLayout();
            if (refill.Mode == SheetType.Rota)
            {
                foreach (RowTag tag in rowtags) 
                { 
                    refillRota.Employees.RefreshEmployee(tag.Int64Value);
                    RefreshEmployeesHours(tag.Int64Value);
                }
            }
            if (Mode == SheetType.Rota) refillRota.UpdateBottomBar(days);
            foreach(Weekday w in days)
            {
                int col = w.ToInt1();
                refreshColumnHeader(col);
            }

            SumOfHours[] hours = refill.TotalHours();            

            OnRefreshTotalHours(hours[7], refill.Mode == SheetType.Rota ? refillRota.GetSumOfContractHours : (SumOfHours?)null);
            if (OnMustRecalculateDiscrepancies != null)
                OnMustRecalculateDiscrepancies(rowtags, days);
            this.Refresh();
            this.ResumeLayout();
        }
        public void TotalRefresh()
        {
            // Refreshes every row, for all weekdays or for the days given.
            Refill_OnDataChanged(refill.GetAllTags, Time.AllWeekdays);
        }
        public void TotalRefresh(Weekday[] pWeekdays)
        {
            Refill_OnDataChanged(refill.GetAllTags, pWeekdays);
        }

        /// <summary>
        /// Overridden without calling base, so grid data errors are swallowed and no default error
        /// dialog appears.
        /// </summary>
        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
        {
            ;
        }

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            if (!eventsActivated | !Bound) return;

            // Role combo boxes can always be edited, while other cells cancel the edit when the
            // model marks them as not editable. The cell is cleared when the edit starts, so the
            // user types the shift text from scratch.
            _shallWeUpdate = false;

            // We only care about zero value on shift cells, not on the role column
            if (!(this[e.ColumnIndex, e.RowIndex] is DataGridViewComboBoxCell))
            {
                if (!Underlying(e.ColumnIndex, e.RowIndex).IsEditable)
                {
                    e.Cancel = true;
                    return;
                }
            }

            this[e.ColumnIndex, e.RowIndex].Value = String.Empty;
            _areWeEditing = true;
        }

        protected override void OnCellValidating(DataGridViewCellValidatingEventArgs e)
        {
            if (!eventsActivated) return;

            int row = e.RowIndex;
            int col = e.ColumnIndex;
            // Does nothing unless an edit began in OnCellBeginEdit, the cell is editable, there is
            // a value and the row is not the new row.
            if (
                !_areWeEditing ||
                !Underlying(e.ColumnIndex, e.RowIndex).IsEditable ||
                e.FormattedValue == null ||
                Rows[row].IsNewRow
            ) 
                return;
            // Whitespace-only input counts as empty and deletes the day's shifts.
            bool b_empty = e.FormattedValue.ToString().Trim() == String.Empty;

            if( !b_empty )
            {
                string data = e.FormattedValue.ToString();
                
                try
                {
                    // Any ArgumentException from parsing cancels the edit with an error message,
                    // which keeps the cell in edit mode.
                    _shiftsToAdd = Shift.ToShifts(data, refill);
                }
                catch (ArgumentException)
                {
                    e.Cancel = true;
                    MessageBox.Show(Properties.Resources.MESSAGEBOX_ERROR_Validation_NoTimeTravellers_MESSAGE,
                                    Properties.Resources.MESSAGEBOX_ERROR_Validation_NoTimeTravellers_CAPTION,
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (_shiftsToAdd == null || _shiftsToAdd.Count == 0)
                {
                    e.Cancel = true; 
                    // row + 1 gives the user a 1-based row number; for example, grid row 0 is
                    // reported as row 1.
                    MessageBox.Show(string.Format(Properties.Resources.MESSAGEBOX_ERROR_Validation_UnspecifiedError_MESSAGE, row + 1),
                                   Properties.Resources.MESSAGEBOX_ERROR_Validation_UnspecifiedError_CAPTION,
                                   MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Several shifts in one cell are refused in templates; rotas allow them as long as
                // none overlap.
                if (_shiftsToAdd.Count > 1)
                {
                    if (Mode == SheetType.Template)
                    {
                        e.Cancel = true;
                        MessageBox.Show(Properties.Resources.MESSAGEBOX_ERROR_Validation_NoMultipleShiftsTemplate_MESSAGE,
                            Properties.Resources.MESSAGEBOX_ERROR_Validation_NoMultipleShiftsTemplate_CAPTION,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (Shift.doOverlap(_shiftsToAdd.ToArray()))
                    {
                        e.Cancel = true;
                        MessageBox.Show(string.Format(Properties.Resources.MESSAGEBOX_ERROR_Validation_ShiftsCannotOverlap_MESSAGE, row + 1),
                        Properties.Resources.MESSAGEBOX_ERROR_Validation_ShiftsCannotOverlap_CAPTION,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
            }                    

                // Reached both for empty input and for valid shifts. The row's existing shifts for
                // that day are always removed first, passing false, and then either replaced or
                // left empty.
                Cell x = Underlying(col, row);
            
                if (refill.Mode == SheetType.Rota)
                {
                    refillRota.RemoveShifts((Weekday)(col - 1), x.Tag, false);
                }
                else
                {
                    refill_template.RemoveShifts((Weekday)(col - 1), x.Tag, false);
                }
            
                if( b_empty ) 
                {
                    // delete that which was there before
                    x.Update();
                    // For empty input, the model cell is updated and its value copied straight
                    // into the grid cell, so the blank shows at once.
                    this[e.ColumnIndex, e.RowIndex].Value = x.Value;
                    Sounds.Play(SoundType.Done); // Success tone

                }
                else
                { 
                    // New shifts are added with true as the last argument, and then _shallWeUpdate
                    // is set.
                    if (Mode == SheetType.Rota)
                    {
                        (refill as Rota).AddShifts(_shiftsToAdd, (Weekday)(e.ColumnIndex - 1), x.Tag, true);
                    }
                    else
                    {
                        (refill as Template).AddShifts(_shiftsToAdd, (Weekday)(e.ColumnIndex - 1), x.Tag, true);
                    }
                    
                    _shallWeUpdate = true;
                }
            
        }

        protected override void OnCellEndEdit(DataGridViewCellEventArgs e)
        {
            if (!eventsActivated) return;
            // Clears both edit flags when editing ends, then repaints the grid.
            _areWeEditing = false;
            _shallWeUpdate = false;
            this.Refresh();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!eventsActivated | ReadOnly) return;
            int col = CurrentCell.ColumnIndex;
            int row = CurrentCell.RowIndex;
            Cell x = Underlying(col, row);
            // Delete on a shift cell removes all of that row's shifts for the day, passing true;
            // Delete on other cells does nothing.
            if (e.KeyCode == Keys.Delete && x.MyCellType == CellType.Shift)
            {
                Weekday day = (Weekday)(col - 1);
                RowTag tag = x.Tag;
                if (refill.Mode == SheetType.Rota) 
                {
                    refillRota.RemoveShifts(day, tag, true);
                }
                else
                { 
                    refill_template.RemoveShifts(day, tag, true);
                }
            }
        }


        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            if (!eventsActivated) return;
            int col = e.ColumnIndex;
            int row = e.RowIndex;
            
            // On every format pass the model's style is applied and the value is synced from the
            // model, so the model decides what is shown.
            Cell x = Underlying(col, row);

            CachedStyle cs = x.CellStyle;
            this[col, row].ApplyStyle(cs);

            if (!(x.MyCellType == CellType.JobPosition))
            { 
                // Job-position cells are skipped because they hold a Position for the combo box.
                // For other cells the value is only written when it differs from the model text.
                if ((string)this[col, row].Value != x.Value)
                {   
                    this[col, row].Value = x.Value; 
                }
            }            
        }
        
        /// <summary>
        /// Handle double click on the column header to resize all columns according to their content
        /// </summary>
        /// <param name="e"></param>
        protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
        {
            base.OnCellDoubleClick(e);

            // Autosize columns automatically on double click
            if (e.RowIndex == -1)
            {
                // Row −1 is the header row; double-clicking it sizes the columns to the cells on
                // screen.
                AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
                return;
            }

            // Don't add notes to role column, nor to a row header
            if (e.ColumnIndex == 0 && Mode == SheetType.Template || e.ColumnIndex == -1) return;

            // Template role cells and row headers return before this point. In rotas, column 0
            // gets here, but AddNotes turns away columns below 1.
            Cell hovered = Underlying(e.ColumnIndex, e.RowIndex);

            if (!_areWeEditing && hovered.IsEditable)
            {
                AddNotes(e.ColumnIndex, e.RowIndex);
            }

        }

        internal void AddNotes(int pColumn, int pRow)
        {
            // Negative rows and column 0 return at once, and cells the model marks as not editable
            // return right after.
            if (pColumn < 1 | pRow < 0) return;

            // The title is who, then the day, then the shifts if there are any. In a rota that is
            // the employee's first name, ", ", the day name and the shift text with its line
            // breaks removed, in parentheses.
            string windowtitle = String.Empty;
            Cell shiftcell = UnderlyingRow(pRow)[pColumn];
            if (!shiftcell.IsEditable) { return; }

            if (refill.Mode == SheetType.Rota)
            {
                windowtitle += GetEmployee(pRow).employee.firstName;
            }
            else
            {
                windowtitle += new StaffRole((Position)this[0, pRow].Value).PositionName;
            }
            windowtitle += ", " + Time.NameOfDay((Weekday)(pColumn - 1));
            if (shiftcell.MyCellType == CellType.Shift)
            {
                windowtitle += " (";
                windowtitle += Shift.ToString(shiftcell.Shifts, false).Replace(Environment.NewLine, String.Empty);
                windowtitle += ")";
            }

            // The dialog is kept in Program.frmEditNotes while open and shown next to the cell.
            // Notes are saved and the cell updated only on OK, and the dialog is disposed in
            // either case.
            Program.frmEditNotes = new EditNotes(windowtitle, shiftcell);

            if (ShowDialogAt(pColumn, pRow, Program.frmEditNotes, 25) == DialogResult.OK)
            {
                shiftcell.Notes = Program.frmEditNotes.notes;
                shiftcell.Update();
                Sounds.Play(SoundType.Done); // Success tone
            }
            Program.frmEditNotes.Dispose();
        }
        
        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            if (!eventsActivated) return;
            // Template only, and only for column 0. A Position picked there is written to the
            // model row, the rows are re-sorted, and discrepancies are recomputed for that row
            // over every weekday; null or non-Position values are ignored.
            if (Mode != SheetType.Template) return;
            if (e.ColumnIndex != 0) return;
            if (e.RowIndex < 0) return;
            Cell[] row = UnderlyingRow(e.RowIndex);
            
            object value = this[0, e.RowIndex].Value;
            if (value == null) return;
            if (value.GetType() != typeof(Position)) return;
            ((Template)refill).SetRoleValue(row, (Position)this[0, e.RowIndex].Value);
            // Re-sorts so the changed row moves to its place in the position order.
            SortTemplate();
            Sounds.Play(SoundType.Done); // Success tone

            if (OnMustRecalculateDiscrepancies != null) 
                OnMustRecalculateDiscrepancies(new RowTag[] { row[0].Tag }, Time.AllWeekdays);
        }
        
        protected override void OnCellEnter(DataGridViewCellEventArgs e)
        {
            base.OnCellEnter(e);
            if (!eventsActivated) return;
            // Passes the model cell, not the grid cell, to OnCellEntered listeners.
            Cell touched = Underlying(e.ColumnIndex, e.RowIndex);
            if (OnCellEntered != null) OnCellEntered(touched);
        }

        private DataGridViewRow GetRowByTag(RowTag tag)
        {
            // In a rota, tag −1 maps straight to the last row, the bottom bar. Any other tag is
            // found by a linear search with Equals over the row tags, giving null when nothing
            // matches.
            if (tag.Int64Value == -1) if (Mode == SheetType.Rota) return this.Rows[Rows.Count - 1];
            foreach (DataGridViewRow row in this.Rows)
                if (row.Tag is RowTag)
                    {
                        RowTag rt = row.Tag as RowTag;
                        if (rt.Equals(tag)) return row;
                    }
            return null;
        }

        public DataGridViewRow GetPhysicalRow(int i)
        {
            return Rows[i];
        }

        public DataGridViewRow GetRowByEmployeeID(long empID)
        {
            // Rota lookup by employee id through an Int64 RowTag.
            return GetRowByTag(new RowTag(empID));
        }

        /// <summary>
        /// Gets employee by row index or null
        /// </summary>
        /// <param name="pRow"></param>
        /// <returns></returns>
        public EmployeeInRota GetEmployee(int pRow)
        {
            // Templates always give null. The last row is left out because in a rota it is the
            // bottom bar.
            if (Mode != SheetType.Rota) return null;
            if (pRow < 0 | pRow >= (Rows.Count - 1)) { return null; }
            RowTag rt = Rows[pRow].Tag as RowTag;
            if (rt == null) { return null; }
            return refillRota.Employees.GetEmployee(rt.Int64Value);
        }

        /// <summary>
        /// Get an enumerable collection of the employees in the employees collection - can be enumerated against
        /// Useful for populating a datasource
        /// </summary>
        /// <returns></returns>
        internal IEnumerable<EmployeeInRota> GetEmployees()
        {
            return refillRota.Employees.getWorkers;
        }

        public DataGridViewRow SpawnNewRow(RowTag tag)
        {
            DataGridViewRow newrow = new DataGridViewRow();
            int start = 0;
            // Template rows, which carry a guid tag, begin with a combo box that copies column 0's
            // data source and display and value members. The rest are text boxes up to Sheet.cols.
            // Every cell and the row itself carry the same tag, which UnderlyingRow reads from
            // cell 0.
            if (tag.MyType == RowTagType.guid)
            {
                DataGridViewComboBoxCell cbc = new DataGridViewComboBoxCell();
                DataGridViewComboBoxColumn template_header = Columns[0] as DataGridViewComboBoxColumn;
                cbc.DataSource = template_header.DataSource;
                cbc.DisplayMember = template_header.DisplayMember;
                cbc.ValueMember = template_header.ValueMember;
                cbc.Tag = tag;
                newrow.Cells.Add(cbc);
                start += 1;
            }
            for (int i = start; i < Sheet.cols; i++) { newrow.Cells.Add(new DataGridViewTextBoxCell()); newrow.Cells[i].Tag = tag; }

            newrow.Tag = tag;
            return newrow;
        }
        public void AddRow(StaffRole pos)
        {
            // Templates only have this. 
            if (Mode != SheetType.Template) return;

            // Template only. The new row gets a fresh guid tag and the role, is added to the model
            // only while bound, and is then sorted into place.
            DataGridViewRow newrow = SpawnNewRow(RowTag.GetNewGuidTag);
            newrow.Cells[0].Value = pos.position;

            if (Bound)
            {
                refill_template.AddRow(pos.position, ((RowTag)newrow.Cells[0].Tag).GuidValue);
            }
            Rows.Add(newrow);
            SortTemplate();
            Sounds.Play(SoundType.Done); // Success tone
        }

        public DataGridViewRow AddRowAndReturnIt(RowTag tag)
        {
            // Returns null when the tag's type does not suit the current mode. Otherwise returns
            // the row as held by the grid at the last index.
            if (!tag.Match(Mode)) return null;
            DataGridViewRow row = SpawnNewRow(tag);
            Rows.Add(row);
            return Rows[Rows.Count - 1];
        }

        public void UpdateCells(DataGridViewRow row)
        {
            // Rows without a RowTag in cell 0 are skipped. Only combo box cells get a value here,
            // the model's RoleValue; text cells are filled during formatting.
            RowTag tag = row.Cells[0].Tag as RowTag;
            if (tag == null) { return; }
            Cell[] cells = refill[tag];
            for (int i = 0; i < row.Cells.Count; i++)
            {
                if (row.Cells[i].GetType() == typeof(DataGridViewComboBoxCell))
                {
                    row.Cells[i].Value = cells[i].RoleValue;
                }
            }
        }
        public void RemoveRow(RowTag tag)
        {
            var matchingrows = from DataGridViewRow row in Rows
                               where row.Tag.Equals(tag)
                               select row;

            // The matches are copied with ToList so rows can be removed while the list is walked.
            foreach (DataGridViewRow row in matchingrows.ToList()) { Rows.Remove(row); }

            if (!Bound) return;

            // The model row is removed only while bound: Int64 tags go to the rota and guid tags
            // to the template. Templates also raise the discrepancy event for every weekday and
            // report totals with null contract hours.
            switch (tag.MyType)
            {
                case RowTagType.int64:
                    ((Rota)refill).RemoveRow(tag.Int64Value);
                    break;

                case RowTagType.guid:
                    ((Template)refill).RemoveRow(tag.GuidValue);
                    OnMustRecalculateDiscrepancies(new RowTag[]{ tag }, Time.AllWeekdays);
                    OnRefreshTotalHours(refill.TotalHours()[7], null);
                    break;
            }

        }

        internal Cell Underlying(int col, int row)
        {
            // Grid and model rows share column indexes, so the model cell sits at the same column.
            return UnderlyingRow(row)[col];
        }

        internal Cell[] UnderlyingRow(int pRowIndex)
        {
            RowTag tag = Rows[pRowIndex].Cells[0].Tag as RowTag;
            // Templates look rows up by guid and rotas by employee id. The last grid row in a rota
            // stands for the bottom bar instead.
            if (Mode != SheetType.Rota) return refill[tag.GuidValue];
            if (pRowIndex == Rows.Count - 1) return refillRota.BottomBar;
            return refill[tag.Int64Value];
        }

        public int NaturalHeight()
        {
            // Header height plus the height of every row, giving the height at which nothing
            // scrolls.
            int h = ColumnHeadersHeight;
            for (int i = 0; i < RowCount; i++)
            {
                h += Rows[i].Height;
            }
            return h;
        }

        public void SetNaturalHeight(int pMaximumHeight)
        {
            // Caps at the maximum; for example, a natural height of 420 with a maximum of 300
            // gives 300.
            this.Height = this.NaturalHeight() < pMaximumHeight ? this.NaturalHeight() : pMaximumHeight; 
        }

        public void SortTemplate()
        {
            // Template only. Rows are ordered by the Position in column 0, and the sort glyph is
            // cleared so the column shows no sort arrow.
            if (Mode != SheetType.Template) return;
            Sort(new RowComparer());
            Columns[0].HeaderCell.SortGlyphDirection = SortOrder.None;
        }

        #region -=( DELEGATES )=-

        public delegate bool delBeginEditOnShutDay(Weekday day);
        public delegate void OnCellEnteredEventHandler(Cell pCell);
        public delegate void OnMustRecalculateDiscrepanciesEventHandler(RowTag[] pTags, Weekday[] pDays);
        /// <summary>
        /// The contract-hours argument is null for templates.
        /// </summary>
        public delegate void RefreshTotalHoursEventHandler(SumOfHours? pTotalHours, SumOfHours? pTotalContractHours);

        #endregion

        class RowComparer : IComparer
        {
            /// <summary>
            /// Rows compare as equal, 0, unless both have a Position in cell 0, in which case
            /// Position.CompareWith decides the order.
            /// </summary>
            public int Compare(object x, object y)
            {
                DataGridViewRow rowx = x as DataGridViewRow;
                DataGridViewRow rowy = y as DataGridViewRow;
                if (rowx == null | rowy == null) return 0;
                if (rowx.Cells.Count == 0 | rowy.Cells.Count == 0) return 0;
                if ((rowx.Cells[0].Value).GetType() != typeof(Position) | (rowy.Cells[0].Value).GetType() != typeof(Position)) return 0;

                Position posx = (Position)rowx.Cells[0].Value;
                Position posy = (Position)rowy.Cells[0].Value;

                return posx.CompareWith(posy);
            }
        }
    }
}

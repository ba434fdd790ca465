/*
 * Builds and runs the right-click menu for one cell of a rota or template grid.
 * PopupMenuLayout.Bind wraps the clicked sheet, grid, cell and row in a PopupMenuEventHandlers
 * instance. GetLayout turns that instance into an ordered list of PopupMenuEntry values, and the
 * static Build keeps only the entries whose qualifier accepts the cell and assembles a
 * ContextMenuStrip. The handlers act through the row's RowTag and the cell's column, branch on
 * whether the sheet is a Rota or a Template, and call into the sheet, the grid, the main form and
 * SQLiteAccess.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System;

namespace GarvoZo
{
    /// <summary>
    /// Holds the context of one clicked cell, captured once in the constructor. Every handler reads
    /// these fields rather than its event arguments, so an instance only fits the menu built for
    /// that cell and row.
    /// </summary>
    public class PopupMenuEventHandlers
    {
        private Sheet sheet;
        private Cell cell;
        private SheetView sheetView;
        /// <summary>
        /// Grid row index of the clicked cell; Tag and popUp_GetOtherEmployees look up the row's
        /// RowTag and employee through it.
        /// </summary>
        private int row;

        private int getColumn
        {
            get
            {
                return cell.GetColumn;
            }
        }

        private Weekday Day
        {
            get
            {
                // The weekday is the column index minus one, so column 1 gives Weekday value 0 and
                // column 7 gives value 6.
                return (Weekday)(getColumn - 1);
            }
        }

        private RowTag Tag
        {
            get
            {
                // The as cast yields null when the row's Tag is not a RowTag; the handlers pass
                // this value to the sheet as the row key.
                return sheetView.Rows[row].Tag as RowTag;
            }
        }

        public PopupMenuEventHandlers(Sheet pRefill, SheetView pDataGrid, Cell pCell, int pRow)
        {
            sheet = pRefill;
            sheetView = pDataGrid;
            cell = pCell;
            row = pRow;
        }

        /// <summary>
        /// Builds menu items for the most popular shifts, optionally starting with an "open - close" shift.
        /// </summary>
        internal List<ToolStripMenuItem> popUp_populatePopularShifts(Cell pCell)
        {
            List<ToolStripMenuItem> items = new List<ToolStripMenuItem>();
            // Upper bound on the total number of items, and the forced open-close item counts
            // toward it.
            int maxCount = Settings.Default.CONTEXT_MENU_number_of_popular_shifts_displayed;
            int count = 0;
            bool openCloseOnTop = Settings.Default.CONTEXT_MENU_always_open_close_on_top;

            // The forced item carries a ShiftStub with only Opening and Closing set, so
            // popUp_AddShift copies the stub's default Start and End onto the new shift.
            if (openCloseOnTop)
            {
                ToolStripMenuItem openClose = new ToolStripMenuItem("open - close", null, popUp_AddShift);
                ShiftStub stub = new ShiftStub();
                stub.Opening = true;
                stub.Closing = true;
                openClose.Tag = stub;
                items.Add(openClose);
                count++;
            }

            // Pairs are read in reverse of the tracker's order; each pair's list holds the stubs
            // that are emitted in turn.
            foreach (KeyValuePair<int, List<ShiftStub>> pair in Enumerable.Reverse(sheet.Tracker.GetMostPopular))
            {
                foreach (ShiftStub stub in pair.Value)
                {
                    bool isOpenClose = stub.Opening && stub.Closing;
                    // When the open-close item was already forced to the top, popular open-close
                    // stubs are skipped so the menu does not list it twice.
                    if (openCloseOnTop && isOpenClose)
                        continue;

                    ToolStripMenuItem item = new ToolStripMenuItem(stub.ToString(), null, popUp_AddShift);
                    item.Tag = stub;
                    items.Add(item);
                    count++;
                    // The check runs only after an item is added. With a maximum of 3 and
                    // open-close on top, the count starts at 1, and the second popular stub brings
                    // it to 3 and returns.
                    if (count >= maxCount)
                        return items;
                }
            }
            return items;
        }

        private void popUp_AddShift(object sender, EventArgs e)
        {
            // Both populators wire their items to handlers that depend on the sender being a
            // ToolStripMenuItem, since they read its Tag.
            if (!(sender is ToolStripMenuItem))
            {
                Program.LogError("popUp_AddShift here. sender is not ToolStripMenuItem, but " + sender.GetType().ToString() + " - why?", null);
                return;
            }

            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            ShiftStub stub = item.Tag as ShiftStub;
            ShiftTandem tandem = new ShiftTandem();
            Shift shift = new Shift();
            // The day comes from the clicked column, and the start, finish, opening and closing
            // flags come from the stub stored in the item's Tag.
            shift.Day = Day;
            shift.opening = stub.Opening;
            shift.closing = stub.Closing;
            shift.Start = stub.Start;
            shift.Finish = stub.End;
            tandem.Add(shift);

            // Existing shifts for this day and row are removed before the one-shift tandem is
            // added, so the cell ends up holding only the chosen shift.
            if (sheet.Mode == SheetType.Rota)
            {
                (sheet as Rota).RemoveShifts(Day, Tag, false);
                (sheet as Rota).AddShifts(tandem, shift.Day, Tag, true);
            }
            else
            {
                (sheet as Template).RemoveShifts(Day, Tag, false);
                (sheet as Template).AddShifts(tandem, shift.Day, Tag, true);
            }
        }

        internal void popUp_DeleteShift(object sender, EventArgs e)
        {
            // Two separate checks are used, so a sheet in any other mode is left untouched.
            if (sheet.Mode == SheetType.Rota)
                (sheet as Rota).RemoveShifts(Day, Tag, true);
            if (sheet.Mode == SheetType.Template)
                (sheet as Template).RemoveShifts(Day, Tag, true);
        }

        internal void popUp_RemoveRow(object sender, EventArgs e)
        {
            // The row is removed only after the user confirms with Yes; closing the box any other
            // way does nothing.
            if (MessageBox.Show(Properties.Resources.MESSAGEBOX_QUESTION_DeleteTemplateRow_MESSAGE, Properties.Resources.MESSAGEBOX_QUESTION_DeleteTemplateRow_CAPTION, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                sheetView.RemoveRow(Tag);
                Sounds.Play(SoundType.Click);
            }
        }

        internal void popUp_AddNotes(object sender, EventArgs e)
        {
            sheetView.AddNotes(getColumn, row);
        }

        internal void popUp_RemoveNotes(object sender, EventArgs e)
        {
            // The sheet is indexed by the row's RowTag and then by column, which gives the model
            // cell. Update is called after the notes are cleared.
            Cell target = sheet[Tag][getColumn];
            target.Notes = string.Empty;
            target.Update();
            Sounds.Play(SoundType.Click);
        }

        private void popUp_ReassignShift(object sender, EventArgs e)
        {
            if (!(sender is ToolStripMenuItem))
            {
                Program.LogError("popUp_ReassignShift here. sender is not ToolStripMenuItem, but " + sender.ToString() + " - why?", null);
                return;
            }

            // The item's Tag holds the boxed long employee ID set by popUp_GetOtherEmployees, so
            // the unboxing cast needs exactly a long. The target is that employee's cell in the
            // same column.
            Cell target = sheet[(long)((ToolStripMenuItem)sender).Tag][getColumn];
            if (!target.IsEditable)
                return;

            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            long employeeID = (long)item.Tag;
            SheetView.DragAction action = SheetView.DragAction.move;
            // An empty target receives the shift by a move, while a target that already holds a
            // shift is overwritten.
            if (target.MyCellType == CellType.Shift)
                action = SheetView.DragAction.overwrite;

            // The drop goes from the clicked cell to the same column on the chosen employee's grid
            // row, reusing the grid's drag-and-drop path.
            sheetView.DoTheDrop(getColumn, row, getColumn, sheetView.GetRowByEmployeeID(employeeID).Index, action);
        }

        internal void popUp_ManageHolidays(object sender, EventArgs e)
        {
            // Breaks into the debugger instead of editing when the menu was opened on a cell that
            // is not a holiday; otherwise the first status ID names the holiday.
            if (cell.MyCellType != CellType.Holiday)
                Debugger.Break();
            else
                Program.frmMain.EditHolidays(cell.GetStatusID[0], null);
        }

        internal void popUp_ManageRequest(object sender, EventArgs e)
        {
            Request[] requests = cell.GetMyRequests;
            // Zero requests breaks into the debugger, two or more shows an information box, and
            // only a single request is opened for editing.
            if (requests.Length == 0)
                Debugger.Break();
            else if (requests.Length > 1)
                MessageBox.Show(Properties.Resources.MESSAGEBOX_INFORMATION_MultipleRequestsEditAttempt_MESSAGE, Properties.Resources.MESSAGEBOX_INFORMATION_MultipleRequestsEditAttempt_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            else
                Program.frmMain.EditRequest(requests[0].ID);
        }

        internal void popUp_SeeHolidays(object sender, EventArgs e)
        {
            // The row tag's Int64Value is used as the employee ID to select on the main form.
            long employeeID = Tag.Int64Value;
            Program.frmMain.SelectEmployee(employeeID);
            Sounds.Play(SoundType.Done);
        }

        internal void popUp_ClearRow(object sender, EventArgs e)
        {
            // Only an explicit No cancels; the confirmed path removes every shift in the row for
            // either sheet kind.
            if (MessageBox.Show(Properties.Resources.MESSAGEBOX_QUESTION_DeleteAllShiftsInARow_MESSAGE, Properties.Resources.MESSAGEBOX_QUESTION_DeleteAllShiftsInARow_CAPTION, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            if (sheet.Mode == SheetType.Rota)
                (sheet as Rota).RemoveShiftsEntireRow(Tag, true);
            else
                (sheet as Template).RemoveShiftsEntireRow(Tag, true);
        }

        internal void popUp_Sick(object sender, EventArgs e)
        {
            // Sick leave is recorded only on a Rota; on a Template the handler breaks into the
            // debugger and returns.
            if (sheet.Mode != SheetType.Rota)
            {
                Debugger.Break();
                return;
            }

            // The shifts are removed and the holiday is stored between SuspendLayout and
            // ResumeLayout, and the current cell is then restored to the clicked position.
            sheetView.SuspendLayout();
            (sheet as Rota).RemoveShifts(Day, Tag, true);
            DataRow holidayRow = SQLiteAccess.SpawnHolidaysRow();
            // A fresh holidays DataRow backs a one-day, non-pending sick holiday whose start and
            // end are both the cell's date.
            Holiday holiday = new Holiday(holidayRow)
            {
                empID = Tag.Int64Value,
                type = HolidayType.sick,
                startDate = cell.GetMyDate,
                endDate = cell.GetMyDate,
                pending = false
            };
            // The holiday is stored through its employee ID and its backing row.
            SQLiteAccess.AddNewHoliday(holiday.empID, holiday.row);
            sheetView.ResumeLayout();
            sheetView.CurrentCell = sheetView[getColumn, row];
        }

        internal void popUp_UnSick(object sender, EventArgs e)
        {
            if (sheet.Mode != SheetType.Rota)
            {
                Debugger.Break();
                return;
            }

            sheetView.SuspendLayout();
            // The first status ID of the cell is taken as the sick holiday to delete; the Unsick
            // entry is only shown when the QSick qualifier accepts the cell.
            SQLiteAccess.DeleteHoliday(cell.GetStatusID[0]);
            sheetView.ResumeLayout();
            sheetView.CurrentCell = sheetView[getColumn, row];
            Sounds.Play(SoundType.Click);
        }

        internal void popUp_GetPhoneNumbers(object sender, EventArgs e)
        {
            long employeeID = Tag.Int64Value;
            // Two entries are read from the returned array and passed to the dialog along with the
            // employee's full name.
            string[] numbers = SQLiteAccess.GetEmployeePhoneNumbers(employeeID);
            PhoneNumbers dialog = new PhoneNumbers(SQLiteAccess.GetEmployeeFullName(employeeID), numbers[0], numbers[1]);
            dialog.ShowDialog();
        }

        /// <summary>
        /// Builds menu items for the other employees that can work any of the shifts in the cell.
        /// </summary>
        internal List<ToolStripMenuItem> popUp_GetOtherEmployees(Cell pCell)
        {
            List<ToolStripMenuItem> items = new List<ToolStripMenuItem>();
            // The employee of the clicked row is excluded from the list.
            long currentID = sheetView.GetEmployee(row).employee.ID;

            foreach (EmployeeInRota other in sheetView.GetEmployees())
            {
                if (other.employee.ID == currentID)
                    continue;

                // An employee gets one item if they can work at least one shift in the cell; the
                // break stops duplicates when several shifts match.
                foreach (Shift shift in pCell.Shifts)
                {
                    if (other.CanWork(shift))
                    {
                        ToolStripMenuItem item = new ToolStripMenuItem(other.employee.firstName, null, popUp_ReassignShift);
                        item.Tag = other.employee.ID;
                        items.Add(item);
                        break;
                    }
                }
            }
            return items;
        }

        /// <summary>
        /// Signature shared by popUp_populatePopularShifts and popUp_GetOtherEmployees, which Build
        /// calls to fill an entry at build time.
        /// </summary>
        public delegate List<ToolStripMenuItem> PopulatorDelegate(Cell pCell);
    }

    /// <summary>
    /// Bind must run before GetLayout, because GetLayout wires every menu item to the handlers
    /// object that Bind creates.
    /// </summary>
    internal class PopupMenuLayout
    {
        internal PopupMenuEventHandlers _handlers;
        private bool _IsReadOnly;

        /// <summary>
        /// The read-only flag is copied from the grid at bind time; later changes to the grid do
        /// not reach an existing layout.
        /// </summary>
        internal void Bind(Sheet pRefill, SheetView pDataGrid, Cell pCell, int pRow)
        {
            _handlers = new PopupMenuEventHandlers(pRefill, pDataGrid, pCell, pRow);
            _IsReadOnly = pDataGrid.ReadOnly;
        }

        /// <summary>
        /// Returns the entries in menu order. Build decides per cell which of them appear, while
        /// the read-only flag decides which of them are enabled.
        /// </summary>
        internal List<PopupMenuEntry> GetLayout(Cell pCell)
        {
            List<PopupMenuEntry> entries = new List<PopupMenuEntry>();
            Qualifier qualifier = new Qualifier();

            // The popular-shift entry has no item of its own, so Build puts its shifts straight
            // onto the top level; in read-only mode it is left out entirely.
            if (!_IsReadOnly)
            {
                PopupMenuEntry popular = new PopupMenuEntry(new PopupMenuEventHandlers.PopulatorDelegate(_handlers.popUp_populatePopularShifts), new PopupMenuEntry.QualifierDelegate(qualifier.QEditable), false);
                entries.Add(popular);
            }

            ToolStripMenuItem sickItem = new ToolStripMenuItem(Properties.Resources.POPUP_Sick, null, _handlers.popUp_Sick);
            PopupMenuEntry sick = new PopupMenuEntry(sickItem, new PopupMenuEntry.QualifierDelegate(qualifier.QRotaAndEditable), true);
            entries.Add(sick);

            ToolStripMenuItem unsickItem = new ToolStripMenuItem(Properties.Resources.POPUP_Unsick, null, _handlers.popUp_UnSick);
            PopupMenuEntry unsick = new PopupMenuEntry(unsickItem, new PopupMenuEntry.QualifierDelegate(qualifier.QSick), true);
            entries.Add(unsick);

            ToolStripMenuItem assignItem = new ToolStripMenuItem("Assign this shift to:", null);
            PopupMenuEntry assign = new PopupMenuEntry(assignItem, new PopupMenuEventHandlers.PopulatorDelegate(_handlers.popUp_GetOtherEmployees), new PopupMenuEntry.QualifierDelegate(qualifier.QRotaAndShift), true);
            // The assign, delete, clear, remove-row and notes entries stay in the list when the
            // grid is read-only but are disabled.
            assign.item.Enabled = !_IsReadOnly;
            entries.Add(assign);

            ToolStripMenuItem deleteShiftItem = new ToolStripMenuItem(Properties.Resources.POPUP_Delete_Shift, null, _handlers.popUp_DeleteShift);
            PopupMenuEntry deleteShift = new PopupMenuEntry(deleteShiftItem, new PopupMenuEntry.QualifierDelegate(qualifier.QShift), false);
            deleteShift.item.Enabled = !_IsReadOnly;
            entries.Add(deleteShift);

            ToolStripMenuItem clearRowItem = new ToolStripMenuItem("Delete all shifts", null, _handlers.popUp_ClearRow);
            PopupMenuEntry clearRow = new PopupMenuEntry(clearRowItem, new PopupMenuEntry.QualifierDelegate(qualifier.QAnyShiftsInRow), true);
            clearRow.item.Enabled = !_IsReadOnly;
            entries.Add(clearRow);

            ToolStripMenuItem removeRowItem = new ToolStripMenuItem("Remove row", null, _handlers.popUp_RemoveRow);
            PopupMenuEntry removeRow = new PopupMenuEntry(removeRowItem, new PopupMenuEntry.QualifierDelegate(qualifier.QTemplate), true);
            removeRow.item.Enabled = !_IsReadOnly;
            entries.Add(removeRow);

            ToolStripMenuItem addNotesItem = new ToolStripMenuItem(Properties.Resources.POPUP_AddNotes, null, _handlers.popUp_AddNotes);
            PopupMenuEntry addNotes = new PopupMenuEntry(addNotesItem, new PopupMenuEntry.QualifierDelegate(qualifier.QEditable), false);
            addNotes.item.Enabled = !_IsReadOnly;
            entries.Add(addNotes);

            ToolStripMenuItem removeNotesItem = new ToolStripMenuItem(Properties.Resources.POPUP_RemoveNotes, null, _handlers.popUp_RemoveNotes);
            PopupMenuEntry removeNotes = new PopupMenuEntry(removeNotesItem, new PopupMenuEntry.QualifierDelegate(qualifier.QEditable), false);
            removeNotes.item.Enabled = !_IsReadOnly;
            entries.Add(removeNotes);

            ToolStripMenuItem manageHolidaysItem = new ToolStripMenuItem(Properties.Resources.POPUP_ManageHolidays, null, _handlers.popUp_ManageHolidays);
            PopupMenuEntry manageHolidays = new PopupMenuEntry(manageHolidaysItem, new PopupMenuEntry.QualifierDelegate(qualifier.QHoliday), true);
            entries.Add(manageHolidays);

            ToolStripMenuItem manageRequestItem = new ToolStripMenuItem(Properties.Resources.POPUP_ManageRequest, null, _handlers.popUp_ManageRequest);
            PopupMenuEntry manageRequest = new PopupMenuEntry(manageRequestItem, new PopupMenuEntry.QualifierDelegate(qualifier.QRequest), true);
            entries.Add(manageRequest);

            ToolStripMenuItem seeHolidaysItem = new ToolStripMenuItem(Properties.Resources.POPUP_SeeHolidays, null, _handlers.popUp_SeeHolidays);
            PopupMenuEntry seeHolidays = new PopupMenuEntry(seeHolidaysItem, new PopupMenuEntry.QualifierDelegate(qualifier.QEmployee), false);
            entries.Add(seeHolidays);

            ToolStripMenuItem phoneNumbersItem = new ToolStripMenuItem(Properties.Resources.POPUP_SeePhoneNumbers, null, _handlers.popUp_GetPhoneNumbers);
            PopupMenuEntry phoneNumbers = new PopupMenuEntry(phoneNumbersItem, new PopupMenuEntry.QualifierDelegate(qualifier.QEmployee), true);
            entries.Add(phoneNumbers);

            return entries;
        }

        /// <summary>
        /// Builds the context menu out of the entries that qualify for the given cell.
        /// </summary>
        public static ContextMenuStrip Build(List<PopupMenuEntry> elements, Cell pCell)
        {
            // A null or empty list gives a null menu, not an empty one.
            if (elements == null || elements.Count == 0)
                return null;

            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (PopupMenuEntry entry in elements)
            {
                bool qualifies;
                bool empty = false;

                // A qualifier delegate, when set, overrides the fixed boolean.
                if (entry.dQualifies == null)
                    qualifies = entry.bQualifies;
                else
                    qualifies = entry.dQualifies(pCell);

                if (!qualifies)
                    continue;

                // Entries with neither a populator nor a prepopulated list are added as plain
                // items.
                if (entry.dPopulates == null && entry.listPrepopulated == null)
                {
                    menu.Items.Add(entry.item);
                }
                else
                {
                    List<ToolStripMenuItem> subItems = new List<ToolStripMenuItem>();
                    if (entry.dPopulates != null)
                        subItems = entry.dPopulates(pCell);
                    // When both sources are set, the prepopulated list replaces the populator's
                    // result.
                    if (entry.listPrepopulated != null)
                        subItems = entry.listPrepopulated;
                    if (subItems == null || subItems.Count == 0)
                        empty = true;

                    if (!empty)
                    {
                        if (entry.item == null)
                        {
                            // Without a parent item, the populator is called again and its items
                            // go straight onto the top level, as for the popular-shift entry.
                            menu.Items.AddRange(entry.dPopulates(pCell).ToArray());
                        }
                        else
                        {
                            entry.item.DropDownItems.AddRange(subItems.ToArray());
                            menu.Items.Add(entry.item);
                        }
                    }
                }

                // An entry with an item gets its separator even when empty sub-items kept the item
                // off the menu; the redundant-separator pass below deals with such leftovers.
                if (entry.separatorAfter)
                    if (entry.item != null || !empty)
                        menu.Items.Add(new ToolStripSeparator());
            }
            ContextMenuStripExtensionMethods.RemoveRedundantSeparators(menu);
            return menu;
        }
    }
}

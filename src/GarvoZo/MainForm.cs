/*
 * Main window for a rota program, covering staff, holidays, time-off requests, weeks and
 * templates. The constructor only sets up grids, lists and event hooks. Each tab is filled when it
 * is selected, and only once the form is visible and a staff database is open. Files are opened
 * through a dialog, after which FilesOpened drops any open week. A week opened into svWeek is
 * tracked in _openRota, with a copy of its template in _openRotaTemplate that is used to mark
 * discrepancies. Rotas and templates get their handlers and grid binding once, recorded in hash
 * sets, and are later reshown through the grids' refill fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace GarvoZo
{
    /// <summary>
    /// The main window, shown once the logon succeeds; it is built before then, so its
    /// constructor must not read Program.Logged.
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// Once set, OnFormClosing returns before cancelling, so the form closes without the quit
        /// question; nothing resets it.
        /// </summary>
        private bool _closingDisabled;

        public MainForm()
        {
            InitializeComponent();
            Text = Properties.Resources.FORM_MAINFORM_Title;
            // The order is meaningful: PassesStatusFilter treats index 0 as no filter, 1 as
            // employed today, and 2 as employed and not on holiday today.
            cbxStatusFilter.Items.AddRange(new object[] { Properties.Resources.FORM_MAINFORM_CONTRACTSTATUSFILTER_NoFilter_TEXTVALUE,
                Properties.Resources.FORM_MAINFORM_CONTRACTSTATUSFILTER_EmployedNow_TEXTVALUE, Properties.Resources.FORM_MAINFORM_CONTRACTSTATUSFILTER_WorkingNow_TEXTVALUE });
            // The order matches PassesPositionFilter: 0 passes everyone, 1 managers, 2 store
            // runners, 3 store assistants.
            cbxPositionFilter.Items.AddRange(new object[] { Properties.Resources.FORM_MAINFORM_JOBPOSITIONFILTER_AllPositions_TEXTVALUE,
                Properties.Resources.FORM_MAINFORM_JOBPOSITIONFILTER_Managers_TEXTVALUE, Properties.Resources.FORM_MAINFORM_JOBPOSITIONFILTER_ManagersDeputies_TEXTVALUE,
                Properties.Resources.FORM_MAINFORM_JOBPOSITIONFILTER_StoreAssistants_TEXTVALUE });
            // If this raises a filter handler, RefreshSelectedTab returns at its Visible check, so
            // Program.Logged is not read before logon.
            cbxStatusFilter.SelectedIndex = cbxPositionFilter.SelectedIndex = 0;
            colWeek.HeaderText = Properties.Resources.CALENDARColumn_Week;
            colDays.HeaderText = Properties.Resources.CALENDARColumn_Days;
            colTemplate.HeaderText = Properties.Resources.CALENDARColumn_Template;
            colHours.HeaderText = Properties.Resources.CALENDARColumn_Hours;
            colOnHolidays.HeaderText = Properties.Resources.CALENDARColumn_OnHolidays;
            colAction.HeaderText = Properties.Resources.CALENDARColumn_Action;
            // Column 0 of both week and template grids holds the employee; the day columns follow
            // it.
            svWeek.Columns[0].HeaderText = Properties.Resources.DATAGRID_Header_Employee;
            svWeek.OnRefreshTotalHours += svWeek_OnRefreshTotalHours;
            svWeek.OnCellEntered += _cell => lblCellStatus.Text = _cell.ToStringForMainForm();
            svWeek.OnMustRecalculateDiscrepancies += svWeek_OnMustRecalculateDiscrepancies;
            // The mouse-down handler lets PopupMenuEntry attach a menu to the cell, and the
            // mouse-up handler below then shows it.
            svWeek.CellMouseDown += PopupMenuEntry.ShowContextMenu;
            svWeek.CellMouseUp += ShowCellContextMenu;
            svTemplate.Columns[0].HeaderText = Properties.Resources.DATAGRID_Header_Employee;
            // Only the total is shown for a template; the contract hours argument is ignored, and
            // a null total shows as an empty SumOfHours.
            svTemplate.OnRefreshTotalHours += (_total, _contract) => lblTemplateHours.Text = (_total ?? new SumOfHours()).ToString();
            svTemplate.OnMustRecalculateDiscrepancies += svTemplate_OnMustRecalculateDiscrepancies;
            svTemplate.CellMouseDown += PopupMenuEntry.ShowContextMenu;
            svTemplate.CellMouseUp += ShowCellContextMenu;
            // DataFile calls this back while importing a template whose name already exists; the
            // returned name decides what happens to it (see TemplateNameTaken).
            DataFile.OnTemplateNameTaken = TemplateNameTaken;
            // FillHolidayList casts the selected index straight to HolidaysGroupBy, so these
            // entries must stay in the enum's order.
            cbxGroupBy.Items.AddRange(new object[] { Properties.Resources.HOLIDAYSTATUSGROUP_None, Properties.Resources.HOLIDAYSTATUSGROUP_Employee,
                Properties.Resources.HOLIDAYSTATUSGROUP_TimeStatus, Properties.Resources.HOLIDAYSTATUSGROUP_Month });
            cbxGroupBy.SelectedIndex = 0;
            tabApprovedHolidays.Text = Properties.Resources.TABPAGE_Holidays_NoPending;
            tabPendingHolidays.Text = Properties.Resources.TABPAGE_Holidays_Pending;
            tabAppliedRequests.Text = Properties.Resources.TABPAGE_Requests_NoPending;
            tabPendingRequests.Text = Properties.Resources.TABPAGE_Requests_Pending;
            // Both holiday lists get the same six columns, each 140 pixels wide; the items come
            // from AsListViewItem in FillHolidayList.
            foreach (ListView list in new[] { lvwHolidays, lvwPendingHolidays })
                foreach (string column in new[] { "Employee", "Dates", "Days", "Type", "Status", "Comments" })
                    list.Columns.Add(column, 140);
            // Each column binds by DataPropertyName to the Request property of the same name. Only
            // the two descriptive properties get shorter headers: "HoursDescriptive" shows as
            // "Hours" and "WeekdaysDescriptive" as "Weekdays".
            foreach (DataGridView grid in new[] { dgvRequests, dgvPendingRequests })
                foreach (string property in new[] { "Whose", "From", "Until", "HoursDescriptive", "WeekdaysDescriptive", "Status", "Comments" })
                    grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = property, HeaderText = property == "HoursDescriptive" ? "Hours"
                        : property == "WeekdaysDescriptive" ? "Weekdays" : property, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            // This is a static event, so the handler checks IsDisposed. It redraws only that
            // employee's row, and only while a week is open.
            SQLiteAccess.OnEmployeeDaysChanged += _employee => { if (!IsDisposed && _openRota != null) svWeek.RefreshEmployeesRow(_employee); };
        }

        /// <summary>
        /// Shows the right-click menu that PopupMenuEntry put on the cell, where the grid does
        /// not show it by itself.
        /// </summary>
        private void ShowCellContextMenu(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            // Only right clicks on real cells count; header clicks carry -1 as the row or column
            // index.
            if (e.Button != MouseButtons.Right || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            ContextMenuStrip menu = grid[e.ColumnIndex, e.RowIndex].ContextMenuStrip;
            // A menu already visible is not shown a second time; otherwise it opens at the
            // pointer.
            if (menu != null && !menu.Visible) menu.Show(Cursor.Position);
        }

        /// <summary>
        /// Refuses a tab that the logged user has not the privilege for.
        /// </summary>
        private void tabMain_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // The role name is only used in the message caption. Staff and holidays share the
            // CanViewStaff right; null means the tab is allowed. Example: choosing tabRequests
            // without CanViewRequests gives ROLE_ViewingRequests.
            string role = (e.TabPage == tabStaff || e.TabPage == tabHolidays) && !Program.Logged.CanViewStaff ? Settings.Default.ROLE_ViewingStaff
                : e.TabPage == tabRequests && !Program.Logged.CanViewRequests ? Settings.Default.ROLE_ViewingRequests : null;
            if (role != null)
            {
                // Cancelling Selecting keeps the current tab, so SelectedIndexChanged does not
                // fire and nothing is refreshed.
                e.Cancel = true;
                MessageBox.Show(string.Format(Properties.Resources.MESSAGEBOX_ERROR_InsufficientPrivilegesTab_MESSAGE, e.TabPage.Text),
                    string.Format(Properties.Resources.MESSAGEBOX_ERROR_InsufficientPrivilegesTab_CAPTION, role), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void tabMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every tab change goes through RefreshSelectedTab, which checks the privileges again
            // before filling.
            RefreshSelectedTab();
        }

        /// <summary>
        /// Fills the tab on show, once files are open and the form is shown to a logged user.
        /// </summary>
        private void RefreshSelectedTab()
        {
            // The form is not visible during construction, so this check is what keeps early calls
            // from reading Program.Logged. Without a staff database no tab can be filled.
            if (!Visible || SQLiteAccess.FileName == null) return;
            if (tabMain.SelectedTab == tabStaff && Program.Logged.CanViewStaff) RefreshStaff();
            // The calendar and templates come from the rota file, so those two tabs also need
            // Program.CurrentFile.
            if (tabMain.SelectedTab == tabCalendar && Program.CurrentFile != null) RefreshCalendar();
            if (tabMain.SelectedTab == tabTemplates && Program.CurrentFile != null) RefreshTemplates(null);
            if (tabMain.SelectedTab == tabHolidays && Program.Logged.CanViewStaff) RefreshHolidays();
            if (tabMain.SelectedTab == tabRequests && Program.Logged.CanViewRequests) RefreshRequests();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // This is the first point where Program.Logged can be read, so the menus and status
            // bar are set here, not in the constructor.
            UpdateFileState();
        }

        /// <summary>
        /// Menu entries that write are enabled per the logged user, and the status bar tells the
        /// open files and whether the rota file is saved.
        /// </summary>
        private void UpdateFileState()
        {
            bool open = Program.CurrentFile != null;
            // Save and Save As need both an open rota file and the save right.
            mnuSave.Enabled = mnuSaveAs.Enabled = open && Program.Logged.CanSaveDatafiles;
            // The label is empty without a rota file; otherwise it reads SAVED or UNSAVED from the
            // file's Modified flag.
            lblSaved.Text = !open ? string.Empty : Program.CurrentFile.Modified ? Properties.Resources.UNSAVED : Properties.Resources.SAVED;
            // The database name comes first, then " | " and the rota file name when one is open.
            // For example "A | B", or just "A" with no rota file.
            lblFiles.Text = (SQLiteAccess.FileName ?? string.Empty) + (open ? " | " + Program.CurrentFile.FileName : string.Empty);
        }

        /// <summary>
        /// Asks the open file, when it is modified, whether it may be left; false stops the
        /// leaving.
        /// </summary>
        internal bool OKLeaving()
        {
            // With no rota file open there is nothing to lose, so leaving is allowed.
            return Program.CurrentFile == null || Program.CurrentFile.OKLeaving();
        }

        /// <summary>
        /// Lets the user open or create the staff database and the rota file.
        /// </summary>
        internal void OpenOrCreateFiles()
        {
            // A refusal here keeps the current files, and no dialog is shown.
            if (!OKLeaving()) return;
            // Users without the save right may only open existing rota files; the staff database
            // may always be created or opened.
            OpenFileMode rotas = Program.Logged.CanSaveDatafiles ? OpenFileMode.CreateOrOpen : OpenFileMode.OnlyOpenExisting;
            Program.OpenFilesForm = new OpenFiles(new OpenFileFormMode(OpenFileMode.CreateOrOpen, rotas));
            // On OK the new files take effect through FilesOpened. On cancel only the status bar
            // is refreshed, and an open week stays as it was.
            if (Program.OpenFilesForm.ShowDialog(this) == DialogResult.OK)
                FilesOpened();
            else
                UpdateFileState();
            // The dialog is disposed after either outcome, but the reference stays in
            // Program.OpenFilesForm.
            Program.OpenFilesForm.Dispose();
        }

        internal void FilesOpened()
        {
            // A week from the previous file must not stay in the grid.
            CloseWeek();
            // This hooks the Modified event of the file now current, so the SAVED/UNSAVED label
            // follows its edits.
            Program.CurrentFile.OnModifiedChanged += _modified => UpdateFileState();
            UpdateFileState();
            RefreshSelectedTab();
        }

        /// <summary>
        /// Writes the open rota file to its file.
        /// </summary>
        public void SaveFile()
        {
            // This writes back to the same path through SaveFileAs, so a success also bumps that
            // path in the recent files list.
            SaveFileAs(Program.CurrentFile.FileName);
        }

        internal bool SaveFileAs(string pFileName)
        {
            try
            {
                // File.Create creates the file or truncates an existing one before SaveTo writes
                // into the stream.
                Program.CurrentFile.SaveTo(File.Create(pFileName));
            }
            catch (Exception ex)
            {
                // Any failure is logged with the path and reported. The method returns false, and
                // the recent files list is left unchanged.
                Program.LogError("Saving " + pFileName, ex);
                MessageBox.Show(Properties.Resources.MESSAGEBOX_ERROR_SavingFileError_MESSAGE, Properties.Resources.MESSAGEBOX_ERROR_SavingFileError_CAPTION,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                // The finally block runs on success and failure alike, so the status bar always
                // reflects the Modified flag after the attempt.
                UpdateFileState();
            }
            // Only a successful save reaches this point and adds the path to the recent rota
            // files.
            Program.MRURotasFiles.AddEntry(pFileName, false, true);
            return true;
        }

        /// <summary>
        /// Called by Program.Quit so that closing the form does not ask again.
        /// </summary>
        public void DisableFormClosing()
        {
            _closingDisabled = true;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // When Program.Quit has disabled the question, the close goes through uncancelled.
            base.OnFormClosing(e);
            if (_closingDisabled) return;
            // The close is cancelled first. Only Program.Quit ends the program, so a No, or a
            // refusal by OKLeaving, leaves the form open.
            e.Cancel = true;
            if (MessageBox.Show(Properties.Resources.MESSAGEBOX_QUESTION_QuitProgram_MESSAGE, Properties.Resources.MESSAGEBOX_QUESTION_QuitProgram_CAPTION,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            if (OKLeaving())
                Program.Quit();
        }

        #region Holidays and requests
        /// <summary>
        /// This is the employee whose holidays are listed, or null for everybody. SelectEmployee
        /// sets it and btnAllHolidays clears it. It also chooses the highlighted row and is passed
        /// to new holidays.
        /// </summary>
        internal long? HolidaysEmployee;

        /// <summary>
        /// Asks for whom a new holiday or request is; -1 when nobody is chosen.
        /// </summary>
        private long AskForWhom(string pWhat)
        {
            Program.ChooseEmployee = new ForWhom(pWhat);
            // Choice is read before Dispose, and a cancel gives -1, which callers treat as nobody.
            long choice = Program.ChooseEmployee.ShowDialog(this) == DialogResult.OK ? Program.ChooseEmployee.Choice : -1;
            Program.ChooseEmployee.Dispose();
            return choice;
        }

        /// <summary>
        /// Opens the holiday, or a new one for the employee given or asked for.
        /// </summary>
        public void EditHolidays(long pHolidayID, long? pEmployeeID)
        {
            DataRow holiday;
            // A non-negative ID loads the stored holiday; a negative one starts a new row.
            if (pHolidayID >= 0)
                holiday = SQLiteAccess.GetHolidays(pHolidayID);
            else
            {
                // An employee passed in skips the question; null asks, and a cancel ends here.
                long employee = pEmployeeID ?? AskForWhom(Properties.Resources.FORM_FORWHOM_Title_Holidays);
                if (employee < 0) return;
                holiday = SQLiteAccess.SpawnHolidaysRow();
                // These columns are set by position. Column 1 is the employee, and columns 2 and 3
                // are both today, so the holiday spans one day. Column 4 is the regular type.
                // Column 5 is the flag FillHolidayList reads as pending, so the new row starts out
                // not pending.
                holiday[1] = employee;
                holiday[2] = holiday[3] = DateTime.Today;
                holiday[4] = (long)HolidayType.regular;
                holiday[5] = false;
            }
            // The second argument tells the dialog whether the row is new, which follows the
            // negative ID.
            Program.holidayForm = new HolidayDetails(holiday, pHolidayID < 0);
            Program.holidayForm.ShowDialog(this);
            Program.holidayForm.Dispose();
            // The lists are refilled only when they are on screen; otherwise the next visit to the
            // tab refills them.
            if (tabMain.SelectedTab == tabHolidays) RefreshHolidays();
        }

        /// <summary>
        /// Opens the request, or a new one for an employee asked for.
        /// </summary>
        public void EditRequest(long pRequestID)
        {
            DataRow request;
            // A non-negative ID loads the stored request. Otherwise a new row is made for the
            // employee asked for, dated today.
            if (pRequestID >= 0)
                request = SQLiteAccess.GetRequest(pRequestID);
            else
            {
                long employee = AskForWhom(Properties.Resources.FORM_FORWHOM_Title_Requests);
                if (employee < 0) return;
                request = SQLiteAccess.SpawnRequestsRow();
                request[1] = employee;
                request[2] = DateTime.Today;
                request[7] = false;
            }
            Program.requestForm = new RequestDetails(request, pRequestID < 0);
            Program.requestForm.ShowDialog(this);
            Program.requestForm.Dispose();
            if (tabMain.SelectedTab == tabRequests) RefreshRequests();
        }

        /// <summary>
        /// Shows the employee's holidays.
        /// </summary>
        public void SelectEmployee(long pEmployeeID)
        {
            HolidaysEmployee = pEmployeeID;
            // Selecting the tab raises SelectedIndexChanged, which refills through
            // RefreshSelectedTab. If the tab is already shown, it is refilled directly. Either way
            // the list follows HolidaysEmployee.
            if (tabMain.SelectedTab == tabHolidays) RefreshHolidays();
            else tabMain.SelectedTab = tabHolidays;
        }

        /// <summary>
        /// The holidays taken this year against the allowance of the contract in force, per the
        /// setting FORMAT_HolidayAllowance: uh the days taken, ha the allowance, per the year.
        /// </summary>
        internal static string HolidayAllowance(long pEmployeeID)
        {
            DateTime today = DateTime.Today;
            // GetContractsForWeek returns a pair whose Value holds a contract per weekday of the
            // week starting this Monday. It is indexed by today's weekday via ToInt0, so this is
            // the contract in force today, or null.
            Contract contract = SQLiteAccess.GetContractsForWeek(pEmployeeID, today.MondayOfThatWeek()).Value[Time.ToWeekday(today.DayOfWeek).ToInt0()];
            // Without a contract today, the allowance is computed from 0; otherwise from column 6
            // of the contract row.
            int allowance = HolidayTypes.totalDaysAllowance(contract == null ? 0 : (int)(long)contract.row[6]);
            // The format is split on ';' and each bit is swapped. "uh" becomes the days taken this
            // year, "ha" the allowance, and "per" the current year; any other bit stays as
            // written. Example: "uh;/;ha" with 12 taken and 28 allowed gives "12/28".
            return string.Concat(Settings.Default.FORMAT_HolidayAllowance.Split(';').Select(_bit =>
                _bit == "uh" ? SQLiteAccess.HolidayDaysTaken(pEmployeeID, today.Year).ToString() : _bit == "ha" ? allowance.ToString() : _bit == "per" ? today.Year.ToString() : _bit));
        }

        internal void RefreshHolidays()
        {
            // Column 0 holds the employee ID. DataBindingComplete hides it, and CellClick reads it
            // to select the employee.
            DataTable employees = new DataTable();
            employees.Columns.Add("ID", typeof(long));
            employees.Columns.Add(Properties.Resources.FORM_MAINFORM_dgridHolidayEmployees_EmployeeHeaderText, typeof(string));
            employees.Columns.Add(Properties.Resources.FORM_MAINFORM_dgridHolidayEmployees_AllowanceHeaderText, typeof(string));
            foreach (Employee employee in Employee.ToEmployees(SQLiteAccess.GetEmployees()))
                employees.Rows.Add(employee.ID, employee.firstName + " " + employee.lastName, HolidayAllowance(employee.ID));
            dgvHolidayEmployees.DataSource = employees;
            // Both lists are refilled every time, each filtered by its pending flag and by
            // HolidaysEmployee.
            FillHolidayList(lvwHolidays, false);
            FillHolidayList(lvwPendingHolidays, true);
            btnNewHoliday.Enabled = Program.Logged.CanEditHolidays;
        }

        /// <summary>
        /// Lists the confirmed or the pending holidays, of the employee chosen or of everybody,
        /// grouped as chosen.
        /// </summary>
        private void FillHolidayList(ListView pList, bool pPending)
        {
            HolidaysGroupBy groupBy = (HolidaysGroupBy)cbxGroupBy.SelectedIndex;
            // BeginUpdate and EndUpdate hold back redrawing while the list is cleared and
            // refilled.
            pList.BeginUpdate();
            pList.Items.Clear();
            pList.Groups.Clear();
            pList.ShowGroups = groupBy != HolidaysGroupBy.None;
            // Every holiday in the database is read, in the table's default view order, and
            // filtered below.
            foreach (DataRowView holiday in SQLiteAccess.GetAllHolidays().DefaultView)
            {
                // A row is skipped when its column 5 pending flag differs from the list's. When an
                // employee is selected, rows for other employees are skipped too.
                if ((bool)holiday[5] != pPending || (HolidaysEmployee != null && (long)holiday[1] != HolidaysEmployee)) continue;
                ListViewItem item = holiday.AsListViewItem(true);
                if (groupBy != HolidaysGroupBy.None)
                {
                    ListViewItemTag tag = (ListViewItemTag)item.Tag;
                    // The group name comes from the item's tag. ByPerson uses the employee's full
                    // name, and ByMonth the month name in the current culture. The remaining
                    // choice uses the time status: negative is finished, zero in progress,
                    // positive ahead.
                    string group = groupBy == HolidaysGroupBy.ByPerson ? SQLiteAccess.GetEmployeeFullName(tag.employeeID)
                        : groupBy == HolidaysGroupBy.ByMonth ? Program.CurrentCulture.DateTimeFormat.GetMonthName((int)tag.month)
                        : tag.timeStatus < 0 ? Properties.Resources.HOLIDAY_TimeStatus_Finished
                        : tag.timeStatus == 0 ? Properties.Resources.HOLIDAY_TimeStatus_InProgress : Properties.Resources.HOLIDAY_TimeStatus_Ahead;
                    // Groups[key] is null until a group with that key exists, so the first item of
                    // each name creates the group and later items join it.
                    item.Group = pList.Groups[group] ?? pList.Groups.Add(group, group);
                }
                pList.Items.Add(item);
            }
            pList.EndUpdate();
        }

        private void cbxGroupBy_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Visible check keeps the constructor's SelectedIndex = 0 from filling the lists
            // before logon.
            if (Visible && tabMain.SelectedTab == tabHolidays) RefreshHolidays();
        }

        private void dgvHolidayEmployees_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row carry index -1 and are ignored.
            if (e.RowIndex < 0) return;
            // Column 0 is hidden but still holds the employee ID.
            SelectEmployee((long)dgvHolidayEmployees.Rows[e.RowIndex].Cells[0].Value);
        }

        private void dgvHolidayEmployees_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            dgvHolidayEmployees.Columns[0].Visible = false;
            // The grid selects a row by itself after binding. That selection is cleared, and only
            // the row of HolidaysEmployee is selected; when it is null, no row matches.
            dgvHolidayEmployees.ClearSelection();
            foreach (DataGridViewRow row in dgvHolidayEmployees.Rows)
                if ((long)row.Cells[0].Value == HolidaysEmployee) row.Selected = true;
        }

        private void btnAllHolidays_Click(object sender, EventArgs e)
        {
            HolidaysEmployee = null;
            RefreshHolidays();
        }

        private void btnNewHoliday_Click(object sender, EventArgs e)
        {
            // When an employee is selected, the new holiday is for them without asking; otherwise
            // AskForWhom runs.
            EditHolidays(-1, HolidaysEmployee);
        }

        private void lvwHolidays_DoubleClick(object sender, EventArgs e)
        {
            ListView list = (ListView)sender;
            if (list.SelectedItems.Count == 1)
                EditHolidays(((ListViewItemTag)list.SelectedItems[0].Tag).id, null);
        }

        internal void RefreshRequests()
        {
            // Every request is wrapped once and then split by Pending. The ToList copies become
            // the two grids' data sources, read through the columns' DataPropertyName.
            Request[] requests = SQLiteAccess.GetAllRequests().AsEnumerable().Select(_row => new Request(_row)).ToArray();
            dgvRequests.DataSource = requests.Where(_request => !_request.Pending).ToList();
            dgvPendingRequests.DataSource = requests.Where(_request => _request.Pending).ToList();
            btnNewRequest.Enabled = Program.Logged.CanEditRequests;
        }

        private void btnNewRequest_Click(object sender, EventArgs e)
        {
            EditRequest(-1);
        }

        private void dgvRequests_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            if (e.RowIndex >= 0)
                EditRequest(((Request)grid.Rows[e.RowIndex].DataBoundItem).ID);
        }
        #endregion

        #region Staff
        /// <summary>
        /// This table is rebuilt by each RefreshStaff. Column 0 holds the hidden employee ID that
        /// SelectedEmployeeID reads.
        /// </summary>
        internal DataTable StaffTable;

        /// <summary>
        /// Employed with a hired contract in force today, Starting with one to come, else Not
        /// Employed.
        /// </summary>
        internal static string EmployeeStatus(long pEmployeeID)
        {
            DateTime today = DateTime.Today;
            // The Key of the pair holds one flag per weekday of this week, read at today's index;
            // a set flag means Employed.
            if (SQLiteAccess.GetContractsForWeek(pEmployeeID, today.MondayOfThatWeek()).Key[Time.ToWeekday(today.DayOfWeek).ToInt0()])
                return Properties.Resources.EMPLOYEE_STATUS_Employed;
            // Failing that, a contract row starting after today (column 2) with its column 3 flag
            // set means Starting.
            if (SQLiteAccess.GetContracts(pEmployeeID).AsEnumerable().Any(_row => (DateTime)_row[2] > today && (bool)_row[3]))
                return Properties.Resources.EMPLOYEE_STATUS_Starting;
            return Properties.Resources.EMPLOYEE_STATUS_NotEmployed;
        }

        private bool PassesStatusFilter(long pEmployeeID, string pStatus)
        {
            // Index 0 lets everyone through; any other index first requires the Employed status.
            if (cbxStatusFilter.SelectedIndex == 0) return true;
            if (pStatus != Properties.Resources.EMPLOYEE_STATUS_Employed) return false;
            if (cbxStatusFilter.SelectedIndex == 1) return true;
            DateTime today = DateTime.Today;
            // Index 2 also requires no holiday today, read from the Key flags of this week's
            // holidays. Example: an employee on holiday today passes index 1 but not index 2.
            return !SQLiteAccess.GetHolidaysForWeek(pEmployeeID, today.MondayOfThatWeek(), true).Key[Time.ToWeekday(today.DayOfWeek).ToInt0()];
        }

        private bool PassesPositionFilter(Position pPosition)
        {
            switch (cbxPositionFilter.SelectedIndex)
            {
                // Position is used as bit flags, so an employee holding several positions passes
                // any filter one of their bits matches.
                case 1: return (pPosition & PositionExtensionMethods.Manager) != 0;
                case 2: return pPosition.IsStoreRunner();
                case 3: return (pPosition & Position.StoreAssistant) != 0;
                default: return true;
            }
        }

        /// <summary>
        /// Lists the employees in the order of the setting SQL_staffmembersDefaultSort, as far as
        /// the filters let them through.
        /// </summary>
        internal void RefreshStaff()
        {
            StaffTable = new DataTable();
            StaffTable.Columns.Add("ID", typeof(long));
            foreach (string column in new[] { "First name", "Last name", "Position", "Status" })
                StaffTable.Columns.Add(column, typeof(string));
            // Without a database the table stays empty but is still bound, which clears the grid.
            if (SQLiteAccess.FileName != null)
                foreach (DataRow row in SQLiteAccess.GetEmployees())
                {
                    Employee employee = new Employee(row);
                    // A non-integer value in current_Position, such as a database null, is read as
                    // Position.None.
                    Position position = row["current_Position"] is long ? ((long)row["current_Position"]).To<Position>() : Position.None;
                    string status = EmployeeStatus(employee.ID);
                    // Status is computed even for rows the position filter drops, since the status
                    // filter needs it.
                    if (PassesStatusFilter(employee.ID, status) && PassesPositionFilter(position))
                        StaffTable.Rows.Add(employee.ID, employee.firstName, employee.lastName, position.ToLongString(), status);
                }
            dgvStaff.DataSource = StaffTable;
            // Editing and the visas dialog share the edit-staff right; deleting has a separate
            // right.
            btnAddEmployee.Enabled = btnEditEmployee.Enabled = btnVisas.Enabled = Program.Logged.CanEditStaff;
            btnDeleteEmployee.Enabled = Program.Logged.CanDeleteStaff;
        }

        private long? SelectedEmployeeID
        {
            // This is null when the grid has no current row; the staff buttons then do nothing.
            get { return dgvStaff.CurrentRow == null ? (long?)null : (long)dgvStaff.CurrentRow.Cells[0].Value; }
        }

        /// <summary>
        /// After a change to staff: the list, and the rows of the open week.
        /// </summary>
        internal void StaffChanged()
        {
            RefreshStaff();
            // The open week's rows list employees, so a staff change redraws it too.
            if (_openRota != null) ShowWeek();
        }

        private void StaffFilter_Changed(object sender, EventArgs e)
        {
            // This goes through RefreshSelectedTab, so a filter change only refills while the
            // staff tab is shown to a user who may view staff.
            RefreshSelectedTab();
        }

        private void dgvStaff_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            dgvStaff.Columns[0].Visible = false;
        }

        private void btnAddEmployee_Click(object sender, EventArgs e)
        {
            Program.addempToStaffForm = new AddNewEmployee();
            // The list is refreshed only when an employee was added.
            if (Program.addempToStaffForm.ShowDialog(this) == DialogResult.OK)
                StaffChanged();
            Program.addempToStaffForm.Dispose();
        }

        private void btnEditEmployee_Click(object sender, EventArgs e)
        {
            if (SelectedEmployeeID == null) return;
            Program.updateEmployeeForm = new UpdateEmployee(SelectedEmployeeID.Value);
            Program.updateEmployeeForm.ShowDialog(this);
            Program.updateEmployeeForm.Dispose();
            // The list is refreshed whatever the dialog returned.
            StaffChanged();
        }

        private void btnDeleteEmployee_Click(object sender, EventArgs e)
        {
            if (SelectedEmployeeID == null) return;
            if (MessageBox.Show("Delete " + SQLiteAccess.GetEmployeeFullName(SelectedEmployeeID.Value) + " with all their contracts, holidays and requests?", "Delete employee",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // Deleting an employee removes their contracts, holidays and requests, as the question
            // says, and the list and open week are refreshed after it.
            SQLiteAccess.DeleteEmployee(SelectedEmployeeID.Value);
            StaffChanged();
        }

        private void btnPhoneNumbers_Click(object sender, EventArgs e)
        {
            if (SelectedEmployeeID == null) return;
            // The first two entries of the returned array are passed to the dialog.
            string[] numbers = SQLiteAccess.GetEmployeePhoneNumbers(SelectedEmployeeID.Value);
            using (PhoneNumbers dialog = new PhoneNumbers(SQLiteAccess.GetEmployeeFullName(SelectedEmployeeID.Value), numbers[0], numbers[1]))
                dialog.ShowDialog(this);
        }

        private void btnVisas_Click(object sender, EventArgs e)
        {
            using (VisaRestrictions dialog = new VisaRestrictions())
                dialog.ShowDialog(this);
            // Visa changes can affect staff rows, so the list and the open week are refreshed
            // after the dialog closes.
            StaffChanged();
        }
        #endregion

        #region Weeks
        /// <summary>
        /// Calendar is the list bound to dgvCalendar. _openRota is the week in svWeek, or null.
        /// _openRotaTemplate is a copy of that week's template, or null. _boundRotas holds every
        /// rota already bound to svWeek, so reopening one adds no second set of handlers.
        /// </summary>
        internal BindingList<Rota> Calendar;
        internal Rota _openRota;
        private Template _openRotaTemplate;
        private readonly HashSet<Rota> _boundRotas = new HashSet<Rota>();

        /// <summary>
        /// Lists the weeks of the open file, with their hours and who is away.
        /// </summary>
        internal void RefreshCalendar()
        {
            Calendar = new BindingList<Rota>(Program.CurrentFile.GetCalendar());
            foreach (Rota rota in Calendar)
            {
                // Non-empty rotas whose Employees are still null are activated before their
                // holidays and hours are computed; empty placeholder weeks are left as they are.
                if (!rota.IsEmpty && rota.Employees == null) rota.Activate();
                rota.FillHolidayLists();
                rota.RecomputeTotalHoursField();
            }
            // A fresh BindingList is bound on each refresh, replacing the previous list.
            dgvCalendar.DataSource = Calendar;
        }

        private void dgvCalendar_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The open week's row gets the highlight colour; OpenWeek calls Invalidate so the
            // highlight moves.
            if (e.RowIndex >= 0 && e.RowIndex < Calendar.Count && Calendar[e.RowIndex] == _openRota)
                e.CellStyle.BackColor = Settings.Default.DGRIDCalendar_CurrentlyEditedBackColor;
        }

        private void dgvCalendar_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks on the action column count; other cells and the header do nothing.
            if (e.RowIndex < 0 || e.ColumnIndex != colAction.Index) return;
            Rota rota = Calendar[e.RowIndex];
            // Create asks for a base template first, and Edit and View both open the week. Other
            // actions do nothing here.
            switch (rota.ProperAction)
            {
                case RotaAction.Create:
                    Program.frmChooseBaseTemplate = new ChooseTemplate(Properties.Resources.FORM_CHOOSETEMPLATE_GroupBoxCaption_CreateRota);
                    // A null Choice is treated like a cancel, and no week is created.
                    if (Program.frmChooseBaseTemplate.ShowDialog(this) == DialogResult.OK && Program.frmChooseBaseTemplate.Choice != null)
                        CreateWeek(rota.Monday, Program.frmChooseBaseTemplate.Choice);
                    Program.frmChooseBaseTemplate.Dispose();
                    break;
                case RotaAction.Edit:
                case RotaAction.View:
                    OpenWeek(rota);
                    break;
            }
        }

        /// <summary>
        /// Creates the week from the template, adds it to the file and opens it.
        /// </summary>
        internal Rota CreateWeek(DateTime pMonday, string pTemplateName)
        {
            // Nothing is created if the user refuses to leave the open week; the method then
            // returns null.
            if (!LeaveWeek()) return null;
            CloseWeek();
            Rota rota = new Rota(pMonday, Program.CurrentFile._templates[pTemplateName]);
            // After AddRota the new week belongs to the rota file.
            Program.CurrentFile.AddRota(rota);
            // The placeholder row for that Monday is replaced, so the bound calendar grid shows
            // the new week.
            if (Calendar != null)
                for (int i = 0; i < Calendar.Count; i++)
                    if (Calendar[i].Monday == pMonday) Calendar[i] = rota;
            // _openRota is null after CloseWeek, so OpenWeek does not ask again.
            OpenWeek(rota);
            return rota;
        }

        /// <summary>
        /// Asks, when the open week has unsaved changes, whether it may be left.
        /// </summary>
        internal bool LeaveWeek()
        {
            return _openRota == null || _openRota.OKLeaving();
        }

        private void CloseWeek()
        {
            // This drops the week without asking; callers ask first. The menus that need an open,
            // writable week are turned off.
            _openRota = null;
            svWeek.Rows.Clear();
            mnuDayStatus.Enabled = mnuGenerate.Enabled = false;
        }

        /// <summary>
        /// Shows the week in the grid, editable when the logged user may edit it.
        /// </summary>
        internal bool OpenWeek(Rota pRota)
        {
            // Reopening the week already open skips the question.
            if (pRota != _openRota && !LeaveWeek()) return false;
            _openRota = pRota;
            if (pRota.Employees == null) pRota.Activate();
            pRota.Refresh();
            pRota.ActivateCellStyles();
            pRota.ResetTracker();
            // A copy of the template is kept for discrepancy marking. When the template name is
            // missing, it stays null, and marking is off for this week.
            _openRotaTemplate = Program.CurrentFile._templates.ContainsKey(pRota.TemplateName ?? string.Empty) ? Program.CurrentFile.GetTemplateCopy(pRota.TemplateName) : null;
            // HashSet.Add is false for a rota bound before. That rota only becomes the grid's
            // refillRota, so its handlers are not attached twice.
            if (_boundRotas.Add(pRota))
            {
                pRota.OnViolatingRequest += (_employee, _requests) => MessageBox.Show(Properties.Resources.MESSAGEBOX_WARNING_ViolatingTimeOffRequest_MESSAGE,
                    Properties.Resources.MESSAGEBOX_WARNING_ViolatingTimeOffRequest_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // The answer goes back to the rota: OK lets it close the days, and their shifts
                // are deleted.
                pRota.OnShuttingDayWithShifts += _days => MessageBox.Show(Properties.Resources.MESSAGEBOX_QUESTION_ClosingStoreDeletesShifts_MESSAGE,
                    Properties.Resources.MESSAGEBOX_QUESTION_ClosingStoreDeletesShifts_CAPTION, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK;
                pRota.OnLeavingModifiedEntity += () => MessageBox.Show(Properties.Resources.MESSAGEBOX_LeavingRotaMessage, Properties.Resources.MESSAGEBOX_LeavingRotaCaption,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
                // Every data change recomputes the week's total hours.
                pRota.OnDataChanged += (_tags, _days) => pRota.RecomputeTotalHoursField();
                svWeek.Bind(pRota, false);
            }
            else
                svWeek.refillRota = pRota;
            // Read-only is decided per week by the Monday, and the day-status and generator menus
            // follow it.
            svWeek.ReadOnly = !Program.Logged.CanEditRota(pRota.Monday);
            mnuDayStatus.Enabled = mnuGenerate.Enabled = !svWeek.ReadOnly;
            lblWeek.Text = pRota.ToString() + " (" + Properties.Resources.CALENDARColumn_Week + " " + pRota.WhichWeek + ")";
            ShowWeek();
            // The calendar is repainted so CellFormatting moves the highlight to this week.
            dgvCalendar.Invalidate();
            tabMain.SelectedTab = tabWeek;
            return true;
        }

        /// <summary>
        /// Rebuilds the week's grid, its rows as high as their text.
        /// </summary>
        private void ShowWeek()
        {
            // Display rebuilds the grid; the rows and headers are then resized to the new content.
            svWeek.Display();
            svWeek.AutoResizeRows(DataGridViewAutoSizeRowsMode.AllCells);
            svWeek.AutoResizeColumnHeadersHeight();
        }

        private void svWeek_OnRefreshTotalHours(SumOfHours? pTotalHours, SumOfHours? pTotalContractHours)
        {
            lblTotalHours.Text = (pTotalHours ?? new SumOfHours()).ToString();
            // Contract hours are shown only when given, through the "contract" format of
            // SumOfHours.
            lblContractHours.Text = pTotalContractHours == null ? string.Empty : pTotalContractHours.Value.ToString("contract");
        }

        /// <summary>
        /// Marks the shifts of the open week that differ from its template, day by day.
        /// </summary>
        private void svWeek_OnMustRecalculateDiscrepancies(RowTag[] pTags, Weekday[] pDays)
        {
            // Marking needs the option turned on and a template copy, and svWeek must be showing
            // the open week.
            if (!Program.ShowDiscrepancies || _openRotaTemplate == null || svWeek.refillRota != _openRota) return;
            foreach (Weekday day in pDays)
            {
                // Day columns sit after the employee column, so ToInt1 gives the grid column of
                // each day.
                List<Shift> rotaShifts = _openRota.GetAllShiftsForColumn(day.ToInt1());
                List<Shift> templateShifts = _openRotaTemplate.GetAllShiftsForColumn(day.ToInt1());
                // Every shift of the day, in both week and template, is first reset, and then only
                // the differing ones are marked.
                DiscrepancyHunter.MarkAllAsNotOdd(rotaShifts.Concat(templateShifts).ToList());
                DiscrepancyHunter.MarkOddAsOdd(rotaShifts, templateShifts);
                foreach (Cell[] row in _openRota.GetAllRows)
                    if (row[day.ToInt1()].HasAnyShifts) row[day.ToInt1()].Update(true, false);
            }
        }

        #region Templates
        /// <summary>
        /// _shownTemplate is the template in svTemplate. _boundTemplates holds those already bound,
        /// for the same bind-once rule as _boundRotas.
        /// </summary>
        internal Template _shownTemplate;
        private readonly HashSet<Template> _boundTemplates = new HashSet<Template>();

        /// <summary>
        /// Lists the file's templates and shows the one given, or the one shown, or the default.
        /// </summary>
        internal void RefreshTemplates(string pSelect)
        {
            // The selection is chosen in this order: the name given, then the template shown, then
            // the default.
            string select = pSelect ?? (_shownTemplate != null ? _shownTemplate.Name : Template.DefaultName);
            cbxTemplates.Items.Clear();
            cbxTemplates.Items.AddRange(Program.CurrentFile._templates.Keys.OrderBy(_name => _name).ToArray());
            // A missing name falls back to the default, for example after a delete. Items were
            // just cleared, so setting the selection raises SelectedIndexChanged, which shows the
            // template.
            cbxTemplates.SelectedItem = Program.CurrentFile._templates.ContainsKey(select) ? select : Template.DefaultName;
            btnNewTemplate.Enabled = btnDeleteTemplate.Enabled = btnImportTemplates.Enabled = Program.Logged.CanEditTemplates;
        }

        private void cbxTemplates_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem is null while the items are cleared, so there is nothing to show.
            if (cbxTemplates.SelectedItem != null)
                ShowTemplate(Program.CurrentFile._templates[(string)cbxTemplates.SelectedItem]);
        }

        /// <summary>
        /// Shows the template's opening hours over its rows, editable when the logged user may
        /// edit templates.
        /// </summary>
        internal void ShowTemplate(Template pTemplate)
        {
            _shownTemplate = pTemplate;
            // Handlers and binding are set up only the first time a template is shown; later it
            // just becomes the refill template.
            if (_boundTemplates.Add(pTemplate))
            {
                pTemplate.OnWorkingHoursUpdated += (_hours, _days) => TemplateHoursUpdated(pTemplate, _days);
                svTemplate.Bind(pTemplate, true);
            }
            else
                svTemplate.refill_template = pTemplate;
            pTemplate.ActivateCellStyles();
            svTemplate.ReadOnly = !Program.Logged.CanEditTemplates;
            // The open week, possibly null, is passed with the template to the opening-hours grid.
            dgvOpeningHrs.Bind(_openRota, pTemplate, svTemplate);
            svTemplate.Display();
            svTemplate.AutoResizeColumnHeadersHeight();
        }

        /// <summary>
        /// The template's grid, and the open week when it is on that template, follow new
        /// opening hours.
        /// </summary>
        private void TemplateHoursUpdated(Template pTemplate, Weekday[] pDays)
        {
            // The template grid is refreshed only if it is still showing this template.
            if (svTemplate.refill_template == pTemplate) svTemplate.TotalRefresh(pDays);
            if (_openRota == null || _openRota.TemplateName != pTemplate.Name) return;
            // The open week follows only when it uses this template, and then only for the changed
            // days.
            foreach (Weekday day in pDays) _openRota.RefreshColumn(day);
            svWeek.TotalRefresh(pDays);
        }

        /// <summary>
        /// A changed template is compared again with the open week on it.
        /// </summary>
        private void svTemplate_OnMustRecalculateDiscrepancies(RowTag[] pTags, Weekday[] pDays)
        {
            if (_openRota == null || _shownTemplate == null || _openRota.TemplateName != _shownTemplate.Name) return;
            // The copy is refreshed so the week is compared with the edited template. The week
            // handler is reused and keeps its own checks.
            _openRotaTemplate = Program.CurrentFile.GetTemplateCopy(_shownTemplate.Name);
            svWeek_OnMustRecalculateDiscrepancies(pTags, pDays);
        }

        /// <summary>
        /// The opening hours line up with the days of the template's grid.
        /// </summary>
        private void dgvOpeningHrs_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Widths are copied column by column, up to the smaller of the two column counts.
            for (int column = 0; column < dgvOpeningHrs.Columns.Count && column < svTemplate.Columns.Count; column++)
                dgvOpeningHrs.Columns[column].Width = svTemplate.Columns[column].Width;
        }

        internal Template NewTemplate(string pName, string pBase)
        {
            // The new template starts as a renamed copy of the base and is then added to the file.
            Template template = Program.CurrentFile.GetTemplateCopy(pBase);
            template.Name = pName;
            Program.CurrentFile.AddTemplate(template);
            // Selecting the new name shows it through cbxTemplates_SelectedIndexChanged.
            RefreshTemplates(pName);
            return template;
        }

        private void btnNewTemplate_Click(object sender, EventArgs e)
        {
            // The name is asked for first, then the base template. A cancel at either step creates
            // nothing, and both dialogs are disposed.
            Program.inputTemplateNameForm = new formInputTemplateName(string.Empty, "New template", "The title of the new template:");
            if (Program.inputTemplateNameForm.ShowDialog(this) == DialogResult.OK)
            {
                Program.frmChooseBaseTemplate = new ChooseTemplate(Properties.Resources.FORM_CHOOSETEMPLATE_GroupBoxCaption_CreateTemplate);
                if (Program.frmChooseBaseTemplate.ShowDialog(this) == DialogResult.OK && Program.frmChooseBaseTemplate.Choice != null)
                    NewTemplate(Program.inputTemplateNameForm.Choice, Program.frmChooseBaseTemplate.Choice);
                Program.frmChooseBaseTemplate.Dispose();
            }
            Program.inputTemplateNameForm.Dispose();
        }

        private void btnDeleteTemplate_Click(object sender, EventArgs e)
        {
            if (_shownTemplate == null) return;
            // The default template is the fallback for every selection, so it cannot be deleted.
            if (_shownTemplate.Name == Template.DefaultName)
            {
                MessageBox.Show(Properties.Resources.MESSAGEBOX_ERROR_DefaultTemplateUndeletable_MESSAGE, Properties.Resources.MESSAGEBOX_ERROR_DefaultTemplateUndeletable_CAPTION,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (MessageBox.Show(string.Format(Properties.Resources.MESSAGEBOX_QUESTION_DeleteTemplate_MESSAGE, _shownTemplate.Name), Properties.Resources.MESSAGEBOX_QUESTION_DeleteTemplate_CAPTION,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            Program.CurrentFile.RemoveTemplate(_shownTemplate.Name);
            // After deletion the default template is shown.
            RefreshTemplates(Template.DefaultName);
        }

        private void btnImportTemplates_Click(object sender, EventArgs e)
        {
            Program.formImportTemplates = new ImportTemplates();
            if (Program.formImportTemplates.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    // Any exception during import is reported as an invalid file format.
                    Program.CurrentFile.ImportTemplates(Program.formImportTemplates.FileName, Program.formImportTemplates.Which);
                }
                catch (Exception)
                {
                    MessageBox.Show(Properties.Resources.MESSAGEBOX_ERROR_InvalidFileFormat_MESSAGE, Properties.Resources.MESSAGEBOX_ERROR_InvalidFileFormat_CAPTION,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // The list is refreshed whether or not the import threw.
                RefreshTemplates(null);
            }
            Program.formImportTemplates.Dispose();
        }

        /// <summary>
        /// For an imported template whose name is taken: modify the existing one with it, rename
        /// it, or leave it out.
        /// </summary>
        private string TemplateNameTaken(Template pImported)
        {
            Program.reactToTemplateModificationForm = new TemplateModificationReaction(pImported.Name);
            DialogResult answer = Program.reactToTemplateModificationForm.ShowDialog(this);
            TemplateDecision decision = Program.reactToTemplateModificationForm.Decision;
            Program.reactToTemplateModificationForm.Dispose();
            // A cancel returns null, and the import leaves this template out.
            if (answer != DialogResult.OK) return null;
            // Returning the existing name makes the import modify that template.
            if (decision == TemplateDecision.ModifyExisting) return pImported.Name;
            // Otherwise a free name derived from the imported one is proposed. A cancel there also
            // returns null.
            Program.inputTemplateNameForm = new formInputTemplateName(Program.CurrentFile.FreeTemplateName(pImported.Name),
                Properties.Resources.FORM_SelectTemplates_Title, string.Format(Properties.Resources.FORM_SelectTemplates_Caption, pImported.Name));
            string name = Program.inputTemplateNameForm.ShowDialog(this) == DialogResult.OK ? Program.inputTemplateNameForm.Choice : null;
            Program.inputTemplateNameForm.Dispose();
            return name;
        }
        #endregion

        #region Generator
        /// <summary>
        /// Fills the open week from its template by the generator, after the parameters are
        /// chosen, and shows the generator's report.
        /// </summary>
        internal void GenerateWeek()
        {
            // This expects an open week; its menu is enabled only while a writable week is open.
            Rota rota = _openRota;
            Template template;
            // A week without a stored template cannot be generated, and the user is told so.
            if (!Program.CurrentFile._templates.TryGetValue(rota.TemplateName ?? string.Empty, out template))
            {
                MessageBox.Show(Properties.Resources.MESSAGEBOX_INFO_ShouldCreateTemplate_MESSAGE, Properties.Resources.MESSAGEBOX_INFO_ShouldCreateTemplate_CAPTION,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The overwrite question is asked only when the week already has shifts.
            if (rota.GetAllShifts.Any() && MessageBox.Show(Properties.Resources.MESSAGEBOX_QUESTION_OverwriteExistingRota_MESSAGE,
                    Properties.Resources.MESSAGEBOX_QUESTION_OverwriteExistingRota_CAPTION, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            Program.generaterotaForm = new SetGeneratorParameters();
            DialogResult answer = Program.generaterotaForm.ShowDialog(this);
            // Result is read before Dispose; a cancel ends here with nothing changed.
            Generator.Parameters parameters = Program.generaterotaForm.Result;
            Program.generaterotaForm.Dispose();
            if (answer != DialogResult.OK) return;
            Rota previous;
            // When asked for and the week seven days earlier exists, its Sunday closers go to the
            // generator.
            if (parameters.ConsiderPreviousWeek && Program.CurrentFile._rotas.TryGetValue(rota.Monday.AddDays(-7), out previous))
                parameters.LastWeekClosers = previous.SundayClosers.ToArray();
            // Every row's shifts are removed before the generator dialog runs, so it starts from
            // an empty week.
            foreach (RowTag tag in rota.GetAllTags) rota.RemoveShiftsEntireRow(tag, false);

            Program.generatorForm = new GeneratingRota(rota, template, parameters);
            if (Program.generatorForm.ShowDialog(this) == DialogResult.OK)
            {
                // An Engine means a solution was found, and the champion is written into the week.
                // Otherwise the failure text becomes the week's report.
                if (Program.generatorForm.Engine != null)
                    Program.generatorForm.Engine.FillRotaWithFinalSolution(Generator.GeneticOptimizer.Champion);
                else
                    rota.Report = Program.generatorForm.Failed;
                // The week is redrawn before the report opens. The cancel branch redraws too,
                // since the rows were already cleared.
                ShowWeek();
                Program.reportForm = new GeneratorReport(rota.Report);
                Program.reportForm.ShowDialog(this);
                Program.reportForm.Dispose();
            }
            else
                ShowWeek();
            Program.generatorForm.Dispose();
        }

        private void mnuGenerate_Click(object sender, EventArgs e)
        {
            GenerateWeek();
        }
        #endregion

        private void mnuDayStatus_Click(object sender, EventArgs e)
        {
            Program.specialStatusForm = new SetDayStatus(_openRota);
            // The chosen status is applied to the chosen days only on OK.
            if (Program.specialStatusForm.ShowDialog(this) == DialogResult.OK)
                _openRota.SetSpecialStatus(Program.specialStatusForm.Status, Program.specialStatusForm.Days);
            Program.specialStatusForm.Dispose();
        }
        #endregion

        #region Menu
        private void mnuOpen_Click(object sender, EventArgs e)
        {
            OpenOrCreateFiles();
        }

        private void mnuSave_Click(object sender, EventArgs e)
        {
            SaveFile();
        }

        private void mnuSaveAs_Click(object sender, EventArgs e)
        {
            // The save dialog starts in the folder of the open rota file.
            if (Program.ShowRotaSaveAsDialog(Path.GetDirectoryName(Program.CurrentFile.FileName)) == DialogResult.OK)
                SaveFileAs(Program.GetSelectedFileName);
        }

        private void mnuQuit_Click(object sender, EventArgs e)
        {
            // Close goes through OnFormClosing, so the quit question and the unsaved-file check
            // apply.
            Close();
        }

        private void mnuMyAccount_Click(object sender, EventArgs e)
        {
            using (UserAccountInfo account = new UserAccountInfo())
                account.ShowDialog(this);
        }

        private void mnuAbout_Click(object sender, EventArgs e)
        {
            Program.aboutForm = new formAboutProgram();
            Program.aboutForm.ShowDialog(this);
            Program.aboutForm.Dispose();
        }
        #endregion
    }
}

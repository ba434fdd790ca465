/*
 * Drives the rota editor end to end through its real main form. OpenWeek builds a common starting
 * point on a TestDatabase: two employees, a rota file, the shown MainForm and a newly created
 * week. It also offers helpers that type into cells, find grid rows and open right-click menus as
 * a user would. Each test then edits, drags, saves or reopens that week and checks the rota model,
 * the calendar and the messages shown. Modal dialogs are answered through Modal, which is set up
 * before the call that opens them.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GarvoZo;
using Xunit;

/// <summary>
/// Two employees, a new rota file with the default template, the main form shown and a new
/// week opened from the calendar's ADD.
/// </summary>
public class OpenWeek
{
    /// <summary>
    /// This is the Monday of next week, so the week under test always lies after today.
    /// </summary>
    public readonly DateTime Monday = DateTime.Today.MondayOfThatWeek().AddDays(7);
    public readonly long Ann, Bob;
    public readonly string RotaFile;
    public readonly MainForm Main;

    public OpenWeek(TestDatabase pDb)
    {
        // Both contracts start 30 days before that Monday, so both employees are under contract
        // for the whole week.
        Ann = pDb.AddEmployee("Ann", "Smith", Position.StoreManager, 40, Monday.AddDays(-30));
        Bob = pDb.AddEmployee("Bob", "Jones", Position.StoreAssistant, 20, Monday.AddDays(-30));
        RotaFile = Path.Combine(pDb.Folder, "rotas.data");
        Program.CreateDatabase(RotaFile, Monday, string.Empty, DataFile.CopyThose.All);
        // ReadDatabase returns null when the file loads without error, and the tests assert this
        // after every read.
        Assert.Null(Program.ReadDatabase(RotaFile));
        Main = new MainForm();
        // The form is put in Program.frmMain before it is shown, so code that reaches the main
        // form through that static finds it.
        Program.frmMain = Main;
        Main.Show();
        Main.RefreshCalendar();
        // Before CreateWeek, the calendar entry for this week must offer Create; once the week
        // exists, the first test expects Edit instead.
        Rota empty = Main.Calendar.Single(_rota => _rota.Monday == Monday);
        Assert.Equal(RotaAction.Create, empty.ProperAction);
        Main.CreateWeek(Monday, Template.DefaultName);
    }

    public Rota Week { get { return Main._openRota; } }

    /// <summary>
    /// Types into a cell as a user would; a cell that may not be edited takes nothing.
    /// </summary>
    public void Type(int pColumn, long pEmployee, string pText)
    {
        Main.svWeek.CurrentCell = Main.svWeek[pColumn, Row(pEmployee)];
        // On a cell that may not be edited, BeginEdit fails or gives no editing control, so the
        // method returns with nothing typed rather than throwing.
        if (!Main.svWeek.BeginEdit(true) || Main.svWeek.EditingControl == null) return;
        Main.svWeek.EditingControl.Text = pText;
        // EndEdit commits the text, and that commit is where the grid validates it and may show an
        // error box.
        Main.svWeek.EndEdit();
    }

    /// <summary>
    /// Rows are looked up by employee ID rather than assumed from the order in which AddEmployee
    /// was called.
    /// </summary>
    public int Row(long pEmployee) { return Main.svWeek.GetRowByEmployeeID(pEmployee).Index; }

    /// <summary>
    /// The texts of the right-click menu of a cell.
    /// </summary>
    public ToolStripItem[] Menu(int pColumn, long pEmployee)
    {
        // A right-button click at (5, 5) inside the cell makes ShowContextMenu build that cell's
        // ContextMenuStrip, whose items are then read back.
        PopupMenuEntry.ShowContextMenu(Main.svWeek, new DataGridViewCellMouseEventArgs(pColumn, Row(pEmployee), 5, 5, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0)));
        return Main.svWeek[pColumn, Row(pEmployee)].ContextMenuStrip.Items.Cast<ToolStripItem>().ToArray();
    }

    public void Choose(int pColumn, long pEmployee, string pEntry)
    {
        // Single throws unless exactly one item carries the text, so a missing or duplicated entry
        // fails the test.
        Menu(pColumn, pEmployee).Single(_item => _item.Text == pEntry).PerformClick();
    }
}

public class WeekTests
{
    [Fact]
    public void AWeekIsCreatedEditedSavedAndOpenedAgain()
    {
        using (var db = new TestDatabase())
        {
            var open = new OpenWeek(db);
            MainForm main = open.Main;
            long Ann = open.Ann, Bob = open.Bob;
            Rota week = open.Week;
            Assert.Equal(RotaAction.Edit, main.Calendar.Single(_rota => _rota.Monday == open.Monday).ProperAction);

            // Column 1 is Monday, column 2 Tuesday and column 3 Wednesday, as the assertions below
            // confirm.
            open.Type(1, Ann, "9-17");
            open.Type(2, Ann, "op-14");
            open.Type(3, Bob, "12-cl");
            Shift monday = week.GetShiftsForEmployeeOn(Ann, Weekday.Monday).first;
            Assert.Equal(new byte[] { 36, 68 }, new[] { monday.Start.Time, monday.Finish.Time });
            Assert.True(week.GetShiftsForEmployeeOn(Ann, Weekday.Tuesday).first.opening);
            Assert.True(week.GetShiftsForEmployeeOn(Bob, Weekday.Wednesday).first.closing);
            // Index 7 of TotalHours holds the week's total. It is expected to be 8 + 6 + 8.5 =
            // 22.5 for the three typed shifts, and the label must show that same value.
            double total = week.TotalHours()[7].GetTotal;
            Assert.Equal(8 + 6 + 8.5, total);
            Assert.Equal("Total Hours: " + total, main.lblTotalHours.Text);

            // A move drag takes Ann's Monday shift to Bob's Monday cell and leaves Ann's cell
            // empty.
            main.svWeek.DoTheDrop(1, open.Row(Ann), 1, open.Row(Bob), SheetView.DragAction.move);
            Assert.Empty(week.GetShiftsForEmployeeOn(Ann, Weekday.Monday).ToArray());
            Assert.Equal(36, week.GetShiftsForEmployeeOn(Bob, Weekday.Monday).first.Start.Time);

            // The notes dialog is modal, so its answer is set up before AddNotes opens it.
            Modal.Answer(_form => { ((EditNotes)_form).txtNotes.Text = "Brings the keys"; ((EditNotes)_form).btnOK.PerformClick(); });
            main.svWeek.AddNotes(1, open.Row(Bob));
            Assert.Equal("Brings the keys", week[Weekday.Monday, Bob].Notes);

            // Creating another week asks once whether the modified one may be left.
            int asked = 0;
            System.Windows.Forms.Timer askedAgain = null;
            // The first answer arms a second one: had the question come twice, asked would reach 2
            // and the call would not hang. The returned timer is disposed afterwards so the spare
            // answer cannot click a later dialog.
            Modal.Click("Yes", _texts => { asked++; askedAgain = Modal.Click("Yes", _again => asked++); });
            Assert.NotNull(main.CreateWeek(open.Monday.AddDays(7), Template.DefaultName));
            askedAgain.Dispose();
            Assert.Equal(1, asked);

            // After saving, the file is read back and the week is taken from Program.CurrentFile,
            // so the notes and the moved shift are checked as loaded from the file.
            main.SaveFile();
            Assert.Null(Program.ReadDatabase(open.RotaFile));
            Rota again = Program.CurrentFile._rotas[open.Monday];
            Assert.Equal("Brings the keys", again[Weekday.Monday, Bob].Notes);
            Assert.Equal(36, again.GetShiftsForEmployee(Bob).Single(_shift => _shift.Day == Weekday.Monday).Start.Time);
            // The reloaded week must open in the form and give the same 22.5 hours.
            Assert.True(main.OpenWeek(again));
            Assert.Equal(total, again.TotalHours()[7].GetTotal);
            main.Dispose();
        }
    }

    [Fact]
    public void ShiftsThatDifferFromTheTemplateAreMarked()
    {
        using (var db = new TestDatabase())
        {
            var open = new OpenWeek(db);
            Template template = Program.CurrentFile._templates[Template.DefaultName];
            Guid runners = Guid.NewGuid();
            // A store runner row with a Monday 9-17 shift is added to the default template. The
            // open week is then opened again before any shift is typed.
            template.AddRow(PositionExtensionMethods.StoreRunner, runners);
            template.AddShifts(Shift.ToShifts("9-17", template), Weekday.Monday, new RowTag(runners), false);
            Assert.True(open.Main.OpenWeek(open.Week));

            open.Type(1, open.Ann, "9-17");
            open.Type(2, open.Ann, "9-17");
            open.Type(1, open.Bob, "12-cl");
            // Ann's Monday 9-17 is expected unmarked. Her Tuesday 9-17 and Bob's Monday 12-cl are
            // both expected to be marked.
            Assert.False(open.Week.GetShiftsForEmployeeOn(open.Ann, Weekday.Monday).first.MarkedAsOdd);
            Assert.True(open.Week.GetShiftsForEmployeeOn(open.Ann, Weekday.Tuesday).first.MarkedAsOdd);
            Assert.True(open.Week.GetShiftsForEmployeeOn(open.Bob, Weekday.Monday).first.MarkedAsOdd);

            // A store assistant does not stand for the template's store runner.
            open.Main.svWeek.DoTheDrop(1, open.Row(open.Ann), 1, open.Row(open.Bob), SheetView.DragAction.overwrite);
            Assert.True(open.Week.GetShiftsForEmployeeOn(open.Bob, Weekday.Monday).first.MarkedAsOdd);
            open.Main.Dispose();
        }
    }

    [Fact]
    public void ThePairingChartHoldsEveryOrderedPickOnce()
    {
        // Generate(6, 3) must give every ordered pick of 3 out of 6 exactly once: 6 × 5 × 4 = 120
        // distinct rows. In each row the entries 0, 1 and 2 appear once, and every other entry is
        // below zero.
        Permutator.Generate(6, 3);
        Assert.Equal(120, Permutator.PermutationsChart.Select(_row => string.Join(",", _row)).Distinct().Count());
        Assert.All(Permutator.PermutationsChart, _row => Assert.Equal(new[] { 0, 1, 2 }, _row.Where(_pick => _pick >= 0).OrderBy(_pick => _pick)));
        Permutator.Generate(12, 2);
        // With 12 and 2 the count is 12 × 11 = 132. Generate(10, 9) is expected to throw
        // TooBigSetsPermutatorException instead of building a chart.
        Assert.Equal(132, Permutator.PermutationsChart.Count);
        Assert.Throws<TooBigSetsPermutatorException>(() => Permutator.Generate(10, 9));
    }

    [Fact]
    public void TheCalendarTellsWhoIsAway()
    {
        using (var db = new TestDatabase())
        {
            var open = new OpenWeek(db);
            long cat = db.AddEmployee("Cat", "Brown", Position.StoreDeputy, 20, open.Monday.AddDays(-30));
            // Each call stores a regular, non-pending holiday running from Monday plus the first
            // offset to Monday plus the last offset, in days.
            Action<long, int, int> away = (_employee, _first, _last) => SQLiteAccess.AddNewHoliday(_employee, new Holiday(SQLiteAccess.SpawnHolidaysRow())
                { type = HolidayType.regular, startDate = open.Monday.AddDays(_first), endDate = open.Monday.AddDays(_last), pending = false }.row);
            // Ann is away from the Friday before until Wednesday, so she returns within this week.
            // Bob is away from Saturday to the Sunday of next week, so he leaves this week and is
            // away all of next. Cat is away only on Wednesday and Thursday.
            away(open.Ann, -3, 2);
            away(open.Bob, 5, 13);
            away(cat, 2, 3);
            open.Main.RefreshCalendar();
            // Each calendar entry joins a name and its state with " - " and separates entries with
            // "; ".
            Assert.Equal("Ann - " + GarvoZo.Properties.Resources.VACATIONIST_Returning + "; Bob - " + GarvoZo.Properties.Resources.VACATIONIST_Leaving
                + "; Cat - " + GarvoZo.Properties.Resources.VACATIONIST_PartlyAway, open.Main.Calendar.Single(_rota => _rota.Monday == open.Monday).WhoOnHolidays);
            Assert.Equal("Bob - " + GarvoZo.Properties.Resources.VACATIONIST_AllWeek, open.Main.Calendar.Single(_rota => _rota.Monday == open.Monday.AddDays(7)).WhoOnHolidays);
            open.Main.Dispose();
        }
    }

    [Fact]
    public void ABadEntryIsRefusedWithItsMessage()
    {
        using (var db = new TestDatabase())
        {
            var open = new OpenWeek(db);
            string shown = null;
            // The OK answer is armed before typing because EndEdit shows the refused entry's
            // message box. The callback keeps that box's text for the assertion.
            Modal.Click("OK", _texts => shown = _texts);
            // 17-9 finishes before it starts, which the validator refuses.
            open.Type(1, open.Ann, "17-9");
            // CancelEdit drops the refused text left in the cell, so the next Type can begin a new
            // edit.
            open.Main.svWeek.CancelEdit();
            Assert.Contains(GarvoZo.Properties.Resources.MESSAGEBOX_ERROR_Validation_NoTimeTravellers_MESSAGE, shown);
            Modal.Click("OK", _texts => shown = _texts);
            open.Type(1, open.Ann, "abc");
            open.Main.svWeek.CancelEdit();
            // The message counts rows from 1, hence the grid index plus one.
            Assert.Contains("Error while validating: Row " + (open.Row(open.Ann) + 1) + ".", shown);
            // Neither refused entry leaves a shift behind.
            Assert.Empty(open.Week.GetShiftsForEmployee(open.Ann));
            open.Main.Dispose();
        }
    }

    [Fact]
    public void TheRightClickMenuOffersWhatTheCellQualifiesFor()
    {
        using (var db = new TestDatabase())
        {
            var open = new OpenWeek(db);
            open.Type(1, open.Ann, "9-17");
            // A cell holding a shift offers deleting and reassigning it, but not Unsick.
            string[] onShift = open.Menu(1, open.Ann).Select(_item => _item.Text).ToArray();
            Assert.Contains(GarvoZo.Properties.Resources.POPUP_Delete_Shift, onShift);
            Assert.Contains("Assign this shift to:", onShift);
            Assert.DoesNotContain(GarvoZo.Properties.Resources.POPUP_Unsick, onShift);
            // Column 4 is Bob's empty Thursday.
            string[] onBlank = open.Menu(4, open.Bob).Select(_item => _item.Text).ToArray();
            Assert.DoesNotContain(GarvoZo.Properties.Resources.POPUP_Delete_Shift, onBlank);
            Assert.Contains(GarvoZo.Properties.Resources.POPUP_AddNotes, onBlank);
            Assert.Contains(GarvoZo.Properties.Resources.POPUP_Sick, onBlank);
            open.Main.Dispose();
        }
    }

    [Fact]
    public void ShuttingADayRemovesItsShiftsAfterTheQuestion()
    {
        using (var db = new TestDatabase())
        {
            var open = new OpenWeek(db);
            MainForm main = open.Main;
            open.Type(1, open.Ann, "9-17");
            // The dialog picks Shut for the first day. The Cancel answer is armed before
            // AcceptButton is clicked because accepting asks a question, and refusing it must
            // leave the status as None with Ann's shift in place.
            Modal.Answer(_form =>
            {
                ((SetDayStatus)_form).rbnShut.Checked = true;
                ((SetDayStatus)_form)._days[0].Checked = true;
                Modal.Click("Cancel");
                _form.AcceptButton.PerformClick();
            });
            main.mnuDayStatus.PerformClick();
            Assert.Equal(SpecialDayStatus.None, open.Week.DayStatuses[0]);
            Assert.Single(open.Week.GetShiftsForEmployee(open.Ann));

            // Confirming this time shuts Monday, removes Ann's shift and makes that cell no longer
            // editable.
            Modal.Answer(_form =>
            {
                ((SetDayStatus)_form).rbnShut.Checked = true;
                ((SetDayStatus)_form)._days[0].Checked = true;
                Modal.Click("OK");
                _form.AcceptButton.PerformClick();
            });
            main.mnuDayStatus.PerformClick();
            Assert.Equal(SpecialDayStatus.Shut, open.Week.DayStatuses[0]);
            Assert.Empty(open.Week.GetShiftsForEmployee(open.Ann));
            Assert.False(open.Week[Weekday.Monday, open.Ann].IsEditable);
            main.Dispose();
        }
    }
}

using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GarvoZo;
using Xunit;

public class WeekTests
{
    readonly DateTime Monday = DateTime.Today.MondayOfThatWeek().AddDays(7);
    long Ann, Bob;
    string RotaFile;

    /// <summary>
    /// Two employees, a new rota file with the default template, the main form shown and a new
    /// week opened from the calendar's ADD.
    /// </summary>
    MainForm Open(TestDatabase pDb)
    {
        Ann = pDb.AddEmployee("Ann", "Smith", Position.StoreManager, 40, Monday.AddDays(-30));
        Bob = pDb.AddEmployee("Bob", "Jones", Position.StoreAssistant, 20, Monday.AddDays(-30));
        RotaFile = Path.Combine(pDb.Folder, "rotas.data");
        Program.CreateDatabase(RotaFile, Monday, string.Empty, DataFile.CopyThose.All);
        Assert.Null(Program.ReadDatabase(RotaFile));
        var main = new MainForm();
        main.Show();
        main.RefreshCalendar();
        Rota empty = main.Calendar.Single(_rota => _rota.Monday == Monday);
        Assert.Equal(RotaAction.Create, empty.ProperAction);
        main.CreateWeek(Monday, Template.DefaultName);
        return main;
    }

    static void Type(SheetView pGrid, int pColumn, int pRow, string pText)
    {
        pGrid.CurrentCell = pGrid[pColumn, pRow];
        pGrid.BeginEdit(true);
        pGrid.EditingControl.Text = pText;
        pGrid.EndEdit();
    }

    int Row(MainForm pMain, long pEmployee) { return pMain.svWeek.GetRowByEmployeeID(pEmployee).Index; }

    [Fact]
    public void AWeekIsCreatedEditedSavedAndOpenedAgain()
    {
        using (var db = new TestDatabase())
        using (var main = Open(db))
        {
            Rota week = main._openRota;
            Assert.Equal(RotaAction.Edit, main.Calendar.Single(_rota => _rota.Monday == Monday).ProperAction);

            Type(main.svWeek, 1, Row(main, Ann), "9-17");
            Type(main.svWeek, 2, Row(main, Ann), "op-14");
            Type(main.svWeek, 3, Row(main, Bob), "12-cl");
            Shift monday = week.GetShiftsForEmployeeOn(Ann, Weekday.Monday).first;
            Assert.Equal(new byte[] { 36, 68 }, new[] { monday.Start.Time, monday.Finish.Time });
            Assert.True(week.GetShiftsForEmployeeOn(Ann, Weekday.Tuesday).first.opening);
            Assert.True(week.GetShiftsForEmployeeOn(Bob, Weekday.Wednesday).first.closing);
            double total = week.TotalHours()[7].GetTotal;
            Assert.Equal(8 + 6 + 8.5, total);
            Assert.Equal(GarvoZo.Properties.Resources.LABEL_TotalHours + ": " + total, main.lblTotalHours.Text);

            main.svWeek.DoTheDrop(1, Row(main, Ann), 1, Row(main, Bob), SheetView.DragAction.move);
            Assert.Empty(week.GetShiftsForEmployeeOn(Ann, Weekday.Monday).ToArray());
            Assert.Equal(36, week.GetShiftsForEmployeeOn(Bob, Weekday.Monday).first.Start.Time);

            Modal.Answer(_form => { ((EditNotes)_form).txtNotes.Text = "Brings the keys"; ((EditNotes)_form).btnOK.PerformClick(); });
            main.svWeek.AddNotes(1, Row(main, Bob));
            Assert.Equal("Brings the keys", week[Weekday.Monday, Bob].Notes);

            main.SaveFile();
            Assert.Null(Program.ReadDatabase(RotaFile));
            Rota again = Program.CurrentFile._rotas[Monday];
            Assert.Equal("Brings the keys", again[Weekday.Monday, Bob].Notes);
            Assert.Equal(36, again.GetShiftsForEmployee(Bob).Single(_shift => _shift.Day == Weekday.Monday).Start.Time);
            Assert.True(main.OpenWeek(again));
            Assert.Equal(total, again.TotalHours()[7].GetTotal);
        }
    }

    [Fact]
    public void ABadEntryIsRefusedWithItsMessage()
    {
        using (var db = new TestDatabase())
        using (var main = Open(db))
        {
            string shown = null;
            Modal.Click("OK", _texts => shown = _texts);
            Type(main.svWeek, 1, Row(main, Ann), "17-9");
            main.svWeek.CancelEdit();
            Assert.Contains(GarvoZo.Properties.Resources.MESSAGEBOX_ERROR_Validation_NoTimeTravellers_MESSAGE, shown);
            Assert.Empty(main._openRota.GetShiftsForEmployee(Ann));
        }
    }

    [Fact]
    public void TheRightClickMenuOffersWhatTheCellQualifiesFor()
    {
        using (var db = new TestDatabase())
        using (var main = Open(db))
        {
            Type(main.svWeek, 1, Row(main, Ann), "9-17");
            Func<int, int, string[]> menu = (_column, _row) =>
            {
                PopupMenuEntry.ShowContextMenu(main.svWeek, new DataGridViewCellMouseEventArgs(_column, _row, 5, 5, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0)));
                return main.svWeek[_column, _row].ContextMenuStrip.Items.Cast<ToolStripItem>().Select(_item => _item.Text).ToArray();
            };
            string[] onShift = menu(1, Row(main, Ann));
            Assert.Contains(GarvoZo.Properties.Resources.POPUP_Delete_Shift, onShift);
            Assert.Contains("Assign this shift to:", onShift);
            Assert.DoesNotContain(GarvoZo.Properties.Resources.POPUP_Unsick, onShift);
            string[] onBlank = menu(4, Row(main, Bob));
            Assert.DoesNotContain(GarvoZo.Properties.Resources.POPUP_Delete_Shift, onBlank);
            Assert.Contains(GarvoZo.Properties.Resources.POPUP_AddNotes, onBlank);
            Assert.Contains(GarvoZo.Properties.Resources.POPUP_Sick, onBlank);
        }
    }

    [Fact]
    public void ShuttingADayRemovesItsShiftsAfterTheQuestion()
    {
        using (var db = new TestDatabase())
        using (var main = Open(db))
        {
            Type(main.svWeek, 1, Row(main, Ann), "9-17");
            Modal.Answer(_form =>
            {
                ((SetDayStatus)_form).Choose(SpecialDayStatus.Shut, Weekday.Monday);
                Modal.Click("Cancel");
                _form.AcceptButton.PerformClick();
            });
            main.mnuDayStatus.PerformClick();
            Assert.Equal(SpecialDayStatus.None, main._openRota.DayStatuses[0]);
            Assert.Single(main._openRota.GetShiftsForEmployee(Ann));

            Modal.Answer(_form =>
            {
                ((SetDayStatus)_form).Choose(SpecialDayStatus.Shut, Weekday.Monday);
                Modal.Click("OK");
                _form.AcceptButton.PerformClick();
            });
            main.mnuDayStatus.PerformClick();
            Assert.Equal(SpecialDayStatus.Shut, main._openRota.DayStatuses[0]);
            Assert.Empty(main._openRota.GetShiftsForEmployee(Ann));
            Assert.False(main._openRota[Weekday.Monday, Ann].IsEditable);
        }
    }
}

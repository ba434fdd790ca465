/*
 * Works holidays, pending holidays, time-off requests and sickness through the main form's week
 * grid, using an OpenWeek on a scratch database. Timers fill and confirm each dialog as it opens,
 * and each dialog's handler is armed before the call that opens it. The tests then check the
 * grid's cell types, the employee's shifts and which record a popup entry opens.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GarvoZo;
using Xunit;
using Resources = GarvoZo.Properties.Resources;

public class HolidayTests
{
    /// <summary>
    /// Arms a timer for the next modal window, taken as HolidayDetails, with the first and last
    /// days given as offsets from the open week's Monday; it must be called before the action that
    /// opens the dialog.
    /// </summary>
    static void Holiday(OpenWeek pOpen, int pFirstDay, int pLastDay, bool pPending)
    {
        Modal.Answer(_form =>
        {
            var details = (HolidayDetails)_form;
            details.dtpFirstDay.Value = pOpen.Monday.AddDays(pFirstDay);
            details.dtpLastDay.Value = pOpen.Monday.AddDays(pLastDay);
            details.chkPending.Checked = pPending;
            details.btnOK.PerformClick();
        });
    }

    [Fact]
    public void AHolidayShowsInTheWeekAndTheListAndBlocksShifts()
    {
        using (var db = new TestDatabase())
        {
            var open = new OpenWeek(db);
            Holiday(open, 1, 2, false);
            // Here -1 is passed with an employee, whereas the pending test passes a stored id and
            // null; days 1 to 2 are Tuesday and Wednesday, so Thursday stays blank.
            open.Main.EditHolidays(-1, open.Ann);
            Assert.Equal(CellType.Holiday, open.Week[Weekday.Tuesday, open.Ann].MyCellType);
            Assert.Equal(CellType.Blank, open.Week[Weekday.Thursday, open.Ann].MyCellType);
            // Grid column 2 is Tuesday, a holiday day, so the typed shift is not kept.
            open.Type(2, open.Ann, "9-17");
            Assert.Empty(open.Week.GetShiftsForEmployee(open.Ann));

            // Selecting Ann switches the main form to the holidays tab, which lists her single
            // holiday.
            open.Main.SelectEmployee(open.Ann);
            Assert.Equal(open.Main.tabHolidays, open.Main.tabMain.SelectedTab);
            Assert.Equal("Ann", open.Main.lvwHolidays.Items.Cast<ListViewItem>().Single().Text);
            open.Main.Dispose();
        }
    }

    [Fact]
    public void APendingHolidayCountsOnceAccepted()
    {
        using (var db = new TestDatabase())
        {
            var open = new OpenWeek(db);
            Holiday(open, 3, 3, true);
            open.Main.EditHolidays(-1, open.Bob);
            // A pending holiday leaves the day's cell blank.
            Assert.Equal(CellType.Blank, open.Week[Weekday.Thursday, open.Bob].MyCellType);
            // Entry 3 of the week's holidays holds the one just added at day offset 3.
            long id = SQLiteAccess.GetHolidaysForWeek(open.Bob, open.Monday, false).Value[3].ID;

            Modal.Answer(_form =>
            {
                // The Yes click is armed before OK, so a confirmation raised by OK gets answered.
                Modal.Click("Yes");
                ((HolidayDetails)_form).chkPending.Checked = false;
                ((HolidayDetails)_form).btnOK.PerformClick();
            });
            open.Main.EditHolidays(id, null);
            Assert.Equal(CellType.Holiday, open.Week[Weekday.Thursday, open.Bob].MyCellType);
            open.Main.Dispose();
        }
    }

    [Fact]
    public void AShiftAgainstARequestRaisesTheWarning()
    {
        using (var db = new TestDatabase())
        {
            var open = new OpenWeek(db);
            // The ForWhom window comes first; the request dialog's handler is armed inside it
            // before ForWhom's OK, so it is waiting when the request dialog follows.
            Modal.Answer(_whom =>
            {
                Modal.Answer(_form =>
                {
                    var request = (RequestDetails)_form;
                    request.dtpFrom.Value = open.Monday;
                    request.rbnNoEnd.Checked = true;
                    request.chkNotAfter.Checked = true;
                    // Index 64 counts quarter hours, 64 ÷ 4 = 16, giving the After 16:00
                    // description checked below.
                    request.cbxNotAfter.SelectedIndex = 64;
                    request.btnOK.PerformClick();
                });
                ((ForWhom)_whom).lbxEmployees.SelectedValue = open.Bob;
                ((ForWhom)_whom).btnOK.PerformClick();
            });
            open.Main.EditRequest(-1);
            Assert.True(open.Week[Weekday.Monday, open.Bob].HasAnyRequests);

            string warning = null;
            // A shift running to closing on Monday breaks the not-after-16:00 request; the warning
            // box's title and string fields are captured before OK is clicked.
            Modal.Click("OK", _texts => warning = _texts);
            open.Type(1, open.Bob, "12-cl");
            Assert.StartsWith(Resources.MESSAGEBOX_WARNING_ViolatingTimeOffRequest_CAPTION, warning);

            Request made = open.Week[Weekday.Monday, open.Bob].GetMyRequests.Single();
            Assert.Equal("After 16:00", made.HoursDescriptive);
            long requestID = made.ID;
            long opened = -1;
            // The handler records the id of the request that Manage request opens, then cancels;
            // it must be the request created above.
            Modal.Answer(_form => { opened = ((RequestDetails)_form).Request.ID; _form.CancelButton.PerformClick(); });
            open.Choose(1, open.Bob, Resources.POPUP_ManageRequest);
            Assert.Equal(requestID, opened);
            open.Main.Dispose();
        }
    }

    [Fact]
    public void SickIsReportedAndRemovedFromTheGrid()
    {
        using (var db = new TestDatabase())
        {
            var open = new OpenWeek(db);
            open.Type(4, open.Ann, "9-17");
            // Sick turns the Thursday cell into a holiday and removes its shift.
            open.Choose(4, open.Ann, Resources.POPUP_Sick);
            Cell thursday = open.Week[Weekday.Thursday, open.Ann];
            Assert.Equal(CellType.Holiday, thursday.MyCellType);
            Assert.Empty(open.Week.GetShiftsForEmployee(open.Ann));

            long opened = -1;
            Modal.Answer(_form => { opened = ((HolidayDetails)_form).Holiday.ID; _form.CancelButton.PerformClick(); });
            open.Choose(4, open.Ann, Resources.POPUP_ManageHolidays);
            // Manage holidays opens the holiday whose id is the cell's first status id.
            Assert.Equal(thursday.GetStatusID[0], opened);

            open.Choose(4, open.Ann, Resources.POPUP_Unsick);
            Assert.Equal(CellType.Blank, thursday.MyCellType);

            // Column 0 holds the employee, so See holidays there makes Ann the holidays list's
            // employee.
            open.Choose(0, open.Ann, Resources.POPUP_SeeHolidays);
            Assert.Equal(open.Ann, open.Main.HolidaysEmployee);
            open.Main.Dispose();
        }
    }
}

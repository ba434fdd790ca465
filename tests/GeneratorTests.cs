/*
 * Drives the rota generator both end to end and in parts. The end-to-end tests use a scratch staff
 * database and a new rota file whose default template has two shifts a day: opening to 14:00 for
 * store runners and 14:00 to closing for anyone. A week is created on that template and filled
 * through the generator's parameter and report windows, which timers answer as they open. Other
 * tests build a small Solution by hand to check how putting shifts on and taking them off keeps
 * each shift's remaining candidates, and check that a thirty-person penalty goes past the short
 * range. The rest check that a week with nobody employed fails on every day and that a cancelled
 * run leaves the week empty.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using GarvoZo;
using Generator;
using Xunit;
using Resources = GarvoZo.Properties.Resources;
using Shift = GarvoZo.Shift;

public class GeneratorTests
{
    /// <summary>
    /// Monday of next week; hire and holiday dates in the tests are offsets from it, such as -30
    /// for staff already employed and +30 for staff not yet hired.
    /// </summary>
    readonly DateTime Monday = DateTime.Today.MondayOfThatWeek().AddDays(7);

    /// <summary>
    /// A rota file whose default template has a store runner opening and anyone closing every
    /// day, and the main form with the week on it open.
    /// </summary>
    MainForm Open(TestDatabase pDb)
    {
        string file = Path.Combine(pDb.Folder, "rotas.data");
        Program.CreateDatabase(file, Monday, string.Empty, DataFile.CopyThose.All);
        // The tests expect ReadDatabase to return null for the file just created; after it the
        // default template is taken from Program.CurrentFile and edited there.
        Assert.Null(Program.ReadDatabase(file));
        Template template = Program.CurrentFile._templates[Template.DefaultName];
        // Each row gets its own Guid, and the RowTag built from it places each day's shift in that
        // row.
        Guid runners = Guid.NewGuid(), anyone = Guid.NewGuid();
        template.AddRow(PositionExtensionMethods.StoreRunner, runners);
        template.AddRow(PositionExtensionMethods.Anyone, anyone);
        // Two shifts a day for seven days give the 14 shifts counted after generation.
        foreach (Weekday day in Time.AllWeekdays)
        {
            template.AddShifts(Shift.ToShifts("op-14", template), day, new RowTag(runners), false);
            template.AddShifts(Shift.ToShifts("14-cl", template), day, new RowTag(anyone), false);
        }
        var main = new MainForm();
        main.Show();
        // After this call the week is main._openRota, which the tests read.
        main.CreateWeek(Monday, Template.DefaultName);
        return main;
    }

    static string Generate(MainForm pMain)
    {
        string report = null;
        // The report window's handler is armed inside the parameters handler, before OK is clicked
        // there, so it is already waiting when the report opens; it copies the outcome label and
        // the details text, then closes the report.
        Modal.Answer<SetGeneratorParameters>(_form =>
        {
            Modal.Answer<GeneratorReport>(_report => { report = _report.lblOutcome.Text + "\n" + _report.txtDetails.Text; _report.btnOK.PerformClick(); });
            _form.cbxSpeed.SelectedValue = SpeedMode.Express;
            _form.btnOK.PerformClick();
        });
        // GenerateWeek opens the windows answered above; report is read only after it returns.
        pMain.GenerateWeek();
        return report;
    }

    [Fact]
    public void AWeekIsFilledFromItsTemplate()
    {
        using (var db = new TestDatabase())
        {
            // All three are hired 30 days before the week, so each is employed throughout it;
            // Bob's one-day holiday falls on Monday plus two, the Wednesday checked below.
            db.AddEmployee("Ann", "Smith", Position.StoreManager, 30, Monday.AddDays(-30));
            long bob = db.AddEmployee("Bob", "Jones", Position.StoreAssistant, 20, Monday.AddDays(-30));
            db.AddEmployee("Cat", "Brown", Position.StoreDeputy, 20, Monday.AddDays(-30));
            var away = new Holiday(SQLiteAccess.SpawnHolidaysRow()) { type = HolidayType.regular, startDate = Monday.AddDays(2), endDate = Monday.AddDays(2), pending = false };
            SQLiteAccess.AddNewHoliday(bob, away.row);
            using (var main = Open(db))
            {
                Rota week = main._openRota;
                Template template = Program.CurrentFile._templates[Template.DefaultName];
                string report = Generate(main);

                Shift[] shifts = week.GetAllShifts.ToArray();
                Assert.Equal(14, shifts.Length);
                foreach (Shift shift in shifts)
                {
                    // Each template day has one opening shift and one that is not, so matching on
                    // the opening flag finds the single template shift this one came from; the
                    // employee's position must match that shift's position.
                    Shift wanted = template.GetAllShiftsForColumn(shift.Day.ToInt1()).Single(_shift => _shift.opening == shift.opening);
                    Assert.True(week.Employees.GetEmployee(shift.EmployeeID).HisPosition.Matches(wanted.JobPosition));
                }
                // Grouping by employee and day checks that nobody holds two overlapping shifts on
                // the same day.
                Assert.All(shifts.GroupBy(_shift => new { _shift.EmployeeID, _shift.Day }), _group => Assert.False(Shift.doOverlap(_group.ToArray())));
                Assert.DoesNotContain(shifts, _shift => _shift.EmployeeID == bob && _shift.Day == Weekday.Wednesday);

                // Full and partial success both pass, but the report must begin with the heading
                // that matches the outcome.
                Assert.True(week.Report.Outcome != RotaGenerationOutcome.Failed);
                Assert.StartsWith(week.Report.Outcome == RotaGenerationOutcome.Successful ? Resources.FORM_GENERATOR_REPORT_Report_WasSuccessful
                    : Resources.FORM_GENERATOR_REPORT_Report_PartlyFailed, report);
                var overtimes = week.Report.GetSortedOvertimes.ToArray();
                Assert.NotEmpty(overtimes);
                // Each overtime entry must appear in the report as the full name, a colon, then
                // the hours followed by hrs.
                Assert.All(overtimes, _overtime => Assert.Contains(SQLiteAccess.GetEmployeeFullName(_overtime.Key) + ": " + _overtime.Value.Key + " hrs", report));
            }
        }
    }

    /// <summary>
    /// Shifts 0 and 1 do not meet, shift 2 meets both and shift 3 meets shift 0; candidate 0 may
    /// work shifts 0 to 2, candidate 1 shifts 2 and 3.
    /// </summary>
    static Solution OneDay()
    {
        // Candidates per shift; shift 2 is the only one both candidates may take.
        int[][] candidates = { new[] { 0 }, new[] { 0 }, new[] { 0, 1 }, new[] { 1 } };
        // Overlaps are listed from both sides: shift 0 with shifts 2 and 3, and shift 1 with shift
        // 2.
        int[][] overlaps = { new[] { 2, 3 }, new[] { 2 }, new[] { 0, 1 }, new[] { 0 } };
        var solution = new Solution(new Parameters()) { shift_emp = new bool[4, 2] };
        solution.Candidates = Enumerable.Range(0, 2).Select(_id => new Candidate { ID = _id, contractHrs = 40, days = new bool[7], revisits = new bool[7], fullDays = new bool[7] }).ToArray();
        // Each shift starts with chosen at -1 and candidates_left equal to its candidate count, 1
        // or 2, the counts the test below checks against.
        solution.Shifts = Enumerable.Range(0, 4).Select(_id => new Generator.Shift { ID = _id, chosen = -1, length = 16, FromTo = new ShiftStub(), candidates = candidates[_id], candidates_left = candidates[_id].Length, MyOverlaps = overlaps[_id] }).ToArray();
        // The availability matrix is set true for every listed pair, so it starts in step with the
        // candidate lists.
        foreach (var shift in solution.Shifts)
            foreach (int candidate in shift.candidates) solution[shift.ID, candidate] = true;
        return solution;
    }

    [Fact]
    public void TakingAShiftOffRevivesOnlyWhatPuttingItOnStruckOff()
    {
        Solution solution = OneDay();
        // Giving shifts 0 and 1 to candidate 0 strikes candidate 0 off shift 2 through both
        // clashes, taking shift 2's candidates_left from 2 to 1.
        EngineAddRemoveShifts.putShiftOn(solution, 0, 0);
        EngineAddRemoveShifts.putShiftOn(solution, 1, 0);
        EngineAddRemoveShifts.takeShiftOff(solution, 0, 0);
        // Shift 1, still held, clashes with shift 2; shift 3 was never open to candidate 0.
        Assert.False(solution[2, 0]);
        Assert.Equal(1, solution.Shifts[2].candidates_left);
        Assert.False(solution[3, 0]);
        Assert.Equal(1, solution.Shifts[3].candidates_left);
        // Releasing shift 1 removes the last clash, so candidate 0 is back on shift 2 and its
        // count returns to 2.
        EngineAddRemoveShifts.takeShiftOff(solution, 1, 0);
        Assert.True(solution[2, 0]);
        Assert.Equal(2, solution.Shifts[2].candidates_left);
    }

    [Fact]
    public void ThePenaltyOfABigStaffIsNotCutShort()
    {
        // The penalty tables are set up from default parameters before any Solution computes a
        // penalty.
        Penalties.SetParameters(new Parameters());
        Penalties.PreparePenaltyCharts();
        var solution = new Solution(new Parameters());
        solution.Candidates = Enumerable.Range(0, 30).Select(_id => new Candidate { ID = _id, contractHrs = 40, days = new bool[7], revisits = new bool[7], fullDays = new bool[7] }).ToArray();
        Report report;
        solution.ComputePenalty(false, out report);
        // Thirty candidates with no shifts must give a total above 32767, a value a short cannot
        // hold.
        Assert.True(solution.penalty > short.MaxValue);
    }

    [Fact]
    public void AWeekWithNobodyEmployedFails()
    {
        using (var db = new TestDatabase())
        {
            // Ann is hired 30 days after the week's Monday, so nobody is employed that week.
            db.AddEmployee("Ann", "Smith", Position.StoreManager, 30, Monday.AddDays(30));
            using (var main = Open(db))
            {
                string report = Generate(main);
                Assert.StartsWith(Resources.FORM_GENERATOR_REPORT_Report_Failed, report);
                // Failed days are listed by name, joined with a comma and a space, Monday first.
                Assert.Contains(Time.NameOfDay(Weekday.Monday) + ", " + Time.NameOfDay(Weekday.Tuesday), report);
                Assert.True(main._openRota.Report.FailedDays.All(_day => _day));
                Assert.Empty(main._openRota.GetAllShifts);
            }
        }
    }

    [Fact]
    public void ACancelledGenerationLeavesTheWeekEmpty()
    {
        using (var db = new TestDatabase())
        {
            db.AddEmployee("Ann", "Smith", Position.StoreManager, 40, Monday.AddDays(-30));
            using (var main = Open(db))
            using (var generating = new GeneratingRota(main._openRota, Program.CurrentFile._templates[Template.DefaultName], Parameters.GetDefaultParameters()))
            {
                // Cancellation is requested before the work runs, and worker_DoWork is called
                // directly on the test thread rather than through RunWorkerAsync.
                var worker = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
                worker.CancelAsync();
                var work = new DoWorkEventArgs(null);
                generating.worker_DoWork(worker, work);
                // The handler reports the cancel through the event arguments, leaves Engine null
                // and writes no shifts into the week.
                Assert.True(work.Cancel);
                Assert.Null(generating.Engine);
                Assert.Empty(main._openRota.GetAllShifts);
            }
        }
    }
}

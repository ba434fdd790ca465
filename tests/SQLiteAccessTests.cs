/*
 * Exercises the staff database layer directly. An employee with a contract from Wednesday and a
 * holiday from day 4 to day 10 is read back by week, as arrays of flags and records. A file that
 * is not a staff database is refused without losing the one already open.
 */
using System;
using System.Linq;
using GarvoZo;
using Xunit;

public class SQLiteAccessTests
{
    [Fact]
    public void AnEmployeeWithAContractAndAHolidayIsReadBackByTheWeek()
    {
        using (var db = new TestDatabase())
        {
            DateTime monday = new DateTime(2026, 12, 7);
            long id = db.AddEmployee("Bob", "Jones", Position.StoreAssistant, 30, monday.AddDays(2));
            Holiday holiday = new Holiday(SQLiteAccess.SpawnHolidaysRow())
            {
                type = HolidayType.regular,
                startDate = monday.AddDays(4),
                endDate = monday.AddDays(10),
                pending = false
            };
            SQLiteAccess.AddNewHoliday(id, holiday.row);

            Assert.Equal(new[] { id }, SQLiteAccess.GetEmployees().Select(_row => new Employee(_row).ID).ToArray());
            Assert.Equal("Bob Jones", SQLiteAccess.GetEmployeeFullName(id));

            var contracts = SQLiteAccess.GetContractsForWeek(id, monday);
            // Flags are false before entry 2, the hire offset, and entries before it have no
            // contract record.
            Assert.Equal(new[] { false, false, true, true, true, true, true, true }, contracts.Key);
            Assert.Null(contracts.Value[1]);
            Assert.Equal(Position.StoreAssistant, contracts.Value[2].role);
            // Hired from Wednesday: five days of a 30-hour contract.
            Assert.Equal(new System.Collections.Generic.KeyValuePair<int, bool>(21, true), SQLiteAccess.ComputeWorkingHoursForWeek(id, monday));
            // The following week is a full week, so it gives 30 hours and the second value turns
            // false.
            Assert.Equal(new System.Collections.Generic.KeyValuePair<int, bool>(30, false), SQLiteAccess.ComputeWorkingHoursForWeek(id, monday.AddDays(7)));

            var holidays = SQLiteAccess.GetHolidaysForWeek(id, monday, true);
            // The holiday starts at offset 4, so the flags are set from entry 4 on.
            Assert.Equal(new[] { false, false, false, false, true, true, true, true }, holidays.Key);
            Assert.Equal(HolidayType.regular, holidays.Value[6].type);
        }
    }

    [Fact]
    public void AFileThatIsNotAStaffDatabaseIsNotOpened()
    {
        using (var db = new TestDatabase())
        {
            string other = System.IO.Path.Combine(db.Folder, "notes.s3db");
            System.IO.File.WriteAllText(other, "not a database");
            Assert.False(SQLiteAccess.OpenDatabase(other));
            // A refused file leaves the previous database open, and that database can be opened
            // again.
            Assert.Equal(db.FileName, SQLiteAccess.FileName);
            Assert.True(SQLiteAccess.OpenDatabase(db.FileName));
        }
    }
}

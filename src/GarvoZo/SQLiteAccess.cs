using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Mono.Data.Sqlite;

namespace GarvoZo
{
    /// <summary>
    /// The staff database: employees, their contracts, holidays and time-off requests, in one
    /// SQLite file. Columns are read by position elsewhere, so their order is fixed here.
    /// </summary>
    public static class SQLiteAccess
    {
        static readonly KeyValuePair<string, string[]>[] Schema =
        {
            new KeyValuePair<string, string[]>("Employees", new[] { "ID INTEGER PRIMARY KEY AUTOINCREMENT", "firstName TEXT NOT NULL",
                "lastName TEXT NOT NULL", "phone TEXT NOT NULL DEFAULT ''", "mobile TEXT NOT NULL DEFAULT ''", "birthDate DATETIME NOT NULL",
                "sex BOOLEAN NOT NULL", "address TEXT NOT NULL DEFAULT ''", "NIN TEXT NOT NULL DEFAULT ''", "onVisa BOOLEAN NOT NULL DEFAULT 0" }),
            new KeyValuePair<string, string[]>("Contracts", new[] { "ID INTEGER PRIMARY KEY AUTOINCREMENT", "employeeID INTEGER NOT NULL",
                "effectiveDate DATETIME NOT NULL", "hired BOOLEAN NOT NULL", "position INTEGER NOT NULL", "contractHours INTEGER NOT NULL",
                "holidayAllowance INTEGER NOT NULL", "comments TEXT" }),
            new KeyValuePair<string, string[]>("Holidays", new[] { "ID INTEGER PRIMARY KEY AUTOINCREMENT", "employeeID INTEGER NOT NULL",
                "startDate DATETIME NOT NULL", "endDate DATETIME NOT NULL", "type INTEGER NOT NULL", "pending BOOLEAN NOT NULL", "comments TEXT" }),
            new KeyValuePair<string, string[]>("Requests", new[] { "ID INTEGER PRIMARY KEY AUTOINCREMENT", "employeeID INTEGER NOT NULL",
                "startDate DATETIME NOT NULL", "endDate DATETIME", "notBefore INTEGER", "notAfter INTEGER", "weekdays INTEGER NOT NULL DEFAULT 0",
                "pending BOOLEAN NOT NULL", "comments TEXT" })
        };

        static string _connectionString;

        public static string FileName { get; private set; }

        public static string GetDefaultPath { get { return Path.Combine(Program.GetDefaultPath, Properties.Resources.DEFAULT_FOLDER_SQLiteFiles); } }

        static string ConnectionString(string pFileName) { return "Data Source=" + pFileName + ";Version=3;"; }

        #region Opening
        /// <summary>
        /// Creates a new, empty staff database in the file, replacing the file, and opens it.
        /// </summary>
        public static void CreateDatabase(string pFileName)
        {
            if (File.Exists(pFileName)) File.Delete(pFileName);
            SqliteConnection.CreateFile(pFileName);
            string connectionString = ConnectionString(pFileName);
            foreach (var table in Schema)
                Execute(connectionString, "CREATE TABLE " + table.Key + " (" + string.Join(", ", table.Value) + ")");
            _connectionString = connectionString;
            FileName = pFileName;
        }

        /// <summary>
        /// Opens an existing staff database; false, and the open one kept, when the file is not a
        /// database with this program's tables and columns.
        /// </summary>
        public static bool OpenDatabase(string pFileName)
        {
            if (!File.Exists(pFileName)) return false;
            string connectionString = ConnectionString(pFileName);
            try
            {
                foreach (var table in Schema)
                {
                    DataTable columns = Query(connectionString, "PRAGMA table_info(" + table.Key + ")");
                    string[] expected = table.Value.Select(_column => _column.Split(' ')[0]).ToArray();
                    if (!columns.AsEnumerable().Select(_row => (string)_row["name"]).SequenceEqual(expected)) return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
            _connectionString = connectionString;
            FileName = pFileName;
            return true;
        }
        #endregion

        #region Plumbing
        static SqliteCommand Command(SqliteConnection pConnection, string pSql, object[] pValues)
        {
            SqliteCommand command = pConnection.CreateCommand();
            command.CommandText = pSql;
            for (int i = 0; i < pValues.Length; i++)
                command.Parameters.Add(new SqliteParameter("@p" + i, pValues[i] ?? DBNull.Value));
            return command;
        }

        static DataTable Query(string pConnectionString, string pSql, params object[] pValues)
        {
            using (SqliteConnection connection = new SqliteConnection(pConnectionString))
            using (SqliteCommand command = Command(connection, pSql, pValues))
            {
                connection.Open();
                DataTable table = new DataTable();
                new SqliteDataAdapter(command).Fill(table);
                return table;
            }
        }

        static DataTable Query(string pSql, params object[] pValues)
        {
            return Query(_connectionString, pSql, pValues);
        }

        static void Execute(string pConnectionString, string pSql, params object[] pValues)
        {
            using (SqliteConnection connection = new SqliteConnection(pConnectionString))
            using (SqliteCommand command = Command(connection, pSql, pValues))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        static void Execute(string pSql, params object[] pValues)
        {
            Execute(_connectionString, pSql, pValues);
        }

        /// <summary>
        /// Holiday rows carry a display column, 7, that is not stored.
        /// </summary>
        static DataTable HolidaysTable(string pSql, params object[] pValues)
        {
            DataTable table = Query(pSql, pValues);
            table.Columns.Add("display", typeof(string));
            return table;
        }
        #endregion

        #region Employees
        /// <summary>
        /// Every employee, with the position of the current contract after the stored columns, in
        /// the order of the setting SQL_staffmembersDefaultSort.
        /// </summary>
        public static DataRow[] GetEmployees()
        {
            return Query("SELECT e.*, (SELECT CASE WHEN c.hired THEN c.position ELSE 0 END FROM Contracts c WHERE c.employeeID = e.ID AND c.effectiveDate <= @p0 " +
                "ORDER BY c.effectiveDate DESC, c.ID DESC LIMIT 1) AS current_Position FROM Employees e ORDER BY " + Settings.Default.SQL_staffmembersDefaultSort,
                DateTime.Today).Select();
        }

        public static DataRow GetEmployee(long pEmployeeID)
        {
            return Query("SELECT * FROM Employees WHERE ID = @p0", pEmployeeID).Select().FirstOrDefault();
        }

        public static string GetEmployeeFullName(long pEmployeeID)
        {
            DataRow row = GetEmployee(pEmployeeID);
            return row == null ? string.Empty : row[1] + " " + row[2];
        }

        public static string GetEmployeeFirstName(long pEmployeeID)
        {
            DataRow row = GetEmployee(pEmployeeID);
            return row == null ? string.Empty : (string)row[1];
        }

        /// <summary>
        /// The given employee's ID when there is such an employee, or every ID for -1.
        /// </summary>
        public static IEnumerable<long> GetEmployeeIDs(long pWhose)
        {
            return Query("SELECT ID FROM Employees WHERE @p0 = -1 OR ID = @p0", pWhose).AsEnumerable().Select(_row => (long)_row[0]).ToArray();
        }

        /// <summary>
        /// Phone, then mobile.
        /// </summary>
        public static string[] GetEmployeePhoneNumbers(long pEmployeeID)
        {
            DataRow row = GetEmployee(pEmployeeID);
            return new[] { (string)row[3], (string)row[4] };
        }

        /// <summary>
        /// The employees on a visa, or not on one, by ID and full name.
        /// </summary>
        public static List<KeyValuePair<long, string>> EmployeesOnVisa(bool pOnVisa)
        {
            return Query("SELECT ID, firstName || ' ' || lastName FROM Employees WHERE onVisa = @p0 ORDER BY lastName, firstName", pOnVisa)
                .AsEnumerable().Select(_row => new KeyValuePair<long, string>((long)_row[0], (string)_row[1])).ToList();
        }

        public static void SetOnVisa(bool pOnVisa, long pEmployeeID)
        {
            Execute("UPDATE Employees SET onVisa = @p0 WHERE ID = @p1", pOnVisa, pEmployeeID);
        }

        /// <summary>
        /// A new, unsaved row of the employees table.
        /// </summary>
        public static DataRow SpawnEmployeesRow()
        {
            return Query("SELECT * FROM Employees WHERE 0").NewRow();
        }

        /// <summary>
        /// Stores the employee's columns 1 to 8 as a new employee and gives the new ID.
        /// </summary>
        public static long AddNewEmployee(DataRow pEmployee)
        {
            return (long)Query("INSERT INTO Employees (firstName, lastName, phone, mobile, birthDate, sex, address, NIN) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7); " +
                "SELECT last_insert_rowid()", pEmployee.ItemArray.Skip(1).Take(8).ToArray()).Rows[0][0];
        }

        public static void UpdateEmployee(DataRow pEmployee)
        {
            Execute("UPDATE Employees SET firstName = @p0, lastName = @p1, phone = @p2, mobile = @p3, birthDate = @p4, sex = @p5, address = @p6, NIN = @p7 WHERE ID = @p8",
                pEmployee.ItemArray.Skip(1).Take(8).Concat(new[] { pEmployee[0] }).ToArray());
        }

        /// <summary>
        /// Deletes the employee with their contracts, holidays and requests.
        /// </summary>
        public static void DeleteEmployee(long pEmployeeID)
        {
            foreach (var table in Schema.Skip(1))
                Execute("DELETE FROM " + table.Key + " WHERE employeeID = @p0", pEmployeeID);
            Execute("DELETE FROM Employees WHERE ID = @p0", pEmployeeID);
        }
        #endregion

        #region Contracts
        /// <summary>
        /// The employee's contracts by date, each described, in column 8, by what it changed.
        /// </summary>
        public static DataTable GetContracts(long pEmployeeID)
        {
            DataTable table = Query("SELECT * FROM Contracts WHERE employeeID = @p0 ORDER BY effectiveDate, ID", pEmployeeID);
            table.Columns.Add("description", typeof(string));
            table.AsEnumerable().OrderBy(_row => (DateTime)_row[2]).DescribeAllContracts();
            return table;
        }

        public static void AddNewContract(long pEmployeeID, DataRow pContract)
        {
            Execute("INSERT INTO Contracts (employeeID, effectiveDate, hired, position, contractHours, holidayAllowance, comments) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                new[] { (object)pEmployeeID }.Concat(pContract.ItemArray.Skip(2).Take(6)).ToArray());
        }

        public static void UpdateContract(DataRow pContract)
        {
            Execute("UPDATE Contracts SET effectiveDate = @p0, hired = @p1, position = @p2, contractHours = @p3, holidayAllowance = @p4, comments = @p5 WHERE ID = @p6",
                pContract.ItemArray.Skip(2).Take(6).Concat(new[] { pContract[0] }).ToArray());
        }

        public static void DeleteContract(long pContractID)
        {
            Execute("DELETE FROM Contracts WHERE ID = @p0", pContractID);
        }
        #endregion

        /// <summary>
        /// Raised with the employee's ID when one of their holidays or requests is written.
        /// </summary>
        public static event Action<long> OnEmployeeDaysChanged;

        static void DaysChanged(long pEmployeeID)
        {
            if (OnEmployeeDaysChanged != null) OnEmployeeDaysChanged(pEmployeeID);
        }

        #region Holidays
        /// <summary>
        /// Every holiday, with the display column.
        /// </summary>
        public static DataTable GetAllHolidays()
        {
            return HolidaysTable("SELECT * FROM Holidays ORDER BY startDate");
        }

        public static DataRow GetHolidays(long pHolidayID)
        {
            return HolidaysTable("SELECT * FROM Holidays WHERE ID = @p0", pHolidayID).Select().FirstOrDefault();
        }

        /// <summary>
        /// A new, unsaved row of the holidays table.
        /// </summary>
        public static DataRow SpawnHolidaysRow()
        {
            return HolidaysTable("SELECT * FROM Holidays WHERE 0").NewRow();
        }

        public static void AddNewHoliday(long pEmployeeID, DataRow pHoliday)
        {
            Execute("INSERT INTO Holidays (employeeID, startDate, endDate, type, pending, comments) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                pEmployeeID, pHoliday[2], pHoliday[3], pHoliday[4], pHoliday[5], pHoliday[6]);
            DaysChanged(pEmployeeID);
        }

        public static void UpdateHoliday(DataRow pHoliday)
        {
            Execute("UPDATE Holidays SET startDate = @p0, endDate = @p1, type = @p2, pending = @p3, comments = @p4 WHERE ID = @p5",
                pHoliday[2], pHoliday[3], pHoliday[4], pHoliday[5], pHoliday[6], pHoliday[0]);
            DaysChanged((long)pHoliday[1]);
        }

        public static void DeleteHoliday(long pHolidayID)
        {
            DataRow holiday = GetHolidays(pHolidayID);
            Execute("DELETE FROM Holidays WHERE ID = @p0", pHolidayID);
            if (holiday != null) DaysChanged((long)holiday[1]);
        }

        /// <summary>
        /// The days of confirmed regular holidays the employee takes in the year.
        /// </summary>
        public static int HolidayDaysTaken(long pEmployeeID, int pYear)
        {
            DateTime first = new DateTime(pYear, 1, 1), last = new DateTime(pYear, 12, 31);
            return Holiday.ToHolidays(HolidaysTable("SELECT * FROM Holidays WHERE employeeID = @p0", pEmployeeID).Select())
                .Where(_holiday => _holiday.type == HolidayType.regular && !_holiday.pending)
                .Sum(_holiday => Math.Max(0, ((_holiday.endDate.Date < last ? _holiday.endDate.Date : last) - (_holiday.startDate.Date > first ? _holiday.startDate.Date : first)).Days + 1));
        }
        #endregion

        #region Requests
        public static DataTable GetAllRequests()
        {
            return Query("SELECT * FROM Requests ORDER BY startDate");
        }

        public static DataRow GetRequest(long pRequestID)
        {
            return Query("SELECT * FROM Requests WHERE ID = @p0", pRequestID).Select().FirstOrDefault();
        }

        /// <summary>
        /// A new, unsaved row of the requests table, for any weekday.
        /// </summary>
        public static DataRow SpawnRequestsRow()
        {
            DataRow row = Query("SELECT * FROM Requests WHERE 0").NewRow();
            row[6] = 0L;
            return row;
        }

        public static void AddNewRequest(long pEmployeeID, DataRow pRequest)
        {
            Execute("INSERT INTO Requests (employeeID, startDate, endDate, notBefore, notAfter, weekdays, pending, comments) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)",
                new[] { (object)pEmployeeID }.Concat(pRequest.ItemArray.Skip(2).Take(7)).ToArray());
            DaysChanged(pEmployeeID);
        }

        public static void UpdateRequest(DataRow pRequest)
        {
            Execute("UPDATE Requests SET startDate = @p0, endDate = @p1, notBefore = @p2, notAfter = @p3, weekdays = @p4, pending = @p5, comments = @p6 WHERE ID = @p7",
                pRequest.ItemArray.Skip(2).Take(7).Concat(new[] { pRequest[0] }).ToArray());
            DaysChanged((long)pRequest[1]);
        }

        public static void DeleteRequest(long pRequestID)
        {
            DataRow request = GetRequest(pRequestID);
            Execute("DELETE FROM Requests WHERE ID = @p0", pRequestID);
            if (request != null) DaysChanged((long)request[1]);
        }
        #endregion

        #region Weeks
        /// <summary>
        /// Seven flags and entries from Monday to Sunday; the eighth flag tells whether any day's
        /// flag is on.
        /// </summary>
        static KeyValuePair<bool[], T[]> ForWeek<T>(DateTime pMonday, Func<DateTime, T> pEntry, Func<T, bool> pFlag)
        {
            T[] entries = new T[7];
            bool[] flags = new bool[8];
            for (int day = 0; day < 7; day++)
            {
                entries[day] = pEntry(pMonday.Date.AddDays(day));
                flags[day] = pFlag(entries[day]);
                flags[7] |= flags[day];
            }
            return new KeyValuePair<bool[], T[]>(flags, entries);
        }

        /// <summary>
        /// Each day's contract is the latest that took effect by then; its flag is on when that
        /// contract has the employee hired.
        /// </summary>
        public static KeyValuePair<bool[], Contract[]> GetContractsForWeek(long pEmployeeID, DateTime pMonday)
        {
            DataRow[] contracts = Query("SELECT * FROM Contracts WHERE employeeID = @p0 ORDER BY effectiveDate, ID", pEmployeeID).Select();
            return ForWeek(pMonday,
                _day => contracts.Where(_row => ((DateTime)_row[2]).Date <= _day).Select(_row => new Contract(_row)).LastOrDefault(),
                _contract => _contract != null && _contract.Hired);
        }

        /// <summary>
        /// The contracted hours for the week. When one contract with the employee hired covers the
        /// whole week they are its hours; otherwise they are worked out day by day, and marked as
        /// calculated.
        /// </summary>
        public static KeyValuePair<int, bool> ComputeWorkingHoursForWeek(long pEmployeeID, DateTime pMonday)
        {
            Contract[] contracts = GetContractsForWeek(pEmployeeID, pMonday).Value;
            long[] hours = contracts.Select(_contract => _contract != null && _contract.Hired ? (long)_contract.row[5] : 0L).ToArray();
            if (contracts.All(_contract => _contract == null ? contracts[0] == null : contracts[0] != null && _contract.row == contracts[0].row))
                return new KeyValuePair<int, bool>((int)hours[0], false);
            return new KeyValuePair<int, bool>((int)Math.Round(hours.Sum() / 7.0), true);
        }

        /// <summary>
        /// Each day's holiday, if any; pending holidays count only when pOnlyConfirmed is false.
        /// </summary>
        public static KeyValuePair<bool[], Holiday[]> GetHolidaysForWeek(long pEmployeeID, DateTime pMonday, bool pOnlyConfirmed)
        {
            Holiday[] holidays = Holiday.ToHolidays(HolidaysTable("SELECT * FROM Holidays WHERE employeeID = @p0", pEmployeeID).Select())
                .Where(_holiday => !(pOnlyConfirmed && _holiday.pending)).ToArray();
            return ForWeek(pMonday,
                _day => holidays.FirstOrDefault(_holiday => _holiday.startDate.Date <= _day && _day <= _holiday.endDate.Date),
                _holiday => _holiday != null);
        }

        /// <summary>
        /// Each day's requests: those whose dates and weekdays take in that day. Every list is
        /// there, empty on a day without requests.
        /// </summary>
        public static KeyValuePair<bool[], List<Request>[]> GetRequestsForWeek(long pEmployeeID, DateTime pMonday)
        {
            Request[] requests = Query("SELECT * FROM Requests WHERE employeeID = @p0", pEmployeeID).AsEnumerable().Select(_row => new Request(_row)).ToArray();
            return ForWeek(pMonday,
                _day => requests.Where(_request => _request.startDate <= _day && (_request.endDate == null || _day <= _request.endDate.Value.Date) &&
                    (!_request.AnySpecificWeekdays || _request.Days.Contains(Time.ToWeekday(_day.DayOfWeek)))).ToList(),
                _list => _list.Count > 0);
        }
        #endregion
    }
}

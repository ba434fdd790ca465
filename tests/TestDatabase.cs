/*
 * Sets up an isolated staff database for the tests. Each instance makes its own temporary folder,
 * creates the SQLite file there through SQLiteAccess, and sets the Program statics that a
 * logged-on session would hold. AddEmployee then writes rows straight into that file, and Dispose
 * removes the folder.
 */
using System;
using System.IO;
using GarvoZo;
using Mono.Data.Sqlite;

/// <summary>
/// A new staff database in a temporary file, opened through SQLiteAccess, with the program's
/// statics set as after a logon.
/// </summary>
public class TestDatabase : IDisposable
{
    /// <summary>
    /// The Guid in "N" form gives each instance a folder of its own, so two test databases do not
    /// share a file.
    /// </summary>
    public readonly string Folder = Path.Combine(Path.GetTempPath(), "garvozo-" + Guid.NewGuid().ToString("N"));
    public string FileName { get { return Path.Combine(Folder, "staff.s3db"); } }

    public TestDatabase()
    {
        // The folder must exist before CreateDatabase can place the file inside it.
        Directory.CreateDirectory(Folder);
        SQLiteAccess.CreateDatabase(FileName);
        Program.CurrentTheme = new Theme();
        Program.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
        Program.Logged = new User(-1, "tester", new byte[16], User.FullPrivileges);
        Program.MRUSQLFiles = new MRUTracker("\\TestMRUSQL", 3);
        Program.MRURotasFiles = new MRUTracker("\\TestMRURotas", 10);
        Program.CurrentFile = null;
        Program.ShowDiscrepancies = true;
    }

    /// <summary>
    /// Adds an employee hired from the given date with one contract, straight into the file.
    /// </summary>
    public long AddEmployee(string pFirstName, string pLastName, Position pPosition, int pHours, DateTime pFrom)
    {
        using (var connection = new SqliteConnection("Data Source=" + FileName + ";Version=3;"))
        {
            connection.Open();
            var command = connection.CreateCommand();
            // Both statements run in one command. ExecuteScalar returns the first column of the
            // first result set, which is the rowid that SELECT last_insert_rowid() yields for the
            // new employee. SQLite hands integers back as long, so the cast holds.
            command.CommandText = "INSERT INTO Employees (firstName, lastName, birthDate, sex) VALUES (@f, @l, @b, 1); SELECT last_insert_rowid();";
            command.Parameters.Add(new SqliteParameter("@f", pFirstName));
            command.Parameters.Add(new SqliteParameter("@l", pLastName));
            command.Parameters.Add(new SqliteParameter("@b", new DateTime(1990, 1, 1)));
            long id = (long)command.ExecuteScalar();
            command = connection.CreateCommand();
            // The contract starts on pFrom, is marked as hired and carries a holiday allowance of
            // 20. The position enum is stored as its long value.
            command.CommandText = "INSERT INTO Contracts (employeeID, effectiveDate, hired, position, contractHours, holidayAllowance) VALUES (@e, @d, 1, @p, @h, 20)";
            command.Parameters.Add(new SqliteParameter("@e", id));
            command.Parameters.Add(new SqliteParameter("@d", pFrom));
            command.Parameters.Add(new SqliteParameter("@p", (long)pPosition));
            command.Parameters.Add(new SqliteParameter("@h", pHours));
            command.ExecuteNonQuery();
            return id;
        }
    }

    public void Dispose()
    {
        // Only IOException is swallowed. A folder that cannot be removed is left behind rather
        // than failing the test, and any other exception still propagates.
        try { Directory.Delete(Folder, true); } catch (IOException) { }
    }
}

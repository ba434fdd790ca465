/*
 * Drives the OpenFiles dialog and MainForm in code to cover several cases. It creates a new staff
 * database and rota file, saves them and opens them again. It refuses a text file as a database
 * and damaged bytes as a rota file, and asks before leaving a modified file. Dialog builds the
 * dialog with create and open allowed for both files. Each test runs inside a TestDatabase and
 * then checks the statics SQLiteAccess.FileName, Program.CurrentFile and the recently used lists.
 */
using System;
using System.IO;
using GarvoZo;
using Xunit;

public class FilesTests
{
    static OpenFiles Dialog()
    {
        return new OpenFiles(new OpenFileFormMode(OpenFileMode.CreateOrOpen, OpenFileMode.CreateOrOpen));
    }

    [Fact]
    public void NewFilesAreCreatedSavedAndOpenedAgain()
    {
        using (var db = new TestDatabase())
        {
            string staff = Path.Combine(db.Folder, "new.s3db"), rotas = Path.Combine(db.Folder, "new.data");
            DateTime monday = new DateTime(2027, 1, 4);
            using (OpenFiles dialog = Dialog())
            {
                dialog.ChooseSQLFile(staff, OpenFileMode.OnlyCreateNew);
                // A new database goes only with a new rota file.
                dialog.ChooseRotaFile(rotas, OpenFileMode.OnlyOpenExisting);
                // A new database paired with an existing rota file is not a valid choice; only a
                // new rota file makes it valid.
                Assert.False(dialog.Chosen.IsValid);
                dialog.ChooseRotaFile(rotas, OpenFileMode.OnlyCreateNew);
                Assert.True(dialog.Chosen.IsValid);
                Assert.True(dialog.OpenSQLFile());
                // The day given is three days after monday, yet FirstMonday is later asserted to
                // be monday itself.
                Assert.True(dialog.CreateRotaFile(monday.AddDays(3)));
                // ReadRotaFile returns null here, while the damaged-file test expects it to return
                // something.
                Assert.Null(dialog.ReadRotaFile());
            }
            Assert.Equal(staff, SQLiteAccess.FileName);
            Assert.Equal(monday, Program.CurrentFile.FirstMonday);
            Program.CurrentFile._templates.Add("Summer", new Template(Template.DefaultHours, "Summer"));
            Program.CurrentFile.Modified = true;
            // SaveFile writes Program.CurrentFile and clears Modified.
            using (var main = new MainForm())
                main.SaveFile();
            Assert.False(Program.CurrentFile.Modified);

            // Switching back to the test database and dropping CurrentFile means the second open
            // starts from nothing, so the asserts below see only what was read from disk.
            SQLiteAccess.CreateDatabase(db.FileName);
            Program.CurrentFile = null;
            using (OpenFiles dialog = Dialog())
            {
                dialog.ChooseSQLFile(staff, OpenFileMode.OnlyOpenExisting);
                dialog.ChooseRotaFile(rotas, OpenFileMode.OnlyOpenExisting);
                Assert.True(dialog.OpenSQLFile());
                Assert.Null(dialog.ReadRotaFile());
            }
            Assert.Equal(staff, SQLiteAccess.FileName);
            Assert.Equal(monday, Program.CurrentFile.FirstMonday);
            // The templates come back with the default one first, then the one added.
            Assert.Equal(new[] { Template.DefaultName, "Summer" }, Program.CurrentFile._templates.Keys);
            // After opening, both files head their recently used lists.
            Assert.Equal(staff, Program.MRUSQLFiles.GetList[0]);
            Assert.Equal(rotas, Program.MRURotasFiles.GetList[0]);
        }
    }

    [Fact]
    public void FilesOfTheWrongKindAreRefused()
    {
        using (var db = new TestDatabase())
        {
            string text = Path.Combine(db.Folder, "text.s3db"), damaged = Path.Combine(db.Folder, "damaged.data");
            File.WriteAllText(text, "just text");
            File.WriteAllBytes(damaged, new byte[] { 0, 1, 0, 1, 7, 7 });
            using (OpenFiles dialog = Dialog())
            {
                dialog.ChooseSQLFile(text, OpenFileMode.OnlyOpenExisting);
                dialog.ChooseRotaFile(damaged, OpenFileMode.OnlyOpenExisting);
                Assert.False(dialog.OpenSQLFile());
                Assert.NotNull(dialog.ReadRotaFile());
            }
            // A refused database leaves the one already open in place, no CurrentFile is set, and
            // no rota file enters the list.
            Assert.Equal(db.FileName, SQLiteAccess.FileName);
            Assert.Null(Program.CurrentFile);
            Assert.Empty(Program.MRURotasFiles.GetList);

            // Another staff database is opened before the rota file is refused; the status bar
            // names it after Cancel.
            string other = Path.Combine(db.Folder, "other.s3db");
            SQLiteAccess.CreateDatabase(other);
            SQLiteAccess.OpenDatabase(db.FileName);
            using (var main = new MainForm())
            {
                // The steps given to Modal.Answer run on the OpenFiles dialog that
                // OpenOrCreateFiles shows: they choose the other database and the damaged rota
                // file, click OK, then Cancel.
                Modal.Answer<OpenFiles>(_dialog =>
                {
                    _dialog.ChooseSQLFile(other, OpenFileMode.OnlyOpenExisting);
                    _dialog.ChooseRotaFile(damaged, OpenFileMode.OnlyOpenExisting);
                    Modal.Click("OK", _empty => Modal.Click("OK"));
                    _dialog.AcceptButton.PerformClick();
                    _dialog.CancelButton.PerformClick();
                });
                main.OpenOrCreateFiles();
                // The label names the database opened during OK, even though the rota file was
                // refused and the dialog cancelled.
                Assert.Equal(other, main.lblFiles.Text);
            }
        }
    }

    [Fact]
    public void AModifiedFileAsksBeforeItIsLeft()
    {
        using (new TestDatabase())
        {
            bool asked = false;
            Program.CurrentFile = new DataFile(DateTime.Today);
            // The handler records that it was called and returns false, refusing to leave.
            Program.CurrentFile.OnLeavingModifiedEntity += () => { asked = true; return false; };
            // An unmodified file lets leaving go ahead without raising the event.
            Assert.True(Program.CurrentFile.OKLeaving());
            Assert.False(asked);

            Program.CurrentFile.Modified = true;
            Program.OpenFilesForm = null;
            using (var main = new MainForm())
                main.OpenOrCreateFiles();
            // With the file modified, OpenOrCreateFiles raises the event, and the refusal leaves
            // Program.OpenFilesForm null.
            Assert.True(asked);
            Assert.Null(Program.OpenFilesForm);
        }
    }
}

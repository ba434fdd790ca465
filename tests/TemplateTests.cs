/*
 * Builds and edits templates through the main form's Templates tab. Rows are added by role, shifts
 * typed into the sheet and opening hours set per day or for Monday to Friday, then a week is
 * created on the template and everything is saved and read back. A second test checks template
 * names and imports a clashing template from another rota file, answering one dialog per imported
 * template. The helpers raise grid clicks and cell edits directly, and arm Modal timers before the
 * click that opens each dialog.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GarvoZo;
using Xunit;

public class TemplateTests
{
    static void Click(DataGridView pGrid, int pColumn)
    {
        // OnCellClick is protected, so it is invoked by reflection with row 0 and the given
        // column, acting as a click on the opening-hours grid.
        typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(pGrid, new object[] { new DataGridViewCellEventArgs(pColumn, 0) });
    }

    static void Type(SheetView pGrid, int pColumn, int pRow, string pText)
    {
        // The text goes through the grid's editing control, so EndEdit commits it as a user's
        // edit.
        pGrid.CurrentCell = pGrid[pColumn, pRow];
        pGrid.BeginEdit(true);
        pGrid.EditingControl.Text = pText;
        pGrid.EndEdit();
    }

    static void Hours(string pButton, byte pOpen, byte pClose)
    {
        Modal.Answer(_form =>
        {
            var hours = (WorkingHours)_form;
            // Indexes are quarter hours: 28 is 7:00 and 80 is 20:00.
            hours.cbxOpen.SelectedIndex = pOpen;
            hours.cbxClose.SelectedIndex = pClose;
            (pButton == "OK" ? hours.btnOK : hours.btnMondayToFriday).PerformClick();
        });
    }

    static void AddRow(MainForm pMain, Position pRole)
    {
        Modal.Answer(_form =>
        {
            var add = (AddRowToTemplate)_form;
            add.lbxRoles.SelectedItem = add.lbxRoles.Items.Cast<StaffRole>().Single(_role => _role.position == pRole);
            add.btnOK.PerformClick();
        });
        // Column 0 of the opening-hours grid opens the add-row dialog answered above.
        Click(pMain.dgvOpeningHrs, 0);
    }

    [Fact]
    public void ATemplateIsBuiltAndAWeekOnItTakesItsHours()
    {
        using (var db = new TestDatabase())
        {
            string file = Path.Combine(db.Folder, "rotas.data");
            Program.CreateDatabase(file, DateTime.Today, string.Empty, DataFile.CopyThose.All);
            // The new file is read back, and the main form then shows its default template.
            Assert.Null(Program.ReadDatabase(file));
            using (var main = new MainForm())
            {
                main.Show();
                main.tabMain.SelectedTab = main.tabTemplates;
                Template template = main._shownTemplate;
                Assert.Equal(Template.DefaultName, template.Name);

                AddRow(main, PositionExtensionMethods.StoreRunner);
                Assert.Equal(PositionExtensionMethods.StoreRunner, template.GetAllRows.Single()[0].RoleValue);

                // Columns 1 and 2 each take one shift in row 0, giving two shifts.
                Type(main.svTemplate, 1, 0, "op-14");
                Type(main.svTemplate, 2, 0, "12-cl");
                Assert.Equal(2, template.GetAllShifts.Count());

                // Monday to Friday gets 7:00 to 20:00 through column 3, then Monday alone gets
                // 9:00 to 18:00 through column 1; Saturday keeps the default.
                Hours("MondayToFriday", 28, 80);
                Click(main.dgvOpeningHrs, 3);
                Hours("OK", 36, 72);
                Click(main.dgvOpeningHrs, 1);
                Assert.Equal(new byte[] { 36, 72 }, new[] { template.WorkingHours[0].Open.Time, template.WorkingHours[0].Close.Time });
                Assert.True(template.WorkingHours.Skip(1).Take(4).All(_day => _day.Open.Time == 28 && _day.Close.Time == 80));
                Assert.Equal(Template.DefaultHours[5], template.WorkingHours[5]);

                // The week copies the template's hours: Monday opens at 36 and Tuesday closes at
                // 80.
                Rota week = main.CreateWeek(DateTime.Today.MondayOfThatWeek().AddDays(7), Template.DefaultName);
                Assert.Equal(36, week.GetWorkingHours[0].Open.Time);
                Assert.Equal(80, week.GetWorkingHours[1].Close.Time);

                // After saving and rereading, the template's shifts and hours and the week's hours
                // are as they were set.
                main.SaveFile();
                Assert.Null(Program.ReadDatabase(file));
                Template again = Program.CurrentFile._templates[Template.DefaultName];
                Assert.Equal(2, again.GetAllShifts.Count());
                Assert.Equal(72, again.WorkingHours[0].Close.Time);
                Assert.Equal(36, Program.CurrentFile._rotas.Values.Single().GetWorkingHours[0].Open.Time);

                main.ShowTemplate(again);
                // Right-clicking cell (1, 0) builds its context menu; the Yes timer is armed
                // before Remove row is clicked, to answer the confirmation that follows.
                PopupMenuEntry.ShowContextMenu(main.svTemplate, new DataGridViewCellMouseEventArgs(1, 0, 5, 5, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0)));
                Modal.Click("Yes");
                main.svTemplate[1, 0].ContextMenuStrip.Items.Cast<ToolStripItem>().Single(_item => _item.Text == "Remove row").PerformClick();
                Assert.Empty(again.GetAllRows);
                Assert.Equal(0, main.svTemplate.RowCount);

                // A row for anyone counts its hours as on-prod; only a trainee's are off prod.
                Label hours = (Label)main.Controls.Find("lblTemplateHours", true).Single();
                AddRow(main, PositionExtensionMethods.Anyone);
                Type(main.svTemplate, 5, 0, "10-14");
                // The shift 10-14 counts as four hours.
                Assert.Equal("Total Hours: 4", hours.Text);
                AddRow(main, Position.Trainee);
                Type(main.svTemplate, 5, 1, "10-14");
                Assert.Equal("Total Hours: 4, Off Prod Hours: 4", hours.Text);
            }
        }
    }

    [Fact]
    public void TemplateNamesAreCheckedAndClashingImportsRenamed()
    {
        using (var db = new TestDatabase())
        {
            string other = Path.Combine(db.Folder, "other.data"), file = Path.Combine(db.Folder, "rotas.data");
            // The other file gets a Summer template besides the default and is saved, then a new
            // file becomes the current one.
            Program.CreateDatabase(other, DateTime.Today, string.Empty, DataFile.CopyThose.All);
            Program.CurrentFile._templates.Add("Summer", new Template(Template.DefaultHours, "Summer"));
            Program.CurrentFile.SaveTo(File.Create(other));
            Program.CreateDatabase(file, DateTime.Today, string.Empty, DataFile.CopyThose.All);
            Assert.Null(Program.ReadDatabase(file));
            using (var main = new MainForm())
            {
                main.Show();
                main.tabMain.SelectedTab = main.tabTemplates;
                // The current file gets its own Summer, so the imported one clashes.
                main.NewTemplate("Summer", Template.DefaultName);
                Assert.Equal(TemplateNameValidationError.Taken, formInputTemplateName.Check("Summer"));
                Assert.Equal(TemplateNameValidationError.Invalid, formInputTemplateName.Check("Sum/mer"));
                Assert.Equal(TemplateNameValidationError.None, formInputTemplateName.Check("Winter"));

                // Default is left out, Summer renamed to the free name offered.
                Modal.Answer(_import =>
                {
                    // Each handler arms the next one before its own click, so the windows are
                    // answered in order: import, the Default clash, the Summer clash, then the
                    // rename dialog.
                    Modal.Answer(_default =>
                    {
                        Modal.Answer(_summer =>
                        {
                            Modal.Answer(_rename =>
                            {
                                var name = (formInputTemplateName)_rename;
                                Assert.Equal("Summer 01", name.Choice);
                                name.btnOK.PerformClick();
                            });
                            ((TemplateModificationReaction)_summer).btnRename.PerformClick();
                        });
                        // Cancelling leaves the imported Default out.
                        _default.CancelButton.PerformClick();
                    });
                    ((ImportTemplates)_import).txtFileName.Text = other;
                    ((ImportTemplates)_import).btnOK.PerformClick();
                });
                main.btnImportTemplates.PerformClick();
                // The imported Summer is kept as Summer 01, beside the existing Summer and the
                // default.
                Assert.Equal(new[] { Template.DefaultName, "Summer", "Summer 01" }, Program.CurrentFile._templates.Keys.OrderBy(_name => _name).ToArray());

                main.SaveFile();
                Assert.Null(Program.ReadDatabase(file));
                Assert.True(Program.CurrentFile._templates.ContainsKey("Summer 01"));
            }
        }
    }
}

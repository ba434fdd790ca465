/*
 * Saves a DataFile holding one template and one rota, loads it back, and checks the shifts,
 * working hours and file name. A change to a sheet on the loaded rota must mark the file modified
 * and survive a second save. Overwritten bytes must load as an error key with no value.
 */
using System;
using System.IO;
using System.Linq;
using GarvoZo;
using Xunit;

public class DataFileTests
{
    [Fact]
    public void WeeksAndTemplatesSurviveSavingAndLoading()
    {
        using (var db = new TestDatabase())
        {
            DateTime monday = new DateTime(2026, 12, 7);
            long ann = db.AddEmployee("Ann", "Smith", Position.StoreManager, 40, monday.AddDays(-30));
            var file = new DataFile(monday);
            var template = new Template(Template.DefaultHours, "Weekdays");
            // Only the Wednesday entry, index 2, is altered, so the loaded rota can be seen to
            // take its hours from the template.
            template.WorkingHours[2].Close = new TimeByQuarters(60);
            Guid row = Guid.NewGuid();
            template.AddRow(PositionExtensionMethods.StoreRunner, row);
            template.AddShifts(Shift.ToShifts("op-14", template), Weekday.Wednesday, new RowTag(row), false);
            file._templates.Add(template.Name, template);
            var rota = new Rota(monday, template);
            rota.AddShifts(Shift.ToShifts("10-cl", rota), Weekday.Friday, new RowTag(ann), false);
            file._rotas.Add(monday, rota);

            string path = Path.Combine(db.Folder, "rotas.data");
            file.SaveTo(File.Create(path));
            Assert.False(file.Modified);
            var loaded = DataFile.LoadFrom(path);
            // A null key means the load reported no error; the damaged file at the end expects the
            // reverse.
            Assert.Null(loaded.Key);
            loaded.Value.SetParentsAndWorkingHours();

            Template t = loaded.Value._templates["Weekdays"];
            Assert.Equal(60, t.WorkingHours[2].Close.Time);
            Shift templateShift = t.GetAllShifts.Single();
            Assert.Equal(Weekday.Wednesday, templateShift.Day);
            Assert.True(templateShift.opening);
            // 56 is 14 hours times four quarters, matching the 14 in "op-14".
            Assert.Equal(56, templateShift.Finish.Time);
            Assert.Equal(PositionExtensionMethods.StoreRunner, templateShift.JobPosition);

            Rota r = loaded.Value._rotas[monday];
            Assert.Equal("Weekdays", r.TemplateName);
            // The rota carries the template's altered Wednesday close once
            // SetParentsAndWorkingHours has run on the loaded file.
            Assert.Equal(60, r.GetWorkingHours[2].Close.Time);
            Shift rotaShift = r.GetShiftsForEmployee(ann).Single();
            Assert.Equal(Weekday.Friday, rotaShift.Day);
            // 40 quarters is the 10 of "10-cl" times four.
            Assert.Equal(40, rotaShift.Start.Time);
            // The "cl" end follows the template's Friday closing time, index 4.
            Assert.Equal(template.WorkingHours[4].Close, rotaShift.RealFinishTime);
            Assert.Equal("rotas.data", loaded.Value.FileNameNoPath);

            // Once something listens to its sheets, the loaded file still saves.
            r.OnDayStatusesUpdated += _days => { };
            r.SetSpecialStatus(SpecialDayStatus.Inventory, new[] { Weekday.Sunday });
            Assert.True(loaded.Value.Modified);
            loaded.Value.SaveTo(File.Create(path));
            // Index 6 of DayStatuses is the Sunday that was set to Inventory before the second
            // save.
            Assert.Equal(SpecialDayStatus.Inventory, DataFile.LoadFrom(path).Value._rotas[monday].DayStatuses[6]);

            // Five arbitrary bytes replace the saved file so that the next load fails.
            File.WriteAllBytes(path, new byte[] { 1, 2, 3, 4, 5 });
            var damaged = DataFile.LoadFrom(path);
            Assert.NotNull(damaged.Key);
            Assert.Null(damaged.Value);
        }
    }
}

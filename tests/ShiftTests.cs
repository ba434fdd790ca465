/*
 * Checks how typed shift text is parsed against a template open from 8:00 to 20:30 every day, with
 * times held as quarter hours. It also checks how shifts are matched against a day's working
 * hours.
 */
using System;
using System.Linq;
using GarvoZo;
using Xunit;

public class ShiftTests
{
    static WorkingHoursSpan Hours(byte pOpen, byte pClose)
    {
        return new WorkingHoursSpan { Open = new TimeByQuarters(pOpen), Close = new TimeByQuarters(pClose) };
    }

    static Template TemplateOpen8To2030()
    {
        // In quarter hours, 32 ÷ 4 = 8:00 and 82 ÷ 4 = 20.5, or 20:30, the same for all seven
        // days.
        return new Template(Enumerable.Repeat(Hours(32, 82), 7).ToArray(), "T");
    }

    [Fact]
    public void TypedShiftsAreParsedOrRefused()
    {
        Template template = TemplateOpen8To2030();

        // Spaces around the times are ignored; 9:00 is 36 quarters and 17:30 is 70.
        ShiftTandem one = Shift.ToShifts(" 9 - 17:30 ", template);
        Assert.Equal(1, one.Count);
        Assert.Equal(36, one.first.Start.Time);
        Assert.Equal(70, one.first.Finish.Time);

        ShiftTandem two = Shift.ToShifts("op-12, 11-cl", template);
        Assert.Equal(2, two.Count);
        Assert.True(two.first.opening);
        Assert.True(two.second.closing);
        // op takes the template's opening time, 32, as its real start.
        Assert.Equal(32, two.first.RealStartTime.Time);
        // op-12 and 11-cl share 11:00 to 12:00; shifts that only meet at 12 do not overlap, and a
        // semicolon separates shifts as a comma does.
        Assert.True(Shift.doOverlap(two.ToArray()));
        Assert.False(Shift.doOverlap(Shift.ToShifts("op-12; 12-cl", template).ToArray()));

        // A finish before the start throws, while text that cannot be read, including a minute
        // that is not on a quarter hour, gives null.
        Assert.Throws<ArgumentException>(() => Shift.ToShifts("17-9", template));
        Assert.Null(Shift.ToShifts("9:10-17", template));
        Assert.Null(Shift.ToShifts("nine to five", template));
    }

    [Fact]
    public void ShiftsAreMatchedAgainstTheDaysWorkingHours()
    {
        Template template = TemplateOpen8To2030();
        WorkingHoursSpan day = template.WorkingHours[0];
        Shift inside = Shift.ToShifts("9-17", template).first;
        Shift early = Shift.ToShifts("7-12", template).first;
        Shift night = Shift.ToShifts("21-23", template).first;
        Shift whole = Shift.ToShifts("op-cl", template).first;

        Assert.Equal(Mismatch.None, Shift.WhatMismatch(new[] { inside, whole }, day));
        // inside with early gives SticksOut, while early with night, which lies wholly past 20:30,
        // gives OutCompletely.
        Assert.Equal(Mismatch.SticksOut, Shift.WhatMismatch(new[] { inside, early }, day));
        Assert.Equal(Mismatch.OutCompletely, Shift.WhatMismatch(new[] { early, night }, day));
        // An opening-to-closing shift takes the hours of the day it is checked against.
        Assert.Equal(Mismatch.None, Shift.WhatMismatch(new[] { whole }, Hours(40, 60)));

        // Only shifts that do not fit are listed, each with its own mismatch; inside and whole are
        // left out.
        var mismatched = Shift.GetMismatchedShifts(new[] { inside, early, night, whole }, day);
        Assert.Equal(2, mismatched.Count);
        Assert.Equal(Mismatch.SticksOut, mismatched[early]);
        Assert.Equal(Mismatch.OutCompletely, mismatched[night]);
    }
}

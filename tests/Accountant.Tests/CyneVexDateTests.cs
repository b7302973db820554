/*
 * Checks how NSDate turns Gregorian DateTime values into Persian calendar parts and back, how it
 * formats dates, and what NSDatePicker shows. Each case builds an NSDate from a fixed DateTime. It
 * then either reads the Persian year, month, day and month length, or sets Persian parts and
 * compares the resulting DateTime. Setting a part keeps the time of day and moves a day past the
 * new month's end back to that month's last day. The picker tests set the type and format
 * properties first, assign Date, and then read the named child controls' Text through Shown.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CyneVex;
using Xunit;

namespace Accountant.Tests
{
    /// <summary>
    /// NSDate as the program uses it: Gregorian dates read in the Persian calendar (GlobalVars,
    /// the date picker), Persian parts set back (the picker's fields), and what the picker shows.
    /// 1403 is a Persian leap year (Esfand has 30 days), 1402 is not.
    /// </summary>
    public class CyneVexDateTests
    {
        /// <summary>
        /// The cases sit on month and year edges. Persian months 1–6 have 31 days and 7–11 have 30.
        /// Month 12 has 30 days in a leap year and 29 otherwise, so 2025-03-20 is 1403/12/30 and
        /// the next day is 1404/01/01.
        /// </summary>
        [Theory]
        [InlineData(2025, 3, 20, 1403, 12, 30, 30)]   // last day of a leap year
        [InlineData(2025, 3, 21, 1404, 1, 1, 31)]     // Nowruz after it
        [InlineData(2024, 3, 19, 1402, 12, 29, 29)]   // last day of a common year
        [InlineData(2024, 3, 20, 1403, 1, 1, 31)]
        [InlineData(2024, 9, 21, 1403, 6, 31, 31)]    // end of the 31-day months
        [InlineData(2024, 10, 21, 1403, 7, 30, 30)]   // end of the first 30-day month
        public void GregorianDateReadsAsPersian(int y, int m, int d, int py, int pm, int pd, int monthLength)
        {
            var date = new NSDate(new DateTime(y, m, d));
            // Year, month and day are compared as one array, so a failure reports all three
            // together.
            Assert.Equal(new[] { py, pm, pd }, new[] { date.Year(NSDateType.Persian, false), date.Month(NSDateType.Persian), date.Day(NSDateType.Persian) });
            Assert.Equal(monthLength, date.LastDayInMonth(NSDateType.Persian));
        }

        [Theory]
        [InlineData(1403, 12, 30, 2025, 3, 20)]
        [InlineData(1404, 1, 1, 2025, 3, 21)]
        [InlineData(1402, 12, 29, 2024, 3, 19)]
        [InlineData(1403, 6, 31, 2024, 9, 21)]
        public void PersianPartsSetGregorianDate(int py, int pm, int pd, int y, int m, int d)
        {
            // The starting date only has to be some valid date. Its 10:30 must still be there
            // after the three setters, which shows they change only the date part.
            var date = new NSDate(new DateTime(2000, 1, 1, 10, 30, 0));
            // The order year, month, day matters because each setter clamps the day to the current
            // month's length, as DayPastTheMonthEndBecomesItsLastDay shows.
            date.SetYear(py, NSDateType.Persian);
            date.SetMonth(pm, NSDateType.Persian);
            date.SetDay(pd, NSDateType.Persian);
            Assert.Equal(new DateTime(y, m, d, 10, 30, 0), date.date);
        }

        [Fact]
        public void DayPastTheMonthEndBecomesItsLastDay()
        {
            // Day 30 of month 12 in leap 1403, moved to 1402 where that month has 29 days, becomes
            // day 29. It does not roll into the next month.
            var date = new NSDate(new DateTime(2025, 3, 20));       // 1403/12/30
            date.SetYear(1402, NSDateType.Persian);
            Assert.Equal(new DateTime(2024, 3, 19), date.date);    // 1402/12/29

            // Day 31 of month 6, moved to month 7 (30 days), becomes day 30.
            date = new NSDate(new DateTime(2024, 9, 21));           // 1403/06/31
            date.SetMonth(7, NSDateType.Persian);
            Assert.Equal(new DateTime(2024, 10, 21), date.date);   // 1403/07/30

            // The same clamping applies to the Gregorian calendar: 31 January moved to February of
            // leap year 2024 gives the 29th.
            date = new NSDate(new DateTime(2024, 1, 31));
            date.SetMonth(2, NSDateType.Gregorian);
            Assert.Equal(new DateTime(2024, 2, 29), date.date);
        }

        [Fact]
        public void ShortDatesAsGlobalVarsFormatsThem()
        {
            // One Thursday in four formats: a two-digit Persian year (1403 gives 03), the
            // ShortDate default pattern, and day names in Persian and English.
            var date = new NSDate(new DateTime(2025, 3, 20, 14, 5, 0));
            Assert.Equal("30/12/03", date.ToString(NSDateType.Shamsi, "dd/MM/yy"));
            Assert.Equal("1403/12/30", date.ToString(NSDateType.ShortDate));
            Assert.Equal("پنجشنبه, 1403/12/30", date.ToString(NSDateType.Persian, "dddd, yyyy/MM/dd"));
            Assert.Equal("Thursday, 03/20/2025", date.ToString(NSDateType.English, "dddd, MM/dd/yyyy"));
        }

        static string Shown(NSDatePicker picker, string field)
        {
            // Find searches nested controls. Single fails the test if the name is missing or
            // appears more than once.
            return picker.Controls.Find(field, true).Single().Text;
        }

        [Fact]
        public void DatePickerShowsPersianFieldsAndGregorianHint()
        {
            // The types are set in the initializer before Date is assigned, so the fields are
            // filled under these settings.
            var picker = new NSDatePicker { PrimaryDateType = NSDateType.Persian, SecondaryDateType = NSDateType.English };
            picker.Date = new NSDate(new DateTime(2025, 3, 20));

            // The primary fields show 1403/12/30 as day name, day, month name, month number and
            // four-digit year.
            Assert.Equal(new[] { "پنجشنبه", "30", "اسفند", "12", "1403" },
                new[] { "cDayName", "cDay", "cMonthName", "cMonth", "cYear" }.Select(f => Shown(picker, f)));
            Assert.Equal("Thursday, 03/20/2025", Shown(picker, "cHintLabel"));

            // Changing these after Date is set redraws the shown fields at once: the year drops to
            // two digits and the day name to one letter.
            picker.ShortYear = true;
            picker.ShortDayNames = true;
            Assert.Equal("03", Shown(picker, "cYear"));
            Assert.Equal("پ", Shown(picker, "cDayName"));
        }

        [Fact]
        public void DatePickerShowsGregorianFieldsAndPersianHint()
        {
            // With the calendars swapped, the hint label shows the Persian date in the
            // SecondaryFormat pattern.
            var picker = new NSDatePicker { PrimaryDateType = NSDateType.Gregorian, SecondaryDateType = NSDateType.Persian, SecondaryFormat = "yyyy/MM/dd" };
            picker.Date = new NSDate(new DateTime(2024, 3, 20));

            // 2024-03-20 is the first day of 1403, so the hint reads 1403/01/01 while the fields
            // show the Gregorian parts.
            Assert.Equal(new[] { "Wednesday", "20", "March", "03", "2024" },
                new[] { "cDayName", "cDay", "cMonthName", "cMonth", "cYear" }.Select(f => Shown(picker, f)));
            Assert.Equal("1403/01/01", Shown(picker, "cHintLabel"));
        }
    }
}

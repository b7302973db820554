/*
 * Holds a year, month and day for either calendar, converts to and from System.DateTime, and
 * computes month lengths per calendar so a day can be clamped.
 */
namespace CyneVex
{
    using System;

    public class simpleDate
    {
        public int y;
        public int m;
        public int d;

        public simpleDate(int year, int month, int day)
        {
            y = year;
            m = month;
            d = day;
        }
        public simpleDate(System.DateTime t)
        {
            y = t.Year;
            m = t.Month;
            d = t.Day;
        }
        public System.DateTime Date()
        {
            // Reads the fields as a Gregorian date; DateTime throws if they do not form a valid
            // one.
            return new System.DateTime(y, m, d);
        }

        public void AdjustDay(NSDateType dt)
        {
            int ld = LastDayInMonth(y, m, dt);
            if (d > ld)
                d = ld;
        }
        public static int LastDayInMonth(int y, int m, NSDateType dt)
        {
            // Persian months 1 to 6 have 31 days and 7 to 11 have 30; month 12 has 30 when y mod 4
            // is 3, otherwise 29, so y 1399 gives 30.
            if (dt == NSDateType.Persian)
            {
                if (m < 7)
                    return 31;
                else if (m < 12)
                    return 30;
                else if (y % 4 == 3)
                    return 30;
                else
                    return 29;
            }
            else if (dt == NSDateType.English)
            {
                return System.DateTime.DaysInMonth(y, m);
            }
            else
            {
                // Any other type shows a message box and returns 0.
                System.Windows.Forms.MessageBox.Show("Incorrect DateType in SimpleDate.LastDayInMonth " + dt.ToString());
                return 0;
            }
        }
    }
}

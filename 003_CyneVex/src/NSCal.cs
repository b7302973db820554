/*
 * Draws a month calendar whose layout and texts are all rebuilt by redraw from three pieces of
 * state: the picked date, shownMonth and the display settings. Every property setter ends in
 * redraw, and Date, DateType and NSRefresh also realign shownMonth to the first day of the month
 * in the active calendar. With UseGlobalSettings on, the setters keep their old values and
 * NSRefresh reads them from NSTranslatorSettings. The previous and next labels move shownMonth,
 * and each day label carries its DateTime in Tag for Day_Click.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CyneVex
{
    /// <summary>
    /// A month calendar in the Persian or Gregorian calendar (DateType): a title with the month
    /// and year between previous/next buttons, the week day names from FirstDayOfWeek, six weeks
    /// of day buttons and the chosen date below in DateFormat. Clicking a day raises OnDatePick;
    /// Esc raises OnEscape.
    /// </summary>
    public class NSCal : UserControl
    {
        public delegate void EscapedDelegate(object sender);
        public delegate void DatePickedDelegate(object sender, NSDate date);
        public event EscapedDelegate OnEscape;
        public event DatePickedDelegate OnDatePick;

        /// <summary>
        /// The whole control is 7 × 40 = 280 wide and 20 + 7 × 16 + 16 = 148 high: the title, the
        /// names row, six week rows and the selected-date line.
        /// </summary>
        const int CellWidth = 40, CellHeight = 16, TitleHeight = 20;
        private Label cPrev;
        private Label cNext;
        private Label cTitle;
        private Label cSelected;
        private Label[] dayNames = new Label[7];
        /// <summary>
        /// Six weeks always cover a month: a 31-day month whose first day falls in the last column
        /// fills 6 + 31 = 37 cells.
        /// </summary>
        private Label[] days = new Label[42];

        private NSDate date = new NSDate();
        private NSDateType dateType = NSDateType.English;
        private WeekDay firstDayOfWeek = WeekDay.Sun;
        private string dateFormat = "dddd, MM/dd/yyyy";
        /// <summary>
        /// While true, the DateFormat, DateType and FirstDayOfWeek setters leave their fields
        /// unchanged and only draw again.
        /// </summary>
        private bool useGlobalSettings = false;
        // The month shown, as its first day.
        private DateTime shownMonth;

        public NSCal()
        {
            cPrev = new Label { TextAlign = ContentAlignment.MiddleCenter, BorderStyle = BorderStyle.FixedSingle, Cursor = Cursors.Hand };
            cNext = new Label { TextAlign = ContentAlignment.MiddleCenter, BorderStyle = BorderStyle.FixedSingle, Cursor = Cursors.Hand };
            cTitle = new Label { TextAlign = ContentAlignment.MiddleCenter, Font = new Font(Font, FontStyle.Bold) };
            cSelected = new Label { TextAlign = ContentAlignment.MiddleCenter, BackColor = SystemColors.Info };
            cPrev.Click += (s, e) => ShowMonth(-1);
            cNext.Click += (s, e) => ShowMonth(1);
            Controls.AddRange(new Control[] { cPrev, cNext, cTitle, cSelected });
            for (int i = 0; i < 7; i++)
            {
                dayNames[i] = new Label { TextAlign = ContentAlignment.MiddleCenter, ForeColor = Color.Gray };
                Controls.Add(dayNames[i]);
            }
            for (int i = 0; i < days.Length; i++)
            {
                days[i] = new Label { TextAlign = ContentAlignment.MiddleCenter, Cursor = Cursors.Hand };
                days[i].Click += Day_Click;
                Controls.Add(days[i]);
            }
            // Goes through the setter, so shownMonth is set and the first drawing happens once all
            // labels exist.
            Date = date;
        }

        public NSDate Date
        {
            get { return date; }
            set
            {
                date = value;
                shownMonth = FirstOfMonth(value.date);
                redraw();
            }
        }

        public string DateFormat
        {
            get { return dateFormat; }
            set { if (!useGlobalSettings) dateFormat = value; redraw(); }
        }

        public NSDateType DateType
        {
            get { return dateType; }
            set
            {
                // None is refused and the calendar in use is kept. shownMonth is recomputed either
                // way, because a month starts on a different day in each calendar.
                if (!useGlobalSettings && value != NSDateType.None) dateType = value;
                shownMonth = FirstOfMonth(date.date);
                redraw();
            }
        }

        public WeekDay FirstDayOfWeek
        {
            get { return firstDayOfWeek; }
            set { if (!useGlobalSettings) firstDayOfWeek = value; redraw(); }
        }

        public bool UseGlobalSettings
        {
            get { return useGlobalSettings; }
            set { useGlobalSettings = value; NSRefresh(); }
        }

        public override RightToLeft RightToLeft
        {
            get { return base.RightToLeft; }
            set { base.RightToLeft = value; redraw(); }
        }

        /// <summary>Rereads the global settings (when used) and draws again.</summary>
        public void NSRefresh()
        {
            if (useGlobalSettings)
            {
                dateType = NSTranslatorSettings.PrimaryDateType;
                bool persian = dateType == NSDateType.Persian;
                firstDayOfWeek = persian ? NSTranslatorSettings.FarsiFirstDayOfWeek : NSTranslatorSettings.EnglishFirstDayOfWeek;
                dateFormat = persian ? NSTranslatorSettings.FarsiFormatStr : NSTranslatorSettings.EnglishFormatStr;
                shownMonth = FirstOfMonth(date.date);
            }
            redraw();
        }

        /// <summary>The first day of the month that holds d, in DateType's calendar.</summary>
        DateTime FirstOfMonth(DateTime d)
        {
            NSDate first = new NSDate(d.Date);
            // Day 1 is counted in dateType's calendar, so a Persian month's first day differs from
            // the Gregorian first.
            first.SetDay(1, dateType);
            return first.date;
        }

        void ShowMonth(int step)
        {
            NSDate d = new NSDate(shownMonth);
            int month = d.Month(dateType) + step, year = d.Year(dateType, false);
            // Wraps across years: in month 1, a step of -1 gives 0, which becomes month 12 of the
            // year before.
            if (month < 1) { month = 12; year--; }
            if (month > 12) { month = 1; year++; }
            // shownMonth is always a first day, so changing the year and then the month cannot
            // spill into a following month.
            d.SetYear(year, dateType);
            d.SetMonth(month, dateType);
            shownMonth = d.date;
            redraw();
        }

        private void Day_Click(object sender, EventArgs e)
        {
            DateTime picked = (DateTime)((Label)sender).Tag;
            // The time of day of the earlier date is kept; only the day changes.
            date = new NSDate(picked + date.date.TimeOfDay);
            redraw();
            if (OnDatePick != null) OnDatePick(this, date);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Esc and Enter are handled before the child labels or a parent form see them, and
            // returning true stops any further handling. Enter reports the date already chosen
            // without changing it.
            if (keyData == Keys.Escape)
            {
                if (OnEscape != null) OnEscape(this);
                return true;
            }
            if (keyData == Keys.Enter)
            {
                if (OnDatePick != null) OnDatePick(this, date);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>Lays the parts out (columns mirrored when right to left) and fills them.</summary>
        private void redraw()
        {
            // Setters can run before the constructor has filled the day labels; until then there
            // is nothing to draw.
            if (days[days.Length - 1] == null) return;
            bool rtl = RightToLeft == RightToLeft.Yes;
            int width = CellWidth * 7;
            // Maps a column to its left edge, mirrored for right to left: in that case column 0
            // lands at 6 × 40 = 240.
            Func<int, int> x = col => (rtl ? 6 - col : col) * CellWidth;
            SuspendLayout();
            cPrev.Bounds = new Rectangle(rtl ? width - CellWidth : 0, 0, CellWidth, TitleHeight);
            cNext.Bounds = new Rectangle(rtl ? 0 : width - CellWidth, 0, CellWidth, TitleHeight);
            cPrev.Text = rtl ? ">" : "<";
            cNext.Text = rtl ? "<" : ">";
            cTitle.Bounds = new Rectangle(CellWidth, 0, width - 2 * CellWidth, TitleHeight);
            NSDate month = new NSDate(shownMonth);
            cTitle.Text = month.MonthName(dateType, false) + " " + month.YearStr(dateType, false);

            // The cast treats WeekDay values as DayOfWeek numbers, with Sunday as 0.
            int first = (int)firstDayOfWeek;
            for (int i = 0; i < 7; i++)
            {
                // Any day of the right weekday gives the name: 2006-01-01 was a Sunday.
                NSDate weekday = new NSDate(new DateTime(2006, 1, 1).AddDays((first + i) % 7));
                dayNames[i].Text = weekday.DayName(dateType, true);
                dayNames[i].Bounds = new Rectangle(x(i), TitleHeight, CellWidth, CellHeight);
            }
            // Counts back to the first column's weekday. Example: a month that starts on a Tuesday
            // (2) with Saturday (6) first gives (2 − 6 + 7) % 7 = 3, so the grid starts three days
            // earlier, on a Saturday.
            int offset = ((int)shownMonth.DayOfWeek - first + 7) % 7;
            DateTime start = shownMonth.AddDays(-offset);
            int shownNumber = month.Month(dateType);
            for (int i = 0; i < days.Length; i++)
            {
                NSDate d = new NSDate(start.AddDays(i));
                Label b = days[i];
                b.Tag = d.date;
                b.Text = d.Day(dateType).ToString();
                // Days of the neighbouring months show grey. Comparing only month numbers is
                // enough, because 42 days never reach the same month number a second time.
                b.ForeColor = d.Month(dateType) == shownNumber ? ForeColor : Color.Silver;
                // The chosen date's time is dropped so that it matches the cell's midnight value.
                b.BackColor = d.date == date.date.Date ? SystemColors.Highlight : BackColor;
                if (d.date == date.date.Date) b.ForeColor = SystemColors.HighlightText;
                // The row index is i / 7, plus one row to skip the day names.
                b.Bounds = new Rectangle(x(i % 7), TitleHeight + CellHeight * (1 + i / 7), CellWidth, CellHeight);
            }
            int bottom = TitleHeight + CellHeight * 7;
            cSelected.Bounds = new Rectangle(0, bottom, width, CellHeight);
            cSelected.Text = date.ToString(dateType, dateFormat);
            // The control takes the grid's size itself, so a parent cannot resize it.
            Size = new Size(width, bottom + CellHeight);
            ResumeLayout(false);
        }
    }
}

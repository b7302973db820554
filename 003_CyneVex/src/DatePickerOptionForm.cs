using System;
using System.Windows.Forms;

namespace CyneVex
{
    /// <summary>
    /// The pop-up of an NSDatePicker's calendar selector button: the calendar the date is typed
    /// in, the calendar of the hint below it and the short-name choices. Each change applies to
    /// the picker at once; the pop-up closes when it loses focus.
    /// </summary>
    public partial class DatePickerOptionForm : Form
    {
        private static readonly NSDateType[] calendars = { NSDateType.None, NSDateType.Persian, NSDateType.English };
        private NSDatePicker datePicker;
        private bool filling;

        public DatePickerOptionForm()
        {
            InitializeComponent();
        }

        public NSDatePicker DatePicker
        {
            get { return datePicker; }
            set
            {
                datePicker = value;
                filling = true;
                cPrimary.SelectedIndex = Array.IndexOf(calendars, value.PrimaryDateType) - 1;
                cSecondary.SelectedIndex = Array.IndexOf(calendars, value.SecondaryDateType);
                cShortDayNames.Checked = value.ShortDayNames;
                cShortMonthNames.Checked = value.ShortMonthNames;
                cShortYear.Checked = value.ShortYear;
                filling = false;
            }
        }

        private void Option_Changed(object sender, EventArgs e)
        {
            if (filling || datePicker == null) return;
            if (cPrimary.SelectedIndex >= 0) datePicker.PrimaryDateType = calendars[cPrimary.SelectedIndex + 1];
            if (cSecondary.SelectedIndex >= 0) datePicker.SecondaryDateType = calendars[cSecondary.SelectedIndex];
            datePicker.ShortDayNames = cShortDayNames.Checked;
            datePicker.ShortMonthNames = cShortMonthNames.Checked;
            datePicker.ShortYear = cShortYear.Checked;
        }

        private void DatePickerOptionForm_Deactivate(object sender, EventArgs e)
        {
            Close();
        }
    }
}

namespace CyneVex
{
    /// <summary>
    /// The calendar a date is read or shown in. Only None, English and Persian are distinct; the
    /// other names are the spellings forms use for the same two calendars.
    /// </summary>
    public enum NSDateType
    {
        None = 0,
        English = 1,
        Persian = 2,
        Gregorian = English, Miladi = English, Western = English, GDate = English, NSGregorian = English,
        NSG_DATE = English, Mi = English, MiladiG = English, Earth = English, AM = English,
        Shamsi = Persian, Solar = Persian, SolarHijri = Persian, Jalali = Persian, Hejri = Persian,
        Sh = Persian, NSShamsi = Persian, NSP_DATE = Persian, Pishi = Persian, Local = Persian,
        ShortDate = Persian,
        // The secondary (hint) calendar switched off.
        MiladiOff = None,
    }

    /// <summary>
    /// Field order of an NSDatePicker: each decimal digit picks a field, left to right
    /// (1 day name, 2 month name, 3 day, 4 year, 5 month number). The names forms use map onto
    /// these orders; names a form ORs together share one order so the result stays valid.
    /// </summary>
    public enum CyneVexFormat
    {
        DMdy = 1234,
        DdMy = 1324,
        Default = DMdy,
        // Long: day name, day, month name, year.
        Long = DdMy, LongDate = DdMy, PersianLongDate = DdMy, LongShamsi = DdMy, InFarsi = DdMy,
        Custom = DdMy, NormalDate = DdMy, NSC_Both = DdMy,
        ShowDayNames = DdMy, ShowTimePicker = DdMy, ShowCalendarButton = DdMy, ShowSeconds = DdMy,
        // Numeric year, month, day.
        yMd = 453, YearMonthDay = yMd, ShortShamsi = yMd, ShortShamsiDateFormat = yMd, ShortDateFormat = yMd,
        NSShortDateFormat = yMd, ShortWithDash = yMd, PersianShortDateTime = yMd, NSDF_SPECIFIC_SHORT = yMd,
        NSDF_SPECIFIC_YEAR = yMd, NumericFullWithSecond = yMd, CalendarFormat_NSCDATE = yMd, DatePickerShowNone = yMd,
        Date = yMd, NSNoDropDown = yMd, NSShortDateTimeFormat = yMd, LeftAlignment = yMd,
        // Day name, then numeric year, month, day.
        ShortDate = 1453, DayOfWeek = ShortDate, DirectInput = ShortDate, NSDF_SHORT_DAY = ShortDate,
        // Numeric month, day, year.
        MM_DD_YYYY = 534, MiladiDate = MM_DD_YYYY, ShowToday = MM_DD_YYYY, ShortFormat = MM_DD_YYYY, MiladiPersian = MM_DD_YYYY,
        // Day name, then numeric month, day, year.
        dddd_MM_dd_yyyy = 1534,
    }

    /// <summary>First day of a calendar's week; the values are those of System.DayOfWeek.</summary>
    public enum WeekDay
    {
        Sunday = 0, Sun = Sunday,
        Monday = 1,
        Saturday = 6, Sat = Saturday, Shanbeh = Saturday, Saturnday = Saturday, NSSaturday = Saturday,
    }

    /// <summary>Translator languages; NSTranslator lists the names in order and casts a menu index back.</summary>
    public enum NSLanguages { English, Farsi, Persian, Hebrew }

    /// <summary>What fPrintDialog offers and returns: bit i is the dialog's i-th output button.</summary>
    [System.Flags]
    public enum PrintMethods
    {
        Print = 1,
        Preview = 2, PrintForm = Preview,
        ExportPdf = 4, Export_PDF = ExportPdf, SaveAsPDF = ExportPdf,
        ExportExcel = 8, ExportXls = ExportExcel, Export_XLS = ExportExcel, SaveAsExcel = ExportExcel,
        ExportWord = 16, ExportDoc = ExportWord, Export_DOC = ExportWord, SaveAsWord = ExportWord,
        EmailPdf = 32, Email_PDF = EmailPdf, Email = EmailPdf,
        EmailExcel = 64, EmailXls = EmailExcel, Email_XLS = EmailExcel, Excel = EmailExcel,
        EmailWord = 128, EmailDoc = EmailWord, Email_DOC = EmailWord, Word = EmailWord,
        // The last button: a PDF file (faxed, or saved and opened).
        Fax = 256, FaxPdf = Fax, Export_Tif = Fax, SaveAsPdfAndOpen = Fax,
    }

    /// <summary>Rows fPrintDialog offers and returns: bit i is the dialog's i-th range button.</summary>
    [System.Flags]
    public enum PrintRange2
    {
        All = 1, AllPages = All, CurrentPage = All, Designated = All,
        Checked = 2,
        Selected = 4, Selection = Selected, OnlySelectedRows = Selected,
        FromTo = 8,
        // No range button.
        Cancel = 16,
    }

    /// <summary>Rows or pages NSPrintDialog returns.</summary>
    public enum PrintRange { All, Checked, FromTo, CurrentPage, AllPages = All, SomePages = FromTo }

    /// <summary>What NSPrintDialog's user chose: print at once or (None) preview.</summary>
    public enum PrintType { None, Print }
}

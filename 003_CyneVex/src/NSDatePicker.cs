/*
 * A composite date editor: a panel holds a day-name label and day, month-name, month and year
 * boxes for one NSDate in the primary calendar, and an optional hint label below shows the same
 * date in a secondary calendar. Two buttons open a calendar popup and an options popup. redraw
 * turns the settings fields into layout (piece order, widths, tab order, height), while refill
 * turns the date into text and raises SelectedDateChanged, so setters call one or both after
 * changing a field. Key and leave handlers change the date through NSDate's Set methods, clamp it,
 * then refill. While UseGlobalSettings is on, most setters stop storing their values and the
 * fields come from NSTranslatorSettings.
 */
namespace CyneVex
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Each of the five piece controls carries its relative width weight in Tag, and redraw shares
    /// the panel width out in proportion to those weights.
    /// </summary>
    public class NSDatePicker : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label cDayName;
        private System.Windows.Forms.TextBox cDay;
        private System.Windows.Forms.TextBox cYear;
        private System.Windows.Forms.TextBox cMonthName;
        private System.Windows.Forms.TextBox cMonth;
        private System.Windows.Forms.Label cHintLabel;
        private System.ComponentModel.Container components = null;
        private System.Windows.Forms.Button cCalendarSelector;
        private Button cCalendar;

        /// <summary>
        /// Tens digit typed so far into the month-name box: 1 after a lone '1', otherwise 0, so two
        /// keystrokes can form 10 to 12.
        /// </summary>
        private int lastKeyInMonthName = 0;
        /// <summary>
        /// Its integer value, read digit by digit in redraw, sets which pieces are shown and in
        /// what order.
        /// </summary>
        private CyneVexFormat format = CyneVexFormat.DMdy;
        /// <summary>
        /// Format string handed to the calendar popup when it opens.
        /// </summary>
        private string calFormat = "dddd, MM/dd/yyyy";
        /// <summary>
        /// Format of the secondary-calendar text in the hint label.
        /// </summary>
        private string secFormat = "dddd, MM/dd/yyyy";
        private bool shortDayName = false;
        private bool shortMonthName = false;
        private bool shortYear = false;
        private NSDateType primaryDateType = NSDateType.English;
        private NSDateType secondaryDateType = NSDateType.Persian;
        /// <summary>
        /// The date every field shows; handlers change it in place through its Set methods and then
        /// call refill.
        /// </summary>
        private NSDate date = new NSDate();
        /// <summary>
        /// Century base that fullYear uses to widen two-digit years.
        /// </summary>
        private int defaultMinYear = 2000;
        private bool showCalendarSelector = true;
        private WeekDay firstDayOfWeek = WeekDay.Sun;
        private bool useGlobalSettings = false;

        public WeekDay FirstDayOfWeek
        {
            get { return firstDayOfWeek; }
            set
            {
                // Values outside 0 to 6 are ignored without even a redraw.
                if ((int)value >= 7 || (int)value < 0)
                    return;

                // With global settings on, the stored first day is kept, but the control still
                // redraws.
                if (!useGlobalSettings)
                    firstDayOfWeek = value;
                redraw();
            }

        }

        /// <summary>
        /// Fills the fields from a default NSDate; layout is left to redraw, which runs on Resize
        /// and in the setters.
        /// </summary>
        public NSDatePicker()
        {
            InitializeComponent();
            refill();
        }

        public bool UseGlobalSettings
        {
            get { return useGlobalSettings; }
            set
            {
                // Turning the flag on pulls every setting from NSTranslatorSettings at once;
                // turning it off keeps the pulled values until setters change them.
                useGlobalSettings = value;
                if (useGlobalSettings)
                    getGlobalSettings();

                redraw();
                refill();
            }
        }

        private void getGlobalSettings()
        {
            // When the host process path contains devenv.exe, the global settings are not read and
            // the current fields stay as they are.
            if (System.Windows.Forms.Application.ExecutablePath.ToLower().IndexOf("devenv.exe") != -1)
                return;

            shortDayName = NSTranslatorSettings.ShortDayNames;
            shortMonthName = NSTranslatorSettings.ShortMonthNames;
            shortYear = NSTranslatorSettings.ShortYear;
            primaryDateType = NSTranslatorSettings.PrimaryDateType;
            secondaryDateType = NSTranslatorSettings.SecondaryDateType;
            // Format, calendar format, minimum year and first day of week follow the Persian or
            // English set according to the primary calendar, while secFormat follows the secondary
            // one.
            format = primaryDateType == NSDateType.Persian ? NSTranslatorSettings.FarsiFormat : NSTranslatorSettings.EnglishFormat;
            calFormat = primaryDateType == NSDateType.Persian ? NSTranslatorSettings.FarsiFormatStr : NSTranslatorSettings.EnglishFormatStr;
            secFormat = secondaryDateType == NSDateType.Persian ? NSTranslatorSettings.FarsiFormatStr : NSTranslatorSettings.EnglishFormatStr;
            defaultMinYear = primaryDateType == NSDateType.Persian ? NSTranslatorSettings.FarsiDefaultMinYear : NSTranslatorSettings.EnglishDefaultMinYear;
            showCalendarSelector = NSTranslatorSettings.ShowcalendarSelect;
            firstDayOfWeek = primaryDateType == NSDateType.Persian ? NSTranslatorSettings.FarsiFirstDayOfWeek : NSTranslatorSettings.EnglishFirstDayOfWeek;
        }
        /// <summary>
        /// Re-reads the global settings when they are in use, then rebuilds layout and text; refill
        /// also raises SelectedDateChanged.
        /// </summary>
        public void NSRefresh()
        {
            if (useGlobalSettings)
                getGlobalSettings();

            redraw();
            refill();
        }

        public override System.Windows.Forms.RightToLeft RightToLeft
        {
            get { return base.RightToLeft; }
            set
            {
                // redraw mirrors the buttons, panel and piece order for right-to-left.
                base.RightToLeft = value;
                redraw();
            }
        }

        public NSDate Date
        {
            get { return date; }
            set
            {
                // The value must not be null, since refill calls its methods at once; refill also
                // raises SelectedDateChanged.
                date = value;
                refill();
            }
        }

        public bool ShowCalendarSelector
        {
            get { return showCalendarSelector; }
            set
            {
                if (!this.useGlobalSettings)
                    showCalendarSelector = value;

                redraw();
            }
        }

        /// <summary>
        /// Hides the base Height: the assigned value is discarded, and redraw sets the real height
        /// from the panel plus, when a secondary calendar is set, the hint label.
        /// </summary>
        public new int Height
        {
            get { return base.Height; }
            set
            {
                redraw();
            }
        }

        public int DefaultMinYear
        {
            get { return defaultMinYear; }
            set
            {
                // Only four-digit years, 1000 to 9999, are accepted; other values, and any value
                // while global settings are on, are dropped silently.
                if (!this.useGlobalSettings)
                    if (value >= 1000 && value < 10000)
                        defaultMinYear = value;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        // Public Properties
        public CyneVexFormat Format
        {
            get { return format; }
            set
            {
                if (!useGlobalSettings)
                    format = value;

                redraw();
            }
        }

        public string SecondaryFormat
        {
            get { return secFormat; }
            set
            {
                // Refills so the hint label picks up the new format.
                if (!this.useGlobalSettings)
                    secFormat = value;
                refill();
            }
        }
        public string CalendarDateFormat
        {
            get { return calFormat; }
            set
            {
                // No refresh here: the value is read only when the calendar popup opens.
                if (!this.useGlobalSettings)
                    calFormat = value;
            }
        }
        public NSDateType PrimaryDateType
        {
            get { return primaryDateType; }
            set
            {
                // None is refused for the primary calendar, unlike the secondary one, where None
                // hides the hint label.
                if (!useGlobalSettings)
                    if (value != NSDateType.None)
                        primaryDateType = value;
                refill();
            }
        }

        public NSDateType SecondaryDateType
        {
            get { return secondaryDateType; }
            set
            {
                // None is allowed here; redraw then hides the hint label and shrinks the control
                // to the panel's height.
                if (!this.useGlobalSettings)
                    secondaryDateType = value;

                redraw();
                refill();
            }
        }
        public bool ShortDayNames
        {
            get { return shortDayName; }
            set
            {
                // Acts only on a real change; the Tag weight 9 or 5 follows the stored flag, so
                // with global settings on it matches the global value, not the one assigned.
                if (shortDayName != value)
                {
                    if (!useGlobalSettings)
                        shortDayName = value;
                    if (!shortDayName)
                        cDayName.Tag = 9;
                    else
                        cDayName.Tag = 5;
                    redraw();
                    refill();
                }
            }
        }

        public bool ShortYear
        {
            get { return shortYear; }
            set
            {
                if (!useGlobalSettings)
                    shortYear = value;
                // No change check here: Tag and MaxLength are reset to 4 or 2 digits on every set.
                if (!shortYear)
                {
                    cYear.Tag = 4;
                    cYear.MaxLength = 4;
                }
                else
                {
                    cYear.Tag = 2;
                    cYear.MaxLength = 2;
                }

                redraw();
                refill();
            }
        }

        public bool ShortMonthNames
        {
            get { return shortMonthName; }
            set
            {
                if (shortMonthName != value)
                {
                    if (!useGlobalSettings)
                        shortMonthName = value;
                    // Weight 8 for full month names, 3 for short ones.
                    if (!shortMonthName)
                        cMonthName.Tag = 8;
                    else
                        cMonthName.Tag = 3;
                    redraw();
                    refill();
                }
            }
        }

        /// <summary>
        /// Lays out the control in three steps: buttons and panel by text direction, piece widths
        /// by Tag weight, then piece position, tab order and overall height.
        /// </summary>
        private void redraw()
        {
            // The panel gets whatever the calendar button and, when shown, the selector button
            // leave: a client width of 264 with both 24-pixel buttons gives 216.
            panel1.Width = ClientSize.Width - cCalendar.Width - (showCalendarSelector ? cCalendarSelector.Width : 0);
            // Right-to-left puts the selector at the left edge, the calendar button after it and
            // the panel after that, all anchored left; left-to-right is the mirror image, anchored
            // right.
            if (base.RightToLeft == RightToLeft.Yes)
            {
                cCalendarSelector.Left = 0;
                cCalendarSelector.Visible = showCalendarSelector;
                cCalendar.Left = showCalendarSelector ? cCalendarSelector.Width : 0;
                panel1.Left = cCalendar.Width + cCalendar.Left;
                cCalendarSelector.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                cCalendar.Anchor = cCalendarSelector.Anchor;
            }
            else
            {
                panel1.Left = 0;
                cCalendar.Left = panel1.Width;
                cCalendarSelector.Left = cCalendar.Width + cCalendar.Left;
                cCalendarSelector.Visible = showCalendarSelector;
                cCalendarSelector.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                cCalendar.Anchor = cCalendarSelector.Anchor;
            }
            System.Windows.Forms.Control[] pieces = new Control[5];
            pieces[0] = cDayName;
            pieces[1] = cMonthName;
            pieces[2] = cDay;
            pieces[3] = cYear;
            pieces[4] = cMonth;
            // Each decimal digit of the format value, from the left, names a piece by array
            // position plus one (1 day name, 2 month name, 3 day, 4 year, 5 month); every digit
            // must be 1 to 5 or pieces[pos] is out of range.
            string ordres = ((int)format).ToString();
            int sum = 0;
            for (int i = 0; i < ordres.Length; i++)
            {
                int pos = ordres[i] - '1';
                sum += int.Parse(pieces[pos].Tag.ToString());
            }
            // Example: a value such as 1354 orders day name, day, month, year with weights
            // 9+2+2+4=17; a 170-pixel panel gives factor 10 and widths 90, 20, 20 and 40.
            double factor = (double)panel1.ClientSize.Width / (double)sum;
            // All five pieces are hidden and sized first, so pieces left out of the format stay
            // invisible and out of the tab order.
            for (int i = 0; i < pieces.Length; i++)
            {
                pieces[i].Visible = false;
                pieces[i].TabStop = false;
                pieces[i].Width = (int)(double.Parse(pieces[i].Tag.ToString()) * factor);
            }
            int left = 0;
            for (int i = 0; i < ordres.Length; i++)
            {
                int pos = ordres[i] - '1';
                // In right-to-left the running offset counts from the panel's right edge, so the
                // first digit's piece sits rightmost.
                if (base.RightToLeft == RightToLeft.Yes)
                    pieces[pos].Left = panel1.ClientSize.Width - left - pieces[pos].Width;
                else
                    pieces[pos].Left = left;
                pieces[pos].RightToLeft = RightToLeft;
                left += pieces[pos].Width;
                pieces[pos].Visible = true;
                pieces[pos].Height = ClientSize.Height;
                // Tab order follows the display order, starting at 1.
                pieces[pos].TabIndex = i + 1;
                pieces[pos].TabStop = true;
            }
            cHintLabel.Top = panel1.Top + panel1.Height;
            cHintLabel.Left = 0;
            cHintLabel.Width = ClientSize.Width;
            cHintLabel.Visible = (secondaryDateType != NSDateType.None);
            // The overall height is the panel's plus the hint label's when a secondary calendar is
            // set; the Height setter relies on this.
            base.Height = panel1.Height + (secondaryDateType != NSDateType.None ? cHintLabel.Height : 0);
        }

        // For Delegates & Events
        public event System.EventHandler SelectedDateChanged;

        // Raises the SelectedDateChanged event.
        protected virtual void OnSelectedDateChanged()
        {
            if (SelectedDateChanged != null)
            {
                SelectedDateChanged(this, EventArgs.Empty);  // Notify everybody
            }
        }
        // Private methods

        private void refill()
        {
            // Every field is rewritten from the date in the primary calendar, so any text left in
            // a box is replaced.
            cDayName.Text = date.DayName(primaryDateType, shortDayName);
            cMonthName.Text = date.MonthName(primaryDateType, shortMonthName);
            cDay.Text = date.DayStr(primaryDateType);
            cMonth.Text = date.MonthStr(primaryDateType);
            cYear.Text = date.YearStr(primaryDateType, ShortYear);
            // The hint text is only refreshed while a secondary calendar is set. After
            // SecondaryDateType changes, refill runs again so the hint follows the new type.
            if(secondaryDateType != NSDateType.None)
            {
                cHintLabel.Text = date.ToString(secondaryDateType, secFormat);
            }
            // call event SelectedDateChanged 
            OnSelectedDateChanged();
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(NSDatePicker));
			this.panel1 = new System.Windows.Forms.Panel();
			this.cMonth = new System.Windows.Forms.TextBox();
			this.cYear = new System.Windows.Forms.TextBox();
			this.cDay = new System.Windows.Forms.TextBox();
			this.cMonthName = new System.Windows.Forms.TextBox();
			this.cDayName = new System.Windows.Forms.Label();
			this.cHintLabel = new System.Windows.Forms.Label();
			this.cCalendarSelector = new System.Windows.Forms.Button();
			this.cCalendar = new System.Windows.Forms.Button();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.panel1.BackColor = System.Drawing.Color.White;
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel1.Controls.Add(this.cMonth);
			this.panel1.Controls.Add(this.cYear);
			this.panel1.Controls.Add(this.cDay);
			this.panel1.Controls.Add(this.cMonthName);
			this.panel1.Controls.Add(this.cDayName);
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(216, 24);
			this.panel1.TabIndex = 0;
			// 
			// cMonth
			// 
			this.cMonth.BackColor = System.Drawing.Color.White;
			this.cMonth.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cMonth.Location = new System.Drawing.Point(144, 2);
			this.cMonth.MaxLength = 2;
			this.cMonth.Name = "cMonth";
			this.cMonth.Size = new System.Drawing.Size(24, 13);
			this.cMonth.TabIndex = 5;
			this.cMonth.Tag = "2";
			this.cMonth.Text = "11";
			this.cMonth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.cMonth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cMonth_KeyDown);
			this.cMonth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cMonth_KeyPress);
			this.cMonth.Click += new System.EventHandler(this.cMonthName_Click);
			this.cMonth.Leave += new System.EventHandler(this.cMonth_Leave);
			this.cMonth.Enter += new System.EventHandler(this.cMonthName_Enter);
			// 
			// cYear
			// 
			this.cYear.BackColor = System.Drawing.Color.White;
			this.cYear.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cYear.Location = new System.Drawing.Point(186, 2);
			this.cYear.Name = "cYear";
			this.cYear.Size = new System.Drawing.Size(32, 13);
			this.cYear.TabIndex = 4;
			this.cYear.Tag = "4";
			this.cYear.Text = "2006";
			this.cYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.cYear.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cYear_KeyDown);
			this.cYear.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cMonth_KeyPress);
			this.cYear.Click += new System.EventHandler(this.cMonthName_Click);
			this.cYear.Leave += new System.EventHandler(this.cYear_Leave);
			this.cYear.Enter += new System.EventHandler(this.cMonthName_Enter);
			// 
			// cDay
			// 
			this.cDay.BackColor = System.Drawing.Color.White;
			this.cDay.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cDay.Location = new System.Drawing.Point(162, 2);
			this.cDay.MaxLength = 2;
			this.cDay.Name = "cDay";
			this.cDay.Size = new System.Drawing.Size(24, 13);
			this.cDay.TabIndex = 3;
			this.cDay.Tag = "2";
			this.cDay.Text = "30";
			this.cDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.cDay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cDay_KeyDown);
			this.cDay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cMonth_KeyPress);
			this.cDay.Click += new System.EventHandler(this.cMonthName_Click);
			this.cDay.Leave += new System.EventHandler(this.cDay_Leave);
			this.cDay.Enter += new System.EventHandler(this.cMonthName_Enter);
			// 
			// cMonthName
			// 
			this.cMonthName.BackColor = System.Drawing.Color.White;
			this.cMonthName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cMonthName.Location = new System.Drawing.Point(82, 2);
			this.cMonthName.Name = "cMonthName";
			this.cMonthName.Size = new System.Drawing.Size(80, 13);
			this.cMonthName.TabIndex = 2;
			this.cMonthName.Tag = "10";
			this.cMonthName.Text = "November";
			this.cMonthName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.cMonthName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cMonthName_KeyDown);
			this.cMonthName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cMonthName_KeyPress);
			this.cMonthName.Click += new System.EventHandler(this.cMonthName_Click);
			this.cMonthName.Enter += new System.EventHandler(this.cMonthName_Enter);
			// 
			// cDayName
			// 
			this.cDayName.BackColor = System.Drawing.Color.White;
			this.cDayName.ForeColor = System.Drawing.Color.Gray;
			this.cDayName.Location = new System.Drawing.Point(2, 2);
			this.cDayName.Name = "cDayName";
			this.cDayName.Size = new System.Drawing.Size(80, 16);
			this.cDayName.TabIndex = 1;
			this.cDayName.Tag = "9";
			this.cDayName.Text = "Thursday";
			this.cDayName.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// cHintLabel
			// 
			this.cHintLabel.BackColor = System.Drawing.SystemColors.Info;
			this.cHintLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.cHintLabel.Location = new System.Drawing.Point(0, 24);
			this.cHintLabel.Name = "cHintLabel";
			this.cHintLabel.Size = new System.Drawing.Size(264, 16);
			this.cHintLabel.TabIndex = 1;
			this.cHintLabel.Text = "label1";
			this.cHintLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// cCalendarSelector
			// 
			this.cCalendarSelector.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cCalendarSelector.Image = ((System.Drawing.Image) (resources.GetObject("cCalendarSelector.Image")));
			this.cCalendarSelector.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
			this.cCalendarSelector.Location = new System.Drawing.Point(240, 0);
			this.cCalendarSelector.Name = "cCalendarSelector";
			this.cCalendarSelector.Size = new System.Drawing.Size(24, 24);
			this.cCalendarSelector.TabIndex = 4;
			this.cCalendarSelector.TabStop = false;
			this.cCalendarSelector.Click += new System.EventHandler(this.cCalendarSelector_Click);
			// 
			// cCalendar
			// 
			this.cCalendar.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cCalendar.Image = ((System.Drawing.Image) (resources.GetObject("cCalendar.Image")));
			this.cCalendar.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
			this.cCalendar.Location = new System.Drawing.Point(216, 0);
			this.cCalendar.Name = "cCalendar";
			this.cCalendar.Size = new System.Drawing.Size(24, 24);
			this.cCalendar.TabIndex = 3;
			this.cCalendar.TabStop = false;
			this.cCalendar.Click += new System.EventHandler(this.cCalendar_Click);
			// 
			// NSDatePicker
			// 
			this.Controls.Add(this.cCalendar);
			this.Controls.Add(this.cCalendarSelector);
			this.Controls.Add(this.cHintLabel);
			this.Controls.Add(this.panel1);
			this.Name = "NSDatePicker";
			this.Size = new System.Drawing.Size(264, 120);
			this.Resize += new System.EventHandler(this.Component_Resize);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
        #endregion


        /// <summary>
        /// Every resize reflows the layout.
        /// </summary>
        private void Component_Resize(object sender, System.EventArgs e)
        {
            redraw();
        }

        /// <summary>
        /// Shared Enter handler for all four text boxes: selecting the whole text lets the next
        /// keystroke replace it.
        /// </summary>
        private void cMonthName_Enter(object sender, System.EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            tb.SelectAll();
        }

        /// <summary>
        /// The month-name box takes no typed text: every key is marked handled, Enter moves focus,
        /// and digits pick a month.
        /// </summary>
        private void cMonthName_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true;
            if (e.KeyChar == 13)
                this.SelectNextControl((Control)sender, true, true, true, true);
            if (e.KeyChar >= '0' && e.KeyChar <= '9')
            {
                // Example: '1' gives 1 and sets lastKeyInMonthName, then '2' gives 12; '1' then
                // '5' gives 15, cut to 5; '0' alone gives 0, which leaves the month unchanged.
                int month = lastKeyInMonthName * 10 + e.KeyChar - 48;
                if (month > 12)
                    month -= 10;
                if (month != 0)
                    date.SetMonth(month, primaryDateType);
                // Only a lone 1 can start a two-digit month, so only it is kept as the tens digit.
                if (month == 1)
                    lastKeyInMonthName = 1;
                else
                    lastKeyInMonthName = 0;
                refill();
            }
        }

        /// <summary>
        /// Up and Down step the month with wrap-around between 12 and 1, Left and Right move focus
        /// (swapped in right-to-left), and PageDown opens the calendar popup.
        /// </summary>
        private void cMonthName_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            bool forward = true;
            if (this.RightToLeft == RightToLeft.Yes)
                forward = false;
            if (e.KeyData == Keys.Down)
            {
                int month = date.Month(primaryDateType);
                month--;
                if (month == 0)
                    month = 12;
                date.SetMonth(month, primaryDateType);
                refill();
            }
            else if (e.KeyData == Keys.Up)
            {
                int month = date.Month(primaryDateType);
                month++;
                if (month == 13)
                    month = 1;
                date.SetMonth(month, primaryDateType);
                refill();
            }
            else if (e.KeyData == Keys.Right)
            {
                this.SelectNextControl((Control)sender, forward, true, true, true);
            }
            else if (e.KeyData == Keys.Left)
            {
                this.SelectNextControl((Control)sender, !forward, true, true, true);
            }
            else if (e.KeyData == Keys.PageDown)
            {
                this.cCalendar_Click(sender, e);
            }
            // Every key is marked handled here, unlike in the other KeyDown handlers.
            e.Handled = true;
        }

        /// <summary>
        /// Shared KeyPress handler for the month, day and year boxes: Enter moves to the next
        /// control, and any character outside '0' to '9' is swallowed, Enter included.
        /// </summary>
        private void cMonth_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                this.SelectNextControl((Control)sender, true, true, true, true);
            if (e.KeyChar < '0' || e.KeyChar > '9')
                e.Handled = true;
        }

        private void cMonth_Leave(object sender, System.EventArgs e)
        {
            // An emptied or non-numeric field falls back to the stored month.
            int month;
            if (!int.TryParse(cMonth.Text, out month)) month = date.Month(primaryDateType);

            // Out-of-range months are clamped, so 0 becomes 1 and 15 becomes 12.
            if (month < 1) month = 1;
            if (month > 12) month = 12;
            date.SetMonth(month, primaryDateType);
            // The day box text is checked against the new month's length: day 31 moved to an
            // English April, which has 30 days, becomes 30.
            int lastDay = date.LastDayInMonth(primaryDateType);
            if (int.Parse(cDay.Text) > lastDay)
            {
                date.SetDay(lastDay, primaryDateType);
            }
            refill();
        }

        private void cDay_Leave(object sender, System.EventArgs e)
        {
            int day;
            // Unparsable text falls back to the stored day.
            if (!int.TryParse(cDay.Text, out day))
                day = date.Day(primaryDateType);
            int lastDay = date.LastDayInMonth(primaryDateType);
            // Clamped to the current month: in a Persian month 12 where LastDayInMonth gives 29,
            // typing 31 stores 29.
            if (day < 1) day = 1;
            if (day > lastDay) day = lastDay;
            date.SetDay(day, primaryDateType);
            refill();
        }

        private void cYear_Leave(object sender, System.EventArgs e)
        {
            // An empty year is read as 1, which fullYear widens; with DefaultMinYear 2000 it
            // becomes 2001.
            if (cYear.Text == "") cYear.Text = "1";
            int year;
            if (!int.TryParse(cYear.Text, out year)) year = date.Year(primaryDateType, false);
            // Negative years fall back to the stored year.
            if (year < 0) year = date.Year(primaryDateType, false);
            // fullYear only changes values up to 100, so years from 101 to 999 are stored as
            // typed.
            if (year < 1000) year = fullYear(year, primaryDateType);
            date.SetYear(year, primaryDateType);

            // Same day clamp as in cMonth_Leave, since a year change can shorten February or the
            // Persian month 12.
            int Day = date.LastDayInMonth(primaryDateType);
            if (int.Parse(cDay.Text) > Day)
            {
                date.SetDay(Day, primaryDateType);
            }
            refill();
        }

        /// <summary>
        /// Widens a year up to 100 into the century window that starts at DefaultMinYear, and
        /// returns larger years unchanged. With 1350, 30 is below 50 and becomes 30+1400=1430,
        /// while 75 becomes 1375; with 2000, 5 becomes 2005.
        /// </summary>
        private int fullYear(int year, NSDateType dt)
        {
            if (year > 100)
                return year;
            int minyear = DefaultMinYear;
            if (year < (minyear % 100))
                year += (minyear / 100 + 1) * 100;
            else
                year += (minyear / 100) * 100;
            return year;
        }

        /// <summary>
        /// A click also selects the whole text, as entering does.
        /// </summary>
        private void cMonthName_Click(object sender, System.EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            tb.SelectAll();
        }
        /// <summary>
        /// Same keys as cMonthName_KeyDown, but e.Handled is left unchanged.
        /// </summary>
        private void cMonth_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            bool forward = true;
            if (this.RightToLeft == RightToLeft.Yes)
                forward = false;
            if (e.KeyData == Keys.Down)
            {
                int month = date.Month(primaryDateType);
                month--;
                if (month == 0)
                    month = 12;
                date.SetMonth(month, primaryDateType);
                refill();
            }
            else if (e.KeyData == Keys.Up)
            {
                int month = date.Month(primaryDateType);
                month++;
                if (month == 13)
                    month = 1;
                date.SetMonth(month, primaryDateType);
                refill();
            }
            else if (e.KeyData == Keys.Right)
            {
                this.SelectNextControl((Control)sender, forward, true, true, true);
            }
            else if (e.KeyData == Keys.Left)
            {
                this.SelectNextControl((Control)sender, !forward, true, true, true);
            }
            else if (e.KeyData == Keys.PageDown)
            {
                this.cCalendar_Click(sender, e);
            }
        }

        private void cDay_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            bool forward = true;
            if (this.RightToLeft == RightToLeft.Yes)
                forward = false;
            if (e.KeyData == Keys.Down)
            {
                int day = date.Day(primaryDateType);
                day--;

                // Down from day 1 wraps to the month's last day, and Up past the last day wraps to
                // 1.
                if (day == 0)
                    day = date.LastDayInMonth(primaryDateType);
                date.SetDay(day, primaryDateType);
                refill();
            }
            else if (e.KeyData == Keys.Up)
            {
                int day = date.Day(primaryDateType);
                day++;

                if (day > date.LastDayInMonth(primaryDateType))
                    day = 1;
                date.SetDay(day, primaryDateType);
                refill();
            }
            else if (e.KeyData == Keys.Right)
            {
                this.SelectNextControl((Control)sender, forward, true, true, true);
            }
            else if (e.KeyData == Keys.Left)
            {
                this.SelectNextControl((Control)sender, !forward, true, true, true);
            }
            else if (e.KeyData == Keys.PageDown)
            {
                this.cCalendar_Click(sender, e);
            }
        }

        private void cYear_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            bool forward = true;
            if (this.RightToLeft == RightToLeft.Yes)
                forward = false;
            if (e.KeyData == Keys.Down)
            {
                // Up and Down change the year by one; fullYear leaves years above 100 as they are.
                int year = date.Year(primaryDateType, false);
                year--;
                date.SetYear(fullYear(year, primaryDateType), primaryDateType);
                refill();
            }
            else if (e.KeyData == Keys.Up)
            {
                int year = date.Year(primaryDateType, false);
                year++;
                date.SetYear(fullYear(year, primaryDateType), primaryDateType);
                refill();
            }
            else if (e.KeyData == Keys.Right)
            {
                this.SelectNextControl((Control)sender, forward, true, true, true);
            }
            else if (e.KeyData == Keys.Left)
            {
                this.SelectNextControl((Control)sender, !forward, true, true, true);
            }
            else if (e.KeyData == Keys.PageDown)
            {
                this.cCalendar_Click(sender, e);
            }
        }

        /// <summary>
        /// Opens a new calendar popup centred under the control, copying its direction, font,
        /// colours, calendar format, calendar type, first weekday and date, and giving the popup
        /// this picker through datePicker.
        /// </summary>
        private void cCalendar_Click(object sender, System.EventArgs e)
        {
            DatePickerCalForm calForm = new DatePickerCalForm();
            calForm.Location = PointToScreen(new Point((Width - calForm.Width) / 2, Height));
            calForm.RightToLeft = this.RightToLeft;
            calForm.Font = this.Font;
            calForm.ForeColor = this.ForeColor;
            // A transparent back colour is not passed on.
            if (BackColor != Color.Transparent)
                calForm.BackColor = this.BackColor;
            calForm.datePicker = this;
            calForm.nsCal1.RightToLeft = this.RightToLeft;
            calForm.nsCal1.DateFormat = calFormat;
            calForm.nsCal1.DateType = primaryDateType;
            calForm.nsCal1.FirstDayOfWeek = firstDayOfWeek;
            calForm.nsCal1.Date = date;
            // Keeps the popup horizontally inside the working area with a 5-pixel margin; the
            // vertical position is not adjusted.
            Rectangle area = System.Windows.Forms.Screen.GetWorkingArea(this);
            if (calForm.Width + calForm.Left > area.Right)
                calForm.Left = area.Right - 5 - calForm.Width;
            if (calForm.Left < area.Left)
                calForm.Left = area.Left + 5;
            calForm.Show();
            // The same clamp runs again after Show, using the form's size and position at that
            // time.
            if (calForm.Width + calForm.Left > area.Right)
                calForm.Left = area.Right - 5 - calForm.Width;
            if (calForm.Left < area.Left)
                calForm.Left = area.Left + 5;
        }

        /// <summary>
        /// Opens a new options popup centred under the selector button and hands it this picker
        /// through DatePicker.
        /// </summary>
        private void cCalendarSelector_Click(object sender, System.EventArgs e)
        {
            DatePickerOptionForm opForm = new DatePickerOptionForm();
            opForm.Location = cCalendarSelector.PointToScreen(new Point((cCalendarSelector.Width - opForm.Width) / 2, cCalendarSelector.Height));
            // The option form is kept on the screen that holds the control.
            Rectangle area = System.Windows.Forms.Screen.GetWorkingArea(this);
            if (opForm.Width + opForm.Left > area.Right)
                opForm.Left = area.Right - 5 - opForm.Width;
            if (opForm.Left < area.Left)
                opForm.Left = area.Left + 5;
            opForm.RightToLeft = this.RightToLeft;
            opForm.Font = this.Font;
            opForm.ForeColor = this.ForeColor;
            if (BackColor != Color.Transparent)
                opForm.BackColor = this.BackColor;
            opForm.DatePicker = this;
            opForm.Show();
        }
    }
}

/*
 * Keeps a decimal amount in value and mirrors it into a text box. ShowText formats value by Format
 * and turns the digits Persian; typing and leaving the box parse the text back through
 * TryParseAmount and Clean. The settingText flag stops the box's own TextChanged from re-parsing
 * text that ShowText has just written. KeyPress limits which characters can be typed, TextChanged
 * updates value only from text that parses, and Leave replaces unparseable text with 0 and
 * reformats. The static helpers FormatAmount, ToPersianDigits and TryParseAmount need no instance.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

namespace SyreVan
{
    public enum ccNumberMode
    {
        Normal,
        Number,
        Currency
    }

    /// <summary>
    /// Amount box: shows its Value with Persian digits and thousands separators in the format of
    /// its Mode (Currency: GlobalVars.MoneyFormat, Number: GlobalVars.NumberFormat or
    /// NumberFormatNoDecimal), and reads back what the user typed in Persian or Latin digits.
    /// </summary>
    public class ccNumber : UserControl
    {
        private TextBox cText;
        private Label cCurrency;
        private ComboBox cCurrencySelector;
        private decimal value = 0;
        private bool allowDecimal = true;
        private ccNumberMode mode = ccNumberMode.Number;
        /// <summary>
        /// True while ShowText writes the box, so cText_TextChanged skips parsing.
        /// </summary>
        private bool settingText = false;

        public ccNumber()
        {
            InitializeComponent();
            ShowText();
        }

        private void InitializeComponent()
        {
            this.cText = new TextBox();
            this.cCurrency = new Label();
            this.cCurrencySelector = new ComboBox();
            this.SuspendLayout();
            this.cText.Dock = DockStyle.Fill;
            this.cText.TextAlign = HorizontalAlignment.Left;
            this.cText.RightToLeft = RightToLeft.No;
            this.cText.Name = "cText";
            this.cText.TextChanged += new EventHandler(this.cText_TextChanged);
            this.cText.KeyPress += new KeyPressEventHandler(this.cText_KeyPress);
            this.cText.Leave += new EventHandler(this.cText_Leave);
            this.cCurrency.Dock = DockStyle.Right;
            this.cCurrency.AutoSize = true;
            this.cCurrency.Name = "cCurrency";
            this.cCurrency.Text = "ریال";
            this.cCurrency.TextAlign = ContentAlignment.MiddleCenter;
            this.cCurrency.Visible = false;
            this.cCurrencySelector.Dock = DockStyle.Right;
            this.cCurrencySelector.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cCurrencySelector.Name = "cCurrencySelector";
            this.cCurrencySelector.Width = 70;
            this.cCurrencySelector.Visible = false;
            this.Controls.Add(this.cText);
            this.Controls.Add(this.cCurrency);
            this.Controls.Add(this.cCurrencySelector);
            this.Name = "ccNumber";
            this.Size = new Size(150, 22);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        [DefaultValue(ccNumberMode.Number)]
        public ccNumberMode Mode
        {
            get { return mode; }
            // Changing Mode or AllowDecimal reformats the current value but does not pass it
            // through Clean again.
            set { mode = value; ShowText(); }
        }

        [DefaultValue(true)]
        public bool AllowDecimal
        {
            get { return allowDecimal; }
            set { allowDecimal = value; ShowText(); }
        }

        public bool AllowNegative { get; set; } = true;

        /// <summary>Currency name shown beside the amount (ShowCurrency).</summary>
        public string Currency
        {
            get { return cCurrency.Text; }
            set { cCurrency.Text = value; }
        }

        public bool ShowCurrency
        {
            get { return cCurrency.Visible; }
            set { cCurrency.Visible = value; }
        }

        public bool ShowCurrencySelector
        {
            get { return cCurrencySelector.Visible; }
            set { cCurrencySelector.Visible = value; }
        }

        public BorderStyle TextBorderStyle
        {
            get { return cText.BorderStyle; }
            set { cText.BorderStyle = value; }
        }

        public int MaxLength
        {
            get { return cText.MaxLength; }
            set { cText.MaxLength = value; }
        }

        public char PasswordChar
        {
            get { return cText.PasswordChar; }
            set { cText.PasswordChar = value; }
        }

        public bool ReadOnly
        {
            get { return cText.ReadOnly; }
            set { cText.ReadOnly = value; }
        }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return cText.Text; }
            set { cText.Text = value; }
        }

        public decimal Value
        {
            get { return value; }
            // Clean runs before display, so with AllowDecimal false, setting 2.7 stores 3.
            set { this.value = Clean(value); ShowText(); }
        }

        /// <summary>The amount with the currency of the box (empty currency is rial).</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public clMoney Money
        {
            // The currency is empty unless ShowCurrency is on.
            get { return new clMoney(value, ShowCurrency ? Currency : "", value); }
            set
            {
                if (value == null) { Value = 0; return; }
                // An empty currency leaves the one already shown.
                if (!string.IsNullOrEmpty(value.currency))
                    Currency = value.currency;
                Value = value.amount;
            }
        }

        /// <summary>Format string of the mode: money, number with or without decimals.</summary>
        public string Format
        {
            get
            {
                if (mode == ccNumberMode.Currency)
                    return GlobalVars.MoneyFormat;
                if (mode == ccNumberMode.Number)
                    return allowDecimal ? GlobalVars.NumberFormat : GlobalVars.NumberFormatNoDecimal;
                // In Normal mode this shows up to four decimals, so 1.23456 becomes ۱.۲۳۴۶; with
                // decimals turned off it shows whole numbers only.
                return allowDecimal ? "0.####" : "0";
            }
        }

        private decimal Clean(decimal v)
        {
            // Math.Round uses banker's rounding here, so 2.5 becomes 2 and 3.5 becomes 4.
            if (!allowDecimal) v = Math.Round(v, 0);
            // Rounding comes before the sign change. So -2.6, with neither decimals nor negatives
            // allowed, becomes -3 and then 3.
            if (!AllowNegative && v < 0) v = -v;
            return v;
        }

        private void ShowText()
        {
            if (DesignMode) return;
            settingText = true;
            try { cText.Text = FormatAmount(value, Format); }
            catch { cText.Text = ToPersianDigits(value.ToString(CultureInfo.InvariantCulture)); }
            finally { settingText = false; }
        }

        private void cText_TextChanged(object sender, EventArgs e)
        {
            if (!settingText)
            {
                decimal v;
                if (TryParseAmount(cText.Text, out v))
                    value = Clean(v);
            }
            OnTextChanged(e);
        }

        private void cText_Leave(object sender, EventArgs e)
        {
            decimal v;
            // Leaving the box settles value, using 0 for text that does not parse, and rewrites
            // the text in the standard format.
            value = TryParseAmount(cText.Text, out v) ? Clean(v) : 0;
            ShowText();
        }

        private void cText_KeyPress(object sender, KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            // Control characters always pass, including the paste shortcut. Pasted text is not
            // filtered here and is checked only when it is parsed.
            if (char.IsControl(c) || char.IsDigit(c) || c == ',' || c == '٬')
                return;
            if ((c == '-' || c == '(' || c == ')') && AllowNegative)
                return;
            // '/' and '٫' are also accepted as decimal points, matching TryParseAmount.
            if ((c == '.' || c == '/' || c == '٫') && allowDecimal)
                return;
            e.Handled = true;
        }

        /// <summary>Formats an amount and writes it with Persian digits, e.g. 1250000 → "۱,۲۵۰,۰۰۰".</summary>
        public static string FormatAmount(decimal amount, string format)
        {
            return ToPersianDigits(amount.ToString(format, CultureInfo.InvariantCulture));
        }

        public static string ToPersianDigits(string s)
        {
            StringBuilder b = new StringBuilder(s.Length);
            foreach (char c in s)
                b.Append(c >= '0' && c <= '9' ? (char)('۰' + (c - '0')) : c);
            return b.ToString();
        }

        /// <summary>
        /// Reads an amount typed with Persian, Arabic or Latin digits, thousands separators, a
        /// leading minus or parentheses for negatives and '.', '/' or '٫' as the decimal point.
        /// Empty text is zero.
        /// </summary>
        public static bool TryParseAmount(string s, out decimal amount)
        {
            amount = 0;
            if (s == null) return false;
            StringBuilder b = new StringBuilder();
            bool negative = false;
            // Each character is mapped into a Latin number string. Separators, spaces and
            // zero-width non-joiners are dropped, and any other character fails the parse.
            foreach (char c in s.Trim())
            {
                if (c >= '۰' && c <= '۹') b.Append((char)('0' + (c - '۰')));
                else if (c >= '٠' && c <= '٩') b.Append((char)('0' + (c - '٠')));
                else if (c >= '0' && c <= '9') b.Append(c);
                else if (c == '.' || c == '/' || c == '٫') b.Append('.');
                else if (c == '-' || c == '(' || c == ')') negative |= c != ')';
                else if (c == ',' || c == '٬' || c == ' ' || c == '\u200c') continue;
                else return false;
            }
            // With no digits the result is true only for blank text (amount 0), so a lone "-" is
            // rejected.
            if (b.Length == 0) return s.Trim().Length == 0;
            // Only a decimal point is allowed at this stage, so text with two points such as
            // "1.2/3" fails.
            if (!decimal.TryParse(b.ToString(), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out amount))
                return false;
            if (negative) amount = -amount;
            return true;
        }
    }
}

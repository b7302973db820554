/*
 * Shows one message with an optional system icon and a row of buttons, and the chosen button's
 * DialogResult becomes the dialog's answer. Button captions are static and shared by every
 * instance; SetTranslations changes them for all boxes built afterwards. After construction,
 * Design must be called once before showing. It measures the text, builds the buttons through
 * MakeButtons and MakeButton, places everything, mirrors the layout for right-to-left languages,
 * and picks the Accept and Cancel buttons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CyneVex
{
    /// <summary>
    /// The dialog behind NSMessageBox: the message, an icon and the buttons of a
    /// MessageBoxButtons value, captioned with the texts given to SetTranslations.
    /// </summary>
    public partial class NSMessageBoxForm : Form
    {
        /// <summary>
        /// Read only when MakeButton runs, so a SetTranslations call affects only boxes designed
        /// after it.
        /// </summary>
        static string okText = "OK", cancelText = "Cancel", yesText = "Yes", noText = "No",
            abortText = "Abort", ignoreText = "Ignore", retryText = "Retry";

        /// <summary>Button captions for every message box shown afterwards.</summary>
        public static void SetTranslations(string ok, string cancel, string yes, string no, string abort, string ignore, string retry)
        {
            okText = ok; cancelText = cancel; yesText = yes; noText = no;
            abortText = abort; ignoreText = ignore; retryText = retry;
        }

        public NSMessageBoxForm()
        {
            // Creates cMessage and cIcon, which Design needs, so Design must not run before the
            // constructor.
            InitializeComponent();
        }

        /// <summary>
        /// Lays the dialog out for one message. The direction and font follow the translator's
        /// language; Escape answers Cancel or No when there is such a button (OK when it is alone).
        /// </summary>
        public void Design(string msg, string caption, MessageBoxButtons btns, MessageBoxIcon icon, MessageBoxDefaultButton defbtn, NSTranslator trans)
        {
            // Without a translator the dialog keeps the designer's Tahoma font and left-to-right
            // layout.
            if (trans != null)
            {
                RightToLeft = trans.Direction(trans.CurrentLanguage);
                // Set before any measuring, because the MeasureText calls below use Font.
                Font = new Font(trans.Font, FontStyle.Regular);
            }
            Text = caption;
            cMessage.Text = msg;

            // IconOf returns null for None, so the picture box is hidden and the text starts at x
            // = 10.
            Icon sysIcon = IconOf(icon);
            cIcon.Visible = sysIcon != null;
            if (sysIcon != null) cIcon.Image = sysIcon.ToBitmap();

            // Message size, within the working area.
            Size max = new Size(Screen.PrimaryScreen.WorkingArea.Width - 130, Screen.PrimaryScreen.WorkingArea.Height - 150);
            // Width bounds the word wrap and height 0 leaves the height open. With a 1280×1024
            // working area, max is 1150×874.
            Size text = TextRenderer.MeasureText(msg, Font, new Size(max.Width, 0), TextFormatFlags.WordBreak);
            // Adds 20 and 10 pixels of padding, then clamps. A message that would need 900 pixels
            // of height gets 874.
            text = new Size(Math.Min(text.Width + 20, max.Width), Math.Min(text.Height + 10, max.Height));
            // Only a clamped height reaches max, so only then can the user need to scroll.
            cMessage.ScrollBars = text.Height >= max.Height ? ScrollBars.Vertical : ScrollBars.None;
            int textLeft = cIcon.Visible ? cIcon.Right + 10 : 10;
            // Kept at least as tall as the 32-pixel icon, so the buttons always start below it.
            cMessage.Bounds = new Rectangle(textLeft, 12, text.Width, Math.Max(text.Height, cIcon.Visible ? cIcon.Height : 0));

            Button[] buttons = MakeButtons(btns);
            int width = 0;
            foreach (Button b in buttons)
                width = Math.Max(width, Math.Max(75, TextRenderer.MeasureText(b.Text, Font).Width + 20));
            // Every button gets the widest caption's width, at least 75. Three such buttons give 3
            // × 85 − 10 = 245, the client is at least 265 wide, and the row is centred.
            int rowWidth = buttons.Length * (width + 10) - 10;
            int clientWidth = Math.Max(cMessage.Right + 10, rowWidth + 20);
            int left = (clientWidth - rowWidth) / 2, top = cMessage.Bottom + 12;
            for (int i = 0; i < buttons.Length; i++)
            {
                // Reversed for right-to-left, so the first button ends up rightmost.
                Button b = buttons[RightToLeft == RightToLeft.Yes ? buttons.Length - 1 - i : i];
                b.Bounds = new Rectangle(left + i * (width + 10), top, width, 25);
                Controls.Add(b);
            }
            // One 25-pixel button row plus a 12-pixel margin below it.
            ClientSize = new Size(clientWidth, top + 25 + 12);
            // Right to left: the icon goes to the right of the text.
            if (RightToLeft == RightToLeft.Yes)
                foreach (Control c in new Control[] { cIcon, cMessage })
                    c.Left = clientWidth - c.Right;

            // Maps Button1–3 to 0–2 and clamps to the last button. Button3 with OKCancel gives
            // Cancel.
            int def = defbtn == MessageBoxDefaultButton.Button3 ? 2 : defbtn == MessageBoxDefaultButton.Button2 ? 1 : 0;
            AcceptButton = buttons[Math.Min(def, buttons.Length - 1)];
            ActiveControl = (Button)AcceptButton;
            foreach (Button b in buttons)
                if (b.DialogResult == DialogResult.Cancel || b.DialogResult == DialogResult.No && btns == MessageBoxButtons.YesNo)
                    CancelButton = b;
            // Because && binds tighter than ||, No answers Escape only in YesNo, and Cancel does
            // in YesNoCancel. A lone OK button also takes Escape.
            if (buttons.Length == 1) CancelButton = buttons[0];
        }

        /// <summary>
        /// Array order is the left-to-right order and the index that the default-button setting
        /// counts in.
        /// </summary>
        Button[] MakeButtons(MessageBoxButtons btns)
        {
            switch (btns)
            {
                case MessageBoxButtons.OKCancel: return new[] { MakeButton(okText, DialogResult.OK), MakeButton(cancelText, DialogResult.Cancel) };
                case MessageBoxButtons.AbortRetryIgnore: return new[] { MakeButton(abortText, DialogResult.Abort), MakeButton(retryText, DialogResult.Retry), MakeButton(ignoreText, DialogResult.Ignore) };
                case MessageBoxButtons.YesNoCancel: return new[] { MakeButton(yesText, DialogResult.Yes), MakeButton(noText, DialogResult.No), MakeButton(cancelText, DialogResult.Cancel) };
                case MessageBoxButtons.YesNo: return new[] { MakeButton(yesText, DialogResult.Yes), MakeButton(noText, DialogResult.No) };
                case MessageBoxButtons.RetryCancel: return new[] { MakeButton(retryText, DialogResult.Retry), MakeButton(cancelText, DialogResult.Cancel) };
                // Covers OK and any unlisted value, so at least one button always exists.
                default: return new[] { MakeButton(okText, DialogResult.OK) };
            }
        }

        static Button MakeButton(string text, DialogResult result)
        {
            // Names follow the result, giving "cOK", "cRetry" and so on.
            return new Button { Text = text, DialogResult = result, Name = "c" + result };
        }

        static Icon IconOf(MessageBoxIcon icon)
        {
            switch (icon)
            {
                // Hand and Stop share Error's value, Exclamation shares Warning's, and Asterisk
                // shares Information's, so they show the same icons.
                case MessageBoxIcon.Error: return SystemIcons.Error;
                case MessageBoxIcon.Question: return SystemIcons.Question;
                case MessageBoxIcon.Warning: return SystemIcons.Warning;
                case MessageBoxIcon.Information: return SystemIcons.Information;
                default: return null;
            }
        }
    }
}

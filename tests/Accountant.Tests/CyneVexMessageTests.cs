/*
 * Checks the CyneVex message box and the Persian number-to-words conversion. SetTranslations
 * stores button captions that every NSMessageBoxForm uses. Design then builds the buttons, accept
 * and cancel buttons, and right-to-left layout for the translator's language. The number cases
 * cover zero, joining words, hundreds, thousands and millions.
 */
using System.Linq;
using System.Windows.Forms;
using CyneVex;
using NSCommon;
using Xunit;

namespace Accountant.Tests
{
    /// <summary>
    /// The message box with the Persian button captions Program.cs gives it, and amounts in
    /// Persian words as the cheque form writes them.
    /// </summary>
    public class CyneVexMessageTests
    {
        [Fact]
        public void MessageBoxButtonsCarryTheTranslations()
        {
            // The captions are set for the type, before any box is designed, and both boxes below
            // use them.
            NSMessageBoxForm.SetTranslations("تایید", "انصراف", "بلی", "خیر", "خروج", "نادیده بگیر", "تلاش مجدد");
            var translator = new NSTranslator { CurrentLanguage = NSLanguages.Farsi };
            var box = new NSMessageBoxForm();
            box.Design("ذخیره شود؟", "پرسش", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, translator);

            // The form is right-to-left, so buttons are sorted by descending Left: the rightmost
            // button comes first in reading order.
            var buttons = box.Controls.OfType<Button>().OrderByDescending(b => b.Left).ToList();   // read right to left
            Assert.Equal(new[] { "بلی", "خیر", "انصراف" }, buttons.Select(b => b.Text));
            Assert.Equal(new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel }, buttons.Select(b => b.DialogResult).ToArray());
            // Button2 as the default makes the second button (No) the AcceptButton. The Cancel
            // button becomes the CancelButton.
            Assert.Same(buttons[1], box.AcceptButton);
            Assert.Same(buttons[2], box.CancelButton);
            Assert.Equal(RightToLeft.Yes, box.RightToLeft);

            box = new NSMessageBoxForm();
            // The second box checks the other three captions, with an empty title and Button1 as
            // the default.
            box.Design("خطا", "", MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, translator);
            Assert.Equal(new[] { "خروج", "تلاش مجدد", "نادیده بگیر" },
                box.Controls.OfType<Button>().OrderByDescending(b => b.Left).Select(b => b.Text));
        }

        /// <summary>
        /// Zero has its own word and parts are joined by "و". In 3000500 the empty thousands group
        /// is left out between the millions and the hundreds.
        /// </summary>
        [Theory]
        [InlineData(0, "صفر")]
        [InlineData(21, "بیست و یک")]
        [InlineData(105, "صد و پنج")]
        [InlineData(1250000, "یک میلیون و دویست و پنجاه هزار")]
        [InlineData(3000500, "سه میلیون و پانصد")]
        public void AmountInPersianWords(int amount, string words)
        {
            Assert.Equal(words, NSNumbers.NumberToFarsiStr(amount));
        }
    }
}

using System.Drawing;
using System.Windows.Forms;

namespace SyreVan.Controls
{
    /// <summary>
    /// Read-only value shown on a transaction window (check number, amount, due date...): a label
    /// drawn like a flat box so it lines up with the editable fields beside it.
    /// </summary>
    public class TransLabel : Label
    {
        public TransLabel()
        {
            BorderStyle = BorderStyle.FixedSingle;
            TextAlign = ContentAlignment.MiddleRight;
            BackColor = Color.White;
            AutoEllipsis = true;
        }
    }
}

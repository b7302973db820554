// Stand-ins for XPExplorerBar's TaskItem and XPTextBox, written for this program. A TaskItem is
// a Button drawn like a link (flat, borderless, hand cursor, link-blue text beside its image):
// Click and PerformClick are the Button's own. An XPTextBox is a plain TextBox.
using System.Drawing;
using System.Windows.Forms;

namespace XPExplorerBar
{
    public class TaskItem : Button
    {
        public TaskItem()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
            Cursor = Cursors.Hand;
            ForeColor = Color.FromArgb(33, 93, 198);
            TextImageRelation = TextImageRelation.ImageBeforeText;
            TextAlign = ContentAlignment.MiddleLeft;
        }
    }

    public class XPTextBox : TextBox
    {
    }
}

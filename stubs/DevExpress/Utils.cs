// Stand-in for DevExpress.Utils, written for this program: the option values and the appearance
// object (fore and back colour) that the grid's style events hand to their handlers.
using System.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False }

    public enum GroupElementLocation { AfterText }

    public class AppearanceObject
    {
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
    }
}

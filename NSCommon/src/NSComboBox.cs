using System.Windows.Forms;

namespace NSCommon
{
    /// <summary>
    /// The combo box of the library's report forms (a plain WinForms ComboBox).
    /// </summary>
    public class NSComboBox : ComboBox
    {
    }
}

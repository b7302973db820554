using System.Windows.Forms;

namespace SyreVan
{
    /// <summary>
    /// اعلانهای برنامه به کاربر؛ Waiting نشانگر «در حال کار» (نشانگر موس انتظار) را روشن و خاموش می کند.
    /// </summary>
    public class clNotifications
    {
        private static readonly clNotifications instance = new clNotifications();

        public static clNotifications Instance { get { return instance; } }

        private clNotifications() { }

        public void Waiting(bool waiting)
        {
            Application.UseWaitCursor = waiting;
            Cursor.Current = waiting ? Cursors.WaitCursor : Cursors.Default;
        }
    }
}

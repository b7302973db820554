using System.Data.SqlClient;
using System.Windows.Forms;

namespace SyreVan.PublicFunctions
{
    /// <summary>
    /// مسیرهای پرونده های همراه برنامه (گزارشها، الگوهای چک) و رشته اتصال جاری.
    /// </summary>
    public static class GlobalProperties
    {
        public static string ReportPath { get { return Application.StartupPath + "\\Reports\\"; } }

        public static string CheckTemplates { get { return Application.StartupPath + "\\CheckTemplates\\"; } }

        public static string CallerIDPathDB { get { return "CallerID\\CallerID.mdf"; } }

        private static SqlConnectionStringBuilder sqlBuilder = null;

        /// <summary>
        /// سازنده رشته اتصال مشترک، بار اول از رشته اتصال شرکت جاری ساخته می شود.
        /// </summary>
        public static SqlConnectionStringBuilder SqlBuilder
        {
            get
            {
                if (sqlBuilder == null)
                    sqlBuilder = new SqlConnectionStringBuilder(AccountantSettings.ConnectionString);
                return sqlBuilder;
            }
        }
    }
}

using System;
using System.Globalization;

namespace SyreVan.Repositories
{
    /// <summary>
    /// Helpers shared by the report queries.
    /// </summary>
    public static class DBPublicRepository
    {
        /// <summary>
        /// A date as an SQL literal's text (Gregorian, whatever the UI culture): yyyyMMdd, or with
        /// the time of day when withTime is true.
        /// </summary>
        public static string GetDateSting(DateTime date, bool withTime = false)
        {
            return date.ToString(withTime ? "yyyy-MM-dd'T'HH:mm:ss" : "yyyyMMdd", CultureInfo.InvariantCulture);
        }
    }
}

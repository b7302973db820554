/*
 * Holds two kinds of version record: message entries with their display rules, and SQL command
 * entries with version bounds. Each kind is kept in a static list that Versions returns after
 * calling loadXml.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using NSCommon;


namespace SyreVanWeb
{
    #region clMessageVersions 
    public class clMessageVersions
    {
        /// <summary>
        /// Every caller shares this list, because Versions returns the same List instance each
        /// time, so changes made through it are seen by later callers.
        /// </summary>
        static List<clMessageVersions> versions = new List<clMessageVersions>();
        public static string[] MessageFiles = null;
        public static DateTime[] MessageFileDates = null;
        static DateTime xmlDate = new DateTime(2000, 1, 1);
        public DateTime Date;
        public string Description;
        public string filename;
        public int repeatIntervalDays;
        public bool canDismiss;
        public bool showTillDismissed;
        public int importance;
        public long minVersionRequired;
        public string title;
        public SyreVan.MessageTypeIds typeId;
        public DateTime startDate;
        public DateTime endDate;
        public bool showAutomatically;
        public long detailId;
        public int partner;

        static clMessageVersions()
        {
           
        }

        static void loadXml()
        {
            
        }

        /// <summary>
        /// Parses filename as an integer, so "12" gives 12. A filename that is not a plain number
        /// makes int.Parse throw FormatException, and a null filename makes it throw
        /// ArgumentNullException.
        /// </summary>
        public int version { get { return int.Parse(filename); } }

        public static List<clMessageVersions> Versions()
        {
            loadXml();
            return versions;
        }
    }
    #endregion 
  
    public class clSqlVersions
    {
        static List<clSqlVersions> versions = new List<clSqlVersions>();
        public static string[] MessageFiles = null;
        static DateTime xmlDate = new DateTime(2000, 1, 1);
        public string command;
        public string condtion;
        public int version;
        public long minVersionReq;
        public long maxVersionReq;
        static clSqlVersions()
        {
           
        }

        static void loadXml()
        {
            
        }

        public static List<clSqlVersions> Versions()
        {
            // Follows the same pattern as clMessageVersions: loadXml runs before the shared list
            // is returned.
            loadXml();
            return versions;
        }
    }
}

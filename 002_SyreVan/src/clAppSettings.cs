/*
 * Holds program-wide settings as name/value rows in NSSystem, one row per public property, each
 * named with the "AppSettings." prefix. The static AppSettings getter loads one instance lazily
 * and caches it. Reset drops the cache so the next access reads the database again. Load fills
 * properties by reflection, converting each text value with the invariant culture. Save writes
 * every public property back as an update-or-insert and then resets money formatting.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Reflection;
using NSCommon;

namespace SyreVan
{
    /// <summary>
    /// تنظیمات عمومی برنامه (برای همه کاربران)، هر تنظیم یک ردیف نام / مقدار در جدول NSSystem.
    /// </summary>
    public class clAppSettings
    {
        private static clAppSettings appSettings = null;

        /// <summary>
        /// بار اول از پایگاه داده خوانده می شود.
        /// </summary>
        public static clAppSettings AppSettings
        {
            get
            {
                // The cache is assigned only after Load returns. If Load throws, appSettings stays
                // null and the next access tries again.
                if (appSettings == null)
                {
                    clAppSettings s = new clAppSettings();
                    s.Load();
                    appSettings = s;
                }
                return appSettings;
            }
        }

        /// <summary>
        /// بار بعد تنظیمات دوباره از پایگاه داده (مثلا شرکت دیگر) خوانده می شود.
        /// </summary>
        public static void Reset()
        {
            appSettings = null;
        }

        /// <summary>
        /// Each initializer is the value used when NSSystem has no row for that property, or when
        /// its value is NULL or fails to parse.
        /// </summary>
        public string InstitutionName { get; set; } = "";
        public string ManagerName { get; set; } = "";
        public string OfficeCity { get; set; } = "";
        public string RegisterState { get; set; } = "";
        public string Nationality { get; set; } = "";
        public string Clause { get; set; } = "";
        public string EconomicUsername { get; set; } = "";
        public string TelAndAddress { get; set; } = "";
        public string EmailServer { get; set; } = "";
        public bool MultiCurrency { get; set; }
        public int DecimalDigits { get; set; } = 2;
        public decimal SalesTax { get; set; }
        public bool PrintInterest { get; set; }
        public bool PrintAddress { get; set; }
        public bool SaveBankTransaction { get; set; }
        public bool PcPosUses { get; set; }
        public bool TechCodeSearchType { get; set; }
        public bool ShowAccountDetailsMarketer { get; set; }
        public int DelayAccount { get; set; }
        public decimal MarketerPercent { get; set; }
        public decimal MarketerMinimumSale { get; set; }
        public decimal MarketerIncrementPrice { get; set; }
        public decimal MarketerIncrementPercent { get; set; }
        public int LabelPrice { get; set; }
        public int LabelWhatToPrint { get; set; }
        public string LabelUnit { get; set; } = "ریال";
        public int LabelWidth { get; set; } = 38;
        /// <summary>پوشه فایلهای پیوست اسناد (نام فایل در DBTransactionFiles.FileLink).</summary>
        public string ImagePath { get; set; } = System.AppDomain.CurrentDomain.BaseDirectory + "Images\\";
        public int LabelHeight { get; set; } = 25;
        public int LabelPageWidth { get; set; } = 210;
        public int LabelPageHeight { get; set; } = 297;
        public int LabelTopMargine { get; set; }
        public int LabelLeftMargine { get; set; }
        public int LabelSpacingHor { get; set; }
        public int LabelSpacingVer { get; set; }

        /// <summary>
        /// Load uses the prefix to filter rows and Save uses it to name them. Changing it leaves
        /// every existing row unread.
        /// </summary>
        private const string Prefix = "AppSettings.";

        private void Load()
        {
            DataSet ds = NSCCommon.RunSqlQuery(AccountantSettings.ConnectionString,
                "select Name, Value from NSSystem where Name like @p", new[] { new SqlParameter("@p", Prefix + "%") });
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                // Stripping the prefix gives the property name, so "AppSettings.DecimalDigits"
                // maps to DecimalDigits. The match is case-sensitive. A row that names no property
                // gives null and is skipped.
                PropertyInfo p = GetType().GetProperty(r["Name"].ToString().Substring(Prefix.Length));
                if (p == null || r["Value"] is DBNull) continue;
                // The invariant culture makes a stored "0.09" parse as 0.09 for SalesTax on any
                // machine locale, and "True" parses for the bool properties. On a FormatException
                // the property keeps its previous value.
                try { p.SetValue(this, Convert.ChangeType(r["Value"].ToString(), p.PropertyType, CultureInfo.InvariantCulture), null); }
                catch (FormatException) { }
            }
        }

        public bool Save()
        {
            // Only public instance properties are written, so the static AppSettings is skipped.
            // Every property is written, changed or not, each in its own round trip.
            foreach (PropertyInfo p in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                // Formatting with the invariant culture matches the parsing in Load, so values
                // survive a save-and-load round trip unchanged.
                string value = Convert.ToString(p.GetValue(this, null), CultureInfo.InvariantCulture);
                NSCCommon.RunSqlNonQuery(AccountantSettings.ConnectionString,
                    "if exists (select * from NSSystem where Name = @n) update NSSystem set Value = @v where Name = @n else insert into NSSystem (Name, Value) values (@n, @v)",
                    new[] { new SqlParameter("@n", Prefix + p.Name), new SqlParameter("@v", value ?? "") });
            }
            // Money formatting is reset only after every row is written. Save has no false path
            // and always returns true.
            GlobalVars.ResetMoneyFormat();
            return true;
        }
    }
}

/*
 * Per-user application settings stored through NSCDBClass2, which the static constructor binds to
 * the dbAppSettings table keyed by id, using AccountantSettings.ConnectionString. UserSettings
 * serves one cached instance for the active user. The constructor either fills defaults or loads
 * the row whose userid matches. Properties marked NSSerializedField are the persisted values.
 */
using NSCommon;
using System;
using System.Data.SqlClient;

namespace SyreVan
{
    [NSSerializedField]
    public class clAppUserSettings : NSCDBClass2
    {
        static clAppUserSettings()
        {
            Initialize(typeof(clAppUserSettings), AccountantSettings.ConnectionString,
                "dbAppSettings", "id");
        }
        private static clAppUserSettings appSettings = null;
        public int id;
        public int userId;
        public static clAppUserSettings UserSettings
        {
            get
            {
                // The cache is rebuilt when it is empty or the active PersonId changed, e.g.
                // switching from person 5 to 7 creates and loads a new instance.
                if (appSettings is null || appSettings.userId != GlobalVars.ActiveUser.PersonId)
                    appSettings = new clAppUserSettings(GlobalVars.ActiveUser.PersonId);
                return appSettings;
            }
        }
        //--------------------------------------
        public void Reset()
        {
            MakeEmpty();
            userId = GlobalVars.ActiveUser.PersonId;
            // Clears to defaults and stamps the current user before saving.
            Save();
        }
        public void Reload()
        {
            LoadUser(GlobalVars.ActiveUser.PersonId);
        }
        public bool LoadUser(int userId) {
            var result = Load("where userid=" + userId.ToString(), (SqlParameter[])null);
            // When no row loads, userId is still set to the requested user, so the object belongs
            // to that user rather than to whoever MakeEmpty stamped.
            if (!result)
                this.userId = userId;
            return result;
        }

        [NSSerializedField]
        public int ClockForeColor { get; set; } = 1;

        private clAppUserSettings(int id)
        {
            // The argument is used as a user id: zero gives defaults, any other value is looked up
            // by userid.
            if (id == 0)
                MakeEmpty();
            else
                LoadUser(id);

        }
        /// <summary>
        /// Only these members are reset; other properties, such as colors and receipt options, keep
        /// their current values.
        /// </summary>
        public override void MakeEmpty()
        {
            this.id = 0;
            userId = GlobalVars.ActiveUser.PersonId;
            ShowSettings = true;
            LastPackageRecommendation = GlobalVars.DateNotSet;
            InterestRate = 0;
            RemindReceivedChecks = 1;
            RemindPaidChecks = 1;
        }


        [NSSerializedField]
        public bool ShowSettings { get; set; }
        [NSSerializedField]
        public int ReceiptCount { get; set; }
        [NSSerializedField]
        public bool PrintReceipt { get; set; }
        [NSSerializedField]
        public bool PrintTransaction { get; set; }
        [NSSerializedField]
        public bool ShowReceiptSettings { get; set; }
        [NSSerializedField]
        public int RemindPaidChecks { get; set; }
        [NSSerializedField]
        public int RemindReceivedChecks { get; set; }
        [NSSerializedField]
        public DateTime LastPackageRecommendation { get; set; }
        [NSSerializedField]
        public decimal InterestRate { get; set; }

        [NSSerializedField]
        public int MenuBackColor { get; set; }

        [NSSerializedField]
        public int ToolbarBackColor { get; set; }

        [NSSerializedField]
        public int PanelBackColor { get; set; }

        [NSSerializedField]
        public int MenuForeColor { get; internal set; }

        [NSSerializedField]
        public int NotePadBackColor { get; set; }

        [NSSerializedField]
        public bool ClockIs24H { get; set; }

    }
}

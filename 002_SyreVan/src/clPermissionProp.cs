using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using NSCommon;

namespace SyreVan
{
    /// <summary>
    /// یک مجوز کاربر با محدودیتهایش: چند روز به عقب / جلو (int.MaxValue یعنی بدون محدودیت) و
    /// فهرست بخشها / اشخاص / حسابهای مجاز (یا به جز آنها، ExcludeRelateds).
    /// </summary>
    public class clPermissionProp
    {
        public PermissionTypes PermissionType;
        public int BackDays;
        public int AfterDays;
        public bool ExcludeRelateds;
        public List<int> RelatedIds;

        public clPermissionProp(PermissionTypes permissionType, int backDays, int afterDays, bool excludeRelateds)
        {
            PermissionType = permissionType;
            BackDays = backDays;
            AfterDays = afterDays;
            ExcludeRelateds = excludeRelateds;
        }

        /// <summary>
        /// آیا تاریخ داده شده در محدوده مجاز این مجوز است.
        /// </summary>
        public bool IsDateAllowed(DateTime date)
        {
            if (BackDays != int.MaxValue && date.Date < DateTime.Today.AddDays(-BackDays)) return false;
            if (AfterDays != int.MaxValue && date.Date > DateTime.Today.AddDays(AfterDays)) return false;
            return true;
        }

        /// <summary>
        /// آیا شناسه (بخش، شخص یا حساب) مجاز است؛ all یعنی همه موارد خواسته شده است.
        /// </summary>
        public bool IsRelatedAllowed(bool all, int[] ids)
        {
            if (RelatedIds == null || RelatedIds.Count == 0) return true;
            if (all) return false;
            foreach (int i in ids ?? new int[0])
                if (i > 0 && RelatedIds.Contains(i) == ExcludeRelateds) return false;
            return true;
        }

        /// <summary>
        /// نام مجوز در درخت مجوزهای کاربر، با محدودیتهایش.
        /// </summary>
        public string GetNodeName(PermAttr attr)
        {
            string s = clEnumNames.Name(PermissionType);
            if (attr.DateRelated && BackDays != int.MaxValue) s += string.Format(" ({0} روز قبل)", BackDays);
            if (attr.AfterDateRelated && AfterDays != int.MaxValue) s += string.Format(" ({0} روز بعد)", AfterDays);
            if (RelatedIds != null && RelatedIds.Count > 0) s += ExcludeRelateds ? " (به جز برخی)" : " (فقط برخی)";
            return s;
        }

        /// <summary>
        /// موارد قابل انتخاب برای محدود کردن مجوز (بخشها، اشخاص یا حسابهای نوع داده شده) و نام آنها.
        /// </summary>
        public static void GetRelatedItems(PermAttr attr, out Dictionary<int, string> items, out string prefix)
        {
            string sql;
            if (attr.DepartmentRelated) { sql = "select id, Name from dbDepartment order by Name"; prefix = "بخش"; }
            else if (attr.PersonRelated) { sql = "select id, ltrim(company + ' ' + firstName + ' ' + lastName) from DBPerson order by id"; prefix = "شخص"; }
            else if (attr.RelatedAccountType != IntAccountTypes.none)
            {
                sql = "select id, name from dbAccount where AccAccountType = " + (int)attr.RelatedAccountType + " and id >= 100 order by name";
                prefix = "حساب";
            }
            else { items = null; prefix = ""; return; }
            items = new Dictionary<int, string>();
            foreach (DataRow r in NSCCommon.RunSqlQuery(AccountantSettings.ConnectionString, sql).Tables[0].Rows)
                items[Convert.ToInt32(r[0])] = r[1].ToString();
        }

        /// <summary>
        /// متن ذخیره مجوز: نوع,روز قبل,روز بعد,بجز,شناسه|شناسه
        /// </summary>
        public override string ToString()
        {
            return string.Join(",", (int)PermissionType, BackDays, AfterDays, ExcludeRelateds ? 1 : 0,
                RelatedIds == null ? "" : string.Join("|", RelatedIds));
        }

        public static clPermissionProp Parse(string s)
        {
            string[] p = s.Split(',');
            clPermissionProp pp = new clPermissionProp((PermissionTypes)int.Parse(p[0], CultureInfo.InvariantCulture),
                int.Parse(p[1], CultureInfo.InvariantCulture), int.Parse(p[2], CultureInfo.InvariantCulture), p[3] == "1");
            if (p.Length > 4 && p[4] != "")
                pp.RelatedIds = new List<string>(p[4].Split('|')).ConvertAll(x => int.Parse(x, CultureInfo.InvariantCulture));
            return pp;
        }
    }
}

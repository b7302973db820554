/*
 * Opens a store record. Unless the UnlimitedStore feature is present, only one store, the one with
 * id 100, can be edited, and a new store can be created only while none with id 100 or above
 * exists.
 */
using NSCommon;

namespace SyreVan
{
    /// <summary>مشخصات انبار؛ بدون امکان انبار نامحدود تنها یک انبار تعریف و اصلاح می شود</summary>
    public class fAccStoreProp : fRecordProp
    {
        public fAccStoreProp(int ID, bool readOnly)
            : base(new clAccStore(0, 0), ID, LimitedReadOnly(ID, readOnly), "انبار", new string[] { "Name", "NickName", "Comment" }, new string[] { "نام", "نام اختصاری", "توضیحات" }) { }

        /// <summary>
        /// A form already read-only, or present the feature, passes through unchanged. Otherwise
        /// the form is forced read-only. Examples: ID 0 with one store already present gives
        /// read-only; ID 100 stays editable; ID 0 with no stores stays editable. The second
        /// HasFeature call passes true and ignores its result.
        /// </summary>
        static bool LimitedReadOnly(int ID, bool readOnly)
        {
            if (readOnly || clFeatureManagerFactory.Instance.HasFeature(Features.UnlimitedStore, false)) return readOnly;
            var count = (int)NSCCommon.RunSqlScalar(AccountantSettings.ConnectionString,
                "select count(*) from dbaccount where AccAccountType = @t and id >= 100", new[] { new System.Data.SqlClient.SqlParameter("t", (int)AccAccountTypes.Store) });
            if ((ID > 0 && ID != 100) || (ID <= 0 && count >= 1))
            {
                clFeatureManagerFactory.Instance.HasFeature(Features.UnlimitedStore, true);
                return true;
            }
            return false;
        }
    }
}

/*
 * Declares three enums: permission groups, business kinds and message type ids; each member of the
 * first two carries Persian text in an EnumName attribute.
 */
using System.Windows;

namespace SyreVan
{
    /// <summary>
    /// Values are implicit, counting up from 0 at none, so inserting or reordering members changes
    /// the number of every later member.
    /// </summary>
    public enum PermGroup
    {
        [EnumName("")]
        none,

        [EnumName("معرفیها")]
        ModifyNonAccounts,

        [EnumName("معرفی حسابها")]
        ModifyAccounts,

        [EnumName("ثبت عملیاتها")]
        TransactionsNew,

        [EnumName("اصلاح عملیاتها")]
        TransactionsUpdate,

        [EnumName("حذف عملیاتها")]
        TransactionsDelete,

        [EnumName("گزارشها")]
        Reports,

        [EnumName("کاربران")]
        Users,

        [EnumName("روشهای پرداخت و دریافت")]
        PayMethods,

        [EnumName("خرید و فروش")]
        BuySell,
    }

    //این مقدارها در جدول حشری کلوز ها و دیتاهایی زیادی ذخیره می شوند که دیگر نمی توان در آنها تغییری داد
    public enum Jobs
    {
        /// <summary>
        /// Values follow declaration order, with None as 0 and MakeUp as 10, so new kinds can only
        /// go after MakeUp.
        /// </summary>
        [EnumName("همه")] None,
        [EnumName("عمومی")] Generic,
        [EnumName("فروش و خدمات کامپیوتر")] Computer,
        [EnumName("فروش و خدمات موبایل")] Mobile,
        [EnumName("کیف و کفش")] BagAndShoes,
        [EnumName("پوشاک")] Dress,
        [EnumName("فروش شیشه")] Glass,
        [EnumName("فروش چوب")] Wood,
        [EnumName("فروش مواد غذایی")] Food,
        [EnumName("فروش دارو")] Medicine,
        [EnumName("لوازم آرایشی بهداشتی")] MakeUp
    }

    public enum MessageTypeIds
    {
        none = 0,
        ShouldUpgrade = 1,
        PackageRecommendation = 2
    }
}

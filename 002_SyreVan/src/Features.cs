/*
 * Each feature is one bit of a 64-bit mask, so sets of features are combined with | and tested
 * with &, and EnumName gives the display name. Moving a member to another bit changes which
 * feature an existing mask value means.
 */
using System;

namespace SyreVan
{
    /// <summary>
    /// امکانات قابل خرید نرم افزار؛ هر امکان یک بیت است (clFeatures.Features).
    /// </summary>
    [Flags]
    public enum Features : ulong
    {
        [EnumName("ثبت عملیات")] TransactionEntry = 1ul << 0,
        [EnumName("گزارشات")] Reports = 1ul << 1,
        [EnumName("ذخیره در فایل")] Export = 1ul << 2,
        [EnumName("ارسال ایمیل")] Email = 1ul << 3,
        [EnumName("ارسال فکس")] Fax = 1ul << 4,
        [EnumName("حواله واریز به حساب")] PayDeposit = 1ul << 5,
        /// <summary>
        /// Bits 6 and 7 are unused; PrintCheck sits at bit 8 (value 256).
        /// </summary>
        [EnumName("چاپ چک")] PrintCheck = 1ul << 8,
        [EnumName("چاپ بارکد")] PrintBarcode = 1ul << 9,
        [EnumName("چند ارزی")] MultiCurrency = 1ul << 10,
        [EnumName("چند موسسه")] MultiInstance = 1ul << 11,
        [EnumName("انبار نامحدود")] UnlimitedStore = 1ul << 12,
        [EnumName("بخش نامحدود")] UnlimitedDepartment = 1ul << 13,
        [EnumName("سریال کالا")] SerialNumber = 1ul << 14,
        [EnumName("پنل پیامک")] SmsPanel = 1ul << 15,
        [EnumName("تولید")] Production = 1ul << 16,
        [EnumName("انتقال بین انبارها")] TransferStore = 1ul << 17,
        [EnumName("حسابداری دوطرفه")] ProfessionalDouble = 1ul << 18,
        [EnumName("حقوق ساده")] SimpleSalary = 1ul << 19,
        /// <summary>
        /// The highest bit used is 20 (value 1,048,576), and ulong leaves bits up to 63 free.
        /// </summary>
        [EnumName("کپی اقلام فاکتور")] CopyFactorItem = 1ul << 20,
    }
}

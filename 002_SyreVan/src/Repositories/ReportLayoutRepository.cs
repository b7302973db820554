/*
 * Saves and reads report layout rows by report name and declares the ReportType enum. Reads and
 * deletes are both filtered by GlobalVars.ActiveUser.PersonId, so a call returns or removes only
 * the current user's layouts for that report.
 */
using System.Collections.Generic;
using System.Linq;

namespace SyreVan.Repositories
{
    public static class ReportLayoutRepository
    {
        /// <summary>
        /// Values start at 1 and rise by one in declaration order, so the 36 members run from 1 to
        /// 36. Inserting a member mid-list shifts every later value.
        /// </summary>
        public enum ReportType
        {
            گزارش_تجمیعی_حسابها = 1,
            ایجاد_فایل_مالیات,
            کالاهای_بدون_استفاده,
            تاریخچه_فعالیت_کاربران,
            دفتر_روزنامه,
            دفتر_کل,
            گزارش_حسابها,
            عملیاتها,
            ریز_عملیاتها,
            صورت_سود_و_زیان,
            ترازنامه,
            حساب_اشخاص,
            صورتحساب_تفصیلی_اشخاص,
            حساب_سررسیدار_شخص,
            گزارش_کار_بازاریاب,
            صورتحساب_بانک,
            ریزتراکنش_ها,
            موجودی_کالاها,
            تفکیکی_موجودی_کالا,
            کاردکس_کالا,
            سریال_و_تاریخ_انقضای_کالاها,
            خریده_ها_و_فروخته_ها,
            فاکتورهای_خرید_و_فروش,
            تفضیلی_سود_بخشها,
            فاکتورهای_رسمی,
            مجموع_خرید_و_فروش,
            چک_های_پرداختی,
            چک_های_دریافتی,
            سود_بخشها,
            محاسبه_مجدد_سودها_فایفو,
            محاسبه_مجدد_سودها_میانگین,
            محاسبه_مجدد_سودها_میانگین_تا_تاریخ,
            محاسبه_مجدد_سودها_آخرین_قیمت_خرید,
            اسناد_ضمانتی,
            سریال_جدید,
            تخمین_سفارش
        }


        public static void Insert(SyreVan.Model.ReportLayout reportSavedColumn)
        {
            Repository.Insert(reportSavedColumn);
        }

        public static List<SyreVan.Model.ReportLayout> GetReport(string ReportName)
        {
            // The filter reads GlobalVars.ActiveUser.PersonId, so an active user must be set
            // before this runs.
            return Repository.FilterBy<SyreVan.Model.ReportLayout>(x => x.ReportName == ReportName && x.UserId == GlobalVars.ActiveUser.PersonId).ToList();
        }

        public static void DeleteReport(string ReportName)
        {
            List<SyreVan.Model.ReportLayout> reportSavedColumns = GetReport(ReportName);
            
            // Each saved layout is removed with its own RemoveByPK call.
            foreach (var item in reportSavedColumns)
            {
                Repository.RemoveByPK<SyreVan.Model.ReportLayout>(item.Id.ToString());
            }
        }
    }
}

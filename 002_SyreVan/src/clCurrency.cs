using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using NSCommon;

namespace SyreVan
{
    /// <summary>
    /// ارزها (جدول dbCurrency). ارز پیش فرض ریال است.
    /// </summary>
    public class clCurrency : NSCDBClass2
    {
        static clCurrency()
        {
            NSCDBClass2.Initialize(typeof(clCurrency), AccountantSettings.ConnectionString, "dbCurrency", "id");
        }

        public int id;
        public string Code;
        public string Name;

        public const string RialCode = "IRR";

        public bool IsRial { get { return string.IsNullOrEmpty(Code) || Code == RialCode; } }

        private static clCurrency defaultCurrency = null;

        /// <summary>
        /// ارز پیش فرض (ریال)؛ بدون دسترسی به پایگاه داده ساخته می شود چون در هر قالب بندی مبلغ
        /// خوانده می شود.
        /// </summary>
        public static clCurrency DefaultCurrency
        {
            get
            {
                if (defaultCurrency == null)
                    defaultCurrency = new clCurrency { Code = RialCode, Name = "ریال" };
                return defaultCurrency;
            }
        }

        public static List<clCurrency> ActiveCurrencies
        {
            get
            {
                List<clCurrency> list = new List<clCurrency>();
                clCurrency c = new clCurrency();
                if (c.Load(" order by id", null, true))
                    do list.Add(new clCurrency { id = c.id, Code = c.Code, Name = c.Name });
                    while (c.LoadNext());
                return list;
            }
        }

        /// <summary>
        /// نرخ ریالی ارز: نسبت مبلغ ریالی به مبلغ ارزی در آخرین ردیف سندی که با این ارز ثبت شده
        /// است؛ برای ریال و ارز بدون سابقه 1.
        /// </summary>
        public static decimal GetRate(string currency)
        {
            if (string.IsNullOrEmpty(currency) || currency == RialCode)
                return 1;
            object o = NSCCommon.RunSqlScalar(AccountantSettings.ConnectionString,
                "select top 1 Amount / CurrencyAmount from dbTransactionItems where Currency = @c and CurrencyAmount <> 0 order by id desc",
                new[] { new SqlParameter("@c", currency) });
            return o == null || o is DBNull ? 1 : Math.Abs(Convert.ToDecimal(o));
        }

        public override string ToString()
        {
            return Code;
        }
    }
}

/*
 * Shows the discount list through fSelectList. Instance hands out one shared form and creates a
 * fresh one when the previous form is disposed. The field and header arrays line up by index.
 */
using System;

namespace SyreVan
{
    /// <summary>فهرست تخفیفها</summary>
    public class fAccDiscount : fSelectList
    {
        static fAccDiscount instance;
        public static fAccDiscount Instance
        {
            get
            {
                if (instance == null || instance.IsDisposed) instance = new fAccDiscount();
                return instance;
            }
        }

        private fAccDiscount() : base(typeof(clAccDiscount), "تخفیفها", new string[] { "id", "Name", "NickName", "Number", "Comment" }, new string[] { "شماره", "نام", "نام اختصاری", "کد", "توضیحات" }) { }
    }
}

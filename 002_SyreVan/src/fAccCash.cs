/*
 * Shows the cash box list through fSelectList. Instance keeps a single form and replaces it after
 * disposal. The fields and headers match by position.
 */
using System;

namespace SyreVan
{
    /// <summary>فهرست صندوقها</summary>
    public class fAccCash : fSelectList
    {
        static fAccCash instance;
        public static fAccCash Instance
        {
            get
            {
                if (instance == null || instance.IsDisposed) instance = new fAccCash();
                return instance;
            }
        }

        private fAccCash() : base(typeof(clAccCash), "صندوقها", new string[] { "id", "Name", "NickName", "Number", "Comment" }, new string[] { "شماره", "نام", "نام اختصاری", "کد", "توضیحات" }) { }
    }
}

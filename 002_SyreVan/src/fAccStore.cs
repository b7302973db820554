/*
 * Shows the store list through fSelectList. Instance returns one shared form and rebuilds it after
 * disposal. The field names and column headers pair up by position.
 */
using System;

namespace SyreVan
{
    /// <summary>فهرست انبارها</summary>
    public class fAccStore : fSelectList
    {
        static fAccStore instance;
        public static fAccStore Instance
        {
            get
            {
                if (instance == null || instance.IsDisposed) instance = new fAccStore();
                return instance;
            }
        }

        private fAccStore() : base(typeof(clAccStore), "انبارها", new string[] { "id", "Name", "NickName", "Number", "Comment" }, new string[] { "شماره", "نام", "نام اختصاری", "کد", "توضیحات" }) { }
    }
}

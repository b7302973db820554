/*
 * Shows the supplies list through fSelectList. Instance keeps one form and makes a new one once
 * the old one is disposed. The arrays of fields and headers match by index.
 */
using System;

namespace SyreVan
{
    /// <summary>فهرست مواد مصرفی</summary>
    public class fAccSupply : fSelectList
    {
        static fAccSupply instance;
        public static fAccSupply Instance
        {
            get
            {
                if (instance == null || instance.IsDisposed) instance = new fAccSupply();
                return instance;
            }
        }

        private fAccSupply() : base(typeof(clAccSupply), "مواد مصرفی", new string[] { "id", "Name", "NickName", "Number", "Comment" }, new string[] { "شماره", "نام", "نام اختصاری", "کد", "توضیحات" }) { }
    }
}

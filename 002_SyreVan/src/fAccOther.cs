/*
 * Shows the list of other accounts through fSelectList. Instance reuses one form until it is
 * disposed, then builds another. Fields and headers correspond by position.
 */
using System;

namespace SyreVan
{
    /// <summary>فهرست سایر حسابها</summary>
    public class fAccOther : fSelectList
    {
        static fAccOther instance;
        public static fAccOther Instance
        {
            get
            {
                if (instance == null || instance.IsDisposed) instance = new fAccOther();
                return instance;
            }
        }

        private fAccOther() : base(typeof(clAccOther), "سایر حسابها", new string[] { "id", "Name", "NickName", "Number", "Comment" }, new string[] { "شماره", "نام", "نام اختصاری", "کد", "توضیحات" }) { }
    }
}

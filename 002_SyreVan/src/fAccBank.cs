/*
 * Shows the bank list through fSelectList. Instance reuses one form and builds a new one once the
 * old one is disposed. The field and header arrays pair up by position.
 */
using System;

namespace SyreVan
{
    /// <summary>فهرست بانکها</summary>
    public class fAccBank : fSelectList
    {
        static fAccBank instance;
        public static fAccBank Instance
        {
            get
            {
                if (instance == null || instance.IsDisposed) instance = new fAccBank();
                return instance;
            }
        }

        private fAccBank() : base(typeof(clAccBank), "بانکها", new string[] { "id", "Name", "NickName", "Number", "Comment" }, new string[] { "شماره", "نام", "نام اختصاری", "کد", "توضیحات" }) { }
    }
}

/*
 * Lists persons through fSelectList in one reused window; Instance creates a new window only when
 * none exists or the old one was disposed. SelectQuery leaves out ids of zero or less and sorts by
 * last name, then first name. FilterField joins the name fields, and isnull keeps a null Company
 * or NickName from turning the whole search text null.
 */
namespace SyreVan
{
    /// <summary>فهرست اشخاص</summary>
    public class fPersons : fSelectList
    {
        static fPersons instance;
        public static fPersons Instance
        {
            get
            {
                if (instance == null || instance.IsDisposed) instance = new fPersons();
                return instance;
            }
        }

        private fPersons() : base(typeof(clPerson), "اشخاص", new string[] { "id", "FirstName", "LastName", "Company", "NickName", "Comment" }, new string[] { "شماره", "نام", "نام خانوادگی", "شرکت", "نام اختصاری", "توضیحات" }) { }

        public override string SelectQuery
        {
            get { return "select id, FirstName, LastName, Company, NickName, Comment from DBPerson where id > 0 order by LastName, FirstName"; }
        }

        protected override string FilterField { get { return "FirstName + ' ' + LastName + ' ' + isnull(Company, '') + ' ' + isnull(NickName, '')"; } }
    }
}

/*
 * Supplies fSelectList with the user list: column names and headers go to the base constructor,
 * SelectQuery joins each user to its person row for the displayed name, and FilterField gives the
 * text that a filter is matched against.
 */
namespace SyreVan
{
    /// <summary>فهرست کاربران (شناسه هر سطر شماره شخص کاربر است)</summary>
    public class fUsers : fSelectList
    {
        static fUsers instance;
        public static fUsers Instance
        {
            get
            {
                // A disposed form cannot be shown again, so once the list is closed the next call
                // makes a new one.
                if (instance == null || instance.IsDisposed) instance = new fUsers();
                return instance;
            }
        }

        private fUsers() : base(typeof(clUser), "کاربران", new string[] { "PersonId", "Username", "name", "Active" }, new string[] { "شماره", "نام کاربری", "نام", "فعال" }) { }

        public override string SelectQuery
        {
            get { return "select u.PersonId, u.Username, p.FirstName + ' ' + p.LastName name, u.Active from DBUsers u inner join DBPerson p on p.id = u.PersonId where 1 = 1 order by u.Username"; }
        }

        protected override string FilterField { get { return "u.Username + ' ' + p.FirstName + ' ' + p.LastName"; } }
    }
}

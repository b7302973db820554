/*
 * Lists every contact value together with its owner's full name in one fSelectList window, which
 * Instance recreates only after disposal. The inner join drops contacts whose personId has no
 * DBPerson row, and the results are sorted by last name, then first name. FilterField searches the
 * full name and the contact value together.
 */
namespace SyreVan
{
    /// <summary>دفترچه تلفن: تلفنها، نشانیها و دیگر راههای تماس اشخاص</summary>
    public class fPhoneBook : fSelectList
    {
        static fPhoneBook instance;
        public static fPhoneBook Instance
        {
            get
            {
                if (instance == null || instance.IsDisposed) instance = new fPhoneBook();
                return instance;
            }
        }

        private fPhoneBook() : base(typeof(clContact), "دفترچه تلفن", new string[] { "id", "name", "contactValue", "comment" }, new string[] { "شماره", "شخص", "تلفن / نشانی", "توضیحات" }) { }

        public override string SelectQuery
        {
            get { return "select c.id, p.FirstName + ' ' + p.LastName name, c.contactValue, c.comment from dbcontacts c inner join DBPerson p on p.id = c.personId where 1 = 1 order by p.LastName, p.FirstName"; }
        }

        protected override string FilterField { get { return "p.FirstName + ' ' + p.LastName + ' ' + c.contactValue"; } }
    }
}

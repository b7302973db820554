using System.Collections.Generic;
using System.Linq;
using SyreVan.Model;
using System.Transactions;

namespace SyreVan.Repositories
{
    /// <summary>
    /// مدیریت اطلاعات مربوط به تماس با اشخاص و یا فاکتور
    /// </summary>
    public class DBContactRepository
    {
        /// <summary>
        ///  نوع اطلاعات تماس 
        ///  و پردازش ارتباط با فاکتور
        /// </summary>
        public enum ContactType
        {
            /// <summary>
            /// These numeric values are stored in the database, so changing them breaks existing
            /// contact rows.
            /// </summary>
            تلفن = 12,
            آدرس = 72,
            وب_سایت = 62
        }


        public static List<dbContact> GetContactsOfPerson(int personId)
        {
            // The data context is not disposed; the returned list is fully loaded by ToList before
            // returning.
            var db = new DataModelDataContext();
            return db.dbContacts.Where(x => x.personId == personId).ToList();
        }

    }
}

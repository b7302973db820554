/*
 * Reads a person's credit with a raw SQL scalar query, and sets a person's image link through a
 * new LINQ to SQL context.
 */
using System.Linq;
using SyreVan.Model;
using SyreVan.PublicFunctions;

namespace SyreVan.Repository
{
    public class DBPersonRepository
    {
        public static decimal GetCredit(int id)
        {
            var sql = "SELECT p.Credit FROM dbo.DBPerson AS p WHERE id = {0}";
            return MyConverter.GetDecimal(NSCommon.NSCCommon.RunSqlScalar(AccountantSettings.ConnectionString, string.Format(sql, id)));
        }

        public static bool UpdatePicture(int id,string imageLink)
        {
            try
            {
                var db=new DataModelDataContext();
                var person= db.DBPersons.FirstOrDefault(_ => _.id == id);
                if (person != null)
                {
                    person.ImageLink = imageLink;
                    // The change set is read before SubmitChanges, because submitting clears it;
                    // assigning the same link again records no update and so returns false.
                    var changed = db.GetChangeSet().Updates.Count>0;
                    db.SubmitChanges();
                    return changed;
                }
            }
            catch
            {}

            // Reached when no person has the id or when an exception was swallowed.
            return false;
        }

    }
}

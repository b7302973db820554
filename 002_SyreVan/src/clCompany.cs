using NSCommon;

namespace SyreVan
{
    /// <summary>
    /// مشخصات شرکت و سال مالی این پایگاه داده (جدول dbCompany، یک ردیف)؛ شخص شرکت در DBPerson است.
    /// </summary>
    public class clCompany : NSCDBClass2
    {
        static clCompany()
        {
            NSCDBClass2.Initialize(typeof(clCompany), AccountantSettings.ConnectionString, "dbCompany", "id");
        }

        public int id;
        public string companyName;
        public int PersonId;
        public string yearName;
        public string yearComment;

        private static clCompany currentCompany = null;

        /// <summary>
        /// شرکت پایگاه داده جاری؛ بار اول خوانده می شود (Reset برای شرکت دیگر).
        /// </summary>
        public static clCompany CurrentCompany
        {
            get
            {
                if (currentCompany == null)
                {
                    clCompany c = new clCompany();
                    c.Load(" order by id", null, false);
                    currentCompany = c;
                }
                return currentCompany;
            }
        }

        public static void Reset()
        {
            currentCompany = null;
        }

        private clPerson person = null;

        public clPerson Person
        {
            get
            {
                if (person == null || person.id != PersonId)
                    person = new clPerson(PersonId);
                return person;
            }
        }

        public override string ToString()
        {
            return companyName;
        }
    }
}

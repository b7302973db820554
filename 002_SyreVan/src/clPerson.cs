/*
 * Represents a person in DBPerson, with phones and addresses read from dbContacts. The display
 * name prefers the company and falls back to the full name. The contact getters query the database
 * on every access. Saving needs a name, and deletion is refused once transaction items refer to
 * the person. The balance is computed in the background, and the default persons account id is
 * cached in a static field.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using NSCommon;

namespace SyreVan
{
    /// <summary>
    /// اشخاص (جدول DBPerson)؛ تلفنها و نشانیها در dbContacts نگهداری می شوند.
    /// </summary>
    [FormsAttr(SelectForm = typeof(fPersons), PropForm = typeof(fPersonProp), OptionsId = 0)]
    public class clPerson : NSCDBClass2
    {
        static clPerson()
        {
            NSCDBClass2.Initialize(typeof(clPerson), AccountantSettings.ConnectionString, "DBPerson", "id");
        }

        public int id;
        public string FirstName;
        public string LastName;
        public string Company;
        public string NickName;
        public string TaxId;
        public string zipcode;
        public string SSN;
        public string CertificateNumber;
        public int Genre;
        public decimal Credit;
        public int? ZoneId;
        public string Comment;
        public string ImageLink;

        public clPerson() { MakeEmpty(); }

        public clPerson(int id) : this()
        {
            // An id of 0 or less skips Load and leaves the emptied object.
            if (id > 0) Load(id);
        }

        public int ID { get { return id; } set { id = value; } }

        /// <summary>
        /// Missing parts count as empty and the result is trimmed, so a first name alone has no
        /// trailing space.
        /// </summary>
        public string FullName { get { return ((FirstName ?? "") + " " + (LastName ?? "")).Trim(); } }

        /// <summary>
        /// نام شرکت، و اگر نباشد نام و نام خانوادگی.
        /// </summary>
        public string CompanyOrName { get { return string.IsNullOrWhiteSpace(Company) ? FullName : Company.Trim(); } }

        public string CellPhones { get { return Contacts(ContactType.CellWork, ContactType.CellHome); } }

        public string LandLinePhones { get { return Contacts(ContactType.TelWork, ContactType.TelHome); } }

        public string Addresses { get { return Contacts(ContactType.AddressWork, ContactType.AddressHome); } }

        /// <summary>
        /// مقدارهای تماس این شخص از دو نوع داده شده، جدا شده با ویرگول.
        /// </summary>
        private string Contacts(ContactType a, ContactType b)
        {
            // An unsaved person returns empty text without querying.
            if (id <= 0) return "";
            DataSet ds = NSCCommon.RunSqlQuery(AccountantSettings.ConnectionString,
                "select contactValue from dbContacts where personId = @p and ([type] = @a or [type] = @b) order by id",
                new[] { new SqlParameter("@p", id), new SqlParameter("@a", (int)a), new SqlParameter("@b", (int)b) });
            List<string> values = new List<string>();
            foreach (DataRow r in ds.Tables[0].Rows) values.Add(r[0].ToString());
            // Values come in insertion (id) order, joined by a Persian comma and a space. No rows
            // gives empty text.
            return string.Join("، ", values);
        }

        public override bool IsValid(out string msg, out int errorCode, bool showError)
        {
            msg = "";
            errorCode = 0;
            // This fails only when Company, FirstName and LastName are all blank.
            if (string.IsNullOrWhiteSpace(CompanyOrName))
            {
                msg = "نام شخص وارد نشده است.";
                errorCode = 1;
                return GlobalVars.IsValidShowMessage(msg, errorCode, showError);
            }
            return true;
        }

        public override bool IsDeletable(out string msg, out int errorCode, bool showError)
        {
            msg = "";
            errorCode = 0;
            object n = NSCCommon.RunSqlScalar(AccountantSettings.ConnectionString,
                "select count(*) from dbTransactionItems where PersonId = @p and DetailsType <> 6", new[] { new SqlParameter("@p", id) });
            if (Convert.ToInt32(n) > 0)
            {
                msg = "برای این شخص سند ثبت شده است و قابل حذف نیست.";
                errorCode = 2;
                return GlobalVars.IsValidShowMessage(msg, errorCode, showError);
            }
            return true;
        }

        public override string ToString()
        {
            return CompanyOrName;
        }
    
        /// <summary>مانده حساب شخص در پس زمینه؛ نتیجه clBalanceResult است</summary>
        public static void BalanceAsync(int id, System.ComponentModel.RunWorkerCompletedEventHandler done)
        {
            // The balance query runs in the background, and the done handler receives the result.
            clBalanceResult.Run(id, Repositories.DBPersonRepository.GetBalance, done);
        }
    
        static int defaultAccountId;
        /// <summary>حساب اشخاص (بدهکاران / بستانکاران پیش فرض) که اقلام اشخاص به آن ثبت می شوند</summary>
        public static int DefaultAccountId
        {
            get
            {
                // 0 means not loaded, so the query repeats until it yields a nonzero id. Nothing
                // here clears the cached value.
                if (defaultAccountId == 0)
                    defaultAccountId = Convert.ToInt32(NSCCommon.RunSqlScalar(AccountantSettings.ConnectionString,
                        "select top 1 id from dbAccount where AccAccountType = @t and isDefault = 1 order by id", new[] { new SqlParameter("t", (int)AccAccountTypes.PayRec) }));
                return defaultAccountId;
            }
        }
    }
}

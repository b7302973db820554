/*
 * Opens a person in the shared fRecordProp editor with matching field and caption arrays; Result
 * casts the edited record back to clPerson.
 */
namespace SyreVan
{
    /// <summary>مشخصات شخص</summary>
    public class fPersonProp : fRecordProp
    {
        public fPersonProp(int ID, bool readOnly)
            : base(new clPerson(), ID, readOnly, "شخص",
                  new string[] { "FirstName", "LastName", "Company", "NickName", "TaxId", "SSN", "zipcode", "Credit", "Comment" },
                  new string[] { "نام", "نام خانوادگی", "شرکت", "نام اختصاری", "کد اقتصادی", "کد ملی", "کد پستی", "سقف اعتبار", "توضیحات" }) { }

        public clPerson Result { get { return result as clPerson; } }
    }
}

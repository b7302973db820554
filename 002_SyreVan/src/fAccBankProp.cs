/*
 * Opens a bank record for viewing or editing, exposing only its Name, NickName and Comment fields.
 */
namespace SyreVan
{
    /// <summary>مشخصات بانک</summary>
    public class fAccBankProp : fRecordProp
    {
        public fAccBankProp(int ID, bool readOnly)
            : base(new clAccBank(0, 0), ID, readOnly, "بانک", new string[] { "Name", "NickName", "Comment" }, new string[] { "نام", "نام اختصاری", "توضیحات" }) { }
    }
}

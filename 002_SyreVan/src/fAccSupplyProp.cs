/*
 * Opens a supplies record for viewing or editing, showing only its Name, NickName and Comment
 * fields.
 */
namespace SyreVan
{
    /// <summary>مشخصات مواد مصرفی</summary>
    public class fAccSupplyProp : fRecordProp
    {
        public fAccSupplyProp(int ID, bool readOnly)
            : base(new clAccSupply(0, 0), ID, readOnly, "مواد مصرفی", new string[] { "Name", "NickName", "Comment" }, new string[] { "نام", "نام اختصاری", "توضیحات" }) { }
    }
}

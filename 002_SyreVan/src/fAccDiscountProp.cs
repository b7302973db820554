/*
 * Opens a discount record for viewing or editing, limited to its Name, NickName and Comment
 * fields.
 */
namespace SyreVan
{
    /// <summary>مشخصات تخفیف</summary>
    public class fAccDiscountProp : fRecordProp
    {
        public fAccDiscountProp(int ID, bool readOnly)
            : base(new clAccDiscount(0, 0), ID, readOnly, "تخفیف", new string[] { "Name", "NickName", "Comment" }, new string[] { "نام", "نام اختصاری", "توضیحات" }) { }
    }
}

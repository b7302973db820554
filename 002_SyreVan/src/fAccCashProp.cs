/*
 * Opens a cash box record read-only or editable, showing only Name, NickName and Comment.
 */
namespace SyreVan
{
    /// <summary>مشخصات صندوق</summary>
    public class fAccCashProp : fRecordProp
    {
        public fAccCashProp(int ID, bool readOnly)
            : base(new clAccCash(0, 0), ID, readOnly, "صندوق", new string[] { "Name", "NickName", "Comment" }, new string[] { "نام", "نام اختصاری", "توضیحات" }) { }
    }
}
